/*
 * Shifts the player sideways on arrow or A/D keys, refusing any step that would cross lockXLeft or
 * lockXRight, and holds the Running flag other scripts check.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour {
	
	
	public float moveSpeed;
	public float lockXLeft;
	public float lockXRight;
	
	public bool Running = true;
	
	public static PlayerMovement Instance;

	void Start () {
		Instance = this;
	}
	
	void Update () {
		if(Running){
			// If both directions are held, left wins and right is ignored.
			if(Input.GetKey(KeyCode.LeftArrow) || Input.GetKey(KeyCode.A)){
				//comprobamos los márgenes izquierdos
				if(!(transform.position.x-moveSpeed*Time.deltaTime<lockXLeft))
					transform.Translate(-transform.right*moveSpeed*Time.deltaTime);
			}else if(Input.GetKey(KeyCode.RightArrow) || Input.GetKey(KeyCode.D)){
				//comprobamos los márgenes derechos
				if(!(transform.position.x+moveSpeed*Time.deltaTime>lockXRight))
					transform.Translate(transform.right*moveSpeed*Time.deltaTime);
			}
		}
	}
}
