/*
 * Merges a piece into an overlapping duplicate and undoes that merge. Checar_sobre_peca runs as a
 * coroutine. It searches within radius 5 for another layer-9 "Peca" that has the same two conecta
 * values in either order, a localScale.z within 4, and an x angle within 4 or exactly 180 apart.
 * On a match it deactivates this piece and moves em_selecao to the other piece. Desunifica_peca
 * reverses the hand-off through the uni_objeto reference that the scan leaves behind.
 */
using UnityEngine;
using System.Collections;

public partial class BPeca : MonoBehaviour 
{
	// UNIFICA - Duplicada
	public IEnumerator Checar_sobre_peca()
	{	
		yield return new WaitForSeconds (0.2f);
		
		Collider [] colisoes;
		Collider col;
		int unificar = 0;
		colisoes = Physics.OverlapSphere (transform.position, 5);			// *** UNIFICA - SPHERE DO UNIFICA	
		for (int i = 0 ; i < colisoes.Length; i++) 
		{
			col = colisoes[i];
			// Skips this piece's own collider, which a sphere centred here always finds.
			if (col != collider)
			{
		   		uni_objeto = col.gameObject;
				if (col.tag == "Peca" && col.gameObject.layer == 9 )
				{
					peca_scri = uni_objeto.GetComponent (typeof(BPeca)) as BPeca;
					if (conecta1 == peca_scri.conecta1 || conecta1 == peca_scri.conecta2)
					{
						if (conecta2 == peca_scri.conecta1 || conecta2 == peca_scri.conecta2)
						{	
							if (Mathf.Abs (transform.localScale.z - col.transform.localScale.z) < 4 )
							{								
								if (Mathf.Abs (transform.eulerAngles.x - col.transform.eulerAngles.x) < 4 || Mathf.Abs (transform.eulerAngles.x - col.transform.eulerAngles.x) == 180)
								{
									Debug.Log ("UNIFCA PECA - CHECAR PECA: " + gameObject.name + " achou " + col.gameObject.name + " *** UNIFICOU");
									unificar = 1;
									// Breaking here keeps uni_objeto on the matching piece; any
									// later collider in the loop would overwrite it.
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
		// The active state and the selection move back to this piece.
		unificada = 0;
		gameObject.SetActiveRecursively(true);
		em_selecao = 1;
		if (uni_objeto && uni_objeto.layer == 9)
		{
			peca_scri = uni_objeto.GetComponent (typeof(BPeca)) as BPeca;
			peca_scri.em_selecao = 0;
		}
	}
	
	
	
	
	
	

}
