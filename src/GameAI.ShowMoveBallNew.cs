/*
 * Resolves the board after a shot has settled, or after a turn with no shot, inside the GameAI
 * component. It clears matched or blasted balls, drops balls left floating, bounces nearby balls,
 * then checks for a cleared board and sets up the next shot after short delays. Board state lives
 * in the shared grid GamePref.sInstance.mBallfo, indexed [row, column], with rows bounded by 100
 * and columns by 12 in the tests here. Work runs as mark, then sweep: helpers such as
 * FindTheSameBallTypeToParentNew and FindIsLandingBallToBoardNew only set the mIsDestroy or
 * mIsLanding flags, and the loops here turn flagged cells into removals, score and sounds. The
 * parallel lists mMoveGameObjects and mMoveBallPosition must stay aligned by index, and values
 * that delayed DelayCall or DOTween callbacks read later are copied to locals first.
 */
#region

using System.Collections.Generic;
using DD;
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

#endregion

public partial class GameAI : MonoBehaviour
{
#region Methods

    //全新的下落方式，小球无关联，每个小球都强制回到原来的位置_有任何发射就下落一行
    public void ShowMoveBallNew()
    {
        // A non-null mLaunchBall means a shot has come to rest in the grid cell stored in its Ball
        // component, with mX as the row and mY as the column. The else branch at the very bottom
        // handles a turn with no shot. In that case only automatic falling, the win check, the
        // next ball and the per-turn reset run, with no matching and no bounce.
        if (mLaunchBall != null)
        {
            // The launched ball now sits in a grid cell, so it joins the remaining-ball count.
            // Every path below that removes it subtracts one again. Example: with 30 balls before
            // the shot, this line makes 31, and a fire blast brings the count back to 30 before
            // its neighbours are subtracted.
            GamePref.sInstance.mRemainingBall += 1;

            // Both move lists are emptied before FindMoveBallNew fills them for this impact.
            // Entries left from the previous shot would otherwise be bounced a second time by the
            // tween loop near the end of the method.
            GamePref.sInstance.mMoveGameObjects.Clear();
            GamePref.sInstance.mMoveBallPosition.Clear();
            // mImpactX keeps the impact row for other members of the class. It is read from the
            // Ball component while the launched object still exists, before any branch below may
            // destroy it.
            mImpactX = mLaunchBall.GetComponent<Ball>().mX;
            // The impact point is copied once, as a local position, because the launched ball may
            // be destroyed further down. Every bounce tween at the end of the method hands this
            // copy to GetMovePoint as the point the nearby balls are moved relative to, even after
            // the object itself is gone.
            Vector3 mMoVector3 = mLaunchBall.transform.localPosition;


            // mTempMoveArrays and its counter are scratch state for FindMoveBallNew. They are
            // reset before the call so the search starts with nothing visited, and reset again
            // right after it so no later search inherits this shot's entries.
            mTempMoveArrays.Clear();
            mTempMoveArraysCount = 0;
            // Starts the neighbour search at the launched ball's own cell in mBallfo. The results
            // show up in mMoveGameObjects, paired index by index with the positions in
            // mMoveBallPosition, and the bounce animation later walks both lists with the same
            // index.
            FindMoveBallNew(GamePref.sInstance.mBallfo[mLaunchBall.GetComponent<Ball>().mX, mLaunchBall.GetComponent<Ball>().mY]);
            mTempMoveArrays.Clear();
            mTempMoveArraysCount = 0;


            // Clears the per-cell found marks left by the search above, so the match or blast
            // passes that follow start from an unvisited board and do not skip cells the move
            // search already touched.
            InitBoardIsFinded();
            //新的功能火焰///////的爆炸
            if (GamePref.sInstance.mIsUsePropBall)
            {
                // mPropBallIndex selects the prop effect. Value 1 blasts the six touching cells,
                // value 2 blasts the eighteen cells within two steps, and value 4 clears one
                // colour group reached from cells around the shot. Any other value matches no
                // case, so nothing is removed here and control goes straight on to the
                // floating-ball pass.
                switch (GamePref.sInstance.mPropBallIndex)
                {
                    case 1:   //火焰0
                    {
                        // Grid coordinates of the prop ball: mix is the row (the first index of
                        // mBallfo, bounded by 100 in the tests below) and miy is the column (the
                        // second index, bounded by 12).
                        int mix = mLaunchBall.GetComponent<Ball>().mX;
                        int miy = mLaunchBall.GetComponent<Ball>().mY;
                        // The effect prefab is loaded twice, once as the template and once to read
                        // the template's own position for the new copy. The copy is then parented
                        // under mGameBallParent, so it moves with the board.
                        GameObject Prefab = GameObject.Instantiate(DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/FireWallCircle"),
                            DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/FireWallCircle").transform.position, Quaternion.identity);
                        Prefab.transform.parent = mGameBallParent.transform;
                        // The effect is placed on the impact point and moved 100 units along
                        // negative z, which separates its depth from the balls.
                        Prefab.transform.position = mLaunchBall.transform.position + new Vector3(0f, 0f, -100f);
                        Prefab.transform.localScale = new Vector3(4f, 4f, 4f);
                        // The effect grows from scale 4 to 12 over 2 seconds and is destroyed at
                        // 2.5 seconds, so the scale tween always ends before its object is
                        // removed.
                        Prefab.transform.DOScale(new Vector3(12f, 12f, 12f), 2f);
                        GameObject.Destroy(Prefab, 2.5f);

                        // Rows are staggered, so which six cells touch the shot depends on row
                        // parity, and mIsCreateFirstPosition flips which parity is shifted. With
                        // the flag set, odd rows reach toward the higher column (miy and miy + 1
                        // in the rows above and below) and even rows toward the lower column (miy
                        // - 1 and miy). Without the flag the two patterns swap parity.
                        if (GamePref.sInstance.mIsCreateFirstPosition)
                        {
                            // Example with the flag set and the shot at row 3, column 5: the tests
                            // below mark rows 2 and 4 at columns 5 and 6, plus row 3 at columns 4
                            // and 6. Every test checks its bounds before reading the cell, so a
                            // shot at column 11 skips the column-12 cells instead of indexing past
                            // the grid.
                            if (mix % 2 != 0)
                            {
                                // 06 07 08 16 28 18
                                if (mix - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy == false)
                                {
                                    // Only the mIsDestroy mark is set here, and nothing is removed
                                    // until the sweep further down. The order of these six tests
                                    // therefore does not matter, and a cell that is already marked
                                    // is left alone.
                                    GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy = true;
                                }

                                // Both indices are range-checked before the cell is read. The row
                                // test mix - 1 >= 0 keeps a shot in row 0 from reading a row above
                                // it, and miy + 1 < 12 keeps column 11 from reading column 12.
                                if (mix - 1 >= 0 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIsDestroy = true;
                                }

                                if (miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix, miy - 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy = true;
                                }

                                if (miy + 1 < 12 && GamePref.sInstance.mBallfo[mix, miy + 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy = true;
                                }

                                // The lower row is bounded by the literal 100 rather than by
                                // mBallfo.GetLength(0), so this test relies on the grid having at
                                // least 100 rows.
                                if (mix + 1 < 100 && GamePref.sInstance.mBallfo[mix + 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIsDestroy = true;
                                }
                            }
                            else
                            {
                                // 10 11 12 03 15 13
                                if (mix - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy = true;
                                }

                                // For this parity the rows above and below take columns miy - 1
                                // and miy. Example with the flag set and the shot at row 4, column
                                // 5: this branch marks rows 3 and 5 at columns 4 and 5, plus row 4
                                // at columns 4 and 6.
                                if (mix - 1 >= 0 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIshaveBall && GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIsDestroy = true;
                                }

                                // The two same-row neighbours, miy - 1 and miy + 1, are tested in
                                // every parity branch. Only the cells in the rows above and below
                                // shift with parity.
                                if (miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix, miy - 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy = true;
                                }

                                if (miy + 1 < 12 && GamePref.sInstance.mBallfo[mix, miy + 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && GamePref.sInstance.mBallfo[mix + 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIsDestroy = true;
                                }
                            }
                        }
                        else
                        {
                            // Without mIsCreateFirstPosition the parity test is inverted (mix % 2
                            // == 0 here, != 0 above). The two cell patterns stay the same, so here
                            // an even row gets the higher-column pattern.
                            if (mix % 2 == 0)
                            {
                                // 05 17 07 01 13 15
                                if (mix - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy = true;
                                }

                                if (mix - 1 >= 0 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIsDestroy = true;
                                }

                                // Example without the flag and the shot at row 2, column 0: rows 1
                                // and 3 at columns 0 and 1, and row 2 at column 1, are marked.
                                // This miy - 1 test fails and skips column -1.
                                if (miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix, miy - 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy = true;
                                }

                                if (miy + 1 < 12 && GamePref.sInstance.mBallfo[mix, miy + 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && GamePref.sInstance.mBallfo[mix + 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIsDestroy = true;
                                }
                            }
                            else
                            {
                                // 09 19 11 16 02 14
                                if (mix - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy = true;
                                }

                                // Odd rows without the flag take the lower-column pattern (miy - 1
                                // and miy above and below). This is the same shape the even-row
                                // branch uses when the flag is set.
                                if (mix - 1 >= 0 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIshaveBall && GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIsDestroy = true;
                                }

                                if (miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix, miy - 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy = true;
                                }

                                if (miy + 1 < 12 && GamePref.sInstance.mBallfo[mix, miy + 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && GamePref.sInstance.mBallfo[mix + 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIsDestroy = true;
                                }
                            }
                        }

                        // The sweep covers the whole grid rather than only the six marked cells,
                        // so any occupied cell already carrying mIsDestroy is removed in the same
                        // pass. Each hit costs one remaining ball, adds 10 points and adds one to
                        // mDestoryCount. Six blasted neighbours give 60 points.
                        for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                        {
                            for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                            {
                                if (GamePref.sInstance.mBallfo[i, j].mIshaveBall && GamePref.sInstance.mBallfo[i, j].mIsDestroy)
                                {
                                    //查找要移动的List中是否有我们要消除的小球阻止播放小球移动的动画
                                    if (GamePref.sInstance.mBallfo[i, j].mBall != null)
                                        if (GamePref.sInstance.mMoveGameObjects.Contains(GamePref.sInstance.mBallfo[i, j].mBall))
                                        {
                                            // A ball being removed must not also bounce. Its entry
                                            // is taken out of mMoveGameObjects and, at the same
                                            // index, out of mMoveBallPosition, which keeps the two
                                            // lists aligned for the tween loop that reads position
                                            // j for object j.
                                            int mevenIndex = GamePref.sInstance.mMoveGameObjects.IndexOf(GamePref.sInstance.mBallfo[i, j].mBall);
                                            GamePref.sInstance.mMoveGameObjects.RemoveAt(mevenIndex);
                                            GamePref.sInstance.mMoveBallPosition.RemoveAt(mevenIndex);
                                        }

                                    // mDestoryCount is a field that this method never resets. It
                                    // holds its earlier value plus this shot's removals, and it
                                    // later picks the removal sound and is passed to ShowTipe.
                                    mDestoryCount++;
                                    GamePref.sInstance.mRemainingBall -= 1;
                                    GamePref.sInstance.mBallfo[i, j].mIshaveBall = false;
                                    GamePref.sInstance.mBallfo[i, j].mBallType = GamePref.BallType.None;
                                    // The grid cell lets go of mBall before the object is
                                    // destroyed, so nothing that reads the grid finds a ball being
                                    // removed. The DestroyBall tag marks the object for tag checks
                                    // during the rest of the frame, since Unity destroys objects
                                    // only after the current update.
                                    if (GamePref.sInstance.mBallfo[i, j].mBall != null)
                                    {
                                        GameObject obg = GamePref.sInstance.mBallfo[i, j].mBall;
                                        GamePref.sInstance.mBallfo[i, j].mBall = null;
                                        obg.gameObject.tag = "DestroyBall";
                                        GameObject.Destroy(obg);
                                    }

                                    // Resetting the mark keeps a stale flag off the now-empty
                                    // cell, so the next shot's sweep and counts do not pick it up.
                                    GamePref.sInstance.mBallfo[i, j].mIsDestroy = false;
                                    GamePref.sInstance.mNowScoreNumber += 10;
                                }
                            }
                        }

                        // One removal sound plays per shot. mIsPlayAudio_DestoryBall is set here
                        // and cleared only by the delayed per-turn reset, which runs when the game
                        // is still in PlayGame. The clip follows mDestoryCount: below 4 uses the 3
                        // clip, exactly 4, 5 and 6 use their own clips, and 7 or more uses the 7
                        // clip.
                        if (!GamePref.sInstance.mIsPlayAudio_DestoryBall)
                        {
                            GamePref.sInstance.mIsPlayAudio_DestoryBall = true;
                            if (mDestoryCount < 4)
                            {
                                GamePool.SpawnPlayAudio_小球消失3的声音(this);
                            }
                            else if (mDestoryCount < 5)
                            {
                                GamePool.SpawnPlayAudio_小球消失4的声音(this);
                            }
                            else if (mDestoryCount < 6)
                            {
                                GamePool.SpawnPlayAudio_小球消失5的声音(this);
                            }
                            else if (mDestoryCount < 7)
                            {
                                GamePool.SpawnPlayAudio_小球消失6的声音(this);
                            }
                            else
                            {
                                GamePool.SpawnPlayAudio_小球消失7的声音(this);
                            }
                        }

                        // The launched ball is counted after the sound is chosen. It adds one to
                        // mDestoryCount and undoes the +1 from the start of the method, but it
                        // does not change which clip played.
                        mDestoryCount++;
                        GamePref.sInstance.mRemainingBall -= 1;
                        GamePref.sInstance.mBallfo[mix, miy].mIshaveBall = false;
                        GamePref.sInstance.mBallfo[mix, miy].mBallType = GamePref.BallType.None;
                        // Only the grid cell is cleared here. The object is taken out of the move
                        // lists and then destroyed a few lines further down.
                        GamePref.sInstance.mBallfo[mix, miy].mBall = null;

                        // The launched ball can appear in the move lists because FindMoveBallNew
                        // started from its cell. Taking it out keeps the bounce loop from tweening
                        // an object that is destroyed on the next line.
                        if (GamePref.sInstance.mMoveGameObjects.Contains(mLaunchBall.gameObject))
                        {
                            int lastIndex = GamePref.sInstance.mMoveGameObjects.IndexOf(mLaunchBall.gameObject);
                            GamePref.sInstance.mMoveGameObjects.RemoveAt(lastIndex);
                            GamePref.sInstance.mMoveBallPosition.RemoveAt(lastIndex);
                        }

                        // The launched object is destroyed immediately, unlike the colour-group
                        // paths below that can delay destruction by mTurns.
                        GameObject.Destroy(mLaunchBall.gameObject); // 销毁发射的小球
                    }
                        // Case 2 follows the same steps as case 1, with a two-step reach and an
                        // effect twice the size.
                        break;
                    case 2: //火焰2
                    {
                        // The same row and column reading as case 1, taken from the launched
                        // ball's Ball component.
                        int mix = mLaunchBall.GetComponent<Ball>().mX;
                        int miy = mLaunchBall.GetComponent<Ball>().mY;
                        GameObject Prefab = GameObject.Instantiate(DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/FireWallCircle"),
                            DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/FireWallCircle").transform.position, Quaternion.identity);
                        Prefab.transform.parent = mGameBallParent.transform;
                        Prefab.transform.position = mLaunchBall.transform.position + new Vector3(0f, 0f, -100f);
                        // The effect is twice the scale of case 1, growing from 8 to 24 over 2
                        // seconds to match the wider blast below. It is destroyed at 2.5 seconds
                        // like the smaller one.
                        Prefab.transform.localScale = new Vector3(8f, 8f, 8f);
                        Prefab.transform.DOScale(new Vector3(24f, 24f, 24f), 2f);
                        GameObject.Destroy(Prefab, 2.5f);

                        // Marks eighteen cells: rows mix - 2 and mix + 2 at columns miy - 1 to miy
                        // + 1, rows mix - 1 and mix + 1 at four columns each, and the shot's own
                        // row at miy ± 1 and miy ± 2. The fourth column in the adjacent rows is
                        // miy + 2 or miy - 2, chosen by the same parity-and-flag rule as case 1.
                        if (GamePref.sInstance.mIsCreateFirstPosition)
                        {
                            // Example with the flag set and the shot at row 5, column 4: rows 3
                            // and 7 get columns 3 to 5, rows 4 and 6 get columns 3 to 6, and row 5
                            // gets columns 2, 3, 5 and 6. That is eighteen cells, before any
                            // bounds test removes some.
                            if (mix % 2 != 0)
                            {
                                // 26 33 40 11 17 06 07 08 16 28 18 13 19 27 34 41
                                if (mix - 2 >= 0 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 2, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 2, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 2, miy - 1].mIsDestroy = true;
                                }

                                if (mix - 2 >= 0 && GamePref.sInstance.mBallfo[mix - 2, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix - 2, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 2, miy].mIsDestroy = true;
                                }

                                if (mix - 2 >= 0 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix - 2, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 2, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 2, miy + 1].mIsDestroy = true;
                                }

                                if (mix - 1 >= 0 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIsDestroy = true;
                                }

                                if (mix - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy = true;
                                }

                                if (mix - 1 >= 0 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIsDestroy = true;
                                }

                                // In this branch the extra cell in each adjacent row is on the
                                // high side, miy + 2. For a shot at column 10 or 11, the miy + 2 <
                                // 12 test drops it.
                                if (mix - 1 >= 0 && miy + 2 < 12 && GamePref.sInstance.mBallfo[mix - 1, miy + 2].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 2].mIsDestroy = true;
                                }

                                // These are the same-row cells two columns away. miy - 2 >= 0
                                // stops a shot at column 0 or 1 from reading a negative column.
                                if (miy - 2 >= 0 && GamePref.sInstance.mBallfo[mix, miy - 2].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy - 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy - 2].mIsDestroy = true;
                                }

                                if (miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix, miy - 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy = true;
                                }

                                if (miy + 1 < 12 && GamePref.sInstance.mBallfo[mix, miy + 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy = true;
                                }

                                if (miy + 2 < 12 && GamePref.sInstance.mBallfo[mix, miy + 2].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy + 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy + 2].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && GamePref.sInstance.mBallfo[mix + 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy + 2 < 12 && GamePref.sInstance.mBallfo[mix + 1, miy + 2].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 2].mIsDestroy = true;
                                }

                                // The outer rows mix ± 2 take three columns each. For a shot in
                                // row 98 or 99, the mix + 2 < 100 test skips the lower outer row.
                                if (mix + 2 < 100 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix + 2, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 2, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 2, miy - 1].mIsDestroy = true;
                                }

                                if (mix + 2 < 100 && GamePref.sInstance.mBallfo[mix + 2, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix + 2, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 2, miy].mIsDestroy = true;
                                }

                                if (mix + 2 < 100 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix + 2, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 2, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 2, miy + 1].mIsDestroy = true;
                                }
                            }
                            else
                            {
                                // 28 36 44 09 15 04 05 06 14 26 16 03 17 25 53 45
                                if (mix - 2 >= 0 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 2, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 2, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 2, miy - 1].mIsDestroy = true;
                                }

                                if (mix - 2 >= 0 && GamePref.sInstance.mBallfo[mix - 2, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix - 2, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 2, miy].mIsDestroy = true;
                                }

                                if (mix - 2 >= 0 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix - 2, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 2, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 2, miy + 1].mIsDestroy = true;
                                }

                                if (mix - 1 >= 0 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIsDestroy = true;
                                }

                                if (mix - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy = true;
                                }

                                if (mix - 1 >= 0 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIsDestroy = true;
                                }

                                // For this parity the adjacent rows take their fourth cell on the
                                // low side, miy - 2. Example with the flag set and the shot at row
                                // 4, column 4: rows 3 and 5 get columns 2 to 5.
                                if (mix - 1 >= 0 && miy - 2 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy - 2].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 1, miy - 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy - 2].mIsDestroy = true;
                                }

                                if (miy - 2 >= 0 && GamePref.sInstance.mBallfo[mix, miy - 2].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy - 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy - 2].mIsDestroy = true;
                                }

                                if (miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix, miy - 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy = true;
                                }

                                if (miy + 1 < 12 && GamePref.sInstance.mBallfo[mix, miy + 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy = true;
                                }

                                if (miy + 2 < 12 && GamePref.sInstance.mBallfo[mix, miy + 2].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy + 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy + 2].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && GamePref.sInstance.mBallfo[mix + 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy - 2 >= 0 && GamePref.sInstance.mBallfo[mix + 1, miy - 2].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 2].mIsDestroy = true;
                                }

                                if (mix + 2 < 100 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix + 2, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 2, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 2, miy - 1].mIsDestroy = true;
                                }

                                if (mix + 2 < 100 && GamePref.sInstance.mBallfo[mix + 2, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix + 2, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 2, miy].mIsDestroy = true;
                                }

                                if (mix + 2 < 100 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix + 2, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 2, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 2, miy + 1].mIsDestroy = true;
                                }
                            }
                        }
                        else
                        {
                            // Without the flag the parity test flips, as in case 1. Even rows take
                            // the high-side pattern with miy + 2, and odd rows take the low-side
                            // one.
                            if (mix % 2 == 0)
                            {
                                // 27 25 05 33 19 14 15 16 28 18 51 03 04 01 32 35
                                if (mix - 2 >= 0 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 2, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 2, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 2, miy - 1].mIsDestroy = true;
                                }

                                if (mix - 2 >= 0 && GamePref.sInstance.mBallfo[mix - 2, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix - 2, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 2, miy].mIsDestroy = true;
                                }

                                if (mix - 2 >= 0 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix - 2, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 2, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 2, miy + 1].mIsDestroy = true;
                                }

                                if (mix - 1 >= 0 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIsDestroy = true;
                                }

                                if (mix - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy = true;
                                }

                                if (mix - 1 >= 0 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIsDestroy = true;
                                }

                                if (mix - 1 >= 0 && miy + 2 < 12 && GamePref.sInstance.mBallfo[mix - 1, miy + 2].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 2].mIsDestroy = true;
                                }

                                if (miy - 2 >= 0 && GamePref.sInstance.mBallfo[mix, miy - 2].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy - 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy - 2].mIsDestroy = true;
                                }

