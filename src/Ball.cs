/*
 * Switches a ball's visible skin among the objects in mSkinGameObjects according to
 * GamePref.sInstance.mSkinIndex, either when the skin-change event fires or when called directly,
 * and fires explosion effects on the last nine entries.
 */
using UnityEngine;

public class Ball : MonoBehaviour
{
	public GamePref.BallType mBallType;//小球类型
	public Material[] mBallMaterials;//小球材料球
	[SerializeField] private GameObject[] mSkinGameObjects;//换肤对象
	public bool mIsDoTween;//是否执行动画
	//xy坐标用来判定是否改变换肤状态
	public int mX = -1;//x下标
	public int mY = -1;//y下标

	void Awake ()
	{
		DD.DDEvent.AddListener (this, GameEventType.ChangeBallSkin_修改小球的皮肤, ChangeBallSkin);
	}

	// Use this for initialization
	void Start ()
	{
		
	}
	public void ChangeBallSkin (object data)
	{
		// Only skin indexes 1 through 8 change anything; index 0, or 9 and above, leaves the
		// current skins untouched.
		if (GamePref.sInstance.mSkinIndex > 0 && GamePref.sInstance.mSkinIndex < 9) {
			if (mBallType != GamePref.BallType.RainbowBall && mBallType != GamePref.BallType.FireBall && mBallType != GamePref.BallType.Bomb && mBallType != GamePref.BallType.SteelBall) {
				for (int i = 0; i < mSkinGameObjects.Length; i++) {
					if (i == GamePref.sInstance.mSkinIndex) {
						mSkinGameObjects [i].SetActive (true);
						if (gameObject.tag == "Ball") {
							mSkinGameObjects [i].GetComponent<Renderer> ().material = mBallMaterials [GamePref.sInstance.mSkinIndex];
						} else {
							// Objects not tagged "Ball" take their material from the second block
							// of nine, e.g. skin 3 uses mBallMaterials[12].
							mSkinGameObjects [i].GetComponent<Renderer> ().material = mBallMaterials [GamePref.sInstance.mSkinIndex + 9];
						}
					} else {
						mSkinGameObjects [i].SetActive (false);
					}
				}
			}

		}
	}

	public void ChangeBallSkin ()
	{
		if (GamePref.sInstance.mSkinIndex > 0 && GamePref.sInstance.mSkinIndex < 9) {
			// Walks all but the last nine entries and shows each one whose index mod 9 equals the
			// skin; with 27 entries and skin 3, entries 3 and 12 are shown.
			for (int i = 0; i < mSkinGameObjects.Length - 9; i++) {
				if (i % 9 == GamePref.sInstance.mSkinIndex) {
					mSkinGameObjects [i].SetActive (true);
				} else {
					mSkinGameObjects [i].SetActive (false);
				}
			}
		}
	}

	public void BallExplosion ()
	{
		for (int i = mSkinGameObjects.Length - 9; i < mSkinGameObjects.Length; i++) {
			mSkinGameObjects [i].GetComponent<ExplosionEffect> ().Explosion ();
		}
	}

	public GameObject GetShowGameObject ()
	{
		return mSkinGameObjects [GamePref.sInstance.mSkinIndex];
	}
}
