/*
 * Moves this object down each physics step, ends the game when it sinks past a row limit, asks
 * GameAI for a new row after each drop of more than 54 units, and switches warning animations on a
 * set of objects. Every piece of shared state lives on GamePref.sInstance: game state, row
 * counters, death count, speed flags and the warning flag. Awake copies mDownSpeed into mMoveSpeed
 * once, so when FixedUpdate lowers mDownSpeed after repeated deaths, this instance's mMoveSpeed
 * stays the same.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Parent : MonoBehaviour
{
    public float mMoveSpeed;//移动速度
    [SerializeField]
    GameObject[] mGameObjects;
    [SerializeField]
    Sprite[] mFollowingSprites;
    float mHistoryY;//历史Y位置
    // Use this for initialization
    void Awake()
    {
        mMoveSpeed = GamePref.sInstance.mDownSpeed;
    }
    void Start()
    {

    }
    void FixedUpdate()
    {
        // Read once before the move below, so every test in this step uses the position left by
        // the previous step.
        float mY = transform.localPosition.y;
        if (GamePref.sInstance.mGameState == GamePref.GameState.StartGame || GamePref.sInstance.mGameState == GamePref.GameState.MouseDown)
        {
            bool isCanDeath = true;
            // Example: mY = 100 gives (100 + 440) / 54 = 10, so the game ends once mNowMaxRow is
            // 10 or more; the lower mY goes, the sooner this holds.
            if (((mY + 440) / 54f) <= GamePref.sInstance.mNowMaxRow)
            {
                GamePref.sInstance.mGameState = GamePref.GameState.EndGame;
                // If a loaded scene is already named "Failed", the death count and the speed
                // change are skipped and the scene is not pushed again.
                for (int i = 0; i < SceneManager.sceneCount; i++)
                {
                    if (SceneManager.GetSceneAt(i).name == "Failed")
                    {
                        isCanDeath = false;
                    }
                }

               
                
                if (isCanDeath)
                {
                    GamePref.sInstance.mDeathCount++;
                    // From the fourth death on, mDownSpeed drops by one per death, with a floor of
                    // 12: for example 15 becomes 14, while 12 or any lower value becomes exactly
                    // 12.
                    if (GamePref.sInstance.mDeathCount>3)
	                {
                        if (GamePref.sInstance.mDownSpeed>12)
	                    {
                            GamePref.sInstance.mDownSpeed--;
	                    }
                        else
	                    {
                            GamePref.sInstance.mDownSpeed=12;
	                    }
	                }
                    DD.DDLoadLevel.PushScene("Failed");
                }
            }
        }
        if (!GamePref.sInstance.mIsOnPausedButton)
        {
            if (GamePref.sInstance.mGameState == GamePref.GameState.StartGame || GamePref.sInstance.mGameState == GamePref.GameState.PlayGame || GamePref.sInstance.mGameState == GamePref.GameState.MouseDown)
            {
                if (GamePref.sInstance.mIsSaveYPosition)
                {
                    // mHistoryY is 0 until something saves a position, so the first pass only
                    // records mY and creates no row.
                    if (mHistoryY == 0)
                    {
                        SaveYPosition();
                    }
                    else if (Mathf.Abs(mY - mHistoryY) > 54 && GamePref.sInstance.mNowShowRow!=0)
                    {
                        // Example: mHistoryY = 500 and mY = 440 differ by 60, which is more than
                        // 54, so the position is saved again, GameAI adds one row, and mNowShowRow
                        // counts down, stopping at 0.
                        SaveYPosition();
                        GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().CreateOneRow();
                        if (GamePref.sInstance.mNowShowRow>1)
                        {
                            GamePref.sInstance.mNowShowRow--;	
                        }
                        else
                        {
                            GamePref.sInstance.mNowShowRow = 0;
                        }
                          
                    }
                }

                if (GamePref.sInstance.AddSpeed)
                {
                    // With AddSpeed set, the drop is twice the normal rate. The flag clears once
                    // mNowMaxRow exceeds mNowShowRow by more than 8, mNowMaxRow is 8 or less, or
                    // mY is below 440.
                    transform.localPosition = new Vector3(0,mY - mMoveSpeed*2* Time.deltaTime, 0);
                    if (GamePref.sInstance.mNowMaxRow-GamePref.sInstance.mNowShowRow>8|| GamePref.sInstance.mNowMaxRow<=8|| mY<440)
                    {
                        GamePref.sInstance.AddSpeed = false;
                    }
                }
                else
                {
                    transform.localPosition = new Vector3(0, mY - mMoveSpeed * Time.deltaTime, 0); 
                }
                

            }
        }

        if (!GamePref.sInstance.mIsWarning)
        {
                // Example: mNowMaxRow = 10 and mY = 29 give 10 - (29 - 515) / 54 - 8 = 10 + 9 - 8
                // = 11, which is more than 6. The warning then fires and mIsWarning stops this
                // block while it stays true.
                if (GamePref.sInstance.mNowMaxRow - (mY - 515) / 54- 8 > 6)
                {
                    GamePool.SpawnPlayAudio_警示的声音(this);
                    GamePref.sInstance.mIsWarning = true;
                    for (int i = 0; i < mGameObjects.Length; i++)
                    {
                        mGameObjects[i].GetComponent<Animator>().enabled = true;
                    }
                }
                else
                {
                    for (int i = 0; i < mGameObjects.Length; i++)
                    {

                        // Below the threshold, every step turns each animator off, sets an opaque
                        // white tint and restores the sprite with the same index, so
                        // mFollowingSprites must be at least as long as mGameObjects.
                        mGameObjects[i].GetComponent<Animator>().enabled = false;
                        mGameObjects[i].GetComponent<Image>().color = new Color(1, 1, 1, 1);
                        mGameObjects[i].GetComponent<Image>().sprite = mFollowingSprites[i];
                    }
                }

        }
    }
    /// <summary>
    /// Sets the reference height for the 54-unit drop test in FixedUpdate; because it is public,
    /// outside code can also reset that reference.
    /// </summary>
    public void SaveYPosition()
    {
        mHistoryY = transform.localPosition.y;
    }
}
