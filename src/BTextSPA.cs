/*
 * Holds the Spanish text of the game's interface as public string fields on a Unity MonoBehaviour,
 * plus one TextAsset reference, and has no logic of its own. Unity serializes every public field,
 * so a value saved with a scene or prefab replaces the initializer written here. Many fields are
 * meant to be used in sets. Paired multi-line strings split into the same number of lines, so each
 * key sits on the same line as its action. Fragments with leading or trailing spaces, a trailing
 * "#", ":" or "(" leave room for a number or text next to them. Several fields repeat another's
 * text, and each is stored separately.
 */
using UnityEngine;

[System.Serializable]
public class BTextSPA : MonoBehaviour {
	
	/// <summary>
	/// The only field here that is not a string; Unity leaves it null until a TextAsset is assigned
	/// in the Inspector or by code.
	/// </summary>
	public TextAsset creditos_txt;
	
	/// <summary>
	/// From here on, each literal is only a default. A component already saved in a scene or prefab
	/// keeps its stored text, so a change here must also be made to, or reset on, that saved value.
	/// </summary>
	public string versao = "Puentes";
	public string nome_jogador = "Jugador";
	public string vazio = string.Empty;
	public string hint_back = "Volver";
	public string hint_page1 = "Bienvenida";
	public string hint_page2 = "Navegación";
	public string hint_page3 = "Atajos";
	public string hint_page4 = "Teclas del modo experto";
	public string hint_play = "Empezar a jugar";
	public string hint_load = "Cargar perfil";
	public string hint_start = "Empezar partida";
	public string hint_loadpro = "Elegir perfil";
	public string hint_continue = "Continuar";
	public string hint_resetoptions = "Restablecer ajustes";
	public string close = "Cerrar";
	public string som = "Activar/desactivar sonido";
	
	public string m101 = "Nueva partida";
	public string m102 = "Mostrar opciones";
	public string m103 = "Ocultar opciones";
	public string m104 = "Continuar";
	public string m105 = "Crear mapa";
	
	public string m201 = "Ayuda: bienvenida";
	/// <summary>
	/// Paragraph breaks are the "\n\n" pairs inside the literal, and each single "\n" starts a new
	/// line wherever the string is drawn.
	/// </summary>
	public string m202 = "¡Bienvenido! \n\nTu trabajo es construir puentes con los materiales disponibles.\nCada puente terminado debe superar varias pruebas con vehículos de verdad.\n\nUsa cada material donde mejor funcione y diseña tu propio puente.\n¡Hay infinitas formas de hacerlo!\n\n¡Disfruta diseñando!";
	public string m203 = "Ayuda: controles";
	public string m204 = "Controles del ratón\n\nBotón 1 \nBotón 2\nBotón 2 + arrastrar\nBotón 3 + arrastrar \nRueda del ratón\n\nControles del teclado\n\nW-A-S-D\nW-A-S-D + Shift \nW-A-S-D + Ctrl \nFlechas \nFlechas + Ctrl\nQ - Z";
	/// <summary>
	/// The two leading line breaks line up with the "Controles del ratón" header and the blank line under it in
	/// m204. The blank runs in the middle line up with the keyboard header in the same way.
	/// </summary>
	public string m204b = "\n\nColocar estructura \nSeleccionar objeto \nGirar cámara \nMover cámara \nAcercar/alejar \n\n\n\nMover cámara \nGirar cámara \nMover cámara rápido \nGirar cámara \nGirar cámara rápido \nAcercar/alejar";
	public string m205 = "Ayuda: controles 2";
	public string m206 = "Teclas de acceso rápido\n\n F1 \n F2 \n F3 \n F4 \n\n F5 \n F6 \n F7 \n F8 \n\n F9 \n F10 \n F11 \n F12 ";
	/// <summary>
	/// The leading "\n\n" sits opposite the "Teclas de acceso rápido" header and blank line in m206.
	/// </summary>
	public string m206b = "\n\n Cámara #1 - predeterminada \n Cámara cenital \n Cámara lateral izquierda \n Cámara lateral derecha \n\n Cámara de vehículo #1 \n Cámara de vehículo #2 \n Cámara de vehículo #3 \n Cámara de vehículo #4 \n\n Guardar mapa \n Abrir mapa \n Menú de opciones \n Captura de pantalla";
	/// <summary>
	/// m206c and m206d each give 10 lines, the header and a blank line followed by eight entries.
	/// Key 1 matches "Usar madera", 2 "Usar hierro", 3 "Usar acero", 6 "Cable de suspensión" and 8
	/// "Usar calzada". This key order is not the order of mat1 to mat8, where mat2 is Acero and
	/// mat6 is Hierro.
	/// </summary>
	public string m206c = "Materiales\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
	public string m206d = "\n\n Usar madera \n Usar hierro \n Usar acero \n Usar cable \n Usar pistón \n Cable de suspensión \n Estribo de hormigón \n Usar calzada";
	public string m207 = "Ayuda: controles 3";
	/// <summary>
	/// m208 has its header on one line with no blank line after it, so m208b starts with a single
	/// "\n". Both split into 15 lines, giving X for "Modo experto/normal", F for "Cuadrícula al
	/// frente", U for "Deshacer" and P for "Pausar simulación".
	/// </summary>
	public string m208 = "Modo experto \n X \n L \n B \n N \n M \n R \n F \n\n U \n O \n + \n - \n T \n P";
	public string m208b = "\n Modo experto/normal \n Estructura básica \n Crear travesaños \n Crear tablero  \n Construir en espejo \n Cuadrícula al fondo \n Cuadrícula al frente \n\n Deshacer \n Rehacer \n Adelantar el reloj \n Atrasar el reloj \n Iniciar/detener simulación \n Pausar simulación";
	/// <summary>
	/// No header here, so m208c and m208d pair directly line by line: Enter with "Reiniciar mapa",
	/// Space with "Modo selección", Insert with "Info del puente" and Home with "Centrar cámara".
	/// </summary>
	public string m208c = "Enter \n Space \n Insert \n Home ";
	public string m208d = "Reiniciar mapa \n Modo selección \n Info del puente \n Centrar cámara";
	
