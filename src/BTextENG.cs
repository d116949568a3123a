/*
 * Holds the English text for the game's menus, help pages, status messages, test labels, result
 * screens and map editor as public string fields, plus one TextAsset reference. The class body
 * does nothing with these values, so each field is simply a value held on the component. Because
 * public fields of a MonoBehaviour are serialized, a value saved on the component in a scene or
 * prefab takes the place of the initializer written here. Many strings are fragments joined with
 * numbers or other text, so their leading and trailing spaces, line breaks and open brackets are
 * part of the result.
 */
using UnityEngine;

[System.Serializable]
public class BTextENG : MonoBehaviour {
	
	/// <summary>
	/// Unlike the string fields it has no default value, so it stays null until a text asset is
	/// assigned on the component.
	/// </summary>
	public TextAsset creditos_txt;
	
	public string versao = "Bridges";
	public string nome_jogador = "Player";
	public string vazio = string.Empty;
	/// <summary>
	/// hint_page1 to hint_page4 name four pages in order, and hint_page5 further down continues the
	/// same series.
	/// </summary>
	public string hint_back = "Back";
	public string hint_page1 = "Welcome";
	public string hint_page2 = "Navigation";
	public string hint_page3 = "Shortcuts";
	public string hint_page4 = "Expert mode keys";
	public string hint_play = "Start playing";
	public string hint_load = "Load profile";
	public string hint_start = "Start game";
	public string hint_loadpro = "Select profile";
	public string hint_continue = "Continue";
	public string hint_resetoptions = "Restore defaults";
	public string close = "Close";
	public string som = "Sound on/off";
	
	/// <summary>
	/// m106 further down continues this numbered set of main menu entries.
	/// </summary>
	public string m101 = "New game";
	public string m102 = "Show options";
	public string m103 = "Hide options";
	public string m104 = "Continue";
	public string m105 = "Create map";
	
	public string m201 = "Help: Welcome";
	/// <summary>
	/// The only layout this text carries is its escape sequences: each "\n\n" makes a blank line
	/// between paragraphs, so keep them when rewording.
	/// </summary>
	public string m202 = "Welcome! \n\nYour job is to build bridges with the materials you are given.\nEach finished bridge must pass a series of tests with real vehicles and more.\n\nUse the right material in the right place and design your own bridges.\nThere are countless ways to do it!\n\nEnjoy designing!";
	public string m203 = "Help: Controls";
	public string m204 = "Mouse controls\n\nButton 1 \nButton 2\nButton 2 + drag\nButton 3 + drag \nMouse wheel\n\nKeyboard controls\n\nW-A-S-D\nW-A-S-D + Shift \nW-A-S-D + Ctrl \nArrow keys \nArrow keys + Ctrl\nQ - Z";
	/// <summary>
	/// The two leading line breaks line up with the "Mouse controls" header and the blank line under it in
	/// m204. The blank runs in the middle line up with the keyboard header in the same way.
	/// </summary>
	public string m204b = "\n\nPlace structure \nSelect object \nRotate camera \nMove camera \nZoom in/out \n\n\n\nMove camera \nRotate camera \nMove camera fast \nRotate camera \nRotate camera fast \nZoom in/out";
	public string m205 = "Help: Controls 2";
	/// <summary>
	/// Pairs with m206b line for line. Both split into 16 lines, so for example " F3 " faces " Left
	/// end view camera ".
	/// </summary>
	public string m206 = "Shortcut keys\n\n F1 \n F2 \n F3 \n F4 \n\n F5 \n F6 \n F7 \n F8 \n\n F9 \n F10 \n F11 \n F12 ";
	/// <summary>
	/// The leading "\n\n" sits opposite the "Shortcut keys" header and blank line in m206.
	/// </summary>
	public string m206b = "\n\n Camera #1 - Default \n Top view camera \n Left end view camera \n Right end view camera \n\n Car camera #1 \n Car camera #2 \n Car camera #3 \n Car camera #4 \n\n Save map \n Open map \n Options menu \n Screenshot";
	/// <summary>
	/// Pairs with m206d. Both split into 10 lines, and key 5 faces " Use piston ". The key order
	/// here is not the mat1 to mat8 order: key 2 faces "Use iron", while mat2 is Steel.
	/// </summary>
	public string m206c = "Materials\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
	public string m206d = "\n\n Use wood \n Use iron \n Use steel \n Use cable \n Use piston \n Suspension cable \n Concrete abutment \n Use road";
	public string m207 = "Help: Controls 3";
	/// <summary>
	/// Pairs with m208b line for line. Both split into 15 lines. m208b starts with a single "\n"
	/// because this header has no blank line under it, so " X " faces " Expert/normal mode ".
	/// </summary>
	public string m208 = "Expert mode \n X \n L \n B \n N \n M \n R \n F \n\n U \n O \n + \n - \n T \n P";
	public string m208b = "\n Expert/normal mode \n Basic structure \n Make crossbars \n Make deck  \n Mirror build \n Move grid back \n Move grid forward \n\n Undo \n Redo \n Advance clock \n Turn clock back \n Start/stop simulation \n Pause simulation";
	/// <summary>
	/// Pairs with m208d with no header line. Both split into 4 lines, so "Enter " faces "Restart
	/// map " and "Home " faces "Center camera".
	/// </summary>
	public string m208c = "Enter \n Space \n Insert \n Home ";
	public string m208d = "Restart map \n Select mode \n Bridge info \n Center camera";
	
