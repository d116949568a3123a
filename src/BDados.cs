/*
 * Keeps one persistent game-data object alive across scene loads and stores its settings, progress
 * and scores in plain text files under a per-user folder. Start builds the folder tree and keeps
 * only the first instance named "1_Dados". It then calls Load_estado, which reads the session file
 * and starts the Load_perfil coroutine. Load_perfil reads the chosen profile, may load the last
 * scene, and then runs Seta_options to push the settings into quality, terrain, audio, camera and
 * menu objects. Save_perfil and Save_estado write the same fields back in the line order the
 * loaders read by index, so each writer and its reader must change together. Lista_perfis,
 * Testa_nome_perfil and Delete_profile serve the profile menu over eight slot folders, and the
 * shared diretorio field is set by each of them before use.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BDados : MonoBehaviour
{
// nao use arqs unity - condicionais de "defined" entram em conflito para Universal MAC.

public string dir_base = "";
/// <summary>
/// Set to 0 by Seta_options when modo_vegetacao is 1.
/// </summary>
public int arvores_ligadas;
public string dir_check = ".//PROFILE1";
public int demo;
public int custom_entra_menu;
public string ultimo_custom = "";
public int mapa_antes_editor;
/// <summary>
/// Set to 1 when Load_perfil finds no profile file; while it is 1, Save_perfil returns without
/// writing, so saving cannot create the missing file.
/// </summary>
public int sem_perfil;
/// <summary>
/// Load_perfil sets this to 1, together with load_custom_name, just before loading scene 49 when
/// the last map was 99 or 49.
/// </summary>
public int load_custom;
public string load_custom_name = "";
public int nao_mudar;
public int idioma = 1;
public int resolucao_x = 800;
public int resolucao_y = 600;
public int modo_qualidade;
public int usar_efeitos = 1;
public int usar_sombra = 1;
public int shot_num;
public float time_atual = 1.0f;
public float pontos_total = 0;
public string id = "0";

public int perfil_numero;
/// <summary>
/// Scene index recorded by Save_estado at exit and passed to the start menu by Passa_menu_start.
/// </summary>
public int mapa_desligou;
public float total_segundos;
public float total_minutos;
public float total_horas;
public float total_milesimos;

public int modo_jogo; // 1= sem stress / 2 = selva stress

public string nome_jogador = "Player";
public int mapa_atual;
public int iniciar_jogo;
public int mapa_estava;
public int finalizou;

public int mapa_liberado1 = 12; // inicio em 12 para testar se liberado - hd1
public int mapa_liberado2 = 12; // hd2
public int mapa_liberado3 = 12; // hd3
public int mapa_liberado4 = 12; // hd4 - not in use

public int modo_grafico_atual = 3; // anti-aliasing x4
public int modo_agua;
public int modo_musica = 1;
public bool musica1 = true;
public int modo_expert; // avancado
public int modo_velocidade = 5;
public int auto_car_camera;
public int som_ligado = 1;
public int mirror = 1;
public bool cria_x = true;
public bool auto_deck = true;
public bool mostra_stress = false;
public int stress_modo = 1;
public int modo_grafico = 3;
public int modo_vegetacao = 3;
public float volume_musica = 0.3f;
public float volume_geral = 1.0f;
public float grid_alpha = 1.0f;
public int tremer_camera = 1;
public int auto_camera_on; // - nao mostra
public int mostrar_quebras = 1;
/// <summary>
/// Base name of each slot's profile file, joined as diretorio + name + ".txt"; Delete_profile
/// spells out "PROFILE.txt" itself, so the two must stay equal.
/// </summary>
public string nome_arquivo_perfil = "PROFILE";
/// <summary>
/// Scratch path shared by the profile methods: each sets it before building a file name, and
/// Lista_perfis leaves it on PROFILE8 when it returns.
/// </summary>
public string diretorio = ".//PROFILE1//";
public string arquivo_estado_atual = "ESTADO.TXT";
/// <summary>
/// Rebuilt from dir_base by Load_estado and Save_estado, so this initial relative value is replaced
/// before the file is read or written.
/// </summary>
public string arquivo_estado = ".//PROFILE1//ESTADO.BRI";
public int restart;


/// <summary>
/// Slot flags, names and map numbers for the eight profile folders; Lista_perfis fills them from
/// disk and copies them to the menu.
/// </summary>
public int tem_pro1;
public string pro1_nome = "";
public int pro1_mapa;
public int tem_pro2;
public string pro2_nome = "";
public int pro2_mapa;
public int tem_pro3;
public string pro3_nome = "";
public int pro3_mapa;
public int tem_pro4;
public string pro4_nome = "";
public int pro4_mapa;
public int tem_pro5;
public string pro5_nome = "";
public int pro5_mapa;
public int tem_pro6;
public string pro6_nome = "";
public int pro6_mapa;
public int tem_pro7;
public string pro7_nome = "";
public int pro7_mapa;
public int tem_pro8;
public string pro8_nome = "";
public int pro8_mapa;

public float pontos_map1;
public float pontos_map2;
public float pontos_map3;
public float pontos_map4;
public float pontos_map5;
public float pontos_map6;
public float pontos_map7;
public float pontos_map8;
public float pontos_map9;
public float pontos_map10;
public float pontos_map11;
public float pontos_map12;

public float pontos_map21;
public float pontos_map22;
public float pontos_map23;
public float pontos_map24;
public float pontos_map25;
public float pontos_map26;
public float pontos_map27;
public float pontos_map28;
public float pontos_map29;
public float pontos_map30;
public float pontos_map31;
public float pontos_map32;

public float pontos_map41;
public float pontos_map42;
public float pontos_map43;
public float pontos_map44;
public float pontos_map45;
public float pontos_map46;
public float pontos_map47;
public float pontos_map48;
public float pontos_map49;
public float pontos_map50;
public float pontos_map51;
public float pontos_map52;

public float pontos_map61;
public float pontos_map62;
public float pontos_map63;
public float pontos_map64;
public float pontos_map65;
public float pontos_map66;
public float pontos_map67;
public float pontos_map68;
public float pontos_map69;
public float pontos_map70;
public float pontos_map71;
public float pontos_map72;



// outros controles
public GameObject menu_obj;
/// <summary>
/// Cached menu script; Update keeps searching for the "Menu" object each frame while this is null,
/// because this object survives scene changes and a menu may appear in a later scene.
/// </summary>
public BStart menu_scri;
public GameObject globais;
/// <summary>
/// Cached global script, looked up the same way as menu_scri.
/// </summary>
public BGlobais globais_scri;

// menu - profiles
public string nome_perfil = "";
/// <summary>
/// Candidate name set by the caller before Testa_nome_perfil; that method trims its trailing
/// whitespace in place.
/// </summary>
public string nome_teste = "";
public string nome_teste2 = "";
/// <summary>
/// Result of the last Testa_nome_perfil call: 1 when a slot name matched, otherwise 0.
/// </summary>
public int nome_existe;

/// <summary>
/// Builds the save folders, keeps a single persistent instance, then loads state and finds the menu
/// and global scripts, in that order.
/// </summary>
public void Start ()
{
System.String dir_base2;

// On macOS the Personal folder path has "/Documents" replaced to reach an Application Support
// subfolder, and dir_base2 is the base folder itself; elsewhere dir_base2 points at PROFILE1. The
// existence check below therefore tests a different folder on each platform.
if (Application.platform == RuntimePlatform.OSXPlayer)
{
dir_base = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

dir_base = dir_base.Replace ("/Documents", "/Library/Application Support/BridgeProject");

dir_base2 = dir_base;
}
else
{
dir_base = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData); // C//users//username//AppData//Local
dir_base += "//BridgeProject";

dir_base2 = dir_base;
dir_base2 += "//PROFILE1";
}

// When the checked folder is missing, the whole tree is created: base, PROFILE1 to PROFILE8,
// RECORDS, SCREENSHOTS and CUSTOM. Directory.CreateDirectory succeeds quietly for folders that
// already exist, so a partial tree is completed rather than failing.
if (!System.IO.Directory.Exists(dir_base2))
{
System.IO.Directory.CreateDirectory(dir_base); // cria dir do game

dir_base2 = (dir_base + "//PROFILE1");
System.IO.Directory.CreateDirectory(dir_base2); // cria dir do game
dir_base2 = (dir_base + "//PROFILE2");
System.IO.Directory.CreateDirectory(dir_base2); // cria dir do game
dir_base2 = (dir_base + "//PROFILE3");
System.IO.Directory.CreateDirectory(dir_base2); // cria dir do game
dir_base2 = (dir_base + "//PROFILE4");
System.IO.Directory.CreateDirectory(dir_base2); // cria dir do game
dir_base2 = (dir_base + "//PROFILE5");
System.IO.Directory.CreateDirectory(dir_base2); // cria dir do game
dir_base2 = (dir_base + "//PROFILE6");
System.IO.Directory.CreateDirectory(dir_base2); // cria dir do game
dir_base2 = (dir_base + "//PROFILE7");
System.IO.Directory.CreateDirectory(dir_base2); // cria dir do game
dir_base2 = (dir_base + "//PROFILE8");
System.IO.Directory.CreateDirectory(dir_base2); // cria dir do game
dir_base2 = (dir_base + "//RECORDS");
System.IO.Directory.CreateDirectory(dir_base2); // cria dir do Records game
dir_base2 = (dir_base + "//SCREENSHOTS");
System.IO.Directory.CreateDirectory(dir_base2); // cria dir do Screenshots game
dir_base2 = (dir_base + "//CUSTOM");
System.IO.Directory.CreateDirectory(dir_base2); // cria dir do Customizados game

// PROFILE1 is created again with a single slash; on an existing folder this has no effect, and the
// log line reports the final path.
dir_base2 = (dir_base + "/PROFILE1");
System.IO.Directory.CreateDirectory(dir_base2); // cria dir do game
Debug.Log("***  CRIEI DIR dir Teste PC/MAC folder: " + dir_base2);
}

modo_velocidade = 5; // volta velocidade normal se veio do editor

// Singleton by name: the first instance renames itself "1_Dados", and any later copy finds it and
// destroys itself before loading anything. The folder work above still runs for a copy.
GameObject dados_exist2 = GameObject.Find("1_Dados");
if (!dados_exist2) // so ilha 1 e me = igual
gameObject.name = "1_Dados";
else
{
Destroy(gameObject); 
return;
}

// Keeps this object, and every field above, alive across Application.LoadLevel calls.
DontDestroyOnLoad(gameObject);

// Load_estado runs before the menu and global lookups below, so the part of Load_perfil that runs
// before its first yield, including the missing-profile branch, sees menu_scri only if it was
// already assigned.
Load_estado();

menu_obj = GameObject.Find("Menu");
if (menu_obj) // se for menu nao ha scri ainda pq Camera no BDados ~ impede chamar enquanto nao ler dados
{
menu_scri = (BStart) menu_obj.GetComponent(typeof(BStart));
}

globais = GameObject.Find("BGlobais");
if (globais) // se for menu nao ha scri ainda pq Camera no BDados ~ impede chamar enquanto nao ler dados
{
globais_scri = (BGlobais) globais.GetComponent(typeof(BGlobais));
}
}

/// <summary>
/// Runs every frame: retries the menu and global lookups while they are missing, then advances the
/// play-time clock.
/// </summary>
public void Update ()
{
if (!menu_scri)
{
menu_obj = GameObject.Find("Menu");
if (menu_obj) // se for menu nao ha scri ainda pq Camera no BDados ~ impede chamar enquanto nao ler dados
{
menu_scri = (BStart) menu_obj.GetComponent(typeof(BStart));
}
}

if (!globais_scri)
{
globais = GameObject.Find("BGlobais");
if (globais) // se for menu nao ha scri ainda pq Camera no BDados ~ impede chamar enquanto nao ler dados
{
globais_scri = (BGlobais) globais.GetComponent(typeof(BGlobais));
}
}

// timing = tempo total jogo
total_milesimos = total_milesimos + (1 * Time.deltaTime);
// total_milesimos collects frame times; once it reaches 1 it is set to 0 rather than reduced by 1,
// so the overshoot is dropped. Example: frames of 0.4 s give 0.4, 0.8, 1.2, then 0 with
// total_segundos +1 and 0.2 s lost. Seconds roll into minutes at 60 and minutes into hours at 60;
// hours have no cap.
if (total_milesimos >= 1)
{
total_milesimos = 0;
total_segundos ++;
if (total_segundos < 60)
{
}
else
{
total_segundos = 0;
total_minutos ++;
if (total_minutos < 60)
{}
else
{
total_minutos = 0;
total_horas ++;
}
}
}
}
// end update

public IEnumerator Load_perfil(object numero)
{

// Coroutine started by Load_estado. The folder comes from perfil_numero; the numero argument is
// only written to the log. Everything up to the first yield, including the missing-file branch,
// runs inside the caller's frame.
if (perfil_numero <= 1) diretorio = dir_base + "//PROFILE1//";
if (perfil_numero == 2) diretorio = dir_base + "//PROFILE2//";
if (perfil_numero == 3) diretorio = dir_base + "//PROFILE3//";
if (perfil_numero == 4) diretorio = dir_base + "//PROFILE4//";
if (perfil_numero == 5) diretorio = dir_base + "//PROFILE5//";
if (perfil_numero == 6) diretorio = dir_base + "//PROFILE6//";
if (perfil_numero == 7) diretorio = dir_base + "//PROFILE7//";
if (perfil_numero == 8) diretorio = dir_base + "//PROFILE8//";

string nome_arquivo = "";
nome_arquivo = (diretorio + nome_arquivo_perfil + ".txt");

Debug.Log("Loading PERFIL...  " + numero + "  file " + nome_arquivo);

// When the file exists it is parsed by fixed line positions, which must match the write order in
// Save_perfil.
if (System.IO.File.Exists(nome_arquivo))
{
// Read the file and display it line by line.
System.IO.StreamReader ler = new System.IO.StreamReader(nome_arquivo);
string fileContents = ler.ReadToEnd();
ler.Close();
// The text is split on '\n' only, so lines may keep a trailing '\r'. float.Parse accepts the
// surrounding whitespace, and the int casts drop any fraction (3.7 becomes 3). Fewer than 80
// lines, or a line that is not a number, throws and stops the coroutine, and the fields read up to
// that point stay assigned.
string[] lines = fileContents.Split("\n"[0]);
nome_jogador = lines[0];
mapa_liberado1 = (int) float.Parse(lines[1]);
mapa_liberado2 = (int) float.Parse(lines[2]);
mapa_liberado3 = (int) float.Parse(lines[3]);
mapa_liberado4 = (int) float.Parse(lines[4]);
mapa_atual = (int) float.Parse(lines[5]);
modo_expert = (int) float.Parse(lines[6]);
modo_velocidade = (int) float.Parse(lines[7]);
auto_car_camera = (int) float.Parse(lines[8]);
som_ligado = (int) float.Parse(lines[9]);
mirror = (int) float.Parse(lines[10]);
float aux_valor = 0;  
// Booleans are stored as 1 or 0; any other number reads as false.
aux_valor = float.Parse(lines[11]); if (aux_valor == 1) cria_x = true; else cria_x = false; 
aux_valor = float.Parse(lines[12]); if (aux_valor == 1) auto_deck = true; else auto_deck = false; 
aux_valor = float.Parse(lines[13]); if (aux_valor == 1) mostra_stress = true; else mostra_stress = false; 
modo_jogo = (int) float.Parse(lines[14]);
time_atual = float.Parse(lines[15]);
stress_modo = (int) float.Parse(lines[16]);
modo_grafico = (int) float.Parse(lines[17]);
modo_vegetacao = (int) float.Parse(lines[18]);
volume_musica = float.Parse(lines[19]);
volume_geral = float.Parse(lines[20]);
grid_alpha = float.Parse(lines[21]);
tremer_camera = (int) float.Parse(lines[22]);
auto_camera_on = (int) float.Parse(lines[23]);
mostrar_quebras = (int) float.Parse(lines[24]);
id = lines[25];
pontos_total = float.Parse(lines[26]);
finalizou = (int) float.Parse(lines[27]);
usar_efeitos = (int) float.Parse(lines[28]);
usar_sombra = (int) float.Parse(lines[29]);
// Trimmed so the '\r' left by the split is removed, because this text becomes the custom map name
// used when scene 49 is reloaded.
ultimo_custom = lines[30];
ultimo_custom = ultimo_custom.TrimEnd ();
load_custom_name = ultimo_custom;
mapa_antes_editor = (int) float.Parse(lines[31]);  // antes de ir p editor

// Sound off forces both the listener and volume_geral to 0. Sound on with a stored volume of 0
// restores full volume 1.0, so sound cannot be enabled at zero volume. Example: som_ligado 1 with
// volume_geral 0 becomes 1.0, while som_ligado 1 with 0.6 stays 0.6.
if (som_ligado == 0)
{
AudioListener.volume = 0;
volume_geral = 0;
}
else
{ // perfil zerado
if (volume_geral == 0)
{
volume_geral = 1.0f;
Debug.Log("SOM LIGADO - Volume geral ZERADO - SET 1: " + volume_geral);
}
AudioListener.volume = volume_geral;
}

pontos_map1 = float.Parse(lines[32]); // pts 1 mapa 01
pontos_map2 = float.Parse(lines[33]);// pts 2 mapa 02
pontos_map3 = float.Parse(lines[34]);
pontos_map4 = float.Parse(lines[35]);
pontos_map5 = float.Parse(lines[36]);
pontos_map6 = float.Parse(lines[37]);
pontos_map7 = float.Parse(lines[38]);
pontos_map8 = float.Parse(lines[39]);
pontos_map9 = float.Parse(lines[40]);
pontos_map10 = float.Parse(lines[41]);
pontos_map11 = float.Parse(lines[42]);
pontos_map12 = float.Parse(lines[43]);

pontos_map21 = float.Parse(lines[44]); //mapa 21
pontos_map22 = float.Parse(lines[45]);
pontos_map23 = float.Parse(lines[46]);
pontos_map24 = float.Parse(lines[47]);
pontos_map25 = float.Parse(lines[48]);
pontos_map26 = float.Parse(lines[49]);
pontos_map27 = float.Parse(lines[50]);
pontos_map28 = float.Parse(lines[51]);
pontos_map29 = float.Parse(lines[52]);
pontos_map30 = float.Parse(lines[53]);
pontos_map31 = float.Parse(lines[54]);
pontos_map32 = float.Parse(lines[55]);

pontos_map41 = float.Parse(lines[56]); //mapa 41
pontos_map42 = float.Parse(lines[57]);
pontos_map43 = float.Parse(lines[58]);
pontos_map44 = float.Parse(lines[59]);
pontos_map45 = float.Parse(lines[60]);
pontos_map46 = float.Parse(lines[61]);
pontos_map47 = float.Parse(lines[62]);
pontos_map48 = float.Parse(lines[63]);
pontos_map49 = float.Parse(lines[64]);
pontos_map50 = float.Parse(lines[65]);
pontos_map51 = float.Parse(lines[66]);
pontos_map52 = float.Parse(lines[67]);

pontos_map61 = float.Parse(lines[68]); // mapa 61
pontos_map62 = float.Parse(lines[69]);
pontos_map63 = float.Parse(lines[70]);
pontos_map64 = float.Parse(lines[71]);
pontos_map65 = float.Parse(lines[72]);
pontos_map66 = float.Parse(lines[73]);
pontos_map67 = float.Parse(lines[74]);
pontos_map68 = float.Parse(lines[75]);
pontos_map69 = float.Parse(lines[76]);
pontos_map70 = float.Parse(lines[77]);
pontos_map71 = float.Parse(lines[78]);
pontos_map72 = float.Parse(lines[79]);
}
else
{
// No profile: set sem_perfil (and the menu's copy when its script is already known) and end
// without loading a scene or applying options.
Debug.LogError("ERRO Loading PERFIL...  " + nome_arquivo + " SETA MENU - SEM PERFIL");
if (menu_scri) menu_scri.sem_perfil = 1;
sem_perfil = 1;
yield break;
}

// This if covers the whole if/else below, so from scene 0 nothing is loaded. From any other scene,
// a last map of 99 or 49 loads scene 49 with load_custom set, and any other value loads the scene
// with that index.
if (Application.loadedLevel != 0)

if (mapa_atual == 99 || mapa_atual == 49)
{
load_custom_name = ultimo_custom.TrimEnd ();

load_custom = 1;
Application.LoadLevel(49); // envia p prep mapa 9n customizado
}
else Application.LoadLevel(mapa_atual); // carrega ultimo mapa jogado


// Waits in 0.1 s steps while Application.isLoadingLevel reports a load in progress, so
// Seta_options finds the new scene's objects; the coroutine survives the scene change because this
// object is kept by DontDestroyOnLoad.
while (Application.isLoadingLevel) // faz loop enquanto esta loading
{
yield return new WaitForSeconds(0.1f);
}

StartCoroutine_Auto(Seta_options());
yield break;
}



/// <summary>
/// Writes the profile to its slot file, one value per line, in exactly the order Load_perfil reads:
/// name, four unlock values, current scene, 26 settings, then 48 map scores, 80 lines in all.
/// </summary>
public void Save_perfil(object numero)
{
// Nothing is written while sem_perfil is 1, so defaults do not land in a slot that had no file.
if (sem_perfil == 1)
{
Debug.Log("NAO SAVE PERFIL - SEM PERFIL = 1");
return;
}

// The saved map is the scene open now, not the value read from the file.
mapa_atual = Application.loadedLevel;

// bug - se app = niv "75 " perfil sempre libera nv 1
if (mapa_atual != 49 && mapa_liberado1 == 1 && mapa_liberado2 == 1 && mapa_liberado3 == 1 && mapa_liberado4 == 1 
&& mapa_atual != 1 && mapa_atual != 13 && mapa_atual != 25 && mapa_atual != 37)
{ // bug libera nv 01 quando = sempre
// Reached when the scene is not 49, all four unlock values are 1 and the scene is not 1, 13, 25 or
// 37; the saved map then becomes 1. Example: saving from scene 5 with unlocks 1,1,1,1 stores 1,
// while saving from scene 13 stores 13.
Debug.Log("ANTI BUG NOVO PERFIL - mapa setado atual = 1");
mapa_atual = 1;
}

string aux = "";

// Same slot choice as Load_perfil; a perfil_numero above 8 writes to whatever folder diretorio
// already names.
if (perfil_numero <= 1) diretorio = dir_base + "//PROFILE1//";
if (perfil_numero == 2) diretorio = dir_base + "//PROFILE2//";
if (perfil_numero == 3) diretorio = dir_base + "//PROFILE3//";
if (perfil_numero == 4) diretorio = dir_base + "//PROFILE4//";
if (perfil_numero == 5) diretorio = dir_base + "//PROFILE5//";
if (perfil_numero == 6) diretorio = dir_base + "//PROFILE6//";
if (perfil_numero == 7) diretorio = dir_base + "//PROFILE7//";
if (perfil_numero == 8) diretorio = dir_base + "//PROFILE8//";

string arquivo = "";
arquivo = (diretorio + nome_arquivo_perfil + ".txt");

// A StreamWriter given only a path creates the file or truncates an existing one. Numbers are
// written by plain string conversion and booleans as "1"/"0" to match the parsing in Load_perfil.
System.IO.StreamWriter sw = new System.IO.StreamWriter(arquivo);//grava!
sw.WriteLine(nome_jogador);
aux = "" + mapa_liberado1;
sw.WriteLine(aux);
aux = "" + mapa_liberado2;
sw.WriteLine(aux);
aux = "" + mapa_liberado3;
sw.WriteLine(aux);
aux = "" + mapa_liberado4;
sw.WriteLine(aux);
aux = "" + mapa_atual;
sw.WriteLine(aux);
aux = "" + modo_expert;
sw.WriteLine(aux);
aux = "" + modo_velocidade;
sw.WriteLine(aux);
aux = "" + auto_car_camera;
sw.WriteLine(aux);
aux = "" + som_ligado;
sw.WriteLine(aux);
aux = "" + mirror;
sw.WriteLine(aux);
if (cria_x) sw.WriteLine("1"); else sw.WriteLine("0"); 
if (auto_deck) sw.WriteLine("1"); else sw.WriteLine("0"); 
if (mostra_stress) sw.WriteLine("1"); else sw.WriteLine("0");
aux = "" + modo_jogo;
sw.WriteLine(aux);
aux = "" + time_atual;
sw.WriteLine(aux);
aux = "" + stress_modo;
sw.WriteLine(aux);
aux = "" + modo_grafico;
sw.WriteLine(aux);
aux = "" + modo_vegetacao;
sw.WriteLine(aux);
aux = "" + volume_musica;
sw.WriteLine(aux);
aux = "" + volume_geral;
sw.WriteLine(aux);
aux = "" + grid_alpha;
sw.WriteLine(aux);
aux = "" + tremer_camera;
sw.WriteLine(aux);
aux = "" + auto_camera_on;
sw.WriteLine(aux);
aux = "" + mostrar_quebras;
sw.WriteLine(aux);
// id and ultimo_custom are written as raw strings; they must not contain line breaks, because
// every later line is read back by position.
aux = id;
sw.WriteLine(aux);
aux = "" + pontos_total;
sw.WriteLine(aux);
aux = "" + finalizou; // marca se acabou multi mapa (2 hd) - pegou prizes
sw.WriteLine(aux);
aux = "" + usar_efeitos;
sw.WriteLine(aux);
aux = "" + usar_sombra;
sw.WriteLine(aux);
aux = ultimo_custom;
sw.WriteLine(aux);
aux = "" + mapa_antes_editor; // antes de ir ao editor
sw.WriteLine(aux);

aux = "" + pontos_map1;
sw.WriteLine(aux);
aux = "" + pontos_map2;
sw.WriteLine(aux);
aux = "" + pontos_map3;
sw.WriteLine(aux);
aux = "" + pontos_map4;
sw.WriteLine(aux);
aux = "" + pontos_map5;
sw.WriteLine(aux);
aux = "" + pontos_map6;
sw.WriteLine(aux);
aux = "" + pontos_map7;
sw.WriteLine(aux);
aux = "" + pontos_map8;
sw.WriteLine(aux);
aux = "" + pontos_map9;
sw.WriteLine(aux);
aux = "" + pontos_map10;
sw.WriteLine(aux);
aux = "" + pontos_map11;
sw.WriteLine(aux);
aux = "" + pontos_map12;
sw.WriteLine(aux);

aux = "" + pontos_map21;
sw.WriteLine(aux);
aux = "" + pontos_map22;
sw.WriteLine(aux);
aux = "" + pontos_map23;
sw.WriteLine(aux);
aux = "" + pontos_map24;
sw.WriteLine(aux);
aux = "" + pontos_map25;
sw.WriteLine(aux);
aux = "" + pontos_map26;
sw.WriteLine(aux);
aux = "" + pontos_map27;
sw.WriteLine(aux);
aux = "" + pontos_map28;
sw.WriteLine(aux);
aux = "" + pontos_map29;
sw.WriteLine(aux);
aux = "" + pontos_map30;
sw.WriteLine(aux);
aux = "" + pontos_map31;
sw.WriteLine(aux);
aux = "" + pontos_map32;
sw.WriteLine(aux);

aux = "" + pontos_map41;
sw.WriteLine(aux);
aux = "" + pontos_map42;
sw.WriteLine(aux);
aux = "" + pontos_map43;
sw.WriteLine(aux);
aux = "" + pontos_map44;
sw.WriteLine(aux);
aux = "" + pontos_map45;
sw.WriteLine(aux);
aux = "" + pontos_map46;
sw.WriteLine(aux);
aux = "" + pontos_map47;
sw.WriteLine(aux);
aux = "" + pontos_map48;
sw.WriteLine(aux);
aux = "" + pontos_map49;
sw.WriteLine(aux);
aux = "" + pontos_map50;
sw.WriteLine(aux);
aux = "" + pontos_map51;
sw.WriteLine(aux);
aux = "" + pontos_map52;
sw.WriteLine(aux);

aux = "" + pontos_map61;
sw.WriteLine(aux);
aux = "" + pontos_map62;
sw.WriteLine(aux);
aux = "" + pontos_map63;
sw.WriteLine(aux);
aux = "" + pontos_map64;
sw.WriteLine(aux);
aux = "" + pontos_map65;
sw.WriteLine(aux);
aux = "" + pontos_map66;
sw.WriteLine(aux);
aux = "" + pontos_map67;
sw.WriteLine(aux);
aux = "" + pontos_map68;
sw.WriteLine(aux);
aux = "" + pontos_map69;
sw.WriteLine(aux);
aux = "" + pontos_map70;
sw.WriteLine(aux);
aux = "" + pontos_map71;
sw.WriteLine(aux);
aux = "" + pontos_map72;
sw.WriteLine(aux);

// The file is only complete once Close flushes the writer's buffer.
sw.Close();

Debug.Log("SAVE PROFILE... FIM : " + arquivo);
}

//   ***** ESTADO INICIAL AO LIGAR O GAME

public IEnumerator Load_auto_save()
{
// Waits 0.1 s so the "1_Salvador" object exists, then starts BFile.Load_map(1) through that
// component, so the load coroutine belongs to that object and not this one. If the object is
// missing, only an error is logged.
yield return new WaitForSeconds(0.1f); // so p garantir que salvador existe !
GameObject salvador = GameObject.Find("1_Salvador");
if (salvador) 
{
BFile file_scri;

Debug.Log("LOADING Auto save / DADOS");
file_scri = (BFile) salvador.GetComponent(typeof(BFile));
file_scri.StartCoroutine_Auto (file_scri.Load_map(1));
}
else Debug.LogError("SALVADOR NAO ENCONTRADO - LOAD auto save / DADOS");
}


// ************************
// ***** ESTADO INICIAL *** -  SAVE / LOAD - SAVES AO SAIR DO APP !!!
public void Save_estado() // salva ao sair apenas
{
// Session state goes to ESTADO.BRI inside PROFILE1 whatever profile is active, as ten lines
// matching the indices Load_estado reads. The current scene index is recorded first as
// mapa_desligou.
mapa_desligou = Application.loadedLevel;
string aux = "";

Debug.Log("Testa diretorio: " + dir_base);
// Recreates the base and PROFILE1 folders when the base is gone, since the writer below cannot
// open a file in a missing folder.
if (!System.IO.Directory.Exists(dir_base))
{ // nao existe dir, cria !
Debug.Log("NAO EXISTE = CRIA DIR : " + dir_base);
System.IO.Directory.CreateDirectory(dir_base); // cria dir do game
string dir_base2;
dir_base2 = (dir_base + "/PROFILE1");
System.IO.Directory.CreateDirectory(dir_base2); // cria dir do game
Debug.Log("NAO EXISTE = CRIA DIR 2 : " + dir_base2);
}
else Debug.Log("DIR EXISTE : " + dir_base);

arquivo_estado = (dir_base + "//PROFILE1//ESTADO.BRI");

Debug.Log("** SAVE ESTADO - SAIDA DO JOGO ... " + arquivo_estado);

System.IO.StreamWriter sw = new System.IO.StreamWriter(arquivo_estado);//grava!
aux = "" + perfil_numero;
sw.WriteLine(aux);
aux = "" + mapa_desligou;
sw.WriteLine(aux);
aux = "" + total_horas;
sw.WriteLine(aux);
aux = "" + total_minutos;
sw.WriteLine(aux);
aux = "" + total_segundos;
sw.WriteLine(aux);
aux = "" + shot_num;// n de print screens
sw.WriteLine(aux);
aux = "" + idioma;
sw.WriteLine(aux);
aux = "" + resolucao_x;
sw.WriteLine(aux);
aux = "" + resolucao_y;
sw.WriteLine(aux);
aux = "" + modo_qualidade;
sw.WriteLine(aux);

sw.Close();
Debug.Log("<FIM> SAVE ESTADO : " + arquivo_estado);
}


/// <summary>
/// Reads the session state when the file exists and sends it to the start menu. It then always
/// starts the profile load, which uses perfil_numero from the file or 0 (so PROFILE1) if there is
/// no file.
/// </summary>
public void Load_estado()
{
// Always the PROFILE1 copy, the same path Save_estado writes.
arquivo_estado = (dir_base + "//PROFILE1//ESTADO.BRI");

if (System.IO.File.Exists(arquivo_estado))
{
// Read the file and display it line by line.
System.IO.StreamReader repe = new System.IO.StreamReader(arquivo_estado);
string fileContents = repe.ReadToEnd();
repe.Close();

string[] lines4 = fileContents.Split("\n"[0]);

// Indices 0 to 9 mirror Save_estado; a shorter or non-numeric file throws here, before
// Passa_menu_start and Load_perfil run.
perfil_numero = (int) float.Parse(lines4[0]); 
mapa_desligou = (int) float.Parse(lines4[1]);
total_horas = float.Parse(lines4[2]);
total_minutos = float.Parse(lines4[3]);
total_segundos = float.Parse(lines4[4]);
shot_num = (int) float.Parse(lines4[5]);
idioma =(int) float.Parse(lines4[6]);
resolucao_x = (int) float.Parse(lines4[7]);
resolucao_y = (int) float.Parse(lines4[8]);
modo_qualidade = (int) float.Parse(lines4[9]);

// Runs before the profile is read, so the music volume it passes is the value this object holds
// now, not the one the profile will set.
Passa_menu_start();
}
else Debug.Log("** SEM ARQUIVO - Loading ESTADO: " + arquivo_estado);
StartCoroutine_Auto(Load_perfil(0));
}

public void Lista_perfis () // facil facil - 
{
tem_pro1 = 0;
tem_pro2 = 0;
tem_pro3 = 0;
tem_pro4 = 0;
tem_pro5 = 0;
tem_pro6 = 0;
tem_pro7 = 0;
tem_pro8 = 0;

string aux = "";
diretorio = (dir_base + "//PROFILE1//");
aux = (diretorio + nome_arquivo_perfil + ".txt");
Debug.Log("BUSCANDO PERFIS: " + aux); 

if (System.IO.File.Exists(aux))
{ // abre e tem conteudo?
System.IO.StreamReader reader1 = new System.IO.StreamReader(aux); //new  para ler com acentos
string debugar1 = reader1.ReadToEnd();
reader1.Close();	
string[] debugar2;
debugar2 = debugar1.Split("\n"[0]);  

tem_pro1 = 1;
// Line 0 is the player name, which may keep a trailing '\r'. Line 5 is the map played
// (mapa_atual) written by Save_perfil, and it becomes the slot's map number here. A file with
// fewer than 6 lines throws.
pro1_nome = debugar2[0]; // privada dada pelo txt = nome_jogador
pro1_mapa = (int) float.Parse(debugar2[5]);
}

diretorio = (dir_base + "//PROFILE2//");
aux = (diretorio + nome_arquivo_perfil + ".txt");
Debug.Log("BUSCANDO PERFIS: " + aux); 

if (System.IO.File.Exists(aux))
{ // abre e tem conteudo?
System.IO.StreamReader reader1 = new System.IO.StreamReader(aux); //new  para ler com acentos
string debugar1 = reader1.ReadToEnd();
reader1.Close();	
string[] debugar2;
debugar2 = debugar1.Split("\n"[0]);  

tem_pro2 = 1;
pro2_nome = debugar2[0]; // privada dada pelo txt = nome_jogador
pro2_mapa = (int) float.Parse(debugar2[5]);
}

diretorio = (dir_base + "//PROFILE3//");
aux = (diretorio + nome_arquivo_perfil + ".txt");
if (System.IO.File.Exists(aux))
{ // abre e tem conteudo?
System.IO.StreamReader reader1 = new System.IO.StreamReader(aux); //new  para ler com acentos
string debugar1 = reader1.ReadToEnd();
reader1.Close();	
string[] debugar2;
debugar2 = debugar1.Split("\n"[0]);  

tem_pro3 = 1;
pro3_nome = debugar2[0]; // privada dada pelo txt = nome_jogador
pro3_mapa = (int) float.Parse(debugar2[5]);
}

diretorio = (dir_base + "//PROFILE4//");
aux = (diretorio + nome_arquivo_perfil + ".txt");
if (System.IO.File.Exists(aux))
{ // abre e tem conteudo?
System.IO.StreamReader reader1 = new System.IO.StreamReader(aux); //new  para ler com acentos
string debugar1 = reader1.ReadToEnd();
reader1.Close();	
string[] debugar2;
debugar2 = debugar1.Split("\n"[0]);  

tem_pro4 = 1;
pro4_nome = debugar2[0]; // privada dada pelo txt = nome_jogador
pro4_mapa = (int) float.Parse(debugar2[5]);
}

diretorio = (dir_base + "//PROFILE5//");
aux = (diretorio + nome_arquivo_perfil + ".txt");
if (System.IO.File.Exists(aux))
{ // abre e tem conteudo?
System.IO.StreamReader reader1 = new System.IO.StreamReader(aux); //new  para ler com acentos
string debugar1 = reader1.ReadToEnd();
reader1.Close();	
string[] debugar2;
debugar2 = debugar1.Split("\n"[0]);  

tem_pro5 = 1;
pro5_nome = debugar2[0]; // privada dada pelo txt = nome_jogador
pro5_mapa = (int) float.Parse(debugar2[5]);
}

diretorio = (dir_base + "//PROFILE6//");
aux = (diretorio + nome_arquivo_perfil + ".txt");
if (System.IO.File.Exists(aux))
{ // abre e tem conteudo?
System.IO.StreamReader reader1 = new System.IO.StreamReader(aux); //new  para ler com acentos
string debugar1 = reader1.ReadToEnd();
reader1.Close();	
string[] debugar2;
debugar2 = debugar1.Split("\n"[0]);  

tem_pro6 = 1;
pro6_nome = debugar2[0]; // privada dada pelo txt = nome_jogador
pro6_mapa = (int) float.Parse(debugar2[5]);
}

diretorio = (dir_base + "//PROFILE7//");
aux = (diretorio + nome_arquivo_perfil + ".txt");
if (System.IO.File.Exists(aux))
{ // abre e tem conteudo?
System.IO.StreamReader reader1 = new System.IO.StreamReader(aux); //new  para ler com acentos
string debugar1 = reader1.ReadToEnd();
reader1.Close();	
string[] debugar2;
debugar2 = debugar1.Split("\n"[0]);  

tem_pro7 = 1;
pro7_nome = debugar2[0]; // privada dada pelo txt = nome_jogador
pro7_mapa = (int) float.Parse(debugar2[5]);
}

diretorio = (dir_base + "//PROFILE8//");
aux = (diretorio + nome_arquivo_perfil + ".txt");
if (System.IO.File.Exists(aux))
{ // abre e tem conteudo?
System.IO.StreamReader reader1 = new System.IO.StreamReader(aux); //new  para ler com acentos
string debugar1 = reader1.ReadToEnd();
reader1.Close();	
string[] debugar2;
debugar2 = debugar1.Split("\n"[0]);  

tem_pro8 = 1;
pro8_nome = debugar2[0]; // privada dada pelo txt = nome_jogador
pro8_mapa = (int) float.Parse(debugar2[5]);
}


// Ok agora manda os dados p menu saber nome perfil e se tem ou n - repete lista no perfil
if (menu_obj)
{
// The guard tests menu_obj while the writes go through menu_scri, which Start and Update look up
// whenever menu_obj is found.
menu_scri.tem_pro1 = tem_pro1;
menu_scri.tem_pro2 = tem_pro2;
menu_scri.tem_pro3 = tem_pro3;
menu_scri.tem_pro4 = tem_pro4;
menu_scri.tem_pro5 = tem_pro5;
menu_scri.tem_pro6 = tem_pro6;
menu_scri.tem_pro7 = tem_pro7;
menu_scri.tem_pro8 = tem_pro8;
menu_scri.pro1_nome = pro1_nome;
menu_scri.pro2_nome = pro2_nome;
menu_scri.pro3_nome = pro3_nome;
menu_scri.pro4_nome = pro4_nome;
menu_scri.pro5_nome = pro5_nome;
menu_scri.pro6_nome = pro6_nome;
menu_scri.pro7_nome = pro7_nome;
menu_scri.pro8_nome = pro8_nome;
menu_scri.pro1_mapa = pro1_mapa;
menu_scri.pro2_mapa = pro2_mapa;
menu_scri.pro3_mapa = pro3_mapa;
menu_scri.pro4_mapa = pro4_mapa;
menu_scri.pro5_mapa = pro5_mapa;
menu_scri.pro6_mapa = pro6_mapa;
menu_scri.pro7_mapa = pro7_mapa;
menu_scri.pro8_mapa = pro8_mapa;
}
else Debug.LogError("Nao passou - NAO MENU ??");	
}

// **** chamar no Start apenas p setar ao ligar o app ****
public IEnumerator Seta_options()
{
// Applies the loaded settings to the scene after a 0.1 s wait: quality level, terrain distances,
// vegetation, music and master volume, grid transparency, camera flags, and optional effects and
// shadows. Each target is looked up by name or through the cached scripts and is skipped when
// absent. The local menu lookup decides whether the menu is updated, while the calls themselves go
// through menu_scri.
yield return new WaitForSeconds(0.1f);

GameObject menu = GameObject.Find("Menu");


// Values outside 1 to 3 leave the current quality level as it is.
if (modo_grafico == 1)
{ // low
QualitySettings.SetQualityLevel(0);
}

if (modo_grafico == 2)
{ // norm
QualitySettings.SetQualityLevel(3);
}

if (modo_grafico == 3)
{ // ultra
QualitySettings.SetQualityLevel(5);
}

if (menu) 	menu_scri.modo_grafico = modo_grafico;

// vegetacao - terrace e arvores
if (Terrain.activeTerrain)
{

// Distances only change in a scene with an active terrain; values other than 1 to 3 leave the
// terrain as it is.
if (modo_vegetacao == 1)
{ // sem vege  
Terrain.activeTerrain.detailObjectDistance = 0;
Terrain.activeTerrain.treeDistance = 0;
}

if (modo_vegetacao == 2)
{ // norm
Terrain.activeTerrain.detailObjectDistance = 100;
Terrain.activeTerrain.treeDistance = 1000;
}

if (modo_vegetacao == 3)
{ // ultra
Terrain.activeTerrain.detailObjectDistance = 300;
Terrain.activeTerrain.treeDistance = 3000;
}
}

// The tree switch-off runs even without a terrain, as long as the menu object exists.
if (modo_vegetacao == 1)
{ // sem vege  
arvores_ligadas = 0;
if (menu) menu_scri.Desliga_arvores();
}

if (menu) 	menu_scri.modo_vegetacao = modo_vegetacao;
if (globais) globais_scri.volume_musica = volume_musica;
if (menu) 	menu_scri.volume_musica = volume_musica;

// The master volume comes from volume_geral, which Load_perfil has already adjusted for
// som_ligado.
AudioListener.volume = volume_geral;

// grid
GameObject grid_obj = GameObject.Find("Grid");	
if (grid_obj) 
{
float alpha = grid_alpha;
// Color is a struct, so the color is copied, its alpha changed, and the copy assigned back;
// changing the returned value alone would leave the material unchanged. A grid_alpha of 0.5, for
// example, makes the grid half transparent.
Color temp = grid_obj.renderer.material.color;
temp.a = alpha;
grid_obj.renderer.material.color = temp;
}

if (menu) 	menu_scri.grid_alpha = grid_alpha;

GameObject cam = GameObject.Find("Camera");	
BCamera cam_scri = null;
// Camera flags are pushed only when the "Camera" object carries a BCamera component.
if (cam) 
{
cam_scri =  (BCamera) cam.GetComponent(typeof(BCamera));
if (cam_scri)
{
cam_scri.tremer_camera = tremer_camera;
cam_scri.auto_camera_on = auto_camera_on;
}
}

if (menu) 	menu_scri.tremer_camera = tremer_camera;
if (menu) 	menu_scri.auto_camera_on = auto_camera_on;
if (menu) 	menu_scri.mostrar_quebras = mostrar_quebras;
if (globais) globais_scri.auto_camera_on = auto_camera_on;

// desliga fxs opcionais - blur, sombra
if (usar_efeitos == 0 && menu) menu_scri.Desliga_efeitos_camera();
// Effects and shadows are only turned off here; a value of 1 makes no call, so anything already
// off stays off.
if (usar_sombra == 0 && menu) menu_scri.Desliga_sombra();
}


/// <summary>
/// Deletes one slot's files: its profile file plus the Solve-, Auto- and Bridge- files for the same
/// 48 map numbers as the score fields, then refreshes the slot list. The folder itself stays. A
/// number outside 1 to 8 leaves diretorio on its last value, and that folder is the one cleared.
/// </summary>
public void Delete_profile(int numero)
{
string aux = "";

if (numero == 1) diretorio = (dir_base + "//PROFILE1//");
if (numero == 2) diretorio = (dir_base + "//PROFILE2//");
if (numero == 3) diretorio = (dir_base + "//PROFILE3//");
if (numero == 4) diretorio = (dir_base + "//PROFILE4//");
if (numero == 5) diretorio = (dir_base + "//PROFILE5//");
if (numero == 6) diretorio = (dir_base + "//PROFILE6//");
if (numero == 7) diretorio = (dir_base + "//PROFILE7//");
if (numero == 8) diretorio = (dir_base + "//PROFILE8//");

aux = (diretorio + "PROFILE.txt");
// File.Delete does not throw when the file is absent, so a slot holding only some map files is
// cleared without error; it does throw if the folder itself is missing.
System.IO.File.Delete(aux);

Debug.Log("CHAMAR DEL : " + aux);


aux = (diretorio + "Solve-map1.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map2.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map3.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map4.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map5.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map6.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map7.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map8.txt");
System.IO.File.Delete(aux);
aux = (diretorio + "Solve-map9.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map10.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map11.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map12.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map21.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map22.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map23.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map24.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map25.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map26.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map27.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map28.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map29.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map30.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map31.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map32.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map41.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map42.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map43.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map44.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map45.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map46.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map47.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map48.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map49.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map50.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map51.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map52.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map61.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map62.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map63.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map64.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map65.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map66.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map67.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map68.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map69.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map70.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map71.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Solve-map72.txt");
System.IO.File.Delete(aux);



aux = (diretorio + "Auto-map1.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map2.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map3.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map4.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map5.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map6.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map7.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map8.txt");
System.IO.File.Delete(aux);
aux = (diretorio + "Auto-map9.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map10.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map11.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map12.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map21.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map22.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map23.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map24.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map25.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map26.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map27.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map28.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map29.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map30.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map31.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map32.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map41.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map42.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map43.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map44.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map45.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map46.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map47.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map48.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map49.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map50.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map51.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map52.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map61.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map62.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map63.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map64.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map65.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map66.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map67.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map68.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map69.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map70.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map71.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Auto-map72.txt");
System.IO.File.Delete(aux);


aux = (diretorio + "Bridge-map1.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map2.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map3.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map4.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map5.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map6.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map7.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map8.txt");
System.IO.File.Delete(aux);
aux = (diretorio + "Bridge-map9.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map10.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map11.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map12.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map21.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map22.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map23.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map24.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map25.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map26.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map27.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map28.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map29.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map30.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map31.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map32.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map41.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map42.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map43.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map44.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map45.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map46.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map47.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map48.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map49.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map50.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map51.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map52.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map61.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map62.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map63.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map64.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map65.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map66.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map67.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map68.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map69.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map70.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map71.txt");
System.IO.File.Delete(aux);

aux = (diretorio + "Bridge-map72.txt");
System.IO.File.Delete(aux);



// Re-reads every slot so the deleted one reports tem_pro 0 and the menu receives the new list.
Lista_perfis(); // atualiza lista jogadores
}


/// <summary>
/// Copies the session values into the BSet script on "Menu-start" and starts its Define_textos
/// coroutine with the language; modo_qualidade is passed as that script's modo_grafico. Does
/// nothing when the object is absent, and a present object must carry a BSet component.
/// </summary>
public void Passa_menu_start()
{ // do BDados p menu start - ok - antes do perfil Star
GameObject start_obj = GameObject.Find("Menu-start");
if (start_obj)
{
BSet start_scri = null;
start_scri = (BSet) start_obj.GetComponent(typeof(BSet));
start_scri.idioma = idioma;
start_scri.video_x = resolucao_x;
start_scri.video_y = resolucao_y;
start_scri.modo_grafico = modo_qualidade;
start_scri.mapa_desligou = mapa_desligou;
start_scri.volume_musica = volume_musica;

start_scri.StartCoroutine_Auto(start_scri.Define_textos(idioma));
}
}

/// <summary>
/// Returns 1 when the trimmed candidate nome_teste equals any of the eight trimmed slot names,
/// otherwise 0. Trimming removes trailing whitespace such as the '\r' slot names may keep from file
/// reading, and the comparison is exact and case-sensitive. Example: "Player\r" in a slot matches
/// "Player " but not "player". Slots are compared whatever their tem_pro flag.
/// </summary>
public int Testa_nome_perfil()
{


nome_existe = 0;
nome_teste = nome_teste.TrimEnd ();
nome_teste2 = pro1_nome;
nome_teste2 = nome_teste2.TrimEnd ();
Debug.Log("TESTA 1 nome " + nome_teste2 + " : " + nome_teste2.Length + " x " + nome_teste + " : " + nome_teste.Length);
if (nome_teste2 == nome_teste) nome_existe = 1;

nome_teste2 = pro2_nome;
nome_teste2 = nome_teste2.TrimEnd ();
Debug.Log("TESTA 2 nome " + nome_teste2 + " : " + nome_teste2.Length + " x " + nome_teste + " : " + nome_teste.Length);
if (nome_teste2 == nome_teste) nome_existe = 1;

nome_teste2 = pro3_nome;
nome_teste2 = nome_teste2.TrimEnd ();
Debug.Log("TESTA 3 nome " + nome_teste2 + " : " + nome_teste2.Length + " x " + nome_teste + " : " + nome_teste.Length);
if (nome_teste2 == nome_teste) nome_existe = 1;

nome_teste2 = pro4_nome;
nome_teste2 = nome_teste2.TrimEnd ();
Debug.Log("TESTA 4 nome " + nome_teste2 + " : " + nome_teste2.Length + " x " + nome_teste + " : " + nome_teste.Length);
if (nome_teste2 == nome_teste) nome_existe = 1;

nome_teste2 = pro5_nome;
nome_teste2 = nome_teste2.TrimEnd ();
Debug.Log("TESTA 5 nome " + nome_teste2 + " : " + nome_teste2.Length + " x " + nome_teste + " : " + nome_teste.Length);
if (nome_teste2 == nome_teste) nome_existe = 1;

nome_teste2 = pro6_nome;
nome_teste2 = nome_teste2.TrimEnd ();
Debug.Log("TESTA 6 nome " + nome_teste2 + " : " + nome_teste2.Length + " x " + nome_teste + " : " + nome_teste.Length);
if (nome_teste2 == nome_teste) nome_existe = 1;

nome_teste2 = pro7_nome;
nome_teste2 = nome_teste2.TrimEnd ();
Debug.Log("TESTA 7 nome " + nome_teste2 + " : " + nome_teste2.Length + " x " + nome_teste + " : " + nome_teste.Length);
if (nome_teste2 == nome_teste) nome_existe = 1;

nome_teste2 = pro8_nome;
nome_teste2 = nome_teste2.TrimEnd ();
Debug.Log("TESTA 8 nome " + nome_teste2 + " : " + nome_teste2.Length + " x " + nome_teste + " : " + nome_teste.Length);
if (nome_teste2 == nome_teste) nome_existe = 1;

return nome_existe;
}

/// <summary>
/// Sums all 48 per-map scores into pontos_total and, when the globals object exists, copies the
/// total there. Example: pontos_map1 = 10 and pontos_map21 = 5 with all others 0 gives 15. The
/// total reaches disk only when Save_perfil runs.
/// </summary>
public void Calcula_pontos_total()
{ // calcula dentro o bdados

pontos_total = 0;// public float pontos_total; = no objeto
pontos_total = pontos_map1 + pontos_map2 + pontos_map3 + pontos_map4 + pontos_map5 + pontos_map6
+ pontos_map7 + pontos_map8 + pontos_map9 + pontos_map10 + pontos_map11 + pontos_map12;

pontos_total += pontos_map21 + pontos_map22 + pontos_map23 + pontos_map24 + pontos_map25 + pontos_map26
+ pontos_map27 + pontos_map28 + pontos_map29 + pontos_map30 + pontos_map31 + pontos_map32;

pontos_total += pontos_map41 + pontos_map42 + pontos_map43 + pontos_map44 + pontos_map45 + pontos_map46
+ pontos_map47 + pontos_map48 + pontos_map49 + pontos_map50 + pontos_map51 + pontos_map52;

pontos_total += pontos_map61 + pontos_map62 + pontos_map63 + pontos_map64 + pontos_map65 + pontos_map66
+ pontos_map67 + pontos_map68 + pontos_map69 + pontos_map70 + pontos_map71 + pontos_map72;

Debug.Log("DADOS :: Total Pontos calculado: " + pontos_total);
// so quando tem perfil !! e escolhe !! manda globais

if (globais)
{
globais_scri.pontos_total = pontos_total;
Debug.Log("DADOS == Atualizei pontos total globais");
}
}

public void Main()
{
}
}
