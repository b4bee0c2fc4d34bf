// The scenes the game loads by name, each with only the objects its scripts look up.
using System.Linq;
using UnityEngine;

public static class Scenes
{
    const string Button = " PackedSprite Collider";

    public static void Register()
    {
        Engine.Scenes["MainMenu"] = () => Host.Build(
            "MainMenu: MainMenu",
            "MainMenu/Music: AudioSource",
            "MainMenu/ButtonStart: MainMenuButtonStart" + Button,
            "MainMenu/ButtonOptions: MainMenuButtonOptions" + Button,
            "MainMenu/ButtonCredits: MainMenuButtonCredits" + Button,
            "MainMenu/ButtonQuit: MainMenuButtonDialog(dialog=@DialogQuit)" + Button,
            "MainMenu/ScreenStart: inactive",
            "MainMenu/ScreenStart/NewGame1: MainMenuButtonNewGame" + Button,
            "MainMenu/ScreenStart/NewGame2: MainMenuButtonNewGame" + Button,
            "MainMenu/ScreenStart/NewGame3: MainMenuButtonNewGame" + Button,
            "MainMenu/ScreenStart/Delete1: MainMenuButtonDialog(dialog=@DialogDeleteSlot, slot=1)" + Button,
            "MainMenu/ScreenStart/Delete2: MainMenuButtonDialog(dialog=@DialogDeleteSlot, slot=2)" + Button,
            "MainMenu/ScreenStart/Delete3: MainMenuButtonDialog(dialog=@DialogDeleteSlot, slot=3)" + Button,
            "MainMenu/Options: inactive",
            "MainMenu/Options/SliderMusic: MainMenuButtonSoundMusic" + Button,
            "MainMenu/Options/BarMusic: PackedSprite",
            "ScreenCredits: MainMenuCredits",
            "ScreenCredits/Panel: inactive",
            "LoadingScreen: LoadingScreen",
            "DialogQuit: MainMenuDialogQuit inactive",
            "DialogQuit/ButtonQuit: MainMenuButtonConfirmQuit" + Button,
            "DialogQuit/ButtonClose: MainMenuButtonConfirmClose" + Button,
            "DialogDeleteSlot: MainMenuDialogDeleteSlot inactive",
            "DialogDeleteSlot/ButtonYes: MainMenuButtonDeleteYes" + Button,
            "DialogDeleteSlot/ButtonNo: MainMenuButtonDeleteNo" + Button);

        Engine.Scenes["StageSelect"] = () => Host.Build(
            "StageSelect: StageSelect(stage=1)",
            "StageSelect/HeroicButton: HeroicButton" + Button,
            "StageSelect/HeroicButton/HeroicTip",
            "StageSelect/CampaignButton: StageSelectButton(action=campaign)" + Button,
            "StageSelect/IronButton: StageSelectButton(action=iron)" + Button,
            "StageSelect/PlayButton: StageSelectButton(action=play)" + Button);

        Engine.Scenes["Upgrades"] = () => Host.Build(
            "Upgrade Screen: UpgradeScreen",
            "Upgrade Screen/ResetButton: UpgradeResetButton" + Button);

        Stage(1, new[] { -230, -70, 250, -170, -210, -150, -140, 200 },
            "Stage/Tutorial: TutorialScreen Collider",
            "Stage/BalloonBuildHere: PackedSprite(hidden=true)",
            "Stage/BalloonNotification: PackedSprite(hidden=true)",
            "Stage/BalloonNewPower: PackedSprite(hidden=true)",
            "Stage/BalloonNextWave: PackedSprite(hidden=true)",
            "Stage/BalloonRoad: PackedSprite(hidden=true)");
        Stage(2);
        Stage(3);
        Stage(4, new[] { 10, 490, -10, -370, 160, 470, -160, -380 });
        Stage(5, IronTowers());
        Stage(6, IronTowers().Concat(new[] {
            "Stage/Deco",
            "Stage/Deco/BossCorpse: PackedSprite(hidden=true)",
            "Stage/Soldier1: SoldierImperial @-60,380",
            "Stage/Soldier2: SoldierImperial @0,400",
            "Stage/Soldier3: SoldierImperial @60,380" }).ToArray());
        Stage(7, IronTowers().Concat(new[] { "Stage/Glow1: PackedSprite", "Stage/Glow2: PackedSprite" }).ToArray());
        Stage(8, IronTowers().Concat(new[] {
            "Stage/Glow1: PackedSprite",
            "Stage/Sasquash Cave Top: PackedSprite Collider(size=120;80;0) SasquatchCave @300,200" }).ToArray());
        Stage(9, IronTowers().Concat(new[] { "Stage/Glow1: PackedSprite", "Corpse: PackedSprite" }).ToArray());
        Stage(10, new[] { -130, 220, -140, 440, -230, -10, -270, -230 });
        Stage(11, new[] { 80, 380, -80, 390, -80, 510, 80, 500 }, "Stage: LavaSpawn");
        Stage(12, new[] { -180, -220, 40, -10, 210, -460, -100, -220 }, "Veznan: CreepVeznan", "Stage/ForSale: PackedSprite");
        Stage(13, new[] { 20, -400, 120, -240, -360, -180, 400, -40, -40, -360, 200, -500, 20, -480, -300, 0 }, "Stage/Fredo: PackedSprite");
        Stage(14, new[] { -840, -160, -500, -160, -680, -20, -420, 20, -580, -160, 380, -20, -280, -140, -760, -180 });
        Stage(15, new[] { -410, -100, -240, -200, -610, -140, -690, -140 }, "Stage: RottenSpawn", "Stage/Portal: PackedSprite",
            "Stage/Bubble1: ExtraBubble PackedSprite", "Stage/Bubble2: ExtraBubble PackedSprite");
        Stage(16, new[] { -540, -60, -680, 120, -320, 80, -600, 120, -340, -100, -620, -60, -520, 120, -140, -40 });
        Stage(17, new[] { -480, -80, 280, 140, -400, -80, -420, -260, 500, 140, -200, 160, -620, -180, 640, 140 },
            "Stage/Barricade1: Barricade PackedSprite @-527,39", "Stage/Barricade2: Barricade PackedSprite @-531,-227",
            "Stage/Barricade3: Barricade PackedSprite @-700,300", "Stage/Flag: PackedSprite");
        Stage(18);
        Stage(19, new[] { 100, 40, -160, 100, -100, -80, -340, -60, 20, -120, -240, 100, 180, 40, -160, -120 },
            "Stage/Mushroom1: Mushroom Collider @-300,-200", "Stage/Mushroom2: Mushroom Collider @200,300", "Stage/Mushroom3: Mushroom Collider @500,-100");
    }

