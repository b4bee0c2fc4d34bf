/*
 * Sets up Stage19's campaign and heroic-mode play by overriding three StageBase hooks with literal
 * data. LoadCampaignWaves assigns the inherited waves field a fixed table of 39 Wave objects, each
 * built from its own WaveSpawn array. LoadCampaignTowers assigns unlockedTowers a new dictionary
 * of twenty tower names, every one mapped to true. LoadHeroicMode loads level settings, sets the
 * upgrade cap, runs the heroic wave and tower loaders and then sets the starting lives, gold and
 * hero flag. The three overrides share only inherited fields and none of them calls another, so
 * the order in which they run is left to the caller.
 */
using System.Collections.Generic;
using UnityEngine;


public partial class Stage19 : StageBase
{
	/// <summary>
	/// Builds the whole campaign wave list in one expression and assigns it to the inherited waves
	/// field, replacing whatever array it held before rather than appending to it. Each Wave gets a
	/// WaveSpawn array followed by an int, an int and a bool, and the waves sit in the array in the
	/// order they are written. Nothing is computed at run time, so changing this stage's campaign
	/// means editing these literals directly.
	/// </summary>
	protected override void LoadCampaignWaves()
	{
		// The trailing Wave arguments follow a few patterns. Every wave made only of
		// EnemyTrollSkater entries passes 0, 0, and no other wave does: waves 3, 6, 13, 15, 18,
		// 25, 28, 31, 36 and 39. The final bool is true only for the four waves made only of
		// EnemyGargoyle entries. Every wave whose middle int is 2 has a nonzero first int, such as
		// 800, 1000 or 2000. Among waves whose middle int is 1, only the first (800) and the
		// fourteenth (1200) have a nonzero first int.
		waves = new Wave[] {
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 0, false, 0),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 54, 200, false, 0),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 72, 150, false, 0),
		  }, 800, 1, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 72, 225, false, 0),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 72, 150, false, 0),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 72, 150, false, 0),
		  }, 800, 2, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 300, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 90, 300, false, 0),
		  }, 0, 0, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 72, 260, false, 0),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 72, 150, false, 0),
		  }, 1200, 2, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 72, 260, false, 0),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 72, 150, false, 0),
		  }, 0, 1, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 2, 54, 425, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 2, 54, 350, false, 0),
		  }, 0, 0, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 3, 36, 150, false, 0),
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 3, 36, 150, false, 0),
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 4, 36, 150, false, 0),
		  }, 1100, 2, true),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 3, 36, 150, false, 0),
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 3, 36, 150, false, 0),
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 4, 36, 150, false, 0),
		  }, 0, 1, true),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 27, 0, false, 0),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 150, false, 0),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 45, 150, false, 0),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 54, 150, false, 0),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 45, 100, false, 0),
		  }, 1000, 2, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 27, 0, false, 0),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 100, false, 0),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 45, 150, false, 0),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 54, 150, false, 0),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 45, 100, false, 0),
		  }, 0, 1, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 72, 150, false, 0),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 72, 150, false, 0),
		  }, 1000, 2, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 72, 150, false, 0),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 72, 150, false, 0),
		  }, 0, 1, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 3, 54, 400, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 3, 54, 400, false, 0),
		  }, 0, 0, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 150, true, 0),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 25, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 25, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 25, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 25, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 25, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 15, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 15, true, 2),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 30, true, 0),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 25, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 25, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 25, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 25, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 25, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 15, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 15, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 0, 15, true, 2),
		  }, 1200, 1, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 3, 54, 430, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 3, 54, 430, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 4, 54, 430, false, 0),
		  }, 0, 0, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 45, 150, false, 0),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 45, 150, false, 0),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 45, 150, false, 0),
		  }, 900, 2, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 300, true, 2),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 300, true, 2),
		  }, 0, 1, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 4, 54, 500, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 4, 54, 500, false, 0),
		  }, 0, 0, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 4, 36, 0, false, 0),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 27, 80, false, 0),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 0),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 20, true, 2),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 100, true, 2),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 0),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 20, true, 2),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 200, true, 2),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 100, true, 2),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 0),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 70, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 18, 0, false, 0),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 36, 0, true, 2),
		  }, 900, 2, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 27, 0, false, 0),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 22, 0, false, 0),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 14, 80, false, 0),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 45, 50, false, 0),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 36, 50, false, 0),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 27, 25, false, 0),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 27, 0, false, 0),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 12, 18, 0, false, 0),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 12, 14, 0, false, 0),
		  }, 0, 1, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 9, 0, false, 0),
			new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 50, true, 0),
			new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 450, true, 0),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 150, true, 2),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 8, 36, 100, false, 0),
		  }, 1100, 2, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 9, 0, false, 0),
			new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 50, true, 0),
			new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 450, true, 0),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 150, true, 2),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 8, 36, 100, false, 0),
		  }, 0, 1, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 36, 50, false, 0),
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 36, 50, false, 0),
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 36, 50, false, 0),
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 36, 50, false, 0),
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 36, 50, false, 0),
		  }, 1100, 2, true),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 0, 0, 100, false, 0),
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 36, 50, false, 0),
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 36, 50, false, 0),
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 36, 50, false, 0),
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 45, 50, false, 0),
			new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 45, 50, false, 0),
		  }, 0, 1, true),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 3, 36, 300, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 4, 36, 300, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 5, 36, 0, false, 0),
		  }, 0, 0, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 150, true, 0),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 500, true, 2),
			new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 150, true, 0),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 600, true, 2),
		  }, 1100, 2, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 150, true, 0),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 500, true, 2),
			new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 150, true, 0),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 500, true, 2),
		  }, 0, 1, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 4, 36, 200, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 5, 36, 200, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 6, 36, 200, false, 0),
		  }, 0, 0, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 36, 0, false, 0),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 50, true, 2),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 200, true, 2),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 0),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 2),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 100, true, 2),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 36, 100, false, 0),
		  }, 1100, 2, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 36, 0, false, 0),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 50, true, 2),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 200, true, 2),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 0),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 2),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 100, true, 2),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 36, 100, false, 0),
		  }, 0, 1, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 4, 36, 200, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 5, 36, 200, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 6, 36, 200, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 7, 36, 0, false, 0),
		  }, 0, 0, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 150, true, 2),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 2),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 0, true, 2),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 100, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 9, 50, false, 0),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 5, 45, 80, false, 0),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 15, 36, 50, false, 2),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 8, 27, 200, false, 2),
		  }, 700, 2, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 150, true, 0),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 2),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 0, true, 2),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 100, true, 2),
			new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 9, 50, false, 0),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 5, 45, 80, false, 0),
			new WaveSpawn("EnemyWolf", string.Empty, 0, 15, 36, 50, false, 2),
			new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 8, 27, 200, false, 2),
		  }, 0, 1, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 36, 0, false, 1),
			new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 50, true, 0),
			new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 150, true, 0),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 20, true, 2),
			new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 100, true, 0),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 100, true, 2),
		  }, 1400, 2, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 36, 0, false, 1),
			new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 50, true, 0),
			new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 150, true, 0),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 20, true, 2),
			new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 100, true, 0),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 100, true, 2),
		  }, 0, 1, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 5, 36, 200, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 5, 36, 200, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 6, 36, 200, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 8, 36, 200, false, 0),
		  }, 0, 0, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTroll", string.Empty, 0, 0, 0, 400, false, 0),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, 2),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, 2),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, 2),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, 2),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, 2),
			new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 400, true, 0),
			new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 250, true, 0),
			new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 400, true, 0),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 100, true, 2),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 200, true, 2),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, 2),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, 2),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, 2),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, 2),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, 2),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, 2),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, 2),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 100, true, 2),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
			new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 200, true, 2),
		  }, 2000, 2, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollBoss", string.Empty, 0, 1, 0, 0, true, 1),
		  }, 0, 1, false),
		  new Wave(new WaveSpawn[] {
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 0, 0, 400, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 40, 90, 150, false, 0),
			new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 20, 72, 150, false, 0),
		  }, 0, 0, false)
		};
	}

	/// <summary>
	/// Gives the campaign a fresh tower table in which all twenty names map to true, so no tower in
	/// it starts locked. The names fall into four families of five: Archer, Artillery, Barrack and
	/// Mage. Each family has Lvl1 to Lvl3 plus two further named entries.
	/// </summary>
	protected override void LoadCampaignTowers()
	{
		// A new dictionary is created on every call instead of clearing the old one, so a repeated
		// call cannot trip over keys that are already present.
		this.unlockedTowers = new Dictionary<string, bool>();
        // Dictionary.Add throws ArgumentException on a duplicate key, so adding a name twice in
        // this list fails at load time instead of silently overwriting the earlier entry.
        this.unlockedTowers.Add("ArcherLvl1", true);
        this.unlockedTowers.Add("ArcherLvl2", true);
        this.unlockedTowers.Add("ArcherLvl3", true);
        this.unlockedTowers.Add("ArcherRanger", true);
        this.unlockedTowers.Add("ArcherMusketeer", true);
        // The artillery family follows the same pattern as the archers: three numbered levels and
        // then two named entries, all set to true.
        this.unlockedTowers.Add("ArtilleryLvl1", true);
        this.unlockedTowers.Add("ArtilleryLvl2", true);
        this.unlockedTowers.Add("ArtilleryLvl3", true);
        this.unlockedTowers.Add("ArtilleryBFG", true);
        this.unlockedTowers.Add("ArtilleryTesla", true);
        // Barracks entries, all true, in the same three-levels-plus-two layout.
        this.unlockedTowers.Add("BarrackLvl1", true);
        this.unlockedTowers.Add("BarrackLvl2", true);
        this.unlockedTowers.Add("BarrackLvl3", true);
        this.unlockedTowers.Add("BarrackHolyOrder", true);
        this.unlockedTowers.Add("BarrackBarbarian", true);
        // The mage entries close the table. Any new tower must be added here with Add and a name
        // not already used above.
        this.unlockedTowers.Add("MageLvl1", true);
        this.unlockedTowers.Add("MageLvl2", true);
        this.unlockedTowers.Add("MageLvl3", true);
        this.unlockedTowers.Add("MageArcane", true);
        this.unlockedTowers.Add("MageSorcerer", true);
	}

	/// <summary>
	/// Sets up heroic mode in a fixed order. First it loads level settings with
	/// GameSettings.LoadLevelSettings(5) and sets maxUpgradeLevel to 5. Then it runs
	/// LoadHeroicWaves and LoadHeroicTowers. Last, it fixes lives at 1, gold at 1900 and enables
	/// heroes.
	/// </summary>
	protected override void LoadHeroicMode()
	{
		// Runs before any field below is written, so anything this call sets on shared state is
		// already in place when the heroic loaders run. The fields assigned later in this method
		// then overwrite any of the same fields it may touch.
		GameSettings.LoadLevelSettings(5);
		// Set before the two loaders are called, so either loader that reads maxUpgradeLevel sees
		// 5 rather than an earlier value.
		this.maxUpgradeLevel = 5;
		// Fills the heroic waves, running after the settings load and the upgrade cap so it can
		// rely on both.
		LoadHeroicWaves();
		// Fills the heroic towers, run after the waves and before the starting resources are
		// assigned.
		LoadHeroicTowers();
		// Assigned after both loaders, so 1 is the value left in place even if either loader
		// writes currentLives.
		this.currentLives = 1;
		// Also assigned after the loaders, so 1900 is the starting gold that remains in force when
		// this method returns.
		this.currentGold = 1900;
		// Set last, so heroes stay allowed in heroic mode no matter what the earlier calls did to
		// canUseHeroes.
		this.canUseHeroes = true;
	}
}
