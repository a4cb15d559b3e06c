/*
 * Handles button clicks for the main, paused, failed, skin and restart-level scenes, and also
 * builds the opening ball board. Most handlers take the clicked object from the EventSystem, play
 * a sound at its transform, then change fields on the shared GamePref.sInstance before loading,
 * pushing or popping scenes through DDLoadLevel. Scene handoff depends on that shared state: the
 * pause button sets mGameState and mIsOnPausedButton, which the paused-scene buttons reset, and
 * the skin button records its caller in mSceneIndex so the skin scene's back button can return
 * there. StartCreateBall clears the board with InitBoardArray, then fills it cell by cell, asking
 * CreateBallRules for each color based on the neighbors already placed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using DD;

/// <summary>
/// Public methods are wired as UI button handlers; they read and write GamePref.sInstance rather
/// than fields of this component.
/// </summary>
public class ButtonController : MonoBehaviour
{
    static Action<bool> nj;

	// Use this for initialization
	void Start()
    {
   
	}
	
	// Update is called once per frame
	void Update()
    {
        
    }

    /// <summary>
    /// Confirms a full restart from the ReStartLevel prompt: progress goes back to level 1 and the
    /// drop speed to 10, then Game is loaded as the root scene.
    /// </summary>
    public void OnReStartLevelSceneYesButtonClick()
    {
        // The selected object is the button just clicked, and its transform positions the click
        // sound; this depends on the click having selected it.
        GameObject g = EventSystem.current.currentSelectedGameObject;
        GamePool.SpawnPlayAudio_点击按钮的声音(g.GetComponent<Transform>());

        GamePref.sInstance.MaxOpenedLevel = 1;
        GamePref.sInstance.mDownSpeed = 10;
        DDLoadLevel.LoadRoot("Game");
    }

    /// <summary>
    /// Declines the restart and pops the prompt, so progress and speed stay as they were.
    /// </summary>
    public void OnReStartLevelSceneNoButtonClick()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;
        GamePool.SpawnPlayAudio_点击按钮的声音(g.GetComponent<Transform>());

        PopSlefScene();
    }

    public void OnMainSceneStartButtonClick()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;
        GamePool.SpawnPlayAudio_点击按钮的声音(g.GetComponent<Transform>());

        // Below level 100 the game starts directly; at 100 or beyond the ReStartLevel prompt is
        // pushed on top, and its Yes and No buttons lead to the two handlers above. Example:
        // MaxOpenedLevel 99 loads Game, 100 pushes the prompt.
        if (GamePref.sInstance.MaxOpenedLevel < 100)
        {
            DDLoadLevel.LoadRoot("Game");
        }
        else
        {
            DDLoadLevel.PushScene("ReStartLevel");
        }
    }

    /// <summary>
    /// Resumes play by putting the state back to StartGame and clearing mIsOnPausedButton, the two
    /// fields OnGameScenePauseButtonClick set, before the paused overlay is popped. The continue
    /// handler below takes the same steps.
    /// </summary>
    public void OnPausedSceneCloseButtonClick()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;
        GamePool.SpawnPlayAudio_点击按钮的声音(g.GetComponent<Transform>());

        GamePref.sInstance.mGameState = GamePref.GameState.StartGame;
        GamePref.sInstance.mIsOnPausedButton = false;
        PopSlefScene();
    }

    public void OnPausedSceneContinueButtonClick()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;
        GamePool.SpawnPlayAudio_点击按钮的声音(g.GetComponent<Transform>());

        GamePref.sInstance.mGameState = GamePref.GameState.StartGame;
        GamePref.sInstance.mIsOnPausedButton = false;

        PopSlefScene();
    }

    /// <summary>
    /// Leaves the failed screen by loading Main as the root scene.
    /// </summary>
    public void OnFailedSceneCloseButtonClick()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;
        GamePool.SpawnPlayAudio_点击按钮的声音(g.GetComponent<Transform>());

        BackHome();
    }

    public void OnFailedSceneContinueButtonClick()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;
        GamePool.SpawnPlayAudio_点击按钮的声音(g.GetComponent<Transform>());

        // A second chance costs a rewarded ad. The callback receives whether the ad succeeded, and
        // only on success is the failed overlay popped and the running GameAI told to continue;
        // otherwise the failed scene stays as it was.
        DDAd.sInstance.RewardAdShow((bool aSuccess) =>
        {
            if (aSuccess)
            {
                PopSlefScene();
                // GameAI is found by its hierarchy path under GameScenCanvas, so renaming either
                // object breaks this lookup.
                GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().FailedSceneContinue();
            }


        });
    }

    public void OnFailedSceneRePlayButtonClick()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;
        GamePool.SpawnPlayAudio_点击按钮的声音(g.GetComponent<Transform>());

        // Eases the difficulty for a struggling player: past level 4, with more than three deaths
        // and a speed above 10, the speed drops by one and the death count restarts. Example:
        // level 6, 4 deaths, speed 12 gives speed 11, deaths 0. Because of the > 10 test this path
        // never takes the speed below 10.
        if (GamePref.sInstance.MaxOpenedLevel > 4 && GamePref.sInstance.mDeathCount > 3 && GamePref.sInstance.mDownSpeed > 10)
        {
            GamePref.sInstance.mDownSpeed--;
            GamePref.sInstance.mDeathCount = 0;
        }

        // Game is reloaded with the possibly lowered speed; the level number is not touched here.
        DDLoadLevel.LoadRoot("Game");
    }

    public void OnFailedSceneNextButtonClick()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;
        GamePool.SpawnPlayAudio_点击按钮的声音(g.GetComponent<Transform>());

        // Skipping a failed level also costs a rewarded ad; nothing changes unless the ad
        // succeeds.
        DDAd.sInstance.RewardAdShow((bool aSuccess) =>
        {
            if (aSuccess)
            {
                // The level only advances while below MaxLevel, so at the cap Game is still
                // reloaded at the same level.
                if (GamePref.sInstance.MaxOpenedLevel < GamePref.sInstance.MaxLevel)
                {
                    GamePref.sInstance.MaxOpenedLevel += 1;
                }

                // Three or fewer deaths raises the speed by one; more deaths lowers it by one, but
                // only while it is above 10. Both of those paths reset mDeathCount, while more
                // than three deaths at speed 10 changes neither field. Example: 2 deaths, speed 12
                // gives 13 and 0 deaths; 5 deaths, speed 10 leaves speed 10 and 5 deaths.
                if (GamePref.sInstance.mDeathCount <= 3)
                {
                    GamePref.sInstance.mDownSpeed += 1;
                    GamePref.sInstance.mDeathCount = 0;
                }
                else if (GamePref.sInstance.mDownSpeed > 10)
                {
                    GamePref.sInstance.mDownSpeed -= 1;
                    GamePref.sInstance.mDeathCount = 0;
                }

                DDLoadLevel.LoadRoot("Game");
            }
        });
    }

    public void OnSkinSceneBackButtonClick()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;
        GamePool.SpawnPlayAudio_点击按钮的声音(g.GetComponent<Transform>());

        // mSceneIndex is set by OnSkinButtonClick, 1 when the skin scene was opened from Paused
        // and 2 from Failed. That handler unloaded the caller on the way in, so Skin is unloaded
        // here and the caller pushed again. Any other value leaves the skin scene open.
        if (GamePref.sInstance.mSceneIndex == 1)
        {
            UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync("Skin");
            DDLoadLevel.PushScene("Paused");
        }
        else if (GamePref.sInstance.mSceneIndex == 2)
        {
            UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync("Skin");
            DDLoadLevel.PushScene("Failed");
        }
    }

    /// <summary>
    /// Selects or buys a skin depending on which of nine buttons was pressed. Button names map to
    /// skin numbers with an offset: SkinSceneSkinButton0 selects skin 2 and SkinSceneSkinButton8
    /// skin 9, each only when already owned; Buttons 1 to 7 map to skins 1 and 3 to 8, bought with
    /// coins when unowned and just selected when owned. The code after the branches runs on every
    /// press, whether or not anything changed.
    /// </summary>
    public void OnSkinSceneSkinButtonClick()
    {
        // No click sound here; the sound spawned at the end plays on every press instead.
        GameObject g = EventSystem.current.currentSelectedGameObject;

        if (g.name == "SkinSceneSkinButton0")
        {
            if (GamePref.sInstance.mSkinIsHave2 == true)
            {
                GamePref.sInstance.mSkinIndex = 2;
            }
        }
        else if (g.name == "SkinSceneSkinButton1")
        {
            if (GamePref.sInstance.mSkinIsHave1 == false)
            {

                // A purchase needs at least the full price; with exactly 200 coins the balance
                // drops to 0. With fewer coins nothing in this branch changes.
                if (GamePref.sInstance.mCoinCont >= 200)
                {
                    // The balance before paying is kept so GameAI.ScoreAnimation can animate from
                    // the old value to the new one; the game scene may not be loaded, hence the
                    // null check before that call.
                    int coinMid = GamePref.sInstance.mCoinCont;
                    GamePref.sInstance.mCoinCont -= 200;
                    if (GameObject.Find("GameScenCanvas/GameAI") != null)
                    {
                        GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().ScoreAnimation(coinMid, GamePref.sInstance.mCoinCont, 0.2f);
                    }
                    GamePref.sInstance.mSkinIsHave1 = true;
                    GamePref.sInstance.mSkinIndex = 1;

                    // Recomputes mSkinMinPrice as the price of the first unowned coin skin in the
                    // order 1, 3, 4, 5, 6, 7, 8, that is 200, 500, 800, 1200, 1600, 2000, 2400.
                    // When all are owned it becomes 100000, which the balance check below treats
                    // as unaffordable unless the balance reaches it.
                    if (GamePref.sInstance.mSkinIsHave1 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 200;
                    }
                    else
                    {
                        if (GamePref.sInstance.mSkinIsHave3 == false)
                        {
                            GamePref.sInstance.mSkinMinPrice = 500;
                        }
                        else if (GamePref.sInstance.mSkinIsHave4 == false)
                        {
                            GamePref.sInstance.mSkinMinPrice = 800;
                        }
                        else if (GamePref.sInstance.mSkinIsHave5 == false)
                        {
                            GamePref.sInstance.mSkinMinPrice = 1200;
                        }
                        else if (GamePref.sInstance.mSkinIsHave6 == false)
                        {
                            GamePref.sInstance.mSkinMinPrice = 1600;
                        }
                        else if (GamePref.sInstance.mSkinIsHave7 == false)
                        {
                            GamePref.sInstance.mSkinMinPrice = 2000;
                        }
                        else if (GamePref.sInstance.mSkinIsHave8 == false)
                        {
                            GamePref.sInstance.mSkinMinPrice = 2400;
                        }
                        else
                        {
                            GamePref.sInstance.mSkinMinPrice = 100000;
                        }


                        GameObject.Find("SkinSceneCanvas/SkinAI").GetComponent<SkinAI>().ShowButtonEffect(GamePref.sInstance.mSkinIndex);
                    }

                    // mIsCanBuySkin records whether the cheapest unowned skin is affordable after
                    // this purchase. Example: 700 coins buying skin 1 leaves 500; with skin 3
                    // unowned the minimum is 500, so the flag becomes true.
                    if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                    {
                        GamePref.sInstance.mIsCanBuySkin = true;
                    }
                    else
                    {
                        GamePref.sInstance.mIsCanBuySkin = false;
                    }
                }
                

            }
            else
            {
                // Already owned: selecting it costs nothing and no coins move.
                GamePref.sInstance.mSkinIndex = 1;
            }
           
        }
        else if (g.name == "SkinSceneSkinButton2")
        {
            // Buttons 2 to 7 repeat the same flow with their own ownership flag, price and skin
            // number, so a price change has to be made in the ladders of every branch as well as
            // in its own test and subtraction.
            if (GamePref.sInstance.mSkinIsHave3 == false)
            {
                if (GamePref.sInstance.mCoinCont >= 500)
                {
                    int coinMid = GamePref.sInstance.mCoinCont;
                    GamePref.sInstance.mCoinCont -= 500;
                    if (GameObject.Find("GameScenCanvas/GameAI") != null)
                    {
                        GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().ScoreAnimation(coinMid, GamePref.sInstance.mCoinCont, 0.2f);
                    }
                    GamePref.sInstance.mSkinIsHave3 = true;
                    GamePref.sInstance.mSkinIndex = 3;
                    // Same ladder as above; the flag for skin 3 was just set, so the search moves
                    // past it.
                    if (GamePref.sInstance.mSkinIsHave1 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 200;
                    }
                    else if (GamePref.sInstance.mSkinIsHave3 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 500;
                    }
                    else if (GamePref.sInstance.mSkinIsHave4 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 800;
                    }
                    else if (GamePref.sInstance.mSkinIsHave5 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 1200;
                    }
                    else if (GamePref.sInstance.mSkinIsHave6 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 1600;
                    }
                    else if (GamePref.sInstance.mSkinIsHave7 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 2000;
                    }
                    else if (GamePref.sInstance.mSkinIsHave8 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 2400;
                    }
                    else
                    {
                        GamePref.sInstance.mSkinMinPrice = 100000;
                    }

                    // Example: 1000 coins buying skin 3 for 500 leaves 500; with skin 1 owned and
                    // skin 4 not, the minimum becomes 800, so the flag becomes false.
                    if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                    {
                        GamePref.sInstance.mIsCanBuySkin = true;
                    }
                    else
                    {
                        GamePref.sInstance.mIsCanBuySkin = false;
                    }

                    // Redraws the SkinAI highlight for the new skin; like the rest of the purchase
                    // it runs only when the coins sufficed.
                    GameObject.Find("SkinSceneCanvas/SkinAI").GetComponent<SkinAI>().ShowButtonEffect(GamePref.sInstance.mSkinIndex);
                }
               
            }
            else
            {
                GamePref.sInstance.mSkinIndex = 3;
            }

            
        }
        else if (g.name == "SkinSceneSkinButton3")
        {
            if (GamePref.sInstance.mSkinIsHave4 == false)
            {
                if (GamePref.sInstance.mCoinCont >= 800)
                {
                    int coinMid = GamePref.sInstance.mCoinCont;
                    GamePref.sInstance.mCoinCont -= 800;
                    if (GameObject.Find("GameScenCanvas/GameAI") != null)
                    {
                        GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().ScoreAnimation(coinMid, GamePref.sInstance.mCoinCont, 0.2f);
                    }
                    GamePref.sInstance.mSkinIsHave4 = true;
                    GamePref.sInstance.mSkinIndex = 4;
                    if (GamePref.sInstance.mSkinIsHave1 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 200;
                    }
                    else if (GamePref.sInstance.mSkinIsHave3 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 500;
                    }
                    else if (GamePref.sInstance.mSkinIsHave4 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 800;
                    }
                    else if (GamePref.sInstance.mSkinIsHave5 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 1200;
                    }
                    else if (GamePref.sInstance.mSkinIsHave6 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 1600;
                    }
                    else if (GamePref.sInstance.mSkinIsHave7 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 2000;
                    }
                    else if (GamePref.sInstance.mSkinIsHave8 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 2400;
                    }
                    else
                    {
                        GamePref.sInstance.mSkinMinPrice = 100000;
                    }

                    if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                    {
                        GamePref.sInstance.mIsCanBuySkin = true;
                    }
                    else
                    {
                        GamePref.sInstance.mIsCanBuySkin = false;
                    }
                    GameObject.Find("SkinSceneCanvas/SkinAI").GetComponent<SkinAI>().ShowButtonEffect(GamePref.sInstance.mSkinIndex);
                }
                
            }
            else
            {
                GamePref.sInstance.mSkinIndex = 4;
            }
        }
        else if (g.name == "SkinSceneSkinButton4")
        {
            if (GamePref.sInstance.mSkinIsHave5 == false)
            {
                if (GamePref.sInstance.mCoinCont >= 1200)
                {
                    int coinMid = GamePref.sInstance.mCoinCont;
                    GamePref.sInstance.mCoinCont -= 1200;
                    if (GameObject.Find("GameScenCanvas/GameAI") != null)
                    {
                        GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().ScoreAnimation(coinMid, GamePref.sInstance.mCoinCont, 0.2f);
                    }
                    GamePref.sInstance.mSkinIsHave5 = true;
                    GamePref.sInstance.mSkinIndex = 5;

                    if (GamePref.sInstance.mSkinIsHave1 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 200;
                    }
                    else if (GamePref.sInstance.mSkinIsHave3 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 500;
                    }
                    else if (GamePref.sInstance.mSkinIsHave4 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 800;
                    }
                    else if (GamePref.sInstance.mSkinIsHave5 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 1200;
                    }
                    else if (GamePref.sInstance.mSkinIsHave6 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 1600;
                    }
                    else if (GamePref.sInstance.mSkinIsHave7 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 2000;
                    }
                    else if (GamePref.sInstance.mSkinIsHave8 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 2400;
                    }
                    else
                    {
                        GamePref.sInstance.mSkinMinPrice = 100000;
                    }

                    if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                    {
                        GamePref.sInstance.mIsCanBuySkin = true;
                    }
                    else
                    {
                        GamePref.sInstance.mIsCanBuySkin = false;
                    }

                    GameObject.Find("SkinSceneCanvas/SkinAI").GetComponent<SkinAI>().ShowButtonEffect(GamePref.sInstance.mSkinIndex);
                }
                
            }
            else
            {
                GamePref.sInstance.mSkinIndex = 5;
            }
        }
        else if (g.name == "SkinSceneSkinButton5")
        {
            if (GamePref.sInstance.mSkinIsHave6 == false)
            {
                if (GamePref.sInstance.mCoinCont >= 1600)
                {
                    int coinMid = GamePref.sInstance.mCoinCont;
                    GamePref.sInstance.mCoinCont -= 1600;
                    if (GameObject.Find("GameScenCanvas/GameAI") != null)
                    {
                        GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().ScoreAnimation(coinMid, GamePref.sInstance.mCoinCont, 0.2f);
                    }
                    GamePref.sInstance.mSkinIsHave6 = true;
                    GamePref.sInstance.mSkinIndex = 6;

                    if (GamePref.sInstance.mSkinIsHave1 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 200;
                    }
                    else if (GamePref.sInstance.mSkinIsHave3 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 500;
                    }
                    else if (GamePref.sInstance.mSkinIsHave4 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 800;
                    }
                    else if (GamePref.sInstance.mSkinIsHave5 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 1200;
                    }
                    else if (GamePref.sInstance.mSkinIsHave6 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 1600;
                    }
                    else if (GamePref.sInstance.mSkinIsHave7 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 2000;
                    }
                    else if (GamePref.sInstance.mSkinIsHave8 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 2400;
                    }
                    else
                    {
                        GamePref.sInstance.mSkinMinPrice = 100000;
                    }

                    if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                    {
                        GamePref.sInstance.mIsCanBuySkin = true;
                    }
                    else
                    {
                        GamePref.sInstance.mIsCanBuySkin = false;
                    }

                    GameObject.Find("SkinSceneCanvas/SkinAI").GetComponent<SkinAI>().ShowButtonEffect(GamePref.sInstance.mSkinIndex);
                }
                
            }
            else
            {
                GamePref.sInstance.mSkinIndex = 6;
            }
        }
        else if (g.name == "SkinSceneSkinButton6")
        {
            if (GamePref.sInstance.mSkinIsHave7 == false)
            {
                if (GamePref.sInstance.mCoinCont >= 2000)
                {
                    int coinMid = GamePref.sInstance.mCoinCont;
                    GamePref.sInstance.mCoinCont -= 2000;
                    if (GameObject.Find("GameScenCanvas/GameAI") != null)
                    {
                        GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().ScoreAnimation(coinMid, GamePref.sInstance.mCoinCont, 0.2f);
                    }
                    GamePref.sInstance.mSkinIsHave7 = true;
                    GamePref.sInstance.mSkinIndex = 7;

                    if (GamePref.sInstance.mSkinIsHave1 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 200;
                    }
                    else if (GamePref.sInstance.mSkinIsHave3 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 500;
                    }
                    else if (GamePref.sInstance.mSkinIsHave4 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 800;
                    }
                    else if (GamePref.sInstance.mSkinIsHave5 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 1200;
                    }
                    else if (GamePref.sInstance.mSkinIsHave6 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 1600;
                    }
                    else if (GamePref.sInstance.mSkinIsHave7 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 2000;
                    }
                    else if (GamePref.sInstance.mSkinIsHave8 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 2400;
                    }
                    else
                    {
                        GamePref.sInstance.mSkinMinPrice = 100000;
                    }

                    if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                    {
                        GamePref.sInstance.mIsCanBuySkin = true;
                    }
                    else
                    {
                        GamePref.sInstance.mIsCanBuySkin = false;
                    }

                    GameObject.Find("SkinSceneCanvas/SkinAI").GetComponent<SkinAI>().ShowButtonEffect(GamePref.sInstance.mSkinIndex);
                }
                
            }
            else
            {
                GamePref.sInstance.mSkinIndex = 7;
            }
        }
        else if (g.name == "SkinSceneSkinButton7")
        {
            // Skin 8 is the last step of the ladder; after buying it with all the other coin skins
            // owned, the minimum becomes 100000.
            if (GamePref.sInstance.mSkinIsHave8 == false)
            {
                if (GamePref.sInstance.mCoinCont >= 2400)
                {
                    int coinMid = GamePref.sInstance.mCoinCont;
                    GamePref.sInstance.mCoinCont -= 2400;
                    if (GameObject.Find("GameScenCanvas/GameAI") != null)
                    {
                        GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().ScoreAnimation(coinMid, GamePref.sInstance.mCoinCont, 0.2f);
                    }
                    GamePref.sInstance.mSkinIsHave8 = true;
                    GamePref.sInstance.mSkinIndex = 8;


                    if (GamePref.sInstance.mSkinIsHave1 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 200;
                    }
                    else if (GamePref.sInstance.mSkinIsHave3 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 500;
                    }
                    else if (GamePref.sInstance.mSkinIsHave4 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 800;
                    }
                    else if (GamePref.sInstance.mSkinIsHave5 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 1200;
                    }
                    else if (GamePref.sInstance.mSkinIsHave6 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 1600;
                    }
                    else if (GamePref.sInstance.mSkinIsHave7 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 2000;
                    }
                    else if (GamePref.sInstance.mSkinIsHave8 == false)
                    {
                        GamePref.sInstance.mSkinMinPrice = 2400;
                    }
                    else
                    {
                        GamePref.sInstance.mSkinMinPrice = 100000;
                    }

                    if (GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice)
                    {
                        GamePref.sInstance.mIsCanBuySkin = true;
                    }
                    else
                    {
                        GamePref.sInstance.mIsCanBuySkin = false;
                    }

                    GameObject.Find("SkinSceneCanvas/SkinAI").GetComponent<SkinAI>().ShowButtonEffect(GamePref.sInstance.mSkinIndex);
                }
                
            }
            else
            {
                GamePref.sInstance.mSkinIndex = 8;
            }
        }
        else if (g.name == "SkinSceneSkinButton8")
        {
            // Skin 9, like skin 2, has no purchase path here and is only selected when
            // mSkinIsHave9 is already true.
            if (GamePref.sInstance.mSkinIsHave9 == true)
            {
                GamePref.sInstance.mSkinIndex = 9;
            }
        }


        // Runs for every press, bought or not: sets mIsChangeSkin, sends the skin-change event
        // with a null payload, and calls Init on SkinAI so it can refresh after the shared fields
        // changed.
        GamePool.SpawnPlayAudio_购买皮肤成功的声音(g.GetComponent<Transform>());
        GamePref.sInstance.mIsChangeSkin = true;
        DDEvent.SendEvent(GameEventType.ChangeBallSkin_修改小球的皮肤, null);
        GameObject.Find("SkinSceneCanvas/SkinAI").GetComponent<SkinAI>().Init();
    }

    /// <summary>
    /// Ignored while the state is Dead. Otherwise the game is marked paused and the overlay pushed;
    /// the paused-scene close and continue handlers reset both fields. No click sound is played
    /// here.
    /// </summary>
    public void OnGameScenePauseButtonClick()
    {
        if (GamePref.sInstance.mGameState == GamePref.GameState.Dead)
            return;

        GamePref.sInstance.mGameState = GamePref.GameState.PauseGame;
        GamePref.sInstance.mIsOnPausedButton = true;
        DDLoadLevel.PushScene("Paused");
    }

    /// <summary>
    /// No click sound; the call goes straight to the GameAI under the game canvas.
    /// </summary>
    public void OnRegenerateLaunchBallButtonClick()
    {
        GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().RegenerateLaunchBall();
    }

    public void OnShareButtonClick()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;
        GamePool.SpawnPlayAudio_点击按钮的声音(g.GetComponent<Transform>());

        string text = "I reached level " + GamePref.sInstance.MaxOpenedLevel + ".";
        DDShare.DoShareNative(text);
    }

    public void OnAppStoreButtonClick()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;
        GamePool.SpawnPlayAudio_点击按钮的声音(g.GetComponent<Transform>());

        DDMoreApps.Open();
    }

    public void OnCommentsButtonClick()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;
        GamePool.SpawnPlayAudio_点击按钮的声音(g.GetComponent<Transform>());

        DDReview.Review评论评星();
    }

    public void OnCleanADButtonClick()
    {
        GameObject go = EventSystem.current.currentSelectedGameObject;
        GamePool.SpawnPlayAudio_点击按钮的声音(go.GetComponent<Transform>());

        // When ads are already removed no purchase is started; the message is shown and the
        // clicked button is disabled right away.
        if (DDAd.IsNoAd() == true)
        {
            DDMsg.msgBox("You aleady bought it.");
            go.GetComponent<UnityEngine.UI.Button>().interactable = false;
            return;
        }


        // The callback receives the product ID and an error string; any non-empty error returns
        // without a message, leaving the button enabled so the player can try again.
        DDIap.sInstance.Buy("item01", (itemID, errInfo) =>
        {
            if (!string.IsNullOrEmpty(errInfo))
            {
                return;
            }

            // go is captured by the lambda, so the button disabled here is the one clicked before
            // the purchase started, even though the callback comes later.
            DDMsg.msgBox("Now the ad removed forever.");

            DDAd.sInstance.BannerAdDestroy();

            go.GetComponent<UnityEngine.UI.Button>().interactable = false;


            GamePref.sInstance.mIsOnCleanADButton = true;

            DDAd.sInstance.SetBuyNoADSuccess(true);
        });
    }

    public void OnSkinButtonClick()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;
        GamePool.SpawnPlayAudio_点击按钮的声音(g.GetComponent<Transform>());

        // Records which overlay opened the skin screen before unloading it, 1 for Paused and 2 for
        // Failed, so OnSkinSceneBackButtonClick can unload Skin and push the same overlay again. A
        // button with any other name does nothing.
        if (g.name == "PausedSceneSkinButton")
        {
            GamePref.sInstance.mSceneIndex = 1;
            UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync("Paused");
            DDLoadLevel.PushScene("Skin");
        }
        else if (g.name == "FailedSceneSkinButton")
        {
            GamePref.sInstance.mSceneIndex = 2;
            UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync("Failed");
            DDLoadLevel.PushScene("Skin");
        }
        
    }

    /// <summary>
    /// Flips the shared audio flag and passes it to DDPool's music setting; the button name decides
    /// which overlay's AI redraws its audio icon. No click sound is spawned here.
    /// </summary>
    public void OnAudioButtonClick()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;
        GamePref.sInstance.mIsPlayAudio = !GamePref.sInstance.mIsPlayAudio;
        DDPool.SetMusicEnabled(GamePref.sInstance.mIsPlayAudio);

        if (g.name == "PausedSceneAudioButton")
        {
            GameObject.Find("PausedSceneCanvas/PausedAI").GetComponent<PausedAI>().ShowAudioButtonState();
        }
        else if (g.name == "FailedSceneAudioButton")
        {
            GameObject.Find("FailedSceneCanvas/FailedAI").GetComponent<FailedAI>().ShowAudioButtonState();
        }
    }

    /// <summary>
    /// Pops the topmost pushed scene; the overlay buttons use it to close themselves.
    /// </summary>
    void PopSlefScene()
    {
        DDLoadLevel.PopScene(1);
    }

    /// <summary>
    /// Loads Main as the root scene.
    /// </summary>
    void BackHome()
    {
        DDLoadLevel.LoadRoot("Main");
    }

    /// <summary>
    /// Picks a color code from 0 to 10 for the cell at row aX, column aY of a hexagonal board,
    /// favoring colors already next to it. It gathers the distinct non-empty types among the six
    /// neighbors, then either copies one of them or falls back to a uniform random code from 0 to
    /// 7. The bounds checks assume rows 0 to 49 and columns 0 to 11, and the codes have to match
    /// the switch in StartCreateBall.
    /// </summary>
    int CreateBallRules(int aX, int aY)
    {
        // Random.Range with int arguments excludes the maximum, so this yields 0 to 7; codes 8, 9
        // and 10 (Blue, Green, Purple) only come from copying a neighbor.
        int ballValue = (int)UnityEngine.Random.Range(0, 8);

        // The Contains checks keep each neighbor type out of the list after its first entry, so
        // Count is the number of distinct neighbor colors, at most 6.
        List<GamePref.BallType> ball_List = new List<GamePref.BallType>();;

        // Which diagonal neighbors a cell has depends on row parity and mIsCreateFirstPosition,
        // matching the column shift in StartCreateBall. With the flag true, odd rows take
        // diagonals at aY+1 and even rows at aY-1; with it false the parities swap. Example: flag
        // true, cell (3,5) checks (2,5), (2,6), (3,4), (3,6), (4,5), (4,6).
        if (GamePref.sInstance.mIsCreateFirstPosition == true)
        {
            if (aX % 2 != 0)
            {
                // Each test checks the bounds first so the && stops before an out-of-range index
                // is read.
                if (aX - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType);
                }
                if (aX - 1 >= 0 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBallType);
                }
                if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType);
                }
                // During StartCreateBall the board is cleared and then filled row by row and left
                // to right, so the cells at aX+1 and at aY+1 in the same row are still None at
                // that point; only neighbors already placed in this pass affect the choice.
                if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType);
                }
                if (aX + 1 < 50 && GamePref.sInstance.mBallfo[aX + 1, aY].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType);
                }
                if (aX + 1 < 50 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBallType);
                }
            }
            else
            {
                if (aX - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType);
                }
                if (aX - 1 >= 0 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBallType);
                }
                if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType);
                }
                if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType);
                }
                if (aX + 1 < 50 && GamePref.sInstance.mBallfo[aX + 1, aY].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType);
                }
                if (aX + 1 < 50 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBallType);
                }
            }
        }
        else
        {
            // The same six checks with the parity test inverted, for the other row alignment.
            if (aX % 2 == 0)
            {
                if (aX - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType);
                }
                if (aX - 1 >= 0 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBallType);
                }
                if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType);
                }
                if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType);
                }
                if (aX + 1 < 50 && GamePref.sInstance.mBallfo[aX + 1, aY].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType);
                }
                if (aX + 1 < 50 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBallType);
                }
            }
            else
            {
                if (aX - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX - 1, aY].mBallType);
                }
                if (aX - 1 >= 0 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBallType);
                }
                if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBallType);
                }
                if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBallType);
                }
                if (aX + 1 < 50 && GamePref.sInstance.mBallfo[aX + 1, aY].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBallType);
                }
                if (aX + 1 < 50 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBallType != GamePref.BallType.None && ball_List.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBallType) == false)
                {
                    ball_List.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBallType);
                }
            }
        }

        // With no colored neighbor, as for the first cell of the board, the result is a plain
        // random code from 0 to 7.
        if (ball_List.Count > 0)
        {
            GamePref.BallType ballType = GamePref.BallType.None;

            // Six distinct neighbor colors always lead to copying one of them.
            if (ball_List.Count == 6)
            {
                ballType = ball_List[UnityEngine.Random.Range(0, ball_List.Count)];
            }
            else
            {
                // num ranges over 0 to 100 inclusive, 101 values. The copy threshold is 70 + 6 ×
                // (Count − 1): one neighbor color gives 70, a 70/101 ≈ 69% chance to copy; five
                // colors give 94, about 93%. At or above the threshold a fresh random code from 0
                // to 7 is returned instead.
                int num = UnityEngine.Random.Range(0, 100 + 1);
                if (num < 70 + 6 * (ball_List.Count - 1))
                {
                    // Each distinct color is equally likely, however many neighbors share it.
                    ballType = ball_List[UnityEngine.Random.Range(0, ball_List.Count)];
                }
                else
                {
                    ballValue = (int)UnityEngine.Random.Range(0, 8);
                    return ballValue;
                }
            }

            // Turns the copied type back into its numeric code using this table, e.g. Cyan 6, Gray
            // 7, Blue 8, Purple 10; StartCreateBall decodes with the same table, so the two have
            // to change together.
            switch (ballType)
            {
                case GamePref.BallType.Rainbow_Red:
                    ballValue = 0;
                    return ballValue;
                case GamePref.BallType.Rainbow_Blue:
                    ballValue = 1;
                    return ballValue;
                case GamePref.BallType.Rainbow_Green:
                    ballValue = 2;
                    return ballValue;

                case GamePref.BallType.Orange:
                    ballValue = 3;
                    return ballValue;
                case GamePref.BallType.Red:
                    ballValue = 4;
                    return ballValue;
                case GamePref.BallType.Yellow:
                    ballValue = 5;
                    return ballValue;

                case GamePref.BallType.Blue:
                    ballValue = 8;
                    return ballValue;
                case GamePref.BallType.Cyan:
                    ballValue = 6;
                    return ballValue;


                case GamePref.BallType.Green:
                    ballValue = 9;
                    return ballValue;
                case GamePref.BallType.Gray:
                    ballValue = 7;
                    return ballValue;

                case GamePref.BallType.Purple:
                    ballValue = 10;
                    return ballValue;

                // A type outside this table falls back to a random code from 0 to 7.
                default:
                    ballValue = (int)UnityEngine.Random.Range(0, 8);
                    return ballValue;
            }
        }
        else
        {
            ballValue = (int)UnityEngine.Random.Range(0, 8);
            return ballValue;
        }

    }

    /// <summary>
    /// Rebuilds the opening board: clears every cell, then fills aRow rows of 11 balls each, with
    /// colors from CreateBallRules. aRow must not exceed the board's row count, and the one-column
    /// shift needs at least 12 columns.
    /// </summary>
    public void StartCreateBall(int aRow)
    {
        InitBoardArray();

        for (int i = 0; i < aRow; i += 1)
        {
            for (int j = 0; j < 11; j += 1)
            {
                // Alternate rows are shifted by one column to form the hex layout. With the flag
                // false, even rows use columns 0 to 10 and odd rows 1 to 11; with it true the
                // shifted parity is reversed. Example: flag false, row 1, j 0 gives column 1.
                int completeJ = j;

                if (GamePref.sInstance.mIsCreateFirstPosition == false)
                {
                    if (i % 2 == 0)
                    {
                        completeJ = j;
                    }
                    else
                    {
                        completeJ = j + 1;
                    }
                }
                else
                {
                    if (i % 2 != 0)
                    {
                        completeJ = j;
                    }
                    else
                    {
                        completeJ = j + 1;
                    }
                }

                // Colors are chosen in fill order, so each one depends only on the cells this loop
                // has already written.
                int ballValue = CreateBallRules(i, completeJ);

                GamePref.sInstance.mBallfo[i, completeJ].mIshaveBall = true;
                // Decodes the code into a BallType with the same table CreateBallRules uses for
                // encoding.
                switch (ballValue)
                {
                    case 0:
                        GamePref.sInstance.mBallfo[i, completeJ].mBallType = GamePref.BallType.Rainbow_Red;
                        break;
                    case 1:
                        GamePref.sInstance.mBallfo[i, completeJ].mBallType = GamePref.BallType.Rainbow_Blue;
                        break;
                    case 2:
                        GamePref.sInstance.mBallfo[i, completeJ].mBallType = GamePref.BallType.Rainbow_Green;
                        break;
                    case 3:
                        GamePref.sInstance.mBallfo[i, completeJ].mBallType = GamePref.BallType.Orange;
                        break;
                    case 4:
                        GamePref.sInstance.mBallfo[i, completeJ].mBallType = GamePref.BallType.Red;
                        break;
                    case 5:
                        GamePref.sInstance.mBallfo[i, completeJ].mBallType = GamePref.BallType.Yellow;
                        break;
                    case 6:
                        GamePref.sInstance.mBallfo[i, completeJ].mBallType = GamePref.BallType.Cyan;
                        break;
                    case 7:
                        GamePref.sInstance.mBallfo[i, completeJ].mBallType = GamePref.BallType.Gray;
                        break;
                    case 8:
                        GamePref.sInstance.mBallfo[i, completeJ].mBallType = GamePref.BallType.Blue;
                        break;
                    case 9:
                        GamePref.sInstance.mBallfo[i, completeJ].mBallType = GamePref.BallType.Green;
                        break;
                    case 10:
                        GamePref.sInstance.mBallfo[i, completeJ].mBallType = GamePref.BallType.Purple;
                        break;
                    default:
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Advances one level and reloads Game only while below MaxLevel; at the cap nothing happens,
    /// whereas OnFailedSceneNextButtonClick reloads Game in that case too.
    /// </summary>
    public void TextNextButton()
    {
        if (GamePref.sInstance.MaxOpenedLevel < GamePref.sInstance.MaxLevel)
        {
            GamePref.sInstance.MaxOpenedLevel += 1;
            DDLoadLevel.LoadRoot("Game");
        }
    }

    /// <summary>
    /// Resets every cell over both dimensions of mBallfo: type None, mIshaveBall and mIsFinded
    /// false, and the mBall reference cleared, so StartCreateBall starts from an empty board.
    /// </summary>
    public void InitBoardArray()
    {
        for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i += 1)
        {
            for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j += 1)
            {
                GamePref.sInstance.mBallfo[i, j].mBallType = GamePref.BallType.None;
                GamePref.sInstance.mBallfo[i, j].mIshaveBall = false;
                GamePref.sInstance.mBallfo[i, j].mIsFinded = false;
                GamePref.sInstance.mBallfo[i, j].mBall = null;
            }
        }
    }

    public void TestButton1()
    {
        // Saves the board through GameAI, then hides the object returned by GetTestButton1.
        GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().SaveBoard();
        GameObject.Find("GameScenCanvas/GameAI").GetComponent<GameAI>().GetTestButton1().gameObject.SetActive(false);
    }

    public void TestButton2()
    {
        // Same level gate as the start button, but at level 100 or beyond it loads Main instead of
        // pushing the restart prompt.
        if (GamePref.sInstance.MaxOpenedLevel < 100)
        {
            DDLoadLevel.LoadRoot("Game");
        }
        else
        {
            DDLoadLevel.LoadRoot("Main");
        }
    }

    public void TestButton3()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;

        // Only a button with exactly this name steps the level back by one before the reload; any
        // other caller keeps the current level.
        if (g.name == "GameSceneTestButton3")
        {
            GamePref.sInstance.MaxOpenedLevel -= 1;
        }

        // The gate here is ≤ 100, while the start button uses < 100. Inside it the speed is
        // restored from mHistoryDownSpeed and Game reloads; beyond it both speeds go back to 10
        // and Main loads. Example: level 101 pressed on GameSceneTestButton3 becomes 100, so Game
        // loads.
        if (GamePref.sInstance.MaxOpenedLevel <= 100)
        {
            GamePref.sInstance.mDownSpeed = GamePref.sInstance.mHistoryDownSpeed;
            DDLoadLevel.LoadRoot("Game");
        }
        else
        {
            // The chained assignment sets mHistoryDownSpeed to 10 first, then copies that value
            // into mDownSpeed.
            GamePref.sInstance.mDownSpeed = GamePref.sInstance.mHistoryDownSpeed = 10;
            DDLoadLevel.LoadRoot("Main");
        }
    }

    public void TestButton4()
    {
        GameObject g = EventSystem.current.currentSelectedGameObject;

        if (g.name == "GameSceneTestButton4")
        {
            GamePref.sInstance.MaxOpenedLevel -= 1;
        }

        // Same flow as TestButton3, but mIsRandomCreateBall is set before the scene load, so it is
        // already true when the next scene starts.
        GamePref.sInstance.mIsRandomCreateBall = true;

        if (GamePref.sInstance.MaxOpenedLevel <= 100)
        {
            GamePref.sInstance.mDownSpeed = GamePref.sInstance.mHistoryDownSpeed;
            DDLoadLevel.LoadRoot("Game");
        }
        else
        {
            GamePref.sInstance.mDownSpeed = GamePref.sInstance.mHistoryDownSpeed = 10;
            DDLoadLevel.LoadRoot("Main");
        }
    }

}
