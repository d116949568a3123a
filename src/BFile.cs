/*
 * Saves the bridge the player has built to a plain text file and rebuilds it from one, with one
 * value per line. Save_map walks the objects tagged "Ancora" and then those tagged "Peca", writing
 * each one's name, transform and the names of linked objects, with marcador_parte between the two
 * groups. Load_map destroys the current pieces and parses that file back into new sphere and cube
 * objects, storing links only as names. It then starts Reconecta_pecas, which turns those names
 * into object references once all objects exist. Load_solucao picks which save file to load
 * automatically, and Start must run first because it fills dir_base, perfil_numero and the scene
 * references the other methods use.
 */
using UnityEngine;
using System.IO;
using System.Collections;
using Boo.Lang.Runtime;

[System.Serializable]
public class BFile : MonoBehaviour
{
	/// <summary>
	/// Set back to 0 by Save_map when a save finishes, and when a save for map 99 is refused for a
	/// missing custom name or TCodigo object.
	/// </summary>
	public int gravando;
	/// <summary>
	/// Root folder for every save file, chosen per platform in Start; the profile subfolders are
	/// appended to it.
	/// </summary>
	public string dir_base;
	public string nome_custom;
	/// <summary>
	/// Profile index copied from BDados in Start. Values of 1 or less all select PROFILE1, 2 to 8
	/// select their own folder, and values above 8 leave diretorio as it was.
	/// </summary>
	public int perfil_numero;
	public string diretorio;
	public TextAsset path_txt;
	public StreamWriter file1;
	public object file2;
	public string aux_var;
	/// <summary>
	/// Full path of the file being read or written, rebuilt by each save or load call before use.
	/// </summary>
	public string arquivo_mapa;
	public string arquivo_nome;
	public string arquivo_ext;
	/// <summary>
	/// File name prefixes picked by the tipo argument: 0 gives nome_normal, 1 gives nome_auto and 2
	/// gives nome_solucao, followed by the map number and arquivo_ext.
	/// </summary>
	public string nome_normal;
	public string nome_auto;
	public string nome_solucao;
	public byte[] data;
	/// <summary>
	/// Separator line between the anchor and piece sections. Load_map recognises it only by length:
	/// at 17 characters it passes the more-than-10 test that every anchor name must fail.
	/// </summary>
	public string marcador_parte;
	public GameObject globais;
	public GameObject info_obj;
	public GameObject dados_obj;
	public BGlobais globais_scri;
	public BInfo info_scri;
	public BAncora ancora_scri;
	public BPeca peca_scri;

	/// <summary>
	/// Sets the default names and extension; the arquivo_mapa set here is replaced by every save or
	/// load before a file is opened.
	/// </summary>
	public BFile ()
	{
		dir_base = string.Empty;
		nome_custom = string.Empty;
		diretorio = string.Empty;
		aux_var = string.Empty;
		arquivo_mapa = "Save01.txt";
		arquivo_nome = "Bridge-map";
		arquivo_ext = ".txt";
		nome_normal = "Bridge-map";
		nome_auto = "Auto-map";
		nome_solucao = "Solve-map";
		marcador_parte = "- - - - - - - - -";
	}

	/// <summary>
	/// Picks the per-platform save root and caches scene objects found by name. BGlobais and 1_Info
	/// must exist, because their components are fetched without a check. 1_Dados is optional; when
	/// it is absent perfil_numero stays 0, which maps to PROFILE1.
	/// </summary>
	public virtual void Start ()
	{

		// On OSX the "/Documents" part of the personal folder path is swapped for the application
		// support path; elsewhere "\BridgeProject" is appended to the local application data
		// folder.
		if (Application.platform == RuntimePlatform.OSXPlayer)
		{
			dir_base = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			dir_base = dir_base.Replace("/Documents", "/Library/Application Support/BridgeProject");
		} else {

			dir_base = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
			dir_base+= "\\BridgeProject";
		}

		globais = GameObject.Find("BGlobais");
		info_obj = GameObject.Find("1_Info");
		globais_scri = (BGlobais)globais.GetComponent(typeof(BGlobais));
		info_scri = (BInfo)info_obj.GetComponent(typeof(BInfo));
		dados_obj = GameObject.Find("1_Dados");
		if (dados_obj) {
			BDados dados_scri = null;
			dados_scri = (BDados)dados_obj.GetComponent(typeof(BDados));
			perfil_numero = dados_scri.perfil_numero;
		}
	}

	public virtual void Update ()
	{
	}

