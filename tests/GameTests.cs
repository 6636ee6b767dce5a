/*
 * Runs the program through redirected console streams and checks its frame lines: walking right
 * then idling, walking left until the position halts, and buttons that load Game or stop further
 * input.
 */
using Xunit;

public class GameTests
{
    // runs the host as a user does: the input on standard input, one printed line a frame
    static string[] Run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        typeof(GameManager).Assembly.EntryPoint.Invoke(null, [new string[0]]);
        // TrimEntries strips the trailing space printed before an empty scene and any carriage
        // return.
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
    }

    [Fact]
    public void HoldingDWalksRightAndReleasingPlaysIdle()
    {
        Assert.Equal(new[] { "x 0.12 flipX False Walk", "x 0.24 flipX False Walk", "x 0.24 flipX False Idle" }, Run("D\nD\n\n"));
    }

    [Fact]
    public void HoldingAWalksLeftUntilTheEdge()
    {
        var lines = Run(string.Concat(Enumerable.Repeat("A\n", 52)));
        Assert.Equal("x -0.12 flipX True Walk", lines[0]);
        // lines[50] is frame 51, and 51 × 0.12 = 6.12; the following frame stays there.
        Assert.Equal("x -6.12 flipX True Walk", lines[50]);
        Assert.Equal(lines[50], lines[51]);
    }

    [Fact]
    public void ButtonsLoadTheGameOrEndIt()
    {
        Assert.EndsWith("Game", Run("play\n")[0]);
        Assert.EndsWith("Game", Run("again\n")[0]);
        Assert.Single(Run("exit\nD\n"));
        Assert.Single(Run("quit\nD\n"));
    }
}
