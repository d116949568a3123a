/*
 * Chooses which language's texts the game shows by copying one language table's fields over a
 * single active text table. Start waits briefly, then finds the text components, the global
 * settings and the menu settings by scene object name. It reads the language code from the globals
 * and applies it once through Arruma_idioma. On the scene with build index 0, Update keeps polling
 * the menu's language code and applies it again whenever it differs from the last code applied.
 * Arruma_idioma maps the code to one Seta_ method, and Seta_bra overwrites each listed field of
 * the active table with the matching field of strings_bra.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class BIdiomas : MonoBehaviour {
		/// <summary>
		/// Active text table. The Seta_ methods overwrite its fields in place, so whatever reads it
		/// sees the last language applied. Update treats it being unset as the signal to search for
		/// the text components again.
		/// </summary>
		public BTextENG strings;
		/// <summary>
		/// Source tables, one per language, all taken from the same scene object as the active
		/// table; strings_bra is the one Seta_bra reads. strings_eng is a BTextENG2, a separate
		/// component from the BTextENG held in strings.
		/// </summary>
		public BTextBRA strings_bra;   
		public BTextGER strings_ger;   
		public BTextFRA strings_fra;   
		public BTextITA strings_ita;   
		public BTextPOL strings_pol;   
		public BTextRUS strings_rus;   
		public BTextSPA strings_spa;   
		public BTextJAP strings_jap;   
		public BTextENG2 strings_eng;  

		/// <summary>
		/// Scene object named 1_Textos that carries the active table and every source table. It is
		/// found by name, so if no object has that name, all of the tables stay unset.
		/// </summary>
		public GameObject textos;
		public GameObject globais;
		/// <summary>
		/// Global settings component. Start copies its idioma once, and outside scene 0 that copy
		/// is the only source of the language code.
		/// </summary>
		public BGlobais globais_scri;
		/// <summary>
		/// Menu settings component found on the Menu-start object. On scene 0, Update reads its
		/// idioma every frame.
		/// </summary>
		public BSet set_scri;
		public GameObject set_obj;
		/// <summary>
		/// Language code to apply. Each value from 1 through 9 selects one Seta_ method in
		/// Arruma_idioma; any other value applies nothing.
		/// </summary>
		public int idioma;
		/// <summary>
		/// Last code applied by Update, starting at 0. Start does not set it, so on scene 0 the
		/// first frame that reads a nonzero menu code applies that language again. For example,
		/// Start applies 2, then Update sees 2 != 0, stores 2 and calls Arruma_idioma once more.
		/// </summary>
		public int idioma_setado=0;
		
		
		//INICIALIZA os textos
		public IEnumerator  Start () {

			
			//Encontra os textos na Cena
				yield return new WaitForSeconds (0.100f);
				// The lookups run only after the 0.1 s wait, so objects that appear during that
				// time can still be found. If 1_Textos is not found, every table field stays as it
				// was.
				textos = GameObject.Find ("1_Textos");
				 if (textos){
						// GetComponent with a type returns null when the object lacks that
						// component, and the as cast keeps that null. A missing language component
						// therefore leaves only its own field unset.
						strings = textos.GetComponent (typeof(BTextENG)) as BTextENG;
						strings_bra = textos.GetComponent (typeof(BTextBRA)) as BTextBRA;
						strings_ger = textos.GetComponent (typeof(BTextGER)) as BTextGER;
						strings_fra = textos.GetComponent (typeof(BTextFRA)) as BTextFRA;
						strings_ita = textos.GetComponent (typeof(BTextITA)) as BTextITA;
						strings_pol = textos.GetComponent (typeof(BTextPOL)) as BTextPOL;
						strings_rus = textos.GetComponent (typeof(BTextRUS)) as BTextRUS;
						strings_spa = textos.GetComponent (typeof(BTextSPA)) as BTextSPA;
						strings_jap = textos.GetComponent (typeof(BTextJAP)) as BTextJAP;
						strings_eng = textos.GetComponent (typeof(BTextENG2)) as BTextENG2;
				}
			
			
			// If BGlobais or its component is missing, idioma keeps whatever value it already had.
			globais = GameObject.Find ("BGlobais");
				if (globais){
						// The code is copied as an int, so later changes to the globals are not
						// seen here; outside scene 0 nothing reads them again.
						globais_scri = globais.GetComponent (typeof(BGlobais)) as BGlobais;
						if (globais_scri)
						idioma=globais_scri.idioma;
				}
				
				
			// The menu settings are looked up here as well, so Update on scene 0 can compare codes
			// from its first frame. When they are absent, Update keeps retrying.
			set_obj = GameObject.Find ("Menu-start");
				if (set_obj)
				set_scri = set_obj.GetComponent (typeof(BSet)) as BSet;
				
			// This second wait of 0.3 s means the language is first applied about 0.4 s after
			// Start begins. Arruma_idioma runs even when the lookups failed. Seta_bra dereferences
			// both strings and strings_bra, so both must be assigned before code 2 is applied.
			yield return new WaitForSeconds (0.300f);
			Arruma_idioma();
	
		}
		

		//Se for menu, troca de idioma pela combo de Configurações, ou troca na execução do jogo
		public virtual void  Update () {
		    // Unity's overloaded bool test also treats a destroyed component as false. Until the
		    // active table is found, the text components are searched for again every frame, and
		    // the source tables are refreshed along with it.
		    if (!strings){
				textos = GameObject.Find ("1_Textos");
				 if (textos){
						strings = textos.GetComponent (typeof(BTextENG)) as BTextENG;
						strings_bra = textos.GetComponent (typeof(BTextBRA)) as BTextBRA;
						strings_ger = textos.GetComponent (typeof(BTextGER)) as BTextGER;
						strings_fra = textos.GetComponent (typeof(BTextFRA)) as BTextFRA;
						strings_ita = textos.GetComponent (typeof(BTextITA)) as BTextITA;
						strings_pol = textos.GetComponent (typeof(BTextPOL)) as BTextPOL;
						strings_rus = textos.GetComponent (typeof(BTextRUS)) as BTextRUS;
						strings_spa = textos.GetComponent (typeof(BTextSPA)) as BTextSPA;
						strings_jap = textos.GetComponent (typeof(BTextJAP)) as BTextJAP;
						strings_eng = textos.GetComponent (typeof(BTextENG2)) as BTextENG2;
				}
				
			}
			
			 
			// Only the scene at build index 0 follows the menu settings live. In any other scene
			// the code stays as Start read it from the globals.
			if (Application.loadedLevel==0){   
				// While the menu settings are not yet found, the frame only searches for them, and
				// the code comparison starts on a later frame.
				if (!set_scri){
					set_obj = GameObject.Find ("Menu-start");
					if (set_obj)
					set_scri = set_obj.GetComponent (typeof(BSet)) as BSet;
				}else{
					// idioma is overwritten from the menu every frame here, so on scene 0 the
					// value Start read from the globals is replaced as soon as the menu settings
					// are found.
					idioma = set_scri.idioma;
					// Comparing with idioma_setado means each change is applied once. If the menu
					// switches to 7, idioma_setado becomes 7 and Arruma_idioma is called. Later
					// frames see 7 == 7 and do nothing until the menu code changes again.
					if (idioma != idioma_setado){
						idioma_setado = idioma;
						Arruma_idioma();
					}
				}
			 }  
			 
		}
		
		

		/// <summary>
		/// Sends the current idioma to one Seta_ method. The tests are separate ifs, but idioma can
		/// equal only one value, so at most one method runs. The code order is not the field order:
		/// for example, 4 calls Seta_pol and 6 calls Seta_fra.
		/// </summary>
		public virtual void  Arruma_idioma () {  


			if (idioma == 1) Seta_eng();
			if (idioma == 2) Seta_bra();
			if (idioma == 3)  Seta_ger();
			if (idioma == 4)  Seta_pol();
			if (idioma == 5)  Seta_rus();
			if (idioma == 6)  Seta_fra();
			if (idioma == 7)  Seta_spa();
			if (idioma == 8)  Seta_ita();
			if (idioma == 9)  Seta_jap();
			
				// This log runs on every call, including codes outside 1 through 9 that applied
				// nothing. The logged value shows the code that was requested, not that a table
				// was copied.
				Debug.Log ("ARRUMA IDIOMA : " + idioma + " setado ");
		}
		




		//Seta o idioma em português
						public virtual void  Seta_bra () {
						// Called by Arruma_idioma for code 2; copies field by field from
						// strings_bra into the active table. Each assignment stands alone, so the
						// order of the lines does not matter.
						strings.versao = strings_bra.versao;
						strings.versao = strings_bra.versao;
						strings.nome_jogador = strings_bra.nome_jogador;
						strings.vazio = strings_bra.vazio;
						strings.hint_back = strings_bra.hint_back;
						strings.hint_page1 = strings_bra.hint_page1;
						strings.hint_page2 = strings_bra.hint_page2;
						strings.hint_page3 = strings_bra.hint_page3;
						strings.hint_page4 = strings_bra.hint_page4;

						strings.hint_play = strings_bra.hint_play;
						strings.hint_load = strings_bra.hint_load;
						strings.hint_start = strings_bra.hint_start;
						strings.hint_loadpro = strings_bra.hint_loadpro;
						strings.hint_continue = strings_bra.hint_continue;
						strings.hint_resetoptions = strings_bra.hint_resetoptions;
						
						// A field is copied only when it is listed here. Any field of the active
						// table left out keeps the text of the language applied before, so a new
						// text field needs its own line in this method too.
						strings.close = strings_bra.close;
						strings.som = strings_bra.som;
						strings.m101 = strings_bra.m101;
						strings.m102 = strings_bra.m102;
						strings.m103 = strings_bra.m103;
						strings.m104 = strings_bra.m104;
						strings.m105 = strings_bra.m105;
						strings.m201 = strings_bra.m201;
						strings.m202 = strings_bra.m202;
						strings.m203 = strings_bra.m203;
						strings.m204 = strings_bra.m204;
						strings.m204b = strings_bra.m204b;
						strings.m205 = strings_bra.m205;
						strings.m206 = strings_bra.m206;
						strings.m206b = strings_bra.m206b;
						strings.m206c = strings_bra.m206c;
						strings.m206d = strings_bra.m206d;
						strings.m207 = strings_bra.m207;
						strings.m208 = strings_bra.m208;
						strings.m208b = strings_bra.m208b;
						strings.m208c = strings_bra.m208c;
						strings.m208d = strings_bra.m208d;
						strings.m301 = strings_bra.m301;
						strings.grupo1 = strings_bra.grupo1;
						strings.grupo2 = strings_bra.grupo2;
						strings.grupo3 = strings_bra.grupo3;
						strings.grupo4 = strings_bra.grupo4;
						strings.m401 = strings_bra.m401;
						strings.m601 = strings_bra.m601;
						strings.tests = strings_bra.tests;
						strings.materiais = strings_bra.materiais;
						strings.mat1 = strings_bra.mat1;
						strings.mat2 = strings_bra.mat2;
						strings.mat3 = strings_bra.mat3;
						strings.mat4 = strings_bra.mat4;
						strings.mat5 = strings_bra.mat5;
						strings.mat6 = strings_bra.mat6;
						strings.mat7 = strings_bra.mat7;
						strings.mat8 = strings_bra.mat8;
						
                        // Each name assigned here must exist on both BTextENG and BTextBRA,
                        // because the copy goes member by member between two different types; a
                        // field present on only one of them stops this method from compiling.
                        strings.anc = strings_bra.anc;
			            strings.anc2 = strings_bra.anc2;
			            strings.mat41 = strings_bra.mat41;
			            strings.mat42 = strings_bra.mat42;
			            strings.mat43 = strings_bra.mat43;
			
			            strings.hint_mat1 = strings_bra.hint_mat1;
			            strings.hint_mat2 = strings_bra.hint_mat2;
			            strings.hint_mat3 = strings_bra.hint_mat3;
			            strings.hint_mat4 = strings_bra.hint_mat4;
			            strings.hint_mat5 = strings_bra.hint_mat5;
			            strings.hint_mat6 = strings_bra.hint_mat6;
			            strings.hint_mat7 = strings_bra.hint_mat7;
			            strings.hint_mat8 = strings_bra.hint_mat8;
			            
						strings.t_anchor = strings_bra.t_anchor;
			            strings.t_anchor2 = strings_bra.t_anchor2;
			            strings.m = strings_bra.m;
			            strings.m701 = strings_bra.m701;
			            strings.m702 = strings_bra.m702;
			            strings.m801 = strings_bra.m801;
			            strings.m802 = strings_bra.m802;
			            strings.m803 = strings_bra.m803;
			            strings.m804 = strings_bra.m804;
			            strings.m805 = strings_bra.m805;
			            strings.m806 = strings_bra.m806;
			            strings.m807 = strings_bra.m807;
			            strings.m808 = strings_bra.m808;
			            strings.m809 = strings_bra.m809;
			            strings.m810 = strings_bra.m810;
			            strings.m811 = strings_bra.m811;
			            strings.m815 = strings_bra.m815;
			            strings.horas = strings_bra.horas;
			            strings.m901 = strings_bra.m901;
			
			            strings.m1001 = strings_bra.m1001;
			            strings.m1002 = strings_bra.m1002;
			            strings.m1003 = strings_bra.m1003;
			            strings.m1004 = strings_bra.m1004;
			            strings.m1005 = strings_bra.m1005;
						strings.help = strings_bra.help;
						strings.options = strings_bra.options;
			            strings.finished = strings_bra.finished;
			
			            // Only the active table changes. strings_bra is read and left as it is, so
			            // switching to another code and later back to 2 copies the same values
			            // again.
			            strings.su01 = strings_bra.su01;
			            strings.su02 = strings_bra.su02;
			            strings.su03 = strings_bra.su03;
						strings.vento1 = strings_bra.vento1;
						strings.vento2 = strings_bra.vento2;
						strings.quake01 = strings_bra.quake01;
						strings.vindo = strings_bra.vindo;
						strings.grid1 = strings_bra.grid1;
			
						// The numbered message fields are copied one name at a time rather than
						// through a loop or reflection, so the compiler checks every name in this
						// block.
						strings.mensagem01 = strings_bra.mensagem01;
						strings.mensagem02 = strings_bra.mensagem02;
						strings.mensagem02b = strings_bra.mensagem02b;
						strings.mensagem02c = strings_bra.mensagem02c;
						strings.mensagem03 = strings_bra.mensagem03;
						strings.mensagem04 = strings_bra.mensagem04;
						strings.mensagem05 = strings_bra.mensagem05;
						strings.mensagem06 = strings_bra.mensagem06;
						strings.mensagem07 = strings_bra.mensagem07;
						strings.mensagem08 = strings_bra.mensagem08;
						strings.mensagem09 = strings_bra.mensagem09;
						strings.mensagem10 = strings_bra.mensagem10;
						strings.mensagem11 = strings_bra.mensagem11;
						strings.mensagem12 = strings_bra.mensagem12;
						strings.mensagem13 = strings_bra.mensagem13;
						strings.mensagem14 = strings_bra.mensagem14;
						strings.mensagem15 = strings_bra.mensagem15;
						strings.mensagem16 = strings_bra.mensagem16;
						strings.mensagem17 = strings_bra.mensagem17;
			
						strings.mensagem50 = strings_bra.mensagem50;
						strings.mensagem51 = strings_bra.mensagem51;
						strings.mensagem52 = strings_bra.mensagem52;
						strings.mensagem53 = strings_bra.mensagem53;
						strings.mensagem54 = strings_bra.mensagem54;
						strings.mensagem54a = strings_bra.mensagem54a;
						strings.mensagem54b = strings_bra.mensagem54b;
						strings.mensagem54c = strings_bra.mensagem54c;
						strings.mensagem54d = strings_bra.mensagem54d;
						strings.mensagem55 = strings_bra.mensagem55;
						strings.mensagem56 = strings_bra.mensagem56;
						strings.mensagem57 = strings_bra.mensagem57;
						strings.mensagem58 = strings_bra.mensagem58;
						strings.mensagem59 = strings_bra.mensagem59;
						strings.mensagem60 = strings_bra.mensagem60;
						strings.mensagem61 = strings_bra.mensagem61;
						strings.mensagem62 = strings_bra.mensagem62;
						strings.mensagem63 = strings_bra.mensagem63;
						strings.mensagem64 = strings_bra.mensagem64;
						strings.mensagem65 = strings_bra.mensagem65;
						strings.mensagem67 = strings_bra.mensagem67;
						strings.mensagem68 = strings_bra.mensagem68;
			
						strings.mensagem81 = strings_bra.mensagem81;
						strings.mensagem82 = strings_bra.mensagem82;
						strings.mensagem83 = strings_bra.mensagem83;
						strings.mensagem84 = strings_bra.mensagem84;
						strings.mensagem85 = strings_bra.mensagem85;
						strings.mensagem86 = strings_bra.mensagem86;
						strings.mensagem87 = strings_bra.mensagem87;
						strings.mensagem88 = strings_bra.mensagem88;
			
						strings.mensagem91 = strings_bra.mensagem91;
						strings.mensagem92 = strings_bra.mensagem92;
						strings.mensagem93 = strings_bra.mensagem93;
						strings.mensagem101 = strings_bra.mensagem101;
						strings.mensagem102 = strings_bra.mensagem102;
						strings.mensagem103 = strings_bra.mensagem103;
						strings.mensagem104 = strings_bra.mensagem104;
						strings.mensagem105 = strings_bra.mensagem105;
						strings.mensagem106 = strings_bra.mensagem106;
						strings.mensagem107 = strings_bra.mensagem107;
						strings.mensagem108 = strings_bra.mensagem108;
						strings.mensagem109 = strings_bra.mensagem109;
						strings.mensagem201 = strings_bra.mensagem201;
						strings.mensagem202 = strings_bra.mensagem202;
						strings.mensagem203 = strings_bra.mensagem203;
						strings.mensagem204 = strings_bra.mensagem204;
						strings.mensagem205 = strings_bra.mensagem205;
						strings.mensagem206 = strings_bra.mensagem206;
						strings.mensagem207 = strings_bra.mensagem207;
						strings.mensagem208 = strings_bra.mensagem208;
						strings.mensagem209 = strings_bra.mensagem209;
						strings.mensagem301 = strings_bra.mensagem301;
						strings.mensagem302 = strings_bra.mensagem302;
						strings.mensagem303 = strings_bra.mensagem303;
						strings.mensagem304 = strings_bra.mensagem304;
						strings.mensagem305 = strings_bra.mensagem305;
			
			            strings.mensagem401 = strings_bra.mensagem401;
			
			            strings.mensagem501 = strings_bra.mensagem501;
			            strings.mensagem502 = strings_bra.mensagem502;
			            strings.mensagem503 = strings_bra.mensagem503;
			            strings.mensagem504 = strings_bra.mensagem504;
			            strings.mensagem505 = strings_bra.mensagem505;
			            strings.mensagem506 = strings_bra.mensagem506;
			            strings.mensagem507 = strings_bra.mensagem507;
			            strings.mensagem508 = strings_bra.mensagem508;
			            strings.mensagem509 = strings_bra.mensagem509;
						// Unit and count labels are copied exactly as strings_bra holds them; no
						// formatting or number conversion happens here.
						strings.pecas = strings_bra.pecas;
						strings.ton = strings_bra.ton;
						strings.kg = strings_bra.kg;
						strings.total = strings_bra.total;
						strings.p01 = strings_bra.p01;
						strings.p02 = strings_bra.p02;
						strings.p03 = strings_bra.p03;
						strings.p04 = strings_bra.p04;
						strings.p05 = strings_bra.p05;
						strings.p06 = strings_bra.p06;
						strings.p07 = strings_bra.p07;
						strings.p08 = strings_bra.p08;
						strings.p09 = strings_bra.p09;
						strings.p10 = strings_bra.p10;
						strings.next = strings_bra.next;
						strings.m2101 = strings_bra.m2101;
						strings.m2101d = strings_bra.m2101d;
						strings.m2102 = strings_bra.m2102;
						strings.m2102d = strings_bra.m2102d;
						strings.m2103 = strings_bra.m2103;
						strings.m2103d = strings_bra.m2103d;
						strings.m2104 = strings_bra.m2104;
						strings.m2104d = strings_bra.m2104d;
						strings.m2105 = strings_bra.m2105;
						strings.m2105d = strings_bra.m2105d;
						strings.m2201 = strings_bra.m2201;
						strings.m2201d = strings_bra.m2201d;
						strings.m2202 = strings_bra.m2202;
						strings.m2202d = strings_bra.m2202d;
						strings.m2203 = strings_bra.m2203;
						strings.m2203d = strings_bra.m2203d;
						strings.m2204 = strings_bra.m2204;
						strings.m2204d = strings_bra.m2204d;
						strings.m2205 = strings_bra.m2205;
						strings.m2205d = strings_bra.m2205d;
						strings.m2206 = strings_bra.m2206;
						strings.m2206d = strings_bra.m2206d;
						strings.m2207d1 = strings_bra.m2207d1;
						strings.m2207d2 = strings_bra.m2207d2;
						strings.m22071 = strings_bra.m22071;
						strings.m22072 = strings_bra.m22072;
						strings.m2208 = strings_bra.m2208;
						strings.m2208d = strings_bra.m2208d;
						strings.slower = strings_bra.slower;
						strings.faster = strings_bra.faster;
			            strings.falhou = strings_bra.falhou;
						strings.edit = strings_bra.edit;
			            strings.j01 = strings_bra.j01;
			            strings.j02 = strings_bra.j02;
			            strings.s01 = strings_bra.s01;
						strings.s02 = strings_bra.s02;
						strings.s03 = strings_bra.s03;
						strings.s04 = strings_bra.s04;
						strings.s05 = strings_bra.s05;
						strings.s06 = strings_bra.s06;
						strings.s07 = strings_bra.s07;
						strings.m3001 = strings_bra.m3001;
						strings.m3002 = strings_bra.m3002;
						strings.m3003 = strings_bra.m3003;
						strings.m3004 = strings_bra.m3004;
						strings.m3005 = strings_bra.m3005;
						strings.m3006 = strings_bra.m3006;
						strings.m3007 = strings_bra.m3007;
						strings.m3008 = strings_bra.m3008;
						strings.m3009 = strings_bra.m3009;
						strings.m3010 = strings_bra.m3010;
						strings.m3011 = strings_bra.m3011;
						strings.m3012 = strings_bra.m3012;
						strings.m3013 = strings_bra.m3013;
						strings.metros = strings_bra.metros;
			            strings.m5001 = strings_bra.m5001;
			            strings.m5001d = strings_bra.m5001d;
			            strings.m5002 = strings_bra.m5002;
			            strings.m5002d = strings_bra.m5002d;
			            strings.m5003 = strings_bra.m5003;
			            strings.m5003d = strings_bra.m5003d;
			            strings.m5004 = strings_bra.m5004;
			            strings.m5004d = strings_bra.m5004d;
			            strings.m5005 = strings_bra.m5005;
			            strings.m5005d = strings_bra.m5005d;
			            strings.m5006 = strings_bra.m5006;
			            strings.m5006d = strings_bra.m5006d;
			            strings.m5007 = strings_bra.m5007;
			            strings.m5007d = strings_bra.m5007d;
			
				        // The short prefixed groups follow the same rule as the rest: one
				        // assignment per field, each replacing the active value outright.
				        strings.r01 = strings_bra.r01;
				        strings.r02 = strings_bra.r02;
				        strings.r03 = strings_bra.r03;
				        strings.r04 = strings_bra.r04;
				        strings.r05 = strings_bra.r05;
			
						strings.f01 = strings_bra.f01;
						strings.f02 = strings_bra.f02;
						strings.f03 = strings_bra.f03;
						strings.f04 = strings_bra.f04;
						strings.f05 = strings_bra.f05;
						strings.f06 = strings_bra.f06;
						strings.f07 = strings_bra.f07;
						strings.f08 = strings_bra.f08;
						strings.f09 = strings_bra.f09;
						strings.f10 = strings_bra.f10;
						strings.f11 = strings_bra.f11;
						strings.del = strings_bra.del;
						strings.sair = strings_bra.sair;
						strings.pausa = strings_bra.pausa;
			            strings.ju01 = strings_bra.ju01;
			            strings.ju02 = strings_bra.ju02;
						strings.screenshot = strings_bra.screenshot;
						strings.at01 = strings_bra.at01;
						strings.at02 = strings_bra.at02;
						strings.at03 = strings_bra.at03;
						strings.at04 = strings_bra.at04;
						strings.sel01 = strings_bra.sel01;
						strings.sel02 = strings_bra.sel02;
						strings.sel03 = strings_bra.sel03;
						strings.sel04 = strings_bra.sel04;
						strings.sel05 = strings_bra.sel05;
			            strings.sel06 = strings_bra.sel06;
						strings.m2001 = strings_bra.m2001;
						strings.m2001d = strings_bra.m2001d;
						strings.m2002 = strings_bra.m2002;
						strings.m2002d = strings_bra.m2002d;
						strings.m2003 = strings_bra.m2003;
						strings.m2003d = strings_bra.m2003d;
						strings.m2004 = strings_bra.m2004;
						strings.m2004d = strings_bra.m2004d;
						strings.m6001 = strings_bra.m6001;
						strings.m6001d = strings_bra.m6001d;
						strings.m6002 = strings_bra.m6002;
						strings.m6002d = strings_bra.m6002d;
						strings.m6003 = strings_bra.m6003;
						strings.m6003d = strings_bra.m6003d;
						strings.m6004 = strings_bra.m6004;
						strings.m6004d = strings_bra.m6004d;
						strings.m6005 = strings_bra.m6005;
						strings.m6005d = strings_bra.m6005d;
			            strings.e01 = strings_bra.e01;
			            strings.e02 = strings_bra.e02;
			            strings.e03 = strings_bra.e03;
						strings.q00 = strings_bra.q00;
						strings.q00b = strings_bra.q00b;
						strings.q01 = strings_bra.q01;
						strings.q02 = strings_bra.q02;
						strings.q03 = strings_bra.q03;
						strings.q04 = strings_bra.q04;
						strings.q05 = strings_bra.q05;
						strings.q06 = strings_bra.q06;
						strings.sim = strings_bra.sim;
						strings.cancel = strings_bra.cancel;
						strings.exit = strings_bra.exit;
			            strings.pro01 = strings_bra.pro01;
			            strings.pro02 = strings_bra.pro02;
						strings.st00 = strings_bra.st00;
						strings.st01 = strings_bra.st01;
						strings.st02 = strings_bra.st02;
						strings.stq1 = strings_bra.stq1;
						strings.stq2 = strings_bra.stq2;
						strings.stq3 = strings_bra.stq3;
						strings.st03 = strings_bra.st03;
			            strings.id1 = strings_bra.id1;
			            strings.id2 = strings_bra.id2;
			            strings.id3 = strings_bra.id3;
			            strings.id4 = strings_bra.id4;
			            strings.id5 = strings_bra.id5;
			            strings.id6 = strings_bra.id6;
			            strings.id7 = strings_bra.id7;
			            strings.id8 = strings_bra.id8;

						strings.st04 = strings_bra.st04;
			            strings.ed01 = strings_bra.ed01;
			            strings.ed02 = strings_bra.ed02;
			            strings.ed03 = strings_bra.ed03;
			            strings.ed04 = strings_bra.ed04;
			            strings.ed05 = strings_bra.ed05;
			            strings.ed06 = strings_bra.ed06;
			            strings.ed07 = strings_bra.ed07;
			            strings.ed08 = strings_bra.ed08;
			            strings.ed09 = strings_bra.ed09;
			            strings.ed10 = strings_bra.ed10;
			            strings.ed11 = strings_bra.ed11;
			            strings.ed12 = strings_bra.ed12;
			            strings.ed13 = strings_bra.ed13;
			            strings.ed14 = strings_bra.ed14;
			
			
			            strings.ed101 = strings_bra.ed101;
			            strings.ed102 = strings_bra.ed102;
			            strings.ed103 = strings_bra.ed103;
			            strings.ed104 = strings_bra.ed104;
			            strings.ed105 = strings_bra.ed105;
			            strings.ed201 = strings_bra.ed201;
			            strings.ed301 = strings_bra.ed301;
			
			            strings.ed401 = strings_bra.ed401;
			            strings.ed402 = strings_bra.ed402;
			            strings.ed403 = strings_bra.ed403;
			            strings.ed404 = strings_bra.ed404;
			            strings.ed501 = strings_bra.ed501;
			            strings.ed502 = strings_bra.ed502;
			            strings.ed601 = strings_bra.ed601;
			            strings.ed602 = strings_bra.ed602;
			            strings.ed603 = strings_bra.ed603;
			            strings.ed701 = strings_bra.ed701;
			            strings.ed702 = strings_bra.ed702;
			            strings.ed703 = strings_bra.ed703;
						strings.custom = strings_bra.custom;
						strings.vento_nivel = strings_bra.vento_nivel;
						strings.terremoto_nivel = strings_bra.terremoto_nivel;
						strings.unlocked = strings_bra.unlocked;
			
			
			
			
						// These lines overwrite values in place. UI that reads the active table
						// after the call sees the new text, but text already built from older
						// values is not refreshed by this method.
						strings.mensagem94 = strings_bra.mensagem94;
						strings.mensagem95 = strings_bra.mensagem95;
						strings.mensagem96 = strings_bra.mensagem96;
						strings.q07 = strings_bra.q07;
						strings.ed51 = strings_bra.ed51;
						strings.ed52 = strings_bra.ed52;
						strings.ed53 = strings_bra.ed53;
						strings.ed54 = strings_bra.ed54;
						strings.ed55 = strings_bra.ed55;
						strings.ed56 = strings_bra.ed56;
						strings.ed57 = strings_bra.ed57;
						strings.ed58 = strings_bra.ed58;
						strings.ed59 = strings_bra.ed59;
						strings.ed60 = strings_bra.ed60;
						strings.ed61 = strings_bra.ed61;
						strings.ed62 = strings_bra.ed62;
						strings.ed63 = strings_bra.ed63;
						strings.ed64 = strings_bra.ed64;
						strings.ed65 = strings_bra.ed65;
						strings.ed66 = strings_bra.ed66;
						strings.ed67 = strings_bra.ed67;
						strings.ed68 = strings_bra.ed68;
						strings.ed69 = strings_bra.ed69;
						strings.ed70 = strings_bra.ed70;
						strings.m106 = strings_bra.m106;
						strings.f12 = strings_bra.f12;
						strings.f13 = strings_bra.f13;
						strings.f14 = strings_bra.f14;
						strings.wr1 = strings_bra.wr1;
						strings.wr2 = strings_bra.wr2;
						strings.wr3 = strings_bra.wr3;
						strings.wr4 = strings_bra.wr4;
						strings.pagina = strings_bra.pagina;
						strings.records = strings_bra.records;
						strings.ante_page = strings_bra.ante_page;
						strings.prox_page = strings_bra.prox_page;
						strings.lista_rank1 = strings_bra.lista_rank1;
						strings.lista_rank2 = strings_bra.lista_rank2;
						strings.lista_rank3 = strings_bra.lista_rank3;
						strings.fi00 = strings_bra.fi00;
						strings.fi01 = strings_bra.fi01;
						strings.fi02 = strings_bra.fi02;
						strings.fi03 = strings_bra.fi03;
						strings.fi04 = strings_bra.fi04;
						strings.moeda = strings_bra.moeda;
						strings.sem_recorde = strings_bra.sem_recorde;
						strings.q08 = strings_bra.q08;
						strings.q09 = strings_bra.q09;
						strings.q10 = strings_bra.q10;
			
			
			
						// Nothing checks whether a source field is null or empty; whatever
						// strings_bra holds, null included, replaces the active value.
						strings.efeitos = strings_bra.efeitos;
						strings.sombra = strings_bra.sombra;
						strings.copy1 = strings_bra.copy1;
						strings.copy2 = strings_bra.copy2;
						strings.mensagem97 = strings_bra.mensagem97;
						strings.mensagem98 = strings_bra.mensagem98;
						strings.mensagem99 = strings_bra.mensagem99;
						strings.mensagem100 = strings_bra.mensagem100;
						strings.e01b = strings_bra.e01b;
			            strings.q11 = strings_bra.q11;
			            strings.pausa2 = strings_bra.pausa2;
			
			
						strings.ed71 = strings_bra.ed71;
						strings.ed72 = strings_bra.ed72;
						strings.ed73 = strings_bra.ed73;
						strings.q12 = strings_bra.q12;
						strings.q13 = strings_bra.q13;
						strings.mapa_custom = strings_bra.mapa_custom;
						strings.m5001b = strings_bra.m5001b;
						strings.m5001bd = strings_bra.m5001bd;
						strings.pp1 = strings_bra.pp1;
			            strings.pp2 = strings_bra.pp2;
			            strings.del_susp = strings_bra.del_susp;
			            strings.help_titulo_page5 = strings_bra.help_titulo_page5;
			            strings.hint_page5 = strings_bra.hint_page5;
			            strings.help_page5 = strings_bra.help_page5;
						strings.obj_grupo1 = strings_bra.obj_grupo1;
						strings.obj_grupo2 = strings_bra.obj_grupo2;
						strings.obj_grupo3 = strings_bra.obj_grupo3;
			// The method ends after these assignments without notifying any other component. The
			// log line in Arruma_idioma runs after it returns.
			strings.demo01 = strings_bra.demo01;
			strings.instala01 = strings_bra.instala01;
						
		}
	}
