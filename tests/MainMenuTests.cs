/*
 * Drives the main menu through Play commands and checks both the printed trace and the state left
 * in GameData, GameSoundManager and Engine. Each test builds a fresh Play, whose constructor
 * empties the save folder and loads MainMenu. It then feeds clicks, ticks and mouse moves, and
 * asserts on the lines those commands print. Because tests share static game state, they rely on
 * Play's assembly-wide setting that turns off parallel runs.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class MainMenuTests
{
    [Fact]
    public void StartAndOptionsSwitchScreensWithTheButtonsAnimationsAndSounds()
    {
        var play = new Play();
        string output = play.Do("click MainMenu/ButtonStart");
        // The hover, click and hover animations and the button sound must come out in this order,
        // as one contiguous block of output.
        Assert.Contains("anim: MainMenu/ButtonStart over\nanim: MainMenu/ButtonStart click\nanim: MainMenu/ButtonStart over\nsound: Sounds/GUIButtonCommon playing", output);
        Assert.Contains("show: MainMenu/ScreenStart", output);
        Assert.Contains("anim: MainMenu/ButtonStart static", output);
        output = play.Do("click MainMenu/ButtonOptions");
        // Options replaces the start screen: the hide line has to come directly before the show
        // line.
        Assert.Contains("hide: MainMenu/ScreenStart\nshow: MainMenu/Options", output);
    }

    [Fact]
    public void CreditsShowsTheCreditsScreen()
    {
        Assert.Contains("show: ScreenCredits/Panel", new Play().Do("click MainMenu/ButtonCredits"));
    }

    [Fact]
    public void NewGameStartsEachButtonsOwnSlotAndLoadsTheFirstLevel()
    {
        var play = new Play();
        // The tick after opening the start screen comes before NewGame2 is clicked; slot 2, not
        // slot 1, must receive the new save.
        string output = play.Do("click MainMenu/ButtonStart", "tick", "click MainMenu/ScreenStart/NewGame2");
        Assert.Contains("save: slot 2 new game\nloading: Stage1\n", output);
        Assert.Contains("scene: Stage1 loaded", output);
        Assert.Equal(2, GameData.CurrentSlot);
        Assert.True(GameData.HasSave(2));
        Assert.False(GameData.HasSave(1));

        // After MainMenu is reloaded, slot 2 already holds a save, so the same button now reports
        // a load instead of a new game.
        play.Do("load MainMenu", "click MainMenu/ButtonStart", "tick");
        Assert.Contains("save: slot 2 loaded", play.Do("click MainMenu/ScreenStart/NewGame2"));
    }

    [Fact]
    public void DeleteDialogOpensOnlyForASavedSlotAndYesRemovesTheSave()
    {
        var play = new Play();
        play.Do("click MainMenu/ButtonStart", "tick");
        // With no save in slot 1, Delete only prints a message, and the dialog stays inactive.
        Assert.Contains("save: slot 1 holds no save", play.Do("click MainMenu/ScreenStart/Delete1"));
        Assert.False(Engine.At("DialogDeleteSlot").activeSelf);

        // Loading slot 1 as the current slot is what makes HasSave(1) true below, so Delete1 then
        // opens the dialog.
        GameData.CurrentSlot = 1;
        GameData.LoadGameData();
        Assert.Contains("show: DialogDeleteSlot", play.Do("click MainMenu/ScreenStart/Delete1", "tick"));
        Assert.Contains("hide: DialogDeleteSlot", play.Do("click DialogDeleteSlot/ButtonNo"));
        Assert.True(GameData.HasSave(1));
        play.Do("click MainMenu/ScreenStart/Delete1", "tick", "click DialogDeleteSlot/ButtonYes");
        Assert.False(GameData.HasSave(1));
        Assert.False(Engine.At("DialogDeleteSlot").activeSelf);
    }

    [Fact]
    public void QuitDialogClosesOrEndsTheProgram()
    {
        var play = new Play();
        Assert.Contains("show: DialogQuit", play.Do("click MainMenu/ButtonQuit", "tick"));
        string output = play.Do("click DialogQuit/ButtonClose");
        Assert.Contains("sound: Sounds/GUIButtonConfirmBack playing", output);
        Assert.Contains("hide: DialogQuit", output);
        Assert.False(Engine.Quitting);
        // No tick comes between opening the dialog and clicking its Quit button, yet the click
        // still quits.
        play.Do("click MainMenu/ButtonQuit", "click DialogQuit/ButtonQuit");
        Assert.True(Engine.Quitting);
    }

    [Fact]
    public void DraggingTheMusicSliderSetsTheVolumeAndTheBar()
    {
        var play = new Play();
        play.Do("click MainMenu/ButtonOptions", "tick");
        // Pressing the slider, moving the mouse to x 445 and releasing gives volume 0.25. The
        // bar's x scale matches that value, and the knob sits at local x -67.
        string output = play.Do("down MainMenu/Options/SliderMusic", "mouse 445 300", "up MainMenu/Options/SliderMusic");
        Assert.Contains("music volume: 0.25", output);
        Assert.Equal(0.25f, GameSoundManager.GetVolumeMusic());
        Assert.Equal(0.25f, Engine.At("MainMenu/Options/BarMusic").transform.localScale.x);
        Assert.Equal(-67f, Engine.At("MainMenu/Options/SliderMusic").transform.localPosition.x);
        // Dragging far past the bar's right end clamps the volume at 1.
        play.Do("down MainMenu/Options/SliderMusic", "mouse 2000 300");
        Assert.Equal(1f, GameSoundManager.GetVolumeMusic());
    }
}
