/*
 * Drives a grid-snapping build cursor. Each frame Update copies settings from the shared BGlobais
 * component and casts the mouse onto the `layer_cursor` layers. It snaps that point to the grid,
 * checks the placement against budgets, canvas margins and overlaps, and turns clicks into anchors
 * (spheres with BAncora) and pieces (cubes with BPeca). When mirroring is on, each anchor and
 * piece gets a twin on a far z plane, and bars can add talos, X braces and decks. `pontos` holds
 * the click state: 0 idle, 1 while a start point is held, and 2 only during the second click. The
 * trigger callbacks fill `sobre_ancora`, `em_pilar_fixo` and `em_areax`, which Update reads, while
 * Undo_next, Undo_add, Faz_undo and Faz_redo keep five-group object stacks for undo and redo.
 */
using UnityEngine;
using System.Collections;

public class BCursor : MonoBehaviour 
{
	// 1
	private LineRenderer line_ren;
	
	// 2	
	private	GameObject talo;
	/// <summary>
	/// The two diagonal braces of the last bar: x1 joins conector1 to m_conector2 and x2 joins
	/// conector2 to m_conector1.
	/// </summary>
	private	GameObject x1, x2;

	// 8
	public	int em_areax;
	public	Texture2D img_exclama;
	/// <summary>
	/// Anchor or fixed object the cursor trigger touched first; Update snaps onto it within 12
	/// units and forgets it once the cursor is farther away.
	/// </summary>
	public	GameObject sobre_ancora;
	/// <summary>
	/// 1 in a frame where the cursor has been snapped onto sobre_ancora; every cursor reposition
	/// first resets it to 0.
	/// </summary>
	public	int puxando_ancora	= 0;
	/// <summary>
	/// Set to 1 when the anchor chosen as the first point has no meu_mirror, otherwise 0.
	/// </summary>
	public	int sem_mirror		= 0;
	/// <summary>
	/// Layers the mouse ray may hit; on a miss hit_pos keeps its previous value, so the cursor
	/// stays where it was.
	/// </summary>
	public  LayerMask layer_cursor;
	/// <summary>
	/// Deck material budget copied from globais each frame; a deck of length L fits when
	/// L*conversao_metro does not exceed it.
	/// </summary>
	public	float metros_deck_livre;
	/// <summary>
	/// Raised by OnTriggerStay on an object named Pilar while no anchor icon is showing; while
	/// raised, placement is invalid unless the cursor is snapped to an anchor.
	/// </summary>
	public	int em_pilar_fixo	= 0;
	/// <summary>
	/// Z coordinate for mirrored anchors, recomputed on each build frame from grid_mirror_z,
	/// grid_nivel and grid_mudou.
	/// </summary>
	public	float z_calculado;
	/// <summary>
	/// Example: grid_mirror_z 48 at grid_nivel 3 with grid_mudou set gives z_calculado = 48 -
	/// (3-1)*16 = 16.
	/// </summary>
	public	int grid_step_mini	= 16;		// step no mini grid - tamanho do nivel
	public	int modo_teclado	= 1;
	/// <summary>
	/// When 1, Update only clears pontos, and OnGUI returns right after its scroll-wheel check.
	/// </summary>
	public 	int mapa_editor		= 0;
	/// <summary>
	/// Read from BDados in Start: 1 checks material metres against metros_disponiveis, 2 checks
	/// preco_constroi against grana_disponivel.
	/// </summary>
	public	int modo_jogo;
	/// <summary>
	/// At 30 or more, the maximum cursor distance from ponto1 rises from 70 to 140 and the per-axis
	/// span limit from 4 to 8 grid cells.
	/// </summary>
	public	float vao_ponte		= 0;		// variavel vao da ponte = afeta talos e x
	/// <summary>
	/// With a start point held and no anchor snap, a cursor that is both left of and below
	/// margem_esquerda, or right of margem_direita and not above it, is rejected.
	/// </summary>
	public	Vector3 margem_esquerda;
	public	Vector3 margem_direita;
	public	GameObject globais;
	public	GameObject menu_obj; 	
	public	Camera cam;
		public	GameObject cam_obj;
	public	GameObject grid;
	public	GameObject conector, m_conector;
	public	GameObject conector1, m_conector1;
	public	GameObject conector2, m_conector2; 
	public	GameObject ponto2_obj, m_ponto1_obj, m_ponto2_obj;
	/// <summary>
	/// Any nonzero value while a start point is held marks the placement invalid; it is cleared
	/// after each successful bar.
	/// </summary>
	public	int  falso_colide;
	public	GameObject conector_dentro;
	public	GameObject ponto1_obj;
	public	GameObject criacao;
	/// <summary>
	/// World position of the AreaC object, captured once in Start.
	/// </summary>
	public	GameObject areac_obj;
	public	Vector3 areac_pos;
	
	// 9	
	public	GameObject cube_mirror;
	/// <summary>
	/// angulador is aimed from the start point toward the cursor or end anchor, and its rotation
	/// orients bars and braces. angulador2 is aimed between mirror points for mirrored bars.
	/// </summary>
	public	GameObject angulador, angulador2;
	
	// 10	
	public	int mirror				= 1;
	public	int cria_talo			= 1;
	public	int cria_x				= 1;
	/// <summary>
	/// Copied from globais; when 1, a bar whose two end anchors sit exactly at altura_deck also
	/// gets a deck.
	/// </summary>
	public	int auto_deck;
	public	float altura_deck;
	
	// 11	
	public	int icone_mostra;
	public	float icone_tempo;		
	public	int selecionado;
	public	int area_menu;
	/// <summary>
	/// Material code copied from globais. Values 41 to 43 build a bar of material 1, 2 or 6
	/// respectively plus a deck, and the code is restored afterwards.
	/// </summary>
	public	int tipo_material;		
	/// <summary>
	/// Checked only for concrete (material 7): at 512 or below nao_pode is cleared, above it is
	/// set.
	/// </summary>
	public	float altura_chao;			
	/// <summary>
	/// Height of the cursor above the sampled terrain, used as the length of a concrete pillar.
	/// </summary>
	public	float tamanho_pilar;		
	public	float altura_terreno;	
	
	// 12	
 	private	delegate Vector3 DelCruzado(Vector3 A, Vector3 B);
	private delegate float DelProd(Vector3 A, Vector3 B);
	private DelCruzado cross = Vector3.Cross;
	private DelProd dot = Vector3.Dot;
	/// <summary>
	/// hit_pos is the raw ray hit; final_pos is the snapped cursor position that the cursor object
	/// is moved to.
	/// </summary>
	public	Vector3 posicao_bate,hit_pos, final_pos;
	public	Vector3 ponto1;
	public	Vector3 ponto2;
	/// <summary>
	/// Preview end points; the m_ versions use the mirror plane z, and angulador2 is aimed along
	/// them.
	/// </summary>
	public	Vector3 ponto2_atual;
	public	Vector3 m_ponto2_atual;
	public	Vector3 m_ponto1_atual;
	/// <summary>
	/// Overwritten every frame from globais_scri.grid_pos2; deck depth is this z minus the grid's
	/// z.
	/// </summary>
	public	float grid_mirror_z			= (8*6);
	/// <summary>
	/// Snap cell size; it also scales the span limit, e.g. 8 * 4 cells = 32 units per axis.
	/// </summary>
	public	float grid_size				= 8;
	/// <summary>
	/// grid_ponto1 remembers the grid level at the last build click. grid_mudou becomes 1 when the
	/// current level differs from it or is not 1, which blocks decks and auto decks and changes how
	/// mirror pieces are placed.
	/// </summary>
	public	int grid_nivel				= 1;
	public	int	grid_ponto1				= 1;
	public	int	grid_mudou;
	public	float novo_x;
	/// <summary>
	/// Click state: 0 idle, 1 start point held with live preview, 2 set during the second click and
	/// changed back to 1 or 0 before Update ends.
	/// </summary>
	public	int  pontos;	
	/// <summary>
	/// Distance from ponto1 to the cursor. On the second click it is reduced by tamanho_menos, so
	/// ends 32 apart give a bar 28 long.
	/// </summary>
	public	float tamanho;
	public	float tamanho_menos			= 4;
	/// <summary>
	/// Only cables and suspension use it, set to 600; a longer preview blocks the click.
	/// </summary>
	public	float tamanho_max			= (4*4);
	public	float tamanho_max_real		= (4*4); // 16
	public	float tamanho_max_diagonal	= 23; // 23
	/// <summary>
	/// Pitch of angulador; angulo_real folds values of 270 and above, so 350 becomes 10.
	/// </summary>
	public	float angulo;
	public	Vector3 angulo_peca;
	public	float angulo_real;
	public	float preco_unidade			= 10;

	// 13	
	public	Vector3 ultima_pos_valida	= new Vector3(0,0,0);
	/// <summary>
	/// Rejection flag for the current click, set by overlap, span, budget and distance checks; the
	/// preview also reevaluates it every frame.
	/// </summary>
	public	int nao_pode				= 0;
	public	int sem_cursor;			// 0 = inativo; 1 = ativo (sem_cursor = 1 durante delays para desativar cursor por 1 frame + progress bar)
	/// <summary>
	/// When 1, the next frame skips cursor input and restarts the 0.5 s click delay, then clears
	/// it.
	/// </summary>
	public	int segura_clic = 0;
	public	int menus				= 0;
	/// <summary>
	/// Seconds during which clicks cannot build; pontos is held at 0 until the count runs out.
	/// </summary>
	public	float sem_clic			= 0;
		
	// 15
	public	GameObject debug0;
	public	GameObject debug1;
	public	GameObject debug2;
	public	GameObject dados_obj;
   	public	float tempo_click;
	public 	int criou_ancora;
	public	GameObject deck;
	public	Material mat_madeira,mat_ferro, mat_corda;
	public	float escala_ancora		= 4;					// 16
	public	float escala_pecas		= 2;
	public	float escala_x			= 0.5f;
	public	float escala_talo		= 1.5f;
	public	float escala_concreto	= 3;					// largura pilar
	/// <summary>
	/// Shared buffer for the OverlapSphere results of the anchor and weld checks.
	/// </summary>
	public	Collider[] hits;
	/// <summary>
	/// Raised when a new bar qualifies for an automatic deck; the deck branch clears it before
	/// building.
	/// </summary>
	public	int cria_deck_auto;
	public	float conversao_peso		= 2000;		//	(2 Kg * 100 = peso por metro)
	public	float conversao_metro		= 0.156f;	//	2 metros de barra = 312.5 gramas (0.3125 Kg)
	
	// 17	
	public	float tamanho_constroi;
	public	float peso_constroi;
	
	// 18
	public	Vector3 foco_pos;
	public	int foco_clic;
	
	// 19
	public	AudioClip som_madeira;		// 1
	public	AudioClip som_aco;			// 2
	public	AudioClip som_ferro;		// 6
	public	AudioClip som_cabos;		// 3
	public	AudioClip som_deck;			// 4,41,42,43
	public	AudioClip som_pistao;		// 5
	public	AudioClip som_concreto;		// 7
	public	AudioClip som_suspension;	// 8	
	public	AudioClip som_cancel;
	public	AudioClip som_apaga;
	public	AudioClip som_muda;
	public	AudioClip som_undo;
	public	AudioClip som_select;
	/// <summary>
	/// One-shot sound request: 1 to 4 select apaga, muda, undo and select; Update plays it and
	/// resets to 0.
	/// </summary>
	public	int som;
	/// <summary>
	/// Set after a bar is built so that the next second click starts a new undo group.
	/// </summary>
	public	int ponto1_auto;
	
	// 20
	public 	int indice_undo;		
	/// <summary>
	/// Each undo list and redo list is indexed 0 to 299 by the loops below, so all ten need at
	/// least 300 entries. undo_acoes needs 6 entries and redo_acoes 5, and undo_acoes[0] is the
	/// action code of the newest group.
	/// </summary>
	public	int[] undo_acoes;
	/// <summary>
	/// undo1 holds the objects of the newest group and undo5 the oldest; a shift pushes each list
	/// one step older.
	/// </summary>
	public	GameObject[] undo1;
	public	GameObject[] undo2;
	public	GameObject[] undo3;
	public	GameObject[] undo4;
	public	GameObject[] undo5;
	/// <summary>
	/// Redo mirror of the undo stack: redo_acoes[0] and redo1 describe the group Faz_redo will
	/// replay next.
	/// </summary>
	public	int[] redo_acoes;
	public	GameObject[] redo1;
	public	GameObject[] redo2;
	public	GameObject[] redo3;
	public	GameObject[] redo4;
	public	GameObject[] redo5;
	public	int acao_atual				= 0;	// 0 = nenhuma; 1 = apaga objeto; 2 = recoloca obj; 3 = move

	// 21	
	public	GameObject selecao_obj;
	public	GameObject selecao;
	/// <summary>
	/// 1 while rectangle selection mode is active; building clicks are not processed then.
	/// </summary>
	public	int 	selecionando;
	public	Vector3 selecao_ponto1;
	public	Vector3 selecao_ponto2;
	public	int 	selecao_iniciou;
	/// <summary>
	/// Cursor movement since the previous frame, clamped to -8..8 per axis and zeroed while input
	/// is suspended.
	/// </summary>
	public	Vector3 selecao_move;
	public	Vector3 ultima_posicao;
	/// <summary>
	/// Copied from globais; any nonzero value stops build clicks.
	/// </summary>
	public	int selecao_sinal 			= 0;
	/// <summary>
	/// Setting it to 1 acts like pressing Space, toggling selection mode; it is cleared when
	/// handled.
	/// </summary>
	public	int sinal_seleciona			= 0;
	public	int objetos_selecionados	= 0;
	public	int objetos_selecionados_globais;
		
