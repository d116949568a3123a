/*
 * Holds the French interface text as public string fields on a MonoBehaviour, each set to its
 * French wording, plus one TextAsset slot for credits. Unity serializes public fields, so values
 * saved on a scene or prefab instance of this component replace these initializers, and editing a
 * literal here may not change what an existing instance shows. Many strings are fragments meant to
 * be joined with numbers, or to pair line by line with a partner string, so their spaces, colons,
 * '#' signs and line breaks carry layout. Nothing in this class reads or changes the fields.
 */
using UnityEngine;

[System.Serializable]
public class BTextFRA : MonoBehaviour {
	
	/// <summary>
	/// This field has no initializer, so it stays null until a TextAsset is assigned in the
	/// Inspector or by code. Every other field here carries its French default in the source.
	/// </summary>
	public TextAsset creditos_txt;
	
	public string versao = "Ponts";
	public string nome_jogador = "Joueur";
	public string vazio = string.Empty;
	public string hint_back = "Retour";
	public string hint_page1 = "Bienvenue";
	public string hint_page2 = "Navigation";
	public string hint_page3 = "Raccourcis";
	public string hint_page4 = "Touches du mode expert";
	public string hint_play = "Jouer";
	public string hint_load = "Charger un profil";
	public string hint_start = "Commencer la partie";
	public string hint_loadpro = "Choisir un profil";
	public string hint_continue = "Continuer";
	public string hint_resetoptions = "Rétablir les réglages par défaut";
	public string close = "Fermer";
	public string som = "Son activé / désactivé";
	
	public string m101 = "Nouvelle partie";
	public string m102 = "Afficher les options";
	public string m103 = "Masquer les options";
	public string m104 = "Continuer";
	public string m105 = "Créer une carte";
	
	/// <summary>
	/// Each help page pairs a title with the body in the next field: m201 with m202, m203 with
	/// m204, m205 with m206, and m207 with m208.
	/// </summary>
	public string m201 = "Aide : bienvenue";
	/// <summary>
	/// The \n escapes are literal line breaks, and each \n\n leaves one blank line between
	/// paragraphs, so this body shows as four blocks ending with the closing greeting.
	/// </summary>
	public string m202 = "Bienvenue ! \n\nVotre mission : construire des ponts avec les matériaux fournis.\nChaque pont terminé doit réussir diverses épreuves, avec de vrais véhicules qui le traversent.\n\nPlacez chaque matériau au bon endroit pour concevoir vos propres ponts.\nLes possibilités sont infinies !\n\nBonne construction !";
	public string m203 = "Aide : commandes";
	/// <summary>
	/// This is the key column of a two-column page, and m204b is the action column. Both split into
	/// 16 lines, and an entry faces the line at the same index. The third line, 'Bouton 1', faces
	/// 'Poser une structure', and the seventh, 'Molette', faces 'Zoom avant / arrière'. Adding or
	/// removing a line here needs the same change in m204b.
	/// </summary>
	public string m204 = "Souris\n\nBouton 1 \nBouton 2\nBouton 2 + glisser\nBouton 3 + glisser \nMolette\n\nClavier\n\nW-A-S-D\nW-A-S-D + Shift \nW-A-S-D + Ctrl \nFlèches \nFlèches + Ctrl\nQ - Z";
	/// <summary>
	/// The two leading line breaks line up with the "Souris" header and the blank line under it in
	/// m204. The blank runs in the middle line up with the keyboard header in the same way.
	/// </summary>
	public string m204b = "\n\nPoser une structure \nSélectionner un objet \nFaire pivoter la caméra \nDéplacer la caméra \nZoom avant / arrière \n\n\n\nDéplacer la caméra \nFaire pivoter la caméra \nDéplacer la caméra (rapide) \nFaire pivoter la caméra \nFaire pivoter la caméra (rapide) \nZoom avant / arrière";
	public string m205 = "Aide : commandes 2";
	/// <summary>
	/// This is the key column of the shortcut page and has 16 lines, like m206b: a header, a blank
	/// line, then three groups of four keys split by blank lines. Counting from the top, ' F9 ' is
	/// the 13th line and faces 'Enregistrer la carte', and ' F12 ', the 16th, faces the screenshot
	/// line.
	/// </summary>
	public string m206 = "Raccourcis clavier\n\n F1 \n F2 \n F3 \n F4 \n\n F5 \n F6 \n F7 \n F8 \n\n F9 \n F10 \n F11 \n F12 ";
	/// <summary>
	/// The leading "\n\n" sits opposite the "Raccourcis clavier" header and blank line in m206.
	/// </summary>
	public string m206b = "\n\n Caméra #1 - par défaut \n Caméra vue de dessus \n Caméra côté gauche \n Caméra côté droit \n\n Caméra embarquée #1 \n Caméra embarquée #2 \n Caméra embarquée #3 \n Caméra embarquée #4 \n\n Enregistrer la carte \n Ouvrir une carte \n Menu des options \n Capture d\'écran";
	/// <summary>
	/// This is the key column of the materials list. It and m206d both have 10 lines, with the
	/// header and blank here facing two leading breaks there. The number keys do not follow the
	/// matN suffixes: key 2 faces 'Utiliser le fer' although mat2 is Acier, while key 5 faces
	/// pistons, as mat5 does.
	/// </summary>
	public string m206c = "Matériaux\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
	/// <summary>
	/// In a C# string literal, \' gives the same character as a plain apostrophe, so either form
	/// yields identical text.
	/// </summary>
	public string m206d = "\n\n Utiliser le bois \n Utiliser le fer \n Utiliser l\'acier \n Utiliser les câbles \n Utiliser les pistons \n Câble de suspension \n Culée en béton \n Utiliser la chaussée";
	public string m207 = "Aide : commandes 3";
	/// <summary>
	/// This is the key column of the expert-mode page and has 15 lines. Unlike m204 it has no blank
	/// line after its header, which is why m208b starts with one \n rather than two. ' X ' on the
	/// second line faces ' Mode expert / normal ', and ' U ', after the blank line, faces ' Annuler
	/// '.
	/// </summary>
	public string m208 = "Mode expert \n X \n L \n B \n N \n M \n R \n F \n\n U \n O \n + \n - \n T \n P";
	public string m208b = "\n Mode expert / normal \n Structure de base \n Créer des entretoises \n Créer un tablier  \n Création en miroir \n Éloigner la grille \n Rapprocher la grille \n\n Annuler \n Rétablir \n Avancer l\'heure \n Reculer l\'heure \n Lancer / arrêter la simulation \n Mettre la simulation en pause";
	/// <summary>
	/// This forms a separate four-line pair with m208d and has no header, so neither string starts
	/// with a break. 'Enter' faces 'Recommencer la carte' and 'Home' faces 'Centrer la caméra'.
	/// </summary>
	public string m208c = "Enter \n Space \n Insert \n Home ";
	public string m208d = "Recommencer la carte \n Mode sélection \n Infos du pont \n Centrer la caméra";
	
