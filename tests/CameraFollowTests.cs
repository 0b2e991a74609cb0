/*
 * Drives the example's Main with piped lines of target positions and compares what it prints:
 * error and warning lines from Start, then for each frame any bound lines followed by the camera
 * line.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// Runs CameraFollow through the example, as a user starts it. The tests share the console, so
// they stay in this one class, which xunit runs one test at a time.
public class CameraFollowTests {

    /// <summary>
    /// Each call replaces standard input and output, so all the text printed by one Main run is
    /// captured; splitting on the newline drops the empty piece after the last line.
    /// </summary>
    static string[] Run(string input, params string[] args) {
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main(args);
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void FollowsTargetPastEachEdgeAndDrawsBoundsAtTargetDepth() {
        string[] lines = Run("5 0 0\n5 -7 0\n-4 1 0\n",
            "target=0,0,0", "cameraStartPosition=0,0,-10", "drawBounds=true");

        Assert.Equal(new[] {
            "line RGBA(1, 1, 0, 1) from (102, 3, 0) to (-98, 3, 0)",
            "line RGBA(1, 1, 0, 1) from (102, -3, 0) to (-98, -3, 0)",
            "line RGBA(1, 1, 0, 1) from (5, 100, 0) to (5, -100, 0)",
            "line RGBA(1, 1, 0, 1) from (-1, 100, 0) to (-1, -100, 0)",
            "camera (2, 0, -10)" }, lines.Take(5));
        // With drawBounds each frame prints four lines and then the camera line, so from index 9,
        // the second frame's camera line, every fifth line is a camera line: indices 9 and 14.
        Assert.Equal(new[] { "camera (2, -4, -10)", "camera (-1, -2, -10)" }, lines.Skip(9).Where((line, i) => i % 5 == 0));
    }

    [Fact]
    public void ReversedBoundsAndMissingStartAreLoggedAndLowSpeedEases() {
        string[] lines = Run("5 0 0\n5 0 0\n", "negativeXBounds=4", "xSpeed=6", "target=0,0,0");

        Assert.Equal(new[] {
            "Error: Camera Follow: negativeXBounds(4) can't be greater than positiveXBounds(3)",
            "Warning: Camera Follow: no cameraStartPosition found.",
            "camera (0.2, 0, 0)",
            "camera (0.38, 0, 0)" }, lines);
    }

    [Fact]
    public void StaysInsideZoneOrWithoutTargetAndDrawsNoBounds() {
        Assert.Equal(new[] { "camera (1, 2, 3)" }, Run("4 5 3\n", "target=0,0,0", "cameraStartPosition=1,2,3"));
        Assert.Equal(new[] { "camera (1, 2, 3)" }, Run("9 9 9\n", "cameraStartPosition=1,2,3", "drawBounds=true"));
    }
}
