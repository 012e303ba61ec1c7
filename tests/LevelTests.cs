using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Stage;

/// <summary>One test for each scene: its chain, far enough to reach the button that leaves it.</summary>
public class LevelTests
{
    /// <summary>
    /// The full object name of the fourth tool in Scene1, used in the tool list of the first level.
    /// </summary>
    const string Trowel = "trowel-snow-shovel-gardening-clip-art-garden-cliparts-png-tearing-clipart";

    [Fact]
    public void MainMenu_StartInitialisesTheAdsAndPlayLoadsScene1()
    {
        // Reset clears every object and coroutine, kept ones too, so objects from earlier tests
        // cannot answer GameObject.Find here.
        Engine.Reset();
        GameObject main = new GameObject("Main");
        main.AddComponent<Main>();
        main.AddComponent<tk2dButton>();
        // The text is checked after one frame because Engine calls Start only inside Frame, on
        // each enabled behaviour that has not started yet.
        Assert.Contains("initialised", Output(() => Engine.Frame(0.02f)));
        Leaves(() => Press("Main", "Play"), "Scene1");
    }

    [Fact]
    public void BackgroundMusic_OutlivesASceneLoadThatDropsTheRest()
    {
        // This test builds its objects by hand, so it needs the Reset first, like the test above.
        Engine.Reset();
        new GameObject("Music").AddComponent<BgSound>();
        new GameObject("Tree");
        // This frame is BgSound's one chance to run Start before the load.
        Engine.Frame(0.02f);
        // LoadScene marks every object not kept by DontDestroyOnLoad as dropped and removes it, so
        // Music can only be found afterwards if it was kept.
        SceneManager.LoadScene("Scene1");
        Assert.NotNull(GameObject.Find("Music"));
        // Tree has no behaviour and was never kept, so it goes with the load.
        Assert.Null(GameObject.Find("Tree"));
    }

    [Fact]
    public void Level1_FourToolsOnTheirTargetsInOrderOpenTheWayToScene2()
    {
        Scene(typeof(Scene1));
        string[] tools = { "axe", "hand-clipper-", "chain-saw", Trowel };
        foreach (string tool in tools)
        {
            // Each tool starts with a disabled drag and a shown sprite, so the assert after each
            // drop can tell that the chain switched the next tool's drag on.
            GameObject.Find(tool).AddComponent<drag>().enabled = false;
            Get<SpriteRenderer>(tool).enabled = true;
        }
        for (int step = 0; step < 4; step++)
        {
            // The targets count down as the tools advance: step 0 drops the axe on "4" and step 3
            // drops the fourth tool on "1".
            Drop(tools[step], (4 - step).ToString());
            Assert.False(Shown(tools[step]));
            Assert.True(Shown((4 - step).ToString()));
            // The last tool has nothing after it, so only steps 0 to 2 check the next one.
            if (step < 3)
                Assert.True(Get<drag>(tools[step + 1]).enabled && Get<Animator>(tools[step + 1]).enabled);
        }
        // One more frame gives the scene's Update the chance to show forword-button after the
        // fourth drop.
        Engine.Frame(0.02f);
        Assert.True(Shown("forword-button"));
        Leaves(() => Press("forword-button", "Next"), "Scene2");
    }

    [Fact]
    public void Level2_NextStartsTheTruckAndScene3LoadsFiveSecondsLater()
    {
        Scene(typeof(Scene2));
        Get<SpriteRenderer>("next").enabled = true;
        PressEnabled("next", "Next");
        Assert.All(new[] { "truck", "1", "2", "3" }, name => Assert.True(Get<Animator>(name).enabled));
        // Click sends nothing while the button is disabled, so once the button is hidden and
        // disabled here a second press would do nothing.
        Assert.False(Shown("next") || Get<tk2dButton>("next").enabled);
        // Frame times add up: 4.9 s stays under the five-second wait, and the 0.2 s below brings
        // the total to 5.1 s, past it.
        Engine.Frame(4.9f);
        Assert.Equal("Scene2", SceneManager.loadedScene);
        Leaves(() => Engine.Frame(0.2f), "Scene3");
    }

