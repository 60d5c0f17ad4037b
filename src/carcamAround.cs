using UnityEngine;

[System.Serializable]
public class CarCamAround : MonoBehaviour {
	
	public Transform target;
	private int	distance = 40 ;
	float heightDamping = 2;
	float rotationDamping = 3;
	private Vector3 lastPos = Vector3.zero;
	private Vector3 currentVelocity = Vector3.zero;
	private float wantedRotationAngle;
	public float rot;
    public virtual void LateUpdate(){
		if (!target)
			return;
		
		// Calculate the current rotation angles
		Vector3 dir = (target.position - lastPos) / Time.deltaTime;
		dir.y =0;
		lastPos = target.position;
		rot = rot + Time.deltaTime;
		// rot counts elapsed seconds, so the orbit turns 30 degrees per second starting from -45;
		// after 3 s the angle is -135.
		wantedRotationAngle = -45 - (rot * 30);
		float wantedHeight = 1.25F ;
		
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		
		currentRotationAngle = wantedRotationAngle;
		
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		Vector3 desiredPos = target.position;
		

		desiredPos -= currentRotation * Vector3.forward * distance;
		desiredPos.y = currentHeight;

		// Lerp clamps t at 1, so a frame longer than 0.1 s snaps straight to desiredPos.
		transform.position = Vector3.Lerp(transform.position,desiredPos, Time.deltaTime*10);
		Vector3 target2 = target.position;
		// Aim at world height zero, not at the target's own height.
		target2.y = 0;
		transform.LookAt (target2);
		
		
	}
	public virtual void Main(){
		
	}
}
