/*
 * Drives a HUD of five horizontal bars (fuel, health, gun temperature, rockets, bombs) by sliding
 * each indicator's RectTransform along x, and tints the fuel, health and gun temperature Images
 * between green, yellow and red. SetBombBar must run first, because it records each indicator's y
 * and its 0 and 100 end x positions, which every Amount call reuses. Values on a 0–100 scale
 * become x positions by linear mapping. The rocket and bomb methods share the bomb bar: when
 * rockets are inactive or empty, the bomb bar is moved onto the rocket bar's row.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class IndicatorScript : MonoBehaviour
{
	// Fuel, Health, Gun Temp, Rocket, Bomb
	public float FuelY = 0.0f;
	/// <summary>
	/// Each Max/Min pair is an x position in the indicator's parent space, filled in by SetBombBar;
	/// Y is the fixed local y the indicator is redrawn at.
	/// </summary>
	public float FuelMaxValue = 0.0f;
	public float FuelMinValue = 0.0f;
	public float FuelCurrent = 0.0f;
	public float HealthY = 0.0f;
	public float HealthMaxValue = 0.0f;
	public float HealthMinValue = 0.0f;
	public float HealthCurrent = 0.0f;
	public float GunTempY = 0.0f;
	public float GunTempMaxValue = 0.0f;
	public float GunTempMinValue = 0.0f;
	public float GunTempCurrent = 0.0f;
	public float RocketY = 0.0f;
	public float RocketMaxValue = 0.0f;
	public float RocketMinValue = 0.0f;
	public float RocketCurrent = 0.0f;
	public float RocketCurrentAbs = 0.0f;
	public float BombY = 0.0f;
	public float BombMaxValue = 0.0f;
	public float BombMinValue = 0.0f;
	public float BombCurrent = 0.0f;
	public float BombCurrentAbs = 0.0f;
	/// <summary>
	/// Flag set to 1 by rocketEnabled; while it is 0, every BombAmount call moves the bomb bar onto
	/// the rocket bar's row.
	/// </summary>
	public int RocketEnabled = 0;
	
	// Indicators
	public GameObject FuelIndicator;
	public GameObject HealthIndicator;
	public GameObject FuelPercentText;
	public GameObject HealthPercentText;
	public GameObject GunTempIndicator;
	public GameObject RocketWholeBar;
	public GameObject BombWholeBar;
	/// <summary>
	/// World-space position (not local) of the bomb bar as laid out, used to put the bar back after
	/// it has been shifted onto the rocket row.
	/// </summary>
	public Vector3 BombWholeBarCached;
	public GameObject RocketIndicator;
	public GameObject RocketPercentText;
	public GameObject BombIndicator;
	public GameObject BombPercentText;

	public virtual void  SetBombBar (){ // Setup preset values
		// Cache BombWholeBar position because it needs to move in Unity canvas
		BombWholeBarCached = ((RectTransform)BombWholeBar.GetComponent(typeof(RectTransform))).position;
		
		FuelY = ((RectTransform)FuelIndicator.GetComponent(typeof(RectTransform))).localPosition.y;
		// The starting x is taken as the full (100) end, and subtracting the rect width gives the
		// empty (0) end, so a value of 0 shifts the indicator exactly one bar width left.
		FuelMaxValue = ((RectTransform)FuelIndicator.GetComponent(typeof(RectTransform))).localPosition.x;
		FuelMinValue = ((RectTransform)FuelIndicator.GetComponent(typeof(RectTransform))).localPosition.x -
		((RectTransform)FuelIndicator.GetComponent(typeof(RectTransform))).rect.width;

		HealthY = ((RectTransform)HealthIndicator.GetComponent(typeof(RectTransform))).localPosition.y;
		HealthMaxValue = ((RectTransform)HealthIndicator.GetComponent(typeof(RectTransform))).localPosition.x;
		HealthMinValue = ((RectTransform)HealthIndicator.GetComponent(typeof(RectTransform))).localPosition.x -
		((RectTransform)HealthIndicator.GetComponent(typeof(RectTransform))).rect.width;
		
		GunTempY = ((RectTransform)GunTempIndicator.GetComponent(typeof(RectTransform))).localPosition.y;
		GunTempMaxValue = ((RectTransform)GunTempIndicator.GetComponent(typeof(RectTransform))).localPosition.x;
		GunTempMinValue = ((RectTransform)GunTempIndicator.GetComponent(typeof(RectTransform))).localPosition.x -
		((RectTransform)GunTempIndicator.GetComponent(typeof(RectTransform))).rect.width;
		
		RocketY = ((RectTransform)RocketIndicator.GetComponent(typeof(RectTransform))).localPosition.y;
		RocketMaxValue = ((RectTransform)RocketIndicator.GetComponent(typeof(RectTransform))).localPosition.x;
		RocketMinValue = ((RectTransform)RocketIndicator.GetComponent(typeof(RectTransform))).localPosition.x -
		((RectTransform)RocketIndicator.GetComponent(typeof(RectTransform))).rect.width;
		
		BombY = ((RectTransform)BombIndicator.GetComponent(typeof(RectTransform))).localPosition.y;
		BombMaxValue = ((RectTransform)BombIndicator.GetComponent(typeof(RectTransform))).localPosition.x;
		BombMinValue = ((RectTransform)BombIndicator.GetComponent(typeof(RectTransform))).localPosition.x -
		((RectTransform)BombIndicator.GetComponent(typeof(RectTransform))).rect.width;

		// Runs with the freshly read range, so the gun temperature indicator starts at its 0 end
		// in green; the other indicators stay put until their Amount method is called.
		GunTempAmount(0); // Set gun temp indicator initial position
	}

	public virtual void  GunTempAmount (float GunTemp){

		GunTempCurrent = GunTemp;
		
		// Below 50 the red channel rises with temperature: 0 gives (5,255,0), near green, and 50
		// gives (255,255,0), yellow.
		if ((GunTempCurrent < 50)){
			((Image)GunTempIndicator.GetComponent(typeof(Image))).color = new Color32(
				((byte)((255 - (50 - GunTempCurrent) * 5))), 
				255, 
				0, 
				255);
		}
		// From 50 up, green falls instead: 100 gives (255,5,0), near red. The x placement that
		// follows is the same linear mapping MapValues does.
		if ((GunTempCurrent >= 50)){
			((Image)GunTempIndicator.GetComponent(typeof(Image))).color = new Color32(
				255, 
				((byte)((255 - (GunTempCurrent - 50) * 5))), 
				0, 
				255);
		}
		
		((RectTransform)GunTempIndicator.GetComponent(typeof(RectTransform))).localPosition = new Vector3( // Move indicator
				GunTempMinValue + (GunTempMaxValue - GunTempMinValue) * (GunTempCurrent / 100), 
				GunTempY);
	}

	public virtual void  RocketAmount (float RocketLeft, float rocketLeft){
		RocketCurrent = RocketLeft; // Number for indicator bar
		RocketCurrentAbs = rocketLeft; // Actual number of ammo left
		
		// Example: with max 0 and a 200-wide bar, min is -200, so a value of 25 gives x = -200 +
		// 25*200/100 = -150.
		float x = MapValues(RocketCurrent, 0, 100, RocketMinValue, RocketMaxValue);

		((RectTransform)RocketIndicator.GetComponent(typeof(RectTransform))).localPosition = new Vector3( // Move indicator
				x,
				RocketY);

		((Text)RocketPercentText.GetComponent(typeof(Text))).text = RocketCurrentAbs.ToString();

		((RectTransform)BombWholeBar.GetComponent(typeof(RectTransform))).position = BombWholeBarCached;
		
		// The bomb bar has just been restored to its cached spot, so it stays shifted only while
		// the rocket count is exactly zero.
		if ((RocketCurrentAbs == 0)){ // If no more ammo, go under
			BombY = RocketY;
			float rocketBarY = ((RectTransform)RocketWholeBar.GetComponent(typeof(RectTransform))).localPosition.y;
			Vector3 bombBarPosition = ((RectTransform)BombWholeBar.GetComponent(typeof(RectTransform))).localPosition;
			bombBarPosition.y = rocketBarY;
			((RectTransform)BombWholeBar.GetComponent(typeof(RectTransform))).localPosition = bombBarPosition;
			BombAmount(BombCurrent, BombCurrentAbs); // Re-trigger Bomb Update text
		}
	}

	public virtual void  BombAmount (float BombLeft, float bombLeft){
		BombCurrent = BombLeft;
		BombCurrentAbs = bombLeft;
		
		float x = MapValues(BombCurrent, 0, 100, BombMinValue, BombMaxValue);
		
		((RectTransform)BombIndicator.GetComponent(typeof(RectTransform))).localPosition = new Vector3( // Move indicator
				x, 
				BombY);

		((Text)BombPercentText.GetComponent(typeof(Text))).text = BombCurrentAbs.ToString();
		
		// Reached on every bomb update until rocketEnabled sets the flag, so bombs take the rocket
		// row whenever rockets are not active; BombY is overwritten here as well.
		if ((RocketEnabled == 0)){ // If rockets not enabled, go under
			BombY = RocketY;
			float rocketBarY = ((RectTransform)RocketWholeBar.GetComponent(typeof(RectTransform))).localPosition.y;
			Vector3 bombBarPosition = ((RectTransform)BombWholeBar.GetComponent(typeof(RectTransform))).localPosition;
			bombBarPosition.y = rocketBarY;
			((RectTransform)BombWholeBar.GetComponent(typeof(RectTransform))).localPosition = bombBarPosition;
		}
	}

	/// <summary>
	/// BombAmount runs after the flag is already 1, so it only refreshes the indicator and text;
	/// the bomb bar is then returned to its cached world position.
	/// </summary>
	public virtual void  rocketEnabled (){ // Set if Rockets active
		RocketEnabled = 1;
		BombAmount(BombCurrent, BombCurrentAbs); // Re-trigger Bomb Update text
		((RectTransform)BombWholeBar.GetComponent(typeof(RectTransform))).position = BombWholeBarCached;
	}
	
	public virtual void  FuelAmount (float Fuel){
		FuelCurrent = Fuel;
		
		// The ramp runs opposite to gun temperature: 100 gives near green (5,255,0), 50 gives
		// yellow, and 0 gives near red (255,5,0).
		if ((FuelCurrent >= 50)){
			((Image)FuelIndicator.GetComponent(typeof(Image))).color = new Color32(
				((byte)((255 - (FuelCurrent - 50) * 5))), 
				255, 
				0, 
				255);
		}
		if ((FuelCurrent < 50)){
			((Image)FuelIndicator.GetComponent(typeof(Image))).color = new Color32(
				255, 
				((byte)((255 - (50 - FuelCurrent) * 5))), 
				0, 
				255);
		}
		
		// After positioning, the label shows the value rounded to a whole number, for example 67.6
		// becomes "68%".
		float x = MapValues(FuelCurrent, 0, 100, FuelMinValue, FuelMaxValue);

		((RectTransform)FuelIndicator.GetComponent(typeof(RectTransform))).localPosition = new Vector3( // Move indicator
				x, 
				FuelY);
		
		((Text)FuelPercentText.GetComponent(typeof(Text))).text = Mathf.Round(FuelCurrent) + "%";
	}
	
	public virtual void  HealthAmount (float Health){
		HealthCurrent = Health;
		
		if ((HealthCurrent >= 50)){
			((Image)HealthIndicator.GetComponent(typeof(Image))).color = new Color32(
				((byte)((255 - (HealthCurrent - 50) * 5))), 
				255, 
				0, 
				255);
		}
		if ((HealthCurrent < 50)){
			((Image)HealthIndicator.GetComponent(typeof(Image))).color = new Color32(
				255, 
				((byte)((255 - (50 - HealthCurrent) * 5))), 
				0, 
				255);
		}

		float x = MapValues(HealthCurrent, 0, 100, HealthMinValue, HealthMaxValue);

		((RectTransform)HealthIndicator.GetComponent(typeof(RectTransform))).localPosition = new Vector3( // Move indicator
				x, 
				HealthY);

		((Text)HealthPercentText.GetComponent(typeof(Text))).text = Mathf.Round(HealthCurrent) + "%";
		
	}

	// Map an input (in) from one range to another. Used for input to output number conversion
	public virtual float  MapValues (float x, float inMin, float inMax, float outMin, float outMax){
		// Every caller passes 0–100 as the input range, so this is a plain linear scale; an input
		// outside 0–100 lands beyond the bar ends rather than being clamped.
		return (x - inMin) * (outMax - outMin) / (inMax - inMin) + outMin;
	}

	// Main function
	public virtual void  Main (){
	}
}
