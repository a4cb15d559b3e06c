using UnityEngine;
using DG.Tweening;
using DD;

/// <summary>
/// Score pop-up that grows to full size over 0.3 s, then shrinks to zero 0.5 s after start.
/// </summary>
public class ScoreShow : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        transform.DOScale(new Vector3(1, 1, 1), 0.3f);
        // The shrink starts 0.2 s after the grow finishes; the object stays in place at scale
        // zero.
        this.DelayCall(0.5f, () =>
            {
                transform.DOScale(new Vector3(0, 0, 0), 0.3f);
            });
      
    }

    // Update is called once per frame
    void Update()
    {

    }
}
