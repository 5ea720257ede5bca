using UnityEngine;

//Controla los eventos de colision del jugador con otros objetos
public class PlayerCollision : MonoBehaviour {

    //Si se ha producido una colision con una bola de paja, paramos el juego
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "HAY")
        {
            // This stops player input, bales, scrolling and spawning-driven motion, and triggers
            // the messages.
            PlayerMovement.Instance.Running = false;
        }
    }
}
