/*
 * Throws a debris piece with a random force when it spawns and removes its parent three seconds
 * later. The parent's name selects between a small, slow burst that shrinks away and a force four
 * times stronger in all directions. Both cases switch gravity on after 0.3 seconds.
 */
using UnityEngine;
using DD;
using DG.Tweening;

public class ExplosionEffect : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    	Explosion();
    	// Destroys the parent, not just this piece, so all sibling pieces go with it.
    	Destroy(gameObject.transform.parent.gameObject, 3);
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Explosion()
    {
    	transform.localPosition = Vector3.zero;
    	// Pieces under these two parents are shrunk to 0.3, float briefly with a mild upward push,
    	// then fall and scale to zero over 2 seconds.
    	if(gameObject.transform.parent.gameObject.name == "DestroyBallEffect" || gameObject.transform.parent.gameObject.name == "LandingBallEffect")
    	{
    		gameObject.transform.localScale = new Vector3( 0.3f ,  0.3f, 0.3f);
	    	transform.GetComponent<Rigidbody>().useGravity = false;
	    	GetComponent<Rigidbody>().AddForce(new Vector3(UnityEngine.Random.Range(-60f, 60f), UnityEngine.Random.Range(30f, 60f), -UnityEngine.Random.Range(60f, 150f)));
	    	this.DelayCall(0.3f, () => 
	    	{
	    		transform.GetComponent<Rigidbody>().useGravity = true;
	    		transform.DOScale(0 , 2.0f);
	    	});
    	}
    	else
    	{
	    	// Components are multiplied by 4, so x and y range from -600 to 600 and z from -1200
	    	// to -400.
	    	GetComponent<Rigidbody>().AddForce(new Vector3(UnityEngine.Random.Range(-150f, 150f) * 4, UnityEngine.Random.Range(-150f, 150f) * 4, -UnityEngine.Random.Range(100f, 300f) * 4));
	    	this.DelayCall(0.3f, () => 
	    	{
	    		transform.GetComponent<Rigidbody>().useGravity = true;
	    	});
    	}
    }
}
