using UnityEngine;
public class ScrollTexture : MonoBehaviour 
{
	//Permite desplazar las texturas de los fondos del juego creando un efecto de movimiento
	public Vector2 uvAnimRate = new Vector2(0.0f,0.0f);
	
	/// <summary>
	/// Accumulated, e.g. rate (0, 0.5) shifts the texture half its size per second.
	/// </summary>
	Vector2 uvOffset = Vector2.zero;
	
	
	void Start () {
		
	}
	
	
	void LateUpdate () 
	{
		if(PlayerMovement.Instance.Running){
			//movemos los fondos (road y background) solo si el jugador está corriendo
			uvOffset += (uvAnimRate * Time.deltaTime);
			// The offset grows without bound, so looping depends on the texture wrapping.
			renderer.material.SetTextureOffset ("_MainTex", uvOffset);			
		}
	}
	
	
}
