using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Internal;
using UnityEngine.Serialization;
using TMPro;
using WinRTBridge;

/// <summary>
/// Plays the host's part: makes what the engine's scene would hold, builds the stage named on the
/// command line and resets it, ending a frame after each call, then plays the native side's part
/// for the engine's managed code.
/// </summary>
public static class Program
{
    private static readonly string[] Buttons = { "straight", "left", "right", "jump", "loop" };

    /// <summary>
    /// A new scene with what the engine's scene holds before a stage is built.
    /// </summary>
    public static StageManager BuildScene()
    {
        Host.NewScene();
        GameObject tableL = new GameObject("TableL");
        tableL.transform.position = new Vector3(0, -0.5f, 1.5f);
        tableL.transform.rotation = Quaternion.Euler(90, 0, 0);
        tableL.transform.localScale = new Vector3(1, 1, 0.02f);
        tableL.AddComponent<GridSplit>();
        GameObject tableS = new GameObject("TableS");
        tableS.transform.position = new Vector3(-0.9f, -0.5f, 1.2f);
        tableS.transform.rotation = Quaternion.Euler(90, -30, 0);
        tableS.transform.localScale = new Vector3(0.5f, 0.5f, 0.02f);
        new GameObject("ARCamera");
        return new GameObject("StageManager").AddComponent<StageManager>();
    }

    public static unsafe void Main(string[] args)
    {
        StageManager manager = BuildScene();
        manager.createStage(args[0]);
        Host.EndFrame();

        Console.WriteLine("Stage " + manager.getLevel());
        GameObject table = GameObject.Find("TableL");
        List<string> cells = new List<string>();
        for (int i = 0; i < table.transform.childCount; i++) cells.Add(table.transform.GetChild(i).gameObject.name);
        Console.WriteLine("Cells, side " + table.GetComponent<GridSplit>().size_cell + ": " + String.Join(" ", cells));
        PrintRobots();
        foreach (GameObject block in GameObject.FindGameObjectsWithTag("Respawn")) Print(block);
        Print(GameObject.Find("Flag(Clone)"));
        foreach (string button in Buttons) Print(GameObject.Find("new_button_" + button + "(Clone)"));
        PrintCounts(manager);

        // Spends two moves as the buttons do, then resets the stage.
        Dictionary<string, int> moves = manager.GetStageInstructions();
        moves["Forward"]--;
        moves["Jump"]--;
        manager.setTextActions();
        Console.WriteLine();
        Console.WriteLine("After a forward and a jump:");
        PrintCounts(manager);
        manager.ResetLevel();
        Host.EndFrame();
        Console.WriteLine();
        Console.WriteLine("After ResetLevel:");
        PrintRobots();
        Print(GameObject.Find("straightRoad(Clone)"));
        Print(GameObject.Find("Marca(Clone)"));
        PrintCounts(manager);

        // The native side's part: a round trip of FrustumPlanes through the serializer.
        Console.WriteLine();
        FrustumPlanes planes = new FrustumPlanes { left = -1, right = 1, bottom = -0.5f, top = 0.5f, zNear = 0.3f, zFar = 1000 };
        Console.WriteLine("FrustumPlanes written: " + Describe(planes));
        Console.WriteLine("FrustumPlanes read:    " + Describe(RoundTrip(planes)));

        // An instance made through a factory handle, and the keys of StageInstructions copied out.
        Int64 created = WinRTInteropBridge.CreateInstanceAndInvokeDefaultConstructor(Factory(typeof(List<string>)), UIntPtr.Zero, null);
        List<string> instance = (List<string>)GCHandledObjects.GCHandleToObject(created);
        Console.WriteLine("Created through the factory: " + instance.GetType().Name + " with " + instance.Count + " items");

        Int64 keys = GCHandledObjects.ObjectToGCHandle(moves.Keys);
        int count = (int)GCHandledObjects.GCHandleToObject(WinRTInteropBridge.CountStringKeysOfInt(keys, null));
        string[] copied = new string[count];
        Int64* copyArgs = stackalloc Int64[] { GCHandledObjects.ObjectToGCHandle(copied), 0 };
        WinRTInteropBridge.CopyStringKeysOfIntTo(keys, copyArgs);
        Console.WriteLine("Keys of StageInstructions (" + count + "): " + String.Join(", ", copied));
    }

    /// <summary>
    /// Serializes the planes to a stream and reads them back into a new FrustumPlanes.
    /// </summary>
    public static FrustumPlanes RoundTrip(FrustumPlanes planes)
    {
        MemoryStream stream = new MemoryStream();
        SerializedStateWriter.Instance = new SerializedStateWriter(stream);
        planes.Unity_Serialize(0, false);
        stream.Position = 0;
        SerializedStateReader.Instance = new SerializedStateReader(stream);
        FrustumPlanes read = new FrustumPlanes();
        read.Unity_Deserialize(0, false);
        return read;
    }

    /// <summary>
    /// The handle value through which the native side names an InstanceFactory for the type.
    /// </summary>
    public static IntPtr Factory(Type type)
    {
        return GCHandle.ToIntPtr(GCHandle.Alloc(new InstanceFactory(type)));
    }

    private static void PrintRobots()
    {
        foreach (string name in new[] { "Robot", "tinyRobot" })
        {
            GameObject robot = GameObject.Find(name);
            Console.WriteLine(name + " at " + robot.transform.position + ", scale " + robot.transform.lossyScale);
        }
    }

    private static void PrintCounts(StageManager manager)
    {
        foreach (KeyValuePair<string, int> move in manager.GetStageInstructions()) Console.Write(move.Key + " " + move.Value + "  ");
        Console.WriteLine();
        foreach (string button in Buttons) Console.Write(button + " counter " + GameObject.Find(button + "_buttom_text").GetComponent<TextMeshPro>().text + "  ");
        Console.WriteLine();
    }

    private static void Print(GameObject obj)
    {
        Console.WriteLine(obj.name + " at " + obj.transform.position);
    }

    private static string Describe(FrustumPlanes p)
    {
        return String.Format("left {0}, right {1}, bottom {2}, top {3}, zNear {4}, zFar {5}", p.left, p.right, p.bottom, p.top, p.zNear, p.zFar);
    }
}
