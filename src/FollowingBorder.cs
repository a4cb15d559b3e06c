/*
 * Ends the round when a Ball-tagged collider touches this border. Both collision callbacks run the
 * same steps: set EndGame, check whether a scene named Failed is already loaded, and if not, count
 * a death, possibly lower the drop speed, and push the Failed scene. Setting EndGame first makes
 * any later contact a no-op until something else changes the state.
 */
using UnityEngine;
using DD;

public class FollowingBorder : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnCollisionEnter2D(Collision2D coll)
    {
        bool _canLoadLevel = true;
        if (GamePref.sInstance.mGameState != GamePref.GameState.EndGame && coll.collider.tag == "Ball")
        {

            // Set before the scene check, so the round ends even when Failed is already loaded and
            // nothing else happens.
            GamePref.sInstance.mGameState = GamePref.GameState.EndGame;
            for (int i = 0; i < UnityEngine.SceneManagement.SceneManager.sceneCount; i++)
            {
                if (UnityEngine.SceneManagement.SceneManager.GetSceneAt(i).name == "Failed")
                {
                    _canLoadLevel = false;
                }
            }
            if (_canLoadLevel)
            {
                GamePref.sInstance.mDeathCount++;
                // From the fourth death on, mDownSpeed drops by 1 per death down to a floor of 10.
                // For example, 12 becomes 11, and a value of 10 or below is set to 10, which
                // raises 7 to 10.
                if (GamePref.sInstance.mDeathCount > 3)
                {
                    if (GamePref.sInstance.mDownSpeed > 10)
                    {
                        GamePref.sInstance.mDownSpeed--;
                    }
                    else
                    {
                        GamePref.sInstance.mDownSpeed = 10;
                    }
                }
                DD.DDLoadLevel.PushScene("Failed");
            }
        }

    }
    /// <summary>
    /// Same as the enter handler; it also catches a ball that was already touching the border when
    /// the state left EndGame.
    /// </summary>
    void OnCollisionStay2D(Collision2D coll)
    {
        bool _canLoadLevel = true;
        if (GamePref.sInstance.mGameState != GamePref.GameState.EndGame && coll.collider.tag == "Ball")
        {

            GamePref.sInstance.mGameState = GamePref.GameState.EndGame;

            for (int i = 0; i < UnityEngine.SceneManagement.SceneManager.sceneCount; i++)
            {
                if (UnityEngine.SceneManagement.SceneManager.GetSceneAt(i).name == "Failed")
                {
                    _canLoadLevel = false;
                }
            }
            if (_canLoadLevel)
            {
                GamePref.sInstance.mDeathCount++;
                if (GamePref.sInstance.mDeathCount > 3)
                {
                    if (GamePref.sInstance.mDownSpeed > 10)
                    {
                        GamePref.sInstance.mDownSpeed--;
                    }
                    else
                    {
                        GamePref.sInstance.mDownSpeed = 10;
                    }
                }
                DD.DDLoadLevel.PushScene("Failed");
            }
        }

    }
}
