/*
 * Sets the local rotation from total elapsed time rather than adding to it: speed 30, offset 10,
 * at 2 s gives 70 degrees.
 */
using UnityEngine;

[System.Serializable]
public class PropellerRotatedownsideup : MonoBehaviour {


public Vector3 rotationAxis = Vector3.up;
public float angleOffset = 0;
public float angleRotationSpeed;


void LateUpdate () {
transform.localRotation = Quaternion.AngleAxis (angleRotationSpeed * Time.time + angleOffset, rotationAxis);

}


}
