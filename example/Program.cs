// Plays Unity's and PlayMaker's part: starts the scene, then enters one state per argument.
using System;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine;

public static class Scene
{
    public static void Main(string[] args)
    {
        GameObject[] scene = Build();
        // Index 0, the tracker object, is skipped; each line reads like "Mesh: fg 50".
        for (int i = 1; i < scene.Length; i++)
            Console.WriteLine(scene[i].name + ": " + Sorting(scene[i]));
        foreach (string arg in args)
            Enter(arg);
    }

    // The StatTracker object, then the three sorted renderers' objects, all started.
    public static GameObject[] Build()
    {
        // Tests remove this tag and reset the tracker instance before each run, and expect an
        // action entered then to throw.
        GameObject gameState = new GameObject("GameState") { tag = "StatTracker" };
        gameState.AddComponent<GoogleAnalyticsV3>();
        gameState.AddComponent<GAV3StatsTracking>();
        GameObject mesh = new GameObject("Mesh"), overlay = new GameObject("Overlay"), trail = new GameObject("Trail");
        mesh.AddComponent<MeshRenderer>();
        mesh.AddComponent<RendererSorter>();
        overlay.AddComponent<MeshRenderer>();
        overlay.AddComponent<RendererSorterOvr>();
        // AddComponent returns the new component, so trailSort.trail points at this object's
        // TrailRenderer before Start runs.
        trail.AddComponent<trailSort>().trail = trail.AddComponent<TrailRenderer>();
        GameObject[] scene = { gameState, mesh, overlay, trail };
        // Start is sent only once all four objects exist, tracker first, so each Start sees the
        // whole scene.
        foreach (GameObject o in scene)
            o.SendMessage("Start");
        return scene;
    }

    /// <summary>
    /// Throws NullReferenceException when the object has no Renderer, since GetComponent then gives
    /// null.
    /// </summary>
    public static string Sorting(GameObject o)
    {
        Renderer r = o.GetComponent<Renderer>();
        return r.sortingLayerName + " " + r.sortingOrder;
    }

    static FsmString Text(string value) { return new FsmString { Value = value }; }

    public static FsmStateAction Enter(string state)
    {
        // Splits on every comma without trimming: "event,Level,Complete,Stage 1,3" gives category
        // Level, action Complete, label "Stage 1", value 3; missing fields throw
        // IndexOutOfRangeException.
        string[] f = state.Split(',');
        FsmStateAction action = f[0] switch
        {
            "start" => new GAV3StartSessionAction(),
            "end" => new GAV3EndSessionAction(),
            "screen" => new GAV3TrackScreenAction { ScreenName = Text(f[1]) },
            "event" => new GAV3TrackEventAction { Category = Text(f[1]), Action = Text(f[2]), Label = Text(f[3]), Value = new FsmInt { Value = int.Parse(f[4]) } },
            _ => throw new ArgumentException("unknown state: " + state)
        };
        action.OnEnter();
        return action;
    }
}
