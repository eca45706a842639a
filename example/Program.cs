// Does the engine's part for the scripts: lays out one scene as the editor would, runs Start and
// frames of Update, presses the description panel's buttons, and prints what is shown.
// Usage: LEVEL X Y Z, the level chosen on the level-selection screen and the arrow's destination.
using System;
using System.Linq;
using UnityEngine;

// The level-selection screen's part: a level outside 1 to 6 names no flag and sets none.
int level = int.Parse(args[0]);
typeof(LevelSelection).GetField($"SelectLevel{level:00}")?.SetValue(null, true);
typeof(DescriptionPanel).GetField($"TextL{level}")?.SetValue(null, true);

var destination = new GameObject().transform;
destination.position = new Vector3(float.Parse(args[1]), float.Parse(args[2]), float.Parse(args[3]));
var arrow = new GameObject().AddComponent<Arrow>();
arrow.Destination = destination;
var checkpoints = new GameObject().AddComponent<Checkpoints>();
var panel = new GameObject().AddComponent<DescriptionPanel>();
MonoBehaviour[] scripts = { arrow, checkpoints, panel };

// As the editor fills the scripts' public fields: inactive objects, and four pages for each level.
foreach (var script in scripts)
{
    foreach (var field in script.GetType().GetFields())
    {
        if (field.FieldType == typeof(GameObject))
            field.SetValue(script, Inactive());
        else if (field.FieldType == typeof(GameObject[]))
            field.SetValue(script, new[] { Inactive(), Inactive(), Inactive(), Inactive() });
    }
}

Frame("Start");
Frame("Update");
Show("Start");
while (panel.NextButton.activeSelf)
{
    panel.DesNextButton();
    Frame("Update");
    Show("Next");
}
panel.DesPlayButton();
Show("Play");
Console.WriteLine($"StartLevel: {General.StartLevel}");

void Frame(string message)
{
    foreach (var script in scripts)
        script.gameObject.SendMessage(message);
}

void Show(string step)
{
    var active = scripts.SelectMany(script => script.GetType().GetFields().SelectMany(field =>
        field.GetValue(script) switch
        {
            GameObject one when one.activeSelf => new[] { field.Name },
            GameObject[] many => Enumerable.Range(0, many.Length).Where(i => many[i].activeSelf).Select(i => $"{field.Name}[{i}]"),
            _ => Array.Empty<string>(),
        }));
    Console.WriteLine($"{step}: facing {arrow.transform.forward}; active: {string.Join(" ", active)}");
}

static GameObject Inactive()
{
    var gameObject = new GameObject();
    gameObject.SetActive(false);
    return gameObject;
}
