/*
 * Holds the game's German interface text as public string fields on a Unity MonoBehaviour, with
 * one field for each label, tooltip, status message, dialog or help page. The class builds and
 * picks no text itself, and many values are only fragments that read correctly once a number or
 * another fragment is joined to them. Unity serializes public fields, so a value saved on a scene
 * or prefab instance replaces the initializer shown here. Editing a literal may therefore not
 * change what an existing instance shows. The field names match those in BTextITA, which holds the
 * same set of texts in Italian.
 */
using UnityEngine;

[System.Serializable]
public class BTextGER : MonoBehaviour {
	
	/// <summary>
	/// Set through the Unity Inspector, not in code. Nothing in this class loads or reads it, so it
	/// is null until an instance has an asset assigned.
	/// </summary>
	public TextAsset creditos_txt;
	
	/// <summary>
	/// Like every field below, this initializer only seeds new instances of the component. Unity
	/// keeps any value already serialized on an existing instance.
	/// </summary>
	public string versao = "Brücken";
	public string nome_jogador = "Spieler";
	public string vazio = string.Empty;
	/// <summary>
	/// hint_page1 to hint_page4 name the four help pages, whose titles and bodies are m201 to
	/// m208d. A fifth page, hint_page5, sits near the end of the class with its title
	/// help_titulo_page5 and body help_page5.
	/// </summary>
	public string hint_back = "Zurück";
	public string hint_page1 = "Willkommen";
	public string hint_page2 = "Navigation";
	public string hint_page3 = "Tastenkürzel";
	public string hint_page4 = "Tasten im Expertenmodus";
	public string hint_play = "Spielen";
	public string hint_load = "Profil laden";
	public string hint_start = "Spiel starten";
	public string hint_loadpro = "Profil auswählen";
	public string hint_continue = "Fortsetzen";
	public string hint_resetoptions = "Standardeinstellungen wiederherstellen";
	public string close = "Schließen";
	public string som = "Ton an/aus";
	
	/// <summary>
	/// This numbered group of start menu entries continues at m106 further down. New entries in the
	/// group do not have to sit next to each other in the class.
	/// </summary>
	public string m101 = "Neues Spiel";
	public string m102 = "Optionen anzeigen";
	public string m103 = "Optionen ausblenden";
	public string m104 = "Weiter";
	public string m105 = "Karte erstellen";
	
	/// <summary>
	/// Each help page pairs a title (m201, m203, m205, m207) with a body. Pages two and three split
	/// their body into a key column and an action column that are matched line by line.
	/// </summary>
	public string m201 = "Hilfe: Willkommen";
	public string m202 = "Willkommen! \n\nIhre Aufgabe ist es, mit den vorhandenen Materialien eine Brücke zu bauen.\nDie fertige Brücke muss verschiedene Tests bestehen, bei denen echte Fahrzeuge über sie fahren.\n\nSetzen Sie jedes Material an der richtigen Stelle ein und entwerfen Sie Ihre eigene Brücke.\nDie Möglichkeiten sind unzählig!\n\nViel Spaß beim Konstruieren!";
	public string m203 = "Hilfe: Steuerung";
	/// <summary>
	/// Read this beside m204b, position by position. The third line here, "Taste 1", faces "Bauteil
	/// setzen" in m204b, and "Q - Z" faces the final "Hinein-/Herauszoomen". Adding or dropping a
	/// line in only one of the two strings shifts all the pairs after it.
	/// </summary>
	public string m204 = "Maussteuerung\n\nTaste 1 \nTaste 2\nTaste 2 + Ziehen\nTaste 3 + Ziehen \nMausrad\n\nTastatursteuerung\n\nW-A-S-D\nW-A-S-D + Shift \nW-A-S-D + Ctrl \nPfeiltasten \nPfeiltasten + Ctrl\nQ - Z";
	/// <summary>
	/// The two leading line breaks line up with the "Maussteuerung" header and the blank line under it in
	/// m204. The blank runs in the middle line up with the keyboard header in the same way.
	/// </summary>
	public string m204b = "\n\nBauteil setzen \nObjekt auswählen \nKamera drehen \nKamera bewegen \nHinein-/Herauszoomen \n\n\n\nKamera bewegen \nKamera drehen \nKamera schnell bewegen \nKamera drehen \nKamera schnell drehen \nHinein-/Herauszoomen";
	public string m205 = "Hilfe: Steuerung 2";
	/// <summary>
	/// The keys come in three blocks of four, F1 to F4, F5 to F8 and F9 to F12, with a blank line
	/// between blocks. m206b keeps its blank lines in the same places, so F5 faces "Fahrzeugkamera
	/// #1" and F12 faces "Screenshot".
	/// </summary>
	public string m206 = "Tastenkürzel\n\n F1 \n F2 \n F3 \n F4 \n\n F5 \n F6 \n F7 \n F8 \n\n F9 \n F10 \n F11 \n F12 ";
	/// <summary>
	/// The leading "\n\n" sits opposite the "Tastenkürzel" header and blank line in m206.
	/// </summary>
	public string m206b = "\n\n Kamera #1 - Standard \n Kamera von oben \n Kamera von links \n Kamera von rechts \n\n Fahrzeugkamera #1 \n Fahrzeugkamera #2 \n Fahrzeugkamera #3 \n Fahrzeugkamera #4 \n\n Karte speichern \n Karte öffnen \n Optionsmenü \n Screenshot";
	/// <summary>
	/// This uses the same two-column scheme for the number keys: a header, a blank line, then keys
	/// 1 to 8. That gives ten lines, and m206d must also have ten.
	/// </summary>
	public string m206c = "Materialien\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
	/// <summary>
	/// This key order is not the order of mat1 to mat8. Key 2 reads "Eisen verwenden" while mat2 is
	/// "Stahl", and key 3 reads "Stahl verwenden" while mat3 is "Seil". Keep this string aligned
	/// with m206c, not with the mat numbering.
	/// </summary>
	public string m206d = "\n\n Holz verwenden \n Eisen verwenden \n Stahl verwenden \n Seil verwenden \n Kolben verwenden \n Tragseil \n Betonwiderlager \n Fahrbahn verwenden";
	public string m207 = "Hilfe: Steuerung 3";
	/// <summary>
	/// The header "Expertenmodus" takes one line with no blank line after it. That is why m208b
	/// starts with one line break rather than two. Both strings have fifteen lines, so X faces
	/// "Experten-/Normalmodus", the blank after F faces the blank after "Raster nach vorne", and P
	/// faces "Simulation pausieren".
	/// </summary>
	public string m208 = "Expertenmodus \n X \n L \n B \n N \n M \n R \n F \n\n U \n O \n + \n - \n T \n P";
	public string m208b = "\n Experten-/Normalmodus \n Grundstruktur \n Querstreben bauen \n Deck bauen  \n Gespiegelt bauen \n Raster nach hinten \n Raster nach vorne \n\n Rückgängig \n Wiederholen \n Uhrzeit vorstellen \n Uhrzeit zurückstellen \n Simulation starten/stoppen \n Simulation pausieren";
	/// <summary>
	/// The key names stay in English and have no header line. The four lines pair by position with
	/// m208d, so "Enter" faces "Karte neu beginnen" and "Home" faces "Kamera zentrieren".
	/// </summary>
	public string m208c = "Enter \n Space \n Insert \n Home ";
	public string m208d = "Karte neu beginnen \n Auswahlmodus \n Brückeninfo \n Kamera zentrieren";
	
