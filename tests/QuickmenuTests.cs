/*
 * Tests the build quickmenu that opens on a plot. Tower buttons are disabled or locked according
 * to the stage's gold and unlocks, and ability buttons buy up to a top level. Each test loads a
 * stage, clicks a plot or tower, ticks once so the menu can open, then checks the output and the
 * gold. Gold is read straight from the StageBase on the Stage object.
 */
using UnityEngine;
using Xunit;

public class QuickmenuTests
{
    static StageBase Stage { get { return Engine.At("Stage").GetComponent<StageBase>(); } }

    [Fact]
    public void APlotBuildsTheClickedTowerOnlyWhenItsPriceIsCovered()
    {
        var play = new Play();
        // The 70 ticks and the click on the tutorial come before any plot is clicked; the stage
        // starts with 265 gold, as the later test shows.
        play.Do("load Stage1", "tick 70", "click Stage/Tutorial");
        string output = play.Do("click Plots/Plot1", "tick", "enter Quickmenu/MageButton");
        Assert.Contains("quickmenu: open on Plot1", output);
        // Hovering an affordable button shows a glow, a tooltip and a ghost that marks the range
        // of 160.
        Assert.Contains("new: Glow\nnew: TooltipTower\ntooltip: MageLvl1 level 0\nnew: Ghost\nghost: range 160", output);
        output = play.Do("click Quickmenu/MageButton");
        // The first mage tower costs 100, taking gold from 265 to 165.
        Assert.Contains("hide: Plots/Plot1\nhide: Stage/BalloonBuildHere\ntower: MageLvl1 built on Plot1, gold 165\nquickmenu: hidden", output);
        Assert.NotNull(Engine.At("Plots/Plot1Tower").GetComponent<TowerBase>());

        play.Do("tick", "click Plots/Plot2", "tick", "click Quickmenu/MageButton", "tick");
        // A second mage tower leaves 65, which is below the archer tower's price of 70.
        Assert.Equal(65, Stage.GetGold());
        output = play.Do("click Plots/Plot3", "tick", "enter Quickmenu/ArcherButton");
        Assert.Contains("anim: Quickmenu/ArcherButton disabled", output);
        // A button that cannot be afforded gets no glow on hover, and clicking it builds nothing
        // and spends nothing.
        Assert.DoesNotContain("Glow", output);
        Assert.DoesNotContain("built", play.Do("click Quickmenu/ArcherButton", "tick"));
        Assert.True(Engine.At("Plots/Plot3").activeSelf);
        Assert.Equal(65, Stage.GetGold());
    }

    [Fact]
    public void ATowerTheStageHasNotUnlockedShowsALockedButtonThatDoesNothing()
    {
        var play = new Play();
        // Iron mode is still set when Stage1 is loaded below, so both stages here open in Iron
        // mode.
        GameData.SetGameMode(Constants.gameMode.GAME_MODE_IRON);
        play.Do("load Stage2", "tick", "click Plots/Plot1", "tick");
        Assert.NotNull(Engine.At("Quickmenu/BarrackButton").GetComponent<LockedButton>());
        Assert.Null(Engine.At("Quickmenu/ArcherButton").GetComponent<LockedButton>());
        Assert.DoesNotContain("built", play.Do("click Quickmenu/BarrackButton", "tick"));
        // Clicking a locked button leaves Stage2's gold at 220.
        Assert.Equal(220, Stage.GetGold());

        play.Do("load Stage1", "tick", "click Plots/Plot1", "tick");
        Assert.NotNull(Engine.At("Quickmenu/ArcherButton").GetComponent<LockedButton>());
        Assert.NotNull(Engine.At("Quickmenu/MageButton").GetComponent<LockedButton>());
        Assert.DoesNotContain("built", play.Do("click Quickmenu/ArcherButton", "click Quickmenu/MageButton", "tick"));
        // Stage1's gold stays at its starting 265.
        Assert.Equal(265, Stage.GetGold());
    }

    [Fact]
    public void TheButtonsFollowTheGoldAsItChanges()
    {
        var play = new Play();
        play.Do("load Stage2", "tick", "click Plots/Plot1", "tick", "click Quickmenu/MageButton", "tick",
                "click Plots/Plot2", "tick", "click Quickmenu/MageButton", "tick");
        Assert.Contains("anim: Quickmenu/ArcherButton disabled", play.Do("click Plots/Plot3", "tick"));
        string output = "";
        // Creeps are killed after each tick until gold reaches 70, the archer's price. The next
        // tick is expected to switch the button from disabled to static.
        while (Stage.GetGold() < 70)
        {
            output = play.Do("tick");
            Play.KillCreeps();
        }
        Assert.Contains("anim: Quickmenu/ArcherButton static", play.Do("tick"));
        Assert.Contains("tower: ArcherLvl1 built on Plot3", play.Do("click Quickmenu/ArcherButton"));
    }

    [Fact]
    public void AbilitiesAreBoughtUpToTheTopLevelWhereThePriceTagHides()
    {
        var play = new Play();
        GameData.SetGameMode(Constants.gameMode.GAME_MODE_IRON);
        play.Do("load Stage5", "tick", "click IronTowers/ArcaneTower", "tick");
        string output = play.Do("click Quickmenu/TeleportButton");
        // Teleport level 1 costs 175, so gold drops from 1500 to 1325 and the first rank mark
        // lights.
        Assert.Contains("ability: teleport level 1\nspent: 175 on ArcaneTower, gold 1325\nanim: Quickmenu/TeleportButton/powerrank1 enabledOn", output);
        Assert.Contains("sound: Sounds/MageArcaneTeleportTaunt playing", output);
        Assert.Equal(1500 - 175, Stage.GetGold());
        play.Do("click Quickmenu/TeleportButton");
        output = play.Do("click Quickmenu/TeleportButton");
        Assert.Contains("ability: teleport level 3", output);
        Assert.Contains("hide: Quickmenu/TeleportButton/Pricetag", output);
        // Levels 2 and 3 cost 125 each: 1500 - 175 - 125 - 125 = 1075. At level 3 the price tag
        // hides.
        Assert.Equal(1500 - 175 - 125 - 125, Stage.GetGold());
        // At the top level a further click buys nothing and spends no gold.
        Assert.DoesNotContain("ability", play.Do("click Quickmenu/TeleportButton"));
        Assert.Equal(1075, Stage.GetGold());

        play.Do("click IronTowers/BarbarianTower", "tick");
        // Four clicks buy only three levels, at 150, 100 and 100, so gold ends at 825.
        for (int i = 0; i < 4; i++) output = play.Do("click Quickmenu/TwisterButton");
        Assert.Equal(1075 - 150 - 100 - 100, Stage.GetGold());
        Assert.Equal(3, Engine.At("IronTowers/BarbarianTower").GetComponent<BarrackBarbarianTower>().GetTwisterLevel());
        Assert.False(Engine.At("Quickmenu/TwisterButton/Pricetag").activeSelf);
    }
}
