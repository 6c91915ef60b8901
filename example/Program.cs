/*
 * Runs the game's controllers as a console loop. Main builds the components and fills their
 * private serialized fields by reflection, as the Unity inspector would. It then calls each
 * private Start and turns every input line into a button click or a saved position, printing the
 * object states and the saver's direction.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>
    /// GetField gives null for a misspelled or non-private field name, and SetValue then throws.
    /// </summary>
    static void Serialize(object component, string field, object value) =>
        component.GetType().GetField(field, Private).SetValue(component, value);

    public static void Main()
    {
        GameObject widget = new(), lane = new(), deathblow = new();
        var option = new OptionController();
        var ball = new BallController();
        var ui = new UIController();
        var saver = new VectorSaver();
        Serialize(option, "widget", widget);
        Serialize(ball, "deathblowEffect", deathblow);
        var buttons = new[] { "menuOpenButton", "showScoreBoardButton", "helperButton", "activeDeathblowButton", "gatterOnOffButton" }
            .ToDictionary(name => name, name => new Button());
        foreach (var (name, button) in buttons) Serialize(ui, name, button);
        Serialize(ui, "optionController", option);
        Serialize(ui, "ballController", ball);
        Serialize(ui, "gatterLane", lane);
        Serialize(ui, "gatterOnOff", true);
        // Start runs only after every field is set, and the null check skips components that have
        // no private Start.
        foreach (object component in new object[] { option, ball, ui, saver })
            component.GetType().GetMethod("Start", Private)?.Invoke(component, null);

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var parts = line.Split(' ');
            if (buttons.TryGetValue(line, out var button)) button.onClick.Invoke();
            else if (parts.Length == 3 && parts.All(part => float.TryParse(part, out _)))
                saver.SavePosition(new Vector3(parts.Select(float.Parse).ToArray()));
            // Prints after every input line, even an empty or unknown one, so output line n shows
            // the state after input line n.
            Console.WriteLine($"widget {widget.activeSelf}, lane {lane.activeSelf}, deathblow {deathblow.activeSelf}, direction {saver.GetDirection()}");
        }
    }
}
