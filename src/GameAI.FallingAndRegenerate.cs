/*
 * Handles balls leaving the board and the next launch ball. When fewer than 5 balls remain,
 * IsAutomaticFalling clears every occupied cell of the shared GamePref grid, drops each ball with
 * physics, adds its score and passes it to DestoryLandingBall, which schedules destruction on a
 * delay chosen by height. StartAnimation sets the game state to NoGetMouse, slides the scene and
 * tip objects with DOTween, then re-enables the following border and sets the state back to
 * StartGame. RegenerateLaunchBall replaces the launch ball, preferring a type from mPeripheralBall
 * that differs from the previous one.
 */
using UnityEngine;
using DG.Tweening;
using DD;

public partial class GameAI : MonoBehaviour
{
     // points of ball
    void IsAutomaticFalling()
    {
        // Counts balls dropped in this pass; each ball's z offset is -50 times this count, so the
        // third ball moves by -150.
        int index = 0;
        // The loop below decrements mRemainingBall once for every cleared cell.
        if (GamePref.sInstance.mRemainingBall < 5)
        {
            for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
            {
                for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
                {
                    if (GamePref.sInstance.mBallfo[i, j].mIshaveBall)
                    {
                        // A cell with mIshaveBall set is cleared and scored even when its mBall is
                        // null.
                        index++;
                        GamePref.sInstance.mRemainingBall--;
                        if (GamePref.sInstance.mBallfo[i, j].mBall != null)
                        {
                            // Only the first matching entry is removed from mMoveGameObjects, so
                            // the list no longer holds this ball.
                            if (GamePref.sInstance.mMoveGameObjects.Contains(GamePref.sInstance.mBallfo[i, j].mBall))
                            {
                                int IndexOfBall = GamePref.sInstance.mMoveGameObjects.IndexOf(GamePref.sInstance.mBallfo[i, j].mBall);
                                GamePref.sInstance.mMoveGameObjects.RemoveAt(IndexOfBall);
                            }
                        }
                        GamePref.sInstance.mBallfo[i, j].mIshaveBall = false;
                        GamePref.sInstance.mBallfo[i, j].mBallType = GamePref.BallType.None;
                        if (GamePref.sInstance.mBallfo[i, j].mBall != null)
                        {
                            GameObject obj = GamePref.sInstance.mBallfo[i, j].mBall;
                            // The grid reference is dropped before the ball starts falling, so the
                            // cell no longer owns it.
                            GamePref.sInstance.mBallfo[i, j].mBall = null;
                            obj.transform.localPosition += new Vector3(0, 0, -50 * index);
                            obj.AddComponent<Rigidbody2D>().gravityScale = 1;
                            // The push points back toward the start position: Random.Range with
                            // ints excludes the maximum, so balls at or right of it get an x force
                            // of -150 to -1, balls left of it get 0 to 149, and both get 100
                            // upward.
                            if (obj.transform.position.x >= mStartPosition.transform.position.x)
                            {
                                obj.GetComponent<Rigidbody2D>().AddForce(new Vector2(UnityEngine.Random.Range(-150, 0), 100));
                            }
                            else
                            {
                                obj.GetComponent<Rigidbody2D>().AddForce(new Vector2(UnityEngine.Random.Range(0, 150), 100));
                            }
                            obj.GetComponent<CircleCollider2D>().enabled = false;
                            // LandingArea destroys objects with this tag when they enter its
                            // trigger.
                            obj.gameObject.tag = "LandingBall";
                            obj.GetComponent<BallController>().mIsInitSelfPosition = false;
                            obj.layer = 12;
                            // Only the y position is used for the delay, so the z offset above
                            // does not change it.
                            DestoryLandingBall(obj);
                        }
                        // Each cleared cell adds a flat 100, so four cells add 400.
                        GamePref.sInstance.mNowScoreNumber += (int)(100 * 1);         //设置倍率
                    }


                }
            }

        }
    }

