/*
 * Holds the game's Italian interface text as public string fields on a Unity MonoBehaviour, using
 * the same field names as BTextGER. Like that class, it only stores text. Many entries are
 * fragments that become complete once a count, name or suffix is joined to them, and some pairs of
 * multi-line strings are meant to be read side by side. Unity serializes these public fields, so a
 * value saved on an instance in a scene or prefab replaces the initializer written here. Some
 * values, such as id1 to id9, m208c and moeda, are identical to the German class.
 */
using UnityEngine;

[System.Serializable]
public class BTextITA : MonoBehaviour {
	
	/// <summary>
	/// Assigned through the Unity Inspector. This class never loads or reads it, so it is null
	/// unless an instance has an asset set.
	/// </summary>
	public TextAsset creditos_txt;
	
	/// <summary>
	/// This initializer, like the others below, is only the starting value. A value already stored
	/// on an instance by Unity wins over it.
	/// </summary>
	public string versao = "Ponti";
	public string nome_jogador = "Giocatore";
	public string vazio = string.Empty;
	/// <summary>
	/// hint_page1 to hint_page4 name the four help pages. hint_page5, with help_titulo_page5 and
	/// help_page5, adds a fifth page near the end of the class.
	/// </summary>
	public string hint_back = "Indietro";
	public string hint_page1 = "Benvenuto";
	public string hint_page2 = "Navigazione";
	public string hint_page3 = "Scorciatoie";
	public string hint_page4 = "Tasti modalità esperto";
	public string hint_play = "Inizia a giocare";
	public string hint_load = "Carica profilo";
	public string hint_start = "Avvia partita";
	public string hint_loadpro = "Scegli profilo";
	public string hint_continue = "Continua";
	public string hint_resetoptions = "Ripristina impostazioni predefinite";
	public string close = "Chiudi";
	public string som = "Attiva/disattiva audio";
	
	/// <summary>
	/// The numbered start menu entries continue at m106 further down.
	/// </summary>
	public string m101 = "Nuova partita";
	public string m102 = "Mostra opzioni";
	public string m103 = "Nascondi opzioni";
	public string m104 = "Continua";
	public string m105 = "Crea mappa";
	
	/// <summary>
	/// Help page titles are m201, m203, m205 and m207. Pages two and three each carry their text as
	/// a key column and a matching action column.
	/// </summary>
	public string m201 = "Aiuto: Benvenuto";
	public string m202 = "Benvenuto! \n\nIl tuo compito è costruire ponti con i materiali a disposizione.\nOgni ponte finito deve superare diversi test, con veicoli veri e altro ancora.\n\nUsa ogni materiale al posto giusto e progetta il tuo ponte originale.\nLe soluzioni possibili sono infinite!\n\nBuon divertimento con la progettazione!";
	public string m203 = "Aiuto: Comandi";
	/// <summary>
	/// This pairs with m204b line by line. The third line, "Tasto 1", faces "Posiziona struttura",
	/// and the last, "Q - Z", faces "Zoom avanti/indietro". Both strings have sixteen lines, so
	/// inserting a line in only one shifts all the pairs after it.
	/// </summary>
	public string m204 = "Comandi del mouse\n\nTasto 1 \nTasto 2\nTasto 2 + trascina\nTasto 3 + trascina \nRotellina del mouse\n\nComandi da tastiera\n\nW-A-S-D\nW-A-S-D + Shift \nW-A-S-D + Ctrl \nTasti freccia \nTasti freccia + Ctrl\nQ - Z";
	/// <summary>
	/// The two leading line breaks line up with the "Comandi del mouse" header and the blank line under it in
	/// m204. The blank runs in the middle line up with the keyboard header in the same way.
	/// </summary>
	public string m204b = "\n\nPosiziona struttura \nSeleziona oggetto \nRuota telecamera \nSposta telecamera \nZoom avanti/indietro \n\n\n\nSposta telecamera \nRuota telecamera \nSposta telecamera veloce \nRuota telecamera \nRuota telecamera veloce \nZoom avanti/indietro";
	public string m205 = "Aiuto: Comandi 2";
	/// <summary>
	/// Blank lines split the keys into F1 to F4, F5 to F8 and F9 to F12, and m206b keeps its blank
	/// lines at the same places. F5 therefore faces "Telecamera veicolo #1" and F12 faces "Cattura
	/// schermata".
	/// </summary>
	public string m206 = "Tasti rapidi\n\n F1 \n F2 \n F3 \n F4 \n\n F5 \n F6 \n F7 \n F8 \n\n F9 \n F10 \n F11 \n F12 ";
	/// <summary>
	/// The leading "\n\n" sits opposite the "Tasti rapidi" header and blank line in m206.
	/// </summary>
	public string m206b = "\n\n Telecamera #1 - predefinita \n Telecamera dall'alto \n Telecamera lato sinistro \n Telecamera lato destro \n\n Telecamera veicolo #1 \n Telecamera veicolo #2 \n Telecamera veicolo #3 \n Telecamera veicolo #4 \n\n Salva mappa \n Apri mappa \n Menu opzioni \n Cattura schermata";
	/// <summary>
	/// The header "Materiali", a blank line and the keys 1 to 8 give ten lines. m206d needs ten as
	/// well, starting with two empty ones.
	/// </summary>
	public string m206c = "Materiali\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
	/// <summary>
	/// The key order does not follow mat1 to mat8. Key 2 reads "Usa ferro" while mat2 is "Acciaio",
	/// and key 6 reads "Cavo di sospensione" while mat6 is "Ferro". This string stays aligned with
	/// m206c, not with the mat numbering.
	/// </summary>
	public string m206d = "\n\n Usa legno \n Usa ferro \n Usa acciaio \n Usa cavo \n Usa pistone \n Cavo di sospensione \n Pilone in cemento \n Usa piano stradale";
	public string m207 = "Aiuto: Comandi 3";
	/// <summary>
	/// The one-line header has no blank line after it, which is why m208b opens with a single line
	/// break. Both strings have fifteen lines, so X faces "Modalità esperto/normale", R faces
	/// "Sposta griglia indietro" and P faces "Pausa simulazione".
	/// </summary>
	public string m208 = "Modalità esperto \n X \n L \n B \n N \n M \n R \n F \n\n U \n O \n + \n - \n T \n P";
	public string m208b = "\n Modalità esperto/normale \n Struttura di base \n Crea traverse \n Crea impalcato  \n Costruzione speculare \n Sposta griglia indietro \n Sposta griglia avanti \n\n Annulla \n Ripeti \n Manda avanti l'orologio \n Manda indietro l'orologio \n Avvia/ferma simulazione \n Pausa simulazione";
	/// <summary>
	/// The key names are kept in English, exactly as in the German class. Paired by position with
	/// m208d, "Enter" faces "Ricomincia mappa" and "Home" faces "Centra telecamera".
	/// </summary>
	public string m208c = "Enter \n Space \n Insert \n Home ";
	public string m208d = "Ricomincia mappa \n Modalità selezione \n Info ponte \n Centra telecamera";
	
