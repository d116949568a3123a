/*
 * Holds the game's Polish interface text as public string fields on a Unity component, which does
 * nothing but store them. Each field has a default string, but Unity serializes public fields, so
 * a value saved on the component in a scene or prefab replaces the initializer when loaded. Many
 * strings are fragments: they start or end with spaces, a colon, "#" or an open parenthesis, and
 * are written to sit beside a number or another string. Several come in parallel pairs, such as
 * m204 and m204b, whose lines match one to one and must keep the same count.
 */
using UnityEngine;

/// <summary>
/// Every field is public, so it is serialized and shows in the inspector. Editing a default here
/// does not change components that already have saved values.
/// </summary>
[System.Serializable]
public class BTextPOL : MonoBehaviour {
	
	/// <summary>
	/// This is an asset reference with no default, so it stays null until an asset is assigned on
	/// the component.
	/// </summary>
	public TextAsset creditos_txt;
	
	public string versao = "Mosty";
	public string nome_jogador = "Gracz";
	public string vazio = string.Empty;
	public string hint_back = "Wstecz";
	public string hint_page1 = "Witaj";
	public string hint_page2 = "Nawigacja";
	public string hint_page3 = "Skróty";
	public string hint_page4 = "Klawisze trybu eksperta";
	public string hint_play = "Zacznij grę";
	public string hint_load = "Wczytaj profil";
	public string hint_start = "Start gry";
	public string hint_loadpro = "Wybierz profil";
	public string hint_continue = "Kontynuuj";
	public string hint_resetoptions = "Przywróć domyślne";
	public string close = "Zamknij";
	public string som = "Dźwięk wł./wył.";
	
	/// <summary>
	/// The m101–m105 labels form one menu group. m102 and m103 are the show and hide states of the
	/// same options toggle.
	/// </summary>
	public string m101 = "Nowa gra";
	public string m102 = "Pokaż opcje";
	public string m103 = "Ukryj opcje";
	public string m104 = "Kontynuuj";
	public string m105 = "Stwórz mapę";
	
	public string m201 = "Pomoc: Witaj";
	/// <summary>
	/// The "\n\n" runs make blank lines between paragraphs. Removing one joins two paragraphs.
	/// </summary>
	public string m202 = "Witaj! \n\nTwoim zadaniem jest zbudowanie mostu z dostępnych materiałów.\nGotowy most musi przejść różne testy, w tym przejazd prawdziwych pojazdów.\n\nUżywaj właściwych materiałów we właściwych miejscach i zaprojektuj własny, oryginalny most.\nMożliwości są niezliczone!\n\nMiłego projektowania!";
	public string m203 = "Pomoc: Sterowanie";
	public string m204 = "Obsługa myszy\n\nPrzycisk 1 \nPrzycisk 2\nPrzycisk 2 + przeciąganie\nPrzycisk 3 + przeciąganie \nKółko myszy\n\nObsługa klawiatury\n\nW-A-S-D\nW-A-S-D + Shift \nW-A-S-D + Ctrl \nStrzałki \nStrzałki + Ctrl\nQ - Z";
	/// <summary>
	/// The two leading line breaks line up with the "Obsługa myszy" header and the blank line under it in
	/// m204. The blank runs in the middle line up with the keyboard header in the same way.
	/// </summary>
	public string m204b = "\n\nUmieść element \nZaznacz obiekt \nObróć kamerę \nPrzesuń kamerę \nPrzybliż/oddal \n\n\n\nPrzesuń kamerę \nObróć kamerę \nSzybki ruch kamery \nObróć kamerę \nSzybki obrót kamery \nPrzybliż/oddal";
	public string m205 = "Pomoc: Sterowanie 2";
	public string m206 = "Skróty klawiszowe\n\n F1 \n F2 \n F3 \n F4 \n\n F5 \n F6 \n F7 \n F8 \n\n F9 \n F10 \n F11 \n F12 ";
	/// <summary>
	/// The leading "\n\n" sits opposite the "Skróty klawiszowe" header and blank line in m206.
	/// </summary>
	public string m206b = "\n\n Kamera #1 - domyślna \n Kamera z góry \n Kamera z lewej strony \n Kamera z prawej strony \n\n Kamera pojazdu #1 \n Kamera pojazdu #2 \n Kamera pojazdu #3 \n Kamera pojazdu #4 \n\n Zapisz mapę \n Otwórz mapę \n Menu opcji \n Zrzut ekranu";
	/// <summary>
	/// m206c and m206d each have 10 lines, so key "1" pairs with "Użyj drewna" and key "2" with
	/// "Użyj żelaza". This order differs from mat1–mat8, where mat2 is "Stal" and mat6 is "Żelazo".
	/// The two numbering schemes are not interchangeable.
	/// </summary>
	public string m206c = "Materiały\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
	public string m206d = "\n\n Użyj drewna \n Użyj żelaza \n Użyj stali \n Użyj liny \n Użyj tłoka \n Lina nośna \n Przyczółek betonowy \n Użyj jezdni";
	public string m207 = "Pomoc: Sterowanie 3";
	/// <summary>
	/// m208 has a header with no blank line under it, so m208b begins with a single "\n" rather
	/// than two. Both split into 15 lines. " X " pairs with " Tryb ekspercki/normalny ", which fits
	/// the "(x)" in m6004d and m6005d. " U " pairs with " Cofnij ", which fits p07 "Cofnij (u)".
	/// </summary>
	public string m208 = "Tryb eksperta \n X \n L \n B \n N \n M \n R \n F \n\n U \n O \n + \n - \n T \n P";
	public string m208b = "\n Tryb ekspercki/normalny \n Konstrukcja podstawowa \n Twórz poprzeczki \n Twórz pomost  \n Budowa lustrzana \n Siatka w głąb \n Siatka do przodu \n\n Cofnij \n Ponów \n Zegar do przodu \n Zegar do tyłu \n Start/stop symulacji \n Pauza symulacji";
	/// <summary>
	/// There is no header here, so m208c and m208d each have four lines that pair directly. Enter
	/// pairs with "Zacznij mapę od nowa" and Home pairs with "Wyśrodkuj kamerę".
	/// </summary>
	public string m208c = "Enter \n Space \n Insert \n Home ";
	public string m208d = "Zacznij mapę od nowa \n Tryb zaznaczania \n Informacje o moście \n Wyśrodkuj kamerę";
	
