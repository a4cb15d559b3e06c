/*
 * Swaps a ball's materials as it passes through two named trigger borders, and at the second
 * border strips its physics. Materials are taken by index from the Ball component's mBallMaterials
 * array, so that array needs at least four entries for FireBall and two for other types.
 */
using UnityEngine;

public class ChangePropState : MonoBehaviour
{

	// Start is called before the first frame update
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{

	}
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.name == "GameSceneAboveBorder")
		{
			if (gameObject.GetComponent<Ball>().mBallType == GamePref.BallType.FireBall)
			{
				// For FireBall, both renderers are found by fixed scene paths rather than under
				// this object. They must exist under exactly those names, or Find returns null and
				// this line throws.
				GameObject.Find("/GameScenCanvas/GameSceneParent/-1FireBall-1/GameObject/qiu").GetComponent<Renderer>().material = gameObject.GetComponent<Ball>().mBallMaterials[0];
				GameObject.Find("GameScenCanvas/GameSceneParent/-1FireBall-1/GameObject/fireball").GetComponent<Renderer>().material = gameObject.GetComponent<Ball>().mBallMaterials[3];
			}
			else
			{
				gameObject.GetComponentInChildren<Renderer>().material = gameObject.GetComponent<Ball>().mBallMaterials[0];
			}
		}
		else if (other.gameObject.name == "GameScenefollowingBorder")
		{
			if (gameObject.GetComponent<Ball>().mBallType == GamePref.BallType.FireBall)
			{
				GameObject.Find("/GameScenCanvas/GameSceneParent/-1FireBall-1/GameObject/qiu").GetComponent<Renderer>().material = gameObject.GetComponent<Ball>().mBallMaterials[1];
				GameObject.Find("GameScenCanvas/GameSceneParent/-1FireBall-1/GameObject/fireball").GetComponent<Renderer>().material = gameObject.GetComponent<Ball>().mBallMaterials[2];
			}
			else
			{
				gameObject.GetComponentInChildren<Renderer>().material = gameObject.GetComponent<Ball>().mBallMaterials[1];
			}
			// Steel balls keep their trigger flag; all other types have it turned off.
			if (gameObject.GetComponent<Ball>().mBallType != GamePref.BallType.SteelBall)
			{
				gameObject.GetComponent<CircleCollider2D>().isTrigger = false;
			}

			// After the collider, the Rigidbody2D and this component are removed, the border
			// handling runs at most once per ball.
			gameObject.GetComponent<CircleCollider2D>().enabled = false;
			Destroy(gameObject.GetComponent<Rigidbody2D>());
			Destroy(gameObject.GetComponent<ChangePropState>());
		}
	}
}
