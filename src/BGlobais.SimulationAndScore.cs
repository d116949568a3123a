/*
 * Scores a finished map, stages the start of the physics simulation, starts wind and earthquake
 * tests, and handles the duplicate, budget, screenshot and achievement actions of the game
 * controller. Points for a map come from the bridge price minus its cost, plus a bonus for the
 * map's place in its group. They are written into that map's slot on dados_scri, which then
 * computes the total that is copied back into pontos_total. Liga_simula resets the shared counters
 * and wakes anchors and pieces in stages while gravity is held at zero. Most methods report to the
 * rest of the controller only through shared fields such as mensagem, onda_testando and the
 * free-metre counts.
 */
using UnityEngine;
using System.Collections;

public partial class BGlobais : MonoBehaviour  {

 //// CALCULA PONTOS / GANHA PONTOS //// 
	public IEnumerator Ganha_pontos(){
		// recalcula preço ponte
		yield return new WaitForEndOfFrame();
		// Coroutine that awards points: it recalculates the bridge price and the statistics one
		// frame apart, then turns the margin into points. Each step waits for end of frame, so
		// preco_calc and custo_ponte are read only after both updates have run.
		Calc_preco_ponte();
		yield return new WaitForEndOfFrame();
		Atualiza_estatisticas();
		yield return new WaitForEndOfFrame();
		// Every 1000 of margin is one point. For example, a price of 50000 and a cost of 32000
		// give 18.
		pontos_fase = (preco_calc - custo_ponte) / 1000;
		pontos_fase = Mathf.RoundToInt(pontos_fase);
		Debug.Log("Budget: " + preco_calc + "   Custo: " + custo_ponte + " Pontos " + pontos_fase);
		// A bridge that costs as much as or more than the price still earns 1 point, so the bonus
		// below is always added to a positive base.
		if (pontos_fase <= 0) pontos_fase = 1;		// minimo 1 ponto por mapa pra nao enjoar geral	

		// calcula considerando o mundo pra frente...e coloca mais pontos pq eh mais dificil
		int mapa_aux = 1;
		// mapa_aux is the map's position inside its group of twenty. Map 23 gives 3, so 18 points
		// become 3018. Maps 20, 40, 60 and any map from 80 up match no range and keep the bonus of
		// 1000.
		if (mapa_atual < 20) mapa_aux = mapa_atual;	// mapas 1 a 11
		if (mapa_atual > 20 && mapa_atual < 40) mapa_aux = mapa_atual -20;	 // mapas 21 a 32
		if (mapa_atual > 40 && mapa_atual < 60) mapa_aux = mapa_atual -40;	 // mapas 41 a 52
		if (mapa_atual > 60 && mapa_atual < 80) mapa_aux = mapa_atual -60;	 // mapas 61 a 72
		pontos_fase += 1000 * mapa_aux;

		// anti-cheating : user custom level
		if (mapa_atual > 90){
			// Maps above 90 stop here. Their points are computed and logged, but no slot or total
			// is updated.
			Debug.Log("*** GANHA PONTOS *** custom map nao ganha pontos");
			yield break;
		}

		// grava pontos no mapa atual 
		if (mapa_atual == 1) dados_scri.pontos_map1 = pontos_fase;
		if (mapa_atual == 2) dados_scri.pontos_map2 = pontos_fase;
		if (mapa_atual == 3) dados_scri.pontos_map3 = pontos_fase;
		if (mapa_atual == 4) dados_scri.pontos_map4 = pontos_fase;
		if (mapa_atual == 5) dados_scri.pontos_map5 = pontos_fase;
		if (mapa_atual == 6) dados_scri.pontos_map6 = pontos_fase;
		if (mapa_atual == 7) dados_scri.pontos_map7 = pontos_fase;
		if (mapa_atual == 8) dados_scri.pontos_map8 = pontos_fase;
		if (mapa_atual == 9) dados_scri.pontos_map9 = pontos_fase;
		if (mapa_atual == 10) dados_scri.pontos_map10 = pontos_fase;
		if (mapa_atual == 11) dados_scri.pontos_map11 = pontos_fase;
		if (mapa_atual == 12) dados_scri.pontos_map12 = pontos_fase;

		if (mapa_atual == 21) dados_scri.pontos_map21 = pontos_fase;
		if (mapa_atual == 22) dados_scri.pontos_map22 = pontos_fase;
		if (mapa_atual == 23) dados_scri.pontos_map23 = pontos_fase;
		if (mapa_atual == 24) dados_scri.pontos_map24 = pontos_fase;
		if (mapa_atual == 25) dados_scri.pontos_map25 = pontos_fase;
		if (mapa_atual == 26) dados_scri.pontos_map26 = pontos_fase;
		if (mapa_atual == 27) dados_scri.pontos_map27 = pontos_fase;
		if (mapa_atual == 28) dados_scri.pontos_map28 = pontos_fase;
		if (mapa_atual == 29) dados_scri.pontos_map29 = pontos_fase;
		if (mapa_atual == 30) dados_scri.pontos_map30 = pontos_fase;
		if (mapa_atual == 31) dados_scri.pontos_map31 = pontos_fase;
		if (mapa_atual == 32) dados_scri.pontos_map32 = pontos_fase;

		if (mapa_atual == 41) dados_scri.pontos_map41 = pontos_fase;
		if (mapa_atual == 42) dados_scri.pontos_map42 = pontos_fase;
		if (mapa_atual == 43) dados_scri.pontos_map43 = pontos_fase;
		if (mapa_atual == 44) dados_scri.pontos_map44 = pontos_fase;
		if (mapa_atual == 45) dados_scri.pontos_map45 = pontos_fase;
		if (mapa_atual == 46) dados_scri.pontos_map46 = pontos_fase;
		if (mapa_atual == 47) dados_scri.pontos_map47 = pontos_fase;
		if (mapa_atual == 48) dados_scri.pontos_map48 = pontos_fase;
		if (mapa_atual == 49) dados_scri.pontos_map49 = pontos_fase;
		if (mapa_atual == 50) dados_scri.pontos_map50 = pontos_fase;
		if (mapa_atual == 51) dados_scri.pontos_map51 = pontos_fase;
		if (mapa_atual == 52) dados_scri.pontos_map52 = pontos_fase;

		if (mapa_atual == 61) dados_scri.pontos_map61 = pontos_fase;
		if (mapa_atual == 62) dados_scri.pontos_map62 = pontos_fase;
		if (mapa_atual == 63) dados_scri.pontos_map63 = pontos_fase;
		if (mapa_atual == 64) dados_scri.pontos_map64 = pontos_fase;
		if (mapa_atual == 65) dados_scri.pontos_map65 = pontos_fase;
		if (mapa_atual == 66) dados_scri.pontos_map66 = pontos_fase;
		if (mapa_atual == 67) dados_scri.pontos_map67 = pontos_fase;
		if (mapa_atual == 68) dados_scri.pontos_map68 = pontos_fase;
		if (mapa_atual == 69) dados_scri.pontos_map69 = pontos_fase;
		if (mapa_atual == 70) dados_scri.pontos_map70 = pontos_fase;
		if (mapa_atual == 71) dados_scri.pontos_map71 = pontos_fase;
		if (mapa_atual == 72) dados_scri.pontos_map72 = pontos_fase;	
		// The total is rebuilt by dados_scri from all slots, so replaying a map replaces its score
		// instead of adding to it.
		dados_scri.Calcula_pontos_total();
		pontos_total = dados_scri.pontos_total;
		Debug.Log("*** CALC / GANHA PONTOS ** PONTOS NA FASE: " + pontos_fase + " PONTOS TOTAL(DADOS): " + pontos_total);
	}



