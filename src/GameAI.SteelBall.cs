/*
 * After a shot removes balls, updates the level slider and energy display, makes every ball that
 * FindIsLandingBallToBoard collects from the top-row balls fall, and scores each one. If the board
 * has no top-row ball, it drops every remaining ball instead. A delayed callback then checks
 * whether any cell still holds a ball. On a cleared board it pays coins, adjusts mDownSpeed and
 * reloads a scene. It then prepares the next launch or prop ball, and returns the state to
 * StartGame if play is still going on. The board state is shared through GamePref.sInstance.
 */
using UnityEngine;
using DG.Tweening;
using DD;
using UnityEngine.UI;

public partial class GameAI : MonoBehaviour {

    /// <summary>
    /// aDestroy is the number of balls the shot itself removed; it is added to mDestoryCount before
    /// any falling balls are counted.
    /// </summary>
    public void ShowMoveBallBySteetBall(int aDestroy) {
        mDestoryCount += aDestroy;
        ShowLevelSlider();
        ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
        // mDestoryBall is emptied here, and again in the delayed cleanup once play continues.
        GamePref.sInstance.mDestoryBall.Clear();

        InitBoardIsFinded();

        // IsNOBall stays true only when none of the 12 top-row cells both flags a ball and holds a
        // GameObject.
        bool IsNOBall = true;
        for (var i = 0; i < 12; i++) {
            if ((GamePref.sInstance.mBallfo[0, i].mIshaveBall) && (GamePref.sInstance.mBallfo[0, i].mBall != null)) {
                IsNOBall = false;
                break;
            }
        }
        if (IsNOBall) {

            // With nothing left in the top row, every cell with a non-null mBall is queued to
            // fall, whatever its mIshaveBall flag.
            for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++) {
                for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++) {
                    if (GamePref.sInstance.mBallfo[i, j].mBall != null) {
                        GamePref.sInstance.mIsLandingBall.Add(GamePref.sInstance.mBallfo[i, j].mBall);
                    }
                }
            }

        }
        else {
            // Each occupied top-row ball is handed to FindIsLandingBallToBoard, which fills
            // mIsLandingBall with the balls that are to fall.
            for (int i = 0; i < 12; i++) {
                if ((GamePref.sInstance.mBallfo[0, i].mIshaveBall) && (GamePref.sInstance.mBallfo[0, i].mBall != null)) {
                    FindIsLandingBallToBoard(GamePref.sInstance.mBallfo[0, i].mBall);
                }
            }
        }

        if (GamePref.sInstance.mIsLandingBall.Count > 0) {

            // mIsHaveLandingBall selects the 0.8 s follow-up below instead of the 0.5 s one, and
            // is reset only in the PlayGame cleanup.
            mIsHaveLandingBall = true;


            if (!GamePref.sInstance.mIsPlayAudio_DestoryBall1) {
                GamePref.sInstance.mIsPlayAudio_DestoryBall1 = true;
            }

            // Each falling ball adds one to mDestoryCount, takes one from mRemainingBall and
            // scores 100, so three falling balls after a 2-ball shot give mDestoryCount 5 and add
            // 300 points.
            for (var i = 0; i < GamePref.sInstance.mIsLandingBall.Count; i++) {
                mDestoryCount++;
                GamePref.sInstance.mRemainingBall--;
                // The cell under the ball's mX and mY is marked empty at once, so the delayed
                // board check already treats it as gone.
                GamePref.sInstance.mBallfo[GamePref.sInstance.mIsLandingBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mIsLandingBall[i].GetComponent<Ball>().mY].mIshaveBall = false;
                GamePref.sInstance.mBallfo[GamePref.sInstance.mIsLandingBall[i].GetComponent<Ball>().mX, GamePref.sInstance.mIsLandingBall[i].GetComponent<Ball>().mY].mBallType = GamePref.BallType.None;
                // A Rigidbody2D with gravity scale 0.5 makes the ball drop, and disabling its
                // CircleCollider2D keeps it from colliding on the way down.
                GamePref.sInstance.mIsLandingBall[i].AddComponent<Rigidbody2D>().gravityScale = 0.5f;
                GamePref.sInstance.mIsLandingBall[i].GetComponent<CircleCollider2D>().enabled = false;
                GamePref.sInstance.mIsLandingBall[i].gameObject.tag = "LandingBall";
                GamePref.sInstance.mNowScoreNumber += 100;
                // Cleared before the InitSelfPosition event is sent 0.2 s later.
                GamePref.sInstance.mIsLandingBall[i].GetComponent<BallController>().mIsInitSelfPosition = false;

                // The GameObject is destroyed 0.4 s later, before the 0.8 s check runs.
                Destroy(GamePref.sInstance.mIsLandingBall[i], 0.4f);
            }

            // Emptied so the next search starts from an empty list.
            GamePref.sInstance.mIsLandingBall.Clear();
        }

        ShowTipe(mDestoryCount);

        // Shown a second time so the display includes the 100 points added for each falling ball.
        ShowLevelSlider();
        ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);

        InitBoardIsFinded();

        _DDDelayExtention.DelayCall(this, 0.2f, () => {

            DDEvent.SendEvent(GameEventType.InitSelfPosition_校对自身的位置, null);
        });

        // Reset here so that the next search runs again.
        GamePref.sInstance.mIsFindedLandingBall = false;
        if (mIsHaveLandingBall) {
            _DDDelayExtention.DelayCall(this, 0.8f, () => {
                // Board-clear test: success only if no cell in mBallfo has mIshaveBall set.
                bool IsGameSuccess = true;
                for (var i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++) {
                    for (var j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++) {
                        if (GamePref.sInstance.mBallfo[i, j].mIshaveBall) {
                            IsGameSuccess = false;
                            break;
                        }
                    }
                }

                if (IsGameSuccess) {
                    GamePref.sInstance.mGameState = GamePref.GameState.GameSuccseeed;

                    GamePool.SpawnPlayAudio_成功的声音(this);
                    // The coin effect is loaded and instantiated, then moved under the parent of
                    // mGameBallParent. Setting the parent keeps its world position, so its local
                    // position and scale are reset afterwards.
                    var fd = Instantiate(DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect"), DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect").transform.position, Quaternion.identity);
                    fd.transform.parent = mGameBallParent.transform.parent.transform;
                    fd.transform.localPosition = Vector3.zero;
                    fd.transform.localScale = Vector3.one;


                    // The reward grows with the level: at MaxOpenedLevel 3 it pays 5 + 5 * 3 = 20
                    // coins.
                    GamePref.sInstance.mCoinCont += 5 + 5 * GamePref.sInstance.MaxOpenedLevel;

                    // mIsCanBuySkin is recomputed from the new coin total against mSkinMinPrice.
                    if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice) {
                        GamePref.sInstance.mIsCanBuySkin = true;
                    }
                    else {
                        GamePref.sInstance.mIsCanBuySkin = false;
                    }

                    _DDDelayExtention.DelayCall(this, 1.5f, () => {
                        // Below 100 the level is advanced and the Game scene is reloaded. At 100
                        // the level stays put and the Main scene is loaded after the success text
                        // scales in.
                        if (GamePref.sInstance.MaxOpenedLevel < 100) {
                            GamePref.sInstance.MaxOpenedLevel++;
                            mGameSceneSuccessTipe.transform.DOMove(new Vector3(0, 0, -10), 0.45f).SetEase(Ease.OutBack, 1f, 1f).OnComplete(() => {
                                // After the success tip has moved into place, from level 5 onward,
                                // three or fewer deaths raise mDownSpeed by one. More deaths lower
                                // it by one only while it is above 10, so it does not drop below
                                // 10 here. mDeathCount is reset only when mDownSpeed changes.
                                if (GamePref.sInstance.MaxOpenedLevel > 4) {
                                    if (GamePref.sInstance.mDeathCount <= 3) {
                                        GamePref.sInstance.mDownSpeed++;
                                        GamePref.sInstance.mDeathCount = 0;
                                    }
                                    else {
                                        if (GamePref.sInstance.mDownSpeed > 10) {
                                            GamePref.sInstance.mDownSpeed--;
                                            GamePref.sInstance.mDeathCount = 0;
                                        }
                                    }
                                }
                                DDLoadLevel.LoadRoot("Game");
                            });
                        }
                        else {
                            mGameSceneSuccessText.transform.DOScale(new Vector3(1, 1, 1), 1).SetEase(Ease.OutBack, 1f, 1f).OnComplete(() => {
                                DDLoadLevel.LoadRoot("Main");
                            });
                        }
                    });
                }

                // Cleared first, so it is true afterwards only if ChangeNowAcrossRow sets it,
                // which chooses between a prop ball and a normal launch ball.
                GamePref.sInstance.mIsUsePropBall = false;
                ChangeNowAcrossRow();
                if (GamePref.sInstance.mIsUsePropBall) {
                    CreatePropBall();
                }
                else {
                    CreateLaunchBall();
                    // A normal launch ball resets mPropBallIndex to 0.
                    GamePref.sInstance.mPropBallIndex = 0;
                }

                // Skipped once a win has set GameSuccseeed. Otherwise the per-shot lists and audio
                // flags are reset, the state returns to StartGame, and mRemainingBall is saved as
                // mHistoryRemainingBall.
                if (GamePref.sInstance.mGameState == GamePref.GameState.PlayGame) {
                    GamePref.sInstance.mIsPlayAudio_DestoryBall = false;
                    GamePref.sInstance.mIsPlayAudio_DestoryBall1 = false;
                    GamePref.sInstance.mDestoryBall.Clear();
                    GamePref.sInstance.mIsLandingBall.Clear();
                    GamePref.sInstance.mGameState = GamePref.GameState.StartGame;
                    InitBoardIsFinded();
                    mIsHaveLandingBall = false;
                    GamePref.sInstance.mHistoryRemainingBall = GamePref.sInstance.mRemainingBall;
                }
            });

        }
        else {
            // With no falling balls the same follow-up runs sooner, after 0.5 s, since nothing has
            // to drop first.
            _DDDelayExtention.DelayCall(this, 0.5f, () => {
                // Same board-clear test as in the falling-ball branch.
                bool IsGameSuccess = true;
                for (var i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++) {
                    for (var j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++) {
                        if (GamePref.sInstance.mBallfo[i, j].mIshaveBall) {
                            IsGameSuccess = false;
                            break;
                        }
                    }
                }

                if (IsGameSuccess) {
                    GamePref.sInstance.mGameState = GamePref.GameState.GameSuccseeed;

                    GamePool.SpawnPlayAudio_成功的声音(this);
                    var fd = Instantiate(DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect"), DD.DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect").transform.position, Quaternion.identity);
                    fd.transform.parent = mGameBallParent.transform.parent.transform;
                    fd.transform.localPosition = Vector3.zero;
                    fd.transform.localScale = Vector3.one;


                    // Same reward formula: at level 10 it pays 5 + 5 * 10 = 55 coins.
                    GamePref.sInstance.mCoinCont += 5 + 5 * GamePref.sInstance.MaxOpenedLevel;

                    if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice) {
                        GamePref.sInstance.mIsCanBuySkin = true;
                    }
                    else {
                        GamePref.sInstance.mIsCanBuySkin = false;
                    }

                    _DDDelayExtention.DelayCall(this, 1.5f, () => {
                        // Same level cap and scene choice as the other branch.
                        if (GamePref.sInstance.MaxOpenedLevel < 100) {
                            GamePref.sInstance.MaxOpenedLevel++;
                            mGameSceneSuccessTipe.transform.DOMove(new Vector3(0, 0, -10), 0.45f).SetEase(Ease.OutBack, 1f, 1f).OnComplete(() => {
                                // Same mDownSpeed and mDeathCount adjustment as the other branch.
                                if (GamePref.sInstance.MaxOpenedLevel > 4) {
                                    if (GamePref.sInstance.mDeathCount <= 3) {
                                        GamePref.sInstance.mDownSpeed++;
                                        GamePref.sInstance.mDeathCount = 0;
                                    }
                                    else {
                                        if (GamePref.sInstance.mDownSpeed > 10) {
                                            GamePref.sInstance.mDownSpeed--;
                                            GamePref.sInstance.mDeathCount = 0;
                                        }
                                    }

                                }
                                DDLoadLevel.LoadRoot("Game");
                            });
                        }
                        else {
                            mGameSceneSuccessText.transform.DOScale(new Vector3(1, 1, 1), 1).SetEase(Ease.OutBack, 1f, 1f).OnComplete(() => {
                                DDLoadLevel.LoadRoot("Main");
                            });


                        }
                    });
                }
                // mIsUsePropBall is reset before ChangeNowAcrossRow, as in the other branch.
                GamePref.sInstance.mIsUsePropBall = false;
                ChangeNowAcrossRow();
                if (GamePref.sInstance.mIsUsePropBall) {
                    CreatePropBall();
                }
                else {
                    CreateLaunchBall();
                    GamePref.sInstance.mPropBallIndex = 0;
                }


                // Same per-shot reset as the other branch. The mIsHaveLandingBall reset here has
                // no effect, since this branch runs only when it is false.
                if (GamePref.sInstance.mGameState == GamePref.GameState.PlayGame) {

                    GamePref.sInstance.mDestoryBall.Clear();
                    GamePref.sInstance.mIsLandingBall.Clear();
                    GamePref.sInstance.mIsPlayAudio_DestoryBall = false;
                    GamePref.sInstance.mIsPlayAudio_DestoryBall1 = false;
                    GamePref.sInstance.mGameState = GamePref.GameState.StartGame;
                    InitBoardIsFinded();
                    mIsHaveLandingBall = false;
                    GamePref.sInstance.mHistoryRemainingBall = GamePref.sInstance.mRemainingBall;
                }


            });
        }
    }
}
