/*
 * Sets up a terrain map editor that keeps its settings, icons, prefab references and undo buffers
 * as public fields. Start runs once and puts the working state in order: it picks a per-user data
 * folder by platform, then caches the active terrain's heightmap and alphamap sizes. It reads a
 * pending load request and the language from a BDados component on "1_Dados", copies eight
 * material icons from "BGlobais", finds the scene objects it needs and starts the text coroutine.
 * It then either starts loading a custom map or opens menu 7, and finally snapshots the terrain's
 * paint layers and heights into the aux and u1–u5 buffers.
 */
using System;
using UnityEngine;

[Serializable]
public partial class Terrenos : MonoBehaviour
{
	/// <summary>
	/// Start overwrites this with the per-user base folder, and diretorio is built from it.
	/// </summary>
	public string dir_base = string.Empty;

	public int arvores_indice;

	public int arvores_colocadas;

	public Vector3 del_click1;

	public Vector3 del_click2;

	public int grupo_objetos = 1;

	public Texture2D img_mais;

	public Texture2D img_menos;

	public string nome_arquivo_corrigido = string.Empty;

	public string nome_salvou = string.Empty;

	public GameObject obj_click;

	public LayerMask mask_cursor;

	public int fake_colide;

	public int nao_obj;

	public Texture2D img_home;

	public Texture2D img_top;

	public float rio_inicio;

	public float rio_fim;

	public int custom_entra_menu;

	public int mapa_antes_editor;

	public int area_estrada;

	public GameObject area_estrada_obj;

	public int ativei_arvores_editor;

	public GameObject obj_area1;

	public GameObject obj_area1b;

	public GameObject obj_area2;

	public float obj_area1_y;

	public float obj_area1b_y;

	public float obj_area2_y;

	public float obj_areac_y;

	public int escolheu_arquivo;

	public int questao;

	public int questao_num;

	public int questao_resposta;

	public int load_custom;

	public string load_custom_name = string.Empty;

	public int jogando_custom;

	public int modo_menu;

	public string aux_str = string.Empty;

	public AudioClip som_clic;

	public AudioClip som_voltar;

	public int som;

	/// <summary>
	/// arquivos_total is a separate count, so code that walks this array cannot rely on it matching
	/// arquivos.Length.
	/// </summary>
	public string[] arquivos;

	public int arquivos_total;

	public Vector2 scrollPosition = Vector2.zero;

	public string file_sel = string.Empty;

	public string path_list = string.Empty;

	public string path_completo = string.Empty;

	public int iniciar = 1;

	public int mapa_editor = 1;

	public int iniciou_mapa;

	public int colocando_ancoras;

	public float valor_alpha_add;

	public float valor_alpha_final;

	public float quantas_arvores = 1f;

	public float max_random;

	public float arvore_random = 0.25f;

	public int arvore_tipo = 1;

	public float altura_fixa = 0.3f;

	public int grid_size = 8;

	public float tamanho_ponte;

	public int salvando;

	public int lendo;

	public int madeira_dar = 200;

	public int aco_dar;

	public int cabos_dar = 200;

	public int deck_dar = 55;

	public int pistao_dar;

	public int ferro_dar;

	public int concreto_dar;

	public int suspensao_dar;

	public int sobre_menu;

	public string nome_hit = string.Empty;

	public string tag_hit = string.Empty;

	public GameObject obj_sobre;

	public int girando_obj;

	public int idioma = 1;

	public GameObject textos;

	public Component strings;

	public string aux_hint = string.Empty;

	public float altura_pista = 128f;

	public float altura_agua;

	public string altura_pista_str = string.Empty;

	public string altura_agua_str = string.Empty;

	public float tamanho_rio;

	public string tamanho_rio_str = string.Empty;

	public float textura_sizex;

	public float textura_sizey;

	public int escolhe_material;

	public int mat_num = 1;

	public GameObject agua_obj;

	public GameObject agua_trigger;

	public Component agua_script;

	public Shader agua_shader_normal;

	public Shader agua_shader_editor;

	public Material agua_mat_normal;

	public Material agua_mat_editor;

	public GameObject grupo_esq;