	public string m301 = "Elige un grupo de mapas";
	/// <summary>
	/// grupo1 to grupo4 name the same four groups, in the same order, as m1002 to m1005 (afueras,
	/// ciudad, valle, mixto).
	/// </summary>
	public string grupo1 = "Afueras";
	public string grupo2 = "Ciudad";
	public string grupo3 = "Valle";
	public string grupo4 = "Mixto";
	
	public string m401 = "Elige nivel";
	/// <summary>
	/// The trailing space separates the label from whatever text follows it.
	/// </summary>
	public string m601 = "Mapa: ";
	
	public string tests = "Pruebas";
	
	public string materiais = "Materiales:";
	/// <summary>
	/// The number n in mat n is the same material as in hint_mat n and mensagem8n. For example, 2
	/// is steel in all three and 6 is iron in all three, unlike the key numbers in m206c and m206d.
	/// </summary>
	public string mat1 = "Madera";
	public string mat2 = "Acero";
	public string mat3 = "Cable";
	public string mat4 = "Calzada";
	public string mat5 = "Pistón";
	public string mat6 = "Hierro";
	public string mat7 = "Hormigón";
	public string mat8 = "Suspensión";
	/// <summary>
	/// anc and t_anchor hold the same text, as do anc2 and t_anchor2. Each is its own field, so
	/// editing one leaves the other unchanged.
	/// </summary>
	public string anc = "Unión";
	public string anc2 = "Unión libre";
	public string mat41 = "Tablero de madera";
	public string mat42 = "Tablero de acero";
	public string mat43 = "Tablero de hierro";
	
	public string hint_mat1 = "Usar madera";
	public string hint_mat2 = "Usar acero";
	public string hint_mat3 = "Usar cable";
	public string hint_mat4 = "Usar calzada";
	public string hint_mat5 = "Usar pistón";
	public string hint_mat6 = "Usar hierro";
	public string hint_mat7 = "Usar hormigón";
	public string hint_mat8 = "Usar cable de suspensión";
	
	public string t_anchor = "Unión";
	public string t_anchor2 = "Unión libre";
	
	public string m = "M";
	public string m701 = "Nueva partida";
	public string m702 = "Escribe tu nombre";
	
	public string m801 = "Opciones";
	public string m802 = "Calidad gráfica";
	/// <summary>
	/// One string carries three labels separated by runs of spaces, so their positions depend on
	/// character counts. Lengthening "Baja" pushes "Normal" and "Alta" to the right.
	/// </summary>
	public string m803 = "Baja             Normal             Alta";
	public string m804 = "Vegetación";
	/// <summary>
	/// Laid out the same way as m803, with three labels spread by spaces in a single string.
	/// </summary>
	public string m805 = "Nada           Normal           Máxima";
	public string m806 = "Volumen de la música";
	public string m807 = "Volumen";
	public string m808 = "Transparencia de la cuadrícula";
	public string m809 = "Vibración de cámara";
	public string m810 = "Cámara automática";
	public string m811 = "Resaltar piezas rotas";
	public string m815 = "Hora del día";
	public string horas = "Hora";
	
