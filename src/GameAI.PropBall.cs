/*
 * Spawns a random special ball as the next launch ball and animates it into the launch slot. It
 * also resets and logs the shared board grid held in GamePref.sInstance.mBallfo. CreatePropBall
 * sets mLaunchBall right away, while its delayed callbacks and tween completion keep changing that
 * same ball's materials, colliders and effects for about a second afterwards. The game state in
 * GamePref.sInstance is switched back to StartGame only once the ball has finished flying.
 */
using System.Text;
using DD;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Game artificial intelligence.
/// </summary>
public partial class GameAI : MonoBehaviour {

    /// <summary>
    /// Creates the prop ball.
    /// </summary>
    private void CreatePropBall()
    {
        mRegenerateLaunchBallButton.SetActive(false);
        mPeripheralBall.Clear();
        // Random.Range with int arguments excludes the upper bound, so _v is 1 to 4 and the
        // default branch is never reached; for example, _v = 3 picks SteelBall and sets
        // mPropBallIndex to 3.
        int _v = UnityEngine.Random.Range(1, 5);
        GamePref.BallType _type = GamePref.BallType.None;
        switch (_v)
        {
            case 1:
                _type = GamePref.BallType.Bomb;
                GamePref.sInstance.mPropBallIndex = 1;
                break;
            case 2:
                _type = GamePref.BallType.FireBall;
                GamePref.sInstance.mPropBallIndex = 2;
                break;
            case 3:
                _type = GamePref.BallType.SteelBall;
                GamePref.sInstance.mPropBallIndex = 3;
                break;
            case 4:
                _type = GamePref.BallType.RainbowBall;
                GamePref.sInstance.mPropBallIndex = 4;
                break;
            default:
                break;
        }
        InitBoardIsFinded();
        // The prefab index is _v + 10, so mBallPrefabs slots 11 to 14 must hold the Bomb,
        // FireBall, SteelBall and RainbowBall prefabs in the same order as the switch.
        GameObject _ball = GameObject.Instantiate(mBallPrefabs[_v + 10], mBallPrefabs[_v + 10].transform.position, Quaternion.identity) as GameObject;
        _ball.transform.parent = mGameBallParent.transform.parent.transform;
        _ball.transform.position = mEnergyBallSlider.transform.position + new Vector3(0, 0, -0.5f);
        mBallStartPosition = mStartPosition.transform.localPosition;
        _ball.transform.localScale = new Vector3(1, 1, 1);
        // Coordinates of -1 keep the ball off the board grid, and the name built below becomes
        // "-1" + type + "-1"; a fireball is therefore named "-1FireBall-1", which the
        // GameObject.Find paths that follow depend on.
        _ball.GetComponent<Ball>().mY = -1;
        _ball.GetComponent<Ball>().mX = -1;
        _ball.GetComponent<Ball>().mBallType = _type;
        _ball.name = _ball.GetComponent<Ball>().mX.ToString() + _ball.GetComponent<Ball>().mBallType.ToString() + _ball.GetComponent<Ball>().mY;
        // The fireball's renderer is reached by scene path, not through GetComponentInChildren as
        // the other types are.
        if (_ball.GetComponent<Ball>().mBallType == GamePref.BallType.FireBall)
        {
            GameObject.Find("/GameScenCanvas/GameSceneParent/-1FireBall-1/GameObject/qiu").GetComponent<Renderer>().material = _ball.gameObject.GetComponent<Ball>().mBallMaterials[1];
        }
        else
        {
            _ball.gameObject.GetComponentInChildren<Renderer>().material = _ball.gameObject.GetComponent<Ball>().mBallMaterials[1];
        }
        _ball.AddComponent<ChangePropState>();
        _ball.transform.localPosition = new Vector3(_ball.transform.localPosition.x, _ball.transform.localPosition.y, -1000f);
        // A pulse scales the ball up to 1.2 over 0.5 s, then back to 1 over another 0.5 s.
        _ball.transform.DOScale(new Vector3(1.2f, 1.2f, 1.2f), 0.5f).OnComplete(() =>
        {
            _ball.transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f);
        });
        // This is a brief flash: material 0 appears at 0.15 s, and material 1 returns at 0.8 s.
        this.DelayCall(0.15f, () =>
        {
            if (_ball.GetComponent<Ball>().mBallType == GamePref.BallType.FireBall)
            {
                GameObject.Find("/GameScenCanvas/GameSceneParent/-1FireBall-1/GameObject/qiu").GetComponent<Renderer>().material = _ball.gameObject.GetComponent<Ball>().mBallMaterials[0];
                GameObject.Find("GameScenCanvas/GameSceneParent/-1FireBall-1/GameObject/fireball").GetComponent<Renderer>().material = _ball.GetComponent<Ball>().mBallMaterials[3];

            }
            else
            {
                _ball.gameObject.GetComponentInChildren<Renderer>().material = _ball.gameObject.GetComponent<Ball>().mBallMaterials[0];
            }
        });
        this.DelayCall(0.8f, () =>
        {
            if (_ball.GetComponent<Ball>().mBallType == GamePref.BallType.FireBall)
            {
                GameObject.Find("/GameScenCanvas/GameSceneParent/-1FireBall-1/GameObject/qiu").GetComponent<Renderer>().material = _ball.gameObject.GetComponent<Ball>().mBallMaterials[1];
                // By 0.8 s mLaunchBall has already been set to _ball, so mBallMaterials[2] here
                // comes from the new ball itself.
                GameObject.Find("GameScenCanvas/GameSceneParent/-1FireBall-1/GameObject/fireball").GetComponent<Renderer>().material = mLaunchBall.GetComponent<Ball>().mBallMaterials[2];

            }
            else
            {
                _ball.gameObject.GetComponentInChildren<Renderer>().material = _ball.gameObject.GetComponent<Ball>().mBallMaterials[1];
            }
        });

