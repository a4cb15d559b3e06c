/*
 * Controls one ball in a grid of staggered rows: it launches the ball with physics, moves it to
 * the position of its grid cell when game events ask for that, and spawns score text and effects
 * when the ball is destroyed. The cell comes from the Ball component's mX (row) and mY (column),
 * and -1 in either means the ball has no cell. The parity of the row, together with
 * GamePref.sInstance.mIsCreateFirstPosition, picks which of two horizontal offsets a row uses.
 * InitSelfPosition, MoveAnimation and GetBallParent share that choice, so the three must be
 * changed together. Awake subscribes the two position handlers to DDEvent, so they run whenever
 * those events are raised, not on any call from this class.
 */
using System.Collections.Generic;
using DG.Tweening;
using DD;
using UnityEngine;
using UnityEngine.UI;

/// <summary>小球</summary>
public class BallController : MonoBehaviour
{
    /// <summary>
    /// Scales the launch direction in LaunchBall, so the speed of the ball is the length of aDir
    /// times this value.
    /// </summary>
    public float mSpeed;//射击速度
    [SerializeField]
    GameObject mEffectGameObject;//彩虹炸弹的特效爆炸
    public bool mIsCollisionSteelBall;//是否碰到钢珠，第一次碰到钢珠焊死（判断钢珠是否碰撞，先检测是否附近有其他钢珠，没有才处理碰撞和索引值更新。碰撞做的动作：第一次碰撞时候做一个快速移动到钢珠边缘上，并且焊死在边缘上。其他的钢珠飞行情况下碰撞则不做处理）
    public GameObject mFireEffect;//小球打到火焰小球上的火焰特效

    [SerializeField]
    private GameObject mChildTrigger;//采新工具人要加的子碰撞体触发器

    /// <summary>
    /// Filled by FindMoveBallBySteelBall in the order the recursive walk reaches the balls. The
    /// walk only appends, so entries from earlier walks stay in the list.
    /// </summary>
    private List<GameObject> mFindMoveBall = new List<GameObject>();
    /// <summary>
    /// When false, InitSelfPosition does nothing for this ball. MoveAnimation does not read this
    /// flag.
    /// </summary>
    public bool mIsInitSelfPosition = true;

    /// <summary>
    /// Degrees per second around z. At 100 a full turn takes 3.6 seconds.
    /// </summary>
    private float mRotateSpeed = 100;//旋转速度

    private void Awake()
    {
        // Both handlers take an object payload, and neither of them reads it.
        DDEvent.AddListener(this, GameEventType.InitSelfPosition_校对自身的位置, InitSelfPosition);
        DDEvent.AddListener(this, GameEventType.MoveAnimation_小球的移动回去的动画, MoveAnimation);
    }

    void Start()
    {

    }

    void Update()
    {
        // Compares the tag every frame, so a ball starts or stops spinning as soon as its tag
        // changes. Because the rotation is negative about z, the ball turns clockwise as seen from
        // the default 2D camera.
        if (this.gameObject.tag == "LandingBall")
        {
            transform.Rotate(0, 0, -mRotateSpeed * Time.deltaTime);//降落小球选择
        }
    }

