using UnityEngine;

public class HaySpawner : MonoBehaviour {

		//Vamos a generar bolas de paja entre un rango de tiempo
		public float minSpawnTime;
		public float maxSpawnTime;
		private float timer = 0;
		private float spawnTime;

		void Start () {
		spawnTime = Random.Range (minSpawnTime, maxSpawnTime); //Generamos un numero aleatorio en el rango de tiempos de spawn
		}
	
		void Update () {
				//Incrementamos el timer hasta que coincida con el tiempo de espera de spawn establecido
				timer += Time.deltaTime;
				// This does not check Running, so bales keep spawning after a hit.
				if (timer >= spawnTime) {
						//Generamos la bola de paja, aparecerá en la posición y rotación del Spawner
						GameObject block = (GameObject)Instantiate (Resources.Load ("HayBlock"));
						block.transform.position = transform.position;
						block.transform.rotation = transform.rotation;

						//Reiniciamos el Timer
						timer = 0;	
				    	// A new wait each time, e.g. min 1 and max 3 gives gaps from 1 to 3
				    	// seconds.
				    	spawnTime = Random.Range (minSpawnTime, maxSpawnTime);
				}
		}
}
