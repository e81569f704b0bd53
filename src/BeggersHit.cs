/*
 * Caches, once at startup, the scene objects tagged Begger and Other, the root object's Animator,
 * and this object itself.
 */
using UnityEngine;

[System.Serializable]
public class BeggersHit : MonoBehaviour {

	private GameObject[] Beggers;
	private GameObject target;
	private Animator animator;
	
	private GameObject bowTarget;
public GameObject Blood;
public GameObject GameOver;
public GameObject Apple;

private GameObject[] Others;

void Start () {
	Beggers = GameObject.FindGameObjectsWithTag("Begger");
	target = transform.root.gameObject;
	// The Animator comes from the hierarchy's root, not from this object.
	animator = target.GetComponent(typeof(Animator)) as Animator;
	bowTarget = transform.gameObject;
	Others = GameObject.FindGameObjectsWithTag("Other");
}

}
