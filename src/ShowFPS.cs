/*
 * Declares three private fields and a public, Inspector-editable interval defaulting to 0.5.
 */
using UnityEngine;

public class ShowFPS : MonoBehaviour
{
	private float mTimePassed;
	private int mFrameCount;
	private float mFPS;

	public float mFpsMeasuringDelta = 0.5f;
}
