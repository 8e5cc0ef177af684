/*
 * Runs the example scene, and separately a single rock, through the stub loop, then checks the
 * scene size and the rock's flags and removal.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;
[TestClass]
public class MeteorTests
{
[TestMethod]
public void ShowerFallsEverFaster()
{
Scene.Main();
Assert.IsGreaterThan(11, Object.scene.Count);
}
[TestMethod]
public void MeteorHitsPlayerOnceAndGoesOut()
{
Object.scene = [new() { tag = "Ground" }];
// Instantiate clones the prefab's components, so the checks below read the clone's meteor and
// Renderer.
var rock = Object.Instantiate(Scene.rock, new(0, 30, 0), Quaternion.identity);
rock.LookAt(new(0, 0, 0));
rock.SendMessage("OnTriggerEnter", new GameObject(new Collider()) { tag = "Player" }.GetComponent<Collider>());
Object.Run(7);
Assert.IsTrue(rock.GetComponent<meteor>().onetime2);
Assert.IsFalse(rock.GetComponent<Renderer>().enabled);
Assert.DoesNotContain(rock, Object.scene);
}
}
