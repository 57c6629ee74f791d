/*
 * Hides the cursor, then loads the main scene on Space or left click, or quits on Escape.
 */
using UnityEngine;

public class StartScript : MonoBehaviour
{

	void Start ()
	{
		Cursor.visible = false;
	}
	
	void Update ()
	{
		if(Input.GetKeyDown(KeyCode.Space) || Input.GetMouseButtonDown(0))
		{
			Application.LoadLevel("MainScene");
		}
		
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	
	}
}