	public string m301 = "Choisir un groupe de cartes";
	/// <summary>
	/// The four group names run in the same order as the map titles m1002 to m1005, Banlieue
	/// through Mixte.
	/// </summary>
	public string grupo1 = "Banlieue";
	public string grupo2 = "Ville";
	public string grupo3 = "Canyon";
	public string grupo4 = "Mixte";
	
	public string m401 = "Choix du niveau";
	/// <summary>
	/// This ends with a space after the colon, so a value joined directly after it stays one space
	/// away. vento1, mensagem58, j01 and ed102 to ed104 follow the same pattern.
	/// </summary>
	public string m601 = "Carte : ";
	
	public string tests = "Tests";
	
	public string materiais = "Matériaux :";
	public string mat1 = "Bois";
	public string mat2 = "Acier";
	public string mat3 = "Câble";
	public string mat4 = "Chaussée";
	public string mat5 = "Piston";
	public string mat6 = "Fer";
	public string mat7 = "Béton";
	public string mat8 = "Suspension";
	/// <summary>
	/// anc and anc2 repeat the text of t_anchor and t_anchor2. They are separate fields, so editing
	/// one pair does not change the other.
	/// </summary>
	public string anc = "Nœud";
	public string anc2 = "Nœud libre";
	public string mat41 = "Tablier en bois";
	public string mat42 = "Tablier en acier";
	public string mat43 = "Tablier en fer";
	
	public string hint_mat1 = "Utiliser le bois";
	public string hint_mat2 = "Utiliser l\'acier";
	public string hint_mat3 = "Utiliser les câbles";
	public string hint_mat4 = "Utiliser la chaussée";
	public string hint_mat5 = "Utiliser les pistons";
	public string hint_mat6 = "Utiliser le fer";
	public string hint_mat7 = "Utiliser le béton";
	public string hint_mat8 = "Utiliser les câbles de suspension";
	
	public string t_anchor = "Nœud";
	public string t_anchor2 = "Nœud libre";
	
	public string m = "M";
	/// <summary>
	/// This has the same text as m101 but is its own field, so the two are edited independently.
	/// </summary>
	public string m701 = "Nouvelle partie";
	public string m702 = "Entrez votre nom";
	