	public string m301 = "Kartengruppe wählen";
	/// <summary>
	/// The four group names line up in order with the map labels m1002 to m1005: "Vorort" with
	/// "Vorortkarte #" and "Gemischt" with "Gemischte Karte #". The first two also match obj_grupo1
	/// and obj_grupo2.
	/// </summary>
	public string grupo1 = "Vorort";
	public string grupo2 = "Stadt";
	public string grupo3 = "Schlucht";
	public string grupo4 = "Gemischt";
	
	public string m401 = "Level wählen";
	/// <summary>
	/// This ends with a colon and a space so that a map name or number can be appended without
	/// extra spacing.
	/// </summary>
	public string m601 = "Karte: ";
	
	public string tests = "Tests";
	
	public string materiais = "Materialien:";
	/// <summary>
	/// mat1 to mat8 share their index with hint_mat1 to hint_mat8 and mensagem81 to mensagem88.
	/// Index 6, for example, gives "Eisen", "Eisen verwenden" and "Eisen ausgewählt". These are
	/// separate literals, so renaming a material means editing all three sets.
	/// </summary>
	public string mat1 = "Holz";
	public string mat2 = "Stahl";
	public string mat3 = "Seil";
	public string mat4 = "Fahrbahn";
	public string mat5 = "Kolben";
	public string mat6 = "Eisen";
	public string mat7 = "Beton";
	public string mat8 = "Tragseil";
	/// <summary>
	/// anc and anc2 hold the same words as t_anchor and t_anchor2 but are separate fields. A
	/// wording change needs all four.
	/// </summary>
	public string anc = "Gelenk";
	public string anc2 = "Offenes Gelenk";
	public string mat41 = "Holzdeck";
	public string mat42 = "Stahldeck";
	public string mat43 = "Eisendeck";
	
	public string hint_mat1 = "Holz verwenden";
	public string hint_mat2 = "Stahl verwenden";
	public string hint_mat3 = "Seil verwenden";
	public string hint_mat4 = "Fahrbahn verwenden";
	public string hint_mat5 = "Kolben verwenden";
	public string hint_mat6 = "Eisen verwenden";
	public string hint_mat7 = "Beton verwenden";
	public string hint_mat8 = "Tragseil verwenden";
	
	public string t_anchor = "Gelenk";
	public string t_anchor2 = "Offenes Gelenk";
	
	public string m = "M";
	public string m701 = "Neues Spiel";
	public string m702 = "Bitte Namen eingeben";
	