	public GameObject grupo_dir;

	public GameObject areac;

	public GameObject foco1;

	public GameObject globais;

	public GameObject cursor_real;

	public GameObject camera_real;

	public GameObject info_obj;

	public GameObject dados_obj;

	public GameObject menu_obj;

	public GameObject camera_editor;

	public int inicializa = 1;

	public int inicializa_passo = 1;

	public GameObject terreno_obj;

	public int brush_modo = 1;

	public string x_str = string.Empty;

	public string y_str = string.Empty;

	public string altura_str = string.Empty;

	public float basex;

	public float basey;

	public float altura;

	/// <summary>
	/// The 512 by 512 size is fixed here and does not follow the heightmap size that Start reads
	/// into terreno_x and terreno_y.
	/// </summary>
	public float[,] alturas = (float[,])Array.CreateInstance(typeof(float), new int[2] { 512, 512 });

	/// <summary>
	/// The fixed 128 by 128 by 128 size is separate from textura_sizex and textura_sizey, which
	/// Start reads from the terrain.
	/// </summary>
	public float[,,] alpha_maps = (float[,,])Array.CreateInstance(typeof(float), new int[3] { 128, 128, 128 });

	public GameObject cursor_obj;

	public int terreno_x;

	public int terreno_y;

	public Vector3 terreno_tamanho;

	public Vector3 terreno_pos;

	public Terrain terreno_main;

	/// <summary>
	/// Start sets this to the terrain's world width divided by heightmap samples across. With
	/// size.x 1024 and heightmapWidth 513, that gives about 1.996 world units.
	/// </summary>
	public float modulo;

	public Vector3 pos_calculada;

	public float arv_x;

	public float arv_y;

	public TerrainData data;

	/// <summary>
	/// brush, brush_calc_x, brush_calc_y and brush_str all start at the same value 5, with the
	/// string zero-padded to two digits.
	/// </summary>
	public int brush = 5;

	public int brush_calc_x = 5;

	public int brush_calc_y = 5;

	public string brush_str = "05";

	public float step = 0.1f;

	public int ultimo_brush;

	public float brush_forca = 1f;

	public int textura;

	public int setar_terreno_altura;

	public float altura_setar = 0.3f;

	public int menu_atual;

	/// <summary>
	/// nome_arquivo and extensao hold a default base name and extension. diretorio's value here is
	/// replaced in Start.
	/// </summary>
	public string nome_arquivo = "newmap1";

	public string extensao = ".BLD";

	public string diretorio = ".//CUSTOM//";

	public Texture2D img_sim;

	public Texture2D img_nao;

	public Texture2D img_nao_pode;

	public Texture2D seta_mouse;

	public Texture2D img_selecao;

	public Texture2D img_reset;

	public Texture2D img_janela1;

	public Texture2D img_play01;

	public Texture2D img_fechar;

	public Texture2D img_materiais;

	public Texture2D img_testes;

	public Texture2D img_sky;

	public Texture2D img_ancora;

	public Texture2D img_save;

	public Texture2D img_load;

	public Texture2D img_undo;

	public Texture2D img_delete;

	public Texture2D img_sobe;

	public Texture2D img_fixa;

	public Texture2D img_pinta;

	public Texture2D img_arvore;

	public Texture2D img_objetos;

	public Texture2D img_objetos2;

	public Texture2D img_objetos3;

	public Texture2D img_check;

	public Texture2D img_check2;

	public Texture2D img_mat1;

	public Texture2D img_mat2;

	public Texture2D img_mat3;

	public Texture2D img_mat4;

	public Texture2D img_mat5;

	public Texture2D img_mat6;

	public Texture2D img_mat7;

	public Texture2D img_mat8;

	public Texture2D img_sel1;

	public Texture2D img_sel2;

	public Texture2D img_arv1;

	public Texture2D img_arv2;

	public Texture2D img_arv3;

	public Texture2D img_arv4;

	public Texture2D img_arv5;

	public Texture2D img_arv6;

	public Texture2D img_arv7;

	public Texture2D img_arv8;

	public Texture2D img_arv9;

	public Texture2D img_arv10;

	public Texture2D img_arv11;

