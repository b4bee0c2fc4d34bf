/*
 * Builds the Stage19 enemy schedules and tower list for the heroic and iron modes, and sets up the
 * starting state for iron mode. LoadHeroicWaves and LoadIronWaves each replace the whole waves
 * array with a new literal array, so calling either again discards the previous schedule instead
 * of adding to it. LoadHeroicTowers builds a fresh unlockedTowers dictionary in the same way.
 * LoadIronMode runs a fixed sequence: level settings, upgrade cap, waves, towers, then lives, gold
 * and the hero flag. Each Wave gets a WaveSpawn array followed by a float, an int and a bool, and
 * each WaveSpawn gets eight positional arguments, so every value is read by its position alone.
 */
using System.Collections.Generic;

public partial class Stage19 : StageBase
{
	/// <summary>
	/// Overrides the StageBase hook by assigning sixteen Wave objects to waves, in the order they
	/// are written; the #region labels number them but have no effect on the build. Content often
	/// repeats in consecutive pairs. Waves 14 and 15 have identical spawn lists and differ only in
	/// their trailing Wave arguments (800.0f, 1 versus 0.0f, 2). Waves 6 and 7 differ in the
	/// EnemyTrollAxeThrower sixth argument (130.0f versus 210.0f) as well as in those trailing
	/// arguments. Wave 12 repeats wave 11 with one extra leading EnemyGargoyle entry.
	/// </summary>
	protected override void LoadHeroicWaves()
	{
		waves = new Wave[] 
		{
			#region Wave 1
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 40.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 40.0f, true, 2),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 125.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 40.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 40.0f, true, 2)
				}, 800.0f, 1, false
			),
			#endregion
			
			#region Wave 2
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 2, 54.0f, 500.0f, false, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 3, 90.0f, 150.0f, false, 0)
				}, 0.0f, 0, false
			),
			#endregion
			
			#region Wave 3
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 18.0f, 0, false, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 40.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 40.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 40.0f, true, 2),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 0)
				}, 800.0f, 1, false
			),
			#endregion
			
			#region Wave 4
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 18.0f, 100.0f, false, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 250.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 40.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 40.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 40.0f, true, 2)
				}, 0.0f, 2, false
			),
			#endregion
			
			#region Wave 5
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 2, 54.0f, 425.0f, false, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 3, 72.0f, 150.0f, false, 0)
				}, 0.0f, 0, false
			),
			#endregion
			
			#region Wave 6
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 36.0f, 0.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 18.0f, 0.0f, false, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 2, 144.0f, 130.0f, true, 0),
					new WaveSpawn("EnemyWolf",string.Empty, 0, 3, 36.0f, 225.0f, false, 0),
					new WaveSpawn("EnemyWolf",string.Empty, 0, 3, 36.0f, 275.0f, false, 0),
					new WaveSpawn("EnemyWolf",string.Empty, 0, 4, 36.0f, 0, false, 0)
				}, 900.0f, 1, false
			),
			#endregion
			
			#region Wave 7
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 36.0f, 0.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 18.0f, 0.0f, false, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 2, 144.0f, 210.0f, true, 0),
					new WaveSpawn("EnemyWolf",string.Empty, 0, 3, 36.0f, 225.0f, false, 0),
					new WaveSpawn("EnemyWolf",string.Empty, 0, 3, 36.0f, 275.0f, false, 0),
					new WaveSpawn("EnemyWolf",string.Empty, 0, 4, 36.0f, 0, false, 0)
				}, 0.0f, 2, false
			),
			#endregion
			
			#region Wave 8
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 3, 63.0f, 400.0f, false, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 3, 63.0f, 530.0f, false, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 3, 63.0f, 0.0f, false, 0)
				}, 0.0f, 0, false
			),
			#endregion
			
			#region Wave 9
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 200.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTrollChieftain",string.Empty, 0, 1, 0.0f, 350.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 0, 0.0f, 250.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 0, 0.0f, 300.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2)
				}, 800.0f, 1, false
			),
			#endregion
			
			#region Wave 10
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 150.0f, true, 2),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 325.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTrollChieftain",string.Empty, 0, 1, 0.0f, 350.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 0, 0.0f, 300.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2)
				}, 0.0f, 2, false
			),
			#endregion
			
			#region Wave 11
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyGargoyle",string.Empty, 0, 5, 45.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyGargoyle",string.Empty, 0, 5, 36.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyGargoyle",string.Empty, 0, 5, 36.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyGargoyle",string.Empty, 0, 5, 36.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyGargoyle",string.Empty, 0, 5, 36.0f, 50.0f, false, 0)
				}, 1100.0f, 2, true
			),
			#endregion
			
			#region Wave 12
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyGargoyle",string.Empty, 0, 0, 0.0f, 100.0f, false, 0),
					new WaveSpawn("EnemyGargoyle",string.Empty, 0, 5, 45.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyGargoyle",string.Empty, 0, 5, 36.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyGargoyle",string.Empty, 0, 5, 36.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyGargoyle",string.Empty, 0, 5, 36.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyGargoyle",string.Empty, 0, 5, 36.0f, 50.0f, false, 0)
				}, 0.0f, 1, true
			),
			#endregion
			
			#region Wave 13
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 4, 36.0f, 300.0f, false, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 5, 36.0f, 300.0f, false, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 6, 36.0f, 0.0f, false, 0)
				}, 0.0f, 0, false
			),
			#endregion
			
			#region Wave 14
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 300.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTrollBrute",string.Empty, 0, 1, 0.0f, 150.0f, true, 0),
					new WaveSpawn("EnemyTrollChieftain",string.Empty, 0, 1, 0.0f, 400.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTrollBrute",string.Empty, 0, 1, 0.0f, 150.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 250.0f, true, 2)
				}, 800.0f, 1, false
			),
			#endregion
			
			#region Wave 15
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 300.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTrollBrute",string.Empty, 0, 1, 0.0f, 150.0f, true, 0),
					new WaveSpawn("EnemyTrollChieftain",string.Empty, 0, 1, 0.0f, 400.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTrollBrute",string.Empty, 0, 1, 0.0f, 150.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 1, 0.0f, 60.0f, true, 2),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 250.0f, true, 2)
				}, 0.0f, 2, false
			),
			#endregion

			#region Wave 16
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 4, 36.0f, 300.0f, false, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 4, 36.0f, 300.0f, false, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 4, 36.0f, 400.0f, false, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 4, 36.0f, 300.0f, false, 0)
				}, 0.0f, 0, false
			),
			#endregion
		};
	}
	
	/// <summary>
	/// Overrides the StageBase hook by building a new unlockedTowers dictionary with twenty keys,
	/// all mapped to true. Any earlier dictionary held in the field is replaced, not merged, so
	/// keys added to it before this call are lost.
	/// </summary>
	protected override void LoadHeroicTowers()
	{
		// A new instance is created before the Add calls. Dictionary.Add throws ArgumentException
		// on a duplicate key, so each key below must appear only once. Adding the same key twice
		// would make this method throw partway through and leave the dictionary only partly
		// filled.
		unlockedTowers = new Dictionary<string, bool>();
		// Archer group: three Lvl keys followed by two named keys. The other three groups below
		// have the same five-key shape.
		unlockedTowers.Add("ArcherLvl1", true);
		unlockedTowers.Add("ArcherLvl2", true);
		unlockedTowers.Add("ArcherLvl3", true);
		// These two entries have no Lvl suffix. They are added with the same true value as the
		// numbered levels, so nothing in this method separates them from the Lvl1 to Lvl3 keys.
		unlockedTowers.Add("ArcherRanger", true);
		unlockedTowers.Add("ArcherMusketeer", true);
		
		// Artillery group, five keys, all true. Key strings are matched exactly by Dictionary's
		// default string comparer, so a change in casing here creates a different key.
		unlockedTowers.Add("ArtilleryLvl1", true);
		unlockedTowers.Add("ArtilleryLvl2", true);
		unlockedTowers.Add("ArtilleryLvl3", true);
		// Like the archer group, the artillery group ends with two keys that carry no Lvl number.
		unlockedTowers.Add("ArtilleryBFG", true);
		unlockedTowers.Add("ArtilleryTesla", true);
		
		// Barrack group, five keys, all true, added in the same Lvl1 to Lvl3 order before its two
		// named keys.
		unlockedTowers.Add("BarrackLvl1", true);
		unlockedTowers.Add("BarrackLvl2", true);
		unlockedTowers.Add("BarrackLvl3", true);
		// The last two barrack keys, also mapped to true.
		unlockedTowers.Add("BarrackHolyOrder", true);
		unlockedTowers.Add("BarrackBarbarian", true);
		
		// Mage group, the last five of the twenty keys. After this group the dictionary holds 5 +
		// 5 + 5 + 5 = 20 entries, each with the value true.
		unlockedTowers.Add("MageLvl1", true);
		unlockedTowers.Add("MageLvl2", true);
		unlockedTowers.Add("MageLvl3", true);
		// The two named mage keys complete the list. Any further key has to be added with a name
		// that is not already present, because Add rejects duplicates.
		unlockedTowers.Add("MageArcane", true);
		unlockedTowers.Add("MageSorcerer", true);
	}

	#region Iron
	/// <summary>
	/// Overrides the StageBase hook that prepares iron mode. The steps run in a fixed order. Level
	/// settings are loaded first, then the upgrade cap is set, then waves and towers are built, and
	/// finally lives, gold and the hero flag are assigned.
	/// </summary>
	protected override void LoadIronMode()
	{
		// Runs before any other step, so anything the waves or towers depend on from GameSettings
		// is already loaded. The argument 5 is the same literal later stored in maxUpgradeLevel.
		GameSettings.LoadLevelSettings(5);
		// Stored before LoadIronWaves and LoadIronTowers run, so those calls see a cap of 5 if
		// they read it.
		maxUpgradeLevel = 5;
		// Replaces waves with the three-wave iron schedule defined below. Any schedule already in
		// the field, such as the heroic one, is discarded.
		LoadIronWaves();
		// Fills the tower list for iron mode. It runs after LoadIronWaves, so it is the last
		// method call in the sequence before the plain field assignments below it.
		LoadIronTowers();
		// Assigned after both loader calls. If either call also writes currentLives, this value of
		// 1 wins because it comes later.
		currentLives = 1;
		// Assigned after the loaders for the same reason: 2200 is the value left in currentGold
		// when this method returns, whatever the loaders set.
		currentGold = 2200;
		// Set last. Moving this line above the loader calls would let them overwrite it if they
		// also write this field.
		canUseHeroes = true;
	}
	#endregion
	
	/// <summary>
	/// Overrides the StageBase hook by assigning three Wave objects to waves. They use the same
	/// constructor shapes as the heroic schedule, but each spawn list is longer. Wave 2 copies wave
	/// 1 with a few edits. Its first EnemyTroll entry uses 90.0f instead of 108.0f in the fifth
	/// position, and its third entry uses 90.0f and 450.0f instead of 108.0f and 350.0f. Its single
	/// EnemyTrollAxeThrower entry (final int 0, sixth 150.0f) is moved ahead of the pair with final
	/// ints 1 and 2, where wave 1 has it after that pair. Every entry after that point is the same
	/// in both waves. The trailing Wave arguments follow the heroic pattern: 800.0f, 1 for wave 1,
	/// then 0.0f, 2 for wave 2, then 0.0f, 0 for wave 3.
	/// </summary>
	protected override void LoadIronWaves()
	{
		// In this schedule, entries whose seventh argument is false carry fourth arguments from 2
		// up to 15, which is larger than in the heroic waves. One example is EnemyTroll with 15,
		// 36.0f, 150.0f at the end of waves 1 and 2. Wave 3 opens with eleven single
		// EnemyTrollSkater entries whose seventh argument is true. The first two have final ints 1
		// and 2, and the remaining nine have 0; their sixth arguments are 0.0f, 300.0f or larger,
		// with 600.0f on the fifth entry. Its three EnemyGargoyle entries are the only entries in
		// this file that combine a false seventh argument with a nonzero final int, here 2. Every
		// other false entry, heroic or iron, ends in 0. There is no comma after wave 3, so it is
		// the last element of the array; adding a wave after it means adding a comma first.
		waves = new Wave[] 
		{
			#region Wave 1
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyTroll",string.Empty, 0, 5, 108.0f, 150.0f, false, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 200.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 5, 108.0f, 350.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 10, 27.0f, 0.0f, false, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 10, 108.0f, 100.0f, false, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 200.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 10, 108.0f, 100.0f, false, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 150.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 5, 108.0f, 150.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 10, 27.0f, 0.0f, false, 0),
					new WaveSpawn("EnemyWolf",string.Empty, 0, 5, 36.0f, 75.0f, false, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 50.0f, true, 1),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 350.0f, true, 2),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 18.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 18.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyWhiteWolf",string.Empty, 0, 5, 72.0f, 0.0f, false, 0),
					new WaveSpawn("EnemyTrollChieftain",string.Empty, 0, 1, 0.0f, 250.0f, true, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 350.0f, true, 1),
					new WaveSpawn("EnemyWolf",string.Empty, 0, 5, 36.0f, 100.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 9.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 9.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 9.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 9.0f, 325.0f, false, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 10, 54.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyTrollChieftain",string.Empty, 0, 1, 0.0f, 200.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 10, 54.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 50.0f, true, 2),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 50.0f, true, 2),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 350.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 10, 54.0f, 0.0f, false, 0),
					new WaveSpawn("EnemyTrollBrute",string.Empty, 0, 1, 0.0f, 300.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 15, 36.0f, 150.0f, false, 0)
				}, 800.0f, 1, false
			),
			#endregion
			
			#region Wave 2
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyTroll",string.Empty, 0, 5, 90.0f, 150.0f, false, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 200.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 5, 90.0f, 450.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 10, 27.0f, 0.0f, false, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 10, 108.0f, 100.0f, false, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 150.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 10, 108.0f, 100.0f, false, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 200.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 5, 108.0f, 150.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 10, 27.0f, 0.0f, false, 0),
					new WaveSpawn("EnemyWolf",string.Empty, 0, 5, 36.0f, 75.0f, false, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 50.0f, true, 1),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 350.0f, true, 2),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 18.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 18.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyWhiteWolf",string.Empty, 0, 5, 72.0f, 0.0f, false, 0),
					new WaveSpawn("EnemyTrollChieftain",string.Empty, 0, 1, 0.0f, 250.0f, true, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 350.0f, true, 1),
					new WaveSpawn("EnemyWolf",string.Empty, 0, 5, 36.0f, 100.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 9.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 9.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 9.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyWolfSmall",string.Empty, 0, 5, 9.0f, 325.0f, false, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 10, 54.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyTrollChieftain",string.Empty, 0, 1, 0.0f, 200.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 10, 54.0f, 50.0f, false, 0),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 50.0f, true, 2),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 50.0f, true, 2),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1, 0.0f, 350.0f, true, 2),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 10, 54.0f, 0.0f, false, 0),
					new WaveSpawn("EnemyTrollBrute",string.Empty, 0, 1, 0.0f, 300.0f, true, 0),
					new WaveSpawn("EnemyTroll",string.Empty, 0, 15, 36.0f, 150.0f, false, 0)
				}, 0.0f, 2, false
			),
			#endregion
			
			#region Wave 3
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 1, 0.0f, 0.0f, true, 1),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 1, 0.0f, 300.0f, true, 2),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 1, 0.0f, 300.0f, true, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 1, 0.0f, 300.0f, true, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 1, 0.0f, 600.0f, true, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 1, 0.0f, 300.0f, true, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 1, 0.0f, 300.0f, true, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 1, 0.0f, 300.0f, true, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 1, 0.0f, 300.0f, true, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 1, 0.0f, 300.0f, true, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 1, 0.0f, 400.0f, true, 0),
					new WaveSpawn("EnemyGargoyle",string.Empty, 0, 10, 90.0f, 300.0f, false, 2),
					new WaveSpawn("EnemyGargoyle",string.Empty, 0, 10, 72.0f, 300.0f, false, 2),
					new WaveSpawn("EnemyGargoyle",string.Empty, 0, 10, 45.0f, 600.0f, false, 2),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 3, 90.0f, 200.0f, false, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 4, 90.0f, 200.0f, false, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 4, 90.0f, 500.0f, false, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 2, 90.0f, 300.0f, false, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 3, 90.0f, 300.0f, false, 0),
					new WaveSpawn("EnemyTrollSkater",string.Empty, 0, 3, 90.0f, 300.0f, false, 0)
				}, 0.0f, 0, false
			)
			#endregion
		};
	}
}