    /// <summary>
    /// Chooses a destruction delay from the ball's current y. The bands are checked from
    /// mLandingAreaY10 down, and the first threshold the y exceeds wins. A ball between Y6 and Y5
    /// lives 0.89 to 1.12 seconds, while one at or below Y1 lives 0.02 to 0.1 seconds.
    /// </summary>
    private void DestoryLandingBall(GameObject go)
    {
        float mLandingballY = go.transform.position.y;
        float mDestoryTime = 0f;
        // A ball at or above mLandingAreaY10 takes the else branch and gets the longest delay, 1.7
        // to 2.0 seconds.
        if (mLandingballY < mLandingAreaY10)
        {
            if (mLandingballY > mLandingAreaY9)
            {
                mDestoryTime = Random.Range(1.36f, 1.48f);
                GameObject.Destroy(go, mDestoryTime);
            }
            else if (mLandingballY > mLandingAreaY8)
            {
                mDestoryTime = Random.Range(1.28f, 1.4f);
                GameObject.Destroy(go, mDestoryTime);
            }
            else if (mLandingballY > mLandingAreaY7)
            {
                mDestoryTime = Random.Range(1.18f, 1.3f);
                GameObject.Destroy(go, mDestoryTime);
            }
            else if (mLandingballY > mLandingAreaY6)
            {
                mDestoryTime = Random.Range(1.13f, 1.25f);
                GameObject.Destroy(go, mDestoryTime);
            }
            else if (mLandingballY > mLandingAreaY5)
            {
                mDestoryTime = Random.Range(0.89f, 1.12f);
                GameObject.Destroy(go, mDestoryTime);
            }
            else if (mLandingballY > mLandingAreaY4)
            {
                mDestoryTime = Random.Range(0.78f, 0.93f);
                GameObject.Destroy(go, mDestoryTime);
            }
            else if (mLandingballY > mLandingAreaY3)
            {
                mDestoryTime = Random.Range(0.48f, 0.73f);
                GameObject.Destroy(go, mDestoryTime);
            }
            else if (mLandingballY > mLandingAreaY2)
            {
                mDestoryTime = Random.Range(0.18f, 0.58f);
                GameObject.Destroy(go, mDestoryTime);
            }
            else if (mLandingballY > mLandingAreaY1)
            {
                mDestoryTime = Random.Range(0.08f, 0.28f);
                GameObject.Destroy(go, mDestoryTime);
            }
            else
            {
                mDestoryTime = Random.Range(0.02f, 0.1f);
                GameObject.Destroy(go, mDestoryTime);
            }
        }
        else
        {
            GameObject.Destroy(go, Random.Range(1.7f, 2.0f));
        }
    }

    //  关闭落球区
    public void HideLandingArea()
    {
        // Only the BoxCollider2D of the first entry in mLandingArea is disabled.
        mLandingArea[0].GetComponent<BoxCollider2D>().enabled = false;
    }

    /// <summary>
    /// The launch button stays hidden from the start until the final callback. The scene moves over
    /// 0.45 seconds. After 0.7 seconds, two calls run 0.15 seconds apart, and the second one's 0.3
    /// second move completes at about 1.15 seconds, which is when the game state is set back to
    /// StartGame.
    /// </summary>
    public void StartAnimation()
    {
        GamePref.sInstance.mGameState = GamePref.GameState.NoGetMouse;
        mRegenerateLaunchBallButton.SetActive(false);
        //平移方块
        mGameSceneParent.transform.DOMove(new Vector3(0.0f, 2.4f, -10f), 0.45f).SetEase(Ease.OutBack, 1f, 1f);
        //平移三角
        this.DelayCall(0.7f, ()=>
        {
            for (int i = 0; i < 2; i++)
            {
                // The index is passed through DelayCall's argument rather than captured, because a
                // for loop variable is shared by every closure made in the loop.
                this.DelayCall(0.15f * i, (int myi) => {
                    if (myi == 0)
                    {
                        GameObject.Find("GameScenCanvas/GameSceneTipeParent/GameSceneTipeNumber").transform.DOMove(new Vector3(12.0f, 4.22f, -10), 0.4f).SetEase(Ease.InOutBack, 1f, 1f);
                    }
                    else
                    {
                        GameObject.Find("GameScenCanvas/GameSceneTipeParent/GameSceneTipe").transform.DOScale(new Vector3(1.0f, 0.5f, 1.0f), 0.4f).SetEase(Ease.InOutBack, 1f, 1f);
                        // The reset steps hang on the 0.3 second move, not the 0.4 second scale,
                        // so they can run before the scale finishes.
                        GameObject.Find("GameScenCanvas/GameSceneTipeParent/GameSceneTipe").transform.DOMove(new Vector3(12.0f, 4.22f, -10), 0.3f).SetEase(Ease.InOutBack).OnComplete(() => {
                            // Rows above the border are destroyed before the border's collider is
                            // turned back on.
                            DestoryAboveBorderFourRowBall();
                            mFollowingBorder.GetComponent<BoxCollider2D>().enabled = true;
                            mFollowingBorder.AddComponent<Rigidbody2D>();
                            // Zero gravity and frozen rotation keep the border's new body from
                            // falling or spinning on its own.
                            mFollowingBorder.GetComponent<Rigidbody2D>().gravityScale = 0;
                            mFollowingBorder.GetComponent<Rigidbody2D>().freezeRotation = true;
                            GamePref.sInstance.mIsWarning = false;
                            GamePref.sInstance.mGameState = GamePref.GameState.StartGame;
                            mRegenerateLaunchBallButton.SetActive(true);



                        });
                    }
                },i);
            }
        });
    }
    public void AddMultiple()
    {
        // Each call raises mMultiple by exactly 1.
        mMultiple += 1f;
    }


