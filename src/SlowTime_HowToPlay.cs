/*
 * Drives a board of 49 cube objects, held as seven groups of seven, that slide into place along
 * the z axis while a scripted click repeats on one of them. Start slows game time, turns on a
 * camera glitch filter and gives every cube a random depth. Update then moves each cube back by a
 * hundredth of its offset per frame for 100 frames, so it ends near z = 0; after that it switches
 * the glitch off and shows the hand pointer. SkipFrame is the shared phase counter: RestartField
 * sets it negative, and when it climbs back to 0 Update reactivates every cube, hides a random
 * subset and draws fresh depths before the same slide runs. Separately, every 101 frames Update
 * calls MouseClickCode on CubeClick22, and the Cancel input loads the MainMenu scene.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class SlowTime_HowToPlay : MonoBehaviour {
	 /// <summary>
	 /// Random depth for each cube, drawn in GenerateFieldPh2 from -50 to 49 inclusive. It is used
	 /// twice: GenerateFieldPh2 places the cube at z equal to this value, and Update subtracts 0.01
	 /// of it from z on each of 100 frames. Both uses must see the same value for the cube to land
	 /// near z = 0. Example: a value of -20 puts the cube at z = -20, each frame adds 0.2, and
	 /// after 100 frames z is about 0.
	 /// </summary>
	 private int CubeClick11Diff; 
	 private int CubeClick12Diff; 
	 private int CubeClick13Diff; 
	 private int CubeClick14Diff; 
	 private int CubeClick15Diff; 
	 private int CubeClick16Diff; 
	 private int CubeClick17Diff; 
	/// <summary>
	/// The two digits in each offset name match the cube field with the same digits. Adding or
	/// removing a cube means changing its offset field, its line in the slide loop, its lines in
	/// GenerateFieldPh2, its reactivation block and its case in both switch statements together.
	/// </summary>
	private int CubeClick21Diff; 
	private int CubeClick22Diff; 
	private int CubeClick23Diff; 
	private int CubeClick24Diff; 
	private int CubeClick25Diff; 
	private int CubeClick26Diff; 
	private int CubeClick27Diff; 
	private int CubeClick31Diff; 
	private int CubeClick32Diff; 
	private int CubeClick33Diff; 
	private int CubeClick34Diff; 
	private int CubeClick35Diff; 
	private int CubeClick36Diff; 
	private int CubeClick37Diff; 
	private int CubeClick41Diff; 
	private int CubeClick42Diff; 
	private int CubeClick43Diff; 
	private int CubeClick44Diff; 
	private int CubeClick45Diff; 
	private int CubeClick46Diff; 
	private int CubeClick47Diff; 
	private int CubeClick51Diff; 
	private int CubeClick52Diff; 
	private int CubeClick53Diff; 
	private int CubeClick54Diff; 
	private int CubeClick55Diff; 
	private int CubeClick56Diff; 
	private int CubeClick57Diff; 
	private int CubeClick61Diff; 
	private int CubeClick62Diff; 
	private int CubeClick63Diff; 
	private int CubeClick64Diff; 
	private int CubeClick65Diff; 
	private int CubeClick66Diff; 
	private int CubeClick67Diff; 
	private int CubeClick71Diff; 
	private int CubeClick72Diff; 
	private int CubeClick73Diff; 
	private int CubeClick74Diff; 
	private int CubeClick75Diff; 
	private int CubeClick76Diff; 
	private int CubeClick77Diff; 

	 /// <summary>
	 /// Cube objects assigned in the Inspector. Each one is dereferenced on every slide frame and
	 /// in the reactivation block, so an unassigned one makes Update throw. Each also needs a
	 /// CubeClick_HowToPlay component for the click calls and at least three children for the
	 /// reactivation block.
	 /// </summary>
	 public GameObject CubeClick11;
	 public GameObject CubeClick12;
	 public GameObject CubeClick13;
	 public GameObject CubeClick14;
	 public GameObject CubeClick15;
	 public GameObject CubeClick16;
	 public GameObject CubeClick17;
	
	 /// <summary>
	 /// The seven groups map to switch case numbers in blocks of seven: this group is cases 8 to
	 /// 14, the first group 1 to 7, and so on up to 43 to 49 for the last.
	 /// </summary>
	 public GameObject CubeClick21;
	 public GameObject CubeClick22;
	 public GameObject CubeClick23;
	 public GameObject CubeClick24;
	 public GameObject CubeClick25;
	 public GameObject CubeClick26;
	 public GameObject CubeClick27;
	
	 public GameObject CubeClick31;
	 public GameObject CubeClick32;
	 public GameObject CubeClick33;
	 public GameObject CubeClick34;
	 public GameObject CubeClick35;
	 public GameObject CubeClick36;
	 public GameObject CubeClick37;
	
	 public GameObject CubeClick41;
	 public GameObject CubeClick42;
	 public GameObject CubeClick43;
	 public GameObject CubeClick44;
	 public GameObject CubeClick45;
	 public GameObject CubeClick46;
	 public GameObject CubeClick47;
	
	 public GameObject CubeClick51;
	 public GameObject CubeClick52;
	 public GameObject CubeClick53;
	 public GameObject CubeClick54;
	 public GameObject CubeClick55;
	 public GameObject CubeClick56;
	 public GameObject CubeClick57;
	
	 public GameObject CubeClick61;
	 public GameObject CubeClick62;
	 public GameObject CubeClick63;
	 public GameObject CubeClick64;
	 public GameObject CubeClick65;
	 public GameObject CubeClick66;
	 public GameObject CubeClick67;
	
	 public GameObject CubeClick71;
	 public GameObject CubeClick72;
	 public GameObject CubeClick73;
	 public GameObject CubeClick74;
	 public GameObject CubeClick75;
	 public GameObject CubeClick76;
	 public GameObject CubeClick77;

	 public bool MenuOpened;

	 public Button Button_Pause;
	 /// <summary>
	 /// Update turns this on once, on frame 101 of a slide, after the cubes have settled and the
	 /// glitch is off. Nothing in this script turns it off again, so after a restart it stays
	 /// visible through the next slide.
	 /// </summary>
	 public GameObject HandPointer;

	// Use this for initialization
	void Start () {
		// Time.timeScale is global: it scales Time.deltaTime and physics for every script. It does
		// not change how often Update runs, so the frame-counted slide still lasts 100 rendered
		// frames. The value also stays in effect after ButtonMenuClick loads another scene, unless
		// something else resets it.
		Time.timeScale = 0.3f;
		// The filter must sit on the camera tagged MainCamera; otherwise Camera.main is null and
		// this line throws. The filter stays on until Update reaches SkipFrame 101.
		Camera.main.GetComponent<CameraFilterPack_FX_Glitch1>().enabled = true;
		// Only depths are randomised at start. GenerateField is not called, so the first board
		// keeps whatever active state the scene gives each cube, and no cube is hidden until a
		// restart brings SkipFrame to 0.
		GenerateFieldPh2 ();
	}

	/// <summary>
	/// Phase counter for the board, raised once per Update before any test, so the first Update
	/// sees 1. Values 1 to 100 run the slide, 101 fires the reveal once, and anything above 101 is
	/// idle because no test matches again. Negative values hold the board still, and 0 triggers
	/// regeneration. Example: RestartField sets -100, the 100th Update after that brings it to 0,
	/// the next 100 Updates slide, and the 201st reveals.
	/// </summary>
	private int SkipFrame = 0;

	/// <summary>
	/// Frame count for the repeating scripted click. It runs independently of SkipFrame and
	/// RestartField does not reset it, so the click keeps its own 101-frame rhythm through a
	/// restart.
	/// </summary>
	private int TimeForUpdate = 0;
	
	// Update is called once per frame
	void Update () {
		TimeForUpdate ++;
		// The test is an exact match on 101 followed by a reset to 0, and the next increment
		// brings the count to 1. The click therefore fires on Update 101, 202, 303 and so on.
		if (TimeForUpdate == 101) {
			// The handler is called directly rather than through input. The call is made whether
			// or not CubeClick22 is active, and during the slide and glitch as well. GetComponent
			// throws if the cube has no CubeClick_HowToPlay.
			CubeClick22.GetComponent<CubeClick_HowToPlay> ().MouseClickCode ();
			TimeForUpdate = 0;
		}
		// GetButtonDown is true only on the frame the Cancel input goes down, so holding it starts
		// one scene load, not one per frame.
		if (Input.GetButtonDown ("Cancel")) {
			ButtonMenuClick();
		}
		
		// The increment is unconditional, so after 101 the counter keeps rising every frame and
		// none of the phase tests below match until RestartField lowers it again.
		SkipFrame ++;
		// The range 1 to 100 gives exactly 100 steps. At 0.01 of the offset per step, the total
		// movement equals the offset GenerateFieldPh2 drew, which cancels the z it set.
		if ((SkipFrame >0 ) & (SkipFrame<101)) {
			// Only z changes, and it is read back from the current position each frame, so the
			// step is relative. If something else moves a cube during these frames, the cube still
			// shifts by the same total instead of snapping to 0. Float rounding over 100
			// subtractions can leave z a small distance from 0.
			CubeClick11.transform.position = new Vector3 (CubeClick11.transform.position.x, CubeClick11.transform.position.y, CubeClick11.transform.position.z - 0.01f * CubeClick11Diff);
			CubeClick12.transform.position = new Vector3 (CubeClick12.transform.position.x, CubeClick12.transform.position.y, CubeClick12.transform.position.z - 0.01f * CubeClick12Diff);
			CubeClick13.transform.position = new Vector3 (CubeClick13.transform.position.x, CubeClick13.transform.position.y, CubeClick13.transform.position.z - 0.01f * CubeClick13Diff);
			CubeClick14.transform.position = new Vector3 (CubeClick14.transform.position.x, CubeClick14.transform.position.y, CubeClick14.transform.position.z - 0.01f * CubeClick14Diff);
			CubeClick15.transform.position = new Vector3 (CubeClick15.transform.position.x, CubeClick15.transform.position.y, CubeClick15.transform.position.z - 0.01f * CubeClick15Diff);
			CubeClick16.transform.position = new Vector3 (CubeClick16.transform.position.x, CubeClick16.transform.position.y, CubeClick16.transform.position.z - 0.01f * CubeClick16Diff);
			CubeClick17.transform.position = new Vector3 (CubeClick17.transform.position.x, CubeClick17.transform.position.y, CubeClick17.transform.position.z - 0.01f * CubeClick17Diff);
			
			// Cubes hidden by GenerateField are moved as well, because transform changes apply to
			// inactive objects too.
			CubeClick21.transform.position = new Vector3 (CubeClick21.transform.position.x, CubeClick21.transform.position.y, CubeClick21.transform.position.z - 0.01f * CubeClick21Diff);
			CubeClick22.transform.position = new Vector3 (CubeClick22.transform.position.x, CubeClick22.transform.position.y, CubeClick22.transform.position.z - 0.01f * CubeClick22Diff);
			CubeClick23.transform.position = new Vector3 (CubeClick23.transform.position.x, CubeClick23.transform.position.y, CubeClick23.transform.position.z - 0.01f * CubeClick23Diff);
			CubeClick24.transform.position = new Vector3 (CubeClick24.transform.position.x, CubeClick24.transform.position.y, CubeClick24.transform.position.z - 0.01f * CubeClick24Diff);
			CubeClick25.transform.position = new Vector3 (CubeClick25.transform.position.x, CubeClick25.transform.position.y, CubeClick25.transform.position.z - 0.01f * CubeClick25Diff);
			CubeClick26.transform.position = new Vector3 (CubeClick26.transform.position.x, CubeClick26.transform.position.y, CubeClick26.transform.position.z - 0.01f * CubeClick26Diff);
			CubeClick27.transform.position = new Vector3 (CubeClick27.transform.position.x, CubeClick27.transform.position.y, CubeClick27.transform.position.z - 0.01f * CubeClick27Diff);

			CubeClick31.transform.position = new Vector3 (CubeClick31.transform.position.x, CubeClick31.transform.position.y, CubeClick31.transform.position.z - 0.01f * CubeClick31Diff);
			CubeClick32.transform.position = new Vector3 (CubeClick32.transform.position.x, CubeClick32.transform.position.y, CubeClick32.transform.position.z - 0.01f * CubeClick32Diff);
			CubeClick33.transform.position = new Vector3 (CubeClick33.transform.position.x, CubeClick33.transform.position.y, CubeClick33.transform.position.z - 0.01f * CubeClick33Diff);
			CubeClick34.transform.position = new Vector3 (CubeClick34.transform.position.x, CubeClick34.transform.position.y, CubeClick34.transform.position.z - 0.01f * CubeClick34Diff);
			CubeClick35.transform.position = new Vector3 (CubeClick35.transform.position.x, CubeClick35.transform.position.y, CubeClick35.transform.position.z - 0.01f * CubeClick35Diff);
			CubeClick36.transform.position = new Vector3 (CubeClick36.transform.position.x, CubeClick36.transform.position.y, CubeClick36.transform.position.z - 0.01f * CubeClick36Diff);
			CubeClick37.transform.position = new Vector3 (CubeClick37.transform.position.x, CubeClick37.transform.position.y, CubeClick37.transform.position.z - 0.01f * CubeClick37Diff);

			CubeClick41.transform.position = new Vector3 (CubeClick41.transform.position.x, CubeClick41.transform.position.y, CubeClick41.transform.position.z - 0.01f * CubeClick41Diff);
			CubeClick42.transform.position = new Vector3 (CubeClick42.transform.position.x, CubeClick42.transform.position.y, CubeClick42.transform.position.z - 0.01f * CubeClick42Diff);
			CubeClick43.transform.position = new Vector3 (CubeClick43.transform.position.x, CubeClick43.transform.position.y, CubeClick43.transform.position.z - 0.01f * CubeClick43Diff);
			CubeClick44.transform.position = new Vector3 (CubeClick44.transform.position.x, CubeClick44.transform.position.y, CubeClick44.transform.position.z - 0.01f * CubeClick44Diff);
			CubeClick45.transform.position = new Vector3 (CubeClick45.transform.position.x, CubeClick45.transform.position.y, CubeClick45.transform.position.z - 0.01f * CubeClick45Diff);
			CubeClick46.transform.position = new Vector3 (CubeClick46.transform.position.x, CubeClick46.transform.position.y, CubeClick46.transform.position.z - 0.01f * CubeClick46Diff);
			CubeClick47.transform.position = new Vector3 (CubeClick47.transform.position.x, CubeClick47.transform.position.y, CubeClick47.transform.position.z - 0.01f * CubeClick47Diff);

			CubeClick51.transform.position = new Vector3 (CubeClick51.transform.position.x, CubeClick51.transform.position.y, CubeClick51.transform.position.z - 0.01f * CubeClick51Diff);
			CubeClick52.transform.position = new Vector3 (CubeClick52.transform.position.x, CubeClick52.transform.position.y, CubeClick52.transform.position.z - 0.01f * CubeClick52Diff);
			CubeClick53.transform.position = new Vector3 (CubeClick53.transform.position.x, CubeClick53.transform.position.y, CubeClick53.transform.position.z - 0.01f * CubeClick53Diff);
			CubeClick54.transform.position = new Vector3 (CubeClick54.transform.position.x, CubeClick54.transform.position.y, CubeClick54.transform.position.z - 0.01f * CubeClick54Diff);
			CubeClick55.transform.position = new Vector3 (CubeClick55.transform.position.x, CubeClick55.transform.position.y, CubeClick55.transform.position.z - 0.01f * CubeClick55Diff);
			CubeClick56.transform.position = new Vector3 (CubeClick56.transform.position.x, CubeClick56.transform.position.y, CubeClick56.transform.position.z - 0.01f * CubeClick56Diff);
			CubeClick57.transform.position = new Vector3 (CubeClick57.transform.position.x, CubeClick57.transform.position.y, CubeClick57.transform.position.z - 0.01f * CubeClick57Diff);

			CubeClick61.transform.position = new Vector3 (CubeClick61.transform.position.x, CubeClick61.transform.position.y, CubeClick61.transform.position.z - 0.01f * CubeClick61Diff);
			CubeClick62.transform.position = new Vector3 (CubeClick62.transform.position.x, CubeClick62.transform.position.y, CubeClick62.transform.position.z - 0.01f * CubeClick62Diff);
			CubeClick63.transform.position = new Vector3 (CubeClick63.transform.position.x, CubeClick63.transform.position.y, CubeClick63.transform.position.z - 0.01f * CubeClick63Diff);
			CubeClick64.transform.position = new Vector3 (CubeClick64.transform.position.x, CubeClick64.transform.position.y, CubeClick64.transform.position.z - 0.01f * CubeClick64Diff);
			CubeClick65.transform.position = new Vector3 (CubeClick65.transform.position.x, CubeClick65.transform.position.y, CubeClick65.transform.position.z - 0.01f * CubeClick65Diff);
			CubeClick66.transform.position = new Vector3 (CubeClick66.transform.position.x, CubeClick66.transform.position.y, CubeClick66.transform.position.z - 0.01f * CubeClick66Diff);
			CubeClick67.transform.position = new Vector3 (CubeClick67.transform.position.x, CubeClick67.transform.position.y, CubeClick67.transform.position.z - 0.01f * CubeClick67Diff);

			CubeClick71.transform.position = new Vector3 (CubeClick71.transform.position.x, CubeClick71.transform.position.y, CubeClick71.transform.position.z - 0.01f * CubeClick71Diff);
			CubeClick72.transform.position = new Vector3 (CubeClick72.transform.position.x, CubeClick72.transform.position.y, CubeClick72.transform.position.z - 0.01f * CubeClick72Diff);
			CubeClick73.transform.position = new Vector3 (CubeClick73.transform.position.x, CubeClick73.transform.position.y, CubeClick73.transform.position.z - 0.01f * CubeClick73Diff);
			CubeClick74.transform.position = new Vector3 (CubeClick74.transform.position.x, CubeClick74.transform.position.y, CubeClick74.transform.position.z - 0.01f * CubeClick74Diff);
			CubeClick75.transform.position = new Vector3 (CubeClick75.transform.position.x, CubeClick75.transform.position.y, CubeClick75.transform.position.z - 0.01f * CubeClick75Diff);
			CubeClick76.transform.position = new Vector3 (CubeClick76.transform.position.x, CubeClick76.transform.position.y, CubeClick76.transform.position.z - 0.01f * CubeClick76Diff);
			CubeClick77.transform.position = new Vector3 (CubeClick77.transform.position.x, CubeClick77.transform.position.y, CubeClick77.transform.position.z - 0.01f * CubeClick77Diff);
		}

		// This runs on exactly one frame per cycle, because the counter passes 101 only once
		// before it goes idle.
		if (SkipFrame == 101) {
			// The glitch ends only after the last slide step, so the effect covers the whole
			// fly-in and, after a restart, the 100 waiting frames before it.
			Camera.main.GetComponent<CameraFilterPack_FX_Glitch1>().enabled = false;
			HandPointer.SetActive(true);
		}

		// This is reached only when the counter was negative before this frame's increment, which
		// in this script happens only through RestartField. The first run never hits 0, because
		// the counter starts at 0 and is raised to 1 before this test.
		if (SkipFrame == 0) {
			//Enable activity for all cubes
			CubeClick11.SetActive(true);
			// Every cube must have at least three children; GetChild throws for an index past the
			// child count. Child 0 goes on and children 1 and 2 go off, so every cube returns to
			// the same child layout before a new board is drawn.
			CubeClick11.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick11.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick11.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick12.SetActive(true);
			CubeClick12.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick12.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick12.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick13.SetActive(true);
			CubeClick13.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick13.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick13.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick14.SetActive(true);
			CubeClick14.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick14.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick14.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick15.SetActive(true);
			CubeClick15.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick15.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick15.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick16.SetActive(true);
			CubeClick16.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick16.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick16.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick17.SetActive(true);
			CubeClick17.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick17.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick17.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick21.SetActive(true);
			CubeClick21.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick21.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick21.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick22.SetActive(true);
			CubeClick22.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick22.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick22.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick23.SetActive(true);
			CubeClick23.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick23.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick23.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick24.SetActive(true);
			CubeClick24.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick24.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick24.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick25.SetActive(true);
			CubeClick25.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick25.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick25.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick26.SetActive(true);
			CubeClick26.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick26.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick26.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick27.SetActive(true);
			CubeClick27.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick27.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick27.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick31.SetActive(true);
			CubeClick31.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick31.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick31.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick32.SetActive(true);
			CubeClick32.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick32.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick32.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick33.SetActive(true);
			CubeClick33.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick33.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick33.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick34.SetActive(true);
			CubeClick34.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick34.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick34.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick35.SetActive(true);
			CubeClick35.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick35.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick35.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick36.SetActive(true);
			CubeClick36.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick36.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick36.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick37.SetActive(true);
			CubeClick37.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick37.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick37.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick41.SetActive(true);
			CubeClick41.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick41.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick41.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick42.SetActive(true);
			CubeClick42.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick42.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick42.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick43.SetActive(true);
			CubeClick43.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick43.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick43.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick44.SetActive(true);
			CubeClick44.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick44.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick44.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick45.SetActive(true);
			CubeClick45.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick45.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick45.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick46.SetActive(true);
			CubeClick46.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick46.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick46.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick47.SetActive(true);
			CubeClick47.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick47.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick47.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick51.SetActive(true);
			CubeClick51.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick51.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick51.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick52.SetActive(true);
			CubeClick52.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick52.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick52.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick53.SetActive(true);
			CubeClick53.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick53.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick53.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick54.SetActive(true);
			CubeClick54.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick54.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick54.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick55.SetActive(true);
			CubeClick55.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick55.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick55.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick56.SetActive(true);
			CubeClick56.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick56.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick56.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick57.SetActive(true);
			CubeClick57.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick57.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick57.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick61.SetActive(true);
			CubeClick61.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick61.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick61.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick62.SetActive(true);
			CubeClick62.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick62.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick62.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick63.SetActive(true);
			CubeClick63.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick63.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick63.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick64.SetActive(true);
			CubeClick64.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick64.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick64.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick65.SetActive(true);
			CubeClick65.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick65.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick65.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick66.SetActive(true);
			CubeClick66.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick66.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick66.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick67.SetActive(true);
			CubeClick67.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick67.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick67.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick71.SetActive(true);
			CubeClick71.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick71.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick71.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick72.SetActive(true);
			CubeClick72.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick72.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick72.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick73.SetActive(true);
			CubeClick73.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick73.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick73.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick74.SetActive(true);
			CubeClick74.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick74.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick74.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick75.SetActive(true);
			CubeClick75.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick75.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick75.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick76.SetActive(true);
			CubeClick76.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick76.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick76.transform.GetChild(2).gameObject.SetActive (false);
			
			CubeClick77.SetActive(true);
			CubeClick77.transform.GetChild(0).gameObject.SetActive (true);
			CubeClick77.transform.GetChild(1).gameObject.SetActive (false);
			CubeClick77.transform.GetChild(2).gameObject.SetActive (false);
			
			// Order matters here. All cubes were reactivated above, and GenerateField then hides a
			// random subset, so cubes hidden in an earlier round do not stay hidden. Calling it
			// before the reactivation would let the reactivation undo the hiding.
			GenerateField();
			// Fresh depths are drawn after the hiding, so every cube, visible or not, starts the
			// next slide from a new offset. The slide itself starts on the next Update, when
			// SkipFrame becomes 1.
			GenerateFieldPh2();
			
		}
		
	}
	
	//Method for us to generate field. Using to deactivate some cubes
	private void GenerateField() {
		// This is the number of random picks, not the number of cubes hidden. Picks can repeat, so
		// fewer distinct cubes are deactivated. With 80 picks over 49 cubes, each cube escapes
		// every pick with chance (48/49)^80, about 0.19, so on average about nine cubes stay
		// active, and the count varies from board to board.
		int Difficulty = 80;
		
		// Any value below 15 is raised to 15, so the loop makes at least 15 picks.
		if (Difficulty  < 15) {
			Difficulty = 15; //If wasn't recongnized
		}
		
		// Logs the pick count to the Unity console each time a board is generated.
		Debug.Log("Текущая сложность: " + Difficulty);
		
		// Each pass hides at most one cube.
		for (int i=0; i<Difficulty; i++) {
			
			int SwitchValue;
			// The integer overload of Random.Range excludes its upper bound, so values run from 1
			// to 49, one for each case below, and no draw falls outside the switch.
			SwitchValue = UnityEngine.Random.Range (1,50);
			
			// Deactivating a cube that is already inactive changes nothing, which is why repeated
			// picks collapse onto the same cube.
			switch (SwitchValue) {
			// Case n selects group (n-1)/7+1 and position (n-1)%7+1 in the field names. Example:
			// case 25 gives 24/7+1 = 4 and 24%7+1 = 4, so CubeClick44.
			case 1: CubeClick11.SetActive(false); break;
			case 2: CubeClick12.SetActive(false); break;
			case 3: CubeClick13.SetActive(false); break;
			case 4: CubeClick14.SetActive(false); break;
			case 5: CubeClick15.SetActive(false); break;
			case 6: CubeClick16.SetActive(false); break;
			case 7: CubeClick17.SetActive(false); break;
				
			case 8: CubeClick21.SetActive(false); break;
			// Case 9 is CubeClick22, the cube Update clicks every 101 frames. If it is picked here
			// it is deactivated, but Update still calls its handler.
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
	
	//Pick a random depth offset for every cube and move it there
	private void GenerateFieldPh2() {
		// The integer overload returns -50 to 49 inclusive. A value of 0 places the cube at z = 0,
		// and the cube then does not move during the slide.
		CubeClick11Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick12Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick13Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick14Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick15Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick16Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick17Diff = UnityEngine.Random.Range (-50, 50);

		CubeClick21Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick22Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick23Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick24Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick25Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick26Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick27Diff = UnityEngine.Random.Range (-50, 50);

		CubeClick31Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick32Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick33Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick34Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick35Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick36Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick37Diff = UnityEngine.Random.Range (-50, 50);

		CubeClick41Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick42Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick43Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick44Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick45Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick46Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick47Diff = UnityEngine.Random.Range (-50, 50);

		CubeClick51Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick52Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick53Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick54Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick55Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick56Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick57Diff = UnityEngine.Random.Range (-50, 50);

		CubeClick61Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick62Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick63Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick64Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick65Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick66Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick67Diff = UnityEngine.Random.Range (-50, 50);

		CubeClick71Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick72Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick73Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick74Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick75Diff = UnityEngine.Random.Range (-50, 50);
		CubeClick76Diff = UnityEngine.Random.Range (-50, 50);
		// All 49 offsets are drawn before any cube is moved. Update reads these same fields on
		// every slide frame, so reassigning them mid-slide would change the remaining step size,
		// and the cubes would not end at 0.
		CubeClick77Diff = UnityEngine.Random.Range (-50, 50);
		
		// z is set to the offset outright, discarding the cube's earlier depth, while x and y are
		// kept. Because of this, the relative slide in Update ends near z = 0 wherever the cube
		// was before. Example: a cube at z = 0 with offset 37 jumps to z = 37 and then moves by
		// -0.37 per frame.
		CubeClick11.transform.position = new Vector3 (CubeClick11.transform.position.x, CubeClick11.transform.position.y, CubeClick11Diff);
		CubeClick12.transform.position = new Vector3 (CubeClick12.transform.position.x, CubeClick12.transform.position.y, CubeClick12Diff);
		CubeClick13.transform.position = new Vector3 (CubeClick13.transform.position.x, CubeClick13.transform.position.y, CubeClick13Diff);
		CubeClick14.transform.position = new Vector3 (CubeClick14.transform.position.x, CubeClick14.transform.position.y, CubeClick14Diff);
		CubeClick15.transform.position = new Vector3 (CubeClick15.transform.position.x, CubeClick15.transform.position.y, CubeClick15Diff);
		CubeClick16.transform.position = new Vector3 (CubeClick16.transform.position.x, CubeClick16.transform.position.y, CubeClick16Diff);
		CubeClick17.transform.position = new Vector3 (CubeClick17.transform.position.x, CubeClick17.transform.position.y, CubeClick17Diff);
		
		CubeClick21.transform.position = new Vector3 (CubeClick21.transform.position.x, CubeClick21.transform.position.y, CubeClick21Diff);
		CubeClick22.transform.position = new Vector3 (CubeClick22.transform.position.x, CubeClick22.transform.position.y, CubeClick22Diff);
		CubeClick23.transform.position = new Vector3 (CubeClick23.transform.position.x, CubeClick23.transform.position.y, CubeClick23Diff);
		CubeClick24.transform.position = new Vector3 (CubeClick24.transform.position.x, CubeClick24.transform.position.y, CubeClick24Diff);
		CubeClick25.transform.position = new Vector3 (CubeClick25.transform.position.x, CubeClick25.transform.position.y, CubeClick25Diff);
		CubeClick26.transform.position = new Vector3 (CubeClick26.transform.position.x, CubeClick26.transform.position.y, CubeClick26Diff);
		CubeClick27.transform.position = new Vector3 (CubeClick27.transform.position.x, CubeClick27.transform.position.y, CubeClick27Diff);
		
		CubeClick31.transform.position = new Vector3 (CubeClick31.transform.position.x, CubeClick31.transform.position.y, CubeClick31Diff);
		CubeClick32.transform.position = new Vector3 (CubeClick32.transform.position.x, CubeClick32.transform.position.y, CubeClick32Diff);
		CubeClick33.transform.position = new Vector3 (CubeClick33.transform.position.x, CubeClick33.transform.position.y, CubeClick33Diff);
		CubeClick34.transform.position = new Vector3 (CubeClick34.transform.position.x, CubeClick34.transform.position.y, CubeClick34Diff);
		CubeClick35.transform.position = new Vector3 (CubeClick35.transform.position.x, CubeClick35.transform.position.y, CubeClick35Diff);
		CubeClick36.transform.position = new Vector3 (CubeClick36.transform.position.x, CubeClick36.transform.position.y, CubeClick36Diff);
		CubeClick37.transform.position = new Vector3 (CubeClick37.transform.position.x, CubeClick37.transform.position.y, CubeClick37Diff);
		
		CubeClick41.transform.position = new Vector3 (CubeClick41.transform.position.x, CubeClick41.transform.position.y, CubeClick41Diff);
		CubeClick42.transform.position = new Vector3 (CubeClick42.transform.position.x, CubeClick42.transform.position.y, CubeClick42Diff);
		CubeClick43.transform.position = new Vector3 (CubeClick43.transform.position.x, CubeClick43.transform.position.y, CubeClick43Diff);
		CubeClick44.transform.position = new Vector3 (CubeClick44.transform.position.x, CubeClick44.transform.position.y, CubeClick44Diff);
		CubeClick45.transform.position = new Vector3 (CubeClick45.transform.position.x, CubeClick45.transform.position.y, CubeClick45Diff);
		CubeClick46.transform.position = new Vector3 (CubeClick46.transform.position.x, CubeClick46.transform.position.y, CubeClick46Diff);
		CubeClick47.transform.position = new Vector3 (CubeClick47.transform.position.x, CubeClick47.transform.position.y, CubeClick47Diff);
		
		CubeClick51.transform.position = new Vector3 (CubeClick51.transform.position.x, CubeClick51.transform.position.y, CubeClick51Diff);
		CubeClick52.transform.position = new Vector3 (CubeClick52.transform.position.x, CubeClick52.transform.position.y, CubeClick52Diff);
		CubeClick53.transform.position = new Vector3 (CubeClick53.transform.position.x, CubeClick53.transform.position.y, CubeClick53Diff);
		CubeClick54.transform.position = new Vector3 (CubeClick54.transform.position.x, CubeClick54.transform.position.y, CubeClick54Diff);
		CubeClick55.transform.position = new Vector3 (CubeClick55.transform.position.x, CubeClick55.transform.position.y, CubeClick55Diff);
		CubeClick56.transform.position = new Vector3 (CubeClick56.transform.position.x, CubeClick56.transform.position.y, CubeClick56Diff);
		CubeClick57.transform.position = new Vector3 (CubeClick57.transform.position.x, CubeClick57.transform.position.y, CubeClick57Diff);
		
		CubeClick61.transform.position = new Vector3 (CubeClick61.transform.position.x, CubeClick61.transform.position.y, CubeClick61Diff);
		CubeClick62.transform.position = new Vector3 (CubeClick62.transform.position.x, CubeClick62.transform.position.y, CubeClick62Diff);
		CubeClick63.transform.position = new Vector3 (CubeClick63.transform.position.x, CubeClick63.transform.position.y, CubeClick63Diff);
		CubeClick64.transform.position = new Vector3 (CubeClick64.transform.position.x, CubeClick64.transform.position.y, CubeClick64Diff);
		CubeClick65.transform.position = new Vector3 (CubeClick65.transform.position.x, CubeClick65.transform.position.y, CubeClick65Diff);
		CubeClick66.transform.position = new Vector3 (CubeClick66.transform.position.x, CubeClick66.transform.position.y, CubeClick66Diff);
		CubeClick67.transform.position = new Vector3 (CubeClick67.transform.position.x, CubeClick67.transform.position.y, CubeClick67Diff);
		
		CubeClick71.transform.position = new Vector3 (CubeClick71.transform.position.x, CubeClick71.transform.position.y, CubeClick71Diff);
		CubeClick72.transform.position = new Vector3 (CubeClick72.transform.position.x, CubeClick72.transform.position.y, CubeClick72Diff);
		CubeClick73.transform.position = new Vector3 (CubeClick73.transform.position.x, CubeClick73.transform.position.y, CubeClick73Diff);
		CubeClick74.transform.position = new Vector3 (CubeClick74.transform.position.x, CubeClick74.transform.position.y, CubeClick74Diff);
		CubeClick75.transform.position = new Vector3 (CubeClick75.transform.position.x, CubeClick75.transform.position.y, CubeClick75Diff);
		CubeClick76.transform.position = new Vector3 (CubeClick76.transform.position.x, CubeClick76.transform.position.y, CubeClick76Diff);
		CubeClick77.transform.position = new Vector3 (CubeClick77.transform.position.x, CubeClick77.transform.position.y, CubeClick77Diff);
	}

	/// <summary>
	/// Makes 100 random picks from the 49 cubes and calls the click handler of each picked cube
	/// that is active. One cube can receive several calls and another none; what each call does is
	/// decided by CubeClick_HowToPlay.
	/// </summary>
	private void RandomizeColors () {
		//Randomize our cube colors
		int SwitchValue;
		
	
		// The loop count is fixed at 100 and does not depend on the pick count in GenerateField.
		for (int i=0; i<100; i++) {
			
			// As in GenerateField, the exclusive upper bound yields 1 to 49, so every case can be
			// drawn, and the case-to-cube mapping is the same.
			SwitchValue = UnityEngine.Random.Range (1, 50); 
			switch (SwitchValue) {
			case 1: {
				// activeSelf checks only the cube's own flag. Cubes hidden by GenerateField are
				// skipped, but a cube under an inactive parent would still be called.
				if (CubeClick11.activeSelf) {
					// GetComponent runs again on every pick, and a cube without
					// CubeClick_HowToPlay throws here.
					CubeClick11.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 2: {
				if (CubeClick12.activeSelf) {
					CubeClick12.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 3: {
				if (CubeClick13.activeSelf) {
					CubeClick13.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 4: {
				if (CubeClick14.activeSelf) {
					CubeClick14.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 5: {
				if (CubeClick15.activeSelf) {
					CubeClick15.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 6: {
				if (CubeClick16.activeSelf) {
					CubeClick16.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 7: {
				if (CubeClick17.activeSelf) {
					CubeClick17.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
				
			case 8: {
				if (CubeClick21.activeSelf) {
					CubeClick21.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 9: {
				if (CubeClick22.activeSelf) {
					CubeClick22.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 10: {
				if (CubeClick23.activeSelf) {
					CubeClick23.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 11: {
				if (CubeClick24.activeSelf) {
					CubeClick24.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 12: {
				if (CubeClick25.activeSelf) {
					CubeClick25.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 13: {
				if (CubeClick26.activeSelf) {
					CubeClick26.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 14: {
				if (CubeClick27.activeSelf) {
					CubeClick27.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 15: {
				if (CubeClick31.activeSelf) {
					CubeClick31.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 16: {
				if (CubeClick32.activeSelf) {
					CubeClick32.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 17: {
				if (CubeClick33.activeSelf) {
					CubeClick33.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 18: {
				if (CubeClick34.activeSelf) {
					CubeClick34.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 19: {
				if (CubeClick35.activeSelf) {
					CubeClick35.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 20: {
				if (CubeClick36.activeSelf) {
					CubeClick36.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 21: {
				if (CubeClick37.activeSelf) {
					CubeClick37.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 22: {
				if (CubeClick41.activeSelf) {
					CubeClick41.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 23: {
				if (CubeClick42.activeSelf) {
					CubeClick42.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 24: {
				if (CubeClick43.activeSelf) {
					CubeClick43.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 25: {
				if (CubeClick44.activeSelf) {
					CubeClick44.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 26: {
				if (CubeClick45.activeSelf) {
					CubeClick45.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 27: {
				if (CubeClick46.activeSelf) {
					CubeClick46.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 28: {
				if (CubeClick47.activeSelf) {
					CubeClick47.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 29: {
				if (CubeClick51.activeSelf) {
					CubeClick51.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 30: {
				if (CubeClick52.activeSelf) {
					CubeClick52.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 31: {
				if (CubeClick53.activeSelf) {
					CubeClick53.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 32: {
				if (CubeClick54.activeSelf) {
					CubeClick54.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 33: {
				if (CubeClick55.activeSelf) {
					CubeClick55.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 34: {
				if (CubeClick56.activeSelf) {
					CubeClick56.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 35: {
				if (CubeClick57.activeSelf) {
					CubeClick57.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 36: {
				if (CubeClick61.activeSelf) {
					CubeClick61.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 37: {
				if (CubeClick62.activeSelf) {
					CubeClick62.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 38: {
				if (CubeClick63.activeSelf) {
					CubeClick63.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 39: {
				if (CubeClick64.activeSelf) {
					CubeClick64.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 40: {
				if (CubeClick65.activeSelf) {
					CubeClick65.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 41: {
				if (CubeClick66.activeSelf) {
					CubeClick66.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 42: {
				if (CubeClick67.activeSelf) {
					CubeClick67.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 43: {
				if (CubeClick71.activeSelf) {
					CubeClick71.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 44: {
				if (CubeClick72.activeSelf) {
					CubeClick72.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 45: {
				if (CubeClick73.activeSelf) {
					CubeClick73.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 46: {
				if (CubeClick74.activeSelf) {
					CubeClick74.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 47: {
				if (CubeClick75.activeSelf) {
					CubeClick75.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			case 48: {
				if (CubeClick76.activeSelf) {
					CubeClick76.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			// Case 49 is the largest value Range(1, 50) can return, so the last cube can still be
			// picked.
			case 49: {
				if (CubeClick77.activeSelf) {
					CubeClick77.GetComponent<CubeClick_HowToPlay>().MouseClickCode();
					
				}
			}
				break;
				
			}
		}
	}	
	//Method for UI buttons for restarting game
	private void RestartField() {
		// Starts the restart sequence. The counter climbs through 100 idle frames, during which
		// the cubes stay where they are, and Update rebuilds the board when the counter reaches 0.
		// Calling this again while waiting sets the counter back to -100 and starts the wait over.
		SkipFrame = -100;
		// Turns the glitch on for the wait, the rebuild and the slide; Update turns it off again
		// when SkipFrame reaches 101.
		Camera.main.GetComponent<CameraFilterPack_FX_Glitch1>().enabled = true;
	}

	//Method for UI buttons for menu button. Used to go from game to menus ont him button.
	public void ButtonMenuClick(){
		// Used by a UI button and by the Cancel input in Update. The scene is loaded by name, so
		// it must be included in the build settings. This script does not call DontDestroyOnLoad,
		// so it goes away with the current scene, and Time.timeScale is left as Start set it.
		Application.LoadLevel ("MainMenu");
	}
	
}
