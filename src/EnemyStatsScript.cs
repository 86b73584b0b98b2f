using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds base health for enemies and buildings. It raises each enemy type through ten health levels
/// as the main camera moves right, and reports each level's price to PlayerStats.
/// </summary>
[Serializable]
public class EnemyStatsScript:MonoBehaviour {
	//weapons
	public GameObject weapon1 ;
	public GameObject Rocket1;
	public GameObject Rocket2;
	
	//Ai enemies
	public GameObject Enemy1;
	public float Enemy1Health;
	public GameObject EnemyTruck;
	public float EnemyTruckHealth;
	public GameObject EnemyWhiteTruck;
	public float EnemyWhiteTruckHealth;
	public GameObject EnemyFlakCannon;
	public float EnemyFlakCannonHealth;
	public GameObject EnemyZeppelin;
	public float EnemyZeppelinHealth;
	
	//buildings
	public int BuildingHealth;
	
	//Stats
	public GameObject PlayerStats;
	
	public GameObject MainCamera;
	
	//upgrade check
	
	public int Enemy1Level1Reached ;
	public int Enemy1Level2Reached ;
	public int Enemy1Level3Reached ;
	public int Enemy1Level4Reached ;
	public int Enemy1Level5Reached ;
	public int Enemy1Level6Reached ;
	public int Enemy1Level7Reached ;
	public int Enemy1Level8Reached ;
	public int Enemy1Level9Reached ;
	public int Enemy1Level10Reached ;
	
	public int EnemyTruckLevel1Reached;
	public int EnemyTruckLevel2Reached;
	public int EnemyTruckLevel3Reached;
	public int EnemyTruckLevel4Reached;
	public int EnemyTruckLevel5Reached;
	public int EnemyTruckLevel6Reached;
	public int EnemyTruckLevel7Reached;
	public int EnemyTruckLevel8Reached;
	public int EnemyTruckLevel9Reached;
	public int EnemyTruckLevel10Reached;
	
	public int EnemyWhiteTruckLevel1Reached;
	public int EnemyWhiteTruckLevel2Reached;
	public int EnemyWhiteTruckLevel3Reached;
	public int EnemyWhiteTruckLevel4Reached;
	public int EnemyWhiteTruckLevel5Reached;
	public int EnemyWhiteTruckLevel6Reached;
	public int EnemyWhiteTruckLevel7Reached;
	public int EnemyWhiteTruckLevel8Reached;
	public int EnemyWhiteTruckLevel9Reached;
	public int EnemyWhiteTruckLevel10Reached;
	
	public int EnemyZeppelinLevel1Reached;
	public int EnemyZeppelinLevel2Reached;
	public int EnemyZeppelinLevel3Reached;
	public int EnemyZeppelinLevel4Reached;
	public int EnemyZeppelinLevel5Reached;
	public int EnemyZeppelinLevel6Reached;
	public int EnemyZeppelinLevel7Reached;
	public int EnemyZeppelinLevel8Reached;
	public int EnemyZeppelinLevel9Reached;	
	public int EnemyZeppelinLevel10Reached;	
	
	
	public int EnemyFlakCannonLevel1Reached;
	public int EnemyFlakCannonLevel2Reached;
	public int EnemyFlakCannonLevel3Reached;
	public int EnemyFlakCannonLevel4Reached;
	public int EnemyFlakCannonLevel5Reached;
	public int EnemyFlakCannonLevel6Reached;
	public int EnemyFlakCannonLevel7Reached;
	public int EnemyFlakCannonLevel8Reached;
	public int EnemyFlakCannonLevel9Reached;
	public int EnemyFlakCannonLevel10Reached;
	
	
	 // Use this for initialization
	public virtual void Start () {
		// These are the base values sent to Weapon1 below; the level methods later replace the
		// enemy health values.
		BuildingHealth = 500;	//500
		
		Enemy1Health = 6;		//6
		EnemyZeppelinHealth = 100;	//100
		EnemyTruckHealth = 10;		//10
		EnemyWhiteTruckHealth = 80;	//80
		EnemyFlakCannonHealth = 15;	//15
		
		//Set the enemies to the base level
		weapon1.GetComponent<Weapon1>().EnemyFlakCannonHealthSet(EnemyFlakCannonHealth);
		weapon1.GetComponent<Weapon1>().EnemyPlaneHealthSet(Enemy1Health);
		weapon1.GetComponent<Weapon1>().EnemyZeppelinHealthSet(EnemyZeppelinHealth);
		weapon1.GetComponent<Weapon1>().EnemyTruckHealthSet(EnemyTruckHealth);
		weapon1.GetComponent<Weapon1>().EnemyWhiteTruckHealthSet(EnemyWhiteTruckHealth);
		
		//Set the buildings to base level
		weapon1.GetComponent<Weapon1>().AirportHealthSet(BuildingHealth);
		weapon1.GetComponent<Weapon1>().ArmoryHealthSet(BuildingHealth);
		weapon1.GetComponent<Weapon1>().TankGarageHealthSet(BuildingHealth);
		weapon1.GetComponent<Weapon1>().FuelStorageHealthSet(BuildingHealth);
		weapon1.GetComponent<Weapon1>().Factory1HealthSet(BuildingHealth);
		weapon1.GetComponent<Weapon1>().Factory2HealthSet(BuildingHealth);
		weapon1.GetComponent<Weapon1>().Factory3HealthSet(BuildingHealth);
		
		//resetting the upgrades of the scripts of enemies
		Enemy1.GetComponent<Enemy1Script>().ResetUpgrade();
		EnemyTruck.GetComponent<GroundEnemy1Script>().ResetUpgrade();
		EnemyZeppelin.GetComponent<enemyZeppelinScript>().ResetUpgrade();
		EnemyFlakCannon.GetComponent<EnemyFlakCannonRotationScript>().ResetUpgrade();
		EnemyWhiteTruck.GetComponent<EnemyWhiteTruckScript>().RestartUpgrade();
		
		//check the camera position every second
		CancelInvoke("CheckDistance");
		// CancelInvoke runs first so that calling Start again does not add a second repeating
		// schedule. The first check runs 2 s after start, then every second.
		InvokeRepeating("CheckDistance",2,1);
		
		//Reset the check on the level reached.
		Enemy1Level1Reached = 0;
		// Clearing every flag lets CheckDistance apply all levels again from level 1, in step with
		// the enemy scripts reset above.
		Enemy1Level2Reached = 0;
		Enemy1Level3Reached = 0;
		Enemy1Level4Reached = 0;
		Enemy1Level5Reached = 0;
		Enemy1Level6Reached = 0;
		Enemy1Level7Reached = 0;
		Enemy1Level8Reached = 0;
		Enemy1Level9Reached = 0;
		Enemy1Level10Reached = 0;
		
		EnemyTruckLevel1Reached = 0;
		EnemyTruckLevel2Reached = 0;
		EnemyTruckLevel3Reached = 0;
		EnemyTruckLevel4Reached = 0;
		EnemyTruckLevel5Reached = 0;
		EnemyTruckLevel6Reached = 0;
		EnemyTruckLevel7Reached = 0;
		EnemyTruckLevel8Reached = 0;
		EnemyTruckLevel9Reached = 0;
		EnemyTruckLevel10Reached = 0;
		
		EnemyWhiteTruckLevel1Reached = 0;
		EnemyWhiteTruckLevel2Reached = 0;
		EnemyWhiteTruckLevel3Reached = 0;
		EnemyWhiteTruckLevel4Reached = 0;
		EnemyWhiteTruckLevel5Reached = 0;
		EnemyWhiteTruckLevel6Reached = 0;
		EnemyWhiteTruckLevel7Reached = 0;
		EnemyWhiteTruckLevel8Reached = 0;
		EnemyWhiteTruckLevel9Reached = 0;
		EnemyWhiteTruckLevel10Reached = 0;
		
		EnemyZeppelinLevel1Reached = 0;
		EnemyZeppelinLevel2Reached = 0;
		EnemyZeppelinLevel3Reached = 0;
		EnemyZeppelinLevel4Reached = 0;
		EnemyZeppelinLevel5Reached = 0;
		EnemyZeppelinLevel6Reached = 0;
		EnemyZeppelinLevel7Reached = 0;
		EnemyZeppelinLevel8Reached = 0;
		EnemyZeppelinLevel9Reached = 0;
		EnemyZeppelinLevel10Reached = 0;
		
		EnemyFlakCannonLevel1Reached = 0;
		EnemyFlakCannonLevel2Reached = 0;
		EnemyFlakCannonLevel3Reached = 0;
		EnemyFlakCannonLevel4Reached = 0;
		EnemyFlakCannonLevel5Reached = 0;
		EnemyFlakCannonLevel6Reached = 0;
		EnemyFlakCannonLevel7Reached = 0;
		EnemyFlakCannonLevel8Reached = 0;
		EnemyFlakCannonLevel9Reached = 0;
		EnemyFlakCannonLevel10Reached = 0;
	}
	