	/// <summary>
	/// Coroutine that writes the current bridge to disk. tipo is compared with 0, 1 and 2 to pick
	/// the file prefix, and any other value keeps whatever arquivo_nome the previous call left. It
	/// stops without writing when map 99 has no custom name or TCodigo object, or when no object
	/// tagged "Peca" exists.
	/// </summary>
	public virtual IEnumerator Save_map (object tipo)
	{
		// A running simulation is switched off, and the coroutine waits 0.3 seconds before any
		// position is read.
		if (globais_scri.ligado == 1) {
			//fecha simulacao se esta ligada
			Debug.Log("------------------------- >>>> SAVE - SIMULA LIGADO ***** - DEBUG");
			globais_scri.ligado = 0;
			yield return new WaitForSeconds(0.3f);
		}

		//get TOTAL de barras e ancoras
		int total_barras = 0;
		int total_ancoras = 0;

		GameObject aux_obj = null;

		if (RuntimeServices.EqualityOperator(tipo, 0)) arquivo_nome = nome_normal;
		if (RuntimeServices.EqualityOperator(tipo, 1)) arquivo_nome = nome_auto;
		if (RuntimeServices.EqualityOperator(tipo, 2)) arquivo_nome = nome_solucao;

		int numero_mapa = 0;
		// Without 1_Info the map number stays 0, so the file name ends in 0.
		if (info_obj) numero_mapa = info_scri.mapa_numero;
		Debug.Log(RuntimeServices.op_Addition("SAVING - Map numero: ", numero_mapa));

		// Map 99 is the custom terrain. Its file is named after Terrenos.load_custom_name with no
		// map number, and a missing name or a missing TCodigo object cancels the save.
		if (numero_mapa == 99) {
		    //custom terrain

		    GameObject t_cod = GameObject.Find("TCodigo");
		    if (t_cod) {
			    Terrenos terreno_scri = null;
			    terreno_scri = (Terrenos)t_cod.GetComponent(typeof(Terrenos));
			    nome_custom = terreno_scri.load_custom_name;

				if (nome_custom != string.Empty) {
				    arquivo_nome = nome_custom;
				    Debug.Log("SALVANDO - "+"CUSTOM NOME :"+nome_custom);
				} else {
				    Debug.Log("NAO SALVA - CUSTOM SEM NOME ");
				    gravando = 0;
				    yield break;
				}
	        } else {
	            Debug.Log("NAO SALVA - Sem OBJETO COD - TERRENOS");
		        gravando = 0;
		        yield break;
	        }
		}

		//locate the directory  ==  [ OBS: data no windows "dados de programa" ]
		if (perfil_numero <= 1) diretorio = dir_base+"//PROFILE1//";
		// Profiles 2 to 8 each get their own subfolder; the line above already covers 0, 1 and
		// negative numbers.
		if (perfil_numero == 2) diretorio = dir_base+"//PROFILE2//";
		if (perfil_numero == 3) diretorio = dir_base+"//PROFILE3//";
		if (perfil_numero == 4) diretorio = dir_base+"//PROFILE4//";
		if (perfil_numero == 5) diretorio = dir_base+"//PROFILE5//";
		if (perfil_numero == 6) diretorio = dir_base+"//PROFILE6//";
		if (perfil_numero == 7) diretorio = dir_base+"//PROFILE7//";
		if (perfil_numero == 8) diretorio = dir_base+"//PROFILE8//";

		// Example: profile 2, map 4, tipo 1 gives dir_base + "//PROFILE2//Auto-map4.txt". On map
		// 99 with the custom name "River" it gives dir_base + "//PROFILE2//River.txt".
		if (numero_mapa == 99) arquivo_mapa = diretorio+arquivo_nome+arquivo_ext;
		else arquivo_mapa = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(diretorio, arquivo_nome), numero_mapa), arquivo_ext);

		//VALIDACAO *** Evita salvar mapa com falha
		GameObject barras_teste_obj = GameObject.FindGameObjectWithTag("Peca");
		// With no piece in the scene the save is refused with message 65 before the file is
		// opened, so an existing save file is left as it was.
		if (!barras_teste_obj) {
		    globais_scri.mensagem = 65;
		    yield break;
		}

		//write data on file
		file1 = new StreamWriter(arquivo_mapa);

		// Anchor section: each anchor takes exactly 10 lines, in the order name, x, y, z, mirror
		// name, talo name, fixo, dupla, criada, susp_grupo. Load_map reads them back by position,
		// so this order and the one there must match.
		GameObject[] ancoras_objs = (GameObject[])null;
		ancoras_objs = GameObject.FindGameObjectsWithTag("Ancora");

		foreach (GameObject obj in ancoras_objs) {
			//nome talo
			aux_var = obj.gameObject.name;
			file1.WriteLine(aux_var);

			//posicoes x-y-z
			aux_var = RuntimeServices.op_Addition(string.Empty, obj.transform.position.x);
			file1.WriteLine(aux_var);
			aux_var = RuntimeServices.op_Addition(string.Empty, obj.transform.position.y);
			file1.WriteLine(aux_var);
			aux_var = RuntimeServices.op_Addition(string.Empty, obj.transform.position.z);
			file1.WriteLine(aux_var);

			// Each object tagged "Ancora" must carry a BAncora, since its fields are read without
			// a check.
			ancora_scri = (BAncora)obj.GetComponent(typeof(BAncora));

			//nome das conexoes
			aux_obj = ancora_scri.meu_mirror;
			// A missing link is written as the word "none". Reconecta_pecas later looks it up by
			// name like any other link and sets the reference only if an object with that name is
			// found.
			if (aux_obj) aux_var = aux_obj.gameObject.name; else aux_var = "none";
			file1.WriteLine(aux_var);
			aux_obj = ancora_scri.talo;
			if (aux_obj) aux_var = aux_obj.gameObject.name; else aux_var = "none";
			file1.WriteLine(aux_var);

			//outras caracteristicas
			aux_var = RuntimeServices.op_Addition(string.Empty, ancora_scri.fixo);
			file1.WriteLine(aux_var);
			aux_var = RuntimeServices.op_Addition(string.Empty, ancora_scri.dupla);
			file1.WriteLine(aux_var);
			aux_var = RuntimeServices.op_Addition(string.Empty, ancora_scri.criada);
			file1.WriteLine(aux_var);
			aux_var = RuntimeServices.op_Addition(string.Empty, ancora_scri.susp_grupo);
			file1.WriteLine(aux_var);

			total_ancoras++;
		}

		// The separator is written even when there are no anchors, so it always comes before the
		// first piece.
		aux_var = marcador_parte;
		file1.WriteLine(aux_var);

		GameObject[] pecas_objs = (GameObject[])null;
		pecas_objs = GameObject.FindGameObjectsWithTag("Peca");

		// Piece section: 18 lines per piece, in the order name, position x y z, Euler angles x y
		// z, local scale x y z, mirror, conecta1 to conecta4, x1, x2 and susp_grupo. Each piece
		// needs a BPeca. On load the first three characters of the name decide the material.
		foreach (GameObject obj in pecas_objs) {
			aux_var = obj.gameObject.name;
			file1.WriteLine(aux_var);

			aux_var = RuntimeServices.op_Addition(string.Empty, obj.transform.position.x);
			file1.WriteLine(aux_var);
			aux_var = RuntimeServices.op_Addition(string.Empty, obj.transform.position.y);
			file1.WriteLine(aux_var);
			aux_var = RuntimeServices.op_Addition(string.Empty, obj.transform.position.z);
			file1.WriteLine(aux_var);

			aux_var = RuntimeServices.op_Addition(string.Empty, obj.transform.eulerAngles.x);
			file1.WriteLine(aux_var);
			aux_var = RuntimeServices.op_Addition(string.Empty, obj.transform.eulerAngles.y);
			file1.WriteLine(aux_var);
			aux_var = RuntimeServices.op_Addition(string.Empty, obj.transform.eulerAngles.z);
			file1.WriteLine(aux_var);

			aux_var = RuntimeServices.op_Addition(string.Empty, obj.transform.localScale.x);
			file1.WriteLine(aux_var);
			aux_var = RuntimeServices.op_Addition(string.Empty, obj.transform.localScale.y);
			file1.WriteLine(aux_var);
			aux_var = RuntimeServices.op_Addition(string.Empty, obj.transform.localScale.z);
			file1.WriteLine(aux_var);

			peca_scri = (BPeca)obj.GetComponent(typeof(BPeca));

			aux_obj = peca_scri.meu_mirror;
			if (aux_obj) aux_var = aux_obj.gameObject.name; else aux_var = "none";
			file1.WriteLine(aux_var);
			aux_obj = peca_scri.conecta1;
			if (aux_obj) aux_var = aux_obj.gameObject.name; else aux_var = "none";
			file1.WriteLine(aux_var);
			aux_obj = peca_scri.conecta2;
			if (aux_obj) aux_var = aux_obj.gameObject.name; else aux_var = "none";
			file1.WriteLine(aux_var);
			aux_obj = peca_scri.conecta3;
			if (aux_obj) aux_var = aux_obj.gameObject.name; else aux_var = "none";
			file1.WriteLine(aux_var);
			aux_obj = peca_scri.conecta4;
			if (aux_obj) aux_var = aux_obj.gameObject.name; else aux_var = "none";
			file1.WriteLine(aux_var);

			aux_obj = peca_scri.x1;
			if (aux_obj) aux_var = aux_obj.gameObject.name; else aux_var = "none";
			file1.WriteLine(aux_var);
			aux_obj = peca_scri.x2;
			if (aux_obj) aux_var = aux_obj.gameObject.name; else aux_var = "none";
			file1.WriteLine(aux_var);

			aux_var = RuntimeServices.op_Addition(string.Empty, peca_scri.susp_grupo);
			file1.WriteLine(aux_var);

			total_barras++;
		}

		// The file is closed before the coroutine yields again, so the data is complete on disk
		// before the menu changes.
		gravando = 0;
		file1.Close();

		Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Final SAVE ********************** Final BARRAS: ", total_barras), "  Final ANCORAS: "), total_ancoras), ""));

		// Only a normal save (tipo 0) shows message 5. Each completed save with globais present
		// sets menu_atual back to 1.
		if (globais) {
			yield return new WaitForSeconds(0.1f);
			if (RuntimeServices.EqualityOperator(tipo, 0)) globais_scri.mensagem = 5;
			globais_scri.menu_atual = 1;
		}
	}

	/// <summary>
	/// Coroutine that replaces the current bridge with the one in the save file for tipo, using the
	/// same prefixes as Save_map. If the file is missing it sets message 64 and changes nothing. On
	/// map 99 with a custom name it loads only while Terrenos.jogando_custom is 1, reading the file
	/// named after the custom name. With an empty custom name the numbered path is kept. Links are
	/// stored as text here and resolved by Reconecta_pecas, which it starts at the end.
	/// </summary>
	public virtual IEnumerator Load_map (object tipo)
{
	//DESTROI TUDO ANTES -pega total ancoras do save!
	int total_barras = 0;
	int total_ancoras = 0;
	
	int numero_mapa = 0;
	if (info_obj) numero_mapa = info_scri.mapa_numero;
	
	//locate the directory
	if (perfil_numero <= 1) diretorio = dir_base+"//PROFILE1//";
    if (perfil_numero == 2) diretorio = dir_base+"//PROFILE2//";
    if (perfil_numero == 3) diretorio = dir_base+"//PROFILE3//";
    if (perfil_numero == 4) diretorio = dir_base+"//PROFILE4//";
    if (perfil_numero == 5) diretorio = dir_base+"//PROFILE5//";
    if (perfil_numero == 6) diretorio = dir_base+"//PROFILE6//";
    if (perfil_numero == 7) diretorio = dir_base+"//PROFILE7//";
    if (perfil_numero == 8) diretorio = dir_base+"//PROFILE8//";
	
	//1-tipo de arquivo
	if (RuntimeServices.EqualityOperator(tipo, 0)) arquivo_nome = nome_normal;
	if (RuntimeServices.EqualityOperator(tipo, 1)) arquivo_nome = nome_auto;
	if (RuntimeServices.EqualityOperator(tipo, 2)) arquivo_nome = nome_solucao;
	//2-nome do arquivo : MAPA ATUAL
	arquivo_mapa = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(diretorio, arquivo_nome), numero_mapa), arquivo_ext);
	
	if (numero_mapa == 99) {
	    //custom terrain
		//carrega nome do arquivo para custom file creation

		GameObject t_cod = GameObject.Find("TCodigo");
		if (t_cod) {
			Terrenos terreno_scri = null;
			terreno_scri = (Terrenos)t_cod.GetComponent(typeof(Terrenos));
			nome_custom = terreno_scri.load_custom_name;
			if (nome_custom != string.Empty) {
				//nome customizado do load NOT EMPTY

				if (terreno_scri.jogando_custom != 1) {
					Debug.Log("NAO LOAD = editando :"+ nome_custom);
					yield break;
				}
				arquivo_nome = nome_custom;
				Debug.Log("LENDO SALVO LOADING - "+"CUSTOM NOME :"+ nome_custom);
				//le arquivo custom
				arquivo_mapa = RuntimeServices.op_Addition(RuntimeServices.op_Addition(diretorio, arquivo_nome), arquivo_ext);
			}
		}
	}
	
	//1- verifica se existe arquivo !
	if (!File.Exists(arquivo_mapa)) {
	    globais_scri.mensagem = 64; //Save game file not found.
	    Debug.Log("ARQUIVO NAO ENCONTRADO = LOAD");
	    yield break;
	}
	//destroi as parada antes de carregar (load)
	GameObject[] ancoras = null;
	ancoras = GameObject.FindGameObjectsWithTag("Ancora");
	foreach (GameObject obj in ancoras) {
		ancora_scri = (BAncora)obj.GetComponent(typeof(BAncora));
		// The player's fixed anchors (criada 1) are in the file too, so they go with the rest.
		if (ancora_scri.fixo == 0 || ancora_scri.criada == 1) Destroy(obj.gameObject);
	}

	GameObject[] pecas = null;
	// Every piece is destroyed, since all of them are rebuilt from the file.
	pecas = GameObject.FindGameObjectsWithTag("Peca");
	foreach (GameObject obj in pecas) Destroy(obj.gameObject);

	// Yielding once lets Unity carry out the deferred Destroy calls above before new objects,
	// which may reuse the same names, are created and later looked up by name.
	yield return new WaitForFixedUpdate();
	//2-le arquivo
	StreamReader objReader = new StreamReader(arquivo_mapa);
	if (objReader == null && globais)  globais_scri.mensagem = 9;
	// The whole file is read at once and split on '\n'. Every line ends with a newline, so the
	// last token is empty, and the loop below stops before it.
	string file_text = objReader.ReadToEnd();
	objReader.Close();
	// Splitting on '\n' alone leaves a trailing '\r' on each line when the file uses CRLF endings,
	// which is why the non-OSX branches below drop a trailing '\r' from every name read back.
	string[] tokens = file_text.Split("\n"[0]);

	//cria as pecas a partir do GRAVADO
	GameObject pecas_obj = null;
	GameObject ancoras_obj = null;
	// 1 while reading anchor records and 2 once the separator has been seen; it never returns to
	// 1.
	int numero_armazena = 1;
	string frag = string.Empty;
	int frag_tamanho = 0;
	string frag_nome = string.Empty;

	int cont = 0;
	// At the top of each pass cont points at the first line of a record. Each record branch moves
	// it to that record's last line, and the cont++ at the bottom moves it on to the next record.
	while (cont < (tokens.Length-1)) {

		if (numero_armazena == 1) {
			frag = string.Empty;
			frag = RuntimeServices.op_Addition(string.Empty, tokens[cont]);
			// An anchor name must be at most 10 characters long, counting any trailing '\r',
			// because anything longer is taken as the separator. On that line the mode switches to
			// 2, cont skips past it, and the piece branch below reads the first piece in the same
			// pass.
			frag_tamanho = frag.Length;
			//primeiro elemento linha GRAVADO
			if (frag_tamanho > 10) {
				numero_armazena = 2;
				cont++;
			} else {
				// Anchors are rebuilt as plain spheres with a new BAncora. Only the saved fields
				// are restored, and links are kept as names.
				ancoras_obj = GameObject.CreatePrimitive(PrimitiveType.Sphere);
				//1 nome
				if (ancoras_obj) {
					ancoras_obj.gameObject.name = tokens[cont];
					//2
					cont++;
					ancoras_obj.transform.position = new Vector3(float.Parse(tokens[cont]), ancoras_obj.transform.position.y, ancoras_obj.transform.position.z);
					//3
					cont++;
					ancoras_obj.transform.position = new Vector3(ancoras_obj.transform.position.x, float.Parse(tokens[cont]), ancoras_obj.transform.position.z);
					//4
					cont++;
					ancoras_obj.transform.position = new Vector3(ancoras_obj.transform.position.x, ancoras_obj.transform.position.y, float.Parse(tokens[cont]));
					//5
					cont++;
					ancoras_obj.AddComponent("BAncora");
					ancora_scri = (BAncora)ancoras_obj.GetComponent(typeof(BAncora));
					ancora_scri.nome_mirror = tokens[cont];
					//6
					cont++;
					ancora_scri.nome_talo = tokens[cont];
					//7
					cont++;
					// fixo, dupla and criada are parsed as float and cast to int, which truncates
					// toward zero.
					ancora_scri.fixo = (int)float.Parse(tokens[cont]);
					//8
					cont++;
					ancora_scri.dupla = (int)float.Parse(tokens[cont]);
					//9
					cont++;
					ancora_scri.criada = (int)float.Parse(tokens[cont]);
					//10
					cont++;
					ancora_scri.susp_grupo = float.Parse(tokens[cont]);
					// Tagging makes the new anchor visible to Reconecta_pecas and to the next
					// save.
					ancoras_obj.tag = "Ancora";

					//salvar nome original da ancora
					frag_nome = ancoras_obj.gameObject.name;
					frag_tamanho = frag_nome.Length;
					// On OSX the name is kept whole. Elsewhere a trailing '\r' left by the split is
					// dropped. For example, "A12\r" of length 4 gives "A12".
					if (Application.platform == RuntimePlatform.OSXPlayer) {
					    frag_tamanho = frag_nome.Length;
					    frag_nome = ancoras_obj.gameObject.name;
					} else {
					    if (frag_nome.EndsWith("\r")) frag_tamanho--;
					    frag_nome = frag_nome.Substring(0, frag_tamanho);
					}
					ancora_scri.nome_save = frag_nome;
					total_ancoras++;
				}
			}
		}

		// From here on every record is read as an 18-line piece, in the order Save_map wrote it.
		if (numero_armazena == 2) {

			//primeiro elemento linha GRAVADO -> PECAS
			pecas_obj = GameObject.CreatePrimitive(PrimitiveType.Cube);
			if (pecas_obj) {
				//1 nome
				pecas_obj.gameObject.name = tokens[cont];
				//2
				cont++;
				pecas_obj.transform.position = new Vector3(float.Parse(tokens[cont]), pecas_obj.transform.position.y, pecas_obj.transform.position.z);
				//3
				cont++;
				pecas_obj.transform.position = new Vector3(pecas_obj.transform.position.x, float.Parse(tokens[cont]), pecas_obj.transform.position.z);
				//4
				cont++;
				pecas_obj.transform.position = new Vector3(pecas_obj.transform.position.x, pecas_obj.transform.position.y, float.Parse(tokens[cont]));
				//5
				cont++;
				pecas_obj.transform.eulerAngles = new Vector3(float.Parse(tokens[cont]), pecas_obj.transform.eulerAngles.y, pecas_obj.transform.eulerAngles.z);
				//6
				cont++;
				pecas_obj.transform.eulerAngles = new Vector3(pecas_obj.transform.eulerAngles.x, float.Parse(tokens[cont]), pecas_obj.transform.eulerAngles.z);
				//7
				cont++;
				pecas_obj.transform.eulerAngles = new Vector3(pecas_obj.transform.eulerAngles.x, pecas_obj.transform.eulerAngles.y, float.Parse(tokens[cont]));
				//8
				cont++;
				pecas_obj.transform.localScale = new Vector3(float.Parse(tokens[cont]), pecas_obj.transform.localScale.y, pecas_obj.transform.localScale.z);
				//9
				cont++;
				pecas_obj.transform.localScale = new Vector3(pecas_obj.transform.localScale.x, float.Parse(tokens[cont]), pecas_obj.transform.localScale.z);
				//10
				cont++;
				pecas_obj.transform.localScale = new Vector3(pecas_obj.transform.localScale.x, pecas_obj.transform.localScale.y, float.Parse(tokens[cont]));
				//11
				cont++;

				pecas_obj.AddComponent("BPeca");
				peca_scri = (BPeca)pecas_obj.GetComponent(typeof(BPeca));
				//Define tipo de material da peca
				frag_nome = string.Empty;

				// The material comes from the first three characters of the piece name, so every
				// piece name needs at least three. Example: "B-S12" gives "B-S", so tipo_material
				// is 2 and especie is 1. A prefix not in the list below leaves both fields as
				// BPeca set them.
				frag_nome = RuntimeServices.op_Addition(string.Empty, pecas_obj.gameObject.name[0]);
				frag_nome = RuntimeServices.op_Addition(frag_nome, RuntimeServices.op_Addition(string.Empty, pecas_obj.gameObject.name[1]));
				frag_nome = RuntimeServices.op_Addition(frag_nome, RuntimeServices.op_Addition(string.Empty, pecas_obj.gameObject.name[2]));

				if (frag_nome == "B-W") { peca_scri.tipo_material = 1; peca_scri.especie = 1; } //concreto
				if (frag_nome == "BXW") { peca_scri.tipo_material = 1; peca_scri.especie = 3; } //crossed beams
				if (frag_nome == "B-S") { peca_scri.tipo_material = 2; peca_scri.especie = 1; } //steel
				if (frag_nome == "BXS") { peca_scri.tipo_material = 2; peca_scri.especie = 3; } //cross beams steel
				if (frag_nome == "B-I") { peca_scri.tipo_material = 6; peca_scri.especie = 1; } 	//ice
				if (frag_nome == "BXI") { peca_scri.tipo_material = 6; peca_scri.especie = 3; } 	//cross beams ice
				if (frag_nome == "CAB") { peca_scri.tipo_material = 3; peca_scri.especie = 5; } 	//cabos
				if (frag_nome == "D-W") { peca_scri.tipo_material = 4; peca_scri.especie = 41; } //wood dynamite
				if (frag_nome == "D-S") { peca_scri.tipo_material = 4; peca_scri.especie = 42; } //steel dynamite
				if (frag_nome == "D-I") { peca_scri.tipo_material = 4; peca_scri.especie = 43; } //ice dynamite
				if (frag_nome == "PIS") { peca_scri.tipo_material = 5; peca_scri.especie = 6; } 	//pistao
				if (frag_nome == "PIL") { peca_scri.tipo_material = 7; peca_scri.especie = 7; } 	//pilar
				if (frag_nome == "SUS") { peca_scri.tipo_material = 20; peca_scri.especie = 8; } //suspensor

				//tamanho instanciado / tamanho original - pode mudar
				peca_scri.tamanho_cria = pecas_obj.transform.localScale.z;

				//6. nome meu_mirror
				peca_scri.nome_mirror = tokens[cont];
				//7
				cont++;
				peca_scri.nome_conecta1 = tokens[cont];
				//8
				cont++;
				peca_scri.nome_conecta2 = tokens[cont];
				//9
				cont++;
				peca_scri.nome_conecta3 = tokens[cont];
				//10
				cont++;
				peca_scri.nome_conecta4 = tokens[cont];
				//11
				cont++;
				peca_scri.nome_x1 = tokens[cont];
				//12
				cont++;
				peca_scri.nome_x2 = tokens[cont];
				//13
				cont++;
				peca_scri.susp_grupo = float.Parse(tokens[cont]);

				// As with anchors, nome_save keeps the name without its trailing '\r' on platforms
				// other than OSX.
				frag_nome = pecas_obj.gameObject.name;
				frag_tamanho = frag_nome.Length;
				if (Application.platform == RuntimePlatform.OSXPlayer) {
				    frag_tamanho = frag_nome.Length;
				    frag_nome = pecas_obj.gameObject.name;
				} else {
				    if (frag_nome.EndsWith("\r")) frag_tamanho--;
				    frag_nome = frag_nome.Substring(0, frag_tamanho);
				}
				peca_scri.nome_save = frag_nome;
			}
			total_barras++;
		}
		cont++;
	}

	Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Loading MAP... DONE!  ******* Total Ancoras: ", total_ancoras), "  TOTAL BARRAS: "), total_barras));
	// Links are resolved in a separate pass once every object from the file exists, because a link
	// can name an object that appears later in the file.
	StartCoroutine_Auto(Reconecta_pecas());
}