	public string m901 = "Perfil";
	
	public string m1001 = "Elige el siguiente mapa";
	/// <summary>
	/// m1002 to m1005 end in "#" with no number, so the map number is expected right after. For
	/// example, "Mapa de ciudad #" followed by 3 reads "Mapa de ciudad #3".
	/// </summary>
	public string m1002 = "Mapa de afueras #";
	public string m1003 = "Mapa de ciudad #";
	public string m1004 = "Mapa de valle #";
	public string m1005 = "Mapa mixto #";
	
	public string help = "Ayuda";
	public string options = "Opciones";
	public string finished = "Completado";
	
	
	public string su01 = "Colocando cable de suspensión";
	public string su02 = "Ajusta la tensión con el ratón.";
	public string su03 = "Clic izquierdo para terminar (clic derecho para cancelar)";
	
	/// <summary>
	/// vento1 ends with a space and vento2 has spaces on both sides, so a speed goes between them.
	/// For example, "Viento: " + 25 + " Km/h " gives "Viento: 25 Km/h ".
	/// </summary>
	public string vento1 = "Viento: ";
	public string vento2 = " Km/h ";
		
	/// <summary>
	/// quake01 ends in ":" with no trailing space, unlike vento1 and vindo, which end in ": ".
	/// </summary>
	public string quake01 = "Terremoto:";
	public string vindo = "Prueba: ";
	
	public string grid1 = "Nivel de cuadrícula ";
	
	/// <summary>
	/// Same text as falhou; the two are separate fields and change independently.
	/// </summary>
	public string mensagem01 = "Construcción fallida";
	/// <summary>
	/// mensagem02, 02b and 02c are pieces that read as one line when counts go between them. For
	/// example, "Prueba " + 3 + "/" + 5 + " completada" gives "Prueba 3/5 completada". Their leading and trailing spaces
	/// are part of that layout.
	/// </summary>
	public string mensagem02 = "Prueba ";
	public string mensagem02b = "/";
	public string mensagem02c = " completada";
	public string mensagem03 = "¡Enhorabuena! ¡Nivel superado!";
	/// <summary>
	/// mensagem04 to 06 cover saving: in progress, done and failed. mensagem07 to 09 follow the
	/// same order for loading.
	/// </summary>
	public string mensagem04 = "Guardando el mapa...";
	public string mensagem05 = "Guardado.";
	public string mensagem06 = "No se pudo guardar.";
	public string mensagem07 = "Cargando el mapa...";
	public string mensagem08 = "Carga completada.";
	public string mensagem09 = "No se pudo cargar.";
	/// <summary>
	/// These come in on/off pairs, but the order is not the same in every pair. mensagem10 is off
	/// and 11 is on, while 12 is on and 13 is off.
	/// </summary>
	public string mensagem10 = "Autoenfoque: desactivado";
	public string mensagem11 = "Autoenfoque: activado";
	public string mensagem12 = "Calzada automática: activada";
	public string mensagem13 = "Calzada automática: desactivada";
	public string mensagem14 = "Usar travesaños";
	public string mensagem15 = "Travesaños: desactivados";
	public string mensagem16 = "Modo espejo: activado";
	public string mensagem17 = "Modo espejo: desactivado";
	public string mensagem50 = "En pausa";
	public string mensagem51 = "Prueba en curso";
	public string mensagem52 = "Editar";
	public string mensagem53 = "Reiniciar";
	/// <summary>
	/// mensagem54 is a label for the four modes in 54a to 54d. mensagem55 is the full text for the
	/// "off" case, so it has no separate fragment.
	/// </summary>
	public string mensagem54 = "Ver esfuerzos:";
	public string mensagem54a = "Movimiento";
	public string mensagem54b = "Uniones";
	public string mensagem54c = "Ángulo";
	public string mensagem54d = "Total";
	public string mensagem55 = "Ver esfuerzos: no";
	public string mensagem56 = "Captura de pantalla guardada";
	public string mensagem57 = "Deshacer";
	public string mensagem58 = "Modo rápido: ";
	public string mensagem59 = "Modo selección";
	public string mensagem60 = "Modo experto";
	public string mensagem61 = "Modo normal";
	/// <summary>
	/// Same text as mensagem100.
	/// </summary>
	public string mensagem62 = "Material insuficiente";
	public string mensagem63 = "Presupuesto insuficiente";
	public string mensagem64 = "Archivo no encontrado";
	public string mensagem65 = "No hay ningún mapa";
	public string mensagem67 = "Prueba automática completada";
	public string mensagem68 = "Rehacer";
	public string mensagem81 = "Madera seleccionada";
	public string mensagem82 = "Acero seleccionado";
	public string mensagem83 = "Cable seleccionado";
	public string mensagem84 = "Calzada seleccionada";
	public string mensagem85 = "Pistón seleccionado";
	public string mensagem86 = "Hierro seleccionado";
	public string mensagem87 = "Hormigón seleccionado";
	public string mensagem88 = "Cable de suspensión seleccionado";
	public string mensagem91 = "Ajusta la tensión del cable (clic para confirmar)";
	public string mensagem92 = "Anclajes unidos";
	public string mensagem93 = "No hay ningún vehículo activo";

