/*
 * Each test boots afresh, often writes a small level file, picks the launch colour with
 * Play.LaunchColour, then shoots at a screen point worked out from cell positions, so the aim
 * follows the board as it stands. Press, drag and release are sent as host commands. Pressing in
 * the play area moves the state from StartGame to MouseDown, and a release launches the ball into
 * PlayGame; ShootAndSettle waits for the turn to end before the board is read. Results come from
 * GamePref's grid of cells, the ball count, the score, and the canvas objects that aiming, praise
 * and warnings show or hide.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>A turn: aim, shoot, flight, landing, match, drop, score, next ball, and the board's descent.</summary>
public class TurnTests
{
    /// <summary>
    /// Every path here is under the game canvas; GameObject.Find returns null for inactive objects.
    /// </summary>
    static GameObject Find(string name) => GameObject.Find("GameScenCanvas/" + name);

    static int ActiveDots()
    {
        int count = 0;
        // Aim dots are named GameScenePoint0 onward; only active ones are found, so this counts
        // the dots on show among the first 200 names.
        for (int i = 0; i < 200; i++) if (Find("GameScenePoint" + i) != null) count++;
        return count;
    }

    /// <summary>Screen point below the middle of two neighbouring cells of a row: the free cell under both.</summary>
    static Vector2 Under(int x, int y) => (Play.CellOnScreen(x, y) + Play.CellOnScreen(x, y + 1)) * 0.5f - new Vector2(0, 54);

    [Fact]
    public void PressingThePlayAreaAimsAndAWallRayBendsButTheRegenerateButtonDoesNot()
    {
        Play.Boot();
        Play.StartLevel(1);
        // Screen (560, 80) lies on the regenerate button, so pressing there starts no aim.
        Play.Do("press 560 80");
        Assert.Equal(GamePref.GameState.StartGame, Play.State);
        Assert.Equal(0, ActiveDots());
        // A label on the button is hit before the button itself.
        GameObject label = new GameObject("Label", typeof(RectTransform), typeof(Image));
        ((RectTransform)label.transform).sizeDelta = new Vector2(120, 80);
        label.transform.parent = Find("GameSceneRegenerateLaunchBallButton").transform;
        label.transform.localScale = Vector3.one;
        label.transform.localPosition = Vector3.zero;
        // Pressing over the label must also start no aim; the short wait lets the game run on the
        // new press.
        Play.Do("release 560 80", "press 560 80", "wait 0.1");
        Assert.Equal(GamePref.GameState.StartGame, Play.State);
        Assert.Equal(0, ActiveDots());
        // (360, 700) lies in the play area above the launcher, so this press aims: the state
        // becomes MouseDown and the dots show.
        Play.Do("release 560 80", "press 360 700");
        Assert.Equal(GamePref.GameState.MouseDown, Play.State);
        Assert.True(ActiveDots() > 5);
        Assert.Null(Find("GameSceneNewPoint"));
        // Dragging to (30, 390), world (-3.3, -2.5), aims into the left wall, so the bounce point
        // and its dots appear.
        Play.Do("drag 30 390");
        Assert.NotNull(Find("GameSceneNewPoint"));
        Assert.NotNull(Find("GameSceneBouncePoint0"));
        // A short bounce line, then a longer one: its former last dot shows again.
        Play.Do("drag 30 650", "drag 30 390");
        Assert.Equal(1f, Find("GameSceneBouncePoint1").GetComponent<Image>().color.a);
        Play.NoErrors();
    }

    [Fact]
    public void ReleaseLaunchesTheBallAlongTheAim()
    {
        Play.Boot();
        Play.StartLevel(1);
        GameObject ball = Play.LaunchBall;
        // Screen x 360 is the launcher's world x 0, so the aim is straight up and the whole launch
        // speed of 12 lies in velocity.y.
        Play.Shoot(new Vector2(360, 900));
        Assert.Equal(GamePref.GameState.PlayGame, Play.State);
        // The flight component is added on release; the yellow test below checks that it is gone
        // once the ball lands.
        Assert.NotNull(ball.GetComponent<LaunchedBallController>());
        Vector2 velocity = ball.GetComponent<Rigidbody2D>().velocity;
        Assert.Equal(12f, velocity.y, 2);
        Assert.True(ball.GetComponent<CircleCollider2D>().enabled);
    }

    [Fact]
    public void ShotsTooShallowOrAboveTheTopBorderAreRefused()
    {
        Play.Boot();
        Play.StartLevel(1);
        // (700, 95) is world (3.4, -5.45), only about 2.5 degrees above the launcher's y of -5.6,
        // so this too-flat shot gets no Rigidbody2D.
        Play.Do("press 360 840", "drag 700 95", "release 700 95");
        Assert.Null(Play.LaunchBall.GetComponent<Rigidbody2D>());
        // Screen y 1200 is world y 5.6, above the top border, so this release is refused too.
        Play.Do("press 360 840", "release 360 1200");
        Assert.Null(Play.LaunchBall.GetComponent<Rigidbody2D>());
        Assert.NotEqual(GamePref.GameState.PlayGame, Play.State);
        // The refused ball stays at the launcher.
        Assert.Equal(-5.6f, Play.LaunchBall.transform.position.y, 3);
    }

    [Fact]
    public void ABallOfTheGroupsColourClearsItAndScores()
    {
        Play.Boot();
        Play.StartLevel(1);
        Play.LaunchColour(GamePref.BallType.Red);
        // The red joins the reds at (5, 4) and (5, 5); the shot ball is never counted, so 66 falls
        // to 64.
        Play.ShootAndSettle(Under(5, 4));
        Assert.False(Play.Cell(5, 4).mIshaveBall);
        Assert.False(Play.Cell(5, 5).mIshaveBall);
        Assert.Equal(64, Play.Balls());
        // Three balls at 10 each give 30, which fills the energy slider to 30 / 500.
        Assert.Equal(30, Play.Pref.mNowScoreNumber);
        Assert.Equal(30 / 500f, Find("GameSceneEnergyBar/GameSceneEnergySlider").GetComponent<Slider>().value, 3);
        Assert.True(Find("GameSceneLevelSlider").GetComponent<Slider>().value > 0);
        Assert.Equal(GamePref.GameState.StartGame, Play.State);
        // The next ball waits at the launcher, world y -5.6.
        Assert.Equal(-5.6f, Play.LaunchBall.transform.position.y, 3);
        Play.NoErrors();
    }

    [Fact]
    public void ABlueGroupClearsToo()
    {
        Play.Boot();
        // Eight balls in row 0: six greys and a blue pair in cells 5 and 6.
        Play.LevelFile(6, "Gy Gy Gy .. .. Bl Bl .. Gy Gy Gy");
        Play.StartLevel(6);
        Play.LaunchColour(GamePref.BallType.Blue);
        // Half a cell right and a row down from (0, 5) is the cell under the blue pair; clearing
        // three blues leaves the six greys.
        Play.ShootAndSettle(Play.CellOnScreen(0, 5) + new Vector2(31, -54));
        Assert.Equal(6, Play.Balls());
        Play.NoErrors();
    }

    [Fact]
    public void ABallOfAnotherColourLandsInTheCellUnderTheHitBalls()
    {
        Play.Boot();
        Play.StartLevel(1);
        Play.LaunchColour(GamePref.BallType.Yellow);
        GameObject ball = Play.LaunchBall;
        Play.ShootAndSettle(Under(5, 4));
        // A ball of another colour stays in the grid, so 66 becomes 67.
        Assert.Equal(67, Play.Balls());
        Assert.Equal(GamePref.BallType.Yellow, Play.Cell(6, 4).mBallType);
        Assert.Same(ball, Play.Cell(6, 4).mBall);
        // Landed balls are named by row, colour and column, so cell (6, 4) gives "6Yellow4".
        Assert.Equal("6Yellow4", ball.name);
        Assert.Equal("Ball", ball.tag);
        // The flying object itself becomes the grid ball: retagged, moved under the board and
        // without its flight component.
        Assert.Same(Play.Board.transform, ball.transform.parent);
        Assert.Null(ball.GetComponent<LaunchedBallController>());
        Play.NoErrors();
    }

    [Fact]
    public void AShotOffTheLeftWallLandsOnTheRight()
    {
        Play.Boot();
        // Cyans sit at the left of both top rows and greys at the right, with the middle open.
        Play.LevelFile(6,
            "Cy Cy Cy .. .. .. .. Gy Gy Gy Gy",
            ".. Cy Cy .. .. .. .. .. Gy Gy Gy Gy");
        Play.StartLevel(6);
        Play.LaunchColour(GamePref.BallType.Cyan);
        GameObject ball = Play.LaunchBall;
        // Screen (30, 390) is world (-3.3, -2.5), so the shot hits the left wall first and must
        // land at column 6 or beyond, right of world x 0.
        Play.ShootAndSettle(new Vector2(30, 390));
        Assert.True(ball.GetComponent<Ball>().mY >= 6);
        Assert.True(ball.transform.position.x > 0);
        Play.NoErrors();
    }

    [Fact]
    public void ABallTouchingTheUpperSideOfARowOneBallFillsTheGapAboveIt()
    {
        Play.Boot();
        // Row 0 holds greys in cells 0 to 4 and a red in cell 10; row 1 holds only a cyan in cell
        // 5, below open cells of row 0.
        Play.LevelFile(6, "Gy Gy Gy Gy Gy .. .. .. .. .. Re", ".. .. .. .. .. Cy .. .. .. .. .. ..");
        Play.StartLevel(6);
        Play.LaunchColour(GamePref.BallType.Red);
        GameObject ball = Play.LaunchBall;
        // (690, 440) is world (3.3, -2.0), on the right; the red reaches the cyan's upper side and
        // must fill (0, 5) above it.
        Play.ShootAndSettle(new Vector2(690, 440));
        Assert.Same(ball, Play.Cell(0, 5).mBall);
        Play.NoErrors();
    }

    [Fact]
    public void FreeingAHangingClusterDropsItForAHundredEach()
    {
        Play.Boot();
        // Ten balls: the yellow at (1, 5) hangs under the reds at (0, 4) and (0, 5), and the
        // yellows at (2, 5) and (2, 6) hang from it.
        Play.LevelFile(6,
            "Cy Cy .. .. Re Re .. .. Gy Gy Gy",
            ".. .. .. .. .. Ye .. .. .. .. .. ..",
            ".. .. .. .. .. Ye Ye .. .. .. .. ..");
        Play.StartLevel(6);
        Play.LaunchColour(GamePref.BallType.Red);
        // 62 left of (1, 5) is the open (1, 4), beside the red pair, so the red makes three and
        // cuts the yellows loose.
        Play.Shoot(Play.CellOnScreen(1, 5) - new Vector2(62, 0));
        GameObject falling = Play.Cell(2, 6).mBall;
        // A dropped ball gets a Rigidbody2D with gravity and the LandingBall tag.
        Play.Until(() => falling.GetComponent<Rigidbody2D>() != null, 2);
        Assert.Equal("LandingBall", falling.tag);
        Assert.True(falling.GetComponent<Rigidbody2D>().gravityScale > 0);
        Play.Until(() => Play.State == GamePref.GameState.StartGame, 5);
        // Three reds at 10 and three dropped yellows at 100 give 330.
        Assert.Equal(3 * 10 + 3 * 100, Play.Pref.mNowScoreNumber);
        // Of the ten balls, two reds and three yellows are gone, leaving five.
        Assert.Equal(5, Play.Balls());
        GameHost.Wait(2.5f);
        // Dropped balls are destroyed within a further 2.5 s.
        Assert.True(falling == null);
        Play.NoErrors();
    }

    [Fact]
    public void NeighboursBounceAwayAndComeBackToTheirCells()
    {
        Play.Boot();
        Play.StartLevel(1);
        Play.LaunchColour(GamePref.BallType.Yellow);
        GameObject neighbour = Play.Cell(5, 3).mBall;
        Vector3 home = neighbour.transform.localPosition;
        Play.Shoot(Under(5, 4));
        // The landing first pushes neighbouring balls out of place.
        Play.Until(() => neighbour.transform.localPosition != home, 2);
        Play.Until(() => Play.State == GamePref.GameState.StartGame, 5);
        GameHost.Wait(0.5f);
        // Every ball in rows 0 to 6 must be back exactly on its cell: even rows at x -327 + 62y,
        // odd rows at -297 + 62(y - 1), each row 54 lower than the one above; for example (2, 3)
        // sits at (-141, -153, -32) and (1, 1) at (-297, -99, -32).
        for (int x = 0; x < 7; x++)
            for (int y = 0; y < 12; y++)
                if (Play.Cell(x, y).mIshaveBall)
                    Assert.Equal(new Vector3(x % 2 == 0 ? -327 + 62 * y : -297 + 62 * (y - 1), -45 - 54 * x, -32), Play.Cell(x, y).mBall.transform.localPosition);
    }

    [Fact]
    public void ABigClearShowsPraiseThatHidesAgain()
    {
        Play.Boot();
        // Row 0 has five reds among greys, row 1 has eleven reds, and row 2 has cyans with cells 4
        // to 6 open.
        Play.LevelFile(6,
            "Gy Gy Gy Re Re Re Re Re Gy Gy Gy",
            ".. Re Re Re Re Re Re Re Re Re Re Re",
            "Cy Cy Cy Cy .. .. .. Cy Cy Cy Cy");
        Play.StartLevel(6);
        Play.LaunchColour(GamePref.BallType.Red);
        // 124 right of (2, 3) is the open (2, 5), so the red joins sixteen others; the cyans
        // hanging under them drop, leaving only the six greys.
        Play.Shoot(Play.CellOnScreen(2, 3) + new Vector2(124, 0));
        Play.Until(() => Find("GameScenePraise") != null, 2);
        // A clear this big shows the praise1 sprite, which is gone again within 1.5 s.
        Assert.Equal("praise1", Find("GameScenePraise").GetComponent<Image>().sprite.name);
        GameHost.Wait(1.5f);
        Assert.Null(Find("GameScenePraise"));
        Assert.Equal(6, Play.Balls());
        Play.NoErrors();
    }

    [Fact]
    public void TheBoardDescendsShowsHiddenRowsAndWarnsNearTheBottom()
    {
        Play.Boot();
        Play.StartLevel(2);
        GameObject hidden = null;
        // Takes the first ball found in row 1 of level 2, which starts inactive.
        for (int y = 0; y < 12 && hidden == null; y++) hidden = Play.Cell(1, y).mBall;
        Assert.False(hidden.activeSelf);
        float top = Play.Board.transform.localPosition.y;
        GameHost.Wait(5);
        // In 5 s the board falls 60 local units, 12 a second, compared after rounding to whole
        // units.
        Assert.Equal(top - 12 * 5, Play.Board.transform.localPosition.y, 0);
        // The descent brings the hidden row into view.
        Assert.True(hidden.activeSelf);
        Assert.False(Find("GameSceneWarning0").GetComponent<Animator>().enabled);
        // The first warning starts animating once the board nears the bottom, within 30 s.
        Play.Until(() => Find("GameSceneWarning0").GetComponent<Animator>().enabled, 30);
        Play.NoErrors();
    }
}
