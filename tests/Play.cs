using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the host does, from an empty prefs folder and a fixed seed, and plays it with
/// the host's typed commands. The game keeps static state, so each test boots it afresh.
/// </summary>
static class Play
{
    public static StringWriter Output { get; private set; }
    public static string Prefs { get; private set; }
    public static string Data { get; private set; }

    static readonly string Root = Path.Combine(Path.GetTempPath(), "bubble-tests");

    static Play()
    {
        if (Directory.Exists(Root)) Directory.Delete(Root, true);
    }

    public static string NewFolder()
    {
        string folder = Path.Combine(Root, Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>Boots with the shipped data folder copied aside, so a test may write level files.</summary>
    public static void Boot(string prefs = null, int seed = 1)
    {
        Prefs = prefs ?? NewFolder();
        Data = NewFolder();
        CopyTree(Path.Combine(AppContext.BaseDirectory, "Resources"), Data);
        typeof(GamePref).GetField("_pref", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        typeof(GameGlobalInit).GetField("sIsInited", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        Output = new StringWriter();
        Runtime.Out = Output;
        Runtime.Err = Output;
        GameHost.Boot(Prefs, Data, seed);
    }

    static void CopyTree(string from, string to)
    {
        foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
        {
            string target = Path.Combine(to, Path.GetRelativePath(from, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target);
        }
    }

    static readonly string[] Codes = { "rr", "rb", "rg", "Or", "Re", "Ye", "Cy", "Gy", "Bl", "Gr", "Pu" };

    /// <summary>Writes Level/level_0 in the data folder: rows as `show` prints them, two letters a cell.</summary>
    public static void LevelFile(int level, params string[] rows)
    {
        System.Text.StringBuilder text = new System.Text.StringBuilder();
        int n = 0;
        for (int x = 0; x < rows.Length; x++)
        {
            string[] cells = rows[x].Split(' ', StringSplitOptions.RemoveEmptyEntries);
            for (int y = 0; y < cells.Length; y++)
            {
                if (cells[y] == "..") continue;
                text.Append($"mBallType{n}={Array.IndexOf(Codes, cells[y])}\nmBallPosition{n}={x},{y}\n");
                n++;
            }
        }
        text.Append($"mBallCount={n}\nmMaxRow={rows.Length}\n");
        File.WriteAllText(Path.Combine(Data, "Level", level + "_0.txt"), text.ToString());
    }

    /// <summary>Swaps the waiting ball until it has the colour.</summary>
    public static void LaunchColour(GamePref.BallType type)
    {
        for (int i = 0; i < 30 && LaunchBall.GetComponent<Ball>().mBallType != type; i++)
            Do("click GameSceneRegenerateLaunchBallButton");
        Assert.Equal(type, LaunchBall.GetComponent<Ball>().mBallType);
    }

    public static void Do(params string[] lines)
    {
        foreach (string line in lines) GameHost.Execute(line);
    }

    public static GamePref Pref => GamePref.sInstance;

    public static GamePref.GameState State => Pref.mGameState;

    /// <summary>From the menu, starts the given level and waits out its intro.</summary>
    public static void StartLevel(int level)
    {
        Pref.MaxOpenedLevel = level;
        Do("click MainSceneStartButton");
        Until(() => State == GamePref.GameState.StartGame, 20);
    }

    /// <summary>Starts level 1 falling fast and waits until the Failed screen's buttons work.</summary>
    public static void LoseLevelOne()
    {
        Boot();
        Pref.mDownSpeed = 200;
        StartLevel(1);
        Until(() => GameObject.Find("FailedSceneCanvas") != null, 10);
        GameHost.Wait(1.3f);
    }

    /// <summary>Lets the game run until the condition holds; fails after the given seconds.</summary>
    public static void Until(Func<bool> condition, float seconds)
    {
        for (float t = 0; !condition(); t += Runtime.FrameTime)
        {
            Assert.True(t < seconds, "timed out; state " + State + "\n" + Output);
            Runtime.Tick();
        }
    }

    public static string[] Scenes()
    {
        string[] names = new string[SceneManager.sceneCount];
        for (int i = 0; i < names.Length; i++) names[i] = SceneManager.GetSceneAt(i).name;
        return names;
    }

    public static GameAI AI => GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>();

    public static GameObject LaunchBall => AI.GetLaunchBall();

    public static GameObject Board => GameObject.Find("GameScenCanvas/GameSceneParent/Parent");

    public static GamePref.BoardArray Cell(int x, int y) => Pref.mBallfo[x, y];

    public static int Balls()
    {
        int count = 0;
        foreach (GamePref.BoardArray cell in Pref.mBallfo) if (cell.mIshaveBall) count++;
        return count;
    }

    /// <summary>Screen point of a grid cell, as the board stands now.</summary>
    public static Vector2 CellOnScreen(int x, int y)
    {
        Vector3 world = Cell(x, y).mBall.transform.position;
        return new Vector2(world.x * 100 + 360, world.y * 100 + 640);
    }

    /// <summary>Presses and releases at a screen point: aims and shoots there.</summary>
    public static void Shoot(Vector2 screen)
    {
        string at = $"{screen.x:0.##} {screen.y:0.##}";
        Do("press " + at, "release " + at);
    }

    /// <summary>Shoots and waits for the turn to end, with the next ball waiting.</summary>
    public static void ShootAndSettle(Vector2 screen)
    {
        Shoot(screen);
        Assert.Equal(GamePref.GameState.PlayGame, State);
        Until(() => State != GamePref.GameState.PlayGame, 10);
        GameHost.Wait(0.4f);
    }

    public static void NoErrors() => Assert.True(Runtime.Errors.Count == 0, string.Join("\n", Runtime.Errors));

    public static List<(int x, int y)> CellsOf(GamePref.BallType type)
    {
        List<(int, int)> cells = new List<(int, int)>();
        for (int x = 0; x < 100; x++)
            for (int y = 0; y < 12; y++)
                if (Cell(x, y).mIshaveBall && Cell(x, y).mBallType == type) cells.Add((x, y));
        return cells;
    }
}
