// Unity engine stand-in: what the scripts call, and Object.Run, its loop, on flat ground.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;
public enum SendMessageOptions { DontRequireReceiver }
public struct Quaternion { public static Quaternion identity; }
public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z)
{
public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
}
public record WaitForSeconds(float seconds);
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Random
{
public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
public static Vector3 insideUnitSphere => new Vector3(Range(-1, 1), Range(-1, 1), Range(-1, 1)) is { magnitude: <= 1 } p ? p : insideUnitSphere;
}
public class Object
{
public GameObject gameObject;
public bool enabled = true;
/// <summary>
/// Gives the GameObject itself, whereas Unity's transform is a separate Transform component.
/// </summary>
public GameObject transform => gameObject;
public static float time;
bool started;
public static List<GameObject> scene = [];
static PriorityQueue<Action, float> timed = new();
protected static void After(float t, Action action) => timed.Enqueue(action, time + t);
public static void Destroy(GameObject obj, float t) => After(t, () => scene.Remove(obj));
public static GameObject Instantiate(GameObject prefab, Vector3 position, Quaternion rotation)
{
var clones = prefab.components.Select(c => (Object)c.MemberwiseClone()).ToArray();
foreach (var clone in clones)
  foreach (var field in clone.GetType().GetFields())
    if (Array.IndexOf(prefab.components, field.GetValue(clone)) is var i and >= 0) field.SetValue(clone, clones[i]);
scene.Add(new GameObject(clones) { position = position });
return scene[^1];
}
public static void Run(float seconds)
{
for (var end = time + seconds; time < end; time += .02f)
{
  foreach (var g in scene.ToArray())
  {
    // Calls Start and Update even on disabled behaviours, which Unity skips.
    g.SendMessage(g.started ? "Update" : "Start");
    g.started = true;
    if (g.GetComponent<Rigidbody>() is { } body) g.position += body.velocity * .02f;
    if (g.position.y < 0 && g.GetComponent<BoxCollider>() is { enabled: true })
      g.SendMessage("OnCollisionEnter", new Collision(scene.Find(o => o.tag == "Ground"), [new(g.position)]));
  }
  while (timed.TryPeek(out _, out var due) && due <= time) timed.Dequeue()();
}
}
}
public class GameObject : Object
{
public string tag;
public Vector3 position, forward;
public GameObject root => this;
internal Object[] components;
public GameObject(params Object[] components)
{
foreach (var c in this.components = components) c.gameObject = this;
gameObject = this;
}
public void LookAt(Vector3 point)
{
var way = point + position * -1;
forward = way * (1 / way.magnitude);
}
public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
public void SendMessage(string name, params object[] args)
{
foreach (var c in components)
  if (c.GetType().GetRuntimeMethods().FirstOrDefault(m => m.Name == name)?.Invoke(c, args) is IEnumerator routine)
    Resume(routine);
}
void Resume(IEnumerator routine)
{
// Accepts only WaitForSeconds yields; a null yield, which Unity treats as waiting one frame,
// throws here.
if (routine.MoveNext()) After(((WaitForSeconds)routine.Current).seconds, () => Resume(routine));
}
/// <summary>
/// Reaches only this object's components and ignores the options, while Unity's BroadcastMessage
/// also reaches every child.
/// </summary>
public void BroadcastMessage(string name, object arg, SendMessageOptions options) => SendMessage(name, arg);
}
public class MonoBehaviour : Object
{
public void Invoke(string name, float t) => After(t, () => gameObject.SendMessage(name));
}
public class Rigidbody : Object { public Vector3 velocity; }
public class Renderer : Object { }
public class ParticleSystem : Object { public bool enableEmission; }
public class Collider : Object { }
public class BoxCollider : Collider { }
public record ContactPoint(Vector3 point);
public record Collision(GameObject gameObject, ContactPoint[] contacts);