	public string m301 = "Wybierz grupę map";
	/// <summary>
	/// grupo1–grupo4 use the same order as the map-number prefixes m1002–m1005. For example, grupo2
	/// "Miasto" matches m1003 "Miasto – mapa #".
	/// </summary>
	public string grupo1 = "Przedmieścia";
	public string grupo2 = "Miasto";
	public string grupo3 = "Kaniony";
	public string grupo4 = "Mieszane";
	
	public string m401 = "Wybór poziomu";
	/// <summary>
	/// The trailing space keeps the map name that follows from touching the colon.
	/// </summary>
	public string m601 = "Mapa: ";
	
	public string tests = "Testy";
	
	public string materiais = "Materiały:";
	/// <summary>
	/// mat1–mat8, hint_mat1–hint_mat8 and mensagem81–mensagem88 share one numbering. For example,
	/// index 2 is "Stal", "Użyj stali" and "Wybrano stal". A new material should get the same
	/// number in all three groups.
	/// </summary>
	public string mat1 = "Drewno";
	public string mat2 = "Stal";
	public string mat3 = "Lina";
	public string mat4 = "Jezdnia";
	public string mat5 = "Tłok";
	public string mat6 = "Żelazo";
	public string mat7 = "Beton";
	public string mat8 = "Lina nośna";
	/// <summary>
	/// anc and anc2 hold the same text as t_anchor and t_anchor2.
	/// </summary>
	public string anc = "Przegub";
	public string anc2 = "Przegub swobodny";
	public string mat41 = "Pomost drewniany";
	public string mat42 = "Pomost stalowy";
	public string mat43 = "Pomost żelazny";
	
	public string hint_mat1 = "Użyj drewna";
	public string hint_mat2 = "Użyj stali";
	public string hint_mat3 = "Użyj liny";
	public string hint_mat4 = "Użyj jezdni";
	public string hint_mat5 = "Użyj tłoka";
	public string hint_mat6 = "Użyj żelaza";
	public string hint_mat7 = "Użyj betonu";
	public string hint_mat8 = "Użyj liny nośnej";
	
	public string t_anchor = "Przegub";
	public string t_anchor2 = "Przegub swobodny";
	
	public string m = "M";
	public string m701 = "Nowa gra";
	public string m702 = "Wpisz swoje imię";
	
	public string m801 = "Opcje";
	public string m802 = "Jakość grafiki";
	/// <summary>
	/// The runs of spaces spread the three level names along one line. Changing the number of
	/// spaces moves the words relative to whatever they are laid over. m805 works the same way.
	/// </summary>
	public string m803 = "Niska             Średnia             Wysoka";
	public string m804 = "Roślinność";
	public string m805 = "Brak           Średnia           Maks.";
	public string m806 = "Głośność muzyki";
	public string m807 = "Głośność";
	public string m808 = "Przezroczystość siatki";
	public string m809 = "Wstrząsy kamery";
	public string m810 = "Automatyczna kamera";
	public string m811 = "Podświetl uszkodzone elementy";
	public string m815 = "Pora dnia";
	public string horas = "Godzina";
	
	public string m901 = "Profil";
	
