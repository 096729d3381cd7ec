/*
 * Runs the example with a level name and scripted input while capturing the console. It then
 * checks the whole output and that the run set the screen never to sleep.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    /// <summary>
    /// Each case gives the level name, the input lines and the output expected after the webcam
    /// line, and the empty name gives a click that prints nothing.
    /// </summary>
    [Theory]
    [InlineData("Menu", "main SwitchLeft\nmain SwitchRight", "shown: levelSelect level2\nshown: levelSelect level0\n")]
    [InlineData("Menu", "main LoadLevel\nmain CloseLevel", "shown: game level0 item0\nshown: levelSelect level0\n")]
    [InlineData("Menu", "main StartMagnet\nmain StopMagnet", "play magnet\nvibrate\nshown: levelSelect level0\nstop magnet\nshown: levelSelect level0\n")]
    [InlineData("Menu", "main LoadLevel\nmain StartMagnet\nmain CloseLevel", "shown: game level0 item0\nplay magnet\nvibrate\nshown: game level0 item0\nstop magnet\nshown: levelSelect level0\n")]
    [InlineData("Menu", "button OnClick", "webcam off\nload scene Menu\nshown: levelSelect level0\n")]
    [InlineData("", "button OnClick", "shown: levelSelect level0\n")]
    public void RunsJob(string levelName, string input, string expected)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // Resetting this to 0 first makes the later check show that this run set NeverSleep.
        Screen.sleepTimeout = 0;
        Example.Run(levelName, new StringReader(input));
        Assert.Equal("webcam on\n" + expected, output.ToString());
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
    }
}
