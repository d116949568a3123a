/*
 * Sets up the global game state when the scene starts. It builds the save and screenshot folders
 * under the per-user application data folder, spawns the text prefab and a black-and-white camera,
 * and finds scene objects by name to cache their components. It then copies player settings from
 * "1_Dados" and map parameters from "1_Info", and derives the grid positions from the Grid object.
 * Grid positions use grid_step, which is only set from 1_Info, so that block must run before the
 * grid block.
 */
using UnityEngine;

public partial class BGlobais : MonoBehaviour{
	
	public virtual void Start (){
		// On macOS, the Documents path is turned into Application Support, so "<home>/Documents"
		// becomes "<home>/Library/Application Support/BridgeProject".
		if(Application.platform==RuntimePlatform.OSXPlayer){
			dir_base = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
			dir_base = dir_base.Replace("/Documents","/Library/Application Support/BridgeProject");
		}else{
			dir_base = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
			dir_base = dir_base +"\\BridgeProject";
		}
		
		diretorio_screenshots = dir_base+"//SCREENSHOTS//";
		diretorio_records = dir_base+"//RECORDS//";
		
		// Default speed, used only when 1_Dados is absent.
		modo_velocidade = 5;
		
		//CURSOR//
		Screen.showCursor = false;
		
		// The English text prefab is always spawned; Define_textos later applies the chosen
		// idioma.
		textos = (GameObject)Instantiate(textos_ingles,new Vector3(0,0,0),Quaternion.identity);	
		textos.gameObject.name = "1_Textos";
		
		web = (BWeb)this.gameObject.GetComponent(typeof(BWeb));
		
		camerabw_obj = (GameObject)Instantiate(camerabw,new Vector3(0,0,0),Quaternion.identity);
		camerabw_obj.camera.enabled = false;
		
		// The main camera moves up one depth and the black-and-white camera takes the old depth,
		// so the main camera draws on top.
		Camera.main.depth = Camera.main.depth+1;	
		camerabw_obj.camera.depth = Camera.main.depth-1;
		
		grid_obj = GameObject.Find("Grid");
		if(grid_obj)
			grid_obj.layer = 20;
		menu_obj = GameObject.Find("Menu");
		// Menu, Cursor and 1_Salvador must exist in the scene, because their components are read
		// without a check.
		menu_scri = (BStart)menu_obj.GetComponent(typeof(BStart));
		fade1_obj = GameObject.Find("Fade1");
		cursor_obj = GameObject.Find("Cursor");
		cursor_scri = (BCursor)cursor_obj.GetComponent(typeof(BCursor));
		
		//*** MAPAS HAND MADE ***//
		salvador = GameObject.Find("1_Salvador");
		file_scri = (BFile)salvador.GetComponent(typeof(BFile));
	
		trilho1 = GameObject.Find("Trilhos1");
		trilho2 = GameObject.Find("Trilhos2");
	
		cam = GameObject.Find("Camera"); 
		if(cam)
			cam_scri = (BCamera)cam.GetComponent(typeof(BCamera));
		if(cam ){
			camera_rect = cam.camera.pixelRect;
			cam_scri.grid_z = grid_pos1;
			cam_scri.camerabw_obj = camerabw_obj;
			// The black-and-white camera copies the main camera's clip plane and field of view so
			// both frame the same view.
			camerabw_obj.camera.farClipPlane = Camera.main.farClipPlane;	
			camerabw_obj.camera.fieldOfView = Camera.main.fieldOfView;
		}
		
		camerav = GameObject.Find("CameraV");
		if(camerav){
			camerav.camera.enabled = false;
			camerav_rect = camerav.camera.pixelRect;
		}
		
		dados_obj = GameObject.Find("1_Dados");
		if(dados_obj)
			dados_scri = (BDados)dados_obj.GetComponent(typeof(BDados));
		if(dados_obj){
			
			// Without 1_Dados, every setting below keeps the value it had before Start.
			iniciar_jogo = dados_scri.iniciar_jogo;
			
			time_atual = dados_scri.time_atual;
			time_ultimo = time_atual;
			modo_jogo = dados_scri.modo_jogo;
			modo_velocidade = dados_scri.modo_velocidade;
			modo_expert = dados_scri.modo_expert;
			auto_car_camera = dados_scri.auto_car_camera;
			
			mirror = dados_scri.mirror;
			som_ligado = dados_scri.som_ligado;
			stress_modo = dados_scri.stress_modo;
			nome_jogador = dados_scri.nome_jogador;
			pontos_total = dados_scri.pontos_total;
			if(dados_scri.cria_x)
				cria_x = true;
			else
				cria_x = false;
			if(dados_scri.auto_deck)
				auto_deck = true;
			else
				auto_deck = false;
			if(dados_scri.mostra_stress)
				mostra_stress = true;
			else
				mostra_stress = false;
			
			volume_musica = dados_scri.volume_musica;
			volume_geral = dados_scri.volume_geral;
			// A som_ligado of 0 mutes all audio through the listener.
			if(som_ligado==0)
				AudioListener.volume = 0;
			
			idioma = dados_scri.idioma;
			
			id = dados_scri.id;
			
			finalizou = dados_scri.finalizou;
		
		}
		StartCoroutine( Define_textos(idioma) );
			
		// The game mode is forced to 1, overriding the value read from 1_Dados.
		modo_jogo = 1;
			
		////////////////DADOS DA HIDROVIA//////////////////////
		info_obj = GameObject.Find("1_Info");
	
		if(info_obj)
			info_scri = (BInfo)info_obj.GetComponent(typeof(BInfo));
		if(info_obj){
			
			// The bridge width doubles as the main grid step.
			grid_step = info_scri.largura_ponte;
			largura_ponte = grid_step;
			
			mapa_atual = info_scri.mapa_numero;
			vao_ponte = info_scri.vao_ponte;
			// grana_total and budget take the map's budget before it is overwritten with
			// preco_calc below.
			grana_total = info_scri.budget;
			altura_deck = info_scri.altura_pista;
			altura_agua = info_scri.altura_agua;
			budget = info_scri.budget;
			tem_madeira = info_scri.tem_madeira;
			tem_ferro = info_scri.tem_ferro;
			tem_aco = info_scri.tem_aco;
			tem_cabos = info_scri.tem_cabos;
			tem_deck = info_scri.tem_deck;
			tem_pistao = info_scri.tem_pistao;
			tem_concreto = info_scri.tem_concreto;
			tem_suspension = info_scri.tem_suspension;
			
			tem_metros_madeira = info_scri.modo1_metros_madeira;
			tem_metros_aco = info_scri.modo1_metros_aco;
			tem_metros_ferro = info_scri.modo1_metros_ferro;
			tem_metros_deck = info_scri.modo1_metros_deck;
			tem_metros_cabo = info_scri.modo1_metros_cabo;
			tem_metros_pistao = info_scri.modo1_metros_pistao;
			tem_metros_concreto = info_scri.modo1_metros_concreto;
			tem_metros_suspension = info_scri.modo1_metros_suspension;
			
			// Each material's meters are multiplied by its unit price and summed, so 10 m of wood
			// at 5 plus 4 m of steel at 20 gives 130, which is truncated into info_scri.budget.
			preco_calc = 0;
			preco_calc +=tem_metros_madeira * preco_madeira;
			preco_calc +=tem_metros_aco * preco_aco;
			preco_calc +=tem_metros_ferro * preco_ferro;
			preco_calc +=tem_metros_deck * preco_deck;
			preco_calc +=tem_metros_cabo * preco_corda;
			preco_calc +=tem_metros_pistao * preco_pistao;
			preco_calc +=tem_metros_concreto * preco_concreto;
			preco_calc +=tem_metros_suspension * preco_suspension;
			info_scri.budget=(int)preco_calc;
			if(mapa_atual == 49 || mapa_atual == 99)
			StartCoroutine(Recalc_budget());
			
			// Counts how many of the eight materials have positive meters.
			quantos_materiais = 0;
			if(tem_metros_madeira>0)
				quantos_materiais++;
			if(tem_metros_aco>0)
				quantos_materiais++;
			if(tem_metros_ferro>0)
				quantos_materiais++;
			if(tem_metros_deck>0)
				quantos_materiais++;
			if(tem_metros_cabo>0)
				quantos_materiais++;
			if(tem_metros_pistao>0)
				quantos_materiais++;
			if(tem_metros_concreto>0)
				quantos_materiais++;
			if(tem_metros_suspension>0)
				quantos_materiais++;
			
			// Later checks override earlier ones, so wood beats iron and iron beats steel; a map
			// with steel and wood gets 1, and a map with none keeps the previous tipo_material.
			if(tem_metros_aco!=0)
				tipo_material=2;
		
			if(tem_metros_ferro!=0)
				tipo_material=6;
			
			if(tem_metros_madeira!=0)
				tipo_material=1;
			
			// Both ondas arrays need at least ten entries.
			for(var i1=0;i1<10;i1++)
				ondas[i1] = info_scri.ondas[i1];
			
			ondas_total = info_scri.ondas_total;
			
		}
		
		
		if(grid_obj){
			grid_altura = grid_obj.transform.position.y;
			// With a Grid z of 100, grid_step_mini of 2 and grid_step of 10, pos0 is 98, p2
			// through p10 run from 102 to 118, pos2 is 110 and grid_nivel_max is 6.
			grid_pos1 = (int)grid_obj.transform.position.z;
			grid_pos0 = grid_pos1 - grid_step_mini;
			grid_pos2 = grid_pos1 + grid_step;
			grid_p2 = grid_pos1 + grid_step_mini;
			grid_p3 = grid_p2+ grid_step_mini;	
			grid_p4 = grid_p3+ grid_step_mini;
			grid_p5 = grid_p4+ grid_step_mini;	
			grid_p6 = grid_p5+ grid_step_mini;
			grid_p7 = grid_p6+ grid_step_mini;	
			grid_p8 = grid_p7+ grid_step_mini;
			grid_p9 = grid_p8+ grid_step_mini;	
			grid_p10 = grid_p9+ grid_step_mini;	
			grid_p_max = (int)(grid_pos1+largura_ponte);
			grid_nivel_max = grid_step/grid_step_mini+1;
			grid_nivel_min = 1;
		}
		StartCoroutine(Fade1(10));
		GameObject nav = GameObject.Find("Path-navio1");
			// Ships are allowed only when a "Path-navio1" object exists.
			if(nav)
				pode_navio = 1;
			else
				pode_navio = 0;
		// Runs after the Trilhos1 and Trilhos2 lookups above.
		Desliga_trilhos();
		
		if(Terrain.activeTerrain)
			Terrain.activeTerrain.treeBillboardDistance = 300;
	}
}