/// <summary>
/// Turns the link names stored by Load_map into object references. Each name is looked up with
/// GameObject.Find after a trailing '\r' is trimmed on platforms other than OSX. A name that
/// matches no active object leaves that reference as it was. At the end it shows message 8, returns
/// to menu 1 and refreshes the statistics.
/// </summary>
public virtual IEnumerator Reconecta_pecas ()
{
	int total_pecas = 0;
	Debug.Log("Reconectando BARRAS inicio...");
	yield return new WaitForSeconds(0.2f);

	string aux = string.Empty;
	GameObject objeto = null;

	//tamanho
	int frag_tamanho = 0;
	frag_tamanho = 0;
	//ANCORAS
	GameObject[] ancoras = null;
	ancoras = GameObject.FindGameObjectsWithTag("Ancora");

	foreach (GameObject obj in ancoras) {
		ancora_scri = (BAncora)obj.GetComponent(typeof(BAncora));
		aux = ancora_scri.nome_mirror;
		if (Application.platform == RuntimePlatform.OSXPlayer) {
		    aux = ancora_scri.nome_mirror;
		} else {
		    // The same trailing '\r' trim as in Load_map, applied to every stored link name.
		    frag_tamanho = aux.Length;
		    if (aux.EndsWith("\r")) frag_tamanho--;
		    aux = aux.Substring(0, frag_tamanho);
		}

		objeto = GameObject.Find(aux);
		if (objeto) {
			ancora_scri.meu_mirror = objeto;
		}

		aux = ancora_scri.nome_talo;
		if (Application.platform == RuntimePlatform.OSXPlayer) {
		    aux = ancora_scri.nome_talo;
		} else {
		    frag_tamanho = aux.Length;
		    if (aux.EndsWith("\r")) frag_tamanho--;
		    aux = aux.Substring(0, frag_tamanho);
		}

		// An anchor's talo must be a piece, because its BPeca is fetched without a check. Its
		// especie is set to 2, replacing the value Load_map chose from the name prefix.
		objeto = GameObject.Find(aux);
		if (objeto) {
			ancora_scri.talo = objeto;
			peca_scri = (BPeca)objeto.GetComponent(typeof(BPeca));
			peca_scri.especie = 2;
		}
	}
	//PECAS
	GameObject[] pecas = null;
	pecas = GameObject.FindGameObjectsWithTag("Peca");

	foreach (GameObject obj in pecas) {
		peca_scri = (BPeca)obj.GetComponent(typeof(BPeca));
		aux = peca_scri.nome_mirror;
		if (Application.platform == RuntimePlatform.OSXPlayer) {
		    aux = peca_scri.nome_mirror;
		} else {
		    frag_tamanho = aux.Length;
		    if (aux.EndsWith("\r")) frag_tamanho--;
		    aux = aux.Substring(0, frag_tamanho);
		}

		objeto = GameObject.Find(aux);
		if (objeto) {
		    peca_scri.meu_mirror = objeto;
		}

		//C1
		aux = peca_scri.nome_conecta1;
		if (Application.platform == RuntimePlatform.OSXPlayer) {
		    aux = peca_scri.nome_conecta1;
		} else {
		    frag_tamanho = aux.Length;
		    if (aux.EndsWith("\r")) frag_tamanho--;
		    aux = aux.Substring(0, frag_tamanho);
		}


		objeto = GameObject.Find(aux);
		if (objeto) {
			peca_scri.conecta1 = objeto;
		}

		//C2
		aux = peca_scri.nome_conecta2;
		if (Application.platform == RuntimePlatform.OSXPlayer) {
		    aux = peca_scri.nome_conecta2;
		} else {
		    frag_tamanho = aux.Length;
		    if (aux.EndsWith("\r")) frag_tamanho--;
		    aux = aux.Substring(0, frag_tamanho);
		}


		objeto = GameObject.Find(aux);
		if (objeto) {
			peca_scri.conecta2 = objeto;
		}

		//C3
		aux = peca_scri.nome_conecta3;
		if (Application.platform == RuntimePlatform.OSXPlayer) {
		    aux = peca_scri.nome_conecta3;
		} else {
		    frag_tamanho = aux.Length;
		    if (aux.EndsWith("\r")) frag_tamanho--;
		    aux = aux.Substring(0, frag_tamanho);
		}


		objeto = GameObject.Find(aux);
		if (objeto) {
			peca_scri.conecta3 = objeto;
		}

		//C4
		aux = peca_scri.nome_conecta4;
		if (Application.platform == RuntimePlatform.OSXPlayer) {
		    aux = peca_scri.nome_conecta4;
		} else {
		    frag_tamanho = aux.Length;
		    if (aux.EndsWith("\r")) frag_tamanho--;
		    aux = aux.Substring(0, frag_tamanho);
		}


		objeto = GameObject.Find(aux);
		if (objeto) {
			peca_scri.conecta4 = objeto;
		}

		// The *_real fields get a copy of the four connections, taken after all four lookups.
		peca_scri.conecta1_real = peca_scri.conecta1;
		peca_scri.conecta2_real = peca_scri.conecta2;
		peca_scri.conecta3_real = peca_scri.conecta3;
		peca_scri.conecta4_real = peca_scri.conecta4;

		//x1
		aux = peca_scri.nome_x1;
		if (Application.platform != RuntimePlatform.OSXPlayer) {
		    frag_tamanho = aux.Length;
		    if (aux.EndsWith("\r")) frag_tamanho--;
		    aux = aux.Substring(0, frag_tamanho);
		}
		objeto = GameObject.Find(aux);
		if (objeto) {
			peca_scri.x1 = objeto;
		}
		//x2
		aux = peca_scri.nome_x2;
		if (Application.platform != RuntimePlatform.OSXPlayer) {
		    frag_tamanho = aux.Length;
		    if (aux.EndsWith("\r")) frag_tamanho--;
			aux = aux.Substring(0, frag_tamanho);
		}

		objeto = GameObject.Find(aux);
		if (objeto) {
			peca_scri.x2 = objeto;
		}
	    total_pecas++;
    }

	Debug.Log(RuntimeServices.op_Addition(" FIM :: Reconectado BARRAS: ", total_pecas));

	if (globais) {
		yield return new WaitForSeconds(0.1f);
		globais_scri.mensagem = 8; //"Game loaded!";
		globais_scri.menu_atual = 1;
		globais_scri.Atualiza_estatisticas();
	}

}

