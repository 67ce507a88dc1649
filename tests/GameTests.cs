// One test a job, through the example's scene and commands. The engine stand-in's state is static,
// so all tests stay in this one class, where xunit runs them one after another.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test calls Program.Build first, because the scene is static and would otherwise carry the
/// last test's objects. It then feeds command lines and checks positions, counts or fields. Near
/// compares the two-decimal text of the vectors, so differences below about 0.005 pass.
/// </summary>
public class GameTests
{
    static Vector3 At(string name) => Program.Find(name).transform.position;

    /// <summary>
    /// GameObject.all keeps creation order, so Last is the newest copy; it throws if there is none.
    /// </summary>
    static Vector3 LastCopy(string name) => GameObject.all.Last(o => o.name == name + "(Clone)").transform.position;

    static void Near(Vector3 expected, Vector3 actual) => Assert.Equal(expected.ToString(), actual.ToString());

    /// <summary>
    /// Each line gets its own Program.Run call, so each line runs at least one frame.
    /// </summary>
    static void Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            Program.Run(line);
        }
    }

    [Fact]
    public void CubeWaitsThenEachPressTurnsItBetweenForwardAndRight()
    {
        Program.Build();
        Run("wait 5");
        Near(new Vector3(0, 0, 0), At("Cube"));
        // The press line runs one frame and the wait runs ten, so eleven frames follow the press.
        Run("space", "wait 10");
        Near(new Vector3(0, 0, 2), At("Cube"));
        Run("click", "wait 10");
        Near(new Vector3(2, 0, 2.2f), At("Cube"));
    }

    [Fact]
    public void TrailSpawnsLineWhileTheCountIsEvenAndL1NeWhileOdd()
    {
        Program.Build();
        Run("wait 3");
        Near(At("Cube") + Vector3.left * 0.45f, LastCopy("LINE"));
        Run("space", "wait 2");
        // Six frames run after Build here: three waits, the press frame and two more waits.
        Assert.Equal((4, 2), (Program.Copies("LINE"), Program.Copies("L1Ne")));
        Near(At("Cube") + Vector3.back * 0.45f, LastCopy("L1Ne"));
    }

    [Fact]
    public void RoadSpawnsHalfAUnitBelowTheCubeEveryFrame()
    {
        Program.Build();
        Run("space", "wait 4");
        // The press frame and four waits make five frames, with one copy for each.
        Assert.Equal(5, Program.Copies("ROO5D"));
        Near(At("Cube") + Vector3.down * 0.5f, LastCopy("ROO5D"));
    }

    [Fact]
    public void MusicStartsOnTheFirstPress()
    {
        Program.Build();
        Run("wait 2");
        Assert.False(Program.Find("Cube").GetComponent<AudioSource>().enabled);
        // A click runs a single frame, and the music is already on after it.
        Run("click");
        Assert.True(Program.Find("Cube").GetComponent<AudioSource>().enabled);
    }

    [Fact]
    public void CameraKeepsItsGapAsOffsetAndClosesTwoPercentAFrame()
    {
        Program.Build();
        Run("space", "wait 5");
        Camera2 follow = Program.Find("Camera").GetComponent<Camera2>();
        Near(new Vector3(0, 10, -10), follow.offset);
        Vector3 before = At("Camera");
        Run("wait 1");
        // In one frame the camera moves 2 percent of the way from where it was to the cube plus
        // the offset.
        Near(before + (At("Cube") + follow.offset - before) * 0.02f, At("Camera"));
    }

    [Fact]
    public void CameraCuesScaleTheOffsetAndSetSmothing()
    {
        Program.Build();
        Camera2 follow = Program.Find("Camera").GetComponent<Camera2>();
        // All four hits share one Build, so each expected value is checked against whatever the
        // earlier hits left.
        Run("hit CloseUp");
        Assert.Equal("(0.00, 1.00, -1.00) 4", $"{follow.offset} {follow.smothing}");
        Run("hit PullBack");
        Assert.Equal("(0.00, 5.00, -5.00) 2", $"{follow.offset} {follow.smothing}");
        Run("hit Tighten");
        Assert.Equal("(0.00, 2.00, -2.00) 3", $"{follow.offset} {follow.smothing}");
        Run("hit SwitchView");
        Assert.Equal("(30.00, 20.00, -10.00) 1", $"{follow.offset} {follow.smothing}");
        // Quaternion is a struct with no Equals of its own, so this compares all four fields.
        Assert.Equal(Program.Find("View").transform.rotation, follow.transform.rotation);
    }

    [Fact]
    public void HiddenRoadShowsAfterAHit()
    {
        Program.Build();
        Assert.False(Program.Find("HiddenRoad").GetComponent<MeshRenderer>().enabled);
        Run("hit HiddenRoad");
        Assert.True(Program.Find("HiddenRoad").GetComponent<MeshRenderer>().enabled);
    }

    [Fact]
    public void TubeKeepsItsGapToTheCubeAfterAHit()
    {
        Program.Build();
        Run("space", "wait 3");
        Near(new Vector3(5, 0, 5), At("Tube"));
        Vector3 gap = At("Tube") - At("Cube");
        Run("hit Catch", "wait 10");
        Near(gap, At("Tube") - At("Cube"));
    }

    [Fact]
    public void BlockSinksATenthAFrameAfterTheHit()
    {
        Program.Build();
        Run("wait 3");
        Near(new Vector3(0, 0, 20), At("Block"));
        Run("hit Trap", "wait 4");
        // The hit frame and four waits make five frames, and five tenths give y = -0.5.
        Near(new Vector3(0, -0.5f, 20), At("Block"));
    }

    [Fact]
    public void RiserRisesATenthAFrameOnceTheContactEnds()
    {
        Program.Build();
        Run("hit Riser", "wait 3");
        Near(new Vector3(10, 0, 0), At("Riser"));
        Run("leave Riser", "wait 4");
        // Five frames pass after the contact ends, as with Block, which gives five tenths up.
        Near(new Vector3(10, 0.5f, 0), At("Riser"));
    }
}
