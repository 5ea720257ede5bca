using UnityEngine;

//Si se pulsa espacio se reinicia el nivel; tras una colisión se muestran los mensajes
public class ShowBatman : MonoBehaviour {

	public GUITexture batman;
	public GUITexture tryAgain;

	void Start () {
		batman.enabled = false;
		tryAgain.enabled = false;
	}
	
	void Update () {
		if(Input.GetKeyDown(KeyCode.Space)){
			// Space reloads the scene named game at any time, not only after a hit.
			Application.LoadLevel("game");
		}
		if(!PlayerMovement.Instance.Running){
			if(!batman.enabled){
				batman.enabled = true;
			}
			if(!tryAgain.enabled){
				tryAgain.enabled = true;
			}
		}
	}
}
