using UnityEngine;
using System.Collections;

public partial class BPeca : MonoBehaviour 
{
	// UNIFICA - Duplicada
	public IEnumerator Checar_sobre_peca()
	{	
		// Waits so that pieces spawned or moved in the same moment have settled and registered
		// colliders before the overlap test.
		yield return new WaitForSeconds (0.2f);
		
		Collider [] colisoes;
		Collider col;
		int unificar = 0;
		// Radius 5 around this piece's pivot; only colliders within it can be merge candidates.
		colisoes = Physics.OverlapSphere (transform.position, 5);			// *** UNIFICA - SPHERE DO UNIFICA	
		for (int i = 0 ; i < colisoes.Length; i++) 
		{
			col = colisoes[i];
			if (col != collider)
			{
		   		uni_objeto = col.gameObject;
				if (col.tag == "Peca" && col.gameObject.layer == 9 )
				{
					peca_scri = uni_objeto.GetComponent (typeof(BPeca)) as BPeca;
					// Both endpoints must match the other piece's endpoints in either order, so a
					// piece laid in the opposite direction still counts as a duplicate.
					if (conecta1 == peca_scri.conecta1 || conecta1 == peca_scri.conecta2)
					{
						if (conecta2 == peca_scri.conecta1 || conecta2 == peca_scri.conecta2)
						{	
							if (Mathf.Abs (transform.localScale.z - col.transform.localScale.z) < 4 )
							{								
								// Euler x is compared within 4 degrees, or exactly 180 apart for
								// the reversed orientation; other near-180 values do not merge.
								if (Mathf.Abs (transform.eulerAngles.x - col.transform.eulerAngles.x) < 4 || Mathf.Abs (transform.eulerAngles.x - col.transform.eulerAngles.x) == 180)
								{
									Debug.Log ("UNIFCA PECA - CHECAR PECA: " + gameObject.name + " achou " + col.gameObject.name + " *** UNIFICOU");
									unificar = 1;
									break;
								}
								else
									Debug.Log ("GM2 - NAO UNIFCA angulo dif: " + gameObject.name + " achou " + col.gameObject.name + " *** NAO UNIFICOU");
							}
							else	
								Debug.Log ("GM2 = NAO UNIFCA PECA: " + gameObject.name + " achou " + col.gameObject.name + " *** NAO UNIFICOU");
						}
					}
				}
			}
		}
		// On merge this piece hides itself and hands selection to the piece it overlaps, so only
		// one of the pair stays active and selected.
		if (unificar == 1)
		{
			unificada = 1;
			gameObject.SetActiveRecursively(false);
			Debug.Log ("UNIFICADA! : desliga : " + gameObject.name);
			
			em_selecao = 0;
			peca_scri = uni_objeto.GetComponent (typeof(BPeca)) as BPeca;
			peca_scri.em_selecao = 1;
		}
		
		
	}
			
	
	public void Desunifica_peca()
	{	
		// Unificada stays set to 1 here; only the active state and the selection move back to this
		// piece.
		unificada = 1;
		gameObject.SetActiveRecursively(true);
		em_selecao = 1;
		// The other piece gets selection back only while it still exists and is still on layer 9.
		if (uni_objeto && uni_objeto.layer == 9)
		{
			peca_scri = uni_objeto.GetComponent (typeof(BPeca)) as BPeca;
			peca_scri.em_selecao = 0;
		}
	}
	
	
	
	public IEnumerator Duplica_peca()
	{	
		string nome_peca;	
		GameObject peca_duplicada;
		GameObject peca_objeto;	
		Vector3 pos_original;
		
		nome_peca = gameObject.name;
		pos_original = transform.position;
		// Connection names are stored before cloning so the copy can find its counterparts by name
		// once it has been renamed.
		if(meu_mirror)
			nome_mirror = meu_mirror.gameObject.name;
		
		if(x1)
			nome_x1 = x1.gameObject.name;
		if(x2)
			nome_x2 = x2.gameObject.name;
		if(conecta1)
			nome_conecta1 = conecta1.gameObject.name;
		if(conecta2)
			nome_conecta2 = conecta2.gameObject.name;
		if(conecta3)
			nome_conecta3 = conecta3.gameObject.name;
		if(conecta4)
			nome_conecta4 = conecta4.gameObject.name;
			
			
		// The copy is offset 16 in x and y; the lift keeps it from starting in contact and
		// sliding.
		pos_original.x = pos_original.x + 16;
		pos_original.y = pos_original.y + 16;			// decola peca pra nao iniciar com deslize
		peca_objeto = gameObject;
		peca_duplicada = Instantiate (peca_objeto, pos_original, transform.rotation) as GameObject;
		if(!peca_duplicada)
		{
			yield break;
		}
		peca_scri = peca_duplicada.GetComponent (typeof(BPeca)) as BPeca;
		// Flags the copy as a duplicate straight away, before any of its own coroutines run.
		peca_scri.duplicada = 1;

		
		yield return new WaitForSeconds (0.5f);
		
		// Rename happens after a delay; the "D" suffix marks the copy.
		peca_duplicada.gameObject.name = nome_peca + "D";

		yield return new WaitForSeconds (0.5f);					// DELAY - faz tempo os mirrors relacionarem e rebatizarem
		
		
		
		peca_scri = peca_duplicada.GetComponent (typeof(BPeca)) as BPeca;
		// Runs only after both delays, so the copy's mirrors have had time to link up and be
		// renamed.
		peca_scri.Recompoe_duplicada();
		
		cursor_scri.Undo_add(peca_duplicada);
	}
	
	
	

}
