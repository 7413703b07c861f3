using UnityEngine;

/// <summary>Test helpers that play the host's part: an empty level before each test, and frames.</summary>
public static class TestWorld
{
    /// <summary>Destroys every object of the previous test and sets time back to normal speed.</summary>
    public static void Reset()
    {
        foreach (GameObject go in Object.FindObjectsOfType<GameObject>())
            if (go != null && go.transform.parent == null) Object.DestroyImmediate(go);
        Time.timeScale = 1f;
        Time.Step(0f);
    }

    /// <summary>Runs the given number of frames of the given real length.</summary>
    public static void Frames(int count, float seconds = 0.1f)
    {
        for (int i = 0; i < count; i++) Time.Step(seconds);
    }
}