	/// <summary>
	/// Each car counts as 1t, so n cars read "n coches (nt)". For example, mensagem105 is 5 cars
	/// and 5t. The weight is part of the literal, so changing a count means editing both numbers.
	/// </summary>
	public string mensagem101 = "Prueba de carga: 1 coche (1t)";
	public string mensagem102 = "Prueba de carga: 2 coches (2t)";
	public string mensagem103 = "Prueba de carga: 3 coches (3t)";
	public string mensagem104 = "Prueba de carga: 4 coches (4t)";
	public string mensagem105 = "Prueba de carga: 5 coches (5t)";
	public string mensagem106 = "Prueba de carga: 6 coches (6t)";
	public string mensagem107 = "Prueba de carga: 7 coches (7t)";
	public string mensagem108 = "Prueba de carga: 8 coches (8t)";
	public string mensagem109 = "Prueba de carga: 9 coches (9t)";
	
	/// <summary>
	/// Each bus counts as 3t, so n buses give 3n t. For example, mensagem204 is 4 buses and 12t.
	/// </summary>
	public string mensagem201 = "Prueba de carga: 1 autobús (3t)";
	public string mensagem202 = "Prueba de carga: 2 autobuses (6t)";
	public string mensagem203 = "Prueba de carga: 3 autobuses (9t)";
	public string mensagem204 = "Prueba de carga: 4 autobuses (12t)";
	public string mensagem205 = "Prueba de carga: 5 autobuses (15t)";
	public string mensagem206 = "Prueba de carga: 6 autobuses (18t)";
	public string mensagem207 = "Prueba de carga: 7 autobuses (21t)";
	public string mensagem208 = "Prueba de carga: 8 autobuses (24t)";
	public string mensagem209 = "Prueba de carga: 9 autobuses (27t)";
	
	/// <summary>
	/// The locomotive weight rises by 100t per entry, from 100t in mensagem301 to 500t in
	/// mensagem305.
	/// </summary>
	public string mensagem301 = "Prueba de carga: locomotora (100t)";
	public string mensagem302 = "Prueba de carga: locomotora (200t)";
	public string mensagem303 = "Prueba de carga: locomotora (300t)";
	public string mensagem304 = "Prueba de carga: locomotora (400t)";
	public string mensagem305 = "Prueba de carga: locomotora (500t)";
	
	public string mensagem401 = "Prueba de paso: barco (8m)";
	
	/// <summary>
	/// Each tank counts as 30t, so n tanks give 30n t. For example, mensagem507 is 7 tanks and
	/// 210t.
	/// </summary>
	public string mensagem501 = "Prueba de carga: 1 tanque (30t)";
	public string mensagem502 = "Prueba de carga: 2 tanques (60t)";
	public string mensagem503 = "Prueba de carga: 3 tanques (90t)";
	public string mensagem504 = "Prueba de carga: 4 tanques (120t)";
	public string mensagem505 = "Prueba de carga: 5 tanques (150t)";
	public string mensagem506 = "Prueba de carga: 6 tanques (180t)";
	public string mensagem507 = "Prueba de carga: 7 tanques (210t)";
	public string mensagem508 = "Prueba de carga: 8 tanques (240t)";
	public string mensagem509 = "Prueba de carga: 9 tanques (270t)";

	/// <summary>
	/// pecas starts with one space and ends with two, so it sits between a count and the text after
	/// it.
	/// </summary>
	public string pecas = " piezas  ";
	/// <summary>
	/// ton and kg start with a space so they follow a number directly. For example, 12 + " kg"
	/// reads "12 kg".
	/// </summary>
	public string ton = " toneladas";
	public string kg = " kg";
	
	public string total = "Total";
	public string p01 = "Probar el puente";
	public string p02 = "Centrar cámara";
	public string p03 = "Cámara";
	public string p04 = "Avisos";
	public string p05 = "Opciones";
	public string p06 = "Menú";
	/// <summary>
	/// The "(u)" in p07 is the same key that m208 lists for "Deshacer".
	/// </summary>
	public string p07 = "Deshacer (u)";
	public string p08 = "Seleccionar";
	public string p09 = "Opciones de construcción";
	public string p10 = "Materiales disponibles";
	
