using System;
using System.Collections.Generic;
using UnityEngine;

namespace DD
{
	/// <summary>
	/// 游戏事件：按类型分发给监听者，监听者随其拥有者销毁而移除
	/// </summary>
	public static class DDEvent
	{
		class Listener
		{
			public MonoBehaviour mOwner;
			public GameEventType mType;
			public Action<object> mCallback;
		}

		static readonly List<Listener> sListeners = new List<Listener>();

		public static void AddListener(MonoBehaviour aOwner, GameEventType aType, Action<object> aCallback, object aParam = null)
		{
			sListeners.Add(new Listener { mOwner = aOwner, mType = aType, mCallback = aCallback });
		}

		/// <summary>
		/// Calls at once every listener of the type whose owner is active; owners that were
		/// destroyed are dropped.
		/// </summary>
		public static void SendEvent(GameEventType aType, object aData = null)
		{
			sListeners.RemoveAll(l => l.mOwner == null);
			foreach (Listener l in sListeners.ToArray())
			{
				if (l.mType != aType || l.mOwner == null || !l.mOwner.gameObject.activeInHierarchy)
					continue;
				try {
					l.mCallback(aData);
				} catch (Exception e) {
					Debug.LogException(e);
				}
			}
		}
	}
}