	/// <summary>
	/// The groups run Suburbs, City, Canyons, Mixed. m1002 to m1005 and obj_grupo1 and obj_grupo2
	/// use the same order.
	/// </summary>
	public string m301 = "Select map group";
	public string grupo1 = "Suburbs";
	public string grupo2 = "City";
	public string grupo3 = "Canyons";
	public string grupo4 = "Mixed";
	
	public string m401 = "Select level";
	/// <summary>
	/// The trailing space keeps a map name that is appended from touching the colon.
	/// </summary>
	public string m601 = "Map: ";
	
	public string tests = "Tests";
	
	public string materiais = "Materials:";
	/// <summary>
	/// The number after mat, hint_mat and mensagem8 matches across the three sets. For example,
	/// mat6 "Iron", hint_mat6 "Use iron" and mensagem86 "Iron selected" all name the same material.
	/// </summary>
	public string mat1 = "Wood";
	public string mat2 = "Steel";
	public string mat3 = "Cable";
	public string mat4 = "Road";
	public string mat5 = "Piston";
	public string mat6 = "Iron";
	public string mat7 = "Concrete";
	public string mat8 = "Suspension";
	/// <summary>
	/// anc and anc2 hold the same text as t_anchor and t_anchor2, but they are separate fields, so
	/// rewording one pair leaves the other unchanged.
	/// </summary>
	public string anc = "Joint";
	public string anc2 = "Open joint";
	public string mat41 = "Wooden deck";
	public string mat42 = "Steel deck";
	public string mat43 = "Iron deck";
	
	public string hint_mat1 = "Use wood";
	public string hint_mat2 = "Use steel";
	public string hint_mat3 = "Use cable";
	public string hint_mat4 = "Use road";
	public string hint_mat5 = "Use piston";
	public string hint_mat6 = "Use iron";
	public string hint_mat7 = "Use concrete";
	public string hint_mat8 = "Use suspension cable";
	
	public string t_anchor = "Joint";
	public string t_anchor2 = "Open joint";
	
	public string m = "M";
	public string m701 = "New game";
	public string m702 = "Enter your name";
	
	public string m801 = "Options";
	public string m802 = "Graphics quality";
	/// <summary>
	/// The runs of spaces spread the three words across one line. Lengthening a word shifts the
	/// words after it, and m805 is laid out the same way.
	/// </summary>
	public string m803 = "Low             Normal             High";
	public string m804 = "Vegetation";
	public string m805 = "None           Normal           Max";
	public string m806 = "Music volume";
	public string m807 = "Volume";
	public string m808 = "Grid transparency";
	public string m809 = "Camera shake";
	public string m810 = "Auto camera";
	public string m811 = "Highlight broken parts";
	public string m815 = "Time of day";
	public string horas = "Time";
	
