/*
 * Turns this object each frame to face the Destination's position.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class Arrow : MonoBehaviour
{

    public Transform Destination;

    void Update()
    {
        transform.LookAt(Destination.transform.position);
    }
}
