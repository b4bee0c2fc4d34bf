/// <summary>The upgrades bought on the upgrade screen, as the game's parts ask for them.</summary>
public static class GameUpgrades
{
	/// <summary>Tesla chain links keep full damage.</summary>
	public static bool EngineersUpEfficiency { get { return GameData.HasUpgrade("EngineersUpEfficiency"); } }
}
