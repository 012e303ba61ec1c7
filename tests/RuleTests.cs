/*
 * Checks what the scripts must refuse to do and the encoder's edge cases: a tool dropped on the
 * wrong target, a disabled button or drag script, a menu with no level unlocked, a missing asset
 * file, and input larger than one stored block or no input at all.
 */
using System;
using System.IO;
using System.Linq;
using Unity.IO.Compression;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Stage;

/// <summary>The rules and error paths that the jobs rest on.</summary>
public class RuleTests
{
    [Fact]
    public void Level1_AToolOnTheWrongTargetChangesNothing()
    {
        Scene(typeof(Scene1));
        // The hand gets a disabled drag so the last assertion can show that the wrong drop does
        // not switch it on.
        GameObject.Find("hand-clipper-").AddComponent<drag>().enabled = false;
        // Stage hides every sprite, so the axe is shown here to stand for a tool in hand.
        Get<SpriteRenderer>("axe").enabled = true;
        Drop("axe", "3");
        Assert.True(Shown("axe"));
        Assert.False(Shown("3") || Get<Animator>("3").enabled || Get<drag>("hand-clipper-").enabled);
    }

    [Fact]
    public void ADisabledButtonDoesNothing()
    {
        Scene(typeof(Scene1));
        // Stage adds every button disabled, and Scene set the loaded name to Scene1, so any load
        // here would change it.
        Press("forword-button", "Next");
        Assert.Equal("Scene1", SceneManager.loadedScene);
    }

    [Fact]
    public void ADisabledDragScriptLeavesItsObjectWhereItIs()
    {
        Engine.Reset();
        GameObject tool = new GameObject("axe");
        tool.transform.position = new Vector3(2, 3, 0);
        tool.AddComponent<drag>().enabled = false;
        Engine.Frame(0.02f);
        Input.mousePosition = new Vector3(5, 5, 0);
        tool.SendMessage("OnMouseDown");
        Input.mousePosition = new Vector3(10, 7, 0);
        tool.SendMessage("OnMouseDrag");
        Assert.Equal(new Vector3(2, 3, 0), tool.transform.position);
        tool.SendMessage("OnMouseUp");
        Assert.Equal(new Vector3(2, 3, 0), tool.transform.position);
    }

    [Fact]
    public void WithNoLevelUnlockedStartHidesNoLockAndBuyingUnlocksNothing()
    {
        ScriptTests.Menu(0);
        Assert.False(Get<tk2dButton>("d5").enabled || Get<Animator>("d5").enabled);
        Press("menu", "BuyFruit");
        Assert.NotNull(GameObject.Find("lock1"));
        Assert.Equal(0, PlayerPrefs.GetInt("count1"));
    }

    [Fact]
    public void PsbAsset_LoadingAMissingFileThrows()
    {
        // A fresh GUID name in the temp folder makes sure no file exists at that path.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".psb");
        Assert.Throws<FileNotFoundException>(() => new PSBAsset { name = "hero" }.Load(path));
    }

    [Fact]
    public void StoredBlocks_SplitALargeInputAndNoInputGivesAnEmptyFinalBlock()
    {
        byte[] data = new byte[150000];
        new Random(7).NextBytes(data);
        byte[] buffer = new byte[data.Length + 64];
        OutputBuffer output = new OutputBuffer(buffer);
        DeflateInput input = new DeflateInput { Buffer = data, Count = data.Length };
        CopyEncoder encoder = new CopyEncoder();
        int blocks = 0;
        // A stored deflate block holds at most 65535 bytes, so 150000 bytes need at least three
        // blocks; the loop counts calls until the input is used up.
        for (; input.Count > 0; blocks++)
            encoder.GetBlock(input, output, false);
        // A null input with the final flag writes an empty closing block: flag byte 1, length 0
        // and its complement 0xFFFF.
        encoder.GetBlock(null, output, true);
        Assert.Equal(3, blocks);
        Assert.Equal(new byte[] { 1, 0, 0, 0xFF, 0xFF }, buffer.Skip(output.BytesWritten - 5).Take(5));
        // Four five-byte headers, three for data blocks and one for the empty block, add 20 bytes
        // to the data.
        Assert.Equal(data.Length + 4 * 5, output.BytesWritten);
        Assert.Equal(data, ScriptTests.Inflate(buffer, output.BytesWritten));
    }
}
