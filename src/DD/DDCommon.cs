/*
 * Small static helpers: a generic wrapper over Resources.Load, two log methods that pass their
 * message to Debug.Log, a holder of publisher, store and ad-unit settings for other code to
 * assign, and an extension that copies a parent's layer down a hierarchy.
 */
using UnityEngine;

namespace DD
{
	/// <summary>
	/// 资源加载
	/// </summary>
	public static class DDResourcesDD
	{
		public static T Load<T>(string aPath) where T : Object
		{
			return Resources.Load<T>(aPath);
		}
	}

	/// <summary>
	/// 日志
	/// </summary>
	public static class DDLog
	{
		public static void Log(object aMessage)
		{
			Debug.Log(aMessage);
		}

		public static void Log1(string aMessage)
		{
			Debug.Log(aMessage);
		}
	}

	/// <summary>
	/// 全局配置：发行商类型、商店地址和广告位
	/// </summary>
	public static class DDGlobalData
	{
		public enum enumPUBLISHER_TYPE
		{
			GT7,
		}

		/// <summary>
		/// Every field in this class starts at its default until something assigns it: GT7, the
		/// only enum member, for the enum, and null for each string.
		/// </summary>
		public static enumPUBLISHER_TYPE PUBLISHER_TYPE;
		public static string APPSTORE_URL;
		public static string ANDROID_ADMOB_APPID;
		public static string ANDROID_ADMOB_BANNER;
		public static string ANDROID_ADMOB_PAGE;
		public static string ANDROID_ADMOB_REWARD_VIDEO;
		public static string IOS_ADMOB_APPID;
		public static string IOS_ADMOB_BANNER;
		public static string IOS_ADMOB_PAGE;
		public static string IOS_ADMOB_REWARD_VIDEO;
		public static string ANDROID_FACEBOOK_BANNER_KEY;
		public static string ANDROID_FACEBOOK_PAGE_KEY;
		public static string ANDROID_FACEBOOK_VIDEO_KEY;
		public static string IOS_FACEBOOK_BANNER_KEY;
		public static string IOS_FACEBOOK_PAGE_KEY;
		public static string IOS_FACEBOOK_VIDEO_KEY;
	}

	public static class __DDLayerMaskGObExtension
	{
		/// <summary>
		/// 把父对象的 Layer 赋给本对象及其子孙
		/// </summary>
		public static void ddexSetLayer把父Layer赋给本对象及其子孙(this GameObject aGameObject)
		{
			// Reads the parent's layer, so calling this on a root object, whose transform.parent
			// is null, throws a NullReferenceException.
			SetLayer(aGameObject.transform, aGameObject.transform.parent.gameObject.layer);
		}

		static void SetLayer(Transform aTransform, int aLayer)
		{
			aTransform.gameObject.layer = aLayer;
			// Depth-first recursion: each object is set before its children, so every descendant
			// at any depth ends up on the same layer.
			for (int i = 0; i < aTransform.childCount; i++)
				SetLayer(aTransform.GetChild(i), aLayer);
		}
	}
}
