/*
 * Handles the puzzle mode's level selection and settings buttons. A level is loaded either from
 * one of 28 built-in 49-character digit strings or from a code the player types. Both paths run
 * the same sequence: set CurrentLayer, call GenerateFieldPh2, pass the string to
 * GenerateFieldFromString, then call RestartField. Returning home from a completed level hides the
 * board UI and calls CheckAvailableLevels, which sets each level button's interactable state from
 * a saved PlayerPrefs value for the level before it. The music and color buttons each toggle an
 * integer flag in PlayerPrefs and change their button sprite to match.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SlowTime_PuzzleMode : MonoBehaviour {
	
	/// <summary>
	/// Called with the chosen level number, which becomes CurrentLayer before the field is built. A
	/// number outside 1 to 28 matches no case, so GenerateFieldPh2 and RestartField still run but
	/// no string is loaded.
	/// </summary>
	public void ButtonLevel_Click(int LevelNumber){
		CurrentLayer=LevelNumber;
		GenerateFieldPh2();
		switch (LevelNumber){
			case 1:
				// Each built-in string has 49 characters drawn from 0 to 3, the same form that
				// ButtonLevelEnterCodeClick accepts from the player.
				GenerateFieldFromString("0000000022222200000003333330000000001111110000000");
				break;
			case 2:
				GenerateFieldFromString("0003000020303000030002221222000300003030200003000");
				break;
			case 3:
				GenerateFieldFromString("0000000030000003003002122320030030003021220000300");
				break;
			case 4:
				GenerateFieldFromString("0200020333331302000200200020020002031333130200020");
				break;
			case 5:
				GenerateFieldFromString("2223011000200011121110000002002020200200023310223");
				break;
			case 6:
				GenerateFieldFromString("0130000002200010012002200330013001300130020003200");
				break;
			case 7:
				GenerateFieldFromString("2322222030000101200010010322001020100102010033101");
				break;
			case 8:
				GenerateFieldFromString("0010103001010313133312010103200010000001003333200");
				break;
			case 9:
				GenerateFieldFromString("0003000300000230303023121212303030230000020002000");
				break;
			case 10:
				GenerateFieldFromString("2212222001010010131022212223100000233313331003002");
				break;
			case 11:
				GenerateFieldFromString("2000003200200332331232020303202030320323032000003");
				break;
			case 12:
				GenerateFieldFromString("2203032032102000013300003000320120020030023221223");
				break;
			case 13:
				GenerateFieldFromString("3220000201113020010303202210013003300120020003223");
				break;
			case 14:
				GenerateFieldFromString("2023223200300232212232003002200233121130022003102");
				break;
			case 15:
				GenerateFieldFromString("0200100033320002001000322122020010002001000200233");
				break;
			case 16:
				GenerateFieldFromString("3000003132223303000200303020030002001222102100022");
				break;
			case 17:
				GenerateFieldFromString("3332212123003011300130000030000003032232322002002");
				break;
			case 18:
				GenerateFieldFromString("0020020133331320200200032133302030230321023230312");
				break;
			case 19:
				GenerateFieldFromString("3012232303002030300201232222303001323233133030201");
				break;
			case 20:
				GenerateFieldFromString("1310312201120213201232010302211013120221023220312");
				break;
			case 21:
				GenerateFieldFromString("3320132321321300303000121210003030013231132310122");
				break;
			case 22:
				GenerateFieldFromString("3321223320302220030022121312201130220303022130312");
				break;
			case 23:
				GenerateFieldFromString("0003000333132100030132302121133121121030002300000");
				break;
			case 24:
				GenerateFieldFromString("1302321032321003000301200032030003001322102123012");
				break;
			case 25:
				GenerateFieldFromString("1200031011113022000333223233330103232010122201032");
				break;
			case 26:
				GenerateFieldFromString("3100000320000031122002030100002330000212230031322");
				break;
			case 27:
				GenerateFieldFromString("1331331202220221000230303020130303210212022233223");
				break;
			case 28:
				GenerateFieldFromString("0101010210102333213111313213322223321010130101010");
				break;
		}
		
		// RestartField runs last, after the field has been filled from the string.
		RestartField();
	}
	
	public void ButtonHomeLevelCompleteClick (){
		// Turns off both camera filter components and swaps the background effect from the
		// gameplay one to the level-list one.
		Camera.main.GetComponent<CameraFilterPack_Blur_GaussianBlur>().enabled=false;
		Camera.main.GetComponent<CameraFilterPack_Drawing_CellShading2>().enabled=false;
		BGEffect_Levels.gameObject.SetActive(true);
		BGEffect_Gameplay.gameObject.SetActive(false);

		// MenuOpened and FinalScreenTurnedOn are both cleared on the way back to the list.
		MenuOpened=false;
		// Hides all 49 CubeClick objects, named by two digits each running from 1 to 7, so none
		// stay active behind the level list.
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
		
		// Shows the level list and hides the gameplay and level-complete canvases.
		Canvas_LevelsList.gameObject.SetActive(true);
		Canvas_Main.gameObject.SetActive(false);
		Canvas_LevelComplete.gameObject.SetActive(false);
		
		// Refreshes the level buttons, so a value saved during the finished level is reflected
		// before the list is seen.
		CheckAvailableLevels();
		
		FinalScreenTurnedOn=false;
	}
	
	/// <summary>
	/// Swaps the level list for the code entry canvas; ButtonLevelBackCodeClick reverses this.
	/// </summary>
	public void ButtonLevelKeyClick(){
		Canvas_LevelsList.gameObject.SetActive(false);
		Canvas_LevelCode.gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Reads the typed code and loads it as a level only if it is exactly 49 characters long and
	/// each character is 0, 1, 2 or 3. Any other input returns silently and leaves the code canvas
	/// open.
	/// </summary>
	public void ButtonLevelEnterCodeClick(){
		Debug.Log("Code entered: "+TextCode.text);
		string txt=TextCode.text;
		bool Error=false;
		if (txt.Length==49){
			for (int i=0; i<49; i++){
				if (txt.Substring(i,1)=="0"){continue;}
				if (txt.Substring(i,1)=="1"){continue;}
				if (txt.Substring(i,1)=="2"){continue;}
				if (txt.Substring(i,1)=="3"){continue;}
				// Reached only for a character outside 0 to 3. The loop keeps going, but one such
				// character is enough to reject the code.
				Error=true;
			}
		}else{
			Error=true;
		}
		if (Error==true){
			return;
		}	
		Canvas_LevelCode.gameObject.SetActive(false);
		
		// CurrentLayer is parsed from the first four characters of the code, so it ranges from 0
		// to 3333. For example, a code beginning 2203 gives 2203, and one beginning 0003 gives 3.
		CurrentLayer=int.Parse(txt.Substring(0,4));
		// Same build order as ButtonLevel_Click: GenerateFieldPh2, then the string, then
		// RestartField.
		GenerateFieldPh2();
		GenerateFieldFromString(txt);
		
		RestartField();
	}
	
	public void ButtonLevelBackCodeClick(){
		Canvas_LevelsList.gameObject.SetActive(true);
		Canvas_LevelCode.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Level 1's button is never changed here. For each N from 1 to 27, button N+1 is made
	/// non-interactable when the int stored under PuzzleN is above 999, and interactable otherwise.
	/// An unset key reads as 0 through PlayerPrefs.GetInt's default, which leaves the button
	/// interactable. For example, 1000 stored under Puzzle3 disables Button_Level4, while 999 keeps
	/// it enabled.
	/// </summary>
	void CheckAvailableLevels (){
		int Code=PlayerPrefs.GetInt("Puzzle1");
		if (Code>999){
			Button_Level2.interactable=false;
		}else{
			Button_Level2.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle2");
		if (Code>999){
			Button_Level3.interactable=false;
		}else{
			Button_Level3.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle3");
		if (Code>999){
			Button_Level4.interactable=false;
		}else{
			Button_Level4.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle4");
		if (Code>999){
			Button_Level5.interactable=false;
		}else{
			Button_Level5.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle5");
		if (Code>999){
			Button_Level6.interactable=false;
		}else{
			Button_Level6.interactable=true;
		}

		Code=PlayerPrefs.GetInt("Puzzle6");
		if (Code>999){
			Button_Level7.interactable=false;
		}else{
			Button_Level7.interactable=true;
		}

		Code=PlayerPrefs.GetInt("Puzzle7");
		if (Code>999){
			Button_Level8.interactable=false;
		}else{
			Button_Level8.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle8");
		if (Code>999){
			Button_Level9.interactable=false;
		}else{
			Button_Level9.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle9");
		if (Code>999){
			Button_Level10.interactable=false;
		}else{
			Button_Level10.interactable=true;
		}

		Code=PlayerPrefs.GetInt("Puzzle10");
		if (Code>999){
			Button_Level11.interactable=false;
		}else{
			Button_Level11.interactable=true;
		}

		Code=PlayerPrefs.GetInt("Puzzle11");
		if (Code>999){
			Button_Level12.interactable=false;
		}else{
			Button_Level12.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle12");
		if (Code>999){
			Button_Level13.interactable=false;
		}else{
			Button_Level13.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle13");
		if (Code>999){
			Button_Level14.interactable=false;
		}else{
			Button_Level14.interactable=true;
		}

		Code=PlayerPrefs.GetInt("Puzzle14");
		if (Code>999){
			Button_Level15.interactable=false;
		}else{
			Button_Level15.interactable=true;
		}

		Code=PlayerPrefs.GetInt("Puzzle15");
		if (Code>999){
			Button_Level16.interactable=false;
		}else{
			Button_Level16.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle16");
		if (Code>999){
			Button_Level17.interactable=false;
		}else{
			Button_Level17.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle17");
		if (Code>999){
			Button_Level18.interactable=false;
		}else{
			Button_Level18.interactable=true;
		}

		Code=PlayerPrefs.GetInt("Puzzle18");
		if (Code>999){
			Button_Level19.interactable=false;
		}else{
			Button_Level19.interactable=true;
		}

		Code=PlayerPrefs.GetInt("Puzzle19");
		if (Code>999){
			Button_Level20.interactable=false;
		}else{
			Button_Level20.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle20");
		if (Code>999){
			Button_Level21.interactable=false;
		}else{
			Button_Level21.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle21");
		if (Code>999){
			Button_Level22.interactable=false;
		}else{
			Button_Level22.interactable=true;
		}

		Code=PlayerPrefs.GetInt("Puzzle22");
		if (Code>999){
			Button_Level23.interactable=false;
		}else{
			Button_Level23.interactable=true;
		}

		Code=PlayerPrefs.GetInt("Puzzle23");
		if (Code>999){
			Button_Level24.interactable=false;
		}else{
			Button_Level24.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle24");
		if (Code>999){
			Button_Level25.interactable=false;
		}else{
			Button_Level25.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle25");
		if (Code>999){
			Button_Level26.interactable=false;
		}else{
			Button_Level26.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle26");
		if (Code>999){
			Button_Level27.interactable=false;
		}else{
			Button_Level27.interactable=true;
		}
		
		Code=PlayerPrefs.GetInt("Puzzle27");
		if (Code>999){
			Button_Level28.interactable=false;
		}else{
			Button_Level28.interactable=true;
		}
	}
	
	/// <summary>
	/// Toggles music using the saved MusicTurnedOff flag. A value of 0, including an unset key,
	/// means music is currently on, so the player's volume drops to 0 and 1 is stored. Any other
	/// value restores volume 0.8 and stores 0. The button sprite is changed to match the new state.
	/// </summary>
	public void Button_Music_Click (){
		int ParMusic=PlayerPrefs.GetInt("MusicTurnedOff");
		if (ParMusic==0){
			GameObject.Find("GameObject_MusicPlayer").GetComponent<AudioSource>().volume=0.0f;
			Button_Music.image.overrideSprite=Music_Off;
			PlayerPrefs.SetInt("MusicTurnedOff",1);
		}else{
			GameObject.Find("GameObject_MusicPlayer").GetComponent<AudioSource>().volume=0.8f;
			Button_Music.image.overrideSprite=Music_On;
			PlayerPrefs.SetInt("MusicTurnedOff",0);
		}
	}
	
	/// <summary>
	/// Toggles MultiColorMode the same way. From 0 or an unset key, it stores 1, shows the
	/// Colors_Random sprite and calls GenerateNewColors. From any other value, it stores 0, shows
	/// Colors_3 and calls DefaultColors.
	/// </summary>
	public void Button_Colors_Click (){
		int Param=PlayerPrefs.GetInt("MultiColorMode");
		if (Param==0){
			Button_Colors.image.overrideSprite=Colors_Random;
			PlayerPrefs.SetInt("MultiColorMode",1);
			GenerateNewColors();
		}else{
			Button_Colors.image.overrideSprite=Colors_3;
			PlayerPrefs.SetInt("MultiColorMode",0);
			DefaultColors();
		}
	}
}
