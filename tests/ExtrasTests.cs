using System.IO;
using DD;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

/// <summary>Skin shop, audio, remove-ads, share/store/rate, the level editor, test buttons and keys.</summary>
public class ExtrasTests
{
    static string Text(string path) => GameObject.Find(path).GetComponent<Text>().text;

    /// <summary>
    /// Only active children are searched, so the first "Skin" match is the skin on show; null when
    /// none is active.
    /// </summary>
    static GameObject ActiveSkin(GameObject ball)
    {
        foreach (Transform child in ball.GetComponentsInChildren<Transform>())
            if (child.name.StartsWith("Skin")) return child.gameObject;
        return null;
    }

    /// <summary>Presses a button that the level hides from players, as the button itself would.</summary>
    static void PressHidden(GameObject button)
    {
        // Selecting first leaves the EventSystem pointing at this button, as a real press would,
        // for anything that reads the current selection.
        EventSystem.current.SetSelectedGameObject(button);
        button.GetComponent<Button>().onClick.Invoke();
        Runtime.Tick();
    }

    /// <summary>
    /// Transform.Find on the canvas reaches inactive children, which GameObject.Find skips.
    /// </summary>
    static GameObject Hidden(string name) => GameObject.Find("GameScenCanvas").transform.Find(name).gameObject;

    [Fact]
    public void TheSkinShopSellsSelectsAndRefusesWhenCoinsAreShort()
    {
        Play.Boot();
        Play.StartLevel(2);
        GameObject shown = null, hidden = null;
        // Takes the first ball found in column 11 and in column 1 over rows 0–11. The column 1
        // ball starts inactive, so it checks that a ball shown later also takes the new skin.
        for (int y = 0; y < 12; y++)
        {
            shown = shown ?? Play.Cell(11, y).mBall;
            hidden = hidden ?? Play.Cell(1, y).mBall;
        }
        // Before any purchase the board uses skin index 2, which button 0 selects.
        Assert.Equal("Skin2", ActiveSkin(shown).name);
        Play.Do("click GameScenePauseButton", "click PausedSceneSkinButton");
        Assert.Equal(new[] { "Game", "Skin" }, Play.Scenes());
        AssertShopShows("800", 0);

        // Skin 1 costs 200, so 800 coins become 600.
        Play.Do("click SkinSceneSkinButton1", "wait 0.3");
        Assert.Equal(600, Play.Pref.mCoinCont);
        Assert.True(Play.Pref.mSkinIsHave1);
        Assert.Equal(1, Play.Pref.mSkinIndex);
        Assert.Equal("Skin1", ActiveSkin(shown).name);
        Assert.Equal("600", Text("GameScenCanvas/GameSceneCoinText"));
        Assert.Equal("600", Text("SkinSceneCanvas/SkinSceneCoinText"));
        // An owned skin shows an empty price.
        Assert.Equal("", Text("SkinSceneCanvas/SkinSceneSkinButton1/Price"));
        Assert.NotNull(GameObject.Find("SkinSceneCanvas/SkinSceneSkinButton1/Selected"));

        Play.Do("click SkinSceneSkinButton0");
        Assert.Equal(2, Play.Pref.mSkinIndex);
        Assert.NotNull(GameObject.Find("SkinSceneCanvas/SkinSceneSkinButton0/Selected"));
        // Button 7 maps to mSkinIsHave8. With 600 coins it is refused, and both the selection and
        // ownership stay as they were.
        Play.Do("click SkinSceneSkinButton7");
        Assert.Equal(2, Play.Pref.mSkinIndex);
        Assert.False(Play.Pref.mSkinIsHave8);
        // Choosing a skin already owned charges nothing.
        Play.Do("click SkinSceneSkinButton1");
        Assert.Equal(1, Play.Pref.mSkinIndex);
        Assert.Equal(600, Play.Pref.mCoinCont);

        Play.Do("click SkinSceneBackButton");
        Assert.Equal(new[] { "Game", "Paused" }, Play.Scenes());
        Play.Do("click PausedSceneContinueButton");
        Play.Until(() => hidden.activeSelf, 6);
        Assert.Equal("Skin1", ActiveSkin(hidden).name);
        Play.NoErrors();
    }