    //产生新球
    public void RegenerateLaunchBall()
    {
        // Destroy is deferred by Unity, so the field is cleared at once to stop later code from
        // using the old ball.
        GameObject.Destroy(mLaunchBall);
        mLaunchBall = null;
        // This default covers only 0 to 7 and is used as-is only when mPeripheralBall is empty, so
        // Blue, Green and Purple (8 to 10) are never picked then.
        int number = UnityEngine.Random.Range(0, 8);
        GamePref.BallType type = GamePref.BallType.None;
        if (mPeripheralBall.Count > 0)
        {
            // Redraws until the type differs from the last launch type; a single-entry list breaks
            // out and may repeat it.
            do
            {
                number = UnityEngine.Random.Range(0, mPeripheralBall.Count);
                type = mPeripheralBall[number];
                if (mPeripheralBall.Count == 1) break;
            } while (mLaunchBallType == type);
            // Maps the type to its prefab index in the same order as the fallback switch below. An
            // unmapped type such as None keeps its type but gets a random prefab from 0 to 7.
            switch (type)
            {
                case GamePref.BallType.Rainbow_Red:
                    number = 0;
                    break;
                case GamePref.BallType.Rainbow_Blue:
                    number = 1;
                    break;
                case GamePref.BallType.Rainbow_Green:
                    number = 2;
                    break;
                case GamePref.BallType.Orange:
                    number = 3;
                    break;
                case GamePref.BallType.Red:
                    number = 4;
                    break;
                case GamePref.BallType.Yellow:
                    number = 5;
                    break;
                case GamePref.BallType.Cyan:
                    number = 6;
                    break;
                case GamePref.BallType.Gray:
                    number = 7;
                    break;
                case GamePref.BallType.Blue:
                    number = 8;
                    break;
                case GamePref.BallType.Green:
                    number = 9;
                    break;
                case GamePref.BallType.Purple:
                    number = 10;
                    break;
                default:
                    number = UnityEngine.Random.Range(0, 8);
                    break;
            }
        }
        else
        {
            // number is 0 to 7 here, so only the first eight cases can be reached.
            switch (number)
            {
                case 0:
                    type = GamePref.BallType.Rainbow_Red;
                    break;
                case 1:
                    type = GamePref.BallType.Rainbow_Blue;
                    break;
                case 2:
                    type = GamePref.BallType.Rainbow_Green;
                    break;
                case 3:
                    type = GamePref.BallType.Orange;
                    break;
                case 4:
                    type = GamePref.BallType.Red;
                    break;
                case 5:
                    type = GamePref.BallType.Yellow;
                    break;
                case 6:
                    type = GamePref.BallType.Cyan;
                    break;
                case 7:
                    type = GamePref.BallType.Gray;
                    break;
                case 8:
                    type = GamePref.BallType.Blue;
                    break;
                case 9:
                    type = GamePref.BallType.Green;
                    break;
                case 10:
                    type = GamePref.BallType.Purple;
                    break;
                default:
                    break;
            }
        }
        // Stored so the next call can avoid repeating this type.
        mLaunchBallType = type;
        // The prefab index must follow the same order as the two switches above.
        GameObject go = Instantiate(mBallPrefabs[number], mBallPrefabs[number].transform.position, Quaternion.identity) as GameObject;
        go.transform.parent = mGameBallParent.transform.parent;
        go.transform.position = mStartPosition.transform.position + new Vector3(0f, 0f, -0.5f);
        mBallStartPosition = mStartPosition.transform.localPosition;
        // Starts at zero scale and grows to full size over 0.3 seconds.
        go.transform.localScale = new Vector3(0, 0, 0);
        go.transform.DOScale(new Vector3(1.0f, 1.0f, 1.0f), 0.3f).SetEase(Ease.OutBack);
        go.GetComponent<Ball>().mY = -1;
        go.GetComponent<Ball>().mX = -1;
        go.GetComponent<Ball>().mBallType = type;
        // With mX and mY at -1, a Red ball is named "-1Red-1".
        go.name = go.GetComponent<Ball>().mX.ToString() + go.GetComponent<Ball>().mBallType.ToString() + go.GetComponent<Ball>().mY;
        // The material index is offset by 9 from the skin index, so skin 2 uses
        // mBallMaterials[11].
        go.GetComponent<Ball>().GetShowGameObject().GetComponent<Renderer>().material
            = go.GetComponent<Ball>().mBallMaterials[GamePref.sInstance.mSkinIndex + 9];

        // Both the body collider and the child trigger collider are disabled while the ball waits
        // at the start position.
        go.GetComponent<CircleCollider2D>().enabled = false;
        go.GetComponent<BallController>().GetChildTrigger().GetComponent<CircleCollider2D>().enabled = false;
        go.GetComponent<Ball>().ChangeBallSkin();


        mLaunchBall = go;
    }
}
