/*
 * Drives the attached NavMeshAgent's velocity straight from the input axes each frame, and returns
 * to the title scene on Escape.
 */
using UnityEngine;

public partial class NavMeshController : MonoBehaviour
{
	NavMeshAgent agent;

	 void Start ()
	{
		agent = GetComponent<NavMeshAgent>();
	}

	public float scalebig = 82.14673f;
	public float scalesmall = 15.62286f;
	public float heightbig = -2.3829f;
	public float heightsmall = 3.36f;
	public float speed = 3f;
	
	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("TitleScene");
		}
		
		float h = Input.GetAxis("Horizontal");
		float v = Input.GetAxis("Vertical");
		
		// Vertical input moves along x and horizontal input along negative z.
		Vector3 dir = new Vector3(v,0,-h);
		
		// Caps the length at 1 so diagonals are not faster: (1,0,-1) has length about 1.41 and
		// becomes about (0.71,0,-0.71).
		if (dir.magnitude > 1)
		{
			dir /= dir.magnitude;
		}
		
		agent.velocity = speed * dir;
	}
}
