/*
 * Checks the three scripts by driving them as the engine does: each sits on a GameObject, and
 * Start and Update are reached through SendMessage. Results are read back from the facing and
 * active flags of objects placed in the scripts' public fields. Level choices live in static flags
 * that persist between tests, so tests that set them clear them again.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Runs the scripts as the engine would: components on GameObjects, Start and Update by name.
/// </summary>
public class ScriptTests
{
    [Fact]
    public void ArrowFacesItsDestinationEveryFrame()
    {
        var arrow = new GameObject().AddComponent<Arrow>();
        // The offset (3, 0, 4) has length exactly 5, so the expected facing (0.6, 0, 0.8) is exact
        // under AssertFacing's exact float comparison.
        arrow.transform.position = new Vector3(1, 1, 1);
        arrow.Destination = new GameObject().transform;
        arrow.Destination.position = new Vector3(4, 1, 5);

        arrow.gameObject.SendMessage("Update");
        AssertFacing(arrow, 0.6f, 0, 0.8f);

        // Only the destination moves, which checks that facing is recomputed on each Update: (0,
        // -2, 0) normalizes to (0, -1, 0).
        arrow.Destination.position = new Vector3(1, -1, 1);
        arrow.gameObject.SendMessage("Update");
        AssertFacing(arrow, 0, -1, 0);
    }

    [Fact]
    public void CheckpointsSwitchOnOnlyTheFirstSelectedLevelsSet()
    {
        var checkpoints = new GameObject().AddComponent<Checkpoints>();
        // The sixth set starts active, and it is expected to stay active even though level 6 is
        // never selected.
        var sets = new[] { Inactive(), Inactive(), Inactive(), Inactive(), Inactive(), new GameObject() };
        checkpoints.CheckpointLevel01 = sets[0];
        checkpoints.CheckpointLevel02 = sets[1];
        checkpoints.CheckpointLevel03 = sets[2];
        checkpoints.CheckpointLevel04 = sets[3];
        checkpoints.CheckpointLevel05 = sets[4];
        checkpoints.CheckpointLevel06 = sets[5];
        // Two levels are selected, but only the lower one, level 3, is expected to be switched on.
        LevelSelection.SelectLevel03 = LevelSelection.SelectLevel05 = true;

        checkpoints.gameObject.SendMessage("Start");
        Assert.Equal(new[] { false, false, true, false, false, true }, sets.Select(set => set.activeSelf));

        LevelSelection.SelectLevel03 = LevelSelection.SelectLevel05 = false;
        // With set 3 switched off by hand and no level selected, the second Start must switch on
        // nothing.
        sets[2].SetActive(false);
        checkpoints.gameObject.SendMessage("Start");
        Assert.Equal(new[] { false, false, false, false, false, true }, sets.Select(set => set.activeSelf));
    }

    [Fact]
    public void DescriptionPanelPagesThroughTheFirstSelectedLevelThenOffersPlay()
    {
        var panel = new GameObject().AddComponent<DescriptionPanel>();
        panel.TextsLevel02 = new[] { new GameObject(), new GameObject(), new GameObject(), new GameObject() };
        panel.TextsLevel03 = new[] { new GameObject(), new GameObject(), new GameObject(), new GameObject() };
        panel.PlayButton = new GameObject();
        panel.NextButton = Inactive();
        // With levels 2 and 3 both selected, only level 2's pages are paged, and level 3's pages
        // are left as they were.
        DescriptionPanel.TextL2 = DescriptionPanel.TextL3 = true;

        panel.gameObject.SendMessage("Start");
        AssertShown(panel.TextsLevel02, 0);
        Assert.All(panel.TextsLevel03, page => Assert.True(page.activeSelf));
        for (int page = 1; page <= 3; page++)
        {
            panel.gameObject.SendMessage("Update");
            Assert.False(panel.PlayButton.activeSelf);
            Assert.True(panel.NextButton.activeSelf);
            panel.DesNextButton();
            AssertShown(panel.TextsLevel02, page);
        }
        // After the fourth page, Update is expected to swap Next for Play.
        panel.gameObject.SendMessage("Update");
        Assert.True(panel.PlayButton.activeSelf);
        Assert.False(panel.NextButton.activeSelf);

        panel.DesPlayButton();
        Assert.True(General.StartLevel);
        // Clearing the static flags keeps later tests from starting with a level or a start
        // already chosen.
        DescriptionPanel.TextL2 = DescriptionPanel.TextL3 = General.StartLevel = false;
    }

    private static GameObject Inactive()
    {
        // A new GameObject starts active, so it must be switched off here.
        var gameObject = new GameObject();
        gameObject.SetActive(false);
        return gameObject;
    }

    private static void AssertShown(GameObject[] pages, int shown)
    {
        for (int i = 0; i < pages.Length; i++)
        {
            Assert.Equal(i == shown, pages[i].activeSelf);
        }
    }

    private static void AssertFacing(Arrow arrow, float x, float y, float z)
    {
        var forward = arrow.transform.forward;
        Assert.Equal(new[] { x, y, z }, new[] { forward.x, forward.y, forward.z });
    }
}
