/*
 * Plays the time attack scene. Cubes slide home under a glitch filter, then the board scrambles
 * and a countdown in minutes, seconds and hundredths starts. Each solved layer adds time and
 * builds the next layer. Seconds turns the timer into a number, Jump mirrors the stick's step over
 * hidden cubes, and PlayLayers solves layers in order to reach a given one. The later tests cover
 * the end of a run, the pause menu, the music and colour toggles and gamepad input.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>The time attack scene (SlowTime) as the start command plays it.</summary>
public class TimeAttackTests
{
    [Fact]
    public void StartHidesCubesSlidesThemHomeThenScramblesAndCountsDown()
    {
        var play = new Play("SlowTime");
        play.Do("frames 1");
        var sliding = play.Board();
        // On the first frame more than 40 of the 49 cells are sliding, and at least one cell is
        // hidden.
        Assert.True(sliding.Sum(row => row.Count(c => c == '~')) > 40);
        Assert.Contains(sliding, row => row.Contains('0'));
        Assert.Contains("CameraFilterPack_FX_Glitch1", play.Value("filters"));
        play.Do("frames 99");
        Assert.All(play.Board(), row => Assert.DoesNotContain('~', row));
        // The frame after the sliding ends clears the filter and scrambles the board, so some cube
        // now shows colour 2 or 3.
        play.Do("frames 1");
        Assert.Equal("", play.Value("filters"));
        Assert.Contains(play.Board(), row => row.Contains('2') || row.Contains('3'));
        // After 101 frames the countdown reads between 58 and 59 seconds.
        Assert.Matches(new Regex(@"^00:58:\d\d$"), play.Value("Text_Timer"));
    }

    [Fact]
    public void AClickMovesItsLinesAndASolvedLayerBuildsTheNext()
    {
        var play = new Play("SlowTime");
        play.Do("frames 101");
        var board = play.Board();
        // The chosen cell must change more than itself, so the check also covers the line part of
        // the move.
        var cell = Enumerable.Range(0, 49).First(i => board[i / 7][i % 7] != '0' && Play.Line(board, i).Count > 1);
        play.Do("click " + Play.Name(cell));
        Assert.Equal(Play.Move(board, cell), play.Board());
        var timer = play.Value("Text_Timer");
        play.Solve();
        play.Do("frames 1");
        Assert.Equal("2", play.Value("Layer_Number"));
        Assert.Contains("CameraFilterPack_FX_Glitch1", play.Value("filters"));
        // Solving added 20 seconds, and the lower bound allows 0.05 s for the frame played after
        // the solve.
        Assert.InRange(Seconds(play.Value("Text_Timer")), Seconds(timer) + 19.95, Seconds(timer) + 20);
        // By 100 frames into layer 2 the difficulty line has printed and cubes are still sliding.
        // Another 101 frames finish the build.
        Assert.Contains("Текущая сложность: 76", play.Do("frames 99"));
        Assert.Contains(play.Board(), row => row.Contains('~'));
        play.Do("frames 101");
        Assert.Null(play.Value("Layer_Number"));
        Assert.DoesNotContain(play.Board(), row => row.Contains('~'));
    }

    /// <summary>
    /// Reads minutes, seconds and hundredths, so 01:02:50 gives 60 + 2 + 0.5 = 62.5.
    /// </summary>
    static double Seconds(string timer)
    {
        var parts = timer.Split(':').Select(int.Parse).ToArray();
        return parts[0] * 60 + parts[1] + parts[2] / 100.0;
    }

    /// <summary>
    /// Counts the steps from (row, column) along (dr, dc) to the first visible cube within six
    /// cells. When there is none, FirstOrDefault returns 0 and the result is 1. Going upward from
    /// row 3 with row 2 hidden and row 1 shown gives 2.
    /// </summary>
    static int Jump(string[] board, int row, int column, int dr, int dc)
    {
        var d = Enumerable.Range(1, 6).FirstOrDefault(k => row + k * dr >= 0 && row + k * dr < 7 && column + k * dc >= 0 && column + k * dc < 7 && board[row + k * dr][column + k * dc] != '0');
        return d == 0 ? 1 : d;
    }

    /// <summary>
    /// Starts a run and solves layers 1 to layers - 1, waiting 201 frames after each solve. That
    /// matches the 1 + 99 + 101 frames the second test needs for the next layer to finish building.
    /// </summary>
    static Play PlayLayers(int layers, bool gamepad = false, System.Action before = null)
    {
        var play = new Play("SlowTime", gamepad, before);
        play.Do("frames 101");
        for (int layer = 1; layer < layers; layer++)
        {
            play.Solve();
            play.Do("frames 201");
        }
        return play;
    }

    [Fact]
    public void TheEndOfARunKeepsAHigherLayerAndStoresItsAchievements()
    {
        // The stored TimeAttack of 20 is above the 10 layers reached, so the record must stay 20.
        var play = PlayLayers(10, before: () => PlayerPrefs.SetInt("TimeAttack", 20));
        // Nine solves each added 20 seconds, so this run needs far more frames to time out than
        // the 5000 used below.
        play.Do("frames 16000");
        Assert.Equal("You have reached the layer #10", play.Value("Text_FinalScore"));
        Assert.Equal("You have reached the layer #10", play.Value("Text_FinalScore_BG"));
        Assert.Equal(new[] { "Cat_Final", "Button_FinalHome", "Button_FinalAgain" }, play.Shown());
        Assert.Equal("TimeAttack=20", play.Value("prefs"));
        Assert.Equal("ECTA10", play.Value("achievements"));
        Assert.Contains("MainMenu was asked for", play.Do("press ButtonFinalHomeClick"));

        // A fresh run left unsolved ends on layer 1. With no earlier record, TimeAttack becomes 1
        // and no achievement is set.
        play = new Play("SlowTime", gamepad: true);
        play.Do("frames 5000");
        Assert.Equal("TimeAttack=1", play.Value("prefs"));
        Assert.Equal("", play.Value("achievements"));
        Assert.Contains("xboxControllerButtonA_Final", play.Shown());
        // A on the final screen restarts the run, and two frames in, the timer reads 00:59:98.
        play.Do("key Joystick_A\nframes 2");
        Assert.Equal("00:59:98", play.Value("Text_Timer"));
        Assert.Contains("Button_Pause", play.Shown());
        // Cancel on the second run's final screen asks for the main menu.
        Assert.Contains("MainMenu was asked for", play.Do("frames 5000\nkey Cancel\nframes 2"));
    }

    [Fact]
    public void ThePauseMenuHoldsTheTimerIgnoresClicksAndKeepsTheRecord()
    {
        var play = new Play("SlowTime");
        play.Do("frames 101\npress ButtonMenuClick");
        // Without a gamepad the pause menu shows no controller hints.
        Assert.Equal(new[] { "Button_Play", "Button_Home", "Button_Exit", "Button_Music", "Button_Colors" }, play.Shown());
        Assert.Equal("CameraFilterPack_Blur_GaussianBlur, CameraFilterPack_Drawing_CellShading2", play.Value("filters"));
        var board = play.Board();
        var timer = play.Value("Text_Timer");
        var cell = Enumerable.Range(0, 49).First(i => board[i / 7][i % 7] != '0');
        // A click while paused leaves the board as it was, and 600 paused frames hold the timer.
        // The 0.05 s allowance covers the frame played after Cancel resumes.
        play.Do("click " + Play.Name(cell) + "\nframes 600\nkey Cancel\nframes 1");
        Assert.Equal(board, play.Board());
        Assert.InRange(Seconds(play.Value("Text_Timer")), Seconds(timer) - 0.05, Seconds(timer));
        Assert.Equal("", play.Value("filters"));
        Assert.Equal(new[] { "Button_Pause" }, play.Shown());
        // Pausing again and going home writes TimeAttack=1 for the layer reached.
        play.Do("frames 1\nkey Cancel\nframes 2");
        Assert.Contains("Button_Play", play.Shown());
        Assert.Contains("MainMenu was asked for", play.Do("press ButtonHomeClick"));
        Assert.Equal("TimeAttack=1", play.Value("prefs"));

        play = new Play("SlowTime");
        // Exiting from the pause menu also quits with the record stored.
        Assert.Contains("the game quit", play.Do("frames 101\npress ButtonMenuClick\npress ButtonExitClick"));
        Assert.Equal(1, PlayerPrefs.GetInt("TimeAttack"));
    }

    [Fact]
    public void MusicMutesAndUnmutesAndASceneLoadedWhileMutedStartsMuted()
    {
        var play = new Play("SlowTime");
        // Muting sets the volume to 0, swaps the icon and stores MusicTurnedOff=1.
        play.Do("frames 101\npress ButtonMenuClick\npress Button_Music_Click");
        Assert.Equal("0", play.Value("music volume"));
        Assert.Contains("Button_Music [Music_Off]", play.Shown());
        Assert.Equal("MusicTurnedOff=1", play.Value("prefs"));
        // A scene loaded while that pref is set starts muted. Unmuting restores volume 0.8 and
        // sets the pref to 0.
        play.Do("load SlowTime\nframes 1\npress ButtonMenuClick");
        Assert.Equal("0", play.Value("music volume"));
        Assert.Contains("Button_Music [Music_Off]", play.Shown());
        play.Do("press Button_Music_Click");
        Assert.Equal("0.8", play.Value("music volume"));
        Assert.Contains("Button_Music [Music_On]", play.Shown());
        Assert.Equal("MusicTurnedOff=0", play.Value("prefs"));
    }

    [Fact]
    public void ColoursSwitchToOneRandomColourAGroupAndBack()
    {
        // These are the allowed RGB values for each of the three colour groups in random mode.
        var palettes = new[] { new[] { "0,0,1", "0,1,1", "0.5,0.5,0.5" }, new[] { "0,1,0", "1,0,1", "1,0,0" }, new[] { "1,1,1", "1,0.92,0.016", "0,0,0" } };
        var play = new Play("SlowTime");
        play.Do("frames 101\npress ButtonMenuClick\npress Button_Colors_Click");
        var groups = play.Value("colours").Split(" | ");
        for (int g = 0; g < 3; g++) Assert.Contains(groups[g], palettes[g]);
        Assert.Contains("Button_Colors [Colors_Random]", play.Shown());
        Assert.Equal("MultiColorMode=1", play.Value("prefs"));
        // Random mode survives a reload through MultiColorMode=1.
        play.Do("load SlowTime\nframes 1");
        groups = play.Value("colours").Split(" | ");
        for (int g = 0; g < 3; g++) Assert.Contains(groups[g], palettes[g]);
        // Switching back restores the fixed colours and stores 0.
        play.Do("press ButtonMenuClick\npress Button_Colors_Click");
        Assert.Equal("1,1,1 | 0,1,0 | 0,0,1", play.Value("colours"));
        Assert.Contains("Button_Colors [Colors_3]", play.Shown());
        Assert.Equal("MultiColorMode=0", play.Value("prefs"));
    }

    [Fact]
    public void TheGamepadCursorJumpsGapsWrapsClicksAndWorksTheMenus()
    {
        // Without a gamepad, show prints no cursor line.
        Assert.DoesNotContain("cursor:", new Play("SlowTime").Do("frames 1\nshow"));
        var play = new Play("SlowTime", gamepad: true);
        play.Do("frames 101");
        var board = play.Board();
        Assert.Equal("44", play.Value("cursor"));
        // The stick goes to the first visible cube within six cells, or one cell on when there is none.
        var row = 3 - Jump(board, 3, 3, -1, 0);
        play.Do("axis LeftJoystickY 1\nframes 1\naxis LeftJoystickY 0\nframes 1");
        Assert.Equal((row + 1) + "4", play.Value("cursor"));
        // A positive LeftJoystickX moves the cursor left to the first visible cube in that row.
        var column = 3 - Jump(board, row, 3, 0, -1);
        // On the seeded board that landing is at column index 0 or 1.
        Assert.True(column < 2);
        play.Do("axis LeftJoystickX 1\nframes 1\naxis LeftJoystickX 0\nframes 1");
        Assert.Equal((row + 1) + "" + (column + 1), play.Value("cursor"));
        // The D-pad steps one cell a push and wraps at the edge.
        play.Do(string.Concat(Enumerable.Repeat("axis D-Pad_X -1\nframes 1\naxis D-Pad_X 0\nframes 1\n", column + 1)));
        Assert.Equal((row + 1) + "7", play.Value("cursor"));
        var cell = row * 7 + 6;
        // The cell under the cursor at the right edge must be a visible cube, so that A clicks it
        // and the board follows the move rule.
        Assert.NotEqual('0', board[row][6]);
        play.Do("key Joystick_A\nframes 2");
        Assert.Equal(Play.Move(board, cell), play.Board());
        // Cancel opens the pause menu with controller hints. A and X then toggle the colours and
        // music, and Y asks for the main menu.
        play.Do("key Cancel\nframes 2");
        Assert.Contains("xboxControllerButtonY", play.Shown());
        play.Do("key Joystick_A\nframes 2\nkey Joystick_X\nframes 2");
        Assert.Equal("MultiColorMode=1, MusicTurnedOff=1", play.Value("prefs"));
        Assert.Contains("MainMenu was asked for", play.Do("key Joystick_Y\nframes 2"));
    }
}
