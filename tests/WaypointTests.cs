/*
 * Runs waypoint on the stubbed engine and checks either the transform it moves or the text that
 * the stubbed Debug and Gizmos print to the captured writer.
 */
using UnityEngine;
using Xunit;

public class WaypointTests {
    StringWriter output = new();

    public WaypointTests() => Console.SetOut(output);

    static waypoint Build(params Vector3[] points) =>
        new() { name = "w", punto = Array.ConvertAll(points, p => new Transform { position = p }) };

    [Fact]
    public void AwakeWithoutPointsSwitchesOff() {
        var w = Build();
        w.Awake();
        Assert.False(w.enabled);
        Assert.Equal("no hay puntos cargados w\n", output.ToString());
    }

    [Fact]
    public void GizmosLinkEachPointToThePrevious() {
        Vector3 a = new(1), b = new(2), c = new(3);
        Build(a, b, c).OnDrawGizmos();
        // Three points give two lines, each drawn from a point back to the one before it.
        Assert.Equal($"{b} {a}\n{c} {b}\n", output.ToString());
    }

    [Fact]
    public void FixedUpdateRestsAtTheLastPoint() {
        var w = Build(new(3, 0, 0), new(3, 0, 4));
        w.Awake();
        w.FixedUpdate();
        // The transform starts at the origin, so one step toward (3,0,0) leaves X at 0.1, checked
        // to five decimals.
        Assert.Equal(0.1f, w.transform.position.X, 5);
        for (int i = 0; i < 500; i++) w.FixedUpdate();
        Assert.True(Vector3.Distance(w.transform.position, new(3, 0, 4)) < w.distancia);
    }
}