	public string next = "Siguiente nivel";

	/// <summary>
	/// Each m21xx label has an m21xxd partner with a longer description of the same stress view.
	/// m2105 and m2105d turn the view off.
	/// </summary>
	public string m2101 = "Esfuerzo por movimiento";
	public string m2101d = "Esfuerzo según el movimiento";
	public string m2102 = "Esfuerzo en uniones";
	public string m2102d = "Esfuerzo sobre las uniones";
	public string m2103 = "Esfuerzo angular";
	public string m2103d = "Esfuerzo según el movimiento angular";
	public string m2104 = "Esfuerzo total";
	public string m2104d = "Mostrar el esfuerzo total";
	public string m2105 = "Ocultar";
	public string m2105d = "No mostrar esfuerzos";
	
	public string m2201 = "Coches";
	/// <summary>
	/// This string ends with an open parenthesis and no closing one. The rest of the label is not
	/// part of this string, so keep the trailing "(". The same applies to the other "Probar con ... ("
	/// strings and sel02.
	/// </summary>
	public string m2201d = "Probar con coches (";
	public string m2202 = "Autobuses";
	public string m2202d = "Probar con autobuses (";
	public string m2203 = "Locomotora";
	public string m2203d = "Probar con locomotora (";	
	public string m2204 = "Barco";
	public string m2204d = "Probar con barco (";	
	public string m2205 = "Viento fuerte";
	public string m2205d = "Probar con viento fuerte  (";
	public string m2206 = "Terremoto";
	public string m2206d = "Probar con terremoto (";
	
	/// <summary>
	/// m2207d1 and m2207d2 are the open and close pair. m22071 and m22072 are separate labels and
	/// do not follow the d naming.
	/// </summary>
	public string m2207d1 = "Abrir el puente";
	public string m2207d2 = "Cerrar el puente";
	public string m22071 = "Prueba de apertura";
	public string m22072 = "Bajar el puente levadizo";
	
	public string m2208 = "Tanque";
	public string m2208d = "Probar con tanque (";
	
	public string slower = "Más lento";
	public string faster = "Más rápido";
	
	public string falhou = "Construcción fallida";
	public string edit = "Editar puente";
	
	/// <summary>
	/// j01 ends with ": " and j02 has spaces on both sides, so two counts fit around them. For
	/// example, "Uniones: " + 40 + " Rotas: " + 2 gives "Uniones: 40 Rotas: 2".
	/// </summary>
	public string j01 = "Uniones: ";
	public string j02 = " Rotas: ";
	
	public string s01 = "Centrar cámara";
	public string s02 = "Cámara";
	public string s03 = "Ver esfuerzos";
	public string s04 = "Cámara de acción automática";
	public string s05 = "Hacer la prueba oficial";
	public string s06 = "Velocidad de simulación";
	public string s07 = "Prueba manual";	

	/// <summary>
	/// m3002 to m3009 share their text with f04 to f11, except m3004 against f06 and m3006 against
	/// f08. Editing one block leaves the other as it was.
	/// </summary>
	public string m3001 = "Información del puente";
	public string m3002 = "Coste total:";
	public string m3003 = "Peso total:";
	public string m3004 = "Piezas estructurales: ";
	public string m3005 = "Récord (coste más bajo)";
	public string m3006 = "Sin récord";
	/// <summary>
	/// m3007, m3008, m3011 and metros start with a space so a number can sit in front of them.
	/// </summary>
	public string m3007 = " longitud (m)";
	public string m3008 = " presupuesto";
	public string m3009 = "Datos de la obra";
	public string m3010 = "Uniones usadas";
	public string m3011 = " fijas";
	public string m3012 = "Enlaces totales";
	public string m3013 = "Rotas";
	public string metros = " metros";
	
	
	/// <summary>
	/// As with m21xx, each m50xx label has an m50xxd description. m5001b and m5001bd are the
	/// colour-mode counterpart of m5001 and m5001d.
	/// </summary>
	public string m5001 = "Modo Rx";
	public string m5001d = "Fondo en gris";
	public string m5002 = "Autoenfoque";
	public string m5002d = "La cámara sigue al cursor";
	public string m5003 = "Presentación";
	public string m5003d = "Vista aérea del mapa";
	public string m5004 = "Cámara de coche #1";
	public string m5004d = "Cámara trasera del coche";
	public string m5005 = "Cámara de coche #2";
	public string m5005d = "Cámara lateral";
	public string m5006 = "Cámara de coche #3";
	public string m5006d = "Cámara frontal";
	public string m5007 = "Cambiar vehículo";
	public string m5007d = "Cambiar a otro vehículo";
	