	public string m301 = "Scegli un gruppo di mappe";
	/// <summary>
	/// The four group names follow the order of m1002 to m1005, so "Periferia" goes with "Mappa
	/// periferia #" and "Misto" with "Mappa mista #". The first two also match obj_grupo1 and
	/// obj_grupo2.
	/// </summary>
	public string grupo1 = "Periferia";
	public string grupo2 = "Città";
	public string grupo3 = "Canyon";
	public string grupo4 = "Misto";
	
	public string m401 = "Scegli il livello";
	/// <summary>
	/// This ends with a colon and a space so that a map name or number can be appended directly.
	/// </summary>
	public string m601 = "Mappa: ";
	
	public string tests = "Test";
	
	public string materiais = "Materiali:";
	/// <summary>
	/// These share their index with hint_mat1 to hint_mat8 and mensagem81 to mensagem88. Index 6
	/// gives "Ferro", "Usa ferro" and "Ferro selezionato". mat8 uses the short "Sospensione", while
	/// hint_mat8 and mensagem88 spell out "cavo di sospensione".
	/// </summary>
	public string mat1 = "Legno";
	public string mat2 = "Acciaio";
	public string mat3 = "Cavo";
	public string mat4 = "Piano stradale";
	public string mat5 = "Pistone";
	public string mat6 = "Ferro";
	public string mat7 = "Cemento";
	public string mat8 = "Sospensione";
	/// <summary>
	/// anc and anc2 repeat the text of t_anchor and t_anchor2. As separate fields they are edited
	/// independently.
	/// </summary>
	public string anc = "Giunto";
	public string anc2 = "Giunto libero";
	public string mat41 = "Impalcato in legno";
	public string mat42 = "Impalcato in acciaio";
	public string mat43 = "Impalcato in ferro";
	
	public string hint_mat1 = "Usa legno";
	public string hint_mat2 = "Usa acciaio";
	public string hint_mat3 = "Usa cavo";
	public string hint_mat4 = "Usa piano stradale";
	public string hint_mat5 = "Usa pistone";
	public string hint_mat6 = "Usa ferro";
	public string hint_mat7 = "Usa cemento";
	public string hint_mat8 = "Usa cavo di sospensione";
	
	public string t_anchor = "Giunto";
	public string t_anchor2 = "Giunto libero";
	
	public string m = "M";
	public string m701 = "Nuova partita";
	public string m702 = "Inserisci il tuo nome";
	
	public string m801 = "Opzioni";
	public string m802 = "Qualità grafica";
	/// <summary>
	/// The three level names sit in one string separated by runs of spaces. Their positions depend
	/// on the space counts and on word length, so a longer word moves the names after it. m805
	/// below uses the same layout.
	/// </summary>
	public string m803 = "Bassa             Normale             Alta";
	public string m804 = "Vegetazione";
	public string m805 = "Nessuna           Normale           Massima";
	public string m806 = "Volume musica";
	public string m807 = "Volume";
	public string m808 = "Trasparenza griglia";
	public string m809 = "Vibrazione telecamera";
	public string m810 = "Telecamera automatica";
	public string m811 = "Evidenzia elementi rotti";
	public string m815 = "Ora del giorno";
	public string horas = "Ora";
	
