/*
 * Declares a serializable MonoBehaviour component with no fields or methods.
 */
using UnityEngine;

[System.Serializable]
public class RocketBombButtonScript : MonoBehaviour {
}
