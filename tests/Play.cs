using System;
using System.IO;
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays typed lines through the host, as the start command does, from a fresh run.</summary>
static class Play
{
    public static string Run(string scene, string lines, bool gamepad = false, Action before = null)
    {
        PlayerPrefs.DeleteAll();
        Steamworks.SteamUserStats.ResetAllStats(true);
        GUIUtility.systemCopyBuffer = "";
        Time.timeScale = 1f;
        UnityEngine.Random.InitState(7);
        before?.Invoke();
        var output = new StringWriter();
        Console.SetOut(output);
        var game = new Game(output, gamepad);
        game.Load(scene);
        foreach (var line in lines.Split('\n'))
            if (!game.Ended) game.Execute(line);
        Assert.DoesNotContain("Exception", output.ToString());
        return output.ToString();
    }

    /// <summary>The last board that show printed, a string of seven digits a row.</summary>
    public static string[] Board(string output)
    {
        var rows = output.Split('\n').Where(l => l.Length >= 13 && l.Replace("~", " ").Replace(" ", "").All(char.IsDigit) && l.Replace("~", " ").Replace(" ", "").Length == 7).ToArray();
        return rows.Skip(rows.Length - 7).Select(r => r.Replace("~", "").Replace(" ", "")).ToArray();
    }

    /// <summary>The last value that show printed for a line starting with name and a colon.</summary>
    public static string Last(string output, string name)
    {
        return output.Split('\n').Last(l => l.StartsWith(name + ": ")).Substring(name.Length + 2).TrimEnd('\r');
    }
}
