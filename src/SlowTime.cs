/*
 * Sets up the scene when it starts by reading saved preferences, slowing the game clock, turning
 * on a glitch camera effect, generating the field and choosing whether to show the controller
 * selector. The fields hold a 7 by 7 grid of cube objects with matching integer values, plus
 * pause, timer, layer, final-score, music, color and controller-icon UI references for the rest of
 * the class. Start reads two PlayerPrefs flags in turn, then runs the two field-generation steps
 * in fixed order.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlowTime : MonoBehaviour
{
    /// <summary>
    /// Grid cells are named by row then column, so CubeClick34 is row 3, column 4.
    /// </summary>
    public GameObject CubeClick11, CubeClick12, CubeClick13, CubeClick14, CubeClick15, CubeClick16, CubeClick17;
    public GameObject CubeClick21, CubeClick22, CubeClick23, CubeClick24, CubeClick25, CubeClick26, CubeClick27;
    public GameObject CubeClick31, CubeClick32, CubeClick33, CubeClick34, CubeClick35, CubeClick36, CubeClick37;
    public GameObject CubeClick41, CubeClick42, CubeClick43, CubeClick44, CubeClick45, CubeClick46, CubeClick47;
    public GameObject CubeClick51, CubeClick52, CubeClick53, CubeClick54, CubeClick55, CubeClick56, CubeClick57;
    public GameObject CubeClick61, CubeClick62, CubeClick63, CubeClick64, CubeClick65, CubeClick66, CubeClick67;
    public GameObject CubeClick71, CubeClick72, CubeClick73, CubeClick74, CubeClick75, CubeClick76, CubeClick77;
    /// <summary>
    /// One integer per grid cell, with the same row and column naming; all start at 0 because none
    /// are set here.
    /// </summary>
    int CubeClick11Diff, CubeClick12Diff, CubeClick13Diff, CubeClick14Diff, CubeClick15Diff, CubeClick16Diff, CubeClick17Diff;
    int CubeClick21Diff, CubeClick22Diff, CubeClick23Diff, CubeClick24Diff, CubeClick25Diff, CubeClick26Diff, CubeClick27Diff;
    int CubeClick31Diff, CubeClick32Diff, CubeClick33Diff, CubeClick34Diff, CubeClick35Diff, CubeClick36Diff, CubeClick37Diff;
    int CubeClick41Diff, CubeClick42Diff, CubeClick43Diff, CubeClick44Diff, CubeClick45Diff, CubeClick46Diff, CubeClick47Diff;
    int CubeClick51Diff, CubeClick52Diff, CubeClick53Diff, CubeClick54Diff, CubeClick55Diff, CubeClick56Diff, CubeClick57Diff;
    int CubeClick61Diff, CubeClick62Diff, CubeClick63Diff, CubeClick64Diff, CubeClick65Diff, CubeClick66Diff, CubeClick67Diff;
    int CubeClick71Diff, CubeClick72Diff, CubeClick73Diff, CubeClick74Diff, CubeClick75Diff, CubeClick76Diff, CubeClick77Diff;
    public bool MenuOpened;
    public Button Button_Pause;
    public Button Button_Play;
    public Button Button_Home;
    public Button Button_Exit;
    public Text Text_Timer;
    /// <summary>
    /// Timer values are in seconds, starting from 60.
    /// </summary>
    float TimeOnStart = 60f;
    float TimeOnPause = 0; 
    public float currenttime;
    /// <summary>
    /// Layer counting starts at 1, not 0.
    /// </summary>
    int CurrentLayer = 1;
    public Text Layer_Number;
    public GameObject Layer_Effect;
    public GameObject Cat_Final;
    public Text Text_FinalScore;
    public Text Text_FinalScore_BG;
    public Button Button_FinalHome;
    public Button Button_FinalAgain;

    public Button Button_Music;
    public Sprite Music_On;
    public Sprite Music_Off;

    public Button Button_Colors;
    public Sprite Colors_3;
    public Sprite Colors_Random;

    public GameObject ControllerSelector;
    public GameObject xboxControllerButtonA;
    public GameObject xboxControllerButtonB;
    public GameObject xboxControllerButtonX;
    public GameObject xboxControllerButtonY;

    public GameObject xboxControllerButtonA_Final;
    public GameObject xboxControllerButtonB_Final;

    public bool FinalScreenTurnedOn;

    private int SkipFrame;
    private bool BlockXAxis;
    private bool BlockYAxis;
    private bool BlockXAxisDPad;
    private bool BlockYAxisDPad;

    // Use this for initialization
    void Start()
    {
        //Music
        int IsItOff = PlayerPrefs.GetInt("MusicTurnedOff");
        // PlayerPrefs.GetInt returns 0 when the key was never saved, so music stays on by default.
        if (IsItOff == 0)
        {
        }
        else
        {
            // Muting sets the volume to 0 on an object looked up by name; it does not stop
            // playback.
            GameObject.Find("GameObject_MusicPlayer").GetComponent<AudioSource>().volume = 0;
            Button_Music.image.overrideSprite = Music_Off;
        }
        //Colors
        IsItOff = PlayerPrefs.GetInt("MultiColorMode");
        // The same local is reused for the color flag; 0, or a missing key, keeps the default
        // color mode.
        if (IsItOff == 0)
        {
        }
        else
        {
            Button_Colors.image.overrideSprite = Colors_Random;
            GenerateNewColors();
        }

        // At 0.3, each real second advances Unity's scaled game time by 0.3 seconds until
        // something else changes timeScale.
        Time.timeScale = 0.3f;
        Camera.main.GetComponent<CameraFilterPack_FX_Glitch1>().enabled = true;

        // GenerateField runs before GenerateFieldPh2.
        GenerateField();
        GenerateFieldPh2();

        //Controllers
        Debug.Log("Controllers available: " + Input.GetJoystickNames().Length);
        // The selector is shown whenever Unity reports at least one joystick name, and hidden
        // otherwise.
        if (Input.GetJoystickNames().Length > 0)
        {
            ControllerSelector.SetActive(true);
        }
        else
        {
            ControllerSelector.SetActive(false);
        }
    }
}
