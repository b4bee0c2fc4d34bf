/*
 * Tests stage objects that change how creeps and the stage behave: boss music, tunnels, ice,
 * Veznan, a barricade, mushrooms and a hover effect. Extra creeps are spawned through
 * StageBase.SpawnExtra, and Last picks up the newest one. The tests then tick until a given node
 * index or output line is reached.
 */
using UnityEngine;
using Xunit;

public class StageObjectTests
{
    static StageBase Stage { get { return Engine.At("Stage").GetComponent<StageBase>(); } }

    /// <summary>
    /// The stub Transform appends each new child at the end of the list, so the last child under
    /// Spawner is the creep spawned most recently.
    /// </summary>
    static Creep Last()
    {
        Transform spawner = Engine.At("Spawner").transform;
        return spawner.GetChild(spawner.childCount - 1).GetComponent<Creep>();
    }

    /// <summary>
    /// Ticks at least once and keeps ticking until one tick's output holds the line. If that line
    /// never comes, the loop does not end.
    /// </summary>
    static string TickUntil(Play play, string line)
    {
        string output;
        do output = play.Do("tick"); while (!output.Contains(line));
        return output;
    }

    [Fact]
    public void ABossArrivingSwitchesToTheBossMusicWhichPausesAndResumes()
    {
        var play = new Play();
        play.Do("load Stage14");
        TickUntil(play, "wave: 1 started");
        Stage.SpawnExtra("EnemyBossGoblinChieftain", 1, 0);
        string output = play.Do("tick");
        Assert.Contains("creep: EnemyBossGoblinChieftain enters", output);
        // The battle music has to stop just before the boss music starts.
        Assert.Contains("sound: Music Battle stopped (volume 1)\nsound: Music Boss playing (volume 1)", output);
        Assert.Contains("sound: Music Boss paused", play.Do("click PauseButton"));
        Assert.Contains("sound: Music Boss playing", play.Do("click PauseButton"));
    }

    [Fact]
    public void ACreepIsOutOfSightInATunnelAndFasterOnIce()
    {
        var play = new Play();
        play.Do("load Stage8", "tick");
        Stage.SpawnExtra("EnemyGoblin", 1, 1);
        play.Do("tick");
        Creep creep = Last();
        // On Stage8, nodes 83 to 94 are expected to be the tunnel, where the creep is inactive; it
        // becomes active again from node 95.
        while (creep.GetCurrentNodeIndex() < 83) { Assert.True(creep.IsActive()); play.Do("tick"); }
        while (creep.GetCurrentNodeIndex() <= 94) { Assert.False(creep.IsActive()); play.Do("tick"); }
        Assert.True(creep.IsActive());

        play.Do("load Stage18", "tick");
        Stage.SpawnExtra("EnemyGoblin", 1, 2);
        play.Do("tick");
        creep = Last();
        while (creep.GetCurrentNodeIndex() < 60) play.Do("tick");
        play.Do("tick 20");
        // Twenty ticks from node 60 move the creep 5 nodes, while below, twenty ticks from node
        // 100 move it 10. The second stretch is the faster, icy one.
        Assert.Equal(65, creep.GetCurrentNodeIndex());
        while (creep.GetCurrentNodeIndex() < 100) play.Do("tick");
        play.Do("tick 20");
        Assert.Equal(110, creep.GetCurrentNodeIndex());
    }

    [Fact]
    public void Stage12DoesNotEndWhileVeznanLives()
    {
        var play = new Play();
        play.Do("load Stage12");
        string output = "";
        while (!output.Contains("creep: EnemyVeznan enters"))
        {
            output = play.Do("tick");
            // Passing true spares Veznan, so the loop ends as soon as he enters while every other
            // creep has been killed.
            Play.KillCreeps(true);
        }
        Assert.Contains("sound: Music Boss playing", output);
        Assert.Equal(StageBase.states.LEVEL_PLAY, Stage.Status);
        CreepVeznan veznan = Engine.At("Spawner/Veznan").GetComponent<CreepVeznan>();
        veznan.Damage(5000, Constants.damageType.M_ARMOR, 0, false);
        Assert.Contains("veznan: turns demon", play.Do("tick 100"));
        // The first 5000 damage turns Veznan into the demon without ending the stage; only the
        // second 5000 brings victory.
        Assert.Equal(StageBase.states.LEVEL_PLAY, Stage.Status);
        veznan.Damage(5000, Constants.damageType.M_ARMOR, 0, false);
        Assert.Contains("victory", play.Do("tick 2"));
    }

    [Fact]
    public void Stage17sBarricadeHoldsTheCreepsUntilItIsDestroyed()
    {
        var play = new Play();
        play.Do("load Stage17", "tick");
        Stage.SpawnExtra("EnemyOgre", 1, 0);
        play.Do("tick");
        Creep creep = Last();
        string output = TickUntil(play, "barricade: Barricade1 destroyed");
        Assert.Contains("anim: Stage/Barricade1 destroy", output);
        int node = creep.GetCurrentNodeIndex();
        play.Do("tick 40");
        // Once the barricade is destroyed, the held creep moves on past the node where it was
        // stopped.
        Assert.True(creep.GetCurrentNodeIndex() > node);
    }

    [Fact]
    public void FoundMushroomsAreRecordedInTheSave()
    {
        var play = new Play();
        play.Do("load Stage19", "tick");
        // As these lines stand, clicking Mushroom2 reports achievement Mushroom1 and clicking
        // Mushroom1 reports Mushroom2.
        Assert.Contains("hide: Stage/Mushroom2\nachievement: Mushroom1", play.Do("click Stage/Mushroom2"));
        Assert.Contains("achievement: Mushroom2", play.Do("click Stage/Mushroom1"));
        // Reloading from disk shows that the achievement was written to the save and not only held
        // in memory.
        GameData.LoadGameData();
        Assert.True(GameData.HasAchievement("Mushroom2"));
    }

    [Fact]
    public void Stage8sCaveLightsUpUnderTheMouse()
    {
        var play = new Play();
        play.Do("load Stage8", "tick");
        // On the 1024 by 768 screen set by Play, the point (812, 584) is over the cave, and (100,
        // 100) is off it.
        Assert.Contains("anim: Stage/Sasquash Cave Top over", play.Do("mouse 812 584", "tick"));
        Assert.Contains("anim: Stage/Sasquash Cave Top static", play.Do("mouse 100 100", "tick"));
    }
}
