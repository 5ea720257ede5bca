/*
 * Destroys each object tagged HAY whose collider enters this object's trigger volume.
 */
using UnityEngine;

public class DestroyHay : MonoBehaviour {


    void Start()
    {

    }

    void Update()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "HAY")
        {
            Destroy(other.gameObject);
        }
    }
}
