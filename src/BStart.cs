/*
 * Runs the in-level menu of a scene and ties that scene's objects to the settings and progress
 * kept in BDados. Start finds the save folder and copies options, unlocked maps and the previous
 * map from BDados. It then decides whether the level opens on the map summary (mode 6) or straight
 * into play, spawns the sun and skydome prefabs switched off, and starts loading any saved
 * solution. Update runs the busy-icon timer, mirrors workshop transfer progress, plays the click
 * sound that Botao queued in som, and handles Escape and the +/- time-of-day keys. OnGUI draws the
 * screen chosen by modo_menu, and its buttons either switch modo_menu or leave the scene through
 * Joga_mapa, Cria_mapa or Load_custom.
 */
using System;


using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[System.Serializable]
public class BStart : MonoBehaviour
{
    /// <summary>
    /// Both components are taken from the sun and skydome prefab instances that Start creates, so
    /// they stay null until Start has run.
    /// </summary>
    public Solscri sol_scri;
    public Skydomescri sky_scri;
    public Texture2D img_page_mais;
    public Texture2D img_page_menos;
    public Texture2D img_refresh;
    /// <summary>
    /// Zero-based page of the workshop list. Steam_lista_mapas resets it to 0, and mode 15 shows it
    /// plus one.
    /// </summary>
    public int steam_pagina = 1;
    /// <summary>
    /// Recomputed every frame in mode 15 at 50 maps a page. For example, 120 maps give 1 + 119 / 50
    /// = 3 pages.
    /// </summary>
    public int steam_pagina_total = 1;
    public Steamworks steam_scri;
    /// <summary>
    /// Update polls the workshop object each frame until this turns true, and the workshop and
    /// upload buttons in mode 5 appear only once it is true.
    /// </summary>
    public bool steam_ativo;
    public Texture2D img_steam_upload;
    public Texture2D img_steam_download;
    /// <summary>
    /// Only slots 1 to 50 are written and drawn; slot 0 is left as it is.
    /// </summary>
    public string[] lista_mapas_steam = new string[100];
    public int total_mapas_listados;
    public int total_mapas_geral;
    /// <summary>
    /// -1 means no file is chosen on the upload screen, and the Upload button stays hidden until a
    /// choice sets 0 or more.
    /// </summary>
    public int numero_selecionado;
    public int download_atual;
    public int download_total;
    public string download_filename = string.Empty;
    public string mapa_titulo = string.Empty;
    public string mapa_descricao = string.Empty;
    /// <summary>
    /// Copied from steam_scri every frame in mode 17. The value "OK" grants the editor achievement
    /// once.
    /// </summary>
    public string publish_result = string.Empty;
    /// <summary>
    /// One-shot guard, so achievement 13 is set only once for each BStart instance.
    /// </summary>
    public int deu_achieve_editor;
    /// <summary>
    /// Non-zero while the busy icon is shown. icone_tempo holds the seconds left, and icone_pisca
    /// cycles from 0 to 1 as a blink phase.
    /// </summary>
    public int mostra_icone;
    public float icone_tempo;
    public float icone_pisca;
    public Texture2D img_net1;
    public Texture2D img_net2;
    public int menu_atual;
    public int area_menu;
    public int salvando;
    public int finalizou;
    public string id = string.Empty;
    public int pontos_total;
    BGrid grid_scri;
    /// <summary>
    /// The per-user save folder, built in Start. Lista_diretorio reads custom maps below it.
    /// </summary>
    public string dir_base = string.Empty;
    public int mac_test;
    public int demo;
    public GameObject tela_fim_demo;
    public Texture2D img_mais2;
    public Texture2D img_menos2;
    public int sem_perfil;
    /// <summary>
    /// Taken from LightmapSettings at Start, before any skydome change, so Volta_lightmap can put
    /// the baked lighting back.
    /// </summary>
    public LightmapData[] lightmap_original;
    public LightmapData[] lightmap_vazio;
    /// <summary>
    /// Used as both far and near map of the single replacement lightmap that Zera_lightmap
    /// installs.
    /// </summary>
    public Texture2D fake_lightmap;
    public float creditos_tempo;
    public float creditos_pos;
    public int idioma = 1;
    public int mostrar_quebras = 1;
    /// <summary>
    /// Saved by Liga_skydome and restored by Desliga_skydome.
    /// </summary>
    public float fog_normal_end;
    public FogMode fog_normal_mode;
    public int arvores_ligadas = 1;
    /// <summary>
    /// Filled by index in Desliga_arvores, so it needs at least as many slots as there are objects
    /// tagged Tree.
    /// </summary>
    public GameObject[] arvores_cena;
    /// <summary>
    /// 1 while the skydome's time of day is in use. hora is that time in hours, kept between 0 and
    /// 23.
    /// </summary>
    public int usa_hora;
    public float hora;
    float hora_atual;
    public GameObject sun_prefab;
    public GameObject sky_prefab;
    public GameObject sky_obj;
    public GameObject sun_obj;
    public GameObject sol_obj;
    public Vector3 sol_pos;
    public Quaternion sol_rot;
    public Color sol_cor;
    public float sol_intensity;
    public int perfil_numero;
    /// <summary>
    /// Mode 2 adds the budget to the map summary.
    /// </summary>
    public int modo_jogo = 1;
    /// <summary>
    /// 1 shows the question box in place of the menu. questao_num picks its text, and
    /// questao_resposta becomes 2 on yes.
    /// </summary>
    public int questao;
    public int questao_num;
    public int questao_resposta;
    int tocou_som_questao;
    /// <summary>
    /// 0 means no slot is chosen; 1 to 8 is a profile slot on the load screen.
    /// </summary>
    public int perfil_sel;
    public GameObject textos;
    public BTextENG strings;
    public string aux_hint = string.Empty;
    public string versao = "Bridge Project @ BETA 1 v5.2 - 28/12/2011 © Torsalin Entertainment";
    public string nome_jogador = "Player";
    public string vazio_str = "empty";
    string nome_input = string.Empty;
    public string texto_material = string.Empty;
    public string texto_tamanho = string.Empty;
    public string texto_budget = string.Empty;
    /// <summary>
    /// Help page from 1 to 5, used as index plus one into the page arrays of mode 2.
    /// </summary>
    int help_page = 1;
    /// <summary>
    /// Number of group buttons that modes 3 and 10 draw, from 1 to 4.
    /// </summary>
    public int grupo_liberado = 4;
    public int grupo = 1;
    public int mapa_sel;
    /// <summary>
    /// mapa_liberado1 to mapa_liberado4 count the unlocked maps of each group, from 1 to 12. Mode
    /// 10 only offers a group while its count is 12 or less.
    /// </summary>
    public int mapa_liberado = 3;
    public int som_ligado = 1;
    public int voltar_jogo;
    public int mapa_liberado1 = 12;
    public int mapa_liberado2 = 12;
    public int mapa_liberado3 = 12;
    public int mapa_liberado4 = 12;
    /// <summary>
    /// Copied from BInfo.mapa_numero. The value 99 marks a custom map.
    /// </summary>
    public int mapa_atual;
    /// <summary>
    /// The map of the scene before this one, read from BDados. Comparing it with mapa_atual tells a
    /// new map from a restart.
    /// </summary>
    public int mapa_estava;
    public int mapa_editor;
    public int modo_vegetacao = 3;
    int modo_vegetacao_atual = 3;
    public int modo_grafico;
    int modo_grafico_atual;
    public int modo_agua;
    public float volume_musica = 0.3f;
    public float volume_musica_atual = 0.3f;
    public int tremer_camera = 1;
    public int auto_camera_on;
    public float volume_geral;
    public Texture2D logo;
    public Texture2D fundo;
    public Texture2D logo_calnevio;
    public Texture2D logo_napalm;
    public Texture2D logo_elvadex;
    public Texture2D logo_caipirinha;
    public Texture2D img_copy;
    public Texture2D img_reset;
    public Texture2D img_delete;
    public Texture2D img_selpro;
    public Texture2D img_continue;
    public Texture2D img_novo;
    public Texture2D img_help;
    public Texture2D img_help2;
    public Texture2D img_fechar;
    public Texture2D img_sim;
    public Texture2D img_nao;
    public Texture2D img_page1;
    public Texture2D img_page2;
    public Texture2D img_page3;
    public Texture2D img_page4;
    public Texture2D img_page5;
    public Texture2D img_help01;
    public Texture2D img_help02;
    public Texture2D img_help03;
    public Texture2D img_help04;
    public Texture2D img_help05;
    public Texture2D img_load;
    public Texture2D img_options;
    public Texture2D img_options2;
    public Texture2D img_unlock;
    public Texture2D img_mais;
    public Texture2D img_menos;
    public Texture2D img_criar;
    public Texture2D img_profile;
    public Texture2D img_profile2;
    public Texture2D img_profile3;
    public Texture2D img_load01;
    public Texture2D img_load02;
    public Texture2D img_load03;
    public Texture2D img_load04;
    public Texture2D img_load05;
    public Texture2D img_load06;
    public Texture2D img_load07;
    public Texture2D img_load08;
    public Texture2D img_load09;
    public Texture2D img_load10;
    public Texture2D img_modo1;
    public Texture2D img_modo2;
    public Texture2D img_modo3;
    public Texture2D img_custom;
    public Texture2D img_janela1;
    public float grid_alpha = 0.0f;
    float grid_alpha_atual = 0.0f;
    /// <summary>
    /// 1 makes OnGUI draw only the loading image until the next scene replaces this one.
    /// </summary>
    public int loading;
    /// <summary>
    /// Ten wave codes copied from BInfo. Mode 6 reads them as type * 10 + count.
    /// </summary>
    public int[] ondas = new int[10];
    public GUISkin Skin1;
    public GUISkin Skin2;
    public GUISkin Skin2b;
    public GUISkin Skin3;
    public GUISkin Skin4;
    public GUISkin Skin4b;
    public GUISkin Skin4c;
    public GUISkin Skin5;
    public GUISkin Skin10;
    public GUISkin Skin11;
    public GUISkin skin24_bra_cen;
    public GUISkin skin24_pre_cen;
    public Material mat_fonte1;
    public Font fonte1;
    public Texture2D img_voltar;
    public Texture2D img_cadeado;
    public Texture2D img_grupo1;
    public Texture2D img_grupo2;
    public Texture2D img_grupo3;
    public Texture2D img_grupo4;
    public Texture2D img_map01;
    public Texture2D img_map02;
    public Texture2D img_map03;
    public Texture2D img_map04;
    public Texture2D img_map05;
    public Texture2D img_map06;
    public Texture2D img_map07;
    public Texture2D img_map08;
    public Texture2D img_map09;
    public Texture2D img_map10;
    public Texture2D img_map11;
    public Texture2D img_map12;
    public Texture2D img_map13;
    public Texture2D img_city01;
    public Texture2D img_city02;
    public Texture2D img_city03;
    public Texture2D img_city04;
    public Texture2D img_city05;
    public Texture2D img_city06;
    public Texture2D img_city07;
    public Texture2D img_city08;
    public Texture2D img_city09;
    public Texture2D img_city10;
    public Texture2D img_city11;
    public Texture2D img_city12;
    public Texture2D img_city13;
    public Texture2D img_canion01;
    public Texture2D img_canion02;
    public Texture2D img_canion03;
    public Texture2D img_canion04;
    public Texture2D img_canion05;
    public Texture2D img_canion06;
    public Texture2D img_canion07;
    public Texture2D img_canion08;
    public Texture2D img_canion09;
    public Texture2D img_canion10;
    public Texture2D img_canion11;
    public Texture2D img_canion12;
    public Texture2D img_canion13;
    public Texture2D img_gen01;
    public Texture2D img_gen02;
    public Texture2D img_gen03;
    public Texture2D img_gen04;
    public Texture2D img_gen05;
    public Texture2D img_gen06;
    public Texture2D img_gen07;
    public Texture2D img_gen08;
    public Texture2D img_gen09;
    public Texture2D img_gen10;
    public Texture2D img_gen11;
    public Texture2D img_gen12;
    public Texture2D img_gen13;
    public Texture2D img_mat1;
    public Texture2D img_mat2;
    public Texture2D img_mat3;
    public Texture2D img_mat4;
    public Texture2D img_mat5;
    public Texture2D img_mat6;
    public Texture2D img_mat7;
    public Texture2D img_mat8;
    public Texture2D estrelas0;
    public Texture2D estrelas1;
    public Texture2D estrelas2;
    public Texture2D estrelas3;
    public Texture2D estrelas4;
    public Texture2D estrelas5;
    public Texture2D img_car1;
    public Texture2D img_truck1;
    public Texture2D img_train1;
    public Texture2D img_ship1;
    public Texture2D img_tank1;
    public Texture2D img_vento1;
    public Texture2D img_quake1;
    public Texture2D img_som01;
    public Texture2D img_som02;
    public Texture2D img_check00;
    public Texture2D img_check01;
    public GameObject dados;
    public GameObject cam;
    public GameObject musica_obj;
    /// <summary>
    /// Selects the OnGUI screen: 0 none, 1 main, 2 help, 3 groups, 4 maps, 5 custom maps, 6
    /// summary, 7 new profile, 8 options, 9 profiles, 10 next map, 15 workshop, 17 upload.
    /// </summary>
    public int modo_menu = 1;
    public Vector3 start_pos;
    /// <summary>
    /// Copied from BDados, which Joga_mapa sets to 1 before loading a level, so Start knows the
    /// level came from the menu.
    /// </summary>
    public int iniciar_jogo;
    /// <summary>
    /// Sound request for the next Update: 1 is a click, 2 is back. Update plays it and resets it to
    /// 0.
    /// </summary>
    public int som = 0;
    public AudioClip som_botao;
    public AudioClip som_nao;
    public AudioClip som_clic;
    public AudioClip som_volta;
    public AudioClip som_questao;
    public AudioClip som_sair;
    public float velo_camera = 10;
    public GameObject fade1_obj;
    public GameObject path_obj;
    public GameObject grid_obj;
    public GameObject dados_obj;
    public GameObject info_obj;
    public GameObject globais;
    /// <summary>
    /// Seconds the map summary stays open before it closes by itself. Start sets it to 12.
    /// </summary>
    public float tempo_menu6;
    /// <summary>
    /// 1 swaps the main menu list for the options panel.
    /// </summary>
    public int mais_opcoes;
    public int opcao_grafico;
    /// <summary>
    /// Copied from BDados. Start clears it there after use, so only one scene load counts as a
    /// restart.
    /// </summary>
    public int restart;
    /// <summary>
    /// For each of the eight slots, tem_proN is 1 when the slot holds a profile, with the profile's
    /// name and map beside it. Modes 9 and Novo_perfil read these.
    /// </summary>
    public int tem_pro1;
    public string pro1_nome = string.Empty;
    public int pro1_mapa;
    public int tem_pro2;
    public string pro2_nome = string.Empty;
    public int pro2_mapa;
    public int tem_pro3;
    public string pro3_nome = string.Empty;
    public int pro3_mapa;
    public int tem_pro4;
    public string pro4_nome = string.Empty;
    public int pro4_mapa;
    public int tem_pro5;
    public string pro5_nome = string.Empty;
    public int pro5_mapa;
    public int tem_pro6;
    public string pro6_nome = string.Empty;
    public int pro6_mapa;
    public int tem_pro7;
    public string pro7_nome = string.Empty;
    public int pro7_mapa;
    public int tem_pro8;
    public string pro8_nome = string.Empty;
    public int pro8_mapa;
    /// <summary>
    /// Lista_diretorio writes file names here by index, so the array must already be large enough
    /// for every map in the folder.
    /// </summary>
    public string[] arquivos;
    public int arquivos_total;
    public Vector2 scrollPosition = Vector2.zero;
    public string file_sel = string.Empty;
    public string path_list = string.Empty;
    public string path_completo = string.Empty;
    public string nome_arquivo = "newmap1";
    public string extensao = ".BLD";
    public string diretorio = ".//CUSTOM//";
    public GameObject tela_fim_prefab;
    public int saindo;
    public int usar_efeitos = 1;
    public int usar_sombra = 1;
    public BGlobais globais_scri;
    public BInfo info_scri;
    public BDados dados_scri;
    public Pathwalk path_scri;
    public BFile file_scri;
    /// <summary>
    /// Seconds during which Update ignores Escape after a press.
    /// </summary>
    public float segura_esc;
    public Texture2D img_foto;
    public TextAsset imageTextAsset;
    public string url = " file://foto01.jpg";
    /// <summary>
    /// Every listed file path is appended here, whatever its extension.
    /// </summary>
    public UnityScript.Lang.Array filesList = new UnityScript.Lang.Array();
    /// <summary>
    /// Holds the one-based positions of the camera scripts that Desliga_efeitos_camera turned off.
    /// efeitos_total is their count, and desligou_efeitos stays 1 until they are turned back on.
    /// </summary>
    public float[] efeitos_usados;
    public int efeitos_total;
    public int desligou_efeitos;
    void Start()
    {
        // On macOS the Documents path is rewritten into the Application Support folder of the user
        // Library. Other platforms use a folder under local application data.
        if (UnityEngine.Application.platform == RuntimePlatform.OSXPlayer)
        {
            dir_base = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dir_base = dir_base.Replace("/Documents", "/Library/Application Support/BridgeProject");
        }
        else
        {
            dir_base = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            dir_base = dir_base + ("\\BridgeProject");
        }
        // Captured before anything can swap the lightmaps, so Volta_lightmap restores the scene's
        // own set.
        lightmap_original = LightmapSettings.lightmaps;
        Escolhe_tela_load();
        Busca_config();
        // Scene 0 stops here with no objects looked up. Update and OnGUI also return early there.
        if (UnityEngine.Application.loadedLevel == 0) return;
        // In the full game each group has 12 scenes, so scene 30 falls in 25 to 36 and gives group
        // 3. The demo maps scenes 1 and 2 to group 1, 3 and 4 to group 2, 5 to 3 and 6 to 4.
        if (demo == 0)
        {
            if (UnityEngine.Application.loadedLevel <= 12) grupo = 1;
            if (UnityEngine.Application.loadedLevel > 12 && UnityEngine.Application.loadedLevel <= 24) grupo = 2;
            if (UnityEngine.Application.loadedLevel > 24 && UnityEngine.Application.loadedLevel <= 36) grupo = 3;
            if (UnityEngine.Application.loadedLevel > 36) grupo = 4;
        }
        if (demo == 1)
        {
            if (UnityEngine.Application.loadedLevel <= 2) grupo = 1;
            if (UnityEngine.Application.loadedLevel > 2 && UnityEngine.Application.loadedLevel <= 4) grupo = 2;
            if (UnityEngine.Application.loadedLevel == 5) grupo = 3;
            if (UnityEngine.Application.loadedLevel == 6) grupo = 4;
        }
        globais = GameObject.Find("BGlobais");
        // The eight material icons are shared from BGlobais rather than set on each scene's menu.
        globais_scri = (BGlobais)globais.GetComponent(typeof(BGlobais));
        if (globais)
        {
            img_mat1 = globais_scri.img_mat1;
            img_mat2 = globais_scri.img_mat2;
            img_mat3 = globais_scri.img_mat3;
            img_mat4 = globais_scri.img_mat4;
            img_mat5 = globais_scri.img_mat5;
            img_mat6 = globais_scri.img_mat6;
            img_mat7 = globais_scri.img_mat7;
            img_mat8 = globais_scri.img_mat8;
        }
        // The fade overlay starts fully opaque and stretched over the screen. Fade1 is what lowers
        // it.
        fade1_obj = GameObject.Find("Fade1");
        if (fade1_obj)
        {
            fade1_obj.transform.position = new Vector3(0, 0, 0);
            fade1_obj.guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
            var cor_fade = fade1_obj.guiTexture.color;
            cor_fade.a = 1;
            fade1_obj.guiTexture.color = cor_fade;
        }
        path_obj = GameObject.Find("Path_walker");
        path_scri = (Pathwalk)path_obj.GetComponent(typeof(Pathwalk));
        cam = GameObject.Find("Camera");
        // The camera's start position and the grid's alpha are read before anything moves them.
        if (cam) start_pos = cam.transform.position;
        grid_obj = GameObject.Find("Grid");
        if (grid_obj) grid_alpha = grid_obj.renderer.material.color.a;
        info_obj = GameObject.Find("1_Info");
        info_scri = (BInfo)info_obj.GetComponent(typeof(BInfo));
        // mapa_atual must be known before the BDados block, which stores it as the map the next
        // scene came from.
        if (info_obj) mapa_atual = info_scri.mapa_numero;

        dados_obj = GameObject.Find("1_Dados");
        dados_scri = (BDados)dados_obj.GetComponent(typeof(BDados));
        // Progress and options are copied from BDados. mapa_estava is swapped: the old value is
        // kept here, and BDados gets this map for the next scene to compare against. Seta_options
        // then applies the options to this scene.
        if (dados_obj)
        {
            restart = dados_scri.restart;
            iniciar_jogo = dados_scri.iniciar_jogo;
            mapa_estava = dados_scri.mapa_estava;
            dados_scri.mapa_estava = mapa_atual;
            som_ligado = dados_scri.som_ligado;
            perfil_numero = dados_scri.perfil_numero;
            modo_jogo = dados_scri.modo_jogo;
            mapa_liberado1 = dados_scri.mapa_liberado1;
            mapa_liberado2 = dados_scri.mapa_liberado2;
            mapa_liberado3 = dados_scri.mapa_liberado3;
            mapa_liberado4 = dados_scri.mapa_liberado4;
            idioma = dados_scri.idioma;
            mostrar_quebras = dados_scri.mostrar_quebras;
            volume_musica = dados_scri.volume_musica;
            volume_musica_atual = volume_musica;
            usar_efeitos = dados_scri.usar_efeitos;
            usar_sombra = dados_scri.usar_sombra;
            dados_scri.StartCoroutine(dados_scri.Seta_options());
            sem_perfil = dados_scri.sem_perfil;
        }
        // The texts are looked up after a short delay. OnGUI draws nothing while strings is still
        // null.
        StartCoroutine(Define_textos(idioma));
        // On a level entered from the menu, a different map opens the summary for 12 seconds and
        // starts the fly-over path. The same map again, as on a restart, goes straight to play
        // with the path stopped.
        if (iniciar_jogo == 1)
        {
            path_obj = GameObject.Find("Path_walker");
            if (mapa_estava != mapa_atual)
            {
                mapa_estava = mapa_atual;
                modo_menu = 6;
                tempo_menu6 = 12;
                if (path_obj)
                {
                    path_scri.ativar = 1;
                    path_scri.ativo = -1;
                }
                if (info_obj)
                {
                    // The material list gets a trailing comma after each entry. With wood and
                    // steel it reads "Materials:", a line break, then "wood, steel, ".
                    texto_material = "Materials: \n       ";
                    if (info_scri.tem_madeira == 1) texto_material = texto_material + ("wood, ");
                    if (info_scri.tem_ferro == 1) texto_material = texto_material + ("iron, ");
                    if (info_scri.tem_aco == 1) texto_material = texto_material + ("steel, ");
                    if (info_scri.tem_cabos == 1) texto_material = texto_material + ("cables, ");
                    if (info_scri.tem_pistao == 1) texto_material = texto_material + ("piston, ");
                    // Span of the bridge, followed by the metres text once texts are found. For
                    // example, a span of 40 shows " 40" plus that text.
                    texto_tamanho = " " + info_scri.vao_ponte;
                    if (strings) texto_tamanho = texto_tamanho + (strings.metros);
                    var budget = info_scri.budget;
                    // The "0,0" format groups thousands, so 1500000 becomes "1,500,000" with the
                    // separator of the current culture; the budget only appears in game mode 2.
                    // Like the metres above, the currency is left out while the texts are not found yet.
                    var budget_str = string.Format("{0:0,0}", budget);
                    if (modo_jogo == 2)
                    {
                        texto_budget = " " + (strings ? strings.moeda : string.Empty) + " " + budget_str;
                        texto_tamanho = texto_tamanho + (", " + texto_budget);
                    }
                    // Copies all ten wave codes that mode 6 draws.
                    for (var os = 0; os < 10; os++)
                        ondas[os] = info_scri.ondas[os];
                }
            }
            else
            {
                if (path_obj)
                {
                    path_scri.ativar = 0;
                    path_scri.ativo = -1;
                }
                modo_menu = 0;
            }
        }
        // Music changes only on a fresh entry that came from some map, not on a restart and not
        // when no map was played before.
        if (restart == 0 && mapa_estava != 0) StartCoroutine(Mudar_musica());
        // A custom map (99) always starts in play with the menu closed. Both branches start
        // BFile.Load_solucao unless this load is a restart.
        if (mapa_atual == 99)
        {
            modo_menu = 0;
            if (restart == 0)
            {
                var g = GameObject.Find("1_Salvador");
                if (g)
                {
                    file_scri = (BFile)g.GetComponent(typeof(BFile));
                    file_scri.StartCoroutine(file_scri.Load_solucao());
                }
            }
        }
        else
        {
            if (restart == 0)
            {
                var m = GameObject.Find("1_Salvador");
                if (m)
                {
                    file_scri = (BFile)m.GetComponent(typeof(BFile));
                    file_scri.StartCoroutine(file_scri.Load_solucao());
                }
            }
            // The restart flag is cleared here and in BDados, so the next level load counts as
            // fresh.
            if (restart == 1)
            {
                restart = 0;
                dados_scri.restart = 0;
            }
            // The profile is saved on each normal level start, but only while a profile is in use.
            if (sem_perfil == 0) dados_scri.Save_perfil(0);
        }
        // The scene's light is looked for under two names. Liga_skydome turns it off while the
        // skydome lights the scene.
        sol_obj = GameObject.Find("Directional light");
        if (!sol_obj)
        {
            sol_obj = GameObject.Find("Sol");
            if (!sol_obj) Debug.LogError("********** NAO Achou sol obj .... nenum obj nome Directional light");
        }
        // Sun and skydome are created at the origin and linked to each other and to the camera,
        // then deactivated until Liga_skydome. hora starts from the skydome's own TIME.
        sun_obj = (GameObject)Instantiate(sun_prefab, new Vector3(0, 0, 0), Quaternion.identity);
        sun_obj.gameObject.name = "Sun";
        sky_obj = (GameObject)Instantiate(sky_prefab, new Vector3(0, 0, 0), Quaternion.identity);
        sky_obj.gameObject.name = "1_Skydome";
        if (sun_obj)
        {
            sol_scri = (Solscri)sun_obj.GetComponent(typeof(Solscri));
            sol_scri.skydome = sky_obj;
        }
        if (sky_obj)
        {
            sky_scri = (Skydomescri)sky_obj.GetComponent(typeof(Skydomescri));
            sky_scri.sunLight = sun_obj.light;
            sky_scri.cam = cam.camera;
            hora = sky_scri.TIME;
        }
        sky_obj.SetActiveRecursively(false);
        sun_obj.SetActiveRecursively(false);
        // Custom maps and scene 49 get their wave codes again after a short delay, by which time
        // BInfo holds them.
        if (mapa_atual == 99 || UnityEngine.Application.loadedLevel == 49) StartCoroutine(Atualiza_ondas_mapa());
        var steam_go = GameObject.Find("1_Steam");
        if (steam_go) steam_scri = (Steamworks)steam_go.GetComponent(typeof(Steamworks));
    }
    void Update()
    {
        // The busy icon counts down icone_tempo in seconds and then clears itself. Meanwhile
        // icone_pisca climbs and wraps to 0 once past 1, giving a blink of about one second.
        if (mostra_icone != 0)
        {
            if (!(icone_tempo <= 0))
                icone_tempo -= 1 * Time.deltaTime;
            else
                mostra_icone = 0;
            icone_pisca += 1 * Time.deltaTime;
            if (!(icone_pisca <= 1)) icone_pisca = 0;
        }
        // While the workshop is not active, the object is searched for every frame, so a workshop
        // that starts late is still picked up.
        if (!steam_ativo)
        {
            var steam_b = GameObject.Find("1_Steam");
            if (steam_b)
            {
                steam_scri = (Steamworks)steam_b.GetComponent(typeof(Steamworks));
                if (steam_scri)
                    steam_ativo = steam_scri.steam_ativo;
            }
        }
        if (steam_scri)
        {
            // While a download or upload runs, the icon timer is set back to 2 seconds each frame.
            // The icon therefore stays up and goes out about 2 seconds after the transfer ends.
            if (modo_menu == 15)
            {
                download_atual = steam_scri.download_atual;
                download_total = steam_scri.download_total;
                if (steam_scri.fazendo_download)
                {
                    mostra_icone = 1;
                    icone_tempo = 2;
                }
            }
            if (modo_menu == 17)
            {
                download_atual = steam_scri.download_atual;
                download_total = steam_scri.download_total;
                publish_result = steam_scri.publish_result;
                if (steam_scri.fazendo_upload)
                {
                    mostra_icone = 1;
                    icone_tempo = 2;
                }
                // The editor achievement is granted on the first "OK" result and never again in
                // this scene.
                if (deu_achieve_editor == 0 && publish_result == "OK") // RESULTADO DO UPLOAD
                {
                    deu_achieve_editor = 1;
                    Debug.Log("UPLOAD OK = DEU ACHIEVE EDITOR");
                    steam_scri.Seta_achievement(13);
                }
            }
        }
        // Sounds are queued by Botao and played one frame later here. Any non-zero value other
        // than 1 or 2 replays whatever clip is already set.
        if (som != 0)
        {
            if (som == 1) audio.clip = som_botao;
            if (som == 2) audio.clip = som_volta;
            audio.Play();
            som = 0;
        }
        if (UnityEngine.Application.loadedLevel == 0) return;
        // While segura_esc is above 0 it counts down and Escape is ignored. On the main menu,
        // Escape asks the quit question. On other screens it goes back to the game when the menu
        // was opened from play, otherwise to the main menu. A one-second hold is set here and in
        // BGlobais so the same press is not taken twice.
        if (!(segura_esc <= 0))
            segura_esc -= 1 * Time.deltaTime;
        else
        if (modo_menu != 0)
            if (modo_menu == 1)
            {
                if (Input.GetKeyDown(KeyCode.Escape)) Sair_jogo();
            }
            else if (Input.GetKeyDown(KeyCode.Escape))
            {
                globais_scri.segura_esc = 1;
                if (voltar_jogo == 1)
                {
                    modo_menu = 0;
                    voltar_jogo = 0;
                    Debug.Log("VOLTAR GAME - ESC - PASSA AQUI");
                }
                else modo_menu = 1;
                segura_esc = 1;
            }
        // Holding + or - moves the hour at 2 hours per second, clamped to 0 to 23; at 60 fps that
        // is about 0.033 hours a frame. The first press turns the skydome on.
        if (Input.GetKey(KeyCode.Plus) || Input.GetKey(KeyCode.KeypadPlus))
        {
            if (usa_hora == 0)
            {
                usa_hora = 1;
                Liga_skydome();
            }
            hora_atual = hora + 2 * Time.deltaTime;
            hora_atual = Mathf.Clamp(hora_atual, 0, 23);
            sky_scri.TIME = hora_atual;
            hora = hora_atual;
        }
        if (Input.GetKey(KeyCode.Minus) || Input.GetKey(KeyCode.KeypadMinus))
        {
            if (usa_hora == 0)
            {
                usa_hora = 1;
                Liga_skydome();
            }
            hora_atual = hora - 2 * Time.deltaTime;
            hora_atual = Mathf.Clamp(hora_atual, 0, 23);
            sky_scri.TIME = hora_atual;
            hora = hora_atual;
        }
    }
    /// <summary>
    /// Resets the overlay to opaque, then lowers alpha by velo times the frame's deltaTime at each
    /// step, waiting 0.1 seconds between steps. It stops once alpha is 0 or below. Without a fade
    /// object it does nothing.
    /// </summary>
    public IEnumerator Fade1(float velo)
    {
        if (fade1_obj)
        {
            fade1_obj.transform.position = new Vector3(0, 0, 0);
            fade1_obj.guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
            var cor = fade1_obj.guiTexture.color;
            cor.a = 1;
            fade1_obj.guiTexture.color = cor;
            while (true)
            {
                cor = fade1_obj.guiTexture.color;
                cor.a = fade1_obj.guiTexture.color.a - (velo) * Time.deltaTime;
                fade1_obj.guiTexture.color = cor;
                if (!(fade1_obj.guiTexture.color.a > 0))
                {
                    break;
                }
                yield return new WaitForSeconds(0.1f);
            }
        }
    }
    /// <summary>
    /// Repeats the summary setup from Start for a caller that has already chosen to show it. It
    /// starts the fly-over and rebuilds the material, span, budget and wave data from BInfo.
    /// </summary>
    public void ativa_path()
    {
        if (path_obj)
        {
            path_scri.ativar = 1;
            path_scri.ativo = -1;
        }
        if (info_obj)
        {
            texto_material = "Materials: \n       ";
            if (info_scri.tem_madeira == 1) texto_material = texto_material + ("wood, ");
            if (info_scri.tem_ferro == 1) texto_material = texto_material + ("iron, ");
            if (info_scri.tem_aco == 1) texto_material = texto_material + ("steel, ");
            if (info_scri.tem_cabos == 1) texto_material = texto_material + ("cables, ");
            if (info_scri.tem_pistao == 1) texto_material = texto_material + ("piston, ");
            texto_tamanho = " " + info_scri.vao_ponte;
            if (strings) texto_tamanho = texto_tamanho + (strings.metros);
            var budget = info_scri.budget;
            var budget_str = string.Format("{0:0,0}", budget);
            if (modo_jogo == 2)
            {
                texto_budget = " " + strings.moeda + " " + budget_str;
                texto_tamanho = texto_tamanho + (", " + texto_budget);
            }
            for (var os = 0; os < 10; os++)
                ondas[os] = info_scri.ondas[os];
        }
    }
    /// <summary>
    /// Stops the fly-over and puts the grid back at BGrid.pos_inicial, ready for building.
    /// </summary>
    public void desliga_path()
    {
        if (path_obj)
        {
            path_scri.ativar = 0;
            path_scri.ativo = -1;
        }
        if (grid_obj)
        {
            grid_scri = (BGrid)grid_obj.GetComponent(typeof(BGrid));
            grid_obj.transform.position = grid_scri.pos_inicial;
        }
    }
    /// <summary>
    /// Range with integers excludes the upper bound, so x runs from 0 to 9999 and each image gets a
    /// band of 1000. x = 0 matches no band and keeps the current img_load.
    /// </summary>
    public void Escolhe_tela_load()
    {
        var x = UnityEngine.Random.Range(0, 10000);
        if (x > 0 && x <= 1000) img_load = img_load01;
        if (x > 1000 && x <= 2000) img_load = img_load02;
        if (x > 2000 && x <= 3000) img_load = img_load03;
        if (x > 3000 && x <= 4000) img_load = img_load04;
        if (x > 4000 && x <= 5000) img_load = img_load05;
        if (x > 5000 && x <= 6000) img_load = img_load06;
        if (x > 6000 && x <= 7000) img_load = img_load07;
        if (x > 7000 && x <= 8000) img_load = img_load08;
        if (x > 8000 && x <= 9000) img_load = img_load09;
        if (x > 9000 && x <= 10000) img_load = img_load10;
    }
    public void Atualiza_liberados()
    {
        // The check is on the object found again, but the values are read through the dados_scri
        // that Start stored.
        dados_obj = GameObject.Find("1_Dados");
        if (dados_obj)
        {
            mapa_liberado1 = dados_scri.mapa_liberado1;
            mapa_liberado2 = dados_scri.mapa_liberado2;
            mapa_liberado3 = dados_scri.mapa_liberado3;
            mapa_liberado4 = dados_scri.mapa_liberado4;
        }
    }
    /// <summary>
    /// Only asks the quit question. The exit itself runs from OnGUI when yes is answered.
    /// </summary>
    public void Sair_jogo()
    {
        questao_num = 6;
        questao = 1;
        questao_resposta = 0;
    }
    /// <summary>
    /// Order of steps: mark BGlobais as leaving, stop the music, play the exit sound, save profile
    /// and state, then fade the end screen in and quit. Saving comes before the wait, so a key
    /// press that ends the wait early loses nothing.
    /// </summary>
    public IEnumerator Sair_jogo_mesmo()
    {
        if (globais) globais_scri.saindo = 1;
        musica_obj = GameObject.Find("0_Musica");
        if (musica_obj)
        {
            BMusica mus_scri = null;
            mus_scri = (BMusica)musica_obj.GetComponent(typeof(BMusica));
            mus_scri.para_musica = 1;
        }
        else Debug.Log("NAO ACHOU musica_obj");
        audio.Stop();
        audio.clip = som_sair;
        audio.Play();
        saindo = 1;
        if (dados_obj)
        {
            dados_scri.Save_perfil(0);
            dados_scri.Save_estado();
        }
        GameObject tela_fim = null;
        // The full game and the demo each use their own end-screen prefab.
        if (demo == 0) tela_fim = (GameObject)Instantiate(tela_fim_prefab, new Vector3(0, 0, 0), Quaternion.identity);
        if (demo == 1) tela_fim = (GameObject)Instantiate(tela_fim_demo, new Vector3(0, 0, 0), Quaternion.identity);
        float conta_tempo = 0;
        var fade_velo = 1;
        tela_fim.guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
        var cor_fim = tela_fim.guiTexture.color;
        cor_fim.a = 0;
        tela_fim.guiTexture.color = cor_fim;
        // The screen fades in at 1 alpha per second. The full game waits 4 seconds, or ends on any
        // key after 1 second. The demo timer runs at 0.2, so it waits 20 seconds, and a key works
        // after 5. Setting conta_tempo to 10 ends the loop.
        while (conta_tempo < 4)
        {
            tela_fim.guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
            if (!(tela_fim.guiTexture.color.a >= 1))
            {
                cor_fim = tela_fim.guiTexture.color;
                cor_fim.a = tela_fim.guiTexture.color.a + (fade_velo) * Time.deltaTime;
                tela_fim.guiTexture.color = cor_fim;
            }
            if (demo == 0)
            {
                conta_tempo += 1 * Time.deltaTime;
                if (!(conta_tempo <= 1) && Input.anyKey) conta_tempo = 10;
            }
            if (demo == 1)
            {
                conta_tempo += 0.2f * Time.deltaTime;
                if (!(conta_tempo <= 1) && Input.anyKey) conta_tempo = 10;
            }
            // A yielded value that is not a yield instruction resumes the coroutine on the next
            // frame.
            yield return typeof(WaitForEndOfFrame);
        }
        UnityEngine.Application.Quit();
    }
    /// <summary>
    /// Reads the current quality level and terrain so the options start from what is in effect.
    /// Quality levels 0, 3 and 5 map to modes 1, 2 and 3; any other level leaves modo_grafico as it
    /// was.
    /// </summary>
    public void Busca_config()
    {
        var quality_nivel = QualitySettings.GetQualityLevel();
        if (quality_nivel == 0) modo_grafico = 1;
        if (quality_nivel == 3) modo_grafico = 2;
        if (quality_nivel == 5) modo_grafico = 3;
        if (UnityEngine.Terrain.activeTerrain)
        {
            // Detail distance 0 gives vegetation mode 1, up to 100 gives mode 2, and beyond 100
            // gives mode 3. Without an active terrain the mode keeps its value.
            if (UnityEngine.Terrain.activeTerrain.detailObjectDistance == 0) modo_vegetacao = 1;
            if (UnityEngine.Terrain.activeTerrain.detailObjectDistance > 0 && UnityEngine.Terrain.activeTerrain.detailObjectDistance <= 100) modo_vegetacao = 2;
            if (UnityEngine.Terrain.activeTerrain.detailObjectDistance > 100) modo_vegetacao = 3;
        }
        else Debug.LogWarning("Sem TERRENO - opcoes de vegetacao?");
    }
    /// <summary>
    /// Waits 0.1 seconds, then takes BTextENG from the texts object, which gives OnGUI its strings.
    /// </summary>
    public IEnumerator Define_textos(int idioma)
    {
        yield return new WaitForSeconds(0.1f);
        textos = GameObject.Find("1_Textos");
        if (textos)
            strings = (BTextENG)textos.GetComponent(typeof(BTextENG));
        else Debug.Log("IDIOMA -- NAO *** TEXTOS / MENU = nao encontrou");
    }

