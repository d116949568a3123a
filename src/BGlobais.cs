/*
 * Unity component with no methods that holds shared data: references to sounds, textures, GUI
 * skins, materials, piece and vehicle objects and other scripts, tuning numbers with defaults such
 * as material prices, weights, grid spacing and wind and quake timings, and many int and float
 * counters and switches. Behaviour lives wherever these public fields are read and written, and
 * nothing here checks ranges or order. Unity serializes public fields, so the initializers are
 * only defaults for a new or reset component, and values saved in the scene override them.
 * Renaming a public field drops its saved value; reordering fields only changes the Inspector
 * layout.
 */
using UnityEngine;
using System;

[System.Serializable]
public partial class BGlobais : MonoBehaviour {
	/// <summary>
	/// Typed reference to the Steamworks component. steam_ativo below is a separate bool that
	/// starts false, and nothing here ties the two together.
	/// </summary>
	public Steamworks steam_scri;
	public bool steam_ativo;
	public int total_resolvidos;
	public AudioClip som_suspension;

	/// <summary>
	/// Starts as String.Empty, so any read before assignment gets a string rather than null.
	/// </summary>
	public string dir_base = String.Empty;
	public float savedTimeScale;

	public int iniciar_jogo;
	public int grupo;
	public PhysicMaterial mat_cabo_capsula;
	public PhysicMaterial mat_cabo_duro;
	public int demo;
	public int grid_p_max = 200;
	
	public Texture2D img_mais2;
	public Texture2D img_menos2;
    
	/// <summary>
	/// Each safe_ float shares a suffix with a plain field (custo_ponte, peso_total, pecas_total).
	/// They are distinct fields, so writing one never updates the other.
	/// </summary>
	public float safe_custo_ponte;
	public float safe_peso_total;
	public float safe_pecas_total;
	
	public float susp_grupo_sel;
	public float susp_grupo;
	
	public float preco_calc;
	public float grana_sobra;
	public float budget;


	public float custo_ponte;
	/// <summary>
	/// Default 48 equals the grid_step default, which is three times grid_step_mini (16).
	/// </summary>
	public float largura_ponte = 48;
	public float vao_ponte;
	/// <summary>
	/// A LayerMask holds one bit per layer. Left at 0 in the Inspector, it matches no layer in
	/// Unity physics queries.
	/// </summary>
	public LayerMask mask_ancoras;
	public float contagem_final;
	public PhysicMaterial mat_barras;
	
	public BWeb web;
	
	public int idioma = 1;


	//EDITOR
	public int pode_navio;
	public int pistao_pronto;
	public int saindo;
	public int finalizou;
	
	public string id = string.Empty;
	/// <summary>
	/// Private and without [SerializeField], so Unity does not save it with the scene. It starts at
	/// 0 for every new instance and other classes cannot see it.
	/// </summary>
	int num_a;
	
	public float pontos_fase;
	public float pontos_total;
	public int rank_atual;
	public int rank_geral;
	
	public int selecionando; //caso esteja no modo select. orgao publico
	
	public int questao;
	public int questao_num;
	public int questao_resposta;
	public GameObject textos_ingles;
	public GameObject textos;//referencia dos dados de lingua
	public BTextENG strings;

	//controles na hora de criar carros
	public string aux_hint = string.Empty;
	public float aux_valor;
	public int lado_cria_carro;
	public GameObject trilho1;
	public GameObject trilho2;
	
	
	public GameObject som_aux_obj;

	public float escala_inter;
	
	public int mapa_editor;
	public int colocando_ancoras;

	public int mapa_atual;
	public int ponte_aberta;
	
	//variaveis de controle do jogo	
	public int auto_camera_on = 1;
	public int quantos_materiais;
	
	/// <summary>
	/// The four stress groups each pair a float with a GameObject under the same prefix (movimento,
	/// juntas, rig, total). Nothing here links the two members of a pair, so each one has to be
	/// written on its own.
	/// </summary>
	public float stress_movimento_maior;
	public GameObject stress_movimento_objeto;	
	public float stress_juntas_maior;
	public GameObject stress_juntas_objeto;	
	public float stress_rig_maior;
	public GameObject stress_rig_objeto;	
	public float stress_total_maior;
	public GameObject stress_total_objeto;	

