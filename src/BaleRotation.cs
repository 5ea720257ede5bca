/*
 * Rolls the object about its right axis, reversed, only while the player runs.
 */
using UnityEngine;

public class BaleRotation : MonoBehaviour {

	public float rotSpeed;

	void Start () {
		
	}
	
	void Update () {
		if(PlayerMovement.Instance.Running){
			transform.RotateAround(transform.right,-rotSpeed*Time.deltaTime);
		}
	}
}
