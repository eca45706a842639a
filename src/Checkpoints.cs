/*
 * Activates the checkpoint object for whichever level LevelSelection flags as chosen, once when
 * the scene starts.
 */
using UnityEngine;

public class Checkpoints : MonoBehaviour
{
    public GameObject CheckpointLevel01;
    public GameObject CheckpointLevel02;
    public GameObject CheckpointLevel03;
    public GameObject CheckpointLevel04;
    public GameObject CheckpointLevel05;
    public GameObject CheckpointLevel06;

    void Start()
    {
        // Flags are checked in order from level 01 to 06, so only the first true one activates a
        // checkpoint; if none is set, nothing is activated.
        if(LevelSelection.SelectLevel01)
        {
            CheckpointLevel01.SetActive(true);
        }

        else if (LevelSelection.SelectLevel02)
        {
            CheckpointLevel02.SetActive(true);
        }

        else if (LevelSelection.SelectLevel03)
        {
            CheckpointLevel03.SetActive(true);
        }

        else if (LevelSelection.SelectLevel04)
        {
            CheckpointLevel04.SetActive(true);
        }

        else if (LevelSelection.SelectLevel05)
        {
            CheckpointLevel05.SetActive(true);
        }

        else if (LevelSelection.SelectLevel06)
        {
            CheckpointLevel06.SetActive(true);
        }
    }
}