/// <summary>
/// Coroutine that picks what to load automatically. It tries the solution file first with
/// Load_map(2), then the auto save with Load_map(1), and then, on map 99 while jogando_custom is 1,
/// the custom-named file. It only checks that the file exists, because Load_map rebuilds the path
/// itself from tipo and the current map. If nothing is found, nothing loads and no message is set.
/// </summary>
public virtual IEnumerator Load_solucao ()
{
	yield return new WaitForSeconds(0.1f);

	int numero_mapa = 0;
	if (info_obj) numero_mapa = info_scri.mapa_numero;

	//locate the directory
	if (perfil_numero <= 1) diretorio = dir_base+"//PROFILE1//";
	if (perfil_numero == 2) diretorio = dir_base+"//PROFILE2//";
	if (perfil_numero == 3) diretorio = dir_base+"//PROFILE3//";
	if (perfil_numero == 4) diretorio = dir_base+"//PROFILE4//";
	if (perfil_numero == 5) diretorio = dir_base+"//PROFILE5//";
	if (perfil_numero == 6) diretorio = dir_base+"//PROFILE6//";
	if (perfil_numero == 7) diretorio = dir_base+"//PROFILE7//";
	if (perfil_numero == 8) diretorio = dir_base+"//PROFILE8//";

	//nome arquivo : SOLUCAO - prioridade total
	arquivo_nome = nome_solucao;
	// Example: profile 1 and map 7 check for dir_base + "//PROFILE1//Solve-map7.txt".
	arquivo_mapa = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(diretorio, arquivo_nome), numero_mapa), arquivo_ext);

	if (File.Exists(arquivo_mapa)) {
	    Debug.Log("BFILE - solucao encontrada = auto load");
	    StartCoroutine_Auto(Load_map(2));
	    yield break;
	}

	//nome arquivo : MAPA ATUAL  - primeira prioridade
	arquivo_nome = nome_auto;
	arquivo_mapa = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(diretorio, arquivo_nome), numero_mapa), arquivo_ext);

	if (File.Exists(arquivo_mapa)) {
	    Debug.Log("BFILE - ATUAL encontrado = auto load");
	    StartCoroutine_Auto(Load_map(1));
	    yield break;
	}

	if (numero_mapa == 99) {
	    //custom terrain

		//carrega nome do arquivo para custom file creation
		GameObject t_cod = GameObject.Find("TCodigo");
		if (t_cod) {
			Terrenos terreno_scri = null;
			terreno_scri = (Terrenos)t_cod.GetComponent(typeof(Terrenos));
			nome_custom = terreno_scri.load_custom_name;
			if (nome_custom != string.Empty) {
				//nome customizado do load NOT EMPTY

				arquivo_nome = nome_custom;
				// While the terrain is being edited (jogando_custom is not 1), the custom save is
				// not read.
				if (terreno_scri.jogando_custom != 1) {
					Debug.Log("NAO JOGANDO - EDITOR  nao le custom ... CUSTOM NOME :"+ arquivo_nome);
				} else {
					Debug.Log("LENDO SALVO LOADING - "+"CUSTOM NOME :"+ arquivo_nome);
					//le arquivo custom
					arquivo_mapa = RuntimeServices.op_Addition(RuntimeServices.op_Addition(diretorio, arquivo_nome), ".txt");

					if (File.Exists(arquivo_mapa)) {
						Debug.Log("CUSTOM MAP = BFILE - ATUAL encontrado = auto load"+ arquivo_mapa);
						//inicia load ATUAL MAP
						StartCoroutine_Auto(Load_map(1));
						yield break;
					} else {
						Debug.Log("NAO ENCONTREI: "+ arquivo_mapa);
					}


				}

			}

		}


	}
}

/// <summary>
/// Has an empty body, so calling it does nothing.
/// </summary>
public virtual void Main ()
{
}
}