    /// <summary>
    /// Turns on the skydome and sun at hora and turns off the scene light. It saves the fog, then
    /// sets linear fog out to 12000 and replaces the baked lightmaps. The fog is saved at each
    /// call, so callers check that the skydome is off first, as Opcoes does.
    /// </summary>
    public void Liga_skydome()
    {
        sky_obj.SetActiveRecursively(true);
        sky_scri.TIME = hora;
        sun_obj.SetActiveRecursively(true);
        if (sol_obj) sol_obj.light.enabled = false;
        fog_normal_end = RenderSettings.fogEndDistance;
        fog_normal_mode = RenderSettings.fogMode;
        RenderSettings.fogMode = FogMode.Linear;
        RenderSettings.fogEndDistance = 12000;
        Zera_lightmap();
    }
    /// <summary>
    /// Undoes Liga_skydome: it hides the skydome and sun, relights the scene light, and restores
    /// the saved fog and lightmaps.
    /// </summary>
    public void Desliga_skydome()
    {
        sky_obj.SetActiveRecursively(false);
        sun_obj.SetActiveRecursively(false);
        if (sol_obj) sol_obj.light.enabled = true;
        RenderSettings.fogEndDistance = fog_normal_end;
        RenderSettings.fogMode = fog_normal_mode;
        Volta_lightmap();
    }
    public void Liga_sky_vento()
    {
        // A lit scene light means the skydome is still off, so it is turned on only then. Wind
        // then sets 14 h and clouds moving at -10 and -15.
        if (sol_obj.light.enabled) Liga_skydome();
        sky_scri.TIME = 14;
        sky_scri.cloudSpeed1 = -10;
        sky_scri.cloudSpeed2 = -15;
    }
    /// <summary>
    /// Puts the default cloud speeds back before turning the skydome off, so the next use starts
    /// calm.
    /// </summary>
    public void Desliga_sky_vento()
    {
        sky_scri.cloudSpeed1 = -1;
        sky_scri.cloudSpeed2 = -1.5f;
        Desliga_skydome();
    }
    /// <summary>
    /// nao_mudar is a one-shot flag in BDados. It skips a single change and is cleared here.
    /// </summary>
    public IEnumerator Mudar_musica()
    {
        if (dados_scri.nao_mudar == 1)
        {
            dados_scri.nao_mudar = 0;
            Debug.Log(" NAO Mudar musica mapa inicial *******************");
            yield break;
        }
        yield return new WaitForSeconds(0.1f);
        musica_obj = GameObject.Find("0_Musica");
        if (musica_obj)
        {
            BMusica mus = null;
            mus = (BMusica)musica_obj.GetComponent(typeof(BMusica));
            mus.proxima_musica = 1;
        }
        else Debug.Log("NAO ACHOU musica_obj");
    }
    /// <summary>
    /// Lists the custom-map folder into arquivos by bare file name and counts them in
    /// arquivos_total. If the folder does not exist, DirectoryInfo.GetFiles throws.
    /// </summary>
    public void Lista_diretorio()
    {
        arquivos_total = 0;
        var path = string.Empty;
        // Custom maps are read from the Custom folder under dir_base.
        path = dir_base + "//CUSTOM//";
        path_list = path;
        var dirinfo = new DirectoryInfo(path);
        var dummy_arquivos = dirinfo.GetFiles();
        var tmp = string.Empty;
        var achou = 0;
        var conta = 0;
        var nome_sel = string.Empty;
        var extensao2 = string.Empty;
        var ha = 0;
        foreach (var arq in dummy_arquivos)
        {
            var full = arq.ToString();
            var tam = full.Length;
            // Only the last three characters are compared, and only all-capitals or all-lowercase
            // match. "bridge1.bld" is taken, while "bridge1.Bld" is skipped.
            if (tam > 4)
            {
                extensao2 = full.Substring(tam - 3, 3);
                if (extensao2 == "BLD" || extensao2 == "bld")
                {
                    tmp = string.Empty;
                    achou = 0;
                    ha = 0;
                    nome_sel = string.Empty;
                    // The scan goes backwards to the last backslash (or slash, as the runtime may
                    // give) to keep only the file name. Without one, the full string is used.
                    for (var x = 1; x < tam; x++)
                    {
                        // Example: for "C:\maps\b1.bld", tam is 14. The scan finds the backslash
                        // at index 7, so achou is 8 and the name is "b1.bld".
                        conta = tam - x;
                        tmp = full.Substring(conta, 1);
                        if (tmp == "\\" || tmp == "/")
                        {
                            achou = conta + 1;
                            nome_sel = full.Substring(achou, tam - achou);
                            break;
                        }
                    }
                    if (nome_sel == string.Empty)
                        nome_sel = full;
                    arquivos[arquivos_total] = nome_sel;
                    arquivos_total++;
                }
            }
            // path_completo ends up holding the last file seen, whatever its extension.
            path_completo = full;
            filesList.Push(full);
        }
        print(filesList);
    }
    /// <summary>
    /// Remembers the scene to come back to, unless this already is the editor scene 49. It then
    /// hands the chosen file name to BDados and opens the editor scene by name.
    /// </summary>
    public void Load_custom()
    {
        if (UnityEngine.Application.loadedLevel != 49)
            dados_scri.mapa_antes_editor = UnityEngine.Application.loadedLevel;
        dados_scri.ultimo_custom = file_sel;
        dados_scri.load_custom = 1;
        dados_scri.load_custom_name = file_sel;
        UnityEngine.Application.LoadLevel("Terreno01");
    }
    /// <summary>
    /// FindGameObjectsWithTag only returns active objects. The trees are therefore stored before
    /// being switched off, so Liga_arvores can find them again.
    /// </summary>
    public void Desliga_arvores()
    {
        Debug.Log("Desligando ARVORES CENA ");
        GameObject[] arvores = null;
        arvores = GameObject.FindGameObjectsWithTag("Tree");
        var conta = 0;
        foreach (var arvore in arvores)
        {
            arvores_cena[conta] = arvore.gameObject;
            arvore.SetActiveRecursively(false);
            conta++;
        }
        Debug.Log("Desligando ARVORES CENA : " + conta);
    }
    /// <summary>
    /// Reactivates the stored trees and skips empty slots. The logged count includes those empty
    /// slots.
    /// </summary>
    public void Liga_arvores()
    {
        Debug.Log("LIGANDO - ARVORES CENA ");
        var conta = 0;
        foreach (var arvore in arvores_cena)
        {
            if (arvore)
                arvore.SetActiveRecursively(true);
            conta++;
        }
        Debug.Log("LIGANDO - ARVORES CENA " + conta);
    }
    public void Volta_lightmap()
    {
        if (lightmap_original != null) LightmapSettings.lightmaps = lightmap_original;
        else Debug.Log("NAO VOLTOU LIGHTMAPS");
    }
    /// <summary>
    /// A single lightmap made of fake_lightmap takes the place of the baked set, so baked shadows
    /// do not show under the skydome's sun.
    /// </summary>
    public void Zera_lightmap()
    {
        var ln = new LightmapData();
        ln.lightmapFar = fake_lightmap;
        ln.lightmapNear = fake_lightmap;
        var vazio = new LightmapData[1]; vazio[0] = ln;
        LightmapSettings.lightmaps = vazio;
    }
    /// <summary>
    /// The guard keeps a second call from rebuilding the list after everything is already off,
    /// which would leave nothing to turn back on. Example: if scripts 1, 2 and 4 are enabled and 3
    /// is not, efeitos_usados gets 1, 2, 4 and efeitos_total is 3. BCamera is then turned back on,
    /// since it drives the camera itself.
    /// </summary>
    public void Desliga_efeitos_camera()
    {
        if (desligou_efeitos == 1)
            Debug.Log("NAO DESLIGA 2x - EFEITOS CAMERA:  " + efeitos_total);
        else
        {
            MonoBehaviour[] scripts = null; int num = 0;
            cam = GameObject.Find("Camera");
            scripts = cam.GetComponents<MonoBehaviour>();
            efeitos_total = 0;
            foreach (MonoBehaviour script in scripts)
            {
                num++;
                if (script.enabled)
                {
                    efeitos_usados[efeitos_total] = num; efeitos_total++;
                    script.enabled = false;
                }
            }
            Debug.Log("DESLIGOU EFEITOS CAMERA:  " + efeitos_total);
            BCamera bcam; bcam = null;
            bcam = (BCamera)cam.GetComponent(typeof(BCamera));
            bcam.enabled = true;
            desligou_efeitos = 1;
        } 
    }
    /// <summary>
    /// Checks the first 20 entries of efeitos_usados against each script's one-based position. The
    /// camera's components must therefore be in the same order as when they were recorded. Position
    /// numbers start at 1, so a 0 entry matches nothing.
    /// </summary>
    public void Liga_efeitos_camera()
    {
        MonoBehaviour[] scripts = null;
        int num = 0; int z = 0;
        scripts = cam.GetComponents<MonoBehaviour>();
        foreach (MonoBehaviour script in scripts)
        {
            num++;
            for (z = 0; z < 20; z++)
                if (efeitos_usados[z] == num) script.enabled = true;
        }
        Debug.Log("LIGOU EFEITOS CAMERA:  " + efeitos_total);
        desligou_efeitos = 0;
    }
    /// <summary>
    /// Shadows are turned off through a shadow distance of 0, and Liga_sombra gives them 6000
    /// again.
    /// </summary>
    public void Desliga_sombra()
    {
        usar_sombra = 0;
        QualitySettings.shadowDistance = 0;
    }
    public void Liga_sombra()
    {
        usar_sombra = 1;
        QualitySettings.shadowDistance = 6000;
    }
    public IEnumerator Atualiza_ondas_mapa()
    {
        Debug.Log("CUSTOM MAP = atualiza ondas");
        yield return new WaitForSeconds(0.1f);
        for (var ix = 0; ix < 10; ix++)
            ondas[ix] = info_scri.ondas[ix];
    }
    /// <summary>
    /// Asks for page 0 of the workshop list, then waits a fixed 7 seconds for the answer before
    /// copying it.
    /// </summary>
    public IEnumerator Steam_lista_mapas()
    {
        if (steam_scri)
        {
            steam_scri.BuscaMapas(0);
            steam_pagina = 0;
            Debug.Log(" === steam busca lista mapas");
            yield return new WaitForSeconds(7);
            StartCoroutine(Atualiza_lista_mapas());
        }
    }
    /// <summary>
    /// Sends the map's image first and the map 2 seconds later.
    /// </summary>
    public IEnumerator Steam_upload()
    {
        Debug.Log("--- -- STEAM ENVIAR IMAGEM MAPA....");
        steam_scri.Envia_imagem();
        yield return new WaitForSeconds(2);
        Debug.Log("--- -- STEAM ENVIAR MAPA....");
        steam_scri.EnviaMapa();
    }
    /// <summary>
    /// Clears the shown names, keeps the busy icon up for 7 seconds, asks for the current page, and
    /// copies the answer after 7 seconds.
    /// </summary>
    public IEnumerator Zera_lista_Steam()
    {
        if (steam_scri)
        {
            mostra_icone = 1;
            icone_tempo = 7;
            Debug.Log(" === Zera lista mapas Steam");
            total_mapas_listados = 0;
            for (var i = 1; i <= 50; i++)
                lista_mapas_steam[i] = string.Empty;
            yield return new WaitForSeconds(0.1f);
            steam_scri.BuscaMapas(steam_pagina);
            yield return new WaitForSeconds(7);
            StartCoroutine(Atualiza_lista_mapas());
        }
    }
    /// <summary>
    /// Copies names 1 to 50 and both counts from steam_scri after a short delay.
    /// </summary>
    public IEnumerator Atualiza_lista_mapas()
    {
        yield return new WaitForSeconds(0.1f);
        if (steam_scri)
        {
            mostra_icone = 1;
            icone_tempo = 1;
            Debug.Log(" === atualiza lista steam busca lista mapas");
            for (var i = 1; i <= 50; i++)
                lista_mapas_steam[i] = steam_scri.lista_mapas_nome[i];
            total_mapas_listados = steam_scri.total_mapas_listados;
            total_mapas_geral = steam_scri.total_mapas_geral;
        }
    }

