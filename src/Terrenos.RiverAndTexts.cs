/*
 * Builds a river level on a Unity terrain and clears the player's bridge. Cria_rio spreads the two
 * anchor groups apart by the requested width and flattens the heightmap to deck height. It paints
 * one texture layer everywhere, carves a V-shaped channel, and removes trees, pillars and placed
 * objects. It then calls Seta_info_geral, which reads the anchors back, pushes span, deck height,
 * water height and margins into the info, globals and cursor components, and places the cameras.
 * Define_textos is a delayed coroutine that looks up the text component, and Apaga_jogo destroys
 * built bars and player anchors.
 */
using System;
using UnityEngine;

public partial class Terrenos : MonoBehaviour
{
	/// <summary>
	/// Returns the first hit, in the order Physics.RaycastAll returns them, whose collider is not
	/// on this GameObject. If nothing is hit, it returns a default RaycastHit. The ray arrives as
	/// an object and is cast to Ray, so any other type throws.
	/// </summary>
	virtual public RaycastHit GetRaycastHit(System.Object ray)
	{
		RaycastHit nulo = new RaycastHit();
		RaycastHit[] hits = Physics.RaycastAll((Ray)(ray));
		if (hits.Length == 0)
		{
			return nulo;
		}
		
		
		RaycastHit acha = new RaycastHit();
		{
			// acha is assigned before the check, so if every hit belongs to this object, the last
			// hit is still returned.
			foreach (RaycastHit hit in hits)
			{
				acha = hit;
				if (acha.collider.gameObject != gameObject)
				{
					break;
				}
				
			}
		}
		return Boo.Lang.Runtime.RuntimeServices.EqualityOperator(acha, null) ? nulo : acha;
	}
	
