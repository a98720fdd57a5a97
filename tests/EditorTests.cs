/*
 * Drives the level editor scene through Play. In mode 1 a click hides or shows a node. In mode 2 a
 * click repaints by the same line rule the games use, and LevelCode reads the 49 digits row by
 * row. Copying writes that code to the clipboard but refuses a board whose nodes share one colour
 * or that has no nodes. The second test types a copied code into the puzzle scene's code entry and
 * checks that it loads as the same board.
 */
using System.Linq;
using Xunit;

/// <summary>The level editor scene (SlowTime_LevelEditor) as the start command plays it.</summary>
public class EditorTests
{
    [Fact]
    public void ModeOneAddsAndRemovesNodesAndModeTwoMovesThroughPresentOnes()
    {
        // Play clears prefs and the clipboard and fixes the random seed, so each test starts from
        // the same editor board.
        var play = new Play("SlowTime_LevelEditor");
        play.Do("frames 1");
        Assert.Contains(play.Board(), row => row.Contains('~'));
        // Cells are named row then column from 1, so 11 is cell 0, 12 is cell 1 and 41 is cell 21.
        // In mode 1 the two clicks on 12 cancel each other, which leaves only 11 and 41 hidden.
        play.Do("frames 100\nclick 11\nclick 12\nclick 12\nclick 41");
        Assert.Equal(new[] { "0111111", "1111111", "1111111", "0111111", "1111111", "1111111", "1111111" }, play.Board());
        Assert.Equal("0111111111111111111110111111111111111111111111111", play.Value("LevelCode"));
        play.Do("press ChangeModeButton");
        Assert.Equal("Mode 2\\nRepainting", play.Value("EditorButtonText"));
        // Clicking 21 (cell 7) turns that cell, the rest of its row and 31 below it to 2. The line
        // stops upward at hidden 11 and downward at hidden 41.
        play.Do("click 21");
        Assert.Equal(new[] { "0111111", "2222222", "2111111", "0111111", "1111111", "1111111", "1111111" }, play.Board());
        Assert.Equal("0111111222222221111110111111111111111111111111111", play.Value("LevelCode"));
        play.Do("press ChangeModeButton");
        Assert.Equal("Mode 1\\nAdd/remove a node", play.Value("EditorButtonText"));
    }

    [Fact]
    public void CopyRefusesOneColourAndOtherwiseCopiesACodeThePuzzlePlays()
    {
        var play = new Play("SlowTime_LevelEditor");
        // Removing 44 leaves every node at colour 1, so the copy is refused, the pause buttons
        // appear and the clipboard stays empty.
        play.Do("frames 101\nclick 44\npress CopyLevelToClipboard_ButtonClick");
        Assert.Equal("Problem: nodes must be different in color", play.Value("Text_Message"));
        Assert.Equal(new[] { "Button_Play", "Button_Home", "Button_Exit", "Button_Music" }, play.Shown());
        Assert.Equal("", play.Value("clipboard"));
        play.Do("press ButtonPlayClick");
        Assert.Null(play.Value("Text_Message"));
        // In mode 2, clicking 11 turns the first row and the first column to colour 2, which gives
        // the two colours a copy needs.
        play.Do("press ChangeModeButton\nclick 11\npress CopyLevelToClipboard_ButtonClick");
        Assert.Equal("Level code is copied to the clipboard successfully.", play.Value("Text_Message"));
        var code = play.Value("LevelCode");
        Assert.Equal(code, play.Value("clipboard"));
        Assert.Equal("ECLEVEL", play.Value("achievements"));
        // Clearing makes every cell a node of colour 1, and LevelCode then reads NULL.
        play.Do("press ButtonPlayClick\npress ClearLevel_ButtonClick\nframes 101");
        Assert.All(play.Board(), row => Assert.Equal("1111111", row));
        Assert.Equal("NULL", play.Value("LevelCode"));

        // The copied code kept in the variable still has the hidden centre, and the puzzle scene
        // must rebuild it row by row.
        play = new Play("SlowTime_PuzzleMode");
        play.Do("frames 1\npress Button_Key\ntype TextCode " + code + "\npress Button_EnterCode\nframes 101");
        Assert.Equal(Enumerable.Range(0, 7).Select(r => code.Substring(r * 7, 7)), play.Board());
    }

    [Fact]
    public void CopyRefusesABoardWithNoNodes()
    {
        var play = new Play("SlowTime_LevelEditor");
        play.Do("frames 101");
        // Mode 1 toggles each of the 49 cells once and hides every node, and an empty board is
        // refused with the same message.
        for (int cell = 0; cell < 49; cell++) play.Do("click " + Play.Name(cell));
        play.Do("press CopyLevelToClipboard_ButtonClick");
        Assert.Equal("Problem: nodes must be different in color", play.Value("Text_Message"));
        Assert.Equal(new string('0', 49), play.Value("LevelCode"));
    }
}
