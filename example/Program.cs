// Plays the Unity engine's part for a waypoint over the points x,y,z given.
using UnityEngine;

var w = new waypoint { name = "example", punto = Array.ConvertAll(args, a => new Transform { position = new(Array.ConvertAll(a.Split(','), float.Parse)) }) };
w.Awake();
w.OnDrawGizmos();
for (int i = 0; i < 500 && w.enabled; i++) w.FixedUpdate();
Console.WriteLine(w.transform.position);