	public Texture2D img_arv12;

	public Texture2D img_obj01;

	public Texture2D img_obj02;

	public Texture2D img_obj03;

	public Texture2D img_obj04;

	public Texture2D img_obj05;

	public Texture2D img_obj06;

	public Texture2D img_obj07;

	public Texture2D img_obj08;

	public Texture2D img_obj09;

	public Texture2D img_obj10;

	public Texture2D img_obj11;

	public Texture2D img_obj12;

	public Texture2D img_obj13;

	public Texture2D img_obj14;

	public Texture2D img_obj15;

	public Texture2D img_obj16;

	public Texture2D img_obj201;

	public Texture2D img_obj202;

	public Texture2D img_obj203;

	public Texture2D img_obj204;

	public Texture2D img_obj205;

	public Texture2D img_obj206;

	public Texture2D img_obj207;

	public Texture2D img_obj208;

	public Texture2D img_obj209;

	public Texture2D img_obj210;

	public Texture2D img_obj211;

	public Texture2D img_obj212;

	public Texture2D img_obj213;

	public Texture2D img_obj214;

	public Texture2D img_obj215;

	public Texture2D img_obj216;

	public Texture2D img_obj301;

	public Texture2D img_obj302;

	public Texture2D img_obj303;

	public Texture2D img_obj304;

	public Texture2D img_obj305;

	public Texture2D img_obj306;

	public Texture2D img_obj307;

	public Texture2D img_obj308;

	public Texture2D img_obj309;

	public Texture2D img_obj310;

	public Texture2D img_obj311;

	public Texture2D img_obj312;

	public Texture2D img_obj313;

	public Texture2D img_obj314;

	public Texture2D img_obj315;

	public Texture2D img_obj316;

	public Texture2D img_obj401;

	public Texture2D img_obj402;

	public Texture2D img_obj403;

	public Texture2D img_obj404;

	public Texture2D img_obj405;

	public Texture2D img_obj406;

	public Texture2D img_obj407;

	public Texture2D img_obj408;

	public Texture2D img_obj409;

	public Texture2D img_obj410;

	public Texture2D img_obj411;

	public Texture2D img_obj412;

	public Texture2D img_obj413;

	public Texture2D img_obj414;

	public Texture2D img_obj415;

	public Texture2D img_obj416;

	public Texture2D img_mate1;

	public Texture2D img_mate2;

	public Texture2D img_mate3;

	public Texture2D img_mate4;

	public Texture2D img_mate5;

	public Texture2D img_mate6;

	public Texture2D img_mate7;

	public Texture2D img_mate8;

	public Texture2D img_sky01;

	public Texture2D img_sky02;

	public Texture2D img_sky03;

	public Texture2D img_sky04;

	public Texture2D img_sky05;

	public Texture2D img_sky06;

	public Texture2D img_sky07;

	public Texture2D img_carro;

	public Texture2D img_caminhao;

	public Texture2D img_trem;

	public Texture2D img_navio;

	public Texture2D img_tanque;

	public Texture2D img_vento;

	public Texture2D img_terremoto;

	public Texture2D img_cor1;

	public Texture2D img_cor2;

	public GUISkin skin1;

	public GUISkin skin1b;

	public GUISkin skin2;

	public GUISkin skin2b;

	public GUISkin skin3;

	public GUISkin skin4;

	public GUISkin skin4b;

	public GameObject anc1;

	public GameObject anc2;

	public GameObject anc3;

	public GameObject anc4;

	public GameObject terreno;

	public GameObject obj01;

	public GameObject obj02;

	public GameObject obj03;

	public GameObject obj04;

	public GameObject obj05;

	public GameObject obj06;

	public GameObject obj07;

	public GameObject obj08;

	public GameObject obj09;

	public GameObject obj10;

	public GameObject obj11;

	public GameObject obj12;

	public GameObject obj13;

	public GameObject obj14;

	public GameObject obj15;

	public GameObject obj16;

	public GameObject obj201;

	public GameObject obj202;

	public GameObject obj203;

	public GameObject obj204;

	public GameObject obj205;

	public GameObject obj206;

	public GameObject obj207;

	public GameObject obj208;

