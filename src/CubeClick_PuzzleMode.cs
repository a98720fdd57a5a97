/*
 * Plays one counted move when a cube is clicked. The click is added to LevelClicksCount on the
 * camera's SlowTime_PuzzleMode. Then the clicked cube and every cube in an unbroken line from it,
 * up, down, left and right, advance one colour. Each neighbour found by a one-unit linecast
 * receives the directional method for its side, which recurses further the same way before cycling
 * itself. CheckWhite is called once every reached cube has changed.
 */
using UnityEngine;
using UnityEngine.UI;

public class CubeClick_PuzzleMode : MonoBehaviour {

	public GameObject ChildGameObject1;
	public GameObject ChildGameObject2;
	public GameObject ChildGameObject3;
	public Camera MainCamera;



	// Use this for initialization
	void Start() {

		// Needs at least three children. The main camera must carry SlowTime_PuzzleMode, which
		// both the click gate and the counter read.
		ChildGameObject1 = transform.GetChild(0).gameObject;
		ChildGameObject2 = transform.GetChild(1).gameObject;
		ChildGameObject3 = transform.GetChild(2).gameObject;

		MainCamera = Camera.main;
	}




	void OnMouseDown()

	{
        // A click made while the menu is open is neither counted nor played.
        if (!MainCamera.GetComponent<SlowTime_PuzzleMode>().MenuOpened)
        {
            MouseClickCode();
        }
	}

	public void MouseClickCode()

	{

		// The count goes up before any cube changes, so it already includes this click when
		// CheckWhite runs.
		MainCamera.GetComponent<SlowTime_PuzzleMode>().LevelClicksCount = MainCamera.GetComponent<SlowTime_PuzzleMode>().LevelClicksCount + 1;

		RaycastHit hit;

		// Example: in a plus shape of five cubes clicked at its centre, every cube advances once.
		// An arm three cubes long carries the change all the way to its end.
		if (Physics.Linecast(transform.position, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), Color.red, 5.0f);
			hit.collider.gameObject.GetComponent<CubeClick_PuzzleMode>().SwitchColorTop();

		}

		if (Physics.Linecast(transform.position, new Vector3(transform.position.x, transform.position.y - 1, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x, transform.position.y - 1, transform.position.z), Color.red, 5.0f);
			hit.collider.gameObject.GetComponent<CubeClick_PuzzleMode>().SwitchColorBottom();

		}

		if (Physics.Linecast(transform.position, new Vector3(transform.position.x - 1, transform.position.y, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x - 1, transform.position.y, transform.position.z), Color.red, 5.0f);
			hit.collider.gameObject.GetComponent<CubeClick_PuzzleMode>().SwitchColorLeft();

		}

		if (Physics.Linecast(transform.position, new Vector3(transform.position.x + 1, transform.position.y, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x + 1, transform.position.y, transform.position.z), Color.red, 5.0f);
			hit.collider.gameObject.GetComponent<CubeClick_PuzzleMode>().SwitchColorRight();

		}
		// The clicked cube cycles after its four chains. CheckWhite then sees the final state.
		SwitchColor();


		MainCamera.GetComponent<SlowTime_PuzzleMode>().CheckWhite();
	}

	/// <summary>
	/// Advances the active child 2 to 3, 3 to 1, then 1 to 2. Because of the else-if, one call
	/// takes one step only, and a cube with no active child stays unchanged.
	/// </summary>
	public void SwitchColor()
	{
		if (ChildGameObject2.activeSelf)
		{ChildGameObject2.SetActive(false);
			ChildGameObject3.SetActive(true);
		}
		else if (ChildGameObject3.activeSelf)
		{
			ChildGameObject3.SetActive(false);
			ChildGameObject1.SetActive(true);
		}
		else if (ChildGameObject1.activeSelf)
		{ChildGameObject1.SetActive(false);
			ChildGameObject2.SetActive(true);

		}

	}




	/// <summary>
	/// Recurses into the next cube to the left before cycling this one, so the chain stops at the
	/// first gap wider than one unit. Right, Top and Bottom mirror this along their own directions.
	/// </summary>
	public void SwitchColorLeft()
	{

		RaycastHit hit;




		if (Physics.Linecast(transform.position, new Vector3(transform.position.x - 1, transform.position.y, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x - 1, transform.position.y, transform.position.z), Color.red, 5.0f);
			hit.collider.gameObject.GetComponent<CubeClick_PuzzleMode>().SwitchColorLeft();

		}
		SwitchColor();
	}

	public void SwitchColorRight()
	{

		RaycastHit hit;


		if (Physics.Linecast(transform.position, new Vector3(transform.position.x + 1, transform.position.y, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x + 1, transform.position.y, transform.position.z), Color.red, 5.0f);
			hit.collider.gameObject.GetComponent<CubeClick_PuzzleMode>().SwitchColorRight();

		}
		SwitchColor();
	}

	public void SwitchColorTop()
	{

		RaycastHit hit;


		if (Physics.Linecast(transform.position, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z), Color.red, 5.0f);
			hit.collider.gameObject.GetComponent<CubeClick_PuzzleMode>().SwitchColorTop();

		}
		SwitchColor();
	}

	public void SwitchColorBottom()
	{


		RaycastHit hit;

		if (Physics.Linecast(transform.position, new Vector3(transform.position.x, transform.position.y - 1, transform.position.z), out hit))
		{
			Debug.DrawLine(transform.position, new Vector3(transform.position.x, transform.position.y - 1, transform.position.z), Color.red, 5.0f);
			hit.collider.gameObject.GetComponent<CubeClick_PuzzleMode>().SwitchColorBottom();

		}
		SwitchColor();
	}









}