	public string m901 = "Profiles";
	
	/// <summary>
	/// m1002 to m1005 end in "#" with no space, so a number goes straight after it. For example,
	/// "City map #" + 4 gives "City map #4".
	/// </summary>
	public string m1001 = "Select next map";
	public string m1002 = "Suburb map #";
	public string m1003 = "City map #";
	public string m1004 = "Canyon map #";
	public string m1005 = "Mixed map #";
	
	public string help = "Help";
	public string options = "Options";
	public string finished = "Finished";
	
	
	/// <summary>
	/// su01 to su03 are three lines of instruction for the same cable-placing step, in reading
	/// order.
	/// </summary>
	public string su01 = "Placing suspension cable";
	public string su02 = "Adjust the tension with the mouse.";
	public string su03 = "Left click to finish (right click to cancel)";
	
	/// <summary>
	/// vento1 and vento2 go on either side of a speed. For example, "Wind: " + 40 + " Km/h " gives
	/// "Wind: 40 Km/h ".
	/// </summary>
	public string vento1 = "Wind: ";
	public string vento2 = " Km/h ";
		
	/// <summary>
	/// quake01 and vindo end in ": " so that a value appended after them is set apart from the
	/// colon.
	/// </summary>
	public string quake01 = "Earthquake: ";
	public string vindo = "Test: ";
	
	/// <summary>
	/// A level number goes after the trailing space: "Grid level " + 2 gives "Grid level 2".
	/// </summary>
	public string grid1 = "Grid level ";
	
	/// <summary>
	/// falhou further down holds the same text, but as a separate field.
	/// </summary>
	public string mensagem01 = "Construction failed";
	/// <summary>
	/// mensagem02, 02b and 02c are pieces that read as one line when counts go between them. For
	/// example, "Test " + 3 + "/" + 5 + " complete" gives "Test 3/5 complete". Their leading and trailing spaces
	/// are part of that layout.
	/// </summary>
	public string mensagem02 = "Test ";
	public string mensagem02b = "/";
	public string mensagem02c = " complete";
	public string mensagem03 = "Congratulations, level complete!";
	public string mensagem04 = "Saving map...";
	public string mensagem05 = "Saved.";
	public string mensagem06 = "Could not save.";
	public string mensagem07 = "Loading map...";
	public string mensagem08 = "Loading complete.";
	public string mensagem09 = "Could not load.";
	/// <summary>
	/// Not every on/off pair uses the same order. mensagem10 is the off text and mensagem11 the on
	/// text, while mensagem12 to mensagem17 put the on text first.
	/// </summary>
	public string mensagem10 = "Autofocus: off";
	public string mensagem11 = "Autofocus: on";
	public string mensagem12 = "Auto road: on";
	public string mensagem13 = "Auto road: off";
	public string mensagem14 = "Crossbars: on";
	public string mensagem15 = "Crossbars: off";
	public string mensagem16 = "Mirror build: on";
	public string mensagem17 = "Mirror build: off";
	public string mensagem50 = "Paused";
	public string mensagem51 = "Testing";
	public string mensagem52 = "Edit";
	public string mensagem53 = "Retry";
	/// <summary>
	/// One of mensagem54a to mensagem54d is meant to follow the trailing space. For example, "Show
	/// stress: " + mensagem54b gives "Show stress: Joints". mensagem55 holds the whole off text on
	/// its own.
	/// </summary>
	public string mensagem54 = "Show stress: ";
	public string mensagem54a = "Movement";
	public string mensagem54b = "Joints";
	public string mensagem54c = "Angle";
	public string mensagem54d = "Total";
	public string mensagem55 = "Show stress: off";
	public string mensagem56 = "Screenshot saved";
	public string mensagem57 = "Undo";
	/// <summary>
	/// Ends with ": " so a state or speed value can follow.
	/// </summary>
	public string mensagem58 = "Fast mode: ";
	public string mensagem59 = "Select mode";
	public string mensagem60 = "Expert mode";
	public string mensagem61 = "Normal mode";
	/// <summary>
	/// mensagem100 further down holds the same text in its own field.
	/// </summary>
	public string mensagem62 = "Not enough material";
	public string mensagem63 = "Over budget";
	public string mensagem64 = "File not found";
	public string mensagem65 = "No maps found";
	public string mensagem67 = "Auto test complete";
	public string mensagem68 = "Redo";
	public string mensagem81 = "Wood selected";
	public string mensagem82 = "Steel selected";
	public string mensagem83 = "Cable selected";
	public string mensagem84 = "Road selected";
	public string mensagem85 = "Piston selected";
	public string mensagem86 = "Iron selected";
	public string mensagem87 = "Concrete selected";
	public string mensagem88 = "Suspension cable selected";
	public string mensagem91 = "Adjust cable tension (click to confirm)";
	public string mensagem92 = "Anchors merged";
	public string mensagem93 = "No active vehicle";

