/*
 * Runs callbacks after a delay measured in Time.time seconds. Every way of scheduling ends in Add,
 * which creates one DontDestroyOnLoad runner on first use. The runner's LateUpdate removes each
 * call that is due and runs it, logging any exception so one failing callback does not stop the
 * rest. A call given an owner is dropped without running if that owner has been destroyed by the
 * time it is due.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DD
{
	/// <summary>
	/// 延时调用：计时器挂在一个跨场景的物体上；带拥有者的调用在拥有者销毁后取消，带 key 的调用触发时清除 key
	/// </summary>
	public class DDDelay : MonoBehaviour
	{
		class Call
		{
			public UnityEngine.Object mOwner;
			public bool mHasOwner;
			public string mKey;
			public float mTime;
			public Action mAction;
		}

		static DDDelay sRunner;
		static readonly List<Call> sCalls = new List<Call>();

		static void EnsureRunner()
		{
			if (sRunner != null)
				return;
			// The queue is emptied whenever a new runner has to be created, so calls queued before
			// a runner was destroyed never fire.
			sCalls.Clear();
			GameObject go = new GameObject("DDDelay");
			DontDestroyOnLoad(go);
			sRunner = go.AddComponent<DDDelay>();
		}

		public static bool DelayContains(string aKey)
		{
			EnsureRunner();
			return sCalls.Exists(c => c.mKey == aKey);
		}

		public static void DelayCall(string aKey, float aDelay, Action aCallback)
		{
			Add(null, aKey, aDelay, aCallback);
		}

		internal static void Add(UnityEngine.Object aOwner, string aKey, float aDelay, Action aCallback)
		{
			EnsureRunner();
			// mHasOwner records whether an owner was passed at all. A destroyed owner later
			// compares equal to null under Unity's ==, and ReferenceEquals here is what tells that
			// case apart from a call that never had an owner.
			sCalls.Add(new Call { mOwner = aOwner, mHasOwner = !ReferenceEquals(aOwner, null), mKey = aKey, mTime = Time.time + aDelay, mAction = aCallback });
		}

		/// <summary>
		/// Fires the due calls in the order they were made.
		/// </summary>
		void LateUpdate()
		{
			// FindAll takes a snapshot, so calls that a callback adds during this loop wait at
			// least until the next LateUpdate. The 0.0001 margin lets a call due at the current
			// time, give or take float rounding, fire this frame.
			List<Call> due = sCalls.FindAll(c => c.mTime <= Time.time + 0.0001f);
			foreach (Call call in due) {
				sCalls.Remove(call);
				if (call.mHasOwner && call.mOwner == null)
					continue;
				try {
					call.mAction();
				} catch (Exception e) {
					Debug.LogException(e);
				}
			}
		}
	}

	public static class _DDDelayExtention
	{
		public static void DelayCall(this MonoBehaviour aOwner, float aDelay, Action aCallback)
		{
			DDDelay.Add(aOwner, null, aDelay, aCallback);
		}

		public static void DelayCall<T>(this MonoBehaviour aOwner, float aDelay, Action<T> aCallback, T aArg)
		{
			DDDelay.Add(aOwner, null, aDelay, () => aCallback(aArg));
		}
	}
}
