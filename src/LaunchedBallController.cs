/*
 * Turns a fired ball into part of the staggered ball grid kept in GamePref.sInstance.mBallfo,
 * indexed as [row, column]. On its first contact with a Ball- or Ceiling-tagged collider,
 * OnCollisionEnter2D plays a sound for the ball's type and swaps its material. An ordinary ball is
 * then snapped by ChangePositionNew to the nearest free cell: the ball is parented under
 * mBallParent, the grid cell is written, and its Rigidbody2D and this controller are destroyed. A
 * steel ball is not snapped; each grid ball it touches has its connected same-row and lower
 * neighbours, found by FindMoveBallBySteelBall through GetBallParent, tweened outward before that
 * ball is removed. Every grid position is in mBallParent's local space: row x sits at local y -45
 * - 54 * x, and columns step by 62 from -297 or -327 depending on row parity and
 * mIsCreateFirstPosition. When the steel ball's controller is destroyed, OnDestroy reports its hit
 * count to GameAI.
 */
using UnityEngine;
using DG.Tweening;
using DD;
using System.Collections.Generic;
/// <summary>
/// The code reads Ball, Rigidbody2D, CircleCollider2D and a child Renderer from this object through
/// GetComponent, so all of them must be present on the fired ball. The controller only exists while
/// the ball is in flight: snapping destroys it, and so does the end of a steel ball's flight.
/// </summary>
public class LaunchedBallController : MonoBehaviour
{
	/// <summary>
	/// Latch that limits OnCollisionEnter2D to the first Ball or Ceiling contact. Once it is set,
	/// later contacts during the same flight are ignored, so the sound, the material swap and the
	/// snap each happen at most once per ball.
	/// </summary>
	private bool mIsCollision;
	/// <summary>
	/// Container that every snapped ball is parented to. All cell coordinates in this class are
	/// local to its transform, and the launched ball's world position is converted into this space
	/// before any distance is measured.
	/// </summary>
	private GameObject mBallParent;
	/// <summary>
	/// Becomes true when a steel ball first enters a Ball trigger. Until then, walls switch the
	/// collider between solid and trigger so the ball bounces. After that, a wall trigger destroys
	/// the ball instead of bouncing it.
	/// </summary>
	private bool mIsTriggerBall;
	/// <summary>
	/// Number of grid balls this steel ball has removed. ShowSteelBallEffect and OnTriggerEnter2D
	/// each add one per hit, and OnDestroy passes the total to GameAI.
	/// </summary>
	private int mDestroy;
	/// <summary>
	/// Makes the steel-ball impact sound play only for the first grid ball the steel ball passes
	/// through, not once for every ball it clears.
	/// </summary>
	private bool mIsPlayAudioStreetBall;
	/// <summary>
	/// Scratch list that FindMoveBallBySteelBall fills recursively. Each hit uses it to start
	/// tweens and then clears it, so one hit's results never carry over to the next.
	/// </summary>
	private List<GameObject> mFindMoveBall = new List<GameObject>();
	// Use this for initialization
	void Start()
	{
		// Cleared at start so a freshly spawned ball reacts to its first Ball or Ceiling contact.
		mIsCollision = false;
		// GameObject.Find returns null when nothing exists at this path. The ceiling placement,
		// the distance checks and the parenting in ChangePositionNew all dereference mBallParent,
		// so this object must exist in the scene before a ball lands.
		mBallParent = GameObject.Find("GameScenCanvas/GameSceneParent/Parent");
	}

	// Update is called once per frame
	void Update()
	{
	}