	public string m1001 = "Wybierz następną mapę";
	/// <summary>
	/// Each prefix ends in "#", so a map number is expected straight after it, for example "Miasto
	/// – mapa #" followed by 4.
	/// </summary>
	public string m1002 = "Przedmieścia – mapa #";
	public string m1003 = "Miasto – mapa #";
	public string m1004 = "Kaniony – mapa #";
	public string m1005 = "Mieszane – mapa #";
	
	public string help = "Pomoc";
	public string options = "Opcje";
	public string finished = "Ukończono";
	
	
	public string su01 = "Zakładanie liny nośnej";
	public string su02 = "Ustaw naciąg liny myszą.";
	public string su03 = "Lewy przycisk: zakończ (prawy: anuluj)";
	
	/// <summary>
	/// vento1 and vento2 wrap a speed value. For example, "Siła wiatru: " + 80 + " Km/h " gives
	/// "Siła wiatru: 80 Km/h ". The spaces at both ends of vento2 are part of that layout.
	/// </summary>
	public string vento1 = "Siła wiatru: ";
	public string vento2 = " Km/h ";
		
	/// <summary>
	/// quake01 and vindo end in ": " so a value can follow on the same line.
	/// </summary>
	public string quake01 = "Trzęsienie ziemi: ";
	public string vindo = "Test: ";
	
	/// <summary>
	/// The trailing space separates the level number, as in "Poziom siatki 1".
	/// </summary>
	public string grid1 = "Poziom siatki ";
	
	/// <summary>
	/// mensagem01 has the same text as falhou.
	/// </summary>
	public string mensagem01 = "Budowa nieudana";
	/// <summary>
	/// mensagem02, 02b and 02c are pieces that read as one line when counts go between them. For
	/// example, "Test " + 3 + "/" + 5 + " zaliczony" gives "Test 3/5 zaliczony". Their leading and
	/// trailing spaces are part of that layout.
	/// </summary>
	public string mensagem02 = "Test ";
	public string mensagem02b = "/";
	public string mensagem02c = " zaliczony";
	public string mensagem03 = "Gratulacje! Poziom ukończony!";
	public string mensagem04 = "Zapisywanie mapy...";
	public string mensagem05 = "Zapisano.";
	public string mensagem06 = "Nie udało się zapisać.";
	public string mensagem07 = "Wczytywanie mapy...";
	public string mensagem08 = "Wczytano.";
	public string mensagem09 = "Nie udało się wczytać.";
	/// <summary>
	/// These messages come in on/off pairs, but the order flips. mensagem10 is the off state and 11
	/// the on state, while 12, 14 and 16 are on and 13, 15 and 17 are off.
	/// </summary>
	public string mensagem10 = "Autofokus: wył.";
	public string mensagem11 = "Autofokus: wł.";
	public string mensagem12 = "Automatyczna jezdnia: włączona";
	public string mensagem13 = "Automatyczna jezdnia: wyłączona";
	public string mensagem14 = "Poprzeczki: włączone";
	public string mensagem15 = "Poprzeczki: wyłączone";
	public string mensagem16 = "Budowa lustrzana: włączona";
	public string mensagem17 = "Budowa lustrzana: wyłączona";
	public string mensagem50 = "Pauza";
	public string mensagem51 = "Trwa test";
	public string mensagem52 = "Edycja";
	public string mensagem53 = "Od nowa";
	/// <summary>
	/// mensagem54 ends in ": " and takes one of mensagem54a–54d, for example "Pokaż naprężenia:
	/// suma". These four follow the order of m2101–m2104. mensagem55 is the complete text for the
	/// off state.
	/// </summary>
	public string mensagem54 = "Pokaż naprężenia: ";
	public string mensagem54a = "ruch";
	public string mensagem54b = "przeguby";
	public string mensagem54c = "kąt";
	public string mensagem54d = "suma";
	public string mensagem55 = "Pokaż naprężenia: wył.";
	public string mensagem56 = "Zapisano zrzut ekranu";
	public string mensagem57 = "Cofnij";
	public string mensagem58 = "Tryb szybki: ";
	public string mensagem59 = "Tryb zaznaczania";
	public string mensagem60 = "Tryb eksperta";
	public string mensagem61 = "Tryb normalny";
	/// <summary>
	/// mensagem62 and mensagem100 hold the same text.
	/// </summary>
	public string mensagem62 = "Za mało materiału";
	public string mensagem63 = "Za mały budżet";
	public string mensagem64 = "Nie znaleziono pliku";
	public string mensagem65 = "Brak map";
	public string mensagem67 = "Test automatyczny zakończony";
	public string mensagem68 = "Ponów";
	public string mensagem81 = "Wybrano drewno";
	public string mensagem82 = "Wybrano stal";
	public string mensagem83 = "Wybrano linę";
	public string mensagem84 = "Wybrano jezdnię";
	public string mensagem85 = "Wybrano tłok";
	public string mensagem86 = "Wybrano żelazo";
	public string mensagem87 = "Wybrano beton";
	public string mensagem88 = "Wybrano linę nośną";
	public string mensagem91 = "Ustaw naciąg liny (kliknij, aby zatwierdzić)";
	public string mensagem92 = "Kotwy zostały połączone";
	public string mensagem93 = "Brak aktywnego pojazdu";