                                if (miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix, miy - 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy = true;
                                }

                                if (miy + 1 < 12 && GamePref.sInstance.mBallfo[mix, miy + 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy = true;
                                }

                                if (miy + 2 < 12 && GamePref.sInstance.mBallfo[mix, miy + 2].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy + 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy + 2].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && GamePref.sInstance.mBallfo[mix + 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy + 2 < 12 && GamePref.sInstance.mBallfo[mix + 1, miy + 2].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 2].mIsDestroy = true;
                                }

                                if (mix + 2 < 100 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix + 2, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 2, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 2, miy - 1].mIsDestroy = true;
                                }

                                if (mix + 2 < 100 && GamePref.sInstance.mBallfo[mix + 2, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix + 2, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 2, miy].mIsDestroy = true;
                                }

                                if (mix + 2 < 100 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix + 2, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 2, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 2, miy + 1].mIsDestroy = true;
                                }
                            }
                            else
                            {
                                // 35 03 09 41 27 16 17 18 30 26 13 01 11 33 36 43
                                if (mix - 2 >= 0 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 2, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 2, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 2, miy - 1].mIsDestroy = true;
                                }

                                if (mix - 2 >= 0 && GamePref.sInstance.mBallfo[mix - 2, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix - 2, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 2, miy].mIsDestroy = true;
                                }

                                if (mix - 2 >= 0 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix - 2, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 2, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 2, miy + 1].mIsDestroy = true;
                                }

                                if (mix - 1 >= 0 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy - 1].mIsDestroy = true;
                                }

                                if (mix - 1 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy].mIsDestroy = true;
                                }

                                if (mix - 1 >= 0 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy + 1].mIsDestroy = true;
                                }

                                // Odd rows without the flag take miy - 2 in the adjacent rows.
                                // This is the same shape as the even-row branch when the flag is
                                // set.
                                if (mix - 1 >= 0 && miy - 2 >= 0 && GamePref.sInstance.mBallfo[mix - 1, miy - 2].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix - 1, miy - 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix - 1, miy - 2].mIsDestroy = true;
                                }

                                if (miy - 2 >= 0 && GamePref.sInstance.mBallfo[mix, miy - 2].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy - 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy - 2].mIsDestroy = true;
                                }

                                if (miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix, miy - 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy - 1].mIsDestroy = true;
                                }

                                if (miy + 1 < 12 && GamePref.sInstance.mBallfo[mix, miy + 1].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy + 1].mIsDestroy = true;
                                }

                                if (miy + 2 < 12 && GamePref.sInstance.mBallfo[mix, miy + 2].mIshaveBall && GamePref.sInstance.mBallfo[mix, miy + 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix, miy + 2].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 1].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && GamePref.sInstance.mBallfo[mix + 1, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy + 1].mIsDestroy = true;
                                }

                                if (mix + 1 < 100 && miy - 2 >= 0 && GamePref.sInstance.mBallfo[mix + 1, miy - 2].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 2].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 1, miy - 2].mIsDestroy = true;
                                }

                                if (mix + 2 < 100 && miy - 1 >= 0 && GamePref.sInstance.mBallfo[mix + 2, miy - 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 2, miy - 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 2, miy - 1].mIsDestroy = true;
                                }

                                if (mix + 2 < 100 && GamePref.sInstance.mBallfo[mix + 2, miy].mIshaveBall && GamePref.sInstance.mBallfo[mix + 2, miy].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 2, miy].mIsDestroy = true;
                                }

                                if (mix + 2 < 100 && miy + 1 < 12 && GamePref.sInstance.mBallfo[mix + 2, miy + 1].mIshaveBall &&
                                    GamePref.sInstance.mBallfo[mix + 2, miy + 1].mIsDestroy == false)
                                {
                                    GamePref.sInstance.mBallfo[mix + 2, miy + 1].mIsDestroy = true;
                                }
                            }
                        }

                        // This is the same sweep as in case 1. A full eighteen-cell blast adds 180
                        // points at 10 each and raises mDestoryCount by eighteen, which pushes the
                        // sound toward the 7-or-more clip.
                        for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                        {
                            for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                            {
                                if (GamePref.sInstance.mBallfo[i, j].mIshaveBall && GamePref.sInstance.mBallfo[i, j].mIsDestroy)
                                {
                                    //查找要移动的List中是否有我们要消除的小球阻止播放小球移动的动画
                                    if (GamePref.sInstance.mBallfo[i, j].mBall != null)
                                        if (GamePref.sInstance.mMoveGameObjects.Contains(GamePref.sInstance.mBallfo[i, j].mBall))
                                        {
                                            int mevenIndex = GamePref.sInstance.mMoveGameObjects.IndexOf(GamePref.sInstance.mBallfo[i, j].mBall);
                                            GamePref.sInstance.mMoveGameObjects.RemoveAt(mevenIndex);
                                            GamePref.sInstance.mMoveBallPosition.RemoveAt(mevenIndex);
                                        }

                                    mDestoryCount++;
                                    GamePref.sInstance.mRemainingBall -= 1;
                                    GamePref.sInstance.mBallfo[i, j].mIshaveBall = false;
                                    GamePref.sInstance.mBallfo[i, j].mBallType = GamePref.BallType.None;
                                    // Destroy is immediate here, as in case 1. Only the
                                    // colour-group paths below delay it by mTurns.
                                    if (GamePref.sInstance.mBallfo[i, j].mBall != null)
                                    {
                                        GameObject obg = GamePref.sInstance.mBallfo[i, j].mBall;
                                        GamePref.sInstance.mBallfo[i, j].mBall = null;
                                        obg.gameObject.tag = "DestroyBall";
                                        GameObject.Destroy(obg);
                                    }

                                    GamePref.sInstance.mBallfo[i, j].mIsDestroy = false;
                                    GamePref.sInstance.mNowScoreNumber += 10;
                                }
                            }
                        }

                        // If eighteen balls were blasted and the count started at 0, the test
                        // below picks the 7 clip. A blast that catches only three balls picks the
                        // 3 clip.
                        if (!GamePref.sInstance.mIsPlayAudio_DestoryBall)
                        {
                            GamePref.sInstance.mIsPlayAudio_DestoryBall = true;
                            if (mDestoryCount < 4)
                            {
                                GamePool.SpawnPlayAudio_小球消失3的声音(this);
                            }
                            else if (mDestoryCount < 5)
                            {
                                GamePool.SpawnPlayAudio_小球消失4的声音(this);
                            }
                            else if (mDestoryCount < 6)
                            {
                                GamePool.SpawnPlayAudio_小球消失5的声音(this);
                            }
                            else if (mDestoryCount < 7)
                            {
                                GamePool.SpawnPlayAudio_小球消失6的声音(this);
                            }
                            else
                            {
                                GamePool.SpawnPlayAudio_小球消失7的声音(this);
                            }
                        }

                        // As in case 1, the launched ball leaves the grid last, after the sound
                        // has been chosen.
                        mDestoryCount++;
                        GamePref.sInstance.mRemainingBall -= 1;
                        GamePref.sInstance.mBallfo[mix, miy].mIshaveBall = false;
                        GamePref.sInstance.mBallfo[mix, miy].mBallType = GamePref.BallType.None;
                        GamePref.sInstance.mBallfo[mix, miy].mBall = null;

                        if (GamePref.sInstance.mMoveGameObjects.Contains(mLaunchBall.gameObject))
                        {
                            int lastIndex = GamePref.sInstance.mMoveGameObjects.IndexOf(mLaunchBall.gameObject);
                            GamePref.sInstance.mMoveGameObjects.RemoveAt(lastIndex);
                            GamePref.sInstance.mMoveBallPosition.RemoveAt(lastIndex);
                        }

                        GameObject.Destroy(mLaunchBall.gameObject); // 销毁发射的小球
                    }
                        break;
                    // Case 4 uses no area pattern. It asks GetBallParentNew for cells around the
                    // landing cell and then tries to clear one colour group reached from them.
                    case 4: //火焰6
                    {
                        List<GamePref.BoardArray> list = new List<GamePref.BoardArray>();
                        int mix = mLaunchBall.GetComponent<Ball>().mX;
                        int miy = mLaunchBall.GetComponent<Ball>().mY;
                        // The empty list made on the line above is replaced here by the call's
                        // result.
                        list = GetBallParentNew(mix, miy);
                        // When no cells come back there is nothing to match, so only the launched
                        // ball is removed, which undoes the +1 from the start of the method. No
                        // removal sound is played on this path.
                        if (list.Count == 0)
                        {
                            mDestoryCount++;
                            GamePref.sInstance.mRemainingBall -= 1;

                            GamePref.sInstance.mBallfo[mix, miy].mIshaveBall = false;
                            GamePref.sInstance.mBallfo[mix, miy].mBallType = GamePref.BallType.None;
                            GamePref.sInstance.mBallfo[mix, miy].mBall = null;

                            GameObject.Destroy(mLaunchBall.gameObject); // 销毁发射的小球
                        }
                        else
                        {
                            // Tries each returned cell's colour in list order. mDestroyBallType is
                            // set to that colour, every list entry of that colour seeds
                            // FindTheSameBallTypeToParentNew, and then the marked cells are
                            // counted. Example: with list colours red then blue, if red marks 1
                            // cell it is cleared and blue is tried, and if blue marks 3 the loop
                            // stops with 3.
                            int mfirstDestroyCount = 0;
                            for (int i = 0; i < list.Count; i++)
                            {
                                mDestroyBallType = list[i].mBallType;

                                for (int j = 0; j < list.Count; j++)
                                {
                                    if (list[j].mBallType == mDestroyBallType)
                                    {
                                        FindTheSameBallTypeToParentNew(list[j]);
                                    }
                                }

                                // The count scans the whole grid, so it includes every occupied
                                // cell that is still marked, not only cells of the current colour.
                                for (int k = 0; k < GamePref.sInstance.mBallfo.GetLength(0); k++)
                                {
                                    for (int z = 0; z < GamePref.sInstance.mBallfo.GetLength(1); z++)
                                    {
                                        if (GamePref.sInstance.mBallfo[k, z].mIshaveBall && GamePref.sInstance.mBallfo[k, z].mIsDestroy)
                                        {
                                            mfirstDestroyCount++;
                                        }
                                    }
                                }

                                // Two marked cells are enough to accept a colour here, fewer than
                                // the three a normal shot needs further down.
                                if (mfirstDestroyCount >= 2)
                                {
                                    break;
                                }
                                else
                                {
                                    // The marks are wiped before the next try, so a failed
                                    // colour's cells do not add to the next colour's count. A
                                    // colour that appears twice in the list is simply tried again
                                    // from a clean board.
                                    InitBoardIsDestroy();
                                    mfirstDestroyCount = 0;
                                }
                            }

                            // If every colour failed, the last pass left the count at 0, so this
                            // block is skipped. The launched ball then stays in its grid cell and
                            // nothing is removed.
                            if (mfirstDestroyCount >= 2)
                            {
                                for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                                {
                                    for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                                    {
                                        // A sweep like the fire cases, but here each GameObject's
                                        // destruction can be delayed according to the cell's
                                        // mTurns.
                                        if (GamePref.sInstance.mBallfo[i, j].mIshaveBall && GamePref.sInstance.mBallfo[i, j].mIsDestroy)
                                        {
                                            //查找要移动的List中是否有我们要消除的小球阻止播放小球移动的动画
                                            if (GamePref.sInstance.mBallfo[i, j].mBall != null)
                                                if (GamePref.sInstance.mMoveGameObjects.Contains(GamePref.sInstance.mBallfo[i, j].mBall))
                                                {
                                                    int mevenIndex = GamePref.sInstance.mMoveGameObjects.IndexOf(GamePref.sInstance.mBallfo[i, j].mBall);
                                                    GamePref.sInstance.mMoveGameObjects.RemoveAt(mevenIndex);
                                                    GamePref.sInstance.mMoveBallPosition.RemoveAt(mevenIndex);
                                                }


                                            mDestoryCount++;
                                            GamePref.sInstance.mRemainingBall -= 1;
                                            GamePref.sInstance.mBallfo[i, j].mIshaveBall = false;
                                            GamePref.sInstance.mBallfo[i, j].mBallType = GamePref.BallType.None;
                                            if (GamePref.sInstance.mBallfo[i, j].mBall != null)
                                            {
                                                GameObject obg = GamePref.sInstance.mBallfo[i, j].mBall;
                                                GamePref.sInstance.mBallfo[i, j].mBall = null;

                                                obg.gameObject.tag = "DestroyBall";
                                                // An mTurns of -1 destroys the object at once. Any
                                                // other value waits (mTurns - 1) × mApartTimer
                                                // seconds, so a larger mTurns waits longer. Example:
                                                // mTurns 3 waits two mApartTimer steps, and mTurns 1
                                                // waits zero.
                                                if (GamePref.sInstance.mBallfo[i, j].mTurns == -1)
                                                {
                                                    GameObject.Destroy(obg);
                                                }
                                                else
                                                {
                                                    GameObject.Destroy(obg, (GamePref.sInstance.mBallfo[i, j].mTurns - 1) * mApartTimer);
                                                }
                                            }


                                            GamePref.sInstance.mBallfo[i, j].mIsDestroy = false;
                                            GamePref.sInstance.mNowScoreNumber += 10;
                                        }
                                    }
                                }

                                // As in the fire cases, the clip is picked from mDestoryCount
                                // before the launched ball itself is counted.
                                if (!GamePref.sInstance.mIsPlayAudio_DestoryBall)
                                {
                                    GamePref.sInstance.mIsPlayAudio_DestoryBall = true;
                                    if (mDestoryCount < 4)
                                    {
                                        GamePool.SpawnPlayAudio_小球消失3的声音(this);
                                    }
                                    else if (mDestoryCount < 5)
                                    {
                                        GamePool.SpawnPlayAudio_小球消失4的声音(this);
                                    }
                                    else if (mDestoryCount < 6)
                                    {
                                        GamePool.SpawnPlayAudio_小球消失5的声音(this);
                                    }
                                    else if (mDestoryCount < 7)
                                    {
                                        GamePool.SpawnPlayAudio_小球消失6的声音(this);
                                    }
                                    else
                                    {
                                        GamePool.SpawnPlayAudio_小球消失7的声音(this);
                                    }
                                }

                                // The launched ball's cell is cleared and it is removed only when
                                // a colour was accepted. This balances the +1 from the start of
                                // the method.
                                mDestoryCount++;
                                GamePref.sInstance.mRemainingBall -= 1;

                                GamePref.sInstance.mBallfo[mix, miy].mIshaveBall = false;
                                GamePref.sInstance.mBallfo[mix, miy].mBallType = GamePref.BallType.None;
                                GamePref.sInstance.mBallfo[mix, miy].mBall = null;

                                if (GamePref.sInstance.mMoveGameObjects.Contains(mLaunchBall.gameObject))
                                {
                                    int lastIndex = GamePref.sInstance.mMoveGameObjects.IndexOf(mLaunchBall.gameObject);
                                    GamePref.sInstance.mMoveGameObjects.RemoveAt(lastIndex);
                                    GamePref.sInstance.mMoveBallPosition.RemoveAt(lastIndex);
                                }

                                GameObject.Destroy(mLaunchBall.gameObject); // 销毁发射的小球
                            }
                        }
                    }
                        break;
                }

                // The score changed above, so the level slider and the energy display are
                // refreshed before the floating-ball pass adds its own points. mDestoryBall is
                // then emptied and the found marks are cleared for the next flood.
                ShowLevelSlider();
                ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
                GamePref.sInstance.mDestoryBall.Clear();
                InitBoardIsFinded();

                // mIsLanding starts true and turns false as soon as any column of row 0 holds a
                // ball. Row 0 is the anchor row that the floating check floods from, with columns
                // 0 to 11.
                bool mIsLanding = true;
                for (int i = 0; i < 12; i++)
                {
                    if (GamePref.sInstance.mBallfo[0, i].mIshaveBall)
                    {
                        mIsLanding = false;
                        break;
                    }
                }

                // Floods from each occupied cell in row 0. When row 0 is empty no flood runs, and
                // the count below sees only the mIsLanding flags that cells already carry.
                if (!mIsLanding)
                {
                    for (int i = 0; i < 12; i++)
                    {
                        if (GamePref.sInstance.mBallfo[0, i].mIshaveBall)
                        {
                            FindIsLandingBallToBoardNew(GamePref.sInstance.mBallfo[0, i]);
                        }
                    }
                }

                // Counts the occupied cells that are still flagged mIsLanding after the flood.
                // These balls are made to fall, and the count picks the second sound and decides
                // whether any drop is scheduled.
                int mfindedLandingBall = 0;
                for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                {
                    for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                    {
                        if (GamePref.sInstance.mBallfo[i, j].mIshaveBall && GamePref.sInstance.mBallfo[i, j].mIsLanding)
                        {
                            mfindedLandingBall++;
                        }
                    }
                }

                // Copies the falling balls' GameObjects into the current slot of the
                // mIsLandingBall ring before their grid cells are cleared. Clearing sets mBall to
                // null, and the objects would otherwise no longer be reachable.
                if (mfindedLandingBall > 0)
                {
                    for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                    {
                        for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                        {
                            if (GamePref.sInstance.mBallfo[i, j].mIshaveBall && GamePref.sInstance.mBallfo[i, j].mIsLanding && GamePref.sInstance.mBallfo[i, j].mBall != null)
                            {
                                mIsLandingBall[mIsLandBallListIndex].Add(GamePref.sInstance.mBallfo[i, j].mBall);
                            }
                        }
                    }
                }

                // mIsHaveLandingBall is read below to pick between the two delayed follow-ups, and
                // it is reset to false when the turn ends in PlayGame.
                if (mfindedLandingBall > 0)
                {
                    mIsHaveLandingBall = true;
                    //播放声音
                    if (!GamePref.sInstance.mIsPlayAudio_DestoryBall1)
                    {
                        GamePref.sInstance.mIsPlayAudio_DestoryBall1 = true;
                        if (mfindedLandingBall < 4)
                        {
                            GamePool.SpawnPlayAudio_小球消失3的声音(this);
                        }
                        else if (mfindedLandingBall < 5)
                        {
                            GamePool.SpawnPlayAudio_小球消失4的声音(this);
                        }
                        else if (mfindedLandingBall < 6)
                        {
                            GamePool.SpawnPlayAudio_小球消失5的声音(this);
                        }
                        else if (mfindedLandingBall < 7)
                        {
                            GamePool.SpawnPlayAudio_小球消失6的声音(this);
                        }
                        else
                        {
                            GamePool.SpawnPlayAudio_小球消失7的声音(this);
                        }
                    }

                    // Clears the falling balls' cells and their move-list entries, and counts each
                    // one in mDestoryCount and the remaining balls. Their GameObjects are kept
                    // alive: they are already in the ring slot and are moved by physics, then
                    // handed to DestoryLandingBall.
                    for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                    {
                        for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                        {
                            if (GamePref.sInstance.mBallfo[i, j].mIshaveBall && GamePref.sInstance.mBallfo[i, j].mIsLanding)
                            {
                                mDestoryCount++;
                                GamePref.sInstance.mRemainingBall -= 1;
                                //查找要移动的List中是否有我们要消除的小球阻止播放小球移动的动画
                                if (GamePref.sInstance.mBallfo[i, j].mBall != null && GamePref.sInstance.mMoveGameObjects.Contains(GamePref.sInstance.mBallfo[i, j].mBall)
                                   )
                                {
                                    int mevenIndex = GamePref.sInstance.mMoveGameObjects.IndexOf(GamePref.sInstance.mBallfo[i, j].mBall);
                                    GamePref.sInstance.mMoveGameObjects.RemoveAt(mevenIndex);
                                    GamePref.sInstance.mMoveBallPosition.RemoveAt(mevenIndex);
                                }

                                GamePref.sInstance.mBallfo[i, j].mIshaveBall = false;
                                GamePref.sInstance.mBallfo[i, j].mBallType = GamePref.BallType.None;
                                GamePref.sInstance.mBallfo[i, j].mBall = null;
                            }
                        }
                    }

                    // The ring index is copied into a local. The drop callbacks below run up to
                    // 0.6 seconds later, after the 0.5-second follow-up may already have advanced
                    // mIsLandBallListIndex, and the local keeps each callback on the slot it was
                    // scheduled for.
                    int index0 = mIsLandBallListIndex;
                    for (int i = 0; i < mIsLandingBall[index0].Count; i++)
                    {
                        mIsLandingBall[index0][i].tag = "LandingBall";
                        // Staggers the drop: the first 21 balls (i from 0 to 20) start 0.03
                        // seconds apart, from 0 to 0.6 seconds, and every later ball starts at 0.6
                        // seconds together. Example: i = 10 starts at 0.3 seconds and i = 25 at
                        // 0.6. The index is passed in as myi rather than captured, so each
                        // callback reads its own value.
                        if (i > 20)
                        {
                            DD._DDDelayExtention.DelayCall(this, 0.6f, (int myi) =>
                            {
                                // The ball is read from the ring slot, not from the grid, because
                                // the cell's mBall is already null.
                                GameObject myGameObject = mIsLandingBall[index0][myi];
                                // Each ball moves (myi + 1) × 50 units along negative z, so the
                                // ball with index 2 moves 150 units. Overlapping falling balls
                                // therefore never share a depth.
                                myGameObject.transform.localPosition = myGameObject.transform.localPosition + new Vector3(0f, 0f, -50f * (myi + 1));
                                // A Rigidbody2D with gravity scale 1 is added only now, so the
                                // ball stays in place until its delay has passed.
                                myGameObject.AddComponent<Rigidbody2D>().gravityScale = 1f;
                                // The sideways push points back toward mStartPosition's x. A ball
                                // at or to the right of it gets a random -150 to -1, a ball to its
                                // left gets 0 to 149, and both get 100 upward. The integer form of
                                // Random.Range excludes its upper bound.
                                if (myGameObject.transform.position.x >= mStartPosition.transform.position.x)
                                {
                                    myGameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(Random.Range(-150, 0), 100));
                                }
                                else
                                {
                                    myGameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(Random.Range(0, 150), 100));
                                }

                                // The ball's own collider is switched off so the falling ball no
                                // longer collides through it.
                                myGameObject.GetComponent<CircleCollider2D>().enabled = false;

                                // Rainbow balls skip the child-trigger lookup. Every other type
                                // also has the collider on its child trigger switched off.
                                if (myGameObject.GetComponent<Ball>().mBallType != GamePref.BallType.RainbowBall)
                                {
                                    myGameObject.GetComponent<BallController>().GetChildTrigger().GetComponent<CircleCollider2D>().enabled = false;
                                }

                                myGameObject.gameObject.tag = "LandingBall";
                                // mIsInitSelfPosition is turned off and the ball moves to layer 12
                                // before DestoryLandingBall takes over its removal.
                                myGameObject.GetComponent<BallController>().mIsInitSelfPosition = false;
                                myGameObject.layer = 12;
                                DestoryLandingBall(myGameObject);
                            }, i);
                        }
                        else
                        {
                            // The same drop steps as the branch above. Only the delay differs:
                            // 0.03 seconds per index instead of a flat 0.6.
                            DD._DDDelayExtention.DelayCall(this, 0.03f * i, (int myi) =>
                            {
                                GameObject myGameObject = mIsLandingBall[index0][myi];
                                myGameObject.transform.localPosition = myGameObject.transform.localPosition + new Vector3(0f, 0f, -50f * (myi + 1));
                                myGameObject.AddComponent<Rigidbody2D>().gravityScale = 1f;
                                if (myGameObject.transform.position.x >= mStartPosition.transform.position.x)
                                {
                                    myGameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(Random.Range(-150, 0), 100));
                                }
                                else
                                {
                                    myGameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(Random.Range(0, 150), 100));
                                }

                                myGameObject.GetComponent<CircleCollider2D>().enabled = false;

                                if (myGameObject.GetComponent<Ball>().mBallType != GamePref.BallType.RainbowBall)
                                {
                                    myGameObject.GetComponent<BallController>().GetChildTrigger().GetComponent<CircleCollider2D>().enabled = false;
                                }

                                myGameObject.gameObject.tag = "LandingBall";
                                myGameObject.GetComponent<BallController>().mIsInitSelfPosition = false;
                                myGameObject.layer = 12;
                                DestoryLandingBall(myGameObject);
                            }, i);
                        }

                        // Each falling ball adds 100 points, ten times a removed ball, so eight
                        // falling balls add 800.
                        GamePref.sInstance.mNowScoreNumber += 100;
                    }
                }

                // ShowTipe receives the running mDestoryCount, which now includes the removed
                // balls, the falling balls and the launched ball where it was removed.
                ShowTipe(mDestoryCount);
                ShowLevelSlider();
                ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
                InitBoardIsFinded();
                // mIsFindedLandingBall is cleared before IsAutomaticFalling runs, and that call
                // may change the board again. The slider and energy display are therefore
                // refreshed a second time, and the found marks are cleared once more afterwards.
                GamePref.sInstance.mIsFindedLandingBall = false;
                //check Automatic Falling
                IsAutomaticFalling();
                ShowLevelSlider();
                ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
                InitBoardIsFinded();

                //移动动画
                if (GamePref.sInstance.mMoveGameObjects.Count > 0)
                {
                    // Bounces the balls found near the impact: each first moves to
                    // GetMovePoint(impact, own position, 20). That value is in board-local units,
                    // so the parent's and grandparent's local positions are added and the sum is
                    // divided by 100 to get the world position DOMove expects. Example: local
                    // (200, -300) with parent (0, 100) and grandparent (0, 0) goes to world (2,
                    // -2).
                    for (int i = 0; i < GamePref.sInstance.mMoveGameObjects.Count; i++)
                    {
                        // Only element 0 gets completion callbacks. Every leg lasts 0.1 seconds,
                        // so when element 0 finishes the others have too, and its callback drives
                        // the return leg and the second push for the whole list.
                        if (i == 0)
                        {
                            GamePref.sInstance.mMoveGameObjects[i].transform.DOMove(
                                    (GetMovePoint(mMoVector3, GamePref.sInstance.mMoveGameObjects[i].transform.localPosition, 20f) +
                                     GamePref.sInstance.mMoveGameObjects[i].transform.parent.localPosition +
                                     GamePref.sInstance.mMoveGameObjects[i].transform.parent.parent.localPosition) / 100f, 0.1f)
                                .OnComplete(() =>
                                {
                                    // Return leg: every ball goes back to its stored
                                    // mMoveBallPosition. Element 0 uses the same local-to-world
                                    // conversion with DOMove, and the others use DOLocalMove
                                    // straight to the stored local position.
                                    for (int j = 0; j < GamePref.sInstance.mMoveGameObjects.Count; j++)
                                    {
                                        if (j == 0)
                                        {
                                            GamePref.sInstance.mMoveGameObjects[j].transform.DOMove(
                                                    (GamePref.sInstance.mMoveBallPosition[j] + GamePref.sInstance.mMoveGameObjects[j].transform.parent.localPosition +
                                                     GamePref.sInstance.mMoveGameObjects[j].transform.parent.parent.localPosition) / 100f, 0.1f)
                                                .OnComplete(() =>
                                                {
                                                    // A second, smaller push with offset 10 instead of
                                                    // 20, taken from each ball's current local position
                                                    // and converted the same way. The three 0.1-second
                                                    // legs take about 0.3 seconds in all.
                                                    for (int k = 0; k < GamePref.sInstance.mMoveGameObjects.Count; k++)
                                                    {
                                                        GamePref.sInstance.mMoveGameObjects[k].transform.DOMove(
                                                            (GetMovePoint(mMoVector3, GamePref.sInstance.mMoveGameObjects[k].transform.localPosition, 10f) +
                                                             GamePref.sInstance.mMoveGameObjects[k].transform.parent.localPosition +
                                                             GamePref.sInstance.mMoveGameObjects[k].transform.parent.parent.localPosition) / 100f, 0.1f);
                                                    }
                                                });
                                        }
                                        else
                                        {
                                            GamePref.sInstance.mMoveGameObjects[j].transform.DOLocalMove(GamePref.sInstance.mMoveBallPosition[j], 0.1f);
                                        }
                                    }
                                });
                        }
                        else
                        {
                            GamePref.sInstance.mMoveGameObjects[i].transform.DOMove(
                                (GetMovePoint(mMoVector3, GamePref.sInstance.mMoveGameObjects[i].transform.localPosition, 20f) +
                                 GamePref.sInstance.mMoveGameObjects[i].transform.parent.localPosition +
                                 GamePref.sInstance.mMoveGameObjects[i].transform.parent.parent.localPosition) / 100f, 0.1f);
                        }

                        // mIsDoTween is set on every bounced ball, not only on element 0 whose
                        // tween carries the callbacks.
                        GamePref.sInstance.mMoveGameObjects[i].GetComponent<Ball>().mIsDoTween = true;
                    }
                }

                // Timeline from here: the MoveAnimation event at 0.28 seconds and the
                // InitSelfPosition event 0.25 seconds after that, at 0.53 seconds. The win check
                // below runs at 0.5 seconds, between the two.
                DD._DDDelayExtention.DelayCall(this, 0.28f, () =>
                {
                    //小球的移动回去的动画
                    DDEvent.SendEvent(GameEventType.MoveAnimation_小球的移动回去的动画);
                    //等回去以后重新校正下自己的位置(Parent他昂是校正的，隔行是为了处理有位移的情况)
                    DD._DDDelayExtention.DelayCall(this, 0.25f, () =>
                    {
                        DDEvent.SendEvent(GameEventType.InitSelfPosition_校对自身的位置);
                    });
                });

                // Both branches schedule the same 0.5-second follow-up: win check, next ball and
                // per-turn reset. The split on mIsHaveLandingBall changes only the order of a few
                // reset lines.
                if (mIsHaveLandingBall)
                {
                    DD._DDDelayExtention.DelayCall(this, 0.5f, () =>
                    {
                        // The board counts as cleared when no cell has mIshaveBall. The break
                        // leaves only the inner column loop, so the remaining rows are still
                        // scanned, but once the result is false it cannot become true again.
                        bool mIsSuccess = true;
                        for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                        {
                            for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                            {
                                if (GamePref.sInstance.mBallfo[i, j].mIshaveBall)
                                {
                                    mIsSuccess = false;
                                    break;
                                }
                            }
                        }

                        if (mIsSuccess)
                        {
                            // Entering GameSuccseeed also skips the per-turn reset at the end of
                            // this callback, because that reset runs only in PlayGame.
                            GamePref.sInstance.mGameState = GamePref.GameState.GameSuccseeed;
                            // The board parent object, found by its scene path, is tweened down to
                            // local y 415 over 0.2 seconds when it sits above 415. At or below 415
                            // it is left where it is.
                            float a = GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform.localPosition.y;
                            if (a > 415f)
                            {
                                GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform.DOLocalMoveY(415f, 0.2f);
                            }

                            // The success effect is parented under the ball parent's parent,
                            // placed at local (0, 767, -100) at unit scale, and given that
                            // parent's layer across its whole hierarchy.
                            GameObject xuanliuzhongjian = GamePool.Spawn成功特效(this).gameObject;
                            xuanliuzhongjian.transform.parent = mGameBallParent.transform.parent.transform;
                            xuanliuzhongjian.transform.localPosition = new Vector3(0f, 767f, -100f);
                            xuanliuzhongjian.transform.localScale = new Vector3(1f, 1f, 1f);
                            DD.__DDLayerMaskGObExtension.ddexSetLayer把父Layer赋给本对象及其子孙(xuanliuzhongjian);
                            // The sound, the success panel with its Animator, and the coin effect
                            // start 0.01 seconds later. The coin effect is loaded twice like the
                            // fire effect, placed at local (0, 150, -300) and named CoinEffect.
                            DD._DDDelayExtention.DelayCall(this, 0.01f, () =>
                            {
                                GamePool.SpawnPlayAudio_成功的声音(this);
                                //1.执行提示飘字
                                mSuccessPanel.SetActive(true);
                                mSuccessPanel.GetComponent<Animator>().enabled = true;
                                //2.执行得钱动画
                                GameObject CoinEffect = Instantiate(DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect"),
                                    DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect").transform.position, Quaternion.identity);
                                CoinEffect.transform.parent = mGameBallParent.transform.parent.transform;
                                CoinEffect.transform.localPosition = Vector3.zero + new Vector3(0, 150f, -300);
                                CoinEffect.transform.localScale = Vector3.one;
                                CoinEffect.name = "CoinEffect";
                            });

                            // The reward is 5 + 5 × MaxOpenedLevel, read before the level is
                            // advanced at 3.5 seconds. At MaxOpenedLevel 7 the player gains 40
                            // coins. The old total is kept so ScoreAnimation can count up from it
                            // over 1 second.
                            int mCoinFormatInt = GamePref.sInstance.mCoinCont;
                            GamePref.sInstance.mCoinCont += 5 + 5 * GamePref.sInstance.MaxOpenedLevel;
                            ScoreAnimation(mCoinFormatInt, GamePref.sInstance.mCoinCont, 1f);
                            // mIsCanBuySkin is recomputed from the new total against
                            // mSkinMinPrice, and is true when the total equals the price.
                            if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                            {
                                GamePref.sInstance.mIsCanBuySkin = true;
                            }
                            else
                            {
                                GamePref.sInstance.mIsCanBuySkin = false;
                            }

                            // After 3.5 seconds the level counter moves on. Up to 99 the tip
                            // slides in over 0.45 seconds, waits 0.75 seconds, and its two parts
                            // fly out 0.15 seconds apart. At 100 or above the message is shown and
                            // the Main scene loads instead.
                            DD._DDDelayExtention.DelayCall(this, 3.5f, () =>
                            {
                                GamePref.sInstance.MaxOpenedLevel++;
                                //移走字体
                                if (GamePref.sInstance.MaxOpenedLevel <= 99)
                                {
                                    mGameSceneSuccessTipe.transform.DOMove(new Vector3(0f, 2.4f, -10f), 0.45f)
                                        .SetEase(Ease.OutBack, 1f, 1f)
                                        .OnComplete(() =>
                                        {
                                            DD._DDDelayExtention.DelayCall(this, 0.75f, () =>
                                            {
                                                for (int i = 0; i < 2; i++)
                                                {
                                                    // The loop index is passed in as myi, so the number
                                                    // part moves at 0 seconds and the text part at 0.15
                                                    // seconds.
                                                    DD._DDDelayExtention.DelayCall(this, 0.15f * i, (int myi) =>
                                                    {
                                                        if (myi == 0)
                                                        {
                                                            GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipeNumber").transform.DOMove(
                                                                    new Vector3(12f, 4.22f, -10f), 0.4f)
                                                                .SetEase(Ease.InOutBack, 1f, 1f);
                                                        }
                                                        else
                                                        {
                                                            GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipe").transform.DOScale(
                                                                    new Vector3(1f, 0.5f, 1f), 0.4f)
                                                                .SetEase(Ease.InOutBack, 1f, 1f);
                                                            GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipe").transform.DOMove(
                                                                    new Vector3(12f, 4.22f, -10f), 0.3f)
                                                                .SetEase(Ease.InOutBack, 1f, 1f).OnComplete(() =>
                                                                {
                                                                    // The difficulty update runs only from
                                                                    // MaxOpenedLevel 5 onward. With 3 or fewer deaths
                                                                    // mDownSpeed goes up by 1; with more deaths it goes
                                                                    // down by 1 only while above 12, so this step never
                                                                    // takes it below 12. Whenever the speed changes, the
                                                                    // old speed goes to mHistoryDownSpeed and
                                                                    // mDeathCount resets. Example: speed 13 with 5
                                                                    // deaths becomes 12, and speed 12 with 5 deaths
                                                                    // stays and keeps the death count.
                                                                    if (GamePref.sInstance.MaxOpenedLevel > 4)
                                                                    {
                                                                        if (GamePref.sInstance.mDeathCount <= 3)
                                                                        {
                                                                            GamePref.sInstance.mHistoryDownSpeed = GamePref.sInstance.mDownSpeed;
                                                                            GamePref.sInstance.mDownSpeed++;
                                                                            GamePref.sInstance.mDeathCount = 0;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (GamePref.sInstance.mDownSpeed > 12)
                                                                            {
                                                                                GamePref.sInstance.mHistoryDownSpeed = GamePref.sInstance.mDownSpeed;
                                                                                GamePref.sInstance.mDownSpeed--;
                                                                                GamePref.sInstance.mDeathCount = 0;
                                                                            }
                                                                        }
                                                                    }

                                                                    // The Game scene loads only after the text part's
                                                                    // move completes, about 0.3 seconds after that move
                                                                    // starts and after the difficulty update above.
                                                                    DD.DDLoadLevel.LoadRoot("Game");
                                                                });
                                                        }
                                                    }, i);
                                                }
                                            });
                                        });
                                }
                                else
                                {
                                    // Past level 99 no further level is loaded. The message scales
                                    // in over 1 second and then the Main scene is loaded.
                                    mGameSceneSuccessText.text = "new levels coming soon";
                                    mGameSceneSuccessText.transform.DOScale(new Vector3(1f, 1f, 1f), 1f)
                                        .SetEase(Ease.OutBack, 1f, 1f)
                                        .OnComplete(() =>
                                        {
                                            DD.DDLoadLevel.LoadRoot("Main");
                                        });
                                }
                            });
                        }

                        //初始化火焰	
                        GamePref.sInstance.mIsUsePropBall = false;

                        //更换当前行数
                        ChangeNowAcrossRow();

                        // The flag was set false just above, so this branch runs only if
                        // ChangeNowAcrossRow sets it again. Otherwise a normal launch ball is
                        // created and mPropBallIndex returns to 0.
                        if (GamePref.sInstance.mIsUsePropBall)
                        {
                            CreatePropBall();
                        }
                        else
                        {
                            CreateLaunchBall();
                            GamePref.sInstance.mPropBallIndex = 0;
                        }

                        // Per-turn reset, skipped after a win: the sound flags are cleared, the
                        // lists are emptied and the ring of falling-ball lists is advanced. The
                        // ring has 10 slots, 0 to 9, and moves on only when the current slot was
                        // used. The next slot is cleared before reuse, so a slot is refilled only
                        // after ten turns that dropped balls.
                        if (GamePref.sInstance.mGameState == GamePref.GameState.PlayGame)
                        {
                            GamePref.sInstance.mIsPlayAudio_DestoryBall = false;
                            GamePref.sInstance.mIsPlayAudio_DestoryBall1 = false;
                            GamePref.sInstance.mDestoryBall.Clear();
                            GamePref.sInstance.mIsLandingBall.Clear();
                            if (mIsLandingBall[mIsLandBallListIndex].Count > 0)
                            {
                                mIsLandBallListIndex++;
                                if (mIsLandBallListIndex > 9)
                                {
                                    mIsLandBallListIndex = 0;
                                }

                                mIsLandingBall[mIsLandBallListIndex].Clear();
                            }

                            // StartGame is restored only for a normal next ball. With a prop ball
                            // the state stays PlayGame.
                            if (GamePref.sInstance.mIsUsePropBall == false)
                            {
                                GamePref.sInstance.mGameState = GamePref.GameState.StartGame;
                            }

                            InitBoardIsFinded();
                            mIsHaveLandingBall = false;
                            // mHistoryRemainingBall records the count after this turn's removals,
                            // falls and automatic falling.
                            GamePref.sInstance.mHistoryRemainingBall = GamePref.sInstance.mRemainingBall;
                        }
                    });
                }
                else
                {
                    // The same follow-up as the branch above, used when nothing fell this turn.
                    DD._DDDelayExtention.DelayCall(this, 0.5f, () =>
                    {
                        // The same full-grid emptiness check as above. One occupied cell anywhere
                        // keeps mIsSuccess false.
                        bool mIsSuccess = true;
                        for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                        {
                            for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                            {
                                if (GamePref.sInstance.mBallfo[i, j].mIshaveBall)
                                {
                                    mIsSuccess = false;
                                    break;
                                }
                            }
                        }

                        // The same win sequence as above: state change, board clamp to 415,
                        // effects, coin reward and the delayed level change.
                        if (mIsSuccess)
                        {
                            GamePref.sInstance.mGameState = GamePref.GameState.GameSuccseeed;
                            float a = GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform.localPosition.y;
                            if (a > 415f)
                            {
                                GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform.DOLocalMoveY(415f, 0.2f);
                            }

                            GameObject xuanliuzhongjian = GamePool.Spawn成功特效(this).gameObject;
                            xuanliuzhongjian.transform.parent = mGameBallParent.transform.parent.transform;
                            xuanliuzhongjian.transform.localPosition = new Vector3(0f, 767f, -100f);
                            xuanliuzhongjian.transform.localScale = new Vector3(1f, 1f, 1f);
                            DD.__DDLayerMaskGObExtension.ddexSetLayer把父Layer赋给本对象及其子孙(xuanliuzhongjian);
                            DD._DDDelayExtention.DelayCall(this, 0.01f, () =>
                            {
                                GamePool.SpawnPlayAudio_成功的声音(this);
                                //1.执行提示飘字
                                mSuccessPanel.SetActive(true);
                                mSuccessPanel.GetComponent<Animator>().enabled = true;
                                //2.执行得钱动画
                                GameObject CoinEffect = Instantiate(DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect"),
                                    DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect").transform.position, Quaternion.identity);
                                CoinEffect.transform.parent = mGameBallParent.transform.parent.transform;
                                CoinEffect.transform.localPosition = Vector3.zero + new Vector3(0, 150f, -300);
                                CoinEffect.transform.localScale = Vector3.one;
                                CoinEffect.name = "CoinEffect";
                            });

                            // The coin reward again uses the level before the increment at 3.5
                            // seconds, so at MaxOpenedLevel 0 it is 5 coins.
                            int mCoinFormatInt = GamePref.sInstance.mCoinCont;
                            GamePref.sInstance.mCoinCont += 5 + 5 * GamePref.sInstance.MaxOpenedLevel;
                            ScoreAnimation(mCoinFormatInt, GamePref.sInstance.mCoinCont, 1f);
                            if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                            {
                                GamePref.sInstance.mIsCanBuySkin = true;
                            }
                            else
                            {
                                GamePref.sInstance.mIsCanBuySkin = false;
                            }

                            // The same 3.5-second level step as above, including the difficulty
                            // update and the Game reload, or the Main scene past level 99.
                            DD._DDDelayExtention.DelayCall(this, 3.5f, () =>
                            {
                                GamePref.sInstance.MaxOpenedLevel++;
                                //移走字体
                                if (GamePref.sInstance.MaxOpenedLevel <= 99)
                                {
                                    mGameSceneSuccessTipe.transform.DOMove(new Vector3(0f, 2.4f, -10f), 0.45f)
                                        .SetEase(Ease.OutBack, 1f, 1f)
                                        .OnComplete(() =>
                                        {
                                            DD._DDDelayExtention.DelayCall(this, 0.75f, () =>
                                            {
                                                for (int i = 0; i < 2; i++)
                                                {
                                                    DD._DDDelayExtention.DelayCall(this, 0.15f * i, (int myi) =>
                                                    {
                                                        if (myi == 0)
                                                        {
                                                            GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipeNumber").transform.DOMove(
                                                                    new Vector3(12f, 4.22f, -10f), 0.4f)
                                                                .SetEase(Ease.InOutBack, 1f, 1f);
                                                        }
                                                        else
                                                        {
                                                            GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipe").transform.DOScale(
                                                                    new Vector3(1f, 0.5f, 1f), 0.4f)
                                                                .SetEase(Ease.InOutBack, 1f, 1f);
                                                            GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipe").transform.DOMove(
                                                                    new Vector3(12f, 4.22f, -10f), 0.3f)
                                                                .SetEase(Ease.InOutBack, 1f, 1f).OnComplete(() =>
                                                                {
                                                                    if (GamePref.sInstance.MaxOpenedLevel > 4)
                                                                    {
                                                                        if (GamePref.sInstance.mDeathCount <= 3)
                                                                        {
                                                                            GamePref.sInstance.mHistoryDownSpeed = GamePref.sInstance.mDownSpeed;
                                                                            GamePref.sInstance.mDownSpeed++;
                                                                            GamePref.sInstance.mDeathCount = 0;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (GamePref.sInstance.mDownSpeed > 12)
                                                                            {
                                                                                GamePref.sInstance.mHistoryDownSpeed = GamePref.sInstance.mDownSpeed;
                                                                                GamePref.sInstance.mDownSpeed--;
                                                                                GamePref.sInstance.mDeathCount = 0;
                                                                            }
                                                                        }
                                                                    }

                                                                    DD.DDLoadLevel.LoadRoot("Game");
                                                                });
                                                        }
                                                    }, i);
                                                }
                                            });
                                        });
                                }
                                else
                                {
                                    // Past level 99 the message is shown and the Main scene loads
                                    // after the 1-second scale.
                                    mGameSceneSuccessText.text = "new levels coming soon";
                                    mGameSceneSuccessText.transform.DOScale(new Vector3(1f, 1f, 1f), 1f)
                                        .SetEase(Ease.OutBack, 1f, 1f)
                                        .OnComplete(() =>
                                        {
                                            DD.DDLoadLevel.LoadRoot("Main");
                                        });
                                }
                            });
                        }

                        //初始化火焰	
                        GamePref.sInstance.mIsUsePropBall = false;

                        //更换当前行数
                        ChangeNowAcrossRow();

                        // As above, the prop branch runs only if ChangeNowAcrossRow has set the
                        // flag again after it was cleared.
                        if (GamePref.sInstance.mIsUsePropBall)
                        {
                            CreatePropBall();
                        }
                        else
                        {
                            CreateLaunchBall();
                            GamePref.sInstance.mPropBallIndex = 0;
                        }

                        if (GamePref.sInstance.mGameState == GamePref.GameState.PlayGame)
                        {
                            // In this copy the lists are cleared and the ring advanced before the
                            // two sound flags are reset. The order makes no difference, because
                            // neither step reads the other's values.
                            GamePref.sInstance.mDestoryBall.Clear();
                            GamePref.sInstance.mIsLandingBall.Clear();
                            if (mIsLandingBall[mIsLandBallListIndex].Count > 0)
                            {
                                mIsLandBallListIndex++;
                                if (mIsLandBallListIndex > 9)
                                {
                                    mIsLandBallListIndex = 0;
                                }

                                mIsLandingBall[mIsLandBallListIndex].Clear();
                            }

                            // Clearing both sound flags lets the next shot play its removal and
                            // fall sounds again.
                            GamePref.sInstance.mIsPlayAudio_DestoryBall = false;
                            GamePref.sInstance.mIsPlayAudio_DestoryBall1 = false;
                            if (GamePref.sInstance.mIsUsePropBall == false)
                            {
                                GamePref.sInstance.mGameState = GamePref.GameState.StartGame;
                            }

                            InitBoardIsFinded();
                            mIsHaveLandingBall = false;
                            GamePref.sInstance.mHistoryRemainingBall = GamePref.sInstance.mRemainingBall;
                        }
                    });
                }
            }
            else
            {
                // Normal shot: mDestroyBallType is the colour the flood matches against. It is set
                // to the launched ball's type for the call and reset to None right after counting,
                // so later floods do not inherit it.
                mDestroyBallType = mLaunchBall.GetComponent<Ball>().mBallType;
                int mfirstDestroyCount = 0;
                // Floods from the launched cell and marks connected cells with mIsDestroy. The
                // grid scan below then counts every occupied marked cell.
                FindTheSameBallTypeToParentNew(GamePref.sInstance.mBallfo[mLaunchBall.GetComponent<Ball>().mX, mLaunchBall.GetComponent<Ball>().mY]);

                for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                {
                    for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                    {
                        if (GamePref.sInstance.mBallfo[i, j].mIshaveBall && GamePref.sInstance.mBallfo[i, j].mIsDestroy)
                        {
                            mfirstDestroyCount++;
                        }
                    }
                }

                mDestroyBallType = GamePref.BallType.None;
                // A group of three or more is cleared. A smaller group leaves the board as it is
                // and also skips the floating-ball pass, so only automatic falling, the bounce and
                // the follow-up run. Example: 3 marked cells clear, 2 do not.
                if (mfirstDestroyCount >= 3)
                {
                    for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                    {
                        for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                        {
                            if (GamePref.sInstance.mBallfo[i, j].mIshaveBall && GamePref.sInstance.mBallfo[i, j].mIsDestroy)
                            {
                                //播放声音
                                if (!GamePref.sInstance.mIsPlayAudio_DestoryBall)
                                {
                                    GamePref.sInstance.mIsPlayAudio_DestoryBall = true;
                                    if (mfirstDestroyCount < 4)
                                    {
                                        GamePool.SpawnPlayAudio_小球消失3的声音(this);
                                    }
                                    else if (mfirstDestroyCount < 5)
                                    {
                                        GamePool.SpawnPlayAudio_小球消失4的声音(this);
                                    }
                                    else if (mfirstDestroyCount < 6)
                                    {
                                        GamePool.SpawnPlayAudio_小球消失5的声音(this);
                                    }
                                    else if (mfirstDestroyCount < 7)
                                    {
                                        GamePool.SpawnPlayAudio_小球消失6的声音(this);
                                    }
                                    else
                                    {
                                        GamePool.SpawnPlayAudio_小球消失7的声音(this);
                                    }
                                }

                                // Each removed ball adds one to mDestoryCount and takes one off
                                // the remaining count. The launched ball is counted here only if
                                // the flood marked its cell.
                                mDestoryCount++;
                                GamePref.sInstance.mRemainingBall -= 1;
                                //查找要移动的List中是否有我们要消除的小球阻止播放小球移动的动画
                                if (GamePref.sInstance.mBallfo[i, j].mBall != null && GamePref.sInstance.mMoveGameObjects.Contains(GamePref.sInstance.mBallfo[i, j].mBall))
                                {
                                    // As in the prop paths, the removed ball's move entry goes at
                                    // the same index from both lists, keeping object j paired with
                                    // position j.
                                    int mevenIndex = GamePref.sInstance.mMoveGameObjects.IndexOf(GamePref.sInstance.mBallfo[i, j].mBall);
                                    GamePref.sInstance.mMoveGameObjects.RemoveAt(mevenIndex);
                                    GamePref.sInstance.mMoveBallPosition.RemoveAt(mevenIndex);
                                }

                                GamePref.sInstance.mBallfo[i, j].mIshaveBall = false;
                                GamePref.sInstance.mBallfo[i, j].mBallType = GamePref.BallType.None;
                                if (GamePref.sInstance.mBallfo[i, j].mBall != null)
                                {
                                    GameObject obg = GamePref.sInstance.mBallfo[i, j].mBall;
                                    GamePref.sInstance.mBallfo[i, j].mBall = null;
                                    // Here the mark is reset inside the object branch, together
                                    // with nulling mBall, before the object is tagged and
                                    // destroyed.
                                    GamePref.sInstance.mBallfo[i, j].mIsDestroy = false;
                                    obg.gameObject.tag = "DestroyBall";
                                    // The same mTurns rule as in case 4: -1 destroys at once, any
                                    // other value waits (mTurns - 1) × mApartTimer seconds.
                                    if (GamePref.sInstance.mBallfo[i, j].mTurns == -1)
                                    {
                                        GameObject.Destroy(obg);
                                    }
                                    else
                                    {
                                        GameObject.Destroy(obg, (GamePref.sInstance.mBallfo[i, j].mTurns - 1) * mApartTimer);
                                    }
                                }

                                // The base score is 10 points per removed ball, so a group of 4
                                // earns 40 before the bonus.
                                GamePref.sInstance.mNowScoreNumber += 10;
                            }
                        }
                    }

                    // The bonus comes on top of the 10 points per ball. Addn receives how many
                    // balls went past three, and each unit of its result is worth 10 points.
                    // Example: a group of 5 earns 50 points plus 10 × Addn(2), and a group of
                    // exactly 3 calls Addn(0).
                    int mscore = Addn(mfirstDestroyCount - 3);
                    GamePref.sInstance.mNowScoreNumber += mscore * 10;
                    ShowLevelSlider();
                    ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
                    InitBoardIsFinded();

                    // The floating-ball pass runs only after a successful match, starting with the
                    // same row-0 occupancy test as the prop path.
                    bool mIsLanding = true;
                    for (int i = 0; i < 12; i++)
                    {
                        if (GamePref.sInstance.mBallfo[0, i].mIshaveBall)
                        {
                            mIsLanding = false;
                            break;
                        }
                    }

                    // Floods from every occupied row-0 cell. If row 0 is empty, no flood runs and
                    // the existing mIsLanding flags decide what falls.
                    if (!mIsLanding)
                    {
                        for (int i = 0; i < 12; i++)
                        {
                            if (GamePref.sInstance.mBallfo[0, i].mIshaveBall)
                            {
                                FindIsLandingBallToBoardNew(GamePref.sInstance.mBallfo[0, i]);
                            }
                        }
                    }

                    // Counts the cells left flagged as falling. This count, not mDestoryCount,
                    // picks the fall sound below.
                    int mfindedLandingBall = 0;
                    for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                    {
                        for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                        {
                            if (GamePref.sInstance.mBallfo[i, j].mIshaveBall && GamePref.sInstance.mBallfo[i, j].mIsLanding)
                            {
                                mfindedLandingBall++;
                            }
                        }
                    }

                    // The objects are copied into the current ring slot before their cells are
                    // cleared, as in the prop path.
                    if (mfindedLandingBall > 0)
                    {
                        for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                        {
                            for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                            {
                                if (GamePref.sInstance.mBallfo[i, j].mIshaveBall && GamePref.sInstance.mBallfo[i, j].mIsLanding && GamePref.sInstance.mBallfo[i, j].mBall != null)
                                {
                                    mIsLandingBall[mIsLandBallListIndex].Add(GamePref.sInstance.mBallfo[i, j].mBall);
                                }
                            }
                        }
                    }
                    //只有悬浮小球的时候
                    if (mfindedLandingBall > 0)
                    {
                        // The fall sound here is chosen inside the clearing loop, but its flag
                        // limits it to the first falling cell, so it plays once.
                        mIsHaveLandingBall = true;
                        for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                        {
                            for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                            {
                                if (GamePref.sInstance.mBallfo[i, j].mIshaveBall && GamePref.sInstance.mBallfo[i, j].mIsLanding)
                                {
                                    //播放声音
                                    if (!GamePref.sInstance.mIsPlayAudio_DestoryBall1)
                                    {
                                        GamePref.sInstance.mIsPlayAudio_DestoryBall1 = true;
                                        if (mfindedLandingBall < 4)
                                        {
                                            GamePool.SpawnPlayAudio_小球消失3的声音(this);
                                        }
                                        else if (mfindedLandingBall < 5)
                                        {
                                            GamePool.SpawnPlayAudio_小球消失4的声音(this);
                                        }
                                        else if (mfindedLandingBall < 6)
                                        {
                                            GamePool.SpawnPlayAudio_小球消失5的声音(this);
                                        }
                                        else if (mfindedLandingBall < 7)
                                        {
                                            GamePool.SpawnPlayAudio_小球消失6的声音(this);
                                        }
                                        else
                                        {
                                            GamePool.SpawnPlayAudio_小球消失7的声音(this);
                                        }
                                    }

                                    // Falling balls count toward mDestoryCount and the remaining
                                    // count, just like matched balls.
                                    mDestoryCount++;
                                    GamePref.sInstance.mRemainingBall -= 1;
                                    //查找要移动的List中是否有我们要消除的小球阻止播放小球移动的动画
                                    if (GamePref.sInstance.mBallfo[i, j].mBall != null & GamePref.sInstance.mMoveGameObjects.Contains(GamePref.sInstance.mBallfo[i, j].mBall))
                                    {
                                        // The falling ball's bounce entry is removed at the same
                                        // index from both lists, so the bounce does not pull it
                                        // back toward the board.
                                        int mevenIndex = GamePref.sInstance.mMoveGameObjects.IndexOf(GamePref.sInstance.mBallfo[i, j].mBall);
                                        GamePref.sInstance.mMoveGameObjects.RemoveAt(mevenIndex);
                                        GamePref.sInstance.mMoveBallPosition.RemoveAt(mevenIndex);
                                    }

                                    GamePref.sInstance.mBallfo[i, j].mIshaveBall = false;
                                    GamePref.sInstance.mBallfo[i, j].mBallType = GamePref.BallType.None;
                                    GamePref.sInstance.mBallfo[i, j].mBall = null;
                                }
                            }
                        }

                        // The slot index is copied for the delayed drops, because the 0.5-second
                        // follow-up may advance mIsLandBallListIndex before the last drop runs at
                        // 0.6 seconds.
                        int index0 = mIsLandBallListIndex;
                        for (int i = 0; i < mIsLandingBall[index0].Count; i++)
                        {
                            mIsLandingBall[index0][i].tag = "LandingBall";
                            // The same stagger as the prop path: indices 0 to 20 start 0.03
                            // seconds apart, and index 21 and later start together at 0.6 seconds.
                            if (i > 20)
                            {
                                DD._DDDelayExtention.DelayCall(this, 0.6f, (int myi) =>
                                {
                                    // The object is taken from the ring slot by the passed-in
                                    // index, because its grid cell no longer refers to it.
                                    GameObject myGameObject = mIsLandingBall[index0][myi];
                                    // Each ball gets its own depth, 50 units further along
                                    // negative z per index: the ball with index 0 moves 50 and the
                                    // ball with index 4 moves 250.
                                    myGameObject.transform.localPosition = myGameObject.transform.localPosition + new Vector3(0f, 0f, -50f * (myi + 1));
                                    // Gravity starts only when this delayed step runs, so balls
                                    // with a later index stay put a little longer.
                                    myGameObject.AddComponent<Rigidbody2D>().gravityScale = 1f;
                                    // The push toward mStartPosition's x gives a ball on the right
                                    // -150 to -1 and a ball on the left 0 to 149, with 100 upward
                                    // in both cases.
                                    if (myGameObject.transform.position.x >= mStartPosition.transform.position.x)
                                    {
                                        myGameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(Random.Range(-150, 0), 100));
                                    }
                                    else
                                    {
                                        myGameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(Random.Range(0, 150), 100));
                                    }

                                    // Switching off the ball's collider and, except for rainbow
                                    // balls, its child trigger's collider stops the falling ball
                                    // from colliding through them.
                                    myGameObject.GetComponent<CircleCollider2D>().enabled = false;

                                    if (myGameObject.GetComponent<Ball>().mBallType != GamePref.BallType.RainbowBall)
                                    {
                                        myGameObject.GetComponent<BallController>().GetChildTrigger().GetComponent<CircleCollider2D>().enabled = false;
                                    }

                                    myGameObject.gameObject.tag = "LandingBall";
                                    myGameObject.GetComponent<BallController>().mIsInitSelfPosition = false;
                                    myGameObject.layer = 12;
                                    DestoryLandingBall(myGameObject);
                                }, i);
                            }
                            else
                            {
                                // The same drop steps as the branch above, delayed 0.03 seconds
                                // per index.
                                DD._DDDelayExtention.DelayCall(this, 0.03f * i, (int myi) =>
                                {
                                    GameObject myGameObject = mIsLandingBall[index0][myi];
                                    myGameObject.transform.localPosition = myGameObject.transform.localPosition + new Vector3(0f, 0f, -50f * (myi + 1));
                                    myGameObject.AddComponent<Rigidbody2D>().gravityScale = 1f;
                                    if (myGameObject.transform.position.x >= mStartPosition.transform.position.x)
                                    {
                                        myGameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(Random.Range(-150, 0), 100));
                                    }
                                    else
                                    {
                                        myGameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(Random.Range(0, 150), 100));
                                    }

                                    myGameObject.GetComponent<CircleCollider2D>().enabled = false;

                                    if (myGameObject.GetComponent<Ball>().mBallType != GamePref.BallType.RainbowBall)
                                    {
                                        myGameObject.GetComponent<BallController>().GetChildTrigger().GetComponent<CircleCollider2D>().enabled = false;
                                    }

                                    myGameObject.gameObject.tag = "LandingBall";
                                    myGameObject.GetComponent<BallController>().mIsInitSelfPosition = false;
                                    myGameObject.layer = 12;
                                    DestoryLandingBall(myGameObject);
                                }, i);
                            }

                            // 100 points per falling ball, added once per entry in the ring slot.
                            GamePref.sInstance.mNowScoreNumber += 100;
                        }
                    }

                    // These display updates run only when a group was cleared. The updates after
                    // the block run either way.
                    ShowTipe(mDestoryCount);
                    ShowLevelSlider();
                    ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
                    InitBoardIsFinded();
                    GamePref.sInstance.mIsFindedLandingBall = false;
                }

                //check Automatic Falling
                IsAutomaticFalling();
                // IsAutomaticFalling runs after every normal shot, matched or not, and the
                // displays are refreshed afterwards.
                ShowLevelSlider();
                ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
                InitBoardIsFinded();

                //移动动画
                if (GamePref.sInstance.mMoveGameObjects.Count > 0)
                {
                    // The same three-leg bounce as the prop path: push by 20, return, then push by
                    // 10, each 0.1 seconds, with positions converted to world units by adding the
                    // two parent positions and dividing by 100.
                    for (int i = 0; i < GamePref.sInstance.mMoveGameObjects.Count; i++)
                    {
                        // Element 0 again carries the completion chain, which starts the return
                        // and second push for every ball once the first leg ends.
                        if (i == 0)
                        {
                            GamePref.sInstance.mMoveGameObjects[i].transform.DOMove(
                                    (GetMovePoint(mMoVector3, GamePref.sInstance.mMoveGameObjects[i].transform.localPosition, 20f) +
                                     GamePref.sInstance.mMoveGameObjects[i].transform.parent.localPosition +
                                     GamePref.sInstance.mMoveGameObjects[i].transform.parent.parent.localPosition) / 100f, 0.1f)
                                .OnComplete(() =>
                                {
                                    // On the return leg, element 0 is converted to world units
                                    // while the others use DOLocalMove to their stored positions.
                                    for (int j = 0; j < GamePref.sInstance.mMoveGameObjects.Count; j++)
                                    {
                                        if (j == 0)
                                        {
                                            GamePref.sInstance.mMoveGameObjects[j].transform.DOMove(
                                                    (GamePref.sInstance.mMoveBallPosition[j] + GamePref.sInstance.mMoveGameObjects[j].transform.parent.localPosition +
                                                     GamePref.sInstance.mMoveGameObjects[j].transform.parent.parent.localPosition) / 100f, 0.1f)
                                                .OnComplete(() =>
                                                {
                                                    // The smaller second push, offset 10, is started
                                                    // from each ball's position after the return leg.
                                                    for (int k = 0; k < GamePref.sInstance.mMoveGameObjects.Count; k++)
                                                    {
                                                        GamePref.sInstance.mMoveGameObjects[k].transform.DOMove(
                                                            (GetMovePoint(mMoVector3, GamePref.sInstance.mMoveGameObjects[k].transform.localPosition, 10f) +
                                                             GamePref.sInstance.mMoveGameObjects[k].transform.parent.localPosition +
                                                             GamePref.sInstance.mMoveGameObjects[k].transform.parent.parent.localPosition) / 100f, 0.1f);
                                                    }
                                                });
                                        }
                                        else
                                        {
                                            GamePref.sInstance.mMoveGameObjects[j].transform.DOLocalMove(GamePref.sInstance.mMoveBallPosition[j], 0.1f);
                                        }
                                    }
                                });
                        }
                        else
                        {
                            GamePref.sInstance.mMoveGameObjects[i].transform.DOMove(
                                (GetMovePoint(mMoVector3, GamePref.sInstance.mMoveGameObjects[i].transform.localPosition, 20f) +
                                 GamePref.sInstance.mMoveGameObjects[i].transform.parent.localPosition +
                                 GamePref.sInstance.mMoveGameObjects[i].transform.parent.parent.localPosition) / 100f, 0.1f);
                        }

                        // Every bounced ball is flagged mIsDoTween, whether or not its tween
                        // carries callbacks.
                        GamePref.sInstance.mMoveGameObjects[i].GetComponent<Ball>().mIsDoTween = true;
                    }
                }

                // The same event timing as the prop path: MoveAnimation at 0.28 seconds and
                // InitSelfPosition at 0.53 seconds.
                DD._DDDelayExtention.DelayCall(this, 0.28f, () =>
                {
                    //小球的移动回去的动画
                    DDEvent.SendEvent(GameEventType.MoveAnimation_小球的移动回去的动画);
                    //等回去以后重新校正下自己的位置(Parent他昂是校正的，隔行是为了处理有位移的情况)
                    DD._DDDelayExtention.DelayCall(this, 0.25f, () =>
                    {
                        DDEvent.SendEvent(GameEventType.InitSelfPosition_校对自身的位置);
                    });
                });

                // The non-prop follow-ups do not clear mIsUsePropBall or reset mPropBallIndex. The
                // flag as left by ChangeNowAcrossRow decides between a prop ball and a normal
                // ball.
                if (mIsHaveLandingBall)
                {
                    // A 0.5-second follow-up: win check, next ball, per-turn reset.
                    DD._DDDelayExtention.DelayCall(this, 0.5f, () =>
                    {
                        bool mIsSuccess = true;
                        for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                        {
                            for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                            {
                                if (GamePref.sInstance.mBallfo[i, j].mIshaveBall)
                                {
                                    mIsSuccess = false;
                                    break;
                                }
                            }
                        }

                        if (mIsSuccess)
                        {
                            // The win state blocks the per-turn reset at the end of this callback,
                            // which requires PlayGame.
                            GamePref.sInstance.mGameState = GamePref.GameState.GameSuccseeed;
                            float a = GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform.localPosition.y;
                            if (a > 415f)
                            {
                                GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform.DOLocalMoveY(415f, 0.2f);
                            }

                            GameObject xuanliuzhongjian = GamePool.Spawn成功特效(this).gameObject;
                            xuanliuzhongjian.transform.parent = mGameBallParent.transform.parent.transform;
                            xuanliuzhongjian.transform.localPosition = new Vector3(0f, 767f, -100f);
                            xuanliuzhongjian.transform.localScale = new Vector3(1f, 1f, 1f);
                            DD.__DDLayerMaskGObExtension.ddexSetLayer把父Layer赋给本对象及其子孙(xuanliuzhongjian);
                            DD._DDDelayExtention.DelayCall(this, 0.01f, () =>
                            {
                                GamePool.SpawnPlayAudio_成功的声音(this);
                                mSuccessPanel.SetActive(true);
                                mSuccessPanel.GetComponent<Animator>().enabled = true;
                                //2.执行得钱动画
                                GameObject CoinEffect = Instantiate(DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect"),
                                    DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect").transform.position, Quaternion.identity);
                                CoinEffect.transform.parent = mGameBallParent.transform.parent.transform;
                                CoinEffect.transform.localPosition = Vector3.zero + new Vector3(0, 150f, -300);
                                CoinEffect.transform.localScale = Vector3.one;
                                CoinEffect.name = "CoinEffect";
                            });

                            int mCoinFormatInt = GamePref.sInstance.mCoinCont;
                            // The reward is 5 + 5 × MaxOpenedLevel, so at level 12 the player
                            // gains 65 coins.
                            GamePref.sInstance.mCoinCont += 5 + 5 * GamePref.sInstance.MaxOpenedLevel;
                            ScoreAnimation(mCoinFormatInt, GamePref.sInstance.mCoinCont, 1f);
                            if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                            {
                                GamePref.sInstance.mIsCanBuySkin = true;
                            }
                            else
                            {
                                GamePref.sInstance.mIsCanBuySkin = false;
                            }

                            DD._DDDelayExtention.DelayCall(this, 3.5f, () =>
                            {
                                // The level step at 3.5 seconds, shared with the other win paths.
                                GamePref.sInstance.MaxOpenedLevel++;
                                //移走字体
                                if (GamePref.sInstance.MaxOpenedLevel <= 99)
                                {
                                    mGameSceneSuccessTipe.transform.DOMove(new Vector3(0f, 2.4f, -10f), 0.45f)
                                        .SetEase(Ease.OutBack, 1f, 1f)
                                        .OnComplete(() =>
                                        {
                                            DD._DDDelayExtention.DelayCall(this, 0.75f, () =>
                                            {
                                                for (int i = 0; i < 2; i++)
                                                {
                                                    DD._DDDelayExtention.DelayCall(this, 0.15f * i, (int myi) =>
                                                    {
                                                        if (myi == 0)
                                                        {
                                                            GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipeNumber").transform.DOMove(
                                                                    new Vector3(12f, 4.22f, -10f), 0.4f)
                                                                .SetEase(Ease.InOutBack, 1f, 1f);
                                                        }
                                                        else
                                                        {
                                                            GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipe").transform.DOScale(
                                                                    new Vector3(1f, 0.5f, 1f), 0.4f)
                                                                .SetEase(Ease.InOutBack, 1f, 1f);
                                                            GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipe").transform.DOMove(
                                                                    new Vector3(12f, 4.22f, -10f), 0.3f)
                                                                .SetEase(Ease.InOutBack, 1f, 1f).OnComplete(() =>
                                                                {
                                                                    // The same difficulty rule as above: up by 1 with 3
                                                                    // or fewer deaths, down by 1 only above 12
                                                                    // otherwise, and only from level 5 onward.
                                                                    if (GamePref.sInstance.MaxOpenedLevel > 4)
                                                                    {
                                                                        if (GamePref.sInstance.mDeathCount <= 3)
                                                                        {
                                                                            GamePref.sInstance.mHistoryDownSpeed = GamePref.sInstance.mDownSpeed;
                                                                            GamePref.sInstance.mDownSpeed++;
                                                                            GamePref.sInstance.mDeathCount = 0;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (GamePref.sInstance.mDownSpeed > 12)
                                                                            {
                                                                                GamePref.sInstance.mHistoryDownSpeed = GamePref.sInstance.mDownSpeed;
                                                                                GamePref.sInstance.mDownSpeed--;
                                                                                GamePref.sInstance.mDeathCount = 0;
                                                                            }
                                                                        }
                                                                    }

                                                                    DD.DDLoadLevel.LoadRoot("Game");
                                                                });
                                                        }
                                                    }, i);
                                                }
                                            });
                                        });
                                }
                                else
                                {
                                    // Past level 99 the message scales in and then the Main scene
                                    // loads.
                                    mGameSceneSuccessText.text = "new levels coming soon";
                                    mGameSceneSuccessText.transform.DOScale(new Vector3(1f, 1f, 1f), 1f)
                                        .SetEase(Ease.OutBack, 1f, 1f)
                                        .OnComplete(() =>
                                        {
                                            DD.DDLoadLevel.LoadRoot("Main");
                                        });
                                }
                            });
                        }

                        //更换当前行数
                        ChangeNowAcrossRow();

                        // No flag reset precedes this test, so a prop ball follows whenever
                        // mIsUsePropBall is still true or was set by ChangeNowAcrossRow.
                        if (GamePref.sInstance.mIsUsePropBall)
                        {
                            CreatePropBall();
                        }
                        else
                        {
                            CreateLaunchBall();
                        }

                        // Per-turn reset for the next shot: lists cleared, the ring slot advanced
                        // if used, sound flags cleared, StartGame restored unless a prop ball is
                        // next, found marks cleared, and the landing flag and remaining-ball
                        // snapshot updated.
                        if (GamePref.sInstance.mGameState == GamePref.GameState.PlayGame)
                        {
                            GamePref.sInstance.mDestoryBall.Clear();
                            GamePref.sInstance.mIsLandingBall.Clear();
                            if (mIsLandingBall[mIsLandBallListIndex].Count > 0)
                            {
                                mIsLandBallListIndex++;
                                if (mIsLandBallListIndex > 9)
                                {
                                    mIsLandBallListIndex = 0;
                                }

                                mIsLandingBall[mIsLandBallListIndex].Clear();
                            }

                            GamePref.sInstance.mIsPlayAudio_DestoryBall = false;
                            GamePref.sInstance.mIsPlayAudio_DestoryBall1 = false;
                            if (GamePref.sInstance.mIsUsePropBall == false)
                            {
                                GamePref.sInstance.mGameState = GamePref.GameState.StartGame;
                            }

                            InitBoardIsFinded();
                            mIsHaveLandingBall = false;
                            GamePref.sInstance.mHistoryRemainingBall = GamePref.sInstance.mRemainingBall;
                        }
                    });
                }
                else
                {
                    // The same follow-up, used when nothing fell on this normal shot.
                    DD._DDDelayExtention.DelayCall(this, 0.5f, () =>
                    {
                        // The emptiness check again breaks only out of the column loop. Any
                        // occupied cell settles the result as false.
                        bool mIsSuccess = true;
                        for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                        {
                            for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                            {
                                if (GamePref.sInstance.mBallfo[i, j].mIshaveBall)
                                {
                                    mIsSuccess = false;
                                    break;
                                }
                            }
                        }

                        if (mIsSuccess)
                        {
                            // On a win the state leaves PlayGame, so the reset at the end of this
                            // callback is skipped.
                            GamePref.sInstance.mGameState = GamePref.GameState.GameSuccseeed;
                            float a = GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform.localPosition.y;
                            if (a > 415f)
                            {
                                GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform.DOLocalMoveY(415f, 0.2f);
                            }

                            GameObject xuanliuzhongjian = GamePool.Spawn成功特效(this).gameObject;
                            xuanliuzhongjian.transform.parent = mGameBallParent.transform.parent.transform;
                            xuanliuzhongjian.transform.localPosition = new Vector3(0f, 767f, -100f);
                            xuanliuzhongjian.transform.localScale = new Vector3(1f, 1f, 1f);
                            DD.__DDLayerMaskGObExtension.ddexSetLayer把父Layer赋给本对象及其子孙(xuanliuzhongjian);
                            DD._DDDelayExtention.DelayCall(this, 0.01f, () =>
                            {
                                GamePool.SpawnPlayAudio_成功的声音(this);
                                //1.执行提示飘字
                                mSuccessPanel.SetActive(true);
                                mSuccessPanel.GetComponent<Animator>().enabled = true;
                                //2.执行得钱动画
                                GameObject CoinEffect = Instantiate(DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect"),
                                    DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect").transform.position, Quaternion.identity);
                                CoinEffect.transform.parent = mGameBallParent.transform.parent.transform;
                                CoinEffect.transform.localPosition = Vector3.zero + new Vector3(0, 150f, -300);
                                CoinEffect.transform.localScale = Vector3.one;
                                CoinEffect.name = "CoinEffect";
                            });


                            // The coins are computed from MaxOpenedLevel before it increments, and
                            // the old total feeds ScoreAnimation's 1-second count-up.
                            int mCoinFormatInt = GamePref.sInstance.mCoinCont;
                            GamePref.sInstance.mCoinCont += 5 + 5 * GamePref.sInstance.MaxOpenedLevel;
                            ScoreAnimation(mCoinFormatInt, GamePref.sInstance.mCoinCont, 1f);
                            if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                            {
                                GamePref.sInstance.mIsCanBuySkin = true;
                            }
                            else
                            {
                                GamePref.sInstance.mIsCanBuySkin = false;
                            }

                            DD._DDDelayExtention.DelayCall(this, 3.5f, () =>
                            {
                                GamePref.sInstance.MaxOpenedLevel++;
                                //移走字体
                                if (GamePref.sInstance.MaxOpenedLevel <= 99)
                                {
                                    mGameSceneSuccessTipe.transform.DOMove(new Vector3(0f, 2.4f, -10f), 0.45f)
                                        .SetEase(Ease.OutBack, 1f, 1f)
                                        .OnComplete(() =>
                                        {
                                            DD._DDDelayExtention.DelayCall(this, 0.75f, () =>
                                            {
                                                for (int i = 0; i < 2; i++)
                                                {
                                                    DD._DDDelayExtention.DelayCall(this, 0.15f * i, (int myi) =>
                                                    {
                                                        if (myi == 0)
                                                        {
                                                            GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipeNumber").transform.DOMove(
                                                                    new Vector3(12f, 4.22f, -10f), 0.4f)
                                                                .SetEase(Ease.InOutBack, 1f, 1f);
                                                        }
                                                        else
                                                        {
                                                            GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipe").transform.DOScale(
                                                                    new Vector3(1f, 0.5f, 1f), 0.4f)
                                                                .SetEase(Ease.InOutBack, 1f, 1f);
                                                            GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipe").transform.DOMove(
                                                                    new Vector3(12f, 4.22f, -10f), 0.3f)
                                                                .SetEase(Ease.InOutBack, 1f, 1f).OnComplete(() =>
                                                                {
                                                                    // From level 5 onward the speed rises after a
                                                                    // low-death level and falls after a high-death one,
                                                                    // but not below 12 on this step.
                                                                    if (GamePref.sInstance.MaxOpenedLevel > 4)
                                                                    {
                                                                        if (GamePref.sInstance.mDeathCount <= 3)
                                                                        {
                                                                            GamePref.sInstance.mHistoryDownSpeed = GamePref.sInstance.mDownSpeed;
                                                                            GamePref.sInstance.mDownSpeed++;
                                                                            GamePref.sInstance.mDeathCount = 0;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (GamePref.sInstance.mDownSpeed > 12)
                                                                            {
                                                                                GamePref.sInstance.mHistoryDownSpeed = GamePref.sInstance.mDownSpeed;
                                                                                GamePref.sInstance.mDownSpeed--;
                                                                                GamePref.sInstance.mDeathCount = 0;
                                                                            }
                                                                        }
                                                                    }

                                                                    DD.DDLoadLevel.LoadRoot("Game");
                                                                });
                                                        }
                                                    }, i);
                                                }
                                            });
                                        });
                                }
                                else
                                {
                                    // Past level 99 the message scales in and the Main scene
                                    // loads.
                                    mGameSceneSuccessText.text = "new levels coming soon";
                                    mGameSceneSuccessText.transform.DOScale(new Vector3(1f, 1f, 1f), 1f)
                                        .SetEase(Ease.OutBack, 1f, 1f)
                                        .OnComplete(() =>
                                        {
                                            DD.DDLoadLevel.LoadRoot("Main");
                                        });
                                }
                            });
                        }

                        //更换当前行数
                        ChangeNowAcrossRow();

                        // The next ball depends on mIsUsePropBall after ChangeNowAcrossRow, and
                        // mPropBallIndex is left as it was on this path.
                        if (GamePref.sInstance.mIsUsePropBall)
                        {
                            CreatePropBall();
                        }
                        else
                        {
                            CreateLaunchBall();
                        }

                        // A reset identical in order to the landing branch above, run only while
                        // in PlayGame.
                        if (GamePref.sInstance.mGameState == GamePref.GameState.PlayGame)
                        {
                            GamePref.sInstance.mDestoryBall.Clear();
                            GamePref.sInstance.mIsLandingBall.Clear();
                            if (mIsLandingBall[mIsLandBallListIndex].Count > 0)
                            {
                                mIsLandBallListIndex++;
                                if (mIsLandBallListIndex > 9)
                                {
                                    mIsLandBallListIndex = 0;
                                }

                                mIsLandingBall[mIsLandBallListIndex].Clear();
                            }

                            GamePref.sInstance.mIsPlayAudio_DestoryBall = false;
                            GamePref.sInstance.mIsPlayAudio_DestoryBall1 = false;
                            if (GamePref.sInstance.mIsUsePropBall == false)
                            {
                                GamePref.sInstance.mGameState = GamePref.GameState.StartGame;
                            }

                            InitBoardIsFinded();
                            mIsHaveLandingBall = false;
                            GamePref.sInstance.mHistoryRemainingBall = GamePref.sInstance.mRemainingBall;
                        }
                    });
                }
            }
        }
        else
        {
            //check Automatic Falling
            IsAutomaticFalling();
            // With no launched ball there is nothing to match or bounce. Automatic falling runs,
            // the displays update, mDestoryBall is emptied and the found marks are cleared.
            ShowLevelSlider();
            ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
            GamePref.sInstance.mDestoryBall.Clear();
            InitBoardIsFinded();

            // mIsLanding is reused here to mean the board is empty. It stays true until any
            // occupied cell is found.
            bool mIsLanding = true;
            for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
            {
                for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                {
                    if (GamePref.sInstance.mBallfo[i, j].mIshaveBall)
                    {
                        mIsLanding = false;
                        break;
                    }
                }
            }

            // This win check runs at once, not after 0.5 seconds, because no bounce or drop is in
            // progress on this path.
            if (mIsLanding)
            {
                GamePref.sInstance.mGameState = GamePref.GameState.GameSuccseeed;
                float a = GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform.localPosition.y;
                if (a > 415f)
                {
                    GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform.DOLocalMoveY(415f, 0.2f);
                }

                GameObject xuanliuzhongjian = GamePool.Spawn成功特效(this).gameObject;
                xuanliuzhongjian.transform.parent = mGameBallParent.transform.parent.transform;
                xuanliuzhongjian.transform.localPosition = new Vector3(0f, 767f, -100f);
                xuanliuzhongjian.transform.localScale = new Vector3(1f, 1f, 1f);
                DD.__DDLayerMaskGObExtension.ddexSetLayer把父Layer赋给本对象及其子孙(xuanliuzhongjian);
                DD._DDDelayExtention.DelayCall(this, 0.01f, () =>
                {
                    GamePool.SpawnPlayAudio_成功的声音(this);
                    //1.执行提示飘字
                    mSuccessPanel.SetActive(true);
                    mSuccessPanel.GetComponent<Animator>().enabled = true;
                    //2.执行得钱动画
                    GameObject CoinEffect = Instantiate(DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect"),
                        DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect").transform.position, Quaternion.identity);
                    CoinEffect.transform.parent = mGameBallParent.transform.parent.transform;
                    CoinEffect.transform.localPosition = Vector3.zero + new Vector3(0, 150f, -300);
                    CoinEffect.transform.localScale = Vector3.one;
                    CoinEffect.name = "CoinEffect";
                });

                // The same coin reward as the shot paths: 5 + 5 × MaxOpenedLevel, so at level 3
                // the player gains 20 coins.
                int mCoinFormatInt = GamePref.sInstance.mCoinCont;
                GamePref.sInstance.mCoinCont += 5 + 5 * GamePref.sInstance.MaxOpenedLevel;
                ScoreAnimation(mCoinFormatInt, GamePref.sInstance.mCoinCont, 1f);
                if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                {
                    GamePref.sInstance.mIsCanBuySkin = true;
                }
                else
                {
                    GamePref.sInstance.mIsCanBuySkin = false;
                }

                // The same 3.5-second level step, with the tip animation, the difficulty update
                // and the Game reload up to level 99.
                DD._DDDelayExtention.DelayCall(this, 3.5f, () =>
                {
                    GamePref.sInstance.MaxOpenedLevel++;
                    //移走字体
                    if (GamePref.sInstance.MaxOpenedLevel <= 99)
                    {
                        mGameSceneSuccessTipe.transform.DOMove(new Vector3(0f, 2.4f, -10f), 0.45f)
                            .SetEase(Ease.OutBack, 1f, 1f)
                            .OnComplete(() =>
                            {
                                DD._DDDelayExtention.DelayCall(this, 0.75f, () =>
                                {
                                    for (int i = 0; i < 2; i++)
                                    {
                                        DD._DDDelayExtention.DelayCall(this, 0.15f * i, (int myi) =>
                                        {
                                            if (myi == 0)
                                            {
                                                GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipeNumber").transform.DOMove(
                                                        new Vector3(12f, 4.22f, -10f), 0.4f)
                                                    .SetEase(Ease.InOutBack, 1f, 1f);
                                            }
                                            else
                                            {
                                                GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipe").transform.DOScale(
                                                        new Vector3(1f, 0.5f, 1f), 0.4f)
                                                    .SetEase(Ease.InOutBack, 1f, 1f);
                                                GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipe").transform.DOMove(
                                                        new Vector3(12f, 4.22f, -10f), 0.3f)
                                                    .SetEase(Ease.InOutBack, 1f, 1f).OnComplete(() =>
                                                    {
                                                        // The difficulty update is the same as in the shot
                                                        // paths and only applies once MaxOpenedLevel is
                                                        // above 4.
                                                        if (GamePref.sInstance.MaxOpenedLevel > 4)
                                                        {
                                                            if (GamePref.sInstance.mDeathCount <= 3)
                                                            {
                                                                GamePref.sInstance.mHistoryDownSpeed = GamePref.sInstance.mDownSpeed;
                                                                GamePref.sInstance.mDownSpeed++;
                                                                GamePref.sInstance.mDeathCount = 0;
                                                            }
                                                            else
                                                            {
                                                                if (GamePref.sInstance.mDownSpeed > 12)
                                                                {
                                                                    GamePref.sInstance.mHistoryDownSpeed = GamePref.sInstance.mDownSpeed;
                                                                    GamePref.sInstance.mDownSpeed--;
                                                                    GamePref.sInstance.mDeathCount = 0;
                                                                }
                                                            }
                                                        }

                                                        DD.DDLoadLevel.LoadRoot("Game");
                                                    });
                                            }
                                        }, i);
                                    }
                                });
                            });
                    }
                    else
                    {
                        // Past level 99 this path only scales in the message. Its completion
                        // callback is empty, so no scene is loaded from here.
                        mGameSceneSuccessText.text = "new levels coming soon";
                        mGameSceneSuccessText.transform.DOScale(new Vector3(1f, 1f, 1f), 1f)
                            .SetEase(Ease.OutBack, 1f, 1f)
                            .OnComplete(() => { });
                    }
                });
            }

            //初始化火焰	
            GamePref.sInstance.mIsUsePropBall = false;

            //更换当前行数
            ChangeNowAcrossRow();

            // mIsUsePropBall was just cleared, so a prop ball follows only if ChangeNowAcrossRow
            // sets it again. A normal ball resets mPropBallIndex to 0.
            if (GamePref.sInstance.mIsUsePropBall)
            {
                CreatePropBall();
            }
            else
            {
                CreateLaunchBall();
                GamePref.sInstance.mPropBallIndex = 0;
            }

            // The per-turn reset runs immediately on this path, while still in PlayGame, with the
            // sound flags cleared first.
            if (GamePref.sInstance.mGameState == GamePref.GameState.PlayGame)
            {
                GamePref.sInstance.mIsPlayAudio_DestoryBall = false;
                GamePref.sInstance.mIsPlayAudio_DestoryBall1 = false;
                GamePref.sInstance.mDestoryBall.Clear();
                GamePref.sInstance.mIsLandingBall.Clear();
                // The ring slot moves on only if the current slot was used, wrapping from 9 to 0.
                // The new slot is emptied before reuse.
                if (mIsLandingBall[mIsLandBallListIndex].Count > 0)
                {
                    mIsLandBallListIndex++;
                    if (mIsLandBallListIndex > 9)
                    {
                        mIsLandBallListIndex = 0;
                    }

                    mIsLandingBall[mIsLandBallListIndex].Clear();
                }

                // StartGame is restored for a normal next ball. A prop ball keeps the state at
                // PlayGame.
                if (GamePref.sInstance.mIsUsePropBall == false)
                {
                    GamePref.sInstance.mGameState = GamePref.GameState.StartGame;
                }

                InitBoardIsFinded();
                mIsHaveLandingBall = false;
                // The remaining-ball snapshot is taken after automatic falling on this turn.
                GamePref.sInstance.mHistoryRemainingBall = GamePref.sInstance.mRemainingBall;
            }
        }
    }
#endregion
}