	/// <summary>
	/// Same scoring as Ganha_pontos, but the margin is taken from budget instead of preco_calc, and
	/// Calc_preco_ponte is not called first. There is also no check for maps above 90, so a map
	/// from 61 to 72 or any listed slot is written whenever this runs.
	/// </summary>
	public IEnumerator Calc_pontos(){
		// recalcula preço ponte
		Atualiza_estatisticas();
		yield return new WaitForEndOfFrame();
		// For example, a budget of 40000 and a cost of 25000 give 15 points before the group
		// bonus.
		pontos_fase = (budget - custo_ponte) / 1000;
		pontos_fase = Mathf.RoundToInt(pontos_fase);
		if (pontos_fase <= 0) pontos_fase = 1;		// minimo 1 ponto por mapa pra nao enjoar geral	

		// calcula considerando o mundo pra frente...e coloca mais pontos pq eh mais dificil
		int mapa_aux = 1;
		if (mapa_atual < 20) mapa_aux = mapa_atual;	// mapas 1 a 11
		if (mapa_atual > 20 && mapa_atual < 40) mapa_aux = mapa_atual -20;	 // mapas 21 a 32
		if (mapa_atual > 40 && mapa_atual < 60) mapa_aux = mapa_atual -40;	 // mapas 41 a 52
		if (mapa_atual > 60 && mapa_atual < 80) mapa_aux = mapa_atual -60;	 // mapas 61 a 72
		pontos_fase += 1000 * mapa_aux;

		// grava pontos no mapa atual 
		if (mapa_atual == 1) dados_scri.pontos_map1 = pontos_fase;
		if (mapa_atual == 2) dados_scri.pontos_map2 = pontos_fase;
		if (mapa_atual == 3) dados_scri.pontos_map3 = pontos_fase;
		if (mapa_atual == 4) dados_scri.pontos_map4 = pontos_fase;
		if (mapa_atual == 5) dados_scri.pontos_map5 = pontos_fase;
		if (mapa_atual == 6) dados_scri.pontos_map6 = pontos_fase;
		if (mapa_atual == 7) dados_scri.pontos_map7 = pontos_fase;
		if (mapa_atual == 8) dados_scri.pontos_map8 = pontos_fase;
		if (mapa_atual == 9) dados_scri.pontos_map9 = pontos_fase;
		if (mapa_atual == 10) dados_scri.pontos_map10 = pontos_fase;
		if (mapa_atual == 11) dados_scri.pontos_map11 = pontos_fase;
		if (mapa_atual == 12) dados_scri.pontos_map12 = pontos_fase;

		if (mapa_atual == 21) dados_scri.pontos_map21 = pontos_fase;
		if (mapa_atual == 22) dados_scri.pontos_map22 = pontos_fase;
		if (mapa_atual == 23) dados_scri.pontos_map23 = pontos_fase;
		if (mapa_atual == 24) dados_scri.pontos_map24 = pontos_fase;
		if (mapa_atual == 25) dados_scri.pontos_map25 = pontos_fase;
		if (mapa_atual == 26) dados_scri.pontos_map26 = pontos_fase;
		if (mapa_atual == 27) dados_scri.pontos_map27 = pontos_fase;
		if (mapa_atual == 28) dados_scri.pontos_map28 = pontos_fase;
		if (mapa_atual == 29) dados_scri.pontos_map29 = pontos_fase;
		if (mapa_atual == 30) dados_scri.pontos_map30 = pontos_fase;
		if (mapa_atual == 31) dados_scri.pontos_map31 = pontos_fase;
		if (mapa_atual == 32) dados_scri.pontos_map32 = pontos_fase;

		if (mapa_atual == 41) dados_scri.pontos_map41 = pontos_fase;
		if (mapa_atual == 42) dados_scri.pontos_map42 = pontos_fase;
		if (mapa_atual == 43) dados_scri.pontos_map43 = pontos_fase;
		if (mapa_atual == 44) dados_scri.pontos_map44 = pontos_fase;
		if (mapa_atual == 45) dados_scri.pontos_map45 = pontos_fase;
		if (mapa_atual == 46) dados_scri.pontos_map46 = pontos_fase;
		if (mapa_atual == 47) dados_scri.pontos_map47 = pontos_fase;
		if (mapa_atual == 48) dados_scri.pontos_map48 = pontos_fase;
		if (mapa_atual == 49) dados_scri.pontos_map49 = pontos_fase;
		if (mapa_atual == 50) dados_scri.pontos_map50 = pontos_fase;
		if (mapa_atual == 51) dados_scri.pontos_map51 = pontos_fase;
		if (mapa_atual == 52) dados_scri.pontos_map52 = pontos_fase;

		if (mapa_atual == 61) dados_scri.pontos_map61 = pontos_fase;
		if (mapa_atual == 62) dados_scri.pontos_map62 = pontos_fase;
		if (mapa_atual == 63) dados_scri.pontos_map63 = pontos_fase;
		if (mapa_atual == 64) dados_scri.pontos_map64 = pontos_fase;
		if (mapa_atual == 65) dados_scri.pontos_map65 = pontos_fase;
		if (mapa_atual == 66) dados_scri.pontos_map66 = pontos_fase;
		if (mapa_atual == 67) dados_scri.pontos_map67 = pontos_fase;
		if (mapa_atual == 68) dados_scri.pontos_map68 = pontos_fase;
		if (mapa_atual == 69) dados_scri.pontos_map69 = pontos_fase;
		if (mapa_atual == 70) dados_scri.pontos_map70 = pontos_fase;
		if (mapa_atual == 71) dados_scri.pontos_map71 = pontos_fase;
		if (mapa_atual == 72) dados_scri.pontos_map72 = pontos_fase;	
		// pontos_total mirrors the dados_scri total only after this call, so read it after the
		// coroutine has passed its first frame.
		dados_scri.Calcula_pontos_total();
		pontos_total = dados_scri.pontos_total;
		Debug.Log("*** RE-CALC PONTOS ** PONTOS NA FASE: " + pontos_fase + " PONTOS TOTAL(DADOS): " + pontos_total);
	}


