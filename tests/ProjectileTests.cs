/*
 * Tests projectiles and rays in a stage where towers are already placed. Creeps are pinned at
 * chosen points, ticks are run, and the tests check the fire, hit and sound lines, the creeps'
 * health, gold and counters. CreepAt parents each creep under Spawner so the stage treats it as
 * walking. Ticks are run one at a time where the damage per tick matters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class ProjectileTests
{
    static StageBase Stage { get { return Engine.At("Stage").GetComponent<StageBase>(); } }

    /// <summary>A creep of that kind standing at that point (its lane is the one point, many times).</summary>
    static Creep CreepAt(string kind, float x, float y)
    {
        GameObject go = new GameObject(kind);
        go.transform.parent = Engine.At("Spawner").transform;
        Creep creep = go.AddComponent<Creep>();
        // The lane is 5000 copies of one point, so the creep never leaves that spot while the test
        // runs.
        creep.Init(Stage, kind, Enumerable.Repeat(new Vector2(x, y), 5000).ToArray(), null, null);
        return creep;
    }

    /// <summary>
    /// Sets Iron mode before loading, so Stage5 opens in that mode; one tick lets the scene start.
    /// </summary>
    static Play IronStage5()
    {
        var play = new Play();
        GameData.SetGameMode(Constants.gameMode.GAME_MODE_IRON);
        play.Do("load Stage5", "tick");
        return play;
    }

    [Fact]
    public void TheTeslaChainJumpsToANearCreepNeverTwiceAndNotBeyondRange()
    {
        var play = IronStage5();
        // The troll stands 80 units from the ogre and the yeti 170 beyond the troll. The chain is
        // expected to reach the troll but not the yeti.
        Creep first = CreepAt("EnemyOgre", -330, -100);
        Creep second = CreepAt("EnemyTroll", -250, -100);
        Creep far = CreepAt("EnemyYeti", -80, -100);
        string output = play.Do("tick 20");
        Assert.Single(Regex.Matches(output, "fire: TeslaTower at EnemyOgre"));
        Assert.Single(Regex.Matches(output, "EnemyOgre tesla hit"));
        Assert.Single(Regex.Matches(output, "EnemyTroll tesla hit"));
        Assert.DoesNotContain("EnemyYeti tesla hit", output);
        Assert.True(second.GetHealth() < 280);
        // 2000 is the yeti's untouched health: the chain never reached it.
        Assert.Equal(2000, far.GetHealth());
    }

    [Fact]
    public void TheTeslaRaySpreadsItsDamageOverItsTicksWithTheRestOnOneAndStopsWhilePaused()
    {
        var play = IronStage5();
        Creep creep = CreepAt("EnemyOgre", -330, -100);
        var drops = new List<int>();
        int health = creep.GetHealth();
        for (int tick = 1; tick <= 20; tick++)
        {
            play.Do("tick");
            drops.Add(health - creep.GetHealth());
            health = creep.GetHealth();
        }
        // Index 0 is the first tick, which can fall before the ray lands, so the second tick's
        // loss is taken as the per-tick damage.
        int perTick = drops[1];
        Assert.True(perTick > 0);
        // Ticks 2 to 13 must each lose exactly perTick. Tick 14 may lose more because it takes the
        // remainder, and from tick 18 on nothing is lost.
        Assert.All(drops.Take(13).Skip(1), d => Assert.Equal(perTick, d));
        Assert.True(drops[13] >= perTick);
        Assert.All(drops.Skip(17), d => Assert.Equal(0, d));

        play.Do("tick 100");
        health = creep.GetHealth();
        // Two ticks of fire are needed first so that the pause starts while the ray is still
        // hurting the creep.
        play.Do("tick 2", "click PauseButton");
        int paused = creep.GetHealth();
        Assert.True(paused < health);
        play.Do("tick 5");
        Assert.Equal(paused, creep.GetHealth());
        play.Do("click PauseButton", "tick 2");
        Assert.True(creep.GetHealth() < paused);
    }

    [Fact]
    public void ATeslaKillGivesTheGoldAndIsCounted()
    {
        var play = IronStage5();
        CreepAt("EnemyGoblin", -330, -100);
        string output = play.Do("tick 20");
        // The kill line must be followed directly by the new gold total of 1503.
        Assert.Contains("creep: EnemyGoblin killed\ngold: 1503", output);
        Assert.Equal(2, GameData.Count("teslaKills"));
    }

    [Fact]
    public void ThePolymorphRaySmokesItsTargetOnceAndEndsAfterItsDuration()
    {
        var play = IronStage5();
        Creep creep = CreepAt("EnemyOgre", -330, 150);
        string output = play.Do("tick 5");
        Assert.Contains("fire: SorcererTower at EnemyOgre\nnew: PolymorphRay\nsound: Sounds/PolymorphSound playing", output);
        output += play.Do("tick 20");
        Assert.Single(Regex.Matches(output, "EnemyOgre smoke"));
        Assert.Null(Engine.At("PolymorphRay"));
        // 800 is the ogre's full health here: the polymorph ray smokes its target but does no
        // damage to it.
        Assert.Equal(800, creep.GetHealth());
    }

    [Fact]
    public void TheTarBombFliesOnAnArcAndLeavesItsBombWhereItLands()
    {
        var play = new Play();
        play.Do("load Stage2", "tick");
        CreepAt("EnemyOgre", -60, -420);
        string output = play.Do("tick 2");
        Assert.Contains("fire: Hero at EnemyOgre\nnew: TarBombProjectile", output);
        play.Do("tick 14");
        Transform bomb = Engine.At("TarBombProjectile").transform;
        // Midway through the flight the bomb is above the target's y of -420, which shows that it
        // travels on an arc.
        Assert.True(bomb.position.y > -420);
        output = play.Do("tick 15");
        // On landing, the hit sound, the TarBomb object and the tar line at the creep's point come
        // out together.
        Assert.Contains("sound: Sounds/HeroDwarfBreaHit playing (volume 1)\nnew: TarBomb\ntar: level 1 at (-60, -420)", output);
        Assert.Null(Engine.At("TarBombProjectile"));
        Assert.Contains("tar: dried", play.Do("tick 150"));
    }
}
