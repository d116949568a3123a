/*
 * Gives a pillar a trigger BoxCollider that is 10 wide, 600 tall and 10 deep, shifted downward,
 * and caches its first child renderer. Apaga_fixa destroys the pillar together with its mirror and
 * both anchor objects.
 */
using UnityEngine;

public class BPilar : MonoBehaviour {
	
	public GameObject meu_mirror;
	
	public GameObject anc1;
	public GameObject anc2;
	
	public Renderer rend;
	public BoxCollider box_col;

	

	// Use this for initialization
	public void Start () 
	{
		
		box_col =  gameObject.AddComponent(typeof(BoxCollider)) as BoxCollider;
		// As a trigger, the box reports overlaps without pushing other bodies.
		collider.isTrigger = true;
		float engrossa;						// FACTOR EXPANSAO para o COLLIDER (nao funcao como COMPOSITE)
		engrossa = 10;
		Vector3 faz_grande;
		faz_grande = box_col.size;
		faz_grande.x = engrossa;
		box_col.size = faz_grande;
		
		float altura;
		altura = 600;
		faz_grande = box_col.size;
		faz_grande.y = altura;
		box_col.size = faz_grande;
		
		engrossa = 10;
		faz_grande = box_col.size;
		faz_grande.z = engrossa;
		box_col.size = faz_grande;
		
		float desce_gameobj;						// FACTOR DESCIDA para o COLLIDER (nao funcao como COMPOSITE)
		desce_gameobj = -300.0f;
		Vector3 desce_gameobj_v3;
		desce_gameobj_v3 = box_col.center;
		desce_gameobj_v3.y = desce_gameobj;
		// A centre y of -300 with a height of 600 makes the box span local y 0 down to -600.
		box_col.center = desce_gameobj_v3;
		
		
		rend = gameObject.GetComponentInChildren(typeof(Renderer)) as Renderer;

		
	}
	
	public void Apaga_fixa()
	{
		Destroy (meu_mirror);
		Destroy (anc1);
		Destroy (anc2);
		
		Destroy (gameObject);
	}

}