    [Fact]
    public void Level3_TheTwoTreeChainsOpenNext2ToScene4AndNextToScene5()
    {
        Scene(typeof(Scene3));
        // The 1.1 s frames that follow let each one-second wait in the chain run out before the
        // next assert.
        GameObject.Find("chain-saw").AddComponent<drag2>();
        Drop("chain-saw (2)", "chain-saw");
        Engine.Frame(1.1f);
        Assert.True(Get<Animator>("22").enabled);
        Drop("chain-saw (2)", "chain-saw (3)");
        Engine.Frame(1.1f);
        Assert.True(Get<Animator>("tree").enabled && Shown("chain-saw (6)"));
        Drop("chain-saw (4)", "chain-saw (6)");
        Drop("chain-saw (4)", "chain-saw (5)");
        Engine.Frame(1.1f);
        Assert.True(Get<Animator>("222").enabled && Get<Animator>("tree2").enabled);
        Assert.False(Get<drag2>("chain-saw").enabled);
        // A 6 s frame lets the truck step finish, after which tree (1) and hand2 must be shown.
        Engine.Frame(6f);
        Assert.True(Get<Animator>("truck").enabled && Shown("tree (1)") && Shown("hand2"));
        PressEnabled("kunda", "Kunda");
        Engine.Frame(2.1f);
        Assert.True(Get<Animator>("door").enabled && Get<BoxCollider2D>("tree (2)").enabled);
        Drop("tree (1)", "tree (3)");
        Drop("tree (2)", "tree (4)");
        Engine.Frame(0.02f);
        Assert.True(Shown("next") && Get<tk2dButton>("next").enabled);

        // The second chain, from here to the Next2 press, runs in the same visit as the first.
        Drop("chain-saw (7)", "chain-saw (1)");
        Drop("chain-saw (8)", "chain-saw (7)");
        Drop("222 (2)", "chain-saw (1)");
        Drop("tree2 (2)", "chain-saw (1)");
        Engine.Frame(8.1f);
        Assert.True(Get<Animator>("truck22").enabled && Shown("tree (3)33") && Shown("tree (4)44"));
        PressEnabled("kunda1", "Kunda2");
        Engine.Frame(2.1f);
        Assert.True(Get<Animator>("door1").enabled);
        Drop("tree (5)", "tree (3)33");
        Drop("tree (6)", "tree (4)44");
        Engine.Frame(0.02f);
        Leaves(() => Press("next1", "Next2"), "Scene4");

        // A new visit counts from nothing: both buttons are closed again.
        Scene(typeof(Scene3));
        Assert.False(Get<tk2dButton>("next").enabled || Get<tk2dButton>("next1").enabled);
        PressEnabled("next", "Next");
        // Next on a fresh visit starts the camera animation, and 3.1 s later Scene5 has loaded.
        Assert.True(Get<Animator>("tk2dCamera").enabled);
        Engine.Frame(3.1f);
        Assert.Equal("Scene5", SceneManager.loadedScene);
    }

    [Fact]
    public void Level4_SawPumpAndPlaneTheWoodThenNext2LoadsScene7()
    {
        Scene(typeof(Scene4));
        Drop("chain-saw", "GameObject");
        // At 2.1 s only bambo (3) is shown. A further 0.6 s, 2.7 s in all, must show the other
        // pieces and next.
        Engine.Frame(2.1f);
        Assert.True(Shown("bambo (3)"));
        Assert.False(Shown("bambo"));
        Engine.Frame(0.6f);
        Assert.True(Shown("bambo") && Shown("bambo (1)") && Shown("bambo (2)") && Shown("next"));
        Press("next", "Next");
        Assert.True(Get<Animator>("tk2dCamera").enabled);
        Assert.False(Get<tk2dButton>("next").enabled);
        PressEnabled("genrator", "Pump");
        Assert.True(Get<Animator>("cutter-blade-").enabled && Get<BoxCollider2D>("wood5").enabled);
        string[] planks = { "wood5", "wood4", "wood3", "wood2", "wood1", "wood" };
        // wood5 is skipped because Pump switches its collider on; each later plank starts with a
        // disabled drag so that its enabling can be checked.
        foreach (string plank in planks.Skip(1))
            GameObject.Find(plank).AddComponent<drag>().enabled = false;
        for (int step = 0; step < 6; step++)
        {
            // Step 2 gives piece wood8, which is dropped on wood3 and then on "flat (2)". Step 0
            // uses the plain name "flat".
            string piece = "wood" + (6 + step), flat = step == 0 ? "flat" : "flat (" + step + ")";
            Drop(piece, planks[step]);
            Assert.True(Shown(piece));
            Drop(piece, flat);
            Assert.True(Shown(flat));
            if (step < 5)
                Assert.True(Get<drag>(planks[step + 1]).enabled);
        }
        Engine.Frame(3.1f);
        Assert.True(Get<tk2dButton>("next2").enabled);
        Leaves(() => Press("next2", "Next2"), "Scene7");
    }

