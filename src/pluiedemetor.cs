/*
 * Spawns rocks around a target's position at random intervals, aiming each one at a random ground
 * point. The Start coroutine shortens the interval every 15 seconds and later shrinks the spawn
 * radius. Because ready reschedules itself and reads random_time on each call, these changes apply
 * from the next spawn onward.
 */
using UnityEngine;
using System.Collections;

public class pluiedemetor : MonoBehaviour
{
public GameObject rock;

public Vector2 random_time;
public float random_range = 20;

  // Use this for initialization
  IEnumerator Start ()
  {

// The first delay uses the random_time set in the inspector.
Invoke("ready",Random.Range(random_time.x,random_time.y));

yield return new WaitForSeconds(15f);


// From here on, each delay is drawn between 2.5 and 4 seconds; by 60 seconds it is 0.9 to 1.8.
random_time = new Vector2(2.5f, 4f);


yield return new WaitForSeconds(15f);
random_time = new Vector2(2f, 3.2f);



yield return new WaitForSeconds(15f);
random_time = new Vector2(1.5f, 2.3f);


yield return new WaitForSeconds(15f);
random_time = new Vector2(0.9f, 1.8f);

yield return new WaitForSeconds(15f);

// After 75 seconds the spread shrinks, so meteors land closer.
random_range = 15;

yield return new WaitForSeconds(15f);

random_range = 10;

}




  void ready()
  {
  var ra = easy.me.iam.transform.position;
  ra += Random.insideUnitSphere * random_range;
  // The offset keeps only its horizontal part, and the spawn height is fixed at 30.
  ra.y = 30 ;
  GameObject ob = Instantiate(rock,ra,Quaternion.identity);

  var ra3 = easy.me.iam.transform.position;
  ra3 += Random.insideUnitSphere * random_range;
  // The aim point is drawn separately from the spawn point, so rocks fall at a slant.
  ra3.y = 0 ;
  ob.transform.LookAt(ra3);

  Invoke("ready",Random.Range(random_time.x,random_time.y));
  }




  // Update is called once per frame
  void Update ()
  {

  }
}