	/// <summary>
	/// terremoto_nivel starts at 1, while terremoto, terremoto_estado and terremoto_som start at 0
	/// because they have no initializer.
	/// </summary>
	public int terremoto_nivel = 1;
	public int terremoto;
	public int terremoto_estado;
	public int terremoto_som;
	
	/// <summary>
	/// The three quake durations default to 0.5, 4.0 and 8.0, each larger than the one before. The
	/// Inspector can change each of them separately, and nothing here keeps that order.
	/// </summary>
	public float terremoto_tempo_attack = 0.5f;
	public float terremoto_tempo_sobe = 4.0f;	
	public float terremoto_tempo_max = 8.0f;	
	public int terremoto_lado;

	public Vector3 terremoto_forca;
	public Vector3 terremoto_forca_real;
	public Vector3 terremoto_forca_max;

	public float terremoto_tempo_total;
	public float terremoto_tempo_atual;
	
	/// <summary>
	/// Private helper vector that Unity does not serialize, so it starts at Vector3.zero on every
	/// load.
	/// </summary>
	Vector3 terremoto_forca_aux;

	/// <summary>
	/// quake_max and quake_forca are separate from terremoto_forca_max and terremoto_forca above,
	/// even though they hold the same kind of Vector3 data.
	/// </summary>
	public Vector3 quake_max;
	public Vector3 quake_forca;

	/// <summary>
	/// vento_nivel starts at 1 and vento_sopra at 0.2. The other wind vectors and counters start at
	/// zero.
	/// </summary>
	public int vento_nivel = 1;
	public float vento_sopra = 0.2f;
	public Vector3 vento_ultimo;
	public Vector3 vento_calc;

	public int vento;
	public float vento_total;
	public int vento_estado;

	public float vento_tempo_total;
	public float vento_tempo_atual;
	/// <summary>
	/// At 5.0, the wind attack default is ten times terremoto_tempo_attack (0.5), and
	/// vento_tempo_sobe at 10.0 is two and a half times terremoto_tempo_sobe (4.0). The wind group
	/// has no field matching terremoto_tempo_max.
	/// </summary>
	public float vento_tempo_attack = 5.0f;
	public float vento_tempo_sobe = 10.0f;
	
	public Vector3 vento_forca;
	public Vector3 vento_max;
	public Vector3 vento_sobe_aux;
	
	public GameObject vento_fx;
	public GameObject terremoto_fx;
	
	/// <summary>
	/// There are 21 vehicle GameObject slots: 12 carro, 3 truck, 2 bus, 2 tank, 1 train and 1 ship.
	/// Each one is its own field, so adding a vehicle means adding a field and assigning it in the
	/// Inspector; a slot left unassigned stays null.
	/// </summary>
	public GameObject carro1;
	public GameObject carro2;
	public GameObject carro3;
	public GameObject carro4;
	public GameObject carro5;
	public GameObject carro6;
	public GameObject carro7;
	public GameObject carro8;
	public GameObject carro9;
	public GameObject carro10;
	public GameObject carro11;
	public GameObject carro12;
	public GameObject truck1;
	public GameObject truck2;
	public GameObject truck3;
	public GameObject bus1;
	public GameObject bus2;
	public GameObject tank1;
	public GameObject tank2;
	public GameObject train1;
	public GameObject ship1;
	
	public GameObject camerabw;
	
	//SOUNDS
	public int som_range_total = 0;
	public int som_quebra_total = 0;
	public int som_bate_total = 0;
	
	public AudioClip som_sirene;
	public AudioClip som_finaliza;
	public AudioClip som_final;
	public AudioClip som_liga;
	public AudioClip som_desliga;
	public AudioClip som_aplauso01;
	public AudioClip som_falhou01;
	public AudioClip som_falhou02;
	public AudioClip som_autocamera;
	public AudioClip som_oficial;
	public AudioClip som_questao;
	public AudioClip som_janela;
	public AudioClip som_janela2;
	public AudioClip som_home;
	public AudioClip som_shot;
	
	public AudioClip som_clic2;
	public AudioClip som_clic3;
	public AudioClip som_rx;
	
	public AudioClip som_grid;
	public AudioClip som_grid2;
	
	public AudioClip som_junta_abre;
	public AudioClip som_junta_fecha;
	