	public virtual void  CheckDistance (){
		// Each level fires once, and only after the level below it. Its flag is set after its
		// method returns, so a method that throws is tried again on the next call.
		Vector3 CamPos = MainCamera.transform.position;
		// Checks run from level 10 down to level 1, so a level reached in this call cannot unlock
		// the next until the following call. That allows at most one new level per type per
		// second. If the camera is already past x 2600, Enemy1 needs ten calls to reach level 10.
		// Reversing the order would let several levels fire in one call.
		if ((CamPos.x > 2600) && (Enemy1Level10Reached == 0) && (Enemy1Level9Reached == 1)){
			Enemy1Level10();
			Enemy1Level10Reached = 1;
		}
		if ((CamPos.x > 2300) && (Enemy1Level9Reached == 0) && (Enemy1Level8Reached == 1)){
			Enemy1Level9();
			Enemy1Level9Reached = 1;
		}
		if ((CamPos.x > 2100) && (Enemy1Level8Reached == 0) && (Enemy1Level7Reached == 1)){
			Enemy1Level8();
			Enemy1Level8Reached = 1;
		}
		if ((CamPos.x > 1900) && (Enemy1Level7Reached == 0) && (Enemy1Level6Reached == 1)){
			Enemy1Level7();
			Enemy1Level7Reached = 1;
		}
		if ((CamPos.x > 1500) && (Enemy1Level6Reached == 0) && (Enemy1Level5Reached == 1)){
			Enemy1Level6();
			Enemy1Level6Reached = 1;
		}
		if ((CamPos.x > 1200) && (Enemy1Level5Reached == 0) && (Enemy1Level4Reached == 1)){
			Enemy1Level5();
			Enemy1Level5Reached = 1;
		}
		if ((CamPos.x > 800) && (Enemy1Level4Reached == 0) && (Enemy1Level3Reached == 1)){
			Enemy1Level4();
			Enemy1Level4Reached = 1;
		}
		if ((CamPos.x > 600) && (Enemy1Level3Reached == 0) && (Enemy1Level2Reached == 1)){
			Enemy1Level3();
			Enemy1Level3Reached = 1;
		}
		if ((CamPos.x > 400) && (Enemy1Level2Reached == 0) && (Enemy1Level1Reached == 1)){
			Enemy1Level2();
			Enemy1Level2Reached = 1;
		}	
		// Enemy1 thresholds in camera x, levels 1 to 10: 200, 400, 600, 800, 1200, 1500, 1900,
		// 2100, 2300, 2600.
		if ((CamPos.x > 200) && (Enemy1Level1Reached == 0)){
			Enemy1Level1();
			Enemy1Level1Reached = 1;
		}
			
		// Truck thresholds, levels 1 to 10: 100, 300, 500, 700, 1000, 1300, 1500, 2100, 2300,
		// 2500.
		if ((CamPos.x > 2500) && (EnemyTruckLevel10Reached == 0) && (EnemyTruckLevel9Reached == 1)){
			EnemyTruckLevel10();
			EnemyTruckLevel10Reached = 1;
		}
		if ((CamPos.x > 2300) && (EnemyTruckLevel9Reached == 0) && (EnemyTruckLevel8Reached == 1)){
			EnemyTruckLevel9();
			EnemyTruckLevel9Reached = 1;
		}
		if ((CamPos.x > 2100) && (EnemyTruckLevel8Reached == 0) && (EnemyTruckLevel7Reached == 1)){
			EnemyTruckLevel8();
			EnemyTruckLevel8Reached = 1;
		}
		if ((CamPos.x > 1500) && (EnemyTruckLevel7Reached == 0) && (EnemyTruckLevel6Reached == 1)){
			EnemyTruckLevel7();
			EnemyTruckLevel7Reached = 1;
		}
		if ((CamPos.x > 1300) && (EnemyTruckLevel6Reached == 0) && (EnemyTruckLevel5Reached == 1)){
			EnemyTruckLevel6();
			EnemyTruckLevel6Reached = 1;
		}
		if ((CamPos.x > 1000) && (EnemyTruckLevel5Reached == 0) && (EnemyTruckLevel4Reached == 1)){
			EnemyTruckLevel5();
			EnemyTruckLevel5Reached = 1;
		}
		if ((CamPos.x > 700) && (EnemyTruckLevel4Reached == 0) && (EnemyTruckLevel3Reached == 1)){
			EnemyTruckLevel4();
			EnemyTruckLevel4Reached = 1;
		}
		if ((CamPos.x > 500) && (EnemyTruckLevel3Reached == 0) && (EnemyTruckLevel2Reached == 1)){
			EnemyTruckLevel3();
			EnemyTruckLevel3Reached = 1;
		}
		if ((CamPos.x > 300) && (EnemyTruckLevel2Reached == 0) && (EnemyTruckLevel1Reached == 1)){
			EnemyTruckLevel2();
			EnemyTruckLevel2Reached = 1;
		}	
		if ((CamPos.x > 100) && (EnemyTruckLevel1Reached == 0)){
			EnemyTruckLevel1();
			EnemyTruckLevel1Reached = 1;
		}
		
		// The white truck starts later, at 950, with levels 2 to 4 at 1100 to 1300. Levels 5 to 10
		// are packed between 2100 and 2600, 100 apart.
		if ((CamPos.x > 2600) && (EnemyWhiteTruckLevel10Reached == 0) && (EnemyWhiteTruckLevel9Reached == 1)){
			EnemyWhiteTruckLevel10();
			EnemyWhiteTruckLevel10Reached = 1;
		}
		if ((CamPos.x > 2500) && (EnemyWhiteTruckLevel9Reached == 0) && (EnemyWhiteTruckLevel8Reached == 1)){
			EnemyWhiteTruckLevel9();
			EnemyWhiteTruckLevel9Reached = 1;
		}
		if ((CamPos.x > 2400) && (EnemyWhiteTruckLevel8Reached == 0) && (EnemyWhiteTruckLevel7Reached == 1)){
			EnemyWhiteTruckLevel8();
			EnemyWhiteTruckLevel8Reached = 1;
		}
		if ((CamPos.x > 2300) && (EnemyWhiteTruckLevel7Reached == 0) && (EnemyWhiteTruckLevel6Reached == 1)){
			EnemyWhiteTruckLevel7();
			EnemyWhiteTruckLevel7Reached = 1;
		}
		if ((CamPos.x > 2200) && (EnemyWhiteTruckLevel6Reached == 0) && (EnemyWhiteTruckLevel5Reached == 1)){
			EnemyWhiteTruckLevel6();
			EnemyWhiteTruckLevel6Reached = 1;
		}
		if ((CamPos.x > 2100) && (EnemyWhiteTruckLevel5Reached == 0) && (EnemyWhiteTruckLevel4Reached == 1)){
			EnemyWhiteTruckLevel5();
			EnemyWhiteTruckLevel5Reached = 1;
		}
		if ((CamPos.x > 1300) && (EnemyWhiteTruckLevel4Reached == 0) && (EnemyWhiteTruckLevel3Reached == 1)){
			EnemyWhiteTruckLevel4();
			EnemyWhiteTruckLevel4Reached = 1;
		}
		if ((CamPos.x > 1200) && (EnemyWhiteTruckLevel3Reached == 0) && (EnemyWhiteTruckLevel2Reached == 1)){
			EnemyWhiteTruckLevel3();
			EnemyWhiteTruckLevel3Reached = 1;
		}
		if ((CamPos.x > 1100) && (EnemyWhiteTruckLevel2Reached == 0) && (EnemyWhiteTruckLevel1Reached == 1)){
			EnemyWhiteTruckLevel2();
			EnemyWhiteTruckLevel2Reached = 1;
		}	
		if ((CamPos.x > 950) && (EnemyWhiteTruckLevel1Reached == 0)){
			EnemyWhiteTruckLevel1();
			EnemyWhiteTruckLevel1Reached = 1;
		}
		
		// Zeppelin thresholds, levels 1 to 10: 200, 500, 800, 1100, 1400, 1700, 1900, 2100, 2300,
		// 2600.
		if ((CamPos.x > 2600) && (EnemyZeppelinLevel10Reached == 0) && (EnemyZeppelinLevel9Reached == 1)){
			EnemyZeppelinLevel10();
			EnemyZeppelinLevel10Reached = 1;
		}
		if ((CamPos.x > 2300) && (EnemyZeppelinLevel9Reached == 0) && (EnemyZeppelinLevel8Reached == 1)){
			EnemyZeppelinLevel9();
			EnemyZeppelinLevel9Reached = 1;
		}
		if ((CamPos.x > 2100) && (EnemyZeppelinLevel8Reached == 0) && (EnemyZeppelinLevel7Reached == 1)){
			EnemyZeppelinLevel8();
			EnemyZeppelinLevel8Reached = 1;
		}
		if ((CamPos.x > 1900) && (EnemyZeppelinLevel7Reached == 0) && (EnemyZeppelinLevel6Reached == 1)){
			EnemyZeppelinLevel7();
			EnemyZeppelinLevel7Reached = 1;
		}
		if ((CamPos.x > 1700) && (EnemyZeppelinLevel6Reached == 0) && (EnemyZeppelinLevel5Reached == 1)){
			EnemyZeppelinLevel6();
			EnemyZeppelinLevel6Reached = 1;
		}
		if ((CamPos.x > 1400) && (EnemyZeppelinLevel5Reached == 0) && (EnemyZeppelinLevel4Reached == 1)){
			EnemyZeppelinLevel5();
			EnemyZeppelinLevel5Reached = 1;
		}
		if ((CamPos.x > 1100) && (EnemyZeppelinLevel4Reached == 0) && (EnemyZeppelinLevel3Reached == 1)){
			EnemyZeppelinLevel4();
			EnemyZeppelinLevel4Reached = 1;
		}
		if ((CamPos.x > 800) && (EnemyZeppelinLevel3Reached == 0) && (EnemyZeppelinLevel2Reached == 1)){
			EnemyZeppelinLevel3();
			EnemyZeppelinLevel3Reached = 1;
		}
		if ((CamPos.x > 500) && (EnemyZeppelinLevel2Reached == 0) && (EnemyZeppelinLevel1Reached == 1)){
			EnemyZeppelinLevel2();
			EnemyZeppelinLevel2Reached = 1;
		}	
		if ((CamPos.x > 200) && (EnemyZeppelinLevel1Reached == 0)){
			EnemyZeppelinLevel1();
			EnemyZeppelinLevel1Reached = 1;
		}
		
		// The flak cannon runs furthest, from 500 to 2800. Levels 7 to 10 sit at 2200, 2400, 2600
		// and 2800.
		if ((CamPos.x > 2800) && (EnemyFlakCannonLevel10Reached == 0) && (EnemyFlakCannonLevel9Reached == 1)){
			EnemyFlakCannonLevel10();
			EnemyFlakCannonLevel10Reached = 1;
		}
		if ((CamPos.x > 2600) && (EnemyFlakCannonLevel9Reached == 0) && (EnemyFlakCannonLevel8Reached == 1)){
			EnemyFlakCannonLevel9();
			EnemyFlakCannonLevel9Reached = 1;
		}
		if ((CamPos.x > 2400) && (EnemyFlakCannonLevel8Reached == 0) && (EnemyFlakCannonLevel7Reached == 1)){
			EnemyFlakCannonLevel8();
			EnemyFlakCannonLevel8Reached = 1;
		}
		if ((CamPos.x > 2200) && (EnemyFlakCannonLevel7Reached == 0) && (EnemyFlakCannonLevel6Reached == 1)){
			EnemyFlakCannonLevel7();
			EnemyFlakCannonLevel7Reached = 1;
		}
		if ((CamPos.x > 1500) && (EnemyFlakCannonLevel6Reached == 0) && (EnemyFlakCannonLevel5Reached == 1)){
			EnemyFlakCannonLevel6();
			EnemyFlakCannonLevel6Reached = 1;
		}
		if ((CamPos.x > 1300) && (EnemyFlakCannonLevel5Reached == 0) && (EnemyFlakCannonLevel4Reached == 1)){
			EnemyFlakCannonLevel5();
			EnemyFlakCannonLevel5Reached = 1;
		}
		if ((CamPos.x > 1100) && (EnemyFlakCannonLevel4Reached == 0) && (EnemyFlakCannonLevel3Reached == 1)){
			EnemyFlakCannonLevel4();
			EnemyFlakCannonLevel4Reached = 1;
		}
		if ((CamPos.x > 900) && (EnemyFlakCannonLevel3Reached == 0) && (EnemyFlakCannonLevel2Reached == 1)){
			EnemyFlakCannonLevel3();
			EnemyFlakCannonLevel3Reached = 1;
		}
		if ((CamPos.x > 700) && (EnemyFlakCannonLevel2Reached == 0) && (EnemyFlakCannonLevel1Reached == 1)){
			EnemyFlakCannonLevel2();
			EnemyFlakCannonLevel2Reached = 1;
		}	
		if ((CamPos.x > 500) && (EnemyFlakCannonLevel1Reached == 0)){
			EnemyFlakCannonLevel1();
			EnemyFlakCannonLevel1Reached = 1;
		}
	}
		
		
	//Enemy1 upgrades, gives every level a health boost	
	public virtual void  Enemy1Level1 (){
		// Every level method takes the same three steps: send health to Weapon1, tell the enemy
		// script to upgrade, then report the scrap and money price to PlayerStats. Health is set
		// outright, not added. Level 1, past x 200: health goes from 6 to 10, for 3 scrap and 55
		// money.
		Enemy1Health = 10;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyPlaneHealthUpgradeSet(Enemy1Health);
		Enemy1.GetComponent<Enemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 3;
			//upgrade buy Price for money		
		var MoneyPrice = 55;
		PlayerStats.GetComponent<PlayerStatsScript>().Enemy1LevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//Enemy1 upgrades, gives every level a health boost	
	public virtual void  Enemy1Level2 (){
		// Level 2, past x 400: health goes from 10 to 16, for 4 scrap and 60 money.
		Enemy1Health = 16;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyPlaneHealthUpgradeSet(Enemy1Health);
		Enemy1.GetComponent<Enemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 4;
			//upgrade buy Price for money		
		var MoneyPrice = 60;
		PlayerStats.GetComponent<PlayerStatsScript>().Enemy1LevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//Enemy1 upgrades, gives every level a health boost	
	public virtual void  Enemy1Level3 (){
		// Level 3, past x 600: health goes from 16 to 20, for 5 scrap and 70 money.
		Enemy1Health = 20;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyPlaneHealthUpgradeSet(Enemy1Health);
		Enemy1.GetComponent<Enemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 5;
			//upgrade buy Price for money		
		var MoneyPrice = 70;
		PlayerStats.GetComponent<PlayerStatsScript>().Enemy1LevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//Enemy1 upgrades, gives every level a health boost	
	public virtual void  Enemy1Level4 (){
		// Level 4, past x 800: health goes from 20 to 25, for 6 scrap and 80 money.
		Enemy1Health = 25;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyPlaneHealthUpgradeSet(Enemy1Health);
		Enemy1.GetComponent<Enemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 6;
			//upgrade buy Price for money		
		var MoneyPrice = 80;
		PlayerStats.GetComponent<PlayerStatsScript>().Enemy1LevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//Enemy1 upgrades, gives every level a health boost	
	public virtual void  Enemy1Level5 (){
		// Level 5, past x 1200: health goes from 25 to 30, for 8 scrap and 100 money.
		Enemy1Health = 30;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyPlaneHealthUpgradeSet(Enemy1Health);
		Enemy1.GetComponent<Enemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 8;
			//upgrade buy Price for money		
		var MoneyPrice = 100;
		PlayerStats.GetComponent<PlayerStatsScript>().Enemy1LevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//Enemy1 upgrades, gives every level a health boost	
	public virtual void  Enemy1Level6 (){
		// Level 6, past x 1500: health goes from 30 to 40, for 10 scrap and 120 money.
		Enemy1Health = 40;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyPlaneHealthUpgradeSet(Enemy1Health);
		Enemy1.GetComponent<Enemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 10;
			//upgrade buy Price for money		
		var MoneyPrice = 120;
		PlayerStats.GetComponent<PlayerStatsScript>().Enemy1LevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//Enemy1 upgrades, gives every level a health boost	
	public virtual void  Enemy1Level7 (){
		// Level 7, past x 1900: health goes from 40 to 50, for 12 scrap and 160 money.
		Enemy1Health = 50;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyPlaneHealthUpgradeSet(Enemy1Health);
		Enemy1.GetComponent<Enemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 12;
			//upgrade buy Price for money		
		var MoneyPrice = 160;
		PlayerStats.GetComponent<PlayerStatsScript>().Enemy1LevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//Enemy1 upgrades, gives every level a health boost	
	public virtual void  Enemy1Level8 (){
		// Level 8, past x 2100: health goes from 50 to 70, for 16 scrap and 200 money.
		Enemy1Health = 70;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyPlaneHealthUpgradeSet(Enemy1Health);
		Enemy1.GetComponent<Enemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 16;
			//upgrade buy Price for money		
		var MoneyPrice = 200;
		PlayerStats.GetComponent<PlayerStatsScript>().Enemy1LevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//Enemy1 upgrades, gives every level a health boost	
	public virtual void  Enemy1Level9 (){
		// Level 9, past x 2300: health goes from 70 to 90, for 20 scrap and 250 money.
		Enemy1Health = 90;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyPlaneHealthUpgradeSet(Enemy1Health);
		Enemy1.GetComponent<Enemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 20;
			//upgrade buy Price for money		
		var MoneyPrice = 250;
		PlayerStats.GetComponent<PlayerStatsScript>().Enemy1LevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//Enemy1 upgrades, gives every level a health boost	
	public virtual void  Enemy1Level10 (){
		// Level 10, past x 2600: health reaches 120, twenty times the base 6, for 25 scrap and 300
		// money.
		Enemy1Health = 120;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyPlaneHealthUpgradeSet(Enemy1Health);
		Enemy1.GetComponent<Enemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 25;
			//upgrade buy Price for money		
		var MoneyPrice = 300;
		PlayerStats.GetComponent<PlayerStatsScript>().Enemy1LevelUpgrade(ResourcePrice,MoneyPrice);
	}
	
	//EnemyTruck upgrades, gives every level a health boost	

	public virtual void  EnemyTruckLevel1 (){
		// Level 1, past x 100: health goes from the base 10 to 15, for 4 scrap and 110 money.
		EnemyTruckHealth = 15;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyTruckHealthUpgradeSet(EnemyTruckHealth);
		EnemyTruck.GetComponent<GroundEnemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 4;
			//upgrade buy Price for money		
		var MoneyPrice = 110;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYTRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyTruckLevel2 (){
		// Level 2, past x 300: health goes from 15 to 25, for 5 scrap and 120 money.
		EnemyTruckHealth = 25;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyTruckHealthUpgradeSet(EnemyTruckHealth);
		EnemyTruck.GetComponent<GroundEnemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 5;
			//upgrade buy Price for money		
		var MoneyPrice = 120;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYTRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyTruckLevel3 (){
		// Level 3, past x 500: health goes from 25 to 40, for 7 scrap and 140 money.
		EnemyTruckHealth = 40;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyTruckHealthUpgradeSet(EnemyTruckHealth);
		EnemyTruck.GetComponent<GroundEnemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 7;
			//upgrade buy Price for money		
		var MoneyPrice = 140;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYTRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyTruckLevel4 (){
		// Level 4, past x 700: health goes from 40 to 50, for 9 scrap and 160 money.
		EnemyTruckHealth = 50;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyTruckHealthUpgradeSet(EnemyTruckHealth);
		EnemyTruck.GetComponent<GroundEnemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 9;
			//upgrade buy Price for money		
		var MoneyPrice = 160;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYTRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyTruckLevel5 (){
		// Level 5, past x 1000: health goes from 50 to 70, for 11 scrap and 200 money.
		EnemyTruckHealth = 70;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyTruckHealthUpgradeSet(EnemyTruckHealth);
		EnemyTruck.GetComponent<GroundEnemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 11;
			//upgrade buy Price for money		
		var MoneyPrice = 200;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYTRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyTruckLevel6 (){
		// Level 6, past x 1300: health goes from 70 to 90, for 15 scrap and 250 money.
		EnemyTruckHealth = 90;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyTruckHealthUpgradeSet(EnemyTruckHealth);
		EnemyTruck.GetComponent<GroundEnemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 15;
			//upgrade buy Price for money		
		var MoneyPrice = 250;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYTRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyTruckLevel7 (){
		// Level 7, past x 1500: health goes from 90 to 130, for 19 scrap and 300 money.
		EnemyTruckHealth = 130;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyTruckHealthUpgradeSet(EnemyTruckHealth);
		EnemyTruck.GetComponent<GroundEnemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 19;
			//upgrade buy Price for money		
		var MoneyPrice = 300;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYTRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyTruckLevel8 (){
		// Level 8, past x 2100: health goes from 130 to 170, for 25 scrap and 400 money.
		EnemyTruckHealth = 170;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyTruckHealthUpgradeSet(EnemyTruckHealth);
		EnemyTruck.GetComponent<GroundEnemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 25;
			//upgrade buy Price for money		
		var MoneyPrice = 400;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYTRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyTruckLevel9 (){
		// Level 9, past x 2300: health goes from 170 to 250, for 30 scrap and 500 money.
		EnemyTruckHealth = 250;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyTruckHealthUpgradeSet(EnemyTruckHealth);
		EnemyTruck.GetComponent<GroundEnemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 30;
			//upgrade buy Price for money		
		var MoneyPrice = 500;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYTRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyTruckLevel10 (){
		// Level 10, past x 2500: health reaches 300, thirty times the base 10, for 40 scrap and
		// 700 money.
		EnemyTruckHealth = 300;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyTruckHealthUpgradeSet(EnemyTruckHealth);
		EnemyTruck.GetComponent<GroundEnemy1Script>().SendUpgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 40;
			//upgrade buy Price for money		
		var MoneyPrice = 700;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	
	
	//ENEMYWHITETRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyWhiteTruckLevel1 (){
		// Level 1, past x 950: health goes from the base 80 to 100. Scrap prices here run far
		// above the other types, 120 scrap against 330 money.
		EnemyWhiteTruckHealth = 100;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyWhiteTruckHealthUpgradeSet(EnemyWhiteTruckHealth);
		EnemyWhiteTruck.GetComponent<EnemyWhiteTruckScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 120;
			//upgrade buy Price for money		
		var MoneyPrice = 330;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyWhiteTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYWHITETRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyWhiteTruckLevel2 (){
		// Level 2, past x 1100: health goes from 100 to 110, for 130 scrap and 360 money.
		EnemyWhiteTruckHealth = 110;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyWhiteTruckHealthUpgradeSet(EnemyWhiteTruckHealth);
		EnemyWhiteTruck.GetComponent<EnemyWhiteTruckScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 130;
			//upgrade buy Price for money		
		var MoneyPrice = 360;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyWhiteTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYWHITETRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyWhiteTruckLevel3 (){
		// Level 3, past x 1200: health goes from 110 to 120, for 140 scrap and 420 money.
		EnemyWhiteTruckHealth = 120;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyWhiteTruckHealthUpgradeSet(EnemyWhiteTruckHealth);
		EnemyWhiteTruck.GetComponent<EnemyWhiteTruckScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 140;
			//upgrade buy Price for money		
		var MoneyPrice = 420;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyWhiteTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYWHITETRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyWhiteTruckLevel4 (){
		// Level 4, past x 1300: health goes from 120 to 150, for 180 scrap and 480 money.
		EnemyWhiteTruckHealth = 150;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyWhiteTruckHealthUpgradeSet(EnemyWhiteTruckHealth);
		EnemyWhiteTruck.GetComponent<EnemyWhiteTruckScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 180;
			//upgrade buy Price for money		
		var MoneyPrice = 480;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyWhiteTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYWHITETRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyWhiteTruckLevel5 (){
		// Level 5, past x 2100: health goes from 150 to 180, for 220 scrap and 560 money.
		EnemyWhiteTruckHealth = 180;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyWhiteTruckHealthUpgradeSet(EnemyWhiteTruckHealth);
		EnemyWhiteTruck.GetComponent<EnemyWhiteTruckScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 220;
			//upgrade buy Price for money		
		var MoneyPrice = 560;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyWhiteTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYWHITETRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyWhiteTruckLevel6 (){
		// Level 6, past x 2200: health goes from 180 to 210, for 280 scrap and 640 money.
		EnemyWhiteTruckHealth = 210;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyWhiteTruckHealthUpgradeSet(EnemyWhiteTruckHealth);
		EnemyWhiteTruck.GetComponent<EnemyWhiteTruckScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 280;
			//upgrade buy Price for money		
		var MoneyPrice = 640;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyWhiteTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYWHITETRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyWhiteTruckLevel7 (){
		// Level 7, past x 2300: health goes from 210 to 250, for 340 scrap and 740 money.
		EnemyWhiteTruckHealth = 250;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyWhiteTruckHealthUpgradeSet(EnemyWhiteTruckHealth);
		EnemyWhiteTruck.GetComponent<EnemyWhiteTruckScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 340;
			//upgrade buy Price for money		
		var MoneyPrice = 740;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyWhiteTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYWHITETRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyWhiteTruckLevel8 (){
		// Level 8, past x 2400: health goes from 250 to 290, for 440 scrap and 840 money.
		EnemyWhiteTruckHealth = 290;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyWhiteTruckHealthUpgradeSet(EnemyWhiteTruckHealth);
		EnemyWhiteTruck.GetComponent<EnemyWhiteTruckScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 440;
			//upgrade buy Price for money		
		var MoneyPrice = 840;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyWhiteTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYWHITETRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyWhiteTruckLevel9 (){
		// Level 9, past x 2500: health goes from 290 to 350, for 540 scrap and 1000 money.
		EnemyWhiteTruckHealth = 350;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyWhiteTruckHealthUpgradeSet(EnemyWhiteTruckHealth);
		EnemyWhiteTruck.GetComponent<EnemyWhiteTruckScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 540;
			//upgrade buy Price for money		
		var MoneyPrice = 1000;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyWhiteTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//ENEMYWHITETRUCK upgrades, gives every level a health boost	
	public virtual void  EnemyWhiteTruckLevel10 (){
		// Level 10, past x 2600: health reaches 450, a bit over five times the base 80, for 700
		// scrap and 1200 money.
		EnemyWhiteTruckHealth = 450;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyWhiteTruckHealthUpgradeSet(EnemyWhiteTruckHealth);
		EnemyWhiteTruck.GetComponent<EnemyWhiteTruckScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 700;
			//upgrade buy Price for money		
		var MoneyPrice = 1200;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyWhiteTruckLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	
	
	//EnemyZeppelin upgrades, gives every level a health boost	

	public virtual void  EnemyZeppelinLevel1 (){
		// Level 1, past x 200: health goes from the base 100 to 125, for 6 scrap and 100 money.
		// The money price stays near 100 up to level 7 while the scrap price climbs.
		EnemyZeppelinHealth = 125;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyZeppelinHealthUpgradeSet(EnemyZeppelinHealth);
		EnemyZeppelin.GetComponent<enemyZeppelinScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 6;
			//upgrade buy Price for money		
		var MoneyPrice = 100;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyZeppelinLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyZeppelin upgrades, gives every level a health boost	
	public virtual void  EnemyZeppelinLevel2 (){
		// Level 2, past x 500: health goes from 125 to 150, for 7 scrap and 100 money.
		EnemyZeppelinHealth = 150;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyZeppelinHealthUpgradeSet(EnemyZeppelinHealth);
		EnemyZeppelin.GetComponent<enemyZeppelinScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 7;
			//upgrade buy Price for money		
		var MoneyPrice = 100;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyZeppelinLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyZeppelin upgrades, gives every level a health boost	
	public virtual void  EnemyZeppelinLevel3 (){
		// Level 3, past x 800: health goes from 150 to 200, for 10 scrap and 100 money.
		EnemyZeppelinHealth = 200;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyZeppelinHealthUpgradeSet(EnemyZeppelinHealth);
		EnemyZeppelin.GetComponent<enemyZeppelinScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 10;
			//upgrade buy Price for money		
		var MoneyPrice = 100;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyZeppelinLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyZeppelin upgrades, gives every level a health boost	
	public virtual void  EnemyZeppelinLevel4 (){
		// Level 4, past x 1100: health goes from 200 to 250, for 13 scrap and 100 money.
		EnemyZeppelinHealth = 250;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyZeppelinHealthUpgradeSet(EnemyZeppelinHealth);
		EnemyZeppelin.GetComponent<enemyZeppelinScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 13;
			//upgrade buy Price for money		
		var MoneyPrice = 100;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyZeppelinLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyZeppelin upgrades, gives every level a health boost	
	public virtual void  EnemyZeppelinLevel5 (){
		// Level 5, past x 1400: health goes from 250 to 350, for 16 scrap and 110 money.
		EnemyZeppelinHealth = 350;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyZeppelinHealthUpgradeSet(EnemyZeppelinHealth);
		EnemyZeppelin.GetComponent<enemyZeppelinScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 16;
			//upgrade buy Price for money		
		var MoneyPrice = 110;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyZeppelinLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyZeppelin upgrades, gives every level a health boost	
	public virtual void  EnemyZeppelinLevel6 (){
		// Level 6, past x 1700: health goes from 350 to 450, for 20 scrap and 100 money.
		EnemyZeppelinHealth = 450;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyZeppelinHealthUpgradeSet(EnemyZeppelinHealth);
		EnemyZeppelin.GetComponent<enemyZeppelinScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 20;
			//upgrade buy Price for money		
		var MoneyPrice = 100;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyZeppelinLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyZeppelin upgrades, gives every level a health boost	
	public virtual void  EnemyZeppelinLevel7 (){
		// Level 7, past x 1900: health goes from 450 to 600, for 24 scrap and 100 money.
		EnemyZeppelinHealth = 600;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyZeppelinHealthUpgradeSet(EnemyZeppelinHealth);
		EnemyZeppelin.GetComponent<enemyZeppelinScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 24;
			//upgrade buy Price for money		
		var MoneyPrice = 100;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyZeppelinLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyZeppelin upgrades, gives every level a health boost	
	public virtual void  EnemyZeppelinLevel8 (){
		// Level 8, past x 2100: health goes from 600 to 750, for 28 scrap and 150 money.
		EnemyZeppelinHealth = 750;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyZeppelinHealthUpgradeSet(EnemyZeppelinHealth);
		EnemyZeppelin.GetComponent<enemyZeppelinScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 28;
			//upgrade buy Price for money		
		var MoneyPrice = 150;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyZeppelinLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyZeppelin upgrades, gives every level a health boost	
	public virtual void  EnemyZeppelinLevel9 (){
		// Level 9, past x 2300: health goes from 750 to 1000, for 32 scrap and 200 money.
		EnemyZeppelinHealth = 1000;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyZeppelinHealthUpgradeSet(EnemyZeppelinHealth);
		EnemyZeppelin.GetComponent<enemyZeppelinScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 32;
			//upgrade buy Price for money		
		var MoneyPrice = 200;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyZeppelinLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyZeppelin upgrades, gives every level a health boost	
	public virtual void  EnemyZeppelinLevel10 (){
		// Level 10, past x 2600: health reaches 1250, twelve and a half times the base 100, for 40
		// scrap and 300 money.
		EnemyZeppelinHealth = 1250;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyZeppelinHealthUpgradeSet(EnemyZeppelinHealth);
		EnemyZeppelin.GetComponent<enemyZeppelinScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 40;
			//upgrade buy Price for money		
		var MoneyPrice = 300;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyZeppelinLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	
	//EnemyFlakCannon upgrades, gives every level a health boost	

	public virtual void  EnemyFlakCannonLevel1 (){
		// Level 1, past x 500: health goes from the base 15 to 18, for 32 scrap and 220 money.
		EnemyFlakCannonHealth = 18;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyFlakCannonHealthUpgradeSet(EnemyFlakCannonHealth);
		EnemyFlakCannon.GetComponent<EnemyFlakCannonRotationScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 32;
			//upgrade buy Price for money		
		var MoneyPrice = 220;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyFlakCannonLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyFlakCannon upgrades, gives every level a health boost	
	public virtual void  EnemyFlakCannonLevel2 (){
		// Level 2, past x 700: health goes from 18 to 22, for 34 scrap and 240 money.
		EnemyFlakCannonHealth = 22;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyFlakCannonHealthUpgradeSet(EnemyFlakCannonHealth);
		EnemyFlakCannon.GetComponent<EnemyFlakCannonRotationScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 34;
			//upgrade buy Price for money		
		var MoneyPrice = 240;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyFlakCannonLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyFlakCannon upgrades, gives every level a health boost	
	public virtual void  EnemyFlakCannonLevel3 (){
		// Level 3, past x 900: health goes from 22 to 27, for 42 scrap and 280 money.
		EnemyFlakCannonHealth = 27;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyFlakCannonHealthUpgradeSet(EnemyFlakCannonHealth);
		EnemyFlakCannon.GetComponent<EnemyFlakCannonRotationScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 42;
			//upgrade buy Price for money		
		var MoneyPrice = 280;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyFlakCannonLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyFlakCannon upgrades, gives every level a health boost	
	public virtual void  EnemyFlakCannonLevel4 (){
		// Level 4, past x 1100: health goes from 27 to 35, for 50 scrap and 320 money.
		EnemyFlakCannonHealth = 35;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyFlakCannonHealthUpgradeSet(EnemyFlakCannonHealth);
		EnemyFlakCannon.GetComponent<EnemyFlakCannonRotationScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 50;
			//upgrade buy Price for money		
		var MoneyPrice = 320;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyFlakCannonLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyFlakCannon upgrades, gives every level a health boost	
	public virtual void  EnemyFlakCannonLevel5 (){
		// Level 5, past x 1300: health goes from 35 to 42, for 66 scrap and 360 money.
		EnemyFlakCannonHealth = 42;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyFlakCannonHealthUpgradeSet(EnemyFlakCannonHealth);
		EnemyFlakCannon.GetComponent<EnemyFlakCannonRotationScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 66;
			//upgrade buy Price for money		
		var MoneyPrice = 360;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyFlakCannonLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyFlakCannon upgrades, gives every level a health boost	
	public virtual void  EnemyFlakCannonLevel6 (){
		// Level 6, past x 1500: health goes from 42 to 50, for 82 scrap and 400 money.
		EnemyFlakCannonHealth = 50;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyFlakCannonHealthUpgradeSet(EnemyFlakCannonHealth);
		EnemyFlakCannon.GetComponent<EnemyFlakCannonRotationScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 82;
			//upgrade buy Price for money		
		var MoneyPrice = 400;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyFlakCannonLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyFlakCannon upgrades, gives every level a health boost	
	public virtual void  EnemyFlakCannonLevel7 (){
		// Level 7, past x 2200: health goes from 50 to 60, for 114 scrap and 480 money.
		EnemyFlakCannonHealth = 60;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyFlakCannonHealthUpgradeSet(EnemyFlakCannonHealth);
		EnemyFlakCannon.GetComponent<EnemyFlakCannonRotationScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 114;
			//upgrade buy Price for money		
		var MoneyPrice = 480;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyFlakCannonLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyFlakCannon upgrades, gives every level a health boost	
	public virtual void  EnemyFlakCannonLevel8 (){
		// Level 8, past x 2400: health goes from 60 to 80, for 146 scrap and 560 money.
		EnemyFlakCannonHealth = 80;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyFlakCannonHealthUpgradeSet(EnemyFlakCannonHealth);
		EnemyFlakCannon.GetComponent<EnemyFlakCannonRotationScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 146;
			//upgrade buy Price for money		
		var MoneyPrice = 560;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyFlakCannonLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyFlakCannon upgrades, gives every level a health boost	
	public virtual void  EnemyFlakCannonLevel9 (){
		// Level 9, past x 2600: health goes from 80 to 100, for 210 scrap and 680 money.
		EnemyFlakCannonHealth = 100;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyFlakCannonHealthUpgradeSet(EnemyFlakCannonHealth);
		EnemyFlakCannon.GetComponent<EnemyFlakCannonRotationScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 210;
			//upgrade buy Price for money		
		var MoneyPrice = 680;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyFlakCannonLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	//EnemyFlakCannon upgrades, gives every level a health boost	
	public virtual void  EnemyFlakCannonLevel10 (){
		// Level 10, past x 2800: health reaches 150, ten times the base 15, for 274 scrap and 800
		// money.
		EnemyFlakCannonHealth = 150;
			//sending the data to the right scripts
		weapon1.GetComponent<Weapon1>().EnemyFlakCannonHealthUpgradeSet(EnemyFlakCannonHealth);
		EnemyFlakCannon.GetComponent<EnemyFlakCannonRotationScript>().Upgrade();
			//upgrade buy Price for Scrap parts				
		var ResourcePrice = 274;
			//upgrade buy Price for money		
		var MoneyPrice = 800;
		PlayerStats.GetComponent<PlayerStatsScript>().EnemyFlakCannonLevelUpgrade(ResourcePrice,MoneyPrice);
	}
	
	public virtual void Main () {
		
	}
}