	public string r01 = "Nuevo récord";
	/// <summary>
	/// This ends with ": " and no cost, so the cost value is expected to follow directly on the
	/// same line.
	/// </summary>
	public string r02 = "¡Enhorabuena! \n¡Nuevo récord en este mapa!\nPuente más barato: ";
	public string r03 = "Récord anterior";
	public string r04 = "Coste de tu puente";
	public string r05 = "Escribe tu nombre: ";
	
	/// <summary>
	/// f01 ends with ": " so the completed item follows on the same line.
	/// </summary>
	public string f01 = "Completado: ";
	public string f02 = "Siguiente nivel";
	public string f03 = "Seguir en este nivel";
	public string f04 = "Coste total:";
	public string f05 = "Peso total:";
	/// <summary>
	/// Longer than m3004, with "Total de" in front.
	/// </summary>
	public string f06 = "Total de piezas estructurales: ";
	public string f07 = "Récord (coste más bajo)";
	/// <summary>
	/// f08 is in parentheses while m3006 is not. sem_recorde holds the same text as f08.
	/// </summary>
	public string f08 = "(Sin récord)";
	public string f09 = " longitud (m)";
	public string f10 = " presupuesto";
	public string f11 = "Datos de la obra";
	
	
	public string del = "Borrar";
	public string sair = "Salir";
	
	public string pausa = "Pausa";
	public string ju01 = "Unión libre (para pistones)";
	public string ju02 = "Cambiar a unión normal";
	public string screenshot = "Captura de pantalla";
	public string at01 = "Lado izquierdo";
	public string at02 = "Lado derecho";
	public string at03 = "Vista cenital";
	public string at04 = "Vista central";

	/// <summary>
	/// The "\n" puts the instruction in parentheses on a second line, each line starting with a
	/// space.
	/// </summary>
	public string sel01 = "Indica el destino \n (clic para confirmar)";
	public string sel02 = "Seleccionado \n (";
	public string sel03 = "Quitar selección";
	public string sel04 = "Borrar selección";
	public string sel05 = "Duplicar selección";
	public string sel06 = "Mover selección";
	
	
	/// <summary>
	/// Each m200x label pairs with an m200xd description, the same pattern as m50xx and m60xx.
	/// </summary>
	public string m2001 = "Menú de mapas";
	public string m2001d = "Jugar otro mapa";
	public string m2002 = "Guardar mapa";
	public string m2002d = "Guardar el estado de la obra";
	public string m2003 = "Abrir mapa";
	public string m2003d = "Abrir un proyecto guardado";
	public string m2004 = "Reiniciar mapa";
	public string m2004d = "Descartar el trabajo y empezar el mapa de nuevo";
	
	public string m6001 = "Calzada automática";
	public string m6001d = "Coloca la calzada automáticamente";
	public string m6002 = "Travesaños";
	public string m6002d = "Coloca travesaños automáticamente";
	public string m6003 = "Modo espejo";
	public string m6003d = "Construye en espejo automáticamente";
	public string m6004 = "Modo experto";
	/// <summary>
	/// The "(x)" in m6004d and m6005d is the key that m208 lists for "Modo experto/normal".
	/// </summary>
	public string m6004d = "Cambiar a modo experto (x)";
	public string m6005 = "Modo normal";
	public string m6005d = "Cambiar a modo normal (x)";

	public string e01 = "Estructura básica";
	public string e02 = "Cuadrícula un nivel al fondo (PageDown)";
	public string e03 = "Cuadrícula un nivel al frente (PageUp)";
	
	public string q00 = "Confirmar";
	public string q00b = "Aviso";
	/// <summary>
	/// In each confirmation, "\n\n" leaves a blank line between the warning and the question.
	/// </summary>
	public string q01 = "Si reinicias el mapa, se perderá todo el trabajo hecho. \n\n¿Empezar de nuevo?";
	public string q02 = "Si abres un mapa guardado, se perderá todo el trabajo hecho. \n\n¿Abrir el mapa?";
	public string q03 = "Escribe un nombre de perfil.";
	public string q04 = "Todas las ranuras de perfil están ocupadas. \n\nBorra un perfil para poder crear uno nuevo.";
	public string q05 = "Un perfil borrado no se puede recuperar. \n\n¿Borrar el perfil seleccionado?";
	public string q06 = "¿Salir del juego?";
	
	/// <summary>
	/// exit and sair hold the same text, "Salir".
	/// </summary>
	public string sim = "Sí";
	public string cancel = "Cancelar";
	public string exit = "Salir";
	