	// 23	
	public	float inclinacao;
	/// <summary>
	/// Recomputed from zero every frame by the checks below; OnGUI draws the blocked icon at the
	/// mouse while it is 1.
	/// </summary>
	public 	int mostra_nao_pode;
	public	Texture2D img_cancel;

	// 24	
	public	int faz_talo1;
	public	int faz_talo2;
	/// <summary>
	/// Deck length compared with the deck budgets; a deck of 32 with conversao_metro 0.156 needs
	/// 4.992 metres.
	/// </summary>
	public	float tamanho_deck;
	public	float tamanho_constroi_total;
	public	float metros_disponiveis;
	public	float grana_disponivel;
	public	float preco_constroi;
	public	int indice_segmento;
	/// <summary>
	/// When 1, Update holds pontos at 0 instead of handling build clicks.
	/// </summary>
	public	int muda_suspension;
	/// <summary>
	/// Menu mode from BStart; any nonzero value cancels the current build and ends Update early.
	/// </summary>
	private	int modo_menu;
	/// <summary>
	/// Layers hit by the bar-path ray that checks whether something blocks the bar.
	/// </summary>
	public	LayerMask mask_0;
	/// <summary>
	/// Copied from globais; when 1 the cursor is hidden and Update stops after the shared checks.
	/// </summary>
	public	int ligado;

	// 26	
	public	BGlobais globais_scri;
	public	BInfo info_scri;
	public	BDados dados_scri;
	public	BStart menu_scri;
	public	BAncora ancora_scri, ancora_m_scri;
	public	BPeca peca_scri, peca_m_scri;
	public	BPilar pilar_scri;	
	
	// 1
	public void Start() 
	{
		globais			= GameObject.Find("BGlobais");
		globais_scri	= (BGlobais)globais.GetComponent(typeof(BGlobais));
		line_ren		= (LineRenderer)GetComponent(typeof(LineRenderer));
		
		if(globais) 
		{
			// Conversion factors and the cancel icon come from BGlobais, so budget maths matches
			// the rest of the scene.
			conversao_metro		= globais_scri.conversao_metro;
			conversao_peso		= globais_scri.conversao_peso;
			img_cancel			= globais_scri.img_cancel;
			vao_ponte			= globais_scri.vao_ponte;
		}
		
		var obj_info	= GameObject.Find("1_Info");
		info_scri		= (BInfo)obj_info.GetComponent(typeof(BInfo));
     	// Read after the BGlobais value, so when both objects exist the span from BInfo wins.
     	if(obj_info) 											vao_ponte	= info_scri.vao_ponte;
	
		grid			= GameObject.Find("Grid");
		// Moves the grid to layer 20.
		if(grid) 												grid.layer	= 20;
		menu_obj		= GameObject.Find("Menu");			
     	menu_scri		= (BStart)menu_obj.GetComponent(typeof(BStart));
		
		cam_obj         = GameObject.Find("Camera");
		cam				= cam_obj.camera;
		
		debug0			= GameObject.Find("Debug0");
		debug1			= GameObject.Find("Debug1");
		debug2			= GameObject.Find("Debug2");
		angulador		= GameObject.Find("Angulador");
		
		// Creates an invisible helper cube with its collider removed, so physics queries never hit
		// it; it is only used to aim mirrored bars.
		angulador2		= GameObject.CreatePrimitive(PrimitiveType.Cube);
		if(angulador2)
		{
			angulador2.gameObject.name	= "Angulador2";
			angulador2.renderer.enabled	= false;
			Destroy(angulador2.collider);
		}
		
		areac_obj		= GameObject.Find("AreaC");
		if(areac_obj)									areac_pos	= areac_obj.transform.position;
		
		dados_obj		= GameObject.Find("1_Dados");
		dados_scri		= (BDados)dados_obj.GetComponent(typeof(BDados));
		
     	// Game mode is read once here; later changes in BDados are not picked up by this
     	// component.
     	if(dados_obj)									modo_jogo	= dados_scri.modo_jogo;
	}

