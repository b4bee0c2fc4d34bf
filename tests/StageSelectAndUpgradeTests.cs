/*
 * Tests the stage-select heroic button and the upgrades reset. Each test writes a slot-1 save file
 * directly, loads it, and then drives the screen. State is read back from GameData and
 * GameUpgrades.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class StageSelectAndUpgradeTests
{
    /// <summary>
    /// Use only after new Play(), which points SaveFolder at the temporary test folder; the file is
    /// written straight to slot 1's path.
    /// </summary>
    static void SavedGame(string lines)
    {
        GameData.CurrentSlot = 1;
        File.WriteAllText(Path.Combine(GameData.SaveFolder, "slot1.sav"), lines);
        GameData.LoadGameData();
    }

    [Fact]
    public void HeroicChosenByAClickIsTheGameModeOnce()
    {
        var play = new Play();
        SavedGame("stage1=won\n");
        play.Do("load StageSelect", "tick");
        string output = play.Do("enter StageSelect/HeroicButton");
        Assert.Contains("anim: StageSelect/HeroicButton over\nsound: Sounds/GUIQuickMenuOver playing", output);
        output = play.Do("down StageSelect/HeroicButton");
        Assert.Contains("game mode: GAME_MODE_HEROIC", output);
        Assert.Equal(Constants.gameMode.GAME_MODE_HEROIC, GameData.GetGameMode());
        Assert.Equal(1, GameData.LevelToLoad);
        // A second press leaves the heroic mode as it is and prints no new game-mode line.
        Assert.DoesNotContain("game mode", play.Do("down StageSelect/HeroicButton", "enter StageSelect/HeroicButton"));
    }

    [Fact]
    public void ALockedHeroicButtonOnlyShowsItsTip()
    {
        var play = new Play();
        play.Do("load StageSelect", "tick");
        Assert.Contains("show: StageSelect/HeroicButton/HeroicTip", play.Do("enter StageSelect/HeroicButton"));
        // With no stage won, heroic stays locked: pressing it keeps campaign mode and only toggles
        // the tip.
        Assert.DoesNotContain("game mode", play.Do("down StageSelect/HeroicButton"));
        Assert.Equal(Constants.gameMode.GAME_MODE_CAMPAIGN, GameData.GetGameMode());
        Assert.Contains("hide: StageSelect/HeroicButton/HeroicTip", play.Do("exit StageSelect/HeroicButton"));
    }

    [Fact]
    public void ResetGivesThePointsBackAndDisablesTheButton()
    {
        var play = new Play();
        SavedGame("points=2\nupgrades=EngineersUpEfficiency:3,ArchersSalvage:4\n");
        Assert.True(GameUpgrades.EngineersUpEfficiency);
        Assert.Contains("color: Upgrade Screen/ResetButton (1, 1, 1, 1)", play.Do("load Upgrades", "tick"));
        string output = play.Do("click Upgrade Screen/ResetButton");
        // 2 free points plus the refunded 3 and 4 give 9. The reset button then fades to alpha
        // 0.3.
        Assert.Contains("upgrades: reset, 9 points\ncolor: Upgrade Screen/ResetButton (1, 1, 1, 0.3)", output);
        Assert.False(GameUpgrades.EngineersUpEfficiency);
        GameData.LoadGameData();
        Assert.Equal(9, GameData.Points);
        // With nothing left to refund, a second click does nothing.
        Assert.DoesNotContain("reset", play.Do("click Upgrade Screen/ResetButton"));
    }
}