    /// <summary>The four build plots (x, y pairs) of the stages whose paths they reach.</summary>
    static readonly int[] Plots = { -100, 50, 100, 50, 0, -120, 0, 200 };

    static void Stage(int n, params string[] own)
    {
        Stage(n, Plots, own);
    }

    /// <summary>What every stage looks up, its build plots (x, y pairs), then the stage's own objects.</summary>
    static void Stage(int n, int[] plots, params string[] own)
    {
        string[] common = {
            "Stage: Stage" + n,
            "Spawner: CreepSpawner",
            "Quickmenu: Quickmenu(archerButton=@Prefabs/ArcherButton, barrackButton=@Prefabs/BarrackButton, mageButton=@Prefabs/MageButton, "
                + "lockedButton=@Prefabs/LockedButton, teleportButton=@Prefabs/TeleportButton, twisterButton=@Prefabs/TwisterButton)",
            "OverlayPause: ParticleFadeOut PackedSprite(hidden=true)",
            "PauseButton: PauseButton" + Button,
            "GuiBottom: GuiBottom",
            "GuiBottom/PowerReinforcement: GuiBottomButton(kind=reinforcement) inactive" + Button,
            "GuiBottom/PowerFireball: GuiBottomButton(kind=fireball) inactive" + Button,
            "GuiBottom/Notification: GuiBottomButton(kind=notification) inactive" + Button,
            "GuiBottom/Road: GuiBottomButton(kind=road) Collider",
            "GuiBottom/ButtonNext: GuiBottomButton(kind=next)" + Button,
            "GuiBottom/ButtonPrevious: GuiBottomButton(kind=previous)" + Button,
            "Music Preparation: AudioSource",
            "Music Battle: AudioSource",
            "Music Boss: AudioSource",
            "Hero: ProjectileTower(projectile=@Prefabs/TarBombProjectile, settings=hero_dwarf) Collider",
            "Prefabs: inactive",
            "Prefabs/Glow: PackedSprite",
            "Prefabs/Ghost: TowerGhost",
            "Prefabs/ArcherButton: ArcherTowerButton(glowPrefab=@Prefabs/Glow, ghostPrefab=@Prefabs/Ghost)" + Button,
            "Prefabs/BarrackButton: BarrackTowerButton(glowPrefab=@Prefabs/Glow, ghostPrefab=@Prefabs/Ghost)" + Button,
            "Prefabs/MageButton: MageTowerButton(glowPrefab=@Prefabs/Glow, ghostPrefab=@Prefabs/Ghost)" + Button,
            "Prefabs/LockedButton: LockedButton" + Button,
            "Prefabs/ArcherTower: TowerBase ProjectileTower(projectile=@Prefabs/Arrow, settings=archer_level1) Collider",
            "Prefabs/BarrackTower: TowerBase ProjectileTower(projectile=@Prefabs/Arrow, settings=barrack_level1, rangeSetting=rangeRally) Collider",
            "Prefabs/MageTower: TowerBase ProjectileTower(projectile=@Prefabs/Arrow, settings=mage_level1) Collider",
            "Prefabs/Arrow: Arrow",
            "Prefabs/TeslaRay: TeslaRay(rayPrefab=@Prefabs/TeslaRay) PackedSprite",
            "Prefabs/PolymorphRay: SorcererPolymorphRay PackedSprite",
            "Prefabs/TarBombProjectile: TarBombProjectile(tarBombPrefab=@Prefabs/TarBomb)",
            "Prefabs/TarBomb: TarBomb",
        };
        common = common.Concat(AbilityButton("TeleportButton")).Concat(AbilityButton("TwisterButton"))
            .Concat(Enumerable.Range(0, plots.Length / 2).Select(i => Plot(i + 1, plots[2 * i], plots[2 * i + 1]))).ToArray();
        string[] lines = new string[common.Length + own.Length];
        common.CopyTo(lines, 0);
        own.CopyTo(lines, common.Length);
        Engine.Scenes["Stage" + n] = () => Host.Build(lines);
    }

