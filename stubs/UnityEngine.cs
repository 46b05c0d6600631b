// Stand-in for the Unity engine: what src/waypoint.cs uses.
global using Vector3 = System.Numerics.Vector3;
global using Color = System.Numerics.Vector4;

namespace UnityEngine;

public class MonoBehaviour {
    public bool enabled = true;
    public string name;
    public Transform transform = new();
}

public class Transform {
    public Vector3 position, forward;

    public void LookAt(Transform target) { forward = Vector3.Normalize(target.position - position); }
}

public static class Gizmos {
    public static Color color;

    public static void DrawLine(Vector3 from, Vector3 to) { Console.WriteLine($"{from} {to}"); }
}

public static class Debug {
    public static void LogWarning(object message) { Console.WriteLine(message); }
}

public static class Time {
    /// <summary>
    /// Fixed at 0.02 seconds here, whereas Unity's deltaTime is a property that can change from
    /// frame to frame.
    /// </summary>
    public const float deltaTime = 0.02f;
}
