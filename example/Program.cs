// Plays the engine's part for the game's scripts: builds in code the scene that the editor would
// hold, sends Start to every object once, then runs one command a line from standard input and
// prints, after each line, where things stand.
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds the scene once, then feeds each input line to Run, which sets a one-frame press or hands
/// a collision to a named object and advances frames, and prints Report after each line. State is
/// shared through the static GameObject.all list and the Input fields. Run, Report and the tests
/// find objects by the names Build gives, so Build must run first.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Build();
        string line;
        // ReadLine returns null at end of input, which ends the loop; a blank line still runs one
        // frame.
        while ((line = Console.ReadLine()) != null)
        {
            Run(line);
            Console.WriteLine(Report());
        }
    }

    public static void Build()
    {
        // The list is static, so without this a second Build, as in each test, would keep the old
        // objects: they would still get every message, and Find would return them first.
        GameObject.all.Clear();

        GameObject cube = new GameObject("Cube");
        cube.AddComponent<Rigidbody>();
        cube.AddComponent<Cube>();
        cube.AddComponent<AudioSource>().enabled = false;
        cube.AddComponent<Audio>();
        LineSpawner lineSpawner = cube.AddComponent<LineSpawner>();
        lineSpawner.Cubee = cube;
        // Copies of these objects are named with (Clone) appended, which is what Copies counts.
        lineSpawner.LINE = new GameObject("LINE");
        lineSpawner.L1Ne = new GameObject("L1Ne");
        ROOD rood = cube.AddComponent<ROOD>();
        rood.Cubee = cube;
        rood.ROO5D = new GameObject("ROO5D");

        GameObject camera = new GameObject("Camera");
        camera.transform.position = new Vector3(0, 10, -10);
        camera.AddComponent<Camera2>().target = cube.transform;
        new GameObject("CloseUp").AddComponent<CameraCloseUpOnCollision>().CAM = camera;
        new GameObject("PullBack").AddComponent<CameraPullBackOnCollision>().CAM = camera;
        new GameObject("Tighten").AddComponent<CameraTightenOnCollision>().CAM = camera;
        CameraSwitchViewOnCollision switchView = new GameObject("SwitchView").AddComponent<CameraSwitchViewOnCollision>();
        switchView.CAM = camera;
        switchView.CBM = new GameObject("View");
        // These four values make a 90-degree turn about the y axis; the tests expect a SwitchView
        // hit to give the camera this rotation.
        switchView.CBM.transform.rotation = new Quaternion(0, 0.7071068f, 0, 0.7071068f);

        GameObject hiddenRoad = new GameObject("HiddenRoad");
        hiddenRoad.AddComponent<MeshRenderer>().enabled = false;
        hiddenRoad.AddComponent<ROAD2chuxian>();

        SECOND second = new GameObject("Catch").AddComponent<SECOND>();
        second.targt = cube.transform;
        second.tube = new GameObject("Tube").transform;
        second.tube.position = new Vector3(5, 0, 5);

        m1disa trap = new GameObject("Trap").AddComponent<m1disa>();
        trap.duixiang = new GameObject("Block");
        trap.duixiang.transform.position = new Vector3(0, 0, 20);
        new GameObject("Riser").AddComponent<shangsheng>().transform.position = new Vector3(10, 0, 0);

        // Start goes out last because AddComponent calls nothing on the new script, so every
        // reference above is set before any Start runs.
        Send("Start");
    }

    public static GameObject Find(string name) => GameObject.all.FirstOrDefault(o => o.name == name);

    // Each line runs at least one frame: FixedUpdate on every object, then Update, then the press goes.
    public static void Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string command = words.FirstOrDefault(), name = words.Skip(1).FirstOrDefault();
        GameObject target = Find(name);
        int frames = 1;
        // TryParse runs only for wait, so frames stays 1 for other commands. "wait abc" sets
        // frames to 0 and "wait -3" sets it to -3, and Math.Max turns both into one frame. A hit
        // or leave with an unknown name falls through to the last branch.
        if (command == "space") Input.keyDown = KeyCode.Space;
        else if (command == "click") Input.mouseButtonDown = 0;
        else if (command == "hit" && target != null) target.SendMessage("OnCollisionEnter");
        else if (command == "leave" && target != null) target.SendMessage("OnCollisionExit");
        else if (command != "wait" || !int.TryParse(name, out frames)) Console.WriteLine("unknown command or name: " + line);

        for (int i = 0; i < Math.Max(frames, 1); i++)
        {
            Send("FixedUpdate");
            Send("Update");
            // Clearing after Update lets only one frame see a press, so a wait that follows does
            // not press again.
            Input.keyDown = null;
            Input.mouseButtonDown = null;
        }
    }

    static void Send(string message)
    {
        // This loops over a snapshot because scripts may call Instantiate during the loop, and
        // changing the live list would stop the foreach with an exception. New copies get messages
        // from the next Send.
        foreach (GameObject o in GameObject.all.ToList())
        {
            o.SendMessage(message);
        }
    }

    public static int Copies(string name) => GameObject.all.Count(o => o.name == name + "(Clone)");

    static string Position(string name) => $"{name} {Find(name).transform.position}";

    public static string Report()
    {
        GameObject cube = Find("Cube");
        Camera2 follow = Find("Camera").GetComponent<Camera2>();
        return $"{Position("Cube")} presses {cube.GetComponent<Cube>().pressCount} | LINE {Copies("LINE")} L1Ne {Copies("L1Ne")} ROO5D {Copies("ROO5D")}"
            + $" | music {(cube.GetComponent<AudioSource>().enabled ? "on" : "off")}\n  {Position("Camera")} offset {follow.offset}"
            + $" smothing {follow.smothing} rotation {follow.transform.rotation}\n  HiddenRoad "
            + $"{(Find("HiddenRoad").GetComponent<MeshRenderer>().enabled ? "shown" : "hidden")} | {Position("Tube")} {Position("Block")} {Position("Riser")}";
    }
}
