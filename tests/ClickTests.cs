/*
 * Runs the example with console input and output redirected, sending one empty line per click, and
 * checks the printed lines.
 */
using System;
using System.IO;
using Xunit;

public class ClickTests
{
    static readonly string Pressed = "pressed " + 1 / 1.5f;

    // Runs the example on the given number of clicks and returns the lines it printed
    static string[] Play(int clicks)
    {
        var output = new StringWriter();
        // Each newline is one input line, so the loop runs once per click until ReadLine returns
        // null.
        Console.SetIn(new StringReader(new string('\n', clicks)));
        Console.SetOut(output);
        typeof(click).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void StartShowsFullHealthAndNoWin()
    {
        Assert.Equal(new[] { "Голда 0, 20/20" }, Play(0));
    }

    [Fact]
    public void ClickShrinksWhilePressedAndCounts()
    {
        Assert.Equal(Pressed + ", released 1: Голда 1, 19/20", Play(1)[1]);
    }

    [Fact]
    public void TwentiethClickWinsAndEndsTheClicks()
    {
        var lines = Play(25);
        // Twenty-five inputs give only the start line plus twenty clicks, since the loop stops
        // once the enemy is gone.
        Assert.Equal(21, lines.Length);
        Assert.Equal(Pressed + ": Голда 20, Вы победили монстра", lines[20]);
    }
}
