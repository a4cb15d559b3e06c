/*
 * Sets up and runs one level of a ball-shooting board held in the shared GamePref singleton. Awake
 * zeroes the GamePref counters and flags and registers the touch and coin-count callbacks. Start
 * picks the layout for MaxOpenedLevel (a predefined shape, a level file, or a random grid from
 * StartCreateBall), then creates the first launch ball and places the ball parent at y -400. While
 * the state is Ready, Update moves that parent upward each frame until a row-based limit and then
 * calls StartAnimation. OnTouch aims from mBallStartPosition and, on release in the MouseDown
 * state, launches the ball and switches the state to PlayGame.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;
using DG.Tweening.Core;
using DD;

public partial class GameAI : MonoBehaviour {
	/// <summary>
	/// Init writes index 0 as the current level, index 1 as the next level and index 2 as the coin
	/// count, so the array needs at least three entries.
	/// </summary>
	[SerializeField]
	private Text[] mNumber;

	[SerializeField]
	private Slider mLevelSlider;	//进度条
	[SerializeField]
	private Slider mEnergyBallSlider;	//使用能量球时的能量值

	[SerializeField]
	private GameObject mGameSceneParent;	//GameSceneParent

	[SerializeField]
	private GameObject mStartPosition;	//射击初始位置
	[SerializeField]
	private GameObject[] mBallPrefabs;	//小球
	[SerializeField]
	private GameObject mGameBallParent;	//小球的父对象

	/// <summary>
	/// Start sets this to null before calling CreateLaunchBall. OnTouch reads its Ball and
	/// BallController components on release, so it must hold a ball by the time a MouseDown release
	/// arrives.
	/// </summary>
	private GameObject mLaunchBall;	//发射的小球

	[SerializeField]
	private GameObject mAboveBorder;	//上边框
	/// <summary>
	/// Origin for both the touch angle test and the aim vector in OnTouch.
	/// </summary>
	private Vector3 mBallStartPosition;	//小球初始位置

	private bool mIsHaveLandingBall;	//当前射击的小球是不是有可以消灭的小球
	private GamePref.BallType mDestroyBallType;	//是道具小球时射击消灭小球的时候的小球类型

	[SerializeField]
	private GameObject mFollowingBorder;	//界面右边的边框

	[SerializeField]
	private Sprite mEnergyBallSprite;	//能量球的图片

	[SerializeField]
	private GameObject mGameSceneSuccessTipe;

	[SerializeField]
	private Sprite[] mFollowingSprites;	//跟随线的图片

	[SerializeField]
	private GameObject[] mTipe;
	[SerializeField]
	private Sprite[] mTipeSprites;
	[SerializeField]
	private GameObject[] mTipeObjects;

	private int mDestoryCount;	//第三个关卡的时候连续射击小球消灭小球的次数
	private int mNowMaxRow;	//下一个游戏场景中的行数

	[SerializeField]
	private Text mGameSceneSuccessText;	//GameSceneSuccess的提示

	[SerializeField]
	private GameObject[] TestButton;	//方便测试关卡的按钮
	private bool mIsDoTween;	//是否在进行DoTween移动	

	private GameObject mPropEffect;	//道具特效
	private GameObject mPropEffect1;

	/// <summary>
	/// OnTouch uses mTanY / mTanX as a slope limit: a touch whose |dy| / |dx| from the start
	/// position is below it is ignored. For example, mTanX 2 and mTanY 1 ignore touches flatter
	/// than 0.5.
	/// </summary>
	private float mTanX;	//x轴上的比1
	private float mTanY;

	[SerializeField]
	private GameObject mSuccessPanel;	//升级面板

	private Sequence mScoreSequence;	//加分文字DoTween序列

	[SerializeField]
	private GameObject[] mLandingArea;	//小球能到达的区域
	/// <summary>
	/// Start fills these ten fields from mLandingArea[0..9] as world-space y values.
	/// </summary>
	private float mLandingAreaY1;
	private float mLandingAreaY2;
	private float mLandingAreaY3;
	private float mLandingAreaY4;
	private float mLandingAreaY5;
	private float mLandingAreaY6;
	private float mLandingAreaY7;
	private float mLandingAreaY8;
	private float mLandingAreaY9;
	private float mLandingAreaY10;

	/// <summary>
	/// When above zero, Update scrolls at mParentMoveSpeed * 1.5 * mMultiple. For example, 2 gives
	/// 432 * 3 = 1296 units per second. Start resets it to 0, which gives the plain speed.
	/// </summary>
	private float mMultiple;	//当需要移动的小球数量大的时候父对象的移动速度根据数量而变化（第三关）

	private int mTempMoveArraysCount;	//缓存需要移动到底部的小球数量（父对象的移动速度减慢判断）

	//mIsLandingBall记录的是一行中能否放入小球（当行尾的值大于前一个值时存入mIsLandingBall中，既可以放入）
	private List<GameObject>[] mIsLandingBall = new List<GameObject>[10];

	private List<GamePref.BallType> mPeripheralBall = new List<GamePref.BallType>();	//记录消除种类
	private int mIsLandBallListIndex;

	[SerializeField]
	private GameObject mRegenerateLaunchBallButton;		//重新生成小球的按钮
	private GamePref.BallType mLaunchBallType;

	/// <summary>
	/// Starts at -1, which is not a valid row index.
	/// </summary>
	private int mImpactX = -1;	//小球碰撞器curRow坐标
	private int mAcrossRow = 10;	//用来记录当前小球连续消除的行数
	#region 布局时生成小球列表
	/// <summary>
	/// Holds every ball instantiated in the current StartCreateBall pass. Random removals are
	/// picked from it, and on a retry all of it is destroyed. It is cleared at the end of each
	/// pass.
	/// </summary>
	private List<GameObject> mCreateBall = new List<GameObject>();
	/// <summary>
	/// Start adds 0–7 to it without clearing it first, while mBallIndex1 is cleared.
	/// </summary>
	private List<int> mBallIndex0 = new List<int>();
	private List<int> mBallIndex1 = new List<int>();
	#endregion

	private float mApartTimer = 0.05f;
	/// <summary>
	/// Local-space units per second. At the 60 fps target this is about 7.2 units a frame.
	/// </summary>
	private float mParentMoveSpeed = 432;	//小球往下移动的速度

	#region 缓存消除小球

	private List<GamePref.BoardArray> mTempMoveArrays = new List<GamePref.BoardArray>();

	#endregion

	#region Unity内置函数
	private void Awake() {
		// The DDTouchSingle component must be on the same GameObject, or the AddCallback call
		// below throws.
		DDTouchSingle lTouchSingle = GetComponent<DDTouchSingle>();
		//当金币数量大于等于当前皮肤的价格则开启皮肤系统,否则关闭皮肤系统
		if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice) {
			GamePref.sInstance.mIsCanBuySkin = true;
		} else {
			GamePref.sInstance.mIsCanBuySkin = false;
		}
		lTouchSingle.AddCallback(OnTouch);

		// These counters are zeroed here because StartCreateBall increments them once per created
		// ball and decrements them once per removed ball.
		GamePref.sInstance.mHistoryRemainingBall = 0;
		GamePref.sInstance.mRemainingBall = 0;
		GamePref.sInstance.mSubBall = 0;
		GamePref.sInstance.mPropBallIndex = 0;
		GamePref.sInstance.mDestoryBall.Clear();
		GamePref.sInstance.mIsLandingBall.Clear();
		mDestroyBallType = GamePref.BallType.None;
		GamePref.sInstance.mIsUsePropBall = false;

		GamePref.sInstance.mIsPlayAudio_DestoryBall = false;
		GamePref.sInstance.mIsPlayAudio_DestoryBall1 = false;

		GamePref.sInstance.mIsOnPausedButton = false;
		GamePref.sInstance.mIsWarning = true;
		
		DDEvent.AddListener(this, GameEventType.ShowCoinCount_显示金币个数, ShowCoinCount, null);                                                 //GameEvent--设置GameScene界面金币的数量             

		//小球碰撞的两个挡板在发射位置处的坐标
		GetPosition();
	}

	// Use this for initialization
	void Start() {

		// Ready is the state in which Update scrolls the ball parent, so movement starts on the
		// first frame.
		GamePref.sInstance.mGameState = GamePref.GameState.Ready;
		GamePref.sInstance.mIsChangeSkin = false;
		mScoreSequence = DOTween.Sequence();

		mMultiple = 0f;

		mTempMoveArrays.Clear();
		mTempMoveArraysCount = 0;

		mFollowingBorder.GetComponent<BoxCollider2D>().enabled = false;

		#region 初始化

		Application.targetFrameRate = 60;

		GamePref.sInstance.mNowShowRow = 0;
		GamePref.sInstance.mNowScoreNumber = 0;
		mDestoryCount = 0;

		//最终结果
		for (int i = 0; i < mIsLandingBall.Length; i++) {
			if (mIsLandingBall[i] == null) {
				mIsLandingBall[i] = new List<GameObject>();
			}
			mIsLandingBall[i].Clear();
		}
		mIsLandBallListIndex = 0;

		GamePref.sInstance.mIsSaveYPosition = true;	//将初次生成的小球的Y轴记录，当越狱模式的时候保证
													//下一次生成的小球保证和上次的相对位置不变
		GamePref.sInstance.mIsCreateFirstPosition = false;

		#region 将可落脚区域的Y坐标赋值,以便生成新的小球

		// mLandingArea must have at least ten entries, or these reads throw.
		mLandingAreaY1 = mLandingArea[0].transform.position.y;
		mLandingAreaY2 = mLandingArea[1].transform.position.y;
		mLandingAreaY3 = mLandingArea[2].transform.position.y;
		mLandingAreaY4 = mLandingArea[3].transform.position.y;
		mLandingAreaY5 = mLandingArea[4].transform.position.y;
		mLandingAreaY6 = mLandingArea[5].transform.position.y;
		mLandingAreaY7 = mLandingArea[6].transform.position.y;
		mLandingAreaY8 = mLandingArea[7].transform.position.y;
		mLandingAreaY9 = mLandingArea[8].transform.position.y;
		mLandingAreaY10 = mLandingArea[9].transform.position.y;

		#endregion

		#region 生成小球随机索引

		for (int i = 0; i < 8; i++) {
			mBallIndex0.Add(i);
		}
		mBallIndex1.Clear();

		#endregion

		// Used here only to test whether "Level/<level>_0" has content. CreateBoardFromInfo takes
		// no arguments, so nothing from this object is handed to it from here.
		DDIni lLevelFile = new DDIni();

		#endregion

		#region 准备发射的第一个小球

		mLaunchBall = null;

		#endregion

		InitBorderSprite();

		GamePref.sInstance.mDeathCount = 0;
		GamePref.sInstance.mIsShowSave = true;

		GamePref.sInstance.AddSpeed = false;

		mEnergyBallSlider.transform.parent.gameObject.GetComponent<Image>().sprite = mEnergyBallSprite;

		Init();
		// Up to level 60, odd levels use shape index level/2 (level 1 → 0, level 59 → 29). Even
		// levels use a level file if one has content, or otherwise a random grid.
		if (GamePref.sInstance.MaxOpenedLevel <= 60) {
			if (GamePref.sInstance.MaxOpenedLevel % 2 == 1) {
				InitBoardArray();
				SpecialTypeShape.ShapeType[] shapes = this.GetComponent<SpecialTypeShape>().GetShapeTypes();
				GamePref.sInstance.mIsCreateFirstPosition = shapes[GamePref.sInstance.MaxOpenedLevel / 2].isCreateFirstPosition;
				CrateBallBySpecialTypeShape(
					shapes[GamePref.sInstance.MaxOpenedLevel / 2].mBallPositions,
					shapes[GamePref.sInstance.MaxOpenedLevel / 2].mBallType);
				GamePref.sInstance.mMaxRow = shapes[GamePref.sInstance.MaxOpenedLevel / 2].maxRow;
			} else {
				InitBoardArray();
				GamePref.sInstance.mIsCreateFirstPosition = false;
				lLevelFile.OpenFromResources("Level/" + GamePref.sInstance.MaxOpenedLevel + "_0");
				if (lLevelFile.HasContent()) {
					CreateBoardFromInfo();
				} else {
					ChangeBallTypeCount();
					// Random row count: levels 10 and below use 12 + (level/2 − 1) * 4 (level 4 →
					// 16, level 10 → 28). Above 10 the count grows by one every two levels (level
					// 12 → 33, level 20 → 37).
					if (GamePref.sInstance.MaxOpenedLevel > 10) {
						StartCreateBall(28 + (GamePref.sInstance.MaxOpenedLevel / 2 - 1));
						GamePref.sInstance.mMaxRow = 28 + (GamePref.sInstance.MaxOpenedLevel / 2 - 1);
					} else if (GamePref.sInstance.MaxOpenedLevel <= 10) {
						StartCreateBall(12 + (GamePref.sInstance.MaxOpenedLevel / 2 - 1) * 4);
						GamePref.sInstance.mMaxRow = 12 + (GamePref.sInstance.MaxOpenedLevel / 2 - 1) * 4;
					}
				}
			}
		} else {
			// Past level 60, levels where level % 4 == 1 take shape 30 + (level − 60)/4 (61 → 30,
			// 65 → 31). Other levels use the level file or a 60-row random grid.
			if (GamePref.sInstance.MaxOpenedLevel % 4 == 1) {
				InitBoardArray();
				SpecialTypeShape.ShapeType[] shapes1 = this.GetComponent<SpecialTypeShape>().GetShapeTypes();
				GamePref.sInstance.mIsCreateFirstPosition = shapes1[30 + (GamePref.sInstance.MaxOpenedLevel - 60) / 4].isCreateFirstPosition;
				CrateBallBySpecialTypeShape(
					shapes1[30 + (GamePref.sInstance.MaxOpenedLevel - 60) / 4].mBallPositions,
					shapes1[30 + (GamePref.sInstance.MaxOpenedLevel - 60) / 4].mBallType);
				GamePref.sInstance.mMaxRow = shapes1[30 + (GamePref.sInstance.MaxOpenedLevel - 60) / 4].maxRow;
			} else {
				InitBoardArray();
				GamePref.sInstance.mIsCreateFirstPosition = false;
				lLevelFile.OpenFromResources("Level/" + GamePref.sInstance.MaxOpenedLevel + "_0");
				if (lLevelFile.HasContent()) {
					CreateBoardFromInfo();
				} else {
					ChangeBallTypeCount();
					StartCreateBall(60);
					GamePref.sInstance.mMaxRow = 60;
				}
			}
		}

		// Copied after the layout branch, so it holds whatever mMaxRow that branch left. The
		// level-file path does not set mMaxRow here.
		mNowMaxRow = GamePref.sInstance.mMaxRow;
		GamePref.sInstance.mNowMaxRow = mNowMaxRow;
		CreateLaunchBall();

		// The parent is sized and placed after CreateLaunchBall has run. Update measures its climb
		// from this starting y of -400.
		mGameBallParent.GetComponent<RectTransform>().sizeDelta = new Vector2(720, 12098f);	//设置小球所在的父对象的区域
		mGameBallParent.transform.localPosition = new Vector3(0, -400, 0);	//设置小球所在父对象的位置

		//关闭测试按钮
		for (int i = 0; i < TestButton.Length; i++) {
			TestButton[i].SetActive(false);
		}
	}

	// Update is called once per frame
	void Update() {

		// Debug keys: M and N call the board-dump methods, and L logs the two collision distances.
		if (Input.GetKeyDown(KeyCode.M)) {
			ShowBoardArrayBallType();
		}
		if (Input.GetKeyDown(KeyCode.N)) {
			ShowBoardArrayHave();
		}
		if (Input.GetKeyDown(KeyCode.L)) {
			DDLog.Log(GamePref.sInstance.mMaxCoillsionDistance);
			DDLog.Log(GamePref.sInstance.mMinCoillsionDistance);
		}

		switch (GamePref.sInstance.mGameState) {
			case GamePref.GameState.Ready:
				#region 小球所在父对象往下移动
				// The limit is 433 + (mMaxRow − 6) * 54, where 54 is the row spacing used in
				// StartCreateBall. For example, mMaxRow 16 gives 973, about (973 + 400) / 432 ≈
				// 3.2 s from the start at plain speed. Once the limit is reached, StartAnimation
				// runs again on every later frame while the state stays Ready.
				if (mGameBallParent.transform.localPosition.y < 433 + (GamePref.sInstance.mMaxRow - 6) * 54) {
					if (mMultiple > 0) {
						mGameBallParent.transform.localPosition = new Vector3(0, mGameBallParent.transform.localPosition.y + mParentMoveSpeed * (1.5f * mMultiple) * Time.deltaTime, 0);
					} else {
						mGameBallParent.transform.localPosition = new Vector3(0, mGameBallParent.transform.localPosition.y + mParentMoveSpeed * Time.deltaTime, 0);
					}
				} else {   //当小球所在的父对象到达某一个位置时结束游戏

					StartAnimation();

				}
				#endregion
				break;
		}

	}
	#endregion

	/// <summary>
	/// Always returns true. Only a release while the state is MouseDown has any effect beyond the
	/// early rejection branch.
	/// </summary>
	private bool OnTouch(DDTouch touch) {
		//手指触摸的位置
		Vector3 mPosition = Vector3.zero;
		// && binds before ||, so a touch is rejected when it is both off the start column and
		// flatter than the slope limit, or when it is above the top border's local y. The
		// x-inequality check keeps the slope division away from a zero dx.
		if (touch.Position.x != mBallStartPosition.x && (Mathf.Abs(touch.Position.y - mBallStartPosition.y) / (Mathf.Abs(touch.Position.x - mBallStartPosition.x) * 1f) < mTanY / mTanX * 1f) || touch.Position.y > mAboveBorder.transform.localPosition.y) {
			if (GamePref.sInstance.mGameState == GamePref.GameState.StartGame) {
				mFollowingBorder.GetComponent<BoxCollider2D>().enabled = true;
			}
			return true;
		}

		// A touch below the start is mirrored through it, as start + (start − touch). For example,
		// start (0,-500) and touch (100,-600) give (-100,-400), so pulling down aims the opposite
		// way.
		if (touch.Position.y < mBallStartPosition.y) {
			mPosition = mBallStartPosition + new Vector3(mBallStartPosition.x - touch.Position.x, mBallStartPosition.y - touch.Position.y, 0);
		} else {
			mPosition = touch.Position;
		}

		switch (GamePref.sInstance.mGameState) {
			case GamePref.GameState.MouseDown:
				// On release the ball is fired along the normalized vector from the start toward
				// mPosition.
				if (touch.Phase == TouchPhase.Ended) {	//手指离开屏幕
				
					mFollowingBorder.GetComponent<BoxCollider2D>().enabled = false;

					// The energy slider and its image are reset only when a prop ball was in use.
					// Setting alpha 0 hides the image.
					if (GamePref.sInstance.mIsUsePropBall == true) {

						mEnergyBallSlider.value = 0;
						mEnergyBallSlider.transform.parent.gameObject.GetComponent<Animator>().enabled = false;
						mEnergyBallSlider.transform.parent.gameObject.GetComponent<Image>().sprite = mEnergyBallSprite;
						mEnergyBallSlider.transform.parent.gameObject.GetComponent<Image>().color = new Color(1, 1, 1, 0);
					}

					Vector3 mAim = (mPosition - mBallStartPosition).normalized;
					//发射的是闪电球的飞行效果
					if (GamePref.sInstance.mIsUsePropBall == true) {
						// In this branch mPropEffect and mPropEffect1 are destroyed, so both must
						// be set whenever mIsUsePropBall is true.
						if (
							mLaunchBall.GetComponent<Ball>().mBallType == GamePref.BallType.FireBall ||
							mLaunchBall.GetComponent<Ball>().mBallType == GamePref.BallType.SteelBall
							) {
							mLaunchBall.GetComponent<BallController>().mFireEffect.SetActive(true);
						}
						if (mLaunchBall.GetComponent<Ball>().mBallType == GamePref.BallType.FireBall) {
							// Looked up by its full hierarchy path. If that object is missing,
							// Find returns null and this line throws.
							GameObject.Find("GameScenCanvas/GameSceneParent/-1FireBall-1/GameObject/fireball").GetComponent<Renderer>().material = 
							mLaunchBall.GetComponent<Ball>().mBallMaterials[3];
						}
						Destroy(mPropEffect.gameObject);
						Destroy(mPropEffect1.gameObject);
					}
					mLaunchBall.GetComponent<BallController>().LaunchBall(mAim);	//发射小球	

					GamePool.SpawnPlayAudio_发射小球的声音(this);

					// Leaving MouseDown means later releases are ignored until the state is set
					// back.
					GamePref.sInstance.mGameState = GamePref.GameState.PlayGame;

					GameObject.Find("GameScenCanvas/GameSceneStartPosition").GetComponent<DirectionsShow>().HidePoint();

				}
				break;
		}
		return true;
	}

	/// <summary>
	/// 初始化界面
	/// </summary>
	private void Init() {
		mNumber[0].text = GamePref.sInstance.MaxOpenedLevel.ToString();
		// From level 100 onward the next-level label shows "--".
		if (GamePref.sInstance.MaxOpenedLevel < 100) {
			mNumber[1].text = (GamePref.sInstance.MaxOpenedLevel + 1).ToString();
		} else {
			mNumber[1].text = "--";
		}

		mNumber[2].text = GamePref.sInstance.mCoinCont.ToString();

		mLevelSlider.value = 0;
		mEnergyBallSlider.value = 0;
	}

	/// <summary>
	/// 开始生成小球
	/// </summary>
	/// <param name="aRow">行</param>
	public void StartCreateBall(int aRow) {
		bool lIsCreate = true;
		InitBoardArray1();
		// Each pass creates aRow × 11 balls, removes (aRow − 9) * 4 of them at random and runs the
		// landing search. If the search collected any balls, everything is wiped and the pass
		// repeats. The loop ends only when the search collects none, and then CopyBoardArray1
		// runs.
		while (lIsCreate) {
			for (int i = 0; i < aRow; i++) {
				for (int j = 0; j < 11; j++) {
					// The column passed to CreateBallRules is j or j + 1 by the same rule that
					// sets mY below. Staggered rows use columns 1–11 and the others 0–10, so
					// mBallfo's second dimension needs at least 12 entries.
					int mRandomBall = CreateBallRules(i, GamePref.sInstance.mIsCreateFirstPosition == (i % 2 != 0) ? j : j + 1);
					// The ball is reparented with its world position kept and then has its
					// localPosition overwritten. For example, row 3 lands at y = -45 − 54*3 =
					// -207.
					GameObject mBallPrefab = Instantiate(mBallPrefabs[mRandomBall], mBallPrefabs[mRandomBall].transform.position, Quaternion.identity);
					mBallPrefab.transform.parent = mGameBallParent.transform;//设置小球的父对象
					// With mIsCreateFirstPosition false, even rows start at x -327 and odd rows
					// are shifted to -297. When it is true, the shift is swapped.
					if (!GamePref.sInstance.mIsCreateFirstPosition) {
						if (i % 2 == 0) {
							mBallPrefab.transform.localPosition = new Vector3(-327 + j * 62, -45 - 54 * i, -32);
							mBallPrefab.GetComponent<Ball>().mY = j;
						} else {
							mBallPrefab.transform.localPosition = new Vector3(-297 + j * 62, -45 - 54 * i, -32);
							mBallPrefab.GetComponent<Ball>().mY = j + 1;
						}
					} else {
						if (i % 2 != 0) {
							mBallPrefab.transform.localPosition = new Vector3(-327 + j * 62, -45 - 54 * i, -32);
							mBallPrefab.GetComponent<Ball>().mY = j;
						} else {
							mBallPrefab.transform.localPosition = new Vector3(-297 + j * 62, -45 - 54 * i, -32);
							mBallPrefab.GetComponent<Ball>().mY = j + 1;
						}
					}
					mBallPrefab.transform.localScale = new Vector3(1f, 1f, 1f);

					GamePref.sInstance.mBallfo[i, mBallPrefab.GetComponent<Ball>().mY].mIshaveBall = true;

					// Maps prefab index 0–10 to a ball type. An index outside that range leaves
					// the cell's type unchanged, and the Ball then copies that type.
					switch (mRandomBall) {
						case 0:
							GamePref.sInstance.mBallfo[i, mBallPrefab.GetComponent<Ball>().mY].mBallType = GamePref.BallType.Rainbow_Red;
							break;
						case 1:
							GamePref.sInstance.mBallfo[i, mBallPrefab.GetComponent<Ball>().mY].mBallType = GamePref.BallType.Rainbow_Blue;
							break;
						case 2:
							GamePref.sInstance.mBallfo[i, mBallPrefab.GetComponent<Ball>().mY].mBallType = GamePref.BallType.Rainbow_Green;
							break;
						case 3:
							GamePref.sInstance.mBallfo[i, mBallPrefab.GetComponent<Ball>().mY].mBallType = GamePref.BallType.Orange;
							break;
						case 4:
							GamePref.sInstance.mBallfo[i, mBallPrefab.GetComponent<Ball>().mY].mBallType = GamePref.BallType.Red;
							break;
						case 5:
							GamePref.sInstance.mBallfo[i, mBallPrefab.GetComponent<Ball>().mY].mBallType = GamePref.BallType.Yellow;
							break;
						case 6:
							GamePref.sInstance.mBallfo[i, mBallPrefab.GetComponent<Ball>().mY].mBallType = GamePref.BallType.Cyan;
							break;
						case 7:
							GamePref.sInstance.mBallfo[i, mBallPrefab.GetComponent<Ball>().mY].mBallType = GamePref.BallType.Gray;
							break;
						case 8:
							GamePref.sInstance.mBallfo[i, mBallPrefab.GetComponent<Ball>().mY].mBallType = GamePref.BallType.Blue;
							break;
						case 9:
							GamePref.sInstance.mBallfo[i, mBallPrefab.GetComponent<Ball>().mY].mBallType = GamePref.BallType.Green;
							break;
						case 10:
							GamePref.sInstance.mBallfo[i, mBallPrefab.GetComponent<Ball>().mY].mBallType = GamePref.BallType.Purple;
							break;
						default:
							break;
					}
					mBallPrefab.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[i, mBallPrefab.GetComponent<Ball>().mY].mBallType;
					GamePref.sInstance.mBallfo[i, mBallPrefab.GetComponent<Ball>().mY].mBall = mBallPrefab;

					mBallPrefab.GetComponent<Ball>().mX = i;
					// Name is row + type + column, for example "3Red5".
					mBallPrefab.name = mBallPrefab.GetComponent<Ball>().mX.ToString() + mBallPrefab.GetComponent<Ball>().mBallType.ToString() + mBallPrefab.GetComponent<Ball>().mY;
					mBallPrefab.tag = "Ball";

					// The material is picked by the current skin index, so mBallMaterials must
					// cover every skin index.
					mBallPrefab.GetComponent<Ball>().GetShowGameObject().GetComponent<Renderer>().material = mBallPrefab.GetComponent<Ball>().mBallMaterials[GamePref.sInstance.mSkinIndex];

					mCreateBall.Add(mBallPrefab);	//将生成的小球添加到list

					GamePref.sInstance.mSubBall++;
					GamePref.sInstance.mRemainingBall++;
					GamePref.sInstance.mHistoryRemainingBall++;
				}
			}

			#region 将刚生成的小球筛选一次,显示在游戏界面上的小球只能被能被发射出的小球碰撞的小球显示

			// Removes (aRow − 9) * 4 balls. For example, aRow 16 removes 28 of 176. For aRow 9 or
			// less the loop does not run. Removing each pick from mCreateBall keeps the same ball
			// from being picked twice, and the board cell is cleared at once even though Destroy
			// is deferred.
			for (int i = 0; i < (aRow - 9) * 4; i++) {
				int mIndex = UnityEngine.Random.Range(0, mCreateBall.Count);
				GameObject temp = mCreateBall[mIndex];
				GamePref.sInstance.mBallfo[temp.GetComponent<Ball>().mX, temp.GetComponent<Ball>().mY].mIshaveBall = false;
				GamePref.sInstance.mBallfo[temp.GetComponent<Ball>().mX, temp.GetComponent<Ball>().mY].mBall = null;
				GamePref.sInstance.mBallfo[temp.GetComponent<Ball>().mX, temp.GetComponent<Ball>().mY].mBallType = GamePref.BallType.None;
				GamePref.sInstance.mBallfo[temp.GetComponent<Ball>().mX, temp.GetComponent<Ball>().mY].mIsFinded = false;
				mCreateBall.Remove(temp);
				Destroy(temp);
				GamePref.sInstance.mSubBall--;
				GamePref.sInstance.mRemainingBall--;
				GamePref.sInstance.mHistoryRemainingBall--;
			}

			#endregion

			// If row 0 has no ball, every remaining ball goes straight into mIsLandingBall, which
			// forces another pass whenever any ball is left. Otherwise the search starts from each
			// ball in row 0.
			bool lIsFirstRowCreateBall = true;
			for (int j = 0; j < 12; j++) {
				if (GamePref.sInstance.mBallfo[0, j].mIshaveBall && GamePref.sInstance.mBallfo[0, j].mBall != null) {
					lIsFirstRowCreateBall = false;
					break;
				}
			}

			if (lIsFirstRowCreateBall) {
				//赋值游戏界面能显示的小球（画面中和画面后的）
				for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++) {
					for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++) {
						if (GamePref.sInstance.mBallfo[i, j].mBall != null) {
							GamePref.sInstance.mIsLandingBall.Add(GamePref.sInstance.mBallfo[i, j].mBall);
						}
					}
				}
			} else {
				//找出游戏界面能显示的小球（画面中和画面后的）
				for (int j = 0; j < 12; j++) {
					if (GamePref.sInstance.mBallfo[0, j].mIshaveBall && GamePref.sInstance.mBallfo[0, j].mBall != null) {
						FindIsLandingBallToBoard(GamePref.sInstance.mBallfo[0, j].mBall);
					}
				}
			}

			// A non-empty result rejects this layout: the board is reset, every created ball is
			// destroyed and the counters go back to zero before the next pass.
			if (GamePref.sInstance.mIsLandingBall.Count > 0) {
				InitBoardArray();
				//销毁布局时生成的小球
				for (int i = 0; i < mCreateBall.Count; i++) {
					Destroy(mCreateBall[i].gameObject);
				}
				GamePref.sInstance.mSubBall = 0;
				GamePref.sInstance.mRemainingBall = 0;
				GamePref.sInstance.mHistoryRemainingBall = 0;
			} else {
				lIsCreate = false;
				CopyBoardArray1();
			}

			// The search flag and both lists are cleared on every pass, so each pass starts from
			// an empty search.
			GamePref.sInstance.mIsFindedLandingBall = false;

			mCreateBall.Clear();
			GamePref.sInstance.mIsLandingBall.Clear();

		}
		// Sent once, after a layout has been accepted.
		DDEvent.SendEvent(GameEventType.ChangeBallSkin_修改小球的皮肤, null);
	}

}