	/// <summary>
	/// junta, quebra and bate each have four clip variants numbered 1 to 4, and car_bate below has
	/// five. Any code that picks among them has to match these counts.
	/// </summary>
	public AudioClip som_junta1;
	public AudioClip som_junta2;
	public AudioClip som_junta3;
	public AudioClip som_junta4;
	public AudioClip som_quebra1;
	public AudioClip som_quebra2;
	public AudioClip som_quebra3;
	public AudioClip som_quebra4;
	public AudioClip som_bate1;
	public AudioClip som_bate2;
	public AudioClip som_bate3;
	public AudioClip som_bate4;

	public AudioClip som_car_bate1;
	public AudioClip som_car_bate2;
	public AudioClip som_car_bate3;
	public AudioClip som_car_bate4;
	public AudioClip som_car_bate5;

	public AudioClip som_pistao1;
	public AudioClip som_delete;
	public AudioClip som_undo;
	
	public AudioClip som_cabo_rompe01;
	public AudioClip som_unifica_ancora;

	public AudioClip som_sel_madeira;
	public AudioClip som_sel_aco;
	public AudioClip som_sel_cabo;
	public AudioClip som_sel_deck;
	public AudioClip som_sel_pistao;
	public AudioClip som_sel_ferro;
	public AudioClip som_sel_concreto;
	public AudioClip som_sel_suspension;
	
	public AudioClip som_aco_cria1;
	public AudioClip som_aco_cria2;

	public AudioClip som_selecionar;
	public AudioClip som_selecionado;	
	public AudioClip som_unselect;	
	public AudioClip som_apaga;	
	
	public AudioClip som_move;	
	public AudioClip som_duplica;	
	
	/// <summary>
	/// Private int flags that Unity does not serialize, so they reset to 0 whenever the component
	/// is created.
	/// </summary>
	int tocou_som_questao; 
	int tocou_som_falhou; 
	
	public int modo_jogo; //0 - simples  1 - expert
	public int auto_car_camera;
	public int modo_velocidade = 1;
	public int modo_menu;//0 - off ... 1 - menu builder ... 2 - ? ...
	public int menu_atual;
	public int area_menu;
	public int pausa;
	public int venceu;
	public int falhou;
	public int final_mapa;
	public int auto_test;
	public int shot_num;
	public int modo_expert;
	public int tem_undo;
	public int tem_redo;
	
	//variaveis auxiliares
	public float tamanho_constroi;
	public float peso_constroi;
	public float peso_constroi_total;
	public float peso_constroi_deck;
	public float tamanho_constroi_total;
	public float tamanho_deck;
	public float conversao_peso = 2000.0f; //toneladas
	/// <summary>
	/// Worked against the grid defaults, 48 × 0.156 = 7.488 and 16 × 0.156 = 2.496.
	/// </summary>
	public float conversao_metro = 0.156f;
	
	public string nome_jogador = String.Empty;
	
	public int juntas_total;
	public int juntas_fixas_total;
	public float juntas;
	public float quebras;
	
	
	public float peso_total;
	public float pecas_total;
	
	//peso por tipo
	public float peso_wood;
	public float peso_steel;
	public float peso_iron;
	public float peso_cables;
	public float peso_deck;
	public float peso_concreto;
	public float peso_pistoes;
	public float peso_suspension;
	
	//quantidade em metros de cada material
	public float metros_madeira;
	public float metros_aco;
	public float metros_cabo;
	public float metros_deck;
	public float metros_pistao;
	public float metros_ferro;
	public float metros_concreto;
	public float metros_suspension;
	
	//preco gasto na construcao
	public float preco_constroi;
	public float preco_material;
	public float preco_material_base;//temp, soh pra saber quanto tinha antes

	public float peso_material;
	/// <summary>
	/// aco and concreto share the largest weight factor, 0.06. madeira at 0.005 is one twelfth of
	/// that, and pistao and suspension share 0.016.
	/// </summary>
	public float peso_material_madeira = 0.005f;
	public float peso_material_aco = 0.06f; 
	/// <summary>
	/// At 0.015, ferro is exactly a quarter of aco's 0.06.
	/// </summary>
	public float peso_material_ferro = 0.015f; //ferro nao pesa tanto quanto aco
	public float peso_material_deck = 0.03f;
	public float peso_material_corda = 0.01f;
	public float peso_material_concreto = 0.06f;
	public float peso_material_pistao = 0.016f;
	public float peso_material_suspension= 0.016f;
	
