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
		InstructionsYMin = -1 * InstructionsYMax;
	}
	
	public virtual void  SliderChange (){ // Called after slider change
		float _Y = InstructionsYMax - (1 - ((Scrollbar)ScrollBar.GetComponent(typeof(Scrollbar))).value) * (InstructionsYMax - InstructionsYMin);
		Vector3 _value = ((RectTransform)Instructions.GetComponent(typeof(RectTransform))).localPosition;
		float y;
		_value.y = y = _Y;
		Vector3 _value1;
		((RectTransform)Instructions.GetComponent(typeof(RectTransform))).localPosition = _value1 = _value;
	}

	// Main function
	public virtual void  Main (){
	}
}
