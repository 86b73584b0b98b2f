/*
 * Runs an upgrade shop for fuel, health, speed, radar, machine gun, rockets and bombs. Each stat
 * has a level field and two methods that share one hard-coded table. The …Set method applies a
 * level at no cost, sends the table value to the component that uses it, and fills the shop's
 * next-level, price and preview texts. The …Upgrade method first checks money against the stored
 * price, deducts it, applies the same table, refreshes the summary panel through UpgradeStats and
 * calls Save. Save and Load keep levels, purchase flags and money in the transforms of five holder
 * objects, and Start saves the defaults once on first launch.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class PlayerUpgradeStatsScript : MonoBehaviour {
	/// <summary>
	/// Components are looked up with GetComponent on every call and cast to the expected script. If
	/// an object lacks that script, the cast yields null and the following method call throws. Each
	/// reference must therefore carry the component its methods ask for.
	/// </summary>
	public GameObject CanvasControl;
	public GameObject CanvasUpgrade;
	public GameObject PlayerStats;
	public GameObject weapon1;
	public GameObject primaryPointer;
	public GameObject SecondaryPointer;
	/// <summary>
	/// The enemy objects and Letalo are used only by the speed methods, which hand each of them the
	/// new speed multiplier through LetaloSpeedLevelSet.
	/// </summary>
	public GameObject EnemyTruck;
	public GameObject EnemyWhiteTruck;
	public GameObject EnemyZeppelin;
	public GameObject Letalo;
	/// <summary>
	/// BombManager receives both the speed multiplier and the RocketEnabled notice.
	/// </summary>
	public GameObject BombManager;
	/// <summary>
	/// Each lower-case *LevelSelected field is the owned level and the index into that stat's
	/// table; the capitalised field next to it holds the value the table gave. These initializers
	/// matter only until a Set or Upgrade method runs, and they need not match the tables:
	/// FuelUpgradeSet(1) sets FuelLevel to 60, not 20.
	/// </summary>
	public int fuelLevelSelected=1;
	public int FuelLevel=20;
	public int fireRateLevelSelected=1;
	/// <summary>
	/// The displays treat this as an interval and show its reciprocal per second, so 0.4 reads as
	/// 2.5.
	/// </summary>
	public float FireRateLevel=0.4f;
	public int fireDamageLevelSelected=1;
	/// <summary>
	/// Bullet damage, handed to Weapon1.FireDamageSet. FireDamageUpgradeSet resets it to 2 before
	/// looking up the level, so a level outside 1 to 20 gives 2, not this initializer.
	/// </summary>
	public float FireDamageLevel=1;
	/// <summary>
	/// Per-shot barrel heating, handed to PlayerStatsScript.GunTempSet. The damage methods move it
	/// together with damage, from 5 up to 25.
	/// </summary>
	public float FireHeatLevel=10;
	public int fireCooldownLevelSelected=1;
	/// <summary>
	/// Barrel cooling, handed to PlayerStatsScript.CooldownSet and shown multiplied by ten as a
	/// percent per second.
	/// </summary>
	public float FireCooldownLevel=0.4f;
	public int rocketDamageLevelSelected=1;
	/// <summary>
	/// Rocket damage, handed to Weapon1.RocketDamageSet. RocketDamageUpgradeSet uses 30 for a level
	/// outside 1 to 20 and reaches 700 at level 20.
	/// </summary>
	public float RocketDamageLevel=10;
	public int rocketAmountLevelSelected=1;
	/// <summary>
	/// Rocket count, handed to PlayerStatsScript.RocketAmountSet; its table runs from 6 to 999.
	/// </summary>
	public float RocketAmountLevel=4;
	public int rocketFireRateLevelSelected=1;
	/// <summary>
	/// Sent to PrimaryPointer.RocketFireRateLevelSet. Lower means faster in the displays: 2 reads
	/// as 0.5 rockets per second.
	/// </summary>
	public float RocketFireRateLevel=2;
	public int bombDamageLevelSelected=1;
	/// <summary>
	/// Bomb damage, sent to both PlayerStatsScript and Weapon1 by the bomb damage methods.
	/// </summary>
	public float BombDamageLevel=300;
	public int bombAmountLevelSelected=1;
	/// <summary>
	/// Bomb count, sent to PlayerStatsScript.BombAmountSet, from 2 up to 500.
	/// </summary>
	public float BombAmountLevel=2;
	public int bombFireRateLevelSelected=1;
	/// <summary>
	/// Drop interval, sent to PrimaryPointer.BombFireRateSet, from 4 down to 1.
	/// </summary>
	public float BombFireRateLevel=4;
	public int letaloSpeedLevelSelected=1;
	/// <summary>
	/// Speed multiplier from 1 to 2, which the speed methods share with eight components.
	/// </summary>
	public float LetaloSpeedLevel=1;
	/// <summary>
	/// Fuel use has no level of its own. The speed methods set it from a second table in step with
	/// the speed multiplier, from 0.05 up to 0.2.
	/// </summary>
	public float FuelConsumptionLevel=0.05f;
	public int healthLevelSelected=1;
	public float HealthLevel=30;
	/// <summary>
	/// One radar level drives two values, AlphaLevel and RocketTrackerLevel, and at level 7 it also
	/// enables the zeppelin tracker.
	/// </summary>
	public int radarLevelSelected=1;
	/// <summary>
	/// Sent to MainCameraScript.AlphaLevelSet. Radar levels lower it from 1 to 0.7, and the texts
	/// describe this as increased cloud transparency.
	/// </summary>
	public float AlphaLevel=1;
	/// <summary>
	/// Stays 0 below radar level 5, then becomes 4, 6 and 10. It is sent to
	/// EnemyRocketTrackerScript on every radar change, zero included.
	/// </summary>
	public float RocketTrackerLevel=0;
	/// <summary>
	/// Receivers of the radar values: the camera takes AlphaLevel, EnemyRocketTracker takes
	/// RocketTrackerLevel, and EnemyZeppelinRocketTracker is told once radar reaches level 7.
	/// EndGameSecondaryPointer instead receives the speed multiplier.
	/// </summary>
	public GameObject MainCamera;
	public GameObject EnemyRocketTracker;
	public GameObject EndGameSecondaryPointer;
	public GameObject EnemyZeppelinRocketTracker;
	/// <summary>
	/// Player funds, held as a float. Save stores money divided by 10000 in one transform axis and
	/// Load multiplies it back, so 25000 is kept as 2.5.
	/// </summary>
	public float money;
	/// <summary>
	/// Price of the next purchase of each stat. After a Set or Upgrade runs, each holds the table
	/// price of the level after the current one, or 0 at the top level. A price of 0 passes the
	/// money check whenever money is not negative, so buying at max charges nothing and reapplies
	/// the level.
	/// </summary>
	public int FuelMoneyNeeded=50;
	public int HealthMoneyNeeded=50;
	public int SpeedMoneyNeeded=100;
	public int RadarMoneyNeeded=300;
	public int FireDamageMoneyNeeded=100;
	public int FireCooldownMoneyNeeded=100;
	public int FireRateMoneyNeeded=100;
	/// <summary>
	/// One-off purchases. RocketEnabled and BombEnabled assign 1000 and 5000 to their fields just
	/// before deducting, so those are the amounts taken even if the fields held other values. The
	/// tracker price is used as it stands.
	/// </summary>
	public int RocketEnabledMoneyNeeded=1000;
	public int RocketTrackerEnabledMoneyNeeded=3000;
	public int RocketDamageMoneyNeeded=200;
	public int RocketAmountMoneyNeeded=200;
	public int RocketFireRateMoneyNeeded=200;
	public int BombEnabledMoneyNeeded=5000;
	public int BombDamageMoneyNeeded=400;
	public int BombAmountMoneyNeeded=400;
	public int BombFireRateMoneyNeeded=400;
	/// <summary>
	/// Shows money followed by "$". Each purchase and Money rewrite it, and so does FuelUpgradeSet.
	/// </summary>
	public GameObject AvailableFundsValue;
	/// <summary>
	/// Each stat has three shop texts: the next level as n/max or MAX, that level's price followed
	/// by "$", and a preview of the value it would give.
	/// </summary>
	public GameObject HealthLevelText;
	public GameObject HealthPriceText;
	public GameObject HealthImprovementText;
	public GameObject FuelLevelText;
	public GameObject FuelPriceText;
	public GameObject FuelImprovementText;
	public GameObject SpeedLevelText;
	public GameObject SpeedPriceText;
	public GameObject SpeedImprovementText;
	public GameObject RadarLevelText;
	public GameObject RadarPriceText;
	public GameObject RadarImprovementText;
	/// <summary>
	/// The machine gun texts follow the same three-part pattern for damage, fire rate and cooling.
	/// </summary>
	public GameObject MachineGunDamageLevelText;
	public GameObject MachineGunDamagePriceText;
	public GameObject MachineGunDamageImprovementText;
	public GameObject MachineGunFireRateLevelText;
	public GameObject MachineGunFireRatePriceText;
	public GameObject MachineGunFireRateImprovementText;
	public GameObject MachineGunCooldownLevelText;
	public GameObject MachineGunCooldownPriceText;
	public GameObject MachineGunCooldownImprovementText;
	public GameObject RocketDamageLevelText;
	public GameObject RocketDamagePriceText;
	public GameObject RocketDamageImprovementText;
	public GameObject RocketFireRateLevelText;
	public GameObject RocketFireRatePriceText;
	public GameObject RocketFireRateImprovementText;
	public GameObject RocketAmountLevelText;
	public GameObject RocketAmountPriceText;
	public GameObject RocketAmountImprovementText;

	/// <summary>
	/// Tracking system shop texts, set to "BOUGHT" and "0$" once the tracker is owned; the tracker
	/// has no levels.
	/// </summary>
	public GameObject RocketTrackingSystemText;
	public GameObject RocketTrackingSystemPriceText;

	/// <summary>
	/// Bomb shop texts, in the same pattern as the rocket ones.
	/// </summary>
	public GameObject BombDamageLevelText;
	public GameObject BombDamagePriceText;
	public GameObject BombDamageImprovementText;
	public GameObject BombFireRateLevelText;
	public GameObject BombFireRatePriceText;
	public GameObject BombFireRateImprovementText;
	public GameObject BombAmountLevelText;
	public GameObject BombAmountPriceText;
	public GameObject BombAmountImprovementText;

	/// <summary>
	/// Told through rocketEnabled() whenever rockets are enabled, whether bought or restored.
	/// </summary>
	public GameObject Indicators;
	/// <summary>
	/// Summary panel texts, all written by UpgradeStats from the current fields.
	/// </summary>
	public GameObject HealthLevelStatsText;
	public GameObject FuelLevelStatsText;
	public GameObject SpeedLevelStatsText;
	public GameObject RadarLevelStatsText;

	public GameObject MachineGunDamageLevelStatsText;
	public GameObject MachineGunFireRateLevelStatsText;
	public GameObject MachineGunCooldownLevelStatsText;

	public GameObject RocketDamageLevelStatsText;
	public GameObject RocketFireRateLevelStatsText;
	public GameObject RocketAmountLevelStatsText;
	/// <summary>
	/// Only the tracker methods set its text. UpgradeStats never rewrites it; it only disables it
	/// while rockets are not owned, and the rocket-enabling methods enable it again.
	/// </summary>
	public GameObject RocketTrackingSystemStatsText;

	public GameObject BombDamageLevelStatsText;
	public GameObject BombFireRateLevelStatsText;
	public GameObject BombAmountLevelStatsText;
	/// <summary>
	/// Purchase flags, kept as 0 or 1 so they fit in a transform scale axis. A 0 makes UpgradeStats
	/// show that section as NOT AVAILABLE, and the rocket and bomb flags also choose the LetaloPic
	/// sprite.
	/// </summary>
	public int rocketSystemBought=0;
	public int bombSystemBought=0;
	/// <summary>
	/// Set to 1 only by the two tracker methods. Save keeps it in RocketsSaveLoad scale y.
	/// </summary>
	public int rocketTrackingSystemBought=0;
	/// <summary>
	/// Image whose overrideSprite shows which weapons are owned. With neither rockets nor bombs,
	/// nothing here changes the sprite.
	/// </summary>
	public GameObject LetaloPic;
	/// <summary>
	/// Three sprites for LetaloPic: LetaloRocket for rockets only, LetaloBomb for bombs only,
	/// LetaloRocketBomb for both.
	/// </summary>
	public Sprite LetaloRocket;
	public Sprite LetaloRocketBomb;
	public Sprite LetaloBomb;
	/// <summary>
	/// Holder objects whose transforms serve as storage. Save writes the machine gun levels into
	/// MachineGunSaveLoad position. Health, fuel and speed go into AirplaneSaveLoad position, with
	/// radar in scale x. Rocket damage, rate and amount go into RocketsSaveLoad position, with the
	/// rocket and tracker flags in scale x and y. Bomb damage, rate and amount go into
	/// BombsSaveLoad position, with the bomb flag in scale x. Money divided by 10000 goes into
	/// StatsSaveLoad position x.
	/// </summary>
	public GameObject MachineGunSaveLoad;
	public GameObject AirplaneSaveLoad;
	public GameObject RocketsSaveLoad;
	public GameObject BombsSaveLoad;
	public GameObject StatsSaveLoad;
	/// <summary>
	/// Save sets its position x to 1 at the end of every save; this script never reads it back.
	/// </summary>
	public GameObject SaveControl;
	/// <summary>
	/// Plays UpgradeSound on a successful purchase and NoMoneySound when money falls short.
	/// </summary>
	public GameObject AnimationControl;

	/// <summary>
	/// Deactivated once the tracker is owned, so the button cannot be pressed for a second
	/// purchase.
	/// </summary>
	public GameObject RocketTrackingSystemBuyButton;
	
	
	/// <summary>
	/// Runs once per object through Unity. On the first launch it copies the field initializers
	/// into the holder objects and then records that this has happened; on every later launch it
	/// does nothing.
	/// </summary>
	public virtual void Start() {
		// GetInt yields 0 when the key is missing, so only a launch without the flag enters here.
		if (PlayerPrefs.GetInt("EverStarted")!=1) {
			// Save runs first, so the holders already contain the initializer values by the time
			// the flag is written.
			Save();
			// From now on Start skips the initial save.
			PlayerPrefs.SetInt("EverStarted",1);
		}
	}
	
	/// <summary>
	/// Reverses Save. It reads every level and flag from the holder transforms and casts each to
	/// int, which truncates toward zero: a stored 3.9999 becomes 3. Only fields change here. Load
	/// calls none of the Set methods, so no value reaches the weapon, pointer or stats components
	/// and no shop text is updated.
	/// </summary>
	public virtual void Load() {
		//machine
		fireDamageLevelSelected = (int)MachineGunSaveLoad.transform.position.x;
		// Machine gun slots: x is damage (read just above), y is fire rate, z is cooling.
		fireRateLevelSelected = (int)MachineGunSaveLoad.transform.position.y;
		fireCooldownLevelSelected = (int)MachineGunSaveLoad.transform.position.z;
		//airplane
		healthLevelSelected = (int)AirplaneSaveLoad.transform.position.x;
		// Airplane slots: x is health, y is fuel, z is speed.
		fuelLevelSelected = (int)AirplaneSaveLoad.transform.position.y;
		letaloSpeedLevelSelected = (int)AirplaneSaveLoad.transform.position.z;
		// Radar sits in scale x, since all three position axes are taken.
		radarLevelSelected = (int)AirplaneSaveLoad.transform.localScale.x;
		//Rockets
		rocketDamageLevelSelected = (int)RocketsSaveLoad.transform.position.x;
		// Rocket slots: x is damage, y is fire rate, z is amount.
		rocketFireRateLevelSelected = (int)RocketsSaveLoad.transform.position.y;
		rocketAmountLevelSelected = (int)RocketsSaveLoad.transform.position.z;
		// Purchase flags come from scale x and y, where Save writes them as 0 or 1.
		rocketSystemBought = (int)RocketsSaveLoad.transform.localScale.x;
		rocketTrackingSystemBought = (int)RocketsSaveLoad.transform.localScale.y;
		//Bombs
		bombDamageLevelSelected = (int)BombsSaveLoad.transform.position.x;
		// Bomb slots: x is damage, y is fire rate, z is amount; the bomb flag follows from scale
		// x.
		bombFireRateLevelSelected = (int)BombsSaveLoad.transform.position.y;
		bombAmountLevelSelected = (int)BombsSaveLoad.transform.position.z;
		bombSystemBought = (int)BombsSaveLoad.transform.localScale.x;
		//stats
		money = StatsSaveLoad.transform.position.x*10000;
		((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
		
		// Money has just been restored as StatsSaveLoad x times 10000 (a stored 1.2345 returns
		// 12345) and passed to PlayerMoneyScript. Invoke finds PlayerStatsStart by name one second
		// later, so renaming that method without changing this string drops the call without any
		// error.
		Invoke("PlayerStatsStart",1);
	}
	
	/// <summary>
	/// Calls PlayerStatsScript.Start as an ordinary method, so its body runs again one second after
	/// Load.
	/// </summary>
	public virtual void PlayerStatsStart() {
		((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).Start();
	}
	
	/// <summary>
	/// Writes every level, flag and the money into the holder transforms. transform.position and
	/// localScale return Vector3 copies, so each axis is set by copying, changing the copy and
	/// assigning it back; assigning to position.x directly does not compile. Each step reads the
	/// position again, which keeps the axes written before it.
	/// </summary>
	public virtual void Save() {
		//machine
		
		var machineGunPosX = MachineGunSaveLoad.transform.position;
		// Machine gun: x is damage, y is fire rate, z is cooling, the same slots Load reads.
		machineGunPosX.x = fireDamageLevelSelected;
		MachineGunSaveLoad.transform.position = machineGunPosX;
		var machineGunPosY = MachineGunSaveLoad.transform.position;
		machineGunPosY.y = fireRateLevelSelected;
		MachineGunSaveLoad.transform.position = machineGunPosY;
		var machineGunPosZ = MachineGunSaveLoad.transform.position;
		machineGunPosZ.z = fireCooldownLevelSelected;
		MachineGunSaveLoad.transform.position = machineGunPosZ;
		//airplane
		var airplanePosX = AirplaneSaveLoad.transform.position;
		// Airplane: x is health, y is fuel, z is speed.
		airplanePosX.x = healthLevelSelected;
		AirplaneSaveLoad.transform.position = airplanePosX;
		var airplanePosY = AirplaneSaveLoad.transform.position;
		airplanePosY.y = fuelLevelSelected;
		AirplaneSaveLoad.transform.position = airplanePosY;
		var airplanePosZ = AirplaneSaveLoad.transform.position;
		airplanePosZ.z = letaloSpeedLevelSelected;
		AirplaneSaveLoad.transform.position = airplanePosZ;
		var airplaneScaleX = AirplaneSaveLoad.transform.localScale;
		// Radar goes into scale x, where Load looks for it.
		airplaneScaleX.x = radarLevelSelected;
		AirplaneSaveLoad.transform.localScale = airplaneScaleX;
		//Rockets
		var rocketsPosX = RocketsSaveLoad.transform.position;
		// Rockets: x is damage, y is fire rate, z is amount.
		rocketsPosX.x = rocketDamageLevelSelected;
		RocketsSaveLoad.transform.position = rocketsPosX;
		var rocketsPosY = RocketsSaveLoad.transform.position;
		rocketsPosY.y = rocketFireRateLevelSelected;
		RocketsSaveLoad.transform.position = rocketsPosY;
		var rocketsPosZ = RocketsSaveLoad.transform.position;
		rocketsPosZ.z = rocketAmountLevelSelected;
		RocketsSaveLoad.transform.position = rocketsPosZ;
		var rocketsScaleX = RocketsSaveLoad.transform.localScale;
		// Rocket flag in scale x; the tracker flag follows in scale y.
		rocketsScaleX.x = rocketSystemBought;
		RocketsSaveLoad.transform.localScale = rocketsScaleX;
		var rocketsScaleY = RocketsSaveLoad.transform.localScale;
		rocketsScaleY.y = rocketTrackingSystemBought;
		RocketsSaveLoad.transform.localScale = rocketsScaleY;
		//Bombs
		var bombsPosX = BombsSaveLoad.transform.position;
		// Bombs: x is damage, y is fire rate, z is amount.
		bombsPosX.x = bombDamageLevelSelected;
		BombsSaveLoad.transform.position = bombsPosX;
		var bombsPosY = BombsSaveLoad.transform.position;
		bombsPosY.y = bombFireRateLevelSelected;
		BombsSaveLoad.transform.position = bombsPosY;
		var bombsPosZ = BombsSaveLoad.transform.position;
		bombsPosZ.z = bombAmountLevelSelected;
		BombsSaveLoad.transform.position = bombsPosZ;
		var bombsScaleX = BombsSaveLoad.transform.localScale;
		// Bomb flag in scale x.
		bombsScaleX.x = bombSystemBought;
		BombsSaveLoad.transform.localScale = bombsScaleX;
		//stats
		var moneyValue = money/10000;
		var statsPosX = StatsSaveLoad.transform.position;
		statsPosX.x = moneyValue;
		StatsSaveLoad.transform.position = statsPosX;
		// SaveControl's x is set to 1 only after all slots are written; this script never reads
		// it.
		var saveControlPosX = SaveControl.transform.position;
		saveControlPosX.x = 1;
		SaveControl.transform.position = saveControlPosX;
	}
	
	/// <summary>
	/// Refreshes the summary panel from the current fields. Rates are shown as reciprocals rounded
	/// to one decimal: FireRateLevel 0.4 gives 1/0.4*10 = 25, rounded and divided by 10, so 2.5
	/// BPS; RocketFireRateLevel 2 gives 0.5 RPS; BombFireRateLevel 3.8 gives 2.63, rounded to 3, so
	/// 0.3. Cooling is shown times ten as "% PS". Every line is written as if all systems were
	/// owned, and the checks at the end then replace the rocket and bomb lines, so those checks
	/// must stay after the writes.
	/// </summary>
	public virtual void UpgradeStats() {
		((Text)HealthLevelStatsText.GetComponent(typeof(Text))).text = "Health : "+HealthLevel.ToString()+" (Level: "+healthLevelSelected.ToString()+")";
		((Text)FuelLevelStatsText.GetComponent(typeof(Text))).text = "Fuel : "+FuelLevel.ToString()+" (Level: "+fuelLevelSelected.ToString()+")";
		((Text)SpeedLevelStatsText.GetComponent(typeof(Text))).text = "Speed : "+LetaloSpeedLevel.ToString()+" (Level: "+letaloSpeedLevelSelected.ToString()+")";
		((Text)RadarLevelStatsText.GetComponent(typeof(Text))).text = "Radar : Level: "+radarLevelSelected.ToString();
		((Text)MachineGunDamageLevelStatsText.GetComponent(typeof(Text))).text = "Damage : "+FireDamageLevel.ToString()+" (Level: "+fireDamageLevelSelected.ToString()+")";
		((Text)MachineGunFireRateLevelStatsText.GetComponent(typeof(Text))).text = "Fire rate : "+(Mathf.Round(1/FireRateLevel*10)/10).ToString()+" BPS "+" (Level: "+fireRateLevelSelected.ToString()+")";
		((Text)MachineGunCooldownLevelStatsText.GetComponent(typeof(Text))).text = "Cooldown : "+(FireCooldownLevel*10).ToString()+"% PS (Level: "+fireCooldownLevelSelected.ToString()+")";
		//Rockets
		((Text)RocketDamageLevelStatsText.GetComponent(typeof(Text))).text = "Damage : "+RocketDamageLevel.ToString()+" (Level: "+rocketDamageLevelSelected.ToString()+")";
		((Text)RocketFireRateLevelStatsText.GetComponent(typeof(Text))).text = "Fire rate : "+(Mathf.Round(1/RocketFireRateLevel*10)/10).ToString()+" RPS "+" (Level: "+rocketFireRateLevelSelected.ToString()+")";
		((Text)RocketAmountLevelStatsText.GetComponent(typeof(Text))).text = "Amount : "+RocketAmountLevel.ToString()+" (Level: "+rocketAmountLevelSelected.ToString()+")";
		//Bombs
		((Text)BombDamageLevelStatsText.GetComponent(typeof(Text))).text = "Damage : "+BombDamageLevel.ToString()+"(Level: "+bombDamageLevelSelected.ToString()+")";
		((Text)BombFireRateLevelStatsText.GetComponent(typeof(Text))).text = "Drop rate : "+(Mathf.Round(1/BombFireRateLevel*10)/10).ToString()+" BPS "+" (Level: "+bombFireRateLevelSelected.ToString()+")";
		((Text)BombAmountLevelStatsText.GetComponent(typeof(Text))).text = "Amount : "+BombAmountLevel.ToString()+" (Level: "+bombAmountLevelSelected.ToString()+")";
		// Rockets not owned: the damage line reads NOT AVAILABLE, the other two lines are cleared
		// with null and the tracker line is disabled. Only RocketEnabled and RocketEnabledSet
		// enable that line again; this method never does.
		if (rocketSystemBought==0) {
			((Text)RocketDamageLevelStatsText.GetComponent(typeof(Text))).text = "NOT AVAILABLE";
			((Text)RocketFireRateLevelStatsText.GetComponent(typeof(Text))).text = null;
			((Text)RocketAmountLevelStatsText.GetComponent(typeof(Text))).text = null;
			((Text)RocketTrackingSystemStatsText.GetComponent(typeof(Text))).enabled = false;
		}
		// Bombs not owned: the same replacement, without a tracker line.
		if (bombSystemBought==0) {
			((Text)BombDamageLevelStatsText.GetComponent(typeof(Text))).text = "NOT AVAILABLE";
			((Text)BombFireRateLevelStatsText.GetComponent(typeof(Text))).text = null;
			((Text)BombAmountLevelStatsText.GetComponent(typeof(Text))).text = null;
		}
	}
	
	/// <summary>
	/// Applies a fuel level at no cost, and first refreshes the funds text, which no other Set
	/// method does. For level n it sets FuelLevel to the n-th table value and sends it to
	/// PlayerStatsScript.FuelLevelSet. It sets FuelMoneyNeeded to the price of level n+1 and keeps
	/// the n+1 value as the preview. At level 25 the price is 0 and the preview repeats the top
	/// value. The shop texts then show n+1 of 25, the price and the preview.
	/// </summary>
	public virtual void FuelUpgradeSet(  object FuelLevelSelected ) {
		((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
		// The level arrives as object. Convert.ToInt32 turns null into 0 and throws for text that
		// is not a number. Levels outside 1 to 25, 0 included, match no branch below.
		fuelLevelSelected = System.Convert.ToInt32(FuelLevelSelected);
		// Fallback for a level that matches no branch: fuel is 30, the price keeps its previous
		// value and the preview is 60.
		FuelLevel=30;
		// Fuel capacity per level, from 60 at level 1 to 25000 at level 25. FuelUpgrade repeats
		// this table, and the two must stay identical or a purchased level and a reapplied one
		// would give different fuel.
		int increase1=60;
		int increase2=120;
		int increase3=250;
		int increase4=400;
		int increase5=700;
		int increase6=1100;
		int increase7=1500;
		int increase8=2000;
		int increase9=2500;
		int increase10=3000;
		int increase11=3500;
		int increase12=4000;
		int increase13=4500;
		int increase14=5000;
		int increase15=6000;
		int increase16=7000;
		int increase17=8500;
		int increase18=10000;
		int increase19=11500;
		int increase20=13000;
		int increase21=14500;
		int increase22=16000;
		int increase23=17500;
		int increase24=20000;
		int increase25=25000;
		// The preview defaults to the level-1 value, so an unowned level shows what the first
		// purchase gives.
		int increase=increase1;
		// The ifs are not chained with else, but they test the same value against different
		// constants, so at most one runs. Level 1: fuel becomes 60, the next purchase costs 100
		// and the preview shows 120.
		if (fuelLevelSelected==1) {
			FuelLevel=increase1;
			FuelMoneyNeeded=100;
			increase=increase2;
		}
		if (fuelLevelSelected==2) {
			FuelLevel=increase2;
			FuelMoneyNeeded=200;
			increase=increase3;
		}
		if (fuelLevelSelected==3) {
			FuelLevel=increase3;
			FuelMoneyNeeded=300;
			increase=increase4;
		}
		// Level 4: fuel 400, next price 500, preview 700.
		if (fuelLevelSelected==4) {
			FuelLevel=increase4;
			FuelMoneyNeeded=500;
			increase=increase5;
		}
		if (fuelLevelSelected==5) {
			FuelLevel=increase5;
			FuelMoneyNeeded=700;
			increase=increase6;
		}
		if (fuelLevelSelected==6) {
			FuelLevel=increase6;
			FuelMoneyNeeded=1000;
			increase=increase7;
		}
		if (fuelLevelSelected==7) {
			FuelLevel=increase7;
			FuelMoneyNeeded=1300;
			increase=increase8;
		}
		if (fuelLevelSelected==8) {
			FuelLevel=increase8;
			FuelMoneyNeeded=1800;
			increase=increase9;
		}
		if (fuelLevelSelected==9) {
			FuelLevel=increase9;
			FuelMoneyNeeded=2300;
			increase=increase10;
		}
		// Level 10: fuel 3000, next price 3000, preview 3500.
		if (fuelLevelSelected==10) {
			FuelLevel=increase10;
			FuelMoneyNeeded=3000;
			increase=increase11;
		}
		if (fuelLevelSelected==11) {
			FuelLevel=increase11;
			FuelMoneyNeeded=4000;
			increase=increase12;
		}
		if (fuelLevelSelected==12) {
			FuelLevel=increase12;
			FuelMoneyNeeded=6000;
			increase=increase13;
		}
		if (fuelLevelSelected==13) {
			FuelLevel=increase13;
			FuelMoneyNeeded=8000;
			increase=increase14;
		}
		if (fuelLevelSelected==14) {
			FuelLevel=increase14;
			FuelMoneyNeeded=12000;
			increase=increase15;
		}
		// Level 15: fuel 6000, next price 16000, preview 7000.
		if (fuelLevelSelected==15) {
			FuelLevel=increase15;
			FuelMoneyNeeded=16000;
			increase=increase16;
		}
		if (fuelLevelSelected==16) {
			FuelLevel=increase16;
			FuelMoneyNeeded=24000;
			increase=increase17;
		}
		if (fuelLevelSelected==17) {
			FuelLevel=increase17;
			FuelMoneyNeeded=32000;
			increase=increase18;
		}
		if (fuelLevelSelected==18) {
			FuelLevel=increase18;
			FuelMoneyNeeded=48000;
			increase=increase19;
		}
		if (fuelLevelSelected==19) {
			FuelLevel=increase19;
			FuelMoneyNeeded=64000;
			increase=increase20;
		}
		// Level 20: fuel 13000, next price 96000, preview 14500.
		if (fuelLevelSelected==20) {
			FuelLevel=increase20;
			FuelMoneyNeeded=96000;
			increase=increase21;
		}
		if (fuelLevelSelected==21) {
			FuelLevel=increase21;
			FuelMoneyNeeded=128000;
			increase=increase22;
		}
		if (fuelLevelSelected==22) {
			FuelLevel=increase22;
			FuelMoneyNeeded=192000;
			increase=increase23;
		}
		if (fuelLevelSelected==23) {
			FuelLevel=increase23;
			FuelMoneyNeeded=250000;
			increase=increase24;
		}
		// Level 24 is the last level with a price: 400000 for the step to 25000 fuel.
		if (fuelLevelSelected==24) {
			FuelLevel=increase24;
			FuelMoneyNeeded=400000;
			increase=increase25;
		}
		// Top level: fuel 25000 and price 0, and the preview repeats 25000 since no level follows.
		if (fuelLevelSelected==25) {
			FuelLevel=increase25;
			FuelMoneyNeeded=0;
			increase=increase25;
		}
		((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).FuelLevelSet(FuelLevel);
		((Text)FuelLevelText.GetComponent(typeof(Text))).text = (fuelLevelSelected+1).ToString()+"/25";
		// The line before shows the next level to buy, one above the owned one, so owned 3 reads
		// "4/25". At level 25 that line would read "26/25", so this line replaces it with MAX. The
		// price text then shows "0$" and the preview "Fuel Amount = 25000".
		if (fuelLevelSelected==25)((Text)FuelLevelText.GetComponent(typeof(Text))).text = "MAX";
		((Text)FuelPriceText.GetComponent(typeof(Text))).text = FuelMoneyNeeded.ToString()+"$";
		((Text)FuelImprovementText.GetComponent(typeof(Text))).text = "Fuel Amount = "+increase.ToString();
	}
	
	/// <summary>
	/// Buys a fuel level. The price checked and deducted is whatever FuelMoneyNeeded held before
	/// the call: 50 until the first fuel Set or Upgrade, then the table price. The level passed in
	/// is applied as given and is not compared with the owned one. On success the same table as
	/// FuelUpgradeSet runs, followed by UpgradeStats and Save.
	/// </summary>
	public virtual void FuelUpgrade(  object FuelLevelSelected ) {
		// Copy of the fuel table in FuelUpgradeSet; edit both together.
		int increase1=60;
		int increase2=120;
		int increase3=250;
		int increase4=400;
		int increase5=700;
		int increase6=1100;
		int increase7=1500;
		int increase8=2000;
		int increase9=2500;
		int increase10=3000;
		int increase11=3500;
		int increase12=4000;
		int increase13=4500;
		int increase14=5000;
		int increase15=6000;
		int increase16=7000;
		int increase17=8500;
		int increase18=10000;
		int increase19=11500;
		int increase20=13000;
		int increase21=14500;
		int increase22=16000;
		int increase23=17500;
		int increase24=20000;
		int increase25=25000;
		int increase=increase1;
		// Too little money: the shop shows its no-money feedback and plays NoMoneySound, and no
		// field changes.
		if (money<FuelMoneyNeeded) {
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).PlaneFuelNoMoney();
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		}
		// Money equal to the price is enough: with 200 money and a 200 price the purchase goes
		// through and leaves 0.
		if (!(money<FuelMoneyNeeded)) {
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			// Worked: 500 money buying level 3 with FuelMoneyNeeded 200 leaves 300, and the
			// level-3 branch then sets the new price to 300.
			money = money-FuelMoneyNeeded;
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			// The level is applied only after money has been taken. A value matching no branch
			// leaves fuel at 30 with the money already spent.
			fuelLevelSelected = System.Convert.ToInt32(FuelLevelSelected);
			FuelLevel=30;
			if (fuelLevelSelected==1) {
				FuelLevel=increase1;
				FuelMoneyNeeded=100;
				increase=increase2;
			}
			if (fuelLevelSelected==2) {
				FuelLevel=increase2;
				FuelMoneyNeeded=200;
				increase=increase3;
			}
			// Level 3 bought: fuel 250, next price 300, preview 400.
			if (fuelLevelSelected==3) {
				FuelLevel=increase3;
				FuelMoneyNeeded=300;
				increase=increase4;
			}
			if (fuelLevelSelected==4) {
				FuelLevel=increase4;
				FuelMoneyNeeded=500;
				increase=increase5;
			}
			if (fuelLevelSelected==5) {
				FuelLevel=increase5;
				FuelMoneyNeeded=700;
				increase=increase6;
			}
			if (fuelLevelSelected==6) {
				FuelLevel=increase6;
				FuelMoneyNeeded=1000;
				increase=increase7;
			}
			if (fuelLevelSelected==7) {
				FuelLevel=increase7;
				FuelMoneyNeeded=1300;
				increase=increase8;
			}
			if (fuelLevelSelected==8) {
				FuelLevel=increase8;
				FuelMoneyNeeded=1800;
				increase=increase9;
			}
			if (fuelLevelSelected==9) {
				FuelLevel=increase9;
				FuelMoneyNeeded=2300;
				increase=increase10;
			}
			if (fuelLevelSelected==10) {
				FuelLevel=increase10;
				FuelMoneyNeeded=3000;
				increase=increase11;
			}
			if (fuelLevelSelected==11) {
				FuelLevel=increase11;
				FuelMoneyNeeded=4000;
				increase=increase12;
			}
			// Level 12 bought: fuel 4000, next price 6000, preview 4500.
			if (fuelLevelSelected==12) {
				FuelLevel=increase12;
				FuelMoneyNeeded=6000;
				increase=increase13;
			}
			if (fuelLevelSelected==13) {
				FuelLevel=increase13;
				FuelMoneyNeeded=8000;
				increase=increase14;
			}
			if (fuelLevelSelected==14) {
				FuelLevel=increase14;
				FuelMoneyNeeded=12000;
				increase=increase15;
			}
			if (fuelLevelSelected==15) {
				FuelLevel=increase15;
				FuelMoneyNeeded=16000;
				increase=increase16;
			}
			if (fuelLevelSelected==16) {
				FuelLevel=increase16;
				FuelMoneyNeeded=24000;
				increase=increase17;
			}
			// Level 17 bought: fuel 8500, next price 32000, preview 10000.
			if (fuelLevelSelected==17) {
				FuelLevel=increase17;
				FuelMoneyNeeded=32000;
				increase=increase18;
			}
			if (fuelLevelSelected==18) {
				FuelLevel=increase18;
				FuelMoneyNeeded=48000;
				increase=increase19;
			}
			if (fuelLevelSelected==19) {
				FuelLevel=increase19;
				FuelMoneyNeeded=64000;
				increase=increase20;
			}
			if (fuelLevelSelected==20) {
				FuelLevel=increase20;
				FuelMoneyNeeded=96000;
				increase=increase21;
			}
			if (fuelLevelSelected==21) {
				FuelLevel=increase21;
				FuelMoneyNeeded=128000;
				increase=increase22;
			}
			if (fuelLevelSelected==22) {
				FuelLevel=increase22;
				FuelMoneyNeeded=192000;
				increase=increase23;
			}
			if (fuelLevelSelected==23) {
				FuelLevel=increase23;
				FuelMoneyNeeded=250000;
				increase=increase24;
			}
			if (fuelLevelSelected==24) {
				FuelLevel=increase24;
				FuelMoneyNeeded=400000;
				increase=increase25;
			}
			// Buying level 25 sets the price to 0, so later fuel purchases pass the check and
			// charge nothing.
			if (fuelLevelSelected==25) {
				FuelLevel=increase25;
				FuelMoneyNeeded=0;
				increase=increase25;
			}
			((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).FuelLevelSet(FuelLevel);
			((Text)FuelLevelText.GetComponent(typeof(Text))).text = (fuelLevelSelected+1).ToString()+"/25";
			// MAX replaces "26/25" after the purchase as well.
			if (fuelLevelSelected==25)((Text)FuelLevelText.GetComponent(typeof(Text))).text = "MAX";
			((Text)FuelPriceText.GetComponent(typeof(Text))).text = FuelMoneyNeeded.ToString()+"$";
			((Text)FuelImprovementText.GetComponent(typeof(Text))).text = "Fuel Amount = "+increase.ToString();
			// The summary panel is refreshed only after every fuel field is set. Save runs last,
			// so the stored level and balance match what is shown.
			UpgradeStats();
			Save();
		}
	}
	
	/// <summary>
	/// Applies a health level at no cost, the same way FuelUpgradeSet handles fuel. The n-th value
	/// goes to PlayerStatsScript.HealthSet, the price of level n+1 goes to HealthMoneyNeeded, and
	/// that level's value becomes the preview. Prices follow the fuel ladder, 100 up to 400000, but
	/// values climb further, to 150000. The funds text is not touched.
	/// </summary>
	public virtual void HealthUpgradeSet(  object HealthLevelSelected ) {
		// A null argument becomes 0 through Convert.ToInt32, and 0 matches no branch.
		healthLevelSelected = System.Convert.ToInt32(HealthLevelSelected);
		// Fallback health of 30 for a level outside 1 to 25.
		HealthLevel=30;
		// Health per level, 60 to 150000. HealthUpgrade holds an identical copy that must be
		// edited together with this one.
		int increase1=60;
		int increase2=120;
		int increase3=250;
		int increase4=500;
		int increase5=1000;
		int increase6=2000;
		int increase7=4000;
		int increase8=6000;
		int increase9=10000;
		int increase10=14000;
		int increase11=18000;
		int increase12=24000;
		int increase13=30000;
		int increase14=36000;
		int increase15=42000;
		int increase16=48000;
		int increase17=55000;
		int increase18=62000;
		int increase19=69000;
		int increase20=76000;
		int increase21=83000;
		int increase22=90000;
		int increase23=100000;
		int increase24=120000;
		int increase25=150000;
		// The preview shows 60 when no branch matches.
		int increase=increase1;
		// Level 1: health 60, next price 100, preview 120.
		if (healthLevelSelected==1) {
			HealthLevel=increase1;
			HealthMoneyNeeded=100;
			increase=increase2;
		}
		if (healthLevelSelected==2) {
			HealthLevel=increase2;
			HealthMoneyNeeded=200;
			increase=increase3;
		}
		if (healthLevelSelected==3) {
			HealthLevel=increase3;
			HealthMoneyNeeded=300;
			increase=increase4;
		}
		if (healthLevelSelected==4) {
			HealthLevel=increase4;
			HealthMoneyNeeded=500;
			increase=increase5;
		}
		// Level 5: health 1000, next price 700, preview 2000.
		if (healthLevelSelected==5) {
			HealthLevel=increase5;
			HealthMoneyNeeded=700;
			increase=increase6;
		}
		if (healthLevelSelected==6) {
			HealthLevel=increase6;
			HealthMoneyNeeded=1000;
			increase=increase7;
		}
		if (healthLevelSelected==7) {
			HealthLevel=increase7;
			HealthMoneyNeeded=1300;
			increase=increase8;
		}
		if (healthLevelSelected==8) {
			HealthLevel=increase8;
			HealthMoneyNeeded=1800;
			increase=increase9;
		}
		if (healthLevelSelected==9) {
			HealthLevel=increase9;
			HealthMoneyNeeded=2300;
			increase=increase10;
		}
		// Level 10: health 14000, next price 3000, preview 18000.
		if (healthLevelSelected==10) {
			HealthLevel=increase10;
			HealthMoneyNeeded=3000;
			increase=increase11;
		}
		if (healthLevelSelected==11) {
			HealthLevel=increase11;
			HealthMoneyNeeded=4000;
			increase=increase12;
		}
		if (healthLevelSelected==12) {
			HealthLevel=increase12;
			HealthMoneyNeeded=6000;
			increase=increase13;
		}
		if (healthLevelSelected==13) {
			HealthLevel=increase13;
			HealthMoneyNeeded=8000;
			increase=increase14;
		}
		if (healthLevelSelected==14) {
			HealthLevel=increase14;
			HealthMoneyNeeded=12000;
			increase=increase15;
		}
		// Level 15: health 42000, next price 16000, preview 48000.
		if (healthLevelSelected==15) {
			HealthLevel=increase15;
			HealthMoneyNeeded=16000;
			increase=increase16;
		}
		if (healthLevelSelected==16) {
			HealthLevel=increase16;
			HealthMoneyNeeded=24000;
			increase=increase17;
		}
		if (healthLevelSelected==17) {
			HealthLevel=increase17;
			HealthMoneyNeeded=32000;
			increase=increase18;
		}
		if (healthLevelSelected==18) {
			HealthLevel=increase18;
			HealthMoneyNeeded=48000;
			increase=increase19;
		}
		if (healthLevelSelected==19) {
			HealthLevel=increase19;
			HealthMoneyNeeded=64000;
			increase=increase20;
		}
		// Level 20: health 76000, next price 96000, preview 83000.
		if (healthLevelSelected==20) {
			HealthLevel=increase20;
			HealthMoneyNeeded=96000;
			increase=increase21;
		}
		if (healthLevelSelected==21) {
			HealthLevel=increase21;
			HealthMoneyNeeded=128000;
			increase=increase22;
		}
		if (healthLevelSelected==22) {
			HealthLevel=increase22;
			HealthMoneyNeeded=192000;
			increase=increase23;
		}
		if (healthLevelSelected==23) {
			HealthLevel=increase23;
			HealthMoneyNeeded=250000;
			increase=increase24;
		}
		if (healthLevelSelected==24) {
			HealthLevel=increase24;
			HealthMoneyNeeded=400000;
			increase=increase25;
		}
		// Top level: health 150000, price 0, and the preview repeats 150000.
		if (healthLevelSelected==25) {
			HealthLevel=increase25;
			HealthMoneyNeeded=0;
			increase=increase25;
		}
		((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).HealthSet(HealthLevel);
		((Text)HealthLevelText.GetComponent(typeof(Text))).text = (healthLevelSelected+1).ToString()+"/25";
		// Replaces the "26/25" the line before would show at level 25. The price text then shows
		// "0$" and the preview "Health = 150000".
		if (healthLevelSelected==25)((Text)HealthLevelText.GetComponent(typeof(Text))).text = "MAX";
		((Text)HealthPriceText.GetComponent(typeof(Text))).text = HealthMoneyNeeded.ToString()+"$";
		((Text)HealthImprovementText.GetComponent(typeof(Text))).text = "Health = "+increase.ToString();
	}
	
	/// <summary>
	/// Buys a health level at the price HealthMoneyNeeded held before the call, which is 50 until
	/// the first health Set or Upgrade. It then reruns the health table with the passed level,
	/// refreshes the summary panel and saves.
	/// </summary>
	public virtual void HealthUpgrade(  object HealthLevelSelected ) {
		// Copy of the table in HealthUpgradeSet; keep both in step.
		int increase1=60;
		int increase2=120;
		int increase3=250;
		int increase4=500;
		int increase5=1000;
		int increase6=2000;
		int increase7=4000;
		int increase8=6000;
		int increase9=10000;
		int increase10=14000;
		int increase11=18000;
		int increase12=24000;
		int increase13=30000;
		int increase14=36000;
		int increase15=42000;
		int increase16=48000;
		int increase17=55000;
		int increase18=62000;
		int increase19=69000;
		int increase20=76000;
		int increase21=83000;
		int increase22=90000;
		int increase23=100000;
		int increase24=120000;
		int increase25=150000;
		int increase=increase1;
		// Short of money: PlaneHealthNoMoney feedback and NoMoneySound, and nothing else.
		if (money<HealthMoneyNeeded) {
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).PlaneHealthNoMoney();
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		}
		// Money equal to the price passes: 100 money buying level 2 at price 100 leaves 0.
		if (!(money<HealthMoneyNeeded)) {
			// Example: 1000 money with HealthMoneyNeeded 300 leaves 700, and buying level 4 then
			// sets the price to 500.
			money = money-HealthMoneyNeeded;
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			// Applied as passed. HealthLevel falls back to 30 if the value matches no branch,
			// after the money has already been taken.
			healthLevelSelected = System.Convert.ToInt32(HealthLevelSelected);
			HealthLevel=30;
			if (healthLevelSelected==1) {
				HealthLevel=increase1;
				HealthMoneyNeeded=100;
				increase=increase2;
			}
			if (healthLevelSelected==2) {
				HealthLevel=increase2;
				HealthMoneyNeeded=200;
				increase=increase3;
			}
			if (healthLevelSelected==3) {
				HealthLevel=increase3;
				HealthMoneyNeeded=300;
				increase=increase4;
			}
			if (healthLevelSelected==4) {
				HealthLevel=increase4;
				HealthMoneyNeeded=500;
				increase=increase5;
			}
			// Level 5 bought: health 1000, next price 700.
			if (healthLevelSelected==5) {
				HealthLevel=increase5;
				HealthMoneyNeeded=700;
				increase=increase6;
			}
			if (healthLevelSelected==6) {
				HealthLevel=increase6;
				HealthMoneyNeeded=1000;
				increase=increase7;
			}
			if (healthLevelSelected==7) {
				HealthLevel=increase7;
				HealthMoneyNeeded=1300;
				increase=increase8;
			}
			if (healthLevelSelected==8) {
				HealthLevel=increase8;
				HealthMoneyNeeded=1800;
				increase=increase9;
			}
			if (healthLevelSelected==9) {
				HealthLevel=increase9;
				HealthMoneyNeeded=2300;
				increase=increase10;
			}
			if (healthLevelSelected==10) {
				HealthLevel=increase10;
				HealthMoneyNeeded=3000;
				increase=increase11;
			}
			if (healthLevelSelected==11) {
				HealthLevel=increase11;
				HealthMoneyNeeded=4000;
				increase=increase12;
			}
			if (healthLevelSelected==12) {
				HealthLevel=increase12;
				HealthMoneyNeeded=6000;
				increase=increase13;
			}
			if (healthLevelSelected==13) {
				HealthLevel=increase13;
				HealthMoneyNeeded=8000;
				increase=increase14;
			}
			// Level 14 bought: health 36000, next price 12000, preview 42000.
			if (healthLevelSelected==14) {
				HealthLevel=increase14;
				HealthMoneyNeeded=12000;
				increase=increase15;
			}
			if (healthLevelSelected==15) {
				HealthLevel=increase15;
				HealthMoneyNeeded=16000;
				increase=increase16;
			}
			if (healthLevelSelected==16) {
				HealthLevel=increase16;
				HealthMoneyNeeded=24000;
				increase=increase17;
			}
			if (healthLevelSelected==17) {
				HealthLevel=increase17;
				HealthMoneyNeeded=32000;
				increase=increase18;
			}
			if (healthLevelSelected==18) {
				HealthLevel=increase18;
				HealthMoneyNeeded=48000;
				increase=increase19;
			}
			if (healthLevelSelected==19) {
				HealthLevel=increase19;
				HealthMoneyNeeded=64000;
				increase=increase20;
			}
			if (healthLevelSelected==20) {
				HealthLevel=increase20;
				HealthMoneyNeeded=96000;
				increase=increase21;
			}
			if (healthLevelSelected==21) {
				HealthLevel=increase21;
				HealthMoneyNeeded=128000;
				increase=increase22;
			}
			if (healthLevelSelected==22) {
				HealthLevel=increase22;
				HealthMoneyNeeded=192000;
				increase=increase23;
			}
			if (healthLevelSelected==23) {
				HealthLevel=increase23;
				HealthMoneyNeeded=250000;
				increase=increase24;
			}
			if (healthLevelSelected==24) {
				HealthLevel=increase24;
				HealthMoneyNeeded=400000;
				increase=increase25;
			}
			// Buying the top level sets the price to 0, and the MAX text follows.
			if (healthLevelSelected==25) {
				HealthLevel=increase25;
				HealthMoneyNeeded=0;
				increase=increase25;
			}
			((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).HealthSet(HealthLevel);
			((Text)HealthLevelText.GetComponent(typeof(Text))).text = (healthLevelSelected+1).ToString()+"/25";
			// MAX replaces "26/25" after the purchase too.
			if (healthLevelSelected==25)((Text)HealthLevelText.GetComponent(typeof(Text))).text = "MAX";
			((Text)HealthPriceText.GetComponent(typeof(Text))).text = HealthMoneyNeeded.ToString()+"$";
			((Text)HealthImprovementText.GetComponent(typeof(Text))).text = "Health = "+increase.ToString();
			// The summary health line now shows the new value and level. Save follows so a reload
			// restores the same state.
			UpgradeStats();
			Save();
		}
	}
	
	/// <summary>
	/// Applies a speed level at no cost. Two tables move together: the speed multiplier, 1.05 to 2,
	/// and fuel consumption, 0.055 to 0.2. Fuel consumption goes to PlayerStatsScript. The
	/// multiplier goes to Letalo, both secondary pointers, BombManager and the three enemy types,
	/// so all of them see the same speed. The preview shows both values of the next level.
	/// </summary>
	public virtual void LetaloSpeedUpgradeSet(  object LetaloSpeedLevelSelected ) {
		// A level matching no branch, 0 included, leaves speed 1 and consumption 0.05.
		letaloSpeedLevelSelected = System.Convert.ToInt32(LetaloSpeedLevelSelected);
		// Fallback multiplier for an unmatched level.
		LetaloSpeedLevel=1;
		// Speed multiplier per level, rising 0.05 each level.
		float SpeedIncrease1=1.05f;
		float SpeedIncrease2=1.1f;
		float SpeedIncrease3=1.15f;
		float SpeedIncrease4=1.2f;
		float SpeedIncrease5=1.25f;
		float SpeedIncrease6=1.3f;
		float SpeedIncrease7=1.35f;
		float SpeedIncrease8=1.4f;
		float SpeedIncrease9=1.45f;
		float SpeedIncrease10=1.5f;
		float SpeedIncrease11=1.55f;
		float SpeedIncrease12=1.6f;
		float SpeedIncrease13=1.65f;
		float SpeedIncrease14=1.7f;
		float SpeedIncrease15=1.75f;
		float SpeedIncrease16=1.8f;
		float SpeedIncrease17=1.85f;
		float SpeedIncrease18=1.9f;
		float SpeedIncrease19=1.95f;
		// Declared as int but only ever assigned to float fields and locals, so it acts as 2.0.
		int SpeedIncrease20=2;
		// Fuel consumption resets to 0.05 before the level lookup.
		FuelConsumptionLevel=0.05f;
		// Consumption per level: steps of 0.005 up to 0.1 at level 10, then steps of 0.01 up to
		// 0.2 at level 20.
		float FuelConsumptionIncrease1=0.055f;
		float FuelConsumptionIncrease2=0.06f;
		float FuelConsumptionIncrease3=0.065f;
		float FuelConsumptionIncrease4=0.07f;
		float FuelConsumptionIncrease5=0.075f;
		float FuelConsumptionIncrease6=0.08f;
		float FuelConsumptionIncrease7=0.085f;
		float FuelConsumptionIncrease8=0.09f;
		float FuelConsumptionIncrease9=0.095f;
		float FuelConsumptionIncrease10=0.1f;
		float FuelConsumptionIncrease11=0.11f;
		float FuelConsumptionIncrease12=0.12f;
		float FuelConsumptionIncrease13=0.13f;
		float FuelConsumptionIncrease14=0.14f;
		float FuelConsumptionIncrease15=0.15f;
		float FuelConsumptionIncrease16=0.16f;
		float FuelConsumptionIncrease17=0.17f;
		float FuelConsumptionIncrease18=0.18f;
		float FuelConsumptionIncrease19=0.19f;
		float FuelConsumptionIncrease20=0.2f;
		// The previews default to the level-1 values, 1.05 and 0.055.
		float SpeedIncrease=SpeedIncrease1;
		float FuelConsumptionIncrease=FuelConsumptionIncrease1;
		// Level 1: multiplier 1.05, consumption 0.055, next price 200; the preview reads 1.1 and
		// 0.06.
		if (letaloSpeedLevelSelected==1) {
			LetaloSpeedLevel=SpeedIncrease1;
			SpeedIncrease=SpeedIncrease2;
			FuelConsumptionIncrease=FuelConsumptionIncrease2;
			FuelConsumptionLevel=FuelConsumptionIncrease1;
			SpeedMoneyNeeded=200;
		}
		if (letaloSpeedLevelSelected==2) {
			LetaloSpeedLevel=SpeedIncrease2;
			SpeedIncrease=SpeedIncrease3;
			FuelConsumptionIncrease=FuelConsumptionIncrease3;
			FuelConsumptionLevel=FuelConsumptionIncrease2;
			SpeedMoneyNeeded=300;
		}
		if (letaloSpeedLevelSelected==3) {
			LetaloSpeedLevel=SpeedIncrease3;
			SpeedIncrease=SpeedIncrease4;
			FuelConsumptionIncrease=FuelConsumptionIncrease4;
			FuelConsumptionLevel=FuelConsumptionIncrease3;
			SpeedMoneyNeeded=500;
		}
		// From here the two Level assignments come first. Order inside a branch does not matter,
		// because each assignment reads only locals.
		if (letaloSpeedLevelSelected==4) {
			LetaloSpeedLevel=SpeedIncrease4;
			FuelConsumptionLevel=FuelConsumptionIncrease4;
			SpeedIncrease=SpeedIncrease5;
			FuelConsumptionIncrease=FuelConsumptionIncrease5;
			SpeedMoneyNeeded=700;
		}
		if (letaloSpeedLevelSelected==5) {
			LetaloSpeedLevel=SpeedIncrease5;
			FuelConsumptionLevel=FuelConsumptionIncrease5;
			SpeedIncrease=SpeedIncrease6;
			FuelConsumptionIncrease=FuelConsumptionIncrease6;
			SpeedMoneyNeeded=1100;
		}
		if (letaloSpeedLevelSelected==6) {
			LetaloSpeedLevel=SpeedIncrease6;
			FuelConsumptionLevel=FuelConsumptionIncrease6;
			SpeedIncrease=SpeedIncrease7;
			FuelConsumptionIncrease=FuelConsumptionIncrease7;
			SpeedMoneyNeeded=1500;
		}
		if (letaloSpeedLevelSelected==7) {
			LetaloSpeedLevel=SpeedIncrease7;
			FuelConsumptionLevel=FuelConsumptionIncrease7;
			SpeedIncrease=SpeedIncrease8;
			FuelConsumptionIncrease=FuelConsumptionIncrease8;
			SpeedMoneyNeeded=2300;
		}
		// Level 8: multiplier 1.4, consumption 0.09, next price 3100.
		if (letaloSpeedLevelSelected==8) {
			LetaloSpeedLevel=SpeedIncrease8;
			FuelConsumptionLevel=FuelConsumptionIncrease8;
			SpeedIncrease=SpeedIncrease9;
			FuelConsumptionIncrease=FuelConsumptionIncrease9;
			SpeedMoneyNeeded=3100;
		}
		if (letaloSpeedLevelSelected==9) {
			LetaloSpeedLevel=SpeedIncrease9;
			FuelConsumptionLevel=FuelConsumptionIncrease9;
			SpeedIncrease=SpeedIncrease10;
			FuelConsumptionIncrease=FuelConsumptionIncrease10;
			SpeedMoneyNeeded=4700;
		}
		if (letaloSpeedLevelSelected==10) {
			LetaloSpeedLevel=SpeedIncrease10;
			FuelConsumptionLevel=FuelConsumptionIncrease10;
			SpeedIncrease=SpeedIncrease11;
			FuelConsumptionIncrease=FuelConsumptionIncrease11;
			SpeedMoneyNeeded=6300;
		}
		if (letaloSpeedLevelSelected==11) {
			LetaloSpeedLevel=SpeedIncrease11;
			FuelConsumptionLevel=FuelConsumptionIncrease11;
			SpeedIncrease=SpeedIncrease12;
			FuelConsumptionIncrease=FuelConsumptionIncrease12;
			SpeedMoneyNeeded=9500;
		}
		if (letaloSpeedLevelSelected==12) {
			LetaloSpeedLevel=SpeedIncrease12;
			FuelConsumptionLevel=FuelConsumptionIncrease12;
			SpeedIncrease=SpeedIncrease13;
			FuelConsumptionIncrease=FuelConsumptionIncrease13;
			SpeedMoneyNeeded=12700;
		}
		// Level 13: multiplier 1.65, consumption 0.13, next price 19100.
		if (letaloSpeedLevelSelected==13) {
			LetaloSpeedLevel=SpeedIncrease13;
			FuelConsumptionLevel=FuelConsumptionIncrease13;
			SpeedIncrease=SpeedIncrease14;
			FuelConsumptionIncrease=FuelConsumptionIncrease14;
			SpeedMoneyNeeded=19100;
		}
		if (letaloSpeedLevelSelected==14) {
			LetaloSpeedLevel=SpeedIncrease14;
			FuelConsumptionLevel=FuelConsumptionIncrease14;
			SpeedIncrease=SpeedIncrease15;
			FuelConsumptionIncrease=FuelConsumptionIncrease15;
			SpeedMoneyNeeded=25500;
		}
		if (letaloSpeedLevelSelected==15) {
			LetaloSpeedLevel=SpeedIncrease15;
			FuelConsumptionLevel=FuelConsumptionIncrease15;
			SpeedIncrease=SpeedIncrease16;
			FuelConsumptionIncrease=FuelConsumptionIncrease16;
			SpeedMoneyNeeded=38300;
		}
		if (letaloSpeedLevelSelected==16) {
			LetaloSpeedLevel=SpeedIncrease16;
			FuelConsumptionLevel=FuelConsumptionIncrease16;
			SpeedIncrease=SpeedIncrease17;
			FuelConsumptionIncrease=FuelConsumptionIncrease17;
			SpeedMoneyNeeded=51100;
		}
		if (letaloSpeedLevelSelected==17) {
			LetaloSpeedLevel=SpeedIncrease17;
			FuelConsumptionLevel=FuelConsumptionIncrease17;
			SpeedIncrease=SpeedIncrease18;
			FuelConsumptionIncrease=FuelConsumptionIncrease18;
			SpeedMoneyNeeded=76700;
		}
		if (letaloSpeedLevelSelected==18) {
			LetaloSpeedLevel=SpeedIncrease18;
			FuelConsumptionLevel=FuelConsumptionIncrease18;
			SpeedIncrease=SpeedIncrease19;
			FuelConsumptionIncrease=FuelConsumptionIncrease19;
			SpeedMoneyNeeded=102200;
		}
		// Level 19: the next step, to multiplier 2, costs 180000.
		if (letaloSpeedLevelSelected==19) {
			LetaloSpeedLevel=SpeedIncrease19;
			FuelConsumptionLevel=FuelConsumptionIncrease19;
			SpeedIncrease=SpeedIncrease20;
			FuelConsumptionIncrease=FuelConsumptionIncrease20;
			SpeedMoneyNeeded=180000;
		}
		// Top level: multiplier 2, consumption 0.2, price 0, and both previews repeat the top
		// values.
		if (letaloSpeedLevelSelected==20) {
			LetaloSpeedLevel=SpeedIncrease20;
			FuelConsumptionLevel=FuelConsumptionIncrease20;
			SpeedIncrease=SpeedIncrease20;
			FuelConsumptionIncrease=FuelConsumptionIncrease20;
			SpeedMoneyNeeded=0;
		}
		((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).FuelConsumptionLevelSet(FuelConsumptionLevel);
		((LetaloScript)Letalo.GetComponent(typeof(LetaloScript))).LetaloSpeedLevelSet(LetaloSpeedLevel);
		((SecondaryPointerScript)SecondaryPointer.GetComponent(typeof(SecondaryPointerScript))).LetaloSpeedLevelSet(LetaloSpeedLevel);
		((BombManagerScript)BombManager.GetComponent(typeof(BombManagerScript))).LetaloSpeedLevelSet(LetaloSpeedLevel);
		((GroundEnemy1TurretScript)EnemyTruck.GetComponent(typeof(GroundEnemy1TurretScript))).LetaloSpeedLevelSet(LetaloSpeedLevel);
		((enemyZeppelinScript)EnemyZeppelin.GetComponent(typeof(enemyZeppelinScript))).LetaloSpeedLevelSet(LetaloSpeedLevel);
		((EnemyWhiteTruckRocketHolderScript)EnemyWhiteTruck.GetComponent(typeof(EnemyWhiteTruckRocketHolderScript))).LetaloSpeedLevelSet(LetaloSpeedLevel);
		((EndGameSecondaryPointerScript)EndGameSecondaryPointer.GetComponent(typeof(EndGameSecondaryPointerScript))).LetaloSpeedLevelSet(LetaloSpeedLevel);
		((Text)SpeedLevelText.GetComponent(typeof(Text))).text = (letaloSpeedLevelSelected+1).ToString()+"/20";
		// The speed ladder has 20 levels, so the line before reads n+1 of 20 and turns to MAX at
		// 20. The preview after it uses a newline to put speed and consumption on two lines, for
		// example "Speed = 1.1" and "Fuel consumption = 0.06" with level 1 owned.
		if (letaloSpeedLevelSelected==20)((Text)SpeedLevelText.GetComponent(typeof(Text))).text = "MAX";
		((Text)SpeedPriceText.GetComponent(typeof(Text))).text = SpeedMoneyNeeded.ToString()+"$";
		((Text)SpeedImprovementText.GetComponent(typeof(Text))).text = "Speed = "+SpeedIncrease.ToString()+"\nFuel consumption = "+FuelConsumptionIncrease.ToString();
	}
	
	/// <summary>
	/// Buys a speed level at SpeedMoneyNeeded, which is 100 until the first speed Set or Upgrade
	/// and the next table price after that. Past the check, the body matches LetaloSpeedUpgradeSet
	/// plus the money update, UpgradeStats and Save. The tables are locals declared inside the
	/// purchase branch, so a failed check does no lookup at all.
	/// </summary>
	public virtual void LetaloSpeedUpgrade(  object LetaloSpeedLevelSelected ) {
		// Short of money: PlaneSpeedNoMoney feedback and NoMoneySound.
		if (money<SpeedMoneyNeeded) {
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).PlaneSpeedNoMoney();
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		}
		// With 700 money and a 700 price the purchase passes and leaves 0.
		if (!(money<SpeedMoneyNeeded)) {
			// Worked: 1000 money and price 700 (level 4 owned) leave 300, and buying level 5 then
			// sets the price to 1100.
			money = money-SpeedMoneyNeeded;
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			// The passed level is applied as given after the charge.
			letaloSpeedLevelSelected = System.Convert.ToInt32(LetaloSpeedLevelSelected);
			LetaloSpeedLevel=1;
			// Copy of the speed table; it must match LetaloSpeedUpgradeSet.
			float SpeedIncrease1=1.05f;
			float SpeedIncrease2=1.1f;
			float SpeedIncrease3=1.15f;
			float SpeedIncrease4=1.2f;
			float SpeedIncrease5=1.25f;
			float SpeedIncrease6=1.3f;
			float SpeedIncrease7=1.35f;
			float SpeedIncrease8=1.4f;
			float SpeedIncrease9=1.45f;
			float SpeedIncrease10=1.5f;
			float SpeedIncrease11=1.55f;
			float SpeedIncrease12=1.6f;
			float SpeedIncrease13=1.65f;
			float SpeedIncrease14=1.7f;
			float SpeedIncrease15=1.75f;
			float SpeedIncrease16=1.8f;
			float SpeedIncrease17=1.85f;
			float SpeedIncrease18=1.9f;
			float SpeedIncrease19=1.95f;
			int SpeedIncrease20=2;
			FuelConsumptionLevel=0.05f;
			// Copy of the consumption table.
			float FuelConsumptionIncrease1=0.055f;
			float FuelConsumptionIncrease2=0.06f;
			float FuelConsumptionIncrease3=0.065f;
			float FuelConsumptionIncrease4=0.07f;
			float FuelConsumptionIncrease5=0.075f;
			float FuelConsumptionIncrease6=0.08f;
			float FuelConsumptionIncrease7=0.085f;
			float FuelConsumptionIncrease8=0.09f;
			float FuelConsumptionIncrease9=0.095f;
			float FuelConsumptionIncrease10=0.1f;
			float FuelConsumptionIncrease11=0.11f;
			float FuelConsumptionIncrease12=0.12f;
			float FuelConsumptionIncrease13=0.13f;
			float FuelConsumptionIncrease14=0.14f;
			float FuelConsumptionIncrease15=0.15f;
			float FuelConsumptionIncrease16=0.16f;
			float FuelConsumptionIncrease17=0.17f;
			float FuelConsumptionIncrease18=0.18f;
			float FuelConsumptionIncrease19=0.19f;
			float FuelConsumptionIncrease20=0.2f;
			float SpeedIncrease=SpeedIncrease1;
			float FuelConsumptionIncrease=FuelConsumptionIncrease1;
			if (letaloSpeedLevelSelected==1) {
				LetaloSpeedLevel=SpeedIncrease1;
				SpeedIncrease=SpeedIncrease2;
				FuelConsumptionIncrease=FuelConsumptionIncrease2;
				FuelConsumptionLevel=FuelConsumptionIncrease1;
				SpeedMoneyNeeded=200;
			}
			if (letaloSpeedLevelSelected==2) {
				LetaloSpeedLevel=SpeedIncrease2;
				SpeedIncrease=SpeedIncrease3;
				FuelConsumptionIncrease=FuelConsumptionIncrease3;
				FuelConsumptionLevel=FuelConsumptionIncrease2;
				SpeedMoneyNeeded=300;
			}
			if (letaloSpeedLevelSelected==3) {
				LetaloSpeedLevel=SpeedIncrease3;
				SpeedIncrease=SpeedIncrease4;
				FuelConsumptionIncrease=FuelConsumptionIncrease4;
				FuelConsumptionLevel=FuelConsumptionIncrease3;
				SpeedMoneyNeeded=500;
			}
			if (letaloSpeedLevelSelected==4) {
				LetaloSpeedLevel=SpeedIncrease4;
				FuelConsumptionLevel=FuelConsumptionIncrease4;
				SpeedIncrease=SpeedIncrease5;
				FuelConsumptionIncrease=FuelConsumptionIncrease5;
				SpeedMoneyNeeded=700;
			}
			// Level 5 bought: multiplier 1.25, consumption 0.075, next price 1100.
			if (letaloSpeedLevelSelected==5) {
				LetaloSpeedLevel=SpeedIncrease5;
				FuelConsumptionLevel=FuelConsumptionIncrease5;
				SpeedIncrease=SpeedIncrease6;
				FuelConsumptionIncrease=FuelConsumptionIncrease6;
				SpeedMoneyNeeded=1100;
			}
			if (letaloSpeedLevelSelected==6) {
				LetaloSpeedLevel=SpeedIncrease6;
				FuelConsumptionLevel=FuelConsumptionIncrease6;
				SpeedIncrease=SpeedIncrease7;
				FuelConsumptionIncrease=FuelConsumptionIncrease7;
				SpeedMoneyNeeded=1500;
			}
			if (letaloSpeedLevelSelected==7) {
				LetaloSpeedLevel=SpeedIncrease7;
				FuelConsumptionLevel=FuelConsumptionIncrease7;
				SpeedIncrease=SpeedIncrease8;
				FuelConsumptionIncrease=FuelConsumptionIncrease8;
				SpeedMoneyNeeded=2300;
			}
			if (letaloSpeedLevelSelected==8) {
				LetaloSpeedLevel=SpeedIncrease8;
				FuelConsumptionLevel=FuelConsumptionIncrease8;
				SpeedIncrease=SpeedIncrease9;
				FuelConsumptionIncrease=FuelConsumptionIncrease9;
				SpeedMoneyNeeded=3100;
			}
			if (letaloSpeedLevelSelected==9) {
				LetaloSpeedLevel=SpeedIncrease9;
				FuelConsumptionLevel=FuelConsumptionIncrease9;
				SpeedIncrease=SpeedIncrease10;
				FuelConsumptionIncrease=FuelConsumptionIncrease10;
				SpeedMoneyNeeded=4700;
			}
			if (letaloSpeedLevelSelected==10) {
				LetaloSpeedLevel=SpeedIncrease10;
				FuelConsumptionLevel=FuelConsumptionIncrease10;
				SpeedIncrease=SpeedIncrease11;
				FuelConsumptionIncrease=FuelConsumptionIncrease11;
				SpeedMoneyNeeded=6300;
			}
			if (letaloSpeedLevelSelected==11) {
				LetaloSpeedLevel=SpeedIncrease11;
				FuelConsumptionLevel=FuelConsumptionIncrease11;
				SpeedIncrease=SpeedIncrease12;
				FuelConsumptionIncrease=FuelConsumptionIncrease12;
				SpeedMoneyNeeded=9500;
			}
			if (letaloSpeedLevelSelected==12) {
				LetaloSpeedLevel=SpeedIncrease12;
				FuelConsumptionLevel=FuelConsumptionIncrease12;
				SpeedIncrease=SpeedIncrease13;
				FuelConsumptionIncrease=FuelConsumptionIncrease13;
				SpeedMoneyNeeded=12700;
			}
			if (letaloSpeedLevelSelected==13) {
				LetaloSpeedLevel=SpeedIncrease13;
				FuelConsumptionLevel=FuelConsumptionIncrease13;
				SpeedIncrease=SpeedIncrease14;
				FuelConsumptionIncrease=FuelConsumptionIncrease14;
				SpeedMoneyNeeded=19100;
			}
			// Level 14 bought: multiplier 1.7, consumption 0.14, next price 25500.
			if (letaloSpeedLevelSelected==14) {
				LetaloSpeedLevel=SpeedIncrease14;
				FuelConsumptionLevel=FuelConsumptionIncrease14;
				SpeedIncrease=SpeedIncrease15;
				FuelConsumptionIncrease=FuelConsumptionIncrease15;
				SpeedMoneyNeeded=25500;
			}
			if (letaloSpeedLevelSelected==15) {
				LetaloSpeedLevel=SpeedIncrease15;
				FuelConsumptionLevel=FuelConsumptionIncrease15;
				SpeedIncrease=SpeedIncrease16;
				FuelConsumptionIncrease=FuelConsumptionIncrease16;
				SpeedMoneyNeeded=38300;
			}
			if (letaloSpeedLevelSelected==16) {
				LetaloSpeedLevel=SpeedIncrease16;
				FuelConsumptionLevel=FuelConsumptionIncrease16;
				SpeedIncrease=SpeedIncrease17;
				FuelConsumptionIncrease=FuelConsumptionIncrease17;
				SpeedMoneyNeeded=51100;
			}
			if (letaloSpeedLevelSelected==17) {
				LetaloSpeedLevel=SpeedIncrease17;
				FuelConsumptionLevel=FuelConsumptionIncrease17;
				SpeedIncrease=SpeedIncrease18;
				FuelConsumptionIncrease=FuelConsumptionIncrease18;
				SpeedMoneyNeeded=76700;
			}
			if (letaloSpeedLevelSelected==18) {
				LetaloSpeedLevel=SpeedIncrease18;
				FuelConsumptionLevel=FuelConsumptionIncrease18;
				SpeedIncrease=SpeedIncrease19;
				FuelConsumptionIncrease=FuelConsumptionIncrease19;
				SpeedMoneyNeeded=102200;
			}
			if (letaloSpeedLevelSelected==19) {
				LetaloSpeedLevel=SpeedIncrease19;
				FuelConsumptionLevel=FuelConsumptionIncrease19;
				SpeedIncrease=SpeedIncrease20;
				FuelConsumptionIncrease=FuelConsumptionIncrease20;
				SpeedMoneyNeeded=180000;
			}
			// Buying level 20 sets the price to 0 and shows MAX.
			if (letaloSpeedLevelSelected==20) {
				LetaloSpeedLevel=SpeedIncrease20;
				FuelConsumptionLevel=FuelConsumptionIncrease20;
				SpeedIncrease=SpeedIncrease20;
				FuelConsumptionIncrease=FuelConsumptionIncrease20;
				SpeedMoneyNeeded=0;
			}
			((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).FuelConsumptionLevelSet(FuelConsumptionLevel);
			((LetaloScript)Letalo.GetComponent(typeof(LetaloScript))).LetaloSpeedLevelSet(LetaloSpeedLevel);
			((SecondaryPointerScript)SecondaryPointer.GetComponent(typeof(SecondaryPointerScript))).LetaloSpeedLevelSet(LetaloSpeedLevel);
			((BombManagerScript)BombManager.GetComponent(typeof(BombManagerScript))).LetaloSpeedLevelSet(LetaloSpeedLevel);
			((GroundEnemy1TurretScript)EnemyTruck.GetComponent(typeof(GroundEnemy1TurretScript))).LetaloSpeedLevelSet(LetaloSpeedLevel);
			((enemyZeppelinScript)EnemyZeppelin.GetComponent(typeof(enemyZeppelinScript))).LetaloSpeedLevelSet(LetaloSpeedLevel);
			((EnemyWhiteTruckRocketHolderScript)EnemyWhiteTruck.GetComponent(typeof(EnemyWhiteTruckRocketHolderScript))).LetaloSpeedLevelSet(LetaloSpeedLevel);
			((EndGameSecondaryPointerScript)EndGameSecondaryPointer.GetComponent(typeof(EndGameSecondaryPointerScript))).LetaloSpeedLevelSet(LetaloSpeedLevel);
			((Text)SpeedLevelText.GetComponent(typeof(Text))).text = (letaloSpeedLevelSelected+1).ToString()+"/20";
			// MAX replaces "21/20" once level 20 is bought.
			if (letaloSpeedLevelSelected==20)((Text)SpeedLevelText.GetComponent(typeof(Text))).text = "MAX";
			((Text)SpeedPriceText.GetComponent(typeof(Text))).text = SpeedMoneyNeeded.ToString()+"$";
			((Text)SpeedImprovementText.GetComponent(typeof(Text))).text = "Speed = "+SpeedIncrease.ToString()+"\nFuel consumption = "+FuelConsumptionIncrease.ToString();
			// The summary panel reads LetaloSpeedLevel, so it is refreshed after the new
			// multiplier is set, and Save follows.
			UpgradeStats();
			Save();
		}
	}
	
	/// <summary>
	/// Applies a radar level at no cost. Levels 1 to 6 lower AlphaLevel from 0.95 to 0.7. Levels 5
	/// to 7 also raise RocketTrackerLevel to 4, 6 and 10, and level 7 tells the zeppelin tracker it
	/// is bought. Both values are sent out on every call, so a lower level also lowers them. The
	/// ladder has seven levels and no numeric preview.
	/// </summary>
	public virtual void RadarUpgradeSet(  object RadarLevelSelected ) {
		// A level outside 1 to 7 leaves alpha at 1, tracker at 0 and the price unchanged.
		radarLevelSelected = System.Convert.ToInt32(RadarLevelSelected);
		// Fallback for an unmatched level.
		AlphaLevel=1;
		// Alpha per level, falling 0.05 each level. There is no seventh value; level 7 reuses the
		// sixth.
		float AlphaLevelIncrease1=0.95f;
		float AlphaLevelIncrease2=0.9f;
		float AlphaLevelIncrease3=0.85f;
		float AlphaLevelIncrease4=0.8f;
		float AlphaLevelIncrease5=0.75f;
		float AlphaLevelIncrease6=0.7f;
		// The tracker value is 0 unless the level is 5 or higher.
		RocketTrackerLevel=0;
		int RocketTrackerLevelIncrease1=4;
		int RocketTrackerLevelIncrease2=6;
		int RocketTrackerLevelIncrease3=10;
		// Level 1: alpha 0.95, next price 600.
		if (radarLevelSelected==1) {
			AlphaLevel=AlphaLevelIncrease1;
			RadarMoneyNeeded=600;
		}
		if (radarLevelSelected==2) {
			AlphaLevel=AlphaLevelIncrease2;
			RadarMoneyNeeded=1200;
		}
		// Level 3: alpha 0.85, next price 5000.
		if (radarLevelSelected==3) {
			AlphaLevel=AlphaLevelIncrease3;
			RadarMoneyNeeded=5000;
		}
		if (radarLevelSelected==4) {
			AlphaLevel=AlphaLevelIncrease4;
			RadarMoneyNeeded=10000;
		}
		// Level 5 is the first with a rocket tracker value, 4, and the next level costs 20000.
		if (radarLevelSelected==5) {
			AlphaLevel=AlphaLevelIncrease5;
			RocketTrackerLevel=RocketTrackerLevelIncrease1;
			RadarMoneyNeeded=20000;
		}
		// Level 6: alpha reaches its lowest, 0.7, tracker 6, next price 60000.
		if (radarLevelSelected==6) {
			AlphaLevel=AlphaLevelIncrease6;
			RocketTrackerLevel=RocketTrackerLevelIncrease2;
			RadarMoneyNeeded=60000;
		}
		// Level 7 keeps alpha at 0.7 and only raises the tracker to 10 and adds the zeppelin
		// tracker. ZeppelinRocketTrackerBought is called every time level 7 is applied, by Set as
		// well as by purchase.
		if (radarLevelSelected==7) {
			AlphaLevel=AlphaLevelIncrease6;
			RocketTrackerLevel=RocketTrackerLevelIncrease3;
			((ZeppelinRocketTrackerScript)EnemyZeppelinRocketTracker.GetComponent(typeof(ZeppelinRocketTrackerScript))).ZeppelinRocketTrackerBought();
			// No level follows, so the price is 0.
			RadarMoneyNeeded=0;
		}
		((MainCameraScript)MainCamera.GetComponent(typeof(MainCameraScript))).AlphaLevelSet(AlphaLevel);
		((EnemyRocketTrackerScript)EnemyRocketTracker.GetComponent(typeof(EnemyRocketTrackerScript))).RocketTrackerLevelSet(RocketTrackerLevel);
		((Text)RadarLevelText.GetComponent(typeof(Text))).text = (radarLevelSelected+1).ToString()+"/7";
		// The line before shows n+1 of 7; at level 7 this replaces "8/7" with MAX.
		if (radarLevelSelected==7)((Text)RadarLevelText.GetComponent(typeof(Text))).text = "MAX";
		((Text)RadarPriceText.GetComponent(typeof(Text))).text = RadarMoneyNeeded.ToString()+"$";
		((Text)RadarImprovementText.GetComponent(typeof(Text))).text = "Increased cloud transparency";
		// Radar texts describe the level just applied, not the next one. They are written in turn
		// and later ones win: the plain text, then level 5's, then any level above 5, then level
		// 7's. Level 6 therefore ends with "Improved rocket tracker".
		if (radarLevelSelected==5)((Text)RadarImprovementText.GetComponent(typeof(Text))).text = "Increased cloud transparency \nRocket tracker";
		// Also true at level 7; the next line overrides it in that case.
		if (radarLevelSelected>5)((Text)RadarImprovementText.GetComponent(typeof(Text))).text = "Increased cloud transparency \nImproved rocket tracker";
		// Written last, so it wins at level 7.
		if (radarLevelSelected==7)((Text)RadarImprovementText.GetComponent(typeof(Text))).text = "Increased cloud transparency \nImproved rocket tracker \nZeppelin rocket tracker";
	}
	
	/// <summary>
	/// Buys a radar level at RadarMoneyNeeded, which is 300 until the first radar Set or Upgrade
	/// replaces it. It then runs the radar table for the passed level, refreshes the summary panel
	/// and saves.
	/// </summary>
	public virtual void RadarUpgrade(  object RadarLevelSelected ) {
		// Short of money: PlaneRadarNoMoney and NoMoneySound.
		if (money<RadarMoneyNeeded) {
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).PlaneRadarNoMoney();
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		}
		// Money exactly equal to the price, say 600 for level 2, passes and leaves 0.
		if (!(money<RadarMoneyNeeded)) {
			// Example: 5000 money with price 1200 (level 2 owned) leaves 3800, and buying level 3
			// then sets the price to 5000.
			money = money-RadarMoneyNeeded;
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			// Applied as passed, after the charge.
			radarLevelSelected = System.Convert.ToInt32(RadarLevelSelected);
			AlphaLevel=1;
			// Copy of the alpha table in RadarUpgradeSet.
			float AlphaLevelIncrease1=0.95f;
			float AlphaLevelIncrease2=0.9f;
			float AlphaLevelIncrease3=0.85f;
			float AlphaLevelIncrease4=0.8f;
			float AlphaLevelIncrease5=0.75f;
			float AlphaLevelIncrease6=0.7f;
			RocketTrackerLevel=0;
			// Copy of the tracker values.
			int RocketTrackerLevelIncrease1=4;
			int RocketTrackerLevelIncrease2=6;
			int RocketTrackerLevelIncrease3=10;
			if (radarLevelSelected==1) {
				AlphaLevel=AlphaLevelIncrease1;
				RadarMoneyNeeded=600;
			}
			if (radarLevelSelected==2) {
				AlphaLevel=AlphaLevelIncrease2;
				RadarMoneyNeeded=1200;
			}
			if (radarLevelSelected==3) {
				AlphaLevel=AlphaLevelIncrease3;
				RadarMoneyNeeded=5000;
			}
			if (radarLevelSelected==4) {
				AlphaLevel=AlphaLevelIncrease4;
				RadarMoneyNeeded=10000;
			}
			// Level 5 bought: the tracker appears with value 4.
			if (radarLevelSelected==5) {
				AlphaLevel=AlphaLevelIncrease5;
				RocketTrackerLevel=RocketTrackerLevelIncrease1;
				RadarMoneyNeeded=20000;
			}
			if (radarLevelSelected==6) {
				AlphaLevel=AlphaLevelIncrease6;
				RocketTrackerLevel=RocketTrackerLevelIncrease2;
				RadarMoneyNeeded=60000;
			}
			// Level 7 bought: the zeppelin tracker is enabled as part of the purchase.
			if (radarLevelSelected==7) {
				AlphaLevel=AlphaLevelIncrease6;
				RocketTrackerLevel=RocketTrackerLevelIncrease3;
				((ZeppelinRocketTrackerScript)EnemyZeppelinRocketTracker.GetComponent(typeof(ZeppelinRocketTrackerScript))).ZeppelinRocketTrackerBought();
				RadarMoneyNeeded=0;
			}
			((MainCameraScript)MainCamera.GetComponent(typeof(MainCameraScript))).AlphaLevelSet(AlphaLevel);
			((EnemyRocketTrackerScript)EnemyRocketTracker.GetComponent(typeof(EnemyRocketTrackerScript))).RocketTrackerLevelSet(RocketTrackerLevel);
			((Text)RadarLevelText.GetComponent(typeof(Text))).text = (radarLevelSelected+1).ToString()+"/7";
			// MAX replaces "8/7" after the final purchase.
			if (radarLevelSelected==7)((Text)RadarLevelText.GetComponent(typeof(Text))).text = "MAX";
			((Text)RadarPriceText.GetComponent(typeof(Text))).text = RadarMoneyNeeded.ToString()+"$";
			((Text)RadarImprovementText.GetComponent(typeof(Text))).text = "Increased cloud transparency";
			// Same override order as in RadarUpgradeSet.
			if (radarLevelSelected==5)((Text)RadarImprovementText.GetComponent(typeof(Text))).text = "Increased cloud transparency \nRocket tracker";
			if (radarLevelSelected>5)((Text)RadarImprovementText.GetComponent(typeof(Text))).text = "Increased cloud transparency \nImproved rocket tracker";
			if (radarLevelSelected==7)((Text)RadarImprovementText.GetComponent(typeof(Text))).text = "Increased cloud transparency \nImproved rocket tracker \nZeppelin rocket tracker";
			// The summary line shows only the radar level, refreshed here along with the rest.
			UpgradeStats();
			Save();
		}
	}
	
	/// <summary>
	/// Applies a machine gun fire rate level at no cost. The table holds the value sent to
	/// PrimaryPointer.FireRateSet, falling from 0.39 at level 1 to 0.1 at level 20. The shop shows
	/// its reciprocal as shots per second, rounded to one decimal. Price and preview follow the
	/// same next-level rule as the other stats.
	/// </summary>
	public virtual void FireRateUpgradeSet(  object FireRateLevelSelected ) {
		// Unmatched levels, 0 included, leave 0.4.
		fireRateLevelSelected = System.Convert.ToInt32(FireRateLevelSelected);
		// Fallback value, shown as 2.5 shots per second.
		FireRateLevel=0.4f;
		// Steps of 0.01 to level 8, steps of 0.02 from level 9 to 18, then 0.01 again down to 0.1.
		float FireRateIncrease1=0.39f;
		float FireRateIncrease2=0.38f;
		float FireRateIncrease3=0.37f;
		float FireRateIncrease4=0.36f;
		float FireRateIncrease5=0.35f;
		float FireRateIncrease6=0.34f;
		float FireRateIncrease7=0.33f;
		float FireRateIncrease8=0.32f;
		float FireRateIncrease9=0.3f;
		float FireRateIncrease10=0.28f;
		float FireRateIncrease11=0.26f;
		float FireRateIncrease12=0.24f;
		float FireRateIncrease13=0.22f;
		float FireRateIncrease14=0.2f;
		float FireRateIncrease15=0.18f;
		float FireRateIncrease16=0.16f;
		float FireRateIncrease17=0.14f;
		float FireRateIncrease18=0.12f;
		float FireRateIncrease19=0.11f;
		float FireRateIncrease20=0.1f;
		// The preview defaults to the level-1 value.
		float FireRateIncrease=FireRateIncrease1;
		// Level 1: value 0.39, next price 200, preview 0.38. The preview shows as 1/0.38 = 2.63,
		// times 10 = 26.3, rounded to 26, divided by 10 = 2.6 shots per second.
		if (fireRateLevelSelected==1) {
			FireRateLevel=FireRateIncrease1;
			FireRateMoneyNeeded=200;
			FireRateIncrease=FireRateIncrease2;
		}
		if (fireRateLevelSelected==2) {
			FireRateLevel=FireRateIncrease2;
			FireRateMoneyNeeded=300;
			FireRateIncrease=FireRateIncrease3;
		}
		if (fireRateLevelSelected==3) {
			FireRateLevel=FireRateIncrease3;
			FireRateMoneyNeeded=500;
			FireRateIncrease=FireRateIncrease4;
		}
		if (fireRateLevelSelected==4) {
			FireRateLevel=FireRateIncrease4;
			FireRateMoneyNeeded=700;
			FireRateIncrease=FireRateIncrease5;
		}
		if (fireRateLevelSelected==5) {
			FireRateLevel=FireRateIncrease5;
			FireRateMoneyNeeded=1200;
			FireRateIncrease=FireRateIncrease6;
		}
		if (fireRateLevelSelected==6) {
			FireRateLevel=FireRateIncrease6;
			FireRateMoneyNeeded=1700;
			FireRateIncrease=FireRateIncrease7;
		}
		if (fireRateLevelSelected==7) {
			FireRateLevel=FireRateIncrease7;
			FireRateMoneyNeeded=2700;
			FireRateIncrease=FireRateIncrease8;
		}
		if (fireRateLevelSelected==8) {
			FireRateLevel=FireRateIncrease8;
			FireRateMoneyNeeded=3700;
			FireRateIncrease=FireRateIncrease9;
		}
		// Level 9: value 0.3, next price 5700, preview 0.28, shown as 3.6.
		if (fireRateLevelSelected==9) {
			FireRateLevel=FireRateIncrease9;
			FireRateMoneyNeeded=5700;
			FireRateIncrease=FireRateIncrease10;
		}
		if (fireRateLevelSelected==10) {
			FireRateLevel=FireRateIncrease10;
			FireRateMoneyNeeded=7700;
			FireRateIncrease=FireRateIncrease11;
		}
		if (fireRateLevelSelected==11) {
			FireRateLevel=FireRateIncrease11;
			FireRateMoneyNeeded=11700;
			FireRateIncrease=FireRateIncrease12;
		}
		if (fireRateLevelSelected==12) {
			FireRateLevel=FireRateIncrease12;
			FireRateMoneyNeeded=15700;
			FireRateIncrease=FireRateIncrease13;
		}
		if (fireRateLevelSelected==13) {
			FireRateLevel=FireRateIncrease13;
			FireRateMoneyNeeded=23700;
			FireRateIncrease=FireRateIncrease14;
		}
		// Level 14: value 0.2, next price 31700, preview 0.18, shown as 5.6.
		if (fireRateLevelSelected==14) {
			FireRateLevel=FireRateIncrease14;
			FireRateMoneyNeeded=31700;
			FireRateIncrease=FireRateIncrease15;
		}
		if (fireRateLevelSelected==15) {
			FireRateLevel=FireRateIncrease15;
			FireRateMoneyNeeded=47700;
			FireRateIncrease=FireRateIncrease16;
		}
		if (fireRateLevelSelected==16) {
			FireRateLevel=FireRateIncrease16;
			FireRateMoneyNeeded=63700;
			FireRateIncrease=FireRateIncrease17;
		}
		if (fireRateLevelSelected==17) {
			FireRateLevel=FireRateIncrease17;
			FireRateMoneyNeeded=95700;
			FireRateIncrease=FireRateIncrease18;
		}
		if (fireRateLevelSelected==18) {
			FireRateLevel=FireRateIncrease18;
			FireRateMoneyNeeded=127700;
			FireRateIncrease=FireRateIncrease19;
		}
		// Level 19: value 0.11, next price 250000, preview 0.1, shown as 10 shots per second.
		if (fireRateLevelSelected==19) {
			FireRateLevel=FireRateIncrease19;
			FireRateMoneyNeeded=250000;
			FireRateIncrease=FireRateIncrease20;
		}
		// Top level: value 0.1, price 0, and the preview repeats 0.1.
		if (fireRateLevelSelected==20) {
			FireRateLevel=FireRateIncrease20;
			FireRateMoneyNeeded=0;
			FireRateIncrease=FireRateIncrease20;
		}
		((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).FireRateSet(FireRateLevel);
		((Text)MachineGunFireRateLevelText.GetComponent(typeof(Text))).text = (fireRateLevelSelected+1).ToString()+"/20";
		// At level 20 MAX replaces "21/20". The preview after it reads "Fire rate :" with the
		// shots-per-second figure on a second line.
		if (fireRateLevelSelected==20)((Text)MachineGunFireRateLevelText.GetComponent(typeof(Text))).text = "MAX";
		((Text)MachineGunFireRatePriceText.GetComponent(typeof(Text))).text = FireRateMoneyNeeded.ToString()+"$";
		((Text)MachineGunFireRateImprovementText.GetComponent(typeof(Text))).text = "Fire rate : \n"+(Mathf.Round(1/FireRateIncrease*10)/10).ToString()+" shots per second";
	}
	
	/// <summary>
	/// Buys a fire rate level at FireRateMoneyNeeded, which is 100 until the first fire rate Set or
	/// Upgrade. It then runs the table, refreshes the summary panel and saves.
	/// </summary>
	public virtual void FireRateUpgrade(  object FireRateLevelSelected ) {
		// Short of money: MachineGunFireRateNoMoney and NoMoneySound.
		if (money<FireRateMoneyNeeded) {
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).MachineGunFireRateNoMoney();
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		}
		// Money equal to the 200 price for level 2 is enough and leaves 0.
		if (!(money<FireRateMoneyNeeded)) {
			// Example: 1000 money and price 700 (level 4 owned) leave 300, and buying level 5 then
			// asks 1200 next.
			money = money-FireRateMoneyNeeded;
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			// Applied as passed, after the charge.
			fireRateLevelSelected = System.Convert.ToInt32(FireRateLevelSelected);
			FireRateLevel=0.4f;
			// Copy of the fire rate table; keep it equal to FireRateUpgradeSet's.
			float FireRateIncrease1=0.39f;
			float FireRateIncrease2=0.38f;
			float FireRateIncrease3=0.37f;
			float FireRateIncrease4=0.36f;
			float FireRateIncrease5=0.35f;
			float FireRateIncrease6=0.34f;
			float FireRateIncrease7=0.33f;
			float FireRateIncrease8=0.32f;
			float FireRateIncrease9=0.3f;
			float FireRateIncrease10=0.28f;
			float FireRateIncrease11=0.26f;
			float FireRateIncrease12=0.24f;
			float FireRateIncrease13=0.22f;
			float FireRateIncrease14=0.2f;
			float FireRateIncrease15=0.18f;
			float FireRateIncrease16=0.16f;
			float FireRateIncrease17=0.14f;
			float FireRateIncrease18=0.12f;
			float FireRateIncrease19=0.11f;
			float FireRateIncrease20=0.1f;
			float FireRateIncrease=FireRateIncrease1;
			if (fireRateLevelSelected==1) {
				FireRateLevel=FireRateIncrease1;
				FireRateMoneyNeeded=200;
				FireRateIncrease=FireRateIncrease2;
			}
			if (fireRateLevelSelected==2) {
				FireRateLevel=FireRateIncrease2;
				FireRateMoneyNeeded=300;
				FireRateIncrease=FireRateIncrease3;
			}
			if (fireRateLevelSelected==3) {
				FireRateLevel=FireRateIncrease3;
				FireRateMoneyNeeded=500;
				FireRateIncrease=FireRateIncrease4;
			}
			if (fireRateLevelSelected==4) {
				FireRateLevel=FireRateIncrease4;
				FireRateMoneyNeeded=700;
				FireRateIncrease=FireRateIncrease5;
			}
			if (fireRateLevelSelected==5) {
				FireRateLevel=FireRateIncrease5;
				FireRateMoneyNeeded=1200;
				FireRateIncrease=FireRateIncrease6;
			}
			if (fireRateLevelSelected==6) {
				FireRateLevel=FireRateIncrease6;
				FireRateMoneyNeeded=1700;
				FireRateIncrease=FireRateIncrease7;
			}
			if (fireRateLevelSelected==7) {
				FireRateLevel=FireRateIncrease7;
				FireRateMoneyNeeded=2700;
				FireRateIncrease=FireRateIncrease8;
			}
			if (fireRateLevelSelected==8) {
				FireRateLevel=FireRateIncrease8;
				FireRateMoneyNeeded=3700;
				FireRateIncrease=FireRateIncrease9;
			}
			// Level 9 bought: value 0.3, next price 5700.
			if (fireRateLevelSelected==9) {
				FireRateLevel=FireRateIncrease9;
				FireRateMoneyNeeded=5700;
				FireRateIncrease=FireRateIncrease10;
			}
			if (fireRateLevelSelected==10) {
				FireRateLevel=FireRateIncrease10;
				FireRateMoneyNeeded=7700;
				FireRateIncrease=FireRateIncrease11;
			}
			if (fireRateLevelSelected==11) {
				FireRateLevel=FireRateIncrease11;
				FireRateMoneyNeeded=11700;
				FireRateIncrease=FireRateIncrease12;
			}
			if (fireRateLevelSelected==12) {
				FireRateLevel=FireRateIncrease12;
				FireRateMoneyNeeded=15700;
				FireRateIncrease=FireRateIncrease13;
			}
			if (fireRateLevelSelected==13) {
				FireRateLevel=FireRateIncrease13;
				FireRateMoneyNeeded=23700;
				FireRateIncrease=FireRateIncrease14;
			}
			if (fireRateLevelSelected==14) {
				FireRateLevel=FireRateIncrease14;
				FireRateMoneyNeeded=31700;
				FireRateIncrease=FireRateIncrease15;
			}
			if (fireRateLevelSelected==15) {
				FireRateLevel=FireRateIncrease15;
				FireRateMoneyNeeded=47700;
				FireRateIncrease=FireRateIncrease16;
			}
			if (fireRateLevelSelected==16) {
				FireRateLevel=FireRateIncrease16;
				FireRateMoneyNeeded=63700;
				FireRateIncrease=FireRateIncrease17;
			}
			if (fireRateLevelSelected==17) {
				FireRateLevel=FireRateIncrease17;
				FireRateMoneyNeeded=95700;
				FireRateIncrease=FireRateIncrease18;
			}
			if (fireRateLevelSelected==18) {
				FireRateLevel=FireRateIncrease18;
				FireRateMoneyNeeded=127700;
				FireRateIncrease=FireRateIncrease19;
			}
			if (fireRateLevelSelected==19) {
				FireRateLevel=FireRateIncrease19;
				FireRateMoneyNeeded=250000;
				FireRateIncrease=FireRateIncrease20;
			}
			// Buying level 20 sets the price to 0.
			if (fireRateLevelSelected==20) {
				FireRateLevel=FireRateIncrease20;
				FireRateMoneyNeeded=0;
				FireRateIncrease=FireRateIncrease20;
			}
			((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).FireRateSet(FireRateLevel);
			((Text)MachineGunFireRateLevelText.GetComponent(typeof(Text))).text = (fireRateLevelSelected+1).ToString()+"/20";
			// MAX replaces "21/20" once the top level is bought.
			if (fireRateLevelSelected==20)((Text)MachineGunFireRateLevelText.GetComponent(typeof(Text))).text = "MAX";
			((Text)MachineGunFireRatePriceText.GetComponent(typeof(Text))).text = FireRateMoneyNeeded.ToString()+"$";
			((Text)MachineGunFireRateImprovementText.GetComponent(typeof(Text))).text = "Fire rate : \n"+(Mathf.Round(1/FireRateIncrease*10)/10).ToString()+" shots per second";
			// UpgradeStats shows the same reciprocal for the new value; 0.3 shows as 3.3 BPS.
			UpgradeStats();
			Save();
		}
	}
	
	/// <summary>
	/// Applies a machine gun damage level at no cost. Two tables move together. Bullet damage, 3 to
	/// 40, goes to Weapon1.FireDamageSet. Per-shot barrel heating, 6 to 25, goes to
	/// PlayerStatsScript.GunTempSet, so each damage level also heats the barrel one point more. The
	/// preview shows both values of the next level.
	/// </summary>
	public virtual void FireDamageUpgradeSet(  object FireDamageLevelSelected ) {
		// Unmatched levels leave damage at 2 and heating at 5.
		fireDamageLevelSelected = System.Convert.ToInt32(FireDamageLevelSelected);
		// Fallback damage. The field initializer is 1, but any call of this method replaces it.
		FireDamageLevel=2;
		// Damage per level: steps of 1 to level 12, then 2, then jumps to 30 and 40.
		int FireDamageIncrease1=3;
		int FireDamageIncrease2=4;
		int FireDamageIncrease3=5;
		int FireDamageIncrease4=6;
		int FireDamageIncrease5=7;
		int FireDamageIncrease6=8;
		int FireDamageIncrease7=9;
		int FireDamageIncrease8=10;
		int FireDamageIncrease9=11;
		int FireDamageIncrease10=12;
		int FireDamageIncrease11=13;
		int FireDamageIncrease12=14;
		int FireDamageIncrease13=16;
		int FireDamageIncrease14=18;
		int FireDamageIncrease15=20;
		int FireDamageIncrease16=22;
		int FireDamageIncrease17=24;
		int FireDamageIncrease18=26;
		int FireDamageIncrease19=30;
		int FireDamageIncrease20=40;
		// Heating fallback, then one point more per level.
		FireHeatLevel=5;
		int FireHeatnIncrease1=6;
		int FireHeatnIncrease2=7;
		int FireHeatnIncrease3=8;
		int FireHeatnIncrease4=9;
		int FireHeatnIncrease5=10;
		int FireHeatnIncrease6=11;
		int FireHeatnIncrease7=12;
		int FireHeatnIncrease8=13;
		int FireHeatnIncrease9=14;
		int FireHeatnIncrease10=15;
		int FireHeatnIncrease11=16;
		int FireHeatnIncrease12=17;
		int FireHeatnIncrease13=18;
		int FireHeatnIncrease14=19;
		int FireHeatnIncrease15=20;
		int FireHeatnIncrease16=21;
		int FireHeatnIncrease17=22;
		int FireHeatnIncrease18=23;
		int FireHeatnIncrease19=24;
		int FireHeatnIncrease20=25;
		// The previews default to the level-1 pair, 3 and 6.
		int FireDamageIncrease=FireDamageIncrease1;
		int FireHeatnIncrease=FireHeatnIncrease1;
		// Level 1: damage 3, heating 6, next price 200, previews 4 and 7.
		if (fireDamageLevelSelected==1) {
			FireDamageLevel=FireDamageIncrease1;
			FireHeatLevel=FireHeatnIncrease1;
			FireDamageMoneyNeeded=200;
			FireDamageIncrease=FireDamageIncrease2;
			FireHeatnIncrease=FireHeatnIncrease2;
		}
		if (fireDamageLevelSelected==2) {
			FireDamageLevel=FireDamageIncrease2;
			FireHeatLevel=FireHeatnIncrease2;
			FireDamageMoneyNeeded=300;
			FireDamageIncrease=FireDamageIncrease3;
			FireHeatnIncrease=FireHeatnIncrease3;
		}
		if (fireDamageLevelSelected==3) {
			FireDamageLevel=FireDamageIncrease3;
			FireHeatLevel=FireHeatnIncrease3;
			FireDamageMoneyNeeded=500;
			FireDamageIncrease=FireDamageIncrease4;
			FireHeatnIncrease=FireHeatnIncrease4;
		}
		if (fireDamageLevelSelected==4) {
			FireDamageLevel=FireDamageIncrease4;
			FireHeatLevel=FireHeatnIncrease4;
			FireDamageMoneyNeeded=700;
			FireDamageIncrease=FireDamageIncrease5;
			FireHeatnIncrease=FireHeatnIncrease5;
		}
		if (fireDamageLevelSelected==5) {
			FireDamageLevel=FireDamageIncrease5;
			FireHeatLevel=FireHeatnIncrease5;
			FireDamageMoneyNeeded=1200;
			FireDamageIncrease=FireDamageIncrease6;
			FireHeatnIncrease=FireHeatnIncrease6;
		}
		if (fireDamageLevelSelected==6) {
			FireDamageLevel=FireDamageIncrease6;
			FireHeatLevel=FireHeatnIncrease6;
			FireDamageMoneyNeeded=1700;
			FireDamageIncrease=FireDamageIncrease7;
			FireHeatnIncrease=FireHeatnIncrease7;
		}
		if (fireDamageLevelSelected==7) {
			FireDamageLevel=FireDamageIncrease7;
			FireHeatLevel=FireHeatnIncrease7;
			FireDamageMoneyNeeded=2700;
			FireDamageIncrease=FireDamageIncrease8;
			FireHeatnIncrease=FireHeatnIncrease8;
		}
		// Level 8: damage 10, heating 13, next price 3700.
		if (fireDamageLevelSelected==8) {
			FireDamageLevel=FireDamageIncrease8;
			FireHeatLevel=FireHeatnIncrease8;
			FireDamageMoneyNeeded=3700;
			FireDamageIncrease=FireDamageIncrease9;
			FireHeatnIncrease=FireHeatnIncrease9;
		}
		if (fireDamageLevelSelected==9) {
			FireDamageLevel=FireDamageIncrease9;
			FireHeatLevel=FireHeatnIncrease9;
			FireDamageMoneyNeeded=5700;
			FireDamageIncrease=FireDamageIncrease10;
			FireHeatnIncrease=FireHeatnIncrease10;
		}
		if (fireDamageLevelSelected==10) {
			FireDamageLevel=FireDamageIncrease10;
			FireHeatLevel=FireHeatnIncrease10;
			FireDamageMoneyNeeded=7700;
			FireDamageIncrease=FireDamageIncrease11;
			FireHeatnIncrease=FireHeatnIncrease11;
		}
		if (fireDamageLevelSelected==11) {
			FireDamageLevel=FireDamageIncrease11;
			FireHeatLevel=FireHeatnIncrease11;
			FireDamageMoneyNeeded=11700;
			FireDamageIncrease=FireDamageIncrease12;
			FireHeatnIncrease=FireHeatnIncrease12;
		}
		if (fireDamageLevelSelected==12) {
			FireDamageLevel=FireDamageIncrease12;
			FireHeatLevel=FireHeatnIncrease12;
			FireDamageMoneyNeeded=15700;
			FireDamageIncrease=FireDamageIncrease13;
			FireHeatnIncrease=FireHeatnIncrease13;
		}
		if (fireDamageLevelSelected==13) {
			FireDamageLevel=FireDamageIncrease13;
			FireHeatLevel=FireHeatnIncrease13;
			FireDamageMoneyNeeded=23700;
			FireDamageIncrease=FireDamageIncrease14;
			FireHeatnIncrease=FireHeatnIncrease14;
		}
		if (fireDamageLevelSelected==14) {
			FireDamageLevel=FireDamageIncrease14;
			FireHeatLevel=FireHeatnIncrease14;
			FireDamageMoneyNeeded=31700;
			FireDamageIncrease=FireDamageIncrease15;
			FireHeatnIncrease=FireHeatnIncrease15;
		}
		// Level 15: damage 20, heating 20, next price 47700.
		if (fireDamageLevelSelected==15) {
			FireDamageLevel=FireDamageIncrease15;
			FireHeatLevel=FireHeatnIncrease15;
			FireDamageMoneyNeeded=47700;
			FireDamageIncrease=FireDamageIncrease16;
			FireHeatnIncrease=FireHeatnIncrease16;
		}
		if (fireDamageLevelSelected==16) {
			FireDamageLevel=FireDamageIncrease16;
			FireHeatLevel=FireHeatnIncrease16;
			FireDamageMoneyNeeded=63700;
			FireDamageIncrease=FireDamageIncrease17;
			FireHeatnIncrease=FireHeatnIncrease17;
		}
		if (fireDamageLevelSelected==17) {
			FireDamageLevel=FireDamageIncrease17;
			FireHeatLevel=FireHeatnIncrease17;
			FireDamageMoneyNeeded=95700;
			FireDamageIncrease=FireDamageIncrease18;
			FireHeatnIncrease=FireHeatnIncrease18;
		}
		if (fireDamageLevelSelected==18) {
			FireDamageLevel=FireDamageIncrease18;
			FireHeatLevel=FireHeatnIncrease18;
			FireDamageMoneyNeeded=127700;
			FireDamageIncrease=FireDamageIncrease19;
			FireHeatnIncrease=FireHeatnIncrease19;
		}
		// Level 19: damage 30, heating 24; the step to 40 costs 250000.
		if (fireDamageLevelSelected==19) {
			FireDamageLevel=FireDamageIncrease19;
			FireHeatLevel=FireHeatnIncrease19;
			FireDamageMoneyNeeded=250000;
			FireDamageIncrease=FireDamageIncrease20;
			FireHeatnIncrease=FireHeatnIncrease20;
		}
		// Top level: damage 40, heating 25, price 0, and both previews repeat.
		if (fireDamageLevelSelected==20) {
			FireDamageLevel=FireDamageIncrease20;
			FireHeatLevel=FireHeatnIncrease20;
			FireDamageMoneyNeeded=0;
			FireDamageIncrease=FireDamageIncrease20;
			FireHeatnIncrease=FireHeatnIncrease20;
		}
		((Weapon1)weapon1.GetComponent(typeof(Weapon1))).FireDamageSet(FireDamageLevel);
		((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).GunTempSet(FireHeatLevel);
		((Text)MachineGunDamageLevelText.GetComponent(typeof(Text))).text = (fireDamageLevelSelected+1).ToString()+"/20";
		// MAX replaces "21/20" at level 20. With level 4 owned, the preview after it reads "Bullet
		// damage = 7" and "Gun barrel heating = 10% per shot".
		if (fireDamageLevelSelected==20)((Text)MachineGunDamageLevelText.GetComponent(typeof(Text))).text = "MAX";
		((Text)MachineGunDamagePriceText.GetComponent(typeof(Text))).text = FireDamageMoneyNeeded.ToString()+"$";
		((Text)MachineGunDamageImprovementText.GetComponent(typeof(Text))).text = "Bullet damage = "+FireDamageIncrease.ToString()+"\nGun barrel heating = "+FireHeatnIncrease.ToString()+"% per shot";
	}
	
	/// <summary>
	/// Buys a damage level at FireDamageMoneyNeeded, which is 100 until the first damage Set or
	/// Upgrade. It then applies both tables for the passed level, refreshes the summary panel and
	/// saves.
	/// </summary>
	public virtual void FireDamageUpgrade(  object FireDamageLevelSelected ) {
		// Short of money: MachineGunDamageNoMoney and NoMoneySound.
		if (money<FireDamageMoneyNeeded) {
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).MachineGunDamageNoMoney();
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		}
		// Money equal to the price passes: 300 money for a 300 price leaves 0.
		if (!(money<FireDamageMoneyNeeded)) {
			// Example: 2000 money and price 1700 (level 6 owned) leave 300, and buying level 7
			// then asks 2700.
			money = money-FireDamageMoneyNeeded;
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			// Applied as passed, after the charge.
			fireDamageLevelSelected = System.Convert.ToInt32(FireDamageLevelSelected);
			FireDamageLevel=2;
			// Copy of the damage table.
			int FireDamageIncrease1=3;
			int FireDamageIncrease2=4;
			int FireDamageIncrease3=5;
			int FireDamageIncrease4=6;
			int FireDamageIncrease5=7;
			int FireDamageIncrease6=8;
			int FireDamageIncrease7=9;
			int FireDamageIncrease8=10;
			int FireDamageIncrease9=11;
			int FireDamageIncrease10=12;
			int FireDamageIncrease11=13;
			int FireDamageIncrease12=14;
			int FireDamageIncrease13=16;
			int FireDamageIncrease14=18;
			int FireDamageIncrease15=20;
			int FireDamageIncrease16=22;
			int FireDamageIncrease17=24;
			int FireDamageIncrease18=26;
			int FireDamageIncrease19=30;
			int FireDamageIncrease20=40;
			// Copy of the heating table.
			FireHeatLevel=5;
			int FireHeatnIncrease1=6;
			int FireHeatnIncrease2=7;
			int FireHeatnIncrease3=8;
			int FireHeatnIncrease4=9;
			int FireHeatnIncrease5=10;
			int FireHeatnIncrease6=11;
			int FireHeatnIncrease7=12;
			int FireHeatnIncrease8=13;
			int FireHeatnIncrease9=14;
			int FireHeatnIncrease10=15;
			int FireHeatnIncrease11=16;
			int FireHeatnIncrease12=17;
			int FireHeatnIncrease13=18;
			int FireHeatnIncrease14=19;
			int FireHeatnIncrease15=20;
			int FireHeatnIncrease16=21;
			int FireHeatnIncrease17=22;
			int FireHeatnIncrease18=23;
			int FireHeatnIncrease19=24;
			int FireHeatnIncrease20=25;
			int FireDamageIncrease=FireDamageIncrease1;
			int FireHeatnIncrease=FireHeatnIncrease1;
			if (fireDamageLevelSelected==1) {
				FireDamageLevel=FireDamageIncrease1;
				FireHeatLevel=FireHeatnIncrease1;
				FireDamageMoneyNeeded=200;
				FireDamageIncrease=FireDamageIncrease2;
				FireHeatnIncrease=FireHeatnIncrease2;
			}
			if (fireDamageLevelSelected==2) {
				FireDamageLevel=FireDamageIncrease2;
				FireHeatLevel=FireHeatnIncrease2;
				FireDamageMoneyNeeded=300;
				FireDamageIncrease=FireDamageIncrease3;
				FireHeatnIncrease=FireHeatnIncrease3;
			}
			if (fireDamageLevelSelected==3) {
				FireDamageLevel=FireDamageIncrease3;
				FireHeatLevel=FireHeatnIncrease3;
				FireDamageMoneyNeeded=500;
				FireDamageIncrease=FireDamageIncrease4;
				FireHeatnIncrease=FireHeatnIncrease4;
			}
			if (fireDamageLevelSelected==4) {
				FireDamageLevel=FireDamageIncrease4;
				FireHeatLevel=FireHeatnIncrease4;
				FireDamageMoneyNeeded=700;
				FireDamageIncrease=FireDamageIncrease5;
				FireHeatnIncrease=FireHeatnIncrease5;
			}
			if (fireDamageLevelSelected==5) {
				FireDamageLevel=FireDamageIncrease5;
				FireHeatLevel=FireHeatnIncrease5;
				FireDamageMoneyNeeded=1200;
				FireDamageIncrease=FireDamageIncrease6;
				FireHeatnIncrease=FireHeatnIncrease6;
			}
			if (fireDamageLevelSelected==6) {
				FireDamageLevel=FireDamageIncrease6;
				FireHeatLevel=FireHeatnIncrease6;
				FireDamageMoneyNeeded=1700;
				FireDamageIncrease=FireDamageIncrease7;
				FireHeatnIncrease=FireHeatnIncrease7;
			}
			// Level 7 bought: damage 9, heating 12.
			if (fireDamageLevelSelected==7) {
				FireDamageLevel=FireDamageIncrease7;
				FireHeatLevel=FireHeatnIncrease7;
				FireDamageMoneyNeeded=2700;
				FireDamageIncrease=FireDamageIncrease8;
				FireHeatnIncrease=FireHeatnIncrease8;
			}
			if (fireDamageLevelSelected==8) {
				FireDamageLevel=FireDamageIncrease8;
				FireHeatLevel=FireHeatnIncrease8;
				FireDamageMoneyNeeded=3700;
				FireDamageIncrease=FireDamageIncrease9;
				FireHeatnIncrease=FireHeatnIncrease9;
			}
			if (fireDamageLevelSelected==9) {
				FireDamageLevel=FireDamageIncrease9;
				FireHeatLevel=FireHeatnIncrease9;
				FireDamageMoneyNeeded=5700;
				FireDamageIncrease=FireDamageIncrease10;
				FireHeatnIncrease=FireHeatnIncrease10;
			}
			if (fireDamageLevelSelected==10) {
				FireDamageLevel=FireDamageIncrease10;
				FireHeatLevel=FireHeatnIncrease10;
				FireDamageMoneyNeeded=7700;
				FireDamageIncrease=FireDamageIncrease11;
				FireHeatnIncrease=FireHeatnIncrease11;
			}
			if (fireDamageLevelSelected==11) {
				FireDamageLevel=FireDamageIncrease11;
				FireHeatLevel=FireHeatnIncrease11;
				FireDamageMoneyNeeded=11700;
				FireDamageIncrease=FireDamageIncrease12;
				FireHeatnIncrease=FireHeatnIncrease12;
			}
			if (fireDamageLevelSelected==12) {
				FireDamageLevel=FireDamageIncrease12;
				FireHeatLevel=FireHeatnIncrease12;
				FireDamageMoneyNeeded=15700;
				FireDamageIncrease=FireDamageIncrease13;
				FireHeatnIncrease=FireHeatnIncrease13;
			}
			if (fireDamageLevelSelected==13) {
				FireDamageLevel=FireDamageIncrease13;
				FireHeatLevel=FireHeatnIncrease13;
				FireDamageMoneyNeeded=23700;
				FireDamageIncrease=FireDamageIncrease14;
				FireHeatnIncrease=FireHeatnIncrease14;
			}
			if (fireDamageLevelSelected==14) {
				FireDamageLevel=FireDamageIncrease14;
				FireHeatLevel=FireHeatnIncrease14;
				FireDamageMoneyNeeded=31700;
				FireDamageIncrease=FireDamageIncrease15;
				FireHeatnIncrease=FireHeatnIncrease15;
			}
			if (fireDamageLevelSelected==15) {
				FireDamageLevel=FireDamageIncrease15;
				FireHeatLevel=FireHeatnIncrease15;
				FireDamageMoneyNeeded=47700;
				FireDamageIncrease=FireDamageIncrease16;
				FireHeatnIncrease=FireHeatnIncrease16;
			}
			if (fireDamageLevelSelected==16) {
				FireDamageLevel=FireDamageIncrease16;
				FireHeatLevel=FireHeatnIncrease16;
				FireDamageMoneyNeeded=63700;
				FireDamageIncrease=FireDamageIncrease17;
				FireHeatnIncrease=FireHeatnIncrease17;
			}
			if (fireDamageLevelSelected==17) {
				FireDamageLevel=FireDamageIncrease17;
				FireHeatLevel=FireHeatnIncrease17;
				FireDamageMoneyNeeded=95700;
				FireDamageIncrease=FireDamageIncrease18;
				FireHeatnIncrease=FireHeatnIncrease18;
			}
			if (fireDamageLevelSelected==18) {
				FireDamageLevel=FireDamageIncrease18;
				FireHeatLevel=FireHeatnIncrease18;
				FireDamageMoneyNeeded=127700;
				FireDamageIncrease=FireDamageIncrease19;
				FireHeatnIncrease=FireHeatnIncrease19;
			}
			if (fireDamageLevelSelected==19) {
				FireDamageLevel=FireDamageIncrease19;
				FireHeatLevel=FireHeatnIncrease19;
				FireDamageMoneyNeeded=250000;
				FireDamageIncrease=FireDamageIncrease20;
				FireHeatnIncrease=FireHeatnIncrease20;
			}
			// Buying level 20 sets the price to 0.
			if (fireDamageLevelSelected==20) {
				FireDamageLevel=FireDamageIncrease20;
				FireHeatLevel=FireHeatnIncrease20;
				FireDamageMoneyNeeded=0;
				FireDamageIncrease=FireDamageIncrease20;
				FireHeatnIncrease=FireHeatnIncrease20;
			}
			((Weapon1)weapon1.GetComponent(typeof(Weapon1))).FireDamageSet(FireDamageLevel);
			((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).GunTempSet(FireHeatLevel);
			((Text)MachineGunDamageLevelText.GetComponent(typeof(Text))).text = (fireDamageLevelSelected+1).ToString()+"/20";
			// MAX replaces "21/20" after the top purchase.
			if (fireDamageLevelSelected==20)((Text)MachineGunDamageLevelText.GetComponent(typeof(Text))).text = "MAX";
			((Text)MachineGunDamagePriceText.GetComponent(typeof(Text))).text = FireDamageMoneyNeeded.ToString()+"$";
			((Text)MachineGunDamageImprovementText.GetComponent(typeof(Text))).text = "Bullet damage = "+FireDamageIncrease.ToString()+"\nGun barrel heating = "+FireHeatnIncrease.ToString()+"% per shot";
			// The summary shows the new damage; heating has no summary line.
			UpgradeStats();
			Save();
		}
	}
	
	/// <summary>
	/// Applies a barrel cooling level at no cost. The value, 0.062 at level 1 up to 2.4 at level
	/// 20, goes to PlayerStatsScript.CooldownSet. The preview shows the next level's value times
	/// ten as a percent per second. Steps grow from about 0.04 to 0.5 per level.
	/// </summary>
	public virtual void FireCooldownUpgradeSet(  object FireCooldownLevelSelected ) {
		// Unmatched levels leave 0.025.
		fireCooldownLevelSelected = System.Convert.ToInt32(FireCooldownLevelSelected);
		// Fallback cooling. The field initializer is 0.4, but this method replaces it.
		FireCooldownLevel=0.025f;
		float FireCooldownIncrease1=0.062f;
		float FireCooldownIncrease2=0.1f;
		float FireCooldownIncrease3=0.142f;
		float FireCooldownIncrease4=0.19f;
		float FireCooldownIncrease5=0.245f;
		float FireCooldownIncrease6=0.307f;
		float FireCooldownIncrease7=0.38f;
		float FireCooldownIncrease8=0.465f;
		float FireCooldownIncrease9=0.536f;
		float FireCooldownIncrease10=0.614f;
		float FireCooldownIncrease11=0.7f;
		float FireCooldownIncrease12=0.795f;
		float FireCooldownIncrease13=0.9f;
		float FireCooldownIncrease14=1.018f;
		float FireCooldownIncrease15=1.15f;
		float FireCooldownIncrease16=1.3f;
		float FireCooldownIncrease17=1.47f;
		float FireCooldownIncrease18=1.67f;
		float FireCooldownIncrease19=1.9f;
		float FireCooldownIncrease20=2.4f;
		// The preview defaults to the level-1 value.
		float FireCooldownIncrease=FireCooldownIncrease1;
		// Level 1: value 0.062, next price 200, preview 0.1, shown as 1% per second.
		if (fireCooldownLevelSelected==1) {
			FireCooldownLevel=FireCooldownIncrease1;
			FireCooldownMoneyNeeded=200;
			FireCooldownIncrease=FireCooldownIncrease2;
		}
		if (fireCooldownLevelSelected==2) {
			FireCooldownLevel=FireCooldownIncrease2;
			FireCooldownMoneyNeeded=300;
			FireCooldownIncrease=FireCooldownIncrease3;
		}
		if (fireCooldownLevelSelected==3) {
			FireCooldownLevel=FireCooldownIncrease3;
			FireCooldownMoneyNeeded=500;
			FireCooldownIncrease=FireCooldownIncrease4;
		}
		if (fireCooldownLevelSelected==4) {
			FireCooldownLevel=FireCooldownIncrease4;
			FireCooldownMoneyNeeded=700;
			FireCooldownIncrease=FireCooldownIncrease5;
		}
		if (fireCooldownLevelSelected==5) {
			FireCooldownLevel=FireCooldownIncrease5;
			FireCooldownMoneyNeeded=1200;
			FireCooldownIncrease=FireCooldownIncrease6;
		}
		if (fireCooldownLevelSelected==6) {
			FireCooldownLevel=FireCooldownIncrease6;
			FireCooldownMoneyNeeded=1700;
			FireCooldownIncrease=FireCooldownIncrease7;
		}
		if (fireCooldownLevelSelected==7) {
			FireCooldownLevel=FireCooldownIncrease7;
			FireCooldownMoneyNeeded=2700;
			FireCooldownIncrease=FireCooldownIncrease8;
		}
		if (fireCooldownLevelSelected==8) {
			FireCooldownLevel=FireCooldownIncrease8;
			FireCooldownMoneyNeeded=3700;
			FireCooldownIncrease=FireCooldownIncrease9;
		}
		// Level 9: value 0.536, next price 4700, preview 0.614.
		if (fireCooldownLevelSelected==9) {
			FireCooldownLevel=FireCooldownIncrease9;
			FireCooldownMoneyNeeded=4700;
			FireCooldownIncrease=FireCooldownIncrease10;
		}
		if (fireCooldownLevelSelected==10) {
			FireCooldownLevel=FireCooldownIncrease10;
			FireCooldownMoneyNeeded=7700;
			FireCooldownIncrease=FireCooldownIncrease11;
		}
		if (fireCooldownLevelSelected==11) {
			FireCooldownLevel=FireCooldownIncrease11;
			FireCooldownMoneyNeeded=11700;
			FireCooldownIncrease=FireCooldownIncrease12;
		}
		if (fireCooldownLevelSelected==12) {
			FireCooldownLevel=FireCooldownIncrease12;
			FireCooldownMoneyNeeded=15700;
			FireCooldownIncrease=FireCooldownIncrease13;
		}
		if (fireCooldownLevelSelected==13) {
			FireCooldownLevel=FireCooldownIncrease13;
			FireCooldownMoneyNeeded=23700;
			FireCooldownIncrease=FireCooldownIncrease14;
		}
		// Level 14: value 1.018, next price 31700, preview 1.15.
		if (fireCooldownLevelSelected==14) {
			FireCooldownLevel=FireCooldownIncrease14;
			FireCooldownMoneyNeeded=31700;
			FireCooldownIncrease=FireCooldownIncrease15;
		}
		if (fireCooldownLevelSelected==15) {
			FireCooldownLevel=FireCooldownIncrease15;
			FireCooldownMoneyNeeded=47700;
			FireCooldownIncrease=FireCooldownIncrease16;
		}
		if (fireCooldownLevelSelected==16) {
			FireCooldownLevel=FireCooldownIncrease16;
			FireCooldownMoneyNeeded=63700;
			FireCooldownIncrease=FireCooldownIncrease17;
		}
		if (fireCooldownLevelSelected==17) {
			FireCooldownLevel=FireCooldownIncrease17;
			FireCooldownMoneyNeeded=95700;
			FireCooldownIncrease=FireCooldownIncrease18;
		}
		if (fireCooldownLevelSelected==18) {
			FireCooldownLevel=FireCooldownIncrease18;
			FireCooldownMoneyNeeded=127700;
			FireCooldownIncrease=FireCooldownIncrease19;
		}
		if (fireCooldownLevelSelected==19) {
			FireCooldownLevel=FireCooldownIncrease19;
			FireCooldownMoneyNeeded=250000;
			FireCooldownIncrease=FireCooldownIncrease20;
		}
		// Top level: value 2.4, price 0, and the preview repeats 2.4, shown as 24% per second.
		if (fireCooldownLevelSelected==20) {
			FireCooldownLevel=FireCooldownIncrease20;
			FireCooldownMoneyNeeded=0;
			FireCooldownIncrease=FireCooldownIncrease20;
		}
		((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).CooldownSet(FireCooldownLevel);
		((Text)MachineGunCooldownLevelText.GetComponent(typeof(Text))).text = (fireCooldownLevelSelected+1).ToString()+"/20";
		// MAX replaces "21/20" at level 20. The preview after it reads "Barrel cooling =" with the
		// value times ten on a second line.
		if (fireCooldownLevelSelected==20)((Text)MachineGunCooldownLevelText.GetComponent(typeof(Text))).text = "MAX";
		((Text)MachineGunCooldownPriceText.GetComponent(typeof(Text))).text = FireCooldownMoneyNeeded.ToString()+"$";
		((Text)MachineGunCooldownImprovementText.GetComponent(typeof(Text))).text = "Barrel cooling = \n"+(FireCooldownIncrease*10).ToString()+"% per second";
	}
	
	/// <summary>
	/// Buys a cooling level at FireCooldownMoneyNeeded, which is 100 until the first cooling Set or
	/// Upgrade. It then runs the table, refreshes the summary panel and saves.
	/// </summary>
	public virtual void FireCooldownUpgrade(  object FireCooldownLevelSelected ) {
		// Short of money: MachineGunCooldownNoMoney and NoMoneySound.
		if (money<FireCooldownMoneyNeeded) {
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).MachineGunCooldownNoMoney();
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		}
		// Money equal to the price passes and leaves 0.
		if (!(money<FireCooldownMoneyNeeded)) {
			// Example: 800 money and price 500 (level 3 owned) leave 300, and buying level 4 then
			// asks 700.
			money = money-FireCooldownMoneyNeeded;
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			// Applied as passed, after the charge.
			fireCooldownLevelSelected = System.Convert.ToInt32(FireCooldownLevelSelected);
			FireCooldownLevel=0.025f;
			// Copy of the cooling table.
			float FireCooldownIncrease1=0.062f;
			float FireCooldownIncrease2=0.1f;
			float FireCooldownIncrease3=0.142f;
			float FireCooldownIncrease4=0.19f;
			float FireCooldownIncrease5=0.245f;
			float FireCooldownIncrease6=0.307f;
			float FireCooldownIncrease7=0.38f;
			float FireCooldownIncrease8=0.465f;
			float FireCooldownIncrease9=0.536f;
			float FireCooldownIncrease10=0.614f;
			float FireCooldownIncrease11=0.7f;
			float FireCooldownIncrease12=0.795f;
			float FireCooldownIncrease13=0.9f;
			float FireCooldownIncrease14=1.018f;
			float FireCooldownIncrease15=1.15f;
			float FireCooldownIncrease16=1.3f;
			float FireCooldownIncrease17=1.47f;
			float FireCooldownIncrease18=1.67f;
			float FireCooldownIncrease19=1.9f;
			float FireCooldownIncrease20=2.4f;
			float FireCooldownIncrease=FireCooldownIncrease1;
			if (fireCooldownLevelSelected==1) {
				FireCooldownLevel=FireCooldownIncrease1;
				FireCooldownMoneyNeeded=200;
				FireCooldownIncrease=FireCooldownIncrease2;
			}
			if (fireCooldownLevelSelected==2) {
				FireCooldownLevel=FireCooldownIncrease2;
				FireCooldownMoneyNeeded=300;
				FireCooldownIncrease=FireCooldownIncrease3;
			}
			if (fireCooldownLevelSelected==3) {
				FireCooldownLevel=FireCooldownIncrease3;
				FireCooldownMoneyNeeded=500;
				FireCooldownIncrease=FireCooldownIncrease4;
			}
			if (fireCooldownLevelSelected==4) {
				FireCooldownLevel=FireCooldownIncrease4;
				FireCooldownMoneyNeeded=700;
				FireCooldownIncrease=FireCooldownIncrease5;
			}
			if (fireCooldownLevelSelected==5) {
				FireCooldownLevel=FireCooldownIncrease5;
				FireCooldownMoneyNeeded=1200;
				FireCooldownIncrease=FireCooldownIncrease6;
			}
			if (fireCooldownLevelSelected==6) {
				FireCooldownLevel=FireCooldownIncrease6;
				FireCooldownMoneyNeeded=1700;
				FireCooldownIncrease=FireCooldownIncrease7;
			}
			if (fireCooldownLevelSelected==7) {
				FireCooldownLevel=FireCooldownIncrease7;
				FireCooldownMoneyNeeded=2700;
				FireCooldownIncrease=FireCooldownIncrease8;
			}
			if (fireCooldownLevelSelected==8) {
				FireCooldownLevel=FireCooldownIncrease8;
				FireCooldownMoneyNeeded=3700;
				FireCooldownIncrease=FireCooldownIncrease9;
			}
			if (fireCooldownLevelSelected==9) {
				FireCooldownLevel=FireCooldownIncrease9;
				FireCooldownMoneyNeeded=4700;
				FireCooldownIncrease=FireCooldownIncrease10;
			}
			// Level 10 bought: value 0.614, next price 7700.
			if (fireCooldownLevelSelected==10) {
				FireCooldownLevel=FireCooldownIncrease10;
				FireCooldownMoneyNeeded=7700;
				FireCooldownIncrease=FireCooldownIncrease11;
			}
			if (fireCooldownLevelSelected==11) {
				FireCooldownLevel=FireCooldownIncrease11;
				FireCooldownMoneyNeeded=11700;
				FireCooldownIncrease=FireCooldownIncrease12;
			}
			if (fireCooldownLevelSelected==12) {
				FireCooldownLevel=FireCooldownIncrease12;
				FireCooldownMoneyNeeded=15700;
				FireCooldownIncrease=FireCooldownIncrease13;
			}
			if (fireCooldownLevelSelected==13) {
				FireCooldownLevel=FireCooldownIncrease13;
				FireCooldownMoneyNeeded=23700;
				FireCooldownIncrease=FireCooldownIncrease14;
			}
			if (fireCooldownLevelSelected==14) {
				FireCooldownLevel=FireCooldownIncrease14;
				FireCooldownMoneyNeeded=31700;
				FireCooldownIncrease=FireCooldownIncrease15;
			}
			if (fireCooldownLevelSelected==15) {
				FireCooldownLevel=FireCooldownIncrease15;
				FireCooldownMoneyNeeded=47700;
				FireCooldownIncrease=FireCooldownIncrease16;
			}
			if (fireCooldownLevelSelected==16) {
				FireCooldownLevel=FireCooldownIncrease16;
				FireCooldownMoneyNeeded=63700;
				FireCooldownIncrease=FireCooldownIncrease17;
			}
			if (fireCooldownLevelSelected==17) {
				FireCooldownLevel=FireCooldownIncrease17;
				FireCooldownMoneyNeeded=95700;
				FireCooldownIncrease=FireCooldownIncrease18;
			}
			if (fireCooldownLevelSelected==18) {
				FireCooldownLevel=FireCooldownIncrease18;
				FireCooldownMoneyNeeded=127700;
				FireCooldownIncrease=FireCooldownIncrease19;
			}
			if (fireCooldownLevelSelected==19) {
				FireCooldownLevel=FireCooldownIncrease19;
				FireCooldownMoneyNeeded=250000;
				FireCooldownIncrease=FireCooldownIncrease20;
			}
			// Buying level 20 sets the price to 0.
			if (fireCooldownLevelSelected==20) {
				FireCooldownLevel=FireCooldownIncrease20;
				FireCooldownMoneyNeeded=0;
				FireCooldownIncrease=FireCooldownIncrease20;
			}
			((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).CooldownSet(FireCooldownLevel);
			((Text)MachineGunCooldownLevelText.GetComponent(typeof(Text))).text = (fireCooldownLevelSelected+1).ToString()+"/20";
			// MAX replaces "21/20" after the top purchase.
			if (fireCooldownLevelSelected==20)((Text)MachineGunCooldownLevelText.GetComponent(typeof(Text))).text = "MAX";
			((Text)MachineGunCooldownPriceText.GetComponent(typeof(Text))).text = FireCooldownMoneyNeeded.ToString()+"$";
			((Text)MachineGunCooldownImprovementText.GetComponent(typeof(Text))).text = "Barrel cooling = \n"+(FireCooldownIncrease*10).ToString()+"% per second";
			// The summary shows the new value times ten as a percent per second.
			UpgradeStats();
			Save();
		}
	}
	
	/// <summary>
	/// Turns the rocket system on at no cost. CanvasControl, SecondaryPointer, BombManager and
	/// Indicators are told, the tracker summary line is shown again and the flag is set. Unlike
	/// RocketEnabled, it does not call UpgradeStats or Save and does not notify the upgrade canvas.
	/// </summary>
	public virtual void RocketEnabledSet() {
		((CanvasControlScript)CanvasControl.GetComponent(typeof(CanvasControlScript))).RocketsBought();
		((SecondaryPointerScript)SecondaryPointer.GetComponent(typeof(SecondaryPointerScript))).RocketEnabled();
		((BombManagerScript)BombManager.GetComponent(typeof(BombManagerScript))).RocketEnabled();
		((Text)RocketTrackingSystemStatsText.GetComponent(typeof(Text))).enabled = true;
		((IndicatorScript)Indicators.GetComponent(typeof(IndicatorScript))).rocketEnabled();
		// Set before the sprite checks so they see rockets as owned.
		rocketSystemBought=1;
		// Rockets only: LetaloRocket.
		if (rocketSystemBought==1&&bombSystemBought==0)((Image)LetaloPic.GetComponent(typeof(Image))).overrideSprite = LetaloRocket;;
		// Rockets and bombs: LetaloRocketBomb. The doubled semicolon is an empty statement.
		if (rocketSystemBought==1&&bombSystemBought==1)((Image)LetaloPic.GetComponent(typeof(Image))).overrideSprite = LetaloRocketBomb;;
	}
	
	/// <summary>
	/// Buys the rocket system. Beyond what RocketEnabledSet does, it charges the price and tells
	/// PlayerMoneyScript and the upgrade canvas. It also refreshes the funds text and the summary
	/// panel, and saves.
	/// </summary>
	public virtual void RocketEnabled() {
		// Short of money, it only plays a sound, with no shop feedback call as the level upgrades
		// make.
		if (money<RocketEnabledMoneyNeeded) ((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		// Money equal to the price is enough.
		if (!(money<RocketEnabledMoneyNeeded)) {
			// The field is set to 1000 before deducting, so 1000 is taken whatever value the check
			// above used.
			RocketEnabledMoneyNeeded = 1000;
			money = money-RocketEnabledMoneyNeeded;
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((CanvasControlScript)CanvasControl.GetComponent(typeof(CanvasControlScript))).RocketsBought();
			((SecondaryPointerScript)SecondaryPointer.GetComponent(typeof(SecondaryPointerScript))).RocketEnabled();
			((BombManagerScript)BombManager.GetComponent(typeof(BombManagerScript))).RocketEnabled();
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).RocketEnabledBought();
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			((IndicatorScript)Indicators.GetComponent(typeof(IndicatorScript))).rocketEnabled();
			// Set before UpgradeStats so the rocket lines show their values instead of NOT
			// AVAILABLE, and before Save so the flag is stored.
			rocketSystemBought=1;
			((Text)RocketTrackingSystemStatsText.GetComponent(typeof(Text))).enabled = true;
			// With the flag already 1, the summary keeps the rocket lines.
			UpgradeStats();
			// Stores rocketSystemBought in RocketsSaveLoad scale x.
			Save();
			// The sprite is chosen after saving. Save does not store the sprite, only the flags it
			// depends on.
			if (rocketSystemBought==1&&bombSystemBought==0)((Image)LetaloPic.GetComponent(typeof(Image))).overrideSprite = LetaloRocket;;
			if (rocketSystemBought==1&&bombSystemBought==1)((Image)LetaloPic.GetComponent(typeof(Image))).overrideSprite = LetaloRocketBomb;;
		}
	}
	
	/// <summary>
	/// Marks the tracker as owned at no cost. PrimaryPointer is told, the three tracker texts show
	/// it as bought and the buy button is hidden.
	/// </summary>
	public virtual void RocketTrackerEnabledSet() {
		((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).TrackerBought();
		((Text)RocketTrackingSystemText.GetComponent(typeof(Text))).text = "BOUGHT";
		((Text)RocketTrackingSystemPriceText.GetComponent(typeof(Text))).text = "0$";
		((Text)RocketTrackingSystemStatsText.GetComponent(typeof(Text))).text = "Tracking System : Bought ";
		// The next Save keeps this in RocketsSaveLoad scale y; this method does not save by
		// itself.
		rocketTrackingSystemBought=1;
		// Hiding the button keeps it from being pressed again.
		RocketTrackingSystemBuyButton.SetActive(false);
	}
	
	/// <summary>
	/// Buys the rocket tracker at RocketTrackerEnabledMoneyNeeded, 3000 unless changed. Otherwise
	/// it does what RocketTrackerEnabledSet does, plus the money update, the upgrade canvas notice,
	/// UpgradeStats and Save.
	/// </summary>
	public virtual void RocketTrackerEnabled() {
		// Short of money: a sound only.
		if (money<RocketTrackerEnabledMoneyNeeded) ((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		// Money equal to the price is enough. Unlike the rocket and bomb unlocks, the price field
		// is not reset before deducting.
		if (!(money<RocketTrackerEnabledMoneyNeeded)) {
			// Example: 5000 money leaves 2000.
			money = money-RocketTrackerEnabledMoneyNeeded;
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).TrackerBought();
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).RocketTrackerEnabledBought();
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			((Text)RocketTrackingSystemText.GetComponent(typeof(Text))).text = "BOUGHT";
			((Text)RocketTrackingSystemPriceText.GetComponent(typeof(Text))).text = "0$";
			((Text)RocketTrackingSystemStatsText.GetComponent(typeof(Text))).text = "Tracking System : Bought ";
			// Set before Save so the flag is stored.
			rocketTrackingSystemBought=1;
			// UpgradeStats does not rewrite the tracker text set above, so "Tracking System :
			// Bought" remains.
			UpgradeStats();
			Save();
			// The button is hidden last, after the save.
			RocketTrackingSystemBuyButton.SetActive(false);
		}
	}
	
	/// <summary>
	/// Applies a rocket damage level at no cost. The value, 40 at level 1 up to 700 at level 20,
	/// goes to Weapon1.RocketDamageSet. Prices follow the rocket ladder that rocket amount and
	/// rocket fire rate share, from 400 up to 450000.
	/// </summary>
	public virtual void RocketDamageUpgradeSet(  object RocketDamageLevelSelected ) {
		// Unmatched levels leave damage at 30.
		rocketDamageLevelSelected = System.Convert.ToInt32(RocketDamageLevelSelected);
		// Fallback rocket damage. The field initializer is 10, but any call here replaces it.
		RocketDamageLevel=30;
		// Damage per level: steps of 10, then 20, then 40, then 50, and 100 at the top.
		int RocketDamageIncrease1=40;
		int RocketDamageIncrease2=50;
		int RocketDamageIncrease3=60;
		int RocketDamageIncrease4=70;
		int RocketDamageIncrease5=80;
		int RocketDamageIncrease6=100;
		int RocketDamageIncrease7=120;
		int RocketDamageIncrease8=140;
		int RocketDamageIncrease9=180;
		int RocketDamageIncrease10=220;
		int RocketDamageIncrease11=260;
		int RocketDamageIncrease12=300;
		int RocketDamageIncrease13=340;
		int RocketDamageIncrease14=380;
		int RocketDamageIncrease15=420;
		int RocketDamageIncrease16=460;
		int RocketDamageIncrease17=500;
		int RocketDamageIncrease18=550;
		int RocketDamageIncrease19=600;
		int RocketDamageIncrease20=700;
		// The preview defaults to 40.
		int RocketDamageIncrease=RocketDamageIncrease1;
		// Level 1: damage 40, next price 400, preview 50.
		if (rocketDamageLevelSelected==1) {
			RocketDamageLevel=RocketDamageIncrease1;
			RocketDamageMoneyNeeded=400;
			RocketDamageIncrease=RocketDamageIncrease2;
		}
		if (rocketDamageLevelSelected==2) {
			RocketDamageLevel=RocketDamageIncrease2;
			RocketDamageMoneyNeeded=600;
			RocketDamageIncrease=RocketDamageIncrease3;
		}
		if (rocketDamageLevelSelected==3) {
			RocketDamageLevel=RocketDamageIncrease3;
			RocketDamageMoneyNeeded=1000;
			RocketDamageIncrease=RocketDamageIncrease4;
		}
		if (rocketDamageLevelSelected==4) {
			RocketDamageLevel=RocketDamageIncrease4;
			RocketDamageMoneyNeeded=1400;
			RocketDamageIncrease=RocketDamageIncrease5;
		}
		if (rocketDamageLevelSelected==5) {
			RocketDamageLevel=RocketDamageIncrease5;
			RocketDamageMoneyNeeded=2200;
			RocketDamageIncrease=RocketDamageIncrease6;
		}
		if (rocketDamageLevelSelected==6) {
			RocketDamageLevel=RocketDamageIncrease6;
			RocketDamageMoneyNeeded=3000;
			RocketDamageIncrease=RocketDamageIncrease7;
		}
		if (rocketDamageLevelSelected==7) {
			RocketDamageLevel=RocketDamageIncrease7;
			RocketDamageMoneyNeeded=4600;
			RocketDamageIncrease=RocketDamageIncrease8;
		}
		if (rocketDamageLevelSelected==8) {
			RocketDamageLevel=RocketDamageIncrease8;
			RocketDamageMoneyNeeded=6400;
			RocketDamageIncrease=RocketDamageIncrease9;
		}
		// Level 9: damage 180, next price 9600, preview 220.
		if (rocketDamageLevelSelected==9) {
			RocketDamageLevel=RocketDamageIncrease9;
			RocketDamageMoneyNeeded=9600;
			RocketDamageIncrease=RocketDamageIncrease10;
		}
		if (rocketDamageLevelSelected==10) {
			RocketDamageLevel=RocketDamageIncrease10;
			RocketDamageMoneyNeeded=12800;
			RocketDamageIncrease=RocketDamageIncrease11;
		}
		if (rocketDamageLevelSelected==11) {
			RocketDamageLevel=RocketDamageIncrease11;
			RocketDamageMoneyNeeded=19200;
			RocketDamageIncrease=RocketDamageIncrease12;
		}
		if (rocketDamageLevelSelected==12) {
			RocketDamageLevel=RocketDamageIncrease12;
			RocketDamageMoneyNeeded=25600;
			RocketDamageIncrease=RocketDamageIncrease13;
		}
		if (rocketDamageLevelSelected==13) {
			RocketDamageLevel=RocketDamageIncrease13;
			RocketDamageMoneyNeeded=38400;
			RocketDamageIncrease=RocketDamageIncrease14;
		}
		if (rocketDamageLevelSelected==14) {
			RocketDamageLevel=RocketDamageIncrease14;
			RocketDamageMoneyNeeded=51200;
			RocketDamageIncrease=RocketDamageIncrease15;
		}
		if (rocketDamageLevelSelected==15) {
			RocketDamageLevel=RocketDamageIncrease15;
			RocketDamageMoneyNeeded=75000;
			RocketDamageIncrease=RocketDamageIncrease16;
		}
		// Level 16: damage 460, next price 100000, preview 500.
		if (rocketDamageLevelSelected==16) {
			RocketDamageLevel=RocketDamageIncrease16;
			RocketDamageMoneyNeeded=100000;
			RocketDamageIncrease=RocketDamageIncrease17;
		}
		if (rocketDamageLevelSelected==17) {
			RocketDamageLevel=RocketDamageIncrease17;
			RocketDamageMoneyNeeded=150000;
			RocketDamageIncrease=RocketDamageIncrease18;
		}
		if (rocketDamageLevelSelected==18) {
			RocketDamageLevel=RocketDamageIncrease18;
			RocketDamageMoneyNeeded=250000;
			RocketDamageIncrease=RocketDamageIncrease19;
		}
		if (rocketDamageLevelSelected==19) {
			RocketDamageLevel=RocketDamageIncrease19;
			RocketDamageMoneyNeeded=450000;
			RocketDamageIncrease=RocketDamageIncrease20;
		}
		// Top level: damage 700, price 0, and the preview repeats 700.
		if (rocketDamageLevelSelected==20) {
			RocketDamageLevel=RocketDamageIncrease20;
			RocketDamageMoneyNeeded=0;
			RocketDamageIncrease=RocketDamageIncrease20;
		}
		((Weapon1)weapon1.GetComponent(typeof(Weapon1))).RocketDamageSet(RocketDamageLevel);
		((Text)RocketDamageLevelText.GetComponent(typeof(Text))).text = (rocketDamageLevelSelected+1).ToString()+"/20";
		// MAX replaces "21/20" at level 20. The preview after it reads "Rocket damage =" with the
		// next level's damage.
		if (rocketDamageLevelSelected==20)((Text)RocketDamageLevelText.GetComponent(typeof(Text))).text = "MAX";
		((Text)RocketDamagePriceText.GetComponent(typeof(Text))).text = RocketDamageMoneyNeeded.ToString()+"$";
		((Text)RocketDamageImprovementText.GetComponent(typeof(Text))).text = "Rocket damage = "+RocketDamageIncrease.ToString();
	}
	
	/// <summary>
	/// Buys a rocket damage level at RocketDamageMoneyNeeded, which is 200 until the first rocket
	/// damage Set or Upgrade. It then runs the table, refreshes the summary panel and saves.
	/// </summary>
	public virtual void RocketDamageUpgrade(  object RocketDamageLevelSelected ) {
		// Short of money: RocketDamageNoMoney and NoMoneySound.
		if (money<RocketDamageMoneyNeeded) {
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).RocketDamageNoMoney();
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		}
		// A balance of exactly 400 buys level 2 at price 400 and leaves 0.
		if (!(money<RocketDamageMoneyNeeded)) {
			// Example: 2000 money and price 1400 (level 4 owned) leave 600, and buying level 5
			// then asks 2200.
			money = money-RocketDamageMoneyNeeded;
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			// Applied as passed, after the charge.
			rocketDamageLevelSelected = System.Convert.ToInt32(RocketDamageLevelSelected);
			RocketDamageLevel=30;
			// Copy of the rocket damage table.
			int RocketDamageIncrease1=40;
			int RocketDamageIncrease2=50;
			int RocketDamageIncrease3=60;
			int RocketDamageIncrease4=70;
			int RocketDamageIncrease5=80;
			int RocketDamageIncrease6=100;
			int RocketDamageIncrease7=120;
			int RocketDamageIncrease8=140;
			int RocketDamageIncrease9=180;
			int RocketDamageIncrease10=220;
			int RocketDamageIncrease11=260;
			int RocketDamageIncrease12=300;
			int RocketDamageIncrease13=340;
			int RocketDamageIncrease14=380;
			int RocketDamageIncrease15=420;
			int RocketDamageIncrease16=460;
			int RocketDamageIncrease17=500;
			int RocketDamageIncrease18=550;
			int RocketDamageIncrease19=600;
			int RocketDamageIncrease20=700;
			int RocketDamageIncrease=RocketDamageIncrease1;
			if (rocketDamageLevelSelected==1) {
				RocketDamageLevel=RocketDamageIncrease1;
				RocketDamageMoneyNeeded=400;
				RocketDamageIncrease=RocketDamageIncrease2;
			}
			if (rocketDamageLevelSelected==2) {
				RocketDamageLevel=RocketDamageIncrease2;
				RocketDamageMoneyNeeded=600;
				RocketDamageIncrease=RocketDamageIncrease3;
			}
			if (rocketDamageLevelSelected==3) {
				RocketDamageLevel=RocketDamageIncrease3;
				RocketDamageMoneyNeeded=1000;
				RocketDamageIncrease=RocketDamageIncrease4;
			}
			if (rocketDamageLevelSelected==4) {
				RocketDamageLevel=RocketDamageIncrease4;
				RocketDamageMoneyNeeded=1400;
				RocketDamageIncrease=RocketDamageIncrease5;
			}
			if (rocketDamageLevelSelected==5) {
				RocketDamageLevel=RocketDamageIncrease5;
				RocketDamageMoneyNeeded=2200;
				RocketDamageIncrease=RocketDamageIncrease6;
			}
			if (rocketDamageLevelSelected==6) {
				RocketDamageLevel=RocketDamageIncrease6;
				RocketDamageMoneyNeeded=3000;
				RocketDamageIncrease=RocketDamageIncrease7;
			}
			if (rocketDamageLevelSelected==7) {
				RocketDamageLevel=RocketDamageIncrease7;
				RocketDamageMoneyNeeded=4600;
				RocketDamageIncrease=RocketDamageIncrease8;
			}
			if (rocketDamageLevelSelected==8) {
				RocketDamageLevel=RocketDamageIncrease8;
				RocketDamageMoneyNeeded=6400;
				RocketDamageIncrease=RocketDamageIncrease9;
			}
			if (rocketDamageLevelSelected==9) {
				RocketDamageLevel=RocketDamageIncrease9;
				RocketDamageMoneyNeeded=9600;
				RocketDamageIncrease=RocketDamageIncrease10;
			}
			// Level 10 bought: damage 220, next price 12800.
			if (rocketDamageLevelSelected==10) {
				RocketDamageLevel=RocketDamageIncrease10;
				RocketDamageMoneyNeeded=12800;
				RocketDamageIncrease=RocketDamageIncrease11;
			}
			if (rocketDamageLevelSelected==11) {
				RocketDamageLevel=RocketDamageIncrease11;
				RocketDamageMoneyNeeded=19200;
				RocketDamageIncrease=RocketDamageIncrease12;
			}
			if (rocketDamageLevelSelected==12) {
				RocketDamageLevel=RocketDamageIncrease12;
				RocketDamageMoneyNeeded=25600;
				RocketDamageIncrease=RocketDamageIncrease13;
			}
			if (rocketDamageLevelSelected==13) {
				RocketDamageLevel=RocketDamageIncrease13;
				RocketDamageMoneyNeeded=38400;
				RocketDamageIncrease=RocketDamageIncrease14;
			}
			if (rocketDamageLevelSelected==14) {
				RocketDamageLevel=RocketDamageIncrease14;
				RocketDamageMoneyNeeded=51200;
				RocketDamageIncrease=RocketDamageIncrease15;
			}
			if (rocketDamageLevelSelected==15) {
				RocketDamageLevel=RocketDamageIncrease15;
				RocketDamageMoneyNeeded=75000;
				RocketDamageIncrease=RocketDamageIncrease16;
			}
			if (rocketDamageLevelSelected==16) {
				RocketDamageLevel=RocketDamageIncrease16;
				RocketDamageMoneyNeeded=100000;
				RocketDamageIncrease=RocketDamageIncrease17;
			}
			if (rocketDamageLevelSelected==17) {
				RocketDamageLevel=RocketDamageIncrease17;
				RocketDamageMoneyNeeded=150000;
				RocketDamageIncrease=RocketDamageIncrease18;
			}
			if (rocketDamageLevelSelected==18) {
				RocketDamageLevel=RocketDamageIncrease18;
				RocketDamageMoneyNeeded=250000;
				RocketDamageIncrease=RocketDamageIncrease19;
			}
			if (rocketDamageLevelSelected==19) {
				RocketDamageLevel=RocketDamageIncrease19;
				RocketDamageMoneyNeeded=450000;
				RocketDamageIncrease=RocketDamageIncrease20;
			}
			// Buying level 20 sets the price to 0.
			if (rocketDamageLevelSelected==20) {
				RocketDamageLevel=RocketDamageIncrease20;
				RocketDamageMoneyNeeded=0;
				RocketDamageIncrease=RocketDamageIncrease20;
			}
			((Weapon1)weapon1.GetComponent(typeof(Weapon1))).RocketDamageSet(RocketDamageLevel);
			((Text)RocketDamageLevelText.GetComponent(typeof(Text))).text = (rocketDamageLevelSelected+1).ToString()+"/20";
			// MAX replaces "21/20" after the top purchase.
			if (rocketDamageLevelSelected==20)((Text)RocketDamageLevelText.GetComponent(typeof(Text))).text = "MAX";
			((Text)RocketDamagePriceText.GetComponent(typeof(Text))).text = RocketDamageMoneyNeeded.ToString()+"$";
			((Text)RocketDamageImprovementText.GetComponent(typeof(Text))).text = "Rocket damage = "+RocketDamageIncrease.ToString();
			// While rocketSystemBought is 0, the summary still shows NOT AVAILABLE for rockets
			// whatever level is bought.
			UpgradeStats();
			Save();
		}
	}
	
	/// <summary>
	/// Applies a rocket amount level at no cost. The count, 6 at level 1 up to 999 at level 20,
	/// goes to PlayerStatsScript.RocketAmountSet. Prices use the same rocket ladder as rocket
	/// damage.
	/// </summary>
	public virtual void RocketAmountUpgradeSet(  object RocketAmountLevelSelected ) {
		// Unmatched levels leave 4 rockets.
		rocketAmountLevelSelected = System.Convert.ToInt32(RocketAmountLevelSelected);
		// Fallback count, equal to the field initializer.
		RocketAmountLevel=4;
		// Counts per level grow faster toward the top: 6, 8, 12, 16, and on to 544, 761, 999.
		int RocketAmountIncrease1=6;
		int RocketAmountIncrease2=8;
		int RocketAmountIncrease3=12;
		int RocketAmountIncrease4=16;
		int RocketAmountIncrease5=22;
		int RocketAmountIncrease6=28;
		int RocketAmountIncrease7=36;
		int RocketAmountIncrease8=44;
		int RocketAmountIncrease9=54;
		int RocketAmountIncrease10=64;
		int RocketAmountIncrease11=80;
		int RocketAmountIncrease12=96;
		int RocketAmountIncrease13=128;
		int RocketAmountIncrease14=160;
		int RocketAmountIncrease15=224;
		int RocketAmountIncrease16=288;
		int RocketAmountIncrease17=416;
		int RocketAmountIncrease18=544;
		int RocketAmountIncrease19=761;
		int RocketAmountIncrease20=999;
		// The preview defaults to 6.
		int RocketAmountIncrease=RocketAmountIncrease1;
		// Level 1: 6 rockets, next price 400, preview 8.
		if (rocketAmountLevelSelected==1) {
			RocketAmountLevel=RocketAmountIncrease1;
			RocketAmountMoneyNeeded=400;
			RocketAmountIncrease=RocketAmountIncrease2;
		}
		if (rocketAmountLevelSelected==2) {
			RocketAmountLevel=RocketAmountIncrease2;
			RocketAmountMoneyNeeded=600;
			RocketAmountIncrease=RocketAmountIncrease3;
		}
		if (rocketAmountLevelSelected==3) {
			RocketAmountLevel=RocketAmountIncrease3;
			RocketAmountMoneyNeeded=1000;
			RocketAmountIncrease=RocketAmountIncrease4;
		}
		if (rocketAmountLevelSelected==4) {
			RocketAmountLevel=RocketAmountIncrease4;
			RocketAmountMoneyNeeded=1400;
			RocketAmountIncrease=RocketAmountIncrease5;
		}
		if (rocketAmountLevelSelected==5) {
			RocketAmountLevel=RocketAmountIncrease5;
			RocketAmountMoneyNeeded=2200;
			RocketAmountIncrease=RocketAmountIncrease6;
		}
		if (rocketAmountLevelSelected==6) {
			RocketAmountLevel=RocketAmountIncrease6;
			RocketAmountMoneyNeeded=3000;
			RocketAmountIncrease=RocketAmountIncrease7;
		}
		if (rocketAmountLevelSelected==7) {
			RocketAmountLevel=RocketAmountIncrease7;
			RocketAmountMoneyNeeded=4600;
			RocketAmountIncrease=RocketAmountIncrease8;
		}
		// Level 8: 44 rockets, next price 6400, preview 54.
		if (rocketAmountLevelSelected==8) {
			RocketAmountLevel=RocketAmountIncrease8;
			RocketAmountMoneyNeeded=6400;
			RocketAmountIncrease=RocketAmountIncrease9;
		}
		if (rocketAmountLevelSelected==9) {
			RocketAmountLevel=RocketAmountIncrease9;
			RocketAmountMoneyNeeded=9600;
			RocketAmountIncrease=RocketAmountIncrease10;
		}
		if (rocketAmountLevelSelected==10) {
			RocketAmountLevel=RocketAmountIncrease10;
			RocketAmountMoneyNeeded=12800;
			RocketAmountIncrease=RocketAmountIncrease11;
		}
		if (rocketAmountLevelSelected==11) {
			RocketAmountLevel=RocketAmountIncrease11;
			RocketAmountMoneyNeeded=19200;
			RocketAmountIncrease=RocketAmountIncrease12;
		}
		if (rocketAmountLevelSelected==12) {
			RocketAmountLevel=RocketAmountIncrease12;
			RocketAmountMoneyNeeded=25600;
			RocketAmountIncrease=RocketAmountIncrease13;
		}
		if (rocketAmountLevelSelected==13) {
			RocketAmountLevel=RocketAmountIncrease13;
			RocketAmountMoneyNeeded=38400;
			RocketAmountIncrease=RocketAmountIncrease14;
		}
		if (rocketAmountLevelSelected==14) {
			RocketAmountLevel=RocketAmountIncrease14;
			RocketAmountMoneyNeeded=51200;
			RocketAmountIncrease=RocketAmountIncrease15;
		}
		// Level 15: 224 rockets, next price 75000, preview 288.
		if (rocketAmountLevelSelected==15) {
			RocketAmountLevel=RocketAmountIncrease15;
			RocketAmountMoneyNeeded=75000;
			RocketAmountIncrease=RocketAmountIncrease16;
		}
		if (rocketAmountLevelSelected==16) {
			RocketAmountLevel=RocketAmountIncrease16;
			RocketAmountMoneyNeeded=100000;
			RocketAmountIncrease=RocketAmountIncrease17;
		}
		if (rocketAmountLevelSelected==17) {
			RocketAmountLevel=RocketAmountIncrease17;
			RocketAmountMoneyNeeded=150000;
			RocketAmountIncrease=RocketAmountIncrease18;
		}
		if (rocketAmountLevelSelected==18) {
			RocketAmountLevel=RocketAmountIncrease18;
			RocketAmountMoneyNeeded=250000;
			RocketAmountIncrease=RocketAmountIncrease19;
		}
		if (rocketAmountLevelSelected==19) {
			RocketAmountLevel=RocketAmountIncrease19;
			RocketAmountMoneyNeeded=450000;
			RocketAmountIncrease=RocketAmountIncrease20;
		}
		// Top level: 999 rockets, price 0, and the preview repeats 999.
		if (rocketAmountLevelSelected==20) {
			RocketAmountLevel=RocketAmountIncrease20;
			RocketAmountMoneyNeeded=0;
			RocketAmountIncrease=RocketAmountIncrease20;
		}
		((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).RocketAmountSet(RocketAmountLevel);
		((Text)RocketAmountLevelText.GetComponent(typeof(Text))).text = (rocketAmountLevelSelected+1).ToString()+"/20";
		// MAX replaces "21/20" at level 20. The preview after it reads "Rocket amount =" with the
		// next count.
		if (rocketAmountLevelSelected==20)((Text)RocketAmountLevelText.GetComponent(typeof(Text))).text = "MAX";
		((Text)RocketAmountPriceText.GetComponent(typeof(Text))).text = RocketAmountMoneyNeeded.ToString()+"$";
		((Text)RocketAmountImprovementText.GetComponent(typeof(Text))).text = "Rocket amount = "+RocketAmountIncrease.ToString();
	}
	
	/// <summary>
	/// Buys a rocket amount level at RocketAmountMoneyNeeded, which is 200 until the first rocket
	/// amount Set or Upgrade. It then runs the table, refreshes the summary panel and saves.
	/// </summary>
	public virtual void RocketAmountUpgrade(  object RocketAmountLevelSelected ) {
		// Short of money: RocketAmountNoMoney and NoMoneySound.
		if (money<RocketAmountMoneyNeeded) {
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).RocketAmountNoMoney();
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		}
		// Money matching the price exactly is accepted and leaves 0.
		if (!(money<RocketAmountMoneyNeeded)) {
			// Example: 1000 money and price 600 (level 2 owned) leave 400, and buying level 3 then
			// asks 1000.
			money = money-RocketAmountMoneyNeeded;
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			// Applied as passed, after the charge.
			rocketAmountLevelSelected = System.Convert.ToInt32(RocketAmountLevelSelected);
			RocketAmountLevel=4;
			// Copy of the rocket amount table.
			int RocketAmountIncrease1=6;
			int RocketAmountIncrease2=8;
			int RocketAmountIncrease3=12;
			int RocketAmountIncrease4=16;
			int RocketAmountIncrease5=22;
			int RocketAmountIncrease6=28;
			int RocketAmountIncrease7=36;
			int RocketAmountIncrease8=44;
			int RocketAmountIncrease9=54;
			int RocketAmountIncrease10=64;
			int RocketAmountIncrease11=80;
			int RocketAmountIncrease12=96;
			int RocketAmountIncrease13=128;
			int RocketAmountIncrease14=160;
			int RocketAmountIncrease15=224;
			int RocketAmountIncrease16=288;
			int RocketAmountIncrease17=416;
			int RocketAmountIncrease18=544;
			int RocketAmountIncrease19=761;
			int RocketAmountIncrease20=999;
			int RocketAmountIncrease=RocketAmountIncrease1;
			if (rocketAmountLevelSelected==1) {
				RocketAmountLevel=RocketAmountIncrease1;
				RocketAmountMoneyNeeded=400;
				RocketAmountIncrease=RocketAmountIncrease2;
			}
			if (rocketAmountLevelSelected==2) {
				RocketAmountLevel=RocketAmountIncrease2;
				RocketAmountMoneyNeeded=600;
				RocketAmountIncrease=RocketAmountIncrease3;
			}
			if (rocketAmountLevelSelected==3) {
				RocketAmountLevel=RocketAmountIncrease3;
				RocketAmountMoneyNeeded=1000;
				RocketAmountIncrease=RocketAmountIncrease4;
			}
			if (rocketAmountLevelSelected==4) {
				RocketAmountLevel=RocketAmountIncrease4;
				RocketAmountMoneyNeeded=1400;
				RocketAmountIncrease=RocketAmountIncrease5;
			}
			if (rocketAmountLevelSelected==5) {
				RocketAmountLevel=RocketAmountIncrease5;
				RocketAmountMoneyNeeded=2200;
				RocketAmountIncrease=RocketAmountIncrease6;
			}
			if (rocketAmountLevelSelected==6) {
				RocketAmountLevel=RocketAmountIncrease6;
				RocketAmountMoneyNeeded=3000;
				RocketAmountIncrease=RocketAmountIncrease7;
			}
			if (rocketAmountLevelSelected==7) {
				RocketAmountLevel=RocketAmountIncrease7;
				RocketAmountMoneyNeeded=4600;
				RocketAmountIncrease=RocketAmountIncrease8;
			}
			if (rocketAmountLevelSelected==8) {
				RocketAmountLevel=RocketAmountIncrease8;
				RocketAmountMoneyNeeded=6400;
				RocketAmountIncrease=RocketAmountIncrease9;
			}
			// Level 9 bought: 54 rockets, next price 9600.
			if (rocketAmountLevelSelected==9) {
				RocketAmountLevel=RocketAmountIncrease9;
				RocketAmountMoneyNeeded=9600;
				RocketAmountIncrease=RocketAmountIncrease10;
			}
			if (rocketAmountLevelSelected==10) {
				RocketAmountLevel=RocketAmountIncrease10;
				RocketAmountMoneyNeeded=12800;
				RocketAmountIncrease=RocketAmountIncrease11;
			}
			if (rocketAmountLevelSelected==11) {
				RocketAmountLevel=RocketAmountIncrease11;
				RocketAmountMoneyNeeded=19200;
				RocketAmountIncrease=RocketAmountIncrease12;
			}
			if (rocketAmountLevelSelected==12) {
				RocketAmountLevel=RocketAmountIncrease12;
				RocketAmountMoneyNeeded=25600;
				RocketAmountIncrease=RocketAmountIncrease13;
			}
			if (rocketAmountLevelSelected==13) {
				RocketAmountLevel=RocketAmountIncrease13;
				RocketAmountMoneyNeeded=38400;
				RocketAmountIncrease=RocketAmountIncrease14;
			}
			if (rocketAmountLevelSelected==14) {
				RocketAmountLevel=RocketAmountIncrease14;
				RocketAmountMoneyNeeded=51200;
				RocketAmountIncrease=RocketAmountIncrease15;
			}
			if (rocketAmountLevelSelected==15) {
				RocketAmountLevel=RocketAmountIncrease15;
				RocketAmountMoneyNeeded=75000;
				RocketAmountIncrease=RocketAmountIncrease16;
			}
			if (rocketAmountLevelSelected==16) {
				RocketAmountLevel=RocketAmountIncrease16;
				RocketAmountMoneyNeeded=100000;
				RocketAmountIncrease=RocketAmountIncrease17;
			}
			if (rocketAmountLevelSelected==17) {
				RocketAmountLevel=RocketAmountIncrease17;
				RocketAmountMoneyNeeded=150000;
				RocketAmountIncrease=RocketAmountIncrease18;
			}
			if (rocketAmountLevelSelected==18) {
				RocketAmountLevel=RocketAmountIncrease18;
				RocketAmountMoneyNeeded=250000;
				RocketAmountIncrease=RocketAmountIncrease19;
			}
			if (rocketAmountLevelSelected==19) {
				RocketAmountLevel=RocketAmountIncrease19;
				RocketAmountMoneyNeeded=450000;
				RocketAmountIncrease=RocketAmountIncrease20;
			}
			// Buying level 20 sets the price to 0.
			if (rocketAmountLevelSelected==20) {
				RocketAmountLevel=RocketAmountIncrease20;
				RocketAmountMoneyNeeded=0;
				RocketAmountIncrease=RocketAmountIncrease20;
			}
			((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).RocketAmountSet(RocketAmountLevel);
			((Text)RocketAmountLevelText.GetComponent(typeof(Text))).text = (rocketAmountLevelSelected+1).ToString()+"/20";
			// MAX replaces "21/20" after the top purchase.
			if (rocketAmountLevelSelected==20)((Text)RocketAmountLevelText.GetComponent(typeof(Text))).text = "MAX";
			((Text)RocketAmountPriceText.GetComponent(typeof(Text))).text = RocketAmountMoneyNeeded.ToString()+"$";
			((Text)RocketAmountImprovementText.GetComponent(typeof(Text))).text = "Rocket amount = "+RocketAmountIncrease.ToString();
			// Refreshes the amount line with the new count, then saves the level.
			UpgradeStats();
			Save();
		}
	}
	
	/// <summary>
	/// Applies a rocket fire rate level at no cost. The value, 1.95 at level 1 down to 1 at level
	/// 20, goes to PrimaryPointer.RocketFireRateLevelSet. The shop shows its reciprocal as rockets
	/// per second rounded to two decimals, while the summary panel rounds to one.
	/// </summary>
	public virtual void RocketFireRateUpgradeSet(  object RocketFireRateLevelSelected ) {
		// Unmatched levels leave 2.
		rocketFireRateLevelSelected = System.Convert.ToInt32(RocketFireRateLevelSelected);
		// Fallback value, shown as 0.5 rockets per second.
		RocketFireRateLevel=2;
		// Falls by 0.05 each level; level 20 is the int 1, which acts as 1.0.
		float RocketFireRateIncrease1=1.95f;
		float RocketFireRateIncrease2=1.9f;
		float RocketFireRateIncrease3=1.85f;
		float RocketFireRateIncrease4=1.8f;
		float RocketFireRateIncrease5=1.75f;
		float RocketFireRateIncrease6=1.7f;
		float RocketFireRateIncrease7=1.65f;
		float RocketFireRateIncrease8=1.6f;
		float RocketFireRateIncrease9=1.55f;
		float RocketFireRateIncrease10=1.5f;
		float RocketFireRateIncrease11=1.45f;
		float RocketFireRateIncrease12=1.4f;
		float RocketFireRateIncrease13=1.35f;
		float RocketFireRateIncrease14=1.3f;
		float RocketFireRateIncrease15=1.25f;
		float RocketFireRateIncrease16=1.2f;
		float RocketFireRateIncrease17=1.15f;
		float RocketFireRateIncrease18=1.1f;
		float RocketFireRateIncrease19=1.05f;
		int RocketFireRateIncrease20=1;
		// The preview defaults to 1.95.
		float RocketFireRateIncrease=RocketFireRateIncrease1;
		// Level 1: value 1.95, next price 400, preview 1.9. The preview shows as 1/1.9 = 0.526,
		// times 100 = 52.6, rounded to 53, divided by 100 = 0.53 rockets per second.
		if (rocketFireRateLevelSelected==1) {
			RocketFireRateLevel=RocketFireRateIncrease1;
			RocketFireRateMoneyNeeded=400;
			RocketFireRateIncrease=RocketFireRateIncrease2;
		}
		if (rocketFireRateLevelSelected==2) {
			RocketFireRateLevel=RocketFireRateIncrease2;
			RocketFireRateMoneyNeeded=600;
			RocketFireRateIncrease=RocketFireRateIncrease3;
		}
		if (rocketFireRateLevelSelected==3) {
			RocketFireRateLevel=RocketFireRateIncrease3;
			RocketFireRateMoneyNeeded=1000;
			RocketFireRateIncrease=RocketFireRateIncrease4;
		}
		if (rocketFireRateLevelSelected==4) {
			RocketFireRateLevel=RocketFireRateIncrease4;
			RocketFireRateMoneyNeeded=1400;
			RocketFireRateIncrease=RocketFireRateIncrease5;
		}
		if (rocketFireRateLevelSelected==5) {
			RocketFireRateLevel=RocketFireRateIncrease5;
			RocketFireRateMoneyNeeded=2200;
			RocketFireRateIncrease=RocketFireRateIncrease6;
		}
		if (rocketFireRateLevelSelected==6) {
			RocketFireRateLevel=RocketFireRateIncrease6;
			RocketFireRateMoneyNeeded=3000;
			RocketFireRateIncrease=RocketFireRateIncrease7;
		}
		if (rocketFireRateLevelSelected==7) {
			RocketFireRateLevel=RocketFireRateIncrease7;
			RocketFireRateMoneyNeeded=4600;
			RocketFireRateIncrease=RocketFireRateIncrease8;
		}
		if (rocketFireRateLevelSelected==8) {
			RocketFireRateLevel=RocketFireRateIncrease8;
			RocketFireRateMoneyNeeded=6400;
			RocketFireRateIncrease=RocketFireRateIncrease9;
		}
		// Level 9: value 1.55, next price 9600, preview 1.5, shown as 0.67.
		if (rocketFireRateLevelSelected==9) {
			RocketFireRateLevel=RocketFireRateIncrease9;
			RocketFireRateMoneyNeeded=9600;
			RocketFireRateIncrease=RocketFireRateIncrease10;
		}
		if (rocketFireRateLevelSelected==10) {
			RocketFireRateLevel=RocketFireRateIncrease10;
			RocketFireRateMoneyNeeded=12800;
			RocketFireRateIncrease=RocketFireRateIncrease11;
		}
		if (rocketFireRateLevelSelected==11) {
			RocketFireRateLevel=RocketFireRateIncrease11;
			RocketFireRateMoneyNeeded=19200;
			RocketFireRateIncrease=RocketFireRateIncrease12;
		}
		if (rocketFireRateLevelSelected==12) {
			RocketFireRateLevel=RocketFireRateIncrease12;
			RocketFireRateMoneyNeeded=25600;
			RocketFireRateIncrease=RocketFireRateIncrease13;
		}
		if (rocketFireRateLevelSelected==13) {
			RocketFireRateLevel=RocketFireRateIncrease13;
			RocketFireRateMoneyNeeded=38400;
			RocketFireRateIncrease=RocketFireRateIncrease14;
		}
		if (rocketFireRateLevelSelected==14) {
			RocketFireRateLevel=RocketFireRateIncrease14;
			RocketFireRateMoneyNeeded=51200;
			RocketFireRateIncrease=RocketFireRateIncrease15;
		}
		if (rocketFireRateLevelSelected==15) {
			RocketFireRateLevel=RocketFireRateIncrease15;
			RocketFireRateMoneyNeeded=75000;
			RocketFireRateIncrease=RocketFireRateIncrease16;
		}
		// Level 16: value 1.2, next price 100000, preview 1.15, shown as 0.87.
		if (rocketFireRateLevelSelected==16) {
			RocketFireRateLevel=RocketFireRateIncrease16;
			RocketFireRateMoneyNeeded=100000;
			RocketFireRateIncrease=RocketFireRateIncrease17;
		}
		if (rocketFireRateLevelSelected==17) {
			RocketFireRateLevel=RocketFireRateIncrease17;
			RocketFireRateMoneyNeeded=150000;
			RocketFireRateIncrease=RocketFireRateIncrease18;
		}
		if (rocketFireRateLevelSelected==18) {
			RocketFireRateLevel=RocketFireRateIncrease18;
			RocketFireRateMoneyNeeded=250000;
			RocketFireRateIncrease=RocketFireRateIncrease19;
		}
		if (rocketFireRateLevelSelected==19) {
			RocketFireRateLevel=RocketFireRateIncrease19;
			RocketFireRateMoneyNeeded=450000;
			RocketFireRateIncrease=RocketFireRateIncrease20;
		}
		// Top level: value 1, price 0, and the preview shows 1 rocket per second.
		if (rocketFireRateLevelSelected==20) {
			RocketFireRateLevel=RocketFireRateIncrease20;
			RocketFireRateMoneyNeeded=0;
			RocketFireRateIncrease=RocketFireRateIncrease20;
		}
		((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).RocketFireRateLevelSet(RocketFireRateLevel);
		((Text)RocketFireRateLevelText.GetComponent(typeof(Text))).text = (rocketFireRateLevelSelected+1).ToString()+"/20";
		// MAX replaces "21/20" at level 20. The preview after it puts the rockets-per-second
		// figure on a second line.
		if (rocketFireRateLevelSelected==20)((Text)RocketFireRateLevelText.GetComponent(typeof(Text))).text = "MAX";
		((Text)RocketFireRatePriceText.GetComponent(typeof(Text))).text = RocketFireRateMoneyNeeded.ToString()+"$";
		((Text)RocketFireRateImprovementText.GetComponent(typeof(Text))).text = "Fire rate : \n"+(Mathf.Round(1/RocketFireRateIncrease*100)/100).ToString()+" rockets per second";
	}
	
	/// <summary>
	/// Buys a rocket fire rate level at RocketFireRateMoneyNeeded, which is 200 until the first
	/// rocket fire rate Set or Upgrade. It then runs the table, refreshes the summary panel and
	/// saves.
	/// </summary>
	public virtual void RocketFireRateUpgrade(  object RocketFireRateLevelSelected ) {
		// Short of money: RocketFireRateNoMoney and NoMoneySound.
		if (money<RocketFireRateMoneyNeeded) {
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).RocketFireRateNoMoney();
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		}
		// An exact match between money and price passes and leaves 0.
		if (!(money<RocketFireRateMoneyNeeded)) {
			// Example: 5000 money and price 4600 (level 7 owned) leave 400, and buying level 8
			// then asks 6400.
			money = money-RocketFireRateMoneyNeeded;
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			// Applied as passed, after the charge.
			rocketFireRateLevelSelected = System.Convert.ToInt32(RocketFireRateLevelSelected);
			RocketFireRateLevel=2;
			// Copy of the rocket fire rate table.
			float RocketFireRateIncrease1=1.95f;
			float RocketFireRateIncrease2=1.9f;
			float RocketFireRateIncrease3=1.85f;
			float RocketFireRateIncrease4=1.8f;
			float RocketFireRateIncrease5=1.75f;
			float RocketFireRateIncrease6=1.7f;
			float RocketFireRateIncrease7=1.65f;
			float RocketFireRateIncrease8=1.6f;
			float RocketFireRateIncrease9=1.55f;
			float RocketFireRateIncrease10=1.5f;
			float RocketFireRateIncrease11=1.45f;
			float RocketFireRateIncrease12=1.4f;
			float RocketFireRateIncrease13=1.35f;
			float RocketFireRateIncrease14=1.3f;
			float RocketFireRateIncrease15=1.25f;
			float RocketFireRateIncrease16=1.2f;
			float RocketFireRateIncrease17=1.15f;
			float RocketFireRateIncrease18=1.1f;
			float RocketFireRateIncrease19=1.05f;
			int RocketFireRateIncrease20=1;
			float RocketFireRateIncrease=RocketFireRateIncrease1;
			if (rocketFireRateLevelSelected==1) {
				RocketFireRateLevel=RocketFireRateIncrease1;
				RocketFireRateMoneyNeeded=400;
				RocketFireRateIncrease=RocketFireRateIncrease2;
			}
			if (rocketFireRateLevelSelected==2) {
				RocketFireRateLevel=RocketFireRateIncrease2;
				RocketFireRateMoneyNeeded=600;
				RocketFireRateIncrease=RocketFireRateIncrease3;
			}
			if (rocketFireRateLevelSelected==3) {
				RocketFireRateLevel=RocketFireRateIncrease3;
				RocketFireRateMoneyNeeded=1000;
				RocketFireRateIncrease=RocketFireRateIncrease4;
			}
			if (rocketFireRateLevelSelected==4) {
				RocketFireRateLevel=RocketFireRateIncrease4;
				RocketFireRateMoneyNeeded=1400;
				RocketFireRateIncrease=RocketFireRateIncrease5;
			}
			if (rocketFireRateLevelSelected==5) {
				RocketFireRateLevel=RocketFireRateIncrease5;
				RocketFireRateMoneyNeeded=2200;
				RocketFireRateIncrease=RocketFireRateIncrease6;
			}
			if (rocketFireRateLevelSelected==6) {
				RocketFireRateLevel=RocketFireRateIncrease6;
				RocketFireRateMoneyNeeded=3000;
				RocketFireRateIncrease=RocketFireRateIncrease7;
			}
			if (rocketFireRateLevelSelected==7) {
				RocketFireRateLevel=RocketFireRateIncrease7;
				RocketFireRateMoneyNeeded=4600;
				RocketFireRateIncrease=RocketFireRateIncrease8;
			}
			if (rocketFireRateLevelSelected==8) {
				RocketFireRateLevel=RocketFireRateIncrease8;
				RocketFireRateMoneyNeeded=6400;
				RocketFireRateIncrease=RocketFireRateIncrease9;
			}
			if (rocketFireRateLevelSelected==9) {
				RocketFireRateLevel=RocketFireRateIncrease9;
				RocketFireRateMoneyNeeded=9600;
				RocketFireRateIncrease=RocketFireRateIncrease10;
			}
			// Level 10 bought: value 1.5, next price 12800.
			if (rocketFireRateLevelSelected==10) {
				RocketFireRateLevel=RocketFireRateIncrease10;
				RocketFireRateMoneyNeeded=12800;
				RocketFireRateIncrease=RocketFireRateIncrease11;
			}
			if (rocketFireRateLevelSelected==11) {
				RocketFireRateLevel=RocketFireRateIncrease11;
				RocketFireRateMoneyNeeded=19200;
				RocketFireRateIncrease=RocketFireRateIncrease12;
			}
			if (rocketFireRateLevelSelected==12) {
				RocketFireRateLevel=RocketFireRateIncrease12;
				RocketFireRateMoneyNeeded=25600;
				RocketFireRateIncrease=RocketFireRateIncrease13;
			}
			if (rocketFireRateLevelSelected==13) {
				RocketFireRateLevel=RocketFireRateIncrease13;
				RocketFireRateMoneyNeeded=38400;
				RocketFireRateIncrease=RocketFireRateIncrease14;
			}
			if (rocketFireRateLevelSelected==14) {
				RocketFireRateLevel=RocketFireRateIncrease14;
				RocketFireRateMoneyNeeded=51200;
				RocketFireRateIncrease=RocketFireRateIncrease15;
			}
			if (rocketFireRateLevelSelected==15) {
				RocketFireRateLevel=RocketFireRateIncrease15;
				RocketFireRateMoneyNeeded=75000;
				RocketFireRateIncrease=RocketFireRateIncrease16;
			}
			if (rocketFireRateLevelSelected==16) {
				RocketFireRateLevel=RocketFireRateIncrease16;
				RocketFireRateMoneyNeeded=100000;
				RocketFireRateIncrease=RocketFireRateIncrease17;
			}
			if (rocketFireRateLevelSelected==17) {
				RocketFireRateLevel=RocketFireRateIncrease17;
				RocketFireRateMoneyNeeded=150000;
				RocketFireRateIncrease=RocketFireRateIncrease18;
			}
			if (rocketFireRateLevelSelected==18) {
				RocketFireRateLevel=RocketFireRateIncrease18;
				RocketFireRateMoneyNeeded=250000;
				RocketFireRateIncrease=RocketFireRateIncrease19;
			}
			if (rocketFireRateLevelSelected==19) {
				RocketFireRateLevel=RocketFireRateIncrease19;
				RocketFireRateMoneyNeeded=450000;
				RocketFireRateIncrease=RocketFireRateIncrease20;
			}
			// Buying level 20 sets the price to 0.
			if (rocketFireRateLevelSelected==20) {
				RocketFireRateLevel=RocketFireRateIncrease20;
				RocketFireRateMoneyNeeded=0;
				RocketFireRateIncrease=RocketFireRateIncrease20;
			}
			((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).RocketFireRateLevelSet(RocketFireRateLevel);
			((Text)RocketFireRateLevelText.GetComponent(typeof(Text))).text = (rocketFireRateLevelSelected+1).ToString()+"/20";
			// MAX replaces "21/20" after the top purchase.
			if (rocketFireRateLevelSelected==20)((Text)RocketFireRateLevelText.GetComponent(typeof(Text))).text = "MAX";
			((Text)RocketFireRatePriceText.GetComponent(typeof(Text))).text = RocketFireRateMoneyNeeded.ToString()+"$";
			((Text)RocketFireRateImprovementText.GetComponent(typeof(Text))).text = "Fire rate : \n"+(Mathf.Round(1/RocketFireRateIncrease*100)/100).ToString()+" rockets per second";
			// The summary panel shows 1.5 as 0.7 (one decimal), while the shop preview uses two
			// decimals.
			UpgradeStats();
			Save();
		}
	}
	
	/// <summary>
	/// Turns the bomb system on at no cost. CanvasControl and SecondaryPointer are told, the flag
	/// is set and the sprite is updated. It does not call UpgradeStats or Save.
	/// </summary>
	public virtual void BombEnabledSet() {
		((CanvasControlScript)CanvasControl.GetComponent(typeof(CanvasControlScript))).BombsBought();
		((SecondaryPointerScript)SecondaryPointer.GetComponent(typeof(SecondaryPointerScript))).BombEnabled();
		// Set before the sprite checks.
		bombSystemBought=1;
		// Both systems: LetaloRocketBomb.
		if (rocketSystemBought==1&&bombSystemBought==1)((Image)LetaloPic.GetComponent(typeof(Image))).overrideSprite = LetaloRocketBomb;;
		// Bombs only: LetaloBomb.
		if (rocketSystemBought==0&&bombSystemBought==1)((Image)LetaloPic.GetComponent(typeof(Image))).overrideSprite = LetaloBomb;;
	}
	
	/// <summary>
	/// Buys the bomb system. It charges the price and then does what BombEnabledSet does, plus
	/// telling PlayerMoneyScript and the upgrade canvas, refreshing the funds text and the summary
	/// panel, and saving.
	/// </summary>
	public virtual void BombEnabled() {
		// Short of money: a sound only.
		if (money<BombEnabledMoneyNeeded) ((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		// Money equal to the price is enough.
		if (!(money<BombEnabledMoneyNeeded)) {
			// Reset to 5000 before deducting, so 5000 is what is taken.
			BombEnabledMoneyNeeded = 5000;
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			// Example: 6000 money leaves 1000.
			money = money-BombEnabledMoneyNeeded;
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((CanvasControlScript)CanvasControl.GetComponent(typeof(CanvasControlScript))).BombsBought();
			((SecondaryPointerScript)SecondaryPointer.GetComponent(typeof(SecondaryPointerScript))).BombEnabled();
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).BombEnabledBought();
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			// Set before UpgradeStats so the bomb lines replace NOT AVAILABLE, and before Save so
			// the flag is stored in BombsSaveLoad scale x.
			bombSystemBought=1;
			UpgradeStats();
			Save();
			// The sprite is chosen after saving, from both flags.
			if (rocketSystemBought==1&&bombSystemBought==1)((Image)LetaloPic.GetComponent(typeof(Image))).overrideSprite = LetaloRocketBomb;;
			if (rocketSystemBought==0&&bombSystemBought==1)((Image)LetaloPic.GetComponent(typeof(Image))).overrideSprite = LetaloBomb;;
		}
	}
	
	/// <summary>
	/// Applies a bomb damage level at no cost. The value, 350 at level 1 up to 5000 at level 20,
	/// goes to both PlayerStatsScript.BombDamageSet and Weapon1.BombDamageSet. Prices follow the
	/// bomb ladder that bomb amount and drop rate share, from 800 up to 750000.
	/// </summary>
	public virtual void BombDamageUpgradeSet(  object BombDamageLevelSelected ) {
		// Unmatched levels leave 300.
		bombDamageLevelSelected = System.Convert.ToInt32(BombDamageLevelSelected);
		// Fallback damage, equal to the field initializer.
		BombDamageLevel=300;
		// Steps of 50 up to 800 at level 10, then larger steps ending with 3600 and 5000.
		int BombDamageIncrease1=350;
		int BombDamageIncrease2=400;
		int BombDamageIncrease3=450;
		int BombDamageIncrease4=500;
		int BombDamageIncrease5=550;
		int BombDamageIncrease6=600;
		int BombDamageIncrease7=650;
		int BombDamageIncrease8=700;
		int BombDamageIncrease9=750;
		int BombDamageIncrease10=800;
		int BombDamageIncrease11=900;
		int BombDamageIncrease12=1000;
		int BombDamageIncrease13=1200;
		int BombDamageIncrease14=1400;
		int BombDamageIncrease15=1600;
		int BombDamageIncrease16=2000;
		int BombDamageIncrease17=2400;
		int BombDamageIncrease18=3000;
		int BombDamageIncrease19=3600;
		int BombDamageIncrease20=5000;
		// The preview defaults to 350.
		int BombDamageIncrease=BombDamageIncrease1;
		// Level 1: damage 350, next price 800, preview 400.
		if (bombDamageLevelSelected==1) {
			BombDamageLevel=BombDamageIncrease1;
			BombDamageMoneyNeeded=800;
			BombDamageIncrease=BombDamageIncrease2;
		}
		if (bombDamageLevelSelected==2) {
			BombDamageLevel=BombDamageIncrease2;
			BombDamageMoneyNeeded=1200;
			BombDamageIncrease=BombDamageIncrease3;
		}
		if (bombDamageLevelSelected==3) {
			BombDamageLevel=BombDamageIncrease3;
			BombDamageMoneyNeeded=2000;
			BombDamageIncrease=BombDamageIncrease4;
		}
		if (bombDamageLevelSelected==4) {
			BombDamageLevel=BombDamageIncrease4;
			BombDamageMoneyNeeded=2800;
			BombDamageIncrease=BombDamageIncrease5;
		}
		if (bombDamageLevelSelected==5) {
			BombDamageLevel=BombDamageIncrease5;
			BombDamageMoneyNeeded=4400;
			BombDamageIncrease=BombDamageIncrease6;
		}
		if (bombDamageLevelSelected==6) {
			BombDamageLevel=BombDamageIncrease6;
			BombDamageMoneyNeeded=6000;
			BombDamageIncrease=BombDamageIncrease7;
		}
		if (bombDamageLevelSelected==7) {
			BombDamageLevel=BombDamageIncrease7;
			BombDamageMoneyNeeded=9200;
			BombDamageIncrease=BombDamageIncrease8;
		}
		if (bombDamageLevelSelected==8) {
			BombDamageLevel=BombDamageIncrease8;
			BombDamageMoneyNeeded=12400;
			BombDamageIncrease=BombDamageIncrease9;
		}
		if (bombDamageLevelSelected==9) {
			BombDamageLevel=BombDamageIncrease9;
			BombDamageMoneyNeeded=18800;
			BombDamageIncrease=BombDamageIncrease10;
		}
		// Level 10: damage 800, next price 25200, preview 900.
		if (bombDamageLevelSelected==10) {
			BombDamageLevel=BombDamageIncrease10;
			BombDamageMoneyNeeded=25200;
			BombDamageIncrease=BombDamageIncrease11;
		}
		if (bombDamageLevelSelected==11) {
			BombDamageLevel=BombDamageIncrease11;
			BombDamageMoneyNeeded=38000;
			BombDamageIncrease=BombDamageIncrease12;
		}
		if (bombDamageLevelSelected==12) {
			BombDamageLevel=BombDamageIncrease12;
			BombDamageMoneyNeeded=50800;
			BombDamageIncrease=BombDamageIncrease13;
		}
		if (bombDamageLevelSelected==13) {
			BombDamageLevel=BombDamageIncrease13;
			BombDamageMoneyNeeded=75000;
			BombDamageIncrease=BombDamageIncrease14;
		}
		if (bombDamageLevelSelected==14) {
			BombDamageLevel=BombDamageIncrease14;
			BombDamageMoneyNeeded=100000;
			BombDamageIncrease=BombDamageIncrease15;
		}
		if (bombDamageLevelSelected==15) {
			BombDamageLevel=BombDamageIncrease15;
			BombDamageMoneyNeeded=150000;
			BombDamageIncrease=BombDamageIncrease16;
		}
		// Level 16: damage 2000, next price 250000, preview 2400.
		if (bombDamageLevelSelected==16) {
			BombDamageLevel=BombDamageIncrease16;
			BombDamageMoneyNeeded=250000;
			BombDamageIncrease=BombDamageIncrease17;
		}
		if (bombDamageLevelSelected==17) {
			BombDamageLevel=BombDamageIncrease17;
			BombDamageMoneyNeeded=350000;
			BombDamageIncrease=BombDamageIncrease18;
		}
		if (bombDamageLevelSelected==18) {
			BombDamageLevel=BombDamageIncrease18;
			BombDamageMoneyNeeded=500000;
			BombDamageIncrease=BombDamageIncrease19;
		}
		if (bombDamageLevelSelected==19) {
			BombDamageLevel=BombDamageIncrease19;
			BombDamageMoneyNeeded=750000;
			BombDamageIncrease=BombDamageIncrease20;
		}
		// Top level: damage 5000, price 0, and the preview repeats 5000.
		if (bombDamageLevelSelected==20) {
			BombDamageLevel=BombDamageIncrease20;
			BombDamageMoneyNeeded=0;
			BombDamageIncrease=BombDamageIncrease20;
		}
		((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).BombDamageSet(BombDamageLevel);
		((Weapon1)weapon1.GetComponent(typeof(Weapon1))).BombDamageSet(BombDamageLevel);
		((Text)BombDamageLevelText.GetComponent(typeof(Text))).text = (bombDamageLevelSelected+1).ToString()+"/20";
		// MAX replaces "21/20" at level 20. The preview after it reads "Bomb damage =" with the
		// next value.
		if (bombDamageLevelSelected==20)((Text)BombDamageLevelText.GetComponent(typeof(Text))).text = "MAX";
		((Text)BombDamagePriceText.GetComponent(typeof(Text))).text = BombDamageMoneyNeeded.ToString()+"$";
		((Text)BombDamageImprovementText.GetComponent(typeof(Text))).text = "Bomb damage = "+BombDamageIncrease.ToString();
	}
	
	/// <summary>
	/// Buys a bomb damage level at BombDamageMoneyNeeded, which is 400 until the first bomb damage
	/// Set or Upgrade. It then runs the table, refreshes the summary panel and saves.
	/// </summary>
	public virtual void BombDamageUpgrade(  object BombDamageLevelSelected ) {
		// Short of money: BombDamageNoMoney and NoMoneySound.
		if (money<BombDamageMoneyNeeded) {
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).BombDamageNoMoney();
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		}
		// Holding exactly 800 buys level 2 at price 800 and leaves 0.
		if (!(money<BombDamageMoneyNeeded)) {
			// Example: 3000 money and price 2000 (level 3 owned) leave 1000, and buying level 4
			// then asks 2800.
			money = money-BombDamageMoneyNeeded;
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			// Applied as passed, after the charge.
			bombDamageLevelSelected = System.Convert.ToInt32(BombDamageLevelSelected);
			BombDamageLevel=300;
			// Copy of the bomb damage table.
			int BombDamageIncrease1=350;
			int BombDamageIncrease2=400;
			int BombDamageIncrease3=450;
			int BombDamageIncrease4=500;
			int BombDamageIncrease5=550;
			int BombDamageIncrease6=600;
			int BombDamageIncrease7=650;
			int BombDamageIncrease8=700;
			int BombDamageIncrease9=750;
			int BombDamageIncrease10=800;
			int BombDamageIncrease11=900;
			int BombDamageIncrease12=1000;
			int BombDamageIncrease13=1200;
			int BombDamageIncrease14=1400;
			int BombDamageIncrease15=1600;
			int BombDamageIncrease16=2000;
			int BombDamageIncrease17=2400;
			int BombDamageIncrease18=3000;
			int BombDamageIncrease19=3600;
			int BombDamageIncrease20=5000;
			int BombDamageIncrease=BombDamageIncrease1;
			if (bombDamageLevelSelected==1) {
				BombDamageLevel=BombDamageIncrease1;
				BombDamageMoneyNeeded=800;
				BombDamageIncrease=BombDamageIncrease2;
			}
			if (bombDamageLevelSelected==2) {
				BombDamageLevel=BombDamageIncrease2;
				BombDamageMoneyNeeded=1200;
				BombDamageIncrease=BombDamageIncrease3;
			}
			if (bombDamageLevelSelected==3) {
				BombDamageLevel=BombDamageIncrease3;
				BombDamageMoneyNeeded=2000;
				BombDamageIncrease=BombDamageIncrease4;
			}
			if (bombDamageLevelSelected==4) {
				BombDamageLevel=BombDamageIncrease4;
				BombDamageMoneyNeeded=2800;
				BombDamageIncrease=BombDamageIncrease5;
			}
			if (bombDamageLevelSelected==5) {
				BombDamageLevel=BombDamageIncrease5;
				BombDamageMoneyNeeded=4400;
				BombDamageIncrease=BombDamageIncrease6;
			}
			if (bombDamageLevelSelected==6) {
				BombDamageLevel=BombDamageIncrease6;
				BombDamageMoneyNeeded=6000;
				BombDamageIncrease=BombDamageIncrease7;
			}
			if (bombDamageLevelSelected==7) {
				BombDamageLevel=BombDamageIncrease7;
				BombDamageMoneyNeeded=9200;
				BombDamageIncrease=BombDamageIncrease8;
			}
			if (bombDamageLevelSelected==8) {
				BombDamageLevel=BombDamageIncrease8;
				BombDamageMoneyNeeded=12400;
				BombDamageIncrease=BombDamageIncrease9;
			}
			// Level 9 bought: damage 750, next price 18800.
			if (bombDamageLevelSelected==9) {
				BombDamageLevel=BombDamageIncrease9;
				BombDamageMoneyNeeded=18800;
				BombDamageIncrease=BombDamageIncrease10;
			}
			if (bombDamageLevelSelected==10) {
				BombDamageLevel=BombDamageIncrease10;
				BombDamageMoneyNeeded=25200;
				BombDamageIncrease=BombDamageIncrease11;
			}
			if (bombDamageLevelSelected==11) {
				BombDamageLevel=BombDamageIncrease11;
				BombDamageMoneyNeeded=38000;
				BombDamageIncrease=BombDamageIncrease12;
			}
			if (bombDamageLevelSelected==12) {
				BombDamageLevel=BombDamageIncrease12;
				BombDamageMoneyNeeded=50800;
				BombDamageIncrease=BombDamageIncrease13;
			}
			if (bombDamageLevelSelected==13) {
				BombDamageLevel=BombDamageIncrease13;
				BombDamageMoneyNeeded=75000;
				BombDamageIncrease=BombDamageIncrease14;
			}
			if (bombDamageLevelSelected==14) {
				BombDamageLevel=BombDamageIncrease14;
				BombDamageMoneyNeeded=100000;
				BombDamageIncrease=BombDamageIncrease15;
			}
			if (bombDamageLevelSelected==15) {
				BombDamageLevel=BombDamageIncrease15;
				BombDamageMoneyNeeded=150000;
				BombDamageIncrease=BombDamageIncrease16;
			}
			if (bombDamageLevelSelected==16) {
				BombDamageLevel=BombDamageIncrease16;
				BombDamageMoneyNeeded=250000;
				BombDamageIncrease=BombDamageIncrease17;
			}
			if (bombDamageLevelSelected==17) {
				BombDamageLevel=BombDamageIncrease17;
				BombDamageMoneyNeeded=350000;
				BombDamageIncrease=BombDamageIncrease18;
			}
			if (bombDamageLevelSelected==18) {
				BombDamageLevel=BombDamageIncrease18;
				BombDamageMoneyNeeded=500000;
				BombDamageIncrease=BombDamageIncrease19;
			}
			if (bombDamageLevelSelected==19) {
				BombDamageLevel=BombDamageIncrease19;
				BombDamageMoneyNeeded=750000;
				BombDamageIncrease=BombDamageIncrease20;
			}
			// Buying level 20 sets the price to 0.
			if (bombDamageLevelSelected==20) {
				BombDamageLevel=BombDamageIncrease20;
				BombDamageMoneyNeeded=0;
				BombDamageIncrease=BombDamageIncrease20;
			}
			((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).BombDamageSet(BombDamageLevel);
			((Weapon1)weapon1.GetComponent(typeof(Weapon1))).BombDamageSet(BombDamageLevel);
			((Text)BombDamageLevelText.GetComponent(typeof(Text))).text = (bombDamageLevelSelected+1).ToString()+"/20";
			// MAX replaces "21/20" after the top purchase.
			if (bombDamageLevelSelected==20)((Text)BombDamageLevelText.GetComponent(typeof(Text))).text = "MAX";
			((Text)BombDamagePriceText.GetComponent(typeof(Text))).text = BombDamageMoneyNeeded.ToString()+"$";
			((Text)BombDamageImprovementText.GetComponent(typeof(Text))).text = "Bomb damage = "+BombDamageIncrease.ToString();
			// While bombSystemBought is 0, the summary still shows NOT AVAILABLE for bombs.
			UpgradeStats();
			Save();
		}
	}
	
	/// <summary>
	/// Applies a bomb amount level at no cost. The count, 4 at level 1 up to 500 at level 20, goes
	/// to PlayerStatsScript.BombAmountSet. Prices use the bomb ladder.
	/// </summary>
	public virtual void BombAmountUpgradeSet(  object BombAmountLevelSelected ) {
		// Unmatched levels leave 2 bombs.
		bombAmountLevelSelected = System.Convert.ToInt32(BombAmountLevelSelected);
		// Fallback count, equal to the field initializer.
		BombAmountLevel=2;
		// Counts run 4, 6, 8, 10, then take wider steps up to 400 and 500.
		int BombAmountIncrease1=4;
		int BombAmountIncrease2=6;
		int BombAmountIncrease3=8;
		int BombAmountIncrease4=10;
		int BombAmountIncrease5=14;
		int BombAmountIncrease6=18;
		int BombAmountIncrease7=22;
		int BombAmountIncrease8=30;
		int BombAmountIncrease9=40;
		int BombAmountIncrease10=50;
		int BombAmountIncrease11=65;
		int BombAmountIncrease12=80;
		int BombAmountIncrease13=100;
		int BombAmountIncrease14=120;
		int BombAmountIncrease15=160;
		int BombAmountIncrease16=200;
		int BombAmountIncrease17=260;
		int BombAmountIncrease18=320;
		int BombAmountIncrease19=400;
		int BombAmountIncrease20=500;
		// The preview defaults to 4.
		int BombAmountIncrease=BombAmountIncrease1;
		// Level 1: 4 bombs, next price 800, preview 6.
		if (bombAmountLevelSelected==1) {
			BombAmountLevel=BombAmountIncrease1;
			BombAmountMoneyNeeded=800;
			BombAmountIncrease=BombAmountIncrease2;
		}
		if (bombAmountLevelSelected==2) {
			BombAmountLevel=BombAmountIncrease2;
			BombAmountMoneyNeeded=1200;
			BombAmountIncrease=BombAmountIncrease3;
		}
		if (bombAmountLevelSelected==3) {
			BombAmountLevel=BombAmountIncrease3;
			BombAmountMoneyNeeded=2000;
			BombAmountIncrease=BombAmountIncrease4;
		}
		if (bombAmountLevelSelected==4) {
			BombAmountLevel=BombAmountIncrease4;
			BombAmountMoneyNeeded=2800;
			BombAmountIncrease=BombAmountIncrease5;
		}
		if (bombAmountLevelSelected==5) {
			BombAmountLevel=BombAmountIncrease5;
			BombAmountMoneyNeeded=4400;
			BombAmountIncrease=BombAmountIncrease6;
		}
		if (bombAmountLevelSelected==6) {
			BombAmountLevel=BombAmountIncrease6;
			BombAmountMoneyNeeded=6000;
			BombAmountIncrease=BombAmountIncrease7;
		}
		if (bombAmountLevelSelected==7) {
			BombAmountLevel=BombAmountIncrease7;
			BombAmountMoneyNeeded=9200;
			BombAmountIncrease=BombAmountIncrease8;
		}
		if (bombAmountLevelSelected==8) {
			BombAmountLevel=BombAmountIncrease8;
			BombAmountMoneyNeeded=12400;
			BombAmountIncrease=BombAmountIncrease9;
		}
		// Level 9: 40 bombs, next price 18800, preview 50.
		if (bombAmountLevelSelected==9) {
			BombAmountLevel=BombAmountIncrease9;
			BombAmountMoneyNeeded=18800;
			BombAmountIncrease=BombAmountIncrease10;
		}
		if (bombAmountLevelSelected==10) {
			BombAmountLevel=BombAmountIncrease10;
			BombAmountMoneyNeeded=25200;
			BombAmountIncrease=BombAmountIncrease11;
		}
		if (bombAmountLevelSelected==11) {
			BombAmountLevel=BombAmountIncrease11;
			BombAmountMoneyNeeded=38000;
			BombAmountIncrease=BombAmountIncrease12;
		}
		if (bombAmountLevelSelected==12) {
			BombAmountLevel=BombAmountIncrease12;
			BombAmountMoneyNeeded=50800;
			BombAmountIncrease=BombAmountIncrease13;
		}
		if (bombAmountLevelSelected==13) {
			BombAmountLevel=BombAmountIncrease13;
			BombAmountMoneyNeeded=75000;
			BombAmountIncrease=BombAmountIncrease14;
		}
		if (bombAmountLevelSelected==14) {
			BombAmountLevel=BombAmountIncrease14;
			BombAmountMoneyNeeded=100000;
			BombAmountIncrease=BombAmountIncrease15;
		}
		// Level 15: 160 bombs, next price 150000, preview 200.
		if (bombAmountLevelSelected==15) {
			BombAmountLevel=BombAmountIncrease15;
			BombAmountMoneyNeeded=150000;
			BombAmountIncrease=BombAmountIncrease16;
		}
		if (bombAmountLevelSelected==16) {
			BombAmountLevel=BombAmountIncrease16;
			BombAmountMoneyNeeded=250000;
			BombAmountIncrease=BombAmountIncrease17;
		}
		if (bombAmountLevelSelected==17) {
			BombAmountLevel=BombAmountIncrease17;
			BombAmountMoneyNeeded=350000;
			BombAmountIncrease=BombAmountIncrease18;
		}
		if (bombAmountLevelSelected==18) {
			BombAmountLevel=BombAmountIncrease18;
			BombAmountMoneyNeeded=500000;
			BombAmountIncrease=BombAmountIncrease19;
		}
		if (bombAmountLevelSelected==19) {
			BombAmountLevel=BombAmountIncrease19;
			BombAmountMoneyNeeded=750000;
			BombAmountIncrease=BombAmountIncrease20;
		}
		// Top level: 500 bombs, price 0, and the preview repeats 500.
		if (bombAmountLevelSelected==20) {
			BombAmountLevel=BombAmountIncrease20;
			BombAmountMoneyNeeded=0;
			BombAmountIncrease=BombAmountIncrease20;
		}
		((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).BombAmountSet(BombAmountLevel);
		((Text)BombAmountLevelText.GetComponent(typeof(Text))).text = (bombAmountLevelSelected+1).ToString()+"/20";
		// MAX replaces "21/20" at level 20. The preview after it reads "Bomb amount =" with the
		// next count.
		if (bombAmountLevelSelected==20)((Text)BombAmountLevelText.GetComponent(typeof(Text))).text = "MAX";
		((Text)BombAmountPriceText.GetComponent(typeof(Text))).text = BombAmountMoneyNeeded.ToString()+"$";
		((Text)BombAmountImprovementText.GetComponent(typeof(Text))).text = "Bomb amount = "+BombAmountIncrease.ToString();
	}
	
	/// <summary>
	/// Buys a bomb amount level at BombAmountMoneyNeeded, which is 400 until the first bomb amount
	/// Set or Upgrade. It then runs the table, refreshes the summary panel and saves.
	/// </summary>
	public virtual void BombAmountUpgrade(  object BombAmountLevelSelected ) {
		// Short of money: BombAmountNoMoney and NoMoneySound.
		if (money<BombAmountMoneyNeeded) {
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).BombAmountNoMoney();
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		}
		// Money equal to the price passes and leaves 0.
		if (!(money<BombAmountMoneyNeeded)) {
			// Example: 10000 money and price 9200 (level 7 owned) leave 800, and buying level 8
			// then asks 12400.
			money = money-BombAmountMoneyNeeded;
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			// Applied as passed, after the charge.
			bombAmountLevelSelected = System.Convert.ToInt32(BombAmountLevelSelected);
			BombAmountLevel=2;
			// Copy of the bomb amount table.
			int BombAmountIncrease1=4;
			int BombAmountIncrease2=6;
			int BombAmountIncrease3=8;
			int BombAmountIncrease4=10;
			int BombAmountIncrease5=14;
			int BombAmountIncrease6=18;
			int BombAmountIncrease7=22;
			int BombAmountIncrease8=30;
			int BombAmountIncrease9=40;
			int BombAmountIncrease10=50;
			int BombAmountIncrease11=65;
			int BombAmountIncrease12=80;
			int BombAmountIncrease13=100;
			int BombAmountIncrease14=120;
			int BombAmountIncrease15=160;
			int BombAmountIncrease16=200;
			int BombAmountIncrease17=260;
			int BombAmountIncrease18=320;
			int BombAmountIncrease19=400;
			int BombAmountIncrease20=500;
			int BombAmountIncrease=BombAmountIncrease1;
			if (bombAmountLevelSelected==1) {
				BombAmountLevel=BombAmountIncrease1;
				BombAmountMoneyNeeded=800;
				BombAmountIncrease=BombAmountIncrease2;
			}
			if (bombAmountLevelSelected==2) {
				BombAmountLevel=BombAmountIncrease2;
				BombAmountMoneyNeeded=1200;
				BombAmountIncrease=BombAmountIncrease3;
			}
			if (bombAmountLevelSelected==3) {
				BombAmountLevel=BombAmountIncrease3;
				BombAmountMoneyNeeded=2000;
				BombAmountIncrease=BombAmountIncrease4;
			}
			if (bombAmountLevelSelected==4) {
				BombAmountLevel=BombAmountIncrease4;
				BombAmountMoneyNeeded=2800;
				BombAmountIncrease=BombAmountIncrease5;
			}
			if (bombAmountLevelSelected==5) {
				BombAmountLevel=BombAmountIncrease5;
				BombAmountMoneyNeeded=4400;
				BombAmountIncrease=BombAmountIncrease6;
			}
			if (bombAmountLevelSelected==6) {
				BombAmountLevel=BombAmountIncrease6;
				BombAmountMoneyNeeded=6000;
				BombAmountIncrease=BombAmountIncrease7;
			}
			if (bombAmountLevelSelected==7) {
				BombAmountLevel=BombAmountIncrease7;
				BombAmountMoneyNeeded=9200;
				BombAmountIncrease=BombAmountIncrease8;
			}
			if (bombAmountLevelSelected==8) {
				BombAmountLevel=BombAmountIncrease8;
				BombAmountMoneyNeeded=12400;
				BombAmountIncrease=BombAmountIncrease9;
			}
			if (bombAmountLevelSelected==9) {
				BombAmountLevel=BombAmountIncrease9;
				BombAmountMoneyNeeded=18800;
				BombAmountIncrease=BombAmountIncrease10;
			}
			// Level 10 bought: 50 bombs, next price 25200.
			if (bombAmountLevelSelected==10) {
				BombAmountLevel=BombAmountIncrease10;
				BombAmountMoneyNeeded=25200;
				BombAmountIncrease=BombAmountIncrease11;
			}
			if (bombAmountLevelSelected==11) {
				BombAmountLevel=BombAmountIncrease11;
				BombAmountMoneyNeeded=38000;
				BombAmountIncrease=BombAmountIncrease12;
			}
			if (bombAmountLevelSelected==12) {
				BombAmountLevel=BombAmountIncrease12;
				BombAmountMoneyNeeded=50800;
				BombAmountIncrease=BombAmountIncrease13;
			}
			if (bombAmountLevelSelected==13) {
				BombAmountLevel=BombAmountIncrease13;
				BombAmountMoneyNeeded=75000;
				BombAmountIncrease=BombAmountIncrease14;
			}
			if (bombAmountLevelSelected==14) {
				BombAmountLevel=BombAmountIncrease14;
				BombAmountMoneyNeeded=100000;
				BombAmountIncrease=BombAmountIncrease15;
			}
			if (bombAmountLevelSelected==15) {
				BombAmountLevel=BombAmountIncrease15;
				BombAmountMoneyNeeded=150000;
				BombAmountIncrease=BombAmountIncrease16;
			}
			if (bombAmountLevelSelected==16) {
				BombAmountLevel=BombAmountIncrease16;
				BombAmountMoneyNeeded=250000;
				BombAmountIncrease=BombAmountIncrease17;
			}
			if (bombAmountLevelSelected==17) {
				BombAmountLevel=BombAmountIncrease17;
				BombAmountMoneyNeeded=350000;
				BombAmountIncrease=BombAmountIncrease18;
			}
			if (bombAmountLevelSelected==18) {
				BombAmountLevel=BombAmountIncrease18;
				BombAmountMoneyNeeded=500000;
				BombAmountIncrease=BombAmountIncrease19;
			}
			if (bombAmountLevelSelected==19) {
				BombAmountLevel=BombAmountIncrease19;
				BombAmountMoneyNeeded=750000;
				BombAmountIncrease=BombAmountIncrease20;
			}
			// Buying level 20 sets the price to 0.
			if (bombAmountLevelSelected==20) {
				BombAmountLevel=BombAmountIncrease20;
				BombAmountMoneyNeeded=0;
				BombAmountIncrease=BombAmountIncrease20;
			}
			((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).BombAmountSet(BombAmountLevel);
			((Text)BombAmountLevelText.GetComponent(typeof(Text))).text = (bombAmountLevelSelected+1).ToString()+"/20";
			// MAX replaces "21/20" after the top purchase.
			if (bombAmountLevelSelected==20)((Text)BombAmountLevelText.GetComponent(typeof(Text))).text = "MAX";
			((Text)BombAmountPriceText.GetComponent(typeof(Text))).text = BombAmountMoneyNeeded.ToString()+"$";
			((Text)BombAmountImprovementText.GetComponent(typeof(Text))).text = "Bomb amount = "+BombAmountIncrease.ToString();
			// Refreshes the amount line, then saves the level.
			UpgradeStats();
			Save();
		}
	}
	
	/// <summary>
	/// Applies a bomb drop rate level at no cost. The value, 3.8 at level 1 down to 1 at level 20,
	/// goes to PrimaryPointer.BombFireRateSet. The shop shows its reciprocal as bombs per second to
	/// two decimals.
	/// </summary>
	public virtual void BombFireRateUpgradeSet(  object BombFireRateLevelSelected ) {
		// Unmatched levels leave 4.
		bombFireRateLevelSelected = System.Convert.ToInt32(BombFireRateLevelSelected);
		// Fallback value, shown as 0.25 bombs per second.
		BombFireRateLevel=4;
		// Falls by 0.2 each level to 2 at level 10, then by 0.1 each level to 1. The values for
		// levels 5, 10 and 20 are ints and act as 3.0, 2.0 and 1.0.
		float BombFireRateIncrease1=3.8f;
		float BombFireRateIncrease2=3.6f;
		float BombFireRateIncrease3=3.4f;
		float BombFireRateIncrease4=3.2f;
		int BombFireRateIncrease5=3;
		float BombFireRateIncrease6=2.8f;
		float BombFireRateIncrease7=2.6f;
		float BombFireRateIncrease8=2.4f;
		float BombFireRateIncrease9=2.2f;
		int BombFireRateIncrease10=2;
		float BombFireRateIncrease11=1.9f;
		float BombFireRateIncrease12=1.8f;
		float BombFireRateIncrease13=1.7f;
		float BombFireRateIncrease14=1.6f;
		float BombFireRateIncrease15=1.5f;
		float BombFireRateIncrease16=1.4f;
		float BombFireRateIncrease17=1.3f;
		float BombFireRateIncrease18=1.2f;
		float BombFireRateIncrease19=1.1f;
		int BombFireRateIncrease20=1;
		// The preview defaults to 3.8.
		float BombFireRateIncrease=BombFireRateIncrease1;
		// Level 1: value 3.8, next price 800, preview 3.6. The preview shows as 1/3.6 = 0.278,
		// times 100 = 27.8, rounded to 28, divided by 100 = 0.28 bombs per second.
		if (bombFireRateLevelSelected==1) {
			BombFireRateLevel=BombFireRateIncrease1;
			BombFireRateMoneyNeeded=800;
			BombFireRateIncrease=BombFireRateIncrease2;
		}
		if (bombFireRateLevelSelected==2) {
			BombFireRateLevel=BombFireRateIncrease2;
			BombFireRateMoneyNeeded=1200;
			BombFireRateIncrease=BombFireRateIncrease3;
		}
		if (bombFireRateLevelSelected==3) {
			BombFireRateLevel=BombFireRateIncrease3;
			BombFireRateMoneyNeeded=2000;
			BombFireRateIncrease=BombFireRateIncrease4;
		}
		if (bombFireRateLevelSelected==4) {
			BombFireRateLevel=BombFireRateIncrease4;
			BombFireRateMoneyNeeded=2800;
			BombFireRateIncrease=BombFireRateIncrease5;
		}
		if (bombFireRateLevelSelected==5) {
			BombFireRateLevel=BombFireRateIncrease5;
			BombFireRateMoneyNeeded=4400;
			BombFireRateIncrease=BombFireRateIncrease6;
		}
		if (bombFireRateLevelSelected==6) {
			BombFireRateLevel=BombFireRateIncrease6;
			BombFireRateMoneyNeeded=6000;
			BombFireRateIncrease=BombFireRateIncrease7;
		}
		if (bombFireRateLevelSelected==7) {
			BombFireRateLevel=BombFireRateIncrease7;
			BombFireRateMoneyNeeded=9200;
			BombFireRateIncrease=BombFireRateIncrease8;
		}
		if (bombFireRateLevelSelected==8) {
			BombFireRateLevel=BombFireRateIncrease8;
			BombFireRateMoneyNeeded=12400;
			BombFireRateIncrease=BombFireRateIncrease9;
		}
		if (bombFireRateLevelSelected==9) {
			BombFireRateLevel=BombFireRateIncrease9;
			BombFireRateMoneyNeeded=18800;
			BombFireRateIncrease=BombFireRateIncrease10;
		}
		// Level 10: value 2, next price 25200, preview 1.9, shown as 0.53.
		if (bombFireRateLevelSelected==10) {
			BombFireRateLevel=BombFireRateIncrease10;
			BombFireRateMoneyNeeded=25200;
			BombFireRateIncrease=BombFireRateIncrease11;
		}
		if (bombFireRateLevelSelected==11) {
			BombFireRateLevel=BombFireRateIncrease11;
			BombFireRateMoneyNeeded=38000;
			BombFireRateIncrease=BombFireRateIncrease12;
		}
		if (bombFireRateLevelSelected==12) {
			BombFireRateLevel=BombFireRateIncrease12;
			BombFireRateMoneyNeeded=50800;
			BombFireRateIncrease=BombFireRateIncrease13;
		}
		if (bombFireRateLevelSelected==13) {
			BombFireRateLevel=BombFireRateIncrease13;
			BombFireRateMoneyNeeded=75000;
			BombFireRateIncrease=BombFireRateIncrease14;
		}
		if (bombFireRateLevelSelected==14) {
			BombFireRateLevel=BombFireRateIncrease14;
			BombFireRateMoneyNeeded=100000;
			BombFireRateIncrease=BombFireRateIncrease15;
		}
		if (bombFireRateLevelSelected==15) {
			BombFireRateLevel=BombFireRateIncrease15;
			BombFireRateMoneyNeeded=150000;
			BombFireRateIncrease=BombFireRateIncrease16;
		}
		if (bombFireRateLevelSelected==16) {
			BombFireRateLevel=BombFireRateIncrease16;
			BombFireRateMoneyNeeded=250000;
			BombFireRateIncrease=BombFireRateIncrease17;
		}
		// Level 17: value 1.3, next price 350000, preview 1.2, shown as 0.83.
		if (bombFireRateLevelSelected==17) {
			BombFireRateLevel=BombFireRateIncrease17;
			BombFireRateMoneyNeeded=350000;
			BombFireRateIncrease=BombFireRateIncrease18;
		}
		if (bombFireRateLevelSelected==18) {
			BombFireRateLevel=BombFireRateIncrease18;
			BombFireRateMoneyNeeded=500000;
			BombFireRateIncrease=BombFireRateIncrease19;
		}
		if (bombFireRateLevelSelected==19) {
			BombFireRateLevel=BombFireRateIncrease19;
			BombFireRateMoneyNeeded=750000;
			BombFireRateIncrease=BombFireRateIncrease20;
		}
		// Top level: value 1, price 0, and the preview shows 1 bomb per second.
		if (bombFireRateLevelSelected==20) {
			BombFireRateLevel=BombFireRateIncrease20;
			BombFireRateMoneyNeeded=0;
			BombFireRateIncrease=BombFireRateIncrease20;
		}
		((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).BombFireRateSet(BombFireRateLevel);
		((Text)BombFireRateLevelText.GetComponent(typeof(Text))).text = (bombFireRateLevelSelected+1).ToString()+"/20";
		// MAX replaces "21/20" at level 20. The preview after it reads "Drop rate :" with the
		// figure on a second line.
		if (bombFireRateLevelSelected==20)((Text)BombFireRateLevelText.GetComponent(typeof(Text))).text = "MAX";
		((Text)BombFireRatePriceText.GetComponent(typeof(Text))).text = BombFireRateMoneyNeeded.ToString()+"$";
		((Text)BombFireRateImprovementText.GetComponent(typeof(Text))).text = "Drop rate : \n"+(Mathf.Round(1/BombFireRateIncrease*100)/100).ToString()+" bombs per second";
	}
	
	/// <summary>
	/// Buys a drop rate level at BombFireRateMoneyNeeded, which is 400 until the first drop rate
	/// Set or Upgrade. It then runs the table, refreshes the summary panel and saves.
	/// </summary>
	public virtual void BombFireRateUpgrade(  object BombFireRateLevelSelected ) {
		// Short of money: BombFireRateNoMoney and NoMoneySound.
		if (money<BombFireRateMoneyNeeded) {
			((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).BombFireRateNoMoney();
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).NoMoneySound();
		}
		// A balance equal to the price is accepted and leaves 0.
		if (!(money<BombFireRateMoneyNeeded)) {
			// Example: 3000 money and price 2800 (level 4 owned) leave 200, and buying level 5
			// then asks 4400.
			money = money-BombFireRateMoneyNeeded;
			((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).UpgradeSound();
			((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).SomethingBought(money);
			((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
			// Applied as passed, after the charge.
			bombFireRateLevelSelected = System.Convert.ToInt32(BombFireRateLevelSelected);
			BombFireRateLevel=4;
			// Copy of the drop rate table.
			float BombFireRateIncrease1=3.8f;
			float BombFireRateIncrease2=3.6f;
			float BombFireRateIncrease3=3.4f;
			float BombFireRateIncrease4=3.2f;
			int BombFireRateIncrease5=3;
			float BombFireRateIncrease6=2.8f;
			float BombFireRateIncrease7=2.6f;
			float BombFireRateIncrease8=2.4f;
			float BombFireRateIncrease9=2.2f;
			int BombFireRateIncrease10=2;
			float BombFireRateIncrease11=1.9f;
			float BombFireRateIncrease12=1.8f;
			float BombFireRateIncrease13=1.7f;
			float BombFireRateIncrease14=1.6f;
			float BombFireRateIncrease15=1.5f;
			float BombFireRateIncrease16=1.4f;
			float BombFireRateIncrease17=1.3f;
			float BombFireRateIncrease18=1.2f;
			float BombFireRateIncrease19=1.1f;
			int BombFireRateIncrease20=1;
			float BombFireRateIncrease=BombFireRateIncrease1;
			if (bombFireRateLevelSelected==1) {
				BombFireRateLevel=BombFireRateIncrease1;
				BombFireRateMoneyNeeded=800;
				BombFireRateIncrease=BombFireRateIncrease2;
			}
			if (bombFireRateLevelSelected==2) {
				BombFireRateLevel=BombFireRateIncrease2;
				BombFireRateMoneyNeeded=1200;
				BombFireRateIncrease=BombFireRateIncrease3;
			}
			if (bombFireRateLevelSelected==3) {
				BombFireRateLevel=BombFireRateIncrease3;
				BombFireRateMoneyNeeded=2000;
				BombFireRateIncrease=BombFireRateIncrease4;
			}
			if (bombFireRateLevelSelected==4) {
				BombFireRateLevel=BombFireRateIncrease4;
				BombFireRateMoneyNeeded=2800;
				BombFireRateIncrease=BombFireRateIncrease5;
			}
			if (bombFireRateLevelSelected==5) {
				BombFireRateLevel=BombFireRateIncrease5;
				BombFireRateMoneyNeeded=4400;
				BombFireRateIncrease=BombFireRateIncrease6;
			}
			if (bombFireRateLevelSelected==6) {
				BombFireRateLevel=BombFireRateIncrease6;
				BombFireRateMoneyNeeded=6000;
				BombFireRateIncrease=BombFireRateIncrease7;
			}
			if (bombFireRateLevelSelected==7) {
				BombFireRateLevel=BombFireRateIncrease7;
				BombFireRateMoneyNeeded=9200;
				BombFireRateIncrease=BombFireRateIncrease8;
			}
			if (bombFireRateLevelSelected==8) {
				BombFireRateLevel=BombFireRateIncrease8;
				BombFireRateMoneyNeeded=12400;
				BombFireRateIncrease=BombFireRateIncrease9;
			}
			// Level 9 bought: value 2.2, next price 18800.
			if (bombFireRateLevelSelected==9) {
				BombFireRateLevel=BombFireRateIncrease9;
				BombFireRateMoneyNeeded=18800;
				BombFireRateIncrease=BombFireRateIncrease10;
			}
			if (bombFireRateLevelSelected==10) {
				BombFireRateLevel=BombFireRateIncrease10;
				BombFireRateMoneyNeeded=25200;
				BombFireRateIncrease=BombFireRateIncrease11;
			}
			if (bombFireRateLevelSelected==11) {
				BombFireRateLevel=BombFireRateIncrease11;
				BombFireRateMoneyNeeded=38000;
				BombFireRateIncrease=BombFireRateIncrease12;
			}
			if (bombFireRateLevelSelected==12) {
				BombFireRateLevel=BombFireRateIncrease12;
				BombFireRateMoneyNeeded=50800;
				BombFireRateIncrease=BombFireRateIncrease13;
			}
			if (bombFireRateLevelSelected==13) {
				BombFireRateLevel=BombFireRateIncrease13;
				BombFireRateMoneyNeeded=75000;
				BombFireRateIncrease=BombFireRateIncrease14;
			}
			if (bombFireRateLevelSelected==14) {
				BombFireRateLevel=BombFireRateIncrease14;
				BombFireRateMoneyNeeded=100000;
				BombFireRateIncrease=BombFireRateIncrease15;
			}
			if (bombFireRateLevelSelected==15) {
				BombFireRateLevel=BombFireRateIncrease15;
				BombFireRateMoneyNeeded=150000;
				BombFireRateIncrease=BombFireRateIncrease16;
			}
			if (bombFireRateLevelSelected==16) {
				BombFireRateLevel=BombFireRateIncrease16;
				BombFireRateMoneyNeeded=250000;
				BombFireRateIncrease=BombFireRateIncrease17;
			}
			if (bombFireRateLevelSelected==17) {
				BombFireRateLevel=BombFireRateIncrease17;
				BombFireRateMoneyNeeded=350000;
				BombFireRateIncrease=BombFireRateIncrease18;
			}
			if (bombFireRateLevelSelected==18) {
				BombFireRateLevel=BombFireRateIncrease18;
				BombFireRateMoneyNeeded=500000;
				BombFireRateIncrease=BombFireRateIncrease19;
			}
			if (bombFireRateLevelSelected==19) {
				BombFireRateLevel=BombFireRateIncrease19;
				BombFireRateMoneyNeeded=750000;
				BombFireRateIncrease=BombFireRateIncrease20;
			}
			// Buying level 20 sets the price to 0.
			if (bombFireRateLevelSelected==20) {
				BombFireRateLevel=BombFireRateIncrease20;
				BombFireRateMoneyNeeded=0;
				BombFireRateIncrease=BombFireRateIncrease20;
			}
			((PrimaryPointer)primaryPointer.GetComponent(typeof(PrimaryPointer))).BombFireRateSet(BombFireRateLevel);
			((Text)BombFireRateLevelText.GetComponent(typeof(Text))).text = (bombFireRateLevelSelected+1).ToString()+"/20";
			// MAX replaces "21/20" after the top purchase.
			if (bombFireRateLevelSelected==20)((Text)BombFireRateLevelText.GetComponent(typeof(Text))).text = "MAX";
			((Text)BombFireRatePriceText.GetComponent(typeof(Text))).text = BombFireRateMoneyNeeded.ToString()+"$";
			((Text)BombFireRateImprovementText.GetComponent(typeof(Text))).text = "Drop rate : \n"+(Mathf.Round(1/BombFireRateIncrease*100)/100).ToString()+" bombs per second";
			// The summary line rounds to one decimal, so 2.2 shows as 0.5 BPS.
			UpgradeStats();
			Save();
		}
	}
	
	/// <summary>
	/// Replaces the balance with the given amount, refreshes the funds text and saves. Unlike the
	/// purchase methods, it does not pass the amount to PlayerMoneyScript.
	/// </summary>
	public virtual void Money(  float MoneyWhole ) {
		// Any float is taken as it is, negative values included.
		money = MoneyWhole;
		((Text)AvailableFundsValue.GetComponent(typeof(Text))).text = money.ToString()+"$";
		// Saving here keeps the stored money, written as money divided by 10000, in step with
		// every change.
		Save();
	}
}