	// 2
	public void Update() 
	{
		// The End key pauses the editor player.
		if(Input.GetKeyDown(KeyCode.End))				Debug.Break();	// PAUSE
		if(mapa_editor == 1)							pontos		= 0;
		else
		{		
			// 3		
			if(menu_obj)
			{
				// Both fields hold the same menu mode; menus suspends input and modo_menu ends the
				// frame.
				menus					= menu_scri.modo_menu;
				modo_menu				= menu_scri.modo_menu;
			}
	
			// Settings are pulled from globais every frame, while pontos is pushed back so globais
			// can see the click state.
			if(globais)													// Variaveis de GLOBAIS
			{
				ligado 					= globais_scri.ligado;
				conector				= globais_scri.conector;
				grid_mirror_z			= globais_scri.grid_pos2;
				sem_cursor				= globais_scri.sem_cursor;
				tipo_material			= globais_scri.tipo_material;
				area_menu				= globais_scri.area_menu;
				mirror					= globais_scri.mirror;
				selecao_sinal			= globais_scri.selecao_sinal;
				grid_nivel				= globais_scri.grid_nivel;
				metros_disponiveis		= globais_scri.metros_disponiveis;
				metros_deck_livre		= globais_scri.metros_deck_livre;
				grana_disponivel		= globais_scri.grana_disponivel;
				preco_constroi			= globais_scri.preco_constroi;
				globais_scri.pontos		= pontos;
				tamanho_constroi_total	= globais_scri.tamanho_constroi_total;
				// The bool settings from globais are stored as 0/1 ints, the form the build code
				// compares against.
				if(globais_scri.cria_x)	cria_x				= 1; else cria_x = 0;
				if(globais_scri.auto_deck)auto_deck			= 1; else auto_deck = 0;
				altura_deck				= globais_scri.altura_deck;
				objetos_selecionados_globais	= globais_scri.objetos_selecionados; 	// mensagem = objetos selecionados
			}
			
			// Opening a menu or starting the simulation throws away any selection box in progress.
			if(selecao) if(ligado == 1 || modo_menu != 0) {	Debug.Log("Destrui selecao - ligou game"); Destroy(selecao); }
			// Cancels a half-built bar: anchors made by this gesture's first click are destroyed
			// and the preview collapses. Only a menu returns here; the running case returns at the
			// ligado check below.
			if(modo_menu != 0 || ligado == 1)
			{ 
				if(pontos == 1 && criou_ancora == 1) {	Destroy(ponto1_obj); Destroy(m_ponto1_obj); criou_ancora = 0; }
				
				pontos			= 0;
				conector1		= null;
				line_ren.SetPosition(0,new Vector3(0,0,0));	line_ren.SetPosition(1,new Vector3(0,0,0));
				renderer.enabled = false;
				if(modo_menu != 0) return;
			}
	
			// Scratch width and height for the selection box.
			float escala_ponta;
			
			// 4		
			int sinal	= 0;
			mostra_nao_pode			= 0;
			// In scene index 49, a 180 by 30 pixel area in the top-right corner of the screen
			// blocks placement.
			if(Application.loadedLevel == 49)
				if(Input.mousePosition.x > Screen.width-180)								// 180 e 30 = pixels do menu (safe zone)
		   			if(Input.mousePosition.y > Screen.height-30) mostra_nao_pode			= 1;
			
			if(!(metros_disponiveis >0) && pontos == 1) 					mostra_nao_pode			= 1;												// game sem material
			if(em_areax == 1)												mostra_nao_pode			= 1;												// dentro do areax

			// Decks are checked against the deck budget at any time. Other materials are checked
			// against the total build cost only while a start point is held, e.g. 40 * 0.156 =
			// 6.24 metres needed.
			if(tipo_material == 4 || tipo_material > 40) 
			{
				if(tamanho_deck*conversao_metro <= metros_deck_livre) 
				{} else { mostra_nao_pode = 1; Debug.Log("GM4 - nao tem material .... nao constroi");
						if(Input.GetMouseButtonDown(0)) 										globais_scri.mensagem	= 62;	// nao tem material
				}
			} 
			else 	if(metros_disponiveis >= tamanho_constroi_total*conversao_metro) 
					{} 
					else 						
					{ 
						if(pontos == 1) 
						{ mostra_nao_pode = 1; 
							if(Input.GetMouseButtonDown(0)) 										globais_scri.mensagem = 62;	// nao tem material
						}
					}

		 	// In game mode 1 the same shortfall also sets sinal, so a click can trigger the
		 	// automatic material change.
		 	if(pontos == 1 && modo_jogo == 1) 
			{
				if(tipo_material != 4 && tipo_material < 40)
				{	
					if(tamanho_constroi_total*conversao_metro <= metros_disponiveis) {}
					  else { mostra_nao_pode = 1; sinal = 1; }
				}
				else
					if(tamanho_deck*conversao_metro <= metros_disponiveis) {}
					  else { mostra_nao_pode = 1; sinal = 1; }
			}
			
			// Concrete is checked against total cost even before any start point exists.
			if(tipo_material == 7 && modo_jogo == 1)
			{	if(tamanho_constroi_total*conversao_metro <= metros_disponiveis) {}
				 else { mostra_nao_pode = 1; sinal = 1; }
			}
			
			if(pontos == 1 && modo_jogo == 2)
			{	if(preco_constroi <= grana_disponivel) {}
				 else { mostra_nao_pode = 1; }
			}
			
			// A held start point with falso_colide set counts as outside the map.
			if(pontos == 1 && falso_colide != 0)								mostra_nao_pode = 1; // fora do mapa				
			
		 	// Real-time countdown for the current icon; reaching zero hides it.
		 	if(icone_tempo > 0) {
	 									icone_tempo -= 1*Time.deltaTime; 
									if(icone_tempo <= 0) icone_mostra	= 0;  }
		 									
		 	// Once running, the cursor mesh is hidden and nothing below runs; it is shown again
		 	// when ligado returns to 0.
		 	if(ligado == 1) { renderer.enabled = false; return; }									// renderer = prima/cilindro
		 		else	if(ligado == 0) 
		 					if(renderer.enabled == false) renderer.enabled = true;
					
			// U undoes and O redoes, only while the simulation is off.
			if(ligado == 0)
			{	if(Input.GetKeyDown("u")) Faz_undo();
				if(Input.GetKeyDown("o")) Faz_redo();
			}
			
			// 6
			if(pontos == 1 && angulador)														// Inclinacao Deck - 1 peca sendo criada
			{
				inclinacao	= angulador.transform.eulerAngles.x;
				// Folds the pitch into a small positive slope, e.g. 340 becomes 20.
				if(inclinacao > 300)	inclinacao	= 360 - inclinacao; // evita num negativo
			}

			// 7			// Sons - precisa estar aqui
			if(som != 0) 
			{												  	
				if(som == 1) audio.clip	= som_apaga;
				if(som == 2) audio.clip	= som_muda;
				if(som == 3) audio.clip	= som_undo;
				if(som == 4) audio.clip	= som_select;
				audio.Play(); 
				som = 0;
			}
							
			// Tamanho max e Cancela Ponto1 Auto - Barra aco fica presa
			if(pontos == 1 && tipo_material != 3 && tipo_material != 8)						// Cabo & suspend nao tem limite de distancia
			{
				int tam_max		= 70;
				if(vao_ponte >= 30) tam_max = 140;
			
				if(Vector3.Distance(transform.position, ponto1) > tam_max )			// distancia Max = 70 ou 140 conforme vao da ponte
					{
						pontos			= 0;
						icone_mostra	= 7;	// X
						icone_tempo		= 0.5f;			
						if(criou_ancora == 1) 
						{
							Destroy(ponto1_obj);
							Destroy(m_ponto1_obj);
						}
						audio.clip		= som_cancel;
						audio.Play();
					} 
			}
						
			// Sobre Ancora - ajusta Cursor na posicao e lembra a ancora
			if(sem_cursor == 1)																// nao checa ancora se puxando de aonca fixa
				if(puxando_ancora == 1 || sobre_ancora) sem_cursor	= 0;

			// Suspended frame: the 0.5 s click delay restarts so a click that hit a menu is not
			// also read as a build click.
			if(sem_cursor == 1 || menus != 0 || segura_clic == 1)							// foi clicado menu ou foi desativado para cliques - 1 frame ignora...
			{
				tempo_click		= 0.5f;														// clica apenas uma vez senao fica criando ancora e cancelando...
				segura_clic		= 0;														// fica ignorando o botao do mouse ate que seja solto (outra verificacao do click)
				
				selecao_move	= new Vector3(0,0,0);
			}
			else 	if(tempo_click >0) {	tempo_click 	-= 1*Time.deltaTime; 
											selecao_move	= new Vector3(0,0,0); }
					else // --------------------------- minibloco (SELETOR) Move por mouse na faixa Mouse -> Screen To World -------------------
					{
						// 11
			 			var mPos 	= Input.mousePosition;										// Converte pixel no mundo - substituiu 3j
						var ray 	= Camera.main.ScreenPointToRay(mPos);
						var hit 	= new RaycastHit();
						if(Physics.Raycast(ray, out hit , Mathf.Infinity, layer_cursor)) hit_pos	= hit.point;
		
						final_pos				= hit_pos;
							
						// The cast to int truncates toward zero before scaling, so hit x 13.7
						// gives 13.7/8 = 1.71, then 1, then 8, and -13.7 gives -8. During
						// selection x and y stay unsnapped.
						if(selecionando == 0)
						{
		  					var px_ini 			= 0; 	var py_ini 	= 0;
				  			px_ini				= (int)(hit_pos.x/grid_size);
				  			final_pos.x			= Mathf.Round(px_ini)*grid_size;
				  
				  			py_ini 				= (int)(hit_pos.y/grid_size);			
				  			final_pos.y 		= Mathf.Round(py_ini)*grid_size;
				  			
				  			// Keeps the cursor 0.1 in front of the grid plane in z.
				  			final_pos.z			= (grid.transform.position.z)-0.1f;	// minibloco colado no csg_grid
						} else final_pos.z		= (grid.transform.position.z)-0.1f;	// minibloco colado no csg_grid
							
						transform.position		= final_pos;										// **** POSICIONA = Move minibloco =
						puxando_ancora 			= 0;
					
						// snap a conector livre automatico
						if(sobre_ancora) 
						{ 
							if(Vector3.Distance(sobre_ancora.transform.position, transform.position) < 12) 
							{
								final_pos					= sobre_ancora.transform.position;
								transform.position			= final_pos;
								puxando_ancora				= 1; 
								if(pontos == 1 && ponto1_obj) { ancora_scri = (BAncora)ponto1_obj.GetComponent(typeof(BAncora));
																m_ponto1_obj = ancora_scri.meu_mirror; }
								if(pontos == 1)				  ponto2_obj = sobre_ancora;
							}
							else sobre_ancora = null;
						}
						
						// A fixed pillar can only be used through a snapped anchor; elsewhere on
						// it placement is blocked.
						if(em_pilar_fixo == 1 && puxando_ancora == 0) 
						{ mostra_nao_pode = 1; Debug.Log("GM7 -- NAO pode fixo - sem ancora def XX");}
						
						// Canvas margins apply only to free points of a bar in progress; snapped
						// anchors may lie outside.
						if(puxando_ancora == 0 && pontos == 1)			// Fora do canvas
						{
							if(transform.position.x < margem_esquerda.x && transform.position.y < margem_esquerda.y)
							{	mostra_nao_pode = 1; Debug.Log("AQUI BLOCK CONSTRU 1 posx "+transform.position.x+" margem x: "+margem_esquerda.x);
								Debug.Log("AQUI BLOCK CONSTRU 1 posy "+transform.position.y+" margem y: "+margem_esquerda.y); }
							if(transform.position.x > margem_direita.x && transform.position.y <= margem_direita.y)
							{	mostra_nao_pode = 1; Debug.Log("AQUI BLOCK CONSTRU 2");		}
						}

						if(pontos == 1)
						{
							// Live bar length, also used as the reach of the path ray below.
							tamanho	= Vector3.Distance(ponto1,transform.position);
							
							// 26	-> MAX nivel 3 - Trava Tamanho maximo 
							if( (transform.position.y == margem_direita.y) && (ponto1.y <= margem_direita.y) )
							{
								if(transform.position.x > margem_direita.x || ponto1.x > margem_direita.x) 
								{ mostra_nao_pode = 1; }
								
								if(transform.position.x < margem_esquerda.x || ponto1.x < margem_esquerda.x) 
								{ mostra_nao_pode = 1; }
							}
						}
					
						// Minimum spans: a cable needs 16 units and a suspension 64; a short click
						// also raises an error message.
						if(pontos == 1 && tipo_material == 3 && Vector3.Distance(ponto1,transform.position) < 16) // cabo precisa de tamanho minimo
						{	mostra_nao_pode	= 1;  if(Input.GetMouseButtonDown(0)) globais_scri.mensagem	= 94; }// corda precisa ter tamanho entre pontas - mensagem erro dourada	
						if(pontos == 1 && tipo_material == 8 && Vector3.Distance(ponto1,transform.position) < 64) // suspension bridge
						{	mostra_nao_pode	= 1;  if(Input.GetMouseButtonDown(0)) globais_scri.mensagem	= 94; }// corda precisa ter tamanho entre pontas - mensagem erro dourada	
	
						// 26.5 - Barra travando sem coincidir os pontos  :: 95
						if(pontos == 1 && tamanho > 0)
						{
							var hit1 = new RaycastHit();
							Vector3 fwd				= angulador.transform.TransformDirection (Vector3.forward);
							var at2					= tamanho;
							if (Physics.Raycast(angulador.transform.position, fwd, out hit1, at2, mask_0))
							if(!hit1.collider.isTrigger)
							{
							if(hit1.collider.gameObject.name != "Grid") 
								{ mostra_nao_pode	= 1; if(Input.GetMouseButtonDown(0)) globais_scri.mensagem	= 95;} // mensagem Grande Piscante
							}
						}

						// The delta is taken from the snapped position, so each step is usually
						// one grid cell; the clamp caps jumps at 8 per axis.
						selecao_move 	= transform.position-ultima_posicao;
						ultima_posicao	= transform.position;
						selecao_move.x	= Mathf.Clamp(selecao_move.x, -8, 8);
						selecao_move.y	= Mathf.Clamp(selecao_move.y, -8, 8);

						
						if(muda_suspension == 1) pontos = 0;	// clic mudou 2 brdige type	
						else
						// 27 - Entra no modo selecao
						// criando pontos
						if(sem_clic > 0)				// desabilita clique de criacao temporariamente (unifica/desunifica)
						{ sem_clic -= 1*Time.deltaTime; pontos = 0; }
						else
						{						
							// Space toggles selection. With nothing selected it enters selection
							// mode and resets the box; otherwise it clears the current selection
							// in globais.
							if(Input.GetKeyDown(KeyCode.Space) || sinal_seleciona == 1)		// ENTRA E SAI SELECAO - SPACE e SINAL 2 = UNDO (simulando Space)
							{
								globais_scri.selecionado	= null;
								globais_scri.som			= 5;
		   						if(objetos_selecionados == 0)
								{	
									sinal_seleciona			= 0;
	  								selecionando			= 1;
						  			selecao_ponto1			= new Vector3(0,0,0);
						  			selecao_iniciou			= 0;
									objetos_selecionados	= 0;
								  	globais_scri.mensagem	= 59;
								  	globais_scri.objetos_selecionados	= 0;
								}
								else
								{
									sinal_seleciona			= 0;
				 					objetos_selecionados	= 0; 
				 					globais_scri.Zera_selecao();
								}
							}
							// A selection box left over outside selection mode is removed together
							// with the global selection.
							if(selecao && selecionando == 0) 
							{ Debug.Log("REMOVI OBJ SELECAO --- nao selecionando"); 
								globais_scri.Zera_selecao(); globais_scri.objetos_selecionados = 0;
								objetos_selecionados			= 0; 
								Destroy(selecao); }

							// Rectangle selection: the right button cancels; the first left press
							// anchors the box at the cursor; it then stretches to final_pos each
							// frame, and release commits the count to globais and destroys the
							// box.
							if(selecionando == 1)	// SELECAO DE OBJETO - -- - - - -
							{
		  						if(Input.GetMouseButton(1)) 
		  						{	selecionando			= 0; 
									if(selecao)				Destroy(selecao);
									globais_scri.Zera_selecao(); 
									globais_scri.objetos_selecionados	= 0; // 63
									objetos_selecionados					= 0;
								}
		
								icone_mostra 	= 8;										// move
								icone_tempo 	= 1;
							
								if(selecao_iniciou == 0 && Input.GetMouseButtonDown(0))
								{
									if(selecao)				Destroy(selecao);
									
									selecao_ponto1	= transform.position;
									selecao_iniciou	= 1;
									selecao = (GameObject) Instantiate(selecao_obj, transform.position, Quaternion.identity);	
									selecao.gameObject.name						= "Selecao";
								}
							
								if(selecao_iniciou == 1)
								{	
									selecao_ponto2				= final_pos;
								
									if(selecao)
									{
										// From (0,0) to (24,-16) the box gets scale (24,16,150)
										// and is centred at (12,-8) with z pushed +70 so its depth
										// covers both planes.
										escala_ponta				= Mathf.Abs(selecao_ponto2.x - selecao_ponto1.x);
										selecao.transform.localScale	= new Vector3(escala_ponta, selecao.transform.localScale.y, selecao.transform.localScale.z);							
										escala_ponta				= Mathf.Abs(selecao_ponto2.y - selecao_ponto1.y);
										selecao.transform.localScale	= new Vector3(selecao.transform.localScale.x, escala_ponta, selecao.transform.localScale.z);							
										selecao.transform.localScale 	= new Vector3(selecao.transform.localScale.x, selecao.transform.localScale.y, 150);
										selecao.transform.position				= (selecao_ponto1 + selecao_ponto2)/2;
										selecao.transform.position			= new Vector3(selecao.transform.position.x, selecao.transform.position.y, selecao.transform.position.z+70);
									}
									
									if(Input.GetMouseButtonUp(0))
									{								
										selecao_ponto2				= transform.position;
										selecionando				= 0;
										if(globais)	
										{ 	globais_scri.objetos_selecionados	= objetos_selecionados;
										 	globais_scri.som					= 6; }									
										Destroy(selecao);
									}
								}
							} else // SELECAO FALSE - CRIANDO PECA
							{
								// For a free cursor, a line from a point 3 units lower in z to the
								// camera must only cross the named area objects. Anything else
								// means the cursor is hidden behind geometry, and the frame ends
								// here.
								if(puxando_ancora == 0)
								{
									var at2				= transform.position; at2.z -= 3;				// 3offset
									var out_hit			= new RaycastHit();										// GRID - Maior que csg_grid(2)
									if(Physics.Linecast(at2, cam_obj.transform.position, out out_hit))
									 if( out_hit.transform.gameObject.name != "Observer" 
									  && out_hit.transform.gameObject.name != "AreaC" 
									  && out_hit.transform.gameObject.name != "Area1" 
									  && out_hit.transform.gameObject.name != "Area2") return;
								}
		
		 						// Testa Minimos e Maximos
								if(Input.GetMouseButtonDown(0) && area_menu == 1) { pontos = 0;
									line_ren.SetPosition(0,ponto1);	line_ren.SetPosition(1,ponto1); }	// trava barra se clicado em algum painel							

								if(Terrain.activeTerrain) 
								{
									// Pillar height is the cursor height above the terrain
									// surface, e.g. cursor y 40 over ground at 12 gives 28.
									altura_terreno	= Terrain.activeTerrain.SampleHeight(transform.position);
									altura_terreno	+= Terrain.activeTerrain.transform.position.y;
									tamanho_pilar	= transform.position.y - altura_terreno;
								}
								
								// Each grid level above 1 moves the mirror plane back by
								// grid_step_mini, but only after grid_mudou is set.
								if(grid_mudou != 0) z_calculado	= grid_mirror_z - ((grid_nivel-1)*grid_step_mini);	// z - tamanho do nivel do grid
								else				z_calculado	= grid_mirror_z; 
									
								// 28									
								if(tipo_material == 7 && Input.GetMouseButtonDown(0) && area_menu == 0 && nao_pode == 0 && mostra_nao_pode == 0)
								{
									ponto1 						= transform.position;
									criou_ancora				= 1;
									ponto1_obj					= GameObject.CreatePrimitive(PrimitiveType.Sphere);
									ponto1_obj.transform.position = ponto1;
									ponto1_obj.gameObject.name 	= "A1";
									ponto1_obj.AddComponent("BAncora");
									acao_atual					= 1;										// Grava Undo
									// Undo_next starts a new group before the first Undo_add, so
									// the pillar undoes as one action.
									Undo_next();
									Undo_add(ponto1_obj);
									ponto1_obj.transform.localScale 	= new Vector3(escala_ancora, ponto1_obj.transform.localScale.y, ponto1_obj.transform.localScale.z);
									ponto1_obj.transform.localScale 	= new Vector3(ponto1_obj.transform.localScale.x, escala_ancora, ponto1_obj.transform.localScale.z);
									ponto1_obj.transform.localScale 	= new Vector3(ponto1_obj.transform.localScale.x, ponto1_obj.transform.localScale.y, escala_ancora);		
									conector1					= ponto1_obj;
									ancora_scri					= (BAncora)ponto1_obj.GetComponent(typeof(BAncora));
									ancora_scri.criada			= 1;							// ancora criada eh verdadeira
								
									if(mirror == 1) 
									{
										m_ponto1_obj 					= GameObject.CreatePrimitive(PrimitiveType.Sphere);
										m_ponto1_obj.transform.position = ponto1;
										m_ponto1_obj.transform.position	= new Vector3(m_ponto1_obj.transform.position.x,m_ponto1_obj.transform.position.y,z_calculado);
										Undo_add(m_ponto1_obj);
										
										m_ponto1_obj.gameObject.name 	= "A1";
										m_ponto1_obj.AddComponent("BAncora");
										m_ponto1_obj.transform.localScale 	= new Vector3(escala_ancora, m_ponto1_obj.transform.localScale.y, m_ponto1_obj.transform.localScale.z);
										m_ponto1_obj.transform.localScale 	= new Vector3(m_ponto1_obj.transform.localScale.x, escala_ancora, m_ponto1_obj.transform.localScale.z);
										m_ponto1_obj.transform.localScale 	= new Vector3(m_ponto1_obj.transform.localScale.x, m_ponto1_obj.transform.localScale.y, escala_ancora);
										m_conector1								= m_ponto1_obj;					// 42
										ancora_scri								= (BAncora)ponto1_obj.GetComponent(typeof(BAncora));
										ancora_scri.meu_mirror					= m_ponto1_obj;					// 43
										ancora_m_scri							= (BAncora)m_ponto1_obj.GetComponent(typeof(BAncora));
										ancora_m_scri.meu_mirror				= ponto1_obj;
										ancora_m_scri.criada					= 1;							// ancora criada eh verdadeira
									}
									// Marking both anchors fixed keeps later bars from adding
									// talos to them.
									ancora_scri.fixo	= 1;
									ancora_scri.Checar_sobre_ancora();
									
									if(m_ponto1_obj) 
									{ ancora_m_scri.fixo	= 1;
									  ancora_m_scri.Checar_sobre_ancora(); }

									GameObject grid_obj1	= null;
									GameObject grid_obj2	= null;

									grid_obj1	= GameObject.CreatePrimitive(PrimitiveType.Cube);

									Undo_add(grid_obj1);
									grid_obj1.transform.position 						= ponto1;
									// The cube hangs half the pillar height below the anchor. With
									// ponto1 y 40 and height 28 its centre is at 26, so it spans
									// 12 to 40 once the 90° x rotation turns its z scale vertical.
									grid_obj1.transform.position						= new Vector3(grid_obj1.transform.position.x, grid_obj1.transform.position.y - (tamanho_pilar/2), grid_obj1.transform.position.z);
									grid_obj1.transform.eulerAngles						= new Vector3(90, grid_obj1.transform.eulerAngles.y, grid_obj1.transform.eulerAngles.z);		// fica sem brilho pilar, sem o x
									grid_obj1.transform.localScale						= new Vector3(grid_obj1.transform.localScale.x, grid_obj1.transform.localScale.y, tamanho_pilar);
									grid_obj1.transform.localScale						= new Vector3(escala_concreto, grid_obj1.transform.localScale.y, grid_obj1.transform.localScale.z);
									grid_obj1.transform.localScale						= new Vector3(grid_obj1.transform.localScale.x, escala_concreto, grid_obj1.transform.localScale.z);
									grid_obj1.AddComponent("AudioSource");
									grid_obj1.audio.rolloffMode							= AudioRolloffMode.Logarithmic;
									grid_obj1.audio.maxDistance 		 				= 1200;
									grid_obj1.AddComponent("BPeca");
									peca_scri											= (BPeca)grid_obj1.GetComponent(typeof(BPeca));
									peca_scri.conecta1									= conector1;
									peca_scri.tipo_material								= tipo_material;	// 7 - concreto
									peca_scri.tamanho_cria								= tamanho_pilar;
									peca_scri.especie									= 1;
									peca_scri.pilar_ancora 								= ponto1_obj;
									
									// The mirrored pillar is made only on the base grid level, at
									// the far plane z, and the two pieces link to each other
									// through meu_mirror.
									if(mirror == 1 && grid_mudou == 0)
									{
										grid_obj2	= GameObject.CreatePrimitive(PrimitiveType.Cube);
	
										grid_obj2.transform.position 					= grid_obj1.transform.position;
										grid_obj2.transform.position					= new Vector3(grid_obj2.transform.position.x, grid_obj2.transform.position.y, grid_mirror_z);
										grid_obj2.transform.localScale					= grid_obj1.transform.localScale;
										grid_obj2.transform.rotation					= grid_obj1.transform.rotation;
										Undo_add(grid_obj2);

										grid_obj2.AddComponent("BPeca");
										peca_m_scri										= (BPeca)grid_obj2.GetComponent(typeof(BPeca));
										peca_m_scri.conecta1							= m_conector1;
										peca_m_scri.tipo_material						= tipo_material;	// 7 - concreto
										peca_m_scri.tamanho_cria						= tamanho_pilar;
										peca_m_scri.especie								= 1;
										peca_scri.meu_mirror							= grid_obj2;				// mirror bidirecional
										peca_m_scri.meu_mirror							= grid_obj1;
									}
									if(globais) globais_scri.StartCoroutine_Auto(globais_scri.Atualiza_estatisticas_delay());
									
									audio.clip											= som_concreto;
									audio.Play();
								}
								else
								// ponto 1 marcado
								{
									// While a start point is held, grid_mudou records whether the
									// grid level changed since the first click; any level other
									// than 1 also sets it.
									if(pontos == 1) { if(grid_nivel != grid_ponto1) grid_mudou = 1; 
															  else grid_mudou = 0; } // marcou gridpoint1 - checa proximo	
														
									if(grid_nivel != 1) grid_mudou = 1;	// 32
									// 31 - ao sair tira mensagens, coloca estatisticas (GUI)
									{
										// The mirrored preview end uses the mirror plane z, and
										// angulador2 is aimed from the mirror start anchor toward
										// it.
										if(pontos == 1) 
										{	ponto2_atual			= transform.position;						// 30 - Linesketch Revolucao
											m_ponto2_atual			= transform.position; 						// Z FIXO (mirror)
											m_ponto2_atual.z		= z_calculado;								// todos prontos 
											if(m_ponto1_obj)
											{ angulador2.transform.position= m_ponto1_obj.transform.position;
											  m_ponto1_atual				= m_ponto1_obj.transform.position; }
										  	angulador2.transform.LookAt(m_ponto2_atual);
										}

 										// 34 - Mensagem area, material OK - fica ideia do prox click criar bloco	
										// 35 - Click Botao mouse 1 - clicou no min bloco -> SINAL

										if(Input.GetMouseButtonDown(0) && mostra_nao_pode == 1 && sinal == 1) 
										{	globais_scri.mensagem	= 62;																
											var m_por_u						= tamanho_constroi_total*conversao_metro;
											globais_scri.Muda_material_auto(m_por_u); }								// 62

										// A blocked click on an anchor does not fail; it restarts
										// the bar from that anchor. For deck materials or
										// auto_deck it first tries a deck between the previous
										// start anchor and this one.
										if(Input.GetMouseButtonDown(0) && mostra_nao_pode == 1 && puxando_ancora == 1 && sobre_ancora && tipo_material != 7)
		 								{
											Debug.Log("NAO PODE - clic muda ponto1 = novo");
											if(tipo_material == 4 || tipo_material > 40 || auto_deck == 1) 
											{
												var pode	= 1;
										
												// Decks need the mirror side and the base grid
												// level; either failure cancels the deck and drops
												// the start point.
												if(mirror == 0) 	// sem mirror = erro / nao cria deck
							    				{	Debug.Log("CANCELA DECK 2 = mirror necessario");
							 						globais_scri.mensagem	= 97;	// mensagem dourada erro precisa ter mirror ativo
													nao_pode				= 1; pontos = 0; pode = 0; }
													
												if(grid_mudou == 1 || grid_nivel != 1) 
												{	Debug.Log("CANCELA DECK = precisa ser nivel 1");
							 						globais_scri.mensagem	= 98;	// precisa estar no nivel 1 para criar deck
													nao_pode				= 1; pontos = 0; pode = 0; }
									
												if(pode == 1 && tamanho_deck > 0) 
												{ Debug.Log("DECK FAZ = (NAO PODE - clic muda ponto1)"); 	// pega anterior e o atual

													if(tamanho_deck*conversao_metro <= metros_deck_livre) 
													{
					 									Undo_next();   
				 										ponto1						= conector1.transform.position;
														ponto2						= sobre_ancora.transform.position;

														// Variants 41, 42 and 43 are swapped for base
														// materials 1, 2 and 6 while the deck is built, then
														// tipo_material is set back from reset_mat.
														var reset_mat				= 0;
														if(tipo_material > 40 && tipo_material < 50)
														{															
															reset_mat				= tipo_material;		// guarda mat 41,42 ou 43
															if(tipo_material == 41)	tipo_material	= 1;
															if(tipo_material == 42)	tipo_material	= 2;
															if(tipo_material == 43)	tipo_material	= 6;
														}

														// When the second connector or its mirror is
														// missing, both are taken from the snapped anchor
														// and its meu_mirror, with error message 99 if
														// either is still absent.
														if(!m_conector2 || !conector2) 										// verifica se o conector e seu mirror estao el
														{
															Debug.LogError("**** CRIA DECK - ERRO - SEM CONECTOR2 MIRROR DEFINIDO...");
															
															conector2 		= sobre_ancora;
															if(conector2) 
															{
																ancora_scri		= (BAncora)conector2.GetComponent(typeof(BAncora));
																m_conector2		= ancora_scri.meu_mirror;
																if(!m_conector2) { Debug.Log("CONECTOR2 - MIRROR - nao encontrado"); 
																					globais_scri.mensagem	= 99;// ************** SNAP CONECTOR FALTA
															} } else { Debug.Log("CONECTOR2 - nao encontrado"); 
																		globais_scri.mensagem	= 99; }
														}
												
														if(!m_conector1 || !conector1 || !m_conector2 || !conector2) // verifica se o conector e seu mirror estao el
														{
															Debug.LogError("**** CRIA DECK - ERRO - SEM MIRROR DEFINIDO...");
				 											globais_scri.mensagem	= 99; // mensagem erro dourada precisa esta ligado no mirror
														}
														else
														{
														
														// 11.7.5.1.8a - Novo baseado em conectores
														{ Debug.Log("CRIEI DECK AUTO  - AKI - NESTE PONTO tam deck: "+tamanho_deck+" deck livre: "+metros_deck_livre);
											
														deck	= GameObject.CreatePrimitive(PrimitiveType.Cube);
														Undo_add(deck);
														// The deck is centred between the two anchors,
														// halfway between the front and mirror planes in z,
														// and one unit up. Its scale is length by 1 by plane
														// gap, e.g. ends 32 apart and planes 0 and 48 give
														// (32,1,48).
														deck.transform.position							= (ponto1+ponto2)/2;
														deck.transform.position							= new Vector3(deck.transform.position.x, deck.transform.position.y, (conector1.transform.position.z+m_conector1.transform.position.z)/2);
														deck.transform.position							= new Vector3(deck.transform.position.x, deck.transform.position.y+1, deck.transform.position.z);

														deck.transform.localScale									= new Vector3(0,0,grid_mirror_z - grid.transform.position.z);
														var comprimento_deck										= Vector3.Distance(ponto1,ponto2);
														deck.transform.localScale									= new Vector3(comprimento_deck, deck.transform.localScale.y, deck.transform.localScale.z);
														deck.transform.localScale									= new Vector3(deck.transform.localScale.x, 1, deck.transform.localScale.z);
                                						
														deck.gameObject.name										= "Deck";				
														deck.AddComponent("BPeca");
														peca_scri													= (BPeca)deck.GetComponent(typeof(BPeca));
														peca_scri.conecta1											= conector1;
														peca_scri.conecta2											= m_conector1;
														peca_scri.conecta3											= conector2;
														peca_scri.conecta4											= m_conector2;
														peca_scri.tipo_material										= 4;					// DECK
														peca_scri.sub_tipo_material									= tipo_material; 		// 13.2
														peca_scri.especie											= 4;		 			// 13.3

														// 11.7.5.1.8
														if(ponto2.x > ponto1.x) { var y	= -angulador.transform.eulerAngles.x;
																				   deck.transform.eulerAngles		= new Vector3(deck.transform.eulerAngles.x, deck.transform.eulerAngles.y, y);	}	// espelhado
														else				 	 { var x	= angulador.transform.eulerAngles.x;
																				   deck.transform.eulerAngles		= new Vector3(deck.transform.eulerAngles.x, deck.transform.eulerAngles.y, x); }	// angulo diferente opostos			
														}
														
														tipo_material	= reset_mat;
														globais_scri.StartCoroutine_Auto(globais_scri.Atualiza_estatisticas_delay());
														}
													}
													else	if(tipo_material == 4 || tipo_material > 40) 	globais_scri.mensagem = 62;	// nao tem material
												}
											}
											// The snapped anchor and its mirror become the new
											// start point, so the next click continues from there.
											pontos			= 1;							// pega novamente ponto1 valido
											criou_ancora	= 0;
											conector		= sobre_ancora;
											ponto1_obj		= conector;
											conector1		= conector;
											if(mirror == 1)
											{
												ancora_scri		= (BAncora)ponto1_obj.GetComponent(typeof(BAncora));
												m_ponto1_obj	= ancora_scri.meu_mirror;
												m_conector1		= m_ponto1_obj;
											}
											ponto1				= ponto1_obj.transform.position;
											if(m_ponto1_obj) m_ponto1_atual	= m_ponto1_obj.transform.position;
											else { globais_scri.mensagem = 99; Debug.LogError("SEM MIRROR - ERRO");}
											som					= 2;
										}	// fim nao pode muda ponto1		
										
										// 34 - Click - clicou fora das UIs - cria bloco para o lado
										//
										if(Input.GetMouseButtonDown(0) && area_menu == 0 && selecao_sinal == 0 && mostra_nao_pode == 0) 
										{ 
											grid_ponto1				= grid_nivel;
											
											acao_atual								= 1;										// Grava Undo
											globais_scri.menu_atual					= 0;
											if(objetos_selecionados > 0) // clique cria cancela selecao
											{
											 objetos_selecionados				= 0;
											 globais_scri.Zera_selecao();
											}
											
											// First click: clears the old end references, plays
											// the material sound, sets ponto1 and looks for an
											// anchor under the cursor.
											if(pontos == 0) 												// ****************************************************** CLIQUE 1 - PONTO 1   // 36
											{
												ponto2_obj			= null;									// evita erros
												m_ponto2_obj		= null;
												conector2			= null;
												m_conector2			= null;
												
												if(audio) 							// Button audio - BRODCAST (tudo que foi criado)
												{	if(tipo_material == 1) audio.clip = som_madeira;
													if(tipo_material == 2) audio.clip = som_aco;
													if(tipo_material == 3) audio.clip = som_cabos;
													if(tipo_material == 4 || 
													   tipo_material == 41 || 
													   tipo_material == 42 || tipo_material == 43) audio.clip = som_deck;
													if(tipo_material == 5) audio.clip = som_pistao; // garras
													if(tipo_material == 6) audio.clip = som_ferro;
													if(tipo_material == 7) audio.clip = som_concreto;
													if(tipo_material == 8) audio.clip = som_suspension;
													audio.Play();
												}
												
												ponto1							= transform.position;
												pontos							= 1;
												foco_pos						= final_pos;						// inicia na posicao cursor
												foco_pos.y						= foco_pos.y + 16;					// sobe 16 px para ver o chao sob a barra (escrito)
												foco_clic						= 1; // REDRAW = BRODCAST - pega valores e envia
												nao_pode						= 0;
												
												var at1							= 0;
												if(!conector)
												{
													// Searches a 0.5 radius for anchors. The first
													// Ancora or Fixo hit wins and clears nao_pode, while
													// a bar (layer 9) met before any anchor blocks the
													// point, so the result depends on hit order.
													hits							= Physics.OverlapSphere(transform.position,0.5f);
													foreach (var hit_dig in hits) 
													{
														if(hit_dig.gameObject.tag == "Ancora" || hit_dig.gameObject.tag == "Fixo")
														{
															conector					= hit_dig.gameObject;
															at1							= 1;
															nao_pode					= 0;
															Debug.Log("LIBERA - POS ANCORA (NAO PODE - POS BARRA) ");
															break;
														} else
														if(hit_dig.gameObject.layer == 9)
														{ if(at1 == 1)	Debug.Log("LIBERA - POS ANCORA (NAO PODE - POS BARRA) ");
															 	else	{ nao_pode = 1; Debug.Log("NAO PODE - POS BARRA "); } }
													}
												}

												if(nao_pode == 1)							// evitar o nao pode delay - nao cria a ultima ancora delay >=0.1s 
												{	Debug.Log("Cancelado"); pontos = 0;	}	
												else
												{
													// A new undo group is opened only when the current
													// one holds objects, so empty groups are not pushed.
													if(indice_undo > 0)	
													{
														Undo_next();
													}
			
													// With no anchor under the cursor, a new anchor and,
													// when mirroring, a mirror anchor at z_calculado are
													// created and linked both ways; otherwise the found
													// anchor and its mirror are reused.
													if(!conector)
													{	criou_ancora					= 1;				// ancora criada nas depois verdadeira
														ponto1_obj						= GameObject.CreatePrimitive(PrimitiveType.Sphere);
														ponto1_obj.transform.position 	= ponto1;
														ponto1_obj.gameObject.name 	= "A1";
														ponto1_obj.AddComponent("BAncora");
														Undo_add(ponto1_obj);
														ponto1_obj.transform.localScale 	= new Vector3(escala_ancora, ponto1_obj.transform.localScale.y, ponto1_obj.transform.localScale.z);
														ponto1_obj.transform.localScale	= new Vector3(ponto1_obj.transform.localScale.x, escala_ancora, ponto1_obj.transform.localScale.z);
														ponto1_obj.transform.localScale	= new Vector3(ponto1_obj.transform.localScale.x, ponto1_obj.transform.localScale.y, escala_ancora);
														conector1						= ponto1_obj;
			
														if(mirror == 1)
														{
															m_ponto1_obj				= GameObject.CreatePrimitive(PrimitiveType.Sphere);
															m_ponto1_obj.transform.position = ponto1;
															m_ponto1_obj.transform.position	= new Vector3(m_ponto1_obj.transform.position.x,m_ponto1_obj.transform.position.y,z_calculado);
															Undo_add(m_ponto1_obj);
														
															m_ponto1_obj.gameObject.name = "A1";
															m_ponto1_obj.AddComponent("BAncora");
															m_ponto1_obj.transform.localScale 	= new Vector3(escala_ancora, m_ponto1_obj.transform.localScale.y, m_ponto1_obj.transform.localScale.z);
															m_ponto1_obj.transform.localScale 	= new Vector3(m_ponto1_obj.transform.localScale.x, escala_ancora, m_ponto1_obj.transform.localScale.z);
															m_ponto1_obj.transform.localScale 	= new Vector3(m_ponto1_obj.transform.localScale.x, m_ponto1_obj.transform.localScale.y, escala_ancora);
															m_conector1								= m_ponto1_obj;	// 42
															ancora_scri								= (BAncora)ponto1_obj.GetComponent(typeof(BAncora));
															ancora_scri.meu_mirror					= m_ponto1_obj;	// 43
															ancora_m_scri							= (BAncora)m_ponto1_obj.GetComponent(typeof(BAncora));
															ancora_m_scri.meu_mirror				= ponto1_obj;
														}
													}
													else
													{	criou_ancora						= 0;
														ponto1_obj						= conector;
														conector1						= conector;
														if(mirror == 1)
														{
		 													ancora_scri						= (BAncora)ponto1_obj.GetComponent(typeof(BAncora));
															m_ponto1_obj 					= ancora_scri.meu_mirror;
															m_conector1						= m_ponto1_obj;
														}
													}
													
													// 29 - Marca ponto1 unificado nao cria fora do canvas
													if(ponto1_obj)
													{
			        											ancora_scri		= (BAncora)ponto1_obj.GetComponent(typeof(BAncora));
														var tem_mirror	= ancora_scri.meu_mirror;
														if(!tem_mirror) sem_mirror	= 1; else sem_mirror = 0;
													}
												}
											}														// **************************** Clique 2

											else																// **** clique 2 - Valida o primeiro ponto (ponto1_obj)
											{
												// Second click: except for cables, concrete and
												// suspension, each axis may span at most u cells.
												// With grid 8 that is 32 units, or 64 when vao_ponte
												// is 30 or more.
												var u	= 0; u	= 4; if(vao_ponte >= 30) u = 8; // necessario 8 grids
												if(tipo_material != 3 && tipo_material != 7 && tipo_material != 8)
												{
												if(Mathf.Abs(transform.position.x - ponto1.x) > grid_size*u) { Debug.Log("GM74 - debug peca grande = impede"); nao_pode = 1; }
												if(Mathf.Abs(transform.position.y - ponto1.y) > grid_size*u) { Debug.Log("GM74 - debug peca grande = impede"); nao_pode = 1; }
												}
												
												if(mostra_nao_pode == 1) { nao_pode = 1; Debug.Log("MOSTRA NAO PODE = nao pode"); }
												// A second click within 4 units of the start anchor
												// is rejected as the same point.
												if(Vector3.Distance(transform.position,conector1.transform.position) < 4) {	nao_pode = 1; 	Debug.Log("Click mesmo ponto - nao pode"); }
			
												// After a chained bar, the next bar starts its own
												// undo group.
												if(ponto1_auto == 1)												// Deck criacao Auto ponto1(2) = cliq 2
												{	ponto1_auto				= 0;			
													if(indice_undo > 0)
													{
														Undo_next();
													}
												}

												// 7.1 - tirei no clic 3
												if(modo_jogo == 1)
												{
													// Deck variants must fit the deck length in
													// metros_disponiveis and the total cost in their own
													// material pool; plain deck 4 skips the second test.
													if(tipo_material == 4 || tipo_material > 40) 
													{
														if(tamanho_deck*conversao_metro <= metros_disponiveis) {}
													 		else { if(globais) globais_scri.mensagem = 62; nao_pode = 1; Debug.Log("NAO TEM DECK MATERIAL metros disponiveis"); }																
														
														var metros_material	= 0.0f; // var disponivel de material
														if(tipo_material == 41) metros_material		= globais_scri.metros_madeira_livre;
														if(tipo_material == 42) metros_material		= globais_scri.metros_aco_livre;
														if(tipo_material == 43) metros_material		= globais_scri.metros_ferro_livre;
														if(tipo_material == 4 || tamanho_constroi_total*conversao_metro <= metros_material) {}
															else { if(globais) globais_scri.mensagem = 62; nao_pode = 1; Debug.Log("NAO TEM MATERIAL metros disponiveis"); }
													}
													else
													if(tamanho_constroi_total*conversao_metro <= metros_disponiveis) {}
														else 
														{ 
															if(globais) globais_scri.mensagem = 62; 
															nao_pode = 1; Debug.Log("NAO TEM MATERIAL metros disponiveis");
														}													
												}

												// ********************* Grana
												if(modo_jogo == 2)
												{
													if(preco_constroi <= grana_disponivel) {}
														else 
														{ 
															if(globais) globais_scri.mensagem = 63; 		// nao tem grana
															nao_pode = 1; Debug.Log("NAO TEM GRANA disponivel");
														}													
												}

												// A rejected second click abandons the bar and
												// destroys the start anchor if this gesture created
												// it. Its mirror is kept when marked fixed.
												if(nao_pode == 1) 
												{
													pontos		= 0; 
													conector1	= null; 
													line_ren.SetPosition(0,new Vector3(0,0,0));	line_ren.SetPosition(1,new Vector3(0,0,0));
													if(criou_ancora == 1)
													{
														Destroy(ponto1_obj);
														if(m_ponto1_obj) 
														{ ancora_scri	= (BAncora)m_ponto1_obj.GetComponent(typeof(BAncora));
														  if(ancora_scri.fixo == 1) Debug.Log("GM7 ............... pegadinha do malandro");
														  	else {  Debug.Log("GM7 .destruiu mirror auto");
														  			Destroy(m_ponto1_obj); } }
													}
												}	

												foco_pos						= final_pos;						// inicia na posicao cursor
												foco_pos.y						= foco_pos.y + 16;					// sobe 16 px para ver o chao sob a barra (escrito)
												foco_clic						= 1; // REDRAW = BRODCAST - pega valores e envia

												// CLICK 2 - PONTO1 VALIDO - trazido para ca = esperar metros teste acima		// 50												
												if(pontos == 1)
												{
													if (audio) 						// Fica aqui o som certo!
													{	if(tipo_material == 1) audio.clip = som_madeira;
														if(tipo_material == 2) audio.clip = som_aco;
														if(tipo_material == 3) audio.clip = som_cabos;
														if(tipo_material == 4 || tipo_material == 41 || tipo_material == 42 ||
														   tipo_material == 43) audio.clip = som_deck;
														if(tipo_material == 5) audio.clip = som_pistao;
														if(tipo_material == 6) audio.clip = som_ferro;
														if(tipo_material == 7) audio.clip = som_concreto;
														if(tipo_material == 8) audio.clip = som_suspension;
														audio.Play();
													}

													if(tipo_material == 4 || tipo_material > 40) 
													{
														// Decks also need mirroring and the base grid level
														// at this stage; failing either ends the frame after
														// cleanup.
														if(mirror == 0) 	// sem mirror = erro / nao cria deck
		    											{	Debug.Log("CANCELA DECK = mirror necessario");
						 									globais_scri.mensagem	= 97;	// precisa de mirror para criar deck
															nao_pode = 1; pontos = 0;
															conector1	= null; 
															line_ren.SetPosition(0,new Vector3(0,0,0));
															line_ren.SetPosition(1,new Vector3(0,0,0));
															if(criou_ancora == 1) {Destroy(ponto1_obj); Destroy(m_ponto1_obj);}
															return; }																				
															
														if(grid_mudou == 1 || grid_nivel != 1) // cancela deck
														{	Debug.Log("CANCELA DECK = precisa ser nivel 1");
				 											globais_scri.mensagem	= 98;
															nao_pode = 1; pontos = 0;
															conector1	= null; 
															line_ren.SetPosition(0,new Vector3(0,0,0));
															line_ren.SetPosition(1,new Vector3(0,0,0));
															if(criou_ancora == 1) {Destroy(ponto1_obj); Destroy(m_ponto1_obj);}
															return; }
													}
													
													ponto2			= transform.position;
													pontos			= 2;
													tamanho			= Vector3.Distance(ponto1,ponto2);
													tamanho			-= tamanho_menos;				//	11.7.5
													nao_pode		= 0; 
													
													var at1			= 0;
													if(!conector)
													{
														// End-point anchor search works like the first
														// click's, with a smaller 0.3 radius; a blocked end
														// reverts to pontos 1 and keeps the start point.
														hits 			= Physics.OverlapSphere(transform.position,0.3f);
														foreach (var hit_dig in hits) 
														{
															if(hit_dig.gameObject.tag == "Ancora" || hit_dig.gameObject.tag == "Fixo")
															{
																conector			= hit_dig.gameObject;
															 	at1					= 1;
																nao_pode			= 0;
																Debug.Log("P2 - LIBERA - POS ANCORA (NAO PODE - POS BARRA) ");
																break;
															} else
															if(hit_dig.gameObject.layer == 9) 
															{ if(at1 == 1)	Debug.Log("P2 LIBERA - POS ANCORA (NAO PODE - POS BARRA) ");
																	 	else { nao_pode = 1; Debug.Log(" P2 = NAO PODE - POS BARRA "+hit_dig.gameObject.name); } }
														}
													}

													if(nao_pode == 1) {	nao_pode = 0; pontos = 1;  }
													else
													{
														// Creates the end anchor and its mirror, linked both
														// ways, or reuses the anchor found under the cursor.
														if(!conector){						
															ponto2_obj						= GameObject.CreatePrimitive(PrimitiveType.Sphere);
															ponto2_obj.transform.position	= ponto2;			
															ponto2_obj.gameObject.name 		= "A1";
															ponto2_obj.AddComponent("BAncora");
															Undo_add(ponto2_obj);
															ponto2_obj.transform.localScale 	= new Vector3(escala_ancora, ponto2_obj.transform.localScale.y, ponto2_obj.transform.localScale.z);
															ponto2_obj.transform.localScale 	= new Vector3(ponto2_obj.transform.localScale.x, escala_ancora, ponto2_obj.transform.localScale.z);
															ponto2_obj.transform.localScale 	= new Vector3(ponto2_obj.transform.localScale.x, ponto2_obj.transform.localScale.y, escala_ancora);
															conector2						= ponto2_obj;
			 
															if(mirror == 1)
															{
																m_ponto2_obj 					= GameObject.CreatePrimitive(PrimitiveType.Sphere);
																m_ponto2_obj.transform.position = ponto2;
																m_ponto2_obj.transform.position	= new Vector3(m_ponto2_obj.transform.position.x,m_ponto2_obj.transform.position.y,z_calculado);
																Undo_add(m_ponto2_obj);

																m_ponto2_obj.gameObject.name 		= "A1";
																m_ponto2_obj.AddComponent("BAncora");
																m_ponto2_obj.transform.localScale 	= new Vector3(escala_ancora, m_ponto2_obj.transform.localScale.y, m_ponto2_obj.transform.localScale.z);
																m_ponto2_obj.transform.localScale 	= new Vector3(m_ponto2_obj.transform.localScale.x, escala_ancora, m_ponto2_obj.transform.localScale.z);
																m_ponto2_obj.transform.localScale 	= new Vector3(m_ponto2_obj.transform.localScale.x, m_ponto2_obj.transform.localScale.y, escala_ancora);
																m_conector2								= m_ponto2_obj;			// 42
																ancora_scri								= (BAncora)ponto2_obj.GetComponent(typeof(BAncora));
																ancora_scri.meu_mirror					= m_ponto2_obj;			// 43
																ancora_m_scri							= (BAncora)m_ponto2_obj.GetComponent(typeof(BAncora));
																ancora_m_scri.meu_mirror				= ponto2_obj;
															}
														}
														else
														{	ponto2_obj							= conector;
															conector2							= conector;
														
															if(mirror == 1)
															{
		 														ancora_scri							= (BAncora)ponto2_obj.GetComponent(typeof(BAncora));
		 														m_conector2 						= ancora_scri.meu_mirror;
		        														ancora_m_scri						= (BAncora)m_conector2.GetComponent(typeof(BAncora));
		        														m_ponto2_obj						= ancora_m_scri.meu_mirror;
															}
														}

														// Both mirror ends are re-read from the anchors'
														// meu_mirror links, replacing any value set above.
														ancora_scri					= (BAncora)ponto1_obj.GetComponent(typeof(BAncora));	//	30marco
														m_ponto1_obj 				= ancora_scri.meu_mirror;												//	30marco

														ancora_scri					= (BAncora)ponto2_obj.GetComponent(typeof(BAncora));	//	30marco
														m_ponto2_obj 				= ancora_scri.meu_mirror;												// 43.3

														angulador.transform.position	= conector1.transform.position;											// posiciona angulador1
														angulador.transform.LookAt(conector2.transform.position);													

														nao_pode					= 0;
														var inclinacao_teste		= 0.0f;
														
														// 26 - Soldagem de barras - # Cria a segunda barra - detecta se ja existe ancora + barra sob caminho
															var v_soldar			= (conector1.transform.position+conector2.transform.position)/2;
															hits					= Physics.OverlapSphere(v_soldar,0.5f);
															
															foreach (var hit_dig in hits)
															{
			 													if(hit_dig.gameObject.layer == 9)																// BARRA
			 													{
			 														Debug.Log("BARRA SOBRE BARRA");
																	inclinacao_teste = hit_dig.gameObject.transform.eulerAngles.y-angulador.transform.eulerAngles.y;
																	inclinacao_teste = Mathf.Abs(inclinacao_teste);
			 														
			 														if(inclinacao_teste < 10 || inclinacao_teste == 180 || inclinacao_teste == 90) 
			 														{
																		peca_scri	= (BPeca)hit_dig.gameObject.GetComponent(typeof(BPeca));
																		if(peca_scri.conecta1 == conector1 || peca_scri.conecta1 == conector2 || peca_scri.conecta2 == conector1)
																		{ nao_pode	= 1; Debug.Log("BARRA SOBRE BARRA :: NAO PODE : "+hit_dig.gameObject.name+" :: "+inclinacao_teste);
			 															  ponto1		= ponto2; 				// novo ponto1
			 															  ponto1_obj	= ponto2_obj;
			 															  conector1		= conector2;
			 															  m_ponto1_obj	= m_ponto2_obj;
			 															  m_conector1	= m_conector2;
			 														  	  pontos		= 1; som = 2; 
			 														  	}
			 														
			 														} else Debug.Log("Libera BARRA SOBRE ALGO :: Ang: "+inclinacao_teste+" :: "+hit_dig.gameObject.name); 
			 													} 
															}
														// 26										
														
														if(nao_pode == 0)	// + checagem ancora/barra em cima do caminho - 27
														{
															// With mirroring on, both mirror anchors must exist
															// or the bar is abandoned with message 99.
															if(mirror == 1 && !(m_ponto2_obj && m_ponto1_obj)) { Debug.LogError("ancora SEM MIRROR .... barra erro"); globais_scri.mensagem = 99; pontos = 0; return; }	// 11.5 - sem mirror nao cria
															var reset_mat						= 0;
															if(tipo_material > 40 && tipo_material < 50)
															{
																reset_mat						= tipo_material;		// guarda mat 41,42 ou 43
																if(tipo_material == 41)	tipo_material	= 1;
																if(tipo_material == 42)	tipo_material	= 2;
																if(tipo_material == 43)	tipo_material	= 6;
															}
													
														// 11.7.5 - CORPO DA BARRA
															var colisor							= GameObject.CreatePrimitive(PrimitiveType.Cube);
															Undo_add(colisor);
															colisor.transform.position			= ponto1;
															colisor.transform.position			= new Vector3(colisor.transform.position.x + (ponto2.x - ponto1.x)/2, colisor.transform.position.y, colisor.transform.position.z);
															colisor.transform.position			= new Vector3(colisor.transform.position.x, colisor.transform.position.y + (ponto2.y - ponto1.y)/2, colisor.transform.position.z);
			
															colisor.transform.localScale	= new Vector3(escala_pecas, colisor.transform.localScale.y, colisor.transform.localScale.z);
															colisor.transform.localScale	= new Vector3(colisor.transform.localScale.x, escala_pecas, colisor.transform.localScale.z);
															colisor.transform.localScale	= new Vector3(colisor.transform.localScale.x, colisor.transform.localScale.y, tamanho);										
															colisor.transform.position			= ponto1;
															colisor.transform.position			= new Vector3(colisor.transform.position.x + (ponto2.x - ponto1.x)/2, colisor.transform.position.y, colisor.transform.position.z);
															colisor.transform.position			= new Vector3(colisor.transform.position.x, colisor.transform.position.y + (ponto2.y - ponto1.y)/2, colisor.transform.position.z);
															colisor.transform.position			= new Vector3(colisor.transform.position.x, colisor.transform.position.y, Mathf.Min(ponto2.z,ponto1.z) + Mathf.Abs(ponto1.z-ponto2.z)/2);
					
															// A vertical bar gets yaw 90 on angulador before its
															// rotation is copied, so it does not inherit an
															// arbitrary yaw from LookAt.
															if(angulo_real == 90) angulador.transform.eulerAngles	= new Vector3(angulador.transform.eulerAngles.x, 90, angulador.transform.eulerAngles.z);
															colisor.transform.rotation 			= angulador.transform.rotation;

															colisor.AddComponent("AudioSource");
															colisor.audio.rolloffMode			= AudioRolloffMode.Logarithmic;
															colisor.audio.maxDistance 		 	= 1200;
															colisor.AddComponent("BPeca");
															peca_scri							= (BPeca)colisor.GetComponent(typeof(BPeca));
															peca_scri.conecta1					= conector1;
															peca_scri.conecta2					= conector2;
															peca_scri.tipo_material				= tipo_material;
															peca_scri.tamanho_cria				= tamanho;
															peca_scri.especie					= 1;		// barra , deck , x , talo , largura - pilar = FIXO
															
															// 11.7.5
															if(mirror == 1)
															{
																cube_mirror	 						= GameObject.CreatePrimitive(PrimitiveType.Cube);
																cube_mirror.transform.position	  	= colisor.transform.position;
																cube_mirror.transform.position		= new Vector3(cube_mirror.transform.position.x, cube_mirror.transform.position.y, (	m_ponto2_obj.transform.position.z + 
																										m_ponto1_obj.transform.position.z)/2);
																Undo_add(cube_mirror);
															}
															
															// Cables are named Corda and record their z scale as
															// build length along with the rope material.
															if(tipo_material == 3) { colisor.gameObject.name = "Corda";
																							peca_scri.tamanho_cria = colisor.transform.localScale.z; 
																							peca_scri.mat_corda = mat_corda; }
															// 11.7.5

															if(mirror == 1)
															{
															peca_scri.meu_mirror =	cube_mirror;						// mirror bidirecional
															cube_mirror.transform.localScale	= new Vector3(escala_pecas, cube_mirror.transform.localScale.y, cube_mirror.transform.localScale.z);
															cube_mirror.transform.localScale	= new Vector3(cube_mirror.transform.localScale.x, escala_pecas, cube_mirror.transform.localScale.z);
															cube_mirror.transform.localScale	= new Vector3(cube_mirror.transform.localScale.x, cube_mirror.transform.localScale.y, tamanho);

															// On the same grid level the mirror bar copies the
															// bar's rotation; otherwise angulador2 aims it
															// between the mirror anchors, whose z differs.
															if(grid_mudou == 0) cube_mirror.transform.rotation = colisor.transform.rotation;
															else{	angulador2.transform.position	= m_ponto1_obj.transform.position;
																	angulador2.transform.LookAt(m_ponto2_obj.transform.position);													
																	cube_mirror.transform.rotation = angulador2.transform.rotation;	}																
															
															cube_mirror.AddComponent("AudioSource");
															cube_mirror.audio.rolloffMode					= AudioRolloffMode.Linear;
															cube_mirror.AddComponent("BPeca");
															peca_m_scri										= (BPeca)cube_mirror.GetComponent(typeof(BPeca));
															peca_m_scri.conecta1							= m_conector1;
															peca_m_scri.conecta2							= m_conector2;
															peca_m_scri.tipo_material						= tipo_material;
															peca_m_scri.meu_mirror							= colisor;			// uniao bidirecional
															peca_m_scri.especie								= 1;
															
															if(tipo_material == 3) { cube_mirror.gameObject.name = "Corda";
																						peca_m_scri.tamanho_cria = colisor.transform.localScale.z; 
																						peca_m_scri.mat_corda = mat_corda; }
															
															// Talos for every material except 3, 5 and 8. Each
															// end anchor that has no talo and is not fixed gets
															// a cube reaching across to its mirror. With z 0 and
															// 48 it is centred at 24 and 47 long, and both
															// anchors point to it.
															if(cria_talo == 1 && tipo_material != 8 && tipo_material != 3 && tipo_material != 5)
															{	// 11.7.5.1.5 -
																ancora_scri	= (BAncora)conector1.GetComponent(typeof(BAncora));
																if(!ancora_scri.talo && ancora_scri.fixo == 0)  // Fixo nao cria
																{
																	talo		= GameObject.CreatePrimitive(PrimitiveType.Cube);
																	talo.transform.position	= ponto1;
																	Undo_add(talo);
																	talo.transform.position		= new Vector3(talo.transform.position.x, talo.transform.position.y, (ponto1_obj.transform.position.z+m_ponto1_obj.transform.position.z)/2);
																	talo.transform.localScale	= new Vector3(talo.transform.localScale.x, talo.transform.localScale.y, (Vector3.Distance(ponto1_obj.transform.position, m_ponto1_obj.transform.position) - 1));																
																	talo.transform.localScale	= new Vector3(escala_pecas, talo.transform.localScale.y, talo.transform.localScale.z);
																	talo.transform.localScale	= new Vector3(talo.transform.localScale.x, escala_pecas, talo.transform.localScale.z);
																	talo.gameObject.name 		= "Talo";
																	talo.AddComponent("AudioSource");
																	talo.audio.rolloffMode		= AudioRolloffMode.Linear;
																	talo.AddComponent("BPeca");
																	peca_scri					= (BPeca)talo.GetComponent(typeof(BPeca))	;
																	peca_scri.conecta1			= conector1;
																	peca_scri.conecta2			= m_conector1;
																	peca_scri.tipo_material		= tipo_material;
																	peca_scri.talo				= 1;
																	peca_scri.especie			= 2;
																	if(tipo_material == 5) peca_scri.tipo_material = 3;
																			
																	ancora_scri					= (BAncora)conector1.GetComponent(typeof(BAncora));
																	ancora_scri.talo			= talo;
																	ancora_m_scri				= (BAncora)m_conector1.GetComponent(typeof(BAncora));
																	ancora_m_scri.talo			= talo;
																}
																ancora_scri	= (BAncora)conector2.GetComponent(typeof(BAncora));
																if(!ancora_scri.talo && ancora_scri.fixo == 0)
																{
																	talo		= GameObject.CreatePrimitive(PrimitiveType.Cube);
																	talo.transform.position	= ponto2;
																	Undo_add(talo);
																	talo.transform.position		= new Vector3(talo.transform.position.x, talo.transform.position.y, (ponto2_obj.transform.position.z+m_ponto2_obj.transform.position.z)/2);
																	talo.transform.localScale	= new Vector3(talo.transform.localScale.x, talo.transform.localScale.y, (Vector3.Distance(ponto2_obj.transform.position, m_ponto2_obj.transform.position) - 1));																
																	talo.transform.localScale	= new Vector3(escala_talo, talo.transform.localScale.y, talo.transform.localScale.z);
																	talo.transform.localScale	= new Vector3(talo.transform.localScale.x, escala_talo, talo.transform.localScale.z);
																	talo.gameObject.name 		= "Talo";
																	talo.AddComponent("AudioSource");
																	talo.audio.rolloffMode		= AudioRolloffMode.Linear;
																	talo.AddComponent("BPeca");
																	peca_scri					= (BPeca)talo.GetComponent(typeof(BPeca))	;
																	peca_scri.conecta1			= conector2;
																	peca_scri.conecta2			= m_conector2;
																	peca_scri.tipo_material		= tipo_material;
																	peca_scri.talo				= 1;
																	peca_scri.especie			= 2;
																	if(tipo_material == 5) peca_scri.tipo_material = 3;
																	ancora_scri					= (BAncora)conector2.GetComponent(typeof(BAncora));
																	ancora_scri.talo			= talo;
																	ancora_m_scri				= (BAncora)m_conector2.GetComponent(typeof(BAncora));
																	ancora_m_scri.talo			= talo;
																}
															} // fim cria_talo
															
															// 11.7.5.1.7									// NAO CRIA X
															if(cria_x == 1 && tipo_material != 3 && tipo_material != 5 && tipo_material != 8)
															{
																if(conector1 && m_conector2)
																{
																	x1							= GameObject.CreatePrimitive(PrimitiveType.Cube);
																	Undo_add(x1);
																	var comp_barra				= Vector3.Distance(conector1.transform.position,m_conector2.transform.position) - tamanho_menos;
																	var valor					= Vector3.zero;
																	valor						= conector1.transform.position + m_conector2.transform.position;
																	valor						/= 2;
																	x1.transform.position 		= valor;
																	x1.transform.localScale		= new Vector3(escala_x, x1.transform.localScale.y, x1.transform.localScale.z);
																	x1.transform.localScale		= new Vector3(x1.transform.localScale.x, escala_x, x1.transform.localScale.z);
																	x1.transform.localScale		= new Vector3(x1.transform.localScale.x, x1.transform.localScale.y, comp_barra - 1.5f);
																	x1.gameObject.name			= "X";
																	angulador.transform.position= conector1.transform.position;
																	angulador.transform.LookAt(m_conector2.transform.position);
																	x1.transform.rotation		= angulador.transform.rotation;
																	x1.AddComponent("BPeca");
																	peca_scri					= (BPeca)x1.GetComponent(typeof(BPeca));
																	peca_scri.conecta1			= conector1;
																	peca_scri.conecta2			= m_conector2;
																	peca_scri.tipo_material		= tipo_material;
																	peca_scri.especie			= 3;
																	x1.AddComponent("AudioSource");
																	x1.audio.rolloffMode		= AudioRolloffMode.Linear;

																	peca_scri					= (BPeca)colisor.GetComponent(typeof(BPeca));
																	peca_scri.x1				= x1;		// X 1 11.7.5.1.7 - X ate ponta esquerda
																	peca_m_scri					= (BPeca)cube_mirror.GetComponent(typeof(BPeca));
																	peca_m_scri.x1				= x1;
																}
														  		if(conector2 && m_conector1)
																{	
																	x2							= GameObject.CreatePrimitive(PrimitiveType.Cube);
																	Undo_add(x2);
																	var comp_barra				= Vector3.Distance(conector2.transform.position,m_conector1.transform.position) - tamanho_menos;
																	var valor					= Vector3.zero;
																	valor						= conector2.transform.position + m_conector1.transform.position;
																	valor						/= 2;
																	x2.transform.position 		= valor;
																	x2.transform.localScale		= new Vector3(escala_x, x2.transform.localScale.y, x2.transform.localScale.z);
																	x2.transform.localScale		= new Vector3(x2.transform.localScale.x, escala_x, x2.transform.localScale.z);
																	x2.transform.localScale		= new Vector3(x2.transform.localScale.x, x2.transform.localScale.y, comp_barra - 1.5f);
																	x2.gameObject.name			= "X";
																	angulador.transform.position= conector2.transform.position;
																	angulador.transform.LookAt(m_conector1.transform.position);

																	x2.transform.rotation		= angulador.transform.rotation;
																	x2.AddComponent("BPeca");
																	peca_scri					= (BPeca)x2.GetComponent(typeof(BPeca));
																	peca_scri.conecta1			= conector2;
																	peca_scri.conecta2			= m_conector1;
																	peca_scri.tipo_material		= tipo_material;
																	peca_scri.especie			= 3;		

																	peca_scri					= (BPeca)colisor.GetComponent(typeof(BPeca));
																	peca_scri.x2				= x2;		// X 2 11.7.5.1.7
																	peca_m_scri					= (BPeca)cube_mirror.GetComponent(typeof(BPeca));
																	peca_m_scri.x2				= x2;
															}	}	// fim cria x
															
															// 11.7.5.1.8 - Cria Deck Automatico
															if(auto_deck == 1 && tipo_material != 3 && tipo_material != 5 && tipo_material != 8
															   && grid_mudou == 0)
															{
																if(conector1.transform.position.y == altura_deck)
																if(conector2.transform.position.y == altura_deck)
																			cria_deck_auto = 1;
															}
															if(tipo_material == 4 || cria_deck_auto == 1 || reset_mat != 0) 
															{
																cria_deck_auto	= 0;
																// The deck must fit the free deck metres, e.g.
																// length 28 * 0.156 = 4.368. It takes its length
																// from the bar's z scale and its roll from the bar's
																// pitch, negated for rightward bars.
																if(tamanho*conversao_metro <= metros_deck_livre) 
																{ Debug.Log("CRIEI DECK AUTO  - AKI");
													
																	deck	= GameObject.CreatePrimitive(PrimitiveType.Cube);
																	Undo_add(deck);
																	deck.transform.position							= (ponto1+ponto2)/2;
																	deck.transform.position							= new Vector3(deck.transform.position.x, deck.transform.position.y, (conector1.transform.position.z+m_conector1.transform.position.z)/2);
																	deck.transform.position							= new Vector3(deck.transform.position.x, deck.transform.position.y+1, deck.transform.position.z);

																	deck.transform.localScale						= new Vector3(0,0,grid_mirror_z - grid.transform.position.z);
																	deck.transform.localScale						= new Vector3(colisor.transform.localScale.z, deck.transform.localScale.y, deck.transform.localScale.z);
																	deck.transform.localScale						= new Vector3(deck.transform.localScale.x, 1, deck.transform.localScale.z);
                        
																	deck.gameObject.name							= "Deck";				
																	deck.AddComponent("BPeca");
																	peca_scri										= (BPeca)deck.GetComponent(typeof(BPeca));
																	peca_scri.conecta1								= conector1;
																	peca_scri.conecta2								= m_conector1;
																	peca_scri.conecta3								= conector2;
																	peca_scri.conecta4								= m_conector2;
																	peca_scri.tipo_material							= 4;	// DECK
																	peca_scri.sub_tipo_material						= tipo_material; 	// 13.2
																	peca_scri.especie								= 4;		 // 13.3

																	if(ponto2.x > ponto1.x) { var y	= -colisor.transform.eulerAngles.x;
															   							 deck.transform.eulerAngles	= new Vector3(deck.transform.eulerAngles.x, deck.transform.eulerAngles.y, y);	}	// espelhado
																		else				 { var x	= colisor.transform.eulerAngles.x;
															   							   deck.transform.eulerAngles	= new Vector3(deck.transform.eulerAngles.x, deck.transform.eulerAngles.y, x); }	// angulo diferente opostos
																	tipo_material	= reset_mat;
							
					  												// 11.7.5.1.8
																}
															}
															}	// fim mirror
															
															// Statistics in globais are refreshed through a
															// delayed coroutine after each bar.
															if(globais) globais_scri.StartCoroutine_Auto(globais_scri.Atualiza_estatisticas_delay());
															
															// 11.7.5.1.8 - Reseta ponto inicial da barra
															ponto1_auto		= 1;
															pontos			= 1;											// pega novamente ponto1
															criou_ancora	= 0;
															ponto1_obj		= conector2;
															conector1		= conector2;
															ponto1			= ponto1_obj.transform.position;
															falso_colide	= 0;
														
														if(mirror == 1) 
														{
															ancora_scri		= (BAncora)ponto1_obj.GetComponent(typeof(BAncora));
															m_ponto1_obj	= ancora_scri.meu_mirror;
															m_conector1		= m_ponto1_obj;
															}
														}		// FIM PONTO 2 VALIDO (NAO PODE)
													}					
													
												} // fim ponto1 OK
											}					// *********************** FIM CLIQUE 2
										}
											
											// Decides whether each end would receive a talo, for
											// use outside this method.
											if(pontos == 1 && mirror == 1)					// checa se pode puxar mirror
											{
			        									if(ponto1_obj) {		ancora_scri		= (BAncora)ponto1_obj.GetComponent(typeof(BAncora));
			        	 										 			if(!ancora_scri.talo && ancora_scri.fixo == 0) faz_talo1 = 1; else faz_talo1 = 0;}
			        														else faz_talo1 = 1;

			        	 										 if(ponto2_obj) {		ancora_scri		= (BAncora)ponto2_obj.GetComponent(typeof(BAncora));
			        	 										 			if(!ancora_scri.talo && ancora_scri.fixo == 0) faz_talo2 = 1; else faz_talo2 = 0;}
			        														else faz_talo2 = 1;
			        	}
			        								
			    							// Right button, or left button with either Ctrl key,
			    							// aborts the bar and destroys anchors created by this
			    							// gesture.
			    							if(Input.GetMouseButton(1) || 	// 37 - clic direito - aborta barra
			 														( Input.GetMouseButton(0) &&  // clic entra e precisa cancelar + botao
			        													( Input.GetKey(KeyCode.RightControl) || 
			        											  	  	 	Input.GetKey(KeyCode.LeftControl) )
			        														) )
											{ 	if(pontos == 1 && criou_ancora == 1) 
												{ 
													Destroy(ponto1_obj);  
													Destroy(m_ponto1_obj); 
												}
												pontos			= 0;
												conector1		= null;
												line_ren.SetPosition(0,new Vector3(0,0,0));
												line_ren.SetPosition(1,new Vector3(0,0,0));
											}

											if((tipo_material == 7)) if(altura_chao <= 512) 											nao_pode	= 0; 
																		else													nao_pode	= 1;
											
											// 39
		 									if(pontos == 0) foco_pos = transform.position;				// +zera auto foco_pos.x / lembrete
									
											if(pontos == 1) {
																// The follow point is refreshed only while the mouse
																// is above the bottom 20% of the screen; lower down
																// foco_clic drops to 0.
																if(Input.mousePosition.y > Screen.height*0.2f) {			// > layout = nao entra area menu altura
																	foco_pos					= final_pos;					// inicia na posicao cursor
																	foco_pos.y					= foco_pos.y + 16;				// sobe px para ver o chao sob a barra 
																	foco_pos.z					= foco_pos.z - 128;
																	foco_clic					= 1; // REDRAW = BRODCAST
																} else foco_clic				= 0; // area menu
												
																tamanho	= Vector3.Distance(ponto1,transform.position);

																// Aims angulador from the start point at the cursor.
																// Its pitch gives angulo and the slope checks, and
																// its rotation orients the next bar.
																angulador.transform.position	= ponto1;
																angulador.transform.LookAt(transform.position);
																angulo						= angulador.transform.eulerAngles.x;
																angulo_peca					= angulador.transform.eulerAngles;
																ponto2_atual				= transform.position;
												
																if(angulo >= 270) angulo_real = (360 - angulo);
																	else		  angulo_real = angulo;
									
																nao_pode					= 0;			// 13.3.2
		
																// The live preview repeats the span limit each
																// frame, so the line collapses before an oversized
																// click.
																var u						= 0; u = 4; 
																if(vao_ponte >= 30) u = 8; // necessario 8 grids
																if(Mathf.Abs(transform.position.x - ponto1.x) > grid_size*u) nao_pode = 1;
																if(Mathf.Abs(transform.position.y - ponto1.y) > grid_size*u) nao_pode = 1;
																if(tipo_material == 4 || tipo_material > 40) {
																		if(inclinacao > 20) 			nao_pode = 1;		// deck so reto
																}
																// Cables and suspension ignore the span limit and
																// use only a 600-unit length cap.
																if(tipo_material == 3 || tipo_material == 8) 
																{
																	nao_pode = 0;
																	tamanho_max						= 600; 
																	if(tamanho > tamanho_max) nao_pode = 1;
																}

																if(nao_pode == 1) 
																{	ultima_pos_valida = transform.position; 
																}
			
																if(debug1) debug1.guiText.text	= "Tamanho Atual: "+tamanho;
																if(debug2) debug2.guiText.text	= "Angulo atual: "+angulo+" * Real: "+angulo_real;
																// A valid preview draws the line to the cursor; a
																// blocked one collapses it onto ponto1.
																if(nao_pode == 0) {	line_ren.SetPosition(0,ponto1);	line_ren.SetPosition(1,transform.position); }
																else {	line_ren.SetPosition(0,ponto1);	line_ren.SetPosition(1,ponto1);
																		angulador.transform.LookAt(ultima_pos_valida);
																}
															}							// FIM PONTO 2 ON
														} // FIM CRIA PECAS
									}
							}	// FIM SELECIONANDO FALSE
						}
					}	// FIM MOUSE LAONGE
		}	// FIM MAPA EDITOR
	}	// fim script
	
