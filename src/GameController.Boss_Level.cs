/*
 * Spawns the boss for the current stage and fixes the rewards for beating it, as one part of the
 * GameController partial class. AddBoss_Level first branches on
 * LevelController.number_Fly_Or_Nomar_Or_BossTown. Value 1 either spawns a random tutorial boss or
 * hands spawning to Add_Boss_Chanllenger_GameMore, then copies rewards from
 * Challenger_Boss_Controller statics. Value 2 either spawns the same kind of tutorial boss or
 * picks a prefab and stats from a hard-coded table keyed by LevelController.this_Level for levels
 * 1 to 220. Table bosses are loaded by name through Resources.Load, instantiated at posSpawnBoss
 * and configured through Boss_Controller.Add_Ability_Boss. Each branch writes its rewards into
 * instance fields, and both outer branches end by picking a random background sprite.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameController : MonoBehaviour
{
	/// <summary>
	/// Takes no parameters and returns nothing. Every input is a static field on LevelController,
	/// UIButton or Challenger_Boss_Controller, or an instance field of this class, and every result
	/// is left in instance fields. A mode value other than 1 or 2 matches no case, so the method
	/// returns without spawning a boss, setting rewards or changing the background.
	/// </summary>
	private void AddBoss_Level()
	{
		// The mode flag is read only once. Both handled values test UIButton.tutorial_GameMore
		// before anything else, so while that flag is set the tutorial boss replaces both the
		// challenger path and the level table.
		switch (LevelController.number_Fly_Or_Nomar_Or_BossTown)
		{
			// Value 1 path: a tutorial boss, or a boss whose level and rewards come from
			// Challenger_Boss_Controller.
			case 1:
				if (UIButton.tutorial_GameMore)
				{
					// The int overload of Random.Range leaves out its upper bound, so the index
					// runs from 0 to Length - 1; with three names the pick is 0, 1 or 2.
					// Concatenating with string.Empty turns the element into a string whatever its
					// type. Resources.Load returns null when no asset has that path, and the
					// as-cast also gives null for an asset that is not a GameObject. Either null
					// makes the Instantiate on the next line throw. An empty boss_Tutorial_Name
					// gives index 0 and an IndexOutOfRangeException.
					boss_Parfabs = Resources.Load(string.Empty + boss_Tutorial_Name[UnityEngine.Random.Range(0, boss_Tutorial_Name.Length)]) as GameObject;
					// Creates a scene copy of the loaded prefab at posSpawnBoss with no rotation.
					// boss_Parfabs still refers to the loaded asset, while boss_Object holds the
					// new instance that GetComponent and the camera registration below need.
					boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
					// score_Spawn_Boss_Challenger is set to 1 in both inner branches of value 1,
					// so after this path it is 1 whichever branch ran.
					score_Spawn_Boss_Challenger = 1;
					// GetComponent returns null when the instance has no Boss_Controller, and the
					// call on the next line would then throw a NullReferenceException. Every
					// prefab that these arrays can name must therefore carry that component.
					boss_Con = boss_Object.GetComponent<Boss_Controller>();
					// The tutorial boss gets the numbers 900000 and 10. In the level table, 900000
					// lies between level 102 (880000) and level 103 (910000), while 10 matches
					// level 1. The same health slider and two text fields are passed on every
					// spawning path in this method.
					boss_Con.Add_Ability_Boss(900000, 10, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

					// These tutorial rewards are exactly the level 1 table entry: bouns_Ball 20,
					// earn_Point 2, earn_Ball rolled from 10 to 24 and earn_Dp from 25 to 29.
					bouns_Ball = 20;
					// The maximum 25 is left out, so the roll gives one of the 15 values from 10
					// to 24.
					earn_Ball = UnityEngine.Random.Range(10, 25);
					earn_Point = 2;
					// All reward fields are rolled here, when the boss spawns. Unless other code
					// overwrites them later, their values are settled before the fight begins.
					earn_Dp = UnityEngine.Random.Range(25, 30);

					// On the value 1 path, the boss is registered with the camera controller right
					// after it is created. On the value 2 path, the same call is made once, after
					// both inner branches.
					cam_Controll.Add_Boss_Object(boss_Object);
				}
				else
				{
					// currentLevel is set to the challenger level before
					// Add_Boss_Chanllenger_GameMore runs. Any read of currentLevel inside that
					// call therefore sees the challenger value, not the stage level.
					currentLevel = Challenger_Boss_Controller.level_Boss_Chanllenger_Static;
					score_Spawn_Boss_Challenger = 1;
					// No prefab is loaded in this branch itself; creating the challenger boss is
					// left to this call.
					Add_Boss_Chanllenger_GameMore();

					// Rewards are read from Challenger_Boss_Controller statics after the spawn
					// call. If that call changes these statics, the new values are the ones copied
					// here.
					bouns_Ball = Challenger_Boss_Controller.ball_Reward_Value_Static;
					earn_Point = Challenger_Boss_Controller.point_Reward_Value_Static;
					earn_Dp = Challenger_Boss_Controller.skill_Reward_Value_Static;
					// Experience here uses its own formula: 50 plus ten per point. With earn_Point
					// 3 it gives 50 + 30 = 80, and with earn_Point 0 it gives 50. This line must
					// stay after the earn_Point assignment above, because it reads that field.
					earn_Exp_Boss = 50 + earn_Point * 10;
				}

				// Every sprite in backGround is equally likely. Range(0, Length) never returns
				// Length, so the index is valid for any non-empty array; an empty array throws
				// when indexed.
				thisBackGround.sprite = backGround[UnityEngine.Random.Range(0, backGround.Length)];
				break;

			// Value 2 path: a tutorial boss, or a boss looked up by LevelController.this_Level in
			// the 220-level table below.
			case 2:
				if (UIButton.tutorial_GameMore)
				{
					// Same random tutorial pick as on the value 1 path, from the same
					// boss_Tutorial_Name array, with the same stats and rewards.
					boss_Parfabs = Resources.Load(string.Empty + boss_Tutorial_Name[UnityEngine.Random.Range(0, boss_Tutorial_Name.Length)]) as GameObject;
					boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
					boss_Con = boss_Object.GetComponent<Boss_Controller>();
					// 900000 and 10 again, so the tutorial boss gets identical numbers in both
					// modes.
					boss_Con.Add_Ability_Boss(900000, 10, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

					bouns_Ball = 20;
					earn_Ball = UnityEngine.Random.Range(10, 25);
					earn_Point = 2;
					earn_Dp = UnityEngine.Random.Range(25, 30);
				}
				else
				{
					// Writes a fixed message to the Unity console each time the table path is
					// taken.
					Debug.Log("Che do thuong");
					// The level is copied into currentLevel. The switch below selects on it, and
					// the experience formula after the switch reads it again.
					currentLevel = LevelController.this_Level;

					// Cases 1 to 220 all run the same steps in the same order: load the prefab
					// named at one bossGameObject index, instantiate it, get its Boss_Controller,
					// call Add_Ability_Boss with that level's two numbers, then set bouns_Ball,
					// earn_Ball, earn_Point and earn_Dp. Every case and the default set all four
					// reward fields, so no reward carries over from an earlier spawn. Prefab
					// indices mostly rise by one every two or three levels, so neighbouring levels
					// often share a model and differ only in numbers.
					switch (currentLevel)
					{
						// Level 1 is the weakest table entry: Add_Ability_Boss gets 400 and 10,
						// and earn_Ball is 10 to 24. The formula after the switch gives 2 * 5 + 1
						// * 2 = 12 experience.
						case 1:
							// Levels 1 and 2 share prefab index 0. Next come levels 3 and 4 on
							// index 1, then on up to levels 19 and 20 on index 9.
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[0]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(400, 10, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 20;
							earn_Ball = UnityEngine.Random.Range(10, 25);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						// Level 2 raises the first number from 400 to 500, the second from 10 to
						// 20, and earn_Ball's floor from 10 to 11. Experience is 10 + 4 = 14.
						case 2:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[0]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(500, 20, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 20;
							earn_Ball = UnityEngine.Random.Range(11, 25);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						// Across levels 3 to 9, the second number grows by 10 per level (30, 40
						// and on to 90). The first grows by 150 to 300 per level, from 650 at
						// level 3 to 2100 at level 9.
						case 3:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[1]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(650, 30, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 20;
							// In this block, earn_Ball's floor rises by one per level (12 here, 18
							// at level 9) while the upper bound stays at 25, which is left out.
							// The number of possible values shrinks from 13 here to 7 at level 9.
							earn_Ball = UnityEngine.Random.Range(12, 25);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						case 4:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[1]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(800, 40, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 20;
							earn_Ball = UnityEngine.Random.Range(13, 25);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						case 5:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[2]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1000, 50, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 20;
							earn_Ball = UnityEngine.Random.Range(14, 25);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						case 6:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[2]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1200, 60, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 20;
							earn_Ball = UnityEngine.Random.Range(15, 25);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						case 7:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[3]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							// At level 7 the first number, 1500, is 3.75 times level 1's 400,
							// while the second, 70, is seven times level 1's 10.
							boss_Con.Add_Ability_Boss(1500, 70, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 20;
							earn_Ball = UnityEngine.Random.Range(16, 25);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						case 8:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[3]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1800, 80, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 20;
							earn_Ball = UnityEngine.Random.Range(17, 25);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						case 9:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[4]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(2100, 90, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 20;
							earn_Ball = UnityEngine.Random.Range(18, 25);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						// Level 10 is the first of the bigger steps that come at each multiple of
						// ten. The second number jumps from 90 to 150, bouns_Ball doubles from 20
						// to 40, and experience reaches 10 + 20 = 30. earn_Ball is 20 to 24, only
						// five possible values.
						case 10:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[4]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(2500, 150, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 40;
							earn_Ball = UnityEngine.Random.Range(20, 25);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						// Level 11 keeps the first number at 2500 but lowers the second from 150
						// to 115, so a level right after a multiple of ten can be weaker on one
						// number. earn_Ball's cap rises to 40, giving 20 to 39.
						case 11:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[5]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(2500, 115, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 40;
							// From here to level 20 the earn_Ball cap is 40, which is left out, so
							// rolls end at 39.
							earn_Ball = UnityEngine.Random.Range(20, 40);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						// Levels 12 to 19 raise the second number by 15 or 20 each level (130,
						// 145, 160, 180, 200, 220, 240, 260) and keep bouns_Ball at 40.
						case 12:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[5]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(3000, 130, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 40;
							earn_Ball = UnityEngine.Random.Range(21, 40);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						case 13:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[6]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(3500, 145, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 40;
							earn_Ball = UnityEngine.Random.Range(22, 40);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						case 14:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[6]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(4100, 160, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 40;
							earn_Ball = UnityEngine.Random.Range(23, 40);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						case 15:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[7]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(4700, 180, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 40;
							earn_Ball = UnityEngine.Random.Range(25, 40);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						case 16:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[7]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(5300, 200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 40;
							earn_Ball = UnityEngine.Random.Range(27, 40);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						case 17:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[8]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(6000, 220, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 40;
							// At level 17, earn_Ball is 29 to 39, eleven values; each level in
							// this band lifts the floor by two and keeps the cap.
							earn_Ball = UnityEngine.Random.Range(29, 40);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						case 18:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[8]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(6700, 240, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 40;
							earn_Ball = UnityEngine.Random.Range(31, 40);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						case 19:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[9]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(7500, 260, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 40;
							earn_Ball = UnityEngine.Random.Range(33, 40);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						// Level 20 is the last level with earn_Point 2 and earn_Dp 25 to 29.
						// bouns_Ball peaks at 70 and the first number at 9500, before level 21
						// drops back to 9000. Experience is 2 * 5 + 20 * 2 = 50.
						case 20:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[9]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(9500, 300, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 70;
							earn_Ball = UnityEngine.Random.Range(35, 40);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(25, 30);
							break;

						// Level 21 starts a new reward tier: earn_Point 3, earn_Dp 35 to 39,
						// bouns_Ball 60 and earn_Ball 40 to 59. Experience becomes 3 * 5 + 21 * 2
						// = 57, seven more than level 20, where the level term alone would have
						// added two.
						case 21:
							// Levels 21 and 22 share prefab index 10; pairs continue like this up
							// to levels 45 and 46, which use index 22.
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[10]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(9000, 280, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 60;
							earn_Ball = UnityEngine.Random.Range(40, 60);
							earn_Point = 3;
							earn_Dp = UnityEngine.Random.Range(35, 40);
							break;

						case 22:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[10]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(10000, 300, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 60;
							earn_Ball = UnityEngine.Random.Range(41, 60);
							earn_Point = 3;
							earn_Dp = UnityEngine.Random.Range(35, 40);
							break;

						case 23:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[11]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(11000, 325, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 60;
							earn_Ball = UnityEngine.Random.Range(42, 60);
							earn_Point = 3;
							earn_Dp = UnityEngine.Random.Range(35, 40);
							break;

						case 24:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[11]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(12000, 350, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 60;
							earn_Ball = UnityEngine.Random.Range(43, 60);
							earn_Point = 3;
							earn_Dp = UnityEngine.Random.Range(35, 40);
							break;

						case 25:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[12]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							// Level 25 passes 13500 and 375. The first number has grown from 9000
							// at level 21 by steps of 1000 to 1500.
							boss_Con.Add_Ability_Boss(13500, 375, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 60;
							earn_Ball = UnityEngine.Random.Range(45, 60);
							earn_Point = 3;
							earn_Dp = UnityEngine.Random.Range(35, 40);
							break;

						case 26:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[12]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(15000, 400, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 60;
							earn_Ball = UnityEngine.Random.Range(47, 60);
							earn_Point = 3;
							earn_Dp = UnityEngine.Random.Range(35, 40);
							break;

						case 27:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[13]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(17000, 425, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 60;
							earn_Ball = UnityEngine.Random.Range(49, 60);
							earn_Point = 3;
							earn_Dp = UnityEngine.Random.Range(35, 40);
							break;

						case 28:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[13]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(19000, 450, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);
							bouns_Ball = 60;
							earn_Ball = UnityEngine.Random.Range(51, 60);
							earn_Point = 3;
							earn_Dp = UnityEngine.Random.Range(35, 40);
							break;

						case 29:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[14]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(21000, 480, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 60;
							earn_Ball = UnityEngine.Random.Range(53, 60);
							earn_Point = 3;
							earn_Dp = UnityEngine.Random.Range(35, 40);
							break;

						// Level 30 sets bouns_Ball to 100 and the first number to 25000; level 31
						// then lowers the first number to 24000. Experience is 3 * 5 + 60 = 75.
						case 30:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[14]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(25000, 550, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 100;
							earn_Ball = UnityEngine.Random.Range(55, 60);
							earn_Point = 3;
							earn_Dp = UnityEngine.Random.Range(35, 40);
							break;

						// Level 31 lifts earn_Ball to 60 to 79, and bouns_Ball drops from level
						// 30's 100 to 80.
						case 31:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[15]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(24000, 500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 80;
							earn_Ball = UnityEngine.Random.Range(60, 80);
							earn_Point = 3;
							earn_Dp = UnityEngine.Random.Range(35, 40);
							break;

						case 32:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[15]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(27000, 550, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 80;
							earn_Ball = UnityEngine.Random.Range(61, 80);
							earn_Point = 3;
							earn_Dp = UnityEngine.Random.Range(35, 40);
							break;

						case 33:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[16]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(30000, 600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 80;
							// At level 33, earn_Ball is 62 to 79; the cap of 80 holds through
							// level 40.
							earn_Ball = UnityEngine.Random.Range(62, 80);
							earn_Point = 3;
							earn_Dp = UnityEngine.Random.Range(35, 40);
							break;

						case 34:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[16]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(33000, 650, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 80;
							earn_Ball = UnityEngine.Random.Range(63, 80);
							earn_Point = 3;
							earn_Dp = UnityEngine.Random.Range(35, 40);
							break;

						// Level 35 moves to earn_Point 4 and earn_Dp 50 to 54, in the middle of a
						// ten-level band; at level 21 the tier change came at the start of a band.
						// Experience is 4 * 5 + 35 * 2 = 90.
						case 35:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[17]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(36000, 700, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 80;
							earn_Ball = UnityEngine.Random.Range(65, 80);
							earn_Point = 4;
							// Range(50, 55) gives one of five values, 50 to 54, the same spread as
							// the two earlier earn_Dp tiers.
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						case 36:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[17]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(39000, 750, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 80;
							earn_Ball = UnityEngine.Random.Range(67, 80);
							earn_Point = 4;
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						case 37:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[18]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(42000, 800, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 80;
							earn_Ball = UnityEngine.Random.Range(69, 80);
							earn_Point = 4;
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						case 38:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[18]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(45000, 850, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 80;
							earn_Ball = UnityEngine.Random.Range(71, 80);
							earn_Point = 4;
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						case 39:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[19]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(48000, 900, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 80;
							earn_Ball = UnityEngine.Random.Range(73, 80);
							earn_Point = 4;
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						// Level 40 passes 55000 and 1100, with bouns_Ball 120 and earn_Ball 75 to
						// 79. Level 41 then drops to 50000 and 1000 while widening earn_Ball to 70
						// to 99.
						case 40:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[19]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(55000, 1100, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 120;
							earn_Ball = UnityEngine.Random.Range(75, 80);
							earn_Point = 4;
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						case 41:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[20]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(50000, 1000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 100;
							// Thirty possible values, 70 to 99, the widest earn_Ball roll so far
							// in the table.
							earn_Ball = UnityEngine.Random.Range(70, 100);
							earn_Point = 4;
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						case 42:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[20]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(55000, 1070, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 100;
							earn_Ball = UnityEngine.Random.Range(72, 100);
							earn_Point = 4;
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						case 43:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[21]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(60000, 1140, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 100;
							earn_Ball = UnityEngine.Random.Range(74, 100);
							earn_Point = 4;
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						case 44:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[21]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(65000, 1210, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 100;
							earn_Ball = UnityEngine.Random.Range(76, 100);
							earn_Point = 4;
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						case 45:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[22]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(70000, 1280, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 100;
							earn_Ball = UnityEngine.Random.Range(78, 100);
							earn_Point = 4;
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						case 46:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[22]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(75000, 1350, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 100;
							// At level 46, earn_Ball is 80 to 99; from 41 to 50 the floor rises by
							// two per level.
							earn_Ball = UnityEngine.Random.Range(80, 100);
							earn_Point = 4;
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						case 47:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[22]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(80000, 1420, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 100;
							earn_Ball = UnityEngine.Random.Range(82, 100);
							earn_Point = 4;
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						case 48:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[20]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(85000, 1490, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 100;
							earn_Ball = UnityEngine.Random.Range(84, 100);
							earn_Point = 4;
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						case 49:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[21]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(90000, 1560, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 100;
							earn_Ball = UnityEngine.Random.Range(86, 100);
							earn_Point = 4;
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						// Level 50 is the last earn_Point 4 level. Level 51 keeps this level's
						// first number, 100000, and bouns_Ball, 150, and lowers only the second
						// number from 1700 to 1600. Experience is 4 * 5 + 100 = 120.
						case 50:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[23]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(100000, 1700, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 150;
							earn_Ball = UnityEngine.Random.Range(90, 100);
							earn_Point = 4;
							earn_Dp = UnityEngine.Random.Range(50, 55);
							break;

						// Level 51 starts earn_Point 5 and earn_Dp 60 to 69, ten possible values
						// instead of the five in earlier tiers. Experience is 5 * 5 + 102 = 127.
						case 51:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[23]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(100000, 1600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 150;
							earn_Ball = UnityEngine.Random.Range(90, 120);
							earn_Point = 5;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 52:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[27]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(110000, 1700, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 150;
							earn_Ball = UnityEngine.Random.Range(92, 120);
							earn_Point = 5;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 53:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[27]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(120000, 1800, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 150;
							earn_Ball = UnityEngine.Random.Range(94, 120);
							earn_Point = 5;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 54:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[24]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(130000, 1900, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 150;
							earn_Ball = UnityEngine.Random.Range(96, 120);
							earn_Point = 5;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 55:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[24]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(140000, 2000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 150;
							earn_Ball = UnityEngine.Random.Range(98, 120);
							earn_Point = 5;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 56:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[25]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(150000, 2100, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 150;
							// At level 56, earn_Ball is 100 to 119. Levels 57 to 59 raise the
							// floor by three or four per level against the fixed cap of 120.
							earn_Ball = UnityEngine.Random.Range(100, 120);
							earn_Point = 5;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 57:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[25]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(160000, 2200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 150;
							earn_Ball = UnityEngine.Random.Range(103, 120);
							earn_Point = 5;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 58:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[26]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(170000, 2300, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 150;
							earn_Ball = UnityEngine.Random.Range(106, 120);
							earn_Point = 5;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 59:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[26]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(180000, 2400, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 150;
							earn_Ball = UnityEngine.Random.Range(110, 120);
							earn_Point = 5;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						// Level 60 doubles level 50's first number to 200000 and sets bouns_Ball
						// to 250. Level 61 keeps 200000 but drops bouns_Ball to 200.
						case 60:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[27]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(200000, 2700, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 250;
							earn_Ball = UnityEngine.Random.Range(115, 120);
							earn_Point = 5;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 61:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[28]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							// From level 61 to 69 the first number rises in steps of 12000
							// (200000, 212000 and on to 296000). The second rises by 150 per
							// level, from 2500 to 3700.
							boss_Con.Add_Ability_Boss(200000, 2500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 200;
							earn_Ball = UnityEngine.Random.Range(120, 140);
							earn_Point = 5;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 62:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[28]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(212000, 2650, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 200;
							earn_Ball = UnityEngine.Random.Range(121, 140);
							earn_Point = 5;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 63:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[29]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(224000, 2800, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 200;
							earn_Ball = UnityEngine.Random.Range(122, 140);
							earn_Point = 5;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 64:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[29]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(236000, 2950, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 200;
							earn_Ball = UnityEngine.Random.Range(123, 140);
							earn_Point = 5;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 65:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[29]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(248000, 3100, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 200;
							earn_Ball = UnityEngine.Random.Range(124, 140);
							earn_Point = 5;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						// Level 66 moves earn_Point to 6 but keeps earn_Dp at 60 to 69 until level
						// 70. Experience is 6 * 5 + 66 * 2 = 162.
						case 66:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[30]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(260000, 3250, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 200;
							earn_Ball = UnityEngine.Random.Range(125, 140);
							earn_Point = 6;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 67:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[30]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(272000, 3400, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 200;
							earn_Ball = UnityEngine.Random.Range(126, 140);
							earn_Point = 6;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 68:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[31]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(284000, 3550, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 200;
							earn_Ball = UnityEngine.Random.Range(127, 140);
							earn_Point = 6;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						case 69:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[31]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(296000, 3700, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 200;
							earn_Ball = UnityEngine.Random.Range(128, 140);
							earn_Point = 6;
							earn_Dp = UnityEngine.Random.Range(60, 70);
							break;

						// Level 70 passes 310000 and 4000, with bouns_Ball 325. The earn_Dp roll
						// of 70 to 79 starts here and holds through level 80. Experience is 30 +
						// 140 = 170.
						case 70:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[30]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(310000, 4000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 325;
							earn_Ball = UnityEngine.Random.Range(130, 140);
							earn_Point = 6;
							earn_Dp = UnityEngine.Random.Range(70, 80);
							break;

						case 71:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[32]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							// From level 71 to 79 the first number climbs by 15000 per level
							// (300000 to 420000) and the second by 200 (3800 to 5400).
							boss_Con.Add_Ability_Boss(300000, 3800, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 250;
							// Level 71 widens earn_Ball to 130 to 159, thirty values; later levels
							// in the band raise the floor by two per level.
							earn_Ball = UnityEngine.Random.Range(130, 160);
							earn_Point = 6;
							earn_Dp = UnityEngine.Random.Range(70, 80);
							break;

						case 72:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[32]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(315000, 4000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 250;
							earn_Ball = UnityEngine.Random.Range(132, 160);
							earn_Point = 6;
							earn_Dp = UnityEngine.Random.Range(70, 80);
							break;

						case 73:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[33]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(330000, 4200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 250;
							earn_Ball = UnityEngine.Random.Range(134, 160);
							earn_Point = 6;
							earn_Dp = UnityEngine.Random.Range(70, 80);
							break;

						case 74:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[33]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(345000, 4400, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 250;
							earn_Ball = UnityEngine.Random.Range(136, 160);
							earn_Point = 6;
							earn_Dp = UnityEngine.Random.Range(70, 80);
							break;

						case 75:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[33]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(360000, 4600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 250;
							earn_Ball = UnityEngine.Random.Range(140, 160);
							earn_Point = 6;
							earn_Dp = UnityEngine.Random.Range(70, 80);
							break;

						case 76:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[34]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(375000, 4800, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 250;
							earn_Ball = UnityEngine.Random.Range(142, 160);
							earn_Point = 6;
							earn_Dp = UnityEngine.Random.Range(70, 80);
							break;

						case 77:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[34]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(390000, 5000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 250;
							earn_Ball = UnityEngine.Random.Range(144, 160);
							earn_Point = 6;
							earn_Dp = UnityEngine.Random.Range(70, 80);
							break;

						case 78:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[35]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(405000, 5200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 250;
							earn_Ball = UnityEngine.Random.Range(146, 160);
							earn_Point = 6;
							earn_Dp = UnityEngine.Random.Range(70, 80);
							break;

						case 79:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[35]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(420000, 5400, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 250;
							earn_Ball = UnityEngine.Random.Range(148, 160);
							earn_Point = 6;
							earn_Dp = UnityEngine.Random.Range(70, 80);
							break;

						// Level 80 passes 450000 and 6000, with bouns_Ball 400 and earn_Ball 150
						// to 179. Experience is 6 * 5 + 160 = 190.
						case 80:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[35]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(450000, 6000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 400;
							earn_Ball = UnityEngine.Random.Range(150, 180);
							earn_Point = 6;
							earn_Dp = UnityEngine.Random.Range(70, 80);
							break;

						// Level 81 starts earn_Point 7 and earn_Dp 85 to 89, and both hold for
						// thirty levels, through level 110.
						case 81:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[36]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(440000, 5500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 300;
							earn_Ball = UnityEngine.Random.Range(152, 180);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 82:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[36]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							// From level 81 to 89 the first number climbs by 20000 per level
							// (440000 to 600000) and the second by 250 (5500 to 7500).
							boss_Con.Add_Ability_Boss(460000, 5750, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 300;
							earn_Ball = UnityEngine.Random.Range(154, 180);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 83:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[37]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(480000, 6000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 300;
							earn_Ball = UnityEngine.Random.Range(156, 180);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 84:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[37]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(500000, 6250, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 300;
							earn_Ball = UnityEngine.Random.Range(158, 180);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 85:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[38]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(520000, 6500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 300;
							earn_Ball = UnityEngine.Random.Range(160, 180);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 86:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[38]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(540000, 6750, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 300;
							earn_Ball = UnityEngine.Random.Range(162, 180);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 87:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[39]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(560000, 7000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 300;
							earn_Ball = UnityEngine.Random.Range(164, 180);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 88:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[39]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(580000, 7250, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 300;
							earn_Ball = UnityEngine.Random.Range(166, 180);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 89:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[40]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(600000, 7500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 300;
							earn_Ball = UnityEngine.Random.Range(168, 180);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						// Level 90 passes 650000 and 8000, with bouns_Ball 500. Level 92 reuses
						// these same two numbers with bouns_Ball 350.
						case 90:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[40]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(650000, 8000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 500;
							earn_Ball = UnityEngine.Random.Range(170, 180);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 91:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[41]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(625000, 7750, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 350;
							earn_Ball = UnityEngine.Random.Range(172, 200);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 92:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[41]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							// In levels 91 to 98 the first number steps by 25000, then by 30000 to
							// reach 830000 at level 99. The second goes from 7750 to 10000.
							boss_Con.Add_Ability_Boss(650000, 8000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 350;
							earn_Ball = UnityEngine.Random.Range(174, 200);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 93:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[42]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(675000, 8300, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 350;
							earn_Ball = UnityEngine.Random.Range(176, 200);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 94:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[42]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(700000, 8600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 350;
							earn_Ball = UnityEngine.Random.Range(178, 200);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 95:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[43]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(725000, 8900, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 350;
							earn_Ball = UnityEngine.Random.Range(180, 200);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 96:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[43]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(750000, 9200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 350;
							earn_Ball = UnityEngine.Random.Range(182, 200);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 97:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[44]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(775000, 9500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 350;
							earn_Ball = UnityEngine.Random.Range(184, 200);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 98:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[44]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(800000, 9800, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 350;
							earn_Ball = UnityEngine.Random.Range(186, 200);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 99:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[45]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(830000, 10000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 350;
							earn_Ball = UnityEngine.Random.Range(188, 200);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						// Level 100 is the first to reach one million, with 11000 and bouns_Ball
						// 600. Experience is 7 * 5 + 200 = 235. Level 106 later passes the same
						// 1000000 and 11000, with bouns_Ball 400.
						case 100:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[45]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1000000, 11000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 600;
							earn_Ball = UnityEngine.Random.Range(190, 200);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 101:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[46]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(850000, 10000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 400;
							earn_Ball = UnityEngine.Random.Range(192, 220);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 102:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[46]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							// Levels 101 to 107 add 30000 per level to the first number, and the
							// second rises by 200 per level from 10000 at level 101.
							boss_Con.Add_Ability_Boss(880000, 10200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 400;
							earn_Ball = UnityEngine.Random.Range(194, 220);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 103:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[47]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(910000, 10400, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 400;
							earn_Ball = UnityEngine.Random.Range(196, 220);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 104:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[47]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(940000, 10600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 400;
							earn_Ball = UnityEngine.Random.Range(198, 220);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 105:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[47]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(970000, 10800, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 400;
							earn_Ball = UnityEngine.Random.Range(200, 220);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 106:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[48]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1000000, 11000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 400;
							earn_Ball = UnityEngine.Random.Range(202, 220);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 107:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[48]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1030000, 11200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 400;
							earn_Ball = UnityEngine.Random.Range(204, 220);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 108:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[49]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1070000, 11400, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 400;
							earn_Ball = UnityEngine.Random.Range(206, 220);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						case 109:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[49]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1100000, 11600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 400;
							earn_Ball = UnityEngine.Random.Range(208, 220);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						// Level 110 passes 1300000 and 12500, with bouns_Ball 650 and earn_Ball
						// 210 to 219. It is the last level with earn_Point 7.
						case 110:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[49]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1300000, 12500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 650;
							earn_Ball = UnityEngine.Random.Range(210, 220);
							earn_Point = 7;
							earn_Dp = UnityEngine.Random.Range(85, 90);
							break;

						// Level 111 starts earn_Point 8 and earn_Dp 95 to 99, both held through
						// level 139. Experience is 8 * 5 + 222 = 262.
						case 111:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[50]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1130000, 12000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 450;
							earn_Ball = UnityEngine.Random.Range(212, 240);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 112:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[50]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							// From level 111 to 119 the first number climbs by 30000 per level
							// (1130000 to 1370000) and the second by 200 (12000 to 13600).
							boss_Con.Add_Ability_Boss(1160000, 12200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 450;
							earn_Ball = UnityEngine.Random.Range(214, 240);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 113:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[51]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1190000, 12400, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 450;
							earn_Ball = UnityEngine.Random.Range(216, 240);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 114:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[51]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1220000, 12600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 450;
							earn_Ball = UnityEngine.Random.Range(218, 240);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 115:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[51]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1250000, 12800, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 450;
							earn_Ball = UnityEngine.Random.Range(220, 240);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 116:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[52]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1280000, 13000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 450;
							earn_Ball = UnityEngine.Random.Range(222, 240);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 117:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[52]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1310000, 13200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 450;
							earn_Ball = UnityEngine.Random.Range(224, 240);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 118:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[53]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1340000, 13400, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 450;
							earn_Ball = UnityEngine.Random.Range(226, 240);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 119:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[53]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1370000, 13600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 450;
							earn_Ball = UnityEngine.Random.Range(228, 240);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						// Level 120 passes 1500000 and 15000, with bouns_Ball 700. Experience is
						// 40 + 240 = 280.
						case 120:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[53]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1500000, 15000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 700;
							earn_Ball = UnityEngine.Random.Range(230, 240);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 121:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[54]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							// Level 121's first number, 1370000, is the same value used at level
							// 119.
							boss_Con.Add_Ability_Boss(1370000, 13800, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 500;
							earn_Ball = UnityEngine.Random.Range(232, 260);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 122:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[54]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1400000, 14000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 500;
							earn_Ball = UnityEngine.Random.Range(234, 260);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 123:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[54]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1430000, 14000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 500;
							earn_Ball = UnityEngine.Random.Range(236, 260);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 124:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[55]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1460000, 14200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 500;
							earn_Ball = UnityEngine.Random.Range(238, 260);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 125:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[55]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1490000, 14400, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 500;
							earn_Ball = UnityEngine.Random.Range(240, 260);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 126:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[56]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1520000, 14600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 500;
							earn_Ball = UnityEngine.Random.Range(242, 260);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 127:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[56]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1550000, 14800, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 500;
							earn_Ball = UnityEngine.Random.Range(244, 260);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 128:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[57]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1580000, 15000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 500;
							earn_Ball = UnityEngine.Random.Range(246, 260);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 129:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[57]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							// At level 129 the second number stays at 15000, as at level 128;
							// level 131 passes 15000 as well.
							boss_Con.Add_Ability_Boss(1610000, 15000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 500;
							earn_Ball = UnityEngine.Random.Range(248, 260);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						// Level 130 passes 1800000 and 16000, with bouns_Ball 800 and earn_Ball
						// 250 to 259.
						case 130:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[57]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1800000, 16000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 800;
							earn_Ball = UnityEngine.Random.Range(250, 260);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 131:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[58]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1600000, 15000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 550;
							earn_Ball = UnityEngine.Random.Range(252, 280);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 132:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[58]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1650000, 15200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 550;
							earn_Ball = UnityEngine.Random.Range(254, 280);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 133:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[58]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1700000, 15400, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 550;
							earn_Ball = UnityEngine.Random.Range(256, 280);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 134:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[59]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1750000, 15600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 550;
							earn_Ball = UnityEngine.Random.Range(258, 280);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 135:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[59]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1800000, 15800, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 550;
							earn_Ball = UnityEngine.Random.Range(260, 280);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 136:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[59]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1850000, 16000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 550;
							earn_Ball = UnityEngine.Random.Range(262, 280);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 137:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[60]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							// From level 137 to 139 the second number stays at 16000 while the
							// first climbs from 1900000 to 2000000.
							boss_Con.Add_Ability_Boss(1900000, 16000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 550;
							earn_Ball = UnityEngine.Random.Range(264, 280);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 138:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[60]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(1950000, 16000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 550;
							earn_Ball = UnityEngine.Random.Range(266, 280);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						case 139:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[61]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(2000000, 16000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 550;
							earn_Ball = UnityEngine.Random.Range(268, 280);
							earn_Point = 8;
							earn_Dp = UnityEngine.Random.Range(95, 100);
							break;

						// Level 140 moves earn_Point to 10 and earn_Dp to 115 to 119. earn_Ball
						// keeps level 139's roll of 268 to 279. Experience is 10 * 5 + 280 = 330.
						case 140:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[61]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(2500000, 18000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 900;
							earn_Ball = UnityEngine.Random.Range(268, 280);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 141:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[62]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							// From level 141 to 145 the first number rises by 150000 per level,
							// then by 100000 from 146 to 149. The second rises by 300 per level,
							// from 17000 to 19400.
							boss_Con.Add_Ability_Boss(2300000, 17000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 600;
							earn_Ball = UnityEngine.Random.Range(270, 300);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 142:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[62]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(2450000, 17300, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 600;
							earn_Ball = UnityEngine.Random.Range(272, 300);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 143:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[62]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(2600000, 17600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 600;
							earn_Ball = UnityEngine.Random.Range(274, 300);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 144:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[63]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(2750000, 17900, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 600;
							earn_Ball = UnityEngine.Random.Range(276, 300);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 145:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[63]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(2900000, 18200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 600;
							earn_Ball = UnityEngine.Random.Range(278, 300);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 146:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[64]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(3000000, 18500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 600;
							earn_Ball = UnityEngine.Random.Range(280, 300);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 147:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[64]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(3100000, 18800, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 600;
							earn_Ball = UnityEngine.Random.Range(282, 300);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 148:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[64]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(3200000, 19100, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 600;
							earn_Ball = UnityEngine.Random.Range(284, 300);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 149:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[65]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(3300000, 19400, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 600;
							// Level 149 uses the same earn_Ball roll as level 148, 284 to 299.
							earn_Ball = UnityEngine.Random.Range(284, 300);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						// Level 150 pays earn_Point 12, so experience is 60 + 300 = 360. Level 151
						// goes back to earn_Point 10 and gives 50 + 302 = 352, so experience can
						// fall from one level to the next.
						case 150:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[65]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(3500000, 20000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1000;
							earn_Ball = UnityEngine.Random.Range(286, 300);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 151:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[66]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							// Level 151 lifts earn_Ball to 290 to 319, and bouns_Ball drops from
							// 1000 to 650.
							boss_Con.Add_Ability_Boss(3400000, 19700, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 650;
							earn_Ball = UnityEngine.Random.Range(290, 320);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 152:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[66]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(3550000, 20000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 650;
							earn_Ball = UnityEngine.Random.Range(292, 320);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 153:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[67]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(3700000, 20400, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 650;
							earn_Ball = UnityEngine.Random.Range(294, 320);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 154:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[67]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(3850000, 20800, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 650;
							earn_Ball = UnityEngine.Random.Range(296, 320);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 155:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[68]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(4000000, 21200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 650;
							earn_Ball = UnityEngine.Random.Range(298, 320);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 156:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[68]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(4200000, 21600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 650;
							earn_Ball = UnityEngine.Random.Range(300, 320);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 157:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[69]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(4400000, 22000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 650;
							earn_Ball = UnityEngine.Random.Range(302, 320);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 158:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[69]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(4600000, 22400, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 650;
							earn_Ball = UnityEngine.Random.Range(304, 320);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						case 159:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[70]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(4800000, 22800, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 650;
							earn_Ball = UnityEngine.Random.Range(306, 320);
							earn_Point = 10;
							earn_Dp = UnityEngine.Random.Range(115, 120);
							break;

						// Level 160 passes 5500000 and 24000, with bouns_Ball 1100 and earn_Point
						// 15. earn_Ball is 350 to 449, a hundred possible values, and earn_Dp is
						// 125 to 129. Experience is 75 + 320 = 395.
						case 160:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[70]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(5500000, 24000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1100;
							earn_Ball = UnityEngine.Random.Range(350, 450);
							earn_Point = 15;
							earn_Dp = UnityEngine.Random.Range(125, 130);
							break;

						case 161:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[71]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							// From level 161 to 169 the first number climbs by 200000 per level,
							// from 5000000 to 6600000. earn_Ball stays at 320 to 339, so the roll
							// no longer depends on the level within this band.
							boss_Con.Add_Ability_Boss(5000000, 23000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 700;
							earn_Ball = UnityEngine.Random.Range(320, 340);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(125, 130);
							break;

						case 162:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[71]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(5200000, 23300, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 700;
							earn_Ball = UnityEngine.Random.Range(320, 340);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(125, 130);
							break;

						case 163:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[72]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(5400000, 23600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 700;
							earn_Ball = UnityEngine.Random.Range(320, 340);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(125, 130);
							break;

						case 164:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[72]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(5600000, 24000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 700;
							earn_Ball = UnityEngine.Random.Range(320, 340);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(125, 130);
							break;

						case 165:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[73]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(5800000, 24300, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 700;
							earn_Ball = UnityEngine.Random.Range(320, 340);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(125, 130);
							break;

						case 166:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[73]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(6000000, 24600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 700;
							earn_Ball = UnityEngine.Random.Range(320, 340);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(125, 130);
							break;

						case 167:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[74]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(6200000, 25000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 700;
							earn_Ball = UnityEngine.Random.Range(320, 340);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(125, 130);
							break;

						case 168:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[74]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(6400000, 25300, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 700;
							earn_Ball = UnityEngine.Random.Range(320, 340);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(125, 130);
							break;

						case 169:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[75]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(6600000, 25600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 700;
							earn_Ball = UnityEngine.Random.Range(320, 340);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(125, 130);
							break;

						case 170:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[75]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							// Level 170 passes 7500000 and 27000, with bouns_Ball 1200 and
							// earn_Point 18. earn_Dp is 135 to 149, fifteen values. Experience is
							// 90 + 340 = 430.
							boss_Con.Add_Ability_Boss(7500000, 27000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1200;
							earn_Ball = UnityEngine.Random.Range(350, 370);
							earn_Point = 18;
							earn_Dp = UnityEngine.Random.Range(135, 150);
							break;

						case 171:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[76]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							// Level 171 drops earn_Point back to 12, and earn_Dp to 135 to 144.
							// earn_Ball is 340 to 359 through level 179.
							boss_Con.Add_Ability_Boss(6800000, 26000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 750;
							earn_Ball = UnityEngine.Random.Range(340, 360);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(135, 145);
							break;

						case 172:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[76]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							// Levels 171 to 177 add 200000 per level to the first number (6800000
							// to 8000000), and 178 and 179 add 300000.
							boss_Con.Add_Ability_Boss(7000000, 26300, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 750;
							earn_Ball = UnityEngine.Random.Range(340, 360);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(135, 145);
							break;

						case 173:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[77]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(7200000, 26600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 750;
							earn_Ball = UnityEngine.Random.Range(340, 360);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(135, 145);
							break;

						case 174:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[77]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(7400000, 27000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 750;
							earn_Ball = UnityEngine.Random.Range(340, 360);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(135, 145);
							break;

						case 175:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[78]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(7600000, 27300, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 750;
							earn_Ball = UnityEngine.Random.Range(340, 360);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(135, 145);
							break;

						case 176:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[78]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(7800000, 27600, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 750;
							earn_Ball = UnityEngine.Random.Range(340, 360);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(135, 145);
							break;

						case 177:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[79]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(8000000, 28000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 750;
							earn_Ball = UnityEngine.Random.Range(340, 360);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(135, 145);
							break;

						case 178:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[79]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(8300000, 28500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 750;
							earn_Ball = UnityEngine.Random.Range(340, 360);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(135, 145);
							break;

						case 179:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[80]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(8600000, 29000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 750;
							earn_Ball = UnityEngine.Random.Range(340, 360);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(135, 145);
							break;

						case 180:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[80]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							// Level 180 reaches ten million, with 30000, bouns_Ball 1300 and
							// earn_Point 20. earn_Ball is 360 to 399 and earn_Dp 155 to 174.
							// Experience is 100 + 360 = 460.
							boss_Con.Add_Ability_Boss(10000000, 30000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1300;
							earn_Ball = UnityEngine.Random.Range(360, 400);
							earn_Point = 20;
							earn_Dp = UnityEngine.Random.Range(155, 175);
							break;

						case 181:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[81]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							// Level 181 drops earn_Point to 12 and earn_Dp to 140 to 149.
							// Experience is 60 + 362 = 422, below level 180.
							boss_Con.Add_Ability_Boss(8800000, 29500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 800;
							earn_Ball = UnityEngine.Random.Range(360, 380);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(140, 150);
							break;

						case 182:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[81]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(9200000, 30000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 800;
							earn_Ball = UnityEngine.Random.Range(360, 380);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(140, 150);
							break;

						case 183:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[82]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							// The call only continues onto the next line; the arguments are the
							// same shape as in every other case.
							boss_Con.Add_Ability_Boss(9600000, 30500, slider_Boss_Health, B_power_Text,
								boss_Combat_Power_Text);

							bouns_Ball = 800;
							earn_Ball = UnityEngine.Random.Range(360, 380);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(140, 150);
							break;

						case 184:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[82]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							// Level 184 passes the same first number as level 180, 10000000, but a
							// higher second number, 31000 against 30000.
							boss_Con.Add_Ability_Boss(10000000, 31000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 800;
							earn_Ball = UnityEngine.Random.Range(360, 380);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(140, 150);
							break;

						case 185:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[83]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(10400000, 31500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 800;
							earn_Ball = UnityEngine.Random.Range(360, 380);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(140, 150);
							break;

						case 186:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[83]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(10800000, 32000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 800;
							earn_Ball = UnityEngine.Random.Range(360, 380);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(140, 150);
							break;

						case 187:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[84]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(11200000, 32500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 800;
							earn_Ball = UnityEngine.Random.Range(360, 380);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(140, 150);
							break;

						case 188:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[84]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(11500000, 33000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 800;
							earn_Ball = UnityEngine.Random.Range(360, 380);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(140, 150);
							break;

						case 189:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[85]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(11800000, 33500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 800;
							earn_Ball = UnityEngine.Random.Range(360, 380);
							earn_Point = 12;
							earn_Dp = UnityEngine.Random.Range(140, 150);
							break;

						case 190:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[85]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							// Level 190 passes 13000000 and 35000, with bouns_Ball 1400 and
							// earn_Point 22. earn_Ball is 380 to 399 and earn_Dp 150 to 159.
							// Experience is 110 + 380 = 490.
							boss_Con.Add_Ability_Boss(13000000, 35000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1400;
							earn_Ball = UnityEngine.Random.Range(380, 400);
							earn_Point = 22;
							earn_Dp = UnityEngine.Random.Range(150, 160);
							break;

						case 191:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[86]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							// From level 191 to 199 the first number climbs by 400000 per level
							// (12000000 to 15200000) and the second by 500 (34000 to 38000).
							boss_Con.Add_Ability_Boss(12000000, 34000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 850;
							earn_Ball = UnityEngine.Random.Range(380, 400);
							earn_Point = 15;
							earn_Dp = UnityEngine.Random.Range(150, 160);
							break;

						case 192:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[86]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(12400000, 34500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 850;
							earn_Ball = UnityEngine.Random.Range(380, 400);
							earn_Point = 15;
							earn_Dp = UnityEngine.Random.Range(150, 160);
							break;

						case 193:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[87]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(12800000, 35000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 850;
							earn_Ball = UnityEngine.Random.Range(380, 400);
							earn_Point = 15;
							earn_Dp = UnityEngine.Random.Range(150, 160);
							break;

						case 194:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[87]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(13200000, 35500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 850;
							earn_Ball = UnityEngine.Random.Range(380, 400);
							earn_Point = 15;
							earn_Dp = UnityEngine.Random.Range(150, 160);
							break;

						case 195:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[88]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(13600000, 36000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 850;
							earn_Ball = UnityEngine.Random.Range(380, 400);
							earn_Point = 15;
							earn_Dp = UnityEngine.Random.Range(150, 160);
							break;

						case 196:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[88]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(14000000, 36500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 850;
							earn_Ball = UnityEngine.Random.Range(380, 400);
							earn_Point = 15;
							earn_Dp = UnityEngine.Random.Range(150, 160);
							break;

						case 197:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[89]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(14400000, 37000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 850;
							earn_Ball = UnityEngine.Random.Range(380, 400);
							earn_Point = 15;
							earn_Dp = UnityEngine.Random.Range(150, 160);
							break;

						case 198:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[89]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(14800000, 37500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 850;
							earn_Ball = UnityEngine.Random.Range(380, 400);
							earn_Point = 15;
							earn_Dp = UnityEngine.Random.Range(150, 160);
							break;

						case 199:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[90]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(15200000, 38000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 850;
							earn_Ball = UnityEngine.Random.Range(380, 400);
							earn_Point = 15;
							earn_Dp = UnityEngine.Random.Range(150, 160);
							break;

						// Level 200 passes 17000000 and 40000, with bouns_Ball 1500 and earn_Point
						// 25. earn_Ball is 400 to 549 and earn_Dp 160 to 179. Experience is 125 +
						// 400 = 525.
						case 200:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[90]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(17000000, 40000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1500;
							earn_Ball = UnityEngine.Random.Range(400, 550);
							earn_Point = 25;
							earn_Dp = UnityEngine.Random.Range(160, 180);
							break;

						case 201:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[91]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							// Level 201 passes the same second number as level 200, 40000, with a
							// lower first number of 16000000. Level 203 repeats level 200's
							// 17000000.
							boss_Con.Add_Ability_Boss(16000000, 40000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 900;
							earn_Ball = UnityEngine.Random.Range(400, 500);
							earn_Point = 17;
							earn_Dp = UnityEngine.Random.Range(160, 170);
							break;

						case 202:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[91]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							// From level 201 to 209 the first number rises in steps of 500000 to
							// 800000 (16000000 to 21000000) and the second in steps of 700 to 800.
							boss_Con.Add_Ability_Boss(16500000, 40750, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 900;
							earn_Ball = UnityEngine.Random.Range(400, 500);
							earn_Point = 17;
							earn_Dp = UnityEngine.Random.Range(160, 170);
							break;

						case 203:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[92]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(17000000, 41500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 900;
							earn_Ball = UnityEngine.Random.Range(400, 500);
							earn_Point = 17;
							earn_Dp = UnityEngine.Random.Range(160, 170);
							break;

						case 204:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[92]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(17500000, 42200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 900;
							earn_Ball = UnityEngine.Random.Range(400, 500);
							earn_Point = 17;
							earn_Dp = UnityEngine.Random.Range(160, 170);
							break;

						case 205:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[93]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(18000000, 43000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 900;
							earn_Ball = UnityEngine.Random.Range(400, 500);
							earn_Point = 17;
							earn_Dp = UnityEngine.Random.Range(160, 170);
							break;

						case 206:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[93]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(18700000, 43700, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 900;
							earn_Ball = UnityEngine.Random.Range(400, 500);
							earn_Point = 17;
							earn_Dp = UnityEngine.Random.Range(160, 170);
							break;

						case 207:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[94]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(19500000, 44500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 900;
							earn_Ball = UnityEngine.Random.Range(400, 500);
							earn_Point = 17;
							earn_Dp = UnityEngine.Random.Range(160, 170);
							break;

						case 208:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[94]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(20200000, 45200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 900;
							earn_Ball = UnityEngine.Random.Range(400, 500);
							earn_Point = 17;
							earn_Dp = UnityEngine.Random.Range(160, 170);
							break;

						case 209:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[95]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(21000000, 46000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 900;
							earn_Ball = UnityEngine.Random.Range(400, 500);
							earn_Point = 17;
							earn_Dp = UnityEngine.Random.Range(160, 170);
							break;

						// Level 210 passes 24000000 and 48000, with bouns_Ball 1800 and earn_Point
						// 30. earn_Ball is 500 to 599 and earn_Dp 180 to 199. Experience is 150 +
						// 420 = 570.
						case 210:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[95]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(24000000, 48000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1800;
							earn_Ball = UnityEngine.Random.Range(500, 600);
							earn_Point = 30;
							earn_Dp = UnityEngine.Random.Range(180, 200);
							break;

						case 211:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[96]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							// From level 211 to 219 the first number climbs by exactly one million
							// per level (22000000 to 30000000). The second moves by 700 or 800 per
							// level, from 46700 to 52700.
							boss_Con.Add_Ability_Boss(22000000, 46700, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1000;
							earn_Ball = UnityEngine.Random.Range(450, 550);
							earn_Point = 20;
							earn_Dp = UnityEngine.Random.Range(170, 180);
							break;

						case 212:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[96]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(23000000, 47500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1000;
							earn_Ball = UnityEngine.Random.Range(450, 550);
							earn_Point = 20;
							earn_Dp = UnityEngine.Random.Range(170, 180);
							break;

						case 213:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[97]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(24000000, 48200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1000;
							earn_Ball = UnityEngine.Random.Range(450, 550);
							earn_Point = 20;
							earn_Dp = UnityEngine.Random.Range(170, 180);
							break;

						case 214:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[97]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(25000000, 49000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1000;
							earn_Ball = UnityEngine.Random.Range(450, 550);
							earn_Point = 20;
							earn_Dp = UnityEngine.Random.Range(170, 180);
							break;

						case 215:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[98]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(26000000, 49700, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1000;
							earn_Ball = UnityEngine.Random.Range(450, 550);
							earn_Point = 20;
							earn_Dp = UnityEngine.Random.Range(170, 180);
							break;

						case 216:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[98]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(27000000, 50500, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1000;
							earn_Ball = UnityEngine.Random.Range(450, 550);
							earn_Point = 20;
							earn_Dp = UnityEngine.Random.Range(170, 180);
							break;

						case 217:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[99]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();
							boss_Con.Add_Ability_Boss(28000000, 51200, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1000;
							earn_Ball = UnityEngine.Random.Range(450, 550);
							earn_Point = 20;
							earn_Dp = UnityEngine.Random.Range(170, 180);
							break;

						case 218:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[99]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(29000000, 52000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1000;
							earn_Ball = UnityEngine.Random.Range(450, 550);
							earn_Point = 20;
							earn_Dp = UnityEngine.Random.Range(170, 180);
							break;

						case 219:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[99]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(30000000, 52700, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 1000;
							earn_Ball = UnityEngine.Random.Range(450, 550);
							earn_Point = 20;
							earn_Dp = UnityEngine.Random.Range(170, 180);
							break;

						// Level 220 is the top of the table, with prefab index 100, the highest
						// index used. bossGameObject therefore needs at least 101 entries, or this
						// level throws IndexOutOfRangeException. It passes 35000000 and 55000,
						// with bouns_Ball 2000 and earn_Point 35. Experience is 175 + 440 = 615.
						case 220:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[100]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(35000000, 55000, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 2000;
							earn_Ball = UnityEngine.Random.Range(600, 700);
							earn_Point = 35;
							earn_Dp = UnityEngine.Random.Range(180, 200);
							break;

						// Any level outside 1 to 220, including 0 and negative values, lands here.
						// It uses prefab index 91, as at levels 201 and 202, with first number
						// 10000000 and second 50. Rewards match level 1 except earn_Dp, which is
						// 65 to 79.
						default:
							boss_Parfabs = Resources.Load(string.Empty + bossGameObject[91]) as GameObject;
							boss_Object = Instantiate(boss_Parfabs, posSpawnBoss, Quaternion.identity);
							boss_Con = boss_Object.GetComponent<Boss_Controller>();

							boss_Con.Add_Ability_Boss(10000000, 50, slider_Boss_Health, B_power_Text, boss_Combat_Power_Text);

							bouns_Ball = 20;
							earn_Ball = UnityEngine.Random.Range(10, 25);
							earn_Point = 2;
							earn_Dp = UnityEngine.Random.Range(65, 80);
							break;
					}
					// Runs after whichever case matched, so it always reads that case's
					// earn_Point. At high levels the level term outweighs the points: level 220
					// gives 35 * 5 + 440 = 615, of which points give 175. For the default case,
					// level 0 gives 10 and level 250 gives 510.
					earn_Exp_Boss = earn_Point * 5 + currentLevel * 2;
				}
				// This call must stay after the switch, because boss_Object is only assigned
				// inside the inner branches. Both the tutorial boss and the table boss are
				// registered here.
				cam_Controll.Add_Boss_Object(boss_Object);

				// Same equal-chance background pick as on the value 1 path; backGround must not be
				// empty.
				thisBackGround.sprite = backGround[UnityEngine.Random.Range(0, backGround.Length)];
				break;
		}
	}
}
