/*
 * Runs each power-up from a fresh boot. FillTheBar pushes the score past the energy threshold with
 * one red clear, and the seed passed to Play.Boot decides which prop arrives. PropAtTheLauncher
 * then waits until that prop rests at the launcher before a test aims it. Tests shoot the prop
 * into level 1's board and check which cells empty, how many balls are left and which effects
 * appear or vanish. The regenerate test needs no prop and checks the replacement ball directly.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Power-ups brought by a full energy bar, and the regenerate button.</summary>
public class PropTests
{
    /// <summary>
    /// Aims half a cell right of the pair and one row lower, so the ball lands in the cell below
    /// both; the yellow shot in TurnTests shows Under(5, 4) landing in cell (6, 4).
    /// </summary>
    static Vector2 Under(int x, int y) => (Play.CellOnScreen(x, y) + Play.CellOnScreen(x, y + 1)) * 0.5f - new Vector2(0, 54);

    /// <summary>Level 1 with the score just under 500: a three-ball clear fills the bar; the seed picks the prop.</summary>
    static void FillTheBar(int seed)
    {
        Play.Boot(null, seed);
        Play.StartLevel(1);
        Play.LaunchColour(GamePref.BallType.Red);
        // 490 plus the clear's 3 × 10 gives 520, past the 500 at which the energy slider reads
        // full.
        Play.Pref.mNowScoreNumber = 490;
        // Shoot does not wait for the turn to end, so each caller waits on its own condition.
        Play.Shoot(Under(5, 4));
    }

    static void PropAtTheLauncher(int seed, GamePref.BallType prop)
    {
        FillTheBar(seed);
        // The prop's type is read only once the state is back to StartGame.
        Play.Until(() => Play.State == GamePref.GameState.StartGame, 10);
        Assert.Equal(prop, Play.LaunchBall.GetComponent<Ball>().mBallType);
    }

    [Fact]
    public void AFullEnergyBarFliesAPropBallFromTheBarToTheLauncher()
    {
        FillTheBar(2);
        // The prop becomes the launch ball while it is still flying from the bar, so this wait can
        // end before it reaches the launcher.
        Play.Until(() => Play.LaunchBall != null && Play.LaunchBall.GetComponent<Ball>().mBallType == GamePref.BallType.Bomb, 3);
        GameObject bomb = Play.LaunchBall;
        // World y above 4 is above screen y 1040 by CellOnScreen's mapping (4 × 100 + 640), up at
        // the bar rather than at the launcher.
        Assert.True(bomb.transform.position.y > 4);
        Assert.Equal(1f, GameObject.Find("GameScenCanvas/GameSceneEnergyBar/GameSceneEnergySlider").GetComponent<Slider>().value);
        Play.Until(() => Play.State == GamePref.GameState.StartGame, 3);
        // The prop rests lower than the -5.6 that TurnTests asserts for an ordinary waiting ball.
        Assert.Equal(new Vector2(0, -5.85f), (Vector2)bomb.transform.position);
        Assert.NotNull(GameObject.Find("GameScenCanvas/GameSceneParent/P-NLTBTW能量图标拖尾(Clone)"));
        // With no Rigidbody2D and its collider off, the prop can neither move nor be hit until it
        // is shot.
        Assert.Null(bomb.GetComponent<Rigidbody2D>());
        Assert.Null(bomb.GetComponent<ChangePropState>());
        Assert.False(bomb.GetComponent<CircleCollider2D>().enabled);
        Play.NoErrors();
    }

    [Fact]
    public void TheBombClearsTheNeighboursOfItsCell()
    {
        PropAtTheLauncher(2, GamePref.BallType.Bomb);
        Play.ShootAndSettle(Under(5, 7));
        Assert.False(Play.Cell(5, 7).mIshaveBall);
        Assert.False(Play.Cell(5, 8).mIshaveBall);
        // After the bar-filling clear, 64 balls remain, as in TurnTests; the bomb takes two more,
        // the two cells asserted above.
        Assert.Equal(62, Play.Balls());
        Assert.Empty(Play.CellsOf(GamePref.BallType.Bomb));
        Assert.NotNull(GameObject.Find("GameScenCanvas/GameSceneParent/Parent/FireWallCircle(Clone)"));
        // The fire-wall effect is gone within 2.5 s.
        GameHost.Wait(2.5f);
        Assert.Null(GameObject.Find("GameScenCanvas/GameSceneParent/Parent/FireWallCircle(Clone)"));
        Play.NoErrors();
    }

    [Fact]
    public void TheFireBallClearsTwoRingsAroundItsCell()
    {
        PropAtTheLauncher(1, GamePref.BallType.FireBall);
        GameObject fire = Play.LaunchBall;
        Play.Shoot(Under(5, 7));
        // The flame is already showing when the ball is released, before any frame has run.
        Assert.True(fire.GetComponent<BallController>().mFireEffect.activeSelf);
        Play.Until(() => Play.State == GamePref.GameState.StartGame, 5);
        foreach ((int x, int y) in new[] { (4, 6), (4, 7), (4, 8), (5, 6), (5, 7), (5, 8), (5, 9) })
            Assert.False(Play.Cell(x, y).mIshaveBall);
        // 64 balls minus the seven cells listed gives 57.
        Assert.Equal(57, Play.Balls());
        Play.NoErrors();
    }

    [Fact]
    public void TheSteelBallKnocksOutBallsUntilTheCeilingOrAWallAfterItsFirstHit()
    {
        PropAtTheLauncher(5, GamePref.BallType.SteelBall);
        GameObject steel = Play.LaunchBall;
        Play.ShootAndSettle(Under(5, 7));
        // Unity's == reports a destroyed object as null, so the steel ball was removed rather than
        // kept in the grid.
        Assert.True(steel == null);
        foreach ((int x, int y) in new[] { (5, 7), (5, 8), (4, 7), (4, 8), (3, 8), (2, 7), (2, 8), (1, 8), (1, 9), (0, 7), (0, 8) })
            Assert.False(Play.Cell(x, y).mIshaveBall);
        // 64 minus the eleven cells listed gives 53.
        Assert.Equal(53, Play.Balls());
        Assert.Equal(GamePref.GameState.StartGame, Play.State);

        PropAtTheLauncher(5, GamePref.BallType.SteelBall);
        steel = Play.LaunchBall;
        // Screen (30, 390) maps to world (-3.3, -2.5), low on the left, so the ball reaches the
        // left wall before any ball.
        Play.Shoot(new Vector2(30, 390));
        // The collider turns solid at the first hit; the ball being left of x -3 at that moment
        // shows the hit was the left wall.
        Play.Until(() => !steel.GetComponent<CircleCollider2D>().isTrigger, 2);
        Assert.True(steel.transform.position.x < -3);
        // After that hit the ball passes through balls again as a trigger; it knocks out (0, 10)
        // but leaves (0, 9).
        Play.Until(() => steel.GetComponent<CircleCollider2D>().isTrigger, 1);
        Play.Until(() => steel == null, 3);
        Assert.False(Play.Cell(0, 10).mIshaveBall);
        Assert.True(Play.Cell(0, 9).mIshaveBall);
        Play.NoErrors();
    }

    [Fact]
    public void TheRainbowBallClearsANeighbouringPairOrElseStaysAsAWildcard()
    {
        PropAtTheLauncher(3, GamePref.BallType.RainbowBall);
        // The rainbow lands under the pair (5, 6) and (5, 7) and clears them together with itself.
        Play.ShootAndSettle(Under(5, 6));
        Assert.False(Play.Cell(5, 6).mIshaveBall);
        Assert.False(Play.Cell(5, 7).mIshaveBall);
        Assert.Empty(Play.CellsOf(GamePref.BallType.RainbowBall));

        Play.Boot(null, 3);
        // Row 0 fills eleven cells, and row 1 leaves its first three cells open, so a cyan can
        // reach the cyan pair at (0, 0) and (0, 1).
        Play.LevelFile(6,
            "Cy Cy Re Re Gy Gy Or Or Re Re Cy",
            ".. .. .. Or Re Cy Ye Gy Or Re Cy Ye");
        Play.StartLevel(6);
        Play.LaunchColour(GamePref.BallType.Cyan);
        Play.Pref.mNowScoreNumber = 490;
        // 124 is two column widths of 62, so the aim moves from (1, 3) to the open (1, 1), next to
        // the cyan pair; clearing three cyans raises the score from 490 to 520 and brings the
        // rainbow.
        Play.ShootAndSettle(Play.CellOnScreen(1, 3) - new Vector2(124, 0));
        Assert.Equal(GamePref.BallType.RainbowBall, Play.LaunchBall.GetComponent<Ball>().mBallType);
        // Half a cell right and a row down from (1, 6) is cell (2, 6), under a yellow and a grey,
        // with no matching pair beside it.
        Play.ShootAndSettle(Play.CellOnScreen(1, 6) + new Vector2(31, -54));
        // With no pair to clear, the rainbow stays in the grid as its own type, and the yellow it
        // touched stays too.
        Assert.Equal(GamePref.BallType.RainbowBall, Play.Cell(2, 6).mBallType);
        Assert.True(Play.Cell(1, 6).mIshaveBall);
        Play.NoErrors();
    }

    [Fact]
    public void TheRegenerateButtonSwapsTheWaitingBallForAnotherColour()
    {
        Play.Boot();
        Play.StartLevel(1);
        GameObject before = Play.LaunchBall;
        GamePref.BallType colour = before.GetComponent<Ball>().mBallType;
        Play.Do("click GameSceneRegenerateLaunchBallButton");
        // The old ball object is destroyed rather than recoloured.
        Assert.True(before == null);
        Assert.NotEqual(colour, Play.LaunchBall.GetComponent<Ball>().mBallType);
        // Follows the row-type-column naming of landed balls, such as "6Yellow4" in TurnTests,
        // with -1 for both positions because the waiting ball sits in no cell.
        Assert.Equal("-1" + Play.LaunchBall.GetComponent<Ball>().mBallType + "-1", Play.LaunchBall.name);
        Play.NoErrors();
    }
}
