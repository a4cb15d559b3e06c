/*
 * Draws a dotted aiming guide from the launch point toward the pointer while the player holds the
 * mouse button. Start caches the launch point in world units, the top-border height in scaled
 * units and the slope limit from GameAI. FixedUpdate rebuilds the guide whenever the pointer
 * moves: it mirrors downward aims upward, rejects aims that are too flat, raycasts, and lays dots
 * every 0.25 world units up to the hit. Each dot loops a tween toward the next dot's position.
 * HidePoint clears the dots and the position list, and it must run before each rebuild.
 */
using System.Collections.Generic;
using UnityEngine;
using DD;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class DirectionsShow : MonoBehaviour
{
	private Vector3 mMouserPosition;
	private Vector3 mStartPosition;
	/// <summary>
	/// Top border y multiplied by 100, so it is compared against coordinates scaled by 100.
	/// </summary>
	private float mAboveY;
	private GameObject mFollowingBorder;
	/// <summary>
	/// mTanX and mTanY together give the minimum steepness of a valid aim, as the ratio mTanY /
	/// mTanX.
	/// </summary>
	private float mTanX;
	private float mTanY;
	[SerializeField]
	private GameObject[] mPoints;
	[SerializeField]
	private GameObject mNewPoint;
	/// <summary>
	/// Target positions of dots 1 to count; entry i is where dot i moves to.
	/// </summary>
	private List<Vector3> mNextPosition = new List<Vector3>();

    void Start()
    {
		mNextPosition.Clear();
		mTanX = GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().GetTanX();
		mTanY = GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().GetTanY();
		mFollowingBorder = GameObject.Find("GameScenCanvas/GameScenefollowingBorder");
		mMouserPosition = Vector3.zero;
		// The divide-by-100 position is used as world space for the raycast, while everything
		// drawn is scaled back up by 100.
		mStartPosition = new Vector3(gameObject.GetComponent<DDPosition>().GetComputePositionDivice100().x, gameObject.GetComponent<DDPosition>().GetComputePositionDivice100().y, gameObject.GetComponent<DDPosition>().GetComputePositionDivice100().z);
		mAboveY = GameObject.Find("GameScenCanvas/GameSceneAboveBorder").GetComponent<DDPositionAt>().GetComputePositionDivice100().y * 100;
	}

    void Update()
    {
    	// A click in the Ready state calls AddMultiple on GameAI, but only when that object exists
    	// in the scene.
    	if(GamePref.sInstance.mGameState == GamePref.GameState.Ready && Input.GetMouseButtonDown(0))
    	{
    		if(GameObject.Find("GameScenCanvas/GameAI") != null)
    		{
    			GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().AddMultiple();
    		}

    	}
    }

    void FixedUpdate()
    {
    	// Aiming works only in these two states; in any other state both held and released clicks
    	// are ignored here.
    	if(GamePref.sInstance.mGameState == GamePref.GameState.StartGame || GamePref.sInstance.mGameState == GamePref.GameState.MouseDown)
    	{

    		if(Input.GetMouseButton(0))
    		{
                //判断是否在Ui上
                if (GamePref.sInstance.mGameState == GamePref.GameState.StartGame)
                {
                    // Raycasts the UI at the pointer on the first held frame.
                    PointerEventData eventDataCurrentPosition = new PointerEventData(EventSystem.current);
                    eventDataCurrentPosition.position = Input.mousePosition;
                    List<RaycastResult> results = new List<RaycastResult>();
                    //EventSystem他管理所有的射线检测。
                    EventSystem.current.RaycastAll(eventDataCurrentPosition, results);
                    foreach (RaycastResult result in results)
                    {
                        // A press on this button skips aiming entirely for this physics step.
                        if (result.gameObject.name.Equals("GameSceneRegenerateLaunchBallButton"))
                        {
                            return;
                        }
                    }
                    //碰到UI啦  
                    if (results.Count > 0)
                    {
                        // Any UI hit moves the state to MouseDown, so this UI check is skipped for
                        // the rest of the press.
                        GamePref.sInstance.mGameState = GamePref.GameState.MouseDown;
                    }
                }
                // The following border's collider is turned off while aiming, and nothing in this
                // class turns it back on.
                mFollowingBorder.GetComponent<BoxCollider2D>().enabled = false;
    			// The guide is only rebuilt when the pointer has moved, so holding still keeps the
    			// existing tweens running.
    			if(mMouserPosition != Input.mousePosition)
    			{
    				mMouserPosition = Input.mousePosition;
    				mNextPosition.Clear();
    				// Kills every tween tagged with id 10, which is the id given to the dot tweens
    				// below, before the dots are reset.
    				DOTween.Kill(10);
    				HidePoint();
    				Vector3 currentPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
    				// An aim is accepted only if the pointer is more than 9 scaled units below the
    				// top border and either straight above or below the start, or steep enough.
    				// For example, with mTanY / mTanX = 0.2, a pointer 100 units right and 30 up
    				// gives 0.3 and passes, while 10 up gives 0.1 and is rejected, leaving the
    				// guide hidden.
    				if((currentPosition.x * 100 == mStartPosition.x * 100 && currentPosition.y * 100 != mStartPosition.y * 100 && currentPosition.y * 100 < mAboveY - 9) || (currentPosition.y * 100 < mAboveY - 9 && 
                        Mathf.Abs(currentPosition.y * 100 - mStartPosition.y * 100) / ((Mathf.Abs(currentPosition.x * 100 - mStartPosition.x * 100) * 1.0f)) >= mTanY / (mTanX * 1.0f)))
    				{
                        if (currentPosition.y * 100 < mStartPosition.y * 100)
                        {
                            // Reflects the pointer through the start point, which simplifies to 2
                            // * start - pointer. For example, start (0, -5) and pointer (1, -6)
                            // give (-1, -4), so the guide always points upward.
                            currentPosition = (mStartPosition * 100 + new Vector3(mStartPosition.x * 100 - currentPosition.x * 100 , mStartPosition.y * 100 - currentPosition.y * 100 , 0)) / 100;
                        }
    					// The raycast uses an unnormalized direction with no distance limit, so it
    					// returns the first collider along that line.
    					RaycastHit2D hit = Physics2D.Raycast(mStartPosition, currentPosition - mStartPosition);
    					Ray2D ray = new Ray2D(mStartPosition, (currentPosition - mStartPosition));
    					if (hit.collider != null)
    					{
                            if (hit.collider.gameObject.name == "Right" || hit.collider.gameObject.name == "Left")
                            {
                                float distance = hit.distance * 100;
                                // One dot per 25 scaled units, plus one at the start. For example,
                                // a hit.distance of 1.3 gives 130, so count is 5 and six dots sit
                                // at 0, 0.25 and so on up to 1.25 along the ray.
                                int count = (int)distance / 25;
                                for (int i = 0; i < count + 1; i++)
                                {
                                    mPoints[i].SetActive(true);
                                    // The ray point is scaled by 100 and written as a local
                                    // position, so the dots' parent must use that 100x scale.
                                    mPoints[i].transform.localPosition = ray.GetPoint(0.25f * i) * 100;
                                    if (i > 0)
                                    {
                                        mNextPosition.Add(mPoints[i].transform.localPosition);
                                    }
                                    // The last dot sits at the hit point but is made transparent,
                                    // and it gets no tween.
                                    if (i == count)
                                    {
                                        mPoints[i].GetComponent<Image>().color = new Color(1, 1, 1, 0);
                                    }
                                    mPoints[i].transform.localScale = new Vector3(1, 1, 1);
                                }
                                for (int i = 0; i < count; i++)
                                {
                                    // Dot i moves to the spot of dot i + 1 in 0.15 s and restarts,
                                    // which gives a marching effect toward the hit point.
                                    mPoints[i].transform.DOLocalMove(mNextPosition[i], 0.15f).SetLoops(-1).SetId(10);
                                }

                                if (hit.collider.gameObject.name == "Right")
                                {
                                    mNewPoint.SetActive(true);
                                    // The marker is pulled 4.5 units in from the right wall; the
                                    // Left branch below pushes it 4.5 units the other way.
                                    mNewPoint.transform.localPosition = new Vector3(hit.point.x * 100 - 4.5f, hit.point.y * 100, 0);
                                    mNewPoint.transform.localScale = new Vector3(1, 1, 1);
                                    // Passes the ray point at half the dot count; with count 5 the
                                    // integer division gives 2, so the point lies 0.5 along the
                                    // ray.
                                    mNewPoint.GetComponent<PointMoveToNextPosition>().CreateDirection(ray.GetPoint(0.25f * (count / 2)));
                                    mNewPoint.GetComponent<Image>().color = new Color(1, 1, 1, 0);
                                }
                                else if (hit.collider.gameObject.name == "Left")
                                {
                                    mNewPoint.SetActive(true);
                                    mNewPoint.transform.localPosition = new Vector3(hit.point.x * 100 + 4.5f, hit.point.y * 100, 0);
                                    mNewPoint.transform.localScale = new Vector3(1, 1, 1);
                                    mNewPoint.GetComponent<PointMoveToNextPosition>().CreateDirection(ray.GetPoint(0.25f * (count / 2)));
                                    mNewPoint.GetComponent<Image>().color = new Color(1, 1, 1, 0);
                                }
                            }
                            else
                            {
                                // Hitting anything other than a side wall draws the same dots but
                                // no wall marker.
                                float distance = hit.distance * 100;
                                int count = (int)distance / 25;
                                for (int i = 0; i < count + 1; i++)
                                {
                                    mPoints[i].SetActive(true);
                                    mPoints[i].transform.localPosition = ray.GetPoint(0.25f * i) * 100;
                                    if (i > 0)
                                    {
                                        mNextPosition.Add(mPoints[i].transform.localPosition);
                                    }
                                    if (i == count)
                                    {
                                        mPoints[i].GetComponent<Image>().color = new Color(1, 1, 1, 0);
                                    }
                                    mPoints[i].transform.localScale = new Vector3(1, 1, 1);
                                }
                                for (int i = 0; i < count; i++)
                                {
                                    mPoints[i].transform.DOLocalMove(mNextPosition[i], 0.15f).SetLoops(-1).SetId(10);
                                }
                            }
    					}
    					// Shows the aim ray in the Scene view only; it has no effect on play.
    					Debug.DrawRay(mStartPosition, (currentPosition - mStartPosition), Color.blue);

    				}
    			}

    		}
    		else if(Input.GetMouseButtonUp(0))
    		{
    			// Releasing the button removes the guide, but only while still in StartGame or
    			// MouseDown.
    			HidePoint();
    		}
    	}
    }

    /// <summary>
    /// Restores alpha to 1 on every dot, which undoes the transparency given to the last dot, so a
    /// dot reused in the middle of a later guide is visible again.
    /// </summary>
    public void HidePoint()
    {
    	for(int i = 0; i < mPoints.Length; i++)
    	{
            mPoints[i].GetComponent<Image>().color = new Color(1, 1, 1, 1);
            mPoints[i].SetActive(false);
    	}
        mNewPoint.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        mNewPoint.SetActive(false);
    	mNextPosition.Clear();
    }
}
