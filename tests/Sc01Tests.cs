/*
 * Tests of scene sc01, run through the host example's scene setup and commands. The stand-in
 * player is static, so the tests run one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit builds a new instance for each test and disposes it afterwards, so every test ends with
/// the error check in Dispose. The tests share static game state and re-seed or replace it at the
/// start through Level.
/// </summary>
public class Sc01Tests : IDisposable
{
    /// <summary>No script message may have thrown while a test ran.</summary>
    public void Dispose()
    {
        // This runs after the test body's own asserts. Errors collected during any step of the
        // test, including timed playback, fail it here.
        Assert.Empty(StubPlayer.Errors);
    }

    /// <summary>
    /// Runs once, before the class is first used. Every save or load the tests trigger then goes to
    /// a temp folder whose name includes this process id, so two test processes never share one.
    /// </summary>
    static Sc01Tests()
    {
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Path.Combine(Path.GetTempPath(), "sc01-tests-" + Environment.ProcessId));
    }

    /// <summary>Level n chosen from the level menu, with a fresh carried state and a fixed seed.</summary>
    static Sc01Scene Level(int n, int killCharges = 3)
    {
        // A new carried state replaces whatever an earlier test left behind, such as a spent kill
        // charge or an advanced sub level. Only the kill charge count is set explicitly.
        ManagerGlobaLFunc.PStrCurThrowScenes = new StructCurThrowScenes { num_kill_color = killCharges };
        // Seeding Unity's generator with the level number makes every build of level n draw the
        // same random sequence, so board-dependent helpers find the same cells each run.
        UnityEngine.Random.InitState(n);
        Sc01Scene s = Sc01Scene.Start(new[] { "level", n.ToString() });
        // Blocks until the scene reports ready, so the caller can read Control and its buffers
        // straight away.
        s.WaitReady();
        return s;
    }

    static IEnumerable<int> Window(sc01_control_class c)
    {
        // Yields flat board indexes row by row with inclusive bounds. For example, with max_x 10
        // the cell at column 3, row 2 is 3 + 2 × 10 = 23.
        for (int y = c.local_min_y; y <= c.local_max_y; y++)
            for (int x = c.local_min_x; x <= c.local_max_x; x++)
                yield return x + y * c.max_x;
    }

    /// <summary>True when cell q holds a tile that a press can take (codes 1–39).</summary>
    static bool Tile(sc01_control_class c, int q)
    {
        // Code 0 and codes 40 and above are not tiles, so empty cells and walls (60–79) fail this
        // test.
        return c.Buf_Index[q] > 0 && c.Buf_Index[q] < 40;
    }

    /// <summary>
    /// The first row run of n tiles in the window whose row below, one column past the run, is
    /// still in the window; the run's cells all get the first one's colour.
    /// </summary>
    static int[] Run(sc01_control_class c, int n)
    {
        // The row loop stops one short of local_max_y so the row below exists. Requiring x + n <=
        // local_max_x keeps column x + n inside the window. For example, with n 3 and local_max_x
        // 8 the last start is x 5, cells 5–7, leaving column 8 free.
        for (int y = c.local_min_y; y < c.local_max_y; y++)
            for (int x = c.local_min_x; x + n <= c.local_max_x; x++)
            {
                // A row run is n consecutive flat indexes starting at (x, y).
                int[] cells = Enumerable.Range(x + y * c.max_x, n).ToArray();
                if (cells.All(q => Tile(c, q)))
                {
                    // Recolouring makes every cell of the run share one colour, whatever the board
                    // drew there.
                    foreach (int q in cells) c.Buf_Index[q] = c.Buf_Index[cells[0]];
                    return cells;
                }
            }
        throw new InvalidOperationException("no run of " + n + " tiles in the window");
    }

    /// <summary>
    /// The press goes to the first cell, each later cell is dragged over in order, and release ends
    /// the chain.
    /// </summary>
    static void Drag(Sc01Scene s, int[] cells, bool waitReady = true)
    {
        sc01_control_class c = s.Control;
        // Splits a flat index into column (q % max_x) and row (q / max_x). With max_x 10, q 23
        // gives "press 3 2".
        s.Command("press " + cells[0] % c.max_x + " " + cells[0] / c.max_x);
        foreach (int q in cells.Skip(1)) s.Command("drag " + q % c.max_x + " " + q / c.max_x);
        s.Command("release");
        // Callers that must step time themselves pass false, as the level 25 win does.
        if (waitReady) s.WaitReady();
    }

    /// <summary>
    /// Checks that in every column piece of the window between codes of 80 and above, what stood
    /// there before, less the cleared cells, has fallen to the bottom in the same order.
    /// </summary>
    static void AssertFallen(sc01_control_class c, int[] before, ICollection<int> cleared)
    {
        // Each column is walked from the bottom row up, one row past the top. That extra row, like
        // any cell coded 80 or more before the move, closes the current piece and checks it.
        for (int x = c.local_min_x; x <= c.local_max_x; x++)
        {
            List<int> kept = new List<int>(), now = new List<int>();
            for (int y = c.local_max_y; y >= c.local_min_y - 1; y--)
            {
                int q = x + y * c.max_x;
                if (y < c.local_min_y || before[q] >= 80)
                {
                    // Only the bottom kept.Count cells are compared; cells above them are refill
                    // and may hold anything. For example, a piece that was 5, 3, 7 from the bottom
                    // with the 3 cleared must now start 5, 7.
                    Assert.Equal(kept, now.Take(kept.Count));
                    kept.Clear();
                    now.Clear();
                    continue;
                }
                // Cleared cells are left out of the expected list, while every current cell is
                // recorded.
                if (!cleared.Contains(q)) kept.Add(before[q]);
                now.Add(c.Buf_Index[q]);
            }
        }
        // No window cell may be left empty after the fall and refill.
        Assert.DoesNotContain(Window(c), q => c.Buf_Index[q] == 0);
    }

    /// <summary>
    /// Turns every wall code 60–79 in the window into tile 1. The stage-advance tests call this
    /// first.
    /// </summary>
    static void ClearWalls(sc01_control_class c)
    {
        foreach (int q in Window(c))
            if (c.Buf_Index[q] >= 60 && c.Buf_Index[q] <= 79) c.Buf_Index[q] = 1;
    }

    [Fact]
    public void Level1StartsWithItsBoardBuilt()
    {
        Sc01Scene s = Level(1);
        Assert.Contains(Window(s.Control), q => Tile(s.Control, q) && s.Control.mas_fishka[q] != null);
        // Board() ends with a status line. A fresh level is on sub level 1 with the three kill
        // charges that Level gives it.
        Assert.EndsWith("level 1 sub_level 1/" + s.Control.max_sub_level + " kill_color 3", s.Board());
        Assert.False(s.TriggerLock.activeSelf);
    }

    [Fact]
    public void EveryLevelStartsWithBoardAndStages()
    {
        // Builds each of levels 1 to 25 in turn. Every one must set its level number, have stages,
        // and hold at least three tiles.
        for (int n = 1; n <= 25; n++)
        {
            Sc01Scene s = Level(n);
            Assert.Equal(n, s.Control.level);
            Assert.True(s.Control.max_sub_level > 0, "level " + n);
            Assert.True(Window(s.Control).Count(q => Tile(s.Control, q)) >= 3, "level " + n);
        }
    }

    [Fact]
    public void PlainChainClearsAndTheColumnsRefill()
    {
        Sc01Scene s = Level(1);
        ClearWalls(s.Control);
        int[] run = Run(s.Control, 3);
        // The snapshot is taken after ClearWalls, so no wall code stands before the drag.
        int[] before = (int[])s.Control.Buf_Index.Clone();
        Drag(s, run);
        AssertFallen(s.Control, before, run);
        // Cleared cells are refilled at full size, with the x scale compared to three decimal
        // places.
        Assert.All(run, q => Assert.Equal(1f, s.Control.mas_fishka[q].transform.localScale.x, 3));
        Assert.False(s.TriggerLock.activeSelf);
    }

    [Fact]
    public void ShortChainHitsOnlyTheWallsNextToIt()
    {
        Sc01Scene s = Level(1);
        sc01_control_class c = s.Control;
        int[] run = Run(c, 3);
        // first and last lie directly below the run's ends. diagonal is one column further right,
        // the column Run keeps inside the window.
        int first = run[0] + c.max_x, last = run[2] + c.max_x, diagonal = last + 1;
        c.Buf_Index[first] = 64;
        c.Buf_Index[last] = 62;
        c.Buf_Index[diagonal] = 62;
        Drag(s, run);
        // The 64 wall under the run's first cell must become a tile, the 62 wall under its last
        // cell must drop to 61, and the diagonal one must stay unchanged.
        Assert.InRange(c.Buf_Index[first], 1, 39);
        Assert.Equal(61, c.Buf_Index[last]);
        Assert.Equal(62, c.Buf_Index[diagonal]);
    }

    static bool Free(sc01_control_class c, int x, int y)
    {
        int code = c.Buf_Index[x + y * c.max_x];
        // Codes 1–79 count as free, so walls qualify as well as tiles. Empty cells and codes of 80
        // or more do not.
        return x >= c.local_min_x && x <= c.local_max_x && y >= c.local_min_y && y <= c.local_max_y && code > 0 && code < 80;
    }

    /// <summary>
    /// A chain of n cells, n - 1 along a row and the last one below the row's end, where every
    /// cell at the given offsets from the last one is free; the chain's cells all get colour 1.
    /// </summary>
    static int[] Hook(sc01_control_class c, int n, params int[] offsets)
    {
        // The chain takes n − 1 cells along row y, and its last cell sits one row down, under
        // column x + n − 2. For n 5 at (2, 3), the row cells are columns 2–5 and the last cell is
        // (5, 4).
        for (int y = c.local_min_y; y < c.local_max_y; y++)
            for (int x = c.local_min_x; x + n - 2 <= c.local_max_x; x++)
            {
                int lastX = x + n - 2, lastY = y + 1;
                if (Enumerable.Range(x, n - 1).All(cx => Free(c, cx, y)) && Free(c, lastX, lastY)
                    && Enumerable.Range(0, offsets.Length / 2).All(o => Free(c, lastX + offsets[2 * o], lastY + offsets[2 * o + 1])))
                {
                    int[] cells = Enumerable.Range(x + y * c.max_x, n - 1).Append(lastX + lastY * c.max_x).ToArray();
                    foreach (int q in cells) c.Buf_Index[q] = 1;
                    return cells;
                }
            }
        throw new InvalidOperationException("no room for a chain of " + n);
    }

    /// <summary>
    /// Chains of 5, 8, 11 and 14 fire a bomb (3×3), lightning (row and column), dynamite (5×5) and
    /// a nuclear blast (7×7) at their last tile: a wall inside the blast loses a layer, one just
    /// outside it keeps its own.
    /// </summary>
    [Theory]
    [InlineData(5, -1, 1, -2, 0)]
    [InlineData(8, -3, 0, -1, 1)]
    [InlineData(11, -2, 2, -3, 0)]
    [InlineData(14, -3, 3, -4, 0)]
    public void LongChainFiresItsSpecialAroundTheLastTile(int length, int hitX, int hitY, int missX, int missY)
    {
        Sc01Scene s = Level(1);
        sc01_control_class c = s.Control;
        int[] chain = Hook(c, length, hitX, hitY, missX, missY);
        // Each row pairs a hit offset inside the blast with a miss just outside it. For length 5,
        // hit (−1, 1) is inside a 3×3 square and miss (−2, 0) is one column past it.
        int last = chain[length - 1], hit = last + hitX + hitY * c.max_x, miss = last + missX + missY * c.max_x;
        c.Buf_Index[hit] = 62;
        c.Buf_Index[miss] = 62;
        Drag(s, chain);
        // The chain's last cell must be the one recorded in Index_Place.
        Assert.Equal(last, c.Index_Place);
        Assert.Equal(61, c.Buf_Index[hit]);
        Assert.Equal(62, c.Buf_Index[miss]);
    }

    [Fact]
    public void KillColourClearsThatColourAndSpendsACharge()
    {
        Sc01Scene s = Level(1);
        int[] before = (int[])s.Control.Buf_Index.Clone();
        // The colour comes from the first tile in the window in row order.
        int colour = before[Window(s.Control).First(q => Tile(s.Control, q))];
        Assert.Equal("kill colour " + colour + ", charges left 2", s.Command("kill " + colour));
        s.WaitReady();
        // Every window cell that held the chosen colour before the command counts as cleared.
        AssertFallen(s.Control, before, Window(s.Control).Where(q => before[q] == colour).ToList());
        Assert.Equal(2, ManagerGlobaLFunc.PStrCurThrowScenes.num_kill_color);
    }

    [Fact]
    public void KillColourButtonsStayHiddenWithNoCharges()
    {
        Sc01Scene s = Level(1, killCharges: 0);
        Assert.All(s.KillColorButtons, b => Assert.False(b.activeSelf));
        // With no charges the buttons stay hidden, and the command still reports zero charges left
        // rather than a negative count.
        Assert.Equal("kill colour 1, charges left 0", s.Command("kill 1"));
    }

    [Fact]
    public void ClearedStageStepsTheWindowToTheNextSubLevel()
    {
        Sc01Scene s = Level(1);
        sc01_control_class c = s.Control;
        // The window corner and camera position are recorded before the move. Passing a stage must
        // change the window and move the camera.
        int minX = c.local_min_x, minY = c.local_min_y;
        Vector3 camera = s.Camera.transform.position;
        ClearWalls(c);
        Drag(s, Run(c, 3));
        Assert.True(c.sub_level > 1);
        Assert.Equal(c.sub_level, ManagerGlobaLFunc.PStrCurThrowScenes.sub_level);
        Assert.True(c.local_min_x != minX || c.local_min_y != minY);
        Assert.NotEqual(camera, s.Camera.transform.position);
    }

    /// <summary>Level 10's stage 41 scrolls up, so its check takes columns from local_min_x+6 (moving is 1).</summary>
    [Fact]
    public void WallLeftInTheTopRowKeepsTheStage()
    {
        Sc01Scene s = Level(10);
        sc01_control_class c = s.Control;
        c.sub_level = 41;
        ClearWalls(c);
        // After walls are cleared, one wall (code 60) is put back at the top row's column
        // local_min_x + 6.
        c.Buf_Index[c.local_min_y * c.max_x + c.local_min_x + 6] = 60;
        Drag(s, Run(c, 3));
        Assert.Equal(41, c.sub_level);
    }

    [Fact]
    public void LastStageWinsTheLevelAndTheNextOneStarts()
    {
        Sc01Scene s = Level(1);
        sc01_control_class c = s.Control;
        c.sub_level = c.max_sub_level;
        ClearWalls(c);
        Drag(s, Run(c, 3));
        // Achievement slots are indexed by level − 1, so level 1's slot becomes 2 and level 2's
        // slot becomes 1.
        Assert.Equal(2, UserDefinedClass.PStrSave_scene_main_menu.AchievStates[0]);
        Assert.Equal(1, UserDefinedClass.PStrSave_scene_main_menu.AchievStates[1]);
        // Six seconds of playback give the scene time to move on and build level 2.
        StubPlayer.Run(6f);
        s.WaitReady();
        Assert.Equal(2, c.level);
        Assert.Equal(1, c.sub_level);
        Assert.Contains(Window(c), q => Tile(c, q) && c.mas_fishka[q] != null);
    }

    [Fact]
    public void WinningLevel25ShowsExcellentAndGoesToTheMainMenu()
    {
        Sc01Scene s = Level(25);
        sc01_control_class c = s.Control;
        // Clearing the reference means the dialog checked below can only be one created by this
        // win.
        ManagerDialog.EndDialogObj = null;
        c.sub_level = c.max_sub_level;
        ClearWalls(c);
        Drag(s, Run(c, 3), waitReady: false);
        // After two seconds the achievement and the dialog text are checked. Four more seconds
        // must bring up the main menu scene.
        StubPlayer.Run(2f);
        Assert.Equal(2, UserDefinedClass.PStrSave_scene_main_menu.AchievStates[24]);
        Assert.NotEmpty(ManagerDialog.EndDialogObj.GetComponent<TextMesh>().text);
        StubPlayer.Run(4f);
        Assert.Equal("main_menu", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void SavedBoardComesBackOnResume()
    {
        Sc01Scene s = Level(3);
        ClearWalls(s.Control);
        Drag(s, Run(s.Control, 3));
        // Only indexes 0 to max_index are compared, as the board occupies that range.
        int[] board = s.Control.Buf_Index.Take(s.Control.max_index + 1).ToArray();
        int stage = s.Control.sub_level;
        s.Command("save");
        // Both in-memory states are wiped, so the resumed scene must rebuild the board and stage
        // from the save file.
        ManagerGlobaLFunc.PStrCurThrowScenes = new StructCurThrowScenes();
        UserDefinedClass.PStrSave_scene_main_menu = null;
        Sc01Scene resumed = Sc01Scene.Start(new[] { "resume" });
        resumed.WaitReady();
        // The generator draws the level's two start cells anew on every build, resumes included.
        board[s.Control.start_1] = resumed.Control.Buf_Index[s.Control.start_1];
        board[s.Control.start_2] = resumed.Control.Buf_Index[s.Control.start_2];
        Assert.Equal(board, resumed.Control.Buf_Index.Take(board.Length));
        Assert.Equal(stage, resumed.Control.sub_level);
    }

    [Fact]
    public void HelpWrapsItsTextAndAClickClosesIt()
    {
        Sc01Scene s = Level(1);
        // The command returns the wrapped help text with one line per newline.
        string[] lines = s.Command("help").Split('\n');
        Assert.True(lines.Length > 8);
        // Each child of the help panel must render narrower than 6.534 units.
        foreach (Transform line in s.HelpPanel.transform) Assert.True(line.GetComponent<MeshRenderer>().bounds.size.x < 6.534f);
        Assert.Equal("help closed", s.Command("page"));
    }

    [Fact]
    public void HelpPutsAWordWiderThanALineOnALineOfItsOwn()
    {
        Sc01Scene s = Level(1);
        // Enlarging the line template's character size makes single words wider than a line.
        s.HelpPanel.GetComponent<sc01_help_class>().help_stroka_1.GetComponent<TextMesh>().characterSize = 2f;
        // The command runs on a worker with a 10 second limit, so a call that never returns fails
        // the test instead of hanging it.
        Task<string> help = Task.Run(() => s.Command("help"));
        Assert.True(help.Wait(TimeSpan.FromSeconds(10)));
        Assert.Contains("colour", help.Result.Split('\n'));
    }

    [Fact]
    public void ShopBuysWithEnoughCoinsAndSavesIt()
    {
        Sc01Scene s = Level(1);
        ManagerMoneyControl.SetTotalValue(500);
        s.Command("shop");
        s.Command("open 0");
        // Buying cell 0's item 1 with 500 coins leaves 300, and the purchase is written to the
        // save file.
        Assert.Equal("cell 0 item 1 bought: True, coins 300", s.Command("buy 0 1"));
        Assert.Contains("<ListLastBuyed>", File.ReadAllText(ManagerGlobaLFunc.SaveFilePath));
    }

    [Fact]
    public void ShopRefusesWithTooFewCoins()
    {
        Sc01Scene s = Level(1);
        ManagerMoneyControl.SetTotalValue(50);
        s.Command("shop");
        s.Command("open 1");
        // The refusal leaves the 50 coins untouched.
        Assert.Equal("cell 1 item 2 bought: False, coins 50", s.Command("buy 1 2"));
    }

    /// <summary>The render menu's band move and scale events, then the options menu's close unlocking the mouse.</summary>
    [Fact]
    public void BandMoveReportsItsEnd()
    {
        Sc01Scene s = Level(1);
        Assert.Equal("band 3 at x 4.00, move ended: True, part 3, menu opened: True", s.Command("band 3 4"));
        Assert.Equal("menu opened: False", s.Command("close"));
        Assert.Equal("options open, mouse events from every layer: False; options closed, mouse events from every layer: True", s.Command("options"));
    }

    [Fact]
    public void MissingXmlTagReportsFailure()
    {
        // GetLastXmlOperState reports only on the most recent read, so the present tag gives true
        // and the missing one gives false.
        xml_processing.ReadTagFromXmlFile(En_typeXml.notes, "text_level");
        Assert.True(xml_processing.GetLastXmlOperState());
        xml_processing.ReadTagFromXmlFile(En_typeXml.notes, "no_such_tag");
        Assert.False(xml_processing.GetLastXmlOperState());
    }
}