	public GameObject obj209;

	public GameObject obj210;

	public GameObject obj211;

	public GameObject obj212;

	public GameObject obj213;

	public GameObject obj214;

	public GameObject obj215;

	public GameObject obj216;

	public GameObject obj301;

	public GameObject obj302;

	public GameObject obj303;

	public GameObject obj304;

	public GameObject obj305;

	public GameObject obj306;

	public GameObject obj307;

	public GameObject obj308;

	public GameObject obj309;

	public GameObject obj310;

	public GameObject obj311;

	public GameObject obj312;

	public GameObject obj313;

	public GameObject obj314;

	public GameObject obj315;

	public GameObject obj316;

	public GameObject obj401;

	public GameObject obj402;

	public GameObject obj403;

	public GameObject obj404;

	public GameObject obj405;

	public GameObject obj406;

	public GameObject obj407;

	public GameObject obj408;

	public GameObject obj409;

	public GameObject obj410;

	public GameObject obj411;

	public GameObject obj412;

	public GameObject obj413;

	public GameObject obj414;

	public GameObject obj415;

	public GameObject obj416;

	public Vector3 obj_pos;

	public float obj_altura;

	public int obj_num = 1;

	public int obj_num_atual;

	public int sobre_terreno;

	public int sobre_objeto;

	public int quantos_carros = 3;

	public int quantos_caminhoes;

	public int quantos_trens;

	public int quantos_navios;

	public int quantos_tanques;

	public int quanto_vento;

	public int quanto_terremoto;

	public int sky_num = 1;

	public Material sky01;

	public Material sky02;

	public Material sky03;

	public Material sky04;

	public Material sky05;

	public Material sky06;

	public Material sky07;

	public GameObject sol;

	public GameObject fake;

	public GameObject fake2;

	public GameObject fake_ancora;

	public GameObject fake_obj;

	public GameObject cor_sample1;

	public GameObject cor_sample2;

	public GameObject observer;

	public string marcador1_str = "********************* MARK ";

	public UnityScript.Lang.Array filesList = new UnityScript.Lang.Array();

	public int t_acao_atual;

	public int t_indice_undo;

	/// <summary>
	/// Has no initializer, so it stays null until something assigns it.
	/// </summary>
	public int[] t_undo_acoes;

	public GameObject t_undo1_obj;

	public GameObject t_undo2_obj;

	public GameObject t_undo3_obj;

	public GameObject t_undo4_obj;

	public GameObject t_undo5_obj;

	/// <summary>
	/// Start replaces this 128 by 128 by 128 initial array with the terrain's real alphamaps. After
	/// that, u2 through u5 refer to this same array object.
	/// </summary>
	public float[,,] u1_alpha_maps = (float[,,])Array.CreateInstance(typeof(float), new int[3] { 128, 128, 128 });

	public float[,,] u2_alpha_maps = (float[,,])Array.CreateInstance(typeof(float), new int[3] { 128, 128, 128 });

	public float[,,] u3_alpha_maps = (float[,,])Array.CreateInstance(typeof(float), new int[3] { 128, 128, 128 });

	public float[,,] u4_alpha_maps = (float[,,])Array.CreateInstance(typeof(float), new int[3] { 128, 128, 128 });

	public float[,,] u5_alpha_maps = (float[,,])Array.CreateInstance(typeof(float), new int[3] { 128, 128, 128 });

	public float[,,] aux_alpha_maps = (float[,,])Array.CreateInstance(typeof(float), new int[3] { 128, 128, 128 });

	/// <summary>
	/// Start does not assign u1 to u5 alturas, so they keep their zeroed 512 by 512 arrays until
	/// written. Only aux_alturas is refilled from the terrain there.
	/// </summary>
	public float[,] u1_alturas = (float[,])Array.CreateInstance(typeof(float), new int[2] { 512, 512 });

	public float[,] u2_alturas = (float[,])Array.CreateInstance(typeof(float), new int[2] { 512, 512 });

	public float[,] u3_alturas = (float[,])Array.CreateInstance(typeof(float), new int[2] { 512, 512 });

