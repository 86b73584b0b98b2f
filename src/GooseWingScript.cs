/*
 * Relays wing flap-phase calls to the GooseMainScript on GooseMain, which switches between
 * climbing and sinking on them.
 */
using UnityEngine;

public class GooseWingScript : MonoBehaviour 
{
	public GameObject GooseMain;
	
	public void WingFlapStart () 	{ GooseMain.GetComponent<GooseMainScript>().WingFlapStart();	}
	public void WingFlapEnd () 	{ GooseMain.GetComponent<GooseMainScript>().WingFlapEnd();		}
	/// <summary>
	/// Clears CanFlap there, so its FixedUpdate can start the next flap.
	/// </summary>
	public void WingFlapFinished () 	{ GooseMain.GetComponent<GooseMainScript>().WingFlapFinished();	}	
}
