using UnityEngine;

/// <summary>
/// Set by the level-selection screen; static, so the chosen level outlives it.
/// </summary>
public class LevelSelection : MonoBehaviour
{
    public static bool SelectLevel01;
    public static bool SelectLevel02;
    public static bool SelectLevel03;
    public static bool SelectLevel04;
    public static bool SelectLevel05;
    public static bool SelectLevel06;
}