	public string m801 = "Options";
	public string m802 = "Qualité graphique";
	/// <summary>
	/// Three level labels are packed into one string, and the runs of spaces set the gaps between
	/// them. A longer or shorter word therefore moves every label to its right. m805 is built the
	/// same way.
	/// </summary>
	public string m803 = "Basse             Normale             Haute";
	public string m804 = "Végétation";
	public string m805 = "Aucune           Normale           Maximale";
	public string m806 = "Volume de la musique";
	public string m807 = "Volume";
	public string m808 = "Transparence de la grille";
	public string m809 = "Tremblement de la caméra";
	public string m810 = "Caméra automatique";
	public string m811 = "Surligner les pièces cassées";
	public string m815 = "Heure de la journée";
	public string horas = "Heure";
	
	public string m901 = "Profils";
	
	public string m1001 = "Choisir la carte suivante";
	/// <summary>
	/// This ends with '#' and nothing after it, so appending a map number to m1003 gives a title
	/// such as 'Carte ville #3'.
	/// </summary>
	public string m1002 = "Carte banlieue #";
	public string m1003 = "Carte ville #";
	public string m1004 = "Carte canyon #";
	public string m1005 = "Carte mixte #";
	
	public string help = "Aide";
	public string options = "Options";
	public string finished = "Terminé";
	
	
	public string su01 = "Pose du câble de suspension";
	public string su02 = "Réglez la tension avec la souris.";
	public string su03 = "Clic gauche pour valider (clic droit pour annuler)";
	
	/// <summary>
	/// Joined with a speed and vento2, a value of 40 reads 'Vent : 40 Km/h '. The leading space of
	/// vento2 keeps the number off the unit, and its trailing space stays in the result.
	/// </summary>
	public string vento1 = "Vent : ";
	public string vento2 = " Km/h ";
		
	public string quake01 = "Séisme :";
	public string vindo = "Test : ";
	
	/// <summary>
	/// The trailing space separates the level number, so 'Niveau de grille ' + 2 gives 'Niveau de
	/// grille 2'.
	/// </summary>
	public string grid1 = "Niveau de grille ";
	
	/// <summary>
	/// This has the same wording as falhou, but the two fields are independent.
	/// </summary>
	public string mensagem01 = "Échec de la construction";
	/// <summary>
	/// mensagem02, 02b and 02c are pieces that read as one line when counts go between them. For
	/// example, "Test " + 3 + "/" + 5 + " réussi" gives "Test 3/5 réussi". Their leading and trailing spaces
	/// are part of that layout.
	/// </summary>
	public string mensagem02 = "Test ";
	public string mensagem02b = "/";
	public string mensagem02c = " réussi";
	public string mensagem03 = "Félicitations, niveau réussi !";
	public string mensagem04 = "Enregistrement de la carte...";
	public string mensagem05 = "Carte enregistrée.";
	public string mensagem06 = "Échec de l\'enregistrement.";
	public string mensagem07 = "Chargement de la carte...";
	public string mensagem08 = "Chargement terminé.";
	public string mensagem09 = "Échec du chargement.";
	/// <summary>
	/// The on/off order differs between pairs. mensagem10 is the off state and 11 the on state,
	/// while 12, 14 and 16 are on and 13, 15 and 17 are off. Match each pair by its text, not by an
	/// even or odd suffix.
	/// </summary>
	public string mensagem10 = "Autofocus : désactivé";
	public string mensagem11 = "Autofocus : activé";
	public string mensagem12 = "Chaussée auto : activée";
	public string mensagem13 = "Chaussée auto : désactivée";
	public string mensagem14 = "Entretoises : activées";
	public string mensagem15 = "Entretoises : désactivées";
	public string mensagem16 = "Miroir : activé";
	public string mensagem17 = "Miroir : désactivé";
	public string mensagem50 = "En pause";
	public string mensagem51 = "Test en cours";
	public string mensagem52 = "Édition";
	public string mensagem53 = "Recommencer";
	/// <summary>
	/// This label ends with a colon. The four choices after it run in the same order as m2101 to
	/// m2104 (mouvement, nœuds, angle, total), and mensagem55 holds the full text for the hidden
	/// state.
	/// </summary>
	public string mensagem54 = "Afficher les contraintes :";
	public string mensagem54a = "Mouvement";
	public string mensagem54b = "Nœuds";
	public string mensagem54c = "Angle";
	public string mensagem54d = "Total";
	public string mensagem55 = "Afficher les contraintes : non";
	public string mensagem56 = "Capture d\'écran enregistrée";
	public string mensagem57 = "Annuler";
	public string mensagem58 = "Mode rapide : ";
	public string mensagem59 = "Mode sélection";
	public string mensagem60 = "Mode expert";
	public string mensagem61 = "Mode normal";
	/// <summary>
	/// This has the same text as mensagem100 but is kept separately.
	/// </summary>
	public string mensagem62 = "Matériaux insuffisants";
	public string mensagem63 = "Budget insuffisant";
	public string mensagem64 = "Fichier introuvable";
	public string mensagem65 = "Aucune carte";
	public string mensagem67 = "Tests automatiques terminés";
	public string mensagem68 = "Rétablir";
	/// <summary>
	/// The last digit of mensagem81 to 88 follows the matN and hint_matN suffixes, so mensagem86
	/// names Fer, as mat6 and hint_mat6 do.
	/// </summary>
	public string mensagem81 = "Bois sélectionné";
	public string mensagem82 = "Acier sélectionné";
	public string mensagem83 = "Câble sélectionné";
	public string mensagem84 = "Chaussée sélectionnée";
	public string mensagem85 = "Piston sélectionné";
	public string mensagem86 = "Fer sélectionné";
	public string mensagem87 = "Béton sélectionné";
	public string mensagem88 = "Câble de suspension sélectionné";
	public string mensagem91 = "Réglez la tension du câble (cliquez pour valider)";
	public string mensagem92 = "Ancrages fusionnés";
	public string mensagem93 = "Aucun véhicule actif";