	public string m801 = "Optionen";
	public string m802 = "Grafikqualität";
	/// <summary>
	/// The three level names share one string and are spaced apart by runs of spaces. Their
	/// horizontal positions depend on those space counts and on word length, so a longer word moves
	/// the names after it. m805 below is built the same way.
	/// </summary>
	public string m803 = "Niedrig             Normal             Hoch";
	public string m804 = "Vegetation";
	public string m805 = "Keine           Normal           Maximal";
	public string m806 = "Musiklautstärke";
	public string m807 = "Lautstärke";
	public string m808 = "Rastertransparenz";
	public string m809 = "Kamerawackeln";
	public string m810 = "Automatische Kamera";
	public string m811 = "Gebrochene Bauteile hervorheben";
	public string m815 = "Tageszeit";
	public string horas = "Uhrzeit";
	
	public string m901 = "Profil";
	
	public string m1001 = "Nächste Karte wählen";
	/// <summary>
	/// Each of these ends with "#" and no number. The map number follows directly, as in
	/// "Vorortkarte #3".
	/// </summary>
	public string m1002 = "Vorortkarte #";
	public string m1003 = "Stadtkarte #";
	public string m1004 = "Schluchtkarte #";
	public string m1005 = "Gemischte Karte #";
	
	public string help = "Hilfe";
	public string options = "Optionen";
	public string finished = "Fertig";
	
	
	/// <summary>
	/// su01 to su03 form one prompt for placing a suspension cable: a title, an instruction and the
	/// click choices. mensagem91 and help_page5 describe the same step in other words.
	/// </summary>
	public string su01 = "Tragseil wird gespannt";
	public string su02 = "Stellen Sie die Spannung mit der Maus ein.";
	public string su03 = "Linksklick: fertig (Rechtsklick: abbrechen)";
	
	/// <summary>
	/// Joined as vento1 + 40 + vento2, these read "Windstärke: 40 Km/h ". vento2 opens with a space
	/// to keep the number apart and ends with one more. The unit "Km/h" is identical in the Italian
	/// file.
	/// </summary>
	public string vento1 = "Windstärke: ";
	public string vento2 = " Km/h ";
		
	/// <summary>
	/// Both end with a colon and a space so a value can be appended. quake01 is the earthquake
	/// counterpart of vento1.
	/// </summary>
	public string quake01 = "Erdbeben: ";
	public string vindo = "Tests: ";
	
	/// <summary>
	/// The trailing space separates the level number, which gives "Rasterebene 1", the level that
	/// mensagem98 requires for decks.
	/// </summary>
	public string grid1 = "Rasterebene ";
	
	/// <summary>
	/// This holds the same text as falhou. They are separate fields, so changing the wording in one
	/// does not change the other.
	/// </summary>
	public string mensagem01 = "Bau fehlgeschlagen";
	/// <summary>
	/// mensagem02, 02b and 02c are pieces that read as one line when counts go between them. For
	/// example, "Test " + 3 + "/" + 5 + " bestanden" gives "Test 3/5 bestanden". Their leading and
	/// trailing spaces are part of that layout.
	/// </summary>
	public string mensagem02 = "Test ";
	public string mensagem02b = "/";
	public string mensagem02c = " bestanden";
	public string mensagem03 = "Glückwunsch, Level geschafft!";
	public string mensagem04 = "Karte wird gespeichert.";
	public string mensagem05 = "Gespeichert.";
	public string mensagem06 = "Speichern fehlgeschlagen.";
	public string mensagem07 = "Karte wird geladen...";
	public string mensagem08 = "Laden abgeschlossen.";
	public string mensagem09 = "Laden fehlgeschlagen.";
	/// <summary>
	/// The on/off messages come in pairs, but the order is not uniform. mensagem10 is the off state
	/// and 11 the on state, while 12 is on and 13 off. mensagem14 names the feature instead of
	/// saying "an".
	/// </summary>
	public string mensagem10 = "Autofokus: aus";
	public string mensagem11 = "Autofokus: an";
	public string mensagem12 = "Automatische Fahrbahn: an";
	public string mensagem13 = "Automatische Fahrbahn: aus";
	public string mensagem14 = "Querstreben verwenden";
	public string mensagem15 = "Querstreben: aus";
	public string mensagem16 = "Gespiegelt bauen: an";
	public string mensagem17 = "Gespiegelt bauen: aus";
	public string mensagem50 = "Pausiert";
	public string mensagem51 = "Test läuft";
	public string mensagem52 = "Bearbeiten";
	public string mensagem53 = "Neu beginnen";
	/// <summary>
	/// This prefix takes one of mensagem54a to 54d, so mensagem54 + mensagem54c reads "Belastung
	/// anzeigen: Winkel". mensagem55 is the complete text for the hidden state and needs no suffix.
	/// </summary>
	public string mensagem54 = "Belastung anzeigen: ";
	public string mensagem54a = "Bewegung";
	public string mensagem54b = "Gelenke";
	public string mensagem54c = "Winkel";
	public string mensagem54d = "Gesamt";
	public string mensagem55 = "Belastung anzeigen: aus";
	public string mensagem56 = "Screenshot gespeichert";
	public string mensagem57 = "Rückgängig";
	public string mensagem58 = "Schnellmodus: ";
	public string mensagem59 = "Auswahlmodus";
	public string mensagem60 = "Expertenmodus";
	public string mensagem61 = "Normalmodus";
	/// <summary>
	/// The same words reappear as mensagem100 further down, in a separate field.
	/// </summary>
	public string mensagem62 = "Nicht genug Material";
	public string mensagem63 = "Nicht genug Budget";
	public string mensagem64 = "Datei nicht gefunden";
	public string mensagem65 = "Keine Karte vorhanden";
	public string mensagem67 = "Automatischer Test abgeschlossen";
	public string mensagem68 = "Wiederholen";
	public string mensagem81 = "Holz ausgewählt";
	public string mensagem82 = "Stahl ausgewählt";
	public string mensagem83 = "Seil ausgewählt";
	public string mensagem84 = "Fahrbahn ausgewählt";
	public string mensagem85 = "Kolben ausgewählt";
	public string mensagem86 = "Eisen ausgewählt";
	public string mensagem87 = "Beton ausgewählt";
	public string mensagem88 = "Tragseil ausgewählt";
	public string mensagem91 = "Seilspannung einstellen (Klick zum Bestätigen)";
	public string mensagem92 = "Anker wurden zusammengeführt";
	public string mensagem93 = "Kein aktives Fahrzeug";