    // USA PONTOS PARA DUPLICAR MATERIAL 
	public void Tenta_duplicar(){
		// Checks whether the selected pieces can be copied with the material still free. It sums
		// the created length per material over every piece tagged Peca whose em_selecao is 1.
		float metros_selecionados_madeira = 0;
		float metros_selecionados_aco = 0;
		float metros_selecionados_cabo = 0;
		float metros_selecionados_deck = 0;
		float metros_selecionados_pistao = 0;
		float metros_selecionados_ferro = 0;
		float metros_selecionados_concreto = 0;
		float metros_selecionados_suspension = 0;

		GameObject[] objetos_selecao = null;	
		objetos_selecao = GameObject.FindGameObjectsWithTag("Peca");
		foreach(GameObject p in objetos_selecao){
			// Each Peca-tagged object must carry a BPeca component; the cast result is used
			// without a check.
			peca_scri = (BPeca) p.GetComponent(typeof(BPeca));
			if (peca_scri.em_selecao == 1){
				peca_scri = (BPeca) p.GetComponent(typeof(BPeca));
				// Material codes 1 to 8 map to wood, steel, cable, deck, piston, iron, concrete
				// and suspension. A piece with any other code adds to no sum and never blocks the
				// copy.
				if (peca_scri.tipo_material == 1) metros_selecionados_madeira += peca_scri.tamanho_cria;
				if (peca_scri.tipo_material == 2) 	  metros_selecionados_aco     += peca_scri.tamanho_cria;
				if (peca_scri.tipo_material == 3) 	  metros_selecionados_cabo    += peca_scri.tamanho_cria;
				if (peca_scri.tipo_material == 4)    metros_selecionados_deck    += peca_scri.tamanho_cria;
				if (peca_scri.tipo_material == 5)  metros_selecionados_pistao  += peca_scri.tamanho_cria;
				if (peca_scri.tipo_material == 6)   metros_selecionados_ferro   += peca_scri.tamanho_cria;
				if (peca_scri.tipo_material == 7)metros_selecionados_concreto+= peca_scri.tamanho_cria;
				if (peca_scri.tipo_material == 8)metros_selecionados_suspension+= peca_scri.tamanho_cria;
			}
		}

		int nao_duplica = 0;
		// Lengths are scaled by conversao_metro so they use the same unit as the metros_*_livre
		// counters they are compared against.
		metros_selecionados_madeira *= conversao_metro;
		metros_selecionados_aco *=     conversao_metro;
		metros_selecionados_cabo *=    conversao_metro;
		metros_selecionados_deck *=    conversao_metro;
		metros_selecionados_pistao *=  conversao_metro;
		metros_selecionados_ferro *=   conversao_metro;
		metros_selecionados_concreto *=conversao_metro;
		metros_selecionados_suspension *= conversao_metro;

		// testa se é possivel (pontos)
		if (metros_selecionados_madeira > metros_madeira_livre){
			// One material over its free amount is enough to refuse the copy. Only the wood
			// shortfall is logged.
			nao_duplica = 1;
			Debug.Log("NAO DUPLICA- madeira nao tem: " + metros_selecionados_madeira + " / " + metros_madeira_livre );
		}

		if (metros_selecionados_aco     > metros_aco_livre)     nao_duplica = 1;	
		if (metros_selecionados_cabo    > metros_cabo_livre)    nao_duplica = 1;	
		if (metros_selecionados_deck    > metros_deck_livre)    nao_duplica = 1;	
		if (metros_selecionados_pistao  > metros_pistao_livre)  nao_duplica = 1;	
		if (metros_selecionados_ferro   > metros_ferro_livre)   nao_duplica = 1;	
		if (metros_selecionados_concreto> metros_concreto_livre)   nao_duplica = 1;	
		if (metros_selecionados_suspension> metros_suspension_livre)   nao_duplica = 1;	
			
		// ok , duplica, mais pqno... //
		if (nao_duplica == 0){
			// The cursor action is set before Undo_next, so the undo step records action 1 and
			// selection mode ends. selecao_sinal 3 is then cleared again by the Zera_selecao_sinal
			// coroutine.
			cursor_scri.acao_atual = 1;
			cursor_scri.Undo_next();		// desliga em selecao (seta no undo a acao do cursor)

			selecao_sinal = 3;
			StartCoroutine_Auto( Zera_selecao_sinal());
		}else mensagem = 62;


	}

