/*
 * Talks to a remote score server over HTTP GET using Unity's WWW class. Coroutines build query
 * strings from the public fields, wait for the download, split the UTF-8 reply into lines, and
 * copy parsed records, ranks or a returned id into the BGlobais component. Each request first
 * resets server_resposta to 0, and a network error sets it to -1 and erro_acesso to 1. Update and
 * OnGUI share mostra_icone, icone_tempo and icone_pisca to draw a blinking network icon or a
 * failure icon in the top-left corner until its timer runs out.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BWeb : MonoBehaviour {
	
	/// <summary>
	/// Holds the last address built by Busca_mapa or Busca_lista; each call overwrites it.
	/// </summary>
	public string url = string.Empty;
	/// <summary>
	/// Busca_lista clears slots 0 to 49 of both arrays and refills them pairwise, so each needs at
	/// least 50 entries.
	/// </summary>
	public string[] lista_nomes;
	public string[] lista_valores;
	/// <summary>
	/// Each base address ends in an open query parameter, so the escaped name or the map number is
	/// appended directly after it.
	/// </summary>
	public string url_add = "http://scores.example/add.php?nome=";
	public string url_map = "http://scores.example/map.php?mapa=";
	public string url_lista = "http://scores.example/list.php?mapa=";
	public string url_end = "http://scores.example/end.php?nome=";
	/// <summary>
	/// OnGUI alternates img_net1 and img_net2 while mostra_icone is 1, shows img_falha for 3 and
	/// img_falso for 4.
	/// </summary>
	public Texture2D img_net1;
	public Texture2D img_net2;
	public Texture2D img_falha;
	public Texture2D img_falso;
	/// <summary>
	/// 0 hides the icon; Update sets it back to 0 on the first frame where icone_tempo is already
	/// zero or below.
	/// </summary>
	public int mostra_icone;
	public float icone_tempo;
	/// <summary>
	/// Cycles from 0 to just over 1 each second while an icon shows; OnGUI draws img_net1 below 0.5
	/// and img_net2 from 0.5 on.
	/// </summary>
	public float icone_pisca;
	public int pontos_total;
	public int rank_geral;
	// erro conexao
	public int erro_acesso;
	//se temos respota db server
	public int server_resposta;
	//id para o proposito add record
	public string id = string.Empty;
	/// <summary>
	/// Numeric form of id that is sent; 0 whenever id is empty or shorter than three characters.
	/// </summary>
	public float id_num;
	public string id_retorna = string.Empty;
	//Antifraude
	public float safecode; // numero pecas + 666 + id q sera enviado e descontado
	public string safe = "&safe=";
	//Envio do recorde
	public string p1 = "&mapa=";
	public string p2 = "&valor=";
	public string p3 = "&pecas=";
	public string p4 = "&peso=";
	public string p5 = "&tempo=";
	public string p6 = "&id=";
	//formato pacote lista
	public string list_p1 = "&indice=";
	public string list_p2 = "&tipo=";
	//fim do jogo
	public string f1 = "&pontos=";
	public string f2 = "&id=";
	public string nome = "Player";
	/// <summary>
	/// Values of the finished run; Incluir_recorde sends them, and checks valor, peso and pecas
	/// against scaled copies in BGlobais first.
	/// </summary>
	public int mapa;
	public float valor;
	public float pecas;
	public float peso;
	public int tempo;	
	//resposta do server
	public int registro;
	public float w_record;
	public string w_record_nome = string.Empty;
	public int rank_atual;
	/// <summary>
	/// Top three names and values for each category, filled by Busca_mapa and copied into BGlobais.
	/// </summary>
	public int rec_valor1 = 0;
	public int rec_valor2 = 0;
	public int rec_valor3 = 0;
	public string rec_valor1_nome = string.Empty;
	public string rec_valor2_nome = string.Empty;
	public string rec_valor3_nome = string.Empty;
	public int rec_pecas1 = 0;
	public int rec_pecas2 = 0;
	public int rec_pecas3 = 0;
	public string rec_pecas1_nome = string.Empty;
	public string rec_pecas2_nome = string.Empty;
	public string rec_pecas3_nome = string.Empty;
	public int rec_peso1 = 0;
	public int rec_peso2 = 0;
	public int rec_peso3 = 0;
	public string rec_peso1_nome = string.Empty;
	public string rec_peso2_nome = string.Empty;
	public string rec_peso3_nome = string.Empty;
	//VAR connect lista
	public int indice_lista;
	public int tipo_record = 1;
	public int pagina = 1;
	public int numero_registros;
	/// <summary>
	/// Set by Busca_lista from the record count at 15 records per page.
	/// </summary>
	public int pagina_max = 1;
	public int rank_valor;
	public int rank_pecas;
	public int rank_peso;
	public int rank_valor_valor;
	public int rank_pecas_valor;
	public int rank_peso_valor;
	
	public GameObject globais;
	public BGlobais globais_scri;
	
	// Use this for initialization
	public void Start () {
		globais = GameObject.Find("BGlobais");
		globais_scri = globais.GetComponent<BGlobais>();
	}
	
	// Update is called once per frame
	public void Update () {
		if (mostra_icone != 0){
			if (icone_tempo > 0){icone_tempo -= 1*Time.deltaTime;}else{mostra_icone = 0;}
			icone_pisca += 1*Time.deltaTime;
			if (icone_pisca > 1){icone_pisca = 0;}
		}
	}
	//fim do jogo e  inclui o record no servidor
	public IEnumerator Incluir_recorde(){
		yield return new WaitForSeconds (0.2f);
		// Trailing spaces are trimmed before escaping so they are not sent as part of the name.
		nome = nome.TrimEnd();
		string url_monta = WWW.EscapeURL(nome, System.Text.Encoding.UTF8);
		url_monta += p1 + mapa ;
		url_monta += p2 + Mathf.RoundToInt(valor);
		url_monta += p3 + pecas;
		// Weight is scaled by 2000 and rounded, e.g. peso 0.0123 gives 24.6, sent as 25.
		float peso_fim = peso * 2000;
		peso_fim = Mathf.RoundToInt(peso_fim);
		url_monta += p4 + peso_fim;
		url_monta += p5 + tempo;
		// An id shorter than three characters counts as missing; id_num 0 then makes the reply
		// handling below store the server's id. int.Parse throws on non-numeric text.
		if (id == string.Empty || id.Length < 3 ){ // testa ID eh valido
			id = "0"; // caso negativo = 0
			id_num = 0; //ID 0 para sair de WEB NET
		}else{
			id_num = int.Parse(id); //converte caso exista
		}
		url_monta += p6 + id_num;
		
		// For example, 12 pieces with id_num 1234 give 12 + 666 + 1234 = 1912.
		safecode = pecas + 666 + id_num;
		url_monta += safe + safecode;
		
		string url_escaped = string.Empty;
		url_escaped = url_add + url_monta;
		
		Debug.Log("WWW - NET INCLUIR RECORD: "+url_escaped);
		server_resposta = 0;
		// TESTE SAFE CODE
		int fake_record = 0;
		float teste_valor = 0;
		float safe_valor = 0;
		safe_valor = globais_scri.safe_custo_ponte;
		teste_valor = valor * 4;
		if(teste_valor != safe_valor){
			fake_record = 1;
			Debug.Log("GM4 == custo erro calculo safe safe: " + safe_valor + " !!= calc = " + teste_valor);
		}
		safe_valor = globais_scri.safe_peso_total;
		teste_valor = peso * 44;
		if(teste_valor != safe_valor){
			fake_record = 1;
			Debug.Log("GM4 == PESO erro calculo safe safe: " + safe_valor + " !!= calc = " + teste_valor);
		}
		safe_valor = globais_scri.safe_pecas_total;
		teste_valor = pecas * 74;
		if(teste_valor != safe_valor){
			fake_record = 1;
			Debug.Log("GM4 == PECAS erro calculo safe safe: " + safe_valor + " !!= calc = " + teste_valor);
		}
		// Any mismatch skips the request: BGlobais sound is set to 66 and img_falso shows for 10
		// seconds.
		if(fake_record == 1){
			Debug.Log("GM4 == SAFE CODE = VALOR CHEAT NAO ENVIADO");
			// icone falha
			globais_scri.som = 66;
			mostra_icone = 4;
			icone_tempo = 10;
			yield break;
		}
		
		// Yielding on the WWW object suspends the coroutine until the download finishes or fails.
		WWW www = new WWW(url_escaped);
		yield return www;
		erro_acesso = 0;
		if (www.error != null) {
			Debug.Log("WWW - ERRO NET: " + www.error);
			erro_acesso = 1;
			server_resposta = -1;
			mostra_icone = 3; // icone falha	
			icone_tempo = 2;
		}
	
		if (erro_acesso == 0){
			string server_texto = string.Empty;
			System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding ();
			server_texto = utf8.GetString (www.bytes);
			string[] formText = server_texto.Split ("\n" [0]);
			server_resposta = 1;
			registro = server_resposta;
			w_record_nome = formText[1];
			w_record = float.Parse(formText[2]);
			rank_atual = (int)float.Parse(formText[3]);
			id_retorna = formText[5];
			Debug.Log("WWW - SERVER cod: " + server_resposta + " Wrec : " + w_record + " Wrec_nome: " + w_record_nome + " ID : " + id_retorna);
			//atribui rank atual
			if(rank_atual != 0){globais_scri.rank_atual = rank_atual;}
			//atribui id se for novo dados e flag inicio=0
			if(id_num == 0){
				// Only for a player without an id: id_retorna goes to BDados on 1_Dados when that
				// object exists, and to BGlobais; this component's own id field stays "0".
				GameObject dados_obj = GameObject.Find("1_Dados");
				if (dados_obj) {
					BDados dados_scri;
					dados_scri = dados_obj.GetComponent<BDados>();
					dados_scri.id = id_retorna;// atrib ao escopo dados
				}
				globais_scri.id = id_retorna; 
				Debug.Log("ID ATRIBUIDA PARA RECORDS : " + id_retorna);		
			}
		}
		Debug.Log("WWW - SERVER REPOSTA: " + server_resposta + " ERRO : "+erro_acesso  );
		
	}
	
	/// <summary>
	/// Fetches the record board for the map set in BGlobais, sending the id string as it stands,
	/// and copies all parsed values into BGlobais.
	/// </summary>
	public IEnumerator Busca_mapa(){
		GameObject globais = GameObject.Find("BGlobais");
		mapa = globais_scri.mapa_atual;
		url = url_map + mapa;
		url += "&id=" + id;
		Debug.Log("WWW - BUSCSA RECORDs: "+url);
		
		server_resposta = 0;
		// The network icon shows for about 2 seconds; success does not clear it, only the timer
		// does.
		mostra_icone = 1; // icone net 1
		icone_tempo = 2;
		WWW www = new WWW(url);
		yield return www;
		erro_acesso = 0;
		if (www.error != null) {
			Debug.Log("WWW - ERRO NET: " + www.error);
			erro_acesso = 1;
			server_resposta = -1;
			mostra_icone = 3; // icone falha
			icone_tempo = 2;
		}
		if (erro_acesso == 0){
	
			string server_texto = string.Empty;
			System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding ();
			server_texto = utf8.GetString (www.bytes);
			string[] formText = server_texto.Split ("\n" [0]);
			
			if(formText.Length < 25){
				Debug.Log("PACOTE VAZIO : BUSCA MAPA WEB : ");
				mostra_icone = 3; // icone falha
				icone_tempo = 2;
			}else{
				rec_valor1_nome = formText[0];
				rec_valor1 = (int)float.Parse(formText[1]);
				rec_valor2_nome = formText[2];
				rec_valor2 = (int)float.Parse(formText[3]);
				rec_valor3_nome = formText[4];
				rec_valor3 = (int)float.Parse(formText[5]);
				
				rec_pecas1_nome = formText[6];
				rec_pecas1 = (int)float.Parse(formText[7]);
				rec_pecas2_nome = formText[8];
				rec_pecas2 = (int)float.Parse(formText[9]);
				rec_pecas3_nome = formText[10];
				rec_pecas3 = (int)float.Parse(formText[11]);
				
				rec_peso1_nome = formText[12];
				rec_peso1 = (int)float.Parse(formText[13]);
				rec_peso2_nome = formText[14];
				rec_peso2 = (int)float.Parse(formText[15]);
				rec_peso3_nome = formText[16];
				rec_peso3 = (int)float.Parse(formText[17]);
				
				//rank atual
				rank_valor = (int)float.Parse(formText[19]);
				rank_pecas = (int)float.Parse(formText[20]);
				rank_peso = (int)float.Parse(formText[21]);
				
				rank_valor_valor = (int)float.Parse(formText[22]);
				rank_pecas_valor = (int)float.Parse(formText[23]);
				rank_peso_valor = (int)float.Parse(formText[24]);
		
				globais_scri.rec_valor1_nome = rec_valor1_nome;
				globais_scri.rec_valor2_nome = rec_valor2_nome;
				globais_scri.rec_valor3_nome = rec_valor3_nome;
				globais_scri.rec_valor1 = rec_valor1;
				globais_scri.rec_valor2 = rec_valor2;
				globais_scri.rec_valor3 = rec_valor3;
				
				globais_scri.rec_pecas1_nome = rec_pecas1_nome;
				globais_scri.rec_pecas2_nome = rec_pecas2_nome;
				globais_scri.rec_pecas3_nome = rec_pecas3_nome;
				globais_scri.rec_pecas1 = rec_pecas1;
				globais_scri.rec_pecas2 = rec_pecas2;
				globais_scri.rec_pecas3 = rec_pecas3;
				
				globais_scri.rec_peso1_nome = rec_peso1_nome;
				globais_scri.rec_peso2_nome = rec_peso2_nome;
				globais_scri.rec_peso3_nome = rec_peso3_nome;
				globais_scri.rec_peso1 = rec_peso1 ;
				globais_scri.rec_peso2 = rec_peso2;
				globais_scri.rec_peso3 = rec_peso3;
				
				//ranks
				globais_scri.rank_valor = rank_valor ;
				globais_scri.rank_pecas = rank_pecas;
				globais_scri.rank_peso = rank_peso;
				
				globais_scri.rank_valor_valor = rank_valor_valor ;
				globais_scri.rank_pecas_valor = rank_pecas_valor;
				globais_scri.rank_peso_valor = rank_peso_valor;
			}
		}
		Debug.Log("WWW - SERVER REPOSTA: " + server_resposta + " ERRO : "+erro_acesso  );
		
	}
	
	/// <summary>
	/// Fetches one list page for the current map; the cleared arrays are pushed to BGlobais even
	/// when the request fails.
	/// </summary>
	public IEnumerator Busca_lista(){
		GameObject globais = GameObject.Find("BGlobais");
		mapa = globais_scri.mapa_atual;
		url = url_lista + mapa;
		url += list_p1 + indice_lista;
		url += list_p2 + tipo_record;
		
		Debug.Log("WWW - BUSCSA LISTA RECORDS: "+url);
		server_resposta = 0;
		mostra_icone = 1; // icone net 1
		icone_tempo = 2;
		WWW www = new WWW(url);
		yield return www;
		// limpar a lista
		for (int li = 0; li < 50; li++ ){
			lista_nomes[li]=string.Empty;
			lista_valores[li]=string.Empty;
		}
		globais_scri.lista_nomes=lista_nomes;
		globais_scri.lista_valores=lista_valores;
		
		erro_acesso = 0;
		if (www.error != null) {
			Debug.Log("WWW - ERRO NET: " + www.error);
			erro_acesso = 1;
			server_resposta = -1;
			mostra_icone = 3; // icone falha
			icone_tempo = 2;
		}
		if (erro_acesso == 0){
	
			string server_texto = string.Empty;
			System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding ();
			server_texto = utf8.GetString (www.bytes);
			string[] formText = server_texto.Split ("\n" [0]);
			Debug.Log("formText size = "+formText.Length);
			
			if(formText.Length < 2){
				Debug.Log("PACOTE VAZIO : BUSCA MAPA WEB : ");
				mostra_icone = 3; // icone falha
				icone_tempo = 2;
			}else{
				numero_registros = (int)float.Parse(formText[0]);
				int pos_real = 0;
				int n = 1;
				int tem_texto = 1;
				while (tem_texto == 1){
					// A pair is read only when its value line exists, so a trailing name without a
					// value is dropped; FIM! also ends the loop.
					if(formText.Length > n+1){
						if(formText[n] == "FIM!"){
							Debug.Log("Final texto web detectado indice:" + n);
							tem_texto = 0;
						}else{
							lista_nomes[pos_real] = formText[n];
							lista_valores[pos_real] = formText[n+1];
							pos_real ++;
							n=n+2;
						}
					}else{
						Debug.Log("Final texto web : indice:" + n);
						tem_texto = 0;
					}
				}
				globais_scri.lista_nomes=lista_nomes;
				globais_scri.lista_valores=lista_valores;
				globais_scri.numero_registros=numero_registros;
				
				//define o maximo de registro
				if(numero_registros > 0){
					// For example, 15 records give 1 page, 16 give 2 and 37 give 1 + 36/15 = 3;
					// zero or negative counts give 1.
					pagina_max = 1 + ((numero_registros - 1) / 15);
					if(pagina_max < 1){pagina_max=1;}
				}else{pagina_max = 1;}
				globais_scri.pagina_max = pagina_max;
			}
		}
		Debug.Log("WWW - SERVER REPOSTA: " + server_resposta + " ERRO : "+erro_acesso  );
	}
	
	/// <summary>
	/// Sends the end-of-game total after 0.1 s, with the same id rule as Incluir_recorde; safecode
	/// is 666 + id_num, e.g. 1900 for id 1234. No BGlobais cross-check is made.
	/// </summary>
	public IEnumerator Incluir_recorde_final(){
		yield return new WaitForSeconds (0.1f);
		nome = nome.TrimEnd();
		string url_monta = WWW.EscapeURL(nome, System.Text.Encoding.UTF8);
		url_monta += f1 + Mathf.RoundToInt(pontos_total);
		if (id == string.Empty || id.Length < 3 ){ // testa ID eh valido
			id = "0"; // caso negativo = 0
			id_num = 0; //ID 0 para sair de WEB NET
		}else{
			id_num = int.Parse(id); //converte caso exista
		}
		url_monta += f2 + id_num;
		
		safecode = 666 + id_num;
		url_monta += safe + safecode;
		
		string url_escaped = string.Empty;
		url_escaped = url_end + url_monta;		
		Debug.Log("****** WWW - NET INCLUIR RECORD FINAL: "+url_escaped);
		server_resposta = 0;
		
		mostra_icone = 1; // icone net 1
		icone_tempo = 2;
		WWW www = new WWW(url_escaped);
		yield return www;
		erro_acesso = 0;
		if (www.error != null) {
			Debug.Log("WWW - ERRO NET: " + www.error);
			erro_acesso = 1;
			server_resposta = -1;
			mostra_icone = 3; // icone falha
			icone_tempo = 2;
		}
		if (erro_acesso == 0){
	
			string server_texto = string.Empty;
			System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding ();
			server_texto = utf8.GetString (www.bytes);
			string[] formText = server_texto.Split ("\n" [0]);
			Debug.Log("formText size = "+formText.Length);
			Debug.Log("0: "+formText[0]);
			Debug.Log("1: "+formText[1]);
			Debug.Log("2: "+formText[2]);
			Debug.Log("3: "+formText[3]);
			rank_geral = (int)float.Parse(formText[1]);
			Debug.Log("WWW - SERVER cod: " + server_resposta + " Wrec : " + w_record + " Wrec_nome: " + w_record_nome + " ID : " + id_retorna);
			//salva o rank no globais
			GameObject globais = GameObject.Find("BGlobais");
			if(rank_geral != 0){globais_scri.rank_geral = rank_geral;}
		}
		Debug.Log("WWW - SERVER REPOSTA: " + server_resposta + " ERRO : "+erro_acesso  );
		
	}
	
	/// <summary>
	/// Draws at most one 64-pixel icon at (10,10); any mostra_icone other than 1, 3 or 4 draws
	/// nothing.
	/// </summary>
	public void OnGUI () {
		if (mostra_icone == 1){
			if (icone_pisca < 0.5f){GUI.DrawTexture(new Rect(10,10, 64, 64), img_net1);}else{GUI.DrawTexture(new Rect(10,10, 64, 64), img_net2);}
		}
		if (mostra_icone == 3){
			GUI.DrawTexture(new Rect(10,10, 64, 64), img_falha);
		}
		if (mostra_icone == 4){
			GUI.DrawTexture(new Rect(10,10, 64, 64), img_falso);
		}
	}
}