    [Fact]
    public void Level5_ItsOwnCountersOpenItsButtonsAndBothLeadToScene4()
    {
        Scene(typeof(Scene5));
        Drop("tree (1)", "tree (3)");
        Drop("tree (2)", "tree (4)");
        Drop("tree (5)", "tree (3)33");
        Drop("tree (6)", "tree (4)44");
        Engine.Frame(0.02f);
        Assert.True(Get<tk2dButton>("next").enabled && Get<tk2dButton>("next1").enabled);
        Press("next", "Next");
        Assert.Equal("Scene4", SceneManager.loadedScene);
        // Reloading resets this scene's counters, so both buttons start disabled again.
        Scene(typeof(Scene5));
        Assert.False(Get<tk2dButton>("next").enabled || Get<tk2dButton>("next1").enabled);
        PressEnabled("kunda1", "Kunda2");
        Engine.Frame(2.1f);
        Assert.True(Get<Animator>("door1").enabled && Get<BoxCollider2D>("tree (4)44").enabled);
        Leaves(() => PressEnabled("next1", "Next2"), "Scene4");
    }

    [Fact]
    public void Level6_TheLastTreeSlidesNextInAndNextLoadsScene4()
    {
        Scene(typeof(Scene6));
        // Exact equality holds because iTween sets the position to the target itself once the
        // elapsed time reaches the duration, with no eased approximation.
        Vector3 end = new Vector3(3.96f, -2.52f, 0);
        Drop("tree (6)", "tree (4)44");
        Assert.True(Shown("tree (6)"));
        // After 0.5 s the move has not finished. After 1.1 s in all it has.
        Engine.Frame(0.5f);
        Assert.NotEqual(end, GameObject.Find("next").transform.position);
        Engine.Frame(0.6f);
        Assert.Equal(end, GameObject.Find("next").transform.position);
        Leaves(() => PressEnabled("next", "Next"), "Scene4");
    }

    [Fact]
    public void Level7_SixteenPiecesThenPencilAndSawLoadScene8()
    {
        Scene(typeof(Scene7));
        GameObject.Find("pencil").AddComponent<drag4>().enabled = false;
        GameObject.Find("hand-saw").AddComponent<drag4>().enabled = false;
        // Each of the 16 rounds drops "17" on Main and runs a frame. Rounds 1 to 15 must show the
        // piece with that number and turn on its animator.
        for (int piece = 1; piece <= 16; piece++)
        {
            Drop("17", "Main");
            Engine.Frame(0.02f);
            if (piece < 16)
                Assert.True(Shown(piece.ToString()) && Get<Animator>(piece.ToString()).enabled);
        }
        Assert.True(Shown("fram") && Shown("pencil") && Get<drag4>("pencil").enabled);
        Drop("fram", "pencil");
        Assert.True(Shown("draw") && Shown("hand-saw") && Get<drag4>("hand-saw").enabled);
        Drop("hand-saw", "fram");
        Engine.Frame(4.1f);
        Assert.True(Shown("home"));
        Leaves(() => Engine.Frame(2f), "Scene8");
        // A new visit counts from nothing: one drop shows piece "1" again.
        Scene(typeof(Scene7));
        Drop("17", "Main");
        Engine.Frame(0.02f);
        Assert.True(Shown("1"));
    }

