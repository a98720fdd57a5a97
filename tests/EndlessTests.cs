/*
 * Plays the endless scene with a gamepad. A click follows the move rule, and a solved board brings
 * layer 2 with no countdown. The pause menu shows controller hints and ignores board clicks.
 * Afterwards the prefs hold only the colour and music choices, with no record entry.
 */
using System.Linq;
using Xunit;

/// <summary>The endless scene (SlowTime_Infinite) as the start command plays it.</summary>
public class EndlessTests
{
    [Fact]
    public void LayersFollowOneAnotherWithNoTimerAndTheMenuKeepsNoRecord()
    {
        var play = new Play("SlowTime_Infinite", gamepad: true);
        play.Do("frames 1");
        Assert.Contains(play.Board(), row => row.Contains('~'));
        play.Do("frames 100");
        Assert.Equal("", play.Value("filters"));
        Assert.Equal("44", play.Value("cursor"));
        var board = play.Board();
        var cell = Enumerable.Range(0, 49).First(i => board[i / 7][i % 7] != '0');
        play.Do("click " + Play.Name(cell));
        Assert.Equal(Play.Move(board, cell), play.Board());
        play.Solve();
        Assert.Equal("2", play.Value("Layer_Number"));
        Assert.Contains("Текущая сложность: 76", play.Do("frames 100"));
        play.Do("frames 101");
        // After the next layer's build finishes, neither a timer nor the layer banner is shown.
        Assert.Null(play.Value("Text_Timer"));
        Assert.Null(play.Value("Layer_Number"));

        // Cancel opens the pause menu with four controller hints, and a board click made there
        // leaves the board unchanged.
        play.Do("key Cancel\nframes 2");
        Assert.Equal(new[] { "Button_Play", "Button_Home", "Button_Exit", "Button_Music", "Button_Colors", "xboxControllerButtonA", "xboxControllerButtonB", "xboxControllerButtonX", "xboxControllerButtonY" }, play.Shown());
        board = play.Board();
        play.Do("click " + Play.Name(Enumerable.Range(0, 49).First(i => board[i / 7][i % 7] != '0')));
        Assert.Equal(board, play.Board());
        // A and X toggle music and colours between them, which the volume, colours and prefs
        // checks confirm.
        play.Do("key Joystick_A\nframes 2\nkey Joystick_X\nframes 2");
        Assert.Equal("0", play.Value("music volume"));
        Assert.DoesNotContain("1,1,1 | 0,1,0 | 0,0,1", play.Value("colours"));
        Assert.Contains("MainMenu was asked for", play.Do("key Joystick_Y\nframes 2"));
        Assert.Equal("MultiColorMode=1, MusicTurnedOff=1", play.Value("prefs"));
    }
}