	/// <summary>
	/// 碰撞发生时的回调函数
	/// </summary>
	void OnCollisionEnter2D(Collision2D coll)
	{
		// Only the first qualifying contact is handled. Walls and any other tag fall through
		// without setting the latch, so the ball can bounce off walls and still snap later.
		if (mIsCollision == false)
		{
			if (coll.collider.tag == "Ball" || coll.collider.tag == "Ceiling")  //判断碰撞到的是Ball图标或则 上边界
			{
				// The latch is set before anything else. A second Ball contact arriving before
				// this controller is actually removed at the end of the frame is therefore
				// ignored.
				mIsCollision = true;
				// Sound by type: fire ball and bomb each have their own clip. Steel balls play
				// nothing here, because their sound comes from OnTriggerEnter2D. Every other type
				// plays the generic ball-on-ball clip.
				if (GetComponent<Ball>().mBallType == GamePref.BallType.FireBall)
				{
					//火球的碰撞到小球的声音
					GamePool.SpawnPlayAudio_火球碰撞到小球的声音(this);
				}
				else if (GetComponent<Ball>().mBallType == GamePref.BallType.Bomb)//播放道具炸弹的声音
				{
					GamePool.SpawnPlayAudio_道具球炸弹的声音(this);
				}
				else if (GetComponent<Ball>().mBallType != GamePref.BallType.SteelBall)
				{
					GamePool.SpawnPlayAudio_小球碰撞到小球的声音(this);
				}

				//自动检测小球回滚后的位置并且校对好位置
				if (GamePref.sInstance.mIsUsePropBall)
					GamePref.sInstance.mCollisionBall = coll.gameObject;
				// Re-enables the box collider on the GameScenefollowingBorder object on every
				// first contact, steel balls included. OnDestroy does the same again for steel
				// balls.
				GameObject.Find("GameScenCanvas/GameScenefollowingBorder").GetComponent<BoxCollider2D>().enabled = true;
				//转变颜色
				if (GetComponent<Ball>().mBallType == GamePref.BallType.RainbowBall || GetComponent<Ball>().mBallType == GamePref.BallType.FireBall || GetComponent<Ball>().mBallType == GamePref.BallType.Bomb || GetComponent<Ball>().mBallType == GamePref.BallType.SteelBall)
				{
					// Rainbow, fire, bomb and steel balls all take material slot 0, whatever skin
					// is selected. All other types go to the else branch and take the slot for the
					// current skin.
					GetComponentInChildren<Renderer>().material = GetComponent<Ball>().mBallMaterials[0];
				}
				else
				{
					// Example: with mSkinIndex 2, an ordinary ball takes mBallMaterials[2], so the
					// Ball component's material array needs at least mSkinIndex + 1 entries.
					GetComponentInChildren<Renderer>().material = GetComponent<Ball>().mBallMaterials[GamePref.sInstance.mSkinIndex];
				}
				// Steel balls skip snapping and go to ShowSteelBallEffect. Every other type is
				// stopped and placed in the grid.
				if (GetComponent<Ball>().mBallType != GamePref.BallType.SteelBall)
				{
					// Zeroing the velocity before snapping stops the body from drifting for the
					// rest of this physics step. ChangePositionNew then destroys the Rigidbody2D
					// once it finds a cell.
					GetComponent<Rigidbody2D>().velocity = Vector2.zero;



					// ChangePositionNew calls Destroy on the Rigidbody2D and on this controller,
					// but Unity defers that until the end of the frame. The rest of this method
					// therefore still runs, and the GetComponent calls below still succeed.
					ChangePositionNew(coll.gameObject, gameObject);

					//发射的球没有赋值成功说明该球超过上限高度，直接移除
					if (GetComponent<Ball>().mBallType != GamePref.BallType.SteelBall)
					{
						// After ChangePositionNew, the Ball's coordinates hold the claimed cell. A
						// -1,-1 pair is taken to mean no cell was written, so the ball is
						// discarded and one is taken off the remaining-ball count.
						if (GetComponent<Ball>().mX == -1 && GetComponent<Ball>().mY == -1)
						{
							GamePref.sInstance.mRemainingBall--;
							Destroy(gameObject);
						}
					}



					//显示小球的移动
					DD.DDEvent.SendEvent(GameEventType.InitSelfPosition_校对自身的位置, null);
					// The event and ShowMoveBallNew run after the grid cell has been written, so
					// they see the new ball in mBallfo. For a discarded ball they still run, with
					// the ball absent from the grid.
					GameObject.Find("/GameScenCanvas/GameAI").GetComponent<GameAI>().ShowMoveBallNew();
				}
				else
				{
					// The collided object is passed on. ShowSteelBallEffect only acts when it is a
					// Ball not already hit by a steel ball, so a Ceiling contact does nothing on
					// this path.
					ShowSteelBallEffect(coll.gameObject);
				}
			}
		}
	}
	/// <summary>
	/// Works with OnTriggerEnter2D to make a prop steel ball bounce off walls while passing through
	/// balls. A Wall trigger makes the collider solid so the ball rebounds, and leaving the wall
	/// contact turns it back into a trigger. Once the steel ball has touched a ball, mIsTriggerBall
	/// stops this toggling.
	/// </summary>
	void OnCollisionExit2D(Collision2D coll)
	{
		if (mIsTriggerBall == false)
		{
			if (GetComponent<Ball>().mBallType == GamePref.BallType.SteelBall)
			{
				if (coll.gameObject.tag == "Wall")
				{
					GetComponent<CircleCollider2D>().isTrigger = true;
				}
			}
		}
	}
	/// <summary>
	/// 将发射的球放入相对的位置
	/// </summary>
	/// <param name="aCollGameObject">接触的小球</param>
	/// <param name="aPoint">射出的球的位置</param>
	/// <param name="aCollGameObjectPosition">接触小球的位置</param>
	void ChangePosition(GameObject aCollGameObject, Vector2 aPoint, Vector3 aCollGameObjectPosition)
	{
		// Chooses a cell by comparing aPoint with the collided position scaled by 100. A vertical
		// offset within ±7 picks a same-row neighbour, -25 to -7 picks a cell in row x+1, and +7
		// to +25 picks one in row x-1. The sign of the horizontal offset then picks the column. A
		// ceiling contact instead derives the column from aPoint.x alone. Any branch that claims a
		// cell writes the grid entry and parents the ball under mBallParent.
		int x = -1;
		int y = -1;
		// A Ceiling contact always targets row 0. A tag other than Ceiling or Ball leaves the ball
		// untouched.
		if (aCollGameObject.tag == "Ceiling")
		{
			// mIsCreateFirstPosition selects between the two horizontal offsets of the staggered
			// grid. When it is set, row 0 uses columns 1 to 11 at -297 + 62 * (column - 1);
			// otherwise it uses columns 0 to 10 at -327 + 62 * column.
			if (GamePref.sInstance.mIsCreateFirstPosition)
			{
				//找到X方向的放置下标
				if (Mathf.FloorToInt((aPoint.x + 297f) / 62) > 0)
				{
					// Column from aPoint.x: with aPoint.x = -200, (-200 + 297) / 62 = 1.56, which
					// floors to 1, so cell [0,1] is used if empty and [0,2] otherwise. A floored
					// value of 0 or less places nothing, and the ball keeps flying.
					if (GamePref.sInstance.mBallfo[0, Mathf.FloorToInt((aPoint.x + 297f) / 62)].mIshaveBall == false)
					{
						y = Mathf.FloorToInt((aPoint.x + 297f) / 62);
					}
					else
					{
						y = Mathf.FloorToInt((aPoint.x + 297f) / 62) + 1;
					}
					GetComponent<Ball>().mX = 0;
					GetComponent<Ball>().mY = y;
					GamePref.sInstance.mBallfo[0, y].mIshaveBall = true;
					GamePref.sInstance.mBallfo[0, y].mBall = gameObject;
					// The ball is parented under mBallParent before localPosition is set, so the
					// coordinates below are relative to that container.
					transform.parent = mBallParent.transform;
					GamePref.sInstance.mBallfo[0, y].mBallType = GetComponent<Ball>().mBallType;
					// In this layout, column 1 sits at local x -297 and column 2 at -235. Every
					// row-0 cell shares local y -45 and z -32.
					transform.localPosition = new Vector3(-297 + (y - 1) * 62, -45, -32);
					// The object name joins the row, the type name and the column; for cell [0,3]
					// it reads 0, then the type, then 3.
					gameObject.name = 0 + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
					// Destroying the Rigidbody2D freezes the ball in place, and destroying this
					// controller stops further collision handling. Both take effect at the end of
					// the frame.
					Destroy(GetComponent<Rigidbody2D>());
					Destroy(GetComponent<LaunchedBallController>());
					// Retagging as Ball lets later launched balls treat this one as a grid ball
					// they can stick to.
					tag = "Ball";
				}
			}
			else
			{
				//找到X方向的放置下标
				if (Mathf.CeilToInt((aPoint.x + 327f) / 62) < 11)
				{
					// Other layout: aPoint.x = -200 gives (-200 + 327) / 62 = 2.05, which ceils to
					// 3, so cell [0,3] is used if empty and [0,2] otherwise. A ceiled value of 11
					// or more places nothing.
					if (GamePref.sInstance.mBallfo[0, Mathf.CeilToInt((aPoint.x + 327f) / 62)].mIshaveBall == false)
					{
						y = Mathf.CeilToInt((aPoint.x + 327f) / 62);
					}
					else
					{
						y = Mathf.CeilToInt((aPoint.x + 327f) / 62) - 1;
					}
					GetComponent<Ball>().mX = 0;
					GetComponent<Ball>().mY = y;
					transform.parent = mBallParent.transform;
					GamePref.sInstance.mBallfo[0, y].mIshaveBall = true;
					GamePref.sInstance.mBallfo[0, y].mBall = gameObject;
					GamePref.sInstance.mBallfo[0, y].mBallType = GetComponent<Ball>().mBallType;
					// Column 3 in this layout lands at -327 + 186 = -141, which is 62 units from
					// each neighbouring column.
					transform.localPosition = new Vector3(-327 + y * 62, -45, -32);
					gameObject.name = 0 + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
					Destroy(GetComponent<Rigidbody2D>());
					Destroy(GetComponent<LaunchedBallController>());
					tag = "Ball";
				}
			}
		}
		else if (aCollGameObject.tag == "Ball")
		{

			// Ball contact in the first layout. The collided ball's own mX and mY give the anchor
			// cell, and its parity decides which column offsets its neighbours use.
			if (GamePref.sInstance.mIsCreateFirstPosition)
			{
				x = aCollGameObject.GetComponent<Ball>().mX;
				y = aCollGameObject.GetComponent<Ball>().mY;
				// In this layout, odd rows hold columns 0 to 10 at -327 + 62 * column, while the
				// even rows around them hold columns 1 to 11 at -297 + 62 * (column - 1).
				if (x % 2 != 0)
				{

					// Column 0 is the edge of an odd row, so there is no neighbour on the -x side.
					// Only column 1 of rows x, x+1 and x-1 is tried, chosen by the vertical band
					// alone.
					if (y == 0)
					{
						//右上
						if (aPoint.y > aCollGameObjectPosition.y * 100 - 7f && aPoint.y < aCollGameObjectPosition.y * 100 + 7f && GamePref.sInstance.mBallfo[x, 1].mIshaveBall == false)
						{
							// The same-row neighbour reuses the collided ball's local position
							// shifted 62 units along +x rather than the column formula.
							transform.parent = mBallParent.transform;
							transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
							GetComponent<Ball>().mX = x;
							GetComponent<Ball>().mY = 1;
							GamePref.sInstance.mBallfo[x, 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x, 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x, 1].mBall = gameObject;
						}
						else if (aPoint.y > aCollGameObjectPosition.y * 100 - 25f && aPoint.y <= aCollGameObjectPosition.y * 100 - 7f && (x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							// Row x+1 is even here, so its column 1 starts at local x -297. Rows
							// step 54 units in local y; for example, x = 3 gives -45 - 54 * 4 =
							// -261.
							transform.localPosition = new Vector3(-297, -45 - 54 * (x + 1), -32);
							GetComponent<Ball>().mX = x + 1;
							GetComponent<Ball>().mY = 1;
							GamePref.sInstance.mBallfo[x + 1, 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x + 1, 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x + 1, 1].mBall = gameObject;
						}
						//右下
						else if (aPoint.y > aCollGameObjectPosition.y * 100 + 7f && aPoint.y < aCollGameObjectPosition.y * 100 + 25f && (x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(-297, -45 - 54 * (x - 1), -32);
							GetComponent<Ball>().mX = x - 1;
							GetComponent<Ball>().mY = 1;
							GamePref.sInstance.mBallfo[x - 1, 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x - 1, 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x - 1, 1].mBall = gameObject;
						}
						// These closing steps run whether or not one of the three candidates was
						// claimed. When none was, the ball keeps its previous mX and mY and stays
						// where it is, but still loses its Rigidbody2D and this controller.
						gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
						Destroy(GetComponent<Rigidbody2D>());
						Destroy(GetComponent<LaunchedBallController>());
						tag = "Ball";

					}
					else
					{
						//右上
						if (aPoint.y > aCollGameObjectPosition.y * 100 - 25f && aPoint.y <= aCollGameObjectPosition.y * 100 - 7f)
						{
							//可以放在当前小球的右上角
							if (aPoint.x >= aCollGameObjectPosition.x * 100 && (x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y + 1].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								// For an odd-row ball at -327 + 62 * y, the two row x+1 candidates
								// sit 30 units on its +x side (column y + 1) and 32 units on its
								// -x side (column y). For example, with y = 4 the ball is at -79
								// and the candidates are at -49 and -111.
								transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x + 1), -32);
								GetComponent<Ball>().mX = x + 1;
								GetComponent<Ball>().mY = y + 1;
								GamePref.sInstance.mBallfo[x + 1, y + 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x + 1, y + 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x + 1, y + 1].mBall = gameObject;
							}
							//可以放在当前小球正上角
							else if (aPoint.x < aCollGameObjectPosition.x * 100 &&  (x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall == false)
							{
								// Column y of the even row x+1 lies at -297 + 62 * (y - 1), the -x
								// side candidate described above.
								transform.parent = mBallParent.transform;
								transform.localPosition = new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x + 1), -32);
								GetComponent<Ball>().mX = x + 1;
								GetComponent<Ball>().mY = y;
								GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x + 1, y].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x + 1, y].mBall = gameObject;
							}
							// As in the y == 0 case, the ball is renamed, retagged and stripped of
							// physics even if neither candidate was free.
							gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
							Destroy(GetComponent<Rigidbody2D>());
							Destroy(GetComponent<LaunchedBallController>());
							tag = "Ball";
						}
						else if (aPoint.y > aCollGameObjectPosition.y * 100 - 7f && aPoint.y <= aCollGameObjectPosition.y * 100 + 7f)
						{
							//是否可以放在小球左方向
							if (aPoint.x >= aCollGameObjectPosition.x * 100 && (y + 1) < 11 && GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall == false)
							{
								// Same-row candidate on the +x side, 62 units from the collided
								// ball. The y + 1 < 11 guard holds it to column 10, the odd row's
								// last.
								transform.parent = mBallParent.transform;
								transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
								GetComponent<Ball>().mX = x;
								GetComponent<Ball>().mY = y + 1;
								GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x, y + 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x, y + 1].mBall = gameObject;
							}
							else if (aPoint.x < aCollGameObjectPosition.x * 100 && GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall == false)
							{
								// The -x same-row neighbour has no separate lower bound on y - 1,
								// because this branch is only reached when y is at least 1.
								transform.parent = mBallParent.transform;
								transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
								GetComponent<Ball>().mX = x;
								GetComponent<Ball>().mY = y - 1;
								GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x, y - 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x, y - 1].mBall = gameObject;
							}
							gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
							Destroy(GetComponent<Rigidbody2D>());
							Destroy(GetComponent<LaunchedBallController>());
							tag = "Ball";
						}
						else if (aPoint.y > aCollGameObjectPosition.y * 100 + 7 && aPoint.y <= aCollGameObjectPosition.y * 100 + 25f)
						{
							// The +7 to +25 band maps to row x-1; the x - 1 >= 0 guard prevents
							// going above row 0.
							if (aPoint.x >= aCollGameObjectPosition.x * 100 && (x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y + 1].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								// Example: an odd ball at [3,4] with aPoint on its +x side yields
								// cell [2,5] at local (-49, -153).
								transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x - 1), -32);
								GetComponent<Ball>().mX = x - 1;
								GetComponent<Ball>().mY = y + 1;
								GamePref.sInstance.mBallfo[x - 1, y + 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x - 1, y + 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x - 1, y + 1].mBall = gameObject;
							}
							else if (aPoint.x < aCollGameObjectPosition.x * 100 && (x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall == false)
							{
								// The -x side of row x-1 uses column y, the same column number as
								// the collided ball, shifted 32 units.
								transform.parent = mBallParent.transform;
								transform.localPosition = new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x - 1), -32);
								GetComponent<Ball>().mX = x - 1;
								GetComponent<Ball>().mY = y;
								GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x - 1, y].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x - 1, y].mBall = gameObject;
							}
							// Renaming and removing physics happen here even when the band matched
							// but both row x-1 cells were taken.
							gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
							Destroy(GetComponent<Rigidbody2D>());
							Destroy(GetComponent<LaunchedBallController>());
							tag = "Ball";
						}
					}

				}
				else
				{
					// Even rows in this layout span columns 1 to 11, so y == 11 is their +x edge.
					// Only column 10 of rows x, x+1 and x-1 is tried.
					if (y == 11)
					{
						//可以放在偶数的碰撞的小球左方向
						if (aPoint.y > aCollGameObjectPosition.y * 100 - 7f && aPoint.y < aCollGameObjectPosition.y * 100 + 7f && GamePref.sInstance.mBallfo[x, 10].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
							GetComponent<Ball>().mX = x;
							GetComponent<Ball>().mY = 10;
							GamePref.sInstance.mBallfo[x, 10].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x, 10].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x, 10].mBall = gameObject;
						}
						//可以放在偶数的碰撞的小球右上角
						else if (aPoint.y > aCollGameObjectPosition.y * 100 - 25f && aPoint.y <= aCollGameObjectPosition.y * 100 - 7f && (x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, 10].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							// 293 equals -327 + 62 * 10, the local x of column 10 in an odd row,
							// which is the only odd-row cell touching an even row's column 11.
							transform.localPosition = new Vector3(293, -45 - 54 * (x + 1), -32);
							GetComponent<Ball>().mX = x + 1;
							GetComponent<Ball>().mY = 10;
							GamePref.sInstance.mBallfo[x + 1, 10].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x + 1, 10].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x + 1, 10].mBall = gameObject;
						}
						//右下
						else if (aPoint.y > aCollGameObjectPosition.y * 100 + 7f && aPoint.y < aCollGameObjectPosition.y * 100 + 25f && (x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, 10].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(293, -45 - 54 * (x - 1), -32);
							GetComponent<Ball>().mX = x - 1;
							GetComponent<Ball>().mY = 10;
							GamePref.sInstance.mBallfo[x - 1, 10].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x - 1, 10].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x - 1, 10].mBall = gameObject;
						}

						// Shared closing steps for the column-11 edge case, run whether or not a
						// cell was claimed.
						gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
						Destroy(GetComponent<Rigidbody2D>());
						Destroy(GetComponent<LaunchedBallController>());
						tag = "Ball";
					}
					else
					{
						//可以放在偶数的碰撞的小球右上角
						if (aPoint.y > aCollGameObjectPosition.y * 100 - 25f && aPoint.y <= aCollGameObjectPosition.y * 100 - 7f)
						{
							// For an even-row ball at -297 + 62 * (y - 1), the odd row x+1 offers
							// column y, 32 units on the +x side, and column y - 1, 30 units on the
							// -x side.
							if (aPoint.x >= aCollGameObjectPosition.x * 100 && (x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								// Example: an even ball at [4,5] sits at local x -49, and this
								// candidate [5,5] sits at -17 with local y -315.
								transform.localPosition = new Vector3(-327 + 62 * y, -45 - 54 * (x + 1), -32);
								GetComponent<Ball>().mX = x + 1;
								GetComponent<Ball>().mY = y;
								GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x + 1, y].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x + 1, y].mBall = gameObject;
							}
							else if (aPoint.x < aCollGameObjectPosition.x * 100 && (x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y - 1].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x + 1), -32);
								GetComponent<Ball>().mX = x + 1;
								GetComponent<Ball>().mY = y - 1;
								GamePref.sInstance.mBallfo[x + 1, y - 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x + 1, y - 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x + 1, y - 1].mBall = gameObject;
							}
							gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
							Destroy(GetComponent<Rigidbody2D>());
							Destroy(GetComponent<LaunchedBallController>());
							tag = "Ball";
						}
						//可以放在偶数碰撞小球的左右角
						else if (aPoint.y > aCollGameObjectPosition.y * 100 - 7f && aPoint.y <= aCollGameObjectPosition.y * 100 + 7f)
						{
							// The +x neighbour needs no y + 1 bound here because y == 11 was
							// handled above. The -x branch's y - 1 > 0 keeps the neighbour inside
							// columns 1 to 11.
							if (aPoint.x >= aCollGameObjectPosition.x * 100 && GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
								GetComponent<Ball>().mX = x;
								GetComponent<Ball>().mY = y + 1;
								GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x, y + 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x, y + 1].mBall = gameObject;
							}
							else if (aPoint.x < aCollGameObjectPosition.x * 100 && (y - 1) > 0 && GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
								GetComponent<Ball>().mX = x;
								GetComponent<Ball>().mY = y - 1;
								GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x, y - 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x, y - 1].mBall = gameObject;
							}
							gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
							Destroy(GetComponent<Rigidbody2D>());
							Destroy(GetComponent<LaunchedBallController>());
							tag = "Ball";
						}
						//可以放在偶数碰撞的小球右下角
						else if (aPoint.y > aCollGameObjectPosition.y * 100 + 7f && aPoint.y <= aCollGameObjectPosition.y * 100 + 25f)
						{
							// Row x-1 mirrors row x+1: column y on the +x side and column y - 1 on
							// the -x side, with x - 1 >= 0 stopping at row 0.
							if (aPoint.x >= aCollGameObjectPosition.x * 100 && (x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								transform.localPosition = new Vector3(-327 + 62 * y, -45 - 54 * (x - 1), -32);
								GetComponent<Ball>().mX = x - 1;
								GetComponent<Ball>().mY = y;
								GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x - 1, y].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x - 1, y].mBall = gameObject;
							}
							else if (aPoint.x < aCollGameObjectPosition.x * 100 && (x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y - 1].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								// Example: an even ball at [4,5] gives [3,4] at local (-79, -207)
								// for a point on its -x side.
								transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x - 1), -32);
								GetComponent<Ball>().mX = x - 1;
								GetComponent<Ball>().mY = y - 1;
								GamePref.sInstance.mBallfo[x - 1, y - 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x - 1, y - 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x - 1, y - 1].mBall = gameObject;
							}
							// Closing steps for the row x-1 band, run even when neither cell was
							// free.
							gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
							Destroy(GetComponent<Rigidbody2D>());
							Destroy(GetComponent<LaunchedBallController>());
							tag = "Ball";
						}
					}
				}
			}
			else
			{
				// Second layout: the parity roles swap. Even rows here span columns 0 to 10 at
				// -327 + 62 * column, and odd rows span 1 to 11.
				x = aCollGameObject.GetComponent<Ball>().mX;
				y = aCollGameObject.GetComponent<Ball>().mY;
				// Even rows in this layout take the rules that odd rows follow in the first
				// layout, with the same offsets and guards in each band.
				if (x % 2 == 0)
				{
					// Column 0 is the even row's -x edge in this layout, so only column 1 of rows
					// x, x+1 and x-1 is tried.
					if (y == 0)
					{
						//右上
						if (aPoint.y > aCollGameObjectPosition.y * 100 - 7f && aPoint.y < aCollGameObjectPosition.y * 100 + 7f && GamePref.sInstance.mBallfo[x, 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
							GetComponent<Ball>().mX = x;
							GetComponent<Ball>().mY = 1;
							GamePref.sInstance.mBallfo[x, 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x, 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x, 1].mBall = gameObject;
						}
						else if (aPoint.y > aCollGameObjectPosition.y * 100 - 25f && aPoint.y <= aCollGameObjectPosition.y * 100 - 7f && (x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(-297, -45 - 54 * (x + 1), -32);
							GetComponent<Ball>().mX = x + 1;
							GetComponent<Ball>().mY = 1;
							GamePref.sInstance.mBallfo[x + 1, 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x + 1, 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x + 1, 1].mBall = gameObject;
						}
						//右下
						else if (aPoint.y > aCollGameObjectPosition.y * 100 + 7f && aPoint.y < aCollGameObjectPosition.y * 100 + 25f && (x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(-297, -45 - 54 * (x - 1), -32);
							GetComponent<Ball>().mX = x - 1;
							GetComponent<Ball>().mY = 1;
							GamePref.sInstance.mBallfo[x - 1, 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x - 1, 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x - 1, 1].mBall = gameObject;
						}
						gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
						Destroy(GetComponent<Rigidbody2D>());
						Destroy(GetComponent<LaunchedBallController>());
						tag = "Ball";

					}
					else
					{
						//右上
						if (aPoint.y > aCollGameObjectPosition.y * 100 - 25f && aPoint.y <= aCollGameObjectPosition.y * 100 - 7f)
						{
							//可以放在当前小球的右上角                
							if (aPoint.x >= aCollGameObjectPosition.x * 100 && GamePref.sInstance.mBallfo[x + 1, y + 1].mIshaveBall == false)
							{
								// Row x+1 is odd here; its column y + 1 at -297 + 62 * y lies 30
								// units on the +x side of the even ball.
								transform.parent = mBallParent.transform;
								transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x + 1), -32);
								GetComponent<Ball>().mX = x + 1;
								GetComponent<Ball>().mY = y + 1;
								GamePref.sInstance.mBallfo[x + 1, y + 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x + 1, y + 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x + 1, y + 1].mBall = gameObject;
							}
							//可以放在当前小球的正上角
							else if (aPoint.x < aCollGameObjectPosition.x * 100 && (x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								transform.localPosition = new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x + 1), -32);
								GetComponent<Ball>().mX = x + 1;
								GetComponent<Ball>().mY = y;
								GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x + 1, y].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x + 1, y].mBall = gameObject;
							}
							// Renaming and physics removal for the row x+1 band, reached whether
							// or not a cell was claimed.
							gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
							Destroy(GetComponent<Rigidbody2D>());
							Destroy(GetComponent<LaunchedBallController>());
							tag = "Ball";
						}
						else if (aPoint.y > aCollGameObjectPosition.y * 100 - 7f && aPoint.y <= aCollGameObjectPosition.y * 100 + 7f)
						{
							//可以放在当前小球的左方向
							if (aPoint.x >= aCollGameObjectPosition.x * 100 && (y + 1) < 11 && GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall == false)
							{
								// The y + 1 < 11 guard stops the ball at column 10, the last
								// column of an even row in this layout.
								transform.parent = mBallParent.transform;
								transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
								GetComponent<Ball>().mX = x;
								GetComponent<Ball>().mY = y + 1;
								GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x, y + 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x, y + 1].mBall = gameObject;
							}
							//可以放在当前小球的右方向
							else if (aPoint.x < aCollGameObjectPosition.x * 100 && GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall == false)
							{
								// The -x same-row neighbour is 62 units back, and y is at least 1
								// on this path.
								transform.parent = mBallParent.transform;
								transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
								GetComponent<Ball>().mX = x;
								GetComponent<Ball>().mY = y - 1;
								GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x, y - 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x, y - 1].mBall = gameObject;
							}
							gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
							Destroy(GetComponent<Rigidbody2D>());
							Destroy(GetComponent<LaunchedBallController>());
							tag = "Ball";
						}
						else if (aPoint.y > aCollGameObjectPosition.y * 100 + 7 && aPoint.y <= aCollGameObjectPosition.y * 100 + 25f)
						{
							//可以放在当前小球的右下角
							if (aPoint.x >= aCollGameObjectPosition.x * 100 && (x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y + 1].mIshaveBall == false)
							{
								// Row x-1 is odd in this layout; its column y + 1 is the +x
								// candidate, limited by x - 1 >= 0.
								transform.parent = mBallParent.transform;
								transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x - 1), -32);
								GetComponent<Ball>().mX = x - 1;
								GetComponent<Ball>().mY = y + 1;
								GamePref.sInstance.mBallfo[x - 1, y + 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x - 1, y + 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x - 1, y + 1].mBall = gameObject;
							}
							//可以放在当前小球的左下角
							else if (aPoint.x < aCollGameObjectPosition.x * 100 && (x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								transform.localPosition = new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x - 1), -32);
								GetComponent<Ball>().mX = x - 1;
								GetComponent<Ball>().mY = y;
								GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x - 1, y].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x - 1, y].mBall = gameObject;
							}
							// Shared closing steps for the row x-1 band of the second layout.
							gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
							Destroy(GetComponent<Rigidbody2D>());
							Destroy(GetComponent<LaunchedBallController>());
							tag = "Ball";
						}
					}

				}
				else
				{
					// Odd rows in this layout reach column 11, so y == 11 is their +x edge and
					// only column 10 of the surrounding rows is tried.
					if (y == 11)
					{
						//可以放在偶数的碰撞的小球左方向
						if (aPoint.y > aCollGameObjectPosition.y * 100 - 7f && aPoint.y < aCollGameObjectPosition.y * 100 + 7f && GamePref.sInstance.mBallfo[x, 10].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
							GetComponent<Ball>().mX = x;
							GetComponent<Ball>().mY = 10;
							GamePref.sInstance.mBallfo[x, 10].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x, 10].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x, 10].mBall = gameObject;
						}
						//可以放在偶数的碰撞的小球右上角
						else if (aPoint.y > aCollGameObjectPosition.y * 100 - 25f && aPoint.y <= aCollGameObjectPosition.y * 100 - 7f && (x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, 10].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							// Row x+1 here is even, and its column 10 sits at 293, the same local
							// x used for row x-1 below.
							transform.localPosition = new Vector3(293, -45 - 54 * (x + 1), -32);
							GetComponent<Ball>().mX = x + 1;
							GetComponent<Ball>().mY = 10;
							GamePref.sInstance.mBallfo[x + 1, 10].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x + 1, 10].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x + 1, 10].mBall = gameObject;
						}
						//右下
						else if (aPoint.y > aCollGameObjectPosition.y * 100 + 7f && aPoint.y < aCollGameObjectPosition.y * 100 + 25f && (x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, 10].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(293, -45 - 54 * (x - 1), -32);
							GetComponent<Ball>().mX = x - 1;
							GetComponent<Ball>().mY = 10;
							GamePref.sInstance.mBallfo[x - 1, 10].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x - 1, 10].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x - 1, 10].mBall = gameObject;
						}
						// Shared closing steps for the odd row's column-11 edge.
						gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
						Destroy(GetComponent<Rigidbody2D>());
						Destroy(GetComponent<LaunchedBallController>());
						tag = "Ball";
					}
					else
					{
						//可以放在偶数的碰撞的小球右上角
						if (aPoint.y > aCollGameObjectPosition.y * 100 - 25f && aPoint.y <= aCollGameObjectPosition.y * 100 - 7f)
						{
							// Example: an odd ball at [3,5] in this layout sits at local x -49,
							// and candidate [4,5] sits at -17 with local y -261.
							if (aPoint.x >= aCollGameObjectPosition.x * 100 && (x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								transform.localPosition = new Vector3(-327 + 62 * y, -45 - 54 * (x + 1), -32);
								GetComponent<Ball>().mX = x + 1;
								GetComponent<Ball>().mY = y;
								GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x + 1, y].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x + 1, y].mBall = gameObject;
							}
							else if (aPoint.x < aCollGameObjectPosition.x * 100 && GamePref.sInstance.mBallfo[x + 1, y - 1].mIshaveBall == false)
							{
								// The -x candidate is column y - 1 of the even row x+1, 30 units
								// from the collided ball.
								transform.parent = mBallParent.transform;
								transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x + 1), -32);
								GetComponent<Ball>().mX = x + 1;
								GetComponent<Ball>().mY = y - 1;
								GamePref.sInstance.mBallfo[x + 1, y - 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x + 1, y - 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x + 1, y - 1].mBall = gameObject;
							}
							gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
							Destroy(GetComponent<Rigidbody2D>());
							Destroy(GetComponent<LaunchedBallController>());
							tag = "Ball";
						}
						//可以放在偶数碰撞小球的左右角
						else if (aPoint.y > aCollGameObjectPosition.y * 100 - 7f && aPoint.y <= aCollGameObjectPosition.y * 100 + 7f)
						{
							// Same-row +x cell. y == 11 was handled above, so y + 1 is at most 11.
							if (aPoint.x >= aCollGameObjectPosition.x * 100 && GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
								GetComponent<Ball>().mX = x;
								GetComponent<Ball>().mY = y + 1;
								GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x, y + 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x, y + 1].mBall = gameObject;
							}
							else if (aPoint.x < aCollGameObjectPosition.x * 100 && (y - 1) > 0 && GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall == false)
							{
								// The y - 1 > 0 guard keeps the -x neighbour inside columns 1 to
								// 11 of this odd row.
								transform.parent = mBallParent.transform;
								transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
								GetComponent<Ball>().mX = x;
								GetComponent<Ball>().mY = y - 1;
								GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x, y - 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x, y - 1].mBall = gameObject;
							}
							gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
							Destroy(GetComponent<Rigidbody2D>());
							Destroy(GetComponent<LaunchedBallController>());
							tag = "Ball";
						}
						//可以放在偶数碰撞的小球右下角
						else if (aPoint.y > aCollGameObjectPosition.y * 100 + 7f && aPoint.y <= aCollGameObjectPosition.y * 100 + 25f)
						{
							// Row x-1 candidates: column y on the +x side and column y - 1 on the
							// -x side.
							if (aPoint.x >= aCollGameObjectPosition.x * 100 && (x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								transform.localPosition = new Vector3(-327 + 62 * y, -45 - 54 * (x - 1), -32);
								GetComponent<Ball>().mX = x - 1;
								GetComponent<Ball>().mY = y;
								GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x - 1, y].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x - 1, y].mBall = gameObject;
							}
							else if (aPoint.x < aCollGameObjectPosition.x * 100 && (x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y - 1].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								// Column y - 1 of row x-1 at -327 + 62 * (y - 1), 30 units on the
								// -x side and 54 units higher in local y.
								transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x - 1), -32);
								GetComponent<Ball>().mX = x - 1;
								GetComponent<Ball>().mY = y - 1;
								GamePref.sInstance.mBallfo[x - 1, y - 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x - 1, y - 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x - 1, y - 1].mBall = gameObject;
							}
							// Closing steps for the last band, run whether or not a cell was
							// claimed.
							gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
							Destroy(GetComponent<Rigidbody2D>());
							Destroy(GetComponent<LaunchedBallController>());
							tag = "Ball";
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// 将发射的球放入相对的位置
	/// </summary>
	/// <param name="aCollGameObject">接触的小球</param>
	/// <param name="aLaunchBall">射出的球</param>
	void ChangePositionNew(GameObject aCollGameObject, GameObject aLaunchBall)
	{
		// Snaps the ball to the free candidate cell nearest its current position, measured in
		// mBallParent's local space. Against the Ceiling, every free cell of row 0 is a candidate;
		// against a Ball, the six neighbours of the collided ball's cell are. Strict < comparisons
		// mean an equal distance never replaces an earlier candidate, so the earliest candidate
		// wins ties. When a cell is found, the grid entry is filled, the Rigidbody2D and this
		// controller are destroyed and the ball is retagged Ball.
		int x = -1;
		int y = -1;
		// Tags other than Ceiling and Ball leave the ball untouched.
		if (aCollGameObject.tag == "Ceiling")
		{
			// In the first layout, row 0 uses columns 1 to 11; the second layout uses 0 to 10.
			if (GamePref.sInstance.mIsCreateFirstPosition)
			{
				//找到X方向的放置下标
				int tYIndex = -1;
				// 1000 is the starting bound, so a free cell more than 1000 local units away is
				// never chosen.
				float tMinDistanceNumber = 1000f;
				// Index 0 is skipped because row 0 has no column 0 in this layout.
				for (int i = 1; i < 12; i++)
				{
					if (GamePref.sInstance.mBallfo[0, i].mIshaveBall == false)
					{
						// Example: a ball at local (-200, -45) is 97 from column 1 (-297), 35 from
						// column 2 (-235) and 27 from column 3 (-173), so column 3 wins if free.
						// Any shared z offset adds the same term to every squared distance and
						// does not change which cell is nearest.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-297 + 62 * (i - 1), -45, -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tYIndex = i;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
				}
				// With every row-0 cell occupied, the ball is discarded and one is taken off
				// mRemainingBall. The Ball's coordinates are not written on this path.
				if (tYIndex == -1)
				{
					GamePref.sInstance.mRemainingBall -= 1;
					Destroy(aLaunchBall.gameObject);
				}
				else
				{
					aLaunchBall.GetComponent<Ball>().mX = 0;
					aLaunchBall.GetComponent<Ball>().mY = tYIndex;
					aLaunchBall.transform.parent = mBallParent.transform;
					GamePref.sInstance.mBallfo[0, tYIndex].mIshaveBall = true;
					// mIsFinded is cleared so the new ball starts unmarked for the steel-ball
					// search in FindMoveBallBySteelBall.
					GamePref.sInstance.mBallfo[0, tYIndex].mIsFinded = false;
					GamePref.sInstance.mBallfo[0, tYIndex].mBall = aLaunchBall.gameObject;
					GamePref.sInstance.mBallfo[0, tYIndex].mBallType = aLaunchBall.GetComponent<Ball>().mBallType;
					// The cell centre is computed from the chosen column instead of keeping the
					// ball's contact position, so the ball lands exactly on the grid.
					aLaunchBall.transform.localPosition = new Vector3(-297 + 62 * (tYIndex - 1), -45, -32);
					aLaunchBall.gameObject.name = 0 + aLaunchBall.GetComponent<Ball>().mBallType.ToString() + aLaunchBall.GetComponent<Ball>().mY;
					Destroy(aLaunchBall.GetComponent<Rigidbody2D>());
					// Destroying this controller also triggers OnDestroy, which only acts for
					// steel balls, so nothing more happens for a snapped ordinary ball.
					Destroy(aLaunchBall.GetComponent<LaunchedBallController>());
					aLaunchBall.tag = "Ball";
				}
			}
			else
			{
				//找到X方向的放置下标
				int tYIndex = -1;
				float tMinDistanceNumber = 1000f;
				// Other layout: row 0 spans columns 0 to 10 at -327 + 62 * column.
				for (int i = 0; i < 11; i++)
				{
					if (GamePref.sInstance.mBallfo[0, i].mIshaveBall == false)
					{
						// Example: a ball at local (-150, -45) is 53 from column 2 (-203) and 9
						// from column 3 (-141), so column 3 is taken when free.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-327 + 62 * i, -45, -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tYIndex = i;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
				}
				if (tYIndex == -1)
				{
					GamePref.sInstance.mRemainingBall -= 1;
					Destroy(aLaunchBall.gameObject);
				}
				else
				{
					// The coordinates are written on the Ball before the grid cell, so the name
					// built below already shows the new column.
					aLaunchBall.GetComponent<Ball>().mX = 0;
					aLaunchBall.GetComponent<Ball>().mY = tYIndex;
					aLaunchBall.transform.parent = mBallParent.transform;
					GamePref.sInstance.mBallfo[0, tYIndex].mIshaveBall = true;
					GamePref.sInstance.mBallfo[0, tYIndex].mIsFinded = false;
					GamePref.sInstance.mBallfo[0, tYIndex].mBall = aLaunchBall.gameObject;
					GamePref.sInstance.mBallfo[0, tYIndex].mBallType = aLaunchBall.GetComponent<Ball>().mBallType;
					aLaunchBall.transform.localPosition = new Vector3(-327 + 62 * tYIndex, -45, -32);
					aLaunchBall.gameObject.name = 0 + aLaunchBall.GetComponent<Ball>().mBallType.ToString() + aLaunchBall.GetComponent<Ball>().mY;
					Destroy(aLaunchBall.GetComponent<Rigidbody2D>());
					Destroy(aLaunchBall.GetComponent<LaunchedBallController>());
					aLaunchBall.tag = "Ball";
				}
			}
		}
		else if (aCollGameObject.tag == "Ball")
		{

			// Ball contact: the collided ball's cell is the anchor, and up to six neighbours
			// compete by distance.
			if (GamePref.sInstance.mIsCreateFirstPosition)
			{
				x = aCollGameObject.GetComponent<Ball>().mX;
				y = aCollGameObject.GetComponent<Ball>().mY;
				// In this layout odd rows use the -297 column formula for their neighbours and
				// even rows use -327. The other layout mode, further down, swaps the parity.
				if (x % 2 != 0)
				{
					// tIndex records the nearest candidate: 0 and 1 are in row x-1, 2 and 5 in row
					// x, 3 and 4 in row x+1, and -1 means none was free.
					int tIndex = -1;
					float tMinDistanceNumber = 1000f;
					//左上角
					if (x - 1 >= 0 && y > 0 && !GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall)
					{
						// Row x-1 is even here and spans columns 1 to 11, so its column y needs y
						// > 0. It sits at -297 + 62 * (y - 1), 32 units on the -x side of an
						// odd-row ball at -327 + 62 * y.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x - 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 0;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//右上角
					if (x - 1 >= 0 && y + 1 < 12 && !GamePref.sInstance.mBallfo[x - 1, y + 1].mIshaveBall)
					{
						// Column y + 1 of row x-1 lies 30 units on the +x side. The y + 1 < 12
						// guard keeps it within the even row's last column, 11.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-297 + 62 * y, -45 - 54 * (x - 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 1;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//左
					if (y + 1 < 11 && !GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall)
					{
						// Same-row +x candidate, measured from the collided ball's own local
						// position plus 62. The odd row ends at column 10, hence y + 1 < 11.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), aCollGameObject.transform.localPosition + new Vector3(62, 0, 0));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 2;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//右下角
					if (x + 1 < 100 && y + 1 < 12 && !GamePref.sInstance.mBallfo[x + 1, y + 1].mIshaveBall)
					{
						// Row x+1 mirrors row x-1, with the same columns and x offsets but 54
						// units lower in local y.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-297 + 62 * y, -45 - 54 * (x + 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 3;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//左下角
					if (x + 1 < 100 && y > 0 && !GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall)
					{
						// Example: odd ball [3,4] at (-79, -207), launched ball at (-100, -240).
						// [4,4] at (-111, -261) is 23.7 away, [4,5] 55.2, same-row (-141, -207)
						// 52.6, (-17, -207) 89.3, and row-2 cells over 87, so [4,4] wins if free.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x + 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 4;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//右
					if (y - 1 >= 0 && !GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall)
					{
						// Same-row -x candidate; y - 1 >= 0 allows column 0, the odd row's first
						// column.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), aCollGameObject.transform.localPosition - new Vector3(62, 0, 0));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 5;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					// Each case only moves the ball and sets its coordinates; the grid write below
					// is shared by all six.
					switch (tIndex)
					{
						case 0:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x - 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x - 1;
							aLaunchBall.GetComponent<Ball>().mY = y;
							break;
						case 1:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x - 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x - 1;
							aLaunchBall.GetComponent<Ball>().mY = y + 1;
							break;
						case 2:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
							aLaunchBall.GetComponent<Ball>().mX = x;
							aLaunchBall.GetComponent<Ball>().mY = y + 1;
							break;
						case 3:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x + 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x + 1;
							aLaunchBall.GetComponent<Ball>().mY = y + 1;
							break;
						case 4:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x + 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x + 1;
							aLaunchBall.GetComponent<Ball>().mY = y;
							break;
						case 5:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
							aLaunchBall.GetComponent<Ball>().mX = x;
							aLaunchBall.GetComponent<Ball>().mY = y - 1;
							break;
					}
					// A tIndex of -1 means all six neighbours were full or out of range. The
					// method returns with the Ball's coordinates unchanged and the Rigidbody2D and
					// controller still attached, leaving the -1,-1 check in OnCollisionEnter2D to
					// decide the ball's fate.
					if (tIndex == -1)
						return;
					// The cell is looked up through the coordinates just set by the switch, so the
					// grid entry and the Ball component agree.
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mIshaveBall = true;
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mIsFinded = false;
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mBallType = aLaunchBall.GetComponent<Ball>().mBallType;
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mBall = aLaunchBall.gameObject;
					aLaunchBall.gameObject.name = aLaunchBall.GetComponent<Ball>().mX.ToString() + aLaunchBall.GetComponent<Ball>().mBallType.ToString() + aLaunchBall.GetComponent<Ball>().mY;
					Destroy(aLaunchBall.GetComponent<Rigidbody2D>());
					// Retagging happens between the two Destroy calls, and both destructions are
					// deferred to the end of the frame.
					aLaunchBall.tag = "Ball";
					Destroy(aLaunchBall.GetComponent<LaunchedBallController>());
				}
				else
				{
					// Even row in the first layout: columns 1 to 11, with odd rows of columns 0 to
					// 10 above and below.
					int tIndex = -1;
					float tMinDistanceNumber = 1000f;
					//左上角
					if (x - 1 >= 0 && y - 1 >= 0 && !GamePref.sInstance.mBallfo[x - 1, y - 1].mIshaveBall)
					{
						// The upper-left candidate is column y - 1 of row x-1 at -327 + 62 * (y -
						// 1), 30 units on the -x side of the even ball at -297 + 62 * (y - 1).
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x - 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 0;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//右上角
					if (x - 1 > 0 && y < 11 && !GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall)
					{
						// x - 1 > 0 behaves like x - 1 >= 0 here because x is even, so x - 1 is
						// either -1 or at least 1. The y < 11 guard keeps column y inside rows
						// that end at 10.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-327 + 62 * y, -45 - 54 * (x - 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 1;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//左方
					if (y + 1 < 12 && !GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall)
					{
						// The even row ends at column 11, so the +x neighbour needs y + 1 < 12.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), aCollGameObject.transform.localPosition + new Vector3(62, 0, 0));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 2;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//右下角
					if (x + 1 < 100 && y < 11 && !GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall)
					{
						// Column y of row x+1, 32 units on the +x side and 54 lower in local y.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-327 + 62 * y, -45 - 54 * (x + 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 3;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//左下角
					if (x + 1 < 100 && y - 1 >= 0 && !GamePref.sInstance.mBallfo[x + 1, y - 1].mIshaveBall)
					{
						// Column y - 1 of row x+1; y - 1 >= 0 keeps it inside the odd row's first
						// column.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x + 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 4;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//右方
					if (y - 1 >= 1 && !GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall)
					{
						// The -x neighbour needs y - 1 >= 1 because even rows start at column 1 in
						// this layout.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), aCollGameObject.transform.localPosition - new Vector3(62, 0, 0));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 5;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					switch (tIndex)
					{
						case 0:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x - 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x - 1;
							aLaunchBall.GetComponent<Ball>().mY = y - 1;
							break;
						case 1:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-327 + 62 * y, -45 - 54 * (x - 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x - 1;
							aLaunchBall.GetComponent<Ball>().mY = y;
							break;
						case 2:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
							aLaunchBall.GetComponent<Ball>().mX = x;
							aLaunchBall.GetComponent<Ball>().mY = y + 1;
							break;
						case 3:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-327 + 62 * y, -45 - 54 * (x + 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x + 1;
							aLaunchBall.GetComponent<Ball>().mY = y;
							break;
						case 4:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x + 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x + 1;
							aLaunchBall.GetComponent<Ball>().mY = y - 1;
							break;
						case 5:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
							aLaunchBall.GetComponent<Ball>().mX = x;
							aLaunchBall.GetComponent<Ball>().mY = y - 1;
							break;
					}
					// Same early return as in the odd-row branch when every neighbour is taken.
					if (tIndex == -1)
						return;
					// Writes the grid cell through the Ball's new coordinates, as in the other
					// branches.
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mIshaveBall = true;
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mIsFinded = false;
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mBallType = aLaunchBall.GetComponent<Ball>().mBallType;
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mBall = aLaunchBall.gameObject;
					aLaunchBall.gameObject.name = aLaunchBall.GetComponent<Ball>().mX.ToString() + aLaunchBall.GetComponent<Ball>().mBallType.ToString() + aLaunchBall.GetComponent<Ball>().mY;
					Destroy(aLaunchBall.GetComponent<Rigidbody2D>());
					aLaunchBall.tag = "Ball";
					Destroy(aLaunchBall.GetComponent<LaunchedBallController>());
				}
			}
			else
			{
				// Second layout: parity roles swap, so even rows now hold columns 0 to 10 and take
				// the neighbour rules that the first layout applies to odd rows.
				x = aCollGameObject.GetComponent<Ball>().mX;
				y = aCollGameObject.GetComponent<Ball>().mY;
				if (x % 2 == 0)
				{
					int tIndex = -1;
					float tMinDistanceNumber = 1000f;
					//左上角
					if (x - 1 >= 0 && y > 0 && !GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall)
					{
						// Row 0 is even in this layout, so for x = 0 the x - 1 >= 0 guard drops
						// both upper candidates, and only same-row and row 1 cells compete.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x - 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 0;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//右上角
					if (x - 1 >= 0 && y + 1 < 12 && !GamePref.sInstance.mBallfo[x - 1, y + 1].mIshaveBall)
					{
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-297 + 62 * y, -45 - 54 * (x - 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 1;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//左
					if (y + 1 < 11 && !GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall)
					{
						// The even row ends at column 10 here, hence y + 1 < 11.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), aCollGameObject.transform.localPosition + new Vector3(62, 0, 0));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 2;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//右下角
					if (x + 1 < 100 && y + 1 < 12 && !GamePref.sInstance.mBallfo[x + 1, y + 1].mIshaveBall)
					{
						// Row x+1 is odd in this layout and reaches column 11, which the y + 1 <
						// 12 guard allows.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-297 + 62 * y, -45 - 54 * (x + 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 3;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//左下角
					if (x + 1 < 100 && y > 0 && !GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall)
					{
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x + 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 4;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//右
					if (y - 1 >= 0 && !GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall)
					{
						// The same-row -x neighbour may be column 0, the even row's first in this
						// layout.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), aCollGameObject.transform.localPosition - new Vector3(62, 0, 0));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 5;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					switch (tIndex)
					{
						case 0:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x - 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x - 1;
							aLaunchBall.GetComponent<Ball>().mY = y;
							break;
						case 1:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x - 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x - 1;
							aLaunchBall.GetComponent<Ball>().mY = y + 1;
							break;
						case 2:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
							aLaunchBall.GetComponent<Ball>().mX = x;
							aLaunchBall.GetComponent<Ball>().mY = y + 1;
							break;
						case 3:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x + 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x + 1;
							aLaunchBall.GetComponent<Ball>().mY = y + 1;
							break;
						case 4:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x + 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x + 1;
							aLaunchBall.GetComponent<Ball>().mY = y;
							break;
						case 5:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
							aLaunchBall.GetComponent<Ball>().mX = x;
							aLaunchBall.GetComponent<Ball>().mY = y - 1;
							break;
					}
					// No neighbour free: return without writing the grid.
					if (tIndex == -1)
						return;
					// Grid write shared by all six cases of this branch.
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mIshaveBall = true;
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mIsFinded = false;
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mBallType = aLaunchBall.GetComponent<Ball>().mBallType;
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mBall = aLaunchBall.gameObject;
					aLaunchBall.gameObject.name = aLaunchBall.GetComponent<Ball>().mX.ToString() + aLaunchBall.GetComponent<Ball>().mBallType.ToString() + aLaunchBall.GetComponent<Ball>().mY;
					Destroy(aLaunchBall.GetComponent<Rigidbody2D>());
					aLaunchBall.tag = "Ball";
					Destroy(aLaunchBall.GetComponent<LaunchedBallController>());
				}
				else
				{
					// Odd row in the second layout: columns 1 to 11, with even rows of columns 0
					// to 10 above and below.
					int tIndex = -1;
					float tMinDistanceNumber = 1000f;
					//左上角
					if (x - 1 >= 0 && y - 1 >= 0 && !GamePref.sInstance.mBallfo[x - 1, y - 1].mIshaveBall)
					{
						// Column y - 1 of row x-1, 30 units on the -x side of the odd ball.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x - 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 0;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//右上角
					if (x - 1 >= 0 && y < 11 && !GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall)
					{
						// The guard is x - 1 >= 0; since x is odd, x - 1 is at least 0 and row x-1
						// always exists.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-327 + 62 * y, -45 - 54 * (x - 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 1;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//左方
					if (y + 1 < 12 && !GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall)
					{
						// The odd row reaches column 11 in this layout, so the +x neighbour needs
						// y + 1 < 12.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), aCollGameObject.transform.localPosition + new Vector3(62, 0, 0));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 2;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//右下角
					if (x + 1 < 100 && y < 11 && !GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall)
					{
						// Column y of row x+1, 32 units on the +x side; the even row below ends at
						// column 10, hence y < 11.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-327 + 62 * y, -45 - 54 * (x + 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 3;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//左下角
					if (x + 1 < 100 && y - 1 >= 0 && !GamePref.sInstance.mBallfo[x + 1, y - 1].mIshaveBall)
					{
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x + 1), -32));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 4;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					//右方
					if (y - 1 >= 1 && !GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall)
					{
						// The odd row starts at column 1 here, so the -x neighbour needs y - 1 >=
						// 1.
						float tDistanceNumber = Vector3.Distance(mBallParent.transform.InverseTransformPoint(aLaunchBall.gameObject.transform.position), aCollGameObject.transform.localPosition - new Vector3(62, 0, 0));
						if (tDistanceNumber < tMinDistanceNumber)
						{
							tIndex = 5;
							tMinDistanceNumber = tDistanceNumber;
						}
					}
					switch (tIndex)
					{
						case 0:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x - 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x - 1;
							aLaunchBall.GetComponent<Ball>().mY = y - 1;
							break;
						case 1:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-327 + 62 * y, -45 - 54 * (x - 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x - 1;
							aLaunchBall.GetComponent<Ball>().mY = y;
							break;
						case 2:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
							aLaunchBall.GetComponent<Ball>().mX = x;
							aLaunchBall.GetComponent<Ball>().mY = y + 1;
							break;
						case 3:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-327 + 62 * y, -45 - 54 * (x + 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x + 1;
							aLaunchBall.GetComponent<Ball>().mY = y;
							break;
						case 4:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x + 1), -32);
							aLaunchBall.GetComponent<Ball>().mX = x + 1;
							aLaunchBall.GetComponent<Ball>().mY = y - 1;
							break;
						case 5:
							aLaunchBall.transform.parent = mBallParent.transform;
							aLaunchBall.transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
							aLaunchBall.GetComponent<Ball>().mX = x;
							aLaunchBall.GetComponent<Ball>().mY = y - 1;
							break;
					}
					// Return when no neighbour is free, leaving the Ball's coordinates as they
					// were.
					if (tIndex == -1)
						return;
					// Final grid write for the odd-row branch of the second layout.
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mIshaveBall = true;
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mIsFinded = false;
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mBallType = aLaunchBall.GetComponent<Ball>().mBallType;
					GamePref.sInstance.mBallfo[aLaunchBall.GetComponent<Ball>().mX, aLaunchBall.GetComponent<Ball>().mY].mBall = aLaunchBall.gameObject;
					aLaunchBall.gameObject.name = aLaunchBall.GetComponent<Ball>().mX.ToString() + aLaunchBall.GetComponent<Ball>().mBallType.ToString() + aLaunchBall.GetComponent<Ball>().mY;
					Destroy(aLaunchBall.GetComponent<Rigidbody2D>());
					aLaunchBall.tag = "Ball";
					Destroy(aLaunchBall.GetComponent<LaunchedBallController>());
				}
			}
		}
	}
	/// <summary>
	/// 将射出的球放入相对的位置
	/// </summary>
	/// <param name="aCollGameObject">接触的小球</param>
	/// <param name="aPoint">射出的球的位置</param>
	/// <param name="aCollGameObjectPosition">接触到的小球的位置</param>
	void ChangePosition1(GameObject aCollGameObject, Vector2 aPoint, Vector3 aCollGameObjectPosition)
	{
		// Places the ball beside the collided ball without the vertical bands. Only the side of
		// aPoint.x relative to the collided ball's scaled x matters. On that side, the same-row
		// cell is tried first, then row x+1, then row x-1. The collided object's Ball component is
		// read with no tag check, and there is no Ceiling case.
		int x = -1;
		int y = -1;
		// The layout flag again decides which parity spans columns 0 to 10 and which spans 1 to
		// 11.
		if (GamePref.sInstance.mIsCreateFirstPosition)
		{
			x = aCollGameObject.GetComponent<Ball>().mX;
			y = aCollGameObject.GetComponent<Ball>().mY;
			// Odd rows in the first layout span columns 0 to 10.
			if (x % 2 != 0)
			{

				// Column 0 edge case: tries [x,1], then [x+1,1], then [x-1,1], regardless of
				// aPoint.
				if (y == 0)
				{
					//右上
					if (GamePref.sInstance.mBallfo[x, 1].mIshaveBall == false)
					{
						// The first free candidate wins; the later candidates are only tried when
						// the earlier ones are occupied.
						transform.parent = mBallParent.transform;
						transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
						GetComponent<Ball>().mX = x;
						GetComponent<Ball>().mY = 1;
						GamePref.sInstance.mBallfo[x, 1].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x, 1].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x, 1].mBall = gameObject;
					}
					//右上
					else if ((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, 1].mIshaveBall == false)
					{
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(-297, -45 - 54 * (x + 1), -32);
						GetComponent<Ball>().mX = x + 1;
						GetComponent<Ball>().mY = 1;
						GamePref.sInstance.mBallfo[x + 1, 1].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x + 1, 1].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x + 1, 1].mBall = gameObject;
					}
					//右下
					else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, 1].mIshaveBall == false)
					{
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(-297, -45 - 54 * (x - 1), -32);
						GetComponent<Ball>().mX = x - 1;
						GetComponent<Ball>().mY = 1;
						GamePref.sInstance.mBallfo[x - 1, 1].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x - 1, 1].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x - 1, 1].mBall = gameObject;
					}
					// Closing steps run whether or not any of the three cells was free.
					gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
					Destroy(GetComponent<Rigidbody2D>());
					Destroy(GetComponent<LaunchedBallController>());
					tag = "Ball";

				}
				else
				{
					//右上
					if (aPoint.x < aCollGameObjectPosition.x * 100)
					{
						// aPoint on the -x side: tries [x, y-1], then [x+1, y], then [x-1, y]. For
						// an odd ball at column 4 these sit at local x -141, -111 and -111, the
						// last two in rows 54 lower and 54 higher in local y.
						if (GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
							GetComponent<Ball>().mX = x;
							GetComponent<Ball>().mY = y - 1;
							GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x, y - 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x, y - 1].mBall = gameObject;
						}
						else if ((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x + 1), -32);
							GetComponent<Ball>().mX = x + 1;
							GetComponent<Ball>().mY = y;
							GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x + 1, y].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x + 1, y].mBall = gameObject;
						}
						else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x - 1), -32);
							GetComponent<Ball>().mX = x - 1;
							GetComponent<Ball>().mY = y;
							GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x - 1, y].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x - 1, y].mBall = gameObject;
						}
					}
					else if (y != 10)
					{
						// +x side when y is not 10: tries [x, y+1], then [x+1, y+1], then [x-1,
						// y+1].
						if (GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
							GetComponent<Ball>().mX = x;
							GetComponent<Ball>().mY = y + 1;
							GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x, y + 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x, y + 1].mBall = gameObject;
						}
						else if ((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y + 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x + 1), -32);
							GetComponent<Ball>().mX = x + 1;
							GetComponent<Ball>().mY = y + 1;
							GamePref.sInstance.mBallfo[x + 1, y + 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x + 1, y + 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x + 1, y + 1].mBall = gameObject;
						}
						else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y + 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x - 1), -32);
							GetComponent<Ball>().mX = x - 1;
							GetComponent<Ball>().mY = y + 1;
							GamePref.sInstance.mBallfo[x - 1, y + 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x - 1, y + 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x - 1, y + 1].mBall = gameObject;
						}
					}
					else if((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y + 1].mIshaveBall == false)
					{
						// At column 10, the odd row's last, the same-row +x cell does not exist,
						// so only [x+1, 11] and [x-1, 11] are tried.
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x + 1), -32);
						GetComponent<Ball>().mX = x + 1;
						GetComponent<Ball>().mY = y + 1;
						GamePref.sInstance.mBallfo[x + 1, y + 1].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x + 1, y + 1].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x + 1, y + 1].mBall = gameObject;
					}
					else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y + 1].mIshaveBall == false)
					{
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x - 1), -32);
						GetComponent<Ball>().mX = x - 1;
						GetComponent<Ball>().mY = y + 1;
						GamePref.sInstance.mBallfo[x - 1, y + 1].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x - 1, y + 1].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x - 1, y + 1].mBall = gameObject;
					}
					// Shared closing steps for both sides, run even if no cell was claimed.
					gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
					Destroy(GetComponent<Rigidbody2D>());
					Destroy(GetComponent<LaunchedBallController>());
					tag = "Ball";
				}

			}
			else
			{
				// Even rows span columns 1 to 11 in the first layout; column 11 is their +x edge.
				if (y == 11)
				{
					//可以放在偶数的碰撞的小球左方向
					if (GamePref.sInstance.mBallfo[x, 10].mIshaveBall == false)
					{
						// The same-row cell at column 10 is tried first, 62 units on the -x side.
						transform.parent = mBallParent.transform;
						transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
						GetComponent<Ball>().mX = x;
						GetComponent<Ball>().mY = 10;
						GamePref.sInstance.mBallfo[x, 10].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x, 10].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x, 10].mBall = gameObject;
					}
					//可以放在偶数碰撞的小球的右下角
					else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, 10].mIshaveBall == false)
					{
						// Here row x-1 is tried before row x+1, the reverse of the other branches.
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(293, -45 - 54 * (x - 1), -32);
						GetComponent<Ball>().mX = x - 1;
						GetComponent<Ball>().mY = 10;
						GamePref.sInstance.mBallfo[x - 1, 10].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x - 1, 10].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x - 1, 10].mBall = gameObject;
					}
					//可以放在偶数碰撞的小球的右上角
					else if ((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, 10].mIshaveBall == false)
					{
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(293, -45 - 54 * (x + 1), -32);
						GetComponent<Ball>().mX = x + 1;
						GetComponent<Ball>().mY = 10;
						GamePref.sInstance.mBallfo[x + 1, 10].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x + 1, 10].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x + 1, 10].mBall = gameObject;
					}

					// Closing steps for the column-11 edge case.
					gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
					Destroy(GetComponent<Rigidbody2D>());
					Destroy(GetComponent<LaunchedBallController>());
					tag = "Ball";
				}
				else
				{
					//可以放在偶数碰撞的小球的右上角
					if (aPoint.x < aCollGameObjectPosition.x * 100)
					{
						// Column 1 is the even row's first, so for y == 1 the same-row -x cell is
						// skipped and only [x+1, 0] and [x-1, 0] are tried.
						if (y != 1)
						{
							// For other columns: same-row -x cell first, then column y - 1 of the
							// rows below and above.
							if (GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
								GetComponent<Ball>().mX = x;
								GetComponent<Ball>().mY = y - 1;
								GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x, y - 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x, y - 1].mBall = gameObject;
							}
							else if ((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y - 1].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								// Example: an even ball at [4,5] sits at local x -49, and this
								// candidate [5,4] sits at -79 with local y -315.
								transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x + 1), -32);
								GetComponent<Ball>().mX = x + 1;
								GetComponent<Ball>().mY = y - 1;
								GamePref.sInstance.mBallfo[x + 1, y - 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x + 1, y - 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x + 1, y - 1].mBall = gameObject;
							}
							else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y - 1].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x - 1), -32);
								GetComponent<Ball>().mX = x - 1;
								GetComponent<Ball>().mY = y - 1;
								GamePref.sInstance.mBallfo[x - 1, y - 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x - 1, y - 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x - 1, y - 1].mBall = gameObject;
							}
						}
						else if ((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y - 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x + 1), -32);
							GetComponent<Ball>().mX = x + 1;
							GetComponent<Ball>().mY = y - 1;
							GamePref.sInstance.mBallfo[x + 1, y - 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x + 1, y - 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x + 1, y - 1].mBall = gameObject;
						}
						else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y - 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x - 1), -32);
							GetComponent<Ball>().mX = x - 1;
							GetComponent<Ball>().mY = y - 1;
							GamePref.sInstance.mBallfo[x - 1, y - 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x - 1, y - 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x - 1, y - 1].mBall = gameObject;
						}
					}
					//可以放在偶数碰撞小球的左右角
					else if (GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall == false)
					{
						// +x side: tries [x, y+1], then [x+1, y], then [x-1, y]. y == 11 was
						// handled above, so y + 1 stays within 11.
						transform.parent = mBallParent.transform;
						transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
						GetComponent<Ball>().mX = x;
						GetComponent<Ball>().mY = y + 1;
						GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x, y + 1].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x, y + 1].mBall = gameObject;
					}
					else if ((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall == false)
					{
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(-327 + 62 * y, -45 - 54 * (x + 1), -32);
						GetComponent<Ball>().mX = x + 1;
						GetComponent<Ball>().mY = y;
						GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x + 1, y].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x + 1, y].mBall = gameObject;
					}
					else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall == false)
					{
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(-327 + 62 * y, -45 - 54 * (x - 1), -32);
						GetComponent<Ball>().mX = x - 1;
						GetComponent<Ball>().mY = y;
						GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x - 1, y].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x - 1, y].mBall = gameObject;
					}
					// Shared closing steps for the even-row branch.
					gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
					Destroy(GetComponent<Rigidbody2D>());
					Destroy(GetComponent<LaunchedBallController>());
					tag = "Ball";
				}
			}
		}
		else
		{
			// Second layout: even rows take the rules used for odd rows above, with the same order
			// of candidates.
			x = aCollGameObject.GetComponent<Ball>().mX;
			y = aCollGameObject.GetComponent<Ball>().mY;
			if (x % 2 == 0)
			{
				// Column 0 is the even row's -x edge in this layout.
				if (y == 0)
				{
					//右上
					if (GamePref.sInstance.mBallfo[x, 1].mIshaveBall == false)
					{
						transform.parent = mBallParent.transform;
						transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
						GetComponent<Ball>().mX = x;
						GetComponent<Ball>().mY = 1;
						GamePref.sInstance.mBallfo[x, 1].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x, 1].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x, 1].mBall = gameObject;
					}
					//右上
					else if ((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, 1].mIshaveBall == false)
					{
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(-297, -45 - 54 * (x + 1), -32);
						GetComponent<Ball>().mX = x + 1;
						GetComponent<Ball>().mY = 1;
						GamePref.sInstance.mBallfo[x + 1, 1].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x + 1, 1].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x + 1, 1].mBall = gameObject;
					}
					//右下
					else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, 1].mIshaveBall == false)
					{
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(-297, -45 - 54 * (x - 1), -32);
						GetComponent<Ball>().mX = x - 1;
						GetComponent<Ball>().mY = 1;
						GamePref.sInstance.mBallfo[x - 1, 1].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x - 1, 1].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x - 1, 1].mBall = gameObject;
					}
					// Closing steps for the column-0 case, run whether or not a cell was claimed.
					gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
					Destroy(GetComponent<Rigidbody2D>());
					Destroy(GetComponent<LaunchedBallController>());
					tag = "Ball";

				}
				else
				{
					//右上
					if (aPoint.x < aCollGameObjectPosition.x * 100)
					{
						// -x side: same-row cell first, then column y of rows x+1 and x-1.
						if (GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
							GetComponent<Ball>().mX = x;
							GetComponent<Ball>().mY = y - 1;
							GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x, y - 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x, y - 1].mBall = gameObject;
						}
						else if ((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x + 1), -32);
							GetComponent<Ball>().mX = x + 1;
							GetComponent<Ball>().mY = y;
							GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x + 1, y].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x + 1, y].mBall = gameObject;
						}
						else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(-297 + 62 * (y - 1), -45 - 54 * (x - 1), -32);
							GetComponent<Ball>().mX = x - 1;
							GetComponent<Ball>().mY = y;
							GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x - 1, y].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x - 1, y].mBall = gameObject;
						}
					}
					else if (y != 10)
					{
						// +x side, column below 10: same-row cell, then column y + 1 below and
						// above.
						if (GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
							GetComponent<Ball>().mX = x;
							GetComponent<Ball>().mY = y + 1;
							GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x, y + 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x, y + 1].mBall = gameObject;
						}
						else if ((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y + 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x + 1), -32);
							GetComponent<Ball>().mX = x + 1;
							GetComponent<Ball>().mY = y + 1;
							GamePref.sInstance.mBallfo[x + 1, y + 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x + 1, y + 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x + 1, y + 1].mBall = gameObject;
						}
						else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y + 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x - 1), -32);
							GetComponent<Ball>().mX = x - 1;
							GetComponent<Ball>().mY = y + 1;
							GamePref.sInstance.mBallfo[x - 1, y + 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x - 1, y + 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x - 1, y + 1].mBall = gameObject;
						}
					}
					else if ((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y + 1].mIshaveBall == false)
					{
						// At column 10 the same-row +x cell is skipped and the odd rows' column 11
						// is tried.
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x + 1), -32);
						GetComponent<Ball>().mX = x + 1;
						GetComponent<Ball>().mY = y + 1;
						GamePref.sInstance.mBallfo[x + 1, y + 1].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x + 1, y + 1].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x + 1, y + 1].mBall = gameObject;
					}
					else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y + 1].mIshaveBall == false)
					{
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(-297 + 62 * y, -45 - 54 * (x - 1), -32);
						GetComponent<Ball>().mX = x - 1;
						GetComponent<Ball>().mY = y + 1;
						GamePref.sInstance.mBallfo[x - 1, y + 1].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x - 1, y + 1].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x - 1, y + 1].mBall = gameObject;
					}
					// Shared closing steps for the even-row branch of the second layout.
					gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
					Destroy(GetComponent<Rigidbody2D>());
					Destroy(GetComponent<LaunchedBallController>());
					tag = "Ball";
				}
			}
			else
			{
				// Odd rows span columns 1 to 11 in this layout; column 11 is their +x edge.
				if (y == 11)
				{
					//可以放在偶数的碰撞的小球左方向
					if (GamePref.sInstance.mBallfo[x, 10].mIshaveBall == false)
					{
						transform.parent = mBallParent.transform;
						transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
						GetComponent<Ball>().mX = x;
						GetComponent<Ball>().mY = 10;
						GamePref.sInstance.mBallfo[x, 10].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x, 10].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x, 10].mBall = gameObject;
					}
					//可以放在偶数碰撞的小球的右上角
					else if ((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, 10].mIshaveBall == false)
					{
						// Row x+1 is tried before row x-1 here, the reverse of the first layout's
						// column-11 case.
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(293, -45 - 54 * (x + 1), -32);
						GetComponent<Ball>().mX = x + 1;
						GetComponent<Ball>().mY = 10;
						GamePref.sInstance.mBallfo[x + 1, 10].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x + 1, 10].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x + 1, 10].mBall = gameObject;
					}
					//可以放在偶数碰撞的小球的右下角
					else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, 10].mIshaveBall == false)
					{
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(293, -45 - 54 * (x - 1), -32);
						GetComponent<Ball>().mX = x - 1;
						GetComponent<Ball>().mY = 10;
						GamePref.sInstance.mBallfo[x - 1, 10].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x - 1, 10].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x - 1, 10].mBall = gameObject;
					}
					// Closing steps for the column-11 edge case.
					gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
					Destroy(GetComponent<Rigidbody2D>());
					Destroy(GetComponent<LaunchedBallController>());
					tag = "Ball";
				}
				else
				{
					//可以放在偶数碰撞的小球的右上角
					if (aPoint.x < aCollGameObjectPosition.x * 100)
					{
						// Column 1 is the odd row's first in this layout, so for y == 1 the
						// same-row -x cell is skipped.
						if (y != 1)
						{
							if (GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								transform.localPosition = aCollGameObject.transform.localPosition - new Vector3(62, 0, 0);
								GetComponent<Ball>().mX = x;
								GetComponent<Ball>().mY = y - 1;
								GamePref.sInstance.mBallfo[x, y - 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x, y - 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x, y - 1].mBall = gameObject;
							}
							else if ((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y - 1].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x + 1), -32);
								GetComponent<Ball>().mX = x + 1;
								GetComponent<Ball>().mY = y - 1;
								GamePref.sInstance.mBallfo[x + 1, y - 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x + 1, y - 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x + 1, y - 1].mBall = gameObject;
							}
							else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y - 1].mIshaveBall == false)
							{
								transform.parent = mBallParent.transform;
								transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x - 1), -32);
								GetComponent<Ball>().mX = x - 1;
								GetComponent<Ball>().mY = y - 1;
								GamePref.sInstance.mBallfo[x - 1, y - 1].mIshaveBall = true;
								GamePref.sInstance.mBallfo[x - 1, y - 1].mBallType = GetComponent<Ball>().mBallType;
								GamePref.sInstance.mBallfo[x - 1, y - 1].mBall = gameObject;
							}
						}
						else if ((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y - 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x + 1), -32);
							GetComponent<Ball>().mX = x + 1;
							GetComponent<Ball>().mY = y - 1;
							GamePref.sInstance.mBallfo[x + 1, y - 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x + 1, y - 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x + 1, y - 1].mBall = gameObject;
						}
						else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y - 1].mIshaveBall == false)
						{
							transform.parent = mBallParent.transform;
							transform.localPosition = new Vector3(-327 + 62 * (y - 1), -45 - 54 * (x - 1), -32);
							GetComponent<Ball>().mX = x - 1;
							GetComponent<Ball>().mY = y - 1;
							GamePref.sInstance.mBallfo[x - 1, y - 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[x - 1, y - 1].mBallType = GetComponent<Ball>().mBallType;
							GamePref.sInstance.mBallfo[x - 1, y - 1].mBall = gameObject;
						}
					}
					//可以放在偶数碰撞小球的左右角
					else if (GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall == false)
					{
						// +x side: same-row cell, then column y of rows x+1 and x-1.
						transform.parent = mBallParent.transform;
						transform.localPosition = aCollGameObject.transform.localPosition + new Vector3(62, 0, 0);
						GetComponent<Ball>().mX = x;
						GetComponent<Ball>().mY = y + 1;
						GamePref.sInstance.mBallfo[x, y + 1].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x, y + 1].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x, y + 1].mBall = gameObject;
					}
					else if ((x + 1) < 100 && GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall == false)
					{
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(-327 + 62 * y, -45 - 54 * (x + 1), -32);
						GetComponent<Ball>().mX = x + 1;
						GetComponent<Ball>().mY = y;
						GamePref.sInstance.mBallfo[x + 1, y].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x + 1, y].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x + 1, y].mBall = gameObject;
					}
					else if ((x - 1) >= 0 && GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall == false)
					{
						transform.parent = mBallParent.transform;
						transform.localPosition = new Vector3(-327 + 62 * y, -45 - 54 * (x - 1), -32);
						GetComponent<Ball>().mX = x - 1;
						GetComponent<Ball>().mY = y;
						GamePref.sInstance.mBallfo[x - 1, y].mIshaveBall = true;
						GamePref.sInstance.mBallfo[x - 1, y].mBallType = GetComponent<Ball>().mBallType;
						GamePref.sInstance.mBallfo[x - 1, y].mBall = gameObject;
					}
					// Shared closing steps for the last branch.
					gameObject.name = GetComponent<Ball>().mX.ToString() + GetComponent<Ball>().mBallType.ToString() + GetComponent<Ball>().mY;
					Destroy(GetComponent<Rigidbody2D>());
					Destroy(GetComponent<LaunchedBallController>());
					tag = "Ball";
				}
			}
		}
	}
	/// <summary>
	/// 钢球特殊效果
	/// </summary>
	void ShowSteelBallEffect(GameObject aCollGameObject)
	{

		// Handles a steel ball's solid contact with a grid ball; prop steel balls that pass
		// through as triggers are handled in OnTriggerEnter2D. The BallController flag is checked
		// and then set, so a grid ball reached by several steel contacts is only processed once.
		if (aCollGameObject.tag == "Ball" && !aCollGameObject.GetComponent<BallController>().mIsCollisionSteelBall)
		{
			//避免多个钢球接触一样一个小球
			aCollGameObject.GetComponent<BallController>().mIsCollisionSteelBall = true;
			//找到移动的小球
			FindMoveBallBySteelBall(aCollGameObject.gameObject);
			//给每个球设置移动
			for (int i = 0; i < mFindMoveBall.Count; i++)
			{
				// Each found ball is tweened over 0.1 s to a point on the line from the hit ball
				// through it. A neighbour 62 units away ends 85 units away (62 + 25 - 2 * 62 /
				// 62).
				mFindMoveBall[i].transform.DOLocalMove(GetMovePoint(aCollGameObject.gameObject.transform.localPosition, mFindMoveBall[i].transform.localPosition, 25), 0.1f);
				// FindMoveBallBySteelBall skips balls carrying mIsDoTween, so a ball pushed by an
				// earlier hit is not collected again in a later search.
				mFindMoveBall[i].GetComponent<Ball>().mIsDoTween = true;
			}
			// Clearing here keeps each hit's set separate; the next hit refills the list from
			// scratch.
			mFindMoveBall.Clear();
			mDestroy++;
			// Each removed grid ball counts once toward mDestroy, takes one off mRemainingBall and
			// adds 10 to the score.
			GamePref.sInstance.mRemainingBall -= 1;
			//自己身上的球标记位消除
			aCollGameObject.gameObject.tag = "DestroyBall";
			GamePref.sInstance.mNowScoreNumber += 10;
			int tX = aCollGameObject.gameObject.GetComponent<Ball>().mX;
			int tY = aCollGameObject.gameObject.GetComponent<Ball>().mY;
			// The cell is fully reset (empty, type None, no object, unmarked) before the object is
			// destroyed, so the grid no longer refers to it.
			GamePref.sInstance.mBallfo[tX, tY].mIshaveBall = false;
			GamePref.sInstance.mBallfo[tX, tY].mBallType = GamePref.BallType.None;
			GamePref.sInstance.mBallfo[tX, tY].mBall = null;
			GamePref.sInstance.mBallfo[tX, tY].mIsFinded = false;
			// Destroy is deferred, but the tag change above applies at once, so any tag check made
			// later in the same frame sees DestroyBall.
			Destroy(aCollGameObject.gameObject);
			// Destroying the steel ball triggers OnDestroy, which passes the accumulated mDestroy
			// to GameAI.
			Destroy(this.gameObject);
			//启动后续小球向上运动
			this.DelayCall(0.08f, () =>
			{
				//重排小球
				DD.DDEvent.SendEvent(GameEventType.MoveAnimation_小球的移动回去的动画, null);
			});
		}
	}
	/// <summary>
	/// Depth-first search from aMySelf's cell over the links that GetBallParent returns (same row
	/// and the row below), collecting every reachable ball into mFindMoveBall. mIsFinded marks
	/// visited cells so each cell is entered once. The start cell is marked but never added, so the
	/// hit ball itself is not tweened. Recursion depth grows with the size of the connected group.
	/// </summary>
	void FindMoveBallBySteelBall(GameObject aMySelf)
	{
		GamePref.sInstance.mBallfo[aMySelf.GetComponent<Ball>().mX, aMySelf.GetComponent<Ball>().mY].mIsFinded = true;
		List<GameObject> tBallParent = new List<GameObject>();
		int tX = aMySelf.GetComponent<Ball>().mX;
		int tY = aMySelf.GetComponent<Ball>().mY;
		// The empty list created above is replaced by GetBallParent's result.
		tBallParent = GetBallParent(tX, tY);
		if (tBallParent.Count > 0)
		{
			for (int i = 0; i < tBallParent.Count; i++)
			{
				// The Ceiling entry that GetBallParent adds for row 0 is filtered out by comparing
				// against the same path lookup. The null test comes before any GetComponent call
				// on the entry, so short-circuiting skips empty entries.
				if (tBallParent[i] != GameObject.Find("GameScenCanvas/GameSceneParent/Parent/Ceiling").gameObject && tBallParent[i] != null && !GamePref.sInstance.mBallfo[tBallParent[i].GetComponent<Ball>().mX, tBallParent[i].GetComponent<Ball>().mY].mIsFinded && !tBallParent[i].GetComponent<Ball>().mIsDoTween)
				{
					// Marking before recursing stops the search from re-entering this ball through
					// another path, including moving back and forth within a row.
					GamePref.sInstance.mBallfo[tBallParent[i].GetComponent<Ball>().mX, tBallParent[i].GetComponent<Ball>().mY].mIsFinded = true;
					mFindMoveBall.Add(tBallParent[i].gameObject);
					// Recursion continues from the neighbour, so balls several rows away are
					// collected as long as they are linked through occupied cells.
					FindMoveBallBySteelBall(tBallParent[i]);
				}
			}
		}
	}
	/// <summary>
	/// Returns the occupied neighbours of cell [aX, aY] in the same row and in row aX+1, with the
	/// Ceiling object first when aX is 0; row aX-1 is never included. Which two lower columns count
	/// depends on row parity and mIsCreateFirstPosition, matching the offsets used by
	/// ChangePositionNew. Contains checks keep any object from appearing twice, and -1 coordinates
	/// give an empty list.
	/// </summary>
	List<GameObject> GetBallParent(int aX, int aY)
	{
		List<GameObject> tBallParent = new List<GameObject>();
		// A -1 coordinate returns an empty list.
		if (aX != -1 && aY != -1)
		{
			// First layout: even rows span columns 1 to 11 and odd rows span 0 to 10.
			if (GamePref.sInstance.mIsCreateFirstPosition)
			{
				//第一个位置为上边界
				if (aX == 0)
				{
					// Row 0 always lists the Ceiling first, so FindMoveBallBySteelBall can
					// recognise and skip it.
					tBallParent.Add(GameObject.Find("GameScenCanvas/GameSceneParent/Parent/Ceiling").gameObject);
					//左方向
					if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
					}
					//右方向
					if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
					}
					//右下角
					if (GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall))
					{
						// Row 1 is odd in this layout, so the lower neighbours of [0, y] are [1,
						// y], 32 units on the +x side, and [1, y - 1], 30 units on the -x side.
						tBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
					}
					//左下角
					if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall);
					}
				
				}
				else if (aX % 2 != 0)
				{
					if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
					}
					if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
					}
					// Odd rows hold columns 0 to 10 at -327 + 62 * column, and the even row below
					// is offset so that its columns y and y + 1 straddle the ball.
					if (aX + 1 < 100 && aY >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
					}
					if (aX + 1 < 100 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall);
					}
				}
				else 
				{
					if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
					}
					if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
					}
					// Even rows hold columns 1 to 11, and the odd row below straddles them with
					// columns y - 1 and y.
					if (aX + 1 < 100 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall);
					}
					if (aX + 1 < 100 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
					}
				}
			}
			else
			{
				//第一个位置为上边界
				if (aX == 0)
				{
					// Second layout: row 0 also lists the Ceiling first.
					tBallParent.Add(GameObject.Find("GameScenCanvas/GameSceneParent/Parent/Ceiling").gameObject);
					if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
					}
					if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
					}
					// Here row 0 uses -327 + 62 * column and row 1 uses -297 + 62 * (column - 1),
					// so the lower neighbours of [0, y] are [1, y] and [1, y + 1].
					if (aX + 1 < 100 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
					}
					if (aX + 1 < 100 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall);
					}
				}
				else if (aX % 2 == 0)
				{
					if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
					}
					if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
					}
					// Even rows (columns 0 to 10) have lower neighbours at columns y and y + 1 of
					// the odd row below.
					if (aX + 1 < 100 && aY >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
					}
					if (aX + 1 < 100 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall);
					}
				}
				else
				{
					if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
					}
					if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
					}
					// Odd rows (columns 1 to 11) have lower neighbours at columns y - 1 and y of
					// the even row below.
					if (aX + 1 < 100 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall);
					}
					if (aX + 1 < 100 && aY <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !tBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall))
					{
						tBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
					}
				}
			}
		}
		// The list is empty when no neighbour is occupied or a coordinate is -1;
		// FindMoveBallBySteelBall then adds nothing for this cell.
		return tBallParent;
	}
	/// <summary>
	/// 将物体移动到目标方向上一段距离
	/// </summary>
	/// <param name="aStartPosition">自身的位置</param>
	/// <param name="aTargetPosition">小球的位置</param>
	/// <param name="aDistance">移动距离</param>
	Vector3 GetMovePoint(Vector3 aStartPosition, Vector3 aTargetPosition, float aDistance)
	{
		// Pushes aTargetPosition further from aStartPosition along the line between them. With d
		// their distance, the result lies d + aDistance - 2 * d / 62 from the start. For d = 62
		// and aDistance 25 that is 85, a push of 23; for d = 124 it is 145, a push of 21, so
		// farther balls move slightly less. Unity's normalized gives a zero vector for coincident
		// points, so the start position is returned.
		Vector3 tDirection = (aTargetPosition - aStartPosition).normalized;
		// Both callers pass localPosition values under mBallParent, so start, target and result
		// share that space.
		return (Vector3.Distance(aTargetPosition, aStartPosition)+aDistance-2*Vector3.Distance(aTargetPosition,aStartPosition)/62f) * tDirection + aStartPosition;
	}
	#region 特定道具球的碰撞器的触发器
	/// <summary>
	/// 只有道具球才会触发到该函数
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{
		//发射的小球是钢球，并且使用了钢球道具
		if (GetComponent<Ball>().mBallType == GamePref.BallType.SteelBall && GamePref.sInstance.mIsUsePropBall)
		{
			// Acts only for a steel ball launched while mIsUsePropBall is set. Before any grid
			// ball is touched, a Wall trigger makes the collider solid so the ball rebounds, and a
			// Ball trigger sets mIsTriggerBall, which ends wall bouncing.
			if (mIsTriggerBall == false)
			{
				//设定碰到墙壁反弹
				if (other.tag == "Wall")
				{
					GetComponent<CircleCollider2D>().isTrigger = false;
				}
				else if (other.tag == "Ball")
				{
					mIsTriggerBall = true;
				}
			}
			// The ceiling ends the steel ball's flight at any point; OnDestroy then reports the
			// hits.
			if (other.tag == "Ceiling")
			{
				Destroy(gameObject);
			}
			// Same removal as ShowSteelBallEffect, except the steel ball survives and keeps
			// moving, so one shot can clear several balls and mDestroy counts them all.
			if (other.tag == "Ball" && !other.gameObject.GetComponent<BallController>().mIsCollisionSteelBall)
			{
				if (!mIsPlayAudioStreetBall)
				{
					// The flag is set before the sound is spawned, so later balls in the same
					// flight stay silent.
					mIsPlayAudioStreetBall = true;
					GamePool.SpawnPlayAudio_钢球碰撞到小球的声音(this);
				}
				//避免多个钢球接触一样一个小球
				other.gameObject.GetComponent<BallController>().mIsCollisionSteelBall = true;
				//找到移动的小球
				FindMoveBallBySteelBall(other.gameObject);
				//给每个球设置移动
				for (int i = 0; i < mFindMoveBall.Count; i++)
				{
					// Each found ball is pushed away from the ball being removed, using the same
					// 25-unit distance and 0.1 s tween as the solid-contact path.
					mFindMoveBall[i].transform.DOLocalMove(GetMovePoint(other.gameObject.transform.localPosition, mFindMoveBall[i].transform.localPosition, 25), 0.1f);
					mFindMoveBall[i].GetComponent<Ball>().mIsDoTween = true;
				}
				mFindMoveBall.Clear();
				// One hit counted toward mDestroy and one taken off mRemainingBall for each grid
				// ball this steel ball passes through.
				mDestroy++;
				GamePref.sInstance.mRemainingBall -= 1;
				//自己身上的球标记位消除
				other.gameObject.tag = "DestroyBall";
				GamePref.sInstance.mNowScoreNumber += 10;
				int tX = other.gameObject.GetComponent<Ball>().mX;
				int tY = other.gameObject.GetComponent<Ball>().mY;
				// The removed ball's cell is reset before the object is destroyed, so later
				// searches and placements see it as free.
				GamePref.sInstance.mBallfo[tX, tY].mIshaveBall = false;
				GamePref.sInstance.mBallfo[tX, tY].mBallType = GamePref.BallType.None;
				GamePref.sInstance.mBallfo[tX, tY].mBall = null;
				GamePref.sInstance.mBallfo[tX, tY].mIsFinded = false;
				// The grid ball is destroyed, but the steel ball is not; it carries on to the next
				// trigger.
				Destroy(other.gameObject);
				//启动后续小球向上运动
				this.DelayCall(0.08f, () =>
				{
					//重排小球
					DD.DDEvent.SendEvent(GameEventType.MoveAnimation_小球的移动回去的动画, null);
				});
			}
			// Once a grid ball has been passed through, walls stop bouncing the ball: the next
			// Wall trigger destroys it.
			if (mIsTriggerBall && other.tag == "Wall")
			{
				Destroy(gameObject);
			}
		}
	}
	#endregion
	//消除钢球添加计算后的分数，并且显示更新能量条
	void OnDestroy()
	{
		// Runs whenever this component is destroyed, including when ChangePositionNew removes it
		// from a snapped ball; the type check limits the work to steel balls. It re-enables the
		// border collider, passes mDestroy to GameAI, refreshes the energy display with the
		// current score, and then sends the position-check event.
		if (GetComponent<Ball>().mBallType == GamePref.BallType.SteelBall)
		{
			GameObject.Find("GameScenCanvas/GameScenefollowingBorder").GetComponent<BoxCollider2D>().enabled = true;
			// mDestroy is the number of grid balls this steel ball removed, from its solid contact
			// and from every trigger hit.
			GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().ShowMoveBallBySteetBallNew(mDestroy);
			//更新下方占位球
			GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
			// The event is sent last, after GameAI has been given the hit count and score.
			DD.DDEvent.SendEvent(GameEventType.InitSelfPosition_校对自身的位置, null);
		}
	}
}
