// Example scene, the host's part: the player on the ground under the shower, for two minutes.
using UnityEngine;
public static class Scene
{
public static GameObject rock = Rock(new meteor { speed = 20, rig = new(), party = new(), battleground = new(), Explosion = new() });
static GameObject Rock(meteor m) => new(m, m.rig, m.party, new Renderer(), new BoxCollider());
public static void Main()
{
Object.scene = [new() { tag = "Ground" }, new(new easy { iam = new() }), new(new pluiedemetor { rock = rock, random_time = new(3, 5) })];
Object.Run(120);
}
}
