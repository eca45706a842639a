/*
 * Holds one static flag that the description panel's Play press sets true.
 */
using UnityEngine;

public class General : MonoBehaviour
{
    public static bool StartLevel;
}
