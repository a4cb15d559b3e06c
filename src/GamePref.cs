/*
 * Keeps the game's shared state in one lazily created singleton, reached through sInstance.
 * Settings and progress are properties that read and write PlayerPrefs under a key taken from the
 * property's own name, so the getter and setter of a property share one stored value. Per-run
 * state lives in plain auto-properties that start fresh each time the singleton is built. Init
 * writes first-run defaults once per install, guarded by the stored Inited flag. Every write asks
 * Save for a flush, and while playing, a burst of writes within a one-second delay leads to one
 * PlayerPrefs.Save.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GamePref
{
    /// <summary>
    /// Filled on the first read of sInstance and then reused, so the constructor and its call to
    /// Init run once per process.
    /// </summary>
    static GamePref _pref = null;
    /// <summary>
    /// Private so that instances come only through sInstance.
    /// </summary>
    private GamePref()
    {
        // The board arrays and lists are built only in play mode; outside it, these properties
        // keep their defaults (null, 0, false, None).
        if (Application.isPlaying)
        {
            this.mGameState = GameState.None;
            this.mSceneIndex = 0;
            this.mIsCreateFirstPosition = false;
            // The first index runs 0..99 and the second 0..11, so the board is 100 by 12 cells;
            // each cell gets its own BoardArray object.
            this.mBallfo = new BoardArray[100, 12];
            for (int i = 0; i < this.mBallfo.GetLength(0); i++)
            {
                for (int j = 0; j < this.mBallfo.GetLength(1); j++)
                {
                    mBallfo[i, j] = new BoardArray();
                    mBallfo[i, j].mIsFinded = false;
                    mBallfo[i, j].mIshaveBall = false;
                    mBallfo[i, j].mBall = null;
                    // Each cell stores its own indices, so a cell handed around on its own still
                    // knows where it sits, e.g. mBallfo[3, 7] holds mXPosition 3 and mYPosition 7.
                    mBallfo[i, j].mXPosition = i;
                    mBallfo[i, j].mYPosition = j;
                    mBallfo[i, j].mBallType = BallType.None;
                    mBallfo[i, j].mIsDestroy = false;
                    // A fresh cell starts with mIsLanding true, unlike the other flags, which
                    // start false.
                    mBallfo[i, j].mIsLanding = true;
                    mBallfo[i, j].mTurns = 0;
                }
            }
            // A second board of the same 100 by 12 shape, with its own cell objects, so changing a
            // cell here does not touch mBallfo.
            this.mBallfo1 = new BoardArray[100, 12];
            for (int i = 0; i < this.mBallfo1.GetLength(0); i++)
            {
                for (int j = 0; j < this.mBallfo1.GetLength(1); j++)
                {
                    mBallfo1[i, j] = new BoardArray();
                    mBallfo1[i, j].mIsFinded = false;
                    mBallfo1[i, j].mIshaveBall = false;
                    mBallfo1[i, j].mBall = null;
                    mBallfo1[i, j].mXPosition = i;
                    mBallfo1[i, j].mYPosition = j;
                    mBallfo1[i, j].mBallType = BallType.None;
                    mBallfo1[i, j].mIsDestroy = false;
                    mBallfo1[i, j].mIsLanding = true;
                    mBallfo1[i, j].mTurns = 0;
                }
            }
            // The lists start empty rather than null, so callers can Add or Clear at once.
            this.mDestoryBall = new List<GameObject>();
            this.mIsLandingBall = new List<GameObject>();
            this.mMoveGameObjects = new List<GameObject>();
            this.mMoveBallPosition = new List<Vector3>();
            this.mIsFindedLandingBall = false;
            this.mNowScoreNumber = 0;
            this.mIsUsePropBall = false;
            this.mRemainingBall = 0;
            this.mSubBall = 0;
            this.mHistoryRemainingBall = 0;
            this.mPropBallIndex = 0;
            this.mCollisionBall = null;
            this.mMaxRow = 0;
            this.mNowMaxRow = 0;
            this.mIsAssignmentInAdvance = false;
            this.mIsCanBuySkin = false;
            this.mIsPlayAudio_DestoryBall = false;
            this.mIsPlayAudio_DestoryBall1 = false;
            this.mIsOnPausedButton = false;
            this.mIsWarning = false;
            this.mDeathCount = 0;
            this.mNowLevelIndex = 0;
            this.mIsRePlayThisLevel = false;
            this.mIsRandomCreateBall = false;
            this.mIsSaveYPosition = true;
            this.mNowShowRow = 0;
            this.AddSpeed = false;
            this.mIsChangeSkin = false;

        }


        // Runs outside the play-mode check, so persisted defaults are set up even when the
        // constructor runs in the editor.
        Init();
    }
    /// <summary>
    /// Writes the first-run defaults once per install; later calls, and later launches, see Inited
    /// true and leave stored values alone.
    /// </summary>
    public void Init()
    {
        // On first launch there is no "Inited" key, so GetIntDefault returns 0 and the defaults
        // get written; once the key holds 1, the whole block is skipped.
        if (!Inited)
        {
            // The flag is stored before the defaults, so a second call to Init during these writes
            // would already skip the block.
            Inited = true;

            // These go through the property setters, so writing JK金块 and YB银币 here also sends
            // their change events.
            JK金块 = 100;
            YB银币 = 200;
            MaxLevel = 100;
            MaxOpenedLevel = 1;
            CurrentLevel = 1;
            // A fresh install starts with 800 coins, kept under the key "mCoinCont".
            this.mCoinCont = 800;
            this.mIsPlayAudio = true;

            // Of the nine skin flags, only skins 2 and 9 start owned, which fits mSkinIndex
            // starting at 2.
            this.mSkinIsHave1 = false;
            this.mSkinIsHave2 = true;
            this.mSkinIsHave3 = false;
            this.mSkinIsHave4 = false;
            this.mSkinIsHave5 = false;
            this.mSkinIsHave6 = false;
            this.mSkinIsHave7 = false;
            this.mSkinIsHave8 = false;
            this.mSkinIsHave9 = true;
            this.mIsOnCleanADButton = false;



            this.mSkinIndex = 2;
            this.mSkinMinPrice = 200;

            this.mDownSpeed = 12;
            this.mHistoryDownSpeed = 12;

            // The float settings get stored values here because GetFloat returns -9999 for a
            // missing key.
            this.mMinCoillsionDistance = 25f;
            this.mMaxCoillsionDistance = 0f;

            // Outside play mode, each setter above has already flushed at once through Save, so
            // the flush here happens only while playing.
            if (Application.isPlaying)
            {
                this.Save();
            }
        }
    }
    /// <summary>
    /// A persisted flag stored as an int under the key "Inited": 1 means true, 0 or a missing key
    /// means false.
    /// </summary>
    bool Inited
    {
        get
        {
            // Inside an accessor the method name is "get_Inited" or "set_Inited"; dropping the
            // four-character prefix gives "Inited", so both accessors use the same key. Renaming a
            // property this way changes its key and orphans the old stored value.
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            // Uses the defaulting read so that a missing key simply means not yet set up, with no
            // error log.
            return GetIntDefault(key, 0) == 0 ? false : true;
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetInt(key, value ? 1 : 0);
        }
    }
    /// <summary>
    /// Lazy creation without locking; the first reader builds the instance and every later reader
    /// gets the same one.
    /// </summary>
    public static GamePref sInstance
    {
        get
        {
            if (_pref == null)
            {
                _pref = new GamePref();
            }
            return _pref;
        }
    }
    /// <summary>
    /// Gold value kept under the key "JK金块"; reading it before Init has stored it gives -9999.
    /// </summary>
    public int JK金块

    {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetInt(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetInt(key, value);

            // The event goes out after the value is stored, so a listener that reads JK金块 sees the
            // new value.
            DD.DDEvent.SendEvent(GameEventType.JK_金块值变更消息, value);
        }
    }
    public int YB银币
    {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetInt(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetInt(key, value);

            // Same pattern as JK金块: store first, then send the silver change event carrying the
            // new value.
            DD.DDEvent.SendEvent(GameEventType.YB_银币值变更消息, value);
        }
    }
    /// <summary>
    /// Stored int settings; each one takes the property name as its key and returns -9999 if the
    /// key is missing.
    /// </summary>
    public int MaxLevel
    {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetInt(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetInt(key, value);
        }
    }
    public int MaxOpenedLevel
    {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetInt(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetInt(key, value);
        }
    }

    public int CurrentLevel
    {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetInt(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetInt(key, value);
        }
    }

    /// <summary>
    /// 金币数量
    /// </summary>
    public int mCoinCont
    {
        // Stored under "mCoinCont", so the coin count lasts across launches, unlike the score
        // below.
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetInt(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetInt(key, value);
        }
    }

    /// <summary>
    /// 当前分数
    /// </summary>
    public int CurrentScoreDQFS当前分数 { get; set; }

    /// <summary>
    /// From here on, the auto-properties are kept in memory only; they reset whenever a new
    /// singleton is built and are never written to PlayerPrefs.
    /// </summary>
    public GameState mGameState { get; set; }
    public int mSceneIndex { get; set; }
    public bool mIsCreateFirstPosition { get; set; }
    /// <summary>
    /// Indexed [row, column] as filled in the constructor, with 100 rows and 12 columns; it stays
    /// null if the singleton was built outside play mode.
    /// </summary>
    public BoardArray[,] mBallfo { get; set; }
    public BoardArray[,] mBallfo1 { get; set; }
    public List<GameObject> mDestoryBall { get; set; }
    public List<GameObject> mIsLandingBall { get; set; }
    public List<GameObject> mMoveGameObjects { get; set; }
    public List<Vector3> mMoveBallPosition { get; set; }
    public bool mIsFindedLandingBall { get; set; }
    public int mNowScoreNumber { get; set; }
    public bool mIsUsePropBall { get; set; }
    public int mRemainingBall { get; set; }
    public int mSubBall { get; set; }
    public int mHistoryRemainingBall { get; set; }
    public int mPropBallIndex { get; set; }
    public GameObject mCollisionBall { get; set; }
    public int mMaxRow { get; set; }
    public int mNowMaxRow { get; set; }
    public bool mIsAssignmentInAdvance { get; set; }
    public bool mIsCanBuySkin { get; set; }
    public bool mIsPlayAudio_DestoryBall { get; set; }
    public bool mIsPlayAudio_DestoryBall1 { get; set; }


    public int mDeathCount { get; set; }
    public bool mIsOnPausedButton { get; set; }
    public bool mIsWarning { get; set; }
    public int mNowLevelIndex { get; set; }
    public bool mIsRePlayThisLevel { get; set; }
    public bool mIsRandomCreateBall { get; set; }
    /// <summary>
    /// Not assigned in the constructor, so it starts false.
    /// </summary>
    public bool mIsShowSave { get; set; }
    public int mNowShowRow { get; set; }
    public bool mIsSaveYPosition { get; set; }
    public bool AddSpeed { get; set; }

    public bool mIsChangeSkin { get; set; }

    /// <summary>
    /// A strict read that assumes the key was set up before; a missing key logs an error and
    /// returns -9999 instead of throwing.
    /// </summary>
    float GetFloat(string key)
    {
        if (PlayerPrefs.HasKey(key))
        {
            return PlayerPrefs.GetFloat(key);
        }
        else
        {
            DD.DDLog.Log1("失败了，没有设置float默认值key=" + key);
            Debug.LogError("失败了，没有设置float默认值key=" + key);
            return -9999;
        }
    }
    /// <summary>
    /// The quiet read: a missing key returns the caller's default with no log.
    /// </summary>
    float GetFloatDefault(string key, float defaultValue)
    {
        if (PlayerPrefs.HasKey(key))
        {
            return PlayerPrefs.GetFloat(key);
        }
        else
        {
            return defaultValue;
        }
    }
    /// <summary>
    /// Each write is followed by Save, so nothing more is needed to get it flushed.
    /// </summary>
    void SetFloat(string key, float num)
    {
        PlayerPrefs.SetFloat(key, num);
        Save();
    }
    /// <summary>
    /// 使用时一定要有默认值
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    bool GetBool(string key)
    {
        // A bool counts as true only when the stored int is exactly 1; a missing key logs an error
        // and returns false.
        if (PlayerPrefs.HasKey(key))
        {
            return PlayerPrefs.GetInt(key) == 1;
        }
        else
        {
            DD.DDLog.Log1("失败了，没有设置bool默认值key=" + key);
            Debug.LogError("失败了，没有设置bool默认值key=" + key);
            return false;
        }
    }
    bool GetBoolDefault(string key, bool defaultValue)
    {
        if (PlayerPrefs.HasKey(key))
        {
            // Any stored value other than 1, including SetBool's -1, reads as false.
            return PlayerPrefs.GetInt(key) == 1;
        }
        else
        {
            return defaultValue;
        }
    }
    void SetBool(string key, bool value)
    {
        // False is stored as -1, not 0; readers here only check for 1, so either value reads as
        // false.
        PlayerPrefs.SetInt(key, value ? 1 : -1);
        Save();
    }
    /// <summary>
    /// The int counterpart of GetFloat: the same error log and the same -9999 result for a missing
    /// key, which a caller cannot tell apart from a stored -9999.
    /// </summary>
    int GetInt(string key)
    {
        if (PlayerPrefs.HasKey(key))
        {
            return PlayerPrefs.GetInt(key);
        }
        else
        {
            DD.DDLog.Log1("失败了，没有设置int默认值key=" + key);
            Debug.LogError("失败了，没有设置int默认值key=" + key);
            return -9999;
        }
    }

    /// <summary>
    /// 获取一次默认一次
    /// </summary>
    /// <param name="key"></param>
    /// <param name="defaultValue"></param>
    /// <returns></returns>
    int GetIntDefault(string key, int defaultValue)
    {
        // Used by Inited, where a missing key is normal.
        if (PlayerPrefs.HasKey(key))
        {
            return PlayerPrefs.GetInt(key);
        }
        else
        {
            return defaultValue;
        }
    }
    /// <summary>
    /// Every persisted int setter ends here, so every int write asks for a flush.
    /// </summary>
    void SetInt(string key, int num)
    {
        PlayerPrefs.SetInt(key, num);
        Save();
    }

    string GetString(string key)
    {
        if (PlayerPrefs.HasKey(key))
        {
            // A missing key returns the error text itself, so a caller gets a non-empty string
            // instead of null.
            return PlayerPrefs.GetString(key);
        }
        else
        {
            DD.DDLog.Log1("失败了，没有设置string默认值key=" + key);
            Debug.LogError("失败了，没有设置string默认值key=" + key);
            return "失败了，没有设置string默认值key=" + key;
        }
    }
    string GetStringDefault(string key, string defaultValue)
    {
        // Returns the caller's default when the key is missing, with nothing logged.
        if (PlayerPrefs.HasKey(key))
        {
            return PlayerPrefs.GetString(key);
        }
        else
        {
            return defaultValue;
        }
    }
    void SetString(string key, string str)
    {
        PlayerPrefs.SetString(key, str);
        Save();
    }
    /// <summary>
    /// While playing, a flush is put off: the first request books SaveImmediately after a delay of
    /// 1f under the name "GamePref_Save()", and further requests return early while that call is
    /// still pending. Setting ten values in one frame thus books one flush.
    /// </summary>
    public void Save()
    {
        if (Application.isPlaying)
        {
            if (DD.DDDelay.DelayContains("GamePref_Save()")) return;
            DD.DDDelay.DelayCall("GamePref_Save()", 1f, SaveImmediately);
        }
        else
        {
            // Outside play mode, the flush is written straight away.
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// Flushes pending PlayerPrefs changes at once, with no delay.
    /// </summary>
    public void SaveImmediately()
    {

        PlayerPrefs.Save();
    }
    /// <summary>
    /// One board cell; the constructor keeps its X and Y equal to the cell's array indices.
    /// </summary>
    public class BoardArray
    {
        public bool mIsFinded;
        public bool mIshaveBall;
        public BallType mBallType;
        public GameObject mBall;
        public int mXPosition;
        public int mYPosition;
        public bool mIsDestroy;
        public bool mIsLanding;
        public int mTurns;
    }

    /// <summary>
    /// Ball kinds for a board cell; None marks an empty cell and is what each cell holds at start.
    /// </summary>
    public enum BallType
    {
        /// <summary>
        /// 空球
        /// </summary>
        None,
        /// <summary>
        /// 双倍彩虹红球
        /// </summary>
        Rainbow_Red,
        /// <summary>
        /// 双倍彩虹蓝球
        /// </summary>
        Rainbow_Blue,
        /// <summary>
        /// 双倍彩虹绿球
        /// </summary>
        Rainbow_Green,
        /// <summary>
        /// 橙色
        /// </summary>
        Orange,
        /// <summary>
        /// 红色
        /// </summary>
        Red,
        /// <summary>
        /// 黄色
        /// </summary>
        Yellow,
        /// <summary>
        /// 蓝色
        /// </summary>
        Blue,
        /// <summary>
        /// 绿色
        /// </summary>
        Green,
        /// <summary>
        /// 青色
        /// </summary>
        Cyan,
        /// <summary>
        /// 紫色
        /// </summary>
        Purple,
        /// <summary>
        /// 灰色
        /// </summary>
        Gray,
        /// <summary>
        /// 炸弹
        /// </summary>
        Bomb,
        /// <summary>
        /// 火球
        /// </summary>
        FireBall,
        /// <summary>
        /// 钢球
        /// </summary>
        SteelBall,
        /// <summary>
        /// 彩虹球
        /// </summary>
        RainbowBall,
    }

    /// <summary>
    /// The constructor starts the game in None.
    /// </summary>
    public enum GameState
    {
        /// <summary>
        /// 空状态(用于初始化)
        /// </summary>
        None,
        /// <summary>
        /// 不接受鼠标输入状态(便于摄像机转动)
        /// </summary>
        NoGetMouse,
        /// <summary>
        /// 游戏开始状态
        /// </summary>
        StartGame,
        /// <summary>
        /// 鼠标按下状态
        /// </summary>
        MouseDown,
        /// <summary>
        /// 游戏中状态
        /// </summary>
        PlayGame,
        /// <summary>
        /// 游戏暂停状态
        /// </summary>
        PauseGame,
        /// <summary>
        /// 使用道具状态(未启用)
        /// </summary>
        UserProps,
        /// <summary>
        /// 游戏结束状态
        /// </summary>
        EndGame,
        /// <summary>
        /// 游戏成功
        /// </summary>
        GameSuccseeed,
        /// <summary>
        /// 死亡状态
        /// </summary>
        Dead,
        /// <summary>
        /// 准备状态(开场滚动)
        /// </summary>
        Ready,
        /// <summary>
        /// 空闲状态
        /// </summary>
        idle,

    }

    /// <summary>
    /// Stored skin index, 2 after Init, keyed "mSkinIndex".
    /// </summary>
    public int mSkinIndex {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetInt(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetInt(key, value);
        }
    }
    /// <summary>
    /// Falling speed and its saved copy both start at 12 after Init.
    /// </summary>
    public int mDownSpeed {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetInt(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetInt(key, value);
        }
    }
    public int mHistoryDownSpeed {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetInt(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetInt(key, value);
        }
    }
    /// <summary>
    /// Stored as 1 or -1 through SetBool; before Init stores it, the read logs an error and returns
    /// false.
    /// </summary>
    public bool mIsPlayAudio {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetBool(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetBool(key, value);
        }
    }
    /// <summary>
    /// Skin ownership flags, one stored key each, "mSkinIsHave1" through "mSkinIsHave9".
    /// </summary>
    public bool mSkinIsHave1 {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetBool(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetBool(key, value);
        }
    }
    public bool mSkinIsHave2 {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetBool(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetBool(key, value);
        }
    }
    public bool mSkinIsHave3 {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetBool(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetBool(key, value);
        }
    }
    public bool mSkinIsHave4 {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetBool(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetBool(key, value);
        }
    }
    public bool mSkinIsHave5 {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetBool(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetBool(key, value);
        }
    }
    public bool mSkinIsHave6 {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetBool(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetBool(key, value);
        }
    }
    public bool mSkinIsHave7 {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetBool(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetBool(key, value);
        }
    }
    public bool mSkinIsHave8 {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetBool(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetBool(key, value);
        }
    }
    public bool mSkinIsHave9 {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetBool(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetBool(key, value);
        }
    }

    /// <summary>
    /// A compile-time constant set to 5, not a stored setting.
    /// </summary>
    public const double CONST_MINUTE_PER_ENERGY_恢复一能量需多少分钟 = 5;

    /// <summary>
    /// Stored int set to 200 by Init.
    /// </summary>
    public int mSkinMinPrice {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetInt(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetInt(key, value);
        }
    }
    /// <summary>
    /// Stored bool, false after Init.
    /// </summary>
    public bool mIsOnCleanADButton {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetBool(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetBool(key, value);
        }
    }

    /// <summary>
    /// Stored floats; after Init the minimum is 25 and the maximum 0, and before that a read
    /// returns -9999.
    /// </summary>
    public float mMinCoillsionDistance {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetFloat(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetFloat(key, value);
        }
    }
    public float mMaxCoillsionDistance {
        get
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            return GetFloat(key);
        }
        set
        {
            string key = System.Reflection.MethodBase.GetCurrentMethod().Name.Substring(4);
            SetFloat(key, value);
        }
    }
}