	public string pro01 = "Borrar perfil";
	public string pro02 = "Cargar perfil";
	
	public string st00 = "Jugar";
	
	public string st01 = "Resolución";
	public string st02 = "Calidad gráfica";
	/// <summary>
	/// stq1 to stq3 run from lowest to highest, the same order as the three labels in m803.
	/// </summary>
	public string stq1 = "Rápida";
	public string stq2 = "Normal";
	public string stq3 = "Máxima";
	public string st03 = "Idioma";
	/// <summary>
	/// The language names id1 to id9 appear in their own languages rather than in Spanish. They
	/// are meant to be readable to someone who does not read Spanish.
	/// </summary>
	public string id1 = "English";
	public string id2 = "Português";
	public string id3 = "Deutsch";
	public string id4 = "Polski";
	/// <summary>
	/// id5 and id9 use Cyrillic and Japanese characters, and the Spanish text throughout uses
	/// accents. The source file must be saved in an encoding that keeps them.
	/// </summary>
	public string id5 = "Русский";
	public string id6 = "Français";
	public string id7 = "Español";
	public string id8 = "Italiano";
	public string id9 = "日本語";
	
	public string st04 = "Modo ventana";
	
	public string ed01 = "Probar el mapa";
	public string ed02 = "Salir del editor de mapas";
	public string ed03 = "Reiniciar mapa";
	public string ed04 = "Elegir textura";
	public string ed05 = "Pintar textura";
	public string ed06 = "Editar altura";
	public string ed07 = "Plantar árboles";
	public string ed08 = "Colocar edificios";
	public string ed09 = "Lista de materiales (en juego)";
	public string ed10 = "Lista de pruebas (en juego)";
	public string ed11 = "Cielo y sol";
	public string ed12 = "Colocar anclajes fijos";
	public string ed13 = "Guardar mapa";
	public string ed14 = "Abrir mapa personalizado";
	
	public string ed101 = "Ajustes del mapa nuevo";
	public string ed102 = "Altura del terreno: ";
	public string ed103 = "Altura del agua: ";
	public string ed104 = "Anchura del río: ";
	public string ed105 = "Textura base";
	public string ed201 = "Elige los materiales disponibles (en juego)";
	public string ed301 = "Elige las pruebas (en juego)";
	public string ed401 = "Cielo";
	public string ed402 = "Visibilidad con niebla";
	public string ed403 = "Color de la niebla";
	public string ed404 = "Color ambiental";
	public string ed501 = "Guardar mapa";
	public string ed502 = "Nombre del archivo:";
	public string ed601 = "Abrir un mapa personalizado guardado";
	public string ed602 = "Archivo seleccionado: ";
	/// <summary>
	/// In C#, "\\" is a single backslash, so the text shown is "\custom folder".
	/// </summary>
	public string ed603 = "(Los mapas personalizados se guardan en: \\custom folder)";
	
	public string ed701 = "Mapas personalizados";
	public string ed702 = "Crear mapa nuevo";
	public string ed703 = "Abrir mapa guardado";
	
	public string custom = "Mapas personalizados";
	public string vento_nivel = "Nivel";
	public string terremoto_nivel = "Nivel";
	
	public string unlocked = "Jugar mapas desbloqueados";
	public string mensagem94 = "Se necesita un tamaño mínimo";
	public string mensagem95 = "Hay un obstáculo";
	public string mensagem96 = "No hay nada seleccionado";

	public string q07 = "Este perfil está en uso. \nCambia a otro perfil para poder borrarlo.";
	
	public string ed51 = "Editar mapa";
	public string ed52 = "Guardando";
	public string ed53 = "Espera, por favor...";
	public string ed54 = "Abriendo el mapa";
	public string ed55 = "Editar altura";
	/// <summary>
	/// ed56, ed59, ed61 and ed64 are hints in parentheses for the mouse actions of the tool named
	/// just before them.
	/// </summary>
	public string ed56 = "(Clic izquierdo para subir, [Shift] + clic izquierdo para bajar)";
	public string ed57 = "Pintar terreno";
	public string ed58 = "Plantar árboles";
	public string ed59 = "(Clic izquierdo para colocar, [Shift] + clic izquierdo para quitar)";
	public string ed60 = "Editar edificios";
	public string ed61 = "(Clic izquierdo para girar, clic derecho para quitar)";
	public string ed62 = "Altura fija";
	public string ed63 = "Anclajes fijos";
	public string ed64 = "(Clic izquierdo para quitar un anclaje)";
	public string ed65 = "Elegir objeto";
	public string ed66 = "Elegir árbol";
	public string ed67 = "Elegir material";
	/// <summary>
	/// ed68, ed69 and ed70 end with ": " so a value follows on the same line.
	/// </summary>
	public string ed68 = "Tamaño del pincel: ";
	public string ed69 = "Intensidad: ";
	public string ed70 = "Altura fija: ";
	
