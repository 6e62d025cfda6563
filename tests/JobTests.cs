/*
 * Drives the gameplay scripts by calling Start, Update and OnTriggerEnter directly, after setting
 * the static Time fields by hand. Results are then read back from material floats, transforms, the
 * sign text and Application.loadedLevel. Because KingTrigger.activated and loadedLevel are static
 * and shared, the constructor resets both before each test, and each test relies on that.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    KingTrigger king = new KingTrigger { tm = new TextMesh() };

    public JobTests()
    {
        // Setting this to true before Start lets MeetTheKing's first assert show that Start clears
        // it.
        KingTrigger.activated = true;
        king.Start();
        Application.loadedLevel = 0;
    }

    [Fact]
    public void MeetTheKing()
    {
        Assert.False(KingTrigger.activated);
        king.OnTriggerEnter(null);
        Assert.True(KingTrigger.activated);
        Assert.Equal("GO TO THE WATERFALL AND BE BAPTIZED", king.tm.text);
        // After the text is blanked, a second meeting leaves it empty, so the message is written
        // only on the first entry.
        king.tm.text = "";
        king.OnTriggerEnter(null);
        Assert.Equal("", king.tm.text);
    }

    [Fact]
    public void BeBaptizedAtTheRiverOnlyAfterTheKing()
    {
        // Before the king has been met, the river does nothing and the level stays 0; afterwards
        // it loads level 1.
        new RiverTrigger().OnTriggerEnter(null);
        Assert.Equal(0, Application.loadedLevel);
        king.OnTriggerEnter(null);
        new RiverTrigger().OnTriggerEnter(null);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void DieOnlyBeforeTheKing()
    {
        // Before meeting the king, this trigger loads level 2; after meeting him, the level stays
        // at 0.
        new DeadTrigger().OnTriggerEnter(null);
        Assert.Equal(2, Application.loadedLevel);
        Application.loadedLevel = 0;
        king.OnTriggerEnter(null);
        new DeadTrigger().OnTriggerEnter(null);
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void GoIntoNature()
    {
        new NatureTrigger().OnTriggerEnter(null);
        Assert.Equal(3, Application.loadedLevel);
    }

    [Fact]
    public void AnimateTheMaterials()
    {
        var grass = new Grasswave { m = new Material() };
        var flow = new river { m = new Material() };
        var fall = new waterfall { m = new Material() };
        var mountain = new mountainanimate { m = new Material() };
        var tree = new treannimate { m = new Material() };
        var land = new landscroll { m = new Material() };
        var sky = new skyscroll { m = new Material() };
        // The expected values at time 1.2 imply these rates: grass 5×t = 6; river and waterfall
        // 10×t = 12; mountain sin(3t)/2+0.5; tree sin(0.2t) and sin(10t); land 0.2t = 0.24; sky
        // 0.125t = 0.15. They are compared to 4 decimals.
        Time.time = 1.2f;
        grass.Update();
        flow.Update();
        fall.Update();
        mountain.Update();
        tree.Update();
        land.Update();
        sky.Update();
        Assert.Equal(6, grass.m.GetFloat("_t"), 4);
        Assert.Equal(12, flow.m.GetFloat("_t"), 4);
        Assert.Equal(12, fall.m.GetFloat("_t"), 4);
        Assert.Equal(Mathf.Sin(3.6f) / 2 + 0.5f, mountain.m.GetFloat("_t"), 4);
        Assert.Equal(Mathf.Sin(0.24f), tree.m.GetFloat("_t1"), 4);
        Assert.Equal(Mathf.Sin(12), tree.m.GetFloat("_t2"), 4);
        Assert.Equal(0.24f, land.m.GetFloat("leftSeparation"), 4);
        Assert.Equal(0.15f, sky.m.GetFloat("rightSeparation"), 4);

        var cliff = new cliffflicker { m = new Material() };
        // With 0.4 seconds per call, the expected _t over three Updates is 0, then 0.1, then 0,
        // compared exactly.
        Time.deltaTime = 0.4f;
        foreach (var value in new[] { 0, 0.1f, 0 })
        {
            cliff.Update();
            Assert.Equal(value, cliff.m.GetFloat("_t"));
        }
    }

    [Fact]
    public void BobUpAndDownFromItsOwnStart()
    {
        var undulate = new Undulate();
        // Start must record this position before Update runs. At time 0.5 the expected y is 2 +
        // sin(2×0.5)×2, offset from the starting y, while x and z stay the same.
        undulate.transform.position = new Vector3(1, 2, 3);
        undulate.Start();
        Time.time = 0.5f;
        undulate.Update();
        Assert.Equal(new Vector3(1, 2 + Mathf.Sin(1) * 2, 3), undulate.transform.position);
    }

    [Fact]
    public void FollowTheCamerasTurn()
    {
        var copy = new CopyCamRotation { target = new GameObject() };
        copy.transform.rotation = new Quaternion { y = 0.6f, w = 0.8f };
        // Update copies this script's own rotation onto the target's transform.
        copy.Update();
        Assert.Equal(copy.transform.rotation, copy.target.transform.rotation);
    }

    [Fact]
    public void RenderWithAReplacementShader()
    {
        var render = new RenderWithShader { s = new Shader(), c = new Camera() };
        // Start alone hands s to the camera as its replacement shader.
        render.Start();
        Assert.Same(render.s, render.c.replacementShader);
    }
}