	/// <summary>
	/// The count and weight are written into each string, and nothing computes them. Here a car is
	/// 1t, so N cars read Nt, and the last digit is the vehicle count. Changing the per-vehicle
	/// weight means editing all nine strings.
	/// </summary>
	public string mensagem101 = "Test de résistance : 1 voiture (1t)";
	public string mensagem102 = "Test de résistance : 2 voitures (2t)";
	public string mensagem103 = "Test de résistance : 3 voitures (3t)";
	public string mensagem104 = "Test de résistance : 4 voitures (4t)";
	public string mensagem105 = "Test de résistance : 5 voitures (5t)";
	public string mensagem106 = "Test de résistance : 6 voitures (6t)";
	public string mensagem107 = "Test de résistance : 7 voitures (7t)";
	public string mensagem108 = "Test de résistance : 8 voitures (8t)";
	public string mensagem109 = "Test de résistance : 9 voitures (9t)";
	
	/// <summary>
	/// Buses follow the same pattern at 3t each: mensagem204 shows 4 × 3 = 12t and mensagem209
	/// shows 9 × 3 = 27t.
	/// </summary>
	public string mensagem201 = "Test de résistance : 1 bus (3t)";
	public string mensagem202 = "Test de résistance : 2 bus (6t)";
	public string mensagem203 = "Test de résistance : 3 bus (9t)";
	public string mensagem204 = "Test de résistance : 4 bus (12t)";
	public string mensagem205 = "Test de résistance : 5 bus (15t)";
	public string mensagem206 = "Test de résistance : 6 bus (18t)";
	public string mensagem207 = "Test de résistance : 7 bus (21t)";
	public string mensagem208 = "Test de résistance : 8 bus (24t)";
	public string mensagem209 = "Test de résistance : 9 bus (27t)";
	
	/// <summary>
	/// The locomotive tests step by 100t, so mensagem303, the third step, reads 300t.
	/// </summary>
	public string mensagem301 = "Test de résistance : locomotive (100t)";
	public string mensagem302 = "Test de résistance : locomotive (200t)";
	public string mensagem303 = "Test de résistance : locomotive (300t)";
	public string mensagem304 = "Test de résistance : locomotive (400t)";
	public string mensagem305 = "Test de résistance : locomotive (500t)";
	
	public string mensagem401 = "Test de passage : bateau (8m)";
	
	/// <summary>
	/// Tanks count 30t each, so mensagem507 reads 7 chars and 7 × 30 = 210t. Across these groups
	/// the hundreds digit gives the vehicle type: 1 for cars, 2 for buses, 3 for the locomotive, 4
	/// for the boat and 5 for tanks.
	/// </summary>
	public string mensagem501 = "Test de résistance : 1 char (30t)";
	public string mensagem502 = "Test de résistance : 2 chars (60t)";
	public string mensagem503 = "Test de résistance : 3 chars (90t)";
	public string mensagem504 = "Test de résistance : 4 chars (120t)";
	public string mensagem505 = "Test de résistance : 5 chars (150t)";
	public string mensagem506 = "Test de résistance : 6 chars (180t)";
	public string mensagem507 = "Test de résistance : 7 chars (210t)";
	public string mensagem508 = "Test de résistance : 8 chars (240t)";
	public string mensagem509 = "Test de résistance : 9 chars (270t)";

	/// <summary>
	/// A leading space separates each unit from a number placed before it, so 12 + ton gives '12
	/// tonnes'. pecas also carries two trailing spaces.
	/// </summary>
	public string pecas = " pièces  ";
	public string ton = " tonnes";
	public string kg = " kg";
	
