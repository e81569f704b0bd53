/*
 * Turns this object about its local up axis at angleRotationSpeed degrees per second, negated.
 */
using UnityEngine;

[System.Serializable]
public class PropellerRotate : MonoBehaviour {


public Vector3 rotationAxis = Vector3.left;

public float angleRotationSpeed;
		

void LateUpdate () {

transform.Rotate(Vector3.up, -angleRotationSpeed * Time.deltaTime);

}


}