	/// <summary>
	/// One car counts as one tonne here, so n cars read "n t" for n from 1 to 9. German needs the
	/// plural "Autos" from two cars on, so the singular form appears only in mensagem101.
	/// </summary>
	public string mensagem101 = "Belastungstest: 1 Auto (1t)";
	public string mensagem102 = "Belastungstest: 2 Autos (2t)";
	public string mensagem103 = "Belastungstest: 3 Autos (3t)";
	public string mensagem104 = "Belastungstest: 4 Autos (4t)";
	public string mensagem105 = "Belastungstest: 5 Autos (5t)";
	public string mensagem106 = "Belastungstest: 6 Autos (6t)";
	public string mensagem107 = "Belastungstest: 7 Autos (7t)";
	public string mensagem108 = "Belastungstest: 8 Autos (8t)";
	public string mensagem109 = "Belastungstest: 9 Autos (9t)";
	
	/// <summary>
	/// Buses count 3 t each, so 4 buses read 12t and 9 read 27t. The tonnage is typed into the
	/// text, not computed, so changing a count means updating the figure by hand.
	/// </summary>
	public string mensagem201 = "Belastungstest: 1 Bus (3t)";
	public string mensagem202 = "Belastungstest: 2 Busse (6t)";
	public string mensagem203 = "Belastungstest: 3 Busse (9t)";
	public string mensagem204 = "Belastungstest: 4 Busse (12t)";
	public string mensagem205 = "Belastungstest: 5 Busse (15t)";
	public string mensagem206 = "Belastungstest: 6 Busse (18t)";
	public string mensagem207 = "Belastungstest: 7 Busse (21t)";
	public string mensagem208 = "Belastungstest: 8 Busse (24t)";
	public string mensagem209 = "Belastungstest: 9 Busse (27t)";
	
	/// <summary>
	/// Each test has a single locomotive, and only the weight changes, rising in steps of 100 t
	/// from 100t to 500t.
	/// </summary>
	public string mensagem301 = "Belastungstest: Lokomotive (100t)";
	public string mensagem302 = "Belastungstest: Lokomotive (200t)";
	public string mensagem303 = "Belastungstest: Lokomotive (300t)";
	public string mensagem304 = "Belastungstest: Lokomotive (400t)";
	public string mensagem305 = "Belastungstest: Lokomotive (500t)";
	
	public string mensagem401 = "Durchfahrtstest: Schiff (8m)";
	
	/// <summary>
	/// Tanks count 30 t each, so 7 tanks read 210t. "Panzer" is the same in singular and plural, so
	/// only the number changes between these strings.
	/// </summary>
	public string mensagem501 = "Belastungstest: 1 Panzer (30t)";
	public string mensagem502 = "Belastungstest: 2 Panzer (60t)";
	public string mensagem503 = "Belastungstest: 3 Panzer (90t)";
	public string mensagem504 = "Belastungstest: 4 Panzer (120t)";
	public string mensagem505 = "Belastungstest: 5 Panzer (150t)";
	public string mensagem506 = "Belastungstest: 6 Panzer (180t)";
	public string mensagem507 = "Belastungstest: 7 Panzer (210t)";
	public string mensagem508 = "Belastungstest: 8 Panzer (240t)";
	public string mensagem509 = "Belastungstest: 9 Panzer (270t)";

	/// <summary>
	/// This starts with a space and ends with two, so a count placed before it and any text placed
	/// after it both stay separated.
	/// </summary>
	public string pecas = " Teile  ";
	/// <summary>
	/// The leading spaces keep the unit apart from a preceding number, so 12 + ton reads "12 t".
	/// </summary>
	public string ton = " t";
	public string kg = " kg";
	
	public string total = "Gesamt";
	public string p01 = "Brücke testen";
	public string p02 = "Kamera zentrieren";
	public string p03 = "Kamera";
	public string p04 = "Hinweise";
	public string p05 = "Optionen";
	public string p06 = "Menü";
	/// <summary>
	/// "(u)" names the same key as the U line in m208, whose action in m208b is "Rückgängig".
	/// </summary>
	public string p07 = "Rückgängig (u)";
	public string p08 = "Auswahl";
	public string p09 = "Bauoptionen";
	public string p10 = "Verfügbare Materialien";
	