	public string m901 = "Profilo";
	
	public string m1001 = "Scegli la prossima mappa";
	/// <summary>
	/// Each of these ends with "#" and no number. The map number follows directly, as in "Mappa
	/// città #2".
	/// </summary>
	public string m1002 = "Mappa periferia #";
	public string m1003 = "Mappa città #";
	public string m1004 = "Mappa canyon #";
	public string m1005 = "Mappa mista #";
	
	public string help = "Aiuto";
	public string options = "Opzioni";
	public string finished = "Completato";
	
	
	/// <summary>
	/// su01 to su03 form one prompt for laying a suspension cable, with a title, an instruction and
	/// the click choices. mensagem91 and help_page5 describe the same action.
	/// </summary>
	public string su01 = "Posa del cavo di sospensione";
	public string su02 = "Regola la tensione con il mouse.";
	public string su03 = "Clic sinistro per confermare (clic destro per annullare)";
	
	/// <summary>
	/// Joined as vento1 + 40 + vento2, these read "Vento: 40 Km/h ". vento2 begins with a space to
	/// keep the number apart and keeps a trailing space as well.
	/// </summary>
	public string vento1 = "Vento: ";
	public string vento2 = " Km/h ";
		
	/// <summary>
	/// Both end with a colon and a space for an appended value. vindo has the same form as tests,
	/// which has no colon.
	/// </summary>
	public string quake01 = "Terremoto: ";
	public string vindo = "Test: ";
	
	/// <summary>
	/// The trailing space keeps the level number apart, as in "Livello griglia 1", the level that
	/// mensagem98 names for decks.
	/// </summary>
	public string grid1 = "Livello griglia ";
	
	/// <summary>
	/// This is the same text as falhou, held in a separate field.
	/// </summary>
	public string mensagem01 = "Costruzione fallita";
	/// <summary>
	/// mensagem02, 02b and 02c are pieces that read as one line when counts go between them. For
	/// example, "Test " + 3 + "/" + 5 + " completati" gives "Test 3/5 completati". Their leading and trailing spaces
	/// are part of that layout.
	/// </summary>
	public string mensagem02 = "Test ";
	public string mensagem02b = "/";
	public string mensagem02c = " completati";
	public string mensagem03 = "Complimenti, livello superato!";
	public string mensagem04 = "Salvataggio della mappa in corso.";
	public string mensagem05 = "Salvataggio completato.";
	public string mensagem06 = "Impossibile salvare.";
	public string mensagem07 = "Caricamento della mappa...";
	public string mensagem08 = "Caricamento completato.";
	public string mensagem09 = "Impossibile caricare.";
	/// <summary>
	/// The on/off pairs do not share an order. mensagem10 is off and 11 on, while 12 and 16 are on
	/// and 13 and 17 off. mensagem14 names the feature instead of stating "attivo".
	/// </summary>
	public string mensagem10 = "Autofocus: disattivato";
	public string mensagem11 = "Autofocus: attivato";
	public string mensagem12 = "Piano stradale automatico: attivo";
	public string mensagem13 = "Piano stradale automatico: disattivo";
	public string mensagem14 = "Usa traverse";
	public string mensagem15 = "Traverse: disattivate";
	public string mensagem16 = "Costruzione speculare: attiva";
	public string mensagem17 = "Costruzione speculare: disattiva";
	public string mensagem50 = "In pausa";
	public string mensagem51 = "Test in corso";
	public string mensagem52 = "Modifica";
	public string mensagem53 = "Ricomincia";
	/// <summary>
	/// The prefix takes one of the lower-case mode names mensagem54a to 54d, so mensagem54 +
	/// mensagem54a reads "Mostra sollecitazioni: movimento". mensagem55 is the full text for the
	/// hidden state.
	/// </summary>
	public string mensagem54 = "Mostra sollecitazioni: ";
	public string mensagem54a = "movimento";
	public string mensagem54b = "giunti";
	public string mensagem54c = "angolo";
	public string mensagem54d = "totale";
	public string mensagem55 = "Mostra sollecitazioni: disattivato";
	public string mensagem56 = "Schermata salvata";
	/// <summary>
	/// "Annulla" here means undo, while cancel further down uses the same word for a dialog button.
	/// They are separate fields and can be changed independently.
	/// </summary>
	public string mensagem57 = "Annulla";
	public string mensagem58 = "Modalità veloce: ";
	public string mensagem59 = "Modalità selezione";
	public string mensagem60 = "Modalità esperto";
	public string mensagem61 = "Modalità normale";
	/// <summary>
	/// The same sentence appears again as mensagem100, in its own field.
	/// </summary>
	public string mensagem62 = "Materiale insufficiente";
	public string mensagem63 = "Budget insufficiente";
	public string mensagem64 = "File non trovato";
	public string mensagem65 = "Nessuna mappa";
	public string mensagem67 = "Test automatico completato";
	public string mensagem68 = "Ripeti";
	public string mensagem81 = "Legno selezionato";
	public string mensagem82 = "Acciaio selezionato";
	public string mensagem83 = "Cavo selezionato";
	public string mensagem84 = "Piano stradale selezionato";
	public string mensagem85 = "Pistone selezionato";
	public string mensagem86 = "Ferro selezionato";
	public string mensagem87 = "Cemento selezionato";
	public string mensagem88 = "Cavo di sospensione selezionato";
	public string mensagem91 = "Regola la tensione del cavo (clic per confermare)";
	public string mensagem92 = "Ancoraggi uniti";
	public string mensagem93 = "Nessun veicolo attivo";

