/*
 * Swaps which of two objects is active: the first while a collider is inside this trigger, the
 * second otherwise.
 */
using UnityEngine;

public partial class PianoTrigger : MonoBehaviour
{
	public GameObject ps1;
	public GameObject ps2;

	void OnTriggerEnter(Collider c)
	{
		print("enter");
		ps1.SetActive(true);
		ps2.SetActive(false);
		
	}
	
	void OnTriggerExit(Collider c)
	{
		print("exit");
		ps2.SetActive(true);
		ps1.SetActive(false);
	}
	
	/// <summary>
	/// Starts in the outside state until a collider enters.
	/// </summary>
	void Start ()
	{
		ps2.SetActive(true);
		ps1.SetActive(false);
	}
	
	void Update ()
	{
	}
}