	public string m106 = "Jugar mapa personalizado";
	
	public string f12 = "Récord mundial";
	public string f13 = "Puntuación del nivel";
	public string f14 = "Puntuación total";
	
	public string wr1 = "Récords mundiales";
	public string wr2 = "Puente más barato";
	public string wr3 = "Menos piezas usadas";
	public string wr4 = "Puente más ligero";
	public string pagina = "Página";
	public string records = "récords";
	public string ante_page = "Página anterior";
	public string prox_page = "Página siguiente";
	public string lista_rank1 = "Ranking mundial: coste";
	public string lista_rank2 = "Ranking mundial: piezas";
	public string lista_rank3 = "Ranking mundial: peso total";
	
	public string fi00 = "Completado";
	public string fi01 = "Enhorabuena";
	public string fi02 = "¡Has terminado el juego!";
	public string fi03 = "Tu puntuación final: ";
	public string fi04 = "Tu puesto en el ranking mundial: ";
	
	/// <summary>
	/// A single pound sign used as the currency symbol.
	/// </summary>
	public string moeda = "£";
	
	public string sem_recorde = "(Sin récord)";
	
	public string q08 = "Si sales del editor, se perderán todos los cambios sin guardar. \n\n¿Seguro que quieres salir?";
	public string q09 = "Si reinicias el mapa nuevo, se perderán todos los cambios sin guardar. \n\n¿Seguro que quieres reiniciarlo?";
	public string q10 = "Si abres un mapa, se perderán todos los cambios sin guardar. \n\n¿Abrir el mapa?";
	
	public string efeitos = "Efectos de cámara";
	
	public string sombra = "Dibujar sombras";
	
	public string copy1 = "Se ha superado el número máximo de activaciones. Contacta con el servicio de atención al cliente. Error 42";
	public string copy2 = "No se pudo activar. No se pudo conectar con el servidor.";
	
	public string mensagem97 = "Para crear el tablero hace falta el modo espejo";
	public string mensagem98 = "El tablero debe crearse en el nivel 1 de la cuadrícula";
	public string mensagem99 = "No se encontró el anclaje reflejado";
	public string mensagem100 = "Material insuficiente";
	public string e01b = "Estructura compleja";
	public string q11 = "Ya existe un archivo con ese nombre. \n¿Quieres sobrescribirlo?";
	public string pausa2 = "Reanudar";
	public string ed71 = "Abrir mapa";
	public string ed72 = "Editar altura: fijar el valor en 0";
	public string ed73 = "Borrar archivo";
	/// <summary>
	/// Ends with ":\n", so the name of the map being deleted is expected on the line after it.
	/// </summary>
	public string q12 = "Un mapa borrado no se puede recuperar. \nSe borrará el mapa personalizado:\n";
	public string q13 = "Ya existe un perfil con ese nombre. \nEscribe otro nombre de perfil.";
	public string mapa_custom = "Mapa";
	
	public string m5001b = "Modo color";
	public string m5001bd = "Colores normales";
	public string pp1 = "Puente: ";
	public string pp2 = "Presupuesto:";
	public string del_susp = "Borrar cable de suspensión";
	public string help_titulo_page5 = "Ayuda";
	public string hint_page5 = "Cables de suspensión";
	/// <summary>
	/// Starts with "\n" for a blank first line. The "\n\n\n" leaves two blank lines before the last
	/// paragraph.
	/// </summary>
	public string help_page5 = "\nCables de suspensión:\n\nLos cables de suspensión se tienden en forma de parábola para soportar la carga máxima.\n\n\nPara ello, marca el punto inicial y el final del cable y luego arrastra el ratón hacia ti para ajustar la tensión.";
	public string obj_grupo1 = "Objetos/afueras";
	public string obj_grupo2 = "Objetos/ciudad";
	public string obj_grupo3 = "Objetos/accesorios";
	public string demo01 = "No disponible en la versión de demostración";
	public string demo02 = "Versión de demostración";
	public string instala01 = "Incluye las siguientes versiones de idioma: ";
	/// <summary>
	/// This text is shown as is and is not translated.
	/// </summary>
	public string copy3 = "Internal Error 7394";
	
	/// <summary>
	/// Has an empty body and reads or writes no field; all of this class's text is reached through
	/// its public fields.
	/// </summary>
	void Main () {
		

		
	}
}