	/// <summary>
	/// One car counts as one tonne, so n cars read "n t" for n from 1 to 9. "auto" does not change
	/// between singular and plural, so only the numbers vary across these lines.
	/// </summary>
	public string mensagem101 = "Test di resistenza: 1 auto (1t)";
	public string mensagem102 = "Test di resistenza: 2 auto (2t)";
	public string mensagem103 = "Test di resistenza: 3 auto (3t)";
	public string mensagem104 = "Test di resistenza: 4 auto (4t)";
	public string mensagem105 = "Test di resistenza: 5 auto (5t)";
	public string mensagem106 = "Test di resistenza: 6 auto (6t)";
	public string mensagem107 = "Test di resistenza: 7 auto (7t)";
	public string mensagem108 = "Test di resistenza: 8 auto (8t)";
	public string mensagem109 = "Test di resistenza: 9 auto (9t)";
	
	/// <summary>
	/// Buses count 3 t each, so 5 buses read 15t and 9 read 27t. These figures are plain text, not
	/// computed, so a new count needs its tonnage typed by hand.
	/// </summary>
	public string mensagem201 = "Test di resistenza: 1 autobus (3t)";
	public string mensagem202 = "Test di resistenza: 2 autobus (6t)";
	public string mensagem203 = "Test di resistenza: 3 autobus (9t)";
	public string mensagem204 = "Test di resistenza: 4 autobus (12t)";
	public string mensagem205 = "Test di resistenza: 5 autobus (15t)";
	public string mensagem206 = "Test di resistenza: 6 autobus (18t)";
	public string mensagem207 = "Test di resistenza: 7 autobus (21t)";
	public string mensagem208 = "Test di resistenza: 8 autobus (24t)";
	public string mensagem209 = "Test di resistenza: 9 autobus (27t)";
	
	/// <summary>
	/// Each of these tests uses one locomotive, and only the weight steps up by 100 t, from 100t to
	/// 500t.
	/// </summary>
	public string mensagem301 = "Test di resistenza: locomotiva (100t)";
	public string mensagem302 = "Test di resistenza: locomotiva (200t)";
	public string mensagem303 = "Test di resistenza: locomotiva (300t)";
	public string mensagem304 = "Test di resistenza: locomotiva (400t)";
	public string mensagem305 = "Test di resistenza: locomotiva (500t)";
	
	public string mensagem401 = "Test di passaggio: nave (8m)";
	
	/// <summary>
	/// Tanks count 30 t each, so 8 tanks read 240t. The singular "carro armato" appears only for
	/// one tank, and "carri armati" is used from two on.
	/// </summary>
	public string mensagem501 = "Test di resistenza: 1 carro armato (30t)";
	public string mensagem502 = "Test di resistenza: 2 carri armati (60t)";
	public string mensagem503 = "Test di resistenza: 3 carri armati (90t)";
	public string mensagem504 = "Test di resistenza: 4 carri armati (120t)";
	public string mensagem505 = "Test di resistenza: 5 carri armati (150t)";
	public string mensagem506 = "Test di resistenza: 6 carri armati (180t)";
	public string mensagem507 = "Test di resistenza: 7 carri armati (210t)";
	public string mensagem508 = "Test di resistenza: 8 carri armati (240t)";
	public string mensagem509 = "Test di resistenza: 9 carri armati (270t)";

	/// <summary>
	/// The leading space and two trailing spaces keep a count before it and any text after it
	/// separated.
	/// </summary>
	public string pecas = " pezzi  ";
	/// <summary>
	/// The leading space separates the unit from the number, so 12 + ton reads "12 t".
	/// </summary>
	public string ton = " t";
	public string kg = " kg";
	
	public string total = "Totale";
	public string p01 = "Prova il ponte";
	public string p02 = "Centra telecamera";
	public string p03 = "Telecamera";
	public string p04 = "Avvisi";
	public string p05 = "Opzioni";
	public string p06 = "Menu";
	/// <summary>
	/// "(u)" refers to the U key, which m208b lists as "Annulla".
	/// </summary>
	public string p07 = "Annulla (u)";
	public string p08 = "Seleziona";
	public string p09 = "Opzioni di costruzione";
	public string p10 = "Materiali disponibili";
	
