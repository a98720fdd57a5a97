/*
 * Builds the puzzle field, detects a solved level, and drives the pause, home and exit buttons of
 * the puzzle mode. A 49-character level code sets each entry of CubeClicks to hidden or to one of
 * three child visuals, and GenerateFieldPh2 moves the 49 named CubeClick objects to random depths.
 * CheckWhite scans the active objects tagged "cell". Once they all share one of three names, it
 * saves a lower click count for CurrentLayer, shows the completion canvas and enters the menu
 * state. The button handlers switch the same canvases, camera filters, controller hints and
 * MenuOpened flag, so each opening handler must stay matched with the handler that undoes it.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SlowTime_PuzzleMode : MonoBehaviour
{


	/// <summary>
	/// Lays out the field from a level code with one character per CubeClicks entry, read in index
	/// order. '0' hides the entry. '1', '2' and '3' activate it and show only its child 0, 1 or 2.
	/// Example: a code starting "302" hides nothing at index 0 and shows child 2 there, hides entry
	/// 1, and shows child 1 at entry 2.
	/// </summary>
	void GenerateFieldFromString(string LevelCode)
	{
		// Any code that is not exactly 49 characters long is ignored, and the field keeps whatever
		// state it had before; this also means CubeClicks needs at least 49 entries.
		if (LevelCode.Length == 49)
		{
			for(int i = 0; i < 49; i++)
			{
				// Each character is compared as a one-character substring, so a multi-byte or
				// whitespace character simply falls through to the error branch.
				if (LevelCode.Substring(i,1) == "0")
				{
					CubeClicks[i].SetActive(false);
				}
				else if (LevelCode.Substring(i,1) == "1")
				{
					// All three children are set explicitly, not just the chosen one, so a cell
					// that showed another visual from an earlier level is switched over cleanly.
					CubeClicks [i].SetActive (true);
					CubeClicks [i].transform.GetChild (0).gameObject.SetActive (true);
					CubeClicks [i].transform.GetChild (1).gameObject.SetActive (false);
					CubeClicks [i].transform.GetChild (2).gameObject.SetActive (false);
				}
				else if (LevelCode.Substring(i,1) == "2")
				{
					CubeClicks [i].SetActive (true);
					CubeClicks [i].transform.GetChild (0).gameObject.SetActive (false);
					CubeClicks [i].transform.GetChild (1).gameObject.SetActive (true);
					CubeClicks [i].transform.GetChild (2).gameObject.SetActive (false);
				}
				else if (LevelCode.Substring(i,1) == "3")
				{
					CubeClicks [i].SetActive (true);
					CubeClicks [i].transform.GetChild (0).gameObject.SetActive (false);
					CubeClicks [i].transform.GetChild (1).gameObject.SetActive (false);
					CubeClicks [i].transform.GetChild (2).gameObject.SetActive (true);
				}
				else
				{
					// An unknown character only logs, leaving that entry's active state and
					// children exactly as they were; the loop then continues with the next index.
					Debug.Log ("ERROR");
				}
			}
		}
	}


	/// <summary>
	/// Gives each of the 49 named CubeClick objects a random depth. All offsets are drawn first and
	/// stored in the matching Diff fields, then applied, so the fields keep the depth each cube was
	/// given.
	/// </summary>
	void GenerateFieldPh2()
	{
		// The integer overload of Random.Range excludes its upper bound, so every Diff is a whole
		// number from -50 to 49 inclusive.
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

		// The Diff replaces the z coordinate outright rather than being added to it, while x and y
		// are kept. Example: a cube at (3, 2, 10) with a Diff of -17 ends at (3, 2, -17), whatever
		// its earlier depth.
		CubeClick11.transform.position = new Vector3(CubeClick11.transform.position.x, CubeClick11.transform.position.y, CubeClick11Diff);
		CubeClick12.transform.position = new Vector3(CubeClick12.transform.position.x, CubeClick12.transform.position.y, CubeClick12Diff);
		CubeClick13.transform.position = new Vector3(CubeClick13.transform.position.x, CubeClick13.transform.position.y, CubeClick13Diff);
		CubeClick14.transform.position = new Vector3(CubeClick14.transform.position.x, CubeClick14.transform.position.y, CubeClick14Diff);
		CubeClick15.transform.position = new Vector3(CubeClick15.transform.position.x, CubeClick15.transform.position.y, CubeClick15Diff);
		CubeClick16.transform.position = new Vector3(CubeClick16.transform.position.x, CubeClick16.transform.position.y, CubeClick16Diff);
		CubeClick17.transform.position = new Vector3(CubeClick17.transform.position.x, CubeClick17.transform.position.y, CubeClick17Diff);

		CubeClick21.transform.position = new Vector3(CubeClick21.transform.position.x, CubeClick21.transform.position.y, CubeClick21Diff);
		CubeClick22.transform.position = new Vector3(CubeClick22.transform.position.x, CubeClick22.transform.position.y, CubeClick22Diff);
		CubeClick23.transform.position = new Vector3(CubeClick23.transform.position.x, CubeClick23.transform.position.y, CubeClick23Diff);
		CubeClick24.transform.position = new Vector3(CubeClick24.transform.position.x, CubeClick24.transform.position.y, CubeClick24Diff);
		CubeClick25.transform.position = new Vector3(CubeClick25.transform.position.x, CubeClick25.transform.position.y, CubeClick25Diff);
		CubeClick26.transform.position = new Vector3(CubeClick26.transform.position.x, CubeClick26.transform.position.y, CubeClick26Diff);
		CubeClick27.transform.position = new Vector3(CubeClick27.transform.position.x, CubeClick27.transform.position.y, CubeClick27Diff);

		CubeClick31.transform.position = new Vector3(CubeClick31.transform.position.x, CubeClick31.transform.position.y, CubeClick31Diff);
		CubeClick32.transform.position = new Vector3(CubeClick32.transform.position.x, CubeClick32.transform.position.y, CubeClick32Diff);
		CubeClick33.transform.position = new Vector3(CubeClick33.transform.position.x, CubeClick33.transform.position.y, CubeClick33Diff);
		CubeClick34.transform.position = new Vector3(CubeClick34.transform.position.x, CubeClick34.transform.position.y, CubeClick34Diff);
		CubeClick35.transform.position = new Vector3(CubeClick35.transform.position.x, CubeClick35.transform.position.y, CubeClick35Diff);
		CubeClick36.transform.position = new Vector3(CubeClick36.transform.position.x, CubeClick36.transform.position.y, CubeClick36Diff);
		CubeClick37.transform.position = new Vector3(CubeClick37.transform.position.x, CubeClick37.transform.position.y, CubeClick37Diff);

		CubeClick41.transform.position = new Vector3(CubeClick41.transform.position.x, CubeClick41.transform.position.y, CubeClick41Diff);
		CubeClick42.transform.position = new Vector3(CubeClick42.transform.position.x, CubeClick42.transform.position.y, CubeClick42Diff);
		CubeClick43.transform.position = new Vector3(CubeClick43.transform.position.x, CubeClick43.transform.position.y, CubeClick43Diff);
		CubeClick44.transform.position = new Vector3(CubeClick44.transform.position.x, CubeClick44.transform.position.y, CubeClick44Diff);
		CubeClick45.transform.position = new Vector3(CubeClick45.transform.position.x, CubeClick45.transform.position.y, CubeClick45Diff);
		CubeClick46.transform.position = new Vector3(CubeClick46.transform.position.x, CubeClick46.transform.position.y, CubeClick46Diff);
		CubeClick47.transform.position = new Vector3(CubeClick47.transform.position.x, CubeClick47.transform.position.y, CubeClick47Diff);

		CubeClick51.transform.position = new Vector3(CubeClick51.transform.position.x, CubeClick51.transform.position.y, CubeClick51Diff);
		CubeClick52.transform.position = new Vector3(CubeClick52.transform.position.x, CubeClick52.transform.position.y, CubeClick52Diff);
		CubeClick53.transform.position = new Vector3(CubeClick53.transform.position.x, CubeClick53.transform.position.y, CubeClick53Diff);
		CubeClick54.transform.position = new Vector3(CubeClick54.transform.position.x, CubeClick54.transform.position.y, CubeClick54Diff);
		CubeClick55.transform.position = new Vector3(CubeClick55.transform.position.x, CubeClick55.transform.position.y, CubeClick55Diff);
		CubeClick56.transform.position = new Vector3(CubeClick56.transform.position.x, CubeClick56.transform.position.y, CubeClick56Diff);
		CubeClick57.transform.position = new Vector3(CubeClick57.transform.position.x, CubeClick57.transform.position.y, CubeClick57Diff);

		CubeClick61.transform.position = new Vector3(CubeClick61.transform.position.x, CubeClick61.transform.position.y, CubeClick61Diff);
		CubeClick62.transform.position = new Vector3(CubeClick62.transform.position.x, CubeClick62.transform.position.y, CubeClick62Diff);
		CubeClick63.transform.position = new Vector3(CubeClick63.transform.position.x, CubeClick63.transform.position.y, CubeClick63Diff);
		CubeClick64.transform.position = new Vector3(CubeClick64.transform.position.x, CubeClick64.transform.position.y, CubeClick64Diff);
		CubeClick65.transform.position = new Vector3(CubeClick65.transform.position.x, CubeClick65.transform.position.y, CubeClick65Diff);
		CubeClick66.transform.position = new Vector3(CubeClick66.transform.position.x, CubeClick66.transform.position.y, CubeClick66Diff);
		CubeClick67.transform.position = new Vector3(CubeClick67.transform.position.x, CubeClick67.transform.position.y, CubeClick67Diff);

		CubeClick71.transform.position = new Vector3(CubeClick71.transform.position.x, CubeClick71.transform.position.y, CubeClick71Diff);
		CubeClick72.transform.position = new Vector3(CubeClick72.transform.position.x, CubeClick72.transform.position.y, CubeClick72Diff);
		CubeClick73.transform.position = new Vector3(CubeClick73.transform.position.x, CubeClick73.transform.position.y, CubeClick73Diff);
		CubeClick74.transform.position = new Vector3(CubeClick74.transform.position.x, CubeClick74.transform.position.y, CubeClick74Diff);
		CubeClick75.transform.position = new Vector3(CubeClick75.transform.position.x, CubeClick75.transform.position.y, CubeClick75Diff);
		CubeClick76.transform.position = new Vector3(CubeClick76.transform.position.x, CubeClick76.transform.position.y, CubeClick76Diff);
		CubeClick77.transform.position = new Vector3(CubeClick77.transform.position.x, CubeClick77.transform.position.y, CubeClick77Diff);
	}


	/// <summary>
	/// Declares the level solved when every active object tagged "cell" has the same one of three
	/// names. In that case it records the click count, unlocks an achievement on some layers, and
	/// switches to the completion screen with a random cat and the blur and cell-shading filters
	/// on.
	/// </summary>
	public void CheckWhite()
	{
		// FindGameObjectsWithTag only returns active objects, so cells hidden by a '0' in the
		// level code are left out of both the total and the colour counts.
		int CubesCount = GameObject.FindGameObjectsWithTag ("cell").Length;
		int WhiteCubesCount = 0;
		int GreenCubesCount = 0;
		int BlueCubesCount = 0;

		// The three names are distinct, so each object adds to at most one counter. An object with
		// any other name counts toward the total but toward no colour, which keeps the level
		// unsolved.
		foreach(GameObject CurrentCubeTmp in GameObject.FindGameObjectsWithTag ("cell"))
		{
			if(CurrentCubeTmp.name == "cell_white")
			{
				WhiteCubesCount += 1;
			}

			if(CurrentCubeTmp.name == "cell_green")
			{
				GreenCubesCount += 1;
			}

			if(CurrentCubeTmp.name == "cell_blue")
			{
				BlueCubesCount += 1;
			}
		}


		// A level is solved only when one colour count matches the total. If no tagged object is
		// active, every count is zero, and the level counts as solved.
		if (WhiteCubesCount == CubesCount || BlueCubesCount == CubesCount || GreenCubesCount == CubesCount)
		{
			Debug.Log ("Level Solved!");
			// Each layer block reads the stored record for its own key into this variable before
			// comparing; the layers are checked with independent ifs, so at most one block matches
			// a given CurrentLayer.
			int PuzzleCurrentValue;

			if(CurrentLayer == 1)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle1");
				// The record is overwritten only when the new count is strictly lower, so equal or
				// higher counts keep the old value. Example: stored 12, this run 9, so 9 is saved;
				// a later run of 12 leaves 9.
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle1", LevelClicksCount);
				}

				// Steam calls run only when SteamManager reports that it is initialized. Only
				// layers 1, 7, 14, 21 and 28 set an achievement, and StoreStats follows each
				// SetAchievement so the change is sent to Steam.
				if(SteamManager.Initialized)
				{
					Steamworks.SteamUserStats.SetAchievement("ECACH1");
					Steamworks.SteamUserStats.StoreStats();
				}
			}


			if(CurrentLayer == 2)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle2");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle2", LevelClicksCount);
				}
			}


			if(CurrentLayer == 3)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle3");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle3", LevelClicksCount);
				}
			}


			if(CurrentLayer == 4)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle4");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle4", LevelClicksCount);
				}
			}


			if(CurrentLayer == 5)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle5");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle5", LevelClicksCount);
				}
			}


			if(CurrentLayer == 6)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle6");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle6", LevelClicksCount);
				}
			}


			if(CurrentLayer == 7)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle7");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle7", LevelClicksCount);
				}

				if(SteamManager.Initialized)
				{
					Steamworks.SteamUserStats.SetAchievement("ECACH7");
					Steamworks.SteamUserStats.StoreStats();
				}
			}


			if(CurrentLayer == 8)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle8");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle8", LevelClicksCount);
				}
			}


			if(CurrentLayer == 9)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle9");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle9", LevelClicksCount);
				}
			}


			if(CurrentLayer == 10)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle10");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle10", LevelClicksCount);
				}
			}


			if(CurrentLayer == 11)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle11");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle11", LevelClicksCount);
				}
			}


			if(CurrentLayer == 12)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle12");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle12", LevelClicksCount);
				}
			}


			if(CurrentLayer == 13)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle13");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle13", LevelClicksCount);
				}
			}


			if(CurrentLayer == 14)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle14");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle14", LevelClicksCount);
				}

				if(SteamManager.Initialized)
				{
					Steamworks.SteamUserStats.SetAchievement("ECACH14");
					Steamworks.SteamUserStats.StoreStats();
				}
			}


			if(CurrentLayer == 15)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle15");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle15", LevelClicksCount);
				}
			}


			if(CurrentLayer == 16)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle16");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle16", LevelClicksCount);
				}
			}


			if(CurrentLayer == 17)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle17");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle17", LevelClicksCount);
				}
			}


			if(CurrentLayer == 18)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle18");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle18", LevelClicksCount);
				}
			}


			if(CurrentLayer == 19)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle19");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle19", LevelClicksCount);
				}
			}


			if(CurrentLayer == 20)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle20");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle20", LevelClicksCount);
				}
			}


			if(CurrentLayer == 21)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle21");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle21", LevelClicksCount);
				}

				if(SteamManager.Initialized)
				{
					Steamworks.SteamUserStats.SetAchievement("ECACH21");
					Steamworks.SteamUserStats.StoreStats();
				}
			}


			if(CurrentLayer == 22)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle22");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle22", LevelClicksCount);
				}
			}


			if(CurrentLayer == 23)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle23");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle23", LevelClicksCount);
				}
			}


			if(CurrentLayer == 24)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle24");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle24", LevelClicksCount);
				}
			}


			if(CurrentLayer == 25)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle25");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle25", LevelClicksCount);
				}
			}


			if(CurrentLayer == 26)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle26");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle26", LevelClicksCount);
				}
			}


			if(CurrentLayer == 27)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle27");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle27", LevelClicksCount);
				}
			}


			if(CurrentLayer == 28)
			{
				PuzzleCurrentValue = PlayerPrefs.GetInt ("Puzzle28");
				if(LevelClicksCount < PuzzleCurrentValue)
				{
					PlayerPrefs.SetInt ("Puzzle28", LevelClicksCount);
				}

				if(SteamManager.Initialized)
				{
					Steamworks.SteamUserStats.SetAchievement("ECACH28");
					Steamworks.SteamUserStats.StoreStats();
				}
			}

			// Both texts are written before LevelClicksCount is reset below. Otherwise they would
			// show 0 instead of the count just saved.
			Text_Clicks.text = "Level completed!\nTotal clicks: " + LevelClicksCount;
			Text_Clicks_BG.text = "Level completed!\nTotal clicks: " + LevelClicksCount;

			// Clearing the count here starts the next attempt from zero; it must come after every
			// record comparison above, which all read the unreset value.
			LevelClicksCount = 0;

			// Only the completion canvas stays visible, so the level list and gameplay UI cannot
			// take input behind it.
			Canvas_LevelsList.gameObject.SetActive (false);
			Canvas_Main.gameObject.SetActive (false);
			Canvas_LevelComplete.gameObject.SetActive (true);

			// The controller A-button hint on the final screen appears only when Unity reports at
			// least one joystick name. It is hidden otherwise, so a hint from an earlier
			// completion does not linger.
			if(Input.GetJoystickNames ().Length > 0)
			{
				xboxControllerButtonA_Final.SetActive(true);
			}
			else
			{
				xboxControllerButtonA_Final.SetActive(false);
			}

			// Marks that the completion screen is showing; nothing in this class clears it again,
			// so any reset has to happen in the code that reads it.
			FinalScreenTurnedOn = true;

			// The integer Random.Range(0, 3) yields 0, 1 or 2. Exactly one of the three branches
			// below runs, each showing one cat and hiding the other two.
			int RandomValueForCat = Random.Range (0, 3);
			if(RandomValueForCat == 0)
			{
				Cat_Blue.SetActive(true);
				Cat_White.SetActive(false);
				Cat_Yellow.SetActive(false);
			}

			if(RandomValueForCat == 1)
			{
				Cat_Blue.SetActive(false);
				Cat_White.SetActive(true);
				Cat_Yellow.SetActive(false);
			}

			if(RandomValueForCat == 2)
			{
				Cat_Blue.SetActive(false);
				Cat_White.SetActive(false);
				Cat_Yellow.SetActive(true);
			}

			// These two filters are the same pair that ButtonMenuClick enables and ButtonPlayClick
			// and ButtonHomeClick disable; a missing component on the main camera would make
			// GetComponent return null here.
			Camera.main.GetComponent<CameraFilterPack_Blur_GaussianBlur> ().enabled = true;
			Camera.main.GetComponent<CameraFilterPack_Drawing_CellShading2> ().enabled = true;

			// Sets the same flag that ButtonMenuClick sets. ButtonPlayClick and ButtonHomeClick
			// clear it.
			MenuOpened = true;
		}
	}


	/// <summary>
	/// Switches to the gameplay canvas and background and starts the layer intro. The glitch filter
	/// and layer label show the CurrentLayer value at the time of the call, so CurrentLayer must be
	/// set before this runs.
	/// </summary>
	void RestartField()
	{
		Canvas_LevelsList.gameObject.SetActive (false);
		Canvas_Main.gameObject.SetActive (true);
		Canvas_LevelComplete.gameObject.SetActive (false);

		BGEffect_Levels.gameObject.SetActive (false);
		BGEffect_Gameplay.gameObject.SetActive (true);

		// SkipFrame is reset to zero at the same moment the glitch filter and layer effect are
		// turned on.
		SkipFrame = 0;
		Camera.main.GetComponent<CameraFilterPack_FX_Glitch1> ().enabled = true;
		Layer_Effect.SetActive (true);
		// Concatenating with an empty string turns the integer layer into its decimal text, for
		// example layer 14 shows "14".
		Layer_Number.text = "" + CurrentLayer;
		Layer_Number.gameObject.SetActive (true);
    }


	/// <summary>
	/// Opens the pause menu: blur and cell-shading on, the pause button swapped for play, and the
	/// home, exit, music and colour buttons shown. ButtonPlayClick undoes each of these steps.
	/// </summary>
	public void ButtonMenuClick()
	{
		Camera.main.GetComponent<CameraFilterPack_Blur_GaussianBlur> ().enabled = true;
		Camera.main.GetComponent<CameraFilterPack_Drawing_CellShading2> ().enabled = true;

		Button_Pause.gameObject.SetActive (false);
		Button_Play.gameObject.SetActive (true);
		Button_Home.gameObject.SetActive (true);
		Button_Exit.gameObject.SetActive (true);
		Button_Music.gameObject.SetActive (true);
		Button_Colors.gameObject.SetActive (true);

		MenuOpened = true;

		// Controller button hints are only turned on when a joystick name is present. With no
		// joystick they keep their current state, which after ButtonPlayClick or ButtonHomeClick
		// is hidden.
		if(Input.GetJoystickNames ().Length > 0)
		{
			xboxControllerButtonA.gameObject.SetActive(true);
			xboxControllerButtonB.gameObject.SetActive(true);
			xboxControllerButtonX.gameObject.SetActive(true);
			xboxControllerButtonY.gameObject.SetActive(true);
		}



	}


	/// <summary>
	/// Closes the pause menu by reversing every change from ButtonMenuClick, including clearing
	/// MenuOpened, so the two must be edited together.
	/// </summary>
	public void ButtonPlayClick()
	{
		Camera.main.GetComponent<CameraFilterPack_Blur_GaussianBlur> ().enabled = false;
		Camera.main.GetComponent<CameraFilterPack_Drawing_CellShading2> ().enabled = false;

		Button_Pause.gameObject.SetActive (true);
		Button_Play.gameObject.SetActive (false);
		Button_Home.gameObject.SetActive (false);
		Button_Exit.gameObject.SetActive (false);
		Button_Music.gameObject.SetActive (false);
		Button_Colors.gameObject.SetActive (false);

		MenuOpened = false;

		// The hints are hidden whether or not a joystick is connected, so a controller removed
		// while the menu was open still leaves no hints behind.
		xboxControllerButtonA.gameObject.SetActive(false);
		xboxControllerButtonB.gameObject.SetActive(false);
		xboxControllerButtonX.gameObject.SetActive(false);
		xboxControllerButtonY.gameObject.SetActive(false);
    }


	/// <summary>
	/// Returns to the level list. It puts the pause buttons, filters, MenuOpened and controller
	/// hints back to the same closed state as ButtonPlayClick, swaps in the level list canvas and
	/// background, and deactivates every field cube.
	/// </summary>
	public void ButtonHomeClick()
	{
		Canvas_LevelsList.gameObject.SetActive (true);
		Canvas_Main.gameObject.SetActive (false);
		Canvas_LevelComplete.gameObject.SetActive (false);

		BGEffect_Levels.gameObject.SetActive (true);
		BGEffect_Gameplay.gameObject.SetActive (false);

		Camera.main.GetComponent<CameraFilterPack_Blur_GaussianBlur> ().enabled = false;
		Camera.main.GetComponent<CameraFilterPack_Drawing_CellShading2> ().enabled = false;

		Button_Pause.gameObject.SetActive (true);
		Button_Play.gameObject.SetActive (false);
		Button_Home.gameObject.SetActive (false);
		Button_Exit.gameObject.SetActive (false);
		Button_Music.gameObject.SetActive (false);
		Button_Colors.gameObject.SetActive (false);

		MenuOpened = false;

		xboxControllerButtonA.gameObject.SetActive(false);
		xboxControllerButtonB.gameObject.SetActive(false);
		xboxControllerButtonX.gameObject.SetActive(false);
		xboxControllerButtonY.gameObject.SetActive(false);

		// Each of the 49 named cubes is deactivated, so FindGameObjectsWithTag in CheckWhite finds
		// none of them until a level code reactivates cells. The CubeClicks array entries are not
		// touched here.
		CubeClick11.SetActive (false);
		CubeClick12.SetActive (false);
		CubeClick13.SetActive (false);
		CubeClick14.SetActive (false);
		CubeClick15.SetActive (false);
		CubeClick16.SetActive (false);
		CubeClick17.SetActive (false);

		CubeClick21.SetActive (false);
		CubeClick22.SetActive (false);
		CubeClick23.SetActive (false);
		CubeClick24.SetActive (false);
		CubeClick25.SetActive (false);
		CubeClick26.SetActive (false);
		CubeClick27.SetActive (false);

		CubeClick31.SetActive (false);
		CubeClick32.SetActive (false);
		CubeClick33.SetActive (false);
		CubeClick34.SetActive (false);
		CubeClick35.SetActive (false);
		CubeClick36.SetActive (false);
		CubeClick37.SetActive (false);

		CubeClick41.SetActive (false);
		CubeClick42.SetActive (false);
		CubeClick43.SetActive (false);
		CubeClick44.SetActive (false);
		CubeClick45.SetActive (false);
		CubeClick46.SetActive (false);
		CubeClick47.SetActive (false);

		CubeClick51.SetActive (false);
		CubeClick52.SetActive (false);
		CubeClick53.SetActive (false);
		CubeClick54.SetActive (false);
		CubeClick55.SetActive (false);
		CubeClick56.SetActive (false);
		CubeClick57.SetActive (false);

		CubeClick61.SetActive (false);
		CubeClick62.SetActive (false);
		CubeClick63.SetActive (false);
		CubeClick64.SetActive (false);
		CubeClick65.SetActive (false);
		CubeClick66.SetActive (false);
		CubeClick67.SetActive (false);

		CubeClick71.SetActive (false);
		CubeClick72.SetActive (false);
		CubeClick73.SetActive (false);
		CubeClick74.SetActive (false);
		CubeClick75.SetActive (false);
		CubeClick76.SetActive (false);
		CubeClick77.SetActive (false);


	}


	/// <summary>
	/// Application.Quit ends a built player; inside the Unity editor the call has no effect.
	/// </summary>
	public void ButtonExitClick()
	{
		Application.Quit ();
    }


	/// <summary>
	/// Loads the scene named "MainMenu" by name, which replaces this scene and everything in it.
	/// That scene must be in the build settings or the load fails.
	/// </summary>
	public void ButtonLevelBackClick()
	{
		Application.LoadLevel ("MainMenu");
	}
}