	// 3
	void OnTriggerStay(Collider quem) 
	{
		if(quem.gameObject.tag == "Fixo" || quem.gameObject.tag == "Ancora")
		{
			icone_mostra	= 2;
			icone_tempo		= 0.5f;
			if(sobre_ancora == null) 		sobre_ancora = quem.gameObject;
		}

		var nome			= quem.gameObject.name;		// controla o TAG pilar test case
		// A Pilar counts as fixed ground only when no anchor icon is up, so anchors on a pillar
		// stay usable.
		if(nome == "Pilar"  && icone_mostra != 2) 
		{	em_pilar_fixo	= 1;
		}
		if(nome == "AreaX")	em_areax				= 1;
	}

	// 4
	void OnTriggerExit(Collider quem) 
	{
		em_areax			= 0;
		if(quem.gameObject.tag == "Fixo" || quem.gameObject.tag == "Ancora")	
			icone_mostra	= 0;

		var nome			= quem.gameObject.name;		// controla o TAG pilar test case
		
		// The pillar flag and the blocked icon are cleared now and again 0.5 s later by
		// Desliga_em_fixo.
		if(em_pilar_fixo == 1) {
								
								em_pilar_fixo			= 0;
								mostra_nao_pode			= 0;
								Debug.Log("*** CURSOR SAIU PILAR FIXO - CUSTOM");
								StartCoroutine_Auto(Desliga_em_fixo());
								}
	}
	