	public string next = "Livello successivo";

	/// <summary>
	/// Each stress view has a short label and a longer d-suffixed line. The four views follow the
	/// order of mensagem54a to 54d, and m2105 corresponds to the hidden state of mensagem55.
	/// </summary>
	public string m2101 = "Sollecitazione da movimento";
	public string m2101d = "Sollecitazione dovuta al movimento";
	public string m2102 = "Sollecitazione dei giunti";
	public string m2102d = "Sollecitazione sui giunti";
	public string m2103 = "Sollecitazione angolare";
	public string m2103d = "Sollecitazione dovuta al moto angolare";
	public string m2104 = "Sollecitazione totale";
	public string m2104d = "Mostra la sollecitazione totale";
	public string m2105 = "Nascondi";
	public string m2105d = "Non mostrare le sollecitazioni";
	
	public string m2201 = "Auto";
	/// <summary>
	/// This string ends with an open parenthesis and no closing one. The rest of the label is not
	/// part of this string, so keep the trailing "(". The same applies to the other "Test con ... ("
	/// strings and sel02.
	/// </summary>
	public string m2201d = "Test con auto (";
	public string m2202 = "Autobus";
	public string m2202d = "Test con autobus (";
	public string m2203 = "Locomotiva";
	public string m2203d = "Test con locomotiva (";	
	public string m2204 = "Nave";
	public string m2204d = "Test con nave (";	
	public string m2205 = "Vento forte";
	public string m2205d = "Test con vento forte  (";
	public string m2206 = "Terremoto";
	public string m2206d = "Test con terremoto (";
	
	/// <summary>
	/// The opening test is laid out differently from the other tests. It has two descriptions,
	/// m2207d1 and m2207d2, and two short labels, m22071 and m22072.
	/// </summary>
	public string m2207d1 = "Apri il ponte";
	public string m2207d2 = "Chiudi il ponte";
	public string m22071 = "Test di apertura del ponte";
	public string m22072 = "Abbassa il ponte levatoio";
	
	public string m2208 = "Carro armato";
	public string m2208d = "Test con carro armato (";
	
	public string slower = "Più lento";
	public string faster = "Più veloce";
	
	public string falhou = "Costruzione fallita";
	public string edit = "Modifica il ponte";
	
	/// <summary>
	/// Joined with counts, these read "Giunti: " + 12 + " Punti rotti: " + 2, giving "Giunti: 12
	/// Punti rotti: 2". j02 begins with a space for that reason.
	/// </summary>
	public string j01 = "Giunti: ";
	public string j02 = " Punti rotti: ";
	
	public string s01 = "Centra telecamera";
	public string s02 = "Telecamera";
	public string s03 = "Mostra sollecitazioni";
	public string s04 = "Telecamera d'azione automatica";
	public string s05 = "Esegui i test ufficiali";
	public string s06 = "Velocità simulazione";
	public string s07 = "Test manuale";	

	public string m3001 = "Info ponte";
	/// <summary>
	/// m3002, m3003, m3005 and m3007 to m3009 hold the same text as f04, f05, f07 and f09 to f11.
	/// m3004 differs from f06, and m3006 appears in brackets as f08 and sem_recorde. Each of these
	/// is its own field.
	/// </summary>
	public string m3002 = "Costo totale:";
	public string m3003 = "Peso totale:";
	public string m3004 = "Elementi strutturali: ";
	public string m3005 = "Record (costo più basso)";
	public string m3006 = "Nessun record";
	/// <summary>
	/// The leading space lets a number come first, so 24 + m3007 reads "24 m di lunghezza". m3008
	/// and m3011 follow the same pattern.
	/// </summary>
	public string m3007 = " m di lunghezza";
	public string m3008 = " di budget";
	public string m3009 = "Dati di costruzione";
	public string m3010 = "Giunti usati";
	public string m3011 = " fissi";
	public string m3012 = "Collegamenti totali";
	public string m3013 = "rotti";
	public string metros = " metri";
	
	
	/// <summary>
	/// The colour mode that follows this one is m5001b with m5001bd, near the end of the class.
	/// </summary>
	public string m5001 = "Modalità Rx";
	public string m5001d = "Sfondo grigio";
	public string m5002 = "Autofocus";
	public string m5002d = "La telecamera segue il cursore";
	public string m5003 = "Presentazione";
	public string m5003d = "La telecamera mostra la mappa dall'alto";
	public string m5004 = "Telecamera auto #1";
	public string m5004d = "Telecamera dietro il veicolo";
	public string m5005 = "Telecamera auto #2";
	public string m5005d = "Telecamera laterale";
	public string m5006 = "Telecamera auto #3";
	public string m5006d = "Telecamera frontale";
	public string m5007 = "Cambia veicolo";
	public string m5007d = "Passa a un altro veicolo";
	