	public float[,] u4_alturas = (float[,])Array.CreateInstance(typeof(float), new int[2] { 512, 512 });

	public float[,] u5_alturas = (float[,])Array.CreateInstance(typeof(float), new int[2] { 512, 512 });

	public float[,] aux_alturas = (float[,])Array.CreateInstance(typeof(float), new int[2] { 512, 512 });

	/// <summary>
	/// Each undo slot holds at most 200 trees. The matching u*_arvores_colocadas counters track how
	/// many entries are used.
	/// </summary>
	public TreeInstance[] u1_arvores = new TreeInstance[200];

	public TreeInstance[] u2_arvores = new TreeInstance[200];

	public TreeInstance[] u3_arvores = new TreeInstance[200];

	public TreeInstance[] u4_arvores = new TreeInstance[200];

	public TreeInstance[] u5_arvores = new TreeInstance[200];

	public TreeInstance[] aux_arvores = new TreeInstance[200];

	public int u1_arvores_colocadas;

	public int u2_arvores_colocadas;

	public int u3_arvores_colocadas;

	public int u4_arvores_colocadas;

	public int u5_arvores_colocadas;

	public int pegou_alphas;

	public int pegou_alturas;

	/// <summary>
	/// Has the same 200-entry capacity as the tree undo arrays.
	/// </summary>
	public int[] re_indices = new int[200];

	public int r_i;

	public int usando;

	public Terrenos()
	{
	}