    [Fact]
    public void TheFailedScreenOpensTheShopAndComesBackToIt()
    {
        Play.LoseLevelOne();
        Play.Do("click FailedSceneSkinButton");
        Assert.Equal(new[] { "Game", "Skin" }, Play.Scenes());
        AssertShopShows("800", 0);
        Play.Do("click SkinSceneBackButton");
        Assert.Equal(new[] { "Game", "Failed" }, Play.Scenes());
        // The shop reopens from the Failed screen with the same coins and mark as the first time.
        Play.Do("wait 1.3", "click FailedSceneSkinButton");
        AssertShopShows("800", 0);
        Play.NoErrors();
    }

    /// <summary>The shop as it opens: the coins, the price of skin 1 (not owned) and the one mark.</summary>
    static void AssertShopShows(string coins, int selected)
    {
        Assert.Equal(coins, Text("SkinSceneCanvas/SkinSceneCoinText"));
        Assert.Equal("200", Text("SkinSceneCanvas/SkinSceneSkinButton1/Price"));
        // There are nine buttons, and exactly one carries a Selected mark.
        for (int i = 0; i < 9; i++)
            Assert.Equal(i == selected, GameObject.Find("SkinSceneCanvas/SkinSceneSkinButton" + i + "/Selected") != null);
    }

    [Fact]
    public void TheAudioButtonsTurnTheMusicAndTheirIconOffAndOn()
    {
        Play.Boot();
        Play.StartLevel(1);
        Play.Do("click GameScenePauseButton", "click PausedSceneAudioButton");
        // The first press turns audio off. The icon reads "audio1" when off and "audio0" when on.
        Assert.False(Play.Pref.mIsPlayAudio);
        Assert.Equal("audio1", GameObject.Find("PausedSceneCanvas/PausedSceneAudioButton").GetComponent<Image>().sprite.name);
        Play.Do("click PausedSceneAudioButton");
        Assert.True(Play.Pref.mIsPlayAudio);
        Assert.Equal("audio0", GameObject.Find("PausedSceneCanvas/PausedSceneAudioButton").GetComponent<Image>().sprite.name);
        Assert.True(GameObject.Find("Music").GetComponent<AudioSource>().isPlaying);
        Play.Do("click PausedSceneAudioButton");
        Assert.False(GameObject.Find("Music").GetComponent<AudioSource>().isPlaying);
        Play.Do("click PausedSceneContinueButton", "click GameScenePauseButton");
        // After pause is reopened, the icon still reflects the stored off setting.
        Assert.Equal("audio1", GameObject.Find("PausedSceneCanvas/PausedSceneAudioButton").GetComponent<Image>().sprite.name);
        Play.NoErrors();
    }

    [Fact]
    public void RemoveAdsIsRefusedUnpaidAndHoldsOnceAPaidPurchaseIsRecorded()
    {
        Play.Boot();
        Play.Do("click MainSceneCleanADButton");
        Assert.Contains("[store] buy item01: not paid", Play.Output.ToString());
        Assert.False(DDAd.IsNoAd());
        Assert.False(Play.Pref.mIsOnCleanADButton);
        Assert.True(GameObject.Find("MainSceneCanvas/MainSceneCleanADButton").GetComponent<Button>().interactable);

        // The paid answer is reset in finally, so a throwing click cannot leave later purchases
        // paid.
        DDIap.sInstance.AnswerPaidInTest(true);
        try { Play.Do("click MainSceneCleanADButton"); }
        finally { DDIap.sInstance.AnswerPaidInTest(false); }
        Assert.Contains("[message] Now the ad removed forever.", Play.Output.ToString());
        Assert.True(DDAd.IsNoAd());
        Assert.True(Play.Pref.mIsOnCleanADButton);
        Assert.False(GameObject.Find("MainSceneCanvas/MainSceneCleanADButton").GetComponent<Button>().interactable);

        // A fresh boot from the saved prefs keeps the purchase, and a second buy is refused with a
        // message.
        Play.Boot(Play.Prefs);
        Play.Do("click MainSceneCleanADButton");
        Assert.Contains("[message] You aleady bought it.", Play.Output.ToString());
    }

