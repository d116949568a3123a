/*
 * Moves a cable anchor segment vertically toward the height of the "Cursor" object. Its weight
 * follows a parabola between ponto1 and ponto2. Start derives the height limits and meio_fator
 * from those points and pairs a non-mirror segment with an object whose name has an extra "M".
 * Each FixedUpdate pushes the non-mirror segment with a force, floors its y and clamps it between
 * altura_min and altura_max. LateUpdate then copies its x, y and rotation onto the kinematic
 * mirror.
 */
using UnityEngine;

public class BSegancora : MonoBehaviour {
	
	public Vector3 meio_pos;
	public float meio_tamanho;
	public float meio_dist;
	public float meio_fator;
	

	public int sou_mirror = 0;
	public GameObject meu_mirror;
	
	public GameObject cursor_obj;
	public Vector3 ponto1;
	public Vector3 ponto2;
	
	public int grid_size = 8; 			// NAO USADO
	public Vector3 pos_final; 			// NAO USADO
	public int baixar = 0;
	public Vector3 aux_move;
	public float altura_max;			// cabo NAO gruda no cursor
	public float altura_min;
	
		
	
	// Use this for initialization
	public void Start () 
	{
		altura_max = ponto1.y;
		if (ponto2.y > altura_max)
			altura_max = ponto2.y;
		
		// When both points share a height, altura_min keeps its previous value before the 16
		// offset is applied.
		if (ponto1.y != ponto2.y)
		{
			altura_min = ponto1.y;
			if (ponto2.y  < altura_min)
			altura_min = ponto2.y;
		}
		
		meio_pos = (ponto1 + ponto2)/2;
		
		meio_tamanho = Vector3.Distance (ponto1, ponto2)/2;
		meio_dist = Vector3.Distance (transform.position, meio_pos);
		// meio_fator is 1 at the midpoint and 0 at either end point. For example, points 100 apart
		// give meio_tamanho 50, and a segment 25 from the midpoint gives 1-(0.5*0.5)=0.75.
		meio_fator = 1 - ( (meio_dist/meio_tamanho) * (meio_dist/meio_tamanho) );		// PARABOLA (1-x*x)
		
		altura_max = altura_max - 16;
		altura_min = altura_min - 16;
		
		cursor_obj = GameObject.Find ("Cursor");		

		if (sou_mirror == 0)
		{
			string mi_name;
			GameObject segmento_achado;
			BSegancora scri;
			
			// The mirror is found by the convention that its name is this object's name plus "M";
			// without one, meu_mirror stays unset, and LateUpdate copies nothing.
			mi_name = gameObject.name + "M"; 
			segmento_achado = GameObject.Find(mi_name);
			if(segmento_achado)
			{
				meu_mirror = segmento_achado;
				scri = segmento_achado.GetComponent(typeof(BSegancora)) as BSegancora;
				scri.meu_mirror = gameObject;
			}
		}
		
		if (sou_mirror == 1)
			rigidbody.isKinematic = true;
		
		rigidbody.drag = 8;
		rigidbody.angularDrag = 0.618f;
	}
	
	
	
	public void LateUpdate () 
	{
		if (sou_mirror == 0)
		{
			if (!meu_mirror)
				return;
			Vector3 pos_mirror;
			pos_mirror = meu_mirror.transform.position;
			pos_mirror.x = transform.position.x;
			meu_mirror.transform.position = pos_mirror;
			pos_mirror = meu_mirror.transform.position;
			pos_mirror.y = transform.position.y;
			meu_mirror.transform.position = pos_mirror;
			meu_mirror.transform.rotation = transform.rotation;
		}
		
		
	}
	
	
	public void FixedUpdate () 
	{
		
		if (sou_mirror == 0)
		{
			Vector3 sobe;
			Vector3 aux_move;
			sobe.x = transform.position.x;
			
			if (cursor_obj.transform.position.y < altura_min)
				sobe.y = altura_min;
			else
				sobe.y = cursor_obj.transform.position.y;
			
				
			sobe.z = transform.position.z;
			
			
			{
				aux_move = sobe - transform.position;
				
				if (transform.position.y > altura_max - 16)
					aux_move.y = Mathf.Clamp(aux_move.y, -61, 0);
				
				else
					aux_move.y = Mathf.Clamp(aux_move.y, -100, 100);

				// These two checks override the clamped value whenever the target height differs,
				// so the push is ±61.8 before the distance attenuation.
				if (sobe.y < transform.position.y )
					aux_move.y = -61.8f;			// pra GRAVIDADE
					
				if (sobe.y > transform.position.y )
					aux_move.y = 61.8f;			// contra GRAVIDADE
					
				
				float dist;
				dist = Vector3.Distance (transform.position, sobe);
				if (dist < 16)
					aux_move.y = aux_move.y * (dist/16);	// ATENUA "arrastada" soh se dist menor do que 16
					
				
			}
			
			
			aux_move.x = 0;
			aux_move.z = 0;
			// Adds a downward bias that grows toward the ends: 10*(1-0.75)=2.5 in the example
			// above, and 10 at an end point.
			aux_move.y = aux_move.y - (10*(1-meio_fator));
				
			rigidbody.AddForce (aux_move);
			
			
			// GRID
			int baixado;
			// Flooring comes before the clamp, so the final y is an integer unless the clamp moves
			// it to a non-integer limit.
			baixado = Mathf.FloorToInt (transform.position.y);
			Vector3 pos_grid;
			pos_grid = transform.position;
			pos_grid.y = baixado;
			transform.position = pos_grid;

			
			
			float sobe_pra;
			sobe_pra = Mathf.Clamp(transform.position.y, altura_min, altura_max);
			
			pos_grid = transform.position;
			pos_grid.y = sobe_pra;
			transform.position = pos_grid;
		
					
		}

	}
	
}