	/// <summary>
	/// Sends the final record through the web component: player name, total points and id, then
	/// starts its upload coroutine on that component. pontos_total is cast to int, so any fraction
	/// is dropped.
	/// </summary>
	public void Add_record_final(){
		// atualiza web
		if (web){
			Debug.Log ("INCLUIR RECORD FINAL - WEB");
			string stringaux = string.Empty;
			stringaux = nome_jogador;
			web.nome = stringaux;
			web.pontos_total = (int) pontos_total;
			web.id = id;
			web.StartCoroutine_Auto(web.Incluir_recorde_final());
		}else Debug.LogError("COMPONENT WEB nao encontrado");
	}

	/// <summary>
	/// Starts a wind test at level quanto. Zero or negatives become level 1, 2 to 5 are used as
	/// given, and values above 5 leave vento_nivel at its previous value.
	/// </summary>
	public void Liga_vento(int quanto){
		mensagem = 601;
		// level
		if (quanto <= 1) vento_nivel = 1;
		if (quanto == 2) vento_nivel = 2;
		if (quanto == 3)   vento_nivel = 3;
		if (quanto == 4) vento_nivel = 4;
		if (quanto == 5)   vento_nivel = 5;


		// State 1 is the rising phase. Both force vectors start from zero, so no force carries
		// over from an earlier test.
		vento_estado = 1;	// subindo
		vento_forca = Vector3.zero;
		vento_calc = Vector3.zero;
		vento = 1;

		// The effect object is created at this controller's position. onda_testando 1 marks that a
		// wave test is running.
		Instantiate(vento_fx, transform.position, Quaternion.identity);
		onda_testando = 1;
	}

