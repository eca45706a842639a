/*
 * Steps a player through four description texts for the selected level, one visible at a time.
 * Start shows the first text for whichever TextL flag is set first and shows Next instead of Play.
 * Each DesNextButton call advances CurrentIndex and swaps the visible text. Update shows Play once
 * the fourth text is reached, and DesPlayButton then sets General.StartLevel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DescriptionPanel : MonoBehaviour
{

    public GameObject[] TextsLevel01;
    public GameObject[] TextsLevel02;
    public GameObject[] TextsLevel03;
    public GameObject[] TextsLevel04;
    public GameObject[] TextsLevel05;
    public GameObject[] TextsLevel06;

    public GameObject PlayButton;
    public GameObject NextButton;

    /// <summary>
    /// Index of the visible text, running from 0 to 3 across the four texts of the chosen level.
    /// </summary>
    public int CurrentIndex;

    /// <summary>
    /// Static flags choosing which level's texts are used; they are checked in order from TextL1 to
    /// TextL6, so the first true one wins.
    /// </summary>
    public static bool TextL1;
    public static bool TextL2;
    public static bool TextL3;
    public static bool TextL4;
    public static bool TextL5;
    public static bool TextL6;

    private void Start()
    {
        // Each panel starts at the first text; the chosen array needs at least four elements,
        // since indices 0 to 3 are set here.
        CurrentIndex = 0;

        if (TextL1)
        {
            TextsLevel01[CurrentIndex].SetActive(true);
            TextsLevel01[CurrentIndex + 1].SetActive(false);
            TextsLevel01[CurrentIndex + 2].SetActive(false);
            TextsLevel01[CurrentIndex + 3].SetActive(false);
        }

        else if(TextL2)
        {
            TextsLevel02[CurrentIndex].SetActive(true);
            TextsLevel02[CurrentIndex + 1].SetActive(false);
            TextsLevel02[CurrentIndex + 2].SetActive(false);
            TextsLevel02[CurrentIndex + 3].SetActive(false);
        }

        else if (TextL3)
        {
            TextsLevel03[CurrentIndex].SetActive(true);
            TextsLevel03[CurrentIndex + 1].SetActive(false);
            TextsLevel03[CurrentIndex + 2].SetActive(false);
            TextsLevel03[CurrentIndex + 3].SetActive(false);
        }

        else if (TextL4)
        {
            TextsLevel04[CurrentIndex].SetActive(true);
            TextsLevel04[CurrentIndex + 1].SetActive(false);
            TextsLevel04[CurrentIndex + 2].SetActive(false);
            TextsLevel04[CurrentIndex + 3].SetActive(false);
        }

        else if (TextL5)
        {
            TextsLevel05[CurrentIndex].SetActive(true);
            TextsLevel05[CurrentIndex + 1].SetActive(false);
            TextsLevel05[CurrentIndex + 2].SetActive(false);
            TextsLevel05[CurrentIndex + 3].SetActive(false);
        }

        else if(TextL6)
        {
            TextsLevel06[CurrentIndex].SetActive(true);
            TextsLevel06[CurrentIndex + 1].SetActive(false);
            TextsLevel06[CurrentIndex + 2].SetActive(false);
            TextsLevel06[CurrentIndex + 3].SetActive(false);
        }

        PlayButton.SetActive(false);
        NextButton.SetActive(true);
    }

    private void Update()
    {
        // Once the index reaches 3, the last of four texts, Play replaces Next; this check runs
        // every frame, not only on the click.
        if (CurrentIndex == 3)
        {
            PlayButton.SetActive(true);
            NextButton.SetActive(false);
        }
    }

    public void DesNextButton()
    {
        // Incrementing first makes CurrentIndex - 1 the text being hidden; for example, from 0,
        // text 0 is hidden and text 1 is shown.
        CurrentIndex++;

        if (TextL1)
        {
            TextsLevel01[CurrentIndex - 1].SetActive(false);
            TextsLevel01[CurrentIndex].SetActive(true);
        }

        else if (TextL2)
        {
            TextsLevel02[CurrentIndex - 1].SetActive(false);
            TextsLevel02[CurrentIndex].SetActive(true);
        }

        else if (TextL3)
        {
            TextsLevel03[CurrentIndex - 1].SetActive(false);
            TextsLevel03[CurrentIndex].SetActive(true);
        }

        else if (TextL4)
        {
            TextsLevel04[CurrentIndex - 1].SetActive(false);
            TextsLevel04[CurrentIndex].SetActive(true);
        }

        else if (TextL5)
        {
            TextsLevel05[CurrentIndex - 1].SetActive(false);
            TextsLevel05[CurrentIndex].SetActive(true);
        }

        else if (TextL6)
        {
            TextsLevel06[CurrentIndex - 1].SetActive(false);
            TextsLevel06[CurrentIndex].SetActive(true);
        }
    }

    public void DesPlayButton()
    {
        // Only raises the shared General.StartLevel flag; nothing on this panel changes.
        General.StartLevel = true;
    }
}
