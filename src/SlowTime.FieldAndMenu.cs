/*
 * Builds and checks a field of 49 clickable cube objects, and runs the pause menu and its buttons.
 * GenerateField hides a random share of the cubes, with fewer draws as CurrentLayer grows.
 * GenerateFieldPh2 gives every cube a random depth, and RandomizeColors calls MouseClickCode on
 * randomly picked visible cubes. CheckWhite counts the objects tagged "cell" by their names; once
 * they all share one name, RestartField raises CurrentLayer, adds to TimeOnStart and turns on the
 * layer effects. The menu handlers switch between two mirrored button sets, and the home, exit,
 * music and colour handlers keep their state in PlayerPrefs keys.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;			//Чтобы мы могли менять UI кнопки
using UnityStandardAssets.ImageEffects;
using UnityEngine.Rendering;

public partial class SlowTime : MonoBehaviour
{
	/// <summary>
	/// Deactivates randomly drawn cubes. The number of draws falls by 2 per layer, so deeper layers
	/// hide fewer cubes and leave more of the field in play.
	/// </summary>
	void GenerateField()
	{
		// Worked values: layer 0 gives 80 draws, layer 10 gives 60, and layer 33 gives 14, which
		// the floor below raises to 15.
		int NumberToFill = 80 - CurrentLayer * 2;
		// The floor keeps at least 15 draws on every layer, however high CurrentLayer climbs.
		if (NumberToFill < 15)
			NumberToFill = 15;
		Debug.Log ("Текущая сложность: " + NumberToFill);
		// Draws repeat, so one cube can be picked more than once. A repeat just deactivates an
		// object that is already inactive, and no more than 49 distinct cubes can ever be hidden.
		// With 80 draws, a large part of the field is usually cleared.
		for (int i = 0; i < NumberToFill; i++)
		{
			// The int overload of Random.Range excludes its upper bound, so values run from 1 to
			// 49. That is exactly one case per cube, and no value falls outside the switch.
			int RandomFromNumberToFill = Random.Range (1, 50);
			// Cases follow the cube names in order: each group of seven numbers covers one leading
			// digit. For example, 8 to 14 map to 21 to 27, and 43 to 49 map to 71 to 77.
			switch( RandomFromNumberToFill )
			{
				case 1: CubeClick11.SetActive(false); break;
				case 2: CubeClick12.SetActive(false); break;
				case 3: CubeClick13.SetActive(false); break;
				case 4: CubeClick14.SetActive(false); break;
				case 5: CubeClick15.SetActive(false); break;
				case 6: CubeClick16.SetActive(false); break;
				case 7: CubeClick17.SetActive(false); break;
				case 8: CubeClick21.SetActive(false); break;
				case 9: CubeClick22.SetActive(false); break;
				case 10: CubeClick23.SetActive(false); break;
				case 11: CubeClick24.SetActive(false); break;
				case 12: CubeClick25.SetActive(false); break;
				case 13: CubeClick26.SetActive(false); break;
				case 14: CubeClick27.SetActive(false); break;
				case 15: CubeClick31.SetActive(false); break;
				case 16: CubeClick32.SetActive(false); break;
				case 17: CubeClick33.SetActive(false); break;
				case 18: CubeClick34.SetActive(false); break;
				case 19: CubeClick35.SetActive(false); break;
				case 20: CubeClick36.SetActive(false); break;
				case 21: CubeClick37.SetActive(false); break;
				case 22: CubeClick41.SetActive(false); break;
				case 23: CubeClick42.SetActive(false); break;
				case 24: CubeClick43.SetActive(false); break;
				case 25: CubeClick44.SetActive(false); break;
				case 26: CubeClick45.SetActive(false); break;
				case 27: CubeClick46.SetActive(false); break;
				case 28: CubeClick47.SetActive(false); break;
				case 29: CubeClick51.SetActive(false); break;
				case 30: CubeClick52.SetActive(false); break;
				case 31: CubeClick53.SetActive(false); break;
				case 32: CubeClick54.SetActive(false); break;
				case 33: CubeClick55.SetActive(false); break;
				case 34: CubeClick56.SetActive(false); break;
				case 35: CubeClick57.SetActive(false); break;
				case 36: CubeClick61.SetActive(false); break;
				case 37: CubeClick62.SetActive(false); break;
				case 38: CubeClick63.SetActive(false); break;
				case 39: CubeClick64.SetActive(false); break;
				case 40: CubeClick65.SetActive(false); break;
				case 41: CubeClick66.SetActive(false); break;
				case 42: CubeClick67.SetActive(false); break;
				case 43: CubeClick71.SetActive(false); break;
				case 44: CubeClick72.SetActive(false); break;
				case 45: CubeClick73.SetActive(false); break;
				case 46: CubeClick74.SetActive(false); break;
				case 47: CubeClick75.SetActive(false); break;
				case 48: CubeClick76.SetActive(false); break;
				case 49: CubeClick77.SetActive(false); break;				
			}
		}
	}

	/// <summary>
	/// Gives every cube, hidden or not, a new random z position and keeps its x and y. Inactive
	/// objects still have a transform, so hidden cubes are moved too.
	/// </summary>
	void GenerateFieldPh2()
	{
		// These are int literals, so the int overload is used and each value is a whole number
		// from -50 to 49. The value is kept in the matching Diff field and also written as the
		// cube's z below.
		CubeClick11Diff = Random.Range (-50, 50);
		CubeClick12Diff = Random.Range (-50, 50);
		CubeClick13Diff = Random.Range (-50, 50);
		CubeClick14Diff = Random.Range (-50, 50);
		CubeClick15Diff = Random.Range (-50, 50);
		CubeClick16Diff = Random.Range (-50, 50);
		CubeClick17Diff = Random.Range (-50, 50);
		CubeClick21Diff = Random.Range (-50, 50);
		CubeClick22Diff = Random.Range (-50, 50);
		CubeClick23Diff = Random.Range (-50, 50);
		CubeClick24Diff = Random.Range (-50, 50);
		CubeClick25Diff = Random.Range (-50, 50);
		CubeClick26Diff = Random.Range (-50, 50);
		CubeClick27Diff = Random.Range (-50, 50);
		CubeClick31Diff = Random.Range (-50, 50);
		CubeClick32Diff = Random.Range (-50, 50);
		CubeClick33Diff = Random.Range (-50, 50);
		CubeClick34Diff = Random.Range (-50, 50);
		CubeClick35Diff = Random.Range (-50, 50);
		CubeClick36Diff = Random.Range (-50, 50);
		CubeClick37Diff = Random.Range (-50, 50);
		CubeClick41Diff = Random.Range (-50, 50);
		CubeClick42Diff = Random.Range (-50, 50);
		CubeClick43Diff = Random.Range (-50, 50);
		CubeClick44Diff = Random.Range (-50, 50);
		CubeClick45Diff = Random.Range (-50, 50);
		CubeClick46Diff = Random.Range (-50, 50);
		CubeClick47Diff = Random.Range (-50, 50);
		CubeClick51Diff = Random.Range (-50, 50);
		CubeClick52Diff = Random.Range (-50, 50);
		CubeClick53Diff = Random.Range (-50, 50);
		CubeClick54Diff = Random.Range (-50, 50);
		CubeClick55Diff = Random.Range (-50, 50);
		CubeClick56Diff = Random.Range (-50, 50);
		CubeClick57Diff = Random.Range (-50, 50);
		CubeClick61Diff = Random.Range (-50, 50);
		CubeClick62Diff = Random.Range (-50, 50);
		CubeClick63Diff = Random.Range (-50, 50);
		CubeClick64Diff = Random.Range (-50, 50);
		CubeClick65Diff = Random.Range (-50, 50);
		CubeClick66Diff = Random.Range (-50, 50);
		CubeClick67Diff = Random.Range (-50, 50);
		CubeClick71Diff = Random.Range (-50, 50);
		CubeClick72Diff = Random.Range (-50, 50);
		CubeClick73Diff = Random.Range (-50, 50);
		CubeClick74Diff = Random.Range (-50, 50);
		CubeClick75Diff = Random.Range (-50, 50);
		CubeClick76Diff = Random.Range (-50, 50);
		CubeClick77Diff = Random.Range (-50, 50);
		// Vector3 is a struct, so the position is rebuilt from its current x and y with the new z
		// and assigned back, rather than setting z in place.
		CubeClick11.gameObject.transform.position = new Vector3 (CubeClick11.gameObject.transform.position.x, CubeClick11.gameObject.transform.position.y, CubeClick11Diff);
		CubeClick12.gameObject.transform.position = new Vector3 (CubeClick12.gameObject.transform.position.x, CubeClick12.gameObject.transform.position.y, CubeClick12Diff);
		CubeClick13.gameObject.transform.position = new Vector3 (CubeClick13.gameObject.transform.position.x, CubeClick13.gameObject.transform.position.y, CubeClick13Diff);
		CubeClick14.gameObject.transform.position = new Vector3 (CubeClick14.gameObject.transform.position.x, CubeClick14.gameObject.transform.position.y, CubeClick14Diff);
		CubeClick15.gameObject.transform.position = new Vector3 (CubeClick15.gameObject.transform.position.x, CubeClick15.gameObject.transform.position.y, CubeClick15Diff);
		CubeClick16.gameObject.transform.position = new Vector3 (CubeClick16.gameObject.transform.position.x, CubeClick16.gameObject.transform.position.y, CubeClick16Diff);
		CubeClick17.gameObject.transform.position = new Vector3 (CubeClick17.gameObject.transform.position.x, CubeClick17.gameObject.transform.position.y, CubeClick17Diff);

		CubeClick21.gameObject.transform.position = new Vector3 (CubeClick21.gameObject.transform.position.x, CubeClick21.gameObject.transform.position.y, CubeClick21Diff);
		CubeClick22.gameObject.transform.position = new Vector3 (CubeClick22.gameObject.transform.position.x, CubeClick22.gameObject.transform.position.y, CubeClick22Diff);
		CubeClick23.gameObject.transform.position = new Vector3 (CubeClick23.gameObject.transform.position.x, CubeClick23.gameObject.transform.position.y, CubeClick23Diff);
		CubeClick24.gameObject.transform.position = new Vector3 (CubeClick24.gameObject.transform.position.x, CubeClick24.gameObject.transform.position.y, CubeClick24Diff);
		CubeClick25.gameObject.transform.position = new Vector3 (CubeClick25.gameObject.transform.position.x, CubeClick25.gameObject.transform.position.y, CubeClick25Diff);
		CubeClick26.gameObject.transform.position = new Vector3 (CubeClick26.gameObject.transform.position.x, CubeClick26.gameObject.transform.position.y, CubeClick26Diff);
		CubeClick27.gameObject.transform.position = new Vector3 (CubeClick27.gameObject.transform.position.x, CubeClick27.gameObject.transform.position.y, CubeClick27Diff);

		CubeClick31.gameObject.transform.position = new Vector3 (CubeClick31.gameObject.transform.position.x, CubeClick31.gameObject.transform.position.y, CubeClick31Diff);
		CubeClick32.gameObject.transform.position = new Vector3 (CubeClick32.gameObject.transform.position.x, CubeClick32.gameObject.transform.position.y, CubeClick32Diff);
		CubeClick33.gameObject.transform.position = new Vector3 (CubeClick33.gameObject.transform.position.x, CubeClick33.gameObject.transform.position.y, CubeClick33Diff);
		CubeClick34.gameObject.transform.position = new Vector3 (CubeClick34.gameObject.transform.position.x, CubeClick34.gameObject.transform.position.y, CubeClick34Diff);
		CubeClick35.gameObject.transform.position = new Vector3 (CubeClick35.gameObject.transform.position.x, CubeClick35.gameObject.transform.position.y, CubeClick35Diff);
		CubeClick36.gameObject.transform.position = new Vector3 (CubeClick36.gameObject.transform.position.x, CubeClick36.gameObject.transform.position.y, CubeClick36Diff);
		CubeClick37.gameObject.transform.position = new Vector3 (CubeClick37.gameObject.transform.position.x, CubeClick37.gameObject.transform.position.y, CubeClick37Diff);

		CubeClick41.gameObject.transform.position = new Vector3 (CubeClick41.gameObject.transform.position.x, CubeClick41.gameObject.transform.position.y, CubeClick41Diff);
		CubeClick42.gameObject.transform.position = new Vector3 (CubeClick42.gameObject.transform.position.x, CubeClick42.gameObject.transform.position.y, CubeClick42Diff);
		CubeClick43.gameObject.transform.position = new Vector3 (CubeClick43.gameObject.transform.position.x, CubeClick43.gameObject.transform.position.y, CubeClick43Diff);
		CubeClick44.gameObject.transform.position = new Vector3 (CubeClick44.gameObject.transform.position.x, CubeClick44.gameObject.transform.position.y, CubeClick44Diff);
		CubeClick45.gameObject.transform.position = new Vector3 (CubeClick45.gameObject.transform.position.x, CubeClick45.gameObject.transform.position.y, CubeClick45Diff);
		CubeClick46.gameObject.transform.position = new Vector3 (CubeClick46.gameObject.transform.position.x, CubeClick46.gameObject.transform.position.y, CubeClick46Diff);
		CubeClick47.gameObject.transform.position = new Vector3 (CubeClick47.gameObject.transform.position.x, CubeClick47.gameObject.transform.position.y, CubeClick47Diff);

		CubeClick51.gameObject.transform.position = new Vector3 (CubeClick51.gameObject.transform.position.x, CubeClick51.gameObject.transform.position.y, CubeClick51Diff);
		CubeClick52.gameObject.transform.position = new Vector3 (CubeClick52.gameObject.transform.position.x, CubeClick52.gameObject.transform.position.y, CubeClick52Diff);
		CubeClick53.gameObject.transform.position = new Vector3 (CubeClick53.gameObject.transform.position.x, CubeClick53.gameObject.transform.position.y, CubeClick53Diff);
		CubeClick54.gameObject.transform.position = new Vector3 (CubeClick54.gameObject.transform.position.x, CubeClick54.gameObject.transform.position.y, CubeClick54Diff);
		CubeClick55.gameObject.transform.position = new Vector3 (CubeClick55.gameObject.transform.position.x, CubeClick55.gameObject.transform.position.y, CubeClick55Diff);
		CubeClick56.gameObject.transform.position = new Vector3 (CubeClick56.gameObject.transform.position.x, CubeClick56.gameObject.transform.position.y, CubeClick56Diff);
		CubeClick57.gameObject.transform.position = new Vector3 (CubeClick57.gameObject.transform.position.x, CubeClick57.gameObject.transform.position.y, CubeClick57Diff);

		CubeClick61.gameObject.transform.position = new Vector3 (CubeClick61.gameObject.transform.position.x, CubeClick61.gameObject.transform.position.y, CubeClick61Diff);
		CubeClick62.gameObject.transform.position = new Vector3 (CubeClick62.gameObject.transform.position.x, CubeClick62.gameObject.transform.position.y, CubeClick62Diff);
		CubeClick63.gameObject.transform.position = new Vector3 (CubeClick63.gameObject.transform.position.x, CubeClick63.gameObject.transform.position.y, CubeClick63Diff);
		CubeClick64.gameObject.transform.position = new Vector3 (CubeClick64.gameObject.transform.position.x, CubeClick64.gameObject.transform.position.y, CubeClick64Diff);
		CubeClick65.gameObject.transform.position = new Vector3 (CubeClick65.gameObject.transform.position.x, CubeClick65.gameObject.transform.position.y, CubeClick65Diff);
		CubeClick66.gameObject.transform.position = new Vector3 (CubeClick66.gameObject.transform.position.x, CubeClick66.gameObject.transform.position.y, CubeClick66Diff);
		CubeClick67.gameObject.transform.position = new Vector3 (CubeClick67.gameObject.transform.position.x, CubeClick67.gameObject.transform.position.y, CubeClick67Diff);

		CubeClick71.gameObject.transform.position = new Vector3 (CubeClick71.gameObject.transform.position.x, CubeClick71.gameObject.transform.position.y, CubeClick71Diff);
		CubeClick72.gameObject.transform.position = new Vector3 (CubeClick72.gameObject.transform.position.x, CubeClick72.gameObject.transform.position.y, CubeClick72Diff);
		CubeClick73.gameObject.transform.position = new Vector3 (CubeClick73.gameObject.transform.position.x, CubeClick73.gameObject.transform.position.y, CubeClick73Diff);
		CubeClick74.gameObject.transform.position = new Vector3 (CubeClick74.gameObject.transform.position.x, CubeClick74.gameObject.transform.position.y, CubeClick74Diff);
		CubeClick75.gameObject.transform.position = new Vector3 (CubeClick75.gameObject.transform.position.x, CubeClick75.gameObject.transform.position.y, CubeClick75Diff);
		CubeClick76.gameObject.transform.position = new Vector3 (CubeClick76.gameObject.transform.position.x, CubeClick76.gameObject.transform.position.y, CubeClick76Diff);
		CubeClick77.gameObject.transform.position = new Vector3 (CubeClick77.gameObject.transform.position.x, CubeClick77.gameObject.transform.position.y, CubeClick77Diff);
	}

	/// <summary>
	/// Calls MouseClickCode on up to 100 randomly picked cubes. Hidden cubes are skipped, so only
	/// visible ones take part.
	/// </summary>
	void RandomizeColors()
	{
		// The loop has a fixed 100 draws, not a count tied to the layer. A cube may be picked
		// several times or never, and draws that land on hidden cubes are used up without effect.
		for (int i = 0; i < 100; i++) //Randomize 100 times
		{
			// Same 1 to 49 range and same number-to-cube mapping as in GenerateField, so each
			// value addresses exactly one cube.
			int RandomFromNumberToFill = Random.Range (1, 50);
			switch( RandomFromNumberToFill )
			{
				// activeSelf checks only the object's own flag, so a cube deactivated by
				// GenerateField is skipped. GetComponent runs on each hit, and each picked cube
				// must carry a CubeClick component.
				case 1: if (CubeClick11.activeSelf == true) CubeClick11.GetComponent<CubeClick>().MouseClickCode(); break;
				case 2: if (CubeClick12.activeSelf == true) CubeClick12.GetComponent<CubeClick>().MouseClickCode(); break;
				case 3: if (CubeClick13.activeSelf == true) CubeClick13.GetComponent<CubeClick>().MouseClickCode(); break;
				case 4: if (CubeClick14.activeSelf == true) CubeClick14.GetComponent<CubeClick>().MouseClickCode(); break;
				case 5: if (CubeClick15.activeSelf == true) CubeClick15.GetComponent<CubeClick>().MouseClickCode(); break;
				case 6: if (CubeClick16.activeSelf == true) CubeClick16.GetComponent<CubeClick>().MouseClickCode(); break;
				case 7: if (CubeClick17.activeSelf == true) CubeClick17.GetComponent<CubeClick>().MouseClickCode(); break;
				case 8: if (CubeClick21.activeSelf == true) CubeClick21.GetComponent<CubeClick>().MouseClickCode(); break;
				case 9: if (CubeClick22.activeSelf == true) CubeClick22.GetComponent<CubeClick>().MouseClickCode(); break;
				case 10: if (CubeClick23.activeSelf == true) CubeClick23.GetComponent<CubeClick>().MouseClickCode(); break;
				case 11: if (CubeClick24.activeSelf == true) CubeClick24.GetComponent<CubeClick>().MouseClickCode(); break;
				case 12: if (CubeClick25.activeSelf == true) CubeClick25.GetComponent<CubeClick>().MouseClickCode(); break;
				case 13: if (CubeClick26.activeSelf == true) CubeClick26.GetComponent<CubeClick>().MouseClickCode(); break;
				case 14: if (CubeClick27.activeSelf == true) CubeClick27.GetComponent<CubeClick>().MouseClickCode(); break;
				case 15: if (CubeClick31.activeSelf == true) CubeClick31.GetComponent<CubeClick>().MouseClickCode(); break;
				case 16: if (CubeClick32.activeSelf == true) CubeClick32.GetComponent<CubeClick>().MouseClickCode(); break;
				case 17: if (CubeClick33.activeSelf == true) CubeClick33.GetComponent<CubeClick>().MouseClickCode(); break;
				case 18: if (CubeClick34.activeSelf == true) CubeClick34.GetComponent<CubeClick>().MouseClickCode(); break;
				case 19: if (CubeClick35.activeSelf == true) CubeClick35.GetComponent<CubeClick>().MouseClickCode(); break;
				case 20: if (CubeClick36.activeSelf == true) CubeClick36.GetComponent<CubeClick>().MouseClickCode(); break;
				case 21: if (CubeClick37.activeSelf == true) CubeClick37.GetComponent<CubeClick>().MouseClickCode(); break;
				case 22: if (CubeClick41.activeSelf == true) CubeClick41.GetComponent<CubeClick>().MouseClickCode(); break;
				case 23: if (CubeClick42.activeSelf == true) CubeClick42.GetComponent<CubeClick>().MouseClickCode(); break;
				case 24: if (CubeClick43.activeSelf == true) CubeClick43.GetComponent<CubeClick>().MouseClickCode(); break;
				case 25: if (CubeClick44.activeSelf == true) CubeClick44.GetComponent<CubeClick>().MouseClickCode(); break;
				case 26: if (CubeClick45.activeSelf == true) CubeClick45.GetComponent<CubeClick>().MouseClickCode(); break;
				case 27: if (CubeClick46.activeSelf == true) CubeClick46.GetComponent<CubeClick>().MouseClickCode(); break;
				case 28: if (CubeClick47.activeSelf == true) CubeClick47.GetComponent<CubeClick>().MouseClickCode(); break;
				case 29: if (CubeClick51.activeSelf == true) CubeClick51.GetComponent<CubeClick>().MouseClickCode(); break;
				case 30: if (CubeClick52.activeSelf == true) CubeClick52.GetComponent<CubeClick>().MouseClickCode(); break;
				case 31: if (CubeClick53.activeSelf == true) CubeClick53.GetComponent<CubeClick>().MouseClickCode(); break;
				case 32: if (CubeClick54.activeSelf == true) CubeClick54.GetComponent<CubeClick>().MouseClickCode(); break;
				case 33: if (CubeClick55.activeSelf == true) CubeClick55.GetComponent<CubeClick>().MouseClickCode(); break;
				case 34: if (CubeClick56.activeSelf == true) CubeClick56.GetComponent<CubeClick>().MouseClickCode(); break;
				case 35: if (CubeClick57.activeSelf == true) CubeClick57.GetComponent<CubeClick>().MouseClickCode(); break;
				case 36: if (CubeClick61.activeSelf == true) CubeClick61.GetComponent<CubeClick>().MouseClickCode(); break;
				case 37: if (CubeClick62.activeSelf == true) CubeClick62.GetComponent<CubeClick>().MouseClickCode(); break;
				case 38: if (CubeClick63.activeSelf == true) CubeClick63.GetComponent<CubeClick>().MouseClickCode(); break;
				case 39: if (CubeClick64.activeSelf == true) CubeClick64.GetComponent<CubeClick>().MouseClickCode(); break;
				case 40: if (CubeClick65.activeSelf == true) CubeClick65.GetComponent<CubeClick>().MouseClickCode(); break;
				case 41: if (CubeClick66.activeSelf == true) CubeClick66.GetComponent<CubeClick>().MouseClickCode(); break;
				case 42: if (CubeClick67.activeSelf == true) CubeClick67.GetComponent<CubeClick>().MouseClickCode(); break;
				case 43: if (CubeClick71.activeSelf == true) CubeClick71.GetComponent<CubeClick>().MouseClickCode(); break;
				case 44: if (CubeClick72.activeSelf == true) CubeClick72.GetComponent<CubeClick>().MouseClickCode(); break;
				case 45: if (CubeClick73.activeSelf == true) CubeClick73.GetComponent<CubeClick>().MouseClickCode(); break;
				case 46: if (CubeClick74.activeSelf == true) CubeClick74.GetComponent<CubeClick>().MouseClickCode(); break;
				case 47: if (CubeClick75.activeSelf == true) CubeClick75.GetComponent<CubeClick>().MouseClickCode(); break;
				case 48: if (CubeClick76.activeSelf == true) CubeClick76.GetComponent<CubeClick>().MouseClickCode(); break;
				case 49: if (CubeClick77.activeSelf == true) CubeClick77.GetComponent<CubeClick>().MouseClickCode(); break;			
			}
		}
	}

	/// <summary>
	/// Decides whether the layer is finished. It is finished when every active object tagged "cell"
	/// has the same name, either all "cell_white", all "cell_green" or all "cell_blue". The state
	/// of each cell is read from its GameObject name only.
	/// </summary>
	public void CheckWhite() //Проверка на заполнение таблицы
	{
		// FindGameObjectsWithTag returns only active objects, so deactivated cells are left out of
		// both the total and the counts.
		int AllObjectsWithCellTag = GameObject.FindGameObjectsWithTag ("cell").Length; //Количество объектов "cell"
		int NumberOfWhite = 0, NumberOfGreen = 0, NumberOfBlue = 0;
		// This is a second search with the same tag, used for the per-name counts. It yields the
		// same set as the total above within the same call.
		GameObject[] taggedObjects = GameObject.FindGameObjectsWithTag ("cell");
		foreach (GameObject taggedObject in taggedObjects) {
			// The names are compared exactly. A cell with any other name adds to the total but to
			// none of the three counts, which keeps the layer unsolved.
			if ( taggedObject.name == "cell_white" )
                NumberOfWhite++;
			if ( taggedObject.name == "cell_green" )
				NumberOfGreen++;
			if ( taggedObject.name == "cell_blue" )
				NumberOfBlue++;
		}
		// The single | is the non-short-circuit boolean OR: all three comparisons are evaluated,
		// and the result is the same as with ||. Example: 30 tagged cells with 30 named cell_green
		// solves the layer, while 29 green and 1 white does not. With no tagged objects, the total
		// and all counts are 0, so the condition holds.
		if ( NumberOfWhite == AllObjectsWithCellTag|NumberOfBlue == AllObjectsWithCellTag|NumberOfGreen == AllObjectsWithCellTag)
		{
			Debug.Log ("Layer Solved!");
			// The layer advance happens inside this check, so each call that finds a uniform field
			// advances CurrentLayer once.
			RestartField ();	
		}
	}

	/// <summary>
	/// Moves the game to the next layer and shows the transition effects. It does not rebuild the
	/// field itself.
	/// </summary>
	private void RestartField()
	{
		// SkipFrame is set back to -100 for the code that reads it.
		SkipFrame = -100;
		Camera.main.GetComponent<CameraFilterPack_FX_Glitch1>().enabled = true;
		Layer_Effect.SetActive (true);
		// The increment comes before the label is written, so Layer_Number shows the new layer
		// number. The home and exit handlers save this same value as the record.
		CurrentLayer++;
		// Prepending the empty string turns the int into text, for example "5" after moving from
		// layer 4.
		Layer_Number.text = "" + CurrentLayer;
		Layer_Number.gameObject.SetActive (true);
		// Each solved layer adds 20 to TimeOnStart, on top of whatever value it had.
		TimeOnStart += 20;
	}

	/// <summary>
	/// Opens the pause menu. It blurs and cell-shades the main camera view, swaps the pause button
	/// for the menu buttons, and sets MenuOpened for code that checks it. ButtonPlayClick undoes
	/// each of these steps.
	/// </summary>
	public void ButtonMenuClick()
	{
		// Each filter component must already be on the main camera. Only its enabled flag is
		// switched here.
		Camera.main.GetComponent<CameraFilterPack_Blur_GaussianBlur>().enabled = true;
		Camera.main.GetComponent<CameraFilterPack_Drawing_CellShading2>().enabled = true;
		Button_Pause.gameObject.SetActive (false);
		Button_Play.gameObject.SetActive (true);
		Button_Home.gameObject.SetActive (true);
		Button_Exit.gameObject.SetActive (true);
		Button_Music.gameObject.SetActive (true);
		Button_Colors.gameObject.SetActive (true);
		MenuOpened = true;
		// The controller button hints are shown only when at least one joystick name is reported,
		// so keyboard and mouse players do not see them.
		if (Input.GetJoystickNames ().Length > 0) {
			xboxControllerButtonA.gameObject.SetActive (true);
			xboxControllerButtonB.gameObject.SetActive (true);
			xboxControllerButtonX.gameObject.SetActive (true);
			xboxControllerButtonY.gameObject.SetActive (true);
		}
	}

	/// <summary>
	/// Closes the pause menu by reversing every step of ButtonMenuClick: the filters go off, only
	/// the pause button stays visible, and MenuOpened is cleared.
	/// </summary>
	public void ButtonPlayClick()
	{
		Camera.main.GetComponent<CameraFilterPack_Blur_GaussianBlur>().enabled = false;
		Camera.main.GetComponent<CameraFilterPack_Drawing_CellShading2> ().enabled = false;
		Button_Pause.gameObject.SetActive (true);
		Button_Play.gameObject.SetActive (false);
		Button_Home.gameObject.SetActive (false);
		Button_Exit.gameObject.SetActive (false);
		Button_Music.gameObject.SetActive (false);
		Button_Colors.gameObject.SetActive (false);
		MenuOpened = false;
		// The controller hints are hidden without the joystick check. Deactivating hints that were
		// never shown has no effect, so both cases end hidden.
		xboxControllerButtonA.gameObject.SetActive (false);
		xboxControllerButtonB.gameObject.SetActive (false);
		xboxControllerButtonX.gameObject.SetActive (false);
		xboxControllerButtonY.gameObject.SetActive (false);
	}

	/// <summary>
	/// Saves the layer reached as the best result if it beats the stored one, then loads the
	/// MainMenu scene.
	/// </summary>
	public void ButtonHomeClick()
	{
		// GetInt returns 0 when the key has never been written, so on first use any layer above 0
		// becomes the record. Example: a stored 7 and a current 9 save 9, while a current 7 leaves
		// it unchanged.
		int LayerRecord = PlayerPrefs.GetInt ("TimeAttack");
		if (CurrentLayer > LayerRecord)
			PlayerPrefs.SetInt ("TimeAttack", CurrentLayer);
		// The record is written before the scene load, so it is set before this object goes away
		// with the old scene.
		Application.LoadLevel ("MainMenu");
	}

	/// <summary>
	/// Same record update as ButtonHomeClick, using the same key and comparison, but it ends the
	/// application instead of loading a scene.
	/// </summary>
	public void ButtonExitClick()
	{
		int LayerRecord = PlayerPrefs.GetInt ("TimeAttack");
		if (CurrentLayer > LayerRecord)
			PlayerPrefs.SetInt ("TimeAttack", CurrentLayer);
		Application.Quit();
	}

	/// <summary>
	/// Returns to MainMenu without touching the TimeAttack record, unlike ButtonHomeClick.
	/// </summary>
	public void ButtonFinalHomeClick()
	{
		Application.LoadLevel ("MainMenu");
	}

	/// <summary>
	/// Reloads the scene that is currently loaded, by its name. This starts the mode again with the
	/// scene's initial state.
	/// </summary>
	public void ButtonFinalAgainClick()
	{
		Application.LoadLevel (Application.loadedLevelName);
	}

	/// <summary>
	/// Switches the music on or off. PlayerPrefs key MusicTurnedOff holds 0 for on and 1 for off,
	/// and it is read fresh on each click, so the choice persists across scenes and runs.
	/// </summary>
	public void Button_Music_Click()
	{
		// A missing key reads as 0, so the first click ever turns the music off.
		int MusicTurnedOff = PlayerPrefs.GetInt ("MusicTurnedOff");
		if (MusicTurnedOff == 0) {
			// GameObject.Find searches by exact name among active objects, so the music player
			// object must exist and be active under that name when the button is pressed.
			GameObject.Find ("GameObject_MusicPlayer").GetComponent<AudioSource> ().volume = 0f;
			Button_Music.image.overrideSprite = Music_Off;
			PlayerPrefs.SetInt ("MusicTurnedOff", 1);
		} else {
			// Turning music back on restores a fixed volume of 0.8, not any earlier volume.
			GameObject.Find ("GameObject_MusicPlayer").GetComponent<AudioSource> ().volume = 0.8f;
			Button_Music.image.overrideSprite = Music_On;
			PlayerPrefs.SetInt ("MusicTurnedOff", 0);
		}
	}

	/// <summary>
	/// Switches between two colour modes stored in PlayerPrefs key MultiColorMode: 1 selects the
	/// Colors_Random icon and GenerateNewColors, and 0 selects the Colors_3 icon and DefaultColors.
	/// A missing key reads as 0, so the first click enters mode 1.
	/// </summary>
	public void Button_Colors_Click()
	{
		int MultiColorMode = PlayerPrefs.GetInt ("MultiColorMode");
		if (MultiColorMode == 0) {
			Button_Colors.image.overrideSprite = Colors_Random;
			// The new mode is saved before the colour method runs, so any code that reads
			// MultiColorMode during that call sees the updated value.
			PlayerPrefs.SetInt ("MultiColorMode", 1);
			GenerateNewColors ();
		} else {
			Button_Colors.image.overrideSprite = Colors_3;
			PlayerPrefs.SetInt ("MultiColorMode", 0);
			DefaultColors ();
		}
	}
}
