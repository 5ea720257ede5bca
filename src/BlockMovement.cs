/*
 * Translates the object by minus its forward vector, ten units per second, only while the player
 * runs.
 */
using UnityEngine;

public class BlockMovement : MonoBehaviour {
	
	float Speed = 10.0f;

	void Start () {
	
	}
	
	void Update () {
		if (PlayerMovement.Instance.Running) {
						transform.Translate (-transform.forward * Speed * Time.deltaTime);		
				}
	}
}