	public virtual void Start()
	{
		// Every platform except the OSX player takes the else branch, including the editor and
		// other desktop players.
		if (Application.platform == RuntimePlatform.OSXPlayer)
		{
			dir_base = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			// String.Replace only changes the path if it contains "/Documents". Otherwise dir_base
			// stays as the Personal folder returned above.
			dir_base = dir_base.Replace("/Documents", "/Library/Application Support/BridgeProject");
		}
		else
		{
			dir_base = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			// Appends with a backslash. On Windows this gives a path like
			// "...\AppData\Local\BridgeProject".
			dir_base = dir_base + "\\BridgeProject";
		}
		// Mixes "//" with the separator already in dir_base. On Windows the result ends
		// "...\BridgeProject//CUSTOM//".
		diretorio = dir_base + "//CUSTOM//";
		// data comes from Terrain.activeTerrain, while terreno_main comes from FindObjectOfType.
		// They only refer to the same terrain when the scene holds one or the lookups agree.
		data = Terrain.activeTerrain.terrainData;
		terreno_main = (Terrain)UnityEngine.Object.FindObjectOfType(typeof(Terrain));
		terreno_x = data.heightmapWidth;
		terreno_y = data.heightmapHeight;
		terreno_tamanho = data.size;
		// The alphamap dimensions are stored as floats. They are cast back to int for the
		// GetAlphamaps calls below.
		textura_sizex = data.alphamapWidth;
		textura_sizey = data.alphamapHeight;
		// terreno_obj is used here without a null check, so it must be assigned before Start runs.
		// The same holds for obj_area1, obj_area1b and obj_area2 further down.
		terreno_pos = terreno_obj.transform.position;
		modulo = terreno_tamanho.x / (float)terreno_x;
		menu_obj = GameObject.Find("Menu");
		dados_obj = GameObject.Find("1_Dados");
		// If "1_Dados" is missing, this block is skipped. load_custom, idioma and the other values
		// then keep their inspector or default values, and load_custom stays 0 unless set in the
		// inspector.
		if (dados_obj)
		{
			// Each value is read by its string name through late binding. Renaming a field on
			// BDados fails at runtime, not at compile time, and UnboxInt32 expects an integer
			// there.
			load_custom = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "load_custom"));
			load_custom_name = (string)UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "load_custom_name");
			idioma = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "idioma"));
			// Clearing the flag on BDados makes the load request apply only once. A later Start
			// reads 0 unless something sets it to 1 again.
			Boo.Lang.Runtime.RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "load_custom", 0);
			// Records the requested name as ultimo_custom, unless that name is empty.
			if (load_custom_name != string.Empty)
			{
				Boo.Lang.Runtime.RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "ultimo_custom", load_custom_name);
			}
			// These two values are only copied here. Start itself takes no action on them.
			mapa_antes_editor = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_antes_editor"));
			custom_entra_menu = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "custom_entra_menu"));
		}
		globais = GameObject.Find("BGlobais");
		observer = GameObject.Find("Observer");
		// Without "BGlobais", img_mate1 to img_mate8 keep whatever was assigned in the inspector.
		if (globais)
		{
			img_mate1 = (Texture2D)UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat1");
			img_mate2 = (Texture2D)UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat2");
			img_mate3 = (Texture2D)UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat3");
			img_mate4 = (Texture2D)UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat4");
			img_mate5 = (Texture2D)UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat5");
			img_mate6 = (Texture2D)UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat6");
			img_mate7 = (Texture2D)UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat7");
			img_mate8 = (Texture2D)UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat8");
		}
		sol = GameObject.Find("Sol");
		if (sol)
		{
			// Makes the "Sol" light's color equal to the scene's ambient light color.
			sol.GetComponent<Light>().color = RenderSettings.ambientLight;
		}
		cursor_real = GameObject.Find("Cursor");
		camera_real = GameObject.Find("Camera");
		info_obj = GameObject.Find("1_Info");
		camera_editor = GameObject.Find("TCamera");
		// Started only after idioma may have been replaced from BDados, so the coroutine receives
		// the loaded language rather than the default 1.
		StartCoroutine_Auto(Define_textos(idioma));
		// The goal areas' real heights, read once before anything parks them at -2000, so that
		// Joga_mapa can put them back.
		obj_area1_y = obj_area1.transform.position.y;
		obj_area1b_y = obj_area1b.transform.position.y;
		obj_area2_y = obj_area2.transform.position.y;
		// A value of 1 normally arrives from BDados. The fallback below reads dados_obj without a
		// check, so a 1 with no "1_Dados" object would fail there.
		if (load_custom == 1)
		{
			file_sel = load_custom_name;
			if (file_sel == string.Empty)
			{
				// Because ultimo_custom is written only for non-empty names, an empty request
				// falls back to the last non-empty name recorded.
				file_sel = (string)UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "ultimo_custom");
			}
			Debug.Log("LOAD CUSTOM - AUTO: " + file_sel);
			menu_atual = 0;
			jogando_custom = 1;
			load_custom = 0;
			// The map load runs as a coroutine, so Start continues to the snapshot code below
			// without waiting for the load to finish.
			StartCoroutine_Auto(Load_terreno());
		}
		else if (iniciou_mapa == 0)
		{
			// With no auto-load and iniciou_mapa still 0, the editor opens on menu 7. Otherwise
			// menu_atual keeps its current value.
			menu_atual = 7;
		}
		// Two separate GetAlphamaps calls give aux_alpha_maps and u1_alpha_maps independent arrays
		// indexed [y, x, layer]. Editing one leaves the other as it was.
		aux_alpha_maps = data.GetAlphamaps(0, 0, (int)textura_sizex, (int)textura_sizey);
		u1_alpha_maps = data.GetAlphamaps(0, 0, (int)textura_sizex, (int)textura_sizey);
		// These assignments copy the reference, not the data. After them, u1 to u5 are one array,
		// and a write through any of them shows in all five until one is reassigned.
		u2_alpha_maps = u1_alpha_maps;
		u3_alpha_maps = u2_alpha_maps;
		u4_alpha_maps = u3_alpha_maps;
		u5_alpha_maps = u4_alpha_maps;
		// GetHeights returns an array indexed [y, x] with heights normalized to 0..1, sized by the
		// heightmap dimensions read above.
		aux_alturas = data.GetHeights(0, 0, terreno_x, terreno_y);
		// The water block is optional; without agua_obj, agua_script and both agua_*_normal fields
		// keep their inspector values.
		if (agua_obj)
		{
			agua_script = agua_obj.GetComponent("Water");
			// Renderer.material gives this renderer its own material instance. The shader and
			// material saved here come from that instance, not from the shared asset.
			agua_shader_normal = agua_obj.GetComponent<Renderer>().material.shader;
			agua_mat_normal = agua_obj.GetComponent<Renderer>().material;
		}
	}
}
