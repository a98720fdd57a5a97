/*
 * A MonoBehaviour that holds the scene references for a puzzle mode and sets up its starting
 * state. Unity fills the public fields from the inspector: canvases, a 7 by 7 set of cube objects,
 * 28 level buttons, menu and settings buttons, and controller hint objects. Start runs once, in
 * this order. It applies the saved music and colour settings and slows scaled time. It gathers the
 * cubes into one array and hides them all. It then wires every button to its handler, hides the
 * layer overlay, checks which levels are available, and shows the controller hints only when a
 * joystick is connected.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SlowTime_PuzzleMode : MonoBehaviour
{
    //Canvases
    public Canvas Canvas_Main;
    public Canvas Canvas_LevelsList;
    public Canvas Canvas_LevelComplete;
    public Canvas Canvas_LevelCode;

    //Objects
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
    /// Start replaces whatever the inspector put here with the 49 cubes in name order. A cube with
    /// digits ab sits at index (a-1)*7+(b-1): CubeClick35 is at (3-1)*7+(5-1)=18, and CubeClick77
    /// is last at 48.
    /// </summary>
    public GameObject[] CubeClicks;

    /// <summary>
    /// Start gives each of these 28 buttons a listener that calls ButtonLevel_Click with the number
    /// in the button's name.
    /// </summary>
    public Button Button_Level1;
    public Button Button_Level2;
    public Button Button_Level3;
    public Button Button_Level4;
    public Button Button_Level5;
    public Button Button_Level6;
    public Button Button_Level7;
    public Button Button_Level8;
    public Button Button_Level9;
    public Button Button_Level10;
    public Button Button_Level11;
    public Button Button_Level12;
    public Button Button_Level13;
    public Button Button_Level14;
    public Button Button_Level15;
    public Button Button_Level16;
    public Button Button_Level17;
    public Button Button_Level18;
    public Button Button_Level19;
    public Button Button_Level20;
    public Button Button_Level21;
    public Button Button_Level22;
    public Button Button_Level23;
    public Button Button_Level24;
    public Button Button_Level25;
    public Button Button_Level26;
    public Button Button_Level27;
    public Button Button_Level28;
    /// <summary>
    /// Start wires these four buttons to the back, key, enter-code and back-from-code handlers.
    /// </summary>
    public Button Button_LevelBack;
    public Button Button_Key;
    public Button Button_EnterCode;
    public Button Button_BackCode;


    /// <summary>
    /// One private counter per cube, matched by the same two digits. Each starts at 0, and Start
    /// does not set any of them.
    /// </summary>
    private int CubeClick11Diff;
    private int CubeClick12Diff;
    private int CubeClick13Diff;
    private int CubeClick14Diff;
    private int CubeClick15Diff;
    private int CubeClick16Diff;
    private int CubeClick17Diff;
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
    /// Starts false; Start does not read or change it.
    /// </summary>
    public bool MenuOpened = false;
    public Button Button_Pause;
    public Button Button_Play;
    public Button Button_Home;
    public Button Button_Exit;
    public Text TextCode;

    public Text Layer_Number;
    public GameObject Layer_Effect;
    public GameObject BGEffect_Levels;
    public GameObject BGEffect_Gameplay;

    /// <summary>
    /// Public, so the inspector value is used unless other code sets it.
    /// </summary>
    public int LevelClicksCount;
    public Text Text_Clicks;
    public Text Text_Clicks_BG;
    /// <summary>
    /// Starts at layer 1; Start hides the Layer_Number text and the Layer_Effect object.
    /// </summary>
    private int CurrentLayer = 1;

    public GameObject Cat_White;
    public GameObject Cat_Blue;
    public GameObject Cat_Yellow;

    public Button Button_Music;
    public Sprite Music_On;
    public Sprite Music_Off;

    public Button Button_Colors;
    public Sprite Colors_3;
    public Sprite Colors_Random;

    /// <summary>
    /// Start toggles only ControllerSelector and xboxControllerButtonB_LevelList, based on whether
    /// a joystick is connected; it leaves the other hint objects as they are in the scene.
    /// </summary>
    public GameObject ControllerSelector;
    public GameObject xboxControllerButtonA;
    public GameObject xboxControllerButtonB;
    public GameObject xboxControllerButtonX;
    public GameObject xboxControllerButtonY;
    public GameObject xboxControllerButtonA_Final;
    public GameObject xboxControllerButtonB_LevelList;

    /// <summary>
    /// Starts false; Start leaves it unchanged.
    /// </summary>
    public bool FinalScreenTurnedOn = false;

    /// <summary>
    /// Must run after the inspector has assigned every referenced field. Any null cube or button
    /// here throws and stops the rest of Start.
    /// </summary>
    void Start()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so on a first run music stays on and the
        // default sprite is kept.
        int tempIsMusicTurnedOff = PlayerPrefs.GetInt("MusicTurnedOff");
        if (tempIsMusicTurnedOff != 0) //1 is off, 0 is on
        {
            //turn music off
            GameObject.Find("GameObject_MusicPlayer").GetComponent<AudioSource>().volume = 0;
            Button_Music.image.overrideSprite = Music_Off;
        }

        // Reuses the same local for a second saved flag. Only a nonzero value swaps in the
        // random-colours sprite and calls GenerateNewColors; with 0 the default sprite and colours
        // stay.
        tempIsMusicTurnedOff = PlayerPrefs.GetInt("MultiColorMode");
        if (tempIsMusicTurnedOff != 0) //1 is random colors, 0 is 3 colors
        {
            Button_Colors.image.overrideSprite = Colors_Random;
            GenerateNewColors();

        }

        // Scaled time now runs at 30 percent. A one-second scaled animation takes about 1/0.3 ≈
        // 3.33 real seconds, and Time.deltaTime shrinks to the same share. Frames still run at
        // their normal rate.
        Time.timeScale = 0.3f;

        // Built row by row, first digit then second, which gives the index rule noted on the
        // CubeClicks field.
        CubeClicks = new[] { CubeClick11, CubeClick12, CubeClick13, CubeClick14, CubeClick15, CubeClick16, CubeClick17,
                                CubeClick21, CubeClick22, CubeClick23, CubeClick24, CubeClick25, CubeClick26, CubeClick27,
                                CubeClick31, CubeClick32, CubeClick33, CubeClick34, CubeClick35, CubeClick36, CubeClick37,
                                CubeClick41, CubeClick42, CubeClick43, CubeClick44, CubeClick45, CubeClick46, CubeClick47,
                                CubeClick51, CubeClick52, CubeClick53, CubeClick54, CubeClick55, CubeClick56, CubeClick57,
                                CubeClick61, CubeClick62, CubeClick63, CubeClick64, CubeClick65, CubeClick66, CubeClick67,
                                CubeClick71, CubeClick72, CubeClick73, CubeClick74, CubeClick75, CubeClick76, CubeClick77
                             };
        // All 49 cubes are deactivated, so the grid starts hidden whatever their state in the
        // scene.
        CubeClick11.SetActive(false);
        CubeClick12.SetActive(false);
        CubeClick13.SetActive(false);
        CubeClick14.SetActive(false);
        CubeClick15.SetActive(false);
        CubeClick16.SetActive(false);
        CubeClick17.SetActive(false);
        CubeClick21.SetActive(false);
        CubeClick22.SetActive(false);
        CubeClick23.SetActive(false);
        CubeClick24.SetActive(false);
        CubeClick25.SetActive(false);
        CubeClick26.SetActive(false);
        CubeClick27.SetActive(false);
        CubeClick31.SetActive(false);
        CubeClick32.SetActive(false);
        CubeClick33.SetActive(false);
        CubeClick34.SetActive(false);
        CubeClick35.SetActive(false);
        CubeClick36.SetActive(false);
        CubeClick37.SetActive(false);
        CubeClick41.SetActive(false);
        CubeClick42.SetActive(false);
        CubeClick43.SetActive(false);
        CubeClick44.SetActive(false);
        CubeClick45.SetActive(false);
        CubeClick46.SetActive(false);
        CubeClick47.SetActive(false);
        CubeClick51.SetActive(false);
        CubeClick52.SetActive(false);
        CubeClick53.SetActive(false);
        CubeClick54.SetActive(false);
        CubeClick55.SetActive(false);
        CubeClick56.SetActive(false);
        CubeClick57.SetActive(false);
        CubeClick61.SetActive(false);
        CubeClick62.SetActive(false);
        CubeClick63.SetActive(false);
        CubeClick64.SetActive(false);
        CubeClick65.SetActive(false);
        CubeClick66.SetActive(false);
        CubeClick67.SetActive(false);
        CubeClick71.SetActive(false);
        CubeClick72.SetActive(false);
        CubeClick73.SetActive(false);
        CubeClick74.SetActive(false);
        CubeClick75.SetActive(false);
        CubeClick76.SetActive(false);
        CubeClick77.SetActive(false);

        // Each lambda holds a constant, so every button passes its own level number instead of a
        // shared loop variable. Listeners are added on each Start, so a second run on the same
        // buttons would call a handler twice per click.
        Button_Level1.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(1); });
        Button_Level2.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(2); });
        Button_Level3.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(3); });
        Button_Level4.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(4); });
        Button_Level5.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(5); });
        Button_Level6.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(6); });
        Button_Level7.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(7); });
        Button_Level8.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(8); });
        Button_Level9.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(9); });
        Button_Level10.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(10); });
        Button_Level11.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(11); });
        Button_Level12.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(12); });
        Button_Level13.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(13); });
        Button_Level14.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(14); });
        Button_Level15.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(15); });
        Button_Level16.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(16); });
        Button_Level17.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(17); });
        Button_Level18.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(18); });
        Button_Level19.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(19); });
        Button_Level20.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(20); });
        Button_Level21.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(21); });
        Button_Level22.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(22); });
        Button_Level23.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(23); });
        Button_Level24.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(24); });
        Button_Level25.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(25); });
        Button_Level26.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(26); });
        Button_Level27.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(27); });
        Button_Level28.GetComponent<Button>().onClick.AddListener(() => { ButtonLevel_Click(28); });
        // The last four buttons take no argument and each calls its own handler.
        Button_LevelBack.GetComponent<Button>().onClick.AddListener(() => { ButtonLevelBackClick(); });
        Button_Key.GetComponent<Button>().onClick.AddListener(() => { ButtonLevelKeyClick(); });
        Button_EnterCode.GetComponent<Button>().onClick.AddListener(() => { ButtonLevelEnterCodeClick(); });
        Button_BackCode.GetComponent<Button>().onClick.AddListener(() => { ButtonLevelBackCodeClick(); });

        // The layer overlay and its number text start hidden.
        Layer_Effect.SetActive(false);
        Layer_Number.gameObject.SetActive(false);
        // Called after every listener is attached and after the colour and music setup.
        CheckAvailableLevels();

        // Logs how many joystick names Unity reports at start-up.
        Debug.Log("Controllers available: " + Input.GetJoystickNames().Length);

        // Checked once here. A controller plugged in or removed later does not change these two
        // objects unless other code does so.
        if (Input.GetJoystickNames().Length > 0)
        {
            // With a joystick, the selector and the B hint on the level list are shown.
            ControllerSelector.SetActive(true);
            xboxControllerButtonB_LevelList.SetActive(true);
        }
        else
        {
            // Without a joystick, both are hidden.
            ControllerSelector.SetActive(false);
            xboxControllerButtonB_LevelList.SetActive(false);
        }
    }

    /// <summary>
    /// Frame counter; starts at 0 and Start does not change it.
    /// </summary>
    int SkipFrame = 0;
    /// <summary>
    /// Input-blocking flags for the axes, the d-pad axes and cancel. Each starts false, and Start
    /// sets none of them.
    /// </summary>
    bool BlockXAxis = false;

    bool BlockYAxis = false;
    bool BlockXAxisDPad = false;
    bool BlockYAxisDPad = false;
    bool BlockCancel = false;
}
