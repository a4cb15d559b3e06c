using UnityEngine;

namespace DD
{
	/// <summary>
	/// 屏幕适配定位：对象按设计分辨率摆放，屏幕与设计分辨率相同，计算出的位置就是本地位置
	/// </summary>
	public class DDPosition : MonoBehaviour
	{
		/// <summary>
		/// The computed position in world units (canvas units divided by 100).
		/// </summary>
		public Vector3 GetComputePositionDivice100()
		{
			return GetComputePosition没除100() / 100f;
		}

		/// <summary>
		/// The computed position in canvas units.
		/// </summary>
		public Vector3 GetComputePosition没除100()
		{
			return transform.localPosition;
		}
	}

	/// <summary>
	/// 贴边定位：与 DDPosition 相同的计算，并给出屏幕宽度
	/// </summary>
	public class DDPositionAt : DDPosition
	{
		/// <summary>
		/// The screen width in canvas (design) units, which equal pixels here.
		/// </summary>
		public static float getScreenW_屏幕宽(bool aDesignUnits)
		{
			return Screen.width;
		}
	}
}
