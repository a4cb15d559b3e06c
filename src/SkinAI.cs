using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Skin shop screen: shows which skins are owned, their prices, the coins and the selected skin.
/// Button SkinSceneSkinButtonN sells skin mSkins[N] for mPrices[N] coins, as ButtonController does.
/// </summary>
public class SkinAI : MonoBehaviour
{
	[SerializeField] private Text[] mPriceTexts;//皮肤的价格
	[SerializeField] private GameObject[] mSelectedGameObjects;//选中的标记
	[SerializeField] private Text mCoinText;//金币数量

	private static readonly int[] mSkins = { 2, 1, 3, 4, 5, 6, 7, 8, 9 };
	private static readonly int[] mPrices = { 0, 200, 500, 800, 1200, 1600, 2000, 2400, 0 };

	void Start ()
	{
		Init ();
	}

	/// <summary>
	/// 刷新皮肤界面
	/// </summary>
	public void Init ()
	{
		for (int i = 0; i < mPriceTexts.Length; i++) {
			// An owned skin shows no price.
			mPriceTexts [i].text = IsHave (mSkins [i]) ? "" : mPrices [i].ToString ();
		}
		mCoinText.text = GamePref.sInstance.mCoinCont.ToString ();
		ShowButtonEffect (GamePref.sInstance.mSkinIndex);
	}

	/// <summary>
	/// 显示选中的皮肤
	/// </summary>
	public void ShowButtonEffect (int aSkinIndex)
	{
		for (int i = 0; i < mSelectedGameObjects.Length; i++) {
			mSelectedGameObjects [i].SetActive (mSkins [i] == aSkinIndex);
		}
	}

	private bool IsHave (int aSkinIndex)
	{
		switch (aSkinIndex) {
		case 1:
			return GamePref.sInstance.mSkinIsHave1;
		case 2:
			return GamePref.sInstance.mSkinIsHave2;
		case 3:
			return GamePref.sInstance.mSkinIsHave3;
		case 4:
			return GamePref.sInstance.mSkinIsHave4;
		case 5:
			return GamePref.sInstance.mSkinIsHave5;
		case 6:
			return GamePref.sInstance.mSkinIsHave6;
		case 7:
			return GamePref.sInstance.mSkinIsHave7;
		case 8:
			return GamePref.sInstance.mSkinIsHave8;
		default:
			return GamePref.sInstance.mSkinIsHave9;
		}
	}
}