	public string total = "Total";
	public string p01 = "Tester le pont";
	public string p02 = "Centrer la caméra";
	public string p03 = "Caméra";
	public string p04 = "Infos";
	public string p05 = "Options";
	public string p06 = "Menu";
	/// <summary>
	/// The '(u)' here matches the U key listed for Annuler in m208 and m208b.
	/// </summary>
	public string p07 = "Annuler (u)";
	public string p08 = "Sélection";
	public string p09 = "Options de construction";
	public string p10 = "Matériaux disponibles";
	
	public string next = "Niveau suivant";

	/// <summary>
	/// Each m21xx label pairs with an m21xxd description, and the five pairs offer the same choices
	/// as mensagem54a to 54d and mensagem55.
	/// </summary>
	public string m2101 = "Contrainte de mouvement";
	public string m2101d = "Contrainte due au mouvement";
	public string m2102 = "Contrainte aux nœuds";
	public string m2102d = "Contrainte exercée sur les nœuds";
	public string m2103 = "Contrainte angulaire";
	public string m2103d = "Contrainte due au mouvement angulaire";
	public string m2104 = "Contrainte totale";
	public string m2104d = "Afficher la contrainte totale";
	public string m2105 = "Masquer";
	public string m2105d = "Ne pas afficher les contraintes";
	
	/// <summary>
	/// Each short vehicle name from m2201 to m2208 pairs with a 'Tester avec ... (' description in
	/// the field after it.
	/// </summary>
	public string m2201 = "Voitures";
	/// <summary>
	/// This string ends with an open parenthesis and no closing one. The rest of the label is not
	/// part of this string, so keep the trailing "(". The same applies to the other "Tester avec ... ("
	/// strings and sel02.
	/// </summary>
	public string m2201d = "Tester avec des voitures (";
	public string m2202 = "Bus";
	public string m2202d = "Tester avec des bus (";
	public string m2203 = "Locomotive";
	public string m2203d = "Tester avec une locomotive (";	
	public string m2204 = "Bateau";
	public string m2204d = "Tester avec un bateau (";	
	public string m2205 = "Vent fort";
	public string m2205d = "Tester avec un vent fort  (";
	public string m2206 = "Séisme";
	public string m2206d = "Tester avec un séisme (";
	
	public string m2207d1 = "Ouvrir le pont";
	public string m2207d2 = "Fermer le pont";
	public string m22071 = "Test d\'ouverture du pont";
	public string m22072 = "Abaisser le pont-levis";
	
	public string m2208 = "Chars";
	public string m2208d = "Tester avec des chars (";
	
	public string slower = "Plus lent";
	public string faster = "Plus rapide";
	
	public string falhou = "Échec de la construction";
	public string edit = "Modifier le pont";
	
	/// <summary>
	/// j01 and j02 frame two counts on one line. With 40 nodes and 2 breaks they read 'Nœuds : 40
	/// Ruptures : 2', and the leading space of j02 keeps it off the first number.
	/// </summary>
	public string j01 = "Nœuds : ";
	public string j02 = " Ruptures : ";
	
	public string s01 = "Centrer la caméra";
	public string s02 = "Caméra";
	public string s03 = "Afficher les contraintes";
	public string s04 = "Caméra d\'action automatique";
	public string s05 = "Lancer les tests officiels";
	public string s06 = "Vitesse de simulation";
	public string s07 = "Test manuel";	

	/// <summary>
	/// m3002 to m3009 share their wording with f04 to f11, except f06, which reads 'Nombre total de
	/// pièces', and f08, which is in parentheses like sem_recorde.
	/// </summary>
	public string m3001 = "Infos du pont";
	public string m3002 = "Coût total :";
	public string m3003 = "Poids total :";
	public string m3004 = "Nombre de pièces : ";
	public string m3005 = "Record (coût le plus bas)";
	public string m3006 = "Aucun record";
	/// <summary>
	/// This has a leading space, as m3008, m3011 and metros do, so joining a value directly in
	/// front leaves one space between them.
	/// </summary>
	public string m3007 = " Longueur (m)";
	public string m3008 = " Budget";
	public string m3009 = "Infos de construction";
	public string m3010 = "Nœuds utilisés";
	public string m3011 = " fixes";
	public string m3012 = "Nombre total de liaisons";
	public string m3013 = "Rompues";
	public string metros = " mètres";
	
	
	/// <summary>
	/// Each m500x field is a short label and each m500xd its description. m5001b and m5001bd hold
	/// the other color-mode pair beside m5001.
	/// </summary>
	public string m5001 = "Mode Rx";
	public string m5001d = "Fond gris";
	public string m5002 = "Autofocus";
	public string m5002d = "La caméra suit le curseur";
	public string m5003 = "Présentation";
	public string m5003d = "Vue d\'ensemble de la carte";
	public string m5004 = "Caméra voiture #1";
	public string m5004d = "Caméra arrière du véhicule";
	public string m5005 = "Caméra voiture #2";
	public string m5005d = "Caméra latérale";
	public string m5006 = "Caméra voiture #3";
	public string m5006d = "Caméra avant";
	public string m5007 = "Changer de véhicule";
	public string m5007d = "Passer à un autre véhicule";
	
