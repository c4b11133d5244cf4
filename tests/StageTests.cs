/*
 * Drives stage building against the engine. Each test sets up a scene through Program.BuildScene
 * or Host.NewScene, then calls StageManager or GridSplit. Most tests then end the frame with
 * Host.EndFrame before finding objects by name or tag. Expected positions are derived from the
 * cells objects stand on and compared with Near, and instruction counters are read as TextMeshPro
 * text.
 */
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

// The tests share the engine stand-in's scene, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StageTests
{
    /// <summary>
    /// Each axis may differ by up to 0.0005, which absorbs float rounding in derived positions.
    /// </summary>
    private static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.Equal(expected.x, actual.x, 0.0005);
        Assert.Equal(expected.y, actual.y, 0.0005);
        Assert.Equal(expected.z, actual.z, 0.0005);
    }

    private static string Counter(string button)
    {
        // Reads the label named after the button plus "_buttom_text", for example
        // straight_buttom_text.
        return GameObject.Find(button + "_buttom_text").GetComponent<TextMeshPro>().text;
    }

    private static string[] Counters()
    {
        return new[] { "straight", "right", "left", "jump", "loop" }.Select(Counter).ToArray();
    }

    private static int Count(string name, string tag = "Untagged")
    {
        // Counts only objects carrying the tag, so duplicates left after a rebuild show up as
        // counts above 1.
        return GameObject.FindGameObjectsWithTag(tag).Count(obj => obj.name == name);
    }

    [Fact]
    public void Stage1IsBuiltFromItsFile()
    {
        StageManager manager = Program.BuildScene();
        manager.createStage("1");
        Host.EndFrame();

        Assert.Equal(1, manager.getLevel());
        Assert.Equal(25, GameObject.Find("TableL").transform.childCount);
        GameObject robot = GameObject.Find("Robot");
        // The robot stands above cell22, raised 20 times its own lossy z scale.
        Near(GameObject.Find("cell22").transform.position + new Vector3(0, robot.transform.lossyScale.z * 20, 0), robot.transform.position);
        Near(robot.transform.localScale / 3, GameObject.Find("tinyRobot").transform.localScale);
        GameObject cube = GameObject.Find("levelCube(Clone)");
        // Raising the cube by half its height above cell2 puts its base on the cell; the flag
        // below sits a full cube height up, on the cube's top.
        Near(GameObject.Find("cell2").transform.position + new Vector3(0, cube.transform.lossyScale.z / 2, 0), cube.transform.position);
        GameObject flag = GameObject.Find("Flag(Clone)");
        Near(GameObject.Find("cell2").transform.position + new Vector3(0, cube.transform.lossyScale.z, 0), flag.transform.position);
        Assert.True(flag.GetComponent<Collider>().isTrigger);
        Vector3 mark = GameObject.Find("Marca(Clone)").transform.localPosition;
        Assert.InRange(mark.y, -0.5f, 0.5f);
        // Key order Forward, Right, Left, Jump matters; the counters repeat it, with loop shown as
        // x0.
        Assert.Equal(new[] { "Forward", "Right", "Left", "Jump" }, manager.GetStageInstructions().Keys);
        Assert.Equal(new[] { 4, 0, 0, 1 }, manager.GetStageInstructions().Values);
        Assert.Equal(new[] { "4", "0", "0", "1", "x0" }, Counters());
        Assert.IsType<ForwardButton>(GameObject.Find("new_button_straight(Clone)").GetComponent<ButtonInstruction>());
        Assert.Equal(4, GameObject.FindGameObjectsWithTag("elemPanel").Length);
    }

    [Fact]
    public void LavaAndWaterReplaceTheirCellsBeforeTheCubes()
    {
        StageManager manager = Program.BuildScene();
        manager.createStage("2");
        // These positions are read before the frame ends, because afterwards these cells no longer
        // exist.
        Vector3 lavaCell = GameObject.Find("cell15").transform.position;
        Vector3 waterCell = GameObject.Find("cell11").transform.position;
        Host.EndFrame();

        Assert.Null(GameObject.Find("cell15"));
        Assert.Null(GameObject.Find("cell11"));
        GameObject[] blocks = GameObject.FindGameObjectsWithTag("Respawn");
        Assert.Equal(new[] { "lavaCube(Clone)", "waterCube(Clone)", "levelCube(Clone)", "levelCube(Clone)" }, blocks.Select(b => b.name));
        Assert.Equal(lavaCell.x, blocks[0].transform.position.x);
        Assert.Equal(waterCell.z, blocks[1].transform.position.z);
        float unit = blocks[2].transform.lossyScale.z;
        Near(GameObject.Find("cell12").transform.position + new Vector3(0, unit / 2, 0), blocks[2].transform.position);
        // The cube at cell9 sits one cube height higher than the one at cell12, at 1.5 units
        // instead of 0.5.
        Near(GameObject.Find("cell9").transform.position + new Vector3(0, unit * 3 / 2, 0), blocks[3].transform.position);
    }

    [Fact]
    public void ALaterStageKeepsTheButtonsAndShowsItsCounts()
    {
        StageManager manager = Program.BuildScene();
        manager.createStage("1");
        Host.EndFrame();
        manager.createStage("2");
        Host.EndFrame();

        Assert.Equal(2, manager.getLevel());
        // Building stage 2 after stage 1 leaves four panels and a single loop button, not a second
        // set.
        Assert.Equal(4, GameObject.FindGameObjectsWithTag("elemPanel").Length);
        Assert.Equal(1, Count("new_button_loop(Clone)"));
        Assert.Equal(new[] { "6", "1", "0", "1", "x0" }, Counters());
    }

    [Fact]
    public void ALevelWithNoStageFileFails()
    {
        StageManager manager = Program.BuildScene();
        // Level 9 has no stage file, and createStage ends in a NullReferenceException.
        Assert.Throws<NullReferenceException>(() => manager.createStage("9"));
    }

    [Fact]
    public void ResetLevelRebuildsTheStageAndItsCounts()
    {
        StageManager manager = Program.BuildScene();
        manager.createStage("1");
        Host.EndFrame();
        Vector3 robot = GameObject.Find("Robot").transform.position;
        Vector3 tinyRobot = GameObject.Find("tinyRobot").transform.position;
        Vector3 mark = GameObject.Find("Marca(Clone)").transform.position;
        // Counts are edited and shown first, so the reset must restore 4 and 1 from the stage
        // rather than keep 1 and 0.
        manager.GetStageInstructions()["Forward"] = 1;
        manager.GetStageInstructions()["Jump"] = 0;
        manager.setTextActions();

        manager.ResetLevel();
        Host.EndFrame();

        // Exactly one of each object shows the reset replaced the old ones instead of adding
        // copies.
        Assert.Equal(1, Count("Robot"));
        Assert.Equal(1, Count("tinyRobot"));
        Assert.Equal(1, Count("Marca(Clone)"));
        Assert.Equal(1, Count("straightRoad(Clone)", "road"));
        Assert.Equal(1, Count("PanelLevel(Clone)"));
        Near(robot, GameObject.Find("Robot").transform.position);
        Near(tinyRobot, GameObject.Find("tinyRobot").transform.position);
        Near(mark, GameObject.Find("Marca(Clone)").transform.position);
        Assert.Equal(new[] { 4, 0, 0, 1 }, manager.GetStageInstructions().Values);
        Assert.Equal("4", Counter("straight"));
        Assert.Equal("1", Counter("jump"));
    }

    [Fact]
    public void GridSplitNumbersSquareCellsRowByRowAndReplacesAnEarlierGrid()
    {
        Host.NewScene();
        GameObject table = new GameObject("TableL");
        table.transform.localScale = new Vector3(3, 4, 0.1f);
        GridSplit grid = table.AddComponent<GridSplit>();
        grid.createGridSquare(4, 4);
        grid.createGridSquare(2, 3);

        // Six is 2 × 3, so none of the 16 cells from the 4 × 4 call remain.
        Assert.Equal(6, table.transform.childCount);
        Assert.Null(GameObject.Find("cell6"));
        Assert.Equal(1, grid.size_cell);
        // Cells are squares of side 1: three across fill width 3, and two rows use 2 of the height
        // 4, centered. They are numbered left to right from the top row.
        Near(new Vector3(-1, 0.5f, 0), GameObject.Find("cell0").transform.position);
        Near(new Vector3(1, -0.5f, 0), GameObject.Find("cell5").transform.position);
        Near(new Vector3(1, 1, 0.1f), GameObject.Find("cell4").transform.lossyScale);
    }
}
