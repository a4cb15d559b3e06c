using System;
using System.Globalization;
using System.Text;
using DD;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The start: does Unity's part (builds the scenes and prefabs, runs the frame loop), calls
/// GameGlobalInit.Init(), loads the Main scene, then takes typed commands and prints what a player sees.
/// </summary>
public static class GameHost
{
    public static void Boot(string prefsFolder, string dataFolder, int seed)
    {
        Runtime.Reset(prefsFolder, dataFolder, seed);
        Prefabs.Register();
        Scenes.Register();
        Scenes.Persistent();
        GameGlobalInit.Init();
        // The menu script is not in the project: start the music as the audio buttons do.
        DDPool.SetMusicEnabled(GamePref.sInstance.mIsPlayAudio);
        if (GamePref.sInstance.mIsPlayAudio) GamePool.PlayBackGroundAudio背景音乐();
        DDLoadLevel.LoadRoot("Main");
        Runtime.Tick();
    }

    /// <summary>Runs one command line; returns false on quit.</summary>
    public static bool Execute(string line)
    {
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        switch (words[0])
        {
            case "click":
                Click(line.Trim().Substring(5).Trim());
                // The click's frame, then the frame in which a screen it loads first shows.
                Runtime.Tick();
                Runtime.Tick();
                break;
            case "press":
            case "drag":
            case "release":
                Runtime.SetMouse(new Vector3(Number(words[1]), Number(words[2]), 0), words[0] != "release");
                Runtime.Tick();
                break;
            case "key":
                Runtime.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), words[1], true));
                Runtime.Tick();
                break;
            case "wait":
                Wait(Number(words[1]));
                break;
            case "show":
                Runtime.Out.Write(Show());
                break;
            case "quit":
                Runtime.Quit();
                return false;
            default:
                Runtime.Out.WriteLine("unknown command: " + words[0]);
                break;
        }
        return true;
    }

    static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

    public static void Wait(float seconds)
    {
        for (int i = 0; i < Math.Round(seconds / Runtime.FrameTime); i++) Runtime.Tick();
    }

    /// <summary>Presses the named button if it is active, enabled and interactable in a loaded scene.</summary>
    public static bool Click(string name)
    {
        Button button = Buttons().Find(b => b.gameObject.name == name);
        if (button == null)
        {
            Runtime.Out.WriteLine("no button to press: " + name);
            return false;
        }
        EventSystem.current.SetSelectedGameObject(button.gameObject);
        try { button.onClick.Invoke(); }
        catch (Exception e) { Debug.LogException(e); }
        return true;
    }

    public static string Show()
    {
        StringBuilder s = new StringBuilder();
        string[] scenes = new string[SceneManager.sceneCount];
        for (int i = 0; i < scenes.Length; i++) scenes[i] = SceneManager.GetSceneAt(i).name;
        s.AppendLine("scenes: " + string.Join(" + ", scenes));
        StringBuilder buttons = new StringBuilder();
        foreach (Button b in Buttons()) buttons.Append(' ').Append(b.gameObject.name);
        s.AppendLine("buttons:" + buttons);
        GamePref pref = GamePref.sInstance;
        s.AppendLine($"state: {pref.mGameState}  level: {pref.MaxOpenedLevel}  coins: {pref.mCoinCont}  skin: {pref.mSkinIndex}  audio: {(pref.mIsPlayAudio ? "on" : "off")}  fall speed: {pref.mDownSpeed}  deaths: {pref.mDeathCount}");
        GameObject music = GameObject.Find("Music");
        s.AppendLine("music: " + (music != null && music.GetComponent<AudioSource>().isPlaying ? "playing" : "off"));
        if (GameObject.Find("GameScenCanvas") != null)
        {
            s.AppendLine($"texts: level {Text("GameScenCanvas/GameSceneLevelText")}  next {Text("GameScenCanvas/GameSceneNextLevelText")}  coins {Text("GameScenCanvas/GameSceneCoinText")}");
            s.AppendLine($"score: {pref.mNowScoreNumber}  energy: {Value("GameScenCanvas/GameSceneEnergyBar/GameSceneEnergySlider"):0.00}  progress: {Value("GameScenCanvas/GameSceneLevelSlider"):0.00}  balls left: {pref.mRemainingBall}");
            GameObject praise = GameObject.Find("GameScenCanvas/GameScenePraise");
            if (praise != null) s.AppendLine("praise: " + praise.GetComponent<Image>().sprite);
            GameObject launch = GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().GetLaunchBall();
            if (launch != null)
            {
                string skin = "";
                foreach (Transform t in launch.GetComponentsInChildren<Transform>())
                    if (t.name.StartsWith("Skin")) skin = ", showing " + t.name;
                s.AppendLine($"launch ball: {launch.GetComponent<Ball>().mBallType} at {Canvas(launch.transform.position)}{skin}");
            }
            s.Append(Board());
        }
        GameObject audio = GameObject.Find("PausedSceneCanvas/PausedSceneAudioButton");
        if (audio != null) s.AppendLine("paused: audio icon " + audio.GetComponent<Image>().sprite);
        if (GameObject.Find("FailedSceneCanvas") != null)
            s.AppendLine($"failed: level {Text("FailedSceneCanvas/FailedSceneLevelText")}  next {Text("FailedSceneCanvas/FailedSceneNextLevelText")}  coins {Text("FailedSceneCanvas/FailedSceneCoinText")}");
        if (GameObject.Find("SkinSceneCanvas") != null)
        {
            StringBuilder skins = new StringBuilder();
            for (int i = 0; i < 9; i++)
            {
                string button = "SkinSceneCanvas/SkinSceneSkinButton" + i;
                skins.Append($"  {i}: {Text(button + "/Price")}{(GameObject.Find(button + "/Selected") != null ? " selected" : "")}");
            }
            s.AppendLine($"skin shop: coins {Text("SkinSceneCanvas/SkinSceneCoinText")}{skins}");
        }
        return s.ToString();
    }

    /// <summary>The buttons a player can press now, in the loaded scenes.</summary>
    static System.Collections.Generic.List<Button> Buttons()
    {
        System.Collections.Generic.List<Button> list = new System.Collections.Generic.List<Button>();
        for (int i = 0; i < SceneManager.sceneCount; i++)
            foreach (GameObject root in SceneManager.GetSceneAt(i).GetRootGameObjects())
                foreach (Button b in root.GetComponentsInChildren<Button>())
                    if (b.enabled && b.interactable) list.Add(b);
        return list;
    }

    static string Text(string path) => GameObject.Find(path)?.GetComponent<Text>().text;

    static float Value(string path) => GameObject.Find(path).GetComponent<Slider>().value;

    static string Canvas(Vector3 world) => $"({Math.Round(world.x * 100)}, {Math.Round(world.y * 100)})";

    /// <summary>Board rows from GamePref, top to bottom, each cell a two-letter ball type; rows not yet shown are marked.</summary>
    public static string Board()
    {
        GamePref.BoardArray[,] cells = GamePref.sInstance.mBallfo;
        int last = -1;
        for (int x = 0; x < cells.GetLength(0); x++)
            for (int y = 0; y < cells.GetLength(1); y++)
                if (cells[x, y].mIshaveBall) last = x;
        StringBuilder s = new StringBuilder();
        s.AppendLine("board (columns 0-11):");
        for (int x = 0; x <= last; x++)
        {
            bool hidden = false;
            s.Append(x.ToString().PadLeft(3)).Append(' ');
            for (int y = 0; y < cells.GetLength(1); y++)
            {
                s.Append(cells[x, y].mIshaveBall ? Code(cells[x, y].mBallType) : "..").Append(' ');
                if (cells[x, y].mIshaveBall && cells[x, y].mBall != null && !cells[x, y].mBall.activeSelf) hidden = true;
            }
            s.AppendLine(hidden ? "(not shown yet)" : "");
        }
        return s.ToString();
    }

    public static string Code(GamePref.BallType type)
    {
        switch (type)
        {
            case GamePref.BallType.Rainbow_Red: return "rr";
            case GamePref.BallType.Rainbow_Blue: return "rb";
            case GamePref.BallType.Rainbow_Green: return "rg";
            case GamePref.BallType.RainbowBall: return "@@";
            case GamePref.BallType.Gray: return "Gy";
            case GamePref.BallType.None: return "??";
            default: return type.ToString().Substring(0, 2);
        }
    }
}