	/// <summary>
	/// In each test group, the last digit of the field name is the vehicle count, and the tonnage
	/// is that count times a fixed weight. Cars weigh 1t, buses 3t, tanks 30t, and the locomotive
	/// steps are 100t each. For example, mensagem207 gives 7 × 3 = 21t. The noun takes three Polish
	/// forms: one for 1, one for 2–4 and one for 5–9.
	/// </summary>
	public string mensagem101 = "Test wytrzymałości: 1 samochód (1t)";
	public string mensagem102 = "Test wytrzymałości: 2 samochody (2t)";
	public string mensagem103 = "Test wytrzymałości: 3 samochody (3t)";
	public string mensagem104 = "Test wytrzymałości: 4 samochody (4t)";
	public string mensagem105 = "Test wytrzymałości: 5 samochodów (5t)";
	public string mensagem106 = "Test wytrzymałości: 6 samochodów (6t)";
	public string mensagem107 = "Test wytrzymałości: 7 samochodów (7t)";
	public string mensagem108 = "Test wytrzymałości: 8 samochodów (8t)";
	public string mensagem109 = "Test wytrzymałości: 9 samochodów (9t)";
	
	/// <summary>
	/// The bus weights follow 3t per bus. For example, 9 buses in mensagem209 give 27t.
	/// </summary>
	public string mensagem201 = "Test wytrzymałości: 1 autobus (3t)";
	public string mensagem202 = "Test wytrzymałości: 2 autobusy (6t)";
	public string mensagem203 = "Test wytrzymałości: 3 autobusy (9t)";
	public string mensagem204 = "Test wytrzymałości: 4 autobusy (12t)";
	public string mensagem205 = "Test wytrzymałości: 5 autobusów (15t)";
	public string mensagem206 = "Test wytrzymałości: 6 autobusów (18t)";
	public string mensagem207 = "Test wytrzymałości: 7 autobusów (21t)";
	public string mensagem208 = "Test wytrzymałości: 8 autobusów (24t)";
	public string mensagem209 = "Test wytrzymałości: 9 autobusów (27t)";
	
	/// <summary>
	/// Here the last digit counts 100t steps for a single locomotive, not a number of vehicles.
	/// </summary>
	public string mensagem301 = "Test wytrzymałości: lokomotywa (100t)";
	public string mensagem302 = "Test wytrzymałości: lokomotywa (200t)";
	public string mensagem303 = "Test wytrzymałości: lokomotywa (300t)";
	public string mensagem304 = "Test wytrzymałości: lokomotywa (400t)";
	public string mensagem305 = "Test wytrzymałości: lokomotywa (500t)";
	
	public string mensagem401 = "Test prześwitu: statek (8m)";
	
	/// <summary>
	/// The tank weights follow 30t per tank. For example, 4 tanks in mensagem504 give 120t.
	/// </summary>
	public string mensagem501 = "Test wytrzymałości: 1 czołg (30t)";
	public string mensagem502 = "Test wytrzymałości: 2 czołgi (60t)";
	public string mensagem503 = "Test wytrzymałości: 3 czołgi (90t)";
	public string mensagem504 = "Test wytrzymałości: 4 czołgi (120t)";
	public string mensagem505 = "Test wytrzymałości: 5 czołgów (150t)";
	public string mensagem506 = "Test wytrzymałości: 6 czołgów (180t)";
	public string mensagem507 = "Test wytrzymałości: 7 czołgów (210t)";
	public string mensagem508 = "Test wytrzymałości: 8 czołgów (240t)";
	public string mensagem509 = "Test wytrzymałości: 9 czołgów (270t)";

	/// <summary>
	/// The leading space separates these units from the number before them. pecas also ends with
	/// two spaces to pad whatever comes after it.
	/// </summary>
	public string pecas = " elem.  ";
	public string ton = " t";
	public string kg = " kg";
	
	public string total = "Razem";
	public string p01 = "Testuj most";
	public string p02 = "Wyśrodkuj kamerę";
	public string p03 = "Kamera";
	public string p04 = "Komunikaty";
	public string p05 = "Opcje";
	public string p06 = "Menu";
	public string p07 = "Cofnij (u)";
	public string p08 = "Zaznacz";
	public string p09 = "Opcje budowy";
	public string p10 = "Dostępne materiały";
	
	public string next = "Następny poziom";

