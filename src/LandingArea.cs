using UnityEngine;

/// <summary>
/// Catch area under the board for dropped balls.
/// </summary>
public class LandingArea : MonoBehaviour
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
        // Only tagged falling balls are removed; other colliders pass untouched.
        if(other.gameObject.tag == "LandingBall")
        {
            GameObject.Destroy(other.gameObject, Random.Range(0.1f, 0.25f));
        }
    }
}
