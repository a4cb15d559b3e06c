/*
 * Spins its object every frame by the three speeds, in degrees per second, each axis negated.
 */
using UnityEngine;

public class EffectRotate : MonoBehaviour
{
	public float mRotateZSpeed;
    public float mRotateXSpeed;
    public float mRotateYSpeed;

    void Start()
    {

    }

    void Update()
    {

        transform.Rotate(-mRotateXSpeed * Time.deltaTime, -mRotateYSpeed * Time.deltaTime, -mRotateZSpeed * Time.deltaTime);
    }
}
