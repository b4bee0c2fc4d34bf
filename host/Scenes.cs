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

        Stage(1,
            "Stage/Tutorial: TutorialScreen Collider",
            "Stage/BalloonBuildHere: PackedSprite(hidden=true)",
            "Stage/BalloonNotification: PackedSprite(hidden=true)",
            "Stage/BalloonNewPower: PackedSprite(hidden=true)",
            "Stage/BalloonNextWave: PackedSprite(hidden=true)",
            "Stage/BalloonRoad: PackedSprite(hidden=true)");
        Stage(2);
        Stage(3);
        Stage(4);
        Stage(5, IronTowers(2));
    }

    /// <summary>What every stage looks up, then the stage's own objects.</summary>
    static void Stage(int n, params string[] own)
    {
        string[] common = {
            "Stage: Stage" + n,
            "Spawner: CreepSpawner",
            "Quickmenu: Quickmenu",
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
            "Plots/Plot1: @-100,50",
            "Plots/Plot2: @100,50",
            "Plots/Plot3: @0,-120",
        };
        string[] lines = new string[common.Length + own.Length];
        common.CopyTo(lines, 0);
        own.CopyTo(lines, common.Length);
        Engine.Scenes["Stage" + n] = () => Host.Build(lines);
    }

    /// <summary>The towers an iron stage stands on its plots, hidden until the iron mode shows them.</summary>
    static string[] IronTowers(int count)
    {
        return new[] { "IronTowers" }.Concat(Enumerable.Range(1, count).Select(i =>
            "IronTowers/Tower" + i + ": TowerBase(buildTerrain=@Plots/Plot" + i + ") inactive")).ToArray();
    }
}
