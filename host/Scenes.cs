// The scenes the game loads by name, each with only the objects its scripts look up.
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
            "StageSelect/HeroicButton/HeroicTip");

        Engine.Scenes["Upgrades"] = () => Host.Build(
            "Upgrade Screen: UpgradeScreen",
            "Upgrade Screen/ResetButton: UpgradeResetButton" + Button);
    }
}
