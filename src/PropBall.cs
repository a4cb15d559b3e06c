/*
 * Spins objects not named "CoinEffect" about the x axis at 10 degrees per second; an object named
 * "CoinEffect" stays still and instead passes 0.3 and a callback that activates mEffect to
 * DelayCall.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
using DD;

public class PropBall : MonoBehaviour
{
    [SerializeField]
    GameObject mEffect;
    float mSpeed = 10f;
    // Use this for initialization
    void Start()
    {
        if (gameObject.name == "CoinEffect")
        {
            this.DelayCall(0.3f, () =>
            {
                mEffect.SetActive(true);
            });
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (gameObject.name!="CoinEffect")
        {
            transform.Rotate(new Vector3(-mSpeed * Time.deltaTime, 0, 0));
        }
    }
}
