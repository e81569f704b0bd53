/*
 * When an object tagged Arrow enters this trigger, it alerts the Other-tagged objects, sets the
 * fail trigger on each Begger-tagged object, then plays this object's sound. Tagged objects are
 * gathered once in Start.
 */
using UnityEngine;

[System.Serializable]
public class FailHit : MonoBehaviour {

	private GameObject[] beggars;
	private GameObject[] Others;
	
void Start () {
	beggars = GameObject.FindGameObjectsWithTag("Begger");
	Others = GameObject.FindGameObjectsWithTag("Other");
}


void OnTriggerEnter (Collider col) {
 if( col.gameObject.tag.Equals("Arrow")) {
 	// Only the first Other object's AudioSource plays, though every Other gets the alert trigger.
 	if(Others.Length >=1){ 
	(Others[0].GetComponent(typeof(AudioSource)) as AudioSource).Play();
 		for (var i = 0; i < Others.Length; i++) {
			var _animator = Others[i].GetComponent(typeof(Animator)) as Animator;
			_animator.SetTrigger("alert");
 		}
 	}
	for (var j = 0; j < beggars.Length; j++) {
	var animator = beggars[j].GetComponent(typeof(Animator)) as Animator;
	animator.SetTrigger("fail");
	}
	(GetComponent(typeof(AudioSource)) as AudioSource).Play();
	}
}


}
