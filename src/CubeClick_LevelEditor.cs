/*
 * Lets the level editor change a cube on each unblocked click, with the kind of change chosen by
 * EditorMode on the camera's SlowTime_LevelEditor. In mode 2 the move spreads through one-unit
 * linecasts and recursive directional calls, as in play. A blank cube, one whose three children
 * are all inactive, neither changes nor passes a chain on. GetLevelCode on the camera is called
 * after every unblocked click, whatever the mode.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Editor version of the cube. Mode 1 adds or removes one cube, adding it in the first colour;
/// mode 2 applies the normal play move, but only through cubes that are not blank.
/// </summary>
public class CubeClick_LevelEditor : MonoBehaviour {

	/// <summary>
	/// Cached in Start from children 0, 1 and 2. Mode 1 reaches the same objects through GetChild,
	/// so the cache and those calls agree.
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

		MainCamera = Camera.main;
	}

	// Update is called once per frame
	void Update() {
	}

	/// <summary>
	/// Unity calls this on a press over the collider. A blank cube keeps its collider, since mode 1
	/// can re-add it only through this handler. While the menu is open, not even GetLevelCode runs.
	/// </summary>
	void OnMouseDown()

	{
		if (!MainCamera.GetComponent<SlowTime_LevelEditor>().MenuOpened)
		{
            MouseClickCode();
		}

    }

	public void MouseClickCode()

	{


		// EditorMode is read again on every click, so a mode change takes effect at the next
		// press. Modes other than 1 and 2 change nothing but still reach GetLevelCode. Example: a
		// cube showing child 1 goes blank on the first mode-1 click and returns as child 0 on the
		// second, so its earlier colour is lost.
		if (MainCamera.GetComponent<SlowTime_LevelEditor>().EditorMode == 1)
		{
			// Mode 1 adds or removes a node, as its button says. Hiding the active child leaves the
			// cube blank, and only a blank cube turns child 1 back on. It does not touch neighbours.
			if (transform.GetChild(0).gameObject.activeSelf == true)
			{ transform.GetChild(0).gameObject.SetActive(false); }
			else if (transform.GetChild(1).gameObject.activeSelf == true)
			{ transform.GetChild(1).gameObject.SetActive(false); }
			else if (transform.GetChild(2).gameObject.activeSelf == true)
			{ transform.GetChild(2).gameObject.SetActive(false); }
			else
			{ transform.GetChild(0).gameObject.SetActive(true); }
		}



		if (MainCamera.GetComponent<SlowTime_LevelEditor>().EditorMode == 2)
		{
			
			// In mode 2, clicking a blank cube changes nothing. The single | operators evaluate
			// all three checks, which gives the same result as ||.
			if ((transform.GetChild(0).gameObject.activeSelf == true) | (transform.GetChild(1).gameObject.activeSelf ==true) |(transform.GetChild(2).gameObject.activeSelf == true))

			{ 
				RaycastHit hit;

				if (Physics.Linecast(transform.position, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), out hit))
				{
					Debug.DrawLine(transform.position, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), Color.red, 5.0f);
					// The linecast still hits a blank cube's collider, so this check is what ends
					// the chain there. Example: with cubes at x = 0, 1 and 2 and x = 1 blank, a
					// click on x = 0 leaves x = 1 and x = 2 as they were, but cubes above, below
					// and to the left still change.
					if ((hit.collider.gameObject.transform.GetChild(0).gameObject.activeSelf == true)|(hit.collider.gameObject.transform.GetChild(1).gameObject.activeSelf == true)| (hit.collider.gameObject.transform.GetChild(2).gameObject.activeSelf == true))
					{
						hit.collider.gameObject.GetComponent<CubeClick_LevelEditor>().SwitchColorTop();
					}

				}

				if (Physics.Linecast(transform.position, new Vector3(transform.position.x, transform.position.y - 1, transform.position.z), out hit))

				{
					Debug.DrawLine(transform.position, new Vector3(transform.position.x, transform.position.y - 1, transform.position.z), Color.red, 5.0f);
					if ((hit.collider.gameObject.transform.GetChild(0).gameObject.activeSelf == true) | (hit.collider.gameObject.transform.GetChild(1).gameObject.activeSelf == true) | (hit.collider.gameObject.transform.GetChild(2).gameObject.activeSelf == true))
					{
						hit.collider.gameObject.GetComponent<CubeClick_LevelEditor>().SwitchColorBottom();
					}

				}

				if (Physics.Linecast(transform.position, new Vector3(transform.position.x - 1, transform.position.y, transform.position.z), out hit))
				{
					Debug.DrawLine(transform.position, new Vector3(transform.position.x - 1, transform.position.y, transform.position.z), Color.red, 5.0f);
					if ((hit.collider.gameObject.transform.GetChild(0).gameObject.activeSelf == true) | (hit.collider.gameObject.transform.GetChild(1).gameObject.activeSelf == true) | (hit.collider.gameObject.transform.GetChild(2).gameObject.activeSelf == true))
					{
						hit.collider.gameObject.GetComponent<CubeClick_LevelEditor>().SwitchColorLeft();
					}

				}

				if (Physics.Linecast(transform.position, new Vector3(transform.position.x + 1, transform.position.y, transform.position.z), out hit))
				{
					Debug.DrawLine(transform.position, new Vector3(transform.position.x + 1, transform.position.y, transform.position.z), Color.red, 5.0f);
					if ((hit.collider.gameObject.transform.GetChild(0).gameObject.activeSelf == true) | (hit.collider.gameObject.transform.GetChild(1).gameObject.activeSelf == true) | (hit.collider.gameObject.transform.GetChild(2).gameObject.activeSelf == true))
					{
						hit.collider.gameObject.GetComponent<CubeClick_LevelEditor>().SwitchColorRight();

					}

				}

				// The clicked cube cycles last, after all four chains.
				SwitchColor();

			}
		}


		// Runs after every unblocked click, even one that changed nothing, such as a mode-2 click
		// on a blank cube.
		MainCamera.GetComponent<SlowTime_LevelEditor>().GetLevelCode();
	}

	/// <summary>
	/// Applies the play rotation of child 2 to 3, 3 to 1 and 1 to 2, one step per call. It does
	/// nothing on a blank cube, so only mode 1 can bring a blank cube back.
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
    /// Passes the chain on only into a non-blank cube to the left, and recurses before cycling this
    /// cube. Whether this cube is blank was already checked by its caller. Right, Top and Bottom
    /// mirror this along their own directions.
    /// </summary>
    public void SwitchColorLeft()
	{

		RaycastHit hit;




		if (Physics.Linecast(transform.position, new Vector3(transform.position.x - 1, transform.position.y, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x - 1, transform.position.y, transform.position.z), Color.red, 5.0f);
			if ((hit.collider.gameObject.transform.GetChild(0).gameObject.activeSelf == true) | (hit.collider.gameObject.transform.GetChild(1).gameObject.activeSelf == true) | (hit.collider.gameObject.transform.GetChild(2).gameObject.activeSelf == true))
			{
				hit.collider.gameObject.GetComponent<CubeClick_LevelEditor>().SwitchColorLeft();
			}

		}
		SwitchColor();
	}

	public void SwitchColorRight()
	{

		RaycastHit hit;


		if (Physics.Linecast(transform.position, new Vector3(transform.position.x + 1, transform.position.y, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x + 1, transform.position.y, transform.position.z), Color.red, 5.0f);
			if ((hit.collider.gameObject.transform.GetChild(0).gameObject.activeSelf == true) | (hit.collider.gameObject.transform.GetChild(1).gameObject.activeSelf == true) | (hit.collider.gameObject.transform.GetChild(2).gameObject.activeSelf == true))
			{
				hit.collider.gameObject.GetComponent<CubeClick_LevelEditor>().SwitchColorRight();
			}

		}
		SwitchColor();
	}

	public void SwitchColorTop()
	{

		RaycastHit hit;


		if (Physics.Linecast(transform.position, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), Color.red, 5.0f);
			if ((hit.collider.gameObject.transform.GetChild(0).gameObject.activeSelf == true) | (hit.collider.gameObject.transform.GetChild(1).gameObject.activeSelf == true) | (hit.collider.gameObject.transform.GetChild(2).gameObject.activeSelf == true))
			{
				hit.collider.gameObject.GetComponent<CubeClick_LevelEditor>().SwitchColorTop();
			}

		}
		SwitchColor();
	}

	public void SwitchColorBottom()
	{

		RaycastHit hit;


		if (Physics.Linecast(transform.position, new Vector3(transform.position.x, transform.position.y - 1, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x, transform.position.y - 1, transform.position.z), Color.red, 5.0f);
			if ((hit.collider.gameObject.transform.GetChild(0).gameObject.activeSelf == true) | (hit.collider.gameObject.transform.GetChild(1).gameObject.activeSelf == true) | (hit.collider.gameObject.transform.GetChild(2).gameObject.activeSelf == true))
			{
				hit.collider.gameObject.GetComponent<CubeClick_LevelEditor>().SwitchColorBottom();
			}

		}
		SwitchColor();
	}









}