    [Fact]
    public void ShareStoreAndRateCallTheirServices()
    {
        Play.Boot();
        Play.Do("click MainSceneShareButton", "click MainSceneAppStoreButton", "click MainSceneCommentsButton");
        Assert.Contains("[share] I reached level 1.", Play.Output.ToString());
        Assert.Contains("[more apps]", Play.Output.ToString());
        Assert.Contains("[review]", Play.Output.ToString());
    }

    [Fact]
    public void TheLevelEditorSavesARandomBoardThatLoadsBackForItsLevel()
    {
        Play.Boot();
        Play.StartLevel(2);
        string board = GameHost.Board();
        // With MaxOpenedLevel at 3, the save is filed under level 2 (Level_Count2=0, 2_0.txt), the
        // level just played.
        Play.Pref.MaxOpenedLevel = 3;
        GameObject save = Hidden("GameSceneTestButton1");
        PressHidden(save);
        Assert.False(save.activeSelf);
        Assert.Contains("Level_Count2=0", File.ReadAllText(Path.Combine(Play.Data, "Level", "LevelCount.txt")));
        Assert.True(File.Exists(Path.Combine(Play.Data, "Level", "2_0.txt")));

        // Setting the level back to 2 makes the reload read the saved file, so the board must
        // match the one saved.
        Play.Pref.MaxOpenedLevel = 2;
        DDLoadLevel.LoadRoot("Game");
        Play.Until(() => Play.State == GamePref.GameState.StartGame, 20);
        Assert.Equal(board, GameHost.Board());
        Play.NoErrors();
    }

    [Fact]
    public void TheTestButtonsReplayStepBackAndSkipLevels()
    {
        Play.Boot();
        Play.StartLevel(5);
        // Next raises level 5 to 6. Button3 steps back to 5 and restores mDownSpeed from
        // mHistoryDownSpeed (15). Button4 steps back to 4 and turns random ball creation on.
        // Button2 replays without changing the level.
        PressHidden(Hidden("GameSceneTextNextButton"));
        Assert.Equal(6, Play.Pref.MaxOpenedLevel);
        // Each press waits for Ready so it acts on a fully loaded level.
        Play.Until(() => Play.State == GamePref.GameState.Ready, 2);
        Play.Pref.mHistoryDownSpeed = 15;
        PressHidden(Hidden("GameSceneTestButton3"));
        Assert.Equal(5, Play.Pref.MaxOpenedLevel);
        Assert.Equal(15, Play.Pref.mDownSpeed);
        Play.Until(() => Play.State == GamePref.GameState.Ready, 2);
        PressHidden(Hidden("GameSceneTestButton4"));
        Assert.Equal(4, Play.Pref.MaxOpenedLevel);
        Assert.True(Play.Pref.mIsRandomCreateBall);
        Play.Until(() => Play.State == GamePref.GameState.Ready, 2);
        PressHidden(Hidden("GameSceneTestButton2"));
        Assert.Equal(new[] { "Game" }, Play.Scenes());
        Assert.Equal(4, Play.Pref.MaxOpenedLevel);
        Play.NoErrors();
    }

    [Fact]
    public void KeysLogTheBoardAndTheCollisionDistances()
    {
        Play.Boot();
        Play.StartLevel(1);
        Play.Do("key M", "key N", "key L");
        string log = Play.Output.ToString();
        Assert.Contains("Orange,Orange,Red,Red,", log);
        Assert.Contains("True,True,True,", log);
        // Carriage returns are stripped so the check holds with either line ending.
        Assert.Contains("0\n25\n", log.Replace("\r", ""));
    }
}