	/// <summary>
	/// Each m21xx label has an m21xxd companion with a longer description. m2101–m2104 pick a
	/// stress view and m2105 hides it.
	/// </summary>
	public string m2101 = "Naprężenia od ruchu";
	public string m2101d = "Naprężenia wynikające z ruchu";
	public string m2102 = "Naprężenia przegubów";
	public string m2102d = "Naprężenia działające na przeguby";
	public string m2103 = "Naprężenia kątowe";
	public string m2103d = "Naprężenia wynikające z obrotu";
	public string m2104 = "Naprężenia całkowite";
	public string m2104d = "Pokaż naprężenia całkowite";
	public string m2105 = "Ukryj";
	public string m2105d = "Nie pokazuj naprężeń";
	
	/// <summary>
	/// Each test type has a short name and a "d" text that ends in "(". m2207d1, m2207d2, m22071
	/// and m22072 break this pattern and hold complete texts for the drawbridge open and close
	/// test.
	/// </summary>
	public string m2201 = "Samochody";
	/// <summary>
	/// This string ends with an open parenthesis and no closing one. The rest of the label is not
	/// part of this string, so keep the trailing "(". The same applies to the other "Test ... ("
	/// strings and sel02.
	/// </summary>
	public string m2201d = "Test samochodami (";
	public string m2202 = "Autobusy";
	public string m2202d = "Test autobusami (";
	public string m2203 = "Lokomotywa";
	public string m2203d = "Test lokomotywą (";	
	public string m2204 = "Statek";
	public string m2204d = "Test statkiem (";	
	public string m2205 = "Silny wiatr";
	public string m2205d = "Test silnym wiatrem  (";
	public string m2206 = "Trzęsienie ziemi";
	public string m2206d = "Test trzęsieniem ziemi (";
	
	public string m2207d1 = "Otwórz most";
	public string m2207d2 = "Zamknij most";
	public string m22071 = "Test otwierania mostu";
	public string m22072 = "Opuść most zwodzony";
	
	public string m2208 = "Czołgi";
	public string m2208d = "Test czołgami (";
	
	public string slower = "Wolniej";
	public string faster = "Szybciej";
	
	public string falhou = "Budowa nieudana";
	public string edit = "Edytuj most";
	
	/// <summary>
	/// j01 and j02 wrap two counts. For example, "Przeguby: " + 12 + " Uszkodzenia: " + 3 gives
	/// "Przeguby: 12 Uszkodzenia: 3". The leading space in j02 keeps it from touching the first
	/// number.
	/// </summary>
	public string j01 = "Przeguby: ";
	public string j02 = " Uszkodzenia: ";
	
	public string s01 = "Wyśrodkuj kamerę";
	public string s02 = "Kamera";
	public string s03 = "Pokaż naprężenia";
	public string s04 = "Automatyczna kamera akcji";
	public string s05 = "Uruchom oficjalny test";
	public string s06 = "Prędkość symulacji";
	public string s07 = "Test ręczny";	

	/// <summary>
	/// Several m30xx strings match f04–f11 word for word, such as m3002 and f04. Others differ:
	/// m3006 has no parentheses while f08 does, and m3004 lacks the "Łączna" of f06.
	/// </summary>
	public string m3001 = "Informacje o moście";
	public string m3002 = "Koszt całkowity:";
	public string m3003 = "Masa całkowita:";
	public string m3004 = "Liczba elementów: ";
	public string m3005 = "Rekord (najniższy koszt)";
	public string m3006 = "Brak rekordu";
	/// <summary>
	/// The leading space in m3007, m3008 and m3011 lets them follow a number directly.
	/// </summary>
	public string m3007 = " długość (m)";
	public string m3008 = " budżet";
	public string m3009 = "Informacje o budowie";
	public string m3010 = "Użyte przeguby";
	public string m3011 = " stałe";
	public string m3012 = "Liczba połączeń";
	public string m3013 = "Uszkodzone";
	public string metros = " m";
	
	
	/// <summary>
	/// m5001–m5007 pair a camera or display option name with a "d" description. The m5001b pair
	/// further down belongs to the same group.
	/// </summary>
	public string m5001 = "Tryb Rx";
	public string m5001d = "Szare tło";
	public string m5002 = "Autofokus";
	public string m5002d = "Kamera podąża za kursorem";
	public string m5003 = "Prezentacja";
	public string m5003d = "Kamera pokazuje mapę z góry";
	public string m5004 = "Kamera pojazdu #1";
	public string m5004d = "Kamera za pojazdem";
	public string m5005 = "Kamera pojazdu #2";
	public string m5005d = "Kamera boczna";
	public string m5006 = "Kamera pojazdu #3";
	public string m5006d = "Kamera przednia";
	public string m5007 = "Zmień pojazd";
	public string m5007d = "Przełącz na inny pojazd";
	
