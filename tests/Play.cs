using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A run of the start program: typed lines through the host, from a fresh machine state.</summary>
class Play
{
    readonly StringWriter output = new StringWriter();
    readonly Game game;

    public Play(string scene, bool gamepad = false, Action before = null)
    {
        PlayerPrefs.DeleteAll();
        Steamworks.SteamUserStats.ResetAllStats(true);
        GUIUtility.systemCopyBuffer = "";
        Time.timeScale = 1f;
        UnityEngine.Random.InitState(7);
        before?.Invoke();
        Console.SetOut(output);
        game = new Game(output, gamepad);
        game.Load(scene);
    }

    /// <summary>Runs the lines and returns what they printed.</summary>
    public string Do(string lines)
    {
        var start = output.GetStringBuilder().Length;
        foreach (var line in lines.Split('\n'))
            if (!game.Ended) game.Execute(line);
        var printed = output.ToString().Substring(start);
        Assert.DoesNotContain("Exception", printed);
        return printed;
    }

    /// <summary>The board that show prints: seven strings of seven digits, "~" marking a cube still sliding.</summary>
    public string[] Board() { return Do("show").Split('\n').Take(7).Select(r => r.Replace(" ", "").TrimEnd('\r')).ToArray(); }

    /// <summary>What show prints after "name: ", or null when it prints no such line.</summary>
    public string Value(string name)
    {
        return Do("show").Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.StartsWith(name + ": ")).Select(l => l.Substring(name.Length + 2)).FirstOrDefault();
    }

    public string[] Shown() { return Value("shown").Split(", "); }

    /// <summary>Clicks the board to one colour, with the move's own rule solved over the integers mod 3.</summary>
    public void Solve()
    {
        var board = Board();
        var cells = Enumerable.Range(0, 49).Where(i => board[i / 7][i % 7] != '0').ToList();
        int n = cells.Count;
        for (int target = 0; target < 3; target++)
        {
            var rows = cells.Select((cell, i) => cells.Select(other => Line(board, other).Count(c => c == cell)).Append(((target - (board[cell / 7][cell % 7] - '1')) % 3 + 3) % 3).ToArray()).ToArray();
            var pivots = new List<int>();
            for (int col = 0, row = 0; col < n && row < n; col++)
            {
                var p = Enumerable.Range(row, n - row).FirstOrDefault(i => rows[i][col] != 0, -1);
                if (p < 0) continue;
                (rows[row], rows[p]) = (rows[p], rows[row]);
                var scale = rows[row][col];
                rows[row] = rows[row].Select(x => x * scale % 3).ToArray();
                for (int i = 0; i < n; i++)
                    if (i != row && rows[i][col] != 0) { var f = rows[i][col]; rows[i] = rows[i].Select((x, j) => ((x - f * rows[row][j]) % 3 + 3) % 3).ToArray(); }
                pivots.Add(col);
                row++;
            }
            if (rows.Skip(pivots.Count).Any(r => r[n] != 0)) continue;
            for (int i = 0; i < pivots.Count; i++)
                for (int k = 0; k < rows[i][n]; k++)
                    Do("click " + Name(cells[pivots[i]]));
            return;
        }
        Assert.Fail("no solution");
    }

    /// <summary>The cells (0 to 48) that a click on cell changes: itself, then each unbroken line of visible cubes.</summary>
    public static List<int> Line(string[] board, int cell)
    {
        var changed = new List<int> { cell };
        foreach (var (dr, dc) in new[] { (-1, 0), (1, 0), (0, -1), (0, 1) })
            for (int r = cell / 7 + dr, c = cell % 7 + dc; r >= 0 && r < 7 && c >= 0 && c < 7 && board[r][c] != '0'; r += dr, c += dc)
                changed.Add(r * 7 + c);
        return changed;
    }

    /// <summary>The board after a click on cell, by the rule of the move.</summary>
    public static string[] Move(string[] board, int cell)
    {
        var digits = board.Select(r => r.ToCharArray()).ToArray();
        foreach (var i in Line(board, cell))
            digits[i / 7][i % 7] = (char)('1' + (digits[i / 7][i % 7] - '1' + 1) % 3);
        return digits.Select(r => new string(r)).ToArray();
    }

    public static string Name(int cell) { return (cell / 7 + 1) + "" + (cell % 7 + 1); }
}