    /// <summary>发射向量为aDir的小球</summary>
    /// <param name="aDir"></param>
    public void LaunchBall(Vector3 aDir)
    {
        // The Rigidbody2D has to exist before the GetComponent<Rigidbody2D>() calls below. Those
        // calls read the body added here.
        this.gameObject.AddComponent<Rigidbody2D>();

        // The material swap runs 0.5 s after launch, after the velocity has already been set. It
        // calls GetComponent again inside the callback, so it reads the ball type as it is at that
        // moment.
        this.DelayCall(0.5f, () =>
        {
            // The four special types always use material slot 0. All other types use the slot
            // given by the current skin index, so mBallMaterials must hold at least mSkinIndex + 1
            // entries.
            if (GetComponent<Ball>().mBallType == GamePref.BallType.RainbowBall
                || GetComponent<Ball>().mBallType == GamePref.BallType.FireBall
                || GetComponent<Ball>().mBallType == GamePref.BallType.Bomb
                || GetComponent<Ball>().mBallType == GamePref.BallType.SteelBall)
            {
                GetComponentInChildren<Renderer>().material = GetComponent<Ball>().mBallMaterials[0];
                if (GetComponent<Ball>().mBallType == GamePref.BallType.FireBall)
                {
                    // A FireBall also recolours a separate scene object, found by absolute path,
                    // with material slot 2. If GameObject.Find returns null, the GetComponent call
                    // on it throws.
                    GameObject.Find("GameScenCanvas/GameSceneParent/-1FireBall-1/GameObject/fireball").GetComponent<Renderer>().material = GetComponent<Ball>().mBallMaterials[2];
                }
            }
            else
            {
                GetComponentInChildren<Renderer>().material = GetComponent<Ball>().mBallMaterials[GamePref.sInstance.mSkinIndex];
            }
        });


        // This component is added before the collider is enabled and the velocity is set below.
        this.gameObject.AddComponent<LaunchedBallController>();//发射逻辑是加了一个这个脚本来驱动的
        // With zero gravity and a locked rotation, the body keeps moving in a straight line at the
        // speed it is given.
        GetComponent<Rigidbody2D>().gravityScale = 0;//重力
        GetComponent<Rigidbody2D>().freezeRotation = true;//锁定旋转
        GetComponent<CircleCollider2D>().enabled = true;
        if (mChildTrigger!=null)
        mChildTrigger.GetComponent<CircleCollider2D>().enabled = true;
	    // TransformDirection turns the local vector aDir * mSpeed into world space, so the
	    // rotation of this transform tilts the shot. For example, with aDir (0,1,0), mSpeed 10 and
	    // no rotation, the velocity is (0,10).
	    GetComponent<Rigidbody2D>().velocity = transform.TransformDirection(aDir * mSpeed);//速度方向
        
    }