    static string Plot(int i, int x, int y)
    {
        return "Plots/Plot" + i + ": BuildTerrainClickable(archerTower=@Prefabs/ArcherTower, barrackTower=@Prefabs/BarrackTower, "
            + "mageTower=@Prefabs/MageTower) Collider @" + x + "," + y;
    }

    static string[] AbilityButton(string type)
    {
        string at = "Prefabs/" + type;
        return new[] { at + ": " + type + "(glowPrefab=@Prefabs/Glow)" + Button, at + "/EffectBuy: PackedSprite", at + "/Pricetag",
            at + "/powerrank1: PackedSprite", at + "/powerrank2: PackedSprite", at + "/powerrank3: PackedSprite" };
    }

    /// <summary>
    /// The towers an iron stage stands on its plots, hidden until the iron mode shows them:
    /// an arcane mage tower with its teleport, a barbarian barracks with its twister, and a tesla
    /// and a sorcerer tower that fire their rays.</summary>
    static string[] IronTowers()
    {
        return new[] { "IronTowers",
            "IronTowers/ArcaneTower: TowerBase(buildTerrain=@Plots/Plot1) TeleportAbility Collider inactive @-100,50",
            "IronTowers/BarbarianTower: TowerBase(buildTerrain=@Plots/Plot2) BarrackBarbarianTower Collider inactive @100,50",
            "IronTowers/TeslaTower: TowerBase(buildTerrain=@Plots/Plot3) ProjectileTower(projectile=@Prefabs/TeslaRay, settings=artillery_tesla) Collider inactive @-330,-180",
            "IronTowers/SorcererTower: TowerBase(buildTerrain=@Plots/Plot4) ProjectileTower(projectile=@Prefabs/PolymorphRay, settings=mage_sorcerer) Collider inactive @-330,120" };
    }
}
