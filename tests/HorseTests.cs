/*
 * Drives the horse scripts through the start's Frame, one input line per frame, and checks parts
 * of the returned state string. Frames within a test run in order on one scene, so state carries
 * from one assertion to the next.
 */
using Xunit;

/// <summary>Each test builds the scene as the start does and runs frames through it.</summary>
public class HorseTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own newly built scene, and
    /// Find returns that scene's newest sound objects.
    /// </summary>
    readonly UnityEngine.GameObject[] scene = Program.BuildScene();

    string Frame(string line) => Program.Frame(scene, line);

    [Fact]
    public void SpeedDrivesWalkAndRunEffects()
    {
        Assert.StartsWith("effects: none |", Frame("0"));
        Assert.StartsWith("effects: walki |", Frame("5"));
        Assert.StartsWith("effects: run |", Frame("20"));
    }

    [Fact]
    public void SpeedAndReverseInputDriveAnimatorFlags()
    {
        Assert.Contains("| flags: walk |", Frame("5"));
        // The second word sets reverse input 1, and at speed 5 the test expects WalkBack in place
        // of walk.
        Assert.Contains("| flags: WalkBack |", Frame("5 1"));
        Assert.Contains("| flags: running |", Frame("20 1"));
        Assert.Contains("| flags: none |", Frame("0 1"));
    }

    [Theory]
    [InlineData("right", "walkRight", "runningright")]
    [InlineData("left", "walkLeft", "runningleft")]
    public void TurnButtonTurnsForTheSpeedBandUntilTheNextUpdate(string button, string walkFlag, string runFlag)
    {
        Assert.Contains("| flags: none |", Frame("0 0 " + button));
        Assert.Contains($"| flags: {walkFlag} |", Frame("5 0 " + button));
        Assert.Contains($"| flags: {runFlag} |", Frame("20 0 " + button));
        // With no button on this frame, the flag returns to plain running.
        Assert.Contains("| flags: running |", Frame("20"));
    }

    [Fact]
    public void SpeedDrivesClipsAndHoofSounds()
    {
        Assert.EndsWith("| clips: Horse_Idle | sounds: none", Frame("0"));
        Assert.EndsWith("| clips: Horse_Walk | sounds: SoundWalking", Frame("5"));
        Assert.EndsWith("| clips: Horse_Run | sounds: SoundRuniing", Frame("20"));
    }

    [Fact]
    public void FrameMatchingNoBranchKeepsThePreviousState()
    {
        var turning = Frame("5 0 right");
        // The test expects these speed and input values to leave the turning frame's state
        // unchanged.
        Assert.Equal(turning, Frame("15"));
        Assert.Equal(turning, Frame("5 0.05"));
        Frame("20");
        // After a run frame, a speed of 0.8 is expected to keep the run clip and sound.
        Assert.EndsWith("| clips: Horse_Run | sounds: SoundRuniing", Frame("0.8"));
    }
}
