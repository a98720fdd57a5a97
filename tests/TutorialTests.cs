/*
 * Drives the tutorial scene through the Play harness with frame, click and key commands, checking
 * shown objects, filters and board.
 */
using System.Linq;
using Xunit;

/// <summary>The tutorial scene (SlowTime_HowToPlay) as the start command plays it.</summary>
public class TutorialTests
{
    [Fact]
    public void TheHandShowsAndCube22IsClickedEvery101Frames()
    {
        var play = new Play("SlowTime_HowToPlay");
        // Frame 101 shows the hand, clears the filters and applies move 8.
        play.Do("frames 100");
        Assert.DoesNotContain("HandPointer", play.Shown());
        Assert.Contains("CameraFilterPack_FX_Glitch1", play.Value("filters"));
        var board = play.Board();
        play.Do("frames 1");
        Assert.Contains("HandPointer", play.Shown());
        Assert.Equal("", play.Value("filters"));
        Assert.Equal(Play.Move(board, 8), play.Board());
        board = play.Board();
        play.Do("click 44");
        Assert.Equal(Play.Move(board, 24), play.Board());
        board = play.Board();
        // The board stays unchanged for 100 frames, then move 8 recurs.
        play.Do("frames 100");
        Assert.Equal(board, play.Board());
        play.Do("frames 1");
        Assert.Equal(Play.Move(board, 8), play.Board());
        // Cancel plus two frames must request MainMenu.
        Assert.Contains("MainMenu was asked for", play.Do("key Cancel\nframes 2"));
    }
}