	//preco do material
	public int preco_madeira = 1500;
	public int preco_ferro = 3000;
	public int preco_aco = 5500;
	public int preco_deck = 4000;
	public int preco_corda = 800;
	public int preco_pistao = 9800;
	public int preco_concreto = 20000;
	public int preco_suspension = 3000;
	
	public Vector3 carros_min;
	public Vector3 carros_max;
	
	//quais materiais estao liberados para uso
	public int materiais;
	public int tem_madeira = 1;
	public int tem_ferro = 1;
	public int tem_aco = 1;
	public int tem_cabos = 1;
	public int tem_deck = 1;
	public int tem_pistao = 1;
	public int tem_concreto = 1;
	public int tem_suspension = 1;
	
	//grid
	public int grid_nivel = 1;
	public int grid_nivel_max = 3;
	public int grid_nivel_min;
    
	/// <summary>
	/// grid_step 48 is exactly three grid_step_mini steps of 16. grid_p_max defaults to 200.
	/// </summary>
	public int grid_step = 48; 
	public int grid_step_mini = 16;
    
	public float grid_altura; 
	/// <summary>
	/// The grid offsets take the values -360, -320 and -280, which are 40 apart. grid_pos0 at -312
	/// is the only one off that spacing, sitting 8 above -320.
	/// </summary>
	public int grid_pos0 = -312;
	public int grid_pos1 = -360;
	public int grid_pos2 = -320;
	public int grid_p2 = -320;
	public int grid_p3 = -280;
	
	public int grid_p4 = -360;
	public int grid_p5 = -320;
	public int grid_p6 = -280;
	public int grid_p7 = -320;
	public int grid_p8 = -280;
	
	public int grid_p9 = -320;
	public int grid_p10 = -280;
	
	//controle do editor
	public float grid_atual_z;
	public int ligado;
	public int liga_botao;
	public int pontos;
	public int tipo_material = 1;
	public int sem_cursor;
	public int nao_pode;
	/// <summary>
	/// altura_deck is an int (32), while altura_agua is a float (15.5).
	/// </summary>
	public int altura_deck = 32;
	public float altura_agua = 15.5f;
	
	/// <summary>
	/// mirror is an int switch that defaults to 1, while cria_x and auto_deck are bools that
	/// default to true. A 0/1 int cannot be assigned to a bool without a conversion.
	/// </summary>
	public int mirror = 1; //auto mirror

    public bool cria_x = true; //auto cria X
    public bool auto_deck = true; //auto cria deck

	/// <summary>
	/// mostra_stress starts false, while stress_modo and mostrar_quebras start at 1. Five stress
	/// mode textures, img_stress_m1 to m5, are declared further down.
	/// </summary>
	public bool mostra_stress = false;
	public int stress_modo = 1;
	public int mostrar_quebras = 1;
	public int teste;
	public GameObject aux;
	public Vector3 grid;
	
	public GameObject camerax;
	public GameObject camerac;
	public GameObject camerav;
	/// <summary>
	/// Each Rect starts at zero position and zero size unless it is set in the Inspector.
	/// </summary>
	public Rect camera_rect;
	public Rect camerax_rect;
	public Rect camerac_rect;
	public Rect camerav_rect;

	public int view_ativa;
	
	public Vector3 terra_size;
	
	/// <summary>
	/// nova_altura and the other arrays in this class have no initializer, so their contents come
	/// from the Inspector or from assignment at runtime.
	/// </summary>
	public float[] nova_altura;
	
	public int mostra_materiais;
	/// <summary>
	/// linha and coluna both default to 10.
	/// </summary>
	public int linha = 10;
	public int coluna = 10;
	
	public GameObject conector_dentro;
	public GameObject conector;
	public GameObject conector2;
	
	public GameObject salvador;
	public GameObject cam;
	public GameObject grid_obj;
	public GameObject menu_obj;
	public GameObject fade1_obj;
	public GameObject cursor_obj;
	public GameObject info_obj;
	public GameObject dados_obj;	
	
	public GameObject carro_criado;
	
	public GameObject pedra1;	
	public GameObject pedra2;
	
	public GameObject quebra1;	
	