	/// <summary>
	/// The count and tonnage are written into each string rather than built from a number, so each
	/// step has its own field. Cars are 1t each, buses 3t, tanks 30t and locomotive steps 100t. For
	/// example, mensagem205 is 5 buses × 3t = "15t".
	/// </summary>
	public string mensagem101 = "Load test: 1 car (1t)";
	public string mensagem102 = "Load test: 2 cars (2t)";
	public string mensagem103 = "Load test: 3 cars (3t)";
	public string mensagem104 = "Load test: 4 cars (4t)";
	public string mensagem105 = "Load test: 5 cars (5t)";
	public string mensagem106 = "Load test: 6 cars (6t)";
	public string mensagem107 = "Load test: 7 cars (7t)";
	public string mensagem108 = "Load test: 8 cars (8t)";
	public string mensagem109 = "Load test: 9 cars (9t)";
	
	public string mensagem201 = "Load test: 1 bus (3t)";
	public string mensagem202 = "Load test: 2 buses (6t)";
	public string mensagem203 = "Load test: 3 buses (9t)";
	public string mensagem204 = "Load test: 4 buses (12t)";
	public string mensagem205 = "Load test: 5 buses (15t)";
	public string mensagem206 = "Load test: 6 buses (18t)";
	public string mensagem207 = "Load test: 7 buses (21t)";
	public string mensagem208 = "Load test: 8 buses (24t)";
	public string mensagem209 = "Load test: 9 buses (27t)";
	
	/// <summary>
	/// The locomotive set has five steps, mensagem301 to mensagem305, rather than nine.
	/// </summary>
	public string mensagem301 = "Load test: locomotive (100t)";
	public string mensagem302 = "Load test: locomotive (200t)";
	public string mensagem303 = "Load test: locomotive (300t)";
	public string mensagem304 = "Load test: locomotive (400t)";
	public string mensagem305 = "Load test: locomotive (500t)";
	
	public string mensagem401 = "Clearance test: ship (8m)";
	
	public string mensagem501 = "Load test: 1 tank (30t)";
	public string mensagem502 = "Load test: 2 tanks (60t)";
	public string mensagem503 = "Load test: 3 tanks (90t)";
	public string mensagem504 = "Load test: 4 tanks (120t)";
	public string mensagem505 = "Load test: 5 tanks (150t)";
	public string mensagem506 = "Load test: 6 tanks (180t)";
	public string mensagem507 = "Load test: 7 tanks (210t)";
	public string mensagem508 = "Load test: 8 tanks (240t)";
	public string mensagem509 = "Load test: 9 tanks (270t)";

	/// <summary>
	/// The leading spaces put these units after a number, as in 12 + " tons" giving "12 tons".
	/// pecas also has two trailing spaces, so whatever follows it is set apart.
	/// </summary>
	public string pecas = " parts  ";
	public string ton = " tons";
	public string kg = " kg";
	
	public string total = "Total";
	public string p01 = "Test bridge";
	public string p02 = "Center camera";
	public string p03 = "Camera";
	public string p04 = "Info";
	public string p05 = "Options";
	public string p06 = "Menu";
	/// <summary>
	/// The "(u)" names the same key as the " U " line for Undo in m208.
	/// </summary>
	public string p07 = "Undo (u)";
	public string p08 = "Select";
	public string p09 = "Build options";
	public string p10 = "Available materials";
	
