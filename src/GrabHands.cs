/*
 * Records this object's local position once, when Awake runs.
 */
using UnityEngine;

public class GrabHands : MonoBehaviour
{
    public Vector3 StartPosition;

    void Awake()
    {
        StartPosition = transform.localPosition;
    }
}
