/*
 * Sets global game configuration once. A static flag makes every later Init call return at once.
 * On the first call it writes the publisher type, registers an in-app purchase product and starts
 * the purchase system. It then stores the store URL and the Android and iOS AdMob and Facebook ad
 * keys in DDGlobalData, and only after that reads DDAd.sInstance.
 */
using DD;
using UnityEngine;

/// <summary>
/// 游戏全局初始化
/// </summary>
public class GameGlobalInit
{
	/// <summary>
	/// 是否已初始化
	/// </summary>
	static bool sIsInited = false;


	/// <summary>
	/// 初始化全局游戏管理系统
	/// </summary>
	public static void Init()
	{
		if (sIsInited)
			return;


		// The flag is set before any setup step runs, so a repeat call made during setup, or after
		// a step throws partway, returns without running setup again.
		sIsInited = true;


		//数据
		DDGlobalData.PUBLISHER_TYPE = DDGlobalData.enumPUBLISHER_TYPE.GT7;


		//内购
		DDIap.sInstance.RegComsumable可消耗("item01");
		DDIap.sInstance.pGlobalAppNum = 1010;
		// Init is called only after the consumable product and the app number are assigned, so
		// both are in place when it starts.
		DDIap.sInstance.Init();

		//数据
		DDGlobalData.PUBLISHER_TYPE = DDGlobalData.enumPUBLISHER_TYPE.GT7;
		DDGlobalData.APPSTORE_URL = "https://itunes.apple.com/us/app/shoot-ball/idYOUR_APP_ID?l=zh&ls=1&mt=8";

		//广告系统初始化
		DDGlobalData.ANDROID_ADMOB_APPID = "YOUR_ANDROID_ADMOB_APP_ID";
		DDGlobalData.ANDROID_ADMOB_BANNER = "YOUR_ANDROID_ADMOB_BANNER_ID";
		DDGlobalData.ANDROID_ADMOB_PAGE = "YOUR_ANDROID_ADMOB_INTERSTITIAL_ID";
		DDGlobalData.ANDROID_ADMOB_REWARD_VIDEO = "YOUR_ANDROID_ADMOB_REWARD_VIDEO_ID";

		DDGlobalData.IOS_ADMOB_APPID = "YOUR_IOS_ADMOB_APP_ID";
		DDGlobalData.IOS_ADMOB_BANNER = "YOUR_IOS_ADMOB_BANNER_ID";
		DDGlobalData.IOS_ADMOB_PAGE = "YOUR_IOS_ADMOB_INTERSTITIAL_ID";
		DDGlobalData.IOS_ADMOB_REWARD_VIDEO = "YOUR_IOS_ADMOB_REWARD_VIDEO_ID";


		DDGlobalData.ANDROID_FACEBOOK_BANNER_KEY = "YOUR_ANDROID_FACEBOOK_BANNER_PLACEMENT_ID";
		DDGlobalData.ANDROID_FACEBOOK_PAGE_KEY = "YOUR_ANDROID_FACEBOOK_INTERSTITIAL_PLACEMENT_ID";
		DDGlobalData.ANDROID_FACEBOOK_VIDEO_KEY = "xxxxxxxxxx";

		DDGlobalData.IOS_FACEBOOK_BANNER_KEY = "YOUR_IOS_FACEBOOK_BANNER_PLACEMENT_ID";
		DDGlobalData.IOS_FACEBOOK_PAGE_KEY = "YOUR_IOS_FACEBOOK_INTERSTITIAL_PLACEMENT_ID";
		DDGlobalData.IOS_FACEBOOK_VIDEO_KEY = "xxxxxxxxxx";




		// This read of the DDAd singleton comes after every ad key is assigned, so anything read
		// from DDGlobalData at that moment sees the values set above.
		DDAd ad = DDAd.sInstance;
	}



}