	public string r01 = "Nouveau record";
	/// <summary>
	/// This ends with " : " and no cost, so the cost value is expected to follow directly on the
	/// same line.
	/// </summary>
	public string r02 = "Félicitations ! \nNouveau record sur cette carte.\nPont le moins cher : ";
	public string r03 = "Record précédent";
	public string r04 = "Coût de votre pont";
	public string r05 = "Entrez votre nom : ";
	
	public string f01 = "Terminé : ";
	public string f02 = "Niveau suivant";
	public string f03 = "Continuer ce niveau";
	public string f04 = "Coût total :";
	public string f05 = "Poids total :";
	public string f06 = "Nombre total de pièces : ";
	public string f07 = "Record (coût le plus bas)";
	public string f08 = "(aucun record)";
	public string f09 = " Longueur (m)";
	public string f10 = " Budget";
	public string f11 = "Infos de construction";
	
	
	public string del = "Supprimer";
	public string sair = "Quitter";
	
	public string pausa = "Pause";
	/// <summary>
	/// ju01 and ju02 label the two node states: free for pistons, and back to standard.
	/// </summary>
	public string ju01 = "Nœud libre (pour pistons)";
	public string ju02 = "Repasser en nœud standard";
	public string screenshot = "Capture d\'écran";
	public string at01 = "Côté gauche";
	public string at02 = "Côté droit";
	public string at03 = "Vue de dessus";
	public string at04 = "Vue centrale";

	/// <summary>
	/// The \n splits this prompt over two lines, with the click hint on the second.
	/// </summary>
	public string sel01 = "Choisissez la destination \n (cliquez pour valider)";
	public string sel02 = "Sélection \n (";
	public string sel03 = "Désélectionner";
	public string sel04 = "Supprimer la sélection";
	public string sel05 = "Dupliquer la sélection";
	public string sel06 = "Déplacer la sélection";
	
	
	public string m2001 = "Menu des cartes";
	public string m2001d = "Jouer une autre carte";
	public string m2002 = "Enregistrer la carte";
	public string m2002d = "Enregistrer l\'avancement";
	public string m2003 = "Ouvrir une carte";
	public string m2003d = "Ouvrir un projet enregistré";
	public string m2004 = "Recommencer la carte";
	public string m2004d = "Abandonner le travail et recommencer la carte depuis le début";
	
	/// <summary>
	/// Each m600x label has an m600xd description. m6004d and m6005d name the x key, the same key
	/// m208 lists for the expert/normal switch.
	/// </summary>
	public string m6001 = "Chaussée auto";
	public string m6001d = "Poser la chaussée automatiquement";
	public string m6002 = "Entretoises";
	public string m6002d = "Poser les entretoises automatiquement";
	public string m6003 = "Miroir";
	public string m6003d = "Construire en miroir automatiquement";
	public string m6004 = "Mode expert";
	public string m6004d = "Passer en mode expert (x)";
	public string m6005 = "Mode normal";
	public string m6005d = "Passer en mode normal (x)";

	public string e01 = "Structure de base";
	public string e02 = "Éloigner la grille d\'un cran (PageDown)";
	public string e03 = "Rapprocher la grille d\'un cran (PageUp)";
	
	/// <summary>
	/// q00 and q00b are dialog titles. The q01 to q13 bodies use \n\n to put a blank line between
	/// the warning and the question.
	/// </summary>
	public string q00 = "Confirmation";
	public string q00b = "Information";
	public string q01 = "Si vous recommencez la carte, tout votre travail sera perdu. \n\nRecommencer depuis le début ?";
	public string q02 = "Si vous ouvrez une carte enregistrée, tout votre travail actuel sera perdu. \n\nOuvrir la carte ?";
	public string q03 = "Entrez un nom de profil.";
	public string q04 = "Tous les emplacements de profil sont occupés. \n\nSupprimez un profil existant pour en créer un nouveau.";
	public string q05 = "Un profil supprimé ne peut pas être restauré. \n\nSupprimer le profil sélectionné ?";
	public string q06 = "Quitter le jeu ?";
	
	/// <summary>
	/// sim is the yes-button text, alongside cancel and exit.
	/// </summary>
	public string sim = "Oui";
	public string cancel = "Annuler";
	public string exit = "Quitter";
	
