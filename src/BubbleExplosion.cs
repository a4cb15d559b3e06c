/*
 * Tints a ball's burst particles to match the ball and the current skin.
 * SetmBubbleParticleSystemStartColor takes the ball object and passes it to
 * GetScoreBubbleExplosionColor, which looks up a colour from two keys: that ball's mBallType and
 * the global skin index in GamePref.sInstance. Each listed ball type has its own table of nine
 * skin colours, so one ball type bursts in a different tint for each skin. The result becomes the
 * start colour of the serialized particle system, so only particles emitted after the call take
 * it.
 */
using UnityEngine;

public class BubbleExplosion : MonoBehaviour
{
	/// <summary>
	/// Must be assigned in the Inspector, because the setter below writes to it without a check.
	/// </summary>
	[SerializeField]
	private ParticleSystem mBubbleParticleSystem;
	// Start is called before the first frame update
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{

	}
	/// <summary>
	/// Nested lookup: the outer switch selects by ball type, the inner one by skin index. Channels
	/// are written as byte values over 255, and the float literals keep the division in floating
	/// point; 171 / 255 in integer arithmetic would give 0.
	/// </summary>
	private Color GetScoreBubbleExplosionColor(GameObject aGameObject)
	{
		// Fallback result, opaque white, because the three-argument constructor sets alpha to 1.
		// It is returned unchanged for a ball type with no case, such as FireBall or SteelBall,
		// and for a skin index outside 1 to 9.
		Color aColor = new Color(1, 1, 1);
		// The object needs a Ball component; without one GetComponent returns null and reading
		// mBallType throws.
		switch (aGameObject.GetComponent<Ball>().mBallType)
		{
			//红球
			case GamePref.BallType.Rainbow_Red:
				// Skins 1 to 8 give a translucent tint with alpha 186/255, about 0.73, and skin 9
				// gives plain opaque white. Every inner switch below follows this same layout.
				switch (GamePref.sInstance.mSkinIndex)
				{
					case 1:
						// Worked example: Rainbow_Red with skin 1 yields roughly (1, 0.67, 1,
						// 0.73), since 171/255 is about 0.67.
						aColor = new Color(1.0f, 171.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 2:
						aColor = new Color(1.0f, 171.0f / 255, 251.0f / 255, 186.0f / 255);
						break;
					case 3:
						aColor = new Color(120.0f / 255, 184.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 4:
						aColor = new Color(234.0f / 255, 234.0f / 255, 234.0f / 255, 186.0f / 255);
						break;
					case 5:
						aColor = new Color(1.0f, 237.0f / 255, 192.0f / 255, 186.0f / 255);
						break;
					case 6:
						aColor = new Color(1.0f, 192.0f / 255, 114.0f / 255, 186.0f / 255);
						break;
					case 7:
						aColor = new Color(170.0f / 255, 240.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 8:
						aColor = new Color(0.82666665f, 216.0f / 255, 253.0f / 255, 186.0f / 255);
						break;
					case 9:
						aColor = new Color(1, 1, 1, 1);
						break;
				}
				break;
			//蓝色
			case GamePref.BallType.Rainbow_Blue:
				// In this table skins 6 and 7 produce the same colour.
				switch (GamePref.sInstance.mSkinIndex)
				{
					case 1:
						aColor = new Color(176.0f / 255, 199.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 2:
						aColor = new Color(116.0f / 255, 199.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 3:
						aColor = new Color(176.0f / 255, 1.0f, 184.0f / 255, 186.0f / 255);
						break;
					case 4:
						aColor = new Color(1.0f, 212.0f / 255, 176.0f / 255, 186.0f / 255);
						break;
					case 5:
						aColor = new Color(176.0f / 255, 245.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 6:
						aColor = new Color(1.0f, 220.0f / 255, 176.0f / 255, 186.0f / 255);
						break;
					case 7:
						aColor = new Color(1.0f, 220.0f / 255, 176.0f / 255, 186.0f / 255);
						break;
					case 8:
						aColor = new Color(1.0f, 1.0f, 176.0f / 255, 186.0f / 255);
						break;
					case 9:
						aColor = new Color(1, 1, 1, 1);
						break;
				}
				break;
			//绿球
			case GamePref.BallType.Rainbow_Green:
				switch (GamePref.sInstance.mSkinIndex)
				{
					case 1:
						aColor = new Color(176.0f / 255, 1.0f, 183.0f / 255, 186.0f / 255);
						break;
					case 2:
						aColor = new Color(176.0f / 255, 1.0f, 239.0f / 255, 186.0f / 255);
						break;
					case 3:
						aColor = new Color(247.0f / 255, 1.0f, 176.0f / 255, 186.0f / 255);
						break;
					case 4:
						aColor = new Color(176.0f / 255, 209.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 5:
						aColor = new Color(195.0f / 255, 1.0f, 176.0f / 255, 186.0f / 255);
						break;
					case 6:
						aColor = new Color(137.0f / 255, 196.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 7:
						aColor = new Color(1.0f, 1.0f, 159.0f / 255, 186.0f / 255);
						break;
					case 8:
						aColor = new Color(1.0f, 165.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 9:
						aColor = new Color(1, 1, 1, 1);
						break;
				}
				break;
			//橙色
			case GamePref.BallType.Orange:
				switch (GamePref.sInstance.mSkinIndex)
				{
					// Skins 1 and 3 share one colour in this table.
					case 1:
						aColor = new Color(1.0f, 181.0f / 255, 148.0f / 255, 186.0f / 255);
						break;
					case 2:
						aColor = new Color(1.0f, 230.0f / 255, 148.0f / 255, 186.0f / 255);
						break;
					case 3:
						aColor = new Color(1.0f, 181.0f / 255, 148.0f / 255, 186.0f / 255);
						break;
					case 4:
						aColor = new Color(244.0f / 255, 244.0f / 255, 244.0f / 255, 186.0f / 255);
						break;
					case 5:
						aColor = new Color(223.0f / 255, 180.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 6:
						aColor = new Color(1.0f, 197.0f / 255, 171.0f / 255, 186.0f / 255);
						break;
					case 7:
						aColor = new Color(1.0f, 178.0f / 255, 196.0f / 255, 186.0f / 255);
						break;
					case 8:
						aColor = new Color(182.0f / 255, 225.0f / 255, 235.0f / 255, 186.0f / 255);
						break;
					case 9:
						aColor = new Color(1, 1, 1, 1);
						break;
				}
				break;
			//红球
			case GamePref.BallType.Red:
				switch (GamePref.sInstance.mSkinIndex)
				{
					case 1:
						aColor = new Color(1.0f, 182.0f / 255, 182.0f / 255, 186.0f / 255);
						break;
					case 2:
						aColor = new Color(1.0f, 166.0f / 255, 166.0f / 255, 186.0f / 255);
						break;
					case 3:
						aColor = new Color(1.0f, 172.0f / 255, 172.0f / 255, 186.0f / 255);
						break;
					case 4:
						aColor = new Color(225.0f / 255, 1.0f, 176.0f / 255, 186.0f / 255);
						break;
					case 5:
						aColor = new Color(223.0f / 255, 223.0f / 255, 223.0f / 255, 186.0f / 255);
						break;
					case 6:
						aColor = new Color(1.0f, 247.0f / 255, 186.0f / 255, 186.0f / 255);
						break;
					case 7:
						aColor = new Color(186.0f / 255, 1.0f, 209.0f / 255, 186.0f / 255);
						break;
					case 8:
						aColor = new Color(1.0f, 224.0f / 255, 186.0f / 255, 186.0f / 255);
						break;
					case 9:
						aColor = new Color(1, 1, 1, 1);
						break;
				}
				break;
			//黄球
			case GamePref.BallType.Yellow:
				switch (GamePref.sInstance.mSkinIndex)
				{
					case 1:
						aColor = new Color(1.0f, 250.0f / 255, 186.0f / 255, 186.0f / 255);
						break;
					case 2:
						aColor = new Color(245.0f / 255, 1.0f, 186.0f / 255, 186.0f / 255);
						break;
					case 3:
						aColor = new Color(1.0f, 208.0f / 255, 242.0f / 255, 186.0f / 255);
						break;
					case 4:
						aColor = new Color(208.0f / 255, 1.0f, 209.0f / 255, 186.0f / 255);
						break;
					case 5:
						aColor = new Color(1.0f, 208.0f / 255, 208.0f / 255, 186.0f / 255);
						break;
					case 6:
						aColor = new Color(233.0f / 255, 208.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 7:
						aColor = new Color(1.0f, 203.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 8:
						aColor = new Color(203.0f / 255, 1.0f, 205.0f / 255, 186.0f / 255);
						break;
					case 9:
						aColor = new Color(1, 1, 1, 1);
						break;
				}
				break;
			//青色
			case GamePref.BallType.Cyan:
				// Skins 7 and 8 share one colour in this table.
				switch (GamePref.sInstance.mSkinIndex)
				{
					case 1:
						aColor = new Color(228.0f / 255, 203.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 2:
						aColor = new Color(207.0f / 255, 161.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 3:
						aColor = new Color(223.0f / 255, 193.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 4:
						aColor = new Color(234.0f / 255, 193.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 5:
						aColor = new Color(161.0f / 255, 162.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 6:
						aColor = new Color(254.0f / 255, 191.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 7:
						aColor = new Color(1.0f, 191.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 8:
						aColor = new Color(1.0f, 191.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 9:
						aColor = new Color(1, 1, 1, 1);
						break;
				}
				break;
			//灰色
			case GamePref.BallType.Gray:
				switch (GamePref.sInstance.mSkinIndex)
				{
					case 1:
						aColor = new Color(191.0f / 255, 250.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 2:
						aColor = new Color(191.0f / 255, 234.0f / 255, 1.0f, 186.0f / 255);
						break;
					case 3:
						aColor = new Color(1.0f, 208.0f / 255, 191.0f / 255, 186.0f / 255);
						break;
					case 4:
						aColor = new Color(1.0f, 191.0f / 255, 230.0f / 255, 186.0f / 255);
						break;
					case 5:
						aColor = new Color(1.0f, 163.0f / 255, 163.0f / 255, 186.0f / 255);
						break;
					case 6:
						aColor = new Color(173.0f / 255, 1.0f, 176.0f / 255, 186.0f / 255);
						break;
					case 7:
						aColor = new Color(234.0f / 255, 234.0f / 255, 234.0f / 255, 186.0f / 255);
						break;
					case 8:
						// Unlike the other skin 1 to 8 entries, this one has alpha 1, so Gray with
						// skin 8 bursts fully opaque.
						aColor = new Color(1.0f, 158.0f / 255, 158.0f / 255, 1);
						break;
					case 9:
						aColor = new Color(1, 1, 1, 1);
						break;
				}
				break;
		}
		// Color is a struct, so the caller gets its own value.
		return aColor;
	}
	/// <summary>
	/// Reads the ball type and skin index at call time; changing the skin later does not recolour
	/// this particle system until the method is called again.
	/// </summary>
	public void SetmBubbleParticleSystemStartColor(GameObject aGameObject)
	{
		mBubbleParticleSystem.startColor = GetScoreBubbleExplosionColor(aGameObject);
	}
}