	/// <summary>
	/// Starts an earthquake test, using the same mapping as Liga_vento: values up to 1 become 1, 2
	/// to 5 are kept, and values above 5 keep the old level.
	/// </summary>
	public void Liga_terremoto(int quanto){
		mensagem = 701;
		// level
		if (quanto <= 1) terremoto_nivel = 1;
		if (quanto == 2) terremoto_nivel = 2;
		if (quanto == 3)   terremoto_nivel = 3;
		if (quanto == 4) terremoto_nivel = 4;
		if (quanto == 5)   terremoto_nivel = 5;

		terremoto = 1;
		terremoto_estado = 1;	// subindo
		terremoto_tempo_total = 0;
		// The quake rises for 8 units of terremoto_tempo_total, and its maximum time is 4 more, so
		// 12.
		terremoto_tempo_sobe = 8.0f;
		terremoto_tempo_max = terremoto_tempo_sobe + 4;
		terremoto_forca_real = Vector3.zero;
		quake_forca = Vector3.zero;

		Instantiate( terremoto_fx, transform.position, Quaternion.identity);
		onda_testando = 1;
	}



	/// <summary>
	/// Coroutine that switches the bridge from editing to simulation. It first clears the counters,
	/// weights, metre totals and wave state from any earlier run, then turns on physics in stages.
	/// </summary>
	public IEnumerator Liga_simula()
	{
		mensagem = 51;	// ligou

		// Clearing the selection and setting menu_atual to 1 leave the editing menus before
		// physics starts.
		selecionado = null;
		contagem_final = 0;
		som_range_total = 0;
		som_quebra_total = 0;
		som_bate_total = 0;
		stress_movimento_maior = 0;
		stress_juntas_maior = 0;
		stress_rig_maior = 0;
		stress_total_maior = 0;

		vento = 0;
		vento_estado = 0;
		vento_forca = Vector3.zero;
		tocou_som_falhou = 0;

		terremoto = 0;
		terremoto_estado = 0;
		terremoto_forca_real = Vector3.zero;

		juntas = 0;
		quebras = 0;	
		pecas_total = 0;
		peso_total = 0;

		menu_material = 0;
		menu_atual = 0;
		onda_testando = 0;
		lado_cria_carro = 0;
		sinal_sobe = 0;
		ponte_aberta = 0;
		pistao_pronto = 0;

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
		metros_ferro = 0;
		metros_cabo = 0;
		metros_deck = 0;
		metros_pistao = 0;
		metros_concreto = 0;
		metros_suspension = 0;

		onda_atual = 0;
		onda_y = 0;		// posicao no click onda

		ondas_ok = 0;
		ondas_ok_atual = 0;

		menu_atual = 1;
		falhou = 0;
		final_mapa = 0;


		if (auto_camera_on == 1){
			auto_car_camera = 1;
			cam_scri.auto_car_camera = 1;
		}

		// Zeroing the break timer and skipping 3 frames keep the camera from showing breaks when
		// the map ends.
		cam_scri.tempo_quebra = 0;			// pra nao mostar quebra no final da fase
		cam_scri.espera_mostra_quebra = 3; 	// 3 frames pra nao mostrar quebras no final de jogo

		// The wave control sits 290 pixels above the bottom of the screen but no lower than y 400.
		// For example, a 600 pixel screen gives 310 and onda_y 182, while 900 pixels is capped to
		// 400 and onda_y 272.
		y_liga = Screen.height - 290 ;	// igual aos outros menus (tem uma imagem preta la embaixo)
		if (y_liga > 400) y_liga = 400; // MAXIMO Y PRA ONDA
		onda_y = y_liga - 128;					// posicao grafica onda 

		// tempo max de simulacao
		time_atual = time_ultimo;


		// Fixed points, anchors and pieces get trigger colliders, so they don't push each other
		// while their physics is being turned on.
		GameObject[] ancs = null;
		ancs = GameObject.FindGameObjectsWithTag("Fixo");
		foreach(GameObject p in ancs){
			if(p.collider) p.collider.isTrigger = true;
		}
		ancs = GameObject.FindGameObjectsWithTag("Ancora");
		foreach(GameObject p in ancs){
			if(p.collider) p.collider.isTrigger = true;
		}
		ancs = GameObject.FindGameObjectsWithTag("Peca");
		foreach(GameObject p in ancs){
			if(p.collider) p.collider.isTrigger = true;
		}

		// coloca grid para muito longe pra pecas nao baterem entre si enquanto foram ligando fisica
		int hide_all_grid =-1000;
		// The grid is moved to y -1000 so that no piece collides with it during start-up.
		Vector3 ponto = grid_obj.transform.position;
		ponto.y=hide_all_grid;
		grid_obj.transform.position = ponto;


		Vector3 gravidade_normal = new Vector3();
		gravidade_normal = Physics.gravity;
		// The normal gravity is saved and set to zero, so parts woken one after another don't fall
		// before the rest of the structure exists. It is restored as the last step.
		Physics.gravity = Vector3.zero;

		// espera fisica acabar totalmente
		yield return new WaitForEndOfFrame();	// esperate sei la geral nao sei se ta funfando direito	
		// A fixed update with zero gravity lets the physics settle before anything is switched on.
		yield return new WaitForFixedUpdate();	// espero todo mundo mover devido gravidade ser 0 (senao l;ah infinito)
		yield return new WaitForEndOfFrame();	// esperate sei la geral nao sei se ta funfando direito	

		// off grid
		int hide_all_grid2 =-1000;
		Vector3 ponto2 = grid_obj.transform.position;
		ponto2.y=hide_all_grid2;
		grid_obj.transform.position = ponto2;
		


		// ligado marks the controller as simulating from this point on, before anchors and pieces
		// are switched.
		ligado = 1;		


		// Fixed anchors come first, then other anchors, then pieces, each separated by one
		// rendered frame and one fixed update. A piece's joints therefore find their anchors
		// already live. Every Fixo and Ancora object must have a BAncora component.
		GameObject[] ancoras = GameObject.FindGameObjectsWithTag("Fixo");
		if (ancoras.Length >= 1){
			foreach(GameObject p in ancoras){
				ancora_scri = (BAncora) p.GetComponent(typeof(BAncora));
				ancora_scri.ligado = 1;
			}
		}

		yield return new WaitForEndOfFrame();	// esperate sei la geral nao sei se ta funfando direito	
		yield return new WaitForFixedUpdate();	// esperate sei la geral nao sei se ta funfando direito	

		ancoras = GameObject.FindGameObjectsWithTag("Ancora");
		if (ancoras.Length >= 1){
			foreach(GameObject p in ancoras){
				ancora_scri = (BAncora) p.GetComponent(typeof(BAncora));
				ancora_scri.ligado = 1;
			}
		}

		yield return new WaitForEndOfFrame();	// esperate sei la geral nao sei se ta funfando direito	
		yield return new WaitForFixedUpdate();	// esperate sei la geral nao sei se ta funfando direito

		GameObject[] barras = null;	
		barras = GameObject.FindGameObjectsWithTag("Peca");	
		// Every Peca object must have a BPeca component, or the cast fails before gravity is
		// restored.
		foreach(GameObject p in barras){
			peca_scri = (BPeca) p.GetComponent(typeof(BPeca));	
			peca_scri.ligado = 1;
		}

		yield return new WaitForEndOfFrame();	// esperate sei la geral nao sei se ta funfando direito	
		yield return new WaitForFixedUpdate();	// esperate sei la geral nao sei se ta funfando direito


		// Gravity comes back only after every stage has run. If the coroutine is stopped earlier,
		// gravity stays at zero.
		Physics.gravity = gravidade_normal;		// volta a gravidade pro normal de novo depois que ligou tudo
	}


