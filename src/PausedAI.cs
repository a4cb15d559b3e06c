using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Pause screen: keeps the sound button's icon and the music in step with the audio setting.
/// </summary>
public class PausedAI : MonoBehaviour
{
	[SerializeField] private Sprite[] mAudioSprites;//音频按钮的状态
	[SerializeField] private GameObject mAudioButton;//音频按钮

	void Start ()
	{
		ShowAudioIcon ();
	}

	/// <summary>
	/// 音频按钮的状态
	/// </summary>
	public void ShowAudioButtonState ()
	{
		if (GamePref.sInstance.mIsPlayAudio) {//如果可以播放游戏音频
			GamePool.PlayBackGroundAudio背景音乐 ();
		} else {
			GamePool.StopBackGroundAudio背景音乐 ();
		}
		ShowAudioIcon ();
	}

	private void ShowAudioIcon ()
	{
		mAudioButton.GetComponent<Image> ().sprite = mAudioSprites [GamePref.sInstance.mIsPlayAudio ? 0 : 1];
	}
}
