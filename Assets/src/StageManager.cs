/*
 * Builds a puzzle stage in a Unity scene from an XML text resource and rebuilds it after each
 * attempt. readXML turns the stage file into a flat list of strings at fixed indices, plus a
 * dictionary of how many times each instruction may be used. createStage uses those entries to
 * split the large table into a grid and to place the robot, hazards, cubes and goal on named
 * cells. It then sets up the small table with a tiny robot, a starting road, a marker and the
 * instruction buttons. Objects are found by scene name, so calls must come in order: the goal and
 * level panel need a "levelCube(Clone)", the tiny robot needs "Robot", and the mark needs the road
 * and tiny robot. ResetLevel destroys the objects for one attempt and rebuilds them from the
 * stored list.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;
using HoloToolkit.Unity;
using TMPro;

public class StageManager : Singleton<StageManager>
{
    /// <summary>
    /// Stage number parsed by createStage and handed out by getLevel.
    /// </summary>
    protected int lvl;

    /// <summary>
    /// Flat stage data filled by readXML: 0 height, 1 width, 2 lava flag, 3 water flag, 4 robot
    /// cell, 5 goal cell, 6 goal height, 7 to 10 forward/right/left/jump counts, then an optional
    /// lava cell, an optional water cell, and cell/height pairs for the cubes.
    /// </summary>
    protected List<string> data;
    /// <summary>
    /// Remaining uses per instruction, keyed "Forward", "Right", "Left" and "Jump";
    /// GetStageInstructions hands out this same instance, so setTextActions shows whatever values
    /// it holds at the time of the call.
    /// </summary>
    protected Dictionary<string, int> StageInstructions;

    /// <summary>
    /// Current level panel; ResetLevel destroys it and creates a new one.
    /// </summary>
    protected GameObject panelLevel;

    /// <summary>
    /// Stacks a level cube on grid cell "cell"+n, height cells tall; tagged "Respawn", which the
    /// tag sweeps in ResetLevel leave alone, so cubes survive resets.
    /// </summary>
    public void addCube(string n, int height)
    {
        GameObject go = GameObject.Find("cell" + n);
        GameObject cube = Instantiate(Resources.Load("Prefabs/levelCube") as GameObject);
        cube.tag = "Respawn";
        cube.transform.position = go.transform.position;

        cube.transform.localScale = go.transform.lossyScale;
        cube.transform.rotation = go.transform.rotation;
        // Adds three times the depth to the copied cell scale, so the cube is four times the
        // cell's z scale deep.
        cube.transform.localScale = cube.transform.localScale + new Vector3(0, 0, cube.transform.lossyScale.z * 3);
        // The lift is depth × height − depth/2: for a cell z scale of 0.1 the depth is 0.4, so
        // height 1 lifts 0.2 and height 2 lifts 0.6.
        cube.transform.position = cube.transform.position + new Vector3(0, cube.transform.lossyScale.z * height - cube.transform.lossyScale.z / 2, 0);
        MeshCollider meshcollider = cube.AddComponent<MeshCollider>();
        meshcollider.convex = true;
        Rigidbody rg = cube.AddComponent<Rigidbody>();
        rg.isKinematic = true;
    }

    /// <summary>
    /// Spawns the robot on cell "cell"+n, turned to match TableL plus a fixed Euler offset, and
    /// names it "Robot" so that addTinyRobot and ResetLevel can find it.
    /// </summary>
    public void addRobot(string n)
    {
        GameObject go = GameObject.Find("cell" + n);
        GameObject prefab = Resources.Load("Models/robot") as GameObject;
        GameObject robot = Instantiate(prefab, go.transform.position, Quaternion.identity);
        robot.name = "Robot";
        robot.transform.rotation = GameObject.Find("TableL").transform.rotation;
        robot.transform.rotation = robot.transform.rotation * Quaternion.Euler(0, 90, -90);

        // Scale comes from the grid cell size: size_cell 0.06 gives a scale of 0.01 on each axis,
        // and the robot is then lifted 20 × 0.01 = 0.2.
        float minS = GameObject.Find("TableL").GetComponent<GridSplit>().size_cell;

        robot.transform.localScale = new Vector3(minS / 6, minS / 6, minS / 6);
        robot.transform.position = robot.transform.position + new Vector3(0, robot.transform.lossyScale.z * 20, 0);

        // Trigger capsule plus a gravity-free rigidbody whose X and Z rotations are frozen, so
        // physics can only turn it about the vertical axis.
        robot.AddComponent<Robot>();
        CapsuleCollider collider = robot.AddComponent<CapsuleCollider>();
        collider.center = new Vector3(0, 1, 0);
        collider.height = 4;
        collider.radius = 1;
        collider.isTrigger = true;

        Rigidbody rb = robot.AddComponent<Rigidbody>();
        rb.useGravity = false;
        rb.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationZ;

        // Particle start size follows the robot's x scale, so the effects shrink or grow with the
        // cell size.
        ParticleSystem[] ps = robot.GetComponentsInChildren<ParticleSystem>();
        foreach(ParticleSystem p in ps)
        {
            ParticleSystem.MainModule m = p.main;
            m.startSize = robot.transform.lossyScale.x;
        }
    }

    /// <summary>
    /// Spawns the small copy of the robot on TableS, named "tinyRobot"; the buttons, road and mark
    /// are later sized from its scale.
    /// </summary>
    public void addTinyRobot()
    {
        GameObject go = GameObject.Find("TableS");
        GameObject prefab = Resources.Load("Models/robot") as GameObject;
        GameObject robot = Instantiate(prefab, go.transform.position, Quaternion.identity);
        robot.name = "tinyRobot";

        // Parenting for a moment lets the pose be given in TableS's local frame; SetParent(null)
        // keeps that world pose but leaves the robot free of the table.
        robot.transform.SetParent(go.transform);
        robot.transform.localPosition = new Vector3(0.34f, 0.45f, -1.5f);
        robot.transform.localRotation = Quaternion.Euler(90, 180, 0);
        robot.transform.SetParent(null);
        // Set after unparenting, so this is a world scale: one third of the big robot's.
        robot.transform.localScale = GameObject.Find("Robot").transform.localScale/3;

        CapsuleCollider collider = robot.AddComponent<CapsuleCollider>();
        collider.center = new Vector3(0, 1, 0);
        collider.height = 4;
        collider.radius = 1;
        collider.isTrigger = true;

        Rigidbody rb = robot.AddComponent<Rigidbody>();
        rb.isKinematic = true;
        robot.gameObject.AddComponent<TinyRobot>();
        // The TinyRobot component is passed its own GameObject.
        robot.GetComponent<TinyRobot>().setRobot(robot);

        //desactivem
        ParticleSystem[] ps = robot.GetComponentsInChildren<ParticleSystem>();
        foreach (ParticleSystem p in ps)
        {
            p.Stop();
        }
    }

    /// <summary>
    /// Places the goal flag on cell "cell"+n, h levels high, sized from the first level cube found,
    /// so at least one cube must already exist.
    /// </summary>
    public void addGoal(string n, int h)
    {
        GameObject go = GameObject.Find("cell" + n);


        GameObject Cube = GameObject.Find("levelCube(Clone)");

        GameObject flag = Instantiate(Resources.Load("Prefabs/Flag") as GameObject, go.transform.position, Quaternion.identity);
        // Lifted (h − 1) cube depths: h = 1 leaves it at cell height, h = 3 lifts it two cube
        // depths.
        flag.transform.position = flag.transform.position + new Vector3(0, Cube.transform.lossyScale.z * (h - 1), 0);
        // A trigger collider plus GoPanelCongrats on the flag.
        flag.AddComponent<GoPanelCongrats>();
        flag.GetComponent<Collider>().isTrigger = true;
        flag.transform.localScale = new Vector3(Cube.transform.localScale.x, Cube.transform.localScale.x, Cube.transform.localScale.x);
    }

    /// <summary>
    /// Creates the seven instruction buttons on TableS, lays them out in a column, attaches a
    /// behaviour to each by name and fills in their counters.
    /// </summary>
    public void AddInstructionsOnTable()
    {
        GameObject TableS = GameObject.Find("TableS");
        List<GameObject> AllButtons = new List<GameObject>();

        GameObject prefab = Resources.Load("Prefabs/new_button_straight") as GameObject;
        AllButtons.Add(Instantiate(prefab, TableS.transform.position, TableS.transform.rotation));
        
        prefab = Resources.Load("Prefabs/new_button_left") as GameObject;
        AllButtons.Add(Instantiate(prefab, TableS.transform.position, TableS.transform.rotation));
       
        prefab = Resources.Load("Prefabs/new_button_right") as GameObject;
        AllButtons.Add(Instantiate(prefab, TableS.transform.position, TableS.transform.rotation));
        
        prefab = Resources.Load("Prefabs/new_button_jump") as GameObject;
        AllButtons.Add(Instantiate(prefab, TableS.transform.position, TableS.transform.rotation));

        // Only the four move buttons get "elemPanel"; ResetLevel uses that tag to clear their add
        // flags.
        AllButtons[AllButtons.Count - 1].tag = "elemPanel";
        AllButtons[AllButtons.Count - 2].tag = "elemPanel";
        AllButtons[AllButtons.Count - 3].tag = "elemPanel";
        AllButtons[AllButtons.Count - 4].tag = "elemPanel";

        prefab = Resources.Load("Prefabs/new_button_loop") as GameObject;
        GameObject loop = Instantiate(prefab, TableS.transform.position, TableS.transform.rotation);

        prefab = Resources.Load("Prefabs/new_button_reset") as GameObject;
        GameObject reset = Instantiate(prefab, TableS.transform.position, TableS.transform.rotation);

        prefab = Resources.Load("Prefabs/new_button_play") as GameObject;
        GameObject play = Instantiate(prefab, TableS.transform.position, TableS.transform.rotation);

        AllButtons.Add(loop);
        AllButtons.Add(reset);
        AllButtons.Add(play);

        
        // lenY is the running vertical offset in TableS's frame, measured in units of u = the tiny
        // robot's x scale.
        float lenY = 0;
        GameObject tinyRobot = GameObject.Find("tinyRobot");
        // Trace: straight 0.4, left −25u, right −50u, jump −75u; loop drops 15u more to −115u;
        // reset drops 15u more to −155u at x 0.05; play climbs back 25u to −155u at x 0.15, on the
        // same row as reset.
        foreach (GameObject g in AllButtons)
        {
            g.transform.SetParent(TableS.transform);
            g.transform.Rotate(180, 0, -45);
            g.transform.localPosition = new Vector3(0.1f, 0.4f+lenY, -1);
            if (g == loop)
            {
                lenY -= tinyRobot.transform.lossyScale.x * 15;
                g.transform.localPosition = new Vector3(0.1f, 0.4f + lenY, -1);
            }

            if (g == reset)
            {
                lenY -= tinyRobot.transform.lossyScale.x * 15;
                g.transform.localPosition = new Vector3(0.05f, 0.4f + lenY, -1);
            }

            if (g == play)
            {
                lenY += tinyRobot.transform.lossyScale.x * 25;
                g.transform.localPosition = new Vector3(0.15f, 0.4f + lenY, -1);
            }

            
            lenY -= tinyRobot.transform.lossyScale.x * 25;
            // Unparented before scaling, so 400u × 400u × 500u is a world size tied to the tiny
            // robot.
            g.transform.SetParent(null);
            g.transform.localScale = new Vector3(tinyRobot.transform.lossyScale.x * 400, tinyRobot.transform.lossyScale.x * 400, tinyRobot.transform.lossyScale.x * 500);
           
        }
        foreach (GameObject g in AllButtons)
        {
            // Instantiate names each clone after its prefab with "(Clone)" added, so the prefab
            // name picks the behaviour; any other name gets none.
            switch (g.name)
            {
                case "new_button_straight(Clone)":
                    g.AddComponent<ForwardButton>();
                    break;
                case "new_button_left(Clone)":
                    g.AddComponent<LeftButton>();
                    break;
                case "new_button_right(Clone)":
                    g.AddComponent<RightButton>();
                    break;
                case "new_button_jump(Clone)":
                    g.AddComponent<JumpButton>();
                    break;
                case "new_button_reset(Clone)":
                    g.AddComponent<ResetButton>();
                    break;
                case "new_button_play(Clone)":
                    g.AddComponent<PlayButton>();
                    break;
                case "new_button_loop(Clone)":
                    g.AddComponent<RoundaboutButton>();
                    break;
                default:
                    break;
            }
        }
        // Needs the buttons to exist, because setTextActions finds the counter texts by name.
        setTextActions();
    }

    /// <summary>
    /// Replaces cell "cell"+n with a lava block: half the cell's scale, deeper by the cell's y
    /// scale / 2.2, lowered six cell depths, and then the cell is destroyed.
    /// </summary>
    public void addLava(string n)
    {
        GameObject go = GameObject.Find("cell" + n);
        GameObject cube = Instantiate(Resources.Load("Prefabs/lavaCube") as GameObject);

        cube.tag = "Respawn";
        cube.transform.position = go.transform.position;
        cube.transform.rotation = go.transform.rotation;

        cube.transform.localScale = go.transform.lossyScale / 2;
        cube.transform.localScale = cube.transform.localScale + new Vector3(0, 0, go.transform.lossyScale.y / 2.2f);
        cube.transform.position = cube.transform.position + new Vector3(0, cube.transform.lossyScale.z - cube.transform.lossyScale.z / 2, 0);
        // Reads the cell's scale before the Destroy call on the next line; Unity's Destroy only
        // takes effect at the end of the frame.
        cube.transform.position = cube.transform.position + new Vector3(0, -go.transform.lossyScale.z*6, 0);
        GameObject.Destroy(go);

        // Two x-axis turns, 180° then 90°, come to 270° in all.
        cube.transform.Rotate(180, 0, 0);
        cube.transform.Rotate(90, 0, 0);
    }

    /// <summary>
    /// Like addLava, but the water block stays at cell height with no vertical offset.
    /// </summary>
    public void addWater(string n)
    {
        GameObject go = GameObject.Find("cell" + n);
        GameObject cube = Instantiate(Resources.Load("Prefabs/waterCube") as GameObject);

        cube.tag = "Respawn";
        cube.transform.position = go.transform.position;
        cube.transform.rotation = go.transform.rotation;

        cube.transform.localScale = go.transform.lossyScale / 2;
        cube.transform.localScale = cube.transform.localScale + new Vector3(0, 0, go.transform.lossyScale.y / 2.2f);
        GameObject.Destroy(go);

        cube.transform.Rotate(180, 0, 0);
        cube.transform.Rotate(90, 0, 0);
    }

    /// <summary>
    /// The first road piece on TableS, tagged "road" so the next ResetLevel sweep removes it.
    /// </summary>
    public void addInitialRoad()
    {
        GameObject go = GameObject.Find("TableS");
        GameObject road = Instantiate(Resources.Load("Prefabs/straightRoad") as GameObject, go.transform.position, go.transform.rotation);

        road.tag = "road";
        road.transform.SetParent(go.transform);
        road.transform.Rotate(90, 180, 0);
        road.transform.localPosition = new Vector3(0.34f, 0.38f, -1);
        road.transform.SetParent(null);
        // Copies the tiny robot's scale and sets z to half of x; this needs "tinyRobot" to exist
        // already.
        road.transform.localScale = GameObject.Find("tinyRobot").transform.localScale;
        road.transform.localScale = new Vector3(road.transform.localScale.x, road.transform.localScale.y, road.transform.localScale.x / 2);
        // Reparented at the end, keeping its world pose and scale, so it moves with TableS.
        road.transform.SetParent(go.transform);
    }

    /// <summary>
    /// Places the marker below the starting road on TableS; it needs "straightRoad(Clone)" and
    /// "tinyRobot".
    /// </summary>
    public void addInitialMark()
    {
        GameObject go = GameObject.Find("TableS");
        GameObject straightRoad = GameObject.Find("straightRoad(Clone)");

        GameObject mark = Instantiate(Resources.Load("Prefabs/Marca") as GameObject, go.transform.position, go.transform.rotation);

        mark.transform.SetParent(go.transform);
        mark.transform.Rotate(90, 180, 0);
        mark.transform.localPosition = straightRoad.transform.localPosition;
        // Pushed down the table's local y by ten road depths from the road's own position.
        mark.transform.localPosition = mark.transform.localPosition - new Vector3(0, straightRoad.transform.localScale.z * 10, 0);
        mark.transform.SetParent(null);

        mark.transform.localScale = GameObject.Find("tinyRobot").transform.localScale;

        // Half the tiny robot's x scale across, twice it in depth.
        mark.transform.localScale = new Vector3(mark.transform.localScale.x / 2, mark.transform.localScale.y, mark.transform.localScale.x * 2);


        mark.transform.SetParent(go.transform);
        mark.AddComponent<Mark>();
    }

    /// <summary>
    /// Clears one attempt and rebuilds it from data; cubes, hazards, goal and the grid are kept.
    /// </summary>
    public void ResetLevel()
    {
        Destroy(GameObject.Find("tinyRobot"));
        Destroy(GameObject.Find("Robot"));
        Destroy(GameObject.Find("Marca(Clone)"));
        // These objects may not exist, so each is checked before it is destroyed.
        if (GameObject.Find("initLoopRoad(Clone)")) { Destroy(GameObject.Find("initLoopRoad(Clone)")); }
        if (GameObject.Find("endLoopRoad(Clone)")) { Destroy(GameObject.Find("endLoopRoad(Clone)")); }
        if (GameObject.Find("SlotRoundabout")) { Destroy(GameObject.Find("SlotRoundabout")); }
        if (GameObject.Find("PanelCongrats(Clone)")) { Destroy(GameObject.Find("PanelCongrats(Clone)")); }
        Destroy(panelLevel);


        // Destroy is deferred to the end of the frame, so addTinyRobot can still find the old
        // "Robot" to copy its scale before addRobot makes the new one.
        addTinyRobot();
        addRobot(data[4]);
        
        // The level panel is made anew on each reset, in place of the old one destroyed above.
        panelLevel = Instantiate(Resources.Load("Prefabs/PanelLevel") as GameObject,
                                 GameObject.Find("ARCamera").transform.position, Quaternion.identity);

        // Put over cell23 and raised two cube heights, which needs both that cell and a level
        // cube.
        panelLevel.transform.position = GameObject.Find("cell23").transform.position;
        panelLevel.transform.localPosition = panelLevel.transform.localPosition + new Vector3(0, GameObject.Find("levelCube(Clone)").transform.lossyScale.y * 2, 0);

        // The sweep runs before addInitialRoad, so the new road is not caught by it.
        GameObject[] roads = GameObject.FindGameObjectsWithTag("road");
        foreach (GameObject road in roads)
        {
            Destroy(road);
        }
        GameObject[] afterloops = GameObject.FindGameObjectsWithTag("afterloop");
        foreach (GameObject road in afterloops)
        {
            Destroy(road);
        }
        addInitialRoad();

        // Seleccionar i destruir els botons afegits
        GameObject[] miniButtons = GameObject.FindGameObjectsWithTag("miniButton");
        foreach(GameObject button in miniButtons)
        {
            Destroy(button);
        }

        GameObject[] miniButtonsAfter = GameObject.FindGameObjectsWithTag("miniButtonafter");
        foreach(GameObject button in miniButtonsAfter)
        {
            Destroy(button);
        }

        // Clears both add flags on the four move buttons so that no insertion mode carries over
        // into the new attempt.
        GameObject[] PanelSelection = GameObject.FindGameObjectsWithTag("elemPanel");
        foreach (GameObject elem in PanelSelection)
        {
            elem.GetComponent<ButtonInstruction>().SetAddOnNormalRoad(false);
            elem.GetComponent<ButtonInstruction>().SetAddOnRoundabout(false);
        }

        addInitialMark();

        // Puts back the counts read at load from indices 7 to 10.
        StageInstructions["Forward"] = int.Parse(data[7]);
        StageInstructions["Right"] = int.Parse(data[8]);
        StageInstructions["Left"] = int.Parse(data[9]);
        StageInstructions["Jump"] = int.Parse(data[10]);

        setTextActions();
    }

    /// <summary>
    /// Loads Stages/stage{level} and builds the whole stage; a non-numeric level makes
    /// Convert.ToInt32 throw before any loading.
    /// </summary>
    public void createStage(string level)
    {
        lvl = Convert.ToInt32(level);

        int index = 0; // Per si ha d'haver lava i/o aigua
        string file = "stage" + level;

        List<string> stageData = readXML(file);
        GameObject.Find("TableL").GetComponent<GridSplit>().createGridSquare(int.Parse(stageData[0]), int.Parse(stageData[1]));
        

        addRobot(stageData[4]);

        addTinyRobot();

        addInitialRoad();

        // Hazard cells come right after index 10: with lava and water both on, lava is at 11,
        // water at 12 and the cubes start at 13.
        if (stageData[2] == "1") { addLava(stageData[11]); ++index; }
        if (stageData[3] == "1") { addWater(stageData[11+index]); ++index; }
        // readXML always adds cube cells and heights in pairs, so i + 1 is the height for cell i.
        for(int i = 11+index; i < stageData.Count; i += 2)
        {
            addCube(stageData[i], int.Parse(stageData[i+1]));
        }
        
        // Placed after the cubes because addGoal sizes the flag from a level cube.
        addGoal(stageData[5], int.Parse(stageData[6]));
        
        addInitialMark();

        
        // The buttons are built only once; on later stages the existing ones are kept and only
        // their counters are updated.
        if (GameObject.Find("new_button_straight(Clone)") == null) AddInstructionsOnTable();
        else
        {
            setTextActions();
        }
        
        panelLevel = Instantiate(Resources.Load("Prefabs/PanelLevel") as GameObject, 
                                 GameObject.Find("ARCamera").transform.position, Quaternion.identity);

        panelLevel.transform.position = GameObject.Find("cell23").transform.position;
        panelLevel.transform.localPosition = panelLevel.transform.localPosition + new Vector3(0, GameObject.Find("levelCube(Clone)").transform.lossyScale.y * 2, 0);

    }

    /// <summary>
    /// Parses the stage XML with a forward-only reader; ReadToFollowing jumps to the next element
    /// of that name in document order, so the elements must appear in exactly the order read here.
    /// </summary>
    public List<string> readXML(string file)
    {
        string path = "Stages/" + file;

        TextAsset xmlRawFile = Resources.Load<TextAsset>(path);

        // Both collections are created anew, so nothing from an earlier stage is left over.
        data = new List<string>();
        StageInstructions = new Dictionary<string, int>();

        using (XmlReader reader = XmlReader.Create(new StringReader(xmlRawFile.text)))
        {
            reader.ReadToFollowing("grid");

            reader.ReadToFollowing("height");
            data.Add(reader.ReadElementContentAsString());
            reader.ReadToFollowing("width");
            data.Add(reader.ReadElementContentAsString());
            reader.ReadToFollowing("lav");
            data.Add(reader.ReadElementContentAsString());
            reader.ReadToFollowing("wat");
            data.Add(reader.ReadElementContentAsString());
            reader.ReadToFollowing("robot");
            data.Add(reader.ReadElementContentAsString());

            reader.ReadToFollowing("goal");
            reader.ReadToFollowing("cell");
            data.Add(reader.ReadElementContentAsString());
            // This "height" is the one after the goal cell; the first "height" read was the
            // grid's.
            reader.ReadToFollowing("height");
            data.Add(reader.ReadElementContentAsString());

            reader.ReadToFollowing("panelInstructions");
            reader.ReadToFollowing("forward");
            data.Add(reader.ReadElementContentAsString());
            reader.ReadToFollowing("right");
            data.Add(reader.ReadElementContentAsString());
            reader.ReadToFollowing("left");
            data.Add(reader.ReadElementContentAsString());
            reader.ReadToFollowing("jump");
            data.Add(reader.ReadElementContentAsString());

            // The lava and water cells are read only when their flags are "1", which is why their
            // indices shift in createStage.
            if (data[2] == "1")
            {
                reader.ReadToFollowing("lava");
                reader.ReadToFollowing("cell");
                data.Add(reader.ReadElementContentAsString());
            }
            if (data[3] == "1")
            {
                reader.ReadToFollowing("water");
                reader.ReadToFollowing("cell");
                data.Add(reader.ReadElementContentAsString());
            }

            reader.ReadToFollowing("cubes");
            // Reads every cube's cell and height until no more "cube" elements follow.
            while (reader.ReadToFollowing("cube"))
            {
                reader.ReadToFollowing("cell");
                data.Add(reader.ReadElementContentAsString());
                reader.ReadToFollowing("height");
                data.Add(reader.ReadElementContentAsString());
            }
            // int.Parse throws on non-numeric counts; Add cannot hit a duplicate key because the
            // dictionary was just created.
            StageInstructions.Add("Forward", int.Parse(data[7]));
            StageInstructions.Add("Right", int.Parse(data[8]));
            StageInstructions.Add("Left", int.Parse(data[9]));
            StageInstructions.Add("Jump", int.Parse(data[10]));
        }
        return data;
    }

    public int getLevel()
    {
        return lvl;
    }

    /// <summary>
    /// Writes the current counts onto the button labels found by name; the loop label is set to
    /// "x0" every time.
    /// </summary>
    public void setTextActions()
    {
        var straightTextActionsMesh = GameObject.Find("straight_buttom_text").GetComponent<TextMeshPro>();
        var rightTextActionsMesh = GameObject.Find("right_buttom_text").GetComponent<TextMeshPro>();
        var leftTextActionsMesh = GameObject.Find("left_buttom_text").GetComponent<TextMeshPro>();
        var jumpTextActionsMesh = GameObject.Find("jump_buttom_text").GetComponent<TextMeshPro>();
        var loopTextActionsMesh = GameObject.Find("loop_buttom_text").GetComponent<TextMeshPro>();

        straightTextActionsMesh.text = StageInstructions["Forward"].ToString();
        rightTextActionsMesh.text = StageInstructions["Right"].ToString();
        leftTextActionsMesh.text = StageInstructions["Left"].ToString();
        jumpTextActionsMesh.text = StageInstructions["Jump"].ToString();
        loopTextActionsMesh.text = "x0";
    }

    /// <summary>
    /// Hands out the same dictionary instance, not a copy, so any change made through it is seen by
    /// this class.
    /// </summary>
    public Dictionary<string, int> GetStageInstructions()
    {
        return StageInstructions;
    }
}
