/*
 * Lays out a dotted line of points along a 2D raycast and picks this object's sprite from the
 * GamePref settings. CreateDirection casts a ray from this object, places up to six entries of
 * mPoint along it at 0.25-unit steps, and loops each point's tween toward the next point's spot.
 * mNextPosition holds the positions placed by the current call and is cleared at the start of each
 * one. OnEnable chooses a sprite from mPointSprites by prop-ball index or, failing that, by skin
 * index and the launch ball's type. MoveToNextPosition loops a separate world-space move of this
 * object; none of these methods calls another.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

public class PointMoveToNextPosition : MonoBehaviour
{
    /// <summary>
    /// Indexed directly by OnEnable. The highest index read is 78, so every branch needs at least
    /// 79 entries.
    /// </summary>
    [SerializeField]
    Sprite[] mPointSprites;
    /// <summary>
    /// CreateDirection uses up to the first six entries, and each one needs an Image.
    /// </summary>
    [SerializeField]
    GameObject[] mPoint;
    //关键位置
    List<Vector3> mNextPosition = new List<Vector3>();


    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Tweens this object's world position to aNextPosition over 0.4 seconds; SetLoops(-1) restarts
    /// the move from its starting point forever. Each call adds a new tween and leaves earlier ones
    /// running.
    /// </summary>
    public void MoveToNextPosition(Vector3 aNextPosition)
    {
        transform.DOMove(aNextPosition, 0.4f).SetLoops(-1);
    }

    /// <summary>
    /// Places the points along a ray whose vertical direction is the mirror of the direction toward
    /// mDir.
    /// </summary>
    public void CreateDirection(Vector3 mDir)
    {
        // Cleared first so that index i in mNextPosition matches mPoint[i] for this call, which
        // the second loop relies on.
        mNextPosition.Clear();
        // The target's y is (p.y - d.y) * 2 + d.y = 2p.y - d.y, so the direction is (d.x - p.x,
        // p.y - d.y). Example: origin (0, 0) and mDir (1, -2) give direction (1, 2), aiming up
        // where mDir lies below.
        RaycastHit2D hitinfo = Physics2D.Raycast(transform.position,
                 new Vector3(mDir.x, (transform.position.y - mDir.y) * 2 + mDir.y, 0) - transform.position);
        // Same origin and direction as the raycast. Ray2D normalizes its direction, so GetPoint(d)
        // lies d world units from the origin.
        Ray2D ray = new Ray2D(transform.position, new Vector3(mDir.x, (transform.position.y - mDir.y) * 2 + mDir.y, 0) - transform.position);
        // With no hit, nothing is placed and mNextPosition stays empty; points from an earlier
        // call keep their active state, positions and tweens.
        if (hitinfo.collider != null)
        {
            // Hits on objects named "Right" or "Left" and all other hits go through the same
            // placement steps.
            if (hitinfo.collider.gameObject.name == "Right" || hitinfo.collider.gameObject.name == "Left")
            {
                // The cast to int happens before the integer division. Example: distance 1.3 gives
                // 130 / 25 = 5 points; 2.0 gives 200 / 25 = 8, capped at 6; anything under 0.25
                // gives 0, so nothing is placed.
                float mLenth = hitinfo.distance * 100;
                int mNumber = (int)mLenth / 25;
                int mCount = mNumber > 6 ? 6 : mNumber;
                for (int i = 0; i < mCount; i++)
                {
                    mPoint[i].SetActive(true);
                    // Point i sits 0.25 * i world units along the ray, scaled by 100 into
                    // localPosition, so point 0 is the origin times 100.
                    mPoint[i].transform.localPosition = ray.GetPoint(0.25f * i) * 100;
                    mNextPosition.Add(mPoint[i].transform.localPosition);
                    if (i == mCount - 1)
                    {
                        // The last point placed is fully transparent; it only marks where the
                        // point before it moves to.
                        mPoint[i].GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    }
                    else
                    {
                        mPoint[i].GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    }
                    // Scale is reset to 1 on each call, whatever earlier changes were made to it.
                    mPoint[i].transform.localScale = new Vector3(1, 1, 1);
                }
                for (int i = 0; i < mCount - 1; i++)
                {
                    // Each point except the last loops from its own spot to the next spot in 0.15
                    // seconds. Id 10 tags these tweens so that DOTween calls taking that id can
                    // reach them all together; tweens from earlier calls are not stopped here.
                    mPoint[i].transform.DOLocalMove(mNextPosition[i + 1], 0.15f).SetLoops(-1).SetId(10);
                }
            }
            else
            {
                // Same count rule as the other branch: distance 0.6 gives 60 / 25 = 2 points, and
                // only the first of them is visible.
                float mLenth = hitinfo.distance * 100;
                int mNumber = (int)mLenth / 25;
                int mCount = mNumber > 6 ? 6 : mNumber;
                for (int i = 0; i < mCount; i++)
                {
                    mPoint[i].SetActive(true);
                    // As above, positions are 0.25-unit steps along the ray scaled by 100, and
                    // point 0 sits at the scaled origin.
                    mPoint[i].transform.localPosition = ray.GetPoint(0.25f * i) * 100;
                    mNextPosition.Add(mPoint[i].transform.localPosition);
                    if (i == mCount - 1)
                    {
                        // The last point stays transparent and acts only as a target.
                        mPoint[i].GetComponent<Image>().color = new Color(1, 1, 1, 0);
                    }
                    else
                    {
                        mPoint[i].GetComponent<Image>().color = new Color(1, 1, 1, 1);
                    }
                    mPoint[i].transform.localScale = new Vector3(1, 1, 1);
                }
                for (int i = 0; i < mCount - 1; i++)
                {
                    // With a single point (mCount = 1) this loop does not run, so no tween is
                    // created.
                    mPoint[i].transform.DOLocalMove(mNextPosition[i + 1], 0.15f).SetLoops(-1).SetId(10);
                }
            }
        }
    }

    /// <summary>
    /// Runs on every enable and sets this object's Image sprite. Prop-ball mode takes priority, and
    /// the skin path applies only when mIsUsePropBall is false.
    /// </summary>
    void OnEnable()
    {
        if (GamePref.sInstance.mIsUsePropBall)
        {
            // Prop indexes 1 to 4 map to sprites 11, 76, 77 and 78; any other value leaves the
            // current sprite in place.
            switch (GamePref.sInstance.mPropBallIndex)
            {
                case 1:
                    GetComponent<Image>().sprite = mPointSprites[11];
                    break;
                case 2:
                    GetComponent<Image>().sprite = mPointSprites[76];
                    break;
                case 3:
                    GetComponent<Image>().sprite = mPointSprites[77];
                    break;
                case 4:
                    GetComponent<Image>().sprite = mPointSprites[78];
                    break;
                default:
                    break;
            }
        }
        else
        {
            // Skins 0 to 8 each own a block of sprites, chosen by the launch ball's type. Any
            // other skin index leaves the sprite unchanged.
            switch (GamePref.sInstance.mSkinIndex)
            {
                // Skin 0 gives each of the eleven ball types its own sprite, indexes 0 to 10 in
                // case order.
                case 0:
                    // Each skin branch looks up the launch ball through GameObject.Find. An object
                    // must exist at "GameScenCanvas/GameAI", and GetLaunchBall must return an
                    // object that has a Ball component.
                    switch (GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().GetLaunchBall().GetComponent<Ball>().mBallType)
                    {
                        case GamePref.BallType.Rainbow_Red:
                            GetComponent<Image>().sprite = mPointSprites[0];
                            break;
                        case GamePref.BallType.Rainbow_Blue:
                            GetComponent<Image>().sprite = mPointSprites[1];
                            break;
                        case GamePref.BallType.Rainbow_Green:
                            GetComponent<Image>().sprite = mPointSprites[2];
                            break;
                        case GamePref.BallType.Orange:
                            GetComponent<Image>().sprite = mPointSprites[3];
                            break;
                        case GamePref.BallType.Red:
                            GetComponent<Image>().sprite = mPointSprites[4];
                            break;
                        case GamePref.BallType.Yellow:
                            GetComponent<Image>().sprite = mPointSprites[5];
                            break;
                        case GamePref.BallType.Blue:
                            GetComponent<Image>().sprite = mPointSprites[6];
                            break;
                        case GamePref.BallType.Green:
                            GetComponent<Image>().sprite = mPointSprites[7];
                            break;
                        case GamePref.BallType.Cyan:
                            GetComponent<Image>().sprite = mPointSprites[8];
                            break;
                        case GamePref.BallType.Purple:
                            GetComponent<Image>().sprite = mPointSprites[9];
                            break;
                        case GamePref.BallType.Gray:
                            GetComponent<Image>().sprite = mPointSprites[10];
                            break;
                        // A ball type outside these eleven cases keeps whatever sprite the Image
                        // already had.
                        default:
                            break;
                    }
                    break;
                // Skin 1 reads indexes 12 to 19, right after prop sprite 11.
                case 1:
                    switch (GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().GetLaunchBall().GetComponent<Ball>().mBallType)
                    {
                        case GamePref.BallType.Rainbow_Red:
                            GetComponent<Image>().sprite = mPointSprites[12];
                            break;
                        case GamePref.BallType.Rainbow_Blue:
                            GetComponent<Image>().sprite = mPointSprites[13];
                            break;
                        case GamePref.BallType.Rainbow_Green:
                            GetComponent<Image>().sprite = mPointSprites[14];
                            break;
                        case GamePref.BallType.Orange:
                            GetComponent<Image>().sprite = mPointSprites[15];
                            break;
                        case GamePref.BallType.Red:
                            GetComponent<Image>().sprite = mPointSprites[16];
                            break;
                        case GamePref.BallType.Yellow:
                            GetComponent<Image>().sprite = mPointSprites[17];
                            break;
                        case GamePref.BallType.Blue:
                            // In skins 1 to 8, Yellow, Blue, Green and Purple share one sprite;
                            // here they all read 17, so this block uses eight distinct sprites.
                            GetComponent<Image>().sprite = mPointSprites[17];
                            break;
                        case GamePref.BallType.Green:
                            GetComponent<Image>().sprite = mPointSprites[17];
                            break;
                        case GamePref.BallType.Cyan:
                            GetComponent<Image>().sprite = mPointSprites[18];
                            break;
                        case GamePref.BallType.Purple:
                            GetComponent<Image>().sprite = mPointSprites[17];
                            break;
                        case GamePref.BallType.Gray:
                            GetComponent<Image>().sprite = mPointSprites[19];
                            break;
                        default:
                            break;
                    }
                    break;
                // Skin 2 reads indexes 20 to 27, with index 25 shared by the four grouped types.
                case 2:
                    switch (GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().GetLaunchBall().GetComponent<Ball>().mBallType)
                    {
                        case GamePref.BallType.Rainbow_Red:
                            GetComponent<Image>().sprite = mPointSprites[20];
                            break;
                        case GamePref.BallType.Rainbow_Blue:
                            GetComponent<Image>().sprite = mPointSprites[21];
                            break;
                        case GamePref.BallType.Rainbow_Green:
                            GetComponent<Image>().sprite = mPointSprites[22];
                            break;
                        case GamePref.BallType.Orange:
                            GetComponent<Image>().sprite = mPointSprites[23];
                            break;
                        case GamePref.BallType.Red:
                            GetComponent<Image>().sprite = mPointSprites[24];
                            break;
                        case GamePref.BallType.Yellow:
                            GetComponent<Image>().sprite = mPointSprites[25];
                            break;
                        case GamePref.BallType.Blue:
                            // Example: skin 2 with a Blue launch ball reads mPointSprites[25], the
                            // same sprite as Yellow.
                            GetComponent<Image>().sprite = mPointSprites[25];
                            break;
                        case GamePref.BallType.Green:
                            GetComponent<Image>().sprite = mPointSprites[25];
                            break;
                        case GamePref.BallType.Cyan:
                            GetComponent<Image>().sprite = mPointSprites[26];
                            break;
                        case GamePref.BallType.Purple:
                            GetComponent<Image>().sprite = mPointSprites[25];
                            break;
                        case GamePref.BallType.Gray:
                            GetComponent<Image>().sprite = mPointSprites[27];
                            break;
                        default:
                            break;
                    }
                    break;
                // Skin 3 reads indexes 60 to 67, which sit after skin 7's block rather than after
                // skin 2's; index 65 is the shared one.
                case 3:
                    switch (GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().GetLaunchBall().GetComponent<Ball>().mBallType)
                    {
                        case GamePref.BallType.Rainbow_Red:
                            GetComponent<Image>().sprite = mPointSprites[60];
                            break;
                        case GamePref.BallType.Rainbow_Blue:
                            GetComponent<Image>().sprite = mPointSprites[61];
                            break;
                        case GamePref.BallType.Rainbow_Green:
                            GetComponent<Image>().sprite = mPointSprites[62];
                            break;
                        case GamePref.BallType.Orange:
                            GetComponent<Image>().sprite = mPointSprites[63];
                            break;
                        case GamePref.BallType.Red:
                            GetComponent<Image>().sprite = mPointSprites[64];
                            break;
                        case GamePref.BallType.Yellow:
                            GetComponent<Image>().sprite = mPointSprites[65];
                            break;
                        case GamePref.BallType.Blue:
                            GetComponent<Image>().sprite = mPointSprites[65];
                            break;
                        case GamePref.BallType.Green:
                            GetComponent<Image>().sprite = mPointSprites[65];
                            break;
                        case GamePref.BallType.Cyan:
                            GetComponent<Image>().sprite = mPointSprites[66];
                            break;
                        case GamePref.BallType.Purple:
                            GetComponent<Image>().sprite = mPointSprites[65];
                            break;
                        case GamePref.BallType.Gray:
                            GetComponent<Image>().sprite = mPointSprites[67];
                            break;
                        default:
                            break;
                    }
                    break;
                // Skin 4 reads indexes 28 to 35, with 33 shared by Yellow, Blue, Green and Purple.
                case 4:
                    switch (GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().GetLaunchBall().GetComponent<Ball>().mBallType)
                    {
                        case GamePref.BallType.Rainbow_Red:
                            GetComponent<Image>().sprite = mPointSprites[28];
                            break;
                        case GamePref.BallType.Rainbow_Blue:
                            GetComponent<Image>().sprite = mPointSprites[29];
                            break;
                        case GamePref.BallType.Rainbow_Green:
                            GetComponent<Image>().sprite = mPointSprites[30];
                            break;
                        case GamePref.BallType.Orange:
                            GetComponent<Image>().sprite = mPointSprites[31];
                            break;
                        case GamePref.BallType.Red:
                            GetComponent<Image>().sprite = mPointSprites[32];
                            break;
                        case GamePref.BallType.Yellow:
                            GetComponent<Image>().sprite = mPointSprites[33];
                            break;
                        case GamePref.BallType.Blue:
                            GetComponent<Image>().sprite = mPointSprites[33];
                            break;
                        case GamePref.BallType.Green:
                            GetComponent<Image>().sprite = mPointSprites[33];
                            break;
                        case GamePref.BallType.Cyan:
                            GetComponent<Image>().sprite = mPointSprites[34];
                            break;
                        case GamePref.BallType.Purple:
                            GetComponent<Image>().sprite = mPointSprites[33];
                            break;
                        case GamePref.BallType.Gray:
                            GetComponent<Image>().sprite = mPointSprites[35];
                            break;
                        default:
                            break;
                    }
                    break;
                // Skin 5 reads indexes 36 to 43, with 41 shared.
                case 5:
                    switch (GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().GetLaunchBall().GetComponent<Ball>().mBallType)
                    {
                        case GamePref.BallType.Rainbow_Red:
                            GetComponent<Image>().sprite = mPointSprites[36];
                            break;
                        case GamePref.BallType.Rainbow_Blue:
                            GetComponent<Image>().sprite = mPointSprites[37];
                            break;
                        case GamePref.BallType.Rainbow_Green:
                            GetComponent<Image>().sprite = mPointSprites[38];
                            break;
                        case GamePref.BallType.Orange:
                            GetComponent<Image>().sprite = mPointSprites[39];
                            break;
                        case GamePref.BallType.Red:
                            GetComponent<Image>().sprite = mPointSprites[40];
                            break;
                        case GamePref.BallType.Yellow:
                            GetComponent<Image>().sprite = mPointSprites[41];
                            break;
                        case GamePref.BallType.Blue:
                            GetComponent<Image>().sprite = mPointSprites[41];
                            break;
                        case GamePref.BallType.Green:
                            GetComponent<Image>().sprite = mPointSprites[41];
                            break;
                        case GamePref.BallType.Cyan:
                            GetComponent<Image>().sprite = mPointSprites[42];
                            break;
                        case GamePref.BallType.Purple:
                            // Example: skin 5 with a Purple launch ball reads mPointSprites[41],
                            // the same sprite as Yellow.
                            GetComponent<Image>().sprite = mPointSprites[41];
                            break;
                        case GamePref.BallType.Gray:
                            GetComponent<Image>().sprite = mPointSprites[43];
                            break;
                        default:
                            break;
                    }
                    break;
                // Skin 6 reads indexes 44 to 51, with 49 shared.
                case 6:
                    switch (GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().GetLaunchBall().GetComponent<Ball>().mBallType)
                    {
                        case GamePref.BallType.Rainbow_Red:
                            GetComponent<Image>().sprite = mPointSprites[44];
                            break;
                        case GamePref.BallType.Rainbow_Blue:
                            GetComponent<Image>().sprite = mPointSprites[45];
                            break;
                        case GamePref.BallType.Rainbow_Green:
                            GetComponent<Image>().sprite = mPointSprites[46];
                            break;
                        case GamePref.BallType.Orange:
                            GetComponent<Image>().sprite = mPointSprites[47];
                            break;
                        case GamePref.BallType.Red:
                            GetComponent<Image>().sprite = mPointSprites[48];
                            break;
                        case GamePref.BallType.Yellow:
                            GetComponent<Image>().sprite = mPointSprites[49];
                            break;
                        case GamePref.BallType.Blue:
                            GetComponent<Image>().sprite = mPointSprites[49];
                            break;
                        case GamePref.BallType.Green:
                            GetComponent<Image>().sprite = mPointSprites[49];
                            break;
                        case GamePref.BallType.Cyan:
                            GetComponent<Image>().sprite = mPointSprites[50];
                            break;
                        case GamePref.BallType.Purple:
                            GetComponent<Image>().sprite = mPointSprites[49];
                            break;
                        case GamePref.BallType.Gray:
                            GetComponent<Image>().sprite = mPointSprites[51];
                            break;
                        default:
                            break;
                    }
                    break;
                // Skin 7 reads indexes 52 to 59, with 57 shared; index 60 onward belongs to skin
                // 3.
                case 7:
                    switch (GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().GetLaunchBall().GetComponent<Ball>().mBallType)
                    {
                        case GamePref.BallType.Rainbow_Red:
                            GetComponent<Image>().sprite = mPointSprites[52];
                            break;
                        case GamePref.BallType.Rainbow_Blue:
                            GetComponent<Image>().sprite = mPointSprites[53];
                            break;
                        case GamePref.BallType.Rainbow_Green:
                            GetComponent<Image>().sprite = mPointSprites[54];
                            break;
                        case GamePref.BallType.Orange:
                            GetComponent<Image>().sprite = mPointSprites[55];
                            break;
                        case GamePref.BallType.Red:
                            GetComponent<Image>().sprite = mPointSprites[56];
                            break;
                        case GamePref.BallType.Yellow:
                            GetComponent<Image>().sprite = mPointSprites[57];
                            break;
                        case GamePref.BallType.Blue:
                            GetComponent<Image>().sprite = mPointSprites[57];
                            break;
                        case GamePref.BallType.Green:
                            GetComponent<Image>().sprite = mPointSprites[57];
                            break;
                        case GamePref.BallType.Cyan:
                            GetComponent<Image>().sprite = mPointSprites[58];
                            break;
                        case GamePref.BallType.Purple:
                            GetComponent<Image>().sprite = mPointSprites[57];
                            break;
                        case GamePref.BallType.Gray:
                            GetComponent<Image>().sprite = mPointSprites[59];
                            break;
                        default:
                            break;
                    }
                    break;
                // Skin 8 reads indexes 68 to 75, with 73 shared; the next indexes, 76 to 78, are
                // prop sprites.
                case 8:
                    switch (GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().GetLaunchBall().GetComponent<Ball>().mBallType)
                    {
                        case GamePref.BallType.Rainbow_Red:
                            GetComponent<Image>().sprite = mPointSprites[68];
                            break;
                        case GamePref.BallType.Rainbow_Blue:
                            GetComponent<Image>().sprite = mPointSprites[69];
                            break;
                        case GamePref.BallType.Rainbow_Green:
                            GetComponent<Image>().sprite = mPointSprites[70];
                            break;
                        case GamePref.BallType.Orange:
                            GetComponent<Image>().sprite = mPointSprites[71];
                            break;
                        case GamePref.BallType.Red:
                            GetComponent<Image>().sprite = mPointSprites[72];
                            break;
                        case GamePref.BallType.Yellow:
                            GetComponent<Image>().sprite = mPointSprites[73];
                            break;
                        case GamePref.BallType.Blue:
                            GetComponent<Image>().sprite = mPointSprites[73];
                            break;
                        case GamePref.BallType.Green:
                            GetComponent<Image>().sprite = mPointSprites[73];
                            break;
                        case GamePref.BallType.Cyan:
                            GetComponent<Image>().sprite = mPointSprites[74];
                            break;
                        case GamePref.BallType.Purple:
                            GetComponent<Image>().sprite = mPointSprites[73];
                            break;
                        case GamePref.BallType.Gray:
                            GetComponent<Image>().sprite = mPointSprites[75];
                            break;
                        default:
                            break;
                    }
                    break;

                // Skin indexes above 8 or below 0 fall through here and change nothing.
                default:
                    break;
            }
        }
    }
}
