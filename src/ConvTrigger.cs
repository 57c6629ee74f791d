/*
 * Shows two objects while any collider is inside this trigger and hides them again when one
 * leaves.
 */
using UnityEngine;

public partial class ConvTrigger : MonoBehaviour
{
	public GameObject text1;
	public GameObject text2;

	 void OnTriggerEnter(Collider c)
	{
		text1.SetActive(true);
		text2.SetActive(true);
	}

	void OnTriggerExit(Collider c)
	{
		text1.SetActive(false);
		text2.SetActive(false);
	}

	/// <summary>
	/// Hidden at start so they appear only after an enter.
	/// </summary>
	void Start ()
	{
		text1.SetActive(false);
		text2.SetActive(false);
	}
	
	void Update ()
	{
	}
}
