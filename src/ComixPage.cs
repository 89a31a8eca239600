/*
 * Holds one public reference, Baloon, for the inspector or other scripts to set.
 */
using UnityEngine;


public class ComixPage : MonoBehaviour {

	public GameObject Baloon;
}