        // The ball flies a one-second Catmull-Rom path: it starts 10 units above the energy
        // effect, passes through the local origin and ends 50 units below the start position, all
        // pushed toward -1000 on z.
        _ball.transform.DOLocalPath(new Vector3[] {
		GameObject.Find("GameScenCanvas/GameSceneEnergyBallEffect").GetComponent<DDPosition> ().GetComputePosition没除100 () + new Vector3 (0, 10, -1000),
		new Vector3 (0, 0, -1000),
		GameObject.Find ("/GameScenCanvas/GameSceneStartPosition").GetComponent<DDPosition> ().GetComputePosition没除100 () - new Vector3 (0, 50, 1000)
	}, 1, PathType.CatmullRom, PathMode.Sidescroller2D)
.OnComplete(() =>
{
    // On arrival the ball moves back 700 on z, and its child "GameObject" shakes for as long as
    // the ball exists, because SetLoops(-1) loops forever.
    _ball.transform.localPosition += new Vector3(0f, 0f, 700f);
    _ball.GetComponent<Transform>().Find("GameObject").transform.DOShakePosition(10f, 10, 10, 90f).SetLoops(-1);
    // Only a game that is still running returns to StartGame, so an end or win reached during the
    // flight is not overwritten.
    if (GamePref.sInstance.mGameState != GamePref.GameState.EndGame && GamePref.sInstance.mGameState != GamePref.GameState.GameSuccseeed)
    {
        GamePref.sInstance.mGameState = GamePref.GameState.StartGame;
    }
    if (_ball.GetComponent<Ball>().mBallType == GamePref.BallType.FireBall)
    {
        GameObject.Find("/GameScenCanvas/GameSceneParent/-1FireBall-1/GameObject/qiu").GetComponent<Renderer>().material = _ball.gameObject.GetComponent<Ball>().mBallMaterials[1];
        GameObject.Find("GameScenCanvas/GameSceneParent/-1FireBall-1/GameObject/fireball").GetComponent<Renderer>().material = mLaunchBall.GetComponent<Ball>().mBallMaterials[2];

    }
    else
    {
        _ball.gameObject.GetComponentInChildren<Renderer>().material = _ball.gameObject.GetComponent<Ball>().mBallMaterials[1];
    }
    // Every type except the steel ball becomes a solid collider, and the collider is disabled
    // either way.
    if (_ball.gameObject.GetComponent<Ball>().mBallType != GamePref.BallType.SteelBall)
    {
        _ball.gameObject.GetComponent<CircleCollider2D>().isTrigger = false;
    }
    _ball.gameObject.GetComponent<CircleCollider2D>().enabled = false;
    // The Rigidbody2D and the ChangePropState added during spawning are removed once the ball
    // settles.
    if (_ball.GetComponent<Rigidbody2D>() != null)
    {
        Destroy(_ball.gameObject.GetComponent<Rigidbody2D>());
    }
    if (_ball.GetComponent<ChangePropState>() != null)
    {
        Destroy(_ball.gameObject.GetComponent<ChangePropState>());
    }
    // Two trail effects are created beside the ball, each rotated -90 on x and offset (0, -35,
    // 100) from it. They are stored in mPropEffect and mPropEffect1, which replaces any earlier
    // references.
    mPropEffect = GameObject.Instantiate(DDResourcesDD.Load<GameObject>("Prefabs/Effects/P-NLTBTW能量图标拖尾"), DDResourcesDD.Load<GameObject>("Prefabs/Effects/P-NLTBTW能量图标拖尾").transform.position, Quaternion.identity) as GameObject;
    mPropEffect.transform.parent = _ball.transform.parent.transform;
    mPropEffect.transform.Rotate(new Vector3(-90, 0, 0));
    mPropEffect.transform.localPosition = _ball.transform.localPosition + new Vector3(0, -35, 100);
    mPropEffect.transform.localScale = new Vector3(1, 1, 1);

    mPropEffect1 = GameObject.Instantiate(DDResourcesDD.Load<GameObject>("Prefabs/Effects/djqzfsd"), DDResourcesDD.Load<GameObject>("Prefabs/Effects/djqzfsd").transform.position, Quaternion.identity) as GameObject;
    mPropEffect1.transform.parent = _ball.transform.parent.transform;
    mPropEffect1.transform.Rotate(new Vector3(-90, 0, 0));
    mPropEffect1.transform.localPosition = _ball.transform.localPosition + new Vector3(0, -35, 100);
    mPropEffect1.transform.localScale = new Vector3(1, 1, 1);

});

