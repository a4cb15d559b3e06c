/*
 * Drives the failure screen: on wake it listens for coin-count updates and plays the failure
 * sound, and on start it fills the level and coin texts, sets the progress slider and audio icon,
 * and locks buttons that don't apply. It then staggers button animations, and a delayed call
 * enables every Button component 1.2 seconds later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DD;
using DG.Tweening;

public class FailedAI : MonoBehaviour
{
	[SerializeField] private Sprite[] mAudioSprites;//音频按钮的状态
	[SerializeField] private GameObject[] mButtonGameObjects;//按钮游戏对象
	[SerializeField] private Text[] mNumberTexts;//小球的个数
	[SerializeField] private Slider mLevelScroball;//游戏进度
	[SerializeField] private GameObject mSkinHave;//商店已购买的皮肤

	// Use this for initialization
	void Awake ()
	{
		DD.DDEvent.AddListener (this, GameEventType.ShowCoinCount_显示金币个数, ShowCoinCount);
		GamePool.SpawnPlayAudio_失败的声音 (this);
	}
	void Start ()
	{
		// The first Find only checks the button exists, so the second Find here does not return
		// null.
		if (GameObject.Find ("/FailedSceneCanvas/FailedSceneCleanADButton/FailedSceneCleanADButton") && DD.DDAd.IsNoAd ()) {//免广告状态
			GameObject.Find ("/FailedSceneCanvas/FailedSceneCleanADButton/FailedSceneCleanADButton").GetComponent<Button> ().interactable = false;
		}
		ShowAudioButtonState1 ();
		mNumberTexts [0].text = GamePref.sInstance.MaxOpenedLevel.ToString ();
		GameObject.Find ("GameScenCanvas/GameSceneStartPosition").GetComponent<DirectionsShow> ().HidePoint ();//游戏开始失败界面的时候箭头方向消失
		if (GamePref.sInstance.mIsCanBuySkin) {//如果购买皮肤
			mSkinHave.SetActive (true);
		} else {
			mSkinHave.SetActive (false);
		}
		// Text 0 shows MaxOpenedLevel and text 1 the number after it, e.g. 7 and 8.
		mNumberTexts [1].text = (GamePref.sInstance.MaxOpenedLevel + 1).ToString ();
		mNumberTexts [2].text = GamePref.sInstance.mCoinCont.ToString ();
		ShowLevelSlider ();
		if (GamePref.sInstance.mIsOnCleanADButton) {
			mButtonGameObjects [7].GetComponent<Button> ().interactable = false;
		}
		if (GamePref.sInstance.MaxOpenedLevel == 100) {
			mButtonGameObjects [2].GetComponent<Button> ().interactable = false;
		}
		ShowAnimation ();
	}
	void Update ()
	{
		
	}
	/// <summary>
	/// 音频按钮的状态
	/// </summary>
	public void ShowAudioButtonState ()
	{
		// Unlike ShowAudioButtonState1, this also starts or stops background music; Start calls
		// the sprite-only variant instead.
		if (GamePref.sInstance.mIsPlayAudio) {//如果可以播放游戏音频
			GamePool.PlayBackGroundAudio背景音乐 ();
			mButtonGameObjects [9].GetComponent<Image> ().sprite = mAudioSprites [0];
		} else {
			GamePool.StopBackGroundAudio背景音乐 ();
			mButtonGameObjects [9].GetComponent<Image> ().sprite = mAudioSprites [1];
		}
	}
	private void ShowAudioButtonState1 ()
	{
		if (GamePref.sInstance.mIsPlayAudio) {//如果可以播放游戏音频
			mButtonGameObjects [9].GetComponent<Image> ().sprite = mAudioSprites [0];
		} else {
			mButtonGameObjects [9].GetComponent<Image> ().sprite = mAudioSprites [1];
		}
	}
	private int GetMinNumber (int aNumber1, int aNumber2)
	{
		return aNumber1 < aNumber2 ? aNumber1 : aNumber2;
	}
	private void ShowLevelSlider ()
	{
		// Fills the slider with the share of mSubBall no longer remaining, using the smaller
		// remaining count; the 1f keeps the division in floating point, e.g. 20, 8 and 5 give
		// (20-5)/20 = 0.75.
		mLevelScroball.value = (GamePref.sInstance.mSubBall - GetMinNumber (GamePref.sInstance.mHistoryRemainingBall, GamePref.sInstance.mRemainingBall)) / (GamePref.sInstance.mSubBall * 1f);
	}
	private void ShowCoinCount (object data)
	{
		mNumberTexts [2].text = GamePref.sInstance.mCoinCont.ToString ();
	}
	private void ShowAnimation ()
	{
		// After more than five deaths, button 1's animator is skipped and buttons 2 and 3 start at
		// 0.2 and 0.4 seconds.
		if (GamePref.sInstance.mDeathCount > 5) {
			for (int i = 1; i < 3; i++) {
				int k = i;
				this.DelayCall (i * 0.2f, (myi) => {
					mButtonGameObjects [myi + 1].GetComponentInChildren<Animator> ().enabled = true;
				}, k);
			}
		} else {
			for (int i = 0; i < 3; i++) {
				int k = i;
				this.DelayCall (i * 0.2f, (myi) => {
					mButtonGameObjects [myi + 1].GetComponentInChildren<Animator> ().enabled = true;
				}, k);
			}
		}

		// Slides the parents of buttons 4 to 9 to world x = 0 over half a second with an
		// overshooting OutBack ease.
		this.DelayCall (0.2f, () => {
			for (int i = 0; i < 6; i++) {
				mButtonGameObjects [4 + i].transform.parent.transform.DOMoveX (0, 0.5f).SetEase (Ease.OutBack, 1f, 1f);
			}
		});
		this.DelayCall (1.2f, () => {

			for (int i = 0; i < mButtonGameObjects.Length; i++) {
				mButtonGameObjects [i].GetComponent<Button> ().enabled = true;
			}
			// Disables button 3 again after the blanket enable when the level is 100.
			if (GamePref.sInstance.MaxOpenedLevel == 100) {
				mButtonGameObjects [3].GetComponent<Button> ().enabled = false;
			}
		});
	}

}
