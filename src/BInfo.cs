using System.Collections;
using UnityEngine;

/// <summary>
/// Per-level settings read at start-up, plus the left and right anchor points found on the road
/// level.
/// </summary>
[System.Serializable]
public class BInfo: MonoBehaviour
{
	public int modo_jogo= 1;
	public string nome_jogador= "Player";		// nome do jogador
	public string nome_mapa= "Level #1";		// nome do mapa
													
	public float vao_ponte= 15;				// vão central da ponte
	public int budget= 50000;					// grana disponivel
	public int mapa_numero;					// numero do mapa
	public int grid_nivel_min;					// tipo inicial de grid tracejado
	public int grid_nivel_max= 3; 				// tipo maximo de grid tracejado
	public int altura_pista= 32;
	public float altura_agua= 15.5F;			// altura do rio/mar
	public int largura_ponte= 48;
				
	public Vector3 margem_direita;				// posicao do lado direito
	public Vector3 margem_esquerda;				// --//-- do lado esquerdo
	public GameObject margem_direita_obj;
	public GameObject margem_esquerda_obj;
	public int tem_madeira= 1;					// quanto de cada material este mapa tem
	public int tem_ferro= 1;
	public int tem_aco= 1;
	public int tem_cabos= 1;
	public int tem_deck= 1;
	public int tem_pistao= 1;
	public int tem_concreto= 1;
	public int tem_suspension= 1;
	public int modo1_metros_madeira= 200;
	public int modo1_metros_ferro;
	public int modo1_metros_aco;
	public int modo1_metros_cabo;
	public int modo1_metros_deck;
	public int modo1_metros_pistao;
	public int modo1_metros_concreto;
	public int modo1_metros_suspension;
	public GameObject ancora_direita;
	public GameObject ancora_esquerda;
	public int materiais;						// quantos tipos de materiais tem este mapa
	/// <summary>
	/// Wave list for the level; Start reads element 0, so it must hold at least one entry or Start
	/// throws.
	/// </summary>
	public int[] ondas;
					
	public int ondas_total;						// quantas ondas deste mapa
	
	/// <summary>
	/// Runs as a coroutine so the anchor search can wait before it runs.
	/// </summary>
	public virtual IEnumerator  Start (){
		// A zero first wave means none was set, so one wave of value 11 is put in and the total is
		// set to 1.
		if (ondas[0] == 0) {
			ondas[0]= 11;
			ondas_total= 1;
		}
		// Waits half a second before searching, so objects tagged Fixo that appear in that time
		// are included.
		yield return new WaitForSeconds(0.5f);
		Encontra_margens();
	}
	
	
	/// <summary>
	/// Starts from the shore objects and moves each anchor to a Fixo object on the road level
	/// within 96 units inside that shore. If none qualifies, the shore object stays the anchor.
	/// </summary>
	public virtual void  Encontra_margens (){
		GameObject[] pistas;
		pistas= GameObject.FindGameObjectsWithTag("Fixo");
					
		ancora_direita= margem_direita_obj;
		ancora_esquerda= margem_esquerda_obj;
		// The height test is an exact float equality with the integer altura_pista, so a piece at
		// 32.001 is skipped.
		foreach (var item in pistas){if (item.transform.position.y == altura_pista) {
				// Left side: x must be greater than margem_esquerda.x and less than 96 beyond it.
				// With the shore at 10, a piece at 50 qualifies and one at 106 does not. When
				// several qualify, the last one in the search order wins.
				if (!(item.transform.position.x <= margem_esquerda.x)) if (!(item.transform.position.x - margem_esquerda.x >= 96)) ancora_esquerda= item.gameObject;
				// The same test mirrored for the right shore: x must be below margem_direita.x and
				// less than 96 short of it.
				if (!(item.transform.position.x >= margem_direita.x)) if (!(margem_direita.x - item.transform.position.x >= 96)) ancora_direita= item.gameObject;
			}}
		GameObject cursor;
		cursor= GameObject.Find("Cursor");
		// Without an object named Cursor in the scene, the anchors are found but not passed on.
		if (cursor){BCursor cursor_scri= null;
			cursor_scri= (BCursor)cursor.GetComponent(typeof(BCursor));
			cursor_scri.margem_direita= ancora_direita.transform.position;
			cursor_scri.margem_esquerda= ancora_esquerda.transform.position;
		}
	}


	public virtual void  Main (){
	}
}
