/*
 * Turns and moves its object each frame, scaled by frame time; Holdbreath damps aiming and Boost
 * multiplies walking speed until either is set again.
 */
using UnityEngine;

public class FPSController : MonoBehaviour
{
    public float moveSpeed = 5;
    public float aimSpeed = 90;

    private float breath;
    private float boost = 1;

    public void Holdbreath(float amount)
    {
        breath = amount;
    }

    public void Boost(float multiplier)
    {
        boost = multiplier;
    }

    public void Aim(Vector2 direction)
    {
        // A breath of 1 freezes aiming, and 0.5 halves the turn rate.
        transform.eulerAngles += new Vector3(-direction.y, direction.x, 0) * aimSpeed * (1 - breath) * Time.deltaTime;
    }

    public void Move(Vector3 direction)
    {
        transform.position += new Vector3(direction.x, 0, direction.z) * moveSpeed * boost * Time.deltaTime;
    }
}
