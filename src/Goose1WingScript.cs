/*
 * Forwards wing animation events from a wing object to the Goose1MainScript on GooseMain, which
 * uses them to time flapping.
 */
using System;
using UnityEngine;

[Serializable]
public class Goose1WingScript : MonoBehaviour
{
	public GameObject GooseMain;

	public virtual void WingFlapStart()
	{
		((Goose1MainScript)GooseMain.GetComponent(typeof(Goose1MainScript))).WingFlapStart();
	}

	public virtual void WingFlapEnd()
	{
		((Goose1MainScript)GooseMain.GetComponent(typeof(Goose1MainScript))).WingFlapEnd();
	}

	public virtual void WingFlapFinished()
	{
		((Goose1MainScript)GooseMain.GetComponent(typeof(Goose1MainScript))).WingFlapFinished();
	}

	public virtual void Main()
	{
	}
}
