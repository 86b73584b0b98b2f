/*
 * Relays three wing flap-phase calls to the Goose2MainScript on GooseMain, looking that component
 * up again on every call.
 */
using UnityEngine;

public class Goose2WingScript : MonoBehaviour 
{
	/// <summary>
	/// Must carry a Goose2MainScript.
	/// </summary>
	public GameObject GooseMain;
	
	public void WingFlapStart () 	{ GooseMain.GetComponent<Goose2MainScript>().WingFlapStart();		}
	public void WingFlapEnd () 	{ GooseMain.GetComponent<Goose2MainScript>().WingFlapEnd();			}
	public void WingFlapFinished () 	{ GooseMain.GetComponent<Goose2MainScript>().WingFlapFinished();	}	
}