	public string next = "Next level";

	/// <summary>
	/// Each plain-numbered string is a short label, and the one with the same number plus "d" is
	/// its longer description. The four stress modes run in the same order as mensagem54a to
	/// mensagem54d.
	/// </summary>
	public string m2101 = "Movement stress";
	public string m2101d = "Stress from movement";
	public string m2102 = "Joint stress";
	public string m2102d = "Stress on joints";
	public string m2103 = "Angular stress";
	public string m2103d = "Stress from angular movement";
	public string m2104 = "Total stress";
	public string m2104d = "Show total stress";
	public string m2105 = "Hide";
	public string m2105d = "Don't show stress";
	
	public string m2201 = "Cars";
	/// <summary>
	/// This string ends with an open parenthesis and no closing one. The rest of the label is not
	/// part of this string, so keep the trailing "(". The same applies to the other "Test with ... ("
	/// strings and sel02.
	/// </summary>
	public string m2201d = "Test with cars (";
	public string m2202 = "Bus";
	public string m2202d = "Test with buses (";
	public string m2203 = "Locomotive";
	public string m2203d = "Test with a locomotive (";	
	public string m2204 = "Ship";
	public string m2204d = "Test with a ship (";	
	public string m2205 = "Strong wind";
	public string m2205d = "Test with strong wind  (";
	public string m2206 = "Earthquake";
	public string m2206d = "Test with an earthquake (";
	
	public string m2207d1 = "Open bridge";
	public string m2207d2 = "Close bridge";
	public string m22071 = "Bridge opening test";
	public string m22072 = "Lower drawbridge";
	
	public string m2208 = "Tank";
	public string m2208d = "Test with tanks (";
	
	public string slower = "Slower";
	public string faster = "Faster";
	
	public string falhou = "Construction failed";
	public string edit = "Edit bridge";
	
	/// <summary>
	/// j01 and j02 go around two counts. For example, "Joints: " + 40 + " Broken: " + 2 gives
	/// "Joints: 40 Broken: 2".
	/// </summary>
	public string j01 = "Joints: ";
	public string j02 = " Broken: ";
	
	public string s01 = "Center camera";
	public string s02 = "Camera";
	public string s03 = "Show stress";
	public string s04 = "Auto action camera";
	public string s05 = "Run official tests";
	public string s06 = "Simulation speed";
	public string s07 = "Manual test";	

	/// <summary>
	/// f04 to f11 repeat m3002 to m3009 word for word, except f06 ("Total structural parts: ") and
	/// f08 ("(No record)"). Each copy is its own field.
	/// </summary>
	public string m3001 = "Bridge info";
	public string m3002 = "Total cost:";
	public string m3003 = "Total weight:";
	public string m3004 = "Structural parts: ";
	public string m3005 = "Record (lowest cost)";
	public string m3006 = "No record";
	/// <summary>
	/// m3007, m3008 and m3011 start with a space so they read after a value placed before them.
	/// m3013 has no leading space.
	/// </summary>
	public string m3007 = " Length (m)";
	public string m3008 = " Budget";
	public string m3009 = "Construction info";
	public string m3010 = "Joints used";
	public string m3011 = " fixed";
	public string m3012 = "Total links";
	public string m3013 = "broken";
	public string metros = " meters";
	
	
	/// <summary>
	/// These are label/description pairs, with the "d" string describing the label of the same
	/// number. m5001b and m5001bd further down form a second pair under the same number.
	/// </summary>
	public string m5001 = "Rx mode";
	public string m5001d = "Gray background";
	public string m5002 = "Autofocus";
	public string m5002d = "Camera follows the cursor";
	public string m5003 = "Presentation";
	public string m5003d = "Camera shows an overview of the map";
	public string m5004 = "Car camera #1";
	public string m5004d = "Camera behind the car";
	public string m5005 = "Car camera #2";
	public string m5005d = "Side camera";
	public string m5006 = "Car camera #3";
	public string m5006d = "Front camera";
	public string m5007 = "Change vehicle";
	public string m5007d = "Switch to another vehicle";
	
