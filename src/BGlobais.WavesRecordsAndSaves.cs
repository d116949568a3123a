public partial class BGlobais : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Coroutine that fades fade1_obj out from fully opaque. It does nothing when fade1_obj is
	/// missing. Otherwise it pins the object at the origin, stretches its GUI texture over the
	/// current screen size and sets alpha to 1. It then lowers alpha step by step until it reaches
	/// zero or below.
	/// </summary>
	public virtual System.Collections.IEnumerator Fade1 (float velo)
	{
		if (fade1_obj)
		{
			fade1_obj.transform.position = new UnityEngine.Vector3(0,0,0);
			fade1_obj.guiTexture.pixelInset = new UnityEngine.Rect(0,0,UnityEngine.Screen.width,UnityEngine.Screen.height);
			int alpha_inteiro;
			int alpha_inicial = alpha_inteiro = 1;
			UnityEngine.Color cor_lida;
			UnityEngine.Color cor_inicial = cor_lida = fade1_obj.guiTexture.color;
			float alpha_float;
			cor_inicial.a = alpha_float = alpha_inicial;
			UnityEngine.Color cor_aplicada;
			fade1_obj.guiTexture.color = cor_aplicada = cor_inicial;
			while (true)
			{
				float alpha_calc;
				// Each step reads the alpha back from the texture, so any change made elsewhere
				// between steps carries on from there. The decrement is velo times one frame's
				// deltaTime, while steps are about 0.05 s apart. With velo 1 at 60 fps, each step
				// removes about 0.0167, and there are roughly 20 steps a second.
				float novo_alpha = alpha_calc = fade1_obj.guiTexture.color.a-velo*UnityEngine.Time.deltaTime;
				UnityEngine.Color cor_lida_passo;
				UnityEngine.Color cor_passo = cor_lida_passo = fade1_obj.guiTexture.color;
				float alpha_passo;
				cor_passo.a = alpha_passo = novo_alpha;
				UnityEngine.Color cor_aplicada_passo;
				fade1_obj.guiTexture.color = cor_aplicada_passo = cor_passo;
				// The last step can leave alpha slightly negative; the loop stops as soon as it is
				// not above zero.
				if ((fade1_obj.guiTexture.color.a>0))
				{
					yield return new UnityEngine.WaitForSeconds(0.05f);
				}
				else
				{
					break;
				}
			}
		}
	}
	/// <summary>
	/// Computes custo_ponte from the metres per material that Atualiza_estatisticas gathered, which
	/// calls this method at its end. Each material adds metres × conversao_metro × its price, and
	/// lengths of zero or below are skipped. Example: metros_madeira 10, conversao_metro 2,
	/// preco_madeira 5 adds 100.
	/// </summary>
	public virtual void Calc_preco_ponte ()
	{
		custo_ponte = 0;
		if (!(metros_madeira <= 0))
		{
			custo_ponte += metros_madeira*conversao_metro*preco_madeira;
		}
		if (!(metros_aco <= 0))
		{
			custo_ponte += metros_aco*conversao_metro*preco_aco;
		}
		if (!(metros_cabo <= 0))
		{
			custo_ponte += metros_cabo*conversao_metro*preco_corda;
		}
		if (!(metros_deck <= 0))
		{
			custo_ponte += metros_deck*conversao_metro*preco_deck;
		}
		if (!(metros_pistao <= 0))
		{
			custo_ponte += metros_pistao*conversao_metro*preco_pistao;
		}
		if (!(metros_ferro <= 0))
		{
			custo_ponte += metros_ferro*conversao_metro*preco_ferro;
		}
		if (!(metros_concreto <= 0))
		{
			custo_ponte += metros_concreto*conversao_metro*preco_concreto;
		}
		if (!(metros_suspension <= 0))
		{
			custo_ponte += metros_suspension*conversao_metro*preco_suspension;
		}
		// Mathf.RoundToInt sends halves to the even integer, so 12.5 becomes 12 and 13.5 becomes
		// 14.
		custo_ponte = UnityEngine.Mathf.RoundToInt(custo_ponte);
		// safe_custo_ponte always holds four times the rounded cost. Any code that compares the
		// two relies on this factor staying in step.
		safe_custo_ponte = custo_ponte*4;
	}
	/// <summary>
	/// Creates a tela_load instance at z = 1 and sizes its GUI texture to the screen as it is at
	/// this moment. No reference to the instance is kept here.
	/// </summary>
	public virtual void Tela_load ()
	{
		UnityEngine.GameObject tela = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(tela_load,new UnityEngine.Vector3(0,0,1),UnityEngine.Quaternion.identity));
		tela.guiTexture.pixelInset = new UnityEngine.Rect(0,0,UnityEngine.Screen.width,UnityEngine.Screen.height);
	}
	/// <summary>
	/// Sets mensagem to 100 + quantos for 2 to 9. Any quantos of 1 or less gives 101, and values
	/// above 9 leave mensagem unchanged. It then spawns quantos random cars 1.2 s apart. Example:
	/// quantos 3 sets 103 and creates three cars over about 2.4 s, plus a final wait.
	/// </summary>
	public virtual System.Collections.IEnumerator cria_carros (int quantos)
	{
		if (quantos <= 1)
		{
			mensagem = 101;
		}
		if (quantos == 2)
		{
			mensagem = 102;
		}
		if (quantos == 3)
		{
			mensagem = 103;
		}
		if (quantos == 4)
		{
			mensagem = 104;
		}
		if (quantos == 5)
		{
			mensagem = 105;
		}
		if (quantos == 6)
		{
			mensagem = 106;
		}
		if (quantos == 7)
		{
			mensagem = 107;
		}
		if (quantos == 8)
		{
			mensagem = 108;
		}
		if (quantos == 9)
		{
			mensagem = 109;
		}
		int i = 0;
		while (i < quantos)
		{
			// Checked before every spawn, so clearing ligado during a wait stops further cars; the
			// break also ends the coroutine.
			if (ligado == 0)
			{
				break;
			}
			// This is the integer overload of Random.Range, so the maximum is exclusive: 1 to 12.
			int aux_carro = UnityEngine.Mathf.RoundToInt(UnityEngine.Random.Range(1,13));
			if (aux_carro == 1)
			{
				// Every vehicle is created at (0, -1000, 0); it is then switched on with modo_path
				// 1 below.
				carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(carro1,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
			}
			if (aux_carro == 2)
			{
				carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(carro2,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
			}
			if (aux_carro == 3)
			{
				carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(carro3,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
			}
			if (aux_carro == 4)
			{
				carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(carro4,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
			}
			if (aux_carro == 5)
			{
				carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(carro5,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
			}
			if (aux_carro == 6)
			{
				carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(carro6,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
			}
			if (aux_carro == 7)
			{
				carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(carro7,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
			}
			if (aux_carro == 8)
			{
				carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(carro8,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
			}
			if (aux_carro == 9)
			{
				carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(carro9,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
			}
			if (aux_carro == 10)
			{
				carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(carro10,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
			}
			if (aux_carro == 11)
			{
				carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(carro11,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
			}
			if (aux_carro == 12)
			{
				carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(carro12,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
			}
			// Assumes each car prefab carries a BCar2 component.
			carro_scri = (BCar2)carro_criado.GetComponent(typeof(BCar2));
			// lado_cria_carro is a shared field that alternates between 0 and 1. Because cars,
			// trucks, tanks and the train all use it, lado_anda goes 1, 2, 1, 2 across every
			// spawner, not per vehicle type.
			if (lado_cria_carro == 0)
			{
				carro_scri.lado_anda = 1;
				lado_cria_carro++;
			}
			else
			{
				carro_scri.lado_anda = 2;
				lado_cria_carro = 0;
			}
			carro_scri.ligado = 1;
			carro_scri.modo_path = 1;
			// The first live vehicle becomes cam_scri.carro_atual. Later ones overwrite
			// carro_outro, so it only holds the most recent one. Once carro_atual has been
			// destroyed, Unity's object test treats it as missing and the next spawn takes its
			// place.
			if (!cam_scri.carro_atual)
			{
				cam_scri.carro_atual = carro_criado;
			}
			else
			{
				cam_scri.carro_outro = carro_criado;
			}
			yield return new UnityEngine.WaitForSeconds(1.2f);
			i++;
		}
	}
	/// <summary>
	/// Same flow as cria_carros, with mensagem codes 201 to 209, three truck models and a 2 s gap
	/// between spawns.
	/// </summary>
	public virtual System.Collections.IEnumerator cria_trucks (int quantos)
	{
		if (quantos <= 1)
		{
			mensagem = 201;
		}
		if (quantos == 2)
		{
			mensagem = 202;
		}
		if (quantos == 3)
		{
			mensagem = 203;
		}
		if (quantos == 4)
		{
			mensagem = 204;
		}
		if (quantos == 5)
		{
			mensagem = 205;
		}
		if (quantos == 6)
		{
			mensagem = 206;
		}
		if (quantos == 7)
		{
			mensagem = 207;
		}
		if (quantos == 8)
		{
			mensagem = 208;
		}
		if (quantos == 9)
		{
			mensagem = 209;
		}
		int i = 0;
		while (i < quantos)
		{
			if (ligado == 0)
			{
				yield break;
			}
			// The integer Range gives 0 to 2999. The three 1000-wide bands cover it exactly, so
			// each model has a 1 in 3 chance and qual_modelo is never left null.
			int escolhe = UnityEngine.Random.Range(0,3000);
			UnityEngine.GameObject qual_modelo = null;
			if (escolhe >= 0 && escolhe < 1000)
			{
				qual_modelo = truck1;
			}
			if (escolhe >= 1000 && escolhe < 2000)
			{
				qual_modelo = truck2;
			}
			if (escolhe >= 2000 && escolhe < 3000)
			{
				qual_modelo = truck3;
			}
			carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(qual_modelo,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
			carro_scri = (BCar2)carro_criado.GetComponent(typeof(BCar2));
			if (lado_cria_carro == 0)
			{
				carro_scri.lado_anda = 1;
				lado_cria_carro++;
			}
			else
			{
				carro_scri.lado_anda = 2;
				lado_cria_carro = 0;
			}
			carro_scri.ligado = 1;
			carro_scri.modo_path = 1;
			if (!cam_scri.carro_atual)
			{
				cam_scri.carro_atual = carro_criado;
			}
			else
			{
				cam_scri.carro_outro = carro_criado;
			}
			yield return new UnityEngine.WaitForSeconds(2);
			i++;
		}
	}
	/// <summary>
	/// Same flow as cria_carros, with mensagem codes 501 to 509. Two tank models are drawn with
	/// equal odds from 0 to 1999, split at 1000.
	/// </summary>
	public virtual System.Collections.IEnumerator cria_tanks (int quantos)
	{
		if (quantos <= 1)
		{
			mensagem = 501;
		}
		if (quantos == 2)
		{
			mensagem = 502;
		}
		if (quantos == 3)
		{
			mensagem = 503;
		}
		if (quantos == 4)
		{
			mensagem = 504;
		}
		if (quantos == 5)
		{
			mensagem = 505;
		}
		if (quantos == 6)
		{
			mensagem = 506;
		}
		if (quantos == 7)
		{
			mensagem = 507;
		}
		if (quantos == 8)
		{
			mensagem = 508;
		}
		if (quantos == 9)
		{
			mensagem = 509;
		}
		int i = 0;
		while (i < quantos)
		{
			if (ligado == 0)
			{
				yield break;
			}
			int escolhe = UnityEngine.Random.Range(0,2000);
			UnityEngine.GameObject qual_modelo = null;
			if (escolhe >= 0 && escolhe < 1000)
			{
				qual_modelo = tank1;
			}
			else
			{
				qual_modelo = tank2;
			}
			carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(qual_modelo,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
			carro_scri = (BCar2)carro_criado.GetComponent(typeof(BCar2));
			if (lado_cria_carro == 0)
			{
				carro_scri.lado_anda = 1;
				lado_cria_carro++;
			}
			else
			{
				carro_scri.lado_anda = 2;
				lado_cria_carro = 0;
			}
			carro_scri.ligado = 1;
			carro_scri.modo_path = 1;
			if (!cam_scri.carro_atual)
			{
				cam_scri.carro_atual = carro_criado;
			}
			else
			{
				cam_scri.carro_outro = carro_criado;
			}
			yield return new UnityEngine.WaitForSeconds(1.2f);
			i++;
		}
	}
	/// <summary>
	/// Spawns a single train, not quantos trains; quantos becomes its wagon count through vagoes.
	/// The 1.2 s wait and Liga_trilhos come first. Codes run 301 to 305, and quantos above 5 leaves
	/// mensagem unchanged.
	/// </summary>
	public virtual System.Collections.IEnumerator cria_trem (int quantos)
	{
		yield return new UnityEngine.WaitForSeconds(1.2f);
		Liga_trilhos();
		if (quantos <= 1)
		{
			mensagem = 301;
		}
		if (quantos == 2)
		{
			mensagem = 302;
		}
		if (quantos == 3)
		{
			mensagem = 303;
		}
		if (quantos == 4)
		{
			mensagem = 304;
		}
		if (quantos == 5)
		{
			mensagem = 305;
		}
		// Tested only after Liga_trilhos has run, so the rails are switched on even when the spawn
		// is cancelled.
		if (ligado == 0)
		{
			yield break;
		}
		UnityEngine.GameObject qual_modelo = null;
		qual_modelo = train1;
		carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(qual_modelo,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
		carro_scri = (BCar2)carro_criado.GetComponent(typeof(BCar2));
		if (lado_cria_carro == 0)
		{
			carro_scri.lado_anda = 1;
			lado_cria_carro++;
		}
		else
		{
			carro_scri.lado_anda = 2;
			lado_cria_carro = 0;
		}
		carro_scri.ligado = 1;
		carro_scri.modo_path = 1;
		carro_scri.vagoes = quantos;
		if (!cam_scri.carro_atual)
		{
			cam_scri.carro_atual = carro_criado;
		}
		else
		{
			cam_scri.carro_outro = carro_criado;
		}
		// Nothing follows this wait; it only delays the moment the coroutine finishes.
		yield return new UnityEngine.WaitForSeconds(3);
	}
	/// <summary>
	/// Spawns quantos ships 3 s apart, with mensagem codes 401 to 405. Ships always get lado_anda
	/// 1. Unlike the road spawners, they neither advance lado_cria_carro nor set modo_path.
	/// </summary>
	public virtual System.Collections.IEnumerator cria_barco (int quantos)
	{
		if (quantos <= 1)
		{
			mensagem = 401;
		}
		if (quantos == 2)
		{
			mensagem = 402;
		}
		if (quantos == 3)
		{
			mensagem = 403;
		}
		if (quantos == 4)
		{
			mensagem = 404;
		}
		if (quantos == 5)
		{
			mensagem = 405;
		}
		int i = 0;
		while (i < quantos)
		{
			if (ligado == 0)
			{
				yield break;
			}
			UnityEngine.GameObject qual_modelo = null;
			qual_modelo = ship1;
			carro_criado = (UnityEngine.GameObject)(UnityEngine.Object.Instantiate(qual_modelo,new UnityEngine.Vector3(0,-1000,0),UnityEngine.Quaternion.identity));
			carro_scri = (BCar2)carro_criado.GetComponent(typeof(BCar2));
			carro_scri.lado_anda = 1;
			carro_scri.ligado = 1;
			if (!cam_scri.carro_atual)
			{
				cam_scri.carro_atual = carro_criado;
			}
			else
			{
				cam_scri.carro_outro = carro_criado;
			}
			yield return new UnityEngine.WaitForSeconds(3);
			i++;
		}
	}
	/// <summary>
	/// After one second, clears selecao_sinal and recounts the bridge statistics.
	/// </summary>
	public virtual System.Collections.IEnumerator Zera_selecao_sinal ()
	{
		yield return new UnityEngine.WaitForSeconds(1);
		selecao_sinal = 0;
		Atualiza_estatisticas();
	}
	/// <summary>
	/// Clears em_selecao on every object tagged Peca (via BPeca) and every object tagged Ancora or
	/// Fixo (via BAncora), then zeroes objetos_selecionados. Each tagged object is expected to
	/// carry that component.
	/// </summary>
	public virtual void Zera_selecao ()
	{
		som = 7;
		UnityEngine.GameObject[] todas_pecas = null;
		todas_pecas = UnityEngine.GameObject.FindGameObjectsWithTag("Peca");
		UnityEngine.GameObject[] listaAncoras;
		int i = 0;
		UnityEngine.GameObject[] _g = todas_pecas;
		int _g1 = _g.Length;
		while (i < _g1)
		{
			peca_scri = (BPeca)_g[i].GetComponent(typeof(BPeca));
			peca_scri.em_selecao = 0;
			i++;
		}
		listaAncoras = null;
		listaAncoras = UnityEngine.GameObject.FindGameObjectsWithTag("Ancora");
		int i1 = 0;
		UnityEngine.GameObject[] _g2 = listaAncoras;
		int _g3 = _g2.Length;
		while (i1 < _g3)
		{
			ancora_scri = (BAncora)_g2[i1].GetComponent(typeof(BAncora));
			ancora_scri.em_selecao = 0;
			i1++;
		}
		listaAncoras = UnityEngine.GameObject.FindGameObjectsWithTag("Fixo");
		int i2 = 0;
		UnityEngine.GameObject[] _g4 = listaAncoras;
		int _g5 = _g4.Length;
		while (i2 < _g5)
		{
			ancora_scri = (BAncora)_g4[i2].GetComponent(typeof(BAncora));
			ancora_scri.em_selecao = 0;
			i2++;
		}
		objetos_selecionados = 0;
		UnityEngine.Debug.Log("GLOBAIS: ZERA SELECAO - passou barras e ancoras");
	}
	/// <summary>
	/// Loads the stored local record for the current map. When info_obj is missing the map number
	/// is 0. Example: with diretorio_records "R/" and map 3, it reads "R/REC_MAP3.txt".
	/// </summary>
	public virtual void Busca_recordes ()
	{
		int map = 0;
		string nome_file = string.Empty;
		string final_arquivo = ".txt";
		if (info_obj)
		{
			map = info_scri.mapa_numero;
		}
		nome_file = diretorio_records+"REC_MAP"+map+final_arquivo;
		UnityEngine.Debug.Log("BUSCA RECORDE : "+nome_file);
		System.IO.StreamReader theReader;
		if (System.IO.File.Exists(nome_file))
		{
			UnityEngine.Debug.Log("FIlE EXIST");
			theReader = new System.IO.StreamReader(nome_file);
		}
		else
		{
			UnityEngine.Debug.Log("NAO EXISTE FIlE");
			theReader = null;
		}
		// With no file, recorde_atual is set to 10000000, so any bridge costing 9999999 or less
		// counts as a new record below.
		if ((object)theReader == null)
		{
			tem_recorde = 0;
			recorde_atual = 10000000;
			recorde_nome = strings.sem_recorde;
		}
		else
		{
			tem_recorde = 1;
			string tudo = theReader.ReadToEnd();
			theReader.Close();
			// Expects the three lines Grava_recorde writes: the name, the piece count and the
			// cost. A file with fewer lines makes this indexing throw.
			string[] tem_mapa = tudo.Split("\n"[0]);
			recorde_nome = tem_mapa[0];
			recorde_pecas = UnityScript.Lang.UnityBuiltins.parseFloat(tem_mapa[1]);
			recorde_atual = UnityScript.Lang.UnityBuiltins.parseFloat(tem_mapa[2]);
		}
		// Only checked at the end of a map. Map 99 never sets records.
		if (final_mapa == 1)
		{
			entra_nome = 0;
			if (map == 99)
			{
				UnityEngine.Debug.Log(" ------>> Custom sem recordes");
			}
			else
			{
				// Because custo_ponte is a rounded integer, this means strictly cheaper. Against a
				// stored 5000, a cost of 4999 qualifies and 5000 does not. The previous holder is
				// kept in the *_antigo fields, and entra_nome 1 asks for a name.
				if ((custo_ponte <= recorde_atual-1))
				{
					recorde_antigo = recorde_atual;
					recorde_nome_antigo = recorde_nome;
					entra_nome = 1;
					UnityEngine.Debug.Log("BUSCA RECORDE = FEZ RECORDE :: custo: "+custo_ponte+" :: old: "+recorde_atual);
				}
			}
		}
	}
	/// <summary>
	/// Overwrites the file Busca_recordes reads for the same map, using the same path scheme. It
	/// writes nome_jogador, pecas_total and custo_ponte, one per line, then mirrors the name and
	/// cost into memory so later checks compare against the new record.
	/// </summary>
	public virtual void Grava_recorde ()
	{
		int map = 0;
		string nome_file = string.Empty;
		string final_arquivo = ".txt";
		string temp_string = string.Empty;
		if (info_obj)
		{
			map = info_scri.mapa_numero;
		}
		nome_file = diretorio_records+"REC_MAP"+map+final_arquivo;
		System.IO.StreamWriter theWriter = new System.IO.StreamWriter(nome_file);
		if ((object)theWriter != null)
		{
			UnityEngine.Debug.Log("Recorde Salvando...");
			theWriter.WriteLine(nome_jogador);
			temp_string = ""+pecas_total;
			theWriter.WriteLine(temp_string);
			temp_string = ""+custo_ponte;
			theWriter.WriteLine(temp_string);
			theWriter.Close();
			UnityEngine.Debug.Log("Final SAVE **********************");
		}
		else
		{
			UnityEngine.Debug.Log("ERRO SALVANDO Recorde");
		}
		recorde_nome = nome_jogador;
		recorde_atual = custo_ponte;
	}
	/// <summary>
	/// Recounts statistics after 0.2 s instead of in the calling frame.
	/// </summary>
	public virtual System.Collections.IEnumerator Atualiza_estatisticas_delay ()
	{
		yield return new UnityEngine.WaitForSeconds(0.2f);
		Atualiza_estatisticas();
	}
	/// <summary>
	/// Rebuilds every total from the scene. It zeroes counters, copies each material's allowance
	/// from info_scri, counts joints, and sums weight and length per material from the pieces. It
	/// then refreshes the scaled copies and the cost. info_scri must be set, because unlike
	/// Busca_recordes this method does not check info_obj first.
	/// </summary>
	public virtual void Atualiza_estatisticas ()
	{
		pecas_total = 0;
		peso_total = 0;
		juntas_total = 0;
		juntas_fixas_total = 0;
		peso_wood = 0;
		peso_steel = 0;
		peso_iron = 0;
		peso_cables = 0;
		peso_deck = 0;
		peso_concreto = 0;
		peso_pistoes = 0;
		peso_suspension = 0;
		metros_madeira = 0;
		metros_aco = 0;
		metros_cabo = 0;
		metros_deck = 0;
		metros_pistao = 0;
		metros_ferro = 0;
		metros_concreto = 0;
		metros_suspension = 0;
		tem_metros_madeira = info_scri.modo1_metros_madeira;
		tem_metros_aco = info_scri.modo1_metros_aco;
		tem_metros_ferro = info_scri.modo1_metros_ferro;
		tem_metros_deck = info_scri.modo1_metros_deck;
		tem_metros_cabo = info_scri.modo1_metros_cabo;
		tem_metros_pistao = info_scri.modo1_metros_pistao;
		tem_metros_concreto = info_scri.modo1_metros_concreto;
		tem_metros_suspension = info_scri.modo1_metros_suspension;
		int teste_fixo = 0;
		int teste_criada = 0;
		UnityEngine.GameObject[] todas_ancoras = null;
		todas_ancoras = UnityEngine.GameObject.FindGameObjectsWithTag("Ancora");
		UnityEngine.GameObject[] listaJuntas;
		int material;
		float peso;
		float tamanho;
		int i = 0;
		UnityEngine.GameObject[] _g = todas_ancoras;
		int _g1 = _g.Length;
		while (i < _g1)
		{
			ancora_scri = (BAncora)_g[i].GetComponent(typeof(BAncora));
			teste_fixo = ancora_scri.fixo;
			teste_criada = ancora_scri.criada;
			// An Ancora counts as fixed only when fixo is 1 and criada is 0. Fixed anchors created
			// during play (criada 1) are counted in juntas_total.
			if (teste_fixo == 1 && teste_criada == 0)
			{
				juntas_fixas_total++;
			}
			else
			{
				juntas_total++;
			}
			i++;
		}
		todas_ancoras = UnityEngine.GameObject.FindGameObjectsWithTag("Fixo");
		int i1 = 0;
		UnityEngine.GameObject[] _g2 = todas_ancoras;
		int _g3 = _g2.Length;
		while (i1 < _g3)
		{
			// Every Fixo-tagged object counts as fixed without reading its component.
			juntas_fixas_total++;
			i1++;
		}
		listaJuntas = null;
		listaJuntas = UnityEngine.GameObject.FindGameObjectsWithTag("Peca");
		material = 0;
		peso = 0;
		tamanho = 0;
		int i2 = 0;
		UnityEngine.GameObject[] _g4 = listaJuntas;
		int _g5 = _g4.Length;
		while (i2 < _g5)
		{
			peca_scri = (BPeca)_g4[i2].GetComponent(typeof(BPeca));
			material = peca_scri.tipo_material;
			peso = peca_scri.peso_calculado;
			tamanho = peca_scri.tamanho_cria;
			// Every piece adds to pecas_total and peso_total. A material code matching none of the
			// branches below, such as 9 or 30, appears only in these two totals.
			pecas_total += 1;
			peso_total += peso;
			if (material == 1)
			{
				peso_wood += peso;
				metros_madeira += tamanho;
			}
			if (material == 2)
			{
				peso_steel += peso;
				metros_aco += tamanho;
			}
			if (material == 3)
			{
				peso_cables += peso;
				metros_cabo += tamanho;
			}
			// Code 4 and any code above 40 are both added to the deck figures.
			if (material == 4 || material > 40)
			{
				peso_deck += peso;
				metros_deck += tamanho;
			}
			if (material == 5)
			{
				peso_pistoes += peso;
				metros_pistao += tamanho;
			}
			if (material == 6)
			{
				peso_iron += peso;
				metros_ferro += tamanho;
			}
			if (material == 7)
			{
				peso_concreto += peso;
				metros_concreto += tamanho;
			}
			// Codes 8 and 20 are both added to the suspension figures.
			if (material == 8 || material == 20)
			{
				peso_suspension += peso;
				metros_suspension += tamanho;
			}
			i2++;
		}
		// The scaled copies keep fixed factors: 10 pieces give safe_pecas_total 740, and a weight
		// of 2 gives safe_peso_total 88.
		safe_peso_total = peso_total*44;
		safe_pecas_total = pecas_total*74;
		Calc_preco_ponte();
	}
	/// <summary>
	/// Needs two calls to leave. When menu_atual is not 1, the first call only sets it to 1 and
	/// returns. The second call clears ligado, which stops the spawner loops, and waits 0.2 s. It
	/// then starts the auto save with Save_map(1), saves the profile and returns the menu to mode
	/// 1.
	/// </summary>
	public virtual System.Collections.IEnumerator Sair_editor ()
	{
		if (menu_atual != 1)
		{
			menu_atual = 1;
			yield break;
		}
		sem_cursor = 0;
		ligado = 0;
		yield return new UnityEngine.WaitForSeconds(0.2f);
		if (salvador)
		{
			UnityEngine.Debug.Log("Auto save");
			file_scri.StartCoroutine_Auto(file_scri.Save_map(1));
		}
		else
		{
			UnityEngine.Debug.LogError("SALVADOR NAO ENCONTRADO - auto save / globais");
		}
		if (dados_obj)
		{
			dados_scri.Save_perfil(0);
		}
		menu_scri.modo_menu = 1;
		menu_scri.ativa_path();
	}
	/// <summary>
	/// Clears ligado and waits 0.5 s, then starts Save_map(2). menu_atual becomes -1 only when
	/// salvador exists.
	/// </summary>
	public virtual System.Collections.IEnumerator Salva_solucao ()
	{
		ligado = 0;
		yield return new UnityEngine.WaitForSeconds(0.5f);
		if (salvador)
		{
			file_scri.StartCoroutine_Auto(file_scri.Save_map(2));
			menu_atual = -1;
			UnityEngine.Debug.Log("** Auto salva solucao ");
		}
	}
	/// <summary>
	/// Raises message 56 after 0.3 s, the same delayed message Salva_screenshot raises.
	/// </summary>
	public virtual System.Collections.IEnumerator Mensagem_shot ()
	{
		yield return new UnityEngine.WaitForSeconds(0.3f);
		mensagem = 56;
	}
	/// <summary>
	/// Advances the shared screenshot counter in dados_scri and copies it locally. Without
	/// dados_obj, the current shot_num is reused and the file name repeats. Example: counter 4
	/// becomes 5 and the file is "Bridge-shot5.PNG".
	/// </summary>
	public virtual System.Collections.IEnumerator Salva_screenshot ()
	{
		som = 11;
		string nome_shot = string.Empty;
		if (dados_obj)
		{
			dados_scri.shot_num = dados_scri.shot_num+1;
			shot_num = dados_scri.shot_num;
		}
		nome_shot = diretorio_screenshots+"Bridge-shot"+shot_num+".PNG";
		UnityEngine.Application.CaptureScreenshot(nome_shot);
		UnityEngine.Debug.Log("SCREEN SHOOT :: "+nome_shot);
		yield return new UnityEngine.WaitForSeconds(0.3f);
		mensagem = 56;
	}
	/// <summary>
	/// After 0.1 s, binds strings to the BTextENG on "1_Textos"; idioma is only logged.
	/// Busca_recordes reads strings.sem_recorde, so this must have succeeded before that runs.
	/// </summary>
	public virtual System.Collections.IEnumerator Define_textos (int idioma)
	{
		yield return new UnityEngine.WaitForSeconds(0.1f);
		textos = UnityEngine.GameObject.Find("1_Textos");
		if (textos)
		{
			strings = (BTextENG)textos.GetComponent(typeof(BTextENG));
			UnityEngine.Debug.Log("IDIOMA FIXO IOS : "+idioma+" "+strings.versao);
		}
		else
		{
			UnityEngine.Debug.Log(" IDIOMA  -- NAO *** TEXTOS / MENU = nao encontrou");
		}
	}
	/// <summary>
	/// Holds sinal_geral at 2 for 0.2 s and then resets it to 0.
	/// </summary>
	public virtual System.Collections.IEnumerator Checar_juntas ()
	{
		sinal_geral = 2;
		yield return new UnityEngine.WaitForSeconds(0.2f);
		sinal_geral = 0;
	}
	/// <summary>
	/// Waits 1.1 s, then checks every *_livre material balance. If any is below zero, it undoes the
	/// last action through cursor_scri, clears the selection count and raises message 62 after 0.1
	/// s.
	/// </summary>
	public virtual System.Collections.IEnumerator Verifica_duplicacao ()
	{
		yield return new UnityEngine.WaitForSeconds(1.1f);
		UnityEngine.Debug.Log("VERIFICANDO DUPLICACAO.....");
		int cancela = 0;
		if (!(metros_madeira_livre >= 0))
		{
			cancela = 1;
		}
		if (!(metros_aco_livre >= 0))
		{
			cancela = 1;
		}
		if (!(metros_ferro_livre >= 0))
		{
			cancela = 1;
		}
		if (!(metros_deck_livre >= 0))
		{
			cancela = 1;
		}
		if (!(metros_cabo_livre >= 0))
		{
			cancela = 1;
		}
		if (!(metros_pistao_livre >= 0))
		{
			cancela = 1;
		}
		if (!(metros_concreto_livre >= 0))
		{
			cancela = 1;
		}
		if (!(metros_suspension_livre >= 0))
		{
			cancela = 1;
		}
		if (cancela == 1)
		{
			UnityEngine.Debug.Log("DUPLICA SEM MATERIAL = UNDO");
			cursor_scri.Faz_undo();
			objetos_selecionados = 0;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			mensagem = 62;
		}
	}
	/// <summary>
	/// Removes what was built while keeping the map's own anchors. Anchors with fixo 0 go, as do
	/// fixed anchors created in play (fixo 1, criada 1), and so does every Peca. It then recounts
	/// the statistics.
	/// </summary>
	public virtual void Apaga_pecas ()
	{
		UnityEngine.GameObject[] listaAncoras = null;
		listaAncoras = UnityEngine.GameObject.FindGameObjectsWithTag("Ancora");
		UnityEngine.GameObject[] listaPecas;
		int i = 0;
		UnityEngine.GameObject[] _g = listaAncoras;
		int _g1 = _g.Length;
		while (i < _g1)
		{
			ancora_scri = (BAncora)_g[i].GetComponent(typeof(BAncora));
			if (ancora_scri.fixo == 0)
			{
				UnityEngine.Object.Destroy(_g[i].gameObject);
			}
			if (ancora_scri.fixo == 1 && ancora_scri.criada == 1)
			{
				UnityEngine.Object.Destroy(_g[i].gameObject);
			}
			i++;
		}
		listaPecas = null;
		listaPecas = UnityEngine.GameObject.FindGameObjectsWithTag("Peca");
		int i1 = 0;
		UnityEngine.GameObject[] _g2 = listaPecas;
		int _g3 = _g2.Length;
		while (i1 < _g3)
		{
			UnityEngine.Object.Destroy(_g2[i1].gameObject);
			i1++;
		}
		Atualiza_estatisticas();
	}
	/// <summary>
	/// Sends the current result to the web component by filling its fields and starting
	/// Incluir_recorde. Map 99 is never sent. The map here is mapa_atual, while local record files
	/// use info_scri.mapa_numero.
	/// </summary>
	public virtual void Add_record ()
	{
		if (web)
		{
			if (mapa_atual == 99)
			{
				UnityEngine.Debug.Log("---- >>  MAP CUSTOM - NAO INCLUIR RECORD WEB");
			}
			else
			{
				UnityEngine.Debug.Log("INCLUIR RECORD WEB");
				string temp_nome = string.Empty;
				temp_nome = nome_jogador;
				web.nome = temp_nome;
				web.mapa = mapa_atual;
				web.valor = custo_ponte;
				web.pecas = pecas_total;
				web.peso = peso_total;
				web.tempo = segundos_jogando;
				web.id = id;
				web.StartCoroutine_Auto(web.Incluir_recorde());
			}
		}
		else
		{
			UnityEngine.Debug.LogError("COMPONENT WEB nao encontrado");
		}
	}
	/// <summary>
	/// Passes only id to the web component before starting Busca_mapa; mapa_atual is used here only
	/// in the log line.
	/// </summary>
	public virtual void Busca_records_mapa ()
	{
		if (web)
		{
			UnityEngine.Debug.Log("BUSCA RECORD WEB map: "+mapa_atual);
			web.id = id;
			web.StartCoroutine_Auto(web.Busca_mapa());
		}
		else
		{
			UnityEngine.Debug.LogError("COMPONENT WEB nao encontrado");
		}
	}
}
