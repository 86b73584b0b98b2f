/*
 * Scrolls a credits panel vertically from a UI Scrollbar, between its starting y and the mirror of
 * that y; Start must run before the first slider change.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class InfoScrollScript : MonoBehaviour
{
	public GameObject Credits;
	public float CreditsYMax = 0.0f;
	public float CreditsYMin = 0.0f;
	public GameObject ScrollBar;
	
	// Use this for initialization
	public virtual void  Start (){
		CreditsYMax = ((RectTransform)Credits.GetComponent(typeof(RectTransform))).localPosition.y;
		CreditsYMin = -1 * CreditsYMax;
	}
	
	public virtual void  SliderChange1 (){ // Called on slider value change
		// A value of 1 keeps the start y and 0 gives the mirrored y: with max 300, a value of 0.25
		// gives 300 - 0.75*600 = -150.
		float creditsY = CreditsYMax - (1 - ((Scrollbar)ScrollBar.GetComponent(typeof(Scrollbar))).value) * (CreditsYMax - CreditsYMin);
		Vector3 creditsPosition = ((RectTransform)Credits.GetComponent(typeof(RectTransform))).localPosition;
		creditsPosition.y = creditsY;
		((RectTransform)Credits.GetComponent(typeof(RectTransform))).localPosition = creditsPosition;
	}

	// Main function
	public virtual void  Main (){
	}
}
