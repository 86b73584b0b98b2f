/*
 * Scrolls an instructions panel up and down from a Scrollbar, using the same mapping as the
 * credits scroller.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class InstructionsScript : MonoBehaviour
{
	public GameObject Instructions;
	public float InstructionsYMax = 0.0f;
	public float InstructionsYMin = 0.0f;
	public GameObject ScrollBar;

	// Use this for initialization
	public virtual void  Start (){
		InstructionsYMax = ((RectTransform)Instructions.GetComponent(typeof(RectTransform))).localPosition.y;
		// The range is symmetric about y 0, so a panel that starts at y 0 gets no travel at all.
		InstructionsYMin = -1 * InstructionsYMax;
	}
	
	public virtual void  SliderChange (){ // Called after slider change
		// Only y is replaced; x and z are read back from the current position and kept.
		float instructionsY = InstructionsYMax - (1 - ((Scrollbar)ScrollBar.GetComponent(typeof(Scrollbar))).value) * (InstructionsYMax - InstructionsYMin);
		Vector3 instructionsPosition = ((RectTransform)Instructions.GetComponent(typeof(RectTransform))).localPosition;
		instructionsPosition.y = instructionsY;
		((RectTransform)Instructions.GetComponent(typeof(RectTransform))).localPosition = instructionsPosition;
	}

	// Main function
	public virtual void  Main (){
	}
}