    /// <summary>
    /// Scene8 and Scene9 share the pencil-and-saw chain and differ only in the scene they load.
    /// </summary>
    [Theory]
    [InlineData(typeof(Scene8), "Scene9")]
    [InlineData(typeof(Scene9), "Scene10")]
    public void Levels8And9_PencilAndSawBuildTheHomeThenTheNextSceneLoads(Type script, string next)
    {
        Scene(script);
        GameObject.Find("hand-saw").AddComponent<drag4>().enabled = false;
        Drop("pencil", "fram");
        Assert.True(Shown("shape-2") && Shown("hand-saw") && Get<drag4>("hand-saw").enabled);
        Drop("hand-saw", "fram");
        Engine.Frame(4.1f);
        Assert.True(Shown("home"));
        Leaves(() => Engine.Frame(2f), next);
    }

    [Fact]
    public void Level10_TheHomeShowsTheButtonThatLoadsScene11()
    {
        Scene(typeof(Scene10));
        GameObject.Find("hand-saw").AddComponent<drag4>().enabled = false;
        Drop("pencil", "fram");
        Drop("hand-saw", "fram");
        Engine.Frame(4.1f);
        Assert.True(Shown("home"));
        // The home is shown before the button opens. The button is enabled only after 2 more
        // seconds.
        Assert.False(Get<tk2dButton>("forword-button").enabled);
        Engine.Frame(2f);
        Assert.True(Shown("forword-button") && Get<tk2dButton>("forword-button").enabled);
        Leaves(() => Press("forword-button", "Next"), "Scene11");
    }

    [Fact]
    public void Level11_ShovelsPostsFloorAndRibsOpenTheWayToScene12()
    {
        Scene(typeof(Scene11));
        foreach (string shovel in new[] { "shovel", "shovel2", "shovel3", "shovel4" })
        {
            // Each shovel is dropped on the slot named with a doubled l: "shovel2" goes on
            // "shovell2".
            Drop(shovel, shovel.Replace("shovel", "shovell"));
            Engine.Frame(2.1f);
        }
        Assert.True(Shown("12") && Get<BoxCollider2D>("d").enabled);
        Drop("d", "d2");
        Drop("d (1)", "d1");
        Drop("d (2)", "d3");
        Drop("d (3)", "d4");
        Assert.True(Shown("g1main"));
        Drop("g1main", "g1");
        // Slot 1 drops "g1main (1)" on "g2", and slot 17 drops "g1main (17)" on "g18".
        for (int slot = 1; slot < 18; slot++)
            Drop("g1main (" + slot + ")", "g" + (slot + 1));
        Assert.True(Shown("g18") && Shown("rib") && Get<ParticleSystem>("endparticles2").isPlaying);
        Drop("rib", "rob");
        for (int rib = 1; rib <= 10; rib++)
            Drop("rib (" + rib + ")", "rob (" + rib + ")");
        Assert.True(Shown("forword-button") && Get<tk2dButton>("forword-button").enabled);
        Leaves(() => Press("forword-button", "Next"), "Scene12");
    }

    [Fact]
    public void Level12_EachRowsCountersOpenTheWayToScene13()
    {
        Scene(typeof(Scene12));
        for (int board = 1; board <= 3; board++)
            Drop("b" + board, "b" + board + " (1)");
        Drop("s4", "s44");
        Assert.True(Shown("1"));
        for (int piece = 1; piece <= 7; piece++)
        {
            Drop("1", "main");
            Engine.Frame(0.02f);
            Assert.True(Shown("w" + piece));
        }
        for (int frame = 1; frame <= 6; frame++)
            Drop("f" + frame + " (1)", "f" + frame);
        Assert.True(Shown("s1"));
        // 8 drops of s1 and 7 of s2 make 15 in all, after which fs15 must be shown. The same sums
        // give t19 from 10 and 9 drops.
        Alternate("s1", "fs1 (1)", "s2", "fs1 (1)", 8);
        Assert.True(Shown("fs15") && Shown("ss1"));
        Alternate("ss1", "mainside", "ss2", "mainside (1)", 8);
        Assert.True(Get<Animator>("rr15").enabled && Shown("sss1"));
        Alternate("sss1", "top", "sss2", "top1", 10);
        Assert.True(Get<Animator>("t19").enabled && Shown("ms"));
        Alternate("ms", "pmain", "ms2", "pmain2", 8);
        Assert.True(Shown("p15") && Get<tk2dButton>("forword-button").enabled);
        Leaves(() => Press("forword-button", "Next"), "Scene13");
        Scene(typeof(Scene12));
        Drop("1", "main");
        Engine.Frame(0.02f);
        Assert.True(Shown("w1"));
    }