	public string r01 = "New record";
	/// <summary>
	/// This ends with ": " and no cost, so the cost value is expected to follow directly on the
	/// same line.
	/// </summary>
	public string r02 = "Congratulations! \nYou set a new record for this map.\nLowest cost bridge: ";
	public string r03 = "Previous record";
	public string r04 = "Your bridge cost";
	/// <summary>
	/// The trailing ": " leaves room for the typed name to follow on the same line.
	/// </summary>
	public string r05 = "Enter your name: ";
	
	/// <summary>
	/// A value is meant to follow the trailing space.
	/// </summary>
	public string f01 = "Completed: ";
	public string f02 = "Next level";
	public string f03 = "Stay on this level";
	public string f04 = "Total cost:";
	public string f05 = "Total weight:";
	public string f06 = "Total structural parts: ";
	public string f07 = "Record (lowest cost)";
	public string f08 = "(No record)";
	public string f09 = " Length (m)";
	public string f10 = " Budget";
	public string f11 = "Construction info";
	
	
	public string del = "Delete";
	public string sair = "Quit";
	
	public string pausa = "Pause";
	public string ju01 = "Open joint (for pistons)";
	public string ju02 = "Change to normal joint";
	public string screenshot = "Screenshot";
	public string at01 = "Left end";
	public string at02 = "Right end";
	public string at03 = "Top view";
	public string at04 = "Center view";

	/// <summary>
	/// The "\n" splits each of sel01 and sel02 onto two lines. sel02 ends in an open "(" in the
	/// same way as the "Test with ... (" strings.
	/// </summary>
	public string sel01 = "Choose destination \n (click to confirm)";
	public string sel02 = "Selected \n (";
	public string sel03 = "Deselect";
	public string sel04 = "Delete selection";
	public string sel05 = "Duplicate selection";
	public string sel06 = "Move selection";
	
	
	/// <summary>
	/// Label/description pairs, with the "d" suffix marking the description.
	/// </summary>
	public string m2001 = "Map menu";
	public string m2001d = "Play another map";
	public string m2002 = "Save map";
	public string m2002d = "Save your progress";
	public string m2003 = "Open map";
	public string m2003d = "Open a saved project";
	public string m2004 = "Restart map";
	public string m2004d = "Discard your work and start the map over";
	
	/// <summary>
	/// Label/description pairs, laid out like the m2001 set. The "(x)" in m6004d and m6005d names
	/// the same key as the " X " line in m208.
	/// </summary>
	public string m6001 = "Auto road";
	public string m6001d = "Place road automatically";
	public string m6002 = "Crossbars";
	public string m6002d = "Place crossbars automatically";
	public string m6003 = "Mirror build";
	public string m6003d = "Mirror your building automatically";
	public string m6004 = "Expert mode";
	public string m6004d = "Switch to expert mode (x)";
	public string m6005 = "Normal mode";
	public string m6005d = "Switch to normal mode (x)";

	public string e01 = "Basic structure";
	public string e02 = "Grid one step back (PageDown)";
	public string e03 = "Grid one step forward (PageUp)";
	
	/// <summary>
	/// q00 and q00b are dialog titles, and q01 onward are dialog bodies. Where "\n\n" appears, it
	/// puts a blank line between the warning and the question.
	/// </summary>
	public string q00 = "Confirm";
	public string q00b = "Notice";
	public string q01 = "Restarting the map will discard all your work so far. \n\nStart over?";
	public string q02 = "Opening a saved map will discard all your work so far. \n\nOpen the map?";
	public string q03 = "Enter a profile name.";
	public string q04 = "All profile slots are in use. \n\nDelete an existing profile to create a new one.";
	public string q05 = "A deleted profile cannot be restored. \n\nDelete the selected profile?";
	public string q06 = "Quit the game?";
	
	public string sim = "Yes";
	public string cancel = "Cancel";
	public string exit = "Quit";
	
	public string pro01 = "Delete profile";
	public string pro02 = "Load profile";
	
	public string st00 = "Play";
	
	public string st01 = "Select resolution";
	public string st02 = "Graphics quality";
	public string stq1 = "Fastest";
	public string stq2 = "Normal";
	public string stq3 = "Best";
	public string st03 = "Language";
	/// <summary>
	/// The language names id1 to id9 appear in their own languages rather than in English. They
	/// are meant to be readable to someone who does not read English.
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
	