	public GameObject efeito_agua;
	public GameObject efeito_explode;
	public GameObject efeito_onda;
	public GameObject efeito_quebra;
	public GameObject efeito_cacos01;
	public GameObject efeito_cacos02;
	
	
	public Material mat_madeira;
	public Material mat_ferro;
	public Material mat_corda;
	public Material mat_rua;
	public Material mat_pistao1;
	public Material mat_pistao2;
	
	public int usa_menu;
	public int sinal_sobe;
	public int barra_lado;
	public int menu_material;
	public int menu_info;
	public int mostra_info = 0;

	/// <summary>
	/// som_ligado starts at 1, but som starts at 0 because it has no initializer.
	/// </summary>
	public int som_ligado = 1;

	public int som;

	//GUI
	public GUISkin Skin1;
	public GUISkin Skin2;
	public GUISkin Skin2b;
	public GUISkin Skin3;
	public GUISkin Skin4;
	public GUISkin Skin4b;
	public GUISkin Skin10;
	public GUISkin Skin11;
	
	/// <summary>
	/// steel, steelx, iron, wood, piston, arm, pistao, road, roads and roadw each come in four
	/// sizes: 8, 16, 24 and 32. trilho32, concreto8 and cabo1 have only one slot each.
	/// </summary>
	public GameObject steel8;
	public GameObject steel16;
	public GameObject steel24;
	public GameObject steel32;
	
	public GameObject steel8x;
	public GameObject steel16x;
	public GameObject steel24x;
	public GameObject steel32x;	
	
	public GameObject junta_steel1;
	public GameObject iron8;
	public GameObject iron16;
	public GameObject iron24;
	public GameObject iron32;
	public GameObject wood8;
	public GameObject wood16;
	public GameObject wood24;
	public GameObject wood32;
	public GameObject piston8;
	public GameObject piston16;
	public GameObject piston24;
	public GameObject piston32;
	public GameObject arm8;
	public GameObject arm16;
	public GameObject arm24;
	public GameObject arm32;
	public GameObject pistao8;
	public GameObject pistao16;
	public GameObject pistao24;
	public GameObject pistao32;
	public GameObject road8;
	public GameObject road16;
	public GameObject road24;
	public GameObject road32;
	
	public GameObject roads8;
	public GameObject roads16;
	public GameObject roads24;
	public GameObject roads32;
	
	public GameObject roadw8;
	public GameObject roadw16;
	public GameObject roadw24;
	public GameObject roadw32;		
	
	public GameObject trilho32;
	public GameObject concreto8;
	public GameObject cabo1;
	
	public GameObject junta_dupla;
	
	//ondas
	public float onda_distancia = 10.0f;
	public int[] ondas;
	public int onda_atual;
	public int ondas_total = 1;
	public int ondas_ok;
	public int ondas_ok_atual;
	public int onda_testando;
	
	public float onda_y; //tamanho da onda... controle visual
	public float prox_onda_y; 
	
	public float onda_tempo_teste;
	public float onda_tempo_max = 30;
	public int onda_rodando;
		
	public int mensagem;
	public float mensagem_tempo;
	/// <summary>
	/// Starts as a single space, unlike the other strings here, which start as String.Empty.
	/// </summary>
	public string mensagem_texto = " ";

	public float y_liga;
	public float meu_y;
	public int ativar_onda;
	public int indice_barras;
	public int indice_ancoras;

	//options
	public float volume_musica = 0.3f;
	public float volume_geral = 1.0f;
	public int opcao_grafico;
	public int modo_vegetacao;
	public int modo_grafico;
	public int modo_agua;
	/// <summary>
	/// modo_musica starts at 1, while opcao_grafico and the other modo_ fields start at 0.
	/// </summary>
	public int modo_musica = 1;
	
	public float tempo_final;
	
	public int menu_deck;

	//selecao
	public int objetos_selecionados;
	public int selecao_sinal;
	public Vector3 selecao_move;
	public int sinal_geral;

	//variaveis para mostrar em que ponto estao
	string aux_str = String.Empty;
	public float tem_metros_madeira;
	public float tem_metros_aco;
	public float tem_metros_ferro;
	public float tem_metros_deck;
	public float tem_metros_pistao;
	public float tem_metros_cabo;
	public float tem_metros_concreto;
	public float tem_metros_suspension;
	