	/// <summary>
	/// Formats a number with group separators and then turns every comma into a dot. The custom
	/// format 0,0 rounds to a whole number and shows at least two digits. For example, 1234567
	/// becomes 1.234.567 under a culture that groups with commas, and 5 becomes 05. The two extra
	/// arguments are not used by the format.
	/// </summary>
	public string Formata_numero(float numero){
		string retorno = string.Format("{0:0,0}", numero, ",", " ");
		// troca virgula por ponto (formato do babado)
		string novo = string.Empty;
		string letra = string.Empty;
		long i = 0;
		long fim = 0;

		fim = retorno.Length;
		for (i = 0; i < fim; ++i){
			// Each character is copied one at a time, with commas replaced and everything else
			// kept as it is.
			letra = string.Format("{0}", string.Empty) + retorno[(int)i];
			if (letra == ",") novo += ".";
			else novo += letra;
		}

		retorno = novo;


		return retorno;
	}

	/// <summary>
	/// Shows both track objects and their children when they exist. onda_rodando 31 is the state
	/// that goes with the shown tracks, and Desliga_trilhos sets it back to 0.
	/// </summary>
	public void Liga_trilhos(){
		// rigifica testando - tem script pra ligar e desligar - fazer na mao pra desenhar
		if (trilho1) trilho1.SetActiveRecursively(true);
		if (trilho2) trilho2.SetActiveRecursively(true);
		onda_rodando = 31;
	}

	public void Desliga_trilhos(){
		if (trilho1) trilho1.SetActiveRecursively(false);
		if (trilho2) trilho2.SetActiveRecursively(false);
		onda_rodando = 0;
	}