	// 5
	void OnGUI () 
	{
		Event ev		= Event.current;
		if(ev.type == EventType.ScrollWheel) if(ev.delta.y != 0) {
																  icone_mostra	= 5;
																  icone_tempo	= 0.3f; }
		if(mapa_editor == 1) return;
			
		if(mostra_nao_pode == 1 && selecionando == 0 && objetos_selecionados_globais == 0
		   && area_menu == 0 && ligado == 0 && modo_menu == 0)
		{
		 	var largura 		= 0;
			var altura			= 0;
			var vpx				= 0;
			var vpy				= 0;
			
			largura				= img_cancel.width;
			altura				= img_cancel.height;
			vpx					= (int)Input.mousePosition.x;
			// GUI space starts at the top-left, so the mouse y is flipped, e.g. y 100 on a 768
			// screen becomes 668.
			vpy					= (int)(Screen.height-Input.mousePosition.y);
			
			// A free cursor shows the cancel image; a snapped one shows the exclamation image.
			if(puxando_ancora == 0)	GUI.DrawTexture(new Rect(vpx,vpy,largura,altura),img_cancel);
			else					GUI.DrawTexture(new Rect(vpx,vpy,largura,altura),img_exclama);
		}
	}

	// 6
	public virtual void Undo_add(GameObject quem)									// 40 - Lista Undo Objetos
	{
		if(globais) globais_scri.tem_undo	= 1;
		undo_acoes[0]							= acao_atual;					// zero fica atual (para facilitar inicio)

		undo1[indice_undo] 						= quem;							// fica - o que mudou de ultima acao para negativo
		indice_undo 							+= 1;
		if(indice_undo > 300) Debug.Log("UNDO - indice maior que 300");			// limite 300 inidce
	}