        // This assignment runs straight away, before any tween or delayed call, so GetLaunchBall
        // returns the ball while it is still in flight.
        mLaunchBall = _ball;
        mPeripheralBall.Clear();
    }

    /// <summary>
    /// Every cell of the grid is reset to empty: no type, no ball reference, all flags false and
    /// turns set to 0.
    /// </summary>
    public void InitBoardArray()
    {
        for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
        {
            for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
            {
                GamePref.sInstance.mBallfo[i,j].mBallType = GamePref.BallType.None;
                GamePref.sInstance.mBallfo[i,j].mIshaveBall = false;
                GamePref.sInstance.mBallfo[i,j].mIsFinded = false;
                GamePref.sInstance.mBallfo[i,j].mBall = null;
                GamePref.sInstance.mBallfo[i,j].mIsDestroy = false;
                GamePref.sInstance.mBallfo[i,j].mIsLanding = false;
                GamePref.sInstance.mBallfo[i,j].mTurns = 0;
            }
        }
    }

    public GameObject GetLaunchBall()
    {
        return mLaunchBall;
    }

    /// <summary>
    /// The grid is logged one row per line, with a comma after each value, including the last one.
    /// </summary>
    public void ShowBoardArrayBallType()
    {
        StringBuilder _str = new StringBuilder();
        for (int i=0;i<GamePref.sInstance.mBallfo.GetLength(0);i++)
        {
            for (int j=0;j<GamePref.sInstance.mBallfo.GetLength(1);j++)
            {
                _str.Append(GamePref.sInstance.mBallfo[i,j].mBallType.ToString());
                _str.Append(",");
            }
            _str.Append("\n");
        }
        DDLog.Log(_str);
    }

    /// <summary>
    /// This uses the same layout as ShowBoardArrayBallType, but logs mIshaveBall instead.
    /// </summary>
    public void ShowBoardArrayHave()
    {
        StringBuilder _str = new StringBuilder();
        for (int i=0;i<GamePref.sInstance.mBallfo.GetLength(0);i++)
        {
            for (int j=0;j<GamePref.sInstance.mBallfo.GetLength(1);j++)
            {
                _str.Append(GamePref.sInstance.mBallfo[i,j].mIshaveBall.ToString());
                _str.Append(",");
            }
            _str.Append("\n");
        }
        DDLog.Log(_str);
    }
}