	/// <summary>
	/// Picks a material whose free length is strictly greater than quanto_precisa. The checks run
	/// cable, steel, iron, wood, and a later match overwrites an earlier one, so the order of
	/// preference is wood, then iron, then steel, then cable. Message 81 to 86 names the chosen
	/// material.
	/// </summary>
	public void Muda_material_auto(float quanto_precisa){
		// MUDA MATERIAL PARA DUPLICAR
		int mudou = 0;

		if (metros_cabo_livre > quanto_precisa){
			tipo_material = 3;
			mensagem = 83;	
			mudou = 1;
		}
		
		if (metros_aco_livre > quanto_precisa){			
			tipo_material = 2;
			mensagem = 82;		// STEEL
			mudou = 1;
		}

		if (metros_ferro_livre > quanto_precisa){			
			tipo_material = 6;
			mensagem = 86;
			mudou = 1;
		}

		if (metros_madeira_livre > quanto_precisa){			
			tipo_material = 1;
			mensagem = 81;	// WOOD
			mudou = 1;
		}


		// When no material has enough length, tipo_material is left unchanged and message 100
		// reports the failure.
		if (mudou == 0)	mensagem = 100;		// nao achou material, mensagem de erro , no delete correct
		Debug.Log("Auto muda material = precisa : " + quanto_precisa);


	}


	/// <summary>
	/// Deletes every piece and anchor whose susp_grupo equals susp_grupo_sel. Undo_next runs before
	/// acao_atual is set to 2, the opposite order from Tenta_duplicar.
	/// </summary>
	public void Remove_suspension_grupo(){
		// remove tudo que pertence ajuda para testar e editar pontes em motion
		cursor_scri.Undo_next();
		cursor_scri.acao_atual = 2;
      	GameObject[] objetos = null;
      	GameObject[] barras_josuke = null;
		objetos = GameObject.FindGameObjectsWithTag("Peca");
		// The selection flag is cleared on every piece, not only on pieces of the group.
		foreach(GameObject p in objetos){
			peca_scri = (BPeca) p.GetComponent(typeof(BPeca));
			peca_scri.em_selecao = 0;

			if (peca_scri.susp_grupo == susp_grupo_sel){
				// delete_grupo is set before Remove_peca and Remove_ancora so those methods can
				// tell a group delete from a single delete.
				peca_scri.delete_grupo = 1;
				peca_scri.Remove_peca();
				peca_scri.Unselect();
			}
		}		

		barras_josuke = null;	
		barras_josuke = GameObject.FindGameObjectsWithTag("Ancora");		
		foreach(GameObject p in barras_josuke){
			ancora_scri = (BAncora) p.GetComponent(typeof(BAncora));
			if (ancora_scri.susp_grupo == susp_grupo_sel){
				ancora_scri.delete_grupo = 1;
				ancora_scri.Remove_ancora();
				ancora_scri.Unselect();					
			}
		}
	}




	/// <summary>
	/// Coroutine that, after a 0.618 second wait, rebuilds the level budget as each material's
	/// length times its price. The result goes to preco_calc and, cast to int, to info_scri.budget.
	/// For example, 10 metres of wood at 200 plus 5 of steel at 400 gives 4000.
	/// </summary>
	public IEnumerator Recalc_budget(){
		// recalcula preço da barra + custo + budget
		yield return new WaitForSeconds(0.618f);
		preco_calc = 0;
		preco_calc += tem_metros_madeira * preco_madeira;
		preco_calc += tem_metros_aco * preco_aco;
		preco_calc += tem_metros_ferro * preco_ferro;
		preco_calc += tem_metros_deck * preco_deck;
		preco_calc += tem_metros_cabo * preco_corda;
		preco_calc += tem_metros_pistao * preco_pistao;
		preco_calc += tem_metros_concreto * preco_concreto;
		preco_calc += tem_metros_suspension * preco_suspension;
		Debug.Log(" *** GM7 *** Custom recalc BUDGET - CALCULADO AUTO: " + preco_calc);
		info_scri.budget = (int) preco_calc;

	}


	/// <summary>
	/// Renders the main camera once into a 4096 by 2048 texture with a 24 bit depth buffer and
	/// saves it as a PNG. The name has a counter that is raised first, and the path is relative to
	/// the process working directory.
	/// </summary>
	public void Supershot(){
		// SUPERSHOT
		int resWidth = 4096;
		int resHeight = 2048;
		super_shot_num += 1;
		RenderTexture rt = new RenderTexture(resWidth, resHeight, 24);
		// The camera target and the active render texture are both reset to null after reading, so
		// normal screen rendering continues. The render texture is then destroyed.
		cam.camera.targetTexture = rt;
		Texture2D screenShot = new Texture2D(resWidth, resHeight, TextureFormat.RGB24, false);
		cam.camera.Render();
		RenderTexture.active = rt;
		screenShot.ReadPixels(new Rect(0, 0, resWidth, resHeight), 0, 0);
		cam.camera.targetTexture = null;
		RenderTexture.active = null;
		Destroy(rt);
		byte[] bytes = screenShot.EncodeToPNG();
		string filename = "Supershot"+  super_shot_num  + ".png" ;
		System.IO.File.WriteAllBytes(filename, bytes);
		Debug.Log(string.Format("Took screenshot to: {0}", filename));
	}

