/*
 * Stores its instance in the static field me when Start runs.
 */
using UnityEngine;

public class easy : MonoBehaviour
{
public static easy me;
public GameObject iam;
void Start ()
{
me = this;
}
}