	public string st04 = "Windowed mode";
	
	/// <summary>
	/// Labels for the map editor's tools, listed in the same order as the tools they name.
	/// </summary>
	public string ed01 = "Test the map";
	public string ed02 = "Exit the map editor";
	public string ed03 = "Restart map";
	public string ed04 = "Select texture";
	public string ed05 = "Paint texture";
	public string ed06 = "Edit height";
	public string ed07 = "Plant trees";
	public string ed08 = "Place buildings";
	public string ed09 = "Material list (in play)";
	public string ed10 = "Test list (in play)";
	public string ed11 = "Sky and sun";
	public string ed12 = "Place fixed anchors";
	public string ed13 = "Save map";
	public string ed14 = "Open custom map";
	
	/// <summary>
	/// ed102 to ed104 end in ": " so a value can follow on the same line.
	/// </summary>
	public string ed101 = "New map settings";
	public string ed102 = "Ground height: ";
	public string ed103 = "Water level: ";
	public string ed104 = "River width: ";
	public string ed105 = "Base texture";
	public string ed201 = "Select available materials (in play)";
	public string ed301 = "Set up tests (in play)";
	public string ed401 = "Sky";
	public string ed402 = "Fog visibility distance";
	public string ed403 = "Fog color";
	public string ed404 = "Ambient color";
	public string ed501 = "Save map";
	public string ed502 = "File name:";
	public string ed601 = "Open a saved custom map";
	public string ed602 = "Selected file: ";
	/// <summary>
	/// In C# source "\\" is one backslash, so the text shows "\custom folder".
	/// </summary>
	public string ed603 = "(Custom maps are saved in: \\custom folder)";
	
	public string ed701 = "Custom maps";
	public string ed702 = "Create new map";
	public string ed703 = "Open saved map";
	
	public string custom = "Custom maps";
	/// <summary>
	/// vento_nivel and terremoto_nivel hold the same text, but each is its own field.
	/// </summary>
	public string vento_nivel = "Level";
	public string terremoto_nivel = "Level";
	
	public string unlocked = "Play unlocked maps";
	public string mensagem94 = "Minimum size required";
	public string mensagem95 = "Something is in the way";
	public string mensagem96 = "Nothing selected";

	public string q07 = "This profile is in use. \nSwitch to another profile to delete this one.";
	
	public string ed51 = "Edit map";
	public string ed52 = "Saving";
	public string ed53 = "Please wait...";
	public string ed54 = "Opening map";
	public string ed55 = "Edit height";
	/// <summary>
	/// The parenthesised lines ed56, ed59 and ed61 describe the mouse use for the tool named just
	/// above each of them.
	/// </summary>
	public string ed56 = "(Left click to raise, [Shift] + left click to lower)";
	public string ed57 = "Paint ground";
	public string ed58 = "Plant trees";
	public string ed59 = "(Left click to place, [Shift] + left click to remove)";
	public string ed60 = "Edit buildings";
	public string ed61 = "(Left click to rotate, right click to remove)";
	public string ed62 = "Fixed height";
	public string ed63 = "Fixed anchors";
	public string ed64 = "(Left click to remove an anchor)";
	public string ed65 = "Select object";
	public string ed66 = "Select tree";
	public string ed67 = "Select texture";
	/// <summary>
	/// ed68 to ed70 end in ": " so a value can follow.
	/// </summary>
	public string ed68 = "Brush size: ";
	public string ed69 = "Strength: ";
	public string ed70 = "Fixed height: ";
	
	public string m106 = "Play custom map";
	
	public string f12 = "World record";
	public string f13 = "Level score";
	public string f14 = "Total score";
	
	public string wr1 = "World records";
	public string wr2 = "Lowest cost bridge";
	public string wr3 = "Fewest parts used";
	public string wr4 = "Lightest bridge";
	/// <summary>
	/// pagina takes a number after its trailing space, and records takes one before its leading
	/// space. For example, "Page " + 2 and 150 + " records".
	/// </summary>
	public string pagina = "Page ";
	public string records = " records";
	public string ante_page = "Previous page";
	public string prox_page = "Next page";
	public string lista_rank1 = "World ranking: cost";
	public string lista_rank2 = "World ranking: parts";
	public string lista_rank3 = "World ranking: total weight";
	