	public string next = "Nächstes Level";

	/// <summary>
	/// Each stress view has a short label and a longer companion with the d suffix. The four views
	/// follow the same order as the mode names mensagem54a to 54d, and m2105 matches the hidden
	/// state of mensagem55.
	/// </summary>
	public string m2101 = "Bewegungsbelastung";
	public string m2101d = "Belastung durch Bewegung";
	public string m2102 = "Gelenkbelastung";
	public string m2102d = "Belastung der Gelenke";
	public string m2103 = "Winkelbelastung";
	public string m2103d = "Belastung durch Winkelbewegung";
	public string m2104 = "Gesamtbelastung";
	public string m2104d = "Gesamtbelastung anzeigen";
	public string m2105 = "Ausblenden";
	public string m2105d = "Belastung nicht anzeigen";
	
	public string m2201 = "Autos";
	/// <summary>
	/// This string ends with an open parenthesis and no closing one. The rest of the label is not
	/// part of this string, so keep the trailing "(". The same applies to the other "Test mit ... ("
	/// strings and sel02.
	/// </summary>
	public string m2201d = "Test mit Autos (";
	public string m2202 = "Busse";
	public string m2202d = "Test mit Bussen (";
	public string m2203 = "Lokomotive";
	public string m2203d = "Test mit Lokomotive (";	
	public string m2204 = "Schiff";
	public string m2204d = "Test mit Schiff (";	
	public string m2205 = "Sturm";
	public string m2205d = "Test mit Sturm  (";
	public string m2206 = "Erdbeben";
	public string m2206d = "Test mit Erdbeben (";
	
	/// <summary>
	/// The opening test breaks the usual pattern. Its two descriptions are m2207d1 and m2207d2, and
	/// its two short labels are m22071 and m22072, instead of one label with one d field.
	/// </summary>
	public string m2207d1 = "Brücke öffnen";
	public string m2207d2 = "Brücke schließen";
	public string m22071 = "Öffnungstest";
	public string m22072 = "Zugbrücke absenken";
	
	public string m2208 = "Panzer";
	public string m2208d = "Test mit Panzern (";
	
	public string slower = "Langsamer";
	public string faster = "Schneller";
	
	public string falhou = "Bau fehlgeschlagen";
	public string edit = "Brücke bearbeiten";
	
	/// <summary>
	/// These join with counts, so "Gelenke: " + 12 + " Bruchstellen: " + 2 reads "Gelenke: 12
	/// Bruchstellen: 2". j02 opens with a space to keep the first count apart.
	/// </summary>
	public string j01 = "Gelenke: ";
	public string j02 = " Bruchstellen: ";
	
	public string s01 = "Kamera zentrieren";
	public string s02 = "Kamera";
	public string s03 = "Belastung anzeigen";
	public string s04 = "Automatische Actionkamera";
	public string s05 = "Offiziellen Test starten";
	public string s06 = "Simulationsgeschwindigkeit";
	public string s07 = "Manueller Test";	

	public string m3001 = "Brückeninfo";
	/// <summary>
	/// m3002, m3003, m3005 and m3007 to m3009 hold the same text as f04, f05, f07 and f09 to f11.
	/// m3004 and f06 differ, and m3006 appears with brackets as f08 and sem_recorde. They are all
	/// separate fields.
	/// </summary>
	public string m3002 = "Gesamtkosten:";
	public string m3003 = "Gesamtgewicht:";
	public string m3004 = "Anzahl Bauteile: ";
	public string m3005 = "Rekord (niedrigste Kosten)";
	public string m3006 = "Kein Rekord vorhanden";
	/// <summary>
	/// The leading spaces let a number come first, so 24 + m3007 reads "24 m Spannweite". m3008 and
	/// m3011 are built the same way.
	/// </summary>
	public string m3007 = " m Spannweite";
	public string m3008 = " Budget";
	public string m3009 = "Bauinfo";
	public string m3010 = "Verwendete Gelenke";
	public string m3011 = " fest";
	public string m3012 = "Verbindungen gesamt";
	public string m3013 = "Gebrochen";
	public string metros = " Meter";
	
	
	/// <summary>
	/// The colour mode that follows this one is m5001b with m5001bd, placed near the end of the
	/// class instead of here.
	/// </summary>
	public string m5001 = "Rx-Modus";
	public string m5001d = "Hintergrund grau darstellen";
	public string m5002 = "Autofokus";
	public string m5002d = "Kamera folgt dem Cursor";
	public string m5003 = "Präsentation";
	public string m5003d = "Kamera zeigt die Karte von oben";
	public string m5004 = "Autokamera #1";
	public string m5004d = "Kamera hinter dem Auto";
	public string m5005 = "Autokamera #2";
	public string m5005d = "Seitenkamera";
	public string m5006 = "Autokamera #3";
	public string m5006d = "Frontkamera";
	public string m5007 = "Fahrzeug wechseln";
	public string m5007d = "Zu einem anderen Fahrzeug wechseln";
	
