/*
 * Drives the screens around a level by clicking their buttons through Play.Do, then checks the
 * loaded scene list, GamePref fields and label texts. Win cases write a one-pair level file, so a
 * single red shot clears the board. Lose cases either let level 1 fall or call Play.LoseLevelOne,
 * which boots afresh each time, so one test can try several Failed-screen buttons in turn. Time
 * passes only through GameHost.Wait, the "wait" command and Play.Until, so panels and scene
 * changes are checked only after those waits.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Win, lose, the Failed screen's buttons, pause, the fall speed, and the restart prompt.</summary>
public class ScreenTests
{
    /// <summary>
    /// GameObject.Find returns null for an inactive object, so reading a hidden label throws
    /// instead of giving empty text.
    /// </summary>
    static string Text(string path) => GameObject.Find(path).GetComponent<Text>().text;

    /// <summary>Level 6 with a single pair of reds and a red to shoot at them.</summary>
    static void OneShotFromWinning(int level)
    {
        Play.Boot();
        // Only cells 5 and 6 of row 0 hold balls, two reds.
        Play.LevelFile(level, ".. .. .. .. .. Re Re .. .. .. .. ..");
        Play.StartLevel(level);
        Play.LaunchColour(GamePref.BallType.Red);
        // Half a cell right and a row down from (0, 5) is the cell under the pair, so the red
        // makes three and empties the board.
        Play.Shoot(Play.CellOnScreen(0, 5) + new Vector2(31, -54));
        Play.Until(() => Play.State == GamePref.GameState.GameSuccseeed, 3);
    }

    [Fact]
    public void ClearingTheBoardPaysCoinsAndLoadsTheNextLevel()
    {
        OneShotFromWinning(6);
        Play.Until(() => GameObject.Find("GameScenCanvas/GameSceneSuccessPanel") != null, 1);
        Assert.True(GameObject.Find("GameScenCanvas/GameSceneSuccessPanel").GetComponent<Animator>().enabled);
        // 800 + 5 + 5 × 6 = 835 is stored while the panel still animates; the coin label catches
        // up only after the wait below.
        Assert.Equal(800 + 5 + 5 * 6, Play.Pref.mCoinCont);
        GameHost.Wait(1.1f);
        Assert.Equal("835", Text("GameScenCanvas/GameSceneCoinText"));
        Play.Until(() => Play.Pref.MaxOpenedLevel == 7, 5);
        // The next level loads within the same Game scene and waits in Ready rather than starting
        // on its own.
        Play.Until(() => Play.State == GamePref.GameState.Ready, 3);
        Assert.Equal(new[] { "Game" }, Play.Scenes());
        Assert.Equal("7", Text("GameScenCanvas/GameSceneLevelText"));
        Assert.Equal(13, Play.Pref.mDownSpeed);
        Assert.Equal(12, Play.Pref.mHistoryDownSpeed);
        Play.NoErrors();
    }

    [Fact]
    public void WinningTheLastLevelSaysNewLevelsAreComingAndGoesHome()
    {
        // Winning level 99 sets MaxOpenedLevel to 100 and goes back to Main instead of loading
        // another level.
        OneShotFromWinning(99);
        Play.Until(() => Play.Pref.MaxOpenedLevel == 100, 5);
        Assert.Equal("new levels coming soon", Text("GameScenCanvas/GameSceneSuccessText"));
        Play.Until(() => Play.Scenes()[0] == "Main", 3);
        Play.NoErrors();
    }

    [Fact]
    public void TheBoardReachingTheBottomOpensTheFailedScreenOnce()
    {
        Play.Boot();
        Play.StartLevel(1);
        // Forty seconds of falling is not yet enough to end level 1, so the Failed scene is still
        // absent.
        GameHost.Wait(40);
        Assert.Equal(new[] { "Game" }, Play.Scenes());
        Play.Until(() => Play.State == GamePref.GameState.EndGame, 10);
        // By 1.3 s after EndGame the Failed scene is loaded; a scene list with a single "Failed"
        // and a death count of 1 show it opened once.
        GameHost.Wait(1.3f);
        Assert.Equal(new[] { "Game", "Failed" }, Play.Scenes());
        Assert.Equal(1, Play.Pref.mDeathCount);
        Assert.Equal("1", Text("FailedSceneCanvas/FailedSceneLevelText"));
        // The Failed screen shows this level, the next one and the 800 coins of a fresh prefs
        // folder.
        Assert.Equal("2", Text("FailedSceneCanvas/FailedSceneNextLevelText"));
        Assert.Equal("800", Text("FailedSceneCanvas/FailedSceneCoinText"));
        Assert.True(GameObject.Find("FailedSceneCanvas/FailedSceneRePlayButton").GetComponent<Button>().enabled);
        Play.NoErrors();
    }

    [Fact]
    public void ABallLandingOnTheBottomBorderLosesTheLevel()
    {
        Play.Boot();
        Play.LevelFile(6,
            "Cy Cy Re Re Gy Gy Or Or Re Re Cy",
            ".. Ye Gy Or Re Cy Ye Gy Or Re Cy Ye",
            "Cy Cy Re Re Gy Gy Or Or Re Re Cy",
            ".. Ye Gy Or Re Cy Ye Gy Or Re Cy Ye");
        Play.StartLevel(6);
        Play.LaunchColour(GamePref.BallType.Orange);
        // Lets the board fall until row 3 sits below world y -3.7 (screen y 270) while play is
        // still in StartGame.
        Play.Until(() => Play.Cell(3, 5).mBall.transform.position.y < -3.7f, 60);
        Assert.Equal(GamePref.GameState.StartGame, Play.State);
        // Half a cell right and a row down from (3, 1) is (4, 1), a row below the last one; a ball
        // landing there on the bottom border opens the Failed screen within 2 s.
        Play.Shoot(Play.CellOnScreen(3, 1) + new Vector2(31, -54));
        Play.Until(() => GameObject.Find("FailedSceneCanvas") != null, 2);
        // The orange is still recorded in its cell when the level is lost.
        Assert.Equal(GamePref.BallType.Orange, Play.Cell(4, 1).mBallType);
        Assert.Equal(1, Play.Pref.mDeathCount);
    }

    [Fact]
    public void ContinueAfterAnAdLiftsTheBoardAndPlaysOn()
    {
        Play.LoseLevelOne();
        float y = Play.Board.transform.localPosition.y;
        // Continue writes its rewarded-ad message to the runtime output, which the test reads
        // back.
        Play.Do("click FailedSceneContinueButton");
        Assert.Contains("[ad] rewarded ad shown", Play.Output.ToString());
        GameHost.Wait(1.1f);
        Assert.Equal(new[] { "Game" }, Play.Scenes());
        Assert.Equal(GamePref.GameState.StartGame, Play.State);
        // The board is lifted by more than 300 local units before play resumes.
        Assert.True(Play.Board.transform.localPosition.y > y + 300);
        Play.NoErrors();
    }

    [Fact]
    public void ReplayNextAndCloseLeaveTheFailedScreen()
    {
        Play.LoseLevelOne();
        // The short wait lets the scene change finish before the scene list is read.
        Play.Do("click FailedSceneRePlayButton", "wait 0.1");
        Assert.Equal(new[] { "Game" }, Play.Scenes());
        // Replay keeps level 1, while Next below moves to level 2 and raises LoseLevelOne's speed
        // of 200 by one.
        Assert.Equal(1, Play.Pref.MaxOpenedLevel);

        Play.LoseLevelOne();
        Play.Do("click FailedSceneNextButton", "wait 0.1");
        Assert.Equal(new[] { "Game" }, Play.Scenes());
        Assert.Equal(2, Play.Pref.MaxOpenedLevel);
        Assert.Equal(201, Play.Pref.mDownSpeed);

        Play.LoseLevelOne();
        Play.Do("click FailedSceneCloseButton");
        // Close reaches Main without any wait.
        Assert.Equal(new[] { "Main" }, Play.Scenes());
        Play.NoErrors();
    }

    [Fact]
    public void PauseStopsTheBoardUntilContinueOrClose()
    {
        Play.Boot();
        Play.StartLevel(1);
        Play.Do("click GameScenePauseButton");
        Assert.Equal(new[] { "Game", "Paused" }, Play.Scenes());
        Assert.Equal(GamePref.GameState.PauseGame, Play.State);
        // The board height is taken while paused, so it must stay the same over the two seconds
        // below.
        float y = Play.Board.transform.localPosition.y;
        GameHost.Wait(2);
        Assert.Equal(y, Play.Board.transform.localPosition.y);
        Play.Do("click PausedSceneContinueButton");
        Assert.Equal(new[] { "Game" }, Play.Scenes());
        Assert.Equal(GamePref.GameState.StartGame, Play.State);
        // Close on the pause screen also resumes play in the Game scene: a second later the board
        // is more than 10 units lower than while paused.
        Play.Do("click GameScenePauseButton", "click PausedSceneCloseButton");
        Assert.Equal(new[] { "Game" }, Play.Scenes());
        GameHost.Wait(1);
        Assert.True(Play.Board.transform.localPosition.y < y - 10);
        Play.NoErrors();
    }

    [Fact]
    public void FromTheFourthDeathInALevelTheBoardFallsMoreSlowly()
    {
        Play.Boot();
        // At speed 100 the board falls fast enough for each death to come within 20 s.
        Play.Pref.mDownSpeed = 100;
        Play.StartLevel(1);
        for (int death = 1; death <= 4; death++)
        {
            Play.Until(() => GameObject.Find("FailedSceneCanvas") != null, 20);
            Assert.Equal(death, Play.Pref.mDeathCount);
            // Deaths 1 to 3 keep speed 100; the fourth lowers it to 99.
            Assert.Equal(death < 4 ? 100 : 99, Play.Pref.mDownSpeed);
            GameHost.Wait(1.3f);
            // Continue resumes the same level, so the next pass counts one more death there.
            Play.Do("click FailedSceneContinueButton", "wait 1.1");
        }
    }

    [Fact]
    public void PastLevel99StartAsksWhetherToBeginAgain()
    {
        Play.Boot();
        // MaxOpenedLevel 100 lies past the last level, so Start opens the ReStartLevel prompt over
        // Main instead of a level.
        Play.Pref.MaxOpenedLevel = 100;
        Play.Do("click MainSceneStartButton");
        Assert.Equal(new[] { "Main", "ReStartLevel" }, Play.Scenes());
        Play.Do("click ReStartLevelSceneNoButton");
        Assert.Equal(new[] { "Main" }, Play.Scenes());
        Play.Do("click MainSceneStartButton", "click ReStartLevelSceneYesButton");
        Assert.Equal(new[] { "Game" }, Play.Scenes());
        // Yes begins again at level 1, which falls at speed 10.
        Assert.Equal(1, Play.Pref.MaxOpenedLevel);
        Assert.Equal(10, Play.Pref.mDownSpeed);
        Play.NoErrors();
    }
}