	public float metros_madeira_livre;
	public float metros_aco_livre;
	public float metros_ferro_livre;
	public float metros_deck_livre;
	public float metros_cabo_livre;
	public float metros_pistao_livre;
	public float metros_concreto_livre;
	public float metros_suspension_livre;
	public float metros_disponiveis; //soma de todos os metros_xxxxx_livre

	public float grana_total;
	public float grana_disponivel;
	
	public float tensao_maior;
	
	public int muda_suspension;
	
	/// <summary>
	/// time_atual and time_ultimo start at 1.0, the same as Unity's default Time.timeScale.
	/// savedTimeScale has no initializer and starts at 0.
	/// </summary>
	public float time_atual = 1.0f;
	public float time_ultimo = 1.0f;
	
	public Vector3 pos_abre_menu;
	public Vector3 pos_caixa;
	public Vector3 pos_expert;
	
	public GameObject camerabw_obj;

	/// <summary>
	/// Both directories are relative paths, so they resolve against the process working directory.
	/// The screenshots path goes up one level, while the records path stays in the current
	/// directory.
	/// </summary>
	public String diretorio_screenshots = "..//SCREENSHOTS//";
	public String diretorio_records = ".//RECORDS//";

    /// <summary>
    /// Private float that Unity does not serialize, so it starts at 0 on every instance.
    /// </summary>
    float pisca_oficial;
	
	 //opcoes de carros
	public int m_carros = 3;
	public int m_caminhoes = 3;
	public int m_onibus = 3;
	public int m_tanks = 1;
	public int m_trens = 1;
	public int m_navios = 1;
	
	//SEGURANCA
	public float segura_esc;
	public int segundos_jogando; //controle de tempo de jogo	
	public float segundos_aux; //controle de tempo de jogo	
	
	//RECORD screens stats
	public int rec_valor1;
	public int rec_valor2;
	public int rec_valor3;
	public string rec_valor1_nome = String.Empty;
	public string rec_valor2_nome = String.Empty;
	public string rec_valor3_nome = String.Empty;
	
	public int rec_pecas1;
	public int rec_pecas2;
	public int rec_pecas3;
	public string rec_pecas1_nome = String.Empty;
	public string rec_pecas2_nome = String.Empty;
	public string rec_pecas3_nome = String.Empty;
	
	public int rec_peso1;
	public int rec_peso2;
	public int rec_peso3;
	public string rec_peso1_nome = String.Empty;
	public string rec_peso2_nome = String.Empty;
	public string rec_peso3_nome = String.Empty;	
	
	/// <summary>
	/// lista_nomes and lista_valores sit side by side, but nothing here keeps their lengths equal.
	/// </summary>
	public String[] lista_nomes;
	public String[] lista_valores;
	
	public int tipo_record = 1; //1 - record pecas usadas 2 - valor e 3 - peso total
	/// <summary>
	/// pagina starts at 1 and pagina_max at 2.
	/// </summary>
	public int pagina = 1;
	public int pagina_max = 2;
	public int numero_registros;
	public int indice_rank;
	public int rank_valor;
	public int rank_pecas;
	public int rank_peso;
	public int rank_valor_valor;
	public int rank_pecas_valor;
	public int rank_peso_valor;
	
	/// <summary>
	/// The four mapa_liberado ints are private and not serialized, so they start at 0 for every new
	/// instance.
	/// </summary>
	int mapa_liberado1;
	int mapa_liberado2;
	int mapa_liberado3;
	int mapa_liberado4;
	
	//scripts
	public BDados dados_scri;
	public BInfo info_scri;
	public BStart menu_scri;
	public BCamera cam_scri;
	public BCursor cursor_scri;
	public BFile file_scri;
	public BAncora ancora_scri;
	public BAncora ancora2_scri;
	public BPeca peca_scri;
	public BCar2 carro_scri;
	public int index_old;
	
	//texturas
	public Texture2D img_barra;
	public Texture2D img_caixa;
	public Texture2D img_janela1;
	public Texture2D img_sim;
	public Texture2D img_nao;
	public Texture2D img_mais;
	public Texture2D img_menos;
	public Texture2D img_vento;
	public Texture2D img_terremoto;
	public Texture2D img_rank;
	public Texture2D img_mundo;
	

	public Texture2D img_pagemais;
	public Texture2D img_pagemenos;
	public Texture2D img_cancel;
	public Texture2D img_play01;
	public Texture2D img_edit;
	