	public string r01 = "Nowy rekord";
	/// <summary>
	/// This ends with ": " and no cost, so the cost value is expected to follow directly on the
	/// same line.
	/// </summary>
	public string r02 = "Gratulacje! \nTo nowy rekord tej mapy.\nNajtańszy most: ";
	/// <summary>
	/// r03 and r04 are labels for the previous record cost and the player's cost, which sit next to
	/// the text of r02.
	/// </summary>
	public string r03 = "Poprzedni rekord";
	public string r04 = "Koszt twojego mostu";
	public string r05 = "Wpisz swoje imię: ";
	
	public string f01 = "Ukończono: ";
	public string f02 = "Następny poziom";
	public string f03 = "Zostań na tym poziomie";
	public string f04 = "Koszt całkowity:";
	public string f05 = "Masa całkowita:";
	public string f06 = "Łączna liczba elementów: ";
	public string f07 = "Rekord (najniższy koszt)";
	public string f08 = "(Brak rekordu)";
	public string f09 = " długość (m)";
	public string f10 = " budżet";
	public string f11 = "Informacje o budowie";
	
	
	public string del = "Usuń";
	public string sair = "Wyjdź";
	
	public string pausa = "Pauza";
	public string ju01 = "Przegub swobodny (z tłokiem)";
	public string ju02 = "Zmień na zwykły przegub";
	public string screenshot = "Zrzut ekranu";
	public string at01 = "Lewa strona";
	public string at02 = "Prawa strona";
	public string at03 = "Widok z góry";
	public string at04 = "Widok środkowy";

	/// <summary>
	/// The "\n" splits the prompt over two lines, with the click hint on the second.
	/// </summary>
	public string sel01 = "Wskaż miejsce docelowe \n (kliknij, aby zatwierdzić)";
	public string sel02 = "Zaznaczono \n (";
	public string sel03 = "Odznacz";
	public string sel04 = "Usuń zaznaczone";
	public string sel05 = "Powiel zaznaczone";
	public string sel06 = "Przesuń zaznaczone";
	
	
	/// <summary>
	/// The m200x name and m200xd description pairs cover the map menu. m2004d warns that work is
	/// discarded, as q01 does.
	/// </summary>
	public string m2001 = "Menu map";
	public string m2001d = "Zagraj na innej mapie";
	public string m2002 = "Zapisz mapę";
	public string m2002d = "Zapisz postęp budowy";
	public string m2003 = "Otwórz mapę";
	public string m2003d = "Otwórz zapisany projekt";
	public string m2004 = "Zacznij mapę od nowa";
	public string m2004d = "Porzuć pracę i zacznij mapę od początku";
	
	/// <summary>
	/// m6001–m6005 follow the same name and description pattern. m6004 and m6005 are the two states
	/// of the mode switch bound to X in m208.
	/// </summary>
	public string m6001 = "Automatyczna jezdnia";
	public string m6001d = "Automatycznie układa jezdnię";
	public string m6002 = "Poprzeczki";
	public string m6002d = "Automatycznie dodaje poprzeczki";
	public string m6003 = "Budowa lustrzana";
	public string m6003d = "Automatyczne odbicie lustrzane";
	public string m6004 = "Tryb eksperta";
	public string m6004d = "Przełącz na tryb eksperta (x)";
	public string m6005 = "Tryb normalny";
	public string m6005d = "Przełącz na tryb normalny (x)";

	public string e01 = "Konstrukcja podstawowa";
	/// <summary>
	/// The key names in parentheses are part of the text.
	/// </summary>
	public string e02 = "Siatka o poziom w głąb (PageDown)";
	public string e03 = "Siatka o poziom do przodu (PageUp)";
	
	/// <summary>
	/// q00 and q00b are dialog titles. Each q01–q13 body uses "\n\n" to leave a blank line before
	/// the question.
	/// </summary>
	public string q00 = "Potwierdzenie";
	public string q00b = "Informacja";
	public string q01 = "Rozpoczęcie mapy od nowa usunie całą dotychczasową pracę. \n\nZacząć od nowa?";
	public string q02 = "Otwarcie zapisanej mapy usunie całą dotychczasową pracę. \n\nOtworzyć mapę?";
	public string q03 = "Wpisz nazwę profilu.";
	public string q04 = "Wszystkie miejsca na profile są zajęte. \n\nAby utworzyć nowy profil, usuń jeden z istniejących.";
	public string q05 = "Usuniętego profilu nie można przywrócić. \n\nUsunąć wybrany profil?";
	public string q06 = "Zakończyć grę?";
	
	/// <summary>
	/// sim, cancel and exit are the button labels for those dialogs.
	/// </summary>
	public string sim = "Tak";
	public string cancel = "Anuluj";
	public string exit = "Wyjdź";
	
	public string pro01 = "Usuń profil";
	public string pro02 = "Wczytaj profil";
	
	public string st00 = "Graj";
	