	// 7
	public virtual void Undo_next()												// 41 - Desloca Listas para frente
	{
		if(globais) globais_scri.tem_undo	= 1;

		Debug.Log("Undo NEXT - mudou listas");
		
		for(var i=0;i<300;i++)
		{
			undo5[i]	= undo4[i];
			undo4[i]	= undo3[i];
			undo3[i]	= undo2[i];
			undo2[i]	= undo1[i];
			undo1[i]	= null;														// elimina se muda acao
		}

		indice_undo	= 0;
		 
		undo_acoes[5] = undo_acoes[4];												// faz historia das acoes (5 ultimas)
		undo_acoes[4] = undo_acoes[3];
		undo_acoes[3] = undo_acoes[2];
		undo_acoes[2] = undo_acoes[1];
		undo_acoes[1] = undo_acoes[0];												// 43.3 - resolvida duplicacao de acao lista
	}

	// 8
	public virtual void Faz_undo()													// 42 - Faz Undo
	{	var debug1 = 0;
		var debug2 = 0;

		if(undo_acoes[0] == 0) { if(globais) globais_scri.tem_undo	= 0; Debug.Log("UNDO - nao faz sem acao"); return; }
		
		// A move undo keeps the current selection; other actions clear it.
		if(acao_atual != 3 && globais)	{	globais_scri.objetos_selecionados = 0;	objetos_selecionados = 0; }	// 21.7 - Cancela selecoes 
		som									= 3;									// faz som undo
		pontos								= 0;
		conector1							= null;
		line_ren.SetPosition(0,new Vector3(0,0,0));	line_ren.SetPosition(1,new Vector3(0,0,0));
		if(globais)	globais_scri.mensagem	= 57;									// mostra mensagem "undo"
		GameObject antes					= null;

		// undo objetos apaga - Undo unificacoes nao Faz - zera foi unificado antes de apagar - falso (a todo)
		if(undo_acoes[0] == 1) {
								for(debug1=0;debug1<300;debug1++) 
										{
								  		  antes	= undo1[debug1]; 
								  		  if(antes) antes.SetActiveRecursively(false);
										}									
								Debug.Log("Undo FEITO - apagou objetos");	}
		
		// undo objetos apaga - Undo unificacoes nao Faz - zera foi unificado antes de apagar - falso (a todo)
		if(undo_acoes[0] == 2) {
								for(debug2=0;debug2<300;debug2++) 
										{
										antes	= undo1[debug2]; 
										if(antes) { 
													antes.SetActiveRecursively(true);		// 44 - religa de novo
													if(antes.tag == "Peca") {
		     																 peca_scri 				= (BPeca) antes.GetComponent(typeof(BPeca));
																			 peca_scri.selecionado	= 0;	peca_scri.em_selecao	= 0; }
													if(antes.tag == "Ancora") {
		     																 ancora_scri 				= (BAncora) antes.GetComponent(typeof(BAncora));
																			 ancora_scri.selecionado	= 0;	ancora_scri.em_selecao	= 0; }
															   }
										}
								Debug.Log("Undo FEITO - RELIGOU objetos");	}

		// undo objetos move
		var debug3	= 0;
		// Action 3 (move) puts anchors and pieces back at ultima_posicao and splits any that were
		// unified.
		if(undo_acoes[0] == 3) {
								for(debug3=0;debug3<300;debug3++) 
										{
								  		 antes	= undo1[debug3]; 
								  		 if(antes) {
								  		 			if(antes.tag == "Ancora")
								  		 			{
														ancora_scri				= (BAncora) antes.GetComponent(typeof(BAncora));
														antes.transform.position= ancora_scri.ultima_posicao;
								  		 				ancora_scri.posicao_inicial	= antes.transform.position;
														if(ancora_scri.unificada == 1) ancora_scri.Desunifica_ancora();
													}
								  		 			if(antes.tag == "Peca")
								  		 			{
														peca_scri					= (BPeca) antes.GetComponent(typeof(BPeca));
														antes.transform.position 	= peca_scri.ultima_posicao;
								  		 				peca_scri.posicao_inicial	= antes.transform.position;
														if(peca_scri.unificada == 1) peca_scri.Desunifica_peca();
													}
												   }
										}									
						Debug.Log("Undo FEITO - DESFAZ MOVE");}

		globais_scri.Atualiza_estatisticas(); // 48

		// Joga os undo's para redo's
		for(var i=0;i<300;i++)
		{
			redo5[i]	= redo4[i];
			redo4[i]	= redo3[i];
			redo3[i]	= redo2[i];
			redo2[i]	= redo1[i];
			redo1[i]	= null;														// elimina se muda acao
		}

		redo_acoes[4] = redo_acoes[3];												// faz historia das acoes (5 ultimas)
		redo_acoes[3] = redo_acoes[2];
		redo_acoes[2] = redo_acoes[1];
		redo_acoes[1] = redo_acoes[0];
		redo_acoes[0] = undo_acoes[0];												// passa acao anterior para nova acao
		
		for(var i=0;i<300;i++) redo1[i]	= undo1[i];									// joga arquivos undo na posicao 1 de redo

		// Undo lists move one step newer with undo5 emptied, so after five undos without new
		// actions the stack is empty.
		for(var i=0;i<300;i++)														// desloca todos na pilha undo uma posicao FRENTE
		{
			undo1[i]	= undo2[i];
			undo2[i]	= undo3[i];
			undo3[i]	= undo4[i];
			undo4[i]	= undo5[i];
			undo5[i]	= null;														// elimina se muda acao
		}
		
		 undo_acoes[0] = undo_acoes[1];												// faz historia das acoes (5 ultimas)
		 undo_acoes[1] = undo_acoes[2];
		 undo_acoes[2] = undo_acoes[3];
		 undo_acoes[3] = undo_acoes[4];
		 undo_acoes[4] = 0;	// zera 5
		 
		if(globais) globais_scri.tem_redo	= 1;
		// When no action code remains, globais is told undo is unavailable.
		if(undo_acoes[0] == 0 && globais) globais_scri.tem_undo	= 0;
	}

