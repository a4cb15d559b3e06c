/*
 * Tests of the game's start. Each test boots a fresh game through Play and drives it with the
 * host's commands. They check the menu scene, prefs saved to PlayerPrefs.txt and read back on a
 * restart, and the music setting. They also check the intro's board motion and its tap speed-up,
 * boards loaded for different levels, and the waiting launch ball.
 */
using System.IO;
using DD;
using UnityEngine;
using Xunit;

/// <summary>The start: global init, prefs, the menu, a level's board and intro, the launch ball.</summary>
public class StartTests
{
    [Fact]
    public void BootInitsTheGameAndShowsTheMenu()
    {
        Play.Boot();
        Assert.Equal(new[] { "Main" }, Play.Scenes());
        Assert.NotNull(DDGlobalData.APPSTORE_URL);
        Play.NoErrors();
    }

    [Fact]
    public void FirstRunDefaultsAreSavedAndReadAfterARestart()
    {
        Play.Boot();
        Assert.Equal(800, Play.Pref.mCoinCont);
        Play.Pref.mCoinCont = 650;
        // The wait gives the game time to write the changed coin count into PlayerPrefs.txt in the
        // prefs folder, which the next line reads.
        GameHost.Wait(1.2f);
        Assert.Contains("int mCoinCont=650", File.ReadAllText(Path.Combine(Play.Prefs, "PlayerPrefs.txt")));
        // Passing the same prefs folder makes this boot a restart. Boot clears GamePref's cached
        // instance, so 650 can only come back from the saved file.
        Play.Boot(Play.Prefs);
        Assert.Equal(650, Play.Pref.mCoinCont);
        Assert.Equal(1, Play.Pref.MaxOpenedLevel);
    }

    [Fact]
    public void MusicPlaysFromTheStartUnlessAudioWasTurnedOff()
    {
        Play.Boot();
        Assert.Contains("music: playing", GameHost.Show());
        Play.Pref.mIsPlayAudio = false;
        GameHost.Wait(1.2f);
        Play.Boot(Play.Prefs);
        Assert.Contains("music: off", GameHost.Show());
        Play.NoErrors();
    }

    [Fact]
    public void StartButtonLoadsTheGameWhoseIntroATapHurriesAndEndsInStartGame()
    {
        Play.Boot();
        Play.Do("click MainSceneStartButton");
        Assert.Equal(new[] { "Game" }, Play.Scenes());
        GameHost.Wait(0.1f);
        Assert.Equal(GamePref.GameState.Ready, Play.State);
        float y = Play.Board.transform.localPosition.y;
        Runtime.Tick();
        // During the intro the board moves 432 units a second, so one tick moves it 432 ×
        // FrameTime. The comparison uses two decimal places.
        Assert.Equal(432 * Runtime.FrameTime, Play.Board.transform.localPosition.y - y, 2);
        Play.Do("press 360 700", "release 360 700");
        y = Play.Board.transform.localPosition.y;
        Runtime.Tick();
        // After a tap the same tick moves the board 1.5 times as far, 648 units a second.
        Assert.Equal(432 * 1.5f * Runtime.FrameTime, Play.Board.transform.localPosition.y - y, 2);
        Play.Until(() => Play.State == GamePref.GameState.StartGame, 10);
        Assert.Equal(66, Play.Balls());
        Assert.Equal(6, Play.Pref.mMaxRow);
        Play.NoErrors();
    }

    [Fact]
    public void EvenLevelWithoutAFileGetsARandomBoardReachableFromTheTop()
    {
        Play.Boot();
        Play.StartLevel(2);
        Assert.Equal(12, Play.Pref.mMaxRow);
        // 12 rows of 11 cells is 132; the expected count leaves 12 of them empty, giving 120
        // balls.
        Assert.Equal(12 * 11 - 3 * 4, Play.Balls());
        Play.NoErrors();
    }

    [Fact]
    public void EvenLevelWithAFileLoadsThatBoard()
    {
        Play.Boot();
        Play.StartLevel(4);
        Assert.Equal(154, Play.Balls());
        Assert.Equal(GamePref.BallType.Orange, Play.Cell(0, 0).mBallType);
        Play.NoErrors();
    }

    [Fact]
    public void ShapeWithMoreColoursThanPositionsStarts()
    {
        Play.Boot();
        Play.StartLevel(49);
        Assert.Equal(480, Play.Balls());
        Play.NoErrors();
    }

    [Fact]
    public void ShapeLevelGivesEachPositionItsOwnColour()
    {
        Play.Boot();
        Play.StartLevel(85);
        Assert.Equal(488, Play.Balls());
        // The last rows carry on the diagonal bands of the rows above them.
        Assert.Equal(GamePref.BallType.Red, Play.Cell(60, 4).mBallType);
        Assert.Equal(GamePref.BallType.Rainbow_Red, Play.Cell(62, 0).mBallType);
        Play.NoErrors();
    }

    [Fact]
    public void TheLaunchBallWaitsAtTheStartWithItsCollidersOff()
    {
        Play.Boot();
        Play.StartLevel(1);
        GameObject ball = Play.LaunchBall;
        // The launch ball's name is its ball type between "-1" and "-1".
        Assert.Equal("-1" + ball.GetComponent<Ball>().mBallType + "-1", ball.name);
        // With Play's mapping of world y × 100 + 640, world y −5.6 is screen y 80.
        Assert.Equal(-5.6f, ball.transform.position.y, 3);
        Assert.False(ball.GetComponent<CircleCollider2D>().enabled);
        Assert.Equal(new Vector3(1, 1, 1), ball.transform.localScale);
    }
}
