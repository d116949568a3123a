/*
 * Sets colide to 1 while this trigger overlaps any collider whose object is not named Terrain.
 */
using UnityEngine;

[System.Serializable]
public class BObj : MonoBehaviour {
	
	public int colide;
	
	// Update is called once per frame
	public void Update () {
	
	}
	
	public void OnTriggerEnter(Collider quem) {
		string verifica = quem.gameObject.name;
		if(verifica != "Terrain")
		{
			colide = 1;
		}
	}
	
	public void OnTriggerStay(Collider quem) {
		string verifica = quem.gameObject.name;
		if(verifica != "Terrain")
		{
			colide = 1;
		}
	}
	
	public void OnTriggerExit(Collider quem) {
		// Any exit clears the flag, even one by Terrain; OnTriggerStay sets it again while other
		// colliders still overlap.
		colide = 0;
	}
}