    /// <summary>
    /// Puts the ball straight onto the position of its cell, with no tween, and clears mIsDoTween.
    /// </summary>
    private void InitSelfPosition(object data)
    {
        if (mIsInitSelfPosition)
        {
            int x = GetComponent<Ball>().mX;
            int y = GetComponent<Ball>().mY;
            // mIsDoTween is cleared before the cell check, so it is cleared even when the ball has
            // no cell.
            if (GetComponent<Ball>().mIsDoTween)
                GetComponent<Ball>().mIsDoTween = false;
            // A value of -1 in either coordinate means the ball is not in the grid. Such a ball is
            // not moved.
            if (x != -1 && y != -1)
            {
                // This flag swaps which row parity uses the -297 formula. Either way, one column
                // step is 62 units along x and one row step is 54 units down. For example, with
                // the flag set, x=2 and y=3 give (-297+2*62, -45-108) = (-173,-153), while x=3 and
                // y=3 give (-327+186, -45-162) = (-141,-207).
                if (GamePref.sInstance.mIsCreateFirstPosition)
                {
                    if (x % 2 == 0)
                    {
                        gameObject.transform.localPosition = new Vector3(-297 + (y - 1) * 62, -45 - 54 * x, -32);
                    }
                    else
                    {
                        gameObject.transform.localPosition = new Vector3(-327 + y * 62, -45 - 54 * x, -32);
                    }

                }
                else
                {
                    if (x % 2 == 0)
                    {
                        gameObject.transform.localPosition = new Vector3(-327 + y * 62, -45 - 54 * x, -32);
                    }
                    else
                    {
                        gameObject.transform.localPosition = new Vector3(-297 + (y - 1) * 62, -45 - 54 * x, -32);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only balls that still have a cell get effects. A rainbow ball spawns mEffectGameObject.
    /// Other types react only when tagged DestroyBall (score "10") or LandingBall (score "100"),
    /// and any other tag produces nothing.
    /// </summary>
    private void OnDestroy()
    {
        if (GetComponent<Ball>().mX != -1 && GetComponent<Ball>().mY != -1)
        {
            if (GetComponent<Ball>().mBallType != GamePref.BallType.RainbowBall)
            {
                if (gameObject.tag == "DestroyBall")
                {
                    // The score popup is instantiated at the prefab's own position. Setting the
                    // parent keeps the world position, and the next lines then replace it with a
                    // local position taken from the ball.
                    GameObject go = Instantiate(DDResourcesDD.Load<GameObject>("Prefabs/GameScene/DestoryBallScore"), DDResourcesDD.Load<GameObject>("Prefabs/GameScene/DestoryBallScore").transform.position, Quaternion.identity);
                    go.transform.parent = GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform;
                    // The popup sits 50 local units ahead of the ball in z, and the effects below
                    // sit 100 ahead.
                    go.transform.localPosition = transform.localPosition + new Vector3(0, 0, -50);
                    // The popup starts at zero scale, and nothing in this method changes that
                    // scale.
                    go.transform.localScale = new Vector3(0, 0, 0);
                    go.GetComponent<Text>().text = "10";
                    go.GetComponent<Text>().color = GetScoreTextColor();
                    go.name = "DestroyBall";
                    // The popup is removed one second after it is created.
                    Destroy(go.gameObject, 1);

                    // Spawns the pooled explosion for this ball's colour. A second pooled effect
                    // then takes its particle start colour from this ball.
                    CreatBallExplosionEffect(gameObject);
                    GameObject go2 = GamePool.Spawn小球消失的特效(this).gameObject;
                    go2.transform.parent = GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform;
                    go2.transform.localPosition = transform.localPosition + new Vector3(0, 0, -100);
                    go2.transform.localScale = new Vector3(1, 1, 1);
                    go2.name = "DestroyBallEffect2";
                    go2.GetComponent<BubbleExplosion>().SetmBubbleParticleSystemStartColor(gameObject);
                }
                else if (gameObject.tag == "LandingBall")
                {
                    // This branch is the same as the DestroyBall branch above, except for the
                    // score of "100" and the object names.
                    GameObject go = Instantiate(DDResourcesDD.Load<GameObject>("Prefabs/GameScene/DestoryBallScore"), DDResourcesDD.Load<GameObject>("Prefabs/GameScene/DestoryBallScore").transform.position, Quaternion.identity);
                    go.transform.parent = GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform;
                    go.transform.localPosition = transform.localPosition + new Vector3(0, 0, -50);
                    go.transform.localScale = new Vector3(0, 0, 0);
                    go.GetComponent<Text>().text = "100";
                    go.GetComponent<Text>().color = GetScoreTextColor();
                    go.name = "LandingBall";
                    Destroy(go.gameObject, 1);

                    CreatBallExplosionEffect(gameObject);
                    GameObject go2 = GamePool.Spawn小球消失的特效(this).gameObject;
                    go2.transform.parent = GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform;
                    go2.transform.localPosition = transform.localPosition + new Vector3(0, 0, -100);
                    go2.transform.localScale = new Vector3(1, 1, 1);
                    go2.name = "LandingBallEffect2";
                    go2.GetComponent<BubbleExplosion>().SetmBubbleParticleSystemStartColor(gameObject);
                }
            }
            else
            {
                // The rainbow effect gets no score popup.
                GameObject go = Instantiate(mEffectGameObject, mEffectGameObject.transform.position, Quaternion.identity);
                // If the parent is not found, the effect stays at the scene root, so the
                // localPosition set below is in world space.
                if (GameObject.Find("GameScenCanvas/GameSceneParent/Parent") != null)
                    go.transform.parent = GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform;
                go.transform.localPosition = transform.localPosition + new Vector3(0, 0, -100);
                go.transform.localScale = new Vector3(1, 1, 1);
                go.name = "DestroyBallEffect";
            }
        }
    }

    /// <summary>
    /// Tweens the ball to its cell's position over 0.1 s, using the same targets that
    /// InitSelfPosition snaps to. It does this only while mIsDoTween is true and the ball has a
    /// cell, and it leaves mIsDoTween as it is.
    /// </summary>
    private void MoveAnimation(object data)
    {
        int x = GetComponent<Ball>().mX;
        int y = GetComponent<Ball>().mY;
        if (x != -1 && y != -1)
        {
            if (GetComponent<Ball>().mIsDoTween)
            {
                if (GamePref.sInstance.mIsCreateFirstPosition)
                {
                    if (x % 2 == 0)
                    {
                       gameObject.transform.DOLocalMove(new Vector3(-297 + (y - 1) * 62, -45 - 54 * x, -32), 0.1f);
                    }
                    else
                    {
                        gameObject.transform.DOLocalMove(new Vector3(-327 + y * 62, -45 - 54 * x, -32), 0.1f);
                    }

                }
                else
                {
                    if (x % 2 == 0)
                    {
                        gameObject.transform.DOLocalMove(new Vector3(-327 + y * 62, -45 - 54 * x, -32), 0.1f);
                    }
                    else
                    {
                        gameObject.transform.DOLocalMove(new Vector3(-297 + (y - 1) * 62, -45 - 54 * x, -32), 0.1f);
                    }
                }
            }
        }
    }

    /// <summary>通过钢珠查找可以运动的小球</summary>
    /// <param name="aMySelf"></param>
    private void FindMoveBallBySteelBall(GameObject aMySelf)
    {
        // Needs the ball to have valid mX and mY, because -1 as an array index throws. The ball
        // marks itself as found first, so the walk never returns to it.
        GamePref.sInstance.mBallfo[aMySelf.GetComponent<Ball>().mX, aMySelf.GetComponent<Ball>().mY].mIsFinded = true;//先将自身缓存起来
        List<GameObject> AllBallParent = new List<GameObject>();
        int x = aMySelf.GetComponent<Ball>().mX;
        int y = aMySelf.GetComponent<Ball>().mY;
        // Gets the neighbours at the same level and one row down, plus the ceiling object if the
        // ball is in row 0.
        AllBallParent = GetBallParent(x, y);
        if (AllBallParent.Count > 0)
        {
            for (int i = 0; i < AllBallParent.Count; i++)
            {
                // The ceiling is not a ball and has no Ball component, so it is skipped. Find runs
                // again on every pass of this loop.
                if (AllBallParent[i] != GameObject.Find("GameScenCanvas/GameSceneParent/Parent/Ceiling").gameObject)
                {
                    // This check also catches objects Unity has already destroyed, because those
                    // compare equal to null.
                    if (AllBallParent[i] != null)
                    {
                        //都会转过来执行一遍，拿一次缓存，另一次不拿，不拿缓存的就剩下了
                        if (!GamePref.sInstance.mBallfo[AllBallParent[i].GetComponent<Ball>().mX, AllBallParent[i].GetComponent<Ball>().mY].mIsFinded && !AllBallParent[i].GetComponent<Ball>().mIsDoTween)
                        {
                            // Marking the neighbour before the recursive call stops cycles in the
                            // grid, so the depth-first walk ends. Neighbours that are tweening are
                            // neither marked nor entered.
                            GamePref.sInstance.mBallfo[AllBallParent[i].GetComponent<Ball>().mX, AllBallParent[i].GetComponent<Ball>().mY].mIsFinded = true;
                            mFindMoveBall.Add(AllBallParent[i].gameObject);
                            FindMoveBallBySteelBall(AllBallParent[i]);
                        }
                    }
                }
            }
        }
    }

    /// <summary>获取小球上下左右所有物体</summary>
    /// <param name="aX"></param>
    /// <param name="aY"></param>
    /// <returns></returns>
    private List<GameObject> GetBallParent(int aX, int aY)
    {
        // Collects the left and right neighbours in the same row and two cells in row aX+1, plus
        // the ceiling object for row 0. Which two cells of the next row count depends on the row
        // parity and the flag, and matches the offsets used for positioning. For example, with the
        // flag set, (3,4) gives (3,3), (3,5), (4,4) and (4,5), and (2,4) gives (2,3), (2,5), (3,3)
        // and (3,4).
        List<GameObject> AllObjet = new List<GameObject>();
        if (aX != -1 && aY != -1)
        {
            if (GamePref.sInstance.mIsCreateFirstPosition)
            {
                // The ceiling is added first so that callers can find it among the results with a
                // single reference comparison.
                if (aX == 0)//天花板
                {
                    AllObjet.Add(GameObject.Find("GameScenCanvas/GameSceneParent/Parent/Ceiling").gameObject);
                    // The column checks keep y within 0..11. Contains stops the same ball object
                    // from being added twice.
                    if ((aY - 1) >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
                    if ((aY + 1) <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
                    if (GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
					if ((aY - 1) >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall);
                }
                else if (aX % 2 != 0)
                {
                    if ((aY - 1) >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
					if ((aY + 1) <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
                    if ((aX + 1) < 80 && aY >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
                    if ((aX + 1) < 80 && (aY + 1) <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall);
                }
                else
                {
                    if ((aY - 1) >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
					if ((aY + 1) <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
					if ((aX + 1) < 80 && (aY - 1) >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall);
					if ((aX + 1) < 80 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
                }
            }
            else
            {
                // With the flag cleared, the parities are swapped. Row 0 (even) then takes (1,y)
                // and (1,y+1) below it instead of (1,y-1) and (1,y).
                if (aX == 0)//天花板
                {
                    AllObjet.Add(GameObject.Find("GameScenCanvas/GameSceneParent/Parent/Ceiling").gameObject);
                    if ((aY - 1) >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
                    if ((aY + 1) <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
                    if ((aX + 1) < 50 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
                    if ((aX + 1) < 50 && (aY + 1) <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall);
                }
                else if (aX % 2 == 0)
                {
                    if ((aY - 1) >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
                    if ((aY + 1) <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
                    if ((aX + 1) < 80 && aY >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
                    if ((aX + 1) < 80 && (aY + 1) <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall);
                }
                else
                {
                    if ((aY - 1) >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
                    if ((aY + 1) <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
                    if ((aX + 1) < 80 && (aY - 1) >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall);
                    if ((aX + 1) < 80 && aY <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !AllObjet.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall))
                        AllObjet.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
                }
            }
        }
        return AllObjet;
    }

    /// <summary>
    /// Returns the point on the line from start toward target that lies d + aDistance - 2d/62 away
    /// from start, where d is the start-to-target distance. For example, start (0,0,0), target
    /// (62,0,0) and aDistance 10 give 62+10-2 = 70, so (70,0,0).
    /// </summary>
    Vector3 GetMovePoint(Vector3 aStartPosition, Vector3 aTargetPosition, float aDistance)
    {
        Vector3 aStartToDir = (aTargetPosition - aStartPosition).normalized;
        float aDis = Vector3.Distance(aTargetPosition, aStartPosition) + aDistance - 2 * Vector3.Distance(aTargetPosition, aStartPosition) / 62;
        return aDis * aStartToDir + aStartPosition;
    }
    /// <summary>
    /// Picks the colour of the score popup from the ball type and the current skin index, writing
    /// channels as 0..255 values divided by 255. Other ball types, and skin indexes outside 1..9,
    /// get opaque white.
    /// </summary>
    Color GetScoreTextColor()
    {
        Color temp = new Color(1, 1, 1, 1);
        switch (GetComponent<Ball>().mBallType)
        {
            case GamePref.BallType.Rainbow_Red:
                switch (GamePref.sInstance.mSkinIndex)
                {
                    case 1:
                        temp = new Color(217f / 255, 24f / 255, 206f / 255, 1);
                        break;
                    case 2:
                        temp = new Color(255f / 255, 0f / 255, 217f / 255, 1);
                        break;
                    case 3:
                        temp = new Color(57f / 255, 93f / 255, 1f / 1, 1);
                        break;
                    case 4:
                        temp = new Color(1f / 1, 1f / 1, 1f / 1, 1);
                        break;
                    case 5:
                        temp = new Color(1f / 1, 1f / 1, 1f / 1, 1);
                        break;
                    case 6:
                        temp = new Color(255f / 255, 216f / 255, 98f / 255, 1);
                        break;
                    case 7:
                        temp = new Color(0f, 248f / 255, 1, 1);
                        break;
                    case 8:
                        temp = new Color(0.35555556f, 94f / 255, 112f / 255, 1);
                        break;
                    case 9:
                        temp = new Color(1, 1, 1, 1);
                        break;
                }
                break;
            case GamePref.BallType.Rainbow_Blue:
                switch (GamePref.sInstance.mSkinIndex)
                {
                    case 1:
                        temp = new Color(68f / 255, 106f / 255, 1, 1);
                        break;
                    case 2:
                        temp = new Color(0f / 255, 146f / 255, 1f / 1, 1);
                        break;
                    case 3:
                        temp = new Color(73f / 255, 1f / 1, 70f / 255, 1);
                        break;
                    case 4:
                        temp = new Color(1, 143f / 255, 63f / 255, 1);
                        break;
                    case 5:
                        temp = new Color(9f / 255, 207f / 255, 1, 1);
                        break;
                    case 6:
                        temp = new Color(210f / 255, 230f / 255, 119f / 255, 1);
                        break;
                    case 7:
                        temp = new Color(1f / 1, 230f / 255, 119f / 255, 1);
                        break;
                    case 8:
                        temp = new Color(1f / 1, 1f / 1, 5f / 255, 1);
                        break;
                    case 9:
                        temp = new Color(1, 1, 1, 1);
                        break;
                }
                break;
            case GamePref.BallType.Rainbow_Green:
                switch (GamePref.sInstance.mSkinIndex)
                {
                    case 1:
                        temp = new Color(42f / 255, 216f / 255, 26f / 255, 1);
                        break;
                    case 2:
                        temp = new Color(14f / 255, 1f / 1, 188f / 255, 1);
                        break;
                    case 3:
                        temp = new Color(1f / 1, 236f / 255, 56f / 255, 1);
                        break;
                    case 4:
                        temp = new Color(133f / 255, 195f / 255, 1f / 1, 1);
                        break;
                    case 5:
                        temp = new Color(0f / 255, 120f / 255, 11f / 255, 1);
                        break;
                    case 6:
                        temp = new Color(0f, 145f / 255, 1f / 1, 1);
                        break;
                    case 7:
                        temp = new Color(1f / 1, 1f / 1, 125f / 255, 1);
                        break;
                    case 8:
                        temp = new Color(1f / 1, 47f / 255, 1f / 1, 1);
                        break;
                    case 9:
                        temp = new Color(1, 1, 1, 1);
                        break;
                }
                break;
            case GamePref.BallType.Orange:
                switch (GamePref.sInstance.mSkinIndex)
                {
                    case 1:
                        temp = new Color(1f, 112f / 255, 24f / 255, 1);
                        break;
                    case 2:
                        temp = new Color(1f / 1, 209f / 255, 0f / 255, 1);
                        break;
                    case 3:
                        temp = new Color(1f / 1, 132f / 255, 48f / 255, 1);
                        break;
                    case 4:
                        temp = new Color(1f / 1, 1, 1, 1);
                        break;
                    case 5:
                        temp = new Color(94f / 255, 0f / 255, 163f / 255, 1);
                        break;
                    case 6:
                        temp = new Color(1f , 47f/255, 0f / 255, 1);
                        break;
                    case 7:
                        temp = new Color(1f , 99f / 255, 106f / 255, 1);
                        break;
                    case 8:
                        temp = new Color(31f / 255, 153f / 255, 239f / 255, 1);
                        break;
                    case 9:
                        temp = new Color(1, 1, 1, 1);
                        break;
                }
                break;
            case GamePref.BallType.Red:
                switch (GamePref.sInstance.mSkinIndex)
                {
                    case 1:
                        temp = new Color(214f / 255, 23f / 255, 24f / 255, 1);
                        break;
                    case 2:
                        temp = new Color(1f / 1, 14f / 255, 15f / 255, 1);
                        break;
                    case 3:
                        temp = new Color(1f / 1, 43f / 255, 15f / 255, 1);
                        break;
                    case 4:
                        temp = new Color(218f / 255, 1, 85f / 255, 1);
                        break;
                    case 5:
                        temp = new Color(212f / 255, 230f / 255, 1, 1);
                        break;
                    case 6:
                        temp = new Color(1f , 1f, 98f / 255, 1);
                        break;
                    case 7:
                        temp = new Color(0f, 1f, 194f / 255, 1);
                        break;
                    case 8:
                        temp = new Color(1f , 124f / 255, 1f / 255, 1);
                        break;
                    case 9:
                        temp = new Color(1, 1, 1, 1);
                        break;
                }
                break;
            case GamePref.BallType.Yellow:
                switch (GamePref.sInstance.mSkinIndex)
                {
                    case 1:
                        temp = new Color(233f / 255, 219f / 255, 30f / 255, 1);
                        break;
                    case 2:
                        temp = new Color(225f / 255, 1f / 1, 0f / 255, 1);
                        break;
                    case 3:
                        temp = new Color(1f / 1, 187f / 255, 251f / 255, 1);
                        break;
                    case 4:
                        temp = new Color(0f / 255, 1f / 1, 223f / 255, 1);
                        break;
                    case 5:
                        temp = new Color(181f / 255, 0f / 255, 0f / 255, 1);
                        break;
                    case 6:
                        temp = new Color(1f , 99f /255, 202f / 255, 1);
                        break;
                    case 7:
                        temp = new Color(1f, 99f/255, 202f / 255, 1);
                        break;
                    case 8:
                        temp = new Color(34f / 255, 1f , 32f / 255, 1);
                        break;
                    case 9:
                        temp = new Color(1, 1, 1, 1);
                        break;
                }
                break;
            case GamePref.BallType.Cyan:
                switch (GamePref.sInstance.mSkinIndex)
                {
                    case 1:
                        temp = new Color(154f / 255, 33f / 255, 1f / 1, 1);
                        break;
                    case 2:
                        temp = new Color(185f / 255, 1f / 255, 1f / 1, 1);
                        break;
                    case 3:
                        temp = new Color(211f / 255, 75f / 255, 1f / 1, 1);
                        break;
                    case 4:
                        temp = new Color(245f / 255, 0f / 255, 1f / 1, 1);
                        break;
                    case 5:
                        temp = new Color(0f / 255, 32f / 255, 183f / 255, 1);
                        break;
                    case 6:
                        temp = new Color(224f / 255, 73f / 255, 138f / 255, 1);
                        break;
                    case 7:
                        temp = new Color(1f / 1, 150f / 255, 1f / 1, 1);
                        break;
                    case 8:
                        temp = new Color(1f / 1, 10f / 255, 203f / 255, 1);
                        break;
                    case 9:
                        temp = new Color(1, 1, 1, 1);
                        break;
                }
                break;
            case GamePref.BallType.Gray:
                switch (GamePref.sInstance.mSkinIndex)
                {
                    case 1:
                        temp = new Color(38f / 255, 210f / 255, 225f / 255, 1);
                        break;
                    case 2:
                        temp = new Color(0f / 255, 243f / 255, 1f / 1, 1);
                        break;
                    case 3:
                        temp = new Color(1, 25f / 255, 6f / 255, 1);
                        break;
                    case 4:
                        temp = new Color(1, 12f / 255, 104f / 255, 1);
                        break;
                    case 5:
                        temp = new Color(1f / 1, 0f / 255, 0f / 255, 1);
                        break;
                    case 6:
                        temp = new Color(12f / 255, 184f / 255, 76f / 255, 1);
                        break;
                    case 7:
                        temp = new Color(1, 1, 1, 1);
                        break;
                    case 8:
                        temp = new Color(1f , 0f, 0f, 1);
                        break;
                    case 9:
                        temp = new Color(1, 1, 1, 1);
                        break;
                }
                break;
        }
        return temp;
    }
    /// <summary>
    /// May return null when no trigger was assigned.
    /// </summary>
    public GameObject GetChildTrigger()
    {
        return mChildTrigger;
    }

    /// <summary>创建小球爆炸效果</summary>
    private void CreatBallExplosionEffect(GameObject aBallGameObject)
    {
        // go stays null for ball types without an explosion pool. Those types spawn no effect and
        // the method returns before the lines after the switch.
        var go = default(GameObject);

        switch (aBallGameObject.GetComponent<Ball>().mBallType)
        {
            case GamePref.BallType.Rainbow_Red:
                go = GamePool.SpawnRainbow_Red_ExplosionEffect(this).gameObject;
                break;

            case GamePref.BallType.Rainbow_Blue:
                go = GamePool.SpawnRainbow_Blue_ExplosionEffect(this).gameObject;
                break;

            case GamePref.BallType.Rainbow_Green:
                go = GamePool.SpawnRainbow_Green_ExplosionEffect(this).gameObject;
                break;

            case GamePref.BallType.Orange:
                go = GamePool.SpawnOrange_ExplosionEffect(this).gameObject;
                break;

            case GamePref.BallType.Red:
                go = GamePool.SpawnRed_ExplosionEffect(this).gameObject;
                break;

            case GamePref.BallType.Yellow:
                go = GamePool.SpawnYellow_ExplosionEffect(this).gameObject;
                break;

            case GamePref.BallType.Cyan:
                go = GamePool.SpawnCyan_ExplosionEffect(this).gameObject;
                break;

            case GamePref.BallType.Gray:
                go = GamePool.SpawnGray_ExplosionEffect(this).gameObject;
                break;

            default:
                return;
        }

        // The effect is placed under the same parent as the score popups, 100 local units ahead of
        // the ball.
        go.transform.parent = GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform;
        go.transform.localPosition = aBallGameObject.transform.localPosition + new Vector3(0, 0, -100);
        go.transform.localScale = new Vector3(1, 1, 1);
        go.name = "LandingBallEffect";
        go.ddexSetLayer把父Layer赋给本对象及其子孙();
        // The pooled effect has its own Ball component. Its skin is applied before its explosion
        // is started.
        go.GetComponent<Ball>().ChangeBallSkin();
        go.GetComponent<Ball>().BallExplosion();
        // The effect goes back to the pool after one second. The callback holds the local go, so
        // it returns the same instance that was spawned.
        this.DelayCall(1, () =>
        {
            GamePool.Despawn(go);
        });
    }
}