	// 9
	public virtual void Faz_redo()													// 43 - Faz REDO
	{	var debug1 = 0;
	
		if(redo_acoes[0] == 0) { if(globais) globais_scri.tem_redo = 0; Debug.Log("REDO - nao faz sem acao"); return; }
		
		if(globais) { globais_scri.objetos_selecionados = 0;	objetos_selecionados = 0; }	// 21.7 - Cancela selecoes 
		som						= 3;										// faz som undo
		pontos					= 0;
		conector1				= null;
		line_ren.SetPosition(0,new Vector3(0,0,0));	line_ren.SetPosition(1,new Vector3(0,0,0));
		if(globais)	globais_scri.mensagem	= 68;									// mostra mensagem "REDO"
		GameObject antes		= null;
		
		// redo objetos apaga faz - Faz redo nao faz - zera foi unificado antes de apagar
		if(redo_acoes[0] == 2) {
								for(debug1=0;debug1<300;debug1++) 
										{
								  		 antes	= redo1[debug1]; 
								  		 if(antes) antes.SetActiveRecursively(false);
										}									
								Debug.Log("REDO FEITO - apagou objetos (2)");}
	
		// undo objetos apaga - Undo unificacoes nao Faz - zera foi unificado antes de apagar - falso (a todo)
		if(redo_acoes[0] == 1) {
								for(debug1=0;debug1<300;debug1++) 
										{
										antes	= redo1[debug1]; 
										if(antes) { 
													antes.SetActiveRecursively(true);		// 44 - religa de novo
													if(antes.tag == "Peca") {
		     																 peca_scri 				= (BPeca) antes.GetComponent(typeof(BPeca));
																			 peca_scri.selecionado	= 0;	peca_scri.em_selecao	= 0; }

													if(antes.tag == "Ancora") {
		     																 ancora_scri 				= (BAncora) antes.GetComponent(typeof(BAncora));
																			 ancora_scri.selecionado	= 0;	ancora_scri.em_selecao	= 0; }
															   }
										}
								Debug.Log("REDO FEITO - RELIGOU objetos (1)");}

		// undo objetos move
		if(redo_acoes[0] == 3) {
		 						for(debug1=0;debug1<300;debug1++) 
										{
								  		 antes	= redo1[debug1]; 
								  		 if(antes) {
								  		 			if(antes.tag == "Ancora")
								  		 			{
														ancora_scri					= (BAncora) antes.GetComponent(typeof(BAncora));
														antes.transform.position	= ancora_scri.redo_posicao;
								  		 				ancora_scri.posicao_inicial	= antes.transform.position;
														ancora_scri.Checar_sobre_ancora();
													}
								  		 			if(antes.tag == "Peca")
								  		 			{
														peca_scri					= (BPeca) antes.GetComponent(typeof(BPeca));
														antes.transform.position 	= peca_scri.redo_posicao;
								  		 				peca_scri.posicao_inicial	= antes.transform.position;
														peca_scri.StartCoroutine_Auto(peca_scri.Checar_sobre_peca());
													}
												   }
										}									
							Debug.Log("REDO FEITO - DESFAZ MOVE (3)");}
		
		globais_scri.Atualiza_estatisticas(); // 48
				
		// bkp p/ undo							// REDO -( para trás )
		Debug.Log("REDO - forca Undo NEXT - mudou listas");
		// Same shift as Undo_next, after which undo1 and undo_acoes[0] receive the replayed group
		// so it can be undone again.
		for(var i=0;i<300;i++)
		{
			undo5[i]	= undo4[i];
			undo4[i]	= undo3[i];
			undo3[i]	= undo2[i];
			undo2[i]	= undo1[i];
			undo1[i]	= null;														// elimina se muda acao
		}

		undo_acoes[5] = undo_acoes[4];												// faz historia das acoes (5 ultimas)
		undo_acoes[4] = undo_acoes[3];
		undo_acoes[3] = undo_acoes[2];
		undo_acoes[2] = undo_acoes[1];
		undo_acoes[1] = undo_acoes[0];												// 43.3 - resolvida duplicacao de acao lista
		
		undo_acoes[0] = redo_acoes[0];												// passa acao anterior para nova acao

		Debug.Log("REDO - forca UNDO guarda lista REDO");					// passa lista REDO para UNDO
		for(var i=0;i<300;i++) undo1[i]	= redo1[i];
		if(globais) globais_scri.tem_undo	= 1;

		// desloca redos									// REDO
		for(var i=0;i<300;i++)															// desloca todos na pilha redo uma posicao FRENTE
		{
			redo1[i]	= redo2[i];
			redo2[i]	= redo3[i];
			redo3[i]	= redo4[i];
			redo4[i]	= redo5[i];
			redo5[i]	= null;														
		}
		
		 redo_acoes[0] = redo_acoes[1];												// faz historia das acoes (5 ultimas)
		 redo_acoes[1] = redo_acoes[2];
		 redo_acoes[2] = redo_acoes[3];
		 redo_acoes[3] = redo_acoes[4];
		 redo_acoes[4] = 0;															// zera 5
		 
		if(redo_acoes[0] == 0 && globais) globais_scri.tem_redo	= 0;
	}
	
	// 10
	public virtual IEnumerator Desliga_em_fixo() {
		
		yield return new WaitForSeconds(0.5f);
		em_pilar_fixo			= 0;
		mostra_nao_pode			= 0;
	}		
	
}	// fim classe