	/// <summary>
	/// stq1–stq3 name three quality levels, the same count as the three labels in m803.
	/// </summary>
	public string st01 = "Rozdzielczość";
	public string st02 = "Jakość grafiki";
	public string stq1 = "Szybka";
	public string stq2 = "Standardowa";
	public string stq3 = "Najwyższa";
	public string st03 = "Język";
	/// <summary>
	/// The language names id1 to id9 appear in their own languages rather than in Polish. They
	/// are meant to be readable to someone who does not read Polish.
	/// </summary>
	public string id1 = "English";
	public string id2 = "Português";
	public string id3 = "Deutsch";
	public string id4 = "Polski";
	/// <summary>
	/// id5 and id9 use Cyrillic and Japanese characters, which display only if the font in use has
	/// those glyphs.
	/// </summary>
	public string id5 = "Русский";
	public string id6 = "Français";
	public string id7 = "Español";
	public string id8 = "Italiano";
	public string id9 = "日本語";
	
	public string st04 = "Tryb okienkowy";
	
	public string ed01 = "Testuj mapę";
	public string ed02 = "Zamknij edytor map";
	public string ed03 = "Zacznij mapę od nowa";
	public string ed04 = "Wybierz teksturę";
	public string ed05 = "Maluj teksturą";
	public string ed06 = "Edytuj wysokość terenu";
	public string ed07 = "Sadź drzewa";
	public string ed08 = "Stawiaj budynki";
	public string ed09 = "Lista materiałów (w grze)";
	public string ed10 = "Lista testów (w grze)";
	public string ed11 = "Niebo i słońce";
	public string ed12 = "Umieść stałe kotwy";
	public string ed13 = "Zapisz mapę";
	public string ed14 = "Otwórz własną mapę";
	
	public string ed101 = "Ustawienia nowej mapy";
	public string ed102 = "Wysokość terenu: ";
	public string ed103 = "Poziom wody: ";
	public string ed104 = "Szerokość rzeki: ";
	public string ed105 = "Tekstura bazowa";
	public string ed201 = "Wybierz dostępne materiały (w grze)";
	public string ed301 = "Ustaw testy (w grze)";
	public string ed401 = "Niebo";
	public string ed402 = "Zasięg widoczności we mgle";
	public string ed403 = "Kolor mgły";
	public string ed404 = "Kolor otoczenia";
	public string ed501 = "Zapisz mapę";
	public string ed502 = "Nazwa pliku:";
	public string ed601 = "Otwórz zapisaną własną mapę";
	public string ed602 = "Wybrany plik: ";
	/// <summary>
	/// In C#, "\\" is an escaped backslash, so the shown text is "\custom folder" with a single
	/// backslash.
	/// </summary>
	public string ed603 = "(Własne mapy są zapisywane w: \\custom folder)";
	
	public string ed701 = "Własne mapy";
	public string ed702 = "Utwórz nową mapę";
	public string ed703 = "Otwórz zapisaną mapę";
	
	public string custom = "Własne mapy";
	/// <summary>
	/// The trailing space separates the level number, as in "Poziom 3".
	/// </summary>
	public string vento_nivel = "Poziom ";
	public string terremoto_nivel = "Poziom ";
	
	public string unlocked = "Graj na odblokowanych mapach";
	public string mensagem94 = "Wymagany jest minimalny rozmiar";
	public string mensagem95 = "Przeszkoda na drodze";
	public string mensagem96 = "Nic nie zaznaczono";

	public string q07 = "Ten profil jest w użyciu. \nAby go usunąć, najpierw przełącz się na inny profil.";
	
	public string ed51 = "Edytuj mapę";
	public string ed52 = "Zapisywanie";
	public string ed53 = "Proszę czekać...";
	public string ed54 = "Otwieranie mapy";
	public string ed55 = "Edycja wysokości";
	/// <summary>
	/// These parenthesized hints give the mouse and Shift actions for the editor tool named just
	/// above each one.
	/// </summary>
	public string ed56 = "(Lewy przycisk: podnieś, [Shift] + lewy przycisk: obniż)";
	public string ed57 = "Malowanie terenu";
	public string ed58 = "Sadzenie drzew";
	public string ed59 = "(Lewy przycisk: posadź, [Shift] + lewy przycisk: usuń)";
	public string ed60 = "Edycja budynków";
	public string ed61 = "(Lewy przycisk: obróć, prawy przycisk: usuń)";
	public string ed62 = "Stała wysokość";
	public string ed63 = "Stałe kotwy";
	public string ed64 = "(Lewy przycisk: usuń kotwę)";
	public string ed65 = "Wybór obiektu";
	public string ed66 = "Wybierz drzewo";
	public string ed67 = "Wybierz materiał";
	public string ed68 = "Rozmiar pędzla: ";
	public string ed69 = "Siła: ";
	/// <summary>
	/// ed68–ed70 end in ": " so the brush size, strength or height value can follow.
	/// </summary>
	public string ed70 = "Stała wysokość: ";
	
