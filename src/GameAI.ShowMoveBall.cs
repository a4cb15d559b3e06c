/*
 * Resolves one shot in a hex-grid ball shooter once the launched ball has settled into its cell of
 * the shared GamePref.sInstance.mBallfo grid. A prop ball clears a fixed area around the impact or
 * a same-type group next to it; a normal ball pops its same-type group once that group reaches
 * three. Both paths then drop the balls reported as detached from row 0, add up the score and
 * tween the balls left in mMoveGameObjects. The shared lists mDestoryBall, mIsLandingBall and
 * mMoveGameObjects are filled and emptied inside the call. Timed callbacks then either detect an
 * empty board, award coins and load the next scene, or spawn the next ball and return the state to
 * StartGame.
 */
using DG.Tweening;
using DD;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class GameAI : MonoBehaviour
{
    /// <summary>
    /// Called once per shot, with mLaunchBall already holding its grid coordinates mX and mY in its
    /// Ball component. Control splits on mIsUsePropBall: the prop path switches on indexes 1, 2 and
    /// 4, and the normal path matches by mBallType. Both paths end the same way: a floating-ball
    /// search, a display refresh, move tweens, and a delayed end-of-shot step. That step waits 0.8
    /// s when balls fell and 0.5 s otherwise.
    /// </summary>
    public void ShowMoveBall()
    {
        // Counts the launched ball as being on the board. Each prop case that removes the ball
        // gives this back with one decrement, so the net change is the number of other balls
        // removed. For example, 30 becomes 31 here, and a bomb that takes 4 neighbours plus itself
        // leaves 26.
        GamePref.sInstance.mRemainingBall++;
        // Rebuilt for this shot by FindMoveBall below. The destroy loops take the balls they
        // remove out of this list, so the tween loop later works on the balls that remain.
        GamePref.sInstance.mMoveGameObjects.Clear();
        // Stores the impact row on the instance; nothing later in this method reads it again.
        mImpactX = mLaunchBall.GetComponent<Ball>().mX;
        // Captured before any branch can destroy mLaunchBall. Both tween loops pass this local
        // position to GetMovePoint as the reference point for every ball they move.
        Vector3 _Vector3 = mLaunchBall.transform.localPosition;
        // FindMoveBall walks the board from the launched ball and fills mMoveGameObjects.
        // InitBoardIsFinded runs right after, as it does after each later walk in this method, so
        // the next walk over the grid starts from the state it sets.
        FindMoveBall(mLaunchBall);
        InitBoardIsFinded();
        if (GamePref.sInstance.mIsUsePropBall)
        {
            // Index 1 and index 2 remove a fixed pattern of cells around the impact, and index 4
            // removes a same-type group next to it. Any other index reaches the shared clean-up
            // with nothing removed, so the launched ball stays counted and in place.
            switch (GamePref.sInstance.mPropBallIndex)
            {
                // Index 1 takes the up to six cells touching the impact cell, whatever their type.
                case 1:
                    // _X1 is the first index of mBallfo, the row, bounded here by 80. _Y1 is the
                    // second index, the column, bounded by 12.
                    int _X1 = mLaunchBall.GetComponent<Ball>().mX;
                    int _Y1 = mLaunchBall.GetComponent<Ball>().mY;
                    // The particle object comes from GamePool and is only placed here, at the
                    // launched ball's world position.
                    GameObject _炸弹粒子1 = GamePool.Spawn炸弹粒子(this).gameObject;
                    GamePool.SpawnPlayAudio_道具球炸弹的声音(this);
                    _炸弹粒子1.transform.position = mLaunchBall.transform.position;
                    // The grid's rows alternate a half-cell offset, and mIsCreateFirstPosition
                    // decides which row parity is shifted, so the two outer branches mirror each
                    // other. With the flag set, odd rows take the neighbours at columns _Y1 and
                    // _Y1+1 in the rows above and below, and even rows take _Y1-1 and _Y1.
                    if (GamePref.sInstance.mIsCreateFirstPosition)
                    {
                        // Worked example with the flag set: _X1 = 3 and _Y1 = 5 give (2,5), (2,6),
                        // (3,4), (3,6), (4,5) and (4,6). A candidate is added only if it is in
                        // range, its cell has mIshaveBall set, and it is not already listed, so
                        // this pass adds at most six entries.
                        if (_X1 % 2 != 0)
                        {
                            // The bounds checks assume mBallfo has at least 80 rows and 12
                            // columns; a smaller array would throw here instead of skipping the
                            // cell.
                            if (_X1 - 1 >= 0 && GamePref.sInstance.mBallfo[_X1 - 1, _Y1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 - 1, _Y1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 - 1, _Y1].mBall);
                            }
                            if (_X1 - 1 >= 0 && _Y1 + 1 < 12 && GamePref.sInstance.mBallfo[_X1 - 1, _Y1 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 - 1, _Y1 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 - 1, _Y1 + 1].mBall);
                            }
                            if (_Y1 - 1 >= 0 && GamePref.sInstance.mBallfo[_X1, _Y1 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1, _Y1 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1, _Y1 - 1].mBall);
                            }
                            if (_Y1 + 1 < 12 && GamePref.sInstance.mBallfo[_X1, _Y1 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1, _Y1 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1, _Y1 + 1].mBall);
                            }
                            if (_X1 + 1 < 80 && GamePref.sInstance.mBallfo[_X1 + 1, _Y1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 + 1, _Y1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 + 1, _Y1].mBall);
                            }
                            if (_X1 + 1 < 80 && _Y1 + 1 < 12 && GamePref.sInstance.mBallfo[_X1 + 1, _Y1 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 + 1, _Y1 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 + 1, _Y1 + 1].mBall);
                            }
                        }
                        else
                        {
                            // The other parity uses columns _Y1-1 and _Y1 in the rows above and
                            // below. For _X1 = 4 and _Y1 = 5 that gives (3,4), (3,5), (4,4),
                            // (4,6), (5,4) and (5,5).
                            if (_X1 - 1 >= 0 && GamePref.sInstance.mBallfo[_X1 - 1, _Y1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 - 1, _Y1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 - 1, _Y1].mBall);
                            }
                            if (_X1 - 1 >= 0 && _Y1 - 1 >= 0 && GamePref.sInstance.mBallfo[_X1 - 1, _Y1 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 - 1, _Y1 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 - 1, _Y1 - 1].mBall);
                            }
                            if (_Y1 - 1 >= 0 && GamePref.sInstance.mBallfo[_X1, _Y1 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1, _Y1 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1, _Y1 - 1].mBall);
                            }
                            if (_Y1 + 1 < 12 && GamePref.sInstance.mBallfo[_X1, _Y1 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1, _Y1 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1, _Y1 + 1].mBall);
                            }
                            if (_X1 + 1 < 80 && GamePref.sInstance.mBallfo[_X1 + 1, _Y1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 + 1, _Y1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 + 1, _Y1].mBall);
                            }
                            if (_X1 + 1 < 80 && _Y1 - 1 >= 0 && GamePref.sInstance.mBallfo[_X1 + 1, _Y1 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 + 1, _Y1 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 + 1, _Y1 - 1].mBall);
                            }
                        }
                    }
                    else
                    {
                        // With mIsCreateFirstPosition clear the parities swap, so even rows get
                        // the offsets odd rows got above. For example, _X1 = 4 and _Y1 = 5 now
                        // yield (3,5), (3,6), (4,4), (4,6), (5,5) and (5,6).
                        if (_X1 % 2 == 0)
                        {
                            if (_X1 - 1 >= 0 && GamePref.sInstance.mBallfo[_X1 - 1, _Y1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 - 1, _Y1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 - 1, _Y1].mBall);
                            }
                            if (_X1 - 1 >= 0 && _Y1 + 1 < 12 && GamePref.sInstance.mBallfo[_X1 - 1, _Y1 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 - 1, _Y1 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 - 1, _Y1 + 1].mBall);
                            }
                            if (_Y1 - 1 >= 0 && GamePref.sInstance.mBallfo[_X1, _Y1 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1, _Y1 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1, _Y1 - 1].mBall);
                            }
                            if (_Y1 + 1 < 12 && GamePref.sInstance.mBallfo[_X1, _Y1 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1, _Y1 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1, _Y1 + 1].mBall);
                            }
                            if (_X1 + 1 < 80 && GamePref.sInstance.mBallfo[_X1 + 1, _Y1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 + 1, _Y1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 + 1, _Y1].mBall);
                            }
                            if (_X1 + 1 < 80 && _Y1 + 1 < 12 && GamePref.sInstance.mBallfo[_X1 + 1, _Y1 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 + 1, _Y1 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 + 1, _Y1 + 1].mBall);
                            }
                        }
                        else
                        {
                            if (_X1 - 1 >= 0 && GamePref.sInstance.mBallfo[_X1 - 1, _Y1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 - 1, _Y1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 - 1, _Y1].mBall);
                            }
                            if (_X1 - 1 >= 0 && _Y1 - 1 >= 0 && GamePref.sInstance.mBallfo[_X1 - 1, _Y1 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 - 1, _Y1 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 - 1, _Y1 - 1].mBall);
                            }
                            if (_Y1 - 1 >= 0 && GamePref.sInstance.mBallfo[_X1, _Y1 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1, _Y1 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1, _Y1 - 1].mBall);
                            }
                            if (_Y1 + 1 < 12 && GamePref.sInstance.mBallfo[_X1, _Y1 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1, _Y1 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1, _Y1 + 1].mBall);
                            }
                            if (_X1 + 1 < 80 && GamePref.sInstance.mBallfo[_X1 + 1, _Y1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 + 1, _Y1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 + 1, _Y1].mBall);
                            }
                            if (_X1 + 1 < 80 && _Y1 - 1 >= 0 && GamePref.sInstance.mBallfo[_X1 + 1, _Y1 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X1 + 1, _Y1 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X1 + 1, _Y1 - 1].mBall);
                            }
                        }
                    }
                    // Removes each collected neighbour. It leaves mMoveGameObjects, adds to
                    // mDestoryCount, comes off mRemainingBall, and has its cell emptied by
                    // clearing mIshaveBall, mBallType and mBall. Each scores 10, so a bomb that
                    // catches 4 neighbours adds 40.
                    for (int i = 0; i < GamePref.sInstance.mDestoryBall.Count; i++)
                    {
                        if (GamePref.sInstance.mMoveGameObjects.Contains(GamePref.sInstance.mDestoryBall[i]))
                        {
                            GamePref.sInstance.mMoveGameObjects.Remove(GamePref.sInstance.mDestoryBall[i]);
                        }
                        mDestoryCount++;
                        GamePref.sInstance.mRemainingBall--;
                        // The cell is found from the ball's own mX and mY, not from the pattern
                        // offsets, so those fields must match where the ball actually sits in
                        // mBallfo.
                        GamePref.sInstance.mBallfo[GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mY].mIshaveBall = false;
                        GamePref.sInstance.mBallfo[GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mY].mBallType = GamePref.BallType.None;
                        GamePref.sInstance.mBallfo[GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mY].mBall = null;
                        // Unity defers Destroy to the end of the frame, so until then the object
                        // still exists and carries this tag.
                        GamePref.sInstance.mDestoryBall[i].gameObject.tag = "DestroyBall";
                        GamePref.sInstance.mNowScoreNumber += 10;
                        Destroy(GamePref.sInstance.mDestoryBall[i]);
                    }
                    // The flag is only raised here; it is cleared again in the delayed end-of-shot
                    // reset while the state is still PlayGame.
                    if (!GamePref.sInstance.mIsPlayAudio_DestoryBall)
                    {
                        GamePref.sInstance.mIsPlayAudio_DestoryBall = true;
                    }
                    // The launched ball comes last. Its own cell is cleared and it gives back the
                    // count added at the start of the method, but it scores nothing. It is taken
                    // out of mMoveGameObjects only if FindMoveBall had put it there.
                    mDestoryCount++;
                    GamePref.sInstance.mRemainingBall--;
                    GamePref.sInstance.mBallfo[_X1, _Y1].mIshaveBall = false;
                    GamePref.sInstance.mBallfo[_X1, _Y1].mBallType = GamePref.BallType.None;
                    GamePref.sInstance.mBallfo[_X1, _Y1].mBall = null;
                    if (GamePref.sInstance.mMoveGameObjects.Contains(mLaunchBall.gameObject))
                    {
                        GamePref.sInstance.mMoveGameObjects.Remove(mLaunchBall.gameObject);
                    }
                    // Destroyed after its coordinates were already copied into _X1 and _Y1. The
                    // tween loop uses _Vector3, captured at the start, and never this object.
                    Destroy(mLaunchBall.gameObject);
                    break;
                //火球
                case 2:
                    // Follows the same flow as index 1 over a larger area. The pattern reaches two
                    // rows up and two rows down, covering 18 cells around the impact, with the
                    // same sound call and a different GamePool particle.
                    int _X2 = mLaunchBall.GetComponent<Ball>().mX;
                    int _Y2 = mLaunchBall.GetComponent<Ball>().mY;
                    GamePool.SpawnPlayAudio_道具球炸弹的声音(this);
                    GameObject _火球粒子 = GamePool.Spawn火球粒子(this).gameObject;
                    _火球粒子.transform.position = mLaunchBall.transform.position;
                    // As with index 1, mIsCreateFirstPosition decides which row parity takes the
                    // right-shifted pattern. The rows two away (_X2 ± 2) line up with the centre
                    // row, so both parities use columns _Y2-1 to _Y2+1 there.
                    if (GamePref.sInstance.mIsCreateFirstPosition)
                    {
                        // Right-shifted pattern, row by row: _X2-2 and _X2+2 cover _Y2-1 to _Y2+1;
                        // _X2-1 and _X2+1 cover _Y2-1 to _Y2+2; the centre row covers _Y2-2 to
                        // _Y2+2 without the impact cell. That is 3 + 4 + 4 + 4 + 3 = 18
                        // candidates. Near an edge the bounds checks drop cells outside the grid;
                        // with _Y2 = 0, for example, each candidate at a negative column is
                        // skipped.
                        if (_X2 % 2 != 0)
                        {
                            if (_X2 - 2 >= 0 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 - 2, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 - 1].mBall);
                            }
                            if (_X2 - 2 >= 0 && GamePref.sInstance.mBallfo[_X2 - 2, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 2, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 2, _Y2].mBall);
                            }
                            if (_X2 - 2 >= 0 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 - 2, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 + 1].mBall);
                            }
                            if (_X2 - 1 >= 0 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 1].mBall);
                            }
                            if (_X2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2].mBall);
                            }
                            if (_X2 - 1 >= 0 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 1].mBall);
                            }
                            if (_X2 - 1 >= 0 && _Y2 + 2 < 12 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 2].mBall);
                            }
                            if (_Y2 - 2 >= 0 && GamePref.sInstance.mBallfo[_X2, _Y2 - 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 - 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 - 2].mBall);
                            }
                            if (_Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 - 1].mBall);
                            }
                            if (_Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 + 1].mBall);
                            }
                            if (_Y2 + 2 < 12 && GamePref.sInstance.mBallfo[_X2, _Y2 + 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 + 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 + 2].mBall);
                            }
                            if (_X2 + 1 < 80 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 1].mBall);
                            }
                            if (_X2 + 1 < 80 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2].mBall);
                            }
                            if (_X2 + 1 < 80 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 1].mBall);
                            }
                            if (_X2 + 1 < 80 && _Y2 + 2 < 12 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 2].mBall);
                            }
                            if (_X2 + 2 < 80 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 + 2, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 - 1].mBall);
                            }
                            if (_X2 + 2 < 80 && GamePref.sInstance.mBallfo[_X2 + 2, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 2, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 2, _Y2].mBall);
                            }
                            if (_X2 + 2 < 80 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 + 2, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 + 1].mBall);
                            }
                        }
                        else
                        {
                            // Left-shifted pattern: the same as above, except that the adjacent
                            // rows _X2-1 and _X2+1 cover _Y2-2 to _Y2+1 instead of _Y2-1 to _Y2+2.
                            if (_X2 - 2 >= 0 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 - 2, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 - 1].mBall);
                            }
                            if (_X2 - 2 >= 0 && GamePref.sInstance.mBallfo[_X2 - 2, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 2, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 2, _Y2].mBall);
                            }
                            if (_X2 - 2 >= 0 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 - 2, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 + 1].mBall);
                            }
                            if (_X2 - 1 >= 0 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 1].mBall);
                            }
                            if (_X2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2].mBall);
                            }
                            if (_X2 - 1 >= 0 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 1].mBall);
                            }
                            if (_X2 - 1 >= 0 && _Y2 - 2 >= 0 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 2].mBall);
                            }
                            if (_Y2 - 2 >= 0 && GamePref.sInstance.mBallfo[_X2, _Y2 - 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 - 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 - 2].mBall);
                            }
                            if (_Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 - 1].mBall);
                            }
                            if (_Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 + 1].mBall);
                            }
                            if (_Y2 + 2 < 12 && GamePref.sInstance.mBallfo[_X2, _Y2 + 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 + 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 + 2].mBall);
                            }
                            if (_X2 + 1 < 80 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 1].mBall);
                            }
                            if (_X2 + 1 < 80 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2].mBall);
                            }
                            if (_X2 + 1 < 80 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 1].mBall);
                            }
                            if (_X2 + 1 < 80 && _Y2 - 2 >= 0 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 2].mBall);
                            }
                            if (_X2 + 2 < 80 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 + 2, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 - 1].mBall);
                            }
                            if (_X2 + 2 < 80 && GamePref.sInstance.mBallfo[_X2 + 2, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 2, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 2, _Y2].mBall);
                            }
                            if (_X2 + 2 < 80 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 + 2, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 + 1].mBall);
                            }
                        }
                    }
                    else
                    {
                        // With mIsCreateFirstPosition clear, even rows take the right-shifted
                        // offsets that odd rows take when the flag is set.
                        if (_X2 % 2 == 0)
                        {
                            if (_X2 - 2 >= 0 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 - 2, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 - 1].mBall);
                            }
                            if (_X2 - 2 >= 0 && GamePref.sInstance.mBallfo[_X2 - 2, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 2, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 2, _Y2].mBall);
                            }
                            if (_X2 - 2 >= 0 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 - 2, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 + 1].mBall);
                            }
                            if (_X2 - 1 >= 0 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 1].mBall);
                            }
                            if (_X2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2].mBall);
                            }
                            if (_X2 - 1 >= 0 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 1].mBall);
                            }
                            if (_X2 - 1 >= 0 && _Y2 + 2 < 12 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 2].mBall);
                            }
                            if (_Y2 - 2 >= 0 && GamePref.sInstance.mBallfo[_X2, _Y2 - 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 - 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 - 2].mBall);
                            }
                            if (_Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 - 1].mBall);
                            }
                            if (_Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 + 1].mBall);
                            }
                            if (_Y2 + 2 < 12 && GamePref.sInstance.mBallfo[_X2, _Y2 + 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 + 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 + 2].mBall);
                            }
                            if (_X2 + 1 < 80 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 1].mBall);
                            }
                            if (_X2 + 1 < 80 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2].mBall);
                            }
                            if (_X2 + 1 < 80 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 1].mBall);
                            }
                            if (_X2 + 1 < 80 && _Y2 + 2 < 12 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 2].mBall);
                            }
                            if (_X2 + 2 < 80 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 + 2, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 - 1].mBall);
                            }
                            if (_X2 + 2 < 80 && GamePref.sInstance.mBallfo[_X2 + 2, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 2, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 2, _Y2].mBall);
                            }
                            if (_X2 + 2 < 80 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 + 2, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 + 1].mBall);
                            }
                        }
                        else
                        {
                            // Here odd rows take the left-shifted offsets.
                            if (_X2 - 2 >= 0 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 - 2, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 - 1].mBall);
                            }
                            if (_X2 - 2 >= 0 && GamePref.sInstance.mBallfo[_X2 - 2, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 2, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 2, _Y2].mBall);
                            }
                            if (_X2 - 2 >= 0 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 - 2, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 2, _Y2 + 1].mBall);
                            }
                            if (_X2 - 1 >= 0 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 1].mBall);
                            }
                            if (_X2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2].mBall);
                            }
                            if (_X2 - 1 >= 0 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 + 1].mBall);
                            }
                            if (_X2 - 1 >= 0 && _Y2 - 2 >= 0 && GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 - 1, _Y2 - 2].mBall);
                            }
                            if (_Y2 - 2 >= 0 && GamePref.sInstance.mBallfo[_X2, _Y2 - 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 - 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 - 2].mBall);
                            }
                            if (_Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 - 1].mBall);
                            }
                            if (_Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 + 1].mBall);
                            }
                            if (_Y2 + 2 < 12 && GamePref.sInstance.mBallfo[_X2, _Y2 + 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2, _Y2 + 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2, _Y2 + 2].mBall);
                            }
                            if (_X2 + 1 < 80 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 1].mBall);
                            }
                            if (_X2 + 1 < 80 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2].mBall);
                            }
                            if (_X2 + 1 < 80 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 + 1].mBall);
                            }
                            if (_X2 + 1 < 80 && _Y2 - 2 >= 0 && GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 1, _Y2 - 2].mBall);
                            }
                            if (_X2 + 2 < 80 && _Y2 - 1 >= 0 && GamePref.sInstance.mBallfo[_X2 + 2, _Y2 - 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 - 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 - 1].mBall);
                            }
                            if (_X2 + 2 < 80 && GamePref.sInstance.mBallfo[_X2 + 2, _Y2].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 2, _Y2].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 2, _Y2].mBall);
                            }
                            if (_X2 + 2 < 80 && _Y2 + 1 < 12 && GamePref.sInstance.mBallfo[_X2 + 2, _Y2 + 1].mIshaveBall && !GamePref.sInstance.mDestoryBall.Contains(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 + 1].mBall))
                            {
                                GamePref.sInstance.mDestoryBall.Add(GamePref.sInstance.mBallfo[_X2 + 2, _Y2 + 1].mBall);
                            }
                        }
                    }
                    // Removal works as for index 1, at 10 points per ball, so an 18-cell blast
                    // that finds every cell occupied scores 180 before any falling-ball points.
                    for (int i = 0; i < GamePref.sInstance.mDestoryBall.Count; i++)
                    {
                        mDestoryCount++;
                        if (GamePref.sInstance.mMoveGameObjects.Contains(GamePref.sInstance.mDestoryBall[i]))
                        {
                            GamePref.sInstance.mMoveGameObjects.Remove(GamePref.sInstance.mDestoryBall[i]);
                        }
                        GamePref.sInstance.mRemainingBall--;
                        GamePref.sInstance.mBallfo[GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mY].mIshaveBall = false;
                        GamePref.sInstance.mBallfo[GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mY].mBallType = GamePref.BallType.None;
                        GamePref.sInstance.mBallfo[GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mY].mBall = null;
                        GamePref.sInstance.mDestoryBall[i].gameObject.tag = "DestroyBall";
                        GamePref.sInstance.mNowScoreNumber += 10;
                        Destroy(GamePref.sInstance.mDestoryBall[i]);
                    }
                    if (!GamePref.sInstance.mIsPlayAudio_DestoryBall)
                    {
                        GamePref.sInstance.mIsPlayAudio_DestoryBall = true;
                    }
                    // As with index 1, the launched ball is cleared last, gives back the
                    // start-of-method count and scores nothing itself.
                    mDestoryCount++;
                    GamePref.sInstance.mRemainingBall--;
                    GamePref.sInstance.mBallfo[_X2, _Y2].mIshaveBall = false;
                    GamePref.sInstance.mBallfo[_X2, _Y2].mBallType = GamePref.BallType.None;
                    GamePref.sInstance.mBallfo[_X2, _Y2].mBall = null;
                    if (GamePref.sInstance.mMoveGameObjects.Contains(mLaunchBall.gameObject))
                    {
                        GamePref.sInstance.mMoveGameObjects.Remove(mLaunchBall.gameObject);
                    }
                    Destroy(mLaunchBall.gameObject);
                    break;
                //彩球
                case 4:
                    List<GameObject> _CaiQiuToList = new List<GameObject>();
                    int _X4 = mLaunchBall.GetComponent<Ball>().mX;
                    int _Y4 = mLaunchBall.GetComponent<Ball>().mY;
                    // GetBallParent supplies the objects next to the impact cell. The result may
                    // include the object at GameScenCanvas/GameSceneParent/Parent/Ceiling, which
                    // is compared by reference and skipped by each colour check below.
                    _CaiQiuToList = GetBallParent(_X4, _Y4);
                    // When that ceiling object is the only neighbour, there is no colour to take.
                    // The launched ball's cell is cleared, the start-of-method count is given back
                    // and the ball is destroyed without scoring. GameObject.Find must locate that
                    // exact path, because its result is dereferenced with .gameObject here and in
                    // both loops below.
                    if (_CaiQiuToList.Count == 1 && _CaiQiuToList[0] == GameObject.Find("GameScenCanvas/GameSceneParent/Parent/Ceiling").gameObject)
                    {
                        mDestoryCount++;
                        GamePref.sInstance.mRemainingBall--;
                        GamePref.sInstance.mBallfo[_X4, _Y4].mIshaveBall = false;
                        GamePref.sInstance.mBallfo[_X4, _Y4].mBallType = GamePref.BallType.None;
                        GamePref.sInstance.mBallfo[_X4, _Y4].mBall = null;
                        Destroy(mLaunchBall.gameObject);
                    }
                    else
                    {
                        // Tries each real neighbour, in list order, as the colour source. For that
                        // colour it adds each listed neighbour of the same mBallType and runs
                        // FindTheSameBallTypeToParent from it; the outcome is read back through
                        // mDestoryBall. For example, with neighbours red, blue, red, the first red
                        // seeds the search from both reds at once.
                        for (int i = 0; i < _CaiQiuToList.Count; i++)
                        {
                            if (_CaiQiuToList[i] != GameObject.Find("GameScenCanvas/GameSceneParent/Parent/Ceiling").gameObject)
                            {
                                // mDestroyBallType keeps the winning colour after this case ends;
                                // only the normal path below sets it back to None.
                                mDestroyBallType = _CaiQiuToList[i].GetComponent<Ball>().mBallType;
                                for (int j = 0; j < _CaiQiuToList.Count; j++)
                                {
                                    if (_CaiQiuToList[j] != GameObject.Find("GameScenCanvas/GameSceneParent/Parent/Ceiling").gameObject)
                                    {
                                        if (_CaiQiuToList[j].GetComponent<Ball>().mBallType == mDestroyBallType)
                                        {
                                            // A neighbour listed twice is added once, but
                                            // FindTheSameBallTypeToParent still runs for each
                                            // matching entry.
                                            if (!GamePref.sInstance.mDestoryBall.Contains(_CaiQiuToList[j]))
                                            {
                                                GamePref.sInstance.mDestoryBall.Add(_CaiQiuToList[j]);
                                            }
                                            FindTheSameBallTypeToParent(_CaiQiuToList[j]);
                                        }
                                    }
                                }
                                // Two or more balls are enough for a colour to win, and the search
                                // stops at the first colour that reaches that count. A single
                                // match is discarded and the next neighbour's colour is tried.
                                if (GamePref.sInstance.mDestoryBall.Count >= 2)
                                {
                                    break;
                                }
                                else
                                {
                                    // Clearing also drops whatever FindTheSameBallTypeToParent
                                    // added for the failed colour, so only the winning colour's
                                    // balls reach the removal loop.
                                    GamePref.sInstance.mDestoryBall.Clear();
                                }
                            }
                        }
                        // If no colour reached two, nothing is removed here and the launched ball
                        // stays on the board and in mRemainingBall; only the shared clean-up below
                        // runs.
                        if (GamePref.sInstance.mDestoryBall.Count >= 2)
                        {
                            for (int i = 0; i < GamePref.sInstance.mDestoryBall.Count; i++)
                            {
                                mDestoryCount++;
                                if (GamePref.sInstance.mMoveGameObjects.Contains(GamePref.sInstance.mDestoryBall[i]))
                                {
                                    GamePref.sInstance.mMoveGameObjects.Remove(GamePref.sInstance.mDestoryBall[i]);
                                }
                                GamePref.sInstance.mRemainingBall--;
                                GamePref.sInstance.mBallfo[GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mY].mIshaveBall = false;
                                GamePref.sInstance.mBallfo[GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mY].mBallType = GamePref.BallType.None;
                                GamePref.sInstance.mBallfo[GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mY].mBall = null;
                                GamePref.sInstance.mDestoryBall[i].gameObject.tag = "DestroyBall";
                                GamePref.sInstance.mNowScoreNumber += 10;
                                // Each ball in the winning group scores 10, so a group of 5 adds
                                // 50.
                                Destroy(GamePref.sInstance.mDestoryBall[i].gameObject);
                            }
                            if (!GamePref.sInstance.mIsPlayAudio_DestoryBall)
                            {
                                GamePref.sInstance.mIsPlayAudio_DestoryBall = true;
                            }
                            // The launched ball is removed after its group and scores nothing of
                            // its own.
                            mDestoryCount++;
                            GamePref.sInstance.mRemainingBall--;
                            GamePref.sInstance.mBallfo[_X4, _Y4].mIshaveBall = false;
                            GamePref.sInstance.mBallfo[_X4, _Y4].mBallType = GamePref.BallType.None;
                            GamePref.sInstance.mBallfo[_X4, _Y4].mBall = null;
                            if (GamePref.sInstance.mMoveGameObjects.Contains(mLaunchBall.gameObject))
                            {
                                GamePref.sInstance.mMoveGameObjects.Remove(mLaunchBall.gameObject);
                            }
                            Destroy(mLaunchBall.gameObject);
                        }
                    }
                    break;
            }
            // The displays are refreshed once right after the removal and again after falling
            // balls are scored, so the second call includes the 100-point drops.
            ShowLevelSlider();
            ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
            // mDestoryBall is emptied before the floating-ball search, and InitBoardIsFinded runs
            // before FindIsLandingBallToBoard walks the board.
            GamePref.sInstance.mDestoryBall.Clear();
            InitBoardIsFinded();
            // Stays true unless row 0 has an occupied cell in columns 0 to 11. A cell counts only
            // when both mIshaveBall and mBall say it holds a ball.
            bool _是否不存在顶端的小球 = true;
            for (int i = 0; i < 12; i++)
            {
                if (GamePref.sInstance.mBallfo[0, i].mIshaveBall && GamePref.sInstance.mBallfo[0, i].mBall != null)
                {
                    _是否不存在顶端的小球 = false;
                    break;
                }
            }
            // With no ball left in row 0 nothing can be attached, so each cell whose mBall is
            // still set is collected as falling.
            if (_是否不存在顶端的小球)
            {
                // GetLength makes this scan cover the whole array, unlike the fixed 12-column
                // loops over row 0.
                for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                {
                    for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                    {
                        if (GamePref.sInstance.mBallfo[i, j].mBall != null)
                        {
                            GamePref.sInstance.mIsLandingBall.Add(GamePref.sInstance.mBallfo[i, j].mBall);
                        }
                    }
                }
            }
            else
            {
                // Otherwise FindIsLandingBallToBoard starts from each occupied top cell. The balls
                // it leaves in mIsLandingBall are the ones treated as detached.
                for (int i = 0; i < 12; i++)
                {
                    if (GamePref.sInstance.mBallfo[0, i].mIshaveBall && GamePref.sInstance.mBallfo[0, i].mBall != null)
                    {
                        FindIsLandingBallToBoard(GamePref.sInstance.mBallfo[0, i].mBall);
                    }
                }
            }
            // Each detached ball is handed to physics. Its cell flags are cleared, a Rigidbody2D
            // with gravity scale 0.5 makes it fall, and its CircleCollider2D is turned off so it
            // no longer collides. mIsHaveLandingBall being true makes the end-of-shot step below
            // wait 0.8 s instead of 0.5 s.
            if (GamePref.sInstance.mIsLandingBall.Count > 0)
            {
                mIsHaveLandingBall = true;
                if (!GamePref.sInstance.mIsPlayAudio_DestoryBall1)
                {
                    GamePref.sInstance.mIsPlayAudio_DestoryBall1 = true;
                }
                // The loop body changes other lists but not mIsLandingBall, so its indexes stay
                // valid until it is cleared after the loop.
                for (int i = 0; i < GamePref.sInstance.mIsLandingBall.Count; i++)
                {
                    mDestoryCount++;
                    GamePref.sInstance.mRemainingBall--;
                    if (GamePref.sInstance.mMoveGameObjects.Contains(GamePref.sInstance.mIsLandingBall[i]))
                    {
                        GamePref.sInstance.mMoveGameObjects.Remove(GamePref.sInstance.mIsLandingBall[i]);
                    }
                    // Only mIshaveBall and mBallType are cleared for falling balls. The
                    // empty-board checks below read mIshaveBall, so clearing it is what lets the
                    // board count as empty while the object is still falling.
                    GamePref.sInstance.mBallfo[GamePref.sInstance.mIsLandingBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mIsLandingBall[i].GetComponent<Ball>().mY].mIshaveBall = false;
                    GamePref.sInstance.mBallfo[GamePref.sInstance.mIsLandingBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mIsLandingBall[i].GetComponent<Ball>().mY].mBallType = GamePref.BallType.None;
                    // AddComponent returns the new Rigidbody2D, and the gravity scale is set on it
                    // directly.
                    GamePref.sInstance.mIsLandingBall[i].AddComponent<Rigidbody2D>().gravityScale = 0.5f;
                    GamePref.sInstance.mIsLandingBall[i].GetComponent<CircleCollider2D>().enabled = false;
                    GamePref.sInstance.mIsLandingBall[i].gameObject.tag = "LandingBall";
                    // Falling balls are worth 100 each, against 10 for popped ones. For example, 3
                    // popped plus 2 falling gives 30 + 200 = 230.
                    GamePref.sInstance.mNowScoreNumber += 100;
                    GamePref.sInstance.mIsLandingBall[i].GetComponent<BallController>().mIsInitSelfPosition = false;
                    // The object is destroyed 0.4 s later, but its cell flags are already cleared,
                    // so the grid treats the cell as empty from this point.
                    Destroy(GamePref.sInstance.mIsLandingBall[i], 0.4f);
                }
                // Emptied right after the release, so the next shot's search starts with an empty
                // list.
                GamePref.sInstance.mIsLandingBall.Clear();
            }
            // mDestoryCount counts the launched ball, every removed neighbour and every falling
            // ball, and this method never resets it, so ShowTipe receives a running total.
            ShowTipe(mDestoryCount);
            ShowLevelSlider();
            ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
            InitBoardIsFinded();
            GamePref.sInstance.mIsFindedLandingBall = false;
            // Tweens each ball still in mMoveGameObjects for 0.1 s toward GetMovePoint(_Vector3,
            // its local position, 25) and sets mIsDoTween on its Ball. That point is local to the
            // ball's parent, so the parent's and grandparent's local positions are added to it.
            // The code treats 100 of those local units as one world unit for DOMove.
            if (GamePref.sInstance.mMoveGameObjects.Count > 0)
            {
                for (int i = 0; i < GamePref.sInstance.mMoveGameObjects.Count; i++)
                {
                    // Worked example: a point of (50, -30, 0) with parent (0, 200, 0) and
                    // grandparent (0, 100, 0) sums to (50, 270, 0), which divides by 100 to the
                    // target (0.5, 2.7, 0).
                    GamePref.sInstance.mMoveGameObjects[i].transform.DOMove((GetMovePoint(_Vector3, GamePref.sInstance.mMoveGameObjects[i].transform.localPosition, 25) + (GamePref.sInstance.mMoveGameObjects[i].transform.parent.localPosition + GamePref.sInstance.mMoveGameObjects[i].transform.parent.parent.localPosition)) / 100, 0.1f);
                    GamePref.sInstance.mMoveGameObjects[i].GetComponent<Ball>().mIsDoTween = true;
                }
            }
            // 0.08 s after the tweens start, the MoveAnimation event is sent, and 0.2 s after that
            // the InitSelfPosition event. Neither event carries a payload, and both delays are
            // scheduled on this MonoBehaviour.
            DD._DDDelayExtention.DelayCall(this, 0.08f, () =>
            {
                DDEvent.SendEvent(GameEventType.MoveAnimation_小球的移动回去的动画, null);
                DD._DDDelayExtention.DelayCall(this, 0.2f, () =>
                {
                    DDEvent.SendEvent(GameEventType.InitSelfPosition_校对自身的位置, null);
                });
            });
            // The end-of-shot step waits 0.8 s when balls fell and 0.5 s otherwise. Apart from
            // that delay, the two closures in this branch run the same steps.
            if (mIsHaveLandingBall)
            {
                // The closure reads the shared GamePref state when it fires, not as it is at this
                // moment.
                DD._DDDelayExtention.DelayCall(this, 0.8f, () =>
                {
                    bool isSuccess = true;
                    // Win check: the board is empty only if no cell in the whole mBallfo array has
                    // mIshaveBall set. The break leaves only the inner loop, so the outer loop
                    // goes on through the remaining rows, which does not change the result.
                    for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                    {
                        for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                        {
                            if (GamePref.sInstance.mBallfo[i, j].mIshaveBall)
                            {
                                isSuccess = false;
                                break;
                            }
                        }
                    }
                    if (isSuccess)
                    {
                        // Setting GameSuccseeed also keeps the PlayGame reset at the end of this
                        // closure from running, so the state is not put back to StartGame after a
                        // win.
                        GamePref.sInstance.mGameState = GamePref.GameState.GameSuccseeed;
                        GamePool.SpawnPlayAudio_成功的声音(this);
                        // The coin effect prefab is loaded through DDResourcesDD and instantiated
                        // at the prefab's own position. It is then parented under
                        // mGameBallParent's parent and set to that parent's local origin at unit
                        // scale. The Transform.parent setter keeps world position, so the
                        // localPosition assignment is what actually places it.
                        GameObject _effect = Instantiate(DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect"),
                            DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect").transform.position, Quaternion.identity);
                        _effect.transform.parent = mGameBallParent.transform.parent.transform;
                        _effect.transform.localPosition = Vector3.zero;
                        _effect.transform.localScale = Vector3.one;
                        // The reward uses MaxOpenedLevel before it is raised. At level 7 the
                        // player gets 5 + 5 × 7 = 40 coins.
                        GamePref.sInstance.mCoinCont += (5 + 5 * GamePref.sInstance.MaxOpenedLevel);
                        // mIsCanBuySkin is recomputed from the new balance against mSkinMinPrice
                        // on each win, so it can also become false.
                        if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                        {
                            GamePref.sInstance.mIsCanBuySkin = true;
                        }
                        else
                        {
                            GamePref.sInstance.mIsCanBuySkin = false;
                        }
                        // The level change waits 1.5 s after the win is detected.
                        DD._DDDelayExtention.DelayCall(this, 1.5f, () =>
                        {
                            // Below 100 the level counter is raised and the Game scene is
                            // reloaded. At 100 the counter stays as it is and the Main scene is
                            // loaded once the success text has scaled in.
                            if (GamePref.sInstance.MaxOpenedLevel < 100)
                            {
                                GamePref.sInstance.MaxOpenedLevel++;
                                // The success panel moves to world position (0, 0, -10) over 0.45
                                // s with an OutBack ease. The difficulty change and the scene load
                                // wait for that tween to complete.
                                mGameSceneSuccessTipe.transform.DOMove(new Vector3(0, 0, -10), 0.45f).SetEase(Ease.OutBack, 1f, 1f).OnComplete(() =>
                                {
                                    // Difficulty adjusts from level 5 on, judged after the
                                    // increment. An mDeathCount of 3 or less raises mDownSpeed by
                                    // 1. A higher count lowers it by 1 only while it is above 10,
                                    // so this rule never takes it below 10. mDeathCount resets
                                    // only when mDownSpeed changes: with speed 10 and 5 deaths,
                                    // both stay as they are.
                                    if (GamePref.sInstance.MaxOpenedLevel > 4)
                                    {
                                        if (GamePref.sInstance.mDeathCount <= 3)
                                        {
                                            GamePref.sInstance.mDownSpeed += 1;
                                            GamePref.sInstance.mDeathCount = 0;
                                        }
                                        else
                                        {
                                            if (GamePref.sInstance.mDownSpeed > 10)
                                            {
                                                GamePref.sInstance.mDownSpeed -= 1;
                                                GamePref.sInstance.mDeathCount = 0;
                                            }
                                        }
                                    }
                                    DDLoadLevel.LoadRoot("Game");
                                });
                            }
                            else
                            {
                                // At level 100 the success text scales to 1 over 1 s, and the Main
                                // root scene loads when that tween completes.
                                mGameSceneSuccessText.transform.DOScale(new Vector3(1, 1, 1), 1f).SetEase(Ease.OutBack, 1f, 1f).OnComplete(() =>
                                {
                                    DDLoadLevel.LoadRoot("Main");
                                });
                            }
                        });
                    }
                    // The prop flag is cleared before ChangeNowAcrossRow, so CreatePropBall runs
                    // only if ChangeNowAcrossRow sets mIsUsePropBall again. Otherwise a normal
                    // ball is created and mPropBallIndex goes back to 0.
                    GamePref.sInstance.mIsUsePropBall = false;
                    ChangeNowAcrossRow();
                    if (GamePref.sInstance.mIsUsePropBall)
                    {
                        CreatePropBall();
                    }
                    else
                    {
                        CreateLaunchBall();
                        GamePref.sInstance.mPropBallIndex = 0;
                    }
                    // This reset runs only while the state is PlayGame, which a win above has
                    // already changed. It empties the shared lists and clears both audio flags. It
                    // returns the state to StartGame unless a prop ball was just created, clears
                    // the landing flag, and stores mRemainingBall in mHistoryRemainingBall.
                    if (GamePref.sInstance.mGameState == GamePref.GameState.PlayGame)
                    {
                        GamePref.sInstance.mIsPlayAudio_DestoryBall = false;
                        GamePref.sInstance.mIsPlayAudio_DestoryBall1 = false;
                        GamePref.sInstance.mDestoryBall.Clear();
                        GamePref.sInstance.mIsLandingBall.Clear();

                        if(!GamePref.sInstance.mIsUsePropBall)
                        {
                            GamePref.sInstance.mGameState = GamePref.GameState.StartGame;
                        }
                            
                        InitBoardIsFinded();
                        mIsHaveLandingBall = false;
                        // The snapshot is taken after all of this shot's removals, falling balls
                        // included.
                        GamePref.sInstance.mHistoryRemainingBall = GamePref.sInstance.mRemainingBall;
                    }
                });
            }
            else
            {
                // Same end-of-shot step as the 0.8 s version, run after 0.5 s when no ball fell.
                DD._DDDelayExtention.DelayCall(this, 0.5f, () =>
                    {
                        bool isSuccess = true;
                        for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                        {
                            for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                            {
                                if (GamePref.sInstance.mBallfo[i, j].mIshaveBall)
                                {
                                    isSuccess = false;
                                    break;
                                }
                            }
                        }
                        if (isSuccess)
                        {
                            GamePref.sInstance.mGameState = GamePref.GameState.GameSuccseeed;
                            GamePool.SpawnPlayAudio_成功的声音(this);
                            GameObject _effect = Instantiate(DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect"), DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect").transform.position, Quaternion.identity);
                            _effect.transform.parent = mGameBallParent.transform.parent.transform;
                            _effect.transform.localPosition = Vector3.zero;
                            _effect.transform.localScale = Vector3.one;
                            GamePref.sInstance.mCoinCont += (5 + 5 * GamePref.sInstance.MaxOpenedLevel);
                            if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                            {
                                GamePref.sInstance.mIsCanBuySkin = true;
                            }
                            else
                            {
                                GamePref.sInstance.mIsCanBuySkin = false;
                            }
                            DD._DDDelayExtention.DelayCall(this, 1.5f, () =>
                            {
                                if (GamePref.sInstance.MaxOpenedLevel < 100)
                                {
                                    GamePref.sInstance.MaxOpenedLevel++;
                                    mGameSceneSuccessTipe.transform.DOMove(new Vector3(0, 0, -10), 0.45f).SetEase(Ease.OutBack, 1f, 1f).OnComplete(() =>
                                    {
                                        if (GamePref.sInstance.MaxOpenedLevel > 4)
                                        {
                                            if (GamePref.sInstance.mDeathCount <= 3)
                                            {
                                                GamePref.sInstance.mDownSpeed += 1;
                                                GamePref.sInstance.mDeathCount = 0;
                                            }
                                            else
                                            {
                                                if (GamePref.sInstance.mDownSpeed > 10)
                                                {
                                                    GamePref.sInstance.mDownSpeed -= 1;
                                                    GamePref.sInstance.mDeathCount = 0;
                                                }
                                            }
                                        }
                                        DDLoadLevel.LoadRoot("Game");
                                    });
                                }
                                else
                                {
                                    mGameSceneSuccessText.transform.DOScale(new Vector3(1, 1, 1), 1f).SetEase(Ease.OutBack, 1f, 1f).OnComplete(() =>
                                    {
                                        DDLoadLevel.LoadRoot("Main");
                                    });
                                }
                            });
                        }
                        // As in the 0.8 s version, clearing the flag first means the next ball is
                        // a prop ball only if ChangeNowAcrossRow sets it again.
                        GamePref.sInstance.mIsUsePropBall = false;
                        ChangeNowAcrossRow();
                        if (GamePref.sInstance.mIsUsePropBall)
                        {
                            CreatePropBall();
                        }
                        else
                        {
                            CreateLaunchBall();
                            GamePref.sInstance.mPropBallIndex = 0;
                        }
                        // Guarded by PlayGame in the same way, so a win keeps GameSuccseeed and
                        // skips this reset.
                        if (GamePref.sInstance.mGameState == GamePref.GameState.PlayGame)
                        {
                            GamePref.sInstance.mDestoryBall.Clear();
                            GamePref.sInstance.mIsLandingBall.Clear();
                            GamePref.sInstance.mIsPlayAudio_DestoryBall = false;
                            GamePref.sInstance.mIsPlayAudio_DestoryBall1 = false;
                            if (!GamePref.sInstance.mIsUsePropBall)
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
            // Normal ball: the search type comes from the launched ball, and
            // FindTheSameBallTypeToParent gathers the connected balls of that type into
            // mDestoryBall. mDestroyBallType is set back to None straight after the search.
            mDestroyBallType = mLaunchBall.GetComponent<Ball>().mBallType;
            FindTheSameBallTypeToParent(mLaunchBall);
            mDestroyBallType = GamePref.BallType.None;

            // A group of three or more pops. With fewer, nothing is removed here, and the list
            // keeps the partial group until the delayed reset clears it while the state is
            // PlayGame.
            if (GamePref.sInstance.mDestoryBall.Count >= 3)
            {
                for (int i = 0; i < GamePref.sInstance.mDestoryBall.Count; i++)
                {
                    if (!GamePref.sInstance.mIsPlayAudio_DestoryBall)
                    {
                        GamePref.sInstance.mIsPlayAudio_DestoryBall = true;
                    }
                    mDestoryCount++;
                    GamePref.sInstance.mRemainingBall--;
                    if (GamePref.sInstance.mMoveGameObjects.Contains(GamePref.sInstance.mDestoryBall[i]))
                    {
                        GamePref.sInstance.mMoveGameObjects.Remove(GamePref.sInstance.mDestoryBall[i]);
                    }
                    // Same removal as in the prop paths: cell flags and reference cleared, tag
                    // set, 10 points, and mDestoryCount raised.
                    GamePref.sInstance.mBallfo[GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mY].mIshaveBall = false;
                    GamePref.sInstance.mBallfo[GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mY].mBallType = GamePref.BallType.None;
                    GamePref.sInstance.mBallfo[GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mDestoryBall[i].GetComponent<Ball>().mY].mBall = null;
                    GamePref.sInstance.mDestoryBall[i].gameObject.tag = "DestroyBall";
                    GamePref.sInstance.mNowScoreNumber += 10;

                    // Destroy takes the GameObject straight from the list; the reference stays in
                    // mDestoryBall until the list is cleared below.
                    Destroy(GamePref.sInstance.mDestoryBall[i]);

                }
                // Bonus for a group larger than three: Addn receives the excess, and each unit of
                // its result is worth 10 points. A group of exactly three passes 0. A group of 6
                // scores 60 for its balls plus 10 × Addn(3).
                int _TempNumber = Addn(GamePref.sInstance.mDestoryBall.Count - 3);
                GamePref.sInstance.mNowScoreNumber += (_TempNumber * 10);
                ShowLevelSlider();
                ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
                // Emptied once the group is gone, and InitBoardIsFinded runs before the
                // floating-ball walk, as in the prop path.
                GamePref.sInstance.mDestoryBall.Clear();
                InitBoardIsFinded();
                // From here the floating-ball search and release mirror the prop path, but they
                // run only when a group was popped.
                bool _是否不存在顶端的小球 = true;
                for (int i = 0; i < 12; i++)
                {
                    if (GamePref.sInstance.mBallfo[0, i].mIshaveBall && GamePref.sInstance.mBallfo[0, i].mBall != null)
                    {
                        _是否不存在顶端的小球 = false;
                        break;
                    }
                }
                // As in the prop path, an empty row 0 sends each remaining ball to the falling
                // list; otherwise the walk starts from each occupied top cell.
                if (_是否不存在顶端的小球)
                {
                    for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                    {
                        for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                        {
                            if (GamePref.sInstance.mBallfo[i, j].mBall != null)
                            {
                                GamePref.sInstance.mIsLandingBall.Add(GamePref.sInstance.mBallfo[i, j].mBall);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < 12; i++)
                    {
                        if (GamePref.sInstance.mBallfo[0, i].mIshaveBall && GamePref.sInstance.mBallfo[0, i].mBall != null)
                        {
                            FindIsLandingBallToBoard(GamePref.sInstance.mBallfo[0, i].mBall);
                        }
                    }
                }
                if (GamePref.sInstance.mIsLandingBall.Count > 0)
                {
                    mIsHaveLandingBall = true;
                    for (int i = 0; i < GamePref.sInstance.mIsLandingBall.Count; i++)
                    {
                        if (!GamePref.sInstance.mIsPlayAudio_DestoryBall1)
                        {
                            GamePref.sInstance.mIsPlayAudio_DestoryBall1 = true;
                        }
                        mDestoryCount++;
                        GamePref.sInstance.mRemainingBall--;
                        if (GamePref.sInstance.mMoveGameObjects.Contains(GamePref.sInstance.mIsLandingBall[i]))
                        {
                            GamePref.sInstance.mMoveGameObjects.Remove(GamePref.sInstance.mIsLandingBall[i]);
                        }
                        GamePref.sInstance.mBallfo[GamePref.sInstance.mIsLandingBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mIsLandingBall[i].GetComponent<Ball>().mY].mIshaveBall = false;
                        GamePref.sInstance.mBallfo[GamePref.sInstance.mIsLandingBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mIsLandingBall[i].GetComponent<Ball>().mY].mBallType = GamePref.BallType.None;
                        // Falling balls here use gravity scale 0.7 instead of 0.5, so they drop
                        // faster than after a prop shot. They are still destroyed after 0.4 s.
                        GamePref.sInstance.mIsLandingBall[i].AddComponent<Rigidbody2D>().gravityScale = 0.7f;
                        GamePref.sInstance.mIsLandingBall[i].GetComponent<CircleCollider2D>().enabled = false;
                        GamePref.sInstance.mIsLandingBall[i].gameObject.tag = "LandingBall";
                        GamePref.sInstance.mNowScoreNumber += 100;
                        GamePref.sInstance.mIsLandingBall[i].GetComponent<BallController>().mIsInitSelfPosition = false;
                        Destroy(GamePref.sInstance.mIsLandingBall[i], 0.4f);
                    }
                    GamePref.sInstance.mIsLandingBall.Clear();
                }
                // The displays are refreshed with the total after falling balls are scored. When
                // no group popped, none of this block runs and ShowTipe is not called.
                ShowTipe(mDestoryCount);
                ShowLevelSlider();
                ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
                InitBoardIsFinded();
                GamePref.sInstance.mIsFindedLandingBall = false;
            }
            // The move tweens and the two position events run whether or not the shot popped
            // anything. They use the same 0.1 s tween and 100-unit scaling as the prop path.
            if (GamePref.sInstance.mMoveGameObjects.Count > 0)
            {
                for (int i = 0; i < GamePref.sInstance.mMoveGameObjects.Count; i++)
                {
                    GamePref.sInstance.mMoveGameObjects[i].transform.DOMove((GetMovePoint(_Vector3, GamePref.sInstance.mMoveGameObjects[i].transform.localPosition, 25) + (GamePref.sInstance.mMoveGameObjects[i].transform.parent.localPosition + GamePref.sInstance.mMoveGameObjects[i].transform.parent.parent.localPosition)) / 100, 0.1f);
                    GamePref.sInstance.mMoveGameObjects[i].GetComponent<Ball>().mIsDoTween = true;
                }
            }
            DD._DDDelayExtention.DelayCall(this, 0.08f, () =>
            {
                DDEvent.SendEvent(GameEventType.MoveAnimation_小球的移动回去的动画, null);
                DD._DDDelayExtention.DelayCall(this, 0.2f, () =>
                {
                    DDEvent.SendEvent(GameEventType.InitSelfPosition_校对自身的位置, null);
                });
            });
            // Same 0.8 s or 0.5 s choice as the prop path, based on mIsHaveLandingBall.
            if (mIsHaveLandingBall)
            {
                DD._DDDelayExtention.DelayCall(this, 0.8f, () =>
                {
                    bool isSuccess = true;
                    for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                    {
                        for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                        {
                            if (GamePref.sInstance.mBallfo[i, j].mIshaveBall)
                            {
                                isSuccess = false;
                                break;
                            }
                        }
                    }
                    // Win handling is the same as in the prop path: GameSuccseeed, the success
                    // sound, the coin effect, 5 + 5 × MaxOpenedLevel coins, the skin flag and the
                    // 1.5 s delayed level change.
                    if (isSuccess)
                    {
                        GamePref.sInstance.mGameState = GamePref.GameState.GameSuccseeed;
                        GamePool.SpawnPlayAudio_成功的声音(this);
                        GameObject _effect1 = Instantiate(DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect"), DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect").transform.position, Quaternion.identity);
                        _effect1.transform.parent = mGameBallParent.transform.parent.transform;
                        _effect1.transform.localPosition = Vector3.zero;
                        _effect1.transform.localScale = Vector3.one;
                        GamePref.sInstance.mCoinCont += (5 + 5 * GamePref.sInstance.MaxOpenedLevel);
                        if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                        {
                            GamePref.sInstance.mIsCanBuySkin = true;
                        }
                        else
                        {
                            GamePref.sInstance.mIsCanBuySkin = false;
                        }
                        DD._DDDelayExtention.DelayCall(this, 1.5f, () =>
                        {
                            if (GamePref.sInstance.MaxOpenedLevel < 100)
                            {
                                GamePref.sInstance.MaxOpenedLevel++;
                                mGameSceneSuccessTipe.transform.DOMove(new Vector3(0, 0, -10), 0.45f).SetEase(Ease.OutBack, 1f, 1f).OnComplete(() =>
                                {
                                    if (GamePref.sInstance.MaxOpenedLevel > 4)
                                    {
                                        if (GamePref.sInstance.mDeathCount <= 3)
                                        {
                                            GamePref.sInstance.mDownSpeed += 1;
                                            GamePref.sInstance.mDeathCount = 0;
                                        }
                                        else
                                        {
                                            if (GamePref.sInstance.mDownSpeed > 10)
                                            {
                                                GamePref.sInstance.mDownSpeed -= 1;
                                                GamePref.sInstance.mDeathCount = 0;
                                            }
                                        }
                                    }
                                    DDLoadLevel.LoadRoot("Game");
                                });
                            }
                            else
                            {
                                mGameSceneSuccessText.transform.DOScale(new Vector3(1, 1, 1), 1f).SetEase(Ease.OutBack, 1f, 1f).OnComplete(() =>
                                {
                                    DDLoadLevel.LoadRoot("Main");
                                });
                            }
                        });
                    }
                    // Unlike the prop path, mIsUsePropBall is not cleared first and mPropBallIndex
                    // is left as it is. Whether a prop ball comes next depends on the flag as it
                    // stands after ChangeNowAcrossRow.
                    ChangeNowAcrossRow();
                    if (GamePref.sInstance.mIsUsePropBall)
                    {
                        CreatePropBall();
                    }
                    else
                    {
                        CreateLaunchBall();
                    }
                    // Same reset as the prop path, guarded by PlayGame so that a win keeps
                    // GameSuccseeed.
                    if (GamePref.sInstance.mGameState == GamePref.GameState.PlayGame)
                    {
                        GamePref.sInstance.mDestoryBall.Clear();
                        GamePref.sInstance.mIsLandingBall.Clear();
                        GamePref.sInstance.mIsPlayAudio_DestoryBall = false;
                        GamePref.sInstance.mIsPlayAudio_DestoryBall1 = false;
                        if (!GamePref.sInstance.mIsUsePropBall)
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
                // The 0.5 s step for a normal shot with no falling balls; apart from the coin
                // effect's z offset, it matches the 0.8 s version above.
                DD._DDDelayExtention.DelayCall(this, 0.5f, () =>
                {
                    bool isSuccess = true;
                    for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
                    {
                        for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                        {
                            if (GamePref.sInstance.mBallfo[i, j].mIshaveBall)
                            {
                                isSuccess = false;
                                break;
                            }
                        }
                    }
                    if (isSuccess)
                    {
                        GamePref.sInstance.mGameState = GamePref.GameState.GameSuccseeed;
                        GamePool.SpawnPlayAudio_成功的声音(this);
                        GameObject _effect2 = Instantiate(DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect"), DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect").transform.position, Quaternion.identity);
                        _effect2.transform.parent = mGameBallParent.transform.parent.transform;
                        // In this copy only, the coin effect is offset by -100 on its local z; the
                        // other three copies place it at the parent's local origin.
                        _effect2.transform.localPosition = Vector3.zero + new Vector3(0, 0, -100);
                        _effect2.transform.localScale = Vector3.one;
                        GamePref.sInstance.mCoinCont += (5 + 5 * GamePref.sInstance.MaxOpenedLevel);
                        if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                        {
                            GamePref.sInstance.mIsCanBuySkin = true;
                        }
                        else
                        {
                            GamePref.sInstance.mIsCanBuySkin = false;
                        }
                        DD._DDDelayExtention.DelayCall(this, 1.5f, () =>
                        {
                            if (GamePref.sInstance.MaxOpenedLevel < 100)
                            {
                                GamePref.sInstance.MaxOpenedLevel++;
                                mGameSceneSuccessTipe.transform.DOMove(new Vector3(0, 0, -10), 0.45f).SetEase(Ease.OutBack, 1f, 1f).OnComplete(() =>
                                {
                                    if (GamePref.sInstance.MaxOpenedLevel > 4)
                                    {
                                        if (GamePref.sInstance.mDeathCount <= 3)
                                        {
                                            GamePref.sInstance.mDownSpeed += 1;
                                            GamePref.sInstance.mDeathCount = 0;
                                        }
                                        else
                                        {
                                            if (GamePref.sInstance.mDownSpeed > 10)
                                            {
                                                GamePref.sInstance.mDownSpeed -= 1;
                                                GamePref.sInstance.mDeathCount = 0;
                                            }
                                        }
                                    }
                                    DDLoadLevel.LoadRoot("Game");
                                });
                            }
                            else
                            {
                                mGameSceneSuccessText.transform.DOScale(new Vector3(1, 1, 1), 1f).SetEase(Ease.OutBack, 1f, 1f).OnComplete(() =>
                                {
                                    DDLoadLevel.LoadRoot("Main");
                                });
                            }
                        });
                    }
                    // From here the step matches the 0.8 s version: ChangeNowAcrossRow, the next
                    // ball, and the PlayGame reset with its mHistoryRemainingBall snapshot.
                    ChangeNowAcrossRow();

                    if (GamePref.sInstance.mIsUsePropBall)
                    {
                        CreatePropBall();
                    }
                    else
                    {
                        CreateLaunchBall();
                    }

                    if (GamePref.sInstance.mGameState == GamePref.GameState.PlayGame)
                    {
                        GamePref.sInstance.mDestoryBall.Clear();
                        GamePref.sInstance.mIsLandingBall.Clear();
                        GamePref.sInstance.mIsPlayAudio_DestoryBall = false;
                        GamePref.sInstance.mIsPlayAudio_DestoryBall1 = false;
                        if (!GamePref.sInstance.mIsUsePropBall)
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
}