	public string r01 = "Neuer Rekord";
	/// <summary>
	/// This ends with ": " and no cost, so the cost value is expected to follow directly on the
	/// same line.
	/// </summary>
	public string r02 = "Herzlichen Glückwunsch! \nSie haben einen neuen Rekord für diese Karte aufgestellt.\nGünstigste Brücke: ";
	public string r03 = "Bisheriger Rekord";
	public string r04 = "Kosten Ihrer Brücke";
	public string r05 = "Bitte Namen eingeben: ";
	
	/// <summary>
	/// This ends with a colon and a space so that the completed level or count can follow on the
	/// same line.
	/// </summary>
	public string f01 = "Abgeschlossen: ";
	public string f02 = "Nächstes Level";
	public string f03 = "Dieses Level fortsetzen";
	public string f04 = "Gesamtkosten:";
	public string f05 = "Gesamtgewicht:";
	public string f06 = "Bauteile gesamt: ";
	public string f07 = "Rekord (niedrigste Kosten)";
	public string f08 = "(Kein Rekord vorhanden)";
	public string f09 = " m Spannweite";
	public string f10 = " Budget";
	public string f11 = "Bauinfo";
	
	
	public string del = "Löschen";
	public string sair = "Beenden";
	
	public string pausa = "Pause";
	/// <summary>
	/// The joint named here is the same one as anc2 and t_anchor2, with its use for pistons added
	/// in brackets.
	/// </summary>
	public string ju01 = "Offenes Gelenk (für Kolben)";
	public string ju02 = "Gelenk auf Standard zurücksetzen";
	public string screenshot = "Screenshot";
	public string at01 = "Linke Seite";
	public string at02 = "Rechte Seite";
	public string at03 = "Draufsicht";
	public string at04 = "Mittelansicht";

	/// <summary>
	/// The line break puts the bracketed hint on a second line. sel02 uses the same break before
	/// its open bracket.
	/// </summary>
	public string sel01 = "Ziel festlegen \n (Klick zum Bestätigen)";
	public string sel02 = "Ausgewählt \n (";
	public string sel03 = "Auswahl aufheben";
	public string sel04 = "Auswahl löschen";
	public string sel05 = "Auswahl duplizieren";
	public string sel06 = "Auswahl verschieben";
	
	
	/// <summary>
	/// Several labels in this block repeat elsewhere in their own fields. m2002 matches ed13 and
	/// ed501, and m2004 matches ed03 and the first line of m208d.
	/// </summary>
	public string m2001 = "Kartenmenü";
	public string m2001d = "Andere Karte spielen";
	public string m2002 = "Karte speichern";
	public string m2002d = "Baufortschritt speichern";
	public string m2003 = "Karte öffnen";
	public string m2003d = "Gespeichertes Projekt öffnen";
	public string m2004 = "Karte neu beginnen";
	public string m2004d = "Arbeit verwerfen und Karte von vorn beginnen";
	
	public string m6001 = "Auto-Fahrbahn";
	public string m6001d = "Fahrbahn automatisch verlegen";
	public string m6002 = "Querstreben";
	public string m6002d = "Querstreben automatisch setzen";
	public string m6003 = "Gespiegelt bauen";
	public string m6003d = "Automatisch gespiegelt bauen";
	public string m6004 = "Expertenmodus";
	/// <summary>
	/// "(x)" refers to the same key as the X line in m208, which toggles expert and normal mode.
	/// </summary>
	public string m6004d = "Zum Expertenmodus wechseln (x)";
	public string m6005 = "Normalmodus";
	public string m6005d = "Zum Normalmodus wechseln (x)";

	public string e01 = "Grundstruktur";
	/// <summary>
	/// These name PageDown and PageUp for the grid moves, while m208 and m208b list R and F for the
	/// same two actions.
	/// </summary>
	public string e02 = "Raster eine Ebene nach hinten (PageDown)";
	public string e03 = "Raster eine Ebene nach vorne (PageUp)";
	
	/// <summary>
	/// q00 and q00b are dialog titles, and q01 to q13 are dialog bodies. Several bodies end with a
	/// blank line and a question, so the question stands apart from the warning above it.
	/// </summary>
	public string q00 = "Bestätigung";
	public string q00b = "Hinweis";
	public string q01 = "Wenn Sie die Karte neu beginnen, geht Ihre bisherige Arbeit verloren. \n\nKarte neu beginnen?";
	public string q02 = "Wenn Sie eine gespeicherte Karte öffnen, geht Ihre bisherige Arbeit verloren. \n\nKarte öffnen?";
	public string q03 = "Bitte geben Sie einen Profilnamen ein.";
	public string q04 = "Alle Profilplätze sind belegt. \n\nLöschen Sie ein vorhandenes Profil, um ein neues anzulegen.";
	public string q05 = "Gelöschte Profile können nicht wiederhergestellt werden. \n\nAusgewähltes Profil löschen?";
	public string q06 = "Spiel beenden?";
	
	/// <summary>
	/// exit holds the same word as sair but is a separate field, so both need editing for a change.
	/// </summary>
	public string sim = "Ja";
	public string cancel = "Abbrechen";
	public string exit = "Beenden";
	
	public string pro01 = "Profil löschen";
	public string pro02 = "Profil laden";
	
	public string st00 = "Spielen";
	
