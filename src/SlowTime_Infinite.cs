/*
 * Sets up the game mode when its scene starts. Start reads two saved PlayerPrefs flags to decide
 * whether to mute the music and whether to switch to random colors, then slows game time to 0.3,
 * turns on the glitch camera filter, builds the field in two phases, and shows the controller
 * selector only when joysticks are reported. The fields hold a 7×7 set of cube references with a
 * matching int for each, plus UI, end-of-game and controller references assigned in the Inspector.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class SlowTime_Infinite : MonoBehaviour
{

	/// <summary>
	/// Forty-nine cube references, named by two digits from 1 to 7, assigned in the Inspector.
	/// </summary>
	public GameObject CubeClick11;
	public GameObject CubeClick12;
	public GameObject CubeClick13;
	public GameObject CubeClick14;
	public GameObject CubeClick15;
	public GameObject CubeClick16;
	public GameObject CubeClick17;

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

	/// <summary>
	/// One int per cube reference above; nothing here assigns them, so each starts at 0.
	/// </summary>
	int CubeClick11Diff;
	int CubeClick12Diff;
	int CubeClick13Diff;
	int CubeClick14Diff;
	int CubeClick15Diff;
	int CubeClick16Diff;
	int CubeClick17Diff;

	int CubeClick21Diff;
	int CubeClick22Diff;
	int CubeClick23Diff;
	int CubeClick24Diff;
	int CubeClick25Diff;
	int CubeClick26Diff;
	int CubeClick27Diff;

	int CubeClick31Diff;
	int CubeClick32Diff;
	int CubeClick33Diff;
	int CubeClick34Diff;
	int CubeClick35Diff;
	int CubeClick36Diff;
	int CubeClick37Diff;

	int CubeClick41Diff;
	int CubeClick42Diff;
	int CubeClick43Diff;
	int CubeClick44Diff;
	int CubeClick45Diff;
	int CubeClick46Diff;
	int CubeClick47Diff;

	int CubeClick51Diff;
	int CubeClick52Diff;
	int CubeClick53Diff;
	int CubeClick54Diff;
	int CubeClick55Diff;
	int CubeClick56Diff;
	int CubeClick57Diff;

	int CubeClick61Diff;
	int CubeClick62Diff;
	int CubeClick63Diff;
	int CubeClick64Diff;
	int CubeClick65Diff;
	int CubeClick66Diff;
	int CubeClick67Diff;

	int CubeClick71Diff;
	int CubeClick72Diff;
	int CubeClick73Diff;
	int CubeClick74Diff;
	int CubeClick75Diff;
	int CubeClick76Diff;
	int CubeClick77Diff;

	// Layer amount;
	int CurrentLayer = 1;

	[Header("UI Buttons")]
	public bool MenuOpened;
	public Button Button_Pause;
	public Button Button_Play;
	public Button Button_Home;
	public Button Button_Exit;
	public Text Layer_Number;
	public GameObject Layer_Effect;

	[Header("Final Elements")]
	public GameObject Cat_Final;
	public Text Text_FinalScore;
	public Button Button_FinalHome;
	public Button Button_FinalAgain;

	[Header("Music Button")]
	public Button Button_Music;
	public Sprite Music_On;
	public Sprite Music_Off;

	[Header("Multi Color Button")]
	public Button Button_Colors;
	public Sprite Colors_3;
	public Sprite Colors_Random;

	[Header("Controller")]
	// controller buttons
	public GameObject ControllerSelector;
	public GameObject xboxControllerButtonA;
	public GameObject xboxControllerButtonB;
	public GameObject xboxControllerButtonX;
	public GameObject xboxControllerButtonY;
	/// <summary>
	/// These controller counters and flags are not set in Start, so they begin at 0 and false.
	/// </summary>
	int SkipFrame;
	bool BlockXAxis;
	bool BlockYAxis;
	bool BlockXAxisDPad;
	bool BlockYAxisDPad;

	void Start()
	{
		// Turn OFF music if needed
		var MusicTurnedOff = PlayerPrefs.GetInt("MusicTurnedOff");
		// GetInt returns 0 when the key was never saved, so a first run keeps the music on; any
		// nonzero value mutes it.
		if (MusicTurnedOff == 0)
		{
			// dont do anything - on by default
		}
		else
		{
			// The player is found by name, so renaming or removing that object in the scene makes
			// this line throw. It is muted through its volume and not stopped.
			GameObject.Find("GameObject_MusicPlayer").GetComponent<AudioSource>().volume = 0;
			Button_Music.image.overrideSprite = Music_Off;
		}

		// Turn ON Multicolor
		var MultiColorMode = PlayerPrefs.GetInt("MultiColorMode");
		// A missing key reads as 0 and keeps the default colors. A nonzero value swaps the button
		// sprite and calls GenerateNewColors before GenerateField runs.
		if (MultiColorMode == 0)
		{
			// do nothing
		}
		else
		{
			Button_Colors.image.overrideSprite = Colors_Random;
			GenerateNewColors();
		}

		// Time.timeScale is global and stays at 0.3 until some code changes it, so scaled time
		// here runs at 30% of real time.
		Time.timeScale = .3f;

		// turn glitch camera ON
		Camera.main.GetComponent<CameraFilterPack_FX_Glitch1>().enabled = true;

		// Game script calls
		GenerateField();
		// The two field phases run in this order, right after the color setup above.
		GenerateFieldPh2();

		Debug.Log("Controllers available: " + Input.GetJoystickNames().Length);
		if (Input.GetJoystickNames().Length > 0)
		{
			// The joystick check runs once, in Start, so a controller plugged in later does not
			// show the selector from here.
			ControllerSelector.SetActive(true);
		}
		else
		{
			ControllerSelector.SetActive(false);
		}
	}

}
