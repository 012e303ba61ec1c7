/*
 * Tests each script that is not a scene on objects built by hand: the seven drag scripts, the
 * key-driven shaker, the level menu's unlock logic, PSB file loading, normal reversal and the
 * stored-block encoder. Engine.Frame runs a frame, and mouse input arrives as messages sent
 * straight to the object. RuleTests reuses the Menu and Inflate helpers.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using Unity.IO.Compression;
using UnityEngine;
using Xunit;
using static Stage;

/// <summary>One test for each script that is not a scene.</summary>
public class ScriptTests
{
    [Theory]
    [InlineData(typeof(drag), null, null)]
    [InlineData(typeof(drag2), "hand-", "cut")]
    [InlineData(typeof(drag3), "hand-", "cut (1)")]
    [InlineData(typeof(drag4), "hand-", null)]
    [InlineData(typeof(drag5), "hand2", null)]
    [InlineData(typeof(drag6), "hand3", null)]
    [InlineData(typeof(drag7), "hand4", null)]
    public void Dragging_FollowsThePointerAndGoesBackOnRelease(Type script, string hint, string cut)
    {
        Engine.Reset();
        // The hands start shown so that a script hiding its hint while dragging can be seen doing
        // so.
        foreach (string hand in new[] { "hand-", "hand2", "hand3", "hand4" })
            Make(hand).GetComponent<SpriteRenderer>().enabled = true;
        Make("cut");
        Make("cut (1)");
        GameObject tool = new GameObject("tool");
        tool.transform.position = new Vector3(2, 3, 0);
        // Add uses reflection because the script type comes from the test data.
        Component dragging = Add(tool, script);
        int events = 0;
        // The events are looked up by name on each script type; each of the three should fire
        // once, which gives the count of 3 checked after release.
        foreach (string name in new[] { "ActionDownEvent", "ActionMoveEvent", "ActionUpEvent" })
            script.GetEvent(name).AddEventHandler(dragging, (Action)(() => events++));
        Engine.Frame(0.02f);

        Input.mousePosition = new Vector3(5, 5, 0);
        tool.SendMessage("OnMouseDown");
        Input.mousePosition = new Vector3(10, 7, 0);
        tool.SendMessage("OnMouseDrag");
        // The pointer moves by (5, 2) from where it was pressed, so the tool at (2, 3) follows to
        // (7, 5), with z expected at -1 while dragging.
        Assert.Equal(new Vector3(7, 5, -1), tool.transform.position);
        Assert.True(hint == null || !Shown(hint));
        Assert.True(cut == null || Shown(cut));
        tool.SendMessage("OnMouseUp");
        Assert.Equal(new Vector3(2, 3, 0), tool.transform.position);
        Assert.Equal(3, events);
        // After 0.6 seconds any cut mark shown during the drag must be hidden again.
        Engine.Frame(0.6f);
        Assert.False(Shown("cut") || Shown("cut (1)"));
    }

    [Fact]
    public void Shaking_AKeyShakesEachListedObjectThenPutsItBack()
    {
        Engine.Reset();
        GameObject[] objects = { new GameObject("roof"), new GameObject("wall") };
        objects[1].transform.position = new Vector3(4, 4, 0);
        ShakeObjectsByITween shaker = new GameObject("shaker").AddComponent<ShakeObjectsByITween>();
        // The inspector's part: the serialized fields.
        foreach ((string field, object value) in new (string, object)[] { ("shakeObjects", objects), ("shakeAmount", 0.5f), ("shakeDuration", 1f) })
            typeof(ShakeObjectsByITween).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(shaker, value);
        // anyKeyDown stays true for a single frame, as a key press would.
        Input.anyKeyDown = true;
        Engine.Frame(0.02f);
        Input.anyKeyDown = false;
        Engine.Frame(0.1f);
        Vector3 shaken = objects[1].transform.position;
        Assert.NotEqual(new Vector3(4, 4, 0), shaken);
        // Each offset from the start must stay within the shake amount of 0.5 on every axis.
        Assert.All(new[] { shaken.x - 4, shaken.y - 4, shaken.z }, offset => Assert.InRange(offset, -0.5f, 0.5f));
        // A frame of 1 second reaches the shake duration, after which both objects must be back
        // where they started, the roof at the origin.
        Engine.Frame(1f);
        Assert.Equal(new Vector3(0, 0, 0), objects[0].transform.position);
        Assert.Equal(new Vector3(4, 4, 0), objects[1].transform.position);
    }

    /// <summary>The level menu with three locks; count1 is the number of unlocked levels.</summary>
    internal static GameObject[] Menu(int count1)
    {
        Engine.Reset();
        PlayerPrefs.SetInt("count1", count1);
        GameObject d5 = new GameObject("d5");
        d5.AddComponent<tk2dButton>().enabled = false;
        d5.AddComponent<Animator>().enabled = false;
        GameObject menu = new GameObject("menu");
        menu.AddComponent<tk2dButton>();
        GameObject[] locks = { new GameObject("lock1"), new GameObject("lock2"), new GameObject("lock3") };
        // The locks are set before the first frame, so that frame can hide the locks of unlocked
        // levels.
        menu.AddComponent<UnlockLevel>().lockImages = locks;
        Engine.Frame(0.02f);
        return locks;
    }

    [Fact]
    public void UnlockedLevels_StartHidesTheirLocksAndBuyingAnswersUnpaid()
    {
        // With count1 at 2, the first two locks must be gone and d5 switched on.
        Menu(2);
        Assert.Null(GameObject.Find("lock1"));
        Assert.Null(GameObject.Find("lock2"));
        Assert.True(Get<tk2dButton>("d5").enabled && Get<Animator>("d5").enabled);
        // Buying prints "not paid" and leaves the third lock and the count as they were.
        Assert.Contains("not paid", Output(() => Press("menu", "BuyFruit")));
        Assert.NotNull(GameObject.Find("lock3"));
        Assert.Equal(2, PlayerPrefs.GetInt("count1"));
    }

    [Fact]
    public void PsbAsset_LoadKeepsTheFilesBytesItsPathAndTheAssetsName()
    {
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, new byte[] { 8, 0, 5 });
        PSBAsset asset = new PSBAsset { name = "hero" };
        asset.Load(path);
        // The file is deleted before the checks, so the asserted bytes must already be held by the
        // asset.
        File.Delete(path);
        Assert.Equal(new byte[] { 8, 0, 5 }, asset.Data);
        Assert.Equal(3, asset.nDataSize);
        Assert.Equal(path, asset.sPSBPath);
        Assert.Equal("hero", new string(asset.sPSBName));
    }

    [Fact]
    public void ReverseNormals_FlipsTheObjectsOwnMeshAndHandsItToTheCollider()
    {
        Engine.Reset();
        // Two submeshes let the test check that each one is processed, and the shared mesh is kept
        // to show that it stays unchanged.
        Mesh shared = new Mesh { normals = new[] { new Vector3(0, 0, 1), new Vector3(1, 0, 0) }, subMeshCount = 2 };
        shared.SetTriangles(new[] { 0, 1, 2 }, 0);
        shared.SetTriangles(new[] { 2, 1, 0, 3, 4, 5 }, 1);
        GameObject wall = new GameObject("wall");
        MeshFilter filter = wall.AddComponent<MeshFilter>();
        filter.sharedMesh = shared;
        MeshCollider collider = wall.AddComponent<MeshCollider>();
        wall.AddComponent<ReverseNormals>();
        Engine.Frame(0.02f);
        Assert.Equal(new[] { new Vector3(0, 0, -1), new Vector3(-1, 0, 0) }, filter.mesh.normals);
        // Each triangle has its first two indices swapped, which reverses its winding: (0,1,2)
        // becomes (1,0,2) and (2,1,0,3,4,5) becomes (1,2,0,4,3,5), while the normals are negated.
        Assert.Equal(new[] { 1, 0, 2 }, filter.mesh.GetTriangles(0));
        Assert.Equal(new[] { 1, 2, 0, 4, 3, 5 }, filter.mesh.GetTriangles(1));
        Assert.Equal(new[] { new Vector3(0, 0, 1), new Vector3(1, 0, 0) }, shared.normals);
        Assert.Equal(new[] { 0, 1, 2 }, shared.GetTriangles(0));
        // The collider must get the flipped mesh instance itself, not the shared one.
        Assert.Same(filter.mesh, collider.sharedMesh);
    }

    /// <summary>
    /// Decodes with the framework's DeflateStream, separate from the encoder under test, reading
    /// only the first length bytes of the buffer.
    /// </summary>
    internal static byte[] Inflate(byte[] deflated, int length)
    {
        using DeflateStream stream = new DeflateStream(new MemoryStream(deflated, 0, length), CompressionMode.Decompress);
        MemoryStream inflated = new MemoryStream();
        stream.CopyTo(inflated);
        return inflated.ToArray();
    }

    [Fact]
    public void StoredBlock_WritesHeaderLengthsAndBytesThatInflateBack()
    {
        byte[] data = Encoding.ASCII.GetBytes("planks");
        byte[] buffer = new byte[32];
        OutputBuffer output = new OutputBuffer(buffer);
        new CopyEncoder().GetBlock(new DeflateInput { Buffer = data, Count = data.Length }, output, true);
        // The deflate stored-block header: 1 sets the final flag with block type 0, then LEN 6 in
        // little-endian order and NLEN 0xFFF9, its ones' complement.
        Assert.Equal(new byte[] { 1, 6, 0, 0xF9, 0xFF }, buffer.Take(5));
        // Five header bytes plus six data bytes give 11.
        Assert.Equal(data.Length + 5, output.BytesWritten);
        Assert.Equal(data, Inflate(buffer, output.BytesWritten));
    }
}