	public string r01 = "Nuovo record";
	/// <summary>
	/// This ends with ": " and no cost, so the cost value is expected to follow directly on the
	/// same line.
	/// </summary>
	public string r02 = "Complimenti! \nHai stabilito un nuovo record per questa mappa.\nPonte dal costo più basso: ";
	public string r03 = "Record precedente";
	public string r04 = "Costo del tuo ponte";
	public string r05 = "Inserisci il tuo nome: ";
	
	/// <summary>
	/// This ends with a colon and a space so the completed item can be appended on the same line.
	/// </summary>
	public string f01 = "Completato: ";
	public string f02 = "Livello successivo";
	public string f03 = "Continua questo livello";
	public string f04 = "Costo totale:";
	public string f05 = "Peso totale:";
	public string f06 = "Elementi strutturali totali: ";
	public string f07 = "Record (costo più basso)";
	public string f08 = "(Nessun record)";
	public string f09 = " m di lunghezza";
	public string f10 = " di budget";
	public string f11 = "Dati di costruzione";
	
	
	public string del = "Elimina";
	public string sair = "Esci";
	
	public string pausa = "Pausa";
	/// <summary>
	/// The joint named here is the same as anc2 and t_anchor2, with its use for the piston given in
	/// brackets.
	/// </summary>
	public string ju01 = "Giunto libero (con pistone)";
	public string ju02 = "Rendi normale il giunto";
	public string screenshot = "Cattura schermata";
	public string at01 = "Lato sinistro";
	public string at02 = "Lato destro";
	public string at03 = "Vista dall'alto";
	public string at04 = "Vista centrale";

	/// <summary>
	/// The line break puts the bracketed hint on a second line. sel02 uses the same break before
	/// its open bracket.
	/// </summary>
	public string sel01 = "Scegli la destinazione \n (clic per confermare)";
	public string sel02 = "Selezionati \n (";
	public string sel03 = "Deseleziona";
	public string sel04 = "Elimina selezione";
	public string sel05 = "Duplica selezione";
	public string sel06 = "Sposta selezione";
	
	
	/// <summary>
	/// Some labels here repeat elsewhere in separate fields. m2002 matches ed13 and ed501, and
	/// m2004 matches the first line of m208d, while ed03 adds an article.
	/// </summary>
	public string m2001 = "Menu mappe";
	public string m2001d = "Gioca un'altra mappa";
	public string m2002 = "Salva mappa";
	public string m2002d = "Salva il lavoro svolto";
	public string m2003 = "Apri mappa";
	public string m2003d = "Apri un progetto salvato";
	public string m2004 = "Ricomincia mappa";
	public string m2004d = "Scarta il lavoro e ricomincia la mappa da capo";
	
	public string m6001 = "Piano stradale automatico";
	public string m6001d = "Posa il piano stradale in automatico";
	public string m6002 = "Traverse";
	public string m6002d = "Posa le traverse in automatico";
	public string m6003 = "Costruzione speculare";
	public string m6003d = "Costruisci in automatico la parte speculare";
	public string m6004 = "Modalità esperto";
	/// <summary>
	/// "(x)" refers to the X key, which m208b lists as the switch between expert and normal mode.
	/// </summary>
	public string m6004d = "Passa alla modalità esperto (x)";
	public string m6005 = "Modalità normale";
	public string m6005d = "Passa alla modalità normale (x)";

	public string e01 = "Struttura di base";
	/// <summary>
	/// These name PageDown and PageUp, while m208 and m208b list R and F for the same grid moves.
	/// </summary>
	public string e02 = "Griglia indietro di un livello (PageDown)";
	public string e03 = "Griglia avanti di un livello (PageUp)";
	
	/// <summary>
	/// q00 and q00b serve as dialog titles, and q01 to q13 as bodies. Several bodies end with a
	/// blank line and then a question, so the question stands apart from the warning.
	/// </summary>
	public string q00 = "Conferma";
	public string q00b = "Avviso";
	public string q01 = "Se ricominci la mappa da capo, il lavoro svolto finora andrà perso. \n\nVuoi ricominciare da capo?";
	public string q02 = "Se apri una mappa salvata, il lavoro svolto finora andrà perso. \n\nVuoi aprire la mappa?";
	public string q03 = "Inserisci il nome del profilo.";
	public string q04 = "Tutti gli slot dei profili sono occupati. \n\nPer crearne uno nuovo, elimina un profilo esistente.";
	public string q05 = "Un profilo eliminato non si può recuperare. \n\nVuoi eliminare il profilo selezionato?";
	public string q06 = "Vuoi uscire dal gioco?";
	
	public string sim = "Sì";
	public string cancel = "Annulla";
	/// <summary>
	/// exit holds the same word as sair, so a change of wording needs both fields.
	/// </summary>
	public string exit = "Esci";
	
	public string pro01 = "Elimina profilo";
	public string pro02 = "Carica profilo";
	
	public string st00 = "Gioca";
	