	public Texture2D img_oficial;
	public Texture2D img_oficial2;
	public Texture2D img_oficial3;
	public Texture2D img_oficial4;
	
	public Texture2D img_help;
	public Texture2D img_build01;
	public Texture2D img_home01;
	public Texture2D img_restart01;
	public Texture2D img_restart02;
	public Texture2D img_info01;
	public Texture2D img_options01;
	public Texture2D img_menus01;
	public Texture2D img_car01;
	public Texture2D img_truck01;
	public Texture2D img_trem01;
	public Texture2D img_navio01;
	public Texture2D img_tank01;
	
	public Texture2D img_voltar01;
	public Texture2D img_som01;
	public Texture2D img_som02;
	public Texture2D img_pause01;
	public Texture2D img_pause02;
	public Texture2D img_view01;//mostrar info
	public Texture2D img_fechar01;//fechar info
	public Texture2D img_delete01;//objetos selecionados
	public Texture2D img_delete02;//objetos selecionados
	public Texture2D img_venceu01;
	public Texture2D img_baixo01;
	public Texture2D img_cima01;
	
	public Texture2D img_select01;
	public Texture2D img_maps01;
	public Texture2D img_save01;
	public Texture2D img_load01;
	
	public Texture2D img_camera01;
	
	public Texture2D img_camerarx;
	public Texture2D img_cameraauto;
	public Texture2D img_cameraauto2;
	public Texture2D img_camerapath;

	public Texture2D img_autodeck;
	public Texture2D img_autox;
	public Texture2D img_automirror;
	public Texture2D img_autodeck_off;
	public Texture2D img_autox_off;
	public Texture2D img_automirror_off;

	public Texture2D img_simples;
	public Texture2D img_expert;
	public Texture2D img_expert_base;
	
	public Texture2D img_autotest;
	public Texture2D img_autotest2;
	public Texture2D img_autotest3;
	public Texture2D img_autotest4;
	
	public Texture2D img_screenshot;
	public Texture2D img_undo01;
	public Texture2D img_undo02;
	public Texture2D img_stress01;
	public Texture2D img_stress02;
	public Texture2D img_carcamera;
	
	public Texture2D img_acel;
	public Texture2D img_freia;
	
	public Texture2D img_sobe;
	public Texture2D img_desce;
	
	public Texture2D img_junta;
	
	public Texture2D img_mat1;
	public Texture2D img_mat2;
	public Texture2D img_mat3;
	public Texture2D img_mat4;
	public Texture2D img_mat5;
	public Texture2D img_mat6;
	public Texture2D img_mat7;
	public Texture2D img_mat8;

	public Texture2D img_deck1;
	public Texture2D img_deck2;
	public Texture2D img_deck3;
	
	
	public Texture2D img_car1;
	public Texture2D img_truck1;
	public Texture2D img_train1;
	public Texture2D img_ship1;
	public Texture2D img_tank1;
	
	public Texture2D img_vento1;
	public Texture2D img_quake1;
	
	public Texture2D img_check00;
	public Texture2D img_check01;
	public Texture2D img_level;
	
	public Texture2D img_sel_off;	
	public Texture2D img_sel_del;	
	public Texture2D img_sel_dup;	
	public Texture2D img_sel_mov;	

	public Texture2D img_grid_up; 	
	public Texture2D img_grid_down; 		
	
	//input mapper
	public GameObject selecionado;
	
	public int sem_barra;
	
	public GameObject tela_load;
	
	/// <summary>
	/// The recorde_ values are floats, while the rec_ slots above are ints. Copying a float into
	/// one of those ints needs a cast, and the cast drops the fraction.
	/// </summary>
	public float recorde_atual;
	public float recorde_pecas;
	public string recorde_nome = String.Empty;
	public int tem_recorde;
	public float recorde_antigo;
	public string recorde_nome_antigo = String.Empty;
	
	public int entra_nome;

    public Texture2D img_autocam;
    public Texture2D img_autocam2;

    public Texture2D img_stress_m1;
    public Texture2D img_stress_m2;
    public Texture2D img_stress_m3;
    public Texture2D img_stress_m4;
    public Texture2D img_stress_m5;

    public Texture2D img_camcar1;
    public Texture2D img_camcar2;
    public Texture2D img_camcar3;

    public Texture2D img_mudacar;
    public int super_shot_num;

}
