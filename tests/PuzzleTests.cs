/*
 * Plays the puzzle scene. The level list opens a level according to the stored entry of the level
 * before it. A level is played until it is one colour, and the lower click count is kept under
 * Puzzle plus the level number. A typed 49-digit code of digits 0 to 3 loads as a board. Tests
 * that need locked levels set their prefs in Play's before hook, which runs after Play clears
 * prefs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The puzzle scene (SlowTime_PuzzleMode) as the start command plays it.</summary>
public class PuzzleTests
{
    /// <summary>
    /// The rows are 0000000, 0222222, 0000000, 3333330, 0000000, 0111111 and 0000000, so the second
    /// row's 2s and the sixth row's 1s are the only cubes not yet at 3.
    /// </summary>
    const string LevelOne = "0000000022222200000003333330000000001111110000000";

    /// <summary>
    /// Sets Puzzle1 to Puzzle27 to 1000 and leaves Puzzle28 unset. With these values, the first
    /// test shows the levels after the one at 999 staying locked.
    /// </summary>
    static void Locked() { for (int n = 1; n < 28; n++) PlayerPrefs.SetInt("Puzzle" + n, 1000); }

    static string[] Rows(string code) { return Enumerable.Range(0, 7).Select(r => code.Substring(r * 7, 7)).ToArray(); }

    [Fact]
    public void TheLevelListLocksALevelUntilTheOneBeforeIsSolved()
    {
        // Puzzle1 at 999 is the only entry below 1000, so level 2 opens while levels 3 to 28 (26
        // buttons) are not interactable.
        var play = new Play("SlowTime_PuzzleMode", before: () => { Locked(); PlayerPrefs.SetInt("Puzzle1", 999); });
        play.Do("frames 1");
        var shown = play.Shown();
        Assert.Contains("Canvas_LevelsList", shown);
        Assert.Contains("Button_Level2", shown);
        Assert.Contains("Button_Level3 (not interactable)", shown);
        Assert.Equal(26, shown.Count(s => s.EndsWith("(not interactable)")));
        Assert.All(play.Board(), row => Assert.Equal("0000000", row));
        // Pressing a locked button prints that it can't be pressed, and the list stays up.
        Assert.Contains("can't be pressed", play.Do("press Button_Level3"));
        Assert.Contains("Canvas_LevelsList", play.Shown());
        Assert.Contains("MainMenu was asked for", play.Do("press Button_LevelBack"));
    }

    [Fact]
    public void TheGamepadPicksTheLevelUnderTheCursorAndRefusesALockedOne()
    {
        var play = new Play("SlowTime_PuzzleMode", gamepad: true, before: Locked);
        play.Do("frames 1");
        Assert.Equal("44", play.Value("cursor"));
        // The cursor starts at 44, and A there opens nothing, so the list stays up.
        play.Do("key Joystick_A\nframes 2");
        Assert.Contains("Canvas_LevelsList", play.Shown());
        // Each push is followed by a return to 0 and a frame, so it counts once. Two pushes of Y
        // at 1 move up two rows, and three pushes of X at -1 move left three columns, which takes
        // 44 to 21.
        play.Do("axis D-Pad_Y 1\nframes 1\naxis D-Pad_Y 0\nframes 1\naxis D-Pad_Y 1\nframes 1\naxis D-Pad_Y 0\nframes 1\naxis D-Pad_X -1\nframes 1\naxis D-Pad_X 0\nframes 1\naxis D-Pad_X -1\nframes 1\naxis D-Pad_X 0\nframes 1\naxis D-Pad_X -1\nframes 1\naxis D-Pad_X 0\nframes 1");
        Assert.Equal("21", play.Value("cursor"));
        // A at 21 opens a level, as layer 1 and the main canvas show.
        play.Do("key Joystick_A\nframes 2");
        Assert.Equal("1", play.Value("Layer_Number"));
        Assert.Contains("Canvas_Main", play.Shown());
    }

    [Fact]
    public void ALevelCountsItsClicksAndKeepsOnlyALowerRecord()
    {
        var play = new Play("SlowTime_PuzzleMode", before: Locked);
        // The glitch filter and the layer banner show while the board builds, and 100 more frames
        // end both.
        play.Do("frames 1\npress Button_Level1\nframes 1");
        Assert.Equal("1", play.Value("Layer_Number"));
        Assert.Contains("CameraFilterPack_FX_Glitch1", play.Value("filters"));
        play.Do("frames 100");
        Assert.Null(play.Value("Layer_Number"));
        Assert.Equal(Rows(LevelOne), play.Board());
        // Clicking 22 turns the second row's 2s to 3. Clicking 62 twice takes the sixth row's 1s
        // through 2 to 3, so every visible cube is 3 after three clicks.
        play.Do("click 22\nclick 62\nclick 62");
        Assert.Equal("Level completed!\\nTotal clicks: 3", play.Value("Text_Clicks"));
        Assert.Equal("Level completed!\\nTotal clicks: 3", play.Value("Text_Clicks_BG"));
        var shown = play.Shown();
        Assert.Contains("Canvas_LevelComplete", shown);
        Assert.Single(shown, s => s.StartsWith("Cat_"));
        Assert.Equal("CameraFilterPack_Blur_GaussianBlur, CameraFilterPack_Drawing_CellShading2", play.Value("filters"));
        // The record falls from 1000 to 3.
        Assert.Equal(3, PlayerPrefs.GetInt("Puzzle1"));
        Assert.Equal("ECACH1", play.Value("achievements"));
        play.Do("press ButtonHomeLevelCompleteClick");
        Assert.Contains("Button_Level2", play.Shown());
        Assert.Contains("Button_Level3 (not interactable)", play.Shown());

        // Four clicks on 22 cycle 2, 3, 1, 2, 3, so this solve takes six clicks. The stored 3
        // stays because 6 is not lower.
        play.Do("press Button_Level1\nframes 101\nclick 22\nclick 22\nclick 22\nclick 22\nclick 62\nclick 62");
        Assert.Equal("Level completed!\\nTotal clicks: 6", play.Value("Text_Clicks"));
        Assert.Equal(3, PlayerPrefs.GetInt("Puzzle1"));
        // Cancel on the completion screen returns to the level list.
        play.Do("key Cancel\nframes 2");
        Assert.Contains("Canvas_LevelsList", play.Shown());
    }

    [Fact]
    public void HomeFromThePauseMenuReturnsToTheList()
    {
        var play = new Play("SlowTime_PuzzleMode");
        // No record has been stored here, yet level 28 opens, and Cancel then pauses it.
        play.Do("frames 1\npress Button_Level28\nframes 101\nkey Cancel\nframes 2");
        Assert.Contains("Button_Home", play.Shown());
        play.Do("press ButtonHomeClick");
        Assert.Contains("Canvas_LevelsList", play.Shown());
        // Going home clears the filters and hides every cube.
        Assert.Equal("", play.Value("filters"));
        Assert.All(play.Board(), row => Assert.Equal("0000000", row));
    }

    [Fact]
    public void ALevelCodeOfFortyNineDigitsFromZeroToThreePlaysThatBoard()
    {
        var play = new Play("SlowTime_PuzzleMode");
        play.Do("frames 1\npress Button_Key");
        Assert.Contains("Canvas_LevelCode", play.Shown());
        // Refused codes are the empty one, one of 48 digits and one of 49 digits ending in 4. Each
        // leaves the code canvas up and the board empty.
        foreach (var wrong in new[] { "", LevelOne.Substring(1), LevelOne.Substring(1) + "4" })
        {
            play.Do("type TextCode " + wrong + "\npress Button_EnterCode");
            Assert.Contains("Canvas_LevelCode", play.Shown());
            Assert.All(play.Board(), row => Assert.Equal("0000000", row));
        }
        // The code uses each digit from 0 to 3, with a leading 3 and a last row of 0012302.
        const string code = "3000000000000000000000000000000000000000000012302";
        play.Do("type TextCode " + code + "\npress Button_EnterCode\nframes 101");
        Assert.Equal(Rows(code), play.Board());
        Assert.Contains("Canvas_Main", play.Shown());
        // Backing out of the code entry lands on the level list.
        play.Do("press ButtonMenuClick\npress ButtonHomeClick\npress Button_Key\npress Button_BackCode");
        Assert.Contains("Canvas_LevelsList", play.Shown());
    }

    [Fact]
    public void TheMoveStopsAtAHiddenCubeAndTheEdgeAndOnlyVisibleCubesCountForTheSolve()
    {
        var play = new Play("SlowTime_PuzzleMode");
        const string code = "1101111100000010000000111011100000000000000000000";
        // Clicking 11 changes only 11, 12, 21 and 31, because the lines stop at hidden 13 and
        // hidden 41, so 51 is not reached.
        play.Do("frames 1\npress Button_Key\ntype TextCode " + code + "\npress Button_EnterCode\nframes 101\nclick 11");
        Assert.Equal(new[] { "2201111", "2000000", "2000000", "0111011", "1000000", "0000000", "0000000" }, play.Board());
        // Clicking 14 finishes the top row, 42 turns 42 and 43 (44 is hidden), and 46 turns 46 and
        // 47 (45 is hidden), so 51 alone still holds 1.
        Assert.DoesNotContain("Level Solved!", play.Do("click 14\nclick 42\nclick 46"));
        // Hidden 41 cuts 51 off upward, so only 51 turns to 2, and on the fifth click every
        // visible cube matches.
        Assert.Contains("Level Solved!", play.Do("click 51"));
        Assert.Equal("Level completed!\\nTotal clicks: 5", play.Value("Text_Clicks"));
    }
}