	public string m106 = "Graj na własnych mapach";
	
	public string f12 = "Rekord świata";
	public string f13 = "Wynik poziomu";
	public string f14 = "Wynik łączny";
	
	public string wr1 = "Rekordy świata";
	public string wr2 = "Najtańszy most";
	public string wr3 = "Najmniej elementów";
	public string wr4 = "Najlżejszy most";
	/// <summary>
	/// pagina takes a page number after its trailing space. records starts with a space so it can
	/// follow a count.
	/// </summary>
	public string pagina = "Strona ";
	public string records = " rek.";
	public string ante_page = "Poprzednia strona";
	public string prox_page = "Następna strona";
	public string lista_rank1 = "Ranking światowy: koszt";
	public string lista_rank2 = "Ranking światowy: liczba elementów";
	public string lista_rank3 = "Ranking światowy: masa całkowita";
	
	public string fi00 = "Koniec";
	public string fi01 = "Gratulacje";
	public string fi02 = "Gra ukończona!";
	public string fi03 = "Twój wynik końcowy: ";
	public string fi04 = "Miejsce w rankingu światowym: ";
	
	/// <summary>
	/// moeda is a single currency symbol, kept apart from the amounts it marks.
	/// </summary>
	public string moeda = "£";
	
	public string sem_recorde = "(Brak rekordu)";
	
	public string q08 = "Zamknięcie edytora usunie wszystkie niezapisane zmiany. \n\nCzy na pewno chcesz wyjść?";
	public string q09 = "Rozpoczęcie nowej mapy od nowa usunie wszystkie niezapisane zmiany. \n\nCzy na pewno chcesz zacząć od nowa?";
	public string q10 = "Otwarcie mapy usunie wszystkie niezapisane zmiany. \n\nOtworzyć mapę?";
	
	public string efeitos = "Efekty kamery";
	
	public string sombra = "Cienie";
	
	public string copy1 = "Przekroczono limit aktywacji. Skontaktuj się z pomocą techniczną. Error 42";
	public string copy2 = "Nie można aktywować. Brak połączenia z serwerem.";
	
	public string mensagem97 = "Do budowy pomostu potrzebny jest tryb lustrzany";
	public string mensagem98 = "Pomost trzeba budować na poziomie siatki 1";
	public string mensagem99 = "Nie znaleziono kotwy lustrzanej";
	public string mensagem100 = "Za mało materiału";
	/// <summary>
	/// e01b is a second construction label beside e01 "Konstrukcja podstawowa".
	/// </summary>
	public string e01b = "Złożona konstrukcja";
	public string q11 = "Plik o tej nazwie już istnieje. \nZastąpić plik?";
	public string pausa2 = "Wznów";
	public string ed71 = "Otwórz mapę";
	public string ed72 = "Edycja wysokości: ustaw wartość na 0";
	public string ed73 = "Usuń plik";
	/// <summary>
	/// The text ends in "\n", so the map name that follows starts on its own line.
	/// </summary>
	public string q12 = "Usuniętej mapy nie można przywrócić. \nUsunąć własną mapę:\n";
	public string q13 = "Profil o tej nazwie już istnieje. \nWpisz inną nazwę profilu.";
	public string mapa_custom = "Mapa";
	
	public string m5001b = "Tryb kolorów";
	public string m5001bd = "Zwykłe kolory";
	/// <summary>
	/// pp1 and pp2 end in ": " so a name or amount can follow.
	/// </summary>
	public string pp1 = "Most: ";
	public string pp2 = "Budżet: ";
	public string del_susp = "Usuń linę nośną";
	public string help_titulo_page5 = "Pomoc";
	public string hint_page5 = "Liny nośne";
	/// <summary>
	/// The leading "\n" and the "\n\n\n" run set the vertical spacing of the page. hint_page5 and
	/// help_titulo_page5 are its tab hint and title.
	/// </summary>
	public string help_page5 = "\nLiny nośne:\n\nLinę nośną napina się tak, aby tworzyła parabolę – wtedy przeniesie największe obciążenie.\n\n\nW tym celu wskaż początek i koniec liny, a następnie przeciągnij myszą w dół, aby ustawić jej naciąg.";
	public string obj_grupo1 = "Obiekty / przedmieścia";
	public string obj_grupo2 = "Obiekty / miasto";
	public string obj_grupo3 = "Obiekty / dodatki";
	public string demo01 = "Niedostępne w wersji demo";
	public string demo02 = "Wersja demo";
	/// <summary>
	/// The trailing ": " leaves room for the list of languages that follows.
	/// </summary>
	public string instala01 = "Zawiera następujące wersje językowe: ";
	/// <summary>
	/// This text is shown as is and is not translated.
	/// </summary>
	public string copy3 = "Internal Error 7394";
	
	void Main () {
		

		
	}
}
