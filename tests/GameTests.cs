/*
 * Drives Program.Main with scripted console input and checks the printed states line by line, and
 * also tests VectorSaver's history directly.
 */
using System;
using System.IO;
using System.Numerics;
using Xunit;

public class GameTests
{
    /// <summary>
    /// Main returns when the input runs out, so each output line matches one input line, and the
    /// trailing newline leaves an empty last element.
    /// </summary>
    static string[] Run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main();
        return output.ToString().Split('\n');
    }

    [Fact]
    public void GutterButtonTogglesTheLaneFromItsSerializedState()
    {
        // The leading empty line prints the state left by Start, before any click.
        var lines = Run("\ngatterOnOffButton\ngatterOnOffButton\n");
        Assert.StartsWith("widget False, lane True", lines[0]);
        Assert.Contains("lane False", lines[1]);
        Assert.Contains("lane True", lines[2]);
    }

    [Theory]
    [InlineData("menuOpenButton", "widget True")]
    [InlineData("showScoreBoardButton", "widget True")]
    [InlineData("helperButton", "widget True")]
    [InlineData("activeDeathblowButton", "deathblow True")]
    public void ButtonShowsItsObject(string button, string shown)
    {
        Assert.Contains(shown, Run(button + "\n")[0]);
    }

    [Fact]
    public void SavedPositionsMoveDownTheHistory()
    {
        // Expects GetDirection to give the newest save, the previous save to move to index 1, and
        // InitVectorList to reset index 0 to zero.
        var saver = new VectorSaver();
        saver.SavePosition(new Vector3(1, 2, 3));
        saver.SavePosition(new Vector3(4, 5, 6));
        Assert.Equal(new Vector3(1, 2, 3), saver.GetVectorList()[1]);
        Assert.Equal(new Vector3(4, 5, 6), saver.GetDirection());
        saver.InitVectorList();
        Assert.Equal(Vector3.Zero, saver.GetVectorList()[0]);
    }
}
