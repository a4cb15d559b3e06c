/*
 * Turns left-mouse input into touch events. Each Update that sees a press, a release or a held
 * move builds one DDTouch holding the phase and the pointer's position in the root transform's
 * local space, then passes it to every registered callback in the order they were added.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DD
{
	/// <summary>
	/// 一次触摸：位置为所在画布的本地坐标
	/// </summary>
	public class DDTouch
	{
		public Vector3 Position { get; internal set; }
		public TouchPhase Phase { get; internal set; }
	}

	/// <summary>
	/// 单点触摸：把鼠标变成触摸，按下 Began、移动 Moved、松开 Ended，交给注册的回调
	/// </summary>
	public class DDTouchSingle : MonoBehaviour
	{
		readonly List<Func<DDTouch, bool>> mCallbacks = new List<Func<DDTouch, bool>>();
		Vector3 mLastPosition;

		public void AddCallback(Func<DDTouch, bool> aCallback)
		{
			mCallbacks.Add(aCallback);
		}

		void Update()
		{
			TouchPhase phase;
			if (Input.GetMouseButtonDown(0))
				phase = TouchPhase.Began;
			else if (Input.GetMouseButtonUp(0))
				phase = TouchPhase.Ended;
			else if (Input.GetMouseButton(0) && Input.mousePosition != mLastPosition)
				phase = TouchPhase.Moved;
			else
				return;
			// mLastPosition changes only on frames that emit a touch, so Moved fires only when the
			// pointer differs from the last position that was sent.
			mLastPosition = Input.mousePosition;
			// Goes from screen to world through Camera.main, then into the root transform's local
			// space; z is dropped on the next line.
			Vector3 position = transform.root.InverseTransformPoint(Camera.main.ScreenToWorldPoint(Input.mousePosition));
			DDTouch touch = new DDTouch { Phase = phase, Position = new Vector3(position.x, position.y, 0) };
			foreach (Func<DDTouch, bool> callback in mCallbacks.ToArray())
				callback(touch);
		}
	}
}