	public string fi00 = "Finished";
	public string fi01 = "Congratulations";
	public string fi02 = "You have finished the game!";
	/// <summary>
	/// fi03 and fi04 end in ": " so the score or rank can follow.
	/// </summary>
	public string fi03 = "Your final score: ";
	public string fi04 = "Your world ranking: ";
	
	/// <summary>
	/// Holds only the symbol with no space, so any spacing around an amount comes from the text it
	/// is joined with.
	/// </summary>
	public string moeda = "£";
	
	public string sem_recorde = "(No record)";
	
	public string q08 = "Leaving the editor will discard all unsaved changes. \n\nAre you sure you want to exit?";
	public string q09 = "Starting a new map will discard all unsaved changes. \n\nAre you sure you want to start over?";
	public string q10 = "Opening a map will discard all unsaved changes. \n\nOpen the map?";
	
	public string efeitos = "Camera effects";
	
	public string sombra = "Shadows";
	
	public string copy1 = "Activation limit exceeded. Please contact customer support. Error 42";
	public string copy2 = "Activation failed. Could not connect to the server.";
	
	/// <summary>
	/// These continue the mensagem series, and mensagem100 repeats the text of mensagem62.
	/// </summary>
	public string mensagem97 = "Mirror mode is required to build a deck";
	public string mensagem98 = "Decks must be built on grid level 1";
	public string mensagem99 = "Mirror anchor not found";
	public string mensagem100 = "Not enough material";
	/// <summary>
	/// Sits beside e01 "Basic structure" as a second structure label.
	/// </summary>
	public string e01b = "Complex structure";
	public string q11 = "A file with this name already exists. \nOverwrite the file?";
	public string pausa2 = "Resume";
	public string ed71 = "Open map";
	public string ed72 = "Edit height: fix the value at 0";
	public string ed73 = "Delete file";
	/// <summary>
	/// The trailing "\n" puts the text that follows on a line of its own under the question.
	/// </summary>
	public string q12 = "A deleted map cannot be recovered. \nDelete this custom map:\n";
	public string q13 = "A profile with this name already exists. \nPlease enter a new profile name.";
	public string mapa_custom = "Map";
	
	public string m5001b = "Color mode";
	public string m5001bd = "Normal color display";
	/// <summary>
	/// pp1 and pp2 end in ": " so a value can follow.
	/// </summary>
	public string pp1 = "Bridge: ";
	public string pp2 = "Budget: ";
	public string del_susp = "Delete suspension cable";
	/// <summary>
	/// These three fields make up a fifth help page next to the four hint_page entries. help_page5
	/// starts with "\n", and its "\n\n\n" leaves two blank lines before the placing steps.
	/// </summary>
	public string help_titulo_page5 = "Help";
	public string hint_page5 = "Suspension cables";
	public string help_page5 = "\nSuspension cables:\n\nSuspension cables hang in a parabola so that they can carry the greatest load.\n\n\nTo place one, set the start and end points of the cable, then drag the mouse toward you to set how tight it is.";
	/// <summary>
	/// Each is a full string, with "Objects / " written into it. obj_grupo1 and obj_grupo2 repeat
	/// the words of grupo1 and grupo2 rather than referring to them.
	/// </summary>
	public string obj_grupo1 = "Objects / Suburbs";
	public string obj_grupo2 = "Objects / City";
	public string obj_grupo3 = "Objects / Accessories";
	public string demo01 = "Not available in demo mode";
	public string demo02 = "Demo version";
	/// <summary>
	/// The trailing ": " leaves room for a list of languages to follow on the same line.
	/// </summary>
	public string instala01 = "Includes these language versions: ";
	/// <summary>
	/// This text is shown as is, untranslated.
	/// </summary>
	public string copy3 = "Internal Error 7394";
	
	void Main () {
		

		
	}
}