	public string pro01 = "Supprimer le profil";
	public string pro02 = "Charger le profil";
	
	public string st00 = "Jouer";
	
	public string st01 = "Résolution";
	public string st02 = "Qualité graphique";
	/// <summary>
	/// stq1 to stq3 are the three quality levels, lowest first, under the st02 heading.
	/// </summary>
	public string stq1 = "Performances";
	public string stq2 = "Normale";
	public string stq3 = "Maximale";
	public string st03 = "Langue";
	/// <summary>
	/// The language names id1 to id9 appear in their own languages rather than in French. They
	/// are meant to be readable to someone who does not read French.
	/// </summary>
	public string id1 = "English";
	public string id2 = "Português";
	public string id3 = "Deutsch";
	public string id4 = "Polski";
	/// <summary>
	/// The Cyrillic and Japanese names here, and the accented French throughout, depend on the
	/// source file being read with a Unicode encoding such as UTF-8; a different encoding would
	/// change the literals.
	/// </summary>
	public string id5 = "Русский";
	public string id6 = "Français";
	public string id7 = "Español";
	public string id8 = "Italiano";
	public string id9 = "日本語";
	
	public string st04 = "Mode fenêtré";
	
	public string ed01 = "Tester la carte";
	public string ed02 = "Quitter l\'éditeur de cartes";
	public string ed03 = "Recommencer la carte";
	public string ed04 = "Choisir une texture";
	public string ed05 = "Peindre la texture";
	public string ed06 = "Modifier le relief";
	public string ed07 = "Planter des arbres";
	public string ed08 = "Placer des bâtiments";
	public string ed09 = "Liste des matériaux (en jeu)";
	public string ed10 = "Liste des tests (en jeu)";
	public string ed11 = "Ciel et soleil";
	public string ed12 = "Placer des ancrages fixes";
	public string ed13 = "Enregistrer la carte";
	public string ed14 = "Ouvrir une carte perso";
	
	/// <summary>
	/// ed102 to ed104 end with ': ' so a value can follow on the same line, as ed68 to ed70 do.
	/// </summary>
	public string ed101 = "Réglages de la nouvelle carte";
	public string ed102 = "Hauteur du sol : ";
	public string ed103 = "Niveau de l\'eau : ";
	public string ed104 = "Largeur de la rivière : ";
	public string ed105 = "Texture de base";
	public string ed201 = "Choisir les matériaux disponibles (en jeu)";
	public string ed301 = "Choisir les tests (en jeu)";
	public string ed401 = "Ciel";
	public string ed402 = "Distance de visibilité du brouillard";
	public string ed403 = "Couleur du brouillard";
	public string ed404 = "Couleur ambiante";
	public string ed501 = "Enregistrer la carte";
	public string ed502 = "Nom du fichier :";
	public string ed601 = "Ouvrir une carte perso enregistrée";
	public string ed602 = "Fichier sélectionné : ";
	/// <summary>
	/// In a C# literal, \\ is one backslash, so this displays as '\custom folder'.
	/// </summary>
	public string ed603 = "(Les cartes perso sont enregistrées dans : \\custom folder)";
	
	public string ed701 = "Cartes perso";
	public string ed702 = "Créer une carte";
	public string ed703 = "Ouvrir une carte enregistrée";
	
	public string custom = "Cartes perso";
	public string vento_nivel = "Niveau";
	public string terremoto_nivel = "Niveau";
	
	public string unlocked = "Jouer les cartes débloquées";
	public string mensagem94 = "Taille minimale requise";
	public string mensagem95 = "Un obstacle gêne";
	public string mensagem96 = "Aucune sélection";

	public string q07 = "Ce profil est en cours d\'utilisation. \nPour le supprimer, passez d\'abord à un autre profil.";
	
	public string ed51 = "Modifier la carte";
	public string ed52 = "Enregistrement";
	public string ed53 = "Veuillez patienter...";
	public string ed54 = "Ouverture de la carte";
	public string ed55 = "Modifier le relief";
	/// <summary>
	/// The bracketed hints in ed56, ed59, ed61 and ed64 give the mouse actions for the editor tool
	/// named in the field just before each one.
	/// </summary>
	public string ed56 = "(Clic gauche : monter, [Shift] + clic gauche : descendre)";
	public string ed57 = "Peindre le sol";
	public string ed58 = "Planter des arbres";
	public string ed59 = "(Clic gauche : placer, [Shift] + clic gauche : supprimer)";
	public string ed60 = "Modifier les bâtiments";
	public string ed61 = "(Clic gauche : pivoter, clic droit : supprimer)";
	public string ed62 = "Hauteur fixe";
	public string ed63 = "Ancrages fixes";
	public string ed64 = "(Clic gauche pour supprimer un ancrage)";
	public string ed65 = "Choix de l\'objet";
	public string ed66 = "Choix de l\'arbre";
	public string ed67 = "Choix de la texture";
	public string ed68 = "Taille du pinceau : ";
	public string ed69 = "Intensité : ";
	public string ed70 = "Hauteur fixe : ";
	
