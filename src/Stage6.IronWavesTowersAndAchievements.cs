/*
 * Supplies the Iron wave and tower setup for stage six and one stage-specific achievement check,
 * each as an override of a StageBase hook. LoadIronWaves replaces the waves field with a fixed
 * four-wave table. LoadIronTowers replaces unlockedTowers with five allowed tower names and shows
 * the towers placed under the IronTowers scene object. CheckLevelSpecialAchievements counts living
 * imperial soldiers to grant an award. The three methods share only inherited fields, and nothing
 * here makes one depend on another having run first.
 */
using UnityEngine;
using System.Collections.Generic;

		public partial class Stage6 : StageBase   {
			protected override void LoadIronWaves()
			{
				// A new array is built on each call, so any earlier wave table is discarded. The
				// four waves carry the same 24 spawn entries in the same order. The only
				// difference is the final Marauder entry, whose fourth argument is 3 in the first
				// two waves and 1 in the last two. The second trailing Wave argument runs 0, 1, 2,
				// 3, matching each wave's position in the array. Only the first wave passes 800 as
				// its first trailing argument.
				waves = new Wave[] { 

   new Wave(new WaveSpawn[] {new WaveSpawn("EnemyGoblin", string.Empty, 0, 8, 54, 250, false, 0), new WaveSpawn("EnemyGoblin", string.Empty, 0, 10, 45, 150, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 3, 54, 300, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 3, 54, 300, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 54, 350, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 350, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 72, 350, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 700, false, 0), new WaveSpawn("EnemyShaman", string.Empty, 0, 1, 72, 100, false, 0), new WaveSpawn("EnemyGoblin", string.Empty, 0, 8, 54, 200, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 72, 200, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 72, 200, false, 0), new WaveSpawn("EnemyShaman", string.Empty, 0, 2, 72, 200, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 6, 72, 400, false, 0), new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 36, 500, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 300, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 108, 600, false, 0), new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 180, 500, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 300, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 108, 500, false, 0), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 90, 200, false, 0), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 90, 200, false, 0), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 90, 600, false, 0), new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 180, 500, false, 0)}, 800, 0, false),
