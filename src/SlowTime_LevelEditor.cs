/*
 * Runs a level-editor scene built from 49 cube objects. Start applies the saved music setting,
 * slows Time.timeScale to 0.3 and calls GenerateFieldPh2, which throws every cube to a random
 * depth. Update then uses the SkipFrame counter to pull each cube back toward z = 0 over its first
 * 100 frames. A cube's state is which of its first three children is active; GetLevelCode reads
 * that state in a fixed cube order and writes one digit per cube into LevelCode.
 * CopyLevelToClipboard_ButtonClick copies whatever LevelCode already holds, so GetLevelCode has to
 * run after the last edit and before the copy, and the copy is refused when every active object
 * tagged "cell" has the same one of three names. The other handlers switch between the editing
 * toolbar and a menu, toggle the editor mode and the music, reload the scene or leave it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Steamworks; //Для доступа к API стима

/// <summary>
/// Unity calls Start once before the first Update, and Update once per rendered frame. The public
/// void methods take no arguments, which is the form a UI Button onClick entry set in the Inspector
/// can call.
/// </summary>
public class SlowTime_LevelEditor : MonoBehaviour
{
	/// <summary>
	/// 49 cube references named by two digits from 1 to 7. Every routine here walks them in the
	/// order 11…17, 21…27, up to 71…77. Each cube must have at least three children, because
	/// Update, GetLevelCode and the reset block index GetChild(0), (1) and (2), and Unity throws
	/// for an index past the child count. This first group of seven fills characters 1–7 of
	/// LevelCode and matches GenerateField cases 1–7.
	/// </summary>
	public GameObject CubeClick11;
	public GameObject CubeClick12;
	public GameObject CubeClick13;
	public GameObject CubeClick14;
	public GameObject CubeClick15;
	public GameObject CubeClick16;
	public GameObject CubeClick17;
	
	/// <summary>
	/// Second group: characters 8–14 of LevelCode and GenerateField cases 8–14. In general, case n
	/// picks the digit pair ((n − 1) / 7 + 1, (n − 1) % 7 + 1), so case 10 gives 23.
	/// </summary>
	public GameObject CubeClick21;
	public GameObject CubeClick22;
	public GameObject CubeClick23;
	public GameObject CubeClick24;
	public GameObject CubeClick25;
	public GameObject CubeClick26;
	public GameObject CubeClick27;
	
	/// <summary>
	/// Third group: characters 15–21 of LevelCode and GenerateField cases 15–21. Case 17 maps to 33
	/// by the same formula.
	/// </summary>
	public GameObject CubeClick31;
	public GameObject CubeClick32;
	public GameObject CubeClick33;
	public GameObject CubeClick34;
	public GameObject CubeClick35;
	public GameObject CubeClick36;
	public GameObject CubeClick37;
	
	/// <summary>
	/// Fourth group: characters 22–28 and cases 22–28. Case 25 maps to 44, which is the 25th of 49
	/// and so the middle cube of the walk order.
	/// </summary>
	public GameObject CubeClick41;
	public GameObject CubeClick42;
	public GameObject CubeClick43;
	public GameObject CubeClick44;
	public GameObject CubeClick45;
	public GameObject CubeClick46;
	public GameObject CubeClick47;
	
	/// <summary>
	/// Fifth group: characters 29–35 of LevelCode and GenerateField cases 29–35.
	/// </summary>
	public GameObject CubeClick51;
	public GameObject CubeClick52;
	public GameObject CubeClick53;
	public GameObject CubeClick54;
	public GameObject CubeClick55;
	public GameObject CubeClick56;
	public GameObject CubeClick57;
	
	/// <summary>
	/// Sixth group: characters 36–42 of LevelCode and GenerateField cases 36–42.
	/// </summary>
	public GameObject CubeClick61;
	public GameObject CubeClick62;
	public GameObject CubeClick63;
	public GameObject CubeClick64;
	public GameObject CubeClick65;
	public GameObject CubeClick66;
	public GameObject CubeClick67;
	
	/// <summary>
	/// Seventh group: characters 43–49 and cases 43–49. Case 49 maps to 77, which is also the last
	/// character of LevelCode.
	/// </summary>
	public GameObject CubeClick71;
	public GameObject CubeClick72;
	public GameObject CubeClick73;
	public GameObject CubeClick74;
	public GameObject CubeClick75;
	public GameObject CubeClick76;
	public GameObject CubeClick77;

	/// <summary>
	/// Per-cube depth offsets. GenerateFieldPh2 fills each one with an integer from −50 to 49 and
	/// places the cube at that z. Update then moves the cube by 0.01 × offset every frame for 100
	/// frames, which adds up to the whole offset, so the cube ends near z = 0. These fields are
	/// private and are written only by GenerateFieldPh2, which Start calls once per scene load.
	/// </summary>
	int CubeClick11Diff, CubeClick12Diff, CubeClick13Diff, CubeClick14Diff, CubeClick15Diff, CubeClick16Diff, CubeClick17Diff;
	int CubeClick21Diff, CubeClick22Diff, CubeClick23Diff, CubeClick24Diff, CubeClick25Diff, CubeClick26Diff, CubeClick27Diff;
	int CubeClick31Diff, CubeClick32Diff, CubeClick33Diff, CubeClick34Diff, CubeClick35Diff, CubeClick36Diff, CubeClick37Diff;
	int CubeClick41Diff, CubeClick42Diff, CubeClick43Diff, CubeClick44Diff, CubeClick45Diff, CubeClick46Diff, CubeClick47Diff;
	int CubeClick51Diff, CubeClick52Diff, CubeClick53Diff, CubeClick54Diff, CubeClick55Diff, CubeClick56Diff, CubeClick57Diff;
	int CubeClick61Diff, CubeClick62Diff, CubeClick63Diff, CubeClick64Diff, CubeClick65Diff, CubeClick66Diff, CubeClick67Diff;
	int CubeClick71Diff, CubeClick72Diff, CubeClick73Diff, CubeClick74Diff, CubeClick75Diff, CubeClick76Diff, CubeClick77Diff;
	
	/// <summary>
	/// True while the menu layout (Play, Home, Exit, Music) is showing. ButtonMenuClick and both
	/// branches of CopyLevelToClipboard_ButtonClick set it, and ButtonPlayClick clears it. Update
	/// does not check it, so the cube return animation keeps running while the menu is open.
	/// </summary>
	public bool MenuOpened;
	/// <summary>
	/// Menu group: Pause is visible while editing, and Play, Home and Exit (with Button_Music) are
	/// visible while the menu is open. Every handler that switches layout sets all of them in one
	/// go, so after any such handler exactly one of the two sets is shown.
	/// </summary>
	public Button Button_Pause;
	public Button Button_Play;
	public Button Button_Home;
	public Button Button_Exit;
	
	/// <summary>
	/// Editor toolbar, shown in the opposite state to Button_Play. ButtonPlayClick shows it;
	/// ButtonMenuClick and both outcomes of the copy handler hide it.
	/// </summary>
	public Button Button_Mode;
	public Button Button_Copy;
	public Button Button_Clear;
	
	/// <summary>
	/// Set to 1 in Start, and a scene reload sets it to 1 again. ChangeModeButton flips it between
	/// 1 and 2 and sends any other value to 1, so after a press it holds one of those two values.
	/// </summary>
	public int EditorMode; //1 - создание ячеек, 2 - закрашивание
	public Text EditorButtonText; //Текст в кнопке
	/// <summary>
	/// Holds "NULL" from Start until GetLevelCode rebuilds it as 49 characters, each from '0' to
	/// '3'. CopyLevelToClipboard_ButtonClick copies it exactly as it stands.
	/// </summary>
	public string LevelCode;
	
	/// <summary>
	/// The button image swaps between Music_On and Music_Off through overrideSprite, which covers
	/// the button's own sprite without replacing it. Start and Button_Music_Click choose the sprite
	/// from the PlayerPrefs key MusicTurnedOff.
	/// </summary>
	public Button Button_Music;
	public Sprite Music_On;
	public Sprite Music_Off;

	/// <summary>
	/// Shown with new text by CopyLevelToClipboard_ButtonClick and hidden by ButtonPlayClick.
	/// ButtonMenuClick does not touch it.
	/// </summary>
	public Text Text_Message; //Текст сообщения (для проверки закрашивания ячеек (создания уровня))

	/// <summary>
	/// Frame counter that selects the animation phase in Update. It starts at 0, and Update
	/// increments it before any check, so the first Update sees 1. Values 1–100 pull cubes forward,
	/// −99 to 0 push them back, 0 also resets every cube, and above 100 nothing moves.
	/// </summary>
	int SkipFrame;

	/// <summary>
	/// Runs once before the first Update, so the random depths set by GenerateFieldPh2 are in place
	/// before the first return step is applied.
	/// </summary>
	void Start () 
	{
		// GetInt returns 0 when the key has never been saved. On a first launch, therefore, music
		// stays on and the volume is left at whatever the AudioSource already has; only a non-zero
		// value mutes.
		int MusicTurnedOff = PlayerPrefs.GetInt("MusicTurnedOff");
		if(MusicTurnedOff != 0)
		{
			// GameObject.Find only finds active objects and returns null otherwise, and the
			// chained GetComponent call then throws. The music player object therefore has to be
			// present and active when this runs.
			GameObject.Find("GameObject_MusicPlayer").GetComponent<AudioSource>().volume = 0.0f;
			// The sprite is overridden only in the muted case. When music is on, Start leaves the
			// button's own sprite showing rather than setting Music_On.
			Button_Music.image.overrideSprite = Music_Off;
		}
		
		// Time.timeScale is global and survives scene loads, so it also stays at 0.3 after
		// ButtonHomeClick unless the next scene sets it. It scales Time.deltaTime and physics, not
		// frame counts. The cube return in Update moves a fixed amount per frame, so it still
		// takes 100 frames: about 1.7 s at 60 fps or 3.3 s at 30 fps.
		Time.timeScale = .3f; //Замедляем время
		// A reload through ClearLevel_ButtonClick runs Start again, so the mode always comes back
		// as 1 and LevelCode as "NULL". EditorButtonText keeps whatever text the scene gives it
		// until ChangeModeButton rewrites it.
		EditorMode = 1;
		LevelCode = "NULL";
		// Must run here, before any Update: Update starts moving cubes by their offsets on the
		// very first frame, and with offsets still at their default 0 nothing would move.
		GenerateFieldPh2();
	}

	/// <summary>
	/// Animation only; no input is handled here. The three blocks are separate ifs checked in order
	/// each frame, so on a frame where SkipFrame is 0 both the push-back block and the reset block
	/// run.
	/// </summary>
	void Update () 
	{
		// Incremented before the range checks, so each block sees a value one higher than at the
		// end of the previous frame. It keeps counting past 100, and no block matches after that.
		SkipFrame++;
		if ((SkipFrame > 0) && (SkipFrame < 101))
		{
			//Действие по возврату ячеек обратно
			CubeClick11.transform.position = new Vector3 (CubeClick11.transform.position.x, CubeClick11.transform.position.y, CubeClick11.transform.position.z - 0.01f*CubeClick11Diff); //Возвращаем cube обратно
			// Each step subtracts 0.01 × the cube's offset from its current z, so after 100 frames
			// the total equals one offset. Example: offset 30 starts the cube at z = 30 and moves
			// it by −0.3 per frame, reaching about 0 on the 100th frame.
			CubeClick12.transform.position = new Vector3 (CubeClick12.transform.position.x, CubeClick12.transform.position.y, CubeClick12.transform.position.z - 0.01f*CubeClick12Diff); 
			CubeClick13.transform.position = new Vector3 (CubeClick13.transform.position.x, CubeClick13.transform.position.y, CubeClick13.transform.position.z - 0.01f*CubeClick13Diff); 
			CubeClick14.transform.position = new Vector3 (CubeClick14.transform.position.x, CubeClick14.transform.position.y, CubeClick14.transform.position.z - 0.01f*CubeClick14Diff); 
			CubeClick15.transform.position = new Vector3 (CubeClick15.transform.position.x, CubeClick15.transform.position.y, CubeClick15.transform.position.z - 0.01f*CubeClick15Diff); 
			CubeClick16.transform.position = new Vector3 (CubeClick16.transform.position.x, CubeClick16.transform.position.y, CubeClick16.transform.position.z - 0.01f*CubeClick16Diff); 
			CubeClick17.transform.position = new Vector3 (CubeClick17.transform.position.x, CubeClick17.transform.position.y, CubeClick17.transform.position.z - 0.01f*CubeClick17Diff); 

			// An offset of −50, the lowest possible, starts the cube at z = −50. Subtracting 0.01
			// × −50 adds 0.5 per frame, so the cube rises to about 0 after 100 frames.
			CubeClick21.transform.position = new Vector3 (CubeClick21.transform.position.x, CubeClick21.transform.position.y, CubeClick21.transform.position.z - 0.01f*CubeClick21Diff);
			CubeClick22.transform.position = new Vector3 (CubeClick22.transform.position.x, CubeClick22.transform.position.y, CubeClick22.transform.position.z - 0.01f*CubeClick22Diff); 
			CubeClick23.transform.position = new Vector3 (CubeClick23.transform.position.x, CubeClick23.transform.position.y, CubeClick23.transform.position.z - 0.01f*CubeClick23Diff); 
			CubeClick24.transform.position = new Vector3 (CubeClick24.transform.position.x, CubeClick24.transform.position.y, CubeClick24.transform.position.z - 0.01f*CubeClick24Diff); 
			CubeClick25.transform.position = new Vector3 (CubeClick25.transform.position.x, CubeClick25.transform.position.y, CubeClick25.transform.position.z - 0.01f*CubeClick25Diff); 
			CubeClick26.transform.position = new Vector3 (CubeClick26.transform.position.x, CubeClick26.transform.position.y, CubeClick26.transform.position.z - 0.01f*CubeClick26Diff); 
			CubeClick27.transform.position = new Vector3 (CubeClick27.transform.position.x, CubeClick27.transform.position.y, CubeClick27.transform.position.z - 0.01f*CubeClick27Diff); 

			// The new z is built from the current z each frame. Float rounding across 100
			// additions can therefore leave the cube a tiny distance from 0 rather than exactly on
			// it.
			CubeClick31.transform.position = new Vector3 (CubeClick31.transform.position.x, CubeClick31.transform.position.y, CubeClick31.transform.position.z - 0.01f*CubeClick31Diff);
			CubeClick32.transform.position = new Vector3 (CubeClick32.transform.position.x, CubeClick32.transform.position.y, CubeClick32.transform.position.z - 0.01f*CubeClick32Diff); 
			CubeClick33.transform.position = new Vector3 (CubeClick33.transform.position.x, CubeClick33.transform.position.y, CubeClick33.transform.position.z - 0.01f*CubeClick33Diff); 
			CubeClick34.transform.position = new Vector3 (CubeClick34.transform.position.x, CubeClick34.transform.position.y, CubeClick34.transform.position.z - 0.01f*CubeClick34Diff); 
			CubeClick35.transform.position = new Vector3 (CubeClick35.transform.position.x, CubeClick35.transform.position.y, CubeClick35.transform.position.z - 0.01f*CubeClick35Diff); 
			CubeClick36.transform.position = new Vector3 (CubeClick36.transform.position.x, CubeClick36.transform.position.y, CubeClick36.transform.position.z - 0.01f*CubeClick36Diff); 
			CubeClick37.transform.position = new Vector3 (CubeClick37.transform.position.x, CubeClick37.transform.position.y, CubeClick37.transform.position.z - 0.01f*CubeClick37Diff); 

			// x and y are read back from the transform and written unchanged; only z moves.
			CubeClick41.transform.position = new Vector3 (CubeClick41.transform.position.x, CubeClick41.transform.position.y, CubeClick41.transform.position.z - 0.01f*CubeClick41Diff);
			CubeClick42.transform.position = new Vector3 (CubeClick42.transform.position.x, CubeClick42.transform.position.y, CubeClick42.transform.position.z - 0.01f*CubeClick42Diff); 
			CubeClick43.transform.position = new Vector3 (CubeClick43.transform.position.x, CubeClick43.transform.position.y, CubeClick43.transform.position.z - 0.01f*CubeClick43Diff); 
			CubeClick44.transform.position = new Vector3 (CubeClick44.transform.position.x, CubeClick44.transform.position.y, CubeClick44.transform.position.z - 0.01f*CubeClick44Diff); 
			CubeClick45.transform.position = new Vector3 (CubeClick45.transform.position.x, CubeClick45.transform.position.y, CubeClick45.transform.position.z - 0.01f*CubeClick45Diff); 
			CubeClick46.transform.position = new Vector3 (CubeClick46.transform.position.x, CubeClick46.transform.position.y, CubeClick46.transform.position.z - 0.01f*CubeClick46Diff); 
			CubeClick47.transform.position = new Vector3 (CubeClick47.transform.position.x, CubeClick47.transform.position.y, CubeClick47.transform.position.z - 0.01f*CubeClick47Diff); 

			// A cube whose offset came out 0 sits at z = 0 from the start, and these assignments
			// leave it there.
			CubeClick51.transform.position = new Vector3 (CubeClick51.transform.position.x, CubeClick51.transform.position.y, CubeClick51.transform.position.z - 0.01f*CubeClick51Diff);
			CubeClick52.transform.position = new Vector3 (CubeClick52.transform.position.x, CubeClick52.transform.position.y, CubeClick52.transform.position.z - 0.01f*CubeClick52Diff); 
			CubeClick53.transform.position = new Vector3 (CubeClick53.transform.position.x, CubeClick53.transform.position.y, CubeClick53.transform.position.z - 0.01f*CubeClick53Diff); 
			CubeClick54.transform.position = new Vector3 (CubeClick54.transform.position.x, CubeClick54.transform.position.y, CubeClick54.transform.position.z - 0.01f*CubeClick54Diff); 
			CubeClick55.transform.position = new Vector3 (CubeClick55.transform.position.x, CubeClick55.transform.position.y, CubeClick55.transform.position.z - 0.01f*CubeClick55Diff); 
			CubeClick56.transform.position = new Vector3 (CubeClick56.transform.position.x, CubeClick56.transform.position.y, CubeClick56.transform.position.z - 0.01f*CubeClick56Diff); 
			CubeClick57.transform.position = new Vector3 (CubeClick57.transform.position.x, CubeClick57.transform.position.y, CubeClick57.transform.position.z - 0.01f*CubeClick57Diff); 

			// The move goes through transform.position whether or not the cube's GameObject is
			// active. Inactive cubes still travel and are in place when reactivated.
			CubeClick61.transform.position = new Vector3 (CubeClick61.transform.position.x, CubeClick61.transform.position.y, CubeClick61.transform.position.z - 0.01f*CubeClick61Diff);
			CubeClick62.transform.position = new Vector3 (CubeClick62.transform.position.x, CubeClick62.transform.position.y, CubeClick62.transform.position.z - 0.01f*CubeClick62Diff); 
			CubeClick63.transform.position = new Vector3 (CubeClick63.transform.position.x, CubeClick63.transform.position.y, CubeClick63.transform.position.z - 0.01f*CubeClick63Diff); 
			CubeClick64.transform.position = new Vector3 (CubeClick64.transform.position.x, CubeClick64.transform.position.y, CubeClick64.transform.position.z - 0.01f*CubeClick64Diff); 
			CubeClick65.transform.position = new Vector3 (CubeClick65.transform.position.x, CubeClick65.transform.position.y, CubeClick65.transform.position.z - 0.01f*CubeClick65Diff); 
			CubeClick66.transform.position = new Vector3 (CubeClick66.transform.position.x, CubeClick66.transform.position.y, CubeClick66.transform.position.z - 0.01f*CubeClick66Diff); 
			CubeClick67.transform.position = new Vector3 (CubeClick67.transform.position.x, CubeClick67.transform.position.y, CubeClick67.transform.position.z - 0.01f*CubeClick67Diff); 

			// Last group of the walk, in the same order as the field declarations and
			// GetLevelCode.
			CubeClick71.transform.position = new Vector3 (CubeClick71.transform.position.x, CubeClick71.transform.position.y, CubeClick71.transform.position.z - 0.01f*CubeClick71Diff);
			CubeClick72.transform.position = new Vector3 (CubeClick72.transform.position.x, CubeClick72.transform.position.y, CubeClick72.transform.position.z - 0.01f*CubeClick72Diff); 
			CubeClick73.transform.position = new Vector3 (CubeClick73.transform.position.x, CubeClick73.transform.position.y, CubeClick73.transform.position.z - 0.01f*CubeClick73Diff); 
			CubeClick74.transform.position = new Vector3 (CubeClick74.transform.position.x, CubeClick74.transform.position.y, CubeClick74.transform.position.z - 0.01f*CubeClick74Diff); 
			CubeClick75.transform.position = new Vector3 (CubeClick75.transform.position.x, CubeClick75.transform.position.y, CubeClick75.transform.position.z - 0.01f*CubeClick75Diff); 
			CubeClick76.transform.position = new Vector3 (CubeClick76.transform.position.x, CubeClick76.transform.position.y, CubeClick76.transform.position.z - 0.01f*CubeClick76Diff); 
			CubeClick77.transform.position = new Vector3 (CubeClick77.transform.position.x, CubeClick77.transform.position.y, CubeClick77.transform.position.z - 0.01f*CubeClick77Diff); 
		}
		
		// Mirror of the block above: while SkipFrame is between −99 and 0, each cube moves by
		// +0.01 × its offset per frame, 100 frames in all, so a cube starting at z = 0 ends near z
		// = offset. Counting up from −99 through 0 and on to 100 would run this block and then the
		// one above back to back: a move out to the offset and back to 0.
		if ((SkipFrame > -100) && (SkipFrame < 1))
		{
			// Example: offset −20 moves the cube by −0.2 per frame, from z = 0 to about z = −20
			// over the 100 frames.
			CubeClick11.transform.position = new Vector3 (CubeClick11.transform.position.x, CubeClick11.transform.position.y, CubeClick11.transform.position.z + 0.01f*CubeClick11Diff);
			CubeClick12.transform.position = new Vector3 (CubeClick12.transform.position.x, CubeClick12.transform.position.y, CubeClick12.transform.position.z + 0.01f*CubeClick12Diff); 
			CubeClick13.transform.position = new Vector3 (CubeClick13.transform.position.x, CubeClick13.transform.position.y, CubeClick13.transform.position.z + 0.01f*CubeClick13Diff); 
			CubeClick14.transform.position = new Vector3 (CubeClick14.transform.position.x, CubeClick14.transform.position.y, CubeClick14.transform.position.z + 0.01f*CubeClick14Diff); 
			CubeClick15.transform.position = new Vector3 (CubeClick15.transform.position.x, CubeClick15.transform.position.y, CubeClick15.transform.position.z + 0.01f*CubeClick15Diff); 
			CubeClick16.transform.position = new Vector3 (CubeClick16.transform.position.x, CubeClick16.transform.position.y, CubeClick16.transform.position.z + 0.01f*CubeClick16Diff); 
			CubeClick17.transform.position = new Vector3 (CubeClick17.transform.position.x, CubeClick17.transform.position.y, CubeClick17.transform.position.z + 0.01f*CubeClick17Diff); 

			// x and y stay as read; only z changes, as in the block above.
			CubeClick21.transform.position = new Vector3 (CubeClick21.transform.position.x, CubeClick21.transform.position.y, CubeClick21.transform.position.z + 0.01f*CubeClick21Diff);
			CubeClick22.transform.position = new Vector3 (CubeClick22.transform.position.x, CubeClick22.transform.position.y, CubeClick22.transform.position.z + 0.01f*CubeClick22Diff); 
			CubeClick23.transform.position = new Vector3 (CubeClick23.transform.position.x, CubeClick23.transform.position.y, CubeClick23.transform.position.z + 0.01f*CubeClick23Diff); 
			CubeClick24.transform.position = new Vector3 (CubeClick24.transform.position.x, CubeClick24.transform.position.y, CubeClick24.transform.position.z + 0.01f*CubeClick24Diff); 
			CubeClick25.transform.position = new Vector3 (CubeClick25.transform.position.x, CubeClick25.transform.position.y, CubeClick25.transform.position.z + 0.01f*CubeClick25Diff); 
			CubeClick26.transform.position = new Vector3 (CubeClick26.transform.position.x, CubeClick26.transform.position.y, CubeClick26.transform.position.z + 0.01f*CubeClick26Diff); 
			CubeClick27.transform.position = new Vector3 (CubeClick27.transform.position.x, CubeClick27.transform.position.y, CubeClick27.transform.position.z + 0.01f*CubeClick27Diff); 

			CubeClick31.transform.position = new Vector3 (CubeClick31.transform.position.x, CubeClick31.transform.position.y, CubeClick31.transform.position.z + 0.01f*CubeClick31Diff);
			CubeClick32.transform.position = new Vector3 (CubeClick32.transform.position.x, CubeClick32.transform.position.y, CubeClick32.transform.position.z + 0.01f*CubeClick32Diff); 
			CubeClick33.transform.position = new Vector3 (CubeClick33.transform.position.x, CubeClick33.transform.position.y, CubeClick33.transform.position.z + 0.01f*CubeClick33Diff); 
			CubeClick34.transform.position = new Vector3 (CubeClick34.transform.position.x, CubeClick34.transform.position.y, CubeClick34.transform.position.z + 0.01f*CubeClick34Diff); 
			CubeClick35.transform.position = new Vector3 (CubeClick35.transform.position.x, CubeClick35.transform.position.y, CubeClick35.transform.position.z + 0.01f*CubeClick35Diff); 
			CubeClick36.transform.position = new Vector3 (CubeClick36.transform.position.x, CubeClick36.transform.position.y, CubeClick36.transform.position.z + 0.01f*CubeClick36Diff); 
			CubeClick37.transform.position = new Vector3 (CubeClick37.transform.position.x, CubeClick37.transform.position.y, CubeClick37.transform.position.z + 0.01f*CubeClick37Diff); 

			// Every cube uses only its own offset, so no cube's position depends on another's.
			CubeClick41.transform.position = new Vector3 (CubeClick41.transform.position.x, CubeClick41.transform.position.y, CubeClick41.transform.position.z + 0.01f*CubeClick41Diff);
			CubeClick42.transform.position = new Vector3 (CubeClick42.transform.position.x, CubeClick42.transform.position.y, CubeClick42.transform.position.z + 0.01f*CubeClick42Diff); 
			CubeClick43.transform.position = new Vector3 (CubeClick43.transform.position.x, CubeClick43.transform.position.y, CubeClick43.transform.position.z + 0.01f*CubeClick43Diff); 
			CubeClick44.transform.position = new Vector3 (CubeClick44.transform.position.x, CubeClick44.transform.position.y, CubeClick44.transform.position.z + 0.01f*CubeClick44Diff); 
			CubeClick45.transform.position = new Vector3 (CubeClick45.transform.position.x, CubeClick45.transform.position.y, CubeClick45.transform.position.z + 0.01f*CubeClick45Diff); 
			CubeClick46.transform.position = new Vector3 (CubeClick46.transform.position.x, CubeClick46.transform.position.y, CubeClick46.transform.position.z + 0.01f*CubeClick46Diff); 
			CubeClick47.transform.position = new Vector3 (CubeClick47.transform.position.x, CubeClick47.transform.position.y, CubeClick47.transform.position.z + 0.01f*CubeClick47Diff); 

			CubeClick51.transform.position = new Vector3 (CubeClick51.transform.position.x, CubeClick51.transform.position.y, CubeClick51.transform.position.z + 0.01f*CubeClick51Diff);
			CubeClick52.transform.position = new Vector3 (CubeClick52.transform.position.x, CubeClick52.transform.position.y, CubeClick52.transform.position.z + 0.01f*CubeClick52Diff); 
			CubeClick53.transform.position = new Vector3 (CubeClick53.transform.position.x, CubeClick53.transform.position.y, CubeClick53.transform.position.z + 0.01f*CubeClick53Diff); 
			CubeClick54.transform.position = new Vector3 (CubeClick54.transform.position.x, CubeClick54.transform.position.y, CubeClick54.transform.position.z + 0.01f*CubeClick54Diff); 
			CubeClick55.transform.position = new Vector3 (CubeClick55.transform.position.x, CubeClick55.transform.position.y, CubeClick55.transform.position.z + 0.01f*CubeClick55Diff); 
			CubeClick56.transform.position = new Vector3 (CubeClick56.transform.position.x, CubeClick56.transform.position.y, CubeClick56.transform.position.z + 0.01f*CubeClick56Diff); 
			CubeClick57.transform.position = new Vector3 (CubeClick57.transform.position.x, CubeClick57.transform.position.y, CubeClick57.transform.position.z + 0.01f*CubeClick57Diff); 

			CubeClick61.transform.position = new Vector3 (CubeClick61.transform.position.x, CubeClick61.transform.position.y, CubeClick61.transform.position.z + 0.01f*CubeClick61Diff);
			CubeClick62.transform.position = new Vector3 (CubeClick62.transform.position.x, CubeClick62.transform.position.y, CubeClick62.transform.position.z + 0.01f*CubeClick62Diff); 
			CubeClick63.transform.position = new Vector3 (CubeClick63.transform.position.x, CubeClick63.transform.position.y, CubeClick63.transform.position.z + 0.01f*CubeClick63Diff); 
			CubeClick64.transform.position = new Vector3 (CubeClick64.transform.position.x, CubeClick64.transform.position.y, CubeClick64.transform.position.z + 0.01f*CubeClick64Diff); 
			CubeClick65.transform.position = new Vector3 (CubeClick65.transform.position.x, CubeClick65.transform.position.y, CubeClick65.transform.position.z + 0.01f*CubeClick65Diff); 
			CubeClick66.transform.position = new Vector3 (CubeClick66.transform.position.x, CubeClick66.transform.position.y, CubeClick66.transform.position.z + 0.01f*CubeClick66Diff); 
			CubeClick67.transform.position = new Vector3 (CubeClick67.transform.position.x, CubeClick67.transform.position.y, CubeClick67.transform.position.z + 0.01f*CubeClick67Diff); 

			CubeClick71.transform.position = new Vector3 (CubeClick71.transform.position.x, CubeClick71.transform.position.y, CubeClick71.transform.position.z + 0.01f*CubeClick71Diff);
			CubeClick72.transform.position = new Vector3 (CubeClick72.transform.position.x, CubeClick72.transform.position.y, CubeClick72.transform.position.z + 0.01f*CubeClick72Diff); 
			CubeClick73.transform.position = new Vector3 (CubeClick73.transform.position.x, CubeClick73.transform.position.y, CubeClick73.transform.position.z + 0.01f*CubeClick73Diff); 
			CubeClick74.transform.position = new Vector3 (CubeClick74.transform.position.x, CubeClick74.transform.position.y, CubeClick74.transform.position.z + 0.01f*CubeClick74Diff); 
			CubeClick75.transform.position = new Vector3 (CubeClick75.transform.position.x, CubeClick75.transform.position.y, CubeClick75.transform.position.z + 0.01f*CubeClick75Diff); 
			CubeClick76.transform.position = new Vector3 (CubeClick76.transform.position.x, CubeClick76.transform.position.y, CubeClick76.transform.position.z + 0.01f*CubeClick76Diff); 
			CubeClick77.transform.position = new Vector3 (CubeClick77.transform.position.x, CubeClick77.transform.position.y, CubeClick77.transform.position.z + 0.01f*CubeClick77Diff); 
		}
		
		//Делаем ячейки видимыми и белыми
		if (SkipFrame == 0)
		{
			// Reached on a frame when SkipFrame is 0, which is the same frame as the last
			// push-back step. Each cube is reactivated and left with only child 0 active, the
			// state GetLevelCode writes as '1'. A code built right after this block is 49 ones.
			CubeClick11.SetActive(true); //Включаем белого куба обратно
			// SetActive on a child changes that child's own activeSelf flag, which is what
			// GetLevelCode tests. This is independent of the parent flag set just above.
			CubeClick11.transform.GetChild(0).gameObject.SetActive(true);
			// Children 1 and 2 are switched off so that only child 0 is active. GetLevelCode takes
			// child 0 first, so the others would not change the digit, but they would stay active.
			CubeClick11.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick11.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick12.SetActive(true); //Включаем белого куба обратно
			CubeClick12.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick12.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick12.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick13.SetActive(true); //Включаем белого куба обратно
			CubeClick13.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick13.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick13.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick14.SetActive(true); //Включаем белого куба обратно
			CubeClick14.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick14.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick14.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick15.SetActive(true); //Включаем белого куба обратно
			CubeClick15.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick15.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick15.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick16.SetActive(true); //Включаем белого куба обратно
			CubeClick16.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick16.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick16.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick17.SetActive(true); //Включаем белого куба обратно
			CubeClick17.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick17.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick17.transform.GetChild(2).gameObject.SetActive(false);

			// The second group begins. The reset sequence is the same for every cube and follows
			// the walk order.
			CubeClick21.SetActive(true); //Включаем белого куба обратно
			CubeClick21.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick21.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick21.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick22.SetActive(true); //Включаем белого куба обратно
			CubeClick22.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick22.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick22.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick23.SetActive(true); //Включаем белого куба обратно
			CubeClick23.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick23.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick23.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick24.SetActive(true); //Включаем белого куба обратно
			CubeClick24.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick24.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick24.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick25.SetActive(true); //Включаем белого куба обратно
			CubeClick25.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick25.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick25.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick26.SetActive(true); //Включаем белого куба обратно
			CubeClick26.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick26.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick26.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick27.SetActive(true); //Включаем белого куба обратно
			CubeClick27.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick27.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick27.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick31.SetActive(true); //Включаем белого куба обратно
			CubeClick31.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick31.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick31.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick32.SetActive(true); //Включаем белого куба обратно
			CubeClick32.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick32.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick32.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick33.SetActive(true); //Включаем белого куба обратно
			CubeClick33.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick33.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick33.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick34.SetActive(true); //Включаем белого куба обратно
			CubeClick34.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick34.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick34.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick35.SetActive(true); //Включаем белого куба обратно
			CubeClick35.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick35.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick35.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick36.SetActive(true); //Включаем белого куба обратно
			CubeClick36.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick36.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick36.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick37.SetActive(true); //Включаем белого куба обратно
			CubeClick37.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick37.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick37.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick41.SetActive(true); //Включаем белого куба обратно
			CubeClick41.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick41.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick41.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick42.SetActive(true); //Включаем белого куба обратно
			CubeClick42.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick42.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick42.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick43.SetActive(true); //Включаем белого куба обратно
			CubeClick43.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick43.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick43.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick44.SetActive(true); //Включаем белого куба обратно
			CubeClick44.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick44.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick44.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick45.SetActive(true); //Включаем белого куба обратно
			CubeClick45.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick45.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick45.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick46.SetActive(true); //Включаем белого куба обратно
			CubeClick46.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick46.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick46.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick47.SetActive(true); //Включаем белого куба обратно
			CubeClick47.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick47.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick47.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick51.SetActive(true); //Включаем белого куба обратно
			CubeClick51.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick51.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick51.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick52.SetActive(true); //Включаем белого куба обратно
			CubeClick52.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick52.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick52.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick53.SetActive(true); //Включаем белого куба обратно
			CubeClick53.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick53.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick53.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick54.SetActive(true); //Включаем белого куба обратно
			CubeClick54.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick54.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick54.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick55.SetActive(true); //Включаем белого куба обратно
			CubeClick55.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick55.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick55.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick56.SetActive(true); //Включаем белого куба обратно
			CubeClick56.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick56.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick56.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick57.SetActive(true); //Включаем белого куба обратно
			CubeClick57.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick57.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick57.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick61.SetActive(true); //Включаем белого куба обратно
			CubeClick61.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick61.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick61.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick62.SetActive(true); //Включаем белого куба обратно
			CubeClick62.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick62.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick62.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick63.SetActive(true); //Включаем белого куба обратно
			CubeClick63.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick63.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick63.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick64.SetActive(true); //Включаем белого куба обратно
			CubeClick64.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick64.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick64.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick65.SetActive(true); //Включаем белого куба обратно
			CubeClick65.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick65.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick65.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick66.SetActive(true); //Включаем белого куба обратно
			CubeClick66.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick66.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick66.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick67.SetActive(true); //Включаем белого куба обратно
			CubeClick67.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick67.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick67.transform.GetChild(2).gameObject.SetActive(false);

			// Last group. After cube 77, every cube is active with child 0 alone.
			CubeClick71.SetActive(true); //Включаем белого куба обратно
			CubeClick71.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick71.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick71.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick72.SetActive(true); //Включаем белого куба обратно
			CubeClick72.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick72.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick72.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick73.SetActive(true); //Включаем белого куба обратно
			CubeClick73.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick73.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick73.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick74.SetActive(true); //Включаем белого куба обратно
			CubeClick74.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick74.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick74.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick75.SetActive(true); //Включаем белого куба обратно
			CubeClick75.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick75.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick75.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick76.SetActive(true); //Включаем белого куба обратно
			CubeClick76.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick76.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick76.transform.GetChild(2).gameObject.SetActive(false);

			CubeClick77.SetActive(true); //Включаем белого куба обратно
			CubeClick77.transform.GetChild(0).gameObject.SetActive(true);
			CubeClick77.transform.GetChild(1).gameObject.SetActive(false);
			CubeClick77.transform.GetChild(2).gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Hides cubes at random: 60 draws from 1–49, each deactivating the cube its case names. Draws
	/// can repeat, so fewer than 60 and at most 49 distinct cubes are hidden. On average 49 × (1 −
	/// (48/49)^60) ≈ 35 are hidden and about 14 stay. It only deactivates and never reactivates, so
	/// each further call can only hide more.
	/// </summary>
	void GenerateField()
	{
		for (int i=0; i<60; i++)
		{
			// The int overload of Random.Range excludes its maximum, so values run from 1 to 49
			// and every draw matches a numbered case.
			int randomCellNum = UnityEngine.Random.Range (1, 50);
			// Case n names cube ((n − 1) / 7 + 1, (n − 1) % 7 + 1) with integer division: case 8
			// gives 21 and case 49 gives 77. Only the parent is deactivated, so its children keep
			// their own activeSelf flags, and GetLevelCode still reads their digit.
			switch (randomCellNum)
			{
				case 1:
					CubeClick11.SetActive(false);
					break;
				case 2:
					CubeClick12.SetActive(false);
					break;
				case 3:
					CubeClick13.SetActive(false);
					break;
				case 4:
					CubeClick14.SetActive(false);
					break;
				case 5:
					CubeClick15.SetActive(false);
					break;
				case 6:
					CubeClick16.SetActive(false);
					break;
				case 7:
					CubeClick17.SetActive(false);
					break;
				case 8:
					CubeClick21.SetActive(false);
					break;
				case 9:
					CubeClick22.SetActive(false);
					break;
				case 10:
					CubeClick23.SetActive(false);
					break;
				case 11:
					CubeClick24.SetActive(false);
					break;
				case 12:
					CubeClick25.SetActive(false);
					break;
				case 13:
					CubeClick26.SetActive(false);
					break;
				case 14:
					CubeClick27.SetActive(false);
					break;
				case 15:
					CubeClick31.SetActive(false);
					break;
				case 16:
					CubeClick32.SetActive(false);
					break;
				case 17:
					CubeClick33.SetActive(false);
					break;
				case 18:
					CubeClick34.SetActive(false);
					break;
				case 19:
					CubeClick35.SetActive(false);
					break;
				case 20:
					CubeClick36.SetActive(false);
					break;
				case 21:
					CubeClick37.SetActive(false);
					break;
				case 22:
					CubeClick41.SetActive(false);
					break;
				case 23:
					CubeClick42.SetActive(false);
					break;
				case 24:
					CubeClick43.SetActive(false);
					break;
				case 25:
					CubeClick44.SetActive(false);
					break;
				case 26:
					CubeClick45.SetActive(false);
					break;
				case 27:
					CubeClick46.SetActive(false);
					break;
				case 28:
					CubeClick47.SetActive(false);
					break;
				case 29:
					CubeClick51.SetActive(false);
					break;
				case 30:
					CubeClick52.SetActive(false);
					break;
				case 31:
					CubeClick53.SetActive(false);
					break;
				case 32:
					CubeClick54.SetActive(false);
					break;
				case 33:
					CubeClick55.SetActive(false);
					break;
				case 34:
					CubeClick56.SetActive(false);
					break;
				case 35:
					CubeClick57.SetActive(false);
					break;
				case 36:
					CubeClick61.SetActive(false);
					break;
				case 37:
					CubeClick62.SetActive(false);
					break;
				case 38:
					CubeClick63.SetActive(false);
					break;
				case 39:
					CubeClick64.SetActive(false);
					break;
				case 40:
					CubeClick65.SetActive(false);
					break;
				case 41:
					CubeClick66.SetActive(false);
					break;
				case 42:
					CubeClick67.SetActive(false);
					break;
				case 43:
					CubeClick71.SetActive(false);
					break;
				case 44:
					CubeClick72.SetActive(false);
					break;
				case 45:
					CubeClick73.SetActive(false);
					break;
				case 46:
					CubeClick74.SetActive(false);
					break;
				case 47:
					CubeClick75.SetActive(false);
					break;
				case 48:
					CubeClick76.SetActive(false);
					break;
				case 49:
					CubeClick77.SetActive(false);
					break;
				default:
					break;
			}
		}
	}

	/// <summary>
	/// Gives each cube a random depth and moves it there at once; Update then eases it back. Each
	/// offset is drawn independently, so several cubes can share a depth.
	/// </summary>
	void GenerateFieldPh2()
	{
		// Int overload with the maximum excluded: offsets run from −50 to 49, which is one hundred
		// possible values including 0.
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
		CubeClick77Diff = UnityEngine.Random.Range (-50, 50);

		// z is replaced by the offset itself, not added to the cube's scene z. The return in
		// Update removes exactly that offset, so every cube ends near z = 0 whatever z it had in
		// the scene.
		CubeClick11.transform.position = new Vector3 (CubeClick11.transform.position.x, CubeClick11.transform.position.y, CubeClick11Diff); //Разносим cube по глубине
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

	void RestartField()
	{
		
	}

	/// <summary>
	/// Switches to the menu layout: turns on two camera effects and swaps the button sets.
	/// Time.timeScale is not changed, so the cube animation and anything else driven by time keep
	/// running behind the menu.
	/// </summary>
	public void ButtonMenuClick()
	{
		// Camera.main is the first enabled camera tagged MainCamera. If it lacks this component,
		// GetComponent returns null and setting enabled throws before any button changes.
		Camera.main.GetComponent<CameraFilterPack_Blur_GaussianBlur>().enabled = true; //Включаем размытие камеры
		// Both effect components are switched on together here, and both are switched off together
		// in ButtonPlayClick.
		Camera.main.GetComponent<CameraFilterPack_Drawing_CellShading2>().enabled = true; //Включаем чтобы там рисовалось

		// Pause is hidden and Play shown in the same call, so the menu can be left through
		// ButtonPlayClick.
		Button_Pause.gameObject.SetActive(false); //Выключаем кнопку паузы
		Button_Play.gameObject.SetActive(true); //Включаем кнопку плей
		Button_Home.gameObject.SetActive(true); //Включаем кнопку домой
		Button_Exit.gameObject.SetActive(true); //Включаем кнопку выхода
		Button_Music.gameObject.SetActive(true); //Включаем кнопку музыки

		// The editing toolbar is hidden while the menu is open, so Mode, Copy and Clear can only
		// be pressed from the editing layout.
		Button_Mode.gameObject.SetActive(false);
		Button_Copy.gameObject.SetActive(false);
		Button_Clear.gameObject.SetActive(false);

		MenuOpened = true;
	}

	/// <summary>
	/// Reverses ButtonMenuClick step for step. It also hides Text_Message, so a message left by
	/// CopyLevelToClipboard_ButtonClick disappears when editing resumes.
	/// </summary>
	public void ButtonPlayClick()
	{
		// The same null rule as in ButtonMenuClick applies: both camera components must be on the
		// main camera, or this line throws before the buttons change.
		Camera.main.GetComponent<CameraFilterPack_Blur_GaussianBlur>().enabled = false; //Выключаем размытие камеры
		Camera.main.GetComponent<CameraFilterPack_Drawing_CellShading2>().enabled = false; //Выключаем рисование

		Button_Pause.gameObject.SetActive(true); //Включаем кнопку паузы
		Button_Play.gameObject.SetActive(false); //Выключаем кнопку плей
		Button_Home.gameObject.SetActive(false); //Выключаем кнопку домой
		Button_Exit.gameObject.SetActive(false); //Выключаем кнопку выхода
		Button_Music.gameObject.SetActive(false); //Выключаем кнопку музыки

		// Mode, Copy and Clear come back, which makes the copy handler reachable again.
		Button_Mode.gameObject.SetActive(true);
		Button_Copy.gameObject.SetActive(true);
		Button_Clear.gameObject.SetActive(true);

		MenuOpened = false;
		Text_Message.gameObject.SetActive(false); //Выключаем текст сообщения
	}

	public void ButtonHomeClick()
	{
		// Loads the scene named MainMenu by name, so that scene must be in the build settings.
		// Nothing is saved first, so LevelCode and all edits in this scene are dropped.
		Application.LoadLevel("MainMenu"); //Идем в главное меню
	}

	public void ButtonExitClick()
	{
		// Application.Quit has no effect when running inside the Unity Editor.
		Application.Quit();
	}

	/// <summary>
	/// Rebuilds LevelCode from scratch with one character per cube in walk order, always 49
	/// characters. For each cube, the first active child among 0, 1 and 2 decides the digit (1, 2
	/// or 3), and 0 means none is active. Example: if cube 11 has only child 1 on and cube 12 has
	/// children 0 and 2 on, the code starts "21". Only the children's own activeSelf is tested, so
	/// a cube deactivated as a whole still adds its children's digit.
	/// </summary>
	public void GetLevelCode()
	{
		//Строчка собирания уровня
		LevelCode = string.Empty;
		
		//Construction 1
		if(CubeClick11.transform.GetChild(0).gameObject.activeSelf)
		{
			// Child 0 is tested first, so it wins even when child 1 or 2 is also active.
			LevelCode += "1";
		}
		else if(CubeClick11.transform.GetChild(1).gameObject.activeSelf)
		{
			// Reached only when child 0 is off.
			LevelCode += "2";
		}
		else if(CubeClick11.transform.GetChild(2).gameObject.activeSelf)
		{
			// Reached only when children 0 and 1 are both off.
			LevelCode += "3";
		}
		else
		{
			// No active child gives '0'. Every cube therefore adds exactly one character, and
			// later positions never shift.
			LevelCode += "0";
		}
		//Construction 2
		if(CubeClick12.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick12.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick12.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 3
		if(CubeClick13.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick13.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick13.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 4
		if(CubeClick14.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick14.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick14.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 5
		if(CubeClick15.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick15.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick15.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 6
		if(CubeClick16.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick16.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick16.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 7
		if(CubeClick17.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick17.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick17.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 8
		if(CubeClick21.transform.GetChild(0).gameObject.activeSelf)
		{
			// The second group starts here and fills characters 8–14. An 8th character of '3'
			// means cube 21 had only child 2 active among its first three.
			LevelCode += "1";
		}
		else if(CubeClick21.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick21.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 9
		if(CubeClick22.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick22.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick22.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 10
		if(CubeClick23.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick23.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick23.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 11
		if(CubeClick24.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick24.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick24.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 12
		if(CubeClick25.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick25.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick25.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 13
		if(CubeClick26.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick26.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick26.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 14
		if(CubeClick27.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick27.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick27.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 15
		if(CubeClick31.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick31.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick31.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 16
		if(CubeClick32.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick32.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick32.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 17
		if(CubeClick33.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick33.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick33.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 18
		if(CubeClick34.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick34.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick34.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 19
		if(CubeClick35.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick35.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick35.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 20
		if(CubeClick36.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick36.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick36.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 21
		if(CubeClick37.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick37.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick37.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		
		//Construction 22
		if(CubeClick41.transform.GetChild(0).gameObject.activeSelf)
		{
			// The fourth group starts here and fills characters 22–28. Character 25, the middle of
			// the code, belongs to cube 44.
			LevelCode += "1";
		}
		else if(CubeClick41.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick41.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 23
		if(CubeClick42.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick42.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick42.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 24
		if(CubeClick43.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick43.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick43.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 25
		if(CubeClick44.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick44.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick44.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 26
		if(CubeClick45.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick45.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick45.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 27
		if(CubeClick46.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick46.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick46.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 28
		if(CubeClick47.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick47.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick47.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 29
		if(CubeClick51.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick51.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick51.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 30
		if(CubeClick52.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick52.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick52.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 31
		if(CubeClick53.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick53.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick53.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 32
		if(CubeClick54.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick54.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick54.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 33
		if(CubeClick55.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick55.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick55.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 34
		if(CubeClick56.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick56.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick56.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 35
		if(CubeClick57.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick57.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick57.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		
		//Construction 36
		if(CubeClick61.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick61.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick61.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 37
		if(CubeClick62.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick62.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick62.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 38
		if(CubeClick63.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick63.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick63.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 39
		if(CubeClick64.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick64.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick64.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 40
		if(CubeClick65.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick65.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick65.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 41
		if(CubeClick66.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick66.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick66.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 42
		if(CubeClick67.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick67.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick67.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		
		//Construction 43
		if(CubeClick71.transform.GetChild(0).gameObject.activeSelf)
		{
			// The seventh and last group starts here and fills characters 43–49.
			LevelCode += "1";
		}
		else if(CubeClick71.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick71.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 44
		if(CubeClick72.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick72.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick72.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 45
		if(CubeClick73.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick73.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick73.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 46
		if(CubeClick74.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick74.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick74.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 47
		if(CubeClick75.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick75.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick75.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 48
		if(CubeClick76.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick76.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick76.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			LevelCode += "0";
		}
		//Construction 49
		if(CubeClick77.transform.GetChild(0).gameObject.activeSelf)
		{
			LevelCode += "1";
		}
		else if(CubeClick77.transform.GetChild(1).gameObject.activeSelf)
		{
			LevelCode += "2";
		}
		else if(CubeClick77.transform.GetChild(2).gameObject.activeSelf)
		{
			LevelCode += "3";
		}
		else
		{
			// This last append brings the length to 49. Nothing else here trims or validates the
			// string.
			LevelCode += "0";
		}
	}

	/// <summary>
	/// Toggles EditorMode and relabels the button to match, in the same call.
	/// </summary>
	public void ChangeModeButton()
	{
		// Any value other than 1, not just 2, falls to the else branch and becomes 1.
		if (EditorMode == 1)
		{
			EditorMode = 2; //Включаем режим 2 (закрашивание)
			// The \n splits the label over two lines in the Text component.
			EditorButtonText.text = "Mode 2\nRepainting"; //Меняем текст в кнопке
		}
		else
		{
			EditorMode = 1; //Включаем режим 1 (создание ячеек)
			EditorButtonText.text = "Mode 1\nAdd/remove a node"; //Меняем текст в кнопке
		}
	}
	
	/// <summary>
	/// Checks colours, then copies LevelCode as it stands and opens the menu layout with a message.
	/// It does not call GetLevelCode, so the copied text is "NULL" right after Start or a reload,
	/// or otherwise the code from the last GetLevelCode call.
	/// </summary>
	public void CopyLevelToClipboard_ButtonClick()
	{
		// FindGameObjectsWithTag returns only active objects, so inactive cells are not counted.
		// With no active tagged object, FullCells is 0.
		int FullCells = GameObject.FindGameObjectsWithTag("cell").Length; //Общее кол-во построек содержится в FullCells
		//Проверка на одиночный цвет
		int white = 0;
		int green = 0;
		int blue = 0;
		
		// Names are compared exactly. An active object tagged "cell" with any other name counts
		// toward FullCells but toward none of the three colours.
		foreach (GameObject foundObject in GameObject.FindGameObjectsWithTag ("cell")) //Ищем ячейки, подсчитывая кол-во различных цветов
		{ 
			if (foundObject.name == "cell_white"){white += 1;}
			if (foundObject.name == "cell_green"){green += 1;}
			if (foundObject.name == "cell_blue"){blue += 1;}
		}
		
		// Refused when one colour count equals the total. Examples: 10 cells all white gives the
		// error; 7 white and 3 green gives the copy. With FullCells 0, all three counts are 0 and
		// equal it, so an empty field is refused too. If any tagged object matches none of the
		// three names, no count can reach the total, and the check passes.
		if ((white == FullCells) || (blue == FullCells) || (green == FullCells)) //Если все ячейки поменялись только на 1 цвет, то пишем лишь ошибку
		{
			// Error path: the same layout change ButtonMenuClick makes, done inline, followed by
			// the message. LevelCode is neither copied nor changed.
			Camera.main.GetComponent<CameraFilterPack_Blur_GaussianBlur>().enabled = true; //Включаем размытие камеры
			Camera.main.GetComponent<CameraFilterPack_Drawing_CellShading2>().enabled = true; //Включаем чтобы там рисовалось
			Button_Pause.gameObject.SetActive(false); //Выключаем кнопку паузы
			Button_Play.gameObject.SetActive(true); //Включаем кнопку плей
			Button_Home.gameObject.SetActive(true); //Включаем кнопку домой
			Button_Exit.gameObject.SetActive(true); //Включаем кнопку выхода
			Button_Music.gameObject.SetActive(true); //Включаем кнопку музыки
			Button_Mode.gameObject.SetActive(false);
			Button_Copy.gameObject.SetActive(false);
			Button_Clear.gameObject.SetActive(false);
			MenuOpened = true;
			// The message stays visible until ButtonPlayClick hides it.
			Text_Message.gameObject.SetActive(true); //Включаем текст сообщения
			Text_Message.text = "Problem: nodes must be different in color";
		}
		else
		{
			//Скопировать уровень в буфер обмена
			TextEditor textEditor = new TextEditor();
			// string.Empty + LevelCode gives "" rather than null if LevelCode is null, so the
			// content is always a string.
			textEditor.content = new GUIContent (string.Empty + LevelCode);
			// SelectAll followed by Copy on a TextEditor writes the selected content to the system
			// clipboard. Without selecting first, there would be nothing to copy.
			textEditor.SelectAll ();
			textEditor.Copy ();
			
			//Сохранить достижение о создании уровня в редакторе
			if (SteamManager.Initialized) 
			{
				// Runs only when SteamManager reports initialization. SetAchievement marks the
				// achievement with API name ECLEVEL, and StoreStats sends the change to Steam.
				// Without Steam this step is skipped with no message; the clipboard copy above has
				// already happened either way.
				SteamUserStats.SetAchievement("ECLEVEL");
				SteamUserStats.StoreStats();
			}
			
			//Выходим из редактирования уровня
			Camera.main.GetComponent<CameraFilterPack_Blur_GaussianBlur>().enabled = true; //Включаем размытие камеры
			// From here the success path changes the layout exactly as the error path does; only
			// the message text differs.
			Camera.main.GetComponent<CameraFilterPack_Drawing_CellShading2>().enabled = true; //Включаем чтобы там рисовалось

			Button_Pause.gameObject.SetActive(false); //Выключаем кнопку паузы
			Button_Play.gameObject.SetActive(true); //Включаем кнопку плей
			Button_Home.gameObject.SetActive(true); //Включаем кнопку домой
			Button_Exit.gameObject.SetActive(true); //Включаем кнопку выхода
			Button_Music.gameObject.SetActive(true); //Включаем кнопку музыки
			
			Button_Mode.gameObject.SetActive(false);
			Button_Copy.gameObject.SetActive(false);
			Button_Clear.gameObject.SetActive(false);

			// Set after the Steam step, so MenuOpened ends true whether or not that step ran.
			MenuOpened = true;
			
			//Вывести сообщение о успешном копировании уровня в буфер
			Text_Message.gameObject.SetActive(true); //Включаем текст сообщения
			// Shown once Copy has been called; the handler does not read the clipboard back to
			// confirm the write.
			Text_Message.text = "Level code is copied to the clipboard successfully.";
		}
	}

	public void ClearLevel_ButtonClick()
	{
		// Reloads the current scene by name, which discards all edits and runs Start on a fresh
		// instance. That gives new random depths, EditorMode 1, LevelCode "NULL" and SkipFrame 0,
		// so the return animation plays again. The music choice survives because it lives in
		// PlayerPrefs.
		Application.LoadLevel (Application.loadedLevelName);
	}
	
	/// <summary>
	/// Flips the stored music flag and applies it at once. The stored value, not the current
	/// volume, decides the direction, so the button and PlayerPrefs stay in step even if the volume
	/// was changed elsewhere.
	/// </summary>
	public void Button_Music_Click()
	{
		int MusicTurnedOff = PlayerPrefs.GetInt("MusicTurnedOff");
		// A value of 0, or a missing key, means music is on, so this press turns it off.
		if (MusicTurnedOff == 0)
		{
			// Same requirement as in Start: the music player object must be found, or the chained
			// call throws before the flag is saved, and the stored setting stays unchanged.
			GameObject.Find("GameObject_MusicPlayer").GetComponent<AudioSource>().volume = 0.0f;
			Button_Music.image.overrideSprite = Music_Off;
			// Storing 1 makes Start mute the music on every later load of this scene.
			PlayerPrefs.SetInt("MusicTurnedOff", 1);
		}
		else
		{
			// Turning music back on sets a fixed 0.8, not whatever volume the AudioSource had
			// before muting.
			GameObject.Find("GameObject_MusicPlayer").GetComponent<AudioSource>().volume = 0.8f;
			Button_Music.image.overrideSprite = Music_On;
			// Storing 0 follows Start's rule: a later load sees 0 and leaves the volume untouched.
			PlayerPrefs.SetInt("MusicTurnedOff", 0);
		}
	}
}
