/*
 * Drives a falling rock forward at a constant speed, damages a player once on trigger contact, and
 * handles only its first collision: it spawns effects, hides itself and is destroyed five seconds
 * later.
 */
using UnityEngine;

public class meteor : MonoBehaviour
{

public GameObject battleground;
public GameObject Explosion;

public float speed;


public Rigidbody rig;
public bool onetime;
public bool onetime2;
public ParticleSystem party;
// Use this for initialization
void Start ()
{

}

// Update is called once per frame
void Update ()
{

  // Velocity is overwritten every frame, so gravity and impacts never build up on the rigidbody.
  rig.velocity = this.transform.forward * speed;

}

void OnTriggerEnter(Collider Other)
{

if(Other.gameObject.tag == "Player" && !onetime2)
{
onetime2 = true;
// DontRequireReceiver avoids an error when nothing in the hierarchy handles the message.
Other.transform.root.gameObject.BroadcastMessage("takedmgB", 1,      SendMessageOptions.DontRequireReceiver);



}

}


  public void OnCollisionEnter(Collision other)
  {
if(onetime == false)
{
// Ensures impact effects spawn once even if more collisions arrive before destruction.
onetime = true;
  Vector3 te = other.contacts[0].point;
  te.y = 0.1f;
  if(other.gameObject.tag == "Ground")
  {
  Debug.Log("Create");
  GameObject ob = Instantiate(battleground,te,Quaternion.identity);
  Destroy(ob,5f);

  }
te.y = 0.5f;
  GameObject ob2 = Instantiate(Explosion,te,Quaternion.identity);
  Destroy(ob2,5f);


// The meteor is left invisible and without a collider while its remaining particles linger.
this.gameObject.GetComponent<Renderer>().enabled = false;
party.enableEmission = false;
this.gameObject.GetComponent<BoxCollider>().enabled = false;
Destroy(gameObject,5f);
}
  }

}
