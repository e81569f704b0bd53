/*
 * Caches the Animator of the assigned target object at startup.
 */
using UnityEngine;

[System.Serializable]
public class OtherHit : MonoBehaviour {

public GameObject target;
	private Animator animator;

	public GameObject Blood;

void Start () {

	animator = target.GetComponent(typeof(Animator)) as Animator;
}

}
