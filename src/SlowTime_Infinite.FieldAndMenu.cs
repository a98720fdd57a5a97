/*
 * Runs one layer of an endless puzzle on a 7x7 grid of tiles, and handles the pause menu and
 * settings buttons. GenerateField hides a number of tiles that shrinks as CurrentLayer grows.
 * GenerateFieldPh2 gives every tile a random depth. RandomizeColors runs the click routine on
 * tiles that are still visible. CheckWhite counts the active objects tagged "cell" and calls
 * RestartField once they all share one name. RestartField raises CurrentLayer, which GenerateField
 * reads, and the menu buttons toggle camera filters, button visibility, MenuOpened and two
 * PlayerPrefs keys.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SlowTime_Infinite : MonoBehaviour {
	
	

	/// <summary>
	/// Hides random tiles to set the layer's starting shape; how many draws it makes depends on
	/// CurrentLayer.
	/// </summary>
	private void GenerateField(){
		// The draw count falls by 2 per layer from 80 and stops at 15: layer 0 gives 80 draws,
		// layer 10 gives 60, layer 32 gives 16, and layer 33 would give 14, which the check below
		// raises to 15.
		int NumberToFill = 80 - (CurrentLayer * 2);

		if (NumberToFill < 15){
			NumberToFill = 15;
		}

		// The log prints the clamped draw count, not the number of tiles actually hidden.
		Debug.Log("Текущая сложность: " + NumberToFill);

		// Draws are made with replacement, so the same tile can be picked more than once and fewer
		// than NumberToFill distinct tiles end up hidden; picking an already hidden tile changes
		// nothing.
		for (int i=0; i < NumberToFill; i++){
			
			// The int overload of Random.Range leaves out its upper bound, so this returns 1 to
			// 49, one value per case. Cases go row by row: case = (row - 1) * 7 + column. For
			// example, 9 = (2 - 1) * 7 + 2 picks CubeClick22, and 49 picks CubeClick77.
			int randomCube = Random.Range(1,50);
			switch (randomCube){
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
			case 49: CubeClick77.SetActive(false); break;}}}
	
	

	/// <summary>
	/// Gives every tile, hidden or not, a new random depth and keeps its grid x and y. Each value
	/// is also kept in a CubeClickNNDiff field.
	/// </summary>
	private void GenerateFieldPh2(){
		
		// Integer Random.Range with (-50, 50) yields -50 to 49, so a depth of 50 never occurs. The
		// draws are independent, so neighbouring tiles can share a depth.
		CubeClick11Diff = Random.Range(-50,50);
		CubeClick12Diff = Random.Range(-50,50);
		CubeClick13Diff = Random.Range(-50,50);
		CubeClick14Diff = Random.Range(-50,50);
		CubeClick15Diff = Random.Range(-50,50);
		CubeClick16Diff = Random.Range(-50,50);
		CubeClick17Diff = Random.Range(-50,50);

		CubeClick21Diff = Random.Range(-50,50);
		CubeClick22Diff = Random.Range(-50,50);
		CubeClick23Diff = Random.Range(-50,50);
		CubeClick24Diff = Random.Range(-50,50);
		CubeClick25Diff = Random.Range(-50,50);
		CubeClick26Diff = Random.Range(-50,50);
		CubeClick27Diff = Random.Range(-50,50);

		CubeClick31Diff = Random.Range(-50,50);
		CubeClick32Diff = Random.Range(-50,50);
		CubeClick33Diff = Random.Range(-50,50);
		CubeClick34Diff = Random.Range(-50,50);
		CubeClick35Diff = Random.Range(-50,50);
		CubeClick36Diff = Random.Range(-50,50);
		CubeClick37Diff = Random.Range(-50,50);

		CubeClick41Diff = Random.Range(-50,50);
		CubeClick42Diff = Random.Range(-50,50);
		CubeClick43Diff = Random.Range(-50,50);
		CubeClick44Diff = Random.Range(-50,50);
		CubeClick45Diff = Random.Range(-50,50);
		CubeClick46Diff = Random.Range(-50,50);
		CubeClick47Diff = Random.Range(-50,50);

		CubeClick51Diff = Random.Range(-50,50);
		CubeClick52Diff = Random.Range(-50,50);
		CubeClick53Diff = Random.Range(-50,50);
		CubeClick54Diff = Random.Range(-50,50);
		CubeClick55Diff = Random.Range(-50,50);
		CubeClick56Diff = Random.Range(-50,50);
		CubeClick57Diff = Random.Range(-50,50);

		CubeClick61Diff = Random.Range(-50,50);
		CubeClick62Diff = Random.Range(-50,50);
		CubeClick63Diff = Random.Range(-50,50);
		CubeClick64Diff = Random.Range(-50,50);
		CubeClick65Diff = Random.Range(-50,50);
		CubeClick66Diff = Random.Range(-50,50);
		CubeClick67Diff = Random.Range(-50,50);

		CubeClick71Diff = Random.Range(-50,50);
		CubeClick72Diff = Random.Range(-50,50);
		CubeClick73Diff = Random.Range(-50,50);
		CubeClick74Diff = Random.Range(-50,50);
		CubeClick75Diff = Random.Range(-50,50);
		CubeClick76Diff = Random.Range(-50,50);
		CubeClick77Diff = Random.Range(-50,50);

		// transform.position returns a Vector3 struct, so its z can't be set on its own and the
		// whole vector is written back. The z is set to the drawn value, not shifted by it, so
		// calling the method again replaces earlier depths instead of adding to them.
		CubeClick11.transform.position = new Vector3( CubeClick11.transform.position.x, CubeClick11.transform.position.y, CubeClick11Diff);
		CubeClick12.transform.position = new Vector3( CubeClick12.transform.position.x, CubeClick12.transform.position.y, CubeClick12Diff);
		CubeClick13.transform.position = new Vector3( CubeClick13.transform.position.x, CubeClick13.transform.position.y, CubeClick13Diff);
		CubeClick14.transform.position = new Vector3( CubeClick14.transform.position.x, CubeClick14.transform.position.y, CubeClick14Diff);
		CubeClick15.transform.position = new Vector3( CubeClick15.transform.position.x, CubeClick15.transform.position.y, CubeClick15Diff);
		CubeClick16.transform.position = new Vector3( CubeClick16.transform.position.x, CubeClick16.transform.position.y, CubeClick16Diff);
		CubeClick17.transform.position = new Vector3( CubeClick17.transform.position.x, CubeClick17.transform.position.y, CubeClick17Diff);
		
		CubeClick21.transform.position = new Vector3( CubeClick21.transform.position.x, CubeClick21.transform.position.y, CubeClick21Diff);
		CubeClick22.transform.position = new Vector3( CubeClick22.transform.position.x, CubeClick22.transform.position.y, CubeClick22Diff);
		CubeClick23.transform.position = new Vector3( CubeClick23.transform.position.x, CubeClick23.transform.position.y, CubeClick23Diff);
		CubeClick24.transform.position = new Vector3( CubeClick24.transform.position.x, CubeClick24.transform.position.y, CubeClick24Diff);
		CubeClick25.transform.position = new Vector3( CubeClick25.transform.position.x, CubeClick25.transform.position.y, CubeClick25Diff);
		CubeClick26.transform.position = new Vector3( CubeClick26.transform.position.x, CubeClick26.transform.position.y, CubeClick26Diff);
		CubeClick27.transform.position = new Vector3( CubeClick27.transform.position.x, CubeClick27.transform.position.y, CubeClick27Diff);
		
		CubeClick31.transform.position = new Vector3( CubeClick31.transform.position.x, CubeClick31.transform.position.y, CubeClick31Diff);
		CubeClick32.transform.position = new Vector3( CubeClick32.transform.position.x, CubeClick32.transform.position.y, CubeClick32Diff);
		CubeClick33.transform.position = new Vector3( CubeClick33.transform.position.x, CubeClick33.transform.position.y, CubeClick33Diff);
		CubeClick34.transform.position = new Vector3( CubeClick34.transform.position.x, CubeClick34.transform.position.y, CubeClick34Diff);
		CubeClick35.transform.position = new Vector3( CubeClick35.transform.position.x, CubeClick35.transform.position.y, CubeClick35Diff);
		CubeClick36.transform.position = new Vector3( CubeClick36.transform.position.x, CubeClick36.transform.position.y, CubeClick36Diff);
		CubeClick37.transform.position = new Vector3( CubeClick37.transform.position.x, CubeClick37.transform.position.y, CubeClick37Diff);
		
		CubeClick41.transform.position = new Vector3( CubeClick41.transform.position.x, CubeClick41.transform.position.y, CubeClick41Diff);
		CubeClick42.transform.position = new Vector3( CubeClick42.transform.position.x, CubeClick42.transform.position.y, CubeClick42Diff);
		CubeClick43.transform.position = new Vector3( CubeClick43.transform.position.x, CubeClick43.transform.position.y, CubeClick43Diff);
		CubeClick44.transform.position = new Vector3( CubeClick44.transform.position.x, CubeClick44.transform.position.y, CubeClick44Diff);
		CubeClick45.transform.position = new Vector3( CubeClick45.transform.position.x, CubeClick45.transform.position.y, CubeClick45Diff);
		CubeClick46.transform.position = new Vector3( CubeClick46.transform.position.x, CubeClick46.transform.position.y, CubeClick46Diff);
		CubeClick47.transform.position = new Vector3( CubeClick47.transform.position.x, CubeClick47.transform.position.y, CubeClick47Diff);
		
		CubeClick51.transform.position = new Vector3( CubeClick51.transform.position.x, CubeClick51.transform.position.y, CubeClick51Diff);
		CubeClick52.transform.position = new Vector3( CubeClick52.transform.position.x, CubeClick52.transform.position.y, CubeClick52Diff);
		CubeClick53.transform.position = new Vector3( CubeClick53.transform.position.x, CubeClick53.transform.position.y, CubeClick53Diff);
		CubeClick54.transform.position = new Vector3( CubeClick54.transform.position.x, CubeClick54.transform.position.y, CubeClick54Diff);
		CubeClick55.transform.position = new Vector3( CubeClick55.transform.position.x, CubeClick55.transform.position.y, CubeClick55Diff);
		CubeClick56.transform.position = new Vector3( CubeClick56.transform.position.x, CubeClick56.transform.position.y, CubeClick56Diff);
		CubeClick57.transform.position = new Vector3( CubeClick57.transform.position.x, CubeClick57.transform.position.y, CubeClick57Diff);
		
		CubeClick61.transform.position = new Vector3( CubeClick61.transform.position.x, CubeClick61.transform.position.y, CubeClick61Diff);
		CubeClick62.transform.position = new Vector3( CubeClick62.transform.position.x, CubeClick62.transform.position.y, CubeClick62Diff);
		CubeClick63.transform.position = new Vector3( CubeClick63.transform.position.x, CubeClick63.transform.position.y, CubeClick63Diff);
		CubeClick64.transform.position = new Vector3( CubeClick64.transform.position.x, CubeClick64.transform.position.y, CubeClick64Diff);
		CubeClick65.transform.position = new Vector3( CubeClick65.transform.position.x, CubeClick65.transform.position.y, CubeClick65Diff);
		CubeClick66.transform.position = new Vector3( CubeClick66.transform.position.x, CubeClick66.transform.position.y, CubeClick66Diff);
		CubeClick67.transform.position = new Vector3( CubeClick67.transform.position.x, CubeClick67.transform.position.y, CubeClick67Diff);
		
		CubeClick71.transform.position = new Vector3( CubeClick71.transform.position.x, CubeClick71.transform.position.y, CubeClick71Diff);
		CubeClick72.transform.position = new Vector3( CubeClick72.transform.position.x, CubeClick72.transform.position.y, CubeClick72Diff);
		CubeClick73.transform.position = new Vector3( CubeClick73.transform.position.x, CubeClick73.transform.position.y, CubeClick73Diff);
		CubeClick74.transform.position = new Vector3( CubeClick74.transform.position.x, CubeClick74.transform.position.y, CubeClick74Diff);
		CubeClick75.transform.position = new Vector3( CubeClick75.transform.position.x, CubeClick75.transform.position.y, CubeClick75Diff);
		CubeClick76.transform.position = new Vector3( CubeClick76.transform.position.x, CubeClick76.transform.position.y, CubeClick76Diff);
		CubeClick77.transform.position = new Vector3( CubeClick77.transform.position.x, CubeClick77.transform.position.y, CubeClick77Diff);

	}
	
	/// <summary>
	/// Scrambles the visible tiles by calling MouseClickCode on CubeClick_Infinite for 100 random
	/// picks, made with replacement.
	/// </summary>
	private void RandomizeColors(){
		
		for (int i=0; i<100; i++){
			// Uses the same 1 to 49 row-by-row mapping as GenerateField: case 1 is CubeClick11 and
			// case 8 is CubeClick21. A tile can be drawn several times, and each draw calls its
			// click routine again.
			int randomCube = Random.Range(1,50);
			switch (randomCube){
			// activeSelf reads the tile's own active flag, so a tile that GenerateField turned off
			// is skipped. That draw is used up without a call, so fewer than 100 calls are made
			// when some tiles are hidden. Each visible tile must carry a CubeClick_Infinite
			// component.
			case 1: { if (CubeClick11.activeSelf){ CubeClick11.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 2: { if (CubeClick12.activeSelf){ CubeClick12.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 3: { if (CubeClick13.activeSelf){ CubeClick13.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 4: { if (CubeClick14.activeSelf){ CubeClick14.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 5: { if (CubeClick15.activeSelf){ CubeClick15.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 6: { if (CubeClick16.activeSelf){ CubeClick16.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 7: { if (CubeClick17.activeSelf){ CubeClick17.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
				
			case 8:  { if (CubeClick21.activeSelf){ CubeClick21.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 9:  { if (CubeClick22.activeSelf){ CubeClick22.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 10: { if (CubeClick23.activeSelf){ CubeClick23.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 11: { if (CubeClick24.activeSelf){ CubeClick24.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 12: { if (CubeClick25.activeSelf){ CubeClick25.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 13: { if (CubeClick26.activeSelf){ CubeClick26.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 14: { if (CubeClick27.activeSelf){ CubeClick27.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
				
			case 15: { if (CubeClick31.activeSelf){ CubeClick31.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 16: { if (CubeClick32.activeSelf){ CubeClick32.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 17: { if (CubeClick33.activeSelf){ CubeClick33.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 18: { if (CubeClick34.activeSelf){ CubeClick34.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 19: { if (CubeClick35.activeSelf){ CubeClick35.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 20: { if (CubeClick36.activeSelf){ CubeClick36.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 21: { if (CubeClick37.activeSelf){ CubeClick37.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
				
			case 22: { if (CubeClick41.activeSelf){ CubeClick41.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 23: { if (CubeClick42.activeSelf){ CubeClick42.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 24: { if (CubeClick43.activeSelf){ CubeClick43.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 25: { if (CubeClick44.activeSelf){ CubeClick44.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 26: { if (CubeClick45.activeSelf){ CubeClick45.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 27: { if (CubeClick46.activeSelf){ CubeClick46.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 28: { if (CubeClick47.activeSelf){ CubeClick47.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
				
			case 29: { if (CubeClick51.activeSelf){ CubeClick51.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 30: { if (CubeClick52.activeSelf){ CubeClick52.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 31: { if (CubeClick53.activeSelf){ CubeClick53.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 32: { if (CubeClick54.activeSelf){ CubeClick54.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 33: { if (CubeClick55.activeSelf){ CubeClick55.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 34: { if (CubeClick56.activeSelf){ CubeClick56.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 35: { if (CubeClick57.activeSelf){ CubeClick57.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
				
			case 36: { if (CubeClick61.activeSelf){ CubeClick61.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 37: { if (CubeClick62.activeSelf){ CubeClick62.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 38: { if (CubeClick63.activeSelf){ CubeClick63.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 39: { if (CubeClick64.activeSelf){ CubeClick64.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 40: { if (CubeClick65.activeSelf){ CubeClick65.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 41: { if (CubeClick66.activeSelf){ CubeClick66.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 42: { if (CubeClick67.activeSelf){ CubeClick67.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
				
			case 43: { if (CubeClick71.activeSelf){ CubeClick71.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 44: { if (CubeClick72.activeSelf){ CubeClick72.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 45: { if (CubeClick73.activeSelf){ CubeClick73.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 46: { if (CubeClick74.activeSelf){ CubeClick74.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 47: { if (CubeClick75.activeSelf){ CubeClick75.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 48: { if (CubeClick76.activeSelf){ CubeClick76.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			case 49: { if (CubeClick77.activeSelf){ CubeClick77.GetComponent<CubeClick_Infinite>().MouseClickCode(); }} break;
			}
		}
	}
	
	/// <summary>
	/// Decides whether the layer is solved by comparing the object names of all cells. Whatever
	/// changes a cell must also set its name to cell_white, cell_green or cell_blue for this to
	/// count it.
	/// </summary>
	public void CheckWhite(){
		// FindGameObjectsWithTag returns only active objects, so tiles hidden by GenerateField are
		// left out of both the total and the per-name counts.
		int cellsLeft = GameObject.FindGameObjectsWithTag("cell").Length;
		int cellWhiteLeft = 0; int cellGreenLeft = 0; int cellBlueLeft = 0;
		
		// The search runs a second time here, so the total above and this loop both count the same
		// set of cells. Any tagged object with a different name raises the total but no count, and
		// so keeps the layer from being solved.
		foreach (GameObject obj in GameObject.FindGameObjectsWithTag("cell")){
			if (obj.name == "cell_white"){ cellWhiteLeft++; }
			if (obj.name == "cell_green"){ cellGreenLeft++; }
			if (obj.name == "cell_blue"){ cellBlueLeft++; }
		}
		
		// Solved means one name covers every cell. With 30 cells, 30 named cell_blue passes, but
		// 29 blue and 1 green does not, since no count reaches 30. If no active cells are found,
		// the total is 0, every count equals it, and RestartField is called.
		if ( (cellWhiteLeft == cellsLeft) || (cellBlueLeft == cellsLeft) || (cellGreenLeft == cellsLeft)) {
			
			Debug.Log("Layer Solved!");
			RestartField();
		}
	}

	/// <summary>
	/// Moves play to the next layer. It sets SkipFrame to -100, turns on the glitch filter and
	/// Layer_Effect, then raises CurrentLayer, which lowers the next GenerateField draw count by 2
	/// until it reaches 15. It does not rebuild the grid itself.
	/// </summary>
	private void RestartField(){
		SkipFrame = -100;
		Camera.main.GetComponent<CameraFilterPack_FX_Glitch1> ().enabled = true;
		Layer_Effect.SetActive (true);
		CurrentLayer++;
		// Putting the empty string in front makes the int concatenate as text.
		Layer_Number.text = "" + CurrentLayer;
		// The label is set and then shown, so it already holds the new layer number when it
		// appears.
		Layer_Number.gameObject.SetActive (true);
	}

	/// <summary>
	/// Opens the pause menu. It turns on blur and cell shading on the main camera, swaps the pause
	/// button for the menu buttons and sets MenuOpened to true. The main camera must carry both
	/// filter components.
	/// </summary>
	public void ButtonMenuClick(){
		Camera.main.GetComponent<CameraFilterPack_Blur_GaussianBlur> ().enabled = true;
		Camera.main.GetComponent<CameraFilterPack_Drawing_CellShading2> ().enabled = true;
		Button_Pause.gameObject.SetActive (false);
		Button_Play.gameObject.SetActive (true);
		Button_Home.gameObject.SetActive (true);
		Button_Exit.gameObject.SetActive (true);
		Button_Music.gameObject.SetActive (true);
		Button_Colors.gameObject.SetActive (true);
		
		MenuOpened = true;
		
		// The controller button hints are shown only when Unity reports at least one joystick
		// name.
		if (Input.GetJoystickNames().Length > 0) {
			xboxControllerButtonA.gameObject.SetActive (true);
			xboxControllerButtonB.gameObject.SetActive (true);
			xboxControllerButtonX.gameObject.SetActive (true);
			xboxControllerButtonY.gameObject.SetActive (true);
		}
	}
	
	/// <summary>
	/// Reverses ButtonMenuClick: it turns off both camera filters, shows only the pause button and
	/// clears MenuOpened.
	/// </summary>
	public void ButtonPlayClick(){
		Camera.main.GetComponent<CameraFilterPack_Blur_GaussianBlur> ().enabled = false;
		Camera.main.GetComponent<CameraFilterPack_Drawing_CellShading2> ().enabled = false;
		Button_Pause.gameObject.SetActive (true);
		Button_Play.gameObject.SetActive (false);
		Button_Home.gameObject.SetActive (false);
		Button_Exit.gameObject.SetActive (false);
		Button_Music.gameObject.SetActive (false);
		Button_Colors.gameObject.SetActive (false);
		
		MenuOpened = false;
		
		// The controller hints are hidden whether or not they were shown, so closing the menu
		// needs no joystick check.
		xboxControllerButtonA.gameObject.SetActive (false);
		xboxControllerButtonB.gameObject.SetActive (false);
		xboxControllerButtonX.gameObject.SetActive (false);
		xboxControllerButtonY.gameObject.SetActive (false);
	}
	
	/// <summary>
	/// Loads the scene named "MainMenu" by name, so a scene with that exact name must be in the
	/// build.
	/// </summary>
	public void ButtonHomeClick(){
		Application.LoadLevel("MainMenu");
	}
	
	/// <summary>
	/// Application.Quit closes a built player but has no effect while running in the Unity editor.
	/// </summary>
	public void ButtonExitClick(){
		Application.Quit ();
	}
	
	/// <summary>
	/// Does the same as ButtonHomeClick; it is a separate handler for the end screen's home button.
	/// </summary>
	public void ButtonFinalHomeClick(){
		Application.LoadLevel("MainMenu");
	}
	
	/// <summary>
	/// Reloads the scene that is currently loaded, by its name, so its objects are created again
	/// from the scene file.
	/// </summary>
	public void ButtonFinalAgainClick(){
		Application.LoadLevel(Application.loadedLevelName);
	}
	
	
	/// <summary>
	/// Switches music on or off, based on the MusicTurnedOff preference. The scene must contain an
	/// active object named GameObject_MusicPlayer with an AudioSource, or GameObject.Find returns
	/// null and the call throws.
	/// </summary>
	public void Button_Music_Click(){
		// PlayerPrefs.GetInt returns 0 for a missing key, so with no saved value music counts as
		// on and the first click mutes it.
		int MusicTurnedOff = PlayerPrefs.GetInt ("MusicTurnedOff");
		
		// Only 0 counts as on. Any other stored value takes the else branch, which turns music
		// back on at volume 0.8 and stores 0.
		if (MusicTurnedOff == 0){
			GameObject.Find ("GameObject_MusicPlayer").GetComponent<AudioSource> ().volume = 0;
			Button_Music.image.overrideSprite = Music_Off;
			PlayerPrefs.SetInt("MusicTurnedOff", 1);
		}
		else{
			GameObject.Find ("GameObject_MusicPlayer").GetComponent<AudioSource> ().volume = 0.8f;
			Button_Music.image.overrideSprite = Music_On;
			PlayerPrefs.SetInt("MusicTurnedOff", 0);
		}
	}
	
	/// <summary>
	/// Switches between the three-colour and random-colour modes using the MultiColorMode
	/// preference. A missing key reads as 0, so the first click moves to random colours.
	/// </summary>
	public void Button_Colors_Click(){
		int ColorMode = PlayerPrefs.GetInt ("MultiColorMode");
		
		// In both branches the key is written before GenerateNewColors or DefaultColors is called,
		// so the new mode is already stored when that method runs.
		if (ColorMode == 0){
			Button_Colors.image.overrideSprite = Colors_Random;
			PlayerPrefs.SetInt("MultiColorMode", 1);
			GenerateNewColors();
		} else{
			Button_Colors.image.overrideSprite = Colors_3;
			PlayerPrefs.SetInt("MultiColorMode", 0);
			DefaultColors();
		}
	}
	
}