	public string m106 = "Jouer une carte perso";
	
	public string f12 = "Record mondial";
	public string f13 = "Score du niveau";
	public string f14 = "Score total";
	
	public string wr1 = "Records mondiaux";
	public string wr2 = "Pont le moins cher";
	public string wr3 = "Le moins de pièces";
	public string wr4 = "Pont le plus léger";
	public string pagina = "Page";
	public string records = " records";
	public string ante_page = "Page précédente";
	public string prox_page = "Page suivante";
	public string lista_rank1 = "Classement mondial : coût";
	public string lista_rank2 = "Classement mondial : pièces";
	public string lista_rank3 = "Classement mondial : poids total";
	
	public string fi00 = "Terminé";
	public string fi01 = "Félicitations";
	public string fi02 = "Vous avez terminé le jeu !";
	public string fi03 = "Votre score final : ";
	public string fi04 = "Votre place au classement mondial : ";
	
	/// <summary>
	/// The currency sign is held apart from the cost labels such as m3002 and f04.
	/// </summary>
	public string moeda = "£";
	
	public string sem_recorde = "(aucun record)";
	
	public string q08 = "Si vous quittez l\'éditeur, toutes les modifications non enregistrées seront perdues. \n\nVoulez-vous vraiment quitter ?";
	public string q09 = "Si vous recommencez la nouvelle carte, toutes les modifications non enregistrées seront perdues. \n\nVoulez-vous vraiment recommencer ?";
	public string q10 = "Si vous ouvrez une carte, toutes les modifications non enregistrées seront perdues. \n\nOuvrir la carte ?";
	
	public string efeitos = "Effets de caméra";
	
	public string sombra = "Ombres";
	
	public string copy1 = "Nombre maximal d\'activations dépassé. Veuillez contacter le support client. Error 42";
	public string copy2 = "Activation impossible : la connexion au serveur a échoué.";
	
	public string mensagem97 = "Le mode miroir est requis pour créer un tablier";
	public string mensagem98 = "Le tablier doit être créé au niveau de grille 1";
	public string mensagem99 = "Ancrage miroir introuvable";
	public string mensagem100 = "Matériaux insuffisants";
	public string e01b = "Structure complexe";
	public string q11 = "Un fichier du même nom existe déjà. \nVoulez-vous l\'écraser ?";
	public string pausa2 = "Reprendre";
	public string ed71 = "Ouvrir une carte";
	public string ed72 = "Modifier le relief : fixer la valeur à 0";
	public string ed73 = "Supprimer le fichier";
	/// <summary>
	/// This ends with \n, so an appended map name lands on a third line, below the question.
	/// </summary>
	public string q12 = "Une carte supprimée ne peut pas être récupérée. \nSupprimer la carte perso :\n";
	public string q13 = "Un profil du même nom existe déjà. \nEntrez un autre nom de profil.";
	public string mapa_custom = "Carte";
	
	public string m5001b = "Mode couleur";
	public string m5001bd = "Affichage normal des couleurs";
	public string pp1 = "Pont : ";
	public string pp2 = "Budget :";
	public string del_susp = "Supprimer le câble de suspension";
	public string help_titulo_page5 = "Aide";
	public string hint_page5 = "Câbles de suspension";
	/// <summary>
	/// The leading \n leaves the first line blank, and the \n\n\n before 'Pour cela' leaves two
	/// blank lines between the paragraphs.
	/// </summary>
	public string help_page5 = "\nCâbles de suspension :\n\nUn câble de suspension se tend en forme de parabole pour supporter une charge maximale.\n\n\nPour cela, placez le début et la fin du câble, puis faites glisser la souris vers vous pour régler la tension.";
	public string obj_grupo1 = "Objets / banlieue";
	public string obj_grupo2 = "Objets / ville";
	public string obj_grupo3 = "Objets / accessoires";
	/// <summary>
	/// demo01 and demo02 are the demo-version notices. instala01 ends with ': ' so a list of
	/// languages can follow on the same line.
	/// </summary>
	public string demo01 = "Indisponible en version de démonstration";
	public string demo02 = "Version démo";
	public string instala01 = "Langues incluses : ";
	/// <summary>
	/// This text is shown as is and is not translated.
	/// </summary>
	public string copy3 = "Internal Error 7394";
	
	void Main () {
		

		
	}
}