new Wave(new WaveSpawn[] {new WaveSpawn("EnemyGoblin", string.Empty, 0, 8, 54, 250, false, 0), new WaveSpawn("EnemyGoblin", string.Empty, 0, 10, 45, 150, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 3, 54, 300, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 3, 54, 300, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 54, 350, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 350, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 72, 350, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 700, false, 0), new WaveSpawn("EnemyShaman", string.Empty, 0, 1, 72, 100, false, 0), new WaveSpawn("EnemyGoblin", string.Empty, 0, 8, 54, 200, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 72, 200, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 72, 200, false, 0), new WaveSpawn("EnemyShaman", string.Empty, 0, 2, 72, 200, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 6, 72, 400, false, 0), new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 36, 500, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 300, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 108, 600, false, 0), new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 180, 500, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 300, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 108, 500, false, 0), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 90, 200, false, 0), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 90, 200, false, 0), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 90, 600, false, 0), new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 180, 500, false, 0)}, 0, 1, false),
new Wave(new WaveSpawn[] {new WaveSpawn("EnemyGoblin", string.Empty, 0, 8, 54, 250, false, 0), new WaveSpawn("EnemyGoblin", string.Empty, 0, 10, 45, 150, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 3, 54, 300, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 3, 54, 300, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 54, 350, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 350, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 72, 350, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 700, false, 0), new WaveSpawn("EnemyShaman", string.Empty, 0, 1, 72, 100, false, 0), new WaveSpawn("EnemyGoblin", string.Empty, 0, 8, 54, 200, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 72, 200, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 72, 200, false, 0), new WaveSpawn("EnemyShaman", string.Empty, 0, 2, 72, 200, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 6, 72, 400, false, 0), new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 36, 500, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 300, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 108, 600, false, 0), new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 180, 500, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 300, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 108, 500, false, 0), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 90, 200, false, 0), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 90, 200, false, 0), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 90, 600, false, 0), new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 180, 500, false, 0)}, 0, 2, false),
new Wave(new WaveSpawn[] {new WaveSpawn("EnemyGoblin", string.Empty, 0, 8, 54, 250, false, 0), new WaveSpawn("EnemyGoblin", string.Empty, 0, 10, 45, 150, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 3, 54, 300, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 3, 54, 300, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 54, 350, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 350, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 72, 350, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 700, false, 0), new WaveSpawn("EnemyShaman", string.Empty, 0, 1, 72, 100, false, 0), new WaveSpawn("EnemyGoblin", string.Empty, 0, 8, 54, 200, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 72, 200, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 72, 200, false, 0), new WaveSpawn("EnemyShaman", string.Empty, 0, 2, 72, 200, false, 0), new WaveSpawn("EnemyFatOrc", string.Empty, 0, 6, 72, 400, false, 0), new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 36, 500, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 300, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 108, 600, false, 0), new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 180, 500, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 300, false, 0), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 108, 500, false, 0), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 90, 200, false, 0), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 90, 200, false, 0), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 90, 600, false, 0), new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 180, 500, false, 0)}, 0, 3, false)};
			}
			/// <summary>
			/// Rebuilds the tower table and makes the level's pre-placed towers visible. It relies
			/// on the scene layout described below.
			/// </summary>
			protected override void LoadIronTowers()
			{
				// A fresh dictionary is needed because Dictionary.Add throws on a key that is
				// already present, so refilling an old table would fail on a second call. Every
				// entry maps to true, and only these five names are in the table.
				unlockedTowers = new Dictionary<string, bool>();
				unlockedTowers.Add("BarrackLvl1",true);
				unlockedTowers.Add("BarrackLvl2",true);
				unlockedTowers.Add("BarrackLvl3",true);
				unlockedTowers.Add("BarrackHolyOrder",true);
				 unlockedTowers.Add("MageArcane",true);
				// GameObject.Find matches only active objects by name. An active object called
				// IronTowers must therefore exist at this point, or towers is null and the loop
				// below throws.
				GameObject towers = GameObject.Find("IronTowers");
				// Enumerating a Transform visits only its direct children, so objects nested
				// deeper under IronTowers are not touched.
				foreach(Transform tower in towers.transform)
				{
					tower.gameObject.SetActive(true);
					// Each direct child must carry a TowerBase component with buildTerrain
					// assigned, or this line throws. The tower object itself stays active while
					// its linked build terrain object is switched off.
					tower.GetComponent<TowerBase>().buildTerrain.gameObject.SetActive(false);
				}
			}
			
			/// <summary>
			/// Grants the imperial-saviour achievement when at least three imperial soldiers are
			/// both active and alive at the moment of the check.
			/// </summary>
			protected override void CheckLevelSpecialAchievements()
			{
				// The scene-wide search runs only while HasImperialSaviour reports false, so it is
				// skipped once that call reports the award as held.
				if(!GameAchievements.HasImperialSaviour())
				{
					// FindObjectsOfType without extra arguments returns only loaded objects whose
					// GameObjects are active. The component's own IsActive check below is applied
					// on top of that.
					SoldierImperial[] imperialsOnScreen = FindObjectsOfType(typeof(SoldierImperial)) as SoldierImperial[];
					int imperialsAlive = 0;
					
					for(int i=0;i<imperialsOnScreen.Length;i++)
					{
						// Being found is not enough: a soldier counts only when its IsActive call
						// returns true and its IsDead call returns false.
						if(imperialsOnScreen[i].IsActive() && !imperialsOnScreen[i].IsDead())
							imperialsAlive++;
					}
					
					// The threshold is inclusive. For example, five soldiers found, with one
					// inactive and one dead, gives a count of 3 and grants the award, while two
					// living soldiers do not.
					if(imperialsAlive>=3)
						GameAchievements.DoImperialSaviour();
				}
			}
			
		}