    /// <summary>
    /// Draws the in-level menu: 1 main menu, 2 help pages, 3 map groups, 4 levels of a group, 6 the
    /// map summary before play, 10 the next map after a win, and the quit question over any of them.
    /// Mode 0 leaves the screen to BGlobais. Buttons are hit areas with the hint as tooltip and the
    /// icon drawn on top, as in BGlobais.OnGUI.
    /// </summary>
    void OnGUI()
    {
        // Nothing is drawn before the texts are found, because every label reads strings.
        if (!strings || UnityEngine.Application.loadedLevel == 0) return;
        if (loading == 1)
        {
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), img_load);
            return;
        }
        if (modo_menu == 0) return;
        // The 600 × 511 window is centred with integer division. On 1280 × 720, xx is 340 and yy
        // is 104.
        var xx = (Screen.width - 600) / 2;
        var yy = (Screen.height - 511) / 2;
        GUI.skin = Skin2;
        GUI.DrawTexture(new Rect(xx, yy, 600, 511), img_janela1);
        if (questao == 1)
        {
            // Only the quit question (6) is asked here; the answer yes runs the exit sequence.
            // 3 empty name, 4 no free slot, 7 profile in use and 13 taken name only inform; 5 (delete
            // profile) and 6 (quit) act on yes.
            string[] perguntas = { strings.q03, strings.q04, strings.q05, strings.q06, strings.q07 };
            GUI.skin = Skin3;
            // Texts 3 to 7 come from perguntas at questao_num - 3, so 6 gives index 3, q06. 13 has
            // its own text.
            GUI.Label(new Rect(xx + 40, yy + 80, 520, 200), questao_num == 13 ? strings.q13 : perguntas[questao_num - 3]);
            if (Botao(new Rect(xx + 460, yy + 450, 48, 48), img_nao, strings.cancel)) questao = 0;
            if (Botao(new Rect(xx + 520, yy + 450, 48, 48), img_sim, strings.sim))
            {
                questao = 0;
                questao_resposta = 2;
                if (questao_num == 5)
                {
                    dados_scri.Delete_profile(perfil_sel);
                    perfil_sel = 0;
                }
                if (questao_num == 6) StartCoroutine(Sair_jogo_mesmo());
            }
        }
        else if (modo_menu == 1)
        {
            GUI.skin = Skin3;
            if (mais_opcoes == 1)
            {
                if (Item(xx + 40, yy + 55, img_options2, strings.m103)) Fecha_opcoes();
                Opcoes(xx, yy + 110);
                return;
            }
            if (Item(xx + 40, yy + 55, img_continue, strings.m104))
            {
                // The fly-over that runs behind the menu stops, as after the map summary.
                desliga_path();
                modo_menu = 0;
            }
            // The same profile screen helper opens either the new-profile screen (7) or the load
            // screen (9).
            if (Item(xx + 40, yy + 105, img_novo, strings.m101)) Abre_perfis(7);
            if (Item(xx + 40, yy + 155, img_profile, strings.hint_loadpro)) Abre_perfis(9);
            if (Item(xx + 40, yy + 205, img_unlock, strings.unlocked)) modo_menu = 3;
            if (Item(xx + 40, yy + 255, img_criar, strings.m105)) Cria_mapa();
            if (Item(xx + 40, yy + 305, img_custom, strings.m106))
            {
                Lista_diretorio();
                modo_menu = 5;
            }
            if (Item(xx + 40, yy + 355, img_options, strings.m102)) mais_opcoes = 1;
            if (Item(xx + 40, yy + 405, img_help, strings.help)) modo_menu = 2;
            if (Item(xx + 40, yy + 455, img_fechar, strings.exit)) Sair_jogo();
        }
        else if (modo_menu == 2)
        {
            // The three arrays are indexed by help_page - 1, so they must keep five entries in
            // page order.
            string[] titulos = { strings.m201, strings.m203, strings.m205, strings.m207, strings.help_titulo_page5 };
            string[] hints = { strings.hint_page1, strings.hint_page2, strings.hint_page3, strings.hint_page4, strings.hint_page5 };
            Texture2D[] paginas = { img_page1, img_page2, img_page3, img_page4, img_page5 };
            GUI.skin = Skin4;
            GUI.Label(new Rect(xx + 90, yy + 10, 400, 50), titulos[help_page - 1]);
            GUI.skin = Skin3;
            if (help_page == 1) GUI.Label(new Rect(xx + 40, yy + 70, 520, 370), strings.m202);
            if (help_page == 2) Colunas(xx, yy, strings.m204, strings.m204b, string.Empty, string.Empty);
            if (help_page == 3) Colunas(xx, yy, strings.m206, strings.m206b, strings.m206c, strings.m206d);
            if (help_page == 4) Colunas(xx, yy, strings.m208, strings.m208b, strings.m208c, strings.m208d);
            if (help_page == 5) GUI.Label(new Rect(xx + 40, yy + 70, 520, 370), strings.help_page5);
            // Page buttons sit 56 px apart; page 3 starts at xx + 152.
            for (var p = 1; p <= 5; p++)
                if (Botao(new Rect(xx + 40 + (p - 1) * 56, yy + 450, 48, 48), paginas[p - 1], hints[p - 1])) help_page = p;
            if (Botao(new Rect(xx + 520, yy + 450, 48, 48), img_voltar, strings.hint_back)) Volta_menu();
        }
        else if (modo_menu == 3)
        {
            Texture2D[] grupos = { img_grupo1, img_grupo2, img_grupo3, img_grupo4 };
            string[] nomes = { strings.grupo1, strings.grupo2, strings.grupo3, strings.grupo4 };
            GUI.skin = Skin4;
            GUI.Label(new Rect(xx + 90, yy + 10, 400, 50), strings.m301);
            GUI.skin = Skin3;
            for (var g = 1; g <= grupo_liberado; g++)
            {
                // Two columns of 260 px and rows of 170 px. Group 3 lands at column 0, row 1, that
                // is (xx + 40, yy + 250).
                var r = new Rect(xx + 40 + ((g - 1) % 2) * 260, yy + 80 + ((g - 1) / 2) * 170, 240, 135);
                if (Botao(r, grupos[g - 1], nomes[g - 1]))
                {
                    grupo = g;
                    modo_menu = 4;
                }
                GUI.Label(new Rect(r.x, r.y + 105, 240, 30), nomes[g - 1]);
            }
            if (Botao(new Rect(xx + 520, yy + 450, 48, 48), img_voltar, strings.hint_back)) modo_menu = 1;
        }
        else if (modo_menu == 4)
        {
            Texture2D[][] mapas = {
                new[] { img_map01, img_map02, img_map03, img_map04, img_map05, img_map06, img_map07, img_map08, img_map09, img_map10, img_map11, img_map12 },
                new[] { img_city01, img_city02, img_city03, img_city04, img_city05, img_city06, img_city07, img_city08, img_city09, img_city10, img_city11, img_city12 },
                new[] { img_canion01, img_canion02, img_canion03, img_canion04, img_canion05, img_canion06, img_canion07, img_canion08, img_canion09, img_canion10, img_canion11, img_canion12 },
                new[] { img_gen01, img_gen02, img_gen03, img_gen04, img_gen05, img_gen06, img_gen07, img_gen08, img_gen09, img_gen10, img_gen11, img_gen12 } };
            int[] liberados = { mapa_liberado1, mapa_liberado2, mapa_liberado3, mapa_liberado4 };
            GUI.skin = Skin4;
            GUI.Label(new Rect(xx + 90, yy + 10, 400, 50), strings.m401);
            GUI.skin = Skin3;
            for (var m = 1; m <= 12; m++)
            {
                // Four columns by three rows. Map 6 is column 1, row 1, at (xx + 172, yy + 200).
                var r = new Rect(xx + 40 + ((m - 1) % 4) * 132, yy + 80 + ((m - 1) / 4) * 120, 120, 90);
                // A map past the group's unlocked count shows the padlock and only plays the refusal sound.
                if (Botao(r, mapas[grupo - 1][m - 1], strings.m601 + m))
                {
                    mapa_sel = m;
                    // The scene index is (grupo - 1) * 12 + m, so group 2 map 5 is scene 17, which
                    // Start places back in group 2.
                    if (m <= liberados[grupo - 1]) Joga_mapa((grupo - 1) * 12 + m);
                    else
                    {
                        audio.clip = som_nao;
                        audio.Play();
                    }
                }
                // The padlock is drawn after the button so it sits on top of the thumbnail.
                if (m > liberados[grupo - 1]) GUI.DrawTexture(new Rect(r.x + 36, r.y + 21, 48, 48), img_cadeado);
            }
            if (Botao(new Rect(xx + 520, yy + 450, 48, 48), img_voltar, strings.hint_back)) modo_menu = 3;
        }
        else if (modo_menu == 6)
        {
            Texture2D[] icones = { img_car1, img_truck1, img_train1, img_ship1, img_tank1, img_vento1, img_quake1 };
            string[] nomes = { strings.grupo1, strings.grupo2, strings.grupo3, strings.grupo4 };
            GUI.skin = Skin4;
            // The map number inside the group comes from the scene index. Scene 17 in group 2
            // shows 5, and a custom map shows the custom label.
            GUI.Label(new Rect(xx + 90, yy + 10, 400, 50), strings.m601 + (mapa_atual == 99 ? strings.custom : nomes[grupo - 1] + " " + (UnityEngine.Application.loadedLevel - (grupo - 1) * 12)));
            GUI.skin = Skin3;
            GUI.Label(new Rect(xx + 40, yy + 80, 520, 60), texto_material);
            GUI.Label(new Rect(xx + 40, yy + 150, 520, 30), texto_tamanho);
            GUI.Label(new Rect(xx + 40, yy + 200, 520, 30), strings.tests);
            // Wave codes are type*10 + count (1x cars ... 7x quake); 0 ends the list.
            for (var o = 0; o < 10 && ondas[o] > 10 && ondas[o] < 80; o++)
            {
                // Code 23 draws icones[1], the truck, with "x3". The loop stops at the first code
                // outside 11 to 79, and two rows hold five waves each.
                GUI.DrawTexture(new Rect(xx + 40 + (o % 5) * 104, yy + 240 + (o / 5) * 70, 64, 32), icones[ondas[o] / 10 - 1]);
                GUI.Label(new Rect(xx + 50 + (o % 5) * 104, yy + 272 + (o / 5) * 70, 90, 30), "x" + ondas[o] % 10);
            }
            // OnGUI runs several times a frame (layout, repaint, input), so the timer only moves
            // on Repaint to count each frame once.
            if (Event.current.type == EventType.Repaint) tempo_menu6 -= Time.deltaTime;
            // The summary closes on the play button or when its 12 seconds run out. Either way the
            // fly-over stops and the grid returns.
            if (Botao(new Rect(xx + 520, yy + 450, 48, 48), img_continue, strings.hint_play) || tempo_menu6 <= 0)
            {
                desliga_path();
                modo_menu = 0;
            }
        }
        else if (modo_menu == 5)
        {
            GUI.skin = Skin4;
            GUI.Label(new Rect(xx + 90, yy + 10, 400, 50), strings.m106);
            GUI.skin = Skin3;
            // The scroll content grows by 40 px for each listed map.
            scrollPosition = GUI.BeginScrollView(new Rect(xx + 40, yy + 70, 520, 360), scrollPosition, new Rect(0, 0, 500, arquivos_total * 40));
            for (var a = 0; a < arquivos_total; a++)
                if (GUI.Button(new Rect(0, a * 40, 500, 36), arquivos[a]))
                {
                    file_sel = arquivos[a];
                    Load_custom();
                }
            GUI.EndScrollView();
            if (steam_ativo && Botao(new Rect(xx + 400, yy + 450, 48, 48), img_steam_download, "Workshop"))
            {
                StartCoroutine(Steam_lista_mapas());
                modo_menu = 15;
            }
            if (steam_ativo && Botao(new Rect(xx + 460, yy + 450, 48, 48), img_steam_upload, "Upload"))
            {
                // -1 hides the Upload button until a file is picked, and the old result text is
                // cleared.
                numero_selecionado = -1;
                publish_result = string.Empty;
                modo_menu = 17;
            }
            if (Botao(new Rect(xx + 520, yy + 450, 48, 48), img_voltar, strings.hint_back)) modo_menu = 1;
        }
        else if (modo_menu == 15)
        {
            // The workshop list: 50 maps a page, each brought into the custom-map folder.
            GUI.skin = Skin4;
            GUI.Label(new Rect(xx + 90, yy + 10, 400, 50), "Workshop");
            GUI.skin = Skin3;
            steam_pagina_total = 1 + (total_mapas_geral - 1) / 50;
            scrollPosition = GUI.BeginScrollView(new Rect(xx + 40, yy + 70, 520, 330), scrollPosition, new Rect(0, 0, 500, total_mapas_listados * 30));
            for (var i = 1; i <= total_mapas_listados; i++)
                GUI.Label(new Rect(0, (i - 1) * 30, 500, 30), lista_mapas_steam[i]);
            GUI.EndScrollView();
            // Page numbers are shown one-based. The total is at least 1 even when no maps are
            // known yet.
            GUI.Label(new Rect(xx + 40, yy + 410, 300, 30), strings.pagina + (steam_pagina + 1) + " / " + Mathf.Max(1, steam_pagina_total) + "   " + download_atual + " / " + download_total);
            // Previous appears from the second page on, and next while more pages remain. Each
            // reloads the list for the new page.
            if (steam_pagina > 0 && Botao(new Rect(xx + 340, yy + 450, 48, 48), img_page_menos, strings.ante_page))
            {
                steam_pagina--;
                StartCoroutine(Zera_lista_Steam());
            }
            if (steam_pagina + 1 < steam_pagina_total && Botao(new Rect(xx + 400, yy + 450, 48, 48), img_page_mais, strings.prox_page))
            {
                steam_pagina++;
                StartCoroutine(Zera_lista_Steam());
            }
            if (Botao(new Rect(xx + 460, yy + 450, 48, 48), img_refresh, "Refresh")) StartCoroutine(Zera_lista_Steam());
            if (Botao(new Rect(xx + 520, yy + 450, 48, 48), img_voltar, strings.hint_back))
            {
                Lista_diretorio();
                modo_menu = 5;
            }
        }
        else if (modo_menu == 17)
        {
            // Publishing a custom map: choose it, give it a title and a description.
            GUI.skin = Skin4;
            GUI.Label(new Rect(xx + 90, yy + 10, 400, 50), "Upload");
            GUI.skin = Skin3;
            // Only the first six files in the folder can be chosen for upload.
            for (var a = 0; a < arquivos_total && a < 6; a++)
                if (Item(xx + 40, yy + 60 + a * 40, a == numero_selecionado ? img_check01 : img_check00, arquivos[a]))
                {
                    numero_selecionado = a;
                    download_filename = arquivos[a];
                }
            // TextField's length limit caps the title at 60 characters and the description at 200.
            mapa_titulo = GUI.TextField(new Rect(xx + 40, yy + 310, 520, 30), mapa_titulo, 60);
            mapa_descricao = GUI.TextField(new Rect(xx + 40, yy + 350, 520, 60), mapa_descricao, 200);
            GUI.Label(new Rect(xx + 40, yy + 415, 400, 30), publish_result);
            if (numero_selecionado >= 0 && Botao(new Rect(xx + 460, yy + 450, 48, 48), img_steam_upload, "Upload")) StartCoroutine(Steam_upload());
            if (Botao(new Rect(xx + 520, yy + 450, 48, 48), img_voltar, strings.hint_back)) modo_menu = 5;
        }
        else if (modo_menu == 7)
        {
            GUI.skin = Skin4;
            GUI.Label(new Rect(xx + 90, yy + 10, 400, 50), strings.m701);
            GUI.skin = Skin3;
            GUI.Label(new Rect(xx + 40, yy + 100, 520, 40), strings.m702);
            // Profile names are limited to 20 characters here. Novo_perfil trims spaces before
            // checking them.
            nome_input = GUI.TextField(new Rect(xx + 40, yy + 150, 400, 40), nome_input, 20);
            if (Botao(new Rect(xx + 460, yy + 450, 48, 48), img_novo, strings.hint_start)) Novo_perfil();
            if (Botao(new Rect(xx + 520, yy + 450, 48, 48), img_voltar, strings.hint_back)) modo_menu = 1;
        }
        else if (modo_menu == 8)
        {
            GUI.skin = Skin4;
            GUI.Label(new Rect(xx + 90, yy + 10, 400, 50), strings.m801);
            Opcoes(xx, yy + 60);
            if (Botao(new Rect(xx + 520, yy + 450, 48, 48), img_voltar, strings.hint_back))
            {
                Fecha_opcoes();
                Volta_menu();
            }
        }
        else if (modo_menu == 9)
        {
            string[] nomes = { pro1_nome, pro2_nome, pro3_nome, pro4_nome, pro5_nome, pro6_nome, pro7_nome, pro8_nome };
            int[] tem = { tem_pro1, tem_pro2, tem_pro3, tem_pro4, tem_pro5, tem_pro6, tem_pro7, tem_pro8 };
            int[] mapas = { pro1_mapa, pro2_mapa, pro3_mapa, pro4_mapa, pro5_mapa, pro6_mapa, pro7_mapa, pro8_mapa };
            GUI.skin = Skin4;
            GUI.Label(new Rect(xx + 90, yy + 10, 400, 50), strings.m901);
            GUI.skin = Skin3;
            for (var p = 1; p <= 8; p++)
                if (tem[p - 1] == 1)
                {
                    // Rows are 50 px apart starting at yy + 65. Trailing spaces of the stored name
                    // are trimmed, and the profile's map follows the name.
                    if (Item(xx + 40, yy + 15 + p * 50, p == perfil_sel ? img_selpro : img_profile2, nomes[p - 1].TrimEnd() + " - " + strings.m601 + mapas[p - 1]))
                        perfil_sel = p;
                }
            if (perfil_sel > 0 && Botao(new Rect(xx + 400, yy + 450, 48, 48), img_delete, strings.pro01))
            {
                // The profile being played can't be deleted.
                questao_num = perfil_sel == perfil_numero && sem_perfil == 0 ? 7 : 5;
                questao = 1;
            }
            // The load screen covers everything while BDados loads the chosen profile.
            if (perfil_sel > 0 && Botao(new Rect(xx + 460, yy + 450, 48, 48), img_load, strings.pro02))
            {
                dados_scri.perfil_numero = perfil_sel;
                loading = 1;
                dados_scri.StartCoroutine(dados_scri.Load_perfil(perfil_sel));
            }
            if (Botao(new Rect(xx + 520, yy + 450, 48, 48), img_voltar, strings.hint_back)) modo_menu = 1;
        }
        else if (modo_menu == 10)
        {
            Texture2D[] grupos = { img_grupo1, img_grupo2, img_grupo3, img_grupo4 };
            string[] nomes = { strings.m1002, strings.m1003, strings.m1004, strings.m1005 };
            int[] liberados = { mapa_liberado1, mapa_liberado2, mapa_liberado3, mapa_liberado4 };
            GUI.skin = Skin4;
            GUI.Label(new Rect(xx + 90, yy + 10, 400, 50), strings.m1001);
            GUI.skin = Skin3;
            // Each group offers its newest unlocked map, while it has one left.
            for (var g = 1; g <= grupo_liberado; g++)
                if (liberados[g - 1] <= 12)
                    if (Item(xx + 40, yy + 20 + g * 70, grupos[g - 1], nomes[g - 1] + liberados[g - 1]))
                    {
                        grupo = g;
                        // A group with 5 maps unlocked offers map 5. For group 3 that is scene 2 *
                        // 12 + 5 = 29.
                        Joga_mapa((g - 1) * 12 + liberados[g - 1]);
                    }
            if (Botao(new Rect(xx + 520, yy + 450, 48, 48), img_voltar, strings.hint_back)) modo_menu = 1;
        }
        GUI.skin = Skin2;
        // GUI.tooltip holds the hint of the control under the mouse, taken from Botao's
        // GUIContent. It is drawn last so it sits on top. Mouse y is flipped because
        // Input.mousePosition counts from the bottom.
        GUI.Label(new Rect(Input.mousePosition.x + 20, Screen.height - Input.mousePosition.y - 30, 400, 60), GUI.tooltip);
    }
    /// <summary>A menu line: icon and text, the whole line clickable.</summary>
    bool Item(float x, float y, Texture2D img, string texto)
    {
        // The hit area spans the whole 460 px line. The icon and text are drawn over the empty
        // button.
        var clicou = Botao(new Rect(x, y, 460, 48), null, texto);
        GUI.DrawTexture(new Rect(x, y, 48, 48), img);
        GUI.Label(new Rect(x + 60, y + 10, 400, 40), texto);
        return clicou;
    }
    bool Botao(Rect r, Texture2D img, string hint)
    {
        // The button has no text, only the hint as tooltip, and the picture is drawn over it. A
        // click also queues the click sound, which Update plays next frame.
        var clicou = GUI.Button(r, new GUIContent(string.Empty, hint));
        GUI.DrawTexture(r, img);
        if (clicou) som = 1;
        return clicou;
    }
    /// <summary>
    /// Four label columns for the help pages: keys, actions, then a second pair of keys and
    /// actions.
    /// </summary>
    void Colunas(int xx, int yy, string teclas, string acoes, string teclas2, string acoes2)
    {
        GUI.Label(new Rect(xx + 40, yy + 70, 160, 370), teclas);
        GUI.Label(new Rect(xx + 160, yy + 70, 200, 370), acoes);
        GUI.Label(new Rect(xx + 360, yy + 70, 80, 370), teclas2);
        GUI.Label(new Rect(xx + 420, yy + 70, 160, 370), acoes2);
    }
    /// <summary>Opens the new-game (7) or profile (9) screen with the slots read again from disk.</summary>
    void Abre_perfis(int modo)
    {
        // The slots are read again first, so taken names and free slots reflect what is on disk.
        dados_scri.Lista_perfis();
        perfil_sel = 0;
        nome_input = string.Empty;
        modo_menu = modo;
    }
    /// <summary>
    /// Makes a profile in the first free slot for the name typed and starts map 1 with it; the level
    /// start saves it (Save_perfil). An empty name, a taken name or no free slot ask their question.
    /// </summary>
    void Novo_perfil()
    {
        int[] tem = { tem_pro1, tem_pro2, tem_pro3, tem_pro4, tem_pro5, tem_pro6, tem_pro7, tem_pro8 };
        // IndexOf gives -1 when no slot is free, which makes livre 0 and asks question 4. With
        // slots 1 and 2 taken, livre is 3.
        var livre = Array.IndexOf(tem, 0) + 1;
        // Testa_nome_perfil reads the name from nome_teste, so it is set before the checks. The
        // empty name is tested first, then a taken name, then a full list.
        dados_scri.nome_teste = nome_input;
        questao = 1;
        if (nome_input.Trim() == string.Empty) questao_num = 3;
        else if (dados_scri.Testa_nome_perfil() == 1) questao_num = 13;
        else if (livre == 0) questao_num = 4;
        else
        {
            questao = 0;
            dados_scri.perfil_numero = livre;
            dados_scri.nome_jogador = nome_input.Trim();
            dados_scri.sem_perfil = 0;
            dados_scri.mapa_liberado1 = dados_scri.mapa_liberado2 = dados_scri.mapa_liberado3 = dados_scri.mapa_liberado4 = 1;
            dados_scri.pontos_total = 0;
            dados_scri.finalizou = 0;
            dados_scri.id = "0";
            for (var g = 0; g < 4; g++)
                for (var m = 1; m <= 12; m++)
                    typeof(BDados).GetField("pontos_map" + (g * 20 + m)).SetValue(dados_scri, 0f);
            grupo = 1;
            Joga_mapa(1);
        }
    }
    /// <summary>
    /// The options panel. Values go straight into BDados; Seta_options applies them (it only turns
    /// trees, effects and shadows off, so turning them on is done here), and Save_perfil keeps them.
    /// </summary>
    void Opcoes(int xx, int yy)
    {
        var d = dados_scri;
        GUI.skin = Skin3;
        // Reset first, so only changes made in this panel during this pass trigger the work below.
        GUI.changed = false;
        // Sliders return floats, and the modes are rounded to whole steps; 2.4 becomes mode 2.
        d.modo_grafico = Mathf.RoundToInt(Barra(xx, yy, strings.m802, d.modo_grafico, 1, 3, strings.m803));
        d.modo_vegetacao = Mathf.RoundToInt(Barra(xx, yy + 40, strings.m804, d.modo_vegetacao, 1, 3, strings.m805));
        d.volume_musica = Barra(xx, yy + 80, strings.m806, d.volume_musica, 0, 1, string.Empty);
        d.volume_geral = Barra(xx, yy + 120, strings.m807, d.volume_geral, 0, 1, string.Empty);
        d.grid_alpha = Barra(xx, yy + 160, strings.m808, d.grid_alpha, 0, 1, string.Empty);
        d.tremer_camera = Marca(xx + 40, yy + 200, strings.m809, d.tremer_camera);
        d.auto_camera_on = Marca(xx + 300, yy + 200, strings.m810, d.auto_camera_on);
        d.mostrar_quebras = Marca(xx + 40, yy + 235, strings.m811, d.mostrar_quebras);
        d.usar_efeitos = Marca(xx + 300, yy + 235, strings.efeitos, d.usar_efeitos);
        d.usar_sombra = Marca(xx + 40, yy + 270, strings.sombra, d.usar_sombra);
        // The time-of-day switch and hour stay in BStart, not BDados, so they are not part of the
        // saved options.
        usa_hora = Marca(xx + 300, yy + 270, strings.m815, usa_hora);
        if (usa_hora == 1) hora = Barra(xx, yy + 305, strings.horas, hora, 0, 23, string.Empty);
        // The two stress buttons act as a radio pair: stress_modo is set to 1 or 3, never toggled
        // off.
        if (Botao(new Rect(xx + 40, yy + 345, 32, 32), d.stress_modo == 1 ? img_check01 : img_check00, strings.m2101d)) d.stress_modo = 1;
        GUI.Label(new Rect(xx + 80, yy + 350, 200, 30), strings.m2101);
        if (Botao(new Rect(xx + 300, yy + 345, 32, 32), d.stress_modo == 3 ? img_check01 : img_check00, strings.m2103d)) d.stress_modo = 3;
        GUI.Label(new Rect(xx + 340, yy + 350, 200, 30), strings.m2103);
        if (Botao(new Rect(xx + 520, yy + 340, 48, 48), img_reset, strings.hint_resetoptions))
        {
            // Reset puts back the default options and turns the time of day off. It marks the
            // panel changed so the defaults are applied at once.
            d.modo_grafico = 3; d.modo_vegetacao = 3; d.volume_musica = 0.3f; d.volume_geral = 1; d.grid_alpha = 1;
            d.tremer_camera = 1; d.auto_camera_on = 0; d.mostrar_quebras = 1; d.usar_efeitos = 1; d.usar_sombra = 1; d.stress_modo = 1;
            usa_hora = 0;
            GUI.changed = true;
        }
        // Everything below runs only when something changed, which spares the skydome and effect
        // calls on most frames.
        if (!GUI.changed) return;
        if (globais_scri) globais_scri.stress_modo = d.stress_modo;
        if (d.modo_vegetacao > 1) Liga_arvores();
        if (d.usar_efeitos == 1 && desligou_efeitos == 1) Liga_efeitos_camera();
        if (d.usar_sombra == 1) Liga_sombra();
        if (usa_hora == 1)
        {
            // The skydome is turned on only when inactive, so the fog saved by Liga_skydome stays
            // the scene's own.
            if (!sky_obj.active) Liga_skydome();
            sky_scri.TIME = hora;
        }
        else if (sky_obj.active) Desliga_skydome();
        d.StartCoroutine(d.Seta_options());
    }
    /// <summary>
    /// Draws the label, an optional line of marks under the slider, and returns the slider's new
    /// value between min and max.
    /// </summary>
    float Barra(int xx, int yy, string texto, float valor, float min, float max, string marcas)
    {
        GUI.Label(new Rect(xx + 40, yy, 200, 40), texto);
        GUI.Label(new Rect(xx + 240, yy + 20, 320, 30), marcas);
        return GUI.HorizontalSlider(new Rect(xx + 240, yy + 5, 300, 20), valor, min, max);
    }
    /// <summary>
    /// A 0/1 check box whose whole 250 px line is clickable. A click returns the flipped value and
    /// sets GUI.changed, so Opcoes applies it.
    /// </summary>
    int Marca(int x, int y, string texto, int valor)
    {
        var clicou = Botao(new Rect(x, y, 250, 32), null, texto);
        GUI.DrawTexture(new Rect(x, y, 32, 32), valor == 1 ? img_check01 : img_check00);
        GUI.Label(new Rect(x + 40, y + 5, 210, 30), texto);
        if (!clicou) return valor;
        GUI.changed = true;
        return 1 - valor;
    }
    /// <summary>
    /// Leaving the options saves them with the profile.
    /// </summary>
    void Fecha_opcoes()
    {
        mais_opcoes = 0;
        dados_scri.Save_perfil(0);
    }
    /// <summary>Opens the map editor on a new map (scene 49 with no custom map to load).</summary>
    void Cria_mapa()
    {
        // The scene to return to is kept, unless this already is the editor scene 49. load_custom
        // 0 tells the editor to start empty.
        if (UnityEngine.Application.loadedLevel != 49)
            dados_scri.mapa_antes_editor = UnityEngine.Application.loadedLevel;
        dados_scri.load_custom = 0;
        loading = 1;
        UnityEngine.Application.LoadLevel("Terreno01");
    }
    void Volta_menu()
    {
        // Help opened from the game (voltar_jogo) goes back to the game, otherwise to the main menu.
        modo_menu = voltar_jogo == 1 ? 0 : 1;
        voltar_jogo = 0;
    }
    /// <summary>Starts a level: the next scene opens on its map summary (BStart.Start, iniciar_jogo).</summary>
    void Joga_mapa(int nivel)
    {
        // iniciar_jogo tells the next scene's Start to show its summary. Scenes are numbered so
        // that group g's map m is (g - 1) * 12 + m.
        dados_scri.iniciar_jogo = 1;
        loading = 1;
        UnityEngine.Application.LoadLevel(nivel);
    }
    public void Main() { }
}
