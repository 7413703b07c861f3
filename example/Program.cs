using UnityEngine;

/// <summary>
/// The start: plays the host's part. It builds a small level from code (GameObjects with the project's components
/// and their inspector values), runs frames, plays the physics part by sending trigger messages, and prints what
/// the project's code logs.
/// </summary>
public static class Program
{
    public static void Main()
    {
        var level = new GameObject("Level");
        for (int frame = 0; frame < 10; frame++) Time.Step(0.1f);
        Debug.Log("Level ran " + Time.frameCount + " frames, game time " + Time.time);
    }
}