    // Drops the first piece on its target the given number of times and the second one time fewer,
    // in turns, with a frame after each drop.
    static void Alternate(string first, string firstTarget, string second, string secondTarget, int times)
    {
        for (int turn = 1; turn <= times; turn++)
        {
            Drop(first, firstTarget);
            Engine.Frame(0.02f);
            // Leaving on the last turn gives the second piece one drop fewer: with times 8 the
            // first piece drops 8 times and the second 7.
            if (turn == times)
                break;
            Drop(second, secondTarget);
            Engine.Frame(0.02f);
        }
    }

    [Fact]
    public void Level13_BuildTheHouseFurnishItAndRetryLoadsMain()
    {
        Scene(typeof(Scene13));
        PressEnabled("nail", "Nail");
        Assert.True(Shown("nail5") && Shown("hammer"));
        Assert.False(Get<tk2dButton>("nail").enabled);
        // Each strike waits 2.1 s for its step to finish, and the hammer must be hidden right
        // after each drop.
        for (int strike = 1; strike <= 5; strike++)
        {
            Drop("hammer" + strike, "hammer");
            Assert.False(Shown("hammer"));
            Engine.Frame(2.1f);
        }
        Assert.True(Shown("Maing"));
        for (int slot = 1; slot <= 7; slot++)
        {
            Drop("Maing", "g" + slot);
            Engine.Frame(1.1f);
        }
        Assert.True(Shown("g7") && Shown("sideg2"));
        Drop("sideg", "sideg2");
        Drop("Mainwf", "wf");
        Drop("Mainwf2", "wf2");
        Drop("Mainfance", "fance-2");
        // Here 5.6 s must show all twelve fence pieces, and a further 4.6 s must leave d5 exactly
        // at its end position.
        Engine.Frame(5.6f);
        Assert.All(Enumerable.Range(1, 12), piece => Assert.True(Shown("fance-" + piece)));
        Engine.Frame(4.6f);
        Assert.Equal(new Vector3(-4.32f, -2.0f, 0), GameObject.Find("d5").transform.position);

        PressEnabled("d1", "D1");
        Engine.Frame(3.1f);
        Assert.True(Shown("dd1"));
        Assert.Equal(new Vector3(-4.28f, -1.994819f, 0), GameObject.Find("L5").transform.position);
        PressEnabled("L1", "L1");
        Engine.Frame(3.1f);
        Assert.True(Shown("LL1") && Shown("LL11"));
        PressEnabled("w1", "W1");
        Engine.Frame(3.1f);
        Assert.True(Shown("W1") && Shown("W11"));
        Assert.False(Shown("w1"));
        PressEnabled("m1", "M1");
        Assert.True(Shown("M1") && Shown("s"));
        Drop("s", "smain");
        Drop("Mains", "stairs");
        Assert.True(Shown("next") && Get<tk2dButton>("next").enabled);
        Press("next", "Next");
        Assert.True(Get<Animator>("tk2dCamera").enabled);

        // Each furniture copy named "(1)" is dropped on its place, and after the fourth drop retry
        // and the end particles must show.
        foreach (string piece in new[] { "sofa1", "sofa2", "table", "jhula" })
            Drop(piece + " (1)", piece);
        Assert.True(Shown("jhula") && Shown("retry") && Get<ParticleSystem>("endparticles4").isPlaying);
        Leaves(() => Press("retry", "Retry"), "Main");
    }
}