	public string st01 = "Scegli la risoluzione";
	public string st02 = "Qualità grafica";
	/// <summary>
	/// These label the quality levels with other words than the scale in m803, so the two places
	/// are edited separately.
	/// </summary>
	public string stq1 = "Veloce";
	public string stq2 = "Normale";
	public string stq3 = "Massima";
	public string st03 = "Lingua";
	/// <summary>
	/// The language names id1 to id9 appear in their own languages rather than in Italian. They
	/// are meant to be readable to someone who does not read Italian.
	/// </summary>
	public string id1 = "English";
	public string id2 = "Português";
	public string id3 = "Deutsch";
	public string id4 = "Polski";
	public string id5 = "Русский";
	public string id6 = "Français";
	public string id7 = "Español";
	public string id8 = "Italiano";
	public string id9 = "日本語";
	
	public string st04 = "Modalità finestra";
	
	public string ed01 = "Prova la mappa";
	public string ed02 = "Esci dall'editor di mappe";
	public string ed03 = "Ricomincia la mappa";
	public string ed04 = "Scegli texture";
	public string ed05 = "Dipingi texture";
	public string ed06 = "Modifica altitudine";
	public string ed07 = "Pianta alberi";
	public string ed08 = "Posiziona edifici";
	public string ed09 = "Elenco materiali (in gioco)";
	public string ed10 = "Elenco test (in gioco)";
	public string ed11 = "Cielo e sole";
	public string ed12 = "Posiziona ancoraggi fissi";
	public string ed13 = "Salva mappa";
	public string ed14 = "Apri mappa personalizzata";
	
	public string ed101 = "Impostazioni nuova mappa";
	/// <summary>
	/// Each ends with a colon and a space so the current value can follow directly.
	/// </summary>
	public string ed102 = "Altitudine del terreno: ";
	public string ed103 = "Livello dell'acqua: ";
	public string ed104 = "Larghezza del fiume: ";
	public string ed105 = "Texture di base";
	public string ed201 = "Scegli i materiali disponibili (in gioco)";
	public string ed301 = "Imposta i test (in gioco)";
	public string ed401 = "Cielo";
	public string ed402 = "Visibilità nella nebbia";
	public string ed403 = "Colore della nebbia";
	public string ed404 = "Colore ambiente";
	public string ed501 = "Salva mappa";
	public string ed502 = "Nome file:";
	public string ed601 = "Apri una mappa personalizzata salvata";
	public string ed602 = "File selezionato: ";
	/// <summary>
	/// The doubled backslash in C# source gives a single backslash, so the player sees "\custom
	/// folder".
	/// </summary>
	public string ed603 = "(Le mappe personalizzate si salvano in: \\custom folder)";
	
	public string ed701 = "Mappe personalizzate";
	public string ed702 = "Crea una nuova mappa";
	public string ed703 = "Apri una mappa salvata";
	
	/// <summary>
	/// This holds the same text as ed701, in a separate field.
	/// </summary>
	public string custom = "Mappe personalizzate";
	/// <summary>
	/// Both read "Livello " with a trailing space for the level number. They are separate fields
	/// for wind and earthquake.
	/// </summary>
	public string vento_nivel = "Livello ";
	public string terremoto_nivel = "Livello ";
	
	public string unlocked = "Gioca le mappe sbloccate";
	/// <summary>
	/// The mensagem numbering resumes here after mensagem93 and continues later at mensagem97 to
	/// mensagem100.
	/// </summary>
	public string mensagem94 = "Serve una dimensione minima";
	public string mensagem95 = "C'è un ostacolo";
	public string mensagem96 = "Nessuna selezione";

	public string q07 = "Questo profilo è in uso. \nPer eliminarlo, passa prima a un altro profilo.";
	
	public string ed51 = "Modifica mappa";
	public string ed52 = "Salvataggio in corso";
	public string ed53 = "Attendere...";
	public string ed54 = "Apertura della mappa";
	public string ed55 = "Modifica altitudine";
	/// <summary>
	/// Square brackets mark the modifier key inside the round brackets that wrap each click hint.
	/// </summary>
	public string ed56 = "(Clic sinistro per alzare, [Shift] + clic sinistro per abbassare)";
	public string ed57 = "Dipingi il terreno";
	public string ed58 = "Pianta alberi";
	public string ed59 = "(Clic sinistro per piantare, [Shift] + clic sinistro per eliminare)";
	public string ed60 = "Modifica edifici";
	public string ed61 = "(Clic sinistro per ruotare, clic destro per eliminare)";
	public string ed62 = "Altitudine fissa";
	public string ed63 = "Ancoraggio fisso";
	public string ed64 = "(Clic sinistro per eliminare l'ancoraggio)";
	public string ed65 = "Scegli oggetto";
	public string ed66 = "Scegli albero";
	public string ed67 = "Scegli materiale";
	/// <summary>
	/// Each ends with a colon and a space for the brush size, strength or fixed height.
	/// </summary>
	public string ed68 = "Dimensione pennello: ";
	public string ed69 = "Intensità: ";
	public string ed70 = "Altitudine fissa: ";
	
	public string m106 = "Gioca mappe personalizzate";
	
	public string f12 = "Record mondiale";
	public string f13 = "Punteggio del livello";
	public string f14 = "Punteggio totale";
	