	public string st01 = "Auflösung wählen";
	public string st02 = "Grafikqualität";
	/// <summary>
	/// These name the quality levels with other words than the scale in m803, so the two places
	/// need separate edits.
	/// </summary>
	public string stq1 = "Schnell";
	public string stq2 = "Normal";
	public string stq3 = "Maximal";
	public string st03 = "Sprache";
	/// <summary>
	/// The language names id1 to id9 appear in their own languages rather than in German. They
	/// are meant to be readable to someone who does not read German.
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
	
	public string st04 = "Fenstermodus";
	
	public string ed01 = "Karte testen";
	public string ed02 = "Karteneditor beenden";
	public string ed03 = "Karte neu beginnen";
	public string ed04 = "Textur wählen";
	public string ed05 = "Textur malen";
	public string ed06 = "Höhe bearbeiten";
	public string ed07 = "Bäume pflanzen";
	public string ed08 = "Gebäude platzieren";
	public string ed09 = "Materialliste (im Spiel)";
	public string ed10 = "Testliste (im Spiel)";
	public string ed11 = "Himmel und Sonne";
	public string ed12 = "Feste Anker setzen";
	public string ed13 = "Karte speichern";
	public string ed14 = "Eigene Karte öffnen";
	
	public string ed101 = "Neue Karte einrichten";
	/// <summary>
	/// Each ends with a colon and a space so that the current value can follow directly.
	/// </summary>
	public string ed102 = "Geländehöhe: ";
	public string ed103 = "Wasserhöhe: ";
	public string ed104 = "Flussbreite: ";
	public string ed105 = "Grundtextur";
	public string ed201 = "Verfügbare Materialien wählen (im Spiel)";
	public string ed301 = "Tests festlegen (im Spiel)";
	public string ed401 = "Himmel";
	public string ed402 = "Nebel-Sichtweite";
	public string ed403 = "Nebelfarbe";
	public string ed404 = "Umgebungsfarbe";
	public string ed501 = "Karte speichern";
	public string ed502 = "Dateiname:";
	public string ed601 = "Gespeicherte eigene Karte öffnen";
	public string ed602 = "Ausgewählte Datei: ";
	/// <summary>
	/// In C# source, the doubled backslash yields one backslash character, so the player sees
	/// "\custom folder".
	/// </summary>
	public string ed603 = "(Speicherort für eigene Karten: \\custom folder)";
	
	public string ed701 = "Eigene Karten";
	public string ed702 = "Neue Karte erstellen";
	public string ed703 = "Gespeicherte Karte öffnen";
	
	public string custom = "Eigene Karte";
	/// <summary>
	/// Both read "Stufe " with a trailing space for the level number, but they are separate fields
	/// for wind and earthquake.
	/// </summary>
	public string vento_nivel = "Stufe ";
	public string terremoto_nivel = "Stufe ";
	
	public string unlocked = "Freigeschaltete Karten spielen";
	/// <summary>
	/// The mensagem numbering continues here from mensagem93 and goes on at mensagem97 to
	/// mensagem100 further down.
	/// </summary>
	public string mensagem94 = "Mindestgröße erforderlich";
	public string mensagem95 = "Ein Hindernis ist im Weg";
	public string mensagem96 = "Nichts ausgewählt";

	public string q07 = "Dieses Profil wird gerade verwendet. \nWechseln Sie zu einem anderen Profil, um dieses Profil löschen zu können.";
	
	public string ed51 = "Karte bearbeiten";
	public string ed52 = "Wird gespeichert";
	public string ed53 = "Bitte warten...";
	public string ed54 = "Karte wird geöffnet";
	public string ed55 = "Höhe bearbeiten";
	/// <summary>
	/// Square brackets mark the modifier key. The click hints ed56, ed59, ed61 and ed64 are all
	/// wrapped in round brackets.
	/// </summary>
	public string ed56 = "(Linksklick: anheben, [Shift] + Linksklick: absenken)";
	public string ed57 = "Gelände bemalen";
	public string ed58 = "Bäume pflanzen";
	public string ed59 = "(Linksklick: setzen, [Shift] + Linksklick: entfernen)";
	public string ed60 = "Gebäude bearbeiten";
	public string ed61 = "(Linksklick: drehen, Rechtsklick: entfernen)";
	public string ed62 = "Feste Höhe";
	public string ed63 = "Fester Anker";
	public string ed64 = "(Linksklick: Anker entfernen)";
	public string ed65 = "Objekt wählen";
	public string ed66 = "Baum wählen";
	public string ed67 = "Material wählen";
	/// <summary>
	/// Each ends with a colon and a space for the current brush size, strength or fixed height.
	/// </summary>
	public string ed68 = "Pinselgröße: ";
	public string ed69 = "Stärke: ";
	public string ed70 = "Feste Höhe: ";
	
	public string m106 = "Eigene Karten spielen";
	
	public string f12 = "Weltrekord";
	public string f13 = "Levelpunkte";
	public string f14 = "Gesamtpunktzahl";
	
