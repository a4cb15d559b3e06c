/*
 * Picks the colour of the next ball to launch and spawns that ball at the launch point.
 * CreateLaunchBall first fills mPeripheralBall with candidate types. When five or fewer balls
 * remain, it takes every non-RainbowBall type on the board. Otherwise, FindBallPeripheral
 * flood-fills the empty cells of the shared GamePref.sInstance.mBallfo grid and records the types
 * of balls that border that empty region. A random candidate is then mapped to an index into
 * mBallPrefabs, or, with no candidates, a random index is mapped back to a type; the search leaves
 * mIsFinded marks, which InitBoardIsFinded clears right after the choice.
 */
using DG.Tweening;
using UnityEngine;


public partial class GameAI : MonoBehaviour
{
    /// <summary>
    /// Depth-first flood fill over the empty cells of a row-staggered grid, starting at (aX, aY),
    /// where aX is the row and aY the column. For each of the six neighbours of the current cell,
    /// an occupied neighbour may add its type to mPeripheralBall, and an empty unvisited neighbour
    /// is marked and recursed into. The fill therefore stops at balls and spreads through gaps.
    /// Nothing is returned; the result is what ends up in mPeripheralBall, which the caller clears
    /// beforehand. Bounds keep rows in 0..99 and columns in 1..10, because aY - 1 &gt; 0 never lets
    /// column 0 be touched.
    /// </summary>
    private void FindBallPeripheral(int aX, int aY)
    {
        // The caller does not mark the start cell, so this mark is what keeps the recursion from
        // re-entering it; for deeper cells it repeats the mark the caller already set.
        GamePref.sInstance.mBallfo[aX, aY].mIsFinded = true;
        // mIsCreateFirstPosition flips which rows are shifted. When it is set, odd rows reach
        // their diagonal neighbours at column aY + 1 and even rows at aY - 1; when it is clear,
        // the parities swap. Example with it set: cell (5,3) checks (4,4) and (6,4), while cell
        // (4,3) checks (3,2) and (5,2).
        if (GamePref.sInstance.mIsCreateFirstPosition)
        {
            // Odd row in this layout: the neighbours are the two same-row cells, the cells in the
            // same column one row either side, and those rows' cells at aY + 1.
            if (aX % 2 != 0)
            {
                // Every neighbour block follows the same pattern. An occupied cell counts as a
                // border ball and is never entered, while an empty, unvisited cell is marked and
                // explored. RainbowBall is never added, a type already in the list is not added
                // again, and the ball's own row must satisfy mNowMaxRow - row < mAcrossRow.
                if (aY - 1 > 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall)
                {
                    // Row window example: with mNowMaxRow 20 and mAcrossRow 5, balls in rows 16 to
                    // 20 qualify (20 - 16 = 4 < 5), while row 15 gives 5 and is skipped. Rows
                    // numbered past mNowMaxRow give a negative difference and always pass.
                    if (GamePref.sInstance.mBallfo[aX, aY - 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType) && mNowMaxRow - aX < mAcrossRow)
                    {
                        // The Contains test keeps each type at most once in this path, so every
                        // border type gets the same odds in the later pick.
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType);
                    }
                }
                else if (aY - 1 > 0 && !GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX, aY - 1].mIsFinded)
                {
                    // Marking before the call, as well as on entry, means a cell reachable from
                    // several neighbours is entered only once.
                    GamePref.sInstance.mBallfo[aX, aY - 1].mIsFinded = true;
                    FindBallPeripheral(aX, aY - 1);
                }

                // The column bound 11 caps columns at 10; the row bound 100 used further down caps
                // rows at 99.
                if (aY + 1 < 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX, aY + 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType) && mNowMaxRow - aX < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType);
                    }
                }
                else if (aY + 1 < 11 && !GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX, aY + 1].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX, aY + 1].mIsFinded = true;
                    FindBallPeripheral(aX, aY + 1);
                }

                // Same-column cell in the previous row; the window test uses that cell's row, aX -
                // 1, not aX.
                if (aX - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX - 1, aY].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType) && mNowMaxRow - (aX - 1) < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType);
                    }
                }
                else if (aX - 1 >= 0 && !GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall && !GamePref.sInstance.mBallfo[aX - 1, aY].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX - 1, aY].mIsFinded = true;
                    FindBallPeripheral(aX - 1, aY);
                }

                // The diagonal for an odd row here sits at aY + 1, so it needs both the row bound
                // and the column bound.
                if (aX - 1 >= 0 && aY + 1 < 11 && GamePref.sInstance.mBallfo[aX - 1, aY + 1].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBallType) && mNowMaxRow - (aX - 1) < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBallType);
                    }
                }
                else if (aX - 1 >= 0 && aY + 1 < 11 && !GamePref.sInstance.mBallfo[aX - 1, aY + 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX - 1, aY + 1].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX - 1, aY + 1].mIsFinded = true;
                    FindBallPeripheral(aX - 1, aY + 1);
                }
                // The next row, aX + 1; empty cells there let the fill walk past mNowMaxRow, up to
                // row 99.
                if (aX + 1 < 100 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX + 1, aY].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType) && mNowMaxRow - (aX + 1) < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType);
                    }
                }
                else if (aX + 1 < 100 && !GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !GamePref.sInstance.mBallfo[aX + 1, aY].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX + 1, aY].mIsFinded = true;
                    FindBallPeripheral(aX + 1, aY);
                }

                // Second diagonal at aY + 1, the same shift as the one in the previous row.
                if (aX + 1 < 100 && aY + 1 < 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBallType) && mNowMaxRow - (aX + 1) < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBallType);
                    }
                }
                else if (aX + 1 < 100 && aY + 1 < 11 && !GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIsFinded = true;
                    FindBallPeripheral(aX + 1, aY + 1);
                }
            }
            else
            {
                // Even row in this layout: the same checks as the odd branch, except that the
                // diagonals sit at column aY - 1.
                if (aY - 1 > 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX, aY - 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType) && mNowMaxRow - aX < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType);
                    }
                }
                else if (aY - 1 > 0 && !GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX, aY - 1].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX, aY - 1].mIsFinded = true;
                    FindBallPeripheral(aX, aY - 1);
                }

                if (aY + 1 < 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX, aY + 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType) && mNowMaxRow - aX < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType);
                    }
                }
                else if (aY + 1 < 11 && !GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX, aY + 1].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX, aY + 1].mIsFinded = true;
                    FindBallPeripheral(aX, aY + 1);
                }

                if (aX - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX - 1, aY].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType))
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType);
                    }
                }
                else if (aX - 1 >= 0 && !GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall && !GamePref.sInstance.mBallfo[aX - 1, aY].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX - 1, aY].mIsFinded = true;
                    FindBallPeripheral(aX - 1, aY);
                }

                // A diagonal at aY - 1 needs aY - 1 > 0, so from column 1 this neighbour is
                // skipped.
                if (aX - 1 >= 0 && aY - 1 > 0 && GamePref.sInstance.mBallfo[aX - 1, aY - 1].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBallType) && mNowMaxRow - (aX - 1) < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBallType);
                    }
                }
                else if (aX - 1 >= 0 && aY - 1 > 0 && !GamePref.sInstance.mBallfo[aX - 1, aY - 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX - 1, aY - 1].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX - 1, aY - 1].mIsFinded = true;
                    FindBallPeripheral(aX - 1, aY - 1);
                }

                if (aX + 1 < 100 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX + 1, aY].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType) && mNowMaxRow - (aX + 1) < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType);
                    }
                }
                else if (aX + 1 < 100 && !GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !GamePref.sInstance.mBallfo[aX + 1, aY].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX + 1, aY].mIsFinded = true;
                    FindBallPeripheral(aX + 1, aY);
                }

                if (aX + 1 < 100 && aY - 1 > 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBallType) && mNowMaxRow - (aX + 1) < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBallType);
                    }
                }
                else if (aX + 1 < 100 && aY - 1 > 0 && !GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIsFinded = true;
                    FindBallPeripheral(aX + 1, aY - 1);
                }
            }
        }
        else
        {
            // With mIsCreateFirstPosition clear, even rows take the aY + 1 diagonals that odd rows
            // used when it was set.
            if (aX % 2 == 0)
            {
                if (aY - 1 > 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX, aY - 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType) && mNowMaxRow - aX < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType);
                    }
                }
                else if (aY - 1 > 0 && !GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX, aY - 1].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX, aY - 1].mIsFinded = true;
                    FindBallPeripheral(aX, aY - 1);
                }

                if (aY + 1 < 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX, aY + 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType) && mNowMaxRow - aX < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType);
                    }
                }
                else if (aY + 1 < 11 && !GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX, aY + 1].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX, aY + 1].mIsFinded = true;
                    FindBallPeripheral(aX, aY + 1);
                }

                if (aX - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX - 1, aY].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType) && mNowMaxRow - (aX - 1) < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType);
                    }
                }
                else if (aX - 1 >= 0 && !GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall && !GamePref.sInstance.mBallfo[aX - 1, aY].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX - 1, aY].mIsFinded = true;
                    FindBallPeripheral(aX - 1, aY);
                }

                // This occupancy test uses the same column bound as the entry test below.
                if (aX - 1 >= 0 && aY + 1 < 11 && GamePref.sInstance.mBallfo[aX - 1, aY + 1].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBallType) && mNowMaxRow - (aX - 1) < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBallType);
                    }
                }
                else if (aX - 1 >= 0 && aY + 1 < 11 && !GamePref.sInstance.mBallfo[aX - 1, aY + 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX - 1, aY + 1].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX - 1, aY + 1].mIsFinded = true;
                    FindBallPeripheral(aX - 1, aY + 1);
                }

                if (aX + 1 < 100 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX + 1, aY].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType) && mNowMaxRow - (aX + 1) < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType);
                    }
                }
                else if (aX + 1 < 80 && !GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !GamePref.sInstance.mBallfo[aX + 1, aY].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX + 1, aY].mIsFinded = true;
                    FindBallPeripheral(aX + 1, aY);
                }

                if (aX + 1 < 100 && aY + 1 < 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBallType) && mNowMaxRow - (aX + 1) < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBallType);
                    }
                }
                else if (aX + 1 < 100 && aY + 1 < 11 && !GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIsFinded = true;
                    FindBallPeripheral(aX + 1, aY + 1);
                }
            }
            else
            {
                // Odd rows here use the aY - 1 diagonals, mirroring the even-row branch of the
                // other layout.
                if (aY - 1 > 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX, aY - 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType) && mNowMaxRow - aX < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType);
                    }
                }
                else if (aY - 1 > 0 && !GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX, aY - 1].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX, aY - 1].mIsFinded = true;
                    FindBallPeripheral(aX, aY - 1);
                }

                if (aY + 1 < 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX, aY + 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType) && mNowMaxRow - aX < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType);
                    }
                }
                else if (aY + 1 < 11 && !GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX, aY + 1].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX, aY + 1].mIsFinded = true;
                    FindBallPeripheral(aX, aY + 1);
                }

                if (aX - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX - 1, aY].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType) && mNowMaxRow - (aX - 1) < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType);
                    }
                }
                else if (aX - 1 >= 0 && !GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall && !GamePref.sInstance.mBallfo[aX - 1, aY].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX - 1, aY].mIsFinded = true;
                    FindBallPeripheral(aX - 1, aY);
                }

                // As in the matching branch above, this diagonal is unreachable from column 1,
                // since it needs aY - 1 > 0.
                if (aX - 1 >= 0 && aY - 1 > 0 && GamePref.sInstance.mBallfo[aX - 1, aY - 1].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBallType) && mNowMaxRow - (aX - 1) < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBallType);
                    }
                }
                else if (aX - 1 >= 0 && aY - 1 > 0 && !GamePref.sInstance.mBallfo[aX - 1, aY - 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX - 1, aY - 1].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX - 1, aY - 1].mIsFinded = true;
                    FindBallPeripheral(aX - 1, aY - 1);
                }

                if (aX + 1 < 100 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX + 1, aY].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType) && mNowMaxRow - (aX + 1) < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType);
                    }
                }
                else if (aX + 1 < 100 && !GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !GamePref.sInstance.mBallfo[aX + 1, aY].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX + 1, aY].mIsFinded = true;
                    FindBallPeripheral(aX + 1, aY);
                }

                if (aX + 1 < 100 && aY - 1 > 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall)
                {
                    if (GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBallType != GamePref.BallType.RainbowBall && !mPeripheralBall.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBallType) && mNowMaxRow - (aX + 1) < mAcrossRow)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBallType);
                    }
                }
                else if (aX + 1 < 100 && aY - 1 > 0 && !GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall && !GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIsFinded)
                {
                    GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIsFinded = true;
                    FindBallPeripheral(aX + 1, aY - 1);
                }
            }
        }

    }

    /// <summary>
    /// Resets the per-cell scratch state on every cell: it clears mIsFinded and mIsDestroy, sets
    /// mIsLanding to true and zeroes mTurns. The loops run over GetLength(0) rows and GetLength(1)
    /// columns, so they follow the grid's real size rather than the 100 and 11 bounds used in the
    /// search. CreateLaunchBall calls it after each choice so the next FindBallPeripheral sees
    /// every cell as unvisited.
    /// </summary>
    private void InitBoardIsFinded()
    {
        for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
        {
            for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
            {
                GamePref.sInstance.mBallfo[i, j].mIsFinded = false;
                GamePref.sInstance.mBallfo[i, j].mIsDestroy = false;
                GamePref.sInstance.mBallfo[i, j].mIsLanding = true;
                GamePref.sInstance.mBallfo[i, j].mTurns = 0;
            }
        }
    }

    /// <summary>
    /// Narrower reset that clears only mIsDestroy and mTurns, leaving mIsFinded and mIsLanding as
    /// they are.
    /// </summary>
    private void InitBoardIsDestroy()
    {
        for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
        {
            for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
            {
                GamePref.sInstance.mBallfo[i, j].mIsDestroy = false;
                GamePref.sInstance.mBallfo[i, j].mTurns = 0;
            }
        }
    }

    /// <summary>
    /// Sets mIsLanding to true on every cell and changes no other field.
    /// </summary>
    private void InitBoardIsLanding()
    {
        for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
        {
            for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
            {
                GamePref.sInstance.mBallfo[i, j].mIsLanding = true;
            }
        }
    }

    /// <summary>
    /// Chooses the next launch ball's type, spawns it at mStartPosition with a grow-in tween,
    /// stores the object in mLaunchBall and stores its type in mLaunchBallType.
    /// </summary>
    private void CreateLaunchBall()
    {
        // Outside the idle state the regenerate button is shown; in idle, its active state is left
        // unchanged.
        if (GamePref.sInstance.mGameState != GamePref.GameState.idle)
        {
            mRegenerateLaunchBallButton.SetActive(true);
        }
        // The list must start empty, because both filling paths only append to it.
        mPeripheralBall.Clear();

        // Endgame path: each occupied non-RainbowBall cell adds its type with no duplicate check,
        // so each type is weighted by how many balls carry it. Example: with three Red and one
        // Blue left, Red is picked with a 3 in 4 chance.
        if (GamePref.sInstance.mRemainingBall <= 5)
        {
            for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
            {
                for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                {
                    // RainbowBall cells are skipped here just as in the flood fill, so that type
                    // never becomes a candidate.
                    if (GamePref.sInstance.mBallfo[i, j].mIshaveBall && GamePref.sInstance.mBallfo[i, j].mBallType != GamePref.BallType.RainbowBall)
                    {
                        mPeripheralBall.Add(GamePref.sInstance.mBallfo[i, j].mBallType);
                    }
                }
            }
        }
        else
        {
            // Starts the fill two rows past GamePref.sInstance.mNowMaxRow, at column 1, the lowest
            // column the search reaches. The row is clamped to 99 so it stays inside the search's
            // row bounds; for example, mNowMaxRow 98 gives 100, which is clamped to 99. The start
            // cell itself is not tested for a ball.
            FindBallPeripheral(GamePref.sInstance.mNowMaxRow + 2 > 99 ? 99 : GamePref.sInstance.mNowMaxRow + 2, 1);
        }

        // Unity's integer Random.Range excludes its maximum, so this yields 0 to 7; the value is
        // kept only when no candidates were found.
        int tempRandom = Random.Range(0, 8);
        GamePref.BallType ballType = GamePref.BallType.None;
        // The list is empty when the fill found no border ball inside the row window, or when
        // every ball left is a RainbowBall.
        if (mPeripheralBall.Count > 0)
        {
            // A uniform pick by index, so duplicates in the endgame list raise a type's odds,
            // while the flood-fill list holds each type once.
            tempRandom = Random.Range(0, mPeripheralBall.Count);
            ballType = mPeripheralBall[tempRandom];

            // Maps the chosen type to its index in mBallPrefabs. This table, the reverse table
            // below and the order of mBallPrefabs must all agree, because the index alone selects
            // the prefab that is spawned.
            switch (ballType)
            {
                case GamePref.BallType.Rainbow_Red:
                    tempRandom = 0;
                    break;
                case GamePref.BallType.Rainbow_Blue:
                    tempRandom = 1;
                    break;
                case GamePref.BallType.Rainbow_Green:
                    tempRandom = 2;
                    break;
                case GamePref.BallType.Orange:
                    tempRandom = 3;
                    break;
                case GamePref.BallType.Red:
                    tempRandom = 4;
                    break;
                case GamePref.BallType.Yellow:
                    tempRandom = 5;
                    break;
                case GamePref.BallType.Blue:
                    tempRandom = 8;
                    break;
                case GamePref.BallType.Green:
                    tempRandom = 9;
                    break;
                case GamePref.BallType.Cyan:
                    tempRandom = 6;
                    break;
                case GamePref.BallType.Purple:
                    tempRandom = 10;
                    break;
                case GamePref.BallType.Gray:
                    tempRandom = 7;
                    break;
                default:
                    tempRandom = Random.Range(0, 8);
                    break;
            }
        }
        else
            switch (tempRandom)
            {
                // Fallback when there are no candidates: since tempRandom is 0 to 7 here, only the
                // types at prefab indices 0 to 7 can come out, so Blue, Green and Purple arrive
                // only through the candidate list.
                case 0:
                    ballType = GamePref.BallType.Rainbow_Red;
                    break;
                case 1:
                    ballType = GamePref.BallType.Rainbow_Blue;
                    break;
                case 2:
                    ballType = GamePref.BallType.Rainbow_Green;
                    break;
                case 3:
                    ballType = GamePref.BallType.Orange;
                    break;
                case 4:
                    ballType = GamePref.BallType.Red;
                    break;
                case 5:
                    ballType = GamePref.BallType.Yellow;
                    break;
                case 6:
                    ballType = GamePref.BallType.Cyan;
                    break;
                case 7:
                    ballType = GamePref.BallType.Gray;
                    break;
                case 8:
                    ballType = GamePref.BallType.Blue;
                    break;
                case 9:
                    ballType = GamePref.BallType.Green;
                    break;
                case 10:
                    ballType = GamePref.BallType.Purple;
                    break;
                default:
                    break;
            }
        // Clears the mIsFinded marks left by the search, together with the other per-cell fields,
        // so the next FindBallPeripheral starts from a clean grid.
        InitBoardIsFinded();
        // Set from the same ballType that is given to the clone's Ball component below, so the
        // stored type and the spawned ball match.
        mLaunchBallType = ballType;

        // The spawn position passed here is overwritten a few lines down, once the clone has been
        // reparented.
        GameObject clone = Instantiate(mBallPrefabs[tempRandom], mBallPrefabs[tempRandom].transform.position, Quaternion.identity) as GameObject;
        // The clone is parented to mGameBallParent's parent, not to mGameBallParent itself, so it
        // becomes a sibling of that object rather than one of its children.
        clone.transform.parent = mGameBallParent.transform.parent.transform;
        // Placed at the start marker, offset 0.5 along negative z; this is set after parenting so
        // the final world position is exact.
        clone.transform.position = mStartPosition.transform.position + new Vector3(0, 0, -0.5f);
        mBallStartPosition = mStartPosition.transform.localPosition;
        // The ball starts at zero scale and tweens to full size over 0.3 seconds with OutBack
        // easing, which overshoots slightly before settling.
        clone.transform.localScale = new Vector3(0, 0, 0);
        clone.transform.DOScale(new Vector3(1, 1, 1), 0.3f).SetEase(Ease.OutBack);
        // Coordinates of -1 mark a ball that has no grid cell yet.
        clone.GetComponent<Ball>().mY = -1;
        clone.GetComponent<Ball>().mX = -1;
        clone.GetComponent<Ball>().mBallType = ballType;
        // The name joins mX, the type and mY; a red launch ball is named "-1Red-1".
        clone.name = clone.GetComponent<Ball>().mX.ToString() + clone.GetComponent<Ball>().mBallType.ToString() + clone.GetComponent<Ball>().mY;
        // The material comes from mBallMaterials at index mSkinIndex + 9, so it follows the
        // current skin setting.
        clone.GetComponent<Ball>().GetShowGameObject().GetComponent<Renderer>().material = clone.GetComponent<Ball>().mBallMaterials[GamePref.sInstance.mSkinIndex + 9];
        // The ball's collider and its child trigger's collider both start disabled, so the waiting
        // ball takes part in no 2D collisions until they are enabled again.
        clone.GetComponent<CircleCollider2D>().enabled = false;
        clone.GetComponent<BallController>().GetChildTrigger().GetComponent<CircleCollider2D>().enabled = false;
        clone.GetComponent<Ball>().ChangeBallSkin(null);
        // mLaunchBall now refers to this clone, which pairs with the mLaunchBallType set above.
        mLaunchBall = clone;
    }
}