	public string wr1 = "Record mondiali";
	public string wr2 = "Ponte più economico";
	public string wr3 = "Meno elementi usati";
	public string wr4 = "Ponte più leggero";
	/// <summary>
	/// pagina ends with a space for the page number, and records begins with one so that a count
	/// can come before it.
	/// </summary>
	public string pagina = "Pagina ";
	public string records = " record";
	public string ante_page = "Pagina precedente";
	public string prox_page = "Pagina successiva";
	public string lista_rank1 = "Classifica mondiale: costo";
	public string lista_rank2 = "Classifica mondiale: elementi";
	public string lista_rank3 = "Classifica mondiale: peso totale";
	
	public string fi00 = "Completato";
	public string fi01 = "Complimenti";
	public string fi02 = "Hai finito il gioco!";
	/// <summary>
	/// Both end with a colon and a space so the score or ranking place can follow.
	/// </summary>
	public string fi03 = "Il tuo punteggio finale: ";
	public string fi04 = "Posizione nella classifica mondiale: ";
	
	/// <summary>
	/// The currency sign is the same as in the German class, so costs show one sign in both
	/// languages.
	/// </summary>
	public string moeda = "£";
	
	public string sem_recorde = "(Nessun record)";
	
	/// <summary>
	/// These are the map editor's versions of q01 and q02 and keep the same blank line before the
	/// question.
	/// </summary>
	public string q08 = "Se esci dall'editor, tutte le modifiche non salvate andranno perse. \n\nVuoi davvero uscire?";
	public string q09 = "Se ricominci la nuova mappa, tutte le modifiche non salvate andranno perse. \n\nVuoi davvero ricominciare?";
	public string q10 = "Se apri una mappa, tutte le modifiche non salvate andranno perse. \n\nVuoi aprire la mappa?";
	
	public string efeitos = "Effetti telecamera";
	
	public string sombra = "Ombre";
	
	/// <summary>
	/// "Error 42" at the end matches the German copy1, so the code stays the same while the
	/// sentence is translated.
	/// </summary>
	public string copy1 = "Numero massimo di attivazioni superato. Contatta l'assistenza clienti. Error 42";
	public string copy2 = "Attivazione non riuscita: impossibile connettersi al server.";
	
	/// <summary>
	/// The texts from mensagem97 to mensagem99 belong to deck building and mirrored anchors.
	/// mensagem100 repeats mensagem62.
	/// </summary>
	public string mensagem97 = "Per creare un impalcato serve la costruzione speculare";
	public string mensagem98 = "L'impalcato va creato al livello di griglia 1";
	public string mensagem99 = "Ancoraggio speculare non trovato";
	public string mensagem100 = "Materiale insufficiente";
	public string e01b = "Struttura complessa";
	public string q11 = "Esiste già un file con questo nome. \nVuoi sovrascriverlo?";
	public string pausa2 = "Riprendi";
	public string ed71 = "Apri mappa";
	public string ed72 = "Modifica altitudine: fissa il valore a 0";
	public string ed73 = "Elimina file";
	/// <summary>
	/// The closing line break puts the appended map name on its own line under the question.
	/// </summary>
	public string q12 = "Una mappa eliminata non si può recuperare. \nEliminare la mappa personalizzata:\n";
	public string q13 = "Esiste già un profilo con questo nome. \nInserisci un nome diverso per il profilo.";
	public string mapa_custom = "Mappa";
	
	public string m5001b = "Modalità colore";
	public string m5001bd = "Colori normali";
	/// <summary>
	/// Both end with a colon and a space for an appended value. pp2 matches the German pp2 exactly.
	/// </summary>
	public string pp1 = "Ponte: ";
	public string pp2 = "Budget: ";
	public string del_susp = "Elimina cavo di sospensione";
	public string help_titulo_page5 = "Aiuto";
	public string hint_page5 = "Cavi di sospensione";
	/// <summary>
	/// The body begins with a line break and has three breaks in a row before the instructions,
	/// which sets the spacing on the help page.
	/// </summary>
	public string help_page5 = "\nCavi di sospensione:\n\nI cavi di sospensione vanno tesi a forma di parabola, così da reggere il carico massimo.\n\n\nPer farlo, indica il punto di inizio e quello di fine del cavo, poi trascina il mouse verso di te per regolarne la tensione.";
	public string obj_grupo1 = "Oggetti/Periferia";
	public string obj_grupo2 = "Oggetti/Città";
	public string obj_grupo3 = "Oggetti/Accessori";
	public string demo01 = "Non disponibile nella versione demo";
	public string demo02 = "Versione demo";
	/// <summary>
	/// This ends with a colon and a space so that a list of languages can follow, such as the names
	/// in id1 to id9.
	/// </summary>
	public string instala01 = "Include le seguenti lingue: ";
	/// <summary>
	/// This text is shown as is, without translation.
	/// </summary>
	public string copy3 = "Internal Error 7394";
	
	void Main () {
		

		
	}
}