	/// <summary>
	/// tamanho is the gap between the banks in world units. With tamanho 200 the left group goes to
	/// x 900 and the right to x 1100, centred on x 1000. altura_pista and altura_agua are fractions
	/// scaled by 600 to world heights.
	/// </summary>
	virtual public void Cria_rio(float tamanho)
	{
		float indice_meio = 0;
		float indice_inicio = 0;
		float indice_fim = 0;
		float ind_espaco = 0;
		float suaviza = 0;
		float baixa = 0;
		// The anchors are reparented first so that moving the two groups below carries the left
		// pair (anc1, anc2) and the right pair (anc3, anc4) with them.
		anc1.transform.parent = grupo_esq.transform;
		anc2.transform.parent = grupo_esq.transform;
		anc3.transform.parent = grupo_dir.transform;
		anc4.transform.parent = grupo_dir.transform;
		int n;
		int nn;
		float h = 0;
		UnityScript.Lang.Array arv_list;
		TreeInstance[] arv_vec;
		GameObject[] obj;
		GameObject mir1;
		GameObject[] buracos;
		h = altura_pista * 600;
		{
			Vector3 pos = grupo_esq.transform.position;
			pos.y = h;
			grupo_esq.transform.position = pos;
		}
		var x_esq = 0f;
		x_esq = 1000 - tamanho / 2;
		{
			Vector3 pos = grupo_esq.transform.position;
			pos.x = x_esq;
			grupo_esq.transform.position = pos;
		}
		var y_dir = 0f;
		y_dir = altura_pista * 600;
		{
			Vector3 pos = grupo_dir.transform.position;
			pos.y = y_dir;
			grupo_dir.transform.position = pos;
		}
		var x_dir = 0f;
		x_dir = 1000 + tamanho / 2;
		{
			Vector3 pos = grupo_dir.transform.position;
			pos.x = x_dir;
			grupo_dir.transform.position = pos;
		}
		// The goal areas' own heights are recorded once, in Start: they are parked at -2000 at the
		// end of this method and when the editor is entered, so here they may already be parked.
		obj_areac_y = areac.transform.position.y;
		var y_areac = 0f;
		y_areac = altura_pista * 600 + 13;
		{
			Vector3 pos = areac.transform.position;
			pos.y = y_areac;
			areac.transform.position = pos;
		}
		// pos_inicial is stored before Reset_pos is invoked, so the reset puts the area at the
		// height just set.
		Boo.Lang.Runtime.RuntimeServices.SetProperty(areac.GetComponent("BAreac"), "pos_inicial", areac.transform.position);
		UnityScript.Lang.UnityRuntimeServices.Invoke(areac.GetComponent("BAreac"), "Reset_pos", new object[] { }, typeof(MonoBehaviour));
		obj_areac_y = areac.transform.position.y;
		var y_foco = 0f;
		y_foco = altura_pista * 600 + 4;
		{
			Vector3 pos = foco1.transform.position;
			pos.y = y_foco;
			foco1.transform.position = pos;
		}
		var y_agua = 0f;
		y_agua = altura_agua * 600;
		{
			Vector3 pos = agua_obj.transform.position;
			pos.y = y_agua;
			agua_obj.transform.position = pos;
		}
		var y_trigger = 0f;
		// Sinking the trigger by half its y scale puts its top at the water surface, for a trigger
		// whose height equals its scale.
		y_trigger = altura_agua * 600 - agua_trigger.transform.localScale.y / 2;
		{
			Vector3 pos = agua_trigger.transform.position;
			pos.y = y_trigger;
			agua_trigger.transform.position = pos;
		}
		// The last two rows and columns are not overwritten by the fill loop and keep their
		// previous heights.
		alturas = data.GetHeights(0, 0, terreno_x, terreno_y);
		suaviza = altura_pista;
		for (n = 0; n < terreno_x - 2; n++)
		{
			for (nn = 0; nn < terreno_y - 2; nn++)
			{
				alturas[n, nn] = suaviza;
			}
		}
		// The arrays are indexed [y, x, layer], so n runs over textura_sizey. Each mat_num from 1
		// to 8 makes layer mat_num-1 fully opaque and the rest zero, which needs at least 8
		// layers. Any other mat_num leaves the weights unchanged.
		alpha_maps = data.GetAlphamaps(0, 0, (int)(textura_sizex), (int)(textura_sizey));
		for (n = 0; n < textura_sizey; n++)
		{
			for (nn = 0; nn < textura_sizex; nn++)
			{
				if (mat_num == 1)
				{
					alpha_maps[n, nn, 0] = 1;
					alpha_maps[n, nn, 1] = 0;
					alpha_maps[n, nn, 2] = 0;
					alpha_maps[n, nn, 3] = 0;
					alpha_maps[n, nn, 4] = 0;
					alpha_maps[n, nn, 5] = 0;
					alpha_maps[n, nn, 6] = 0;
					alpha_maps[n, nn, 7] = 0;
				}
				if (mat_num == 2)
				{
					alpha_maps[n, nn, 0] = 0;
					alpha_maps[n, nn, 1] = 1;
					alpha_maps[n, nn, 2] = 0;
					alpha_maps[n, nn, 3] = 0;
					alpha_maps[n, nn, 4] = 0;
					alpha_maps[n, nn, 5] = 0;
					alpha_maps[n, nn, 6] = 0;
					alpha_maps[n, nn, 7] = 0;
				}
				if (mat_num == 3)
				{
					alpha_maps[n, nn, 0] = 0;
					alpha_maps[n, nn, 1] = 0;
					alpha_maps[n, nn, 2] = 1;
					alpha_maps[n, nn, 3] = 0;
					alpha_maps[n, nn, 4] = 0;
					alpha_maps[n, nn, 5] = 0;
					alpha_maps[n, nn, 6] = 0;
					alpha_maps[n, nn, 7] = 0;
				}
				if (mat_num == 4)
				{
					alpha_maps[n, nn, 0] = 0;
					alpha_maps[n, nn, 1] = 0;
					alpha_maps[n, nn, 2] = 0;
					alpha_maps[n, nn, 3] = 1;
					alpha_maps[n, nn, 4] = 0;
					alpha_maps[n, nn, 5] = 0;
					alpha_maps[n, nn, 6] = 0;
					alpha_maps[n, nn, 7] = 0;
				}
				if (mat_num == 5)
				{
					alpha_maps[n, nn, 0] = 0;
					alpha_maps[n, nn, 1] = 0;
					alpha_maps[n, nn, 2] = 0;
					alpha_maps[n, nn, 3] = 0;
					alpha_maps[n, nn, 4] = 1;
					alpha_maps[n, nn, 5] = 0;
					alpha_maps[n, nn, 6] = 0;
					alpha_maps[n, nn, 7] = 0;
				}
				if (mat_num == 6)
				{
					alpha_maps[n, nn, 0] = 0;
					alpha_maps[n, nn, 1] = 0;
					alpha_maps[n, nn, 2] = 0;
					alpha_maps[n, nn, 3] = 0;
					alpha_maps[n, nn, 4] = 0;
					alpha_maps[n, nn, 5] = 1;
					alpha_maps[n, nn, 6] = 0;
					alpha_maps[n, nn, 7] = 0;
				}
				if (mat_num == 7)
				{
					alpha_maps[n, nn, 0] = 0;
					alpha_maps[n, nn, 1] = 0;
					alpha_maps[n, nn, 2] = 0;
					alpha_maps[n, nn, 3] = 0;
					alpha_maps[n, nn, 4] = 0;
					alpha_maps[n, nn, 5] = 0;
					alpha_maps[n, nn, 6] = 1;
					alpha_maps[n, nn, 7] = 0;
				}
				if (mat_num == 8)
				{
					alpha_maps[n, nn, 0] = 0;
					alpha_maps[n, nn, 1] = 0;
					alpha_maps[n, nn, 2] = 0;
					alpha_maps[n, nn, 3] = 0;
					alpha_maps[n, nn, 4] = 0;
					alpha_maps[n, nn, 5] = 0;
					alpha_maps[n, nn, 6] = 0;
					alpha_maps[n, nn, 7] = 1;
				}
			}
		}
		data.SetAlphamaps(0, 0, alpha_maps);
		// Example: if terreno_x / 2 gives 256 and tamanho/modulo is 50, the channel spans columns
		// 231 to 280 with middle 256. ind_espaco is 50 and baixa is altura_pista/25. rio_inicio
		// and rio_fim keep this column range.
		indice_meio = (terreno_x / 2);
		indice_inicio = indice_meio - tamanho / modulo / 2;
		indice_fim = indice_inicio + tamanho / modulo;
		indice_meio = (indice_inicio + indice_fim) / 2;
		rio_inicio = indice_inicio;
		rio_fim = indice_fim;
		ind_espaco = indice_fim - indice_inicio;
		baixa = altura_pista / (ind_espaco / 2);
		suaviza = altura_pista - baixa;
		Debug.Log((((("pista: " + altura_pista) + " ind_espaco: ") + ind_espaco) + " baixa_quanto: ") + baixa);
		Debug.Log((((("indice_inicio: " + indice_inicio) + " indice_fim: ") + indice_fim) + " indice_meio: ") + indice_meio);
		float leito = 0;
		// suaviza and leito are running values that carry over from column to column and row to
		// row. Each column before the middle lowers suaviza by baixa. The middle column snaps it
		// to 0, which only fires when indice_meio is a whole number. Each column after the middle
		// raises it by baixa. The height written is leito from the previous step, so the profile
		// lags one column and has up to 0.03 of random roughness.
		for (n = 0; n < terreno_x - 2; n++)
		{
			for (nn = (int)(indice_inicio); nn < indice_fim; nn++)
			{
				// The first three rows and the rows from terreno_x-4 on keep deck height, so the
				// channel stops short of those edges.
				if (n <= 2 || n >= terreno_x - 4)
				{
					alturas[n, nn] = altura_pista;
				}
				else
				{
					alturas[n, nn] = leito;
				}
				if (!(nn >= indice_meio))
				{
					suaviza -= baixa;
				}
				if (nn == indice_meio) suaviza = 0;
				if (!(nn <= indice_meio))
				{
					suaviza += baixa;
				}
				leito = suaviza - UnityEngine.Random.Range(0, 0.03f);
			}
		}
		data.SetHeights(0, 0, alturas);
		arv_vec = null;
		// Copying the trees into a list, clearing it and converting back yields an empty array, so
		// assigning it removes every tree from the terrain.
		arv_list = new UnityScript.Lang.Array(data.treeInstances);
		arv_list.Clear();
		arv_vec = (arv_list.ToBuiltin(typeof(TreeInstance)) as TreeInstance[]);
		Debug.Log(((("QUANTAS ARVORES : " + data.treeInstances.Length) + " arv_vec: ") + arv_vec.Length));
		data.treeInstances = arv_vec;
		Debug.Log(("QUANTAS ARVORES : " + data.treeInstances.Length));
		obj = null;
		mir1 = null;
		obj = GameObject.FindGameObjectsWithTag("Pilar");
		{
			// Each pillar's mirror object and its two anchors are destroyed along with the pillar.
			// Unity destroys objects at the end of the frame, so they remain findable until then.
			foreach (GameObject m in obj)
			{
				mir1 = (Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(m.GetComponent("BPilar"), "meu_mirror"), typeof(GameObject)) as GameObject);
				UnityEngine.Object.Destroy(mir1);
				mir1 = (Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(m.GetComponent("BPilar"), "anc1"), typeof(GameObject)) as GameObject);
				UnityEngine.Object.Destroy(mir1);
				mir1 = (Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(m.GetComponent("BPilar"), "anc2"), typeof(GameObject)) as GameObject);
				UnityEngine.Object.Destroy(mir1);
				UnityEngine.Object.Destroy(m.gameObject);
			}
		}
		buracos = null;
		buracos = GameObject.FindGameObjectsWithTag("Objeto");
		{
			foreach (GameObject buraco in buracos)
			{
				UnityEngine.Object.Destroy(buraco.gameObject);
			}
		}
		// This value is overwritten inside Seta_info_geral by the measured distance between anc1
		// and anc3.
		tamanho_ponte = tamanho;
		Seta_info_geral();
		// aux_alturas keeps a copy of the carved heightmap.
		aux_alturas = data.GetHeights(0, 0, terreno_x, terreno_y);
		var y_area1 = 0f;
		y_area1 = -2000;
		{
			Vector3 pos = obj_area1.transform.position;
			pos.y = y_area1;
			obj_area1.transform.position = pos;
		}
		var y_area1b = 0f;
		y_area1b = -2000;
		{
			Vector3 pos = obj_area1b.transform.position;
			pos.y = y_area1b;
			obj_area1b.transform.position = pos;
		}
		var y_area2 = 0f;
		y_area2 = -2000;
		{
			Vector3 pos = obj_area2.transform.position;
			pos.y = y_area2;
			obj_area2.transform.position = pos;
		}
		var y_areac_fim = 0f;
		y_areac_fim = -2000;
		{
			Vector3 pos = areac.transform.position;
			pos.y = y_areac_fim;
			areac.transform.position = pos;
		}
	}
	
	/// <summary>
	/// Must run after the anchors are placed, because every value it publishes is read from anc1,
	/// anc3 and the water object. Null anchors are skipped when their start positions are recorded,
	/// but anc1 and anc3 are used unchecked after that.
	/// </summary>
	virtual public void Seta_info_geral()
	{
		{
			if (anc1) Boo.Lang.Runtime.RuntimeServices.SetProperty(anc1.GetComponent("BAncora"), "posicao_inicial", anc1.transform.position);
		}
		;
		{
			if (anc2) Boo.Lang.Runtime.RuntimeServices.SetProperty(anc2.GetComponent("BAncora"), "posicao_inicial", anc2.transform.position);
		}
		;
		{
			if (anc3) Boo.Lang.Runtime.RuntimeServices.SetProperty(anc3.GetComponent("BAncora"), "posicao_inicial", anc3.transform.position);
		}
		;
		{
			if (anc4) Boo.Lang.Runtime.RuntimeServices.SetProperty(anc4.GetComponent("BAncora"), "posicao_inicial", anc4.transform.position);
		}
		;
		// The span is the straight-line distance between anc1 and anc3. A distance of 192 gives a
		// vao_ponte of 30 after the division by 6.4.
		tamanho_ponte = Vector3.Distance(anc1.transform.position, anc3.transform.position);
		Debug.Log(("Tamanho ponte calc: " + tamanho_ponte));
		Boo.Lang.Runtime.RuntimeServices.SetProperty(cursor_real.GetComponent("BCursor"), "margem_esquerda", anc1.transform.position);
		Boo.Lang.Runtime.RuntimeServices.SetProperty(cursor_real.GetComponent("BCursor"), "margem_direita", anc3.transform.position);
		Boo.Lang.Runtime.RuntimeServices.SetProperty(info_obj.GetComponent("BInfo"), "vao_ponte", tamanho_ponte / 6.4f);
		Boo.Lang.Runtime.RuntimeServices.SetProperty(info_obj.GetComponent("BInfo"), "altura_pista", anc1.transform.position.y);
		Boo.Lang.Runtime.RuntimeServices.SetProperty(info_obj.GetComponent("BInfo"), "altura_agua", agua_obj.transform.position.y);
		Boo.Lang.Runtime.RuntimeServices.SetProperty(info_obj.GetComponent("BInfo"), "margem_direita", anc3.transform.position);
		Boo.Lang.Runtime.RuntimeServices.SetProperty(info_obj.GetComponent("BInfo"), "margem_esquerda", anc1.transform.position);
		Boo.Lang.Runtime.RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "vao_ponte", tamanho_ponte / 6.4f);
		Boo.Lang.Runtime.RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "altura_deck", anc1.transform.position.y);
		Boo.Lang.Runtime.RuntimeServices.SetProperty(cursor_real.GetComponent("BCursor"), "altura_deck", anc1.transform.position.y);
		Boo.Lang.Runtime.RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "altura_agua", agua_obj.transform.position.y);
		Vector3 ponte_pos = default(Vector3);
		// The camera sits above the deck midpoint, pulled back in z by the horizontal span plus 60
		// and raised by half the span. Anchors at x 900 and 1100, y 300 and z 0 give (1000, 400,
		// -260).
		ponte_pos = (anc1.transform.position + anc3.transform.position) / 2;
		ponte_pos.z = ponte_pos.z - (anc3.transform.position.x - anc1.transform.position.x);
		ponte_pos.y = ponte_pos.y + (anc3.transform.position.x - anc1.transform.position.x) / 2;
		ponte_pos.z = ponte_pos.z - (60);
		camera_real.transform.position = ponte_pos;
		camera_editor.transform.position = ponte_pos;
		observer.transform.position = ponte_pos;
		// pos_inicial is recorded after the move, so the camera's stored start pose matches this
		// layout.
		Boo.Lang.Runtime.RuntimeServices.SetProperty(camera_real.GetComponent("BCamera"), "pos_inicial", camera_real.transform.position);
		camera_editor.transform.rotation = (Quaternion)(UnityScript.Lang.UnityRuntimeServices.GetProperty(camera_editor.GetComponent("TCamera"), "ang_inicial"));
		Boo.Lang.Runtime.RuntimeServices.SetProperty(cursor_real.GetComponent("BCursor"), "vao_ponte", tamanho_ponte / 6.4f);
		// The ship path is optional and is lifted to 8.5 units above the water only when both it
		// and the water object exist.
		GameObject nav = GameObject.Find("Path-navio1");
		float suba_navio = 0;
		{
			if (nav && agua_obj)
			{
				suba_navio = agua_obj.transform.position.y + 8.5f;
				Vector3 pos_navio = nav.transform.position;
				pos_navio.y = suba_navio;
				nav.transform.position = pos_navio;
			}
		}
		;
	}
	
	/// <summary>
	/// Must be started as a coroutine. The lookup of "1_Textos" happens only after 0.1 seconds, so
	/// an object created in that time is still found. idioma is only logged. It does not select the
	/// component, which is always BTextENG.
	/// </summary>
	virtual public System.Collections.IEnumerator Define_textos(int idioma)
	{
		yield return new WaitForSeconds(0.1f);
		textos = GameObject.Find("1_Textos");
		{
			if (textos)
			{
				strings = (BTextENG) (textos.GetComponent(typeof(BTextENG)));
				Debug.Log((((("IDIOMA FIXO IOS : " + idioma) + " ") + UnityScript.Lang.UnityRuntimeServices.GetProperty(strings, "versao"))));
			}
			else
			{
				Debug.Log(" IDIOMA  -- NAO *** TEXTOS / MENU = nao encontrou");
			}
		}
	}
	
	/// <summary>
	/// An anchor is destroyed when its fixo is 0, or when both fixo and criada are 1. An anchor
	/// with fixo 1 and criada other than 1 survives. Every object tagged Peca is destroyed.
	/// </summary>
	virtual public void Apaga_jogo()
	{
		GameObject[] anc = null;
		GameObject[] peca = null;
		anc = GameObject.FindGameObjectsWithTag("Ancora");
		{
			foreach (GameObject ancora in anc)
			{
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(ancora.GetComponent("BAncora"), "fixo"), 0)) UnityEngine.Object.Destroy(ancora.gameObject);
				if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(ancora.GetComponent("BAncora"), "fixo"), 1) && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityScript.Lang.UnityRuntimeServices.GetProperty(ancora.GetComponent("BAncora"), "criada"), 1)) UnityEngine.Object.Destroy(ancora.gameObject);
			}
		}
		peca = null;
		peca = GameObject.FindGameObjectsWithTag("Peca");
		{
			foreach (GameObject barra in peca)
			{
				UnityEngine.Object.Destroy(barra.gameObject);
			}
		}
		Debug.Log("APAGA JOGO = ANCORAS APAGADAS e BARRAS apagadas");
	}
	
}
