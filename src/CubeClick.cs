/*
 * Handles a click on one grid cube. Unless the camera's SlowTime menu is open, the cube advances
 * its own colour and every cube along the four straight lines from it, then asks SlowTime to check
 * the board. Each line is a recursive chain: a cube finds its neighbour with a one-unit Linecast
 * and calls the same-direction method on it, and this goes on until no collider is found. Start
 * must run before any click, since it fills the child and camera fields that the other methods
 * read.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Time attack version of the cube. Works like endless play and answers to the camera's
/// SlowTime.
/// </summary>
public class CubeClick : MonoBehaviour {

    /// <summary>
    /// Filled in Start from child indexes 0, 1 and 2, which overwrites anything set in the
    /// Inspector; that child order is the colour cycle.
    /// </summary>
    public GameObject ChildGameObject1;
	public GameObject ChildGameObject2;
	public GameObject ChildGameObject3;
    public Camera MainCamera;


    // Use this for initialization
    void Start() {

        ChildGameObject1 = transform.GetChild(0).gameObject;
		ChildGameObject2 = transform.GetChild(1).gameObject;
		ChildGameObject3 = transform.GetChild(2).gameObject;

        // Read once here and used by every later click to reach the SlowTime component on the main
        // camera.
        MainCamera = Camera.main;
    }

    // Update is called once per frame
    void Update() {
    }

	void OnMouseDown()

	{
        // Clicks are ignored while the menu on the main camera's SlowTime is open; that
        // component must exist on Camera.main.
        if (!MainCamera.GetComponent<SlowTime>().MenuOpened)
        {

            MouseClickCode();
        }

	}

	public void MouseClickCode()

	{




		RaycastHit hit;

		// The segment runs one unit up, the spacing of the grid. Linecast does not hit the
		// collider it starts inside, so what it finds is the neighbouring cube above.
		if (Physics.Linecast(transform.position, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), Color.red, 5.0f);
			// The hit collider must carry CubeClick, or GetComponent returns null and
			// this call throws.
			hit.collider.gameObject.GetComponent<CubeClick>().SwitchColorTop();

		}

		if (Physics.Linecast(transform.position, new Vector3(transform.position.x, transform.position.y - 1, transform.position.z), out hit))

		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x, transform.position.y - 1, transform.position.z), Color.red, 5.0f);
			hit.collider.gameObject.GetComponent<CubeClick>().SwitchColorBottom();

		}

		if (Physics.Linecast(transform.position, new Vector3(transform.position.x - 1, transform.position.y, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x - 1, transform.position.y, transform.position.z), Color.red, 5.0f);
			hit.collider.gameObject.GetComponent<CubeClick>().SwitchColorLeft();

		}

		if (Physics.Linecast(transform.position, new Vector3(transform.position.x + 1, transform.position.y, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x + 1, transform.position.y, transform.position.z), Color.red, 5.0f);
			hit.collider.gameObject.GetComponent<CubeClick>().SwitchColorRight();

		}
		// Together with the four chains, this advances each affected cube once. A click in the
		// middle of a 7 by 7 grid moves 3 cubes in each direction plus itself, 13 in all.
		SwitchColor();


        // Runs once per click, after every cube has changed.
        MainCamera.GetComponent<SlowTime>().CheckWhite();
    }

	/// <summary>
	/// Cycles child 1 to 2 to 3 and back to 1, checking 2 first; if none is active, nothing
	/// changes.
	/// </summary>
	public void SwitchColor()
	{
		
		if (ChildGameObject2.activeSelf)
		{
			ChildGameObject2.SetActive(false);
			ChildGameObject3.SetActive(true);
		}
		else if (ChildGameObject3.activeSelf)
		{
			ChildGameObject3.SetActive(false);
			ChildGameObject1.SetActive(true);
		}
		else if (ChildGameObject1.activeSelf)
		{
			ChildGameObject1.SetActive(false);
			ChildGameObject2.SetActive(true);
		}
		
		



	}




    /// <summary>
    /// The chain ends where the next one-unit step finds no active collider, at the grid edge or at
    /// a hidden cube. The calls return from the far end, so the farthest cube changes first.
    /// </summary>
    public void SwitchColorLeft()
	{
		
		RaycastHit hit;




		if (Physics.Linecast(transform.position, new Vector3(transform.position.x - 1, transform.position.y, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x - 1, transform.position.y, transform.position.z), Color.red, 5.0f);
			hit.collider.gameObject.GetComponent<CubeClick>().SwitchColorLeft();

		}
		SwitchColor();
	}

	public void SwitchColorRight()
	{

		RaycastHit hit;


		if (Physics.Linecast(transform.position, new Vector3(transform.position.x + 1, transform.position.y, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x + 1, transform.position.y, transform.position.z), Color.red, 5.0f);
			hit.collider.gameObject.GetComponent<CubeClick>().SwitchColorRight();

		}
		SwitchColor();
	}

	public void SwitchColorTop()
	{

		RaycastHit hit;


		if (Physics.Linecast(transform.position, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), Color.red, 5.0f);
			hit.collider.gameObject.GetComponent<CubeClick>().SwitchColorTop();

		}
		SwitchColor();
	}

	public void SwitchColorBottom()
	{


		RaycastHit hit;
		
		if (Physics.Linecast(transform.position, new Vector3(transform.position.x, transform.position.y - 1, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x, transform.position.y - 1, transform.position.z), Color.red, 5.0f);
			hit.collider.gameObject.GetComponent<CubeClick>().SwitchColorBottom();

		}
		SwitchColor();
	}









}