	// ====================== ACHIEVEMENTS ============================
	public IEnumerator Testa_achieves(){
		// Coroutine that grants store achievements from the number of unlocked maps per group. The
		// short first wait lets the simulation state settle before it is read.
		yield return new WaitForSeconds(0.1f);	

		mapa_liberado1 = dados_scri.mapa_liberado1;
		mapa_liberado2 = dados_scri.mapa_liberado2;
		mapa_liberado3 = dados_scri.mapa_liberado3;
		mapa_liberado4 = dados_scri.mapa_liberado4;
		total_resolvidos = mapa_liberado1 + mapa_liberado2 + mapa_liberado3 + mapa_liberado4; 
		// Each liberado count includes 1 per group, so 4 is removed. For example, counts 13, 13, 5
		// and 1 give 32 - 4 = 28, which grants achievements 1 to 3.
		total_resolvidos -= 4;	// tira grupos, testa os grupos a mais tb no script steam
		Debug.Log(" --- STEAM ----  :: TESTANDO STEAM ACHIEVEs resolvidos: " + total_resolvidos);


		// uac... a cada 8 conclui um grupo....blz  // SET UM GRUPO COMPLETO TODOS 12 / 12 / 12 / 12
			if (total_resolvidos >= 8){
				Debug.Log( "SETA ACHIEVE 1 - 8 resolvidos");
				steam_scri.Seta_achievement(1);
				yield return new WaitForSeconds(1.0f);
			}

			if (total_resolvidos >= 16){
				Debug.Log( "SETA ACHIEVE 2 - 16 resolvidos");
				steam_scri.Seta_achievement(2);
				yield return new WaitForSeconds(1.0f);
			}

			if (total_resolvidos >= 24){
				Debug.Log( "SETA ACHIEVE 3 - 24 resolvidos");
				steam_scri.Seta_achievement(3);
				yield return new WaitForSeconds(1.0f);
			}

			if (total_resolvidos >= 32){
				Debug.Log( "SETA ACHIEVE 4 - 32 resolvidos");
				steam_scri.Seta_achievement(4);
				yield return new WaitForSeconds(1.0f);
			}

	
			// A group count of 13 means all 12 of its maps are solved.
			if (mapa_liberado1 >= 13){
				Debug.Log( "SETA ACHIEVE 5 - grupo1 ");
				steam_scri.Seta_achievement(5);
				yield return new WaitForSeconds(1.0f);
			}
			if (mapa_liberado2 >= 13){
				Debug.Log( "SETA ACHIEVE 6 - grupo2 ");
				steam_scri.Seta_achievement(6);
				yield return new WaitForSeconds(1.0f);
			}
			if (mapa_liberado3 >= 13){
				Debug.Log( "SETA ACHIEVE 7 - grupo3 ");
				steam_scri.Seta_achievement(7);
				yield return new WaitForSeconds(1.0f);
			}
			if (mapa_liberado4 >= 13){
				Debug.Log( "SETA ACHIEVE 8 - grupo4 ");
				steam_scri.Seta_achievement(8);
				yield return new WaitForSeconds(1.0f);
			}

			if (mapa_liberado1 >= 4 && mapa_liberado2 >= 11 && mapa_liberado4 >= 13){
				Debug.Log( "SETA ACHIEVE 9 - todos suspension ");
				steam_scri.Seta_achievement(9);
				yield return new WaitForSeconds(1.0f);
			}

			// 2 TODOS DRAWBRIDGES
			if (mapa_liberado1 >= 10 && mapa_liberado2 >= 6 ){	// mapa1-20 e 21-32 iguais
				Debug.Log("SETA ACHIEVE 10 - todos draw - pontes moveis ");
				steam_scri.Seta_achievement(10);
				yield return new WaitForSeconds(1.0f);
			}

			// This one uses the last run's metre totals, so it grants only when the current map is
			// 8 and the bridge used no steel and no iron.
			if (mapa_atual == 8 && metros_aco == 0 && metros_ferro == 0){
				Debug.Log("SETA ACHIEVE 11 - WOOD mapa 8 so madeira");
				steam_scri.Seta_achievement(11);
				yield return new WaitForSeconds(1.0f);
			}

		if (total_resolvidos >= 48 ){
			Debug.Log( "SETA ACHIEVE 12 - king 48  / todos resolvidos");
			steam_scri.Seta_achievement(12);
			yield return new WaitForSeconds(1.0f);
		}



		// After a final two second wait, the achievement state is fetched again from the store
		// script.
		yield return new WaitForSeconds(2.0f);																// espera ponte desligar...
		steam_scri.Busca_achievements();
	}


	// ==> script principal, nao usa, coloquei fora
	public void Main(){
	}

}
