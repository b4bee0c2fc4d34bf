using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class StageTests
{
    /// <summary>
    /// Looks the Stage object up again on every read, so after each load the assertions see the
    /// newly loaded stage's component and not one from an earlier scene.
    /// </summary>
    static StageBase Stage { get { return Engine.At("Stage").GetComponent<StageBase>(); } }

    /// <summary>
    /// Escapes the line so parentheses and dots in coordinates match literally; Regex.Matches
    /// counts non-overlapping hits, so "creep: EnemyGoblin enters" counted over a run gives the
    /// number of spawns in it.
    /// </summary>
    static int Count(string output, string line) { return Regex.Matches(output, Regex.Escape(line)).Count; }

    /// <summary>Runs the frames with every creep killed as it comes.</summary>
    static string Ticks(Play play, string load, int frames)
    {
        // The load command's own output heads the returned text, so load-time lines such as the
        // stage summary are included.
        string output = play.Do(load);
        for (int i = 0; i < frames; i++)
        {
            output += play.Do("tick");
            // Creeps are killed only after the tick's output is captured, so a spawn still shows
            // as "enters" but no creep lives long enough to walk to the path's end.
            Play.KillCreeps();
        }
        return output;
    }

    [Fact]
    public void EachModeLoadsItsWavesTowersLivesAndGold()
    {
        var play = new Play();
        GameData.SetGameMode(Constants.gameMode.GAME_MODE_CAMPAIGN);
        Assert.Contains("stage: Stage5 GAME_MODE_CAMPAIGN, 27 waves, 20 lives, 700 gold", play.Do("load Stage5", "tick"));
        Assert.True(Stage.IsTowerUnlocked("BarrackLvl1"));
        Assert.False(Stage.IsTowerUnlocked("ArcherRanger"));
        Assert.Equal(0, Stage.MaxUpgradeLevel);

        GameData.SetGameMode(Constants.gameMode.GAME_MODE_HEROIC);
        Assert.Contains("stage: Stage5 GAME_MODE_HEROIC, 14 waves, 1 lives, 1000 gold", play.Do("load Stage5", "tick"));
        Assert.Equal(3, Stage.MaxUpgradeLevel);

        // Iron mode is reached through the stage select screen's button rather than through
        // SetGameMode, which also covers that button's effect on the following load.
        play.Do("load StageSelect", "tick", "click StageSelect/IronButton");
        string output = play.Do("load Stage5", "tick");
        Assert.Contains("stage: Stage5 GAME_MODE_IRON, 3 waves, 1 lives, 1500 gold", output);
        Assert.False(Stage.IsTowerUnlocked("BarrackLvl1"));
        // The show and hide lines must be adjacent in this order: the Iron tower group appears and
        // Plot1 is hidden as part of the same load.
        Assert.Contains("show: IronTowers/ArcaneTower\nhide: Plots/Plot1", output);
    }

    [Fact]
    public void ThePathAndFlagsFollowTheScreenShape()
    {
        var play = new Play();
        string narrow = play.Do("load Stage2", "tick 990");
        Assert.Contains("flag: wave 1 on entry 0 at (640, 161)", narrow);
        Assert.Contains("creep: EnemyGoblin enters at (800.85, 217.9)", narrow);
        // The same stage on a 1280 by 720 screen moves the flag and the entry point, which is why
        // the narrow run's entry coordinates must be absent here.
        string wide = play.Do("screen 1280 720", "load Stage2", "tick 990");
        Assert.Contains("flag: wave 1 on entry 0 at (877, 233)", wide);
        Assert.DoesNotContain("(800.85, 217.9)", wide);
        Assert.Contains("creep: EnemyGoblin enters", wide);
        Assert.Contains("flag: wave 1 on entry 0 at (757, 201)", play.Do("screen 1440 900", "load Stage2", "tick"));
    }

    [Fact]
    public void AWaveSpawnsItsCreepsWhichWalkThePathAndCostALifeAtItsEnd()
    {
        var play = new Play();
        // Ticks 799 and then 1 pin the first wave of Stage2 to start on frame 800 exactly.
        string output = play.Do("load Stage2", "tick 799");
        Assert.DoesNotContain("wave: 1 started", output);
        output = play.Do("tick 1");
        Assert.Contains("sound: Music Preparation stopped (volume 1)\nsound: Music Battle playing (volume 1)", output);
        Assert.Contains("wave: 1 started", output);
        // No creep enters in the 178 frames after the wave starts, then five goblins enter within
        // the next 90.
        Assert.Equal(0, Count(play.Do("tick 178"), "enters"));
        Assert.Equal(5, Count(play.Do("tick 90"), "creep: EnemyGoblin enters"));
        Creep first = Engine.At("Spawner").transform.GetChild(0).GetComponent<Creep>();
        int node = first.GetCurrentNodeIndex();
        play.Do("tick 40");
        // Forty frames advance the first creep by exactly ten path nodes, one node per four frames
        // at this speed.
        Assert.Equal(node + 10, first.GetCurrentNodeIndex());
        Assert.Equal(15, Count(play.Do("tick 450"), "creep: EnemyGoblin enters"));
        int lives = Stage.GetLives();
        while (!first.IsDead()) output = play.Do("tick");
        Assert.Contains("creep: EnemyGoblin got through\nlives: " + (lives - 1), output);
        Assert.Equal(lives - 1, Stage.GetLives());

        // Stage9's south entry: the first creep on each side lane steps evenly where the lane leaves the westward straight.
        play.Do("load Stage9");
        // Lanes are told apart by the x of their spawn point; each tracked creep gets an array
        // indexed by node, so node indexes must stay below 200.
        var sides = new Dictionary<float, Creep>();
        var steps = new Dictionary<Creep, Vector3[]>();
        // Ticks go on until two side lanes have been found and every tracked creep is either dead
        // or past node 102.
        while (sides.Count < 2 || steps.Keys.Any(c => !c.IsDead() && c.GetCurrentNodeIndex() < 102))
        {
            play.Do("tick");
            foreach (Transform t in Engine.At("Spawner").transform)
            {
                Creep c = t.GetComponent<Creep>();
                // A creep is tracked when it is at node 0 on the south entry (y below -620), is
                // not on the x = 87.75 lane, and its lane has no creep tracked yet.
                if (c.GetCurrentNodeIndex() == 0 && t.position.y < -620 && t.position.x != 87.75f && !sides.ContainsKey(t.position.x))
                    steps[sides[t.position.x] = c] = new Vector3[200];
                if (steps.ContainsKey(c)) steps[c][c.GetCurrentNodeIndex()] = t.position;
                else c.Damage(100000, Constants.damageType.P_ARMOR, 0, false);
            }
        }
        // Between nodes 96 and 102 each step between consecutive nodes must be 8 to 12 units long.
        foreach (Vector3[] lane in steps.Values)
            for (int i = 96; i <= 102; i++)
                Assert.InRange(Math.Sqrt(Math.Pow(lane[i].x - lane[i - 1].x, 2) + Math.Pow(lane[i].y - lane[i - 1].y, 2)), 8, 12);
    }

    [Fact]
    public void TheStageIsLostAtNoLivesAndWonWhenTheWavesAreCleared()
    {
        var play = new Play();
        GameData.SetGameMode(Constants.gameMode.GAME_MODE_IRON);
        string output = play.Do("load Stage2", "tick 3000");
        Assert.Contains("lives: 0", output);
        // Defeat must be reported once only, even though ticks continue after lives reach zero.
        Assert.Equal(1, Count(output, "defeat"));
        Assert.Equal(StageBase.states.LEVEL_LOST, Stage.Status);
        // After the loss a creep stays where it was and no spawns or life changes follow for
        // another 3000 frames.
        Vector3 walking = Engine.At("Spawner").transform.GetChild(0).position;
        output = play.Do("tick 3000");
        Assert.DoesNotContain("enters", output);
        Assert.DoesNotContain("lives:", output);
        Assert.Equal(walking, Engine.At("Spawner").transform.GetChild(0).position);

        // The second half switches save slot and reloads game data, then sets Iron mode again
        // after that load, before replaying the stage with every creep killed.
        GameData.CurrentSlot = 1;
        GameData.LoadGameData();
        GameData.SetGameMode(Constants.gameMode.GAME_MODE_IRON);
        output = Ticks(play, "load Stage2", 8000);
        // Gold has to end above 220 when all creeps die as they come.
        Assert.True(Stage.GetGold() > 220);
        Assert.Contains("victory", output);
        Assert.DoesNotContain("defeat", output);
        Assert.True(GameData.IsStageCompleted(2));
    }

    [Fact]
    public void TowersBuiltFromTheQuickmenuKillTheCreepsInTheirRangeAndWinTheStage()
    {
        var play = new Play();
        // Seventy frames let the tutorial pop up, and clicking it unpauses the stage; each plot
        // click is followed by a tick before its quickmenu button is pressed.
        play.Do("load Stage1", "tick 70", "click Stage/Tutorial", "click Plots/Plot1", "tick", "click Quickmenu/BarrackButton", "tick",
            "click Plots/Plot2", "tick", "click Quickmenu/ArcherButton", "tick", "click Plots/Plot3", "tick", "click Quickmenu/MageButton");
        string output = play.Do("tick 8000");
        Assert.Contains("fire: Plot1Tower at EnemyGoblin\nnew: Arrow", output);
        // The leading space keeps the count to lines reporting a kill; the three towers must kill
        // all 56 creeps with none getting through.
        Assert.Equal(56, Count(output, " killed"));
        Assert.DoesNotContain("got through", output);
        Assert.Contains("victory", output);
        Assert.True(GameData.IsStageCompleted(1));
    }

    [Fact]
    public void PauseStopsTheCreepsAndTheMusicUntilResumed()
    {
        var play = new Play();
        // A thousand frames puts the stage past the first wave's start on frame 800, so the first
        // spawned creep is walking.
        play.Do("load Stage2", "tick 1000");
        Transform creep = Engine.At("Spawner").transform.GetChild(0);
        string output = play.Do("click PauseButton");
        Assert.Contains("show: OverlayPause\nsound: Music Battle paused (volume 1)\npause", output);
        float y = creep.position.y;
        Assert.DoesNotContain("enters", play.Do("tick 100"));
        Assert.Equal(y, creep.position.y);
        // Escape resumes both the battle music and the creeps, and a second escape pauses again,
        // leaving the stage in LEVEL_PAUSE.
        Assert.Contains("sound: Music Battle playing (volume 1)\nunpause", play.Do("key escape"));
        play.Do("tick 10");
        Assert.NotEqual(y, creep.position.y);
        Assert.Contains("pause", play.Do("key escape"));
        Assert.Equal(StageBase.states.LEVEL_PAUSE, Stage.Status);
    }

    [Fact]
    public void TheFirstStagesTutorialPausesItAndItsBalloonsFollowTheWaves()
    {
        var play = new Play();
        string output = play.Do("load Stage1", "tick 45");
        // The tutorial appears within 45 frames and pauses the preparation music along with the
        // stage.
        Assert.Contains("show: Stage/Tutorial\ntutorial: pops in\nshow: OverlayPause\nsound: Music Preparation paused (volume 1)\npause", output);
        Assert.Contains("show: Stage/BalloonBuildHere", play.Do("tick 25"));
        Assert.Contains("unpause", play.Do("click Stage/Tutorial"));

        output = play.Do("tick 800");
        Assert.Contains("notification: NOTIFICATION_ENEMY_GOBLIN\nshow: GuiBottom/Notification\nshow: Stage/BalloonNotification", output);
        Assert.Contains("hide: GuiBottom/Notification\nhide: Stage/BalloonNotification", play.Do("click GuiBottom/Notification"));

        output = play.Do("tick 1600");
        Assert.Contains("notification: NOTIFICATION_POWER_REINFORCEMENT\nshow: GuiBottom/PowerReinforcement\nshow: Stage/BalloonNewPower", output);
        // Clicking the power swaps the new-power balloon for the road balloon, and clicking the
        // road casts the reinforcement and hides it.
        Assert.Contains("hide: Stage/BalloonNewPower\nshow: Stage/BalloonRoad", play.Do("click GuiBottom/PowerReinforcement"));
        Assert.Contains("power: reinforcement cast\nhide: Stage/BalloonRoad", play.Do("click GuiBottom/Road"));
    }

    [Fact]
    public void TheStageLeadsToTheNextAndPreviousLevelsAndItsNotificationsUnlockTowers()
    {
        var play = new Play();
        Assert.Contains("scene: Stage3 loaded", play.Do("load Stage2", "tick", "click GuiBottom/ButtonNext"));
        Assert.Contains("scene: Stage2 loaded", play.Do("tick", "click GuiBottom/ButtonPrevious"));
        // The first test shows ArcherRanger locked when Stage5 loads in campaign mode; here it is
        // unlocked once its notification has been shown during play.
        Assert.Contains("notification: NOTIFICATION_TOWER_RANGER", Ticks(play, "load Stage5", 6000));
        Assert.True(Stage.IsTowerUnlocked("ArcherRanger"));
    }
}
