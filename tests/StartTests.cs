using Xunit;

/// <summary>Each scene loads through the host and runs until it can be played.</summary>
public class StartTests
{
    [Fact]
    public void TimeAttackSlidesHomeThenScramblesAndCountsDown()
    {
        var output = Play.Run("SlowTime", "frames 1\nshow\nframes 101\nshow");
        Assert.Contains("~", output.Split("shown:")[0]);
        var board = Play.Board(output);
        Assert.Contains(board, row => row.Trim('0') != "");
        Assert.Equal("", Play.Last(output, "filters"));
        Assert.StartsWith("00:58:", Play.Last(output, "Text_Timer"));
    }
}