	/// <summary>
	/// This holds the same words as f12, in a separate field.
	/// </summary>
	public string wr1 = "Weltrekord";
	public string wr2 = "Günstigste Brücke";
	public string wr3 = "Wenigste Bauteile";
	public string wr4 = "Leichteste Brücke";
	/// <summary>
	/// pagina ends with a space for a page number, and records starts with one so that a count can
	/// come before it.
	/// </summary>
	public string pagina = "Seite ";
	public string records = " Einträge";
	public string ante_page = "Vorherige Seite";
	public string prox_page = "Nächste Seite";
	public string lista_rank1 = "Weltrangliste: Kosten";
	public string lista_rank2 = "Weltrangliste: Bauteile";
	public string lista_rank3 = "Weltrangliste: Gesamtgewicht";
	
	public string fi00 = "Fertig";
	public string fi01 = "Herzlichen Glückwunsch";
	public string fi02 = "Sie haben das Spiel abgeschlossen!";
	/// <summary>
	/// Both end with a colon and a space so the score or world ranking place can follow on the same
	/// line.
	/// </summary>
	public string fi03 = "Ihre Endpunktzahl: ";
	public string fi04 = "Ihr Platz in der Weltrangliste: ";
	
	/// <summary>
	/// The currency sign is the same in the Italian file, so costs show one sign across languages.
	/// </summary>
	public string moeda = "£";
	
	public string sem_recorde = "(Kein Rekord vorhanden)";
	
	/// <summary>
	/// These are the editor's versions of q01 and q02 and use the same blank line before the
	/// question.
	/// </summary>
	public string q08 = "Wenn Sie den Editor beenden, gehen alle nicht gespeicherten Änderungen verloren. \n\nWirklich beenden?";
	public string q09 = "Wenn Sie die neue Karte neu beginnen, gehen alle nicht gespeicherten Änderungen verloren. \n\nWirklich neu beginnen?";
	public string q10 = "Wenn Sie eine Karte öffnen, gehen alle nicht gespeicherten Änderungen verloren. \n\nKarte öffnen?";
	
	public string efeitos = "Kameraeffekte";
	
	public string sombra = "Schatten darstellen";
	
	/// <summary>
	/// The trailing "Error 42" is identical in the Italian copy1, so the code stays the same while
	/// the sentence around it is translated.
	/// </summary>
	public string copy1 = "Die maximale Anzahl an Aktivierungen wurde überschritten. Bitte wenden Sie sich an den Kundensupport. Error 42";
	public string copy2 = "Aktivierung nicht möglich. Keine Verbindung zum Server.";
	
	/// <summary>
	/// The texts from mensagem97 to mensagem99 belong to deck building and mirrored anchors.
	/// mensagem100 repeats mensagem62.
	/// </summary>
	public string mensagem97 = "Für ein Deck ist der Spiegelmodus erforderlich";
	public string mensagem98 = "Decks müssen auf Rasterebene 1 gebaut werden";
	public string mensagem99 = "Gespiegelter Anker nicht gefunden";
	public string mensagem100 = "Nicht genug Material";
	public string e01b = "Komplexe Struktur";
	public string q11 = "Eine Datei mit diesem Namen existiert bereits. \nDatei überschreiben?";
	public string pausa2 = "Fortsetzen";
	public string ed71 = "Karte öffnen";
	public string ed72 = "Höhe bearbeiten: Wert fest auf 0 setzen";
	public string ed73 = "Datei löschen";
	/// <summary>
	/// The closing line break puts the appended map name on a line of its own beneath the question.
	/// </summary>
	public string q12 = "Gelöschte Karten können nicht wiederhergestellt werden. \nDiese eigene Karte löschen:\n";
	public string q13 = "Ein Profil mit diesem Namen existiert bereits. \nBitte geben Sie einen anderen Profilnamen ein.";
	public string mapa_custom = "Karte";
	
	public string m5001b = "Farbmodus";
	public string m5001bd = "Normale Farbdarstellung";
	/// <summary>
	/// Both end with a colon and a space for a value. pp2 matches the Italian pp2 word for word.
	/// </summary>
	public string pp1 = "Brücke: ";
	public string pp2 = "Budget: ";
	public string del_susp = "Tragseil löschen";
	public string help_titulo_page5 = "Hilfe";
	public string hint_page5 = "Tragseile";
	/// <summary>
	/// The body starts with a line break and has three breaks in a row before the instructions,
	/// which sets the spacing on the help page.
	/// </summary>
	public string help_page5 = "\nTragseile:\n\nTragseile werden so gespannt, dass sie eine Parabel bilden und damit die größtmögliche Last tragen.\n\n\nLegen Sie dazu Anfangs- und Endpunkt des Seils fest und ziehen Sie die Maus anschließend zu sich heran, um die Spannung einzustellen.";
	public string obj_grupo1 = "Objekte/Vorort";
	public string obj_grupo2 = "Objekte/Stadt";
	public string obj_grupo3 = "Objekte/Zubehör";
	public string demo01 = "In der Demoversion nicht verfügbar";
	public string demo02 = "Demoversion";
	/// <summary>
	/// This ends with a colon and a space so that a list of languages can follow, such as the names
	/// in id1 to id9.
	/// </summary>
	public string instala01 = "Enthaltene Sprachversionen: ";
	/// <summary>
	/// This text is shown as is and is not translated.
	/// </summary>
	public string copy3 = "Internal Error 7394";
	
	void Main () {
		

		
	}
}
