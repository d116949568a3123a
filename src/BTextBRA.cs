/*
 * Holds the game's Portuguese user-interface text as public string fields: menu labels, hints,
 * help pages, status messages, test names, dialogs and map-editor labels, plus one TextAsset field
 * for credits. The player's scene builder adds it to the "1_Textos" object as one of ten language
 * tables, and Art.Fill then runs over it. Some fields are whole sentences. Others are fragments
 * meant to sit next to a number or a partner string, so their leading and trailing spaces and
 * their line breaks carry layout. Because the fields are public on a MonoBehaviour, Unity
 * serializes them, so a value saved in a scene or prefab overrides the initializer written here.
 */
using UnityEngine;

[System.Serializable]
public class BTextBRA : MonoBehaviour {
	
	/// <summary>
	/// The only field here that Art.Fill touches. When it is null, Fill stores a blank TextAsset
	/// named "creditos_txt" in it. Fill handles only texture, audio, skin, material, movie, font,
	/// text-asset and physic-material fields, so it leaves every string below unchanged.
	/// </summary>
	public TextAsset creditos_txt;
	
	public string versao = "Pontes";
	public string nome_jogador = "Jogador";
	public string vazio = string.Empty;
	/// <summary>
	/// By their wording, hint_page1 to hint_page4 match the four help pages titled m201, m203, m205
	/// and m207. A fifth page is described near the end by hint_page5, help_titulo_page5 and
	/// help_page5.
	/// </summary>
	public string hint_back = "Voltar";
	public string hint_page1 = "Bem-vindo";
	public string hint_page2 = "Navegação";
	public string hint_page3 = "Atalhos";
	public string hint_page4 = "Teclas do modo especialista";
	public string hint_play = "Começar a jogar";
	public string hint_load = "Carregar perfil";
	public string hint_start = "Iniciar jogo";
	public string hint_loadpro = "Escolher perfil";
	public string hint_continue = "Continuar";
	public string hint_resetoptions = "Restaurar padrões";
	public string close = "Fechar";
	public string som = "Som ligado/desligado";
	
	/// <summary>
	/// Main-menu labels. m102 and m103 are the show and hide wordings of one options toggle. The
	/// custom-map entry is m106, further down.
	/// </summary>
	public string m101 = "Novo jogo";
	public string m102 = "Mostrar opções";
	public string m103 = "Ocultar opções";
	public string m104 = "Continuar";
	public string m105 = "Criar mapa";
	
	/// <summary>
	/// Each help page is a title string (m201, m203, m205, m207) followed by its body string or
	/// strings.
	/// </summary>
	public string m201 = "Ajuda: Bem-vindo";
	public string m202 = "Bem-vindo! \n\nSua tarefa é construir pontes com os materiais disponíveis.\nCada ponte pronta precisa passar por vários testes, com veículos de verdade e muito mais.\n\nUse cada material no lugar certo e projete sua própria ponte.\nAs possibilidades são infinitas!\n\nDivirta-se projetando!";
	public string m203 = "Ajuda: Controles";
	/// <summary>
	/// The left column of a two-column help page. It has five mouse rows and six keyboard rows, and
	/// m204b has the same counts. A row added to or removed from one string must be matched in the
	/// other, or every later row pairs with the wrong action.
	/// </summary>
	public string m204 = "Controles do mouse\n\nBotão 1 \nBotão 2\nBotão 2 + arrastar\nBotão 3 + arrastar \nRoda do mouse\n\nControles do teclado\n\nW-A-S-D\nW-A-S-D + Shift \nW-A-S-D + Ctrl \nSetas \nSetas + Ctrl\nQ - Z";
	/// <summary>
	/// The two leading line breaks line up with the "Controles do mouse" header and the blank line under it in
	/// m204. The blank runs in the middle line up with the keyboard header in the same way.
	/// </summary>
	public string m204b = "\n\nColocar estrutura \nSelecionar objeto \nGirar câmera \nMover câmera \nAproximar/afastar \n\n\n\nMover câmera \nGirar câmera \nMover câmera rápido \nGirar câmera \nGirar câmera rápido \nAproximar/afastar";
	public string m205 = "Ajuda: Controles 2";
	/// <summary>
	/// Twelve keys in three blocks of four, split by blank lines. m206b has four actions in each of
	/// three blocks. For example, F9 pairs with "Salvar mapa", the first row of the third block.
	/// </summary>
	public string m206 = "Teclas de atalho\n\n F1 \n F2 \n F3 \n F4 \n\n F5 \n F6 \n F7 \n F8 \n\n F9 \n F10 \n F11 \n F12 ";
	/// <summary>
	/// The leading "\n\n" sits opposite the "Teclas de atalho" header and blank line in m206.
	/// </summary>
	public string m206b = "\n\n Câmera #1 - padrão \n Câmera de cima \n Câmera lateral esquerda \n Câmera lateral direita \n\n Câmera do veículo #1 \n Câmera do veículo #2 \n Câmera do veículo #3 \n Câmera do veículo #4 \n\n Salvar mapa \n Abrir mapa \n Menu de opções \n Captura de tela";
	/// <summary>
	/// Header plus keys 1 to 8. m206d opens with "\n\n" to skip the header and blank line, then
	/// lists one action per key. Key 2 is "Usar ferro" and key 3 is "Usar aço".
	/// </summary>
	public string m206c = "Materiais\n\n 1 \n 2 \n 3 \n 4 \n 5 \n 6 \n 7 \n 8";
	public string m206d = "\n\n Usar madeira \n Usar ferro \n Usar aço \n Usar cabo \n Usar pistão \n Cabo de suspensão \n Pilar de concreto \n Usar pista";
	public string m207 = "Ajuda: Controles 3";
	/// <summary>
	/// The header shares its line with nothing else, so m208b starts with a single "\n". Both
	/// strings then have seven rows, a blank line and six rows. For example, U pairs with
	/// "Desfazer" and T with "Iniciar/parar simulação".
	/// </summary>
	public string m208 = "Modo especialista \n X \n L \n B \n N \n M \n R \n F \n\n U \n O \n + \n - \n T \n P";
	public string m208b = "\n Modo especialista/normal \n Estrutura básica \n Criar travessas \n Criar tabuleiro  \n Espelhamento \n Mover grade para trás \n Mover grade para frente \n\n Desfazer \n Refazer \n Adiantar o relógio \n Atrasar o relógio \n Iniciar/parar simulação \n Pausar simulação";
	/// <summary>
	/// A third shortcut column pair with no header and no leading break. Its four keys match
	/// m208d's four actions row by row, so Home pairs with "Centralizar câmera".
	/// </summary>
	public string m208c = "Enter \n Space \n Insert \n Home ";
	public string m208d = "Reiniciar mapa \n Modo de seleção \n Informações da ponte \n Centralizar câmera";
	
	/// <summary>
	/// The four group names follow the same order as the map titles m1002 to m1005: suburb, city,
	/// canyon, mixed.
	/// </summary>
	public string m301 = "Escolha o grupo de mapas";
	public string grupo1 = "Subúrbio";
	public string grupo2 = "Cidade";
	public string grupo3 = "Cânion";
	public string grupo4 = "Misto";
	
	public string m401 = "Escolha o nível";
	public string m601 = "Mapa: ";
	
	public string tests = "Testes";
	
	/// <summary>
	/// mat1 to mat8 use their own order, which hint_mat1 to hint_mat8 and mensagem81 to mensagem88
	/// share. It is not the number-key order in m206d. For example, mat2 and mensagem82 are steel
	/// while key 2 selects iron, and mat6 is iron while key 6 is the suspension cable.
	/// </summary>
	public string materiais = "Materiais:";
	public string mat1 = "Madeira";
	public string mat2 = "Aço";
	public string mat3 = "Cabo";
	public string mat4 = "Pista";
	public string mat5 = "Pistão";
	public string mat6 = "Ferro";
	public string mat7 = "Concreto";
	public string mat8 = "Suspensão";
	/// <summary>
	/// anc and anc2 hold the same words as t_anchor and t_anchor2. They are separate fields, so
	/// changing the wording means editing both pairs.
	/// </summary>
	public string anc = "Junta";
	public string anc2 = "Junta livre";
	/// <summary>
	/// Deck variants, named wood, steel, iron in that order. This order differs from mat2 (steel)
	/// and mat6 (iron).
	/// </summary>
	public string mat41 = "Tabuleiro de madeira";
	public string mat42 = "Tabuleiro de aço";
	public string mat43 = "Tabuleiro de ferro";
	
	public string hint_mat1 = "Usar madeira";
	public string hint_mat2 = "Usar aço";
	public string hint_mat3 = "Usar cabo";
	public string hint_mat4 = "Usar pista";
	public string hint_mat5 = "Usar pistão";
	public string hint_mat6 = "Usar ferro";
	public string hint_mat7 = "Usar concreto";
	public string hint_mat8 = "Usar cabo de suspensão";
	
	public string t_anchor = "Junta";
	public string t_anchor2 = "Junta livre";
	
	public string m = "M";
	public string m701 = "Novo jogo";
	public string m702 = "Digite seu nome";
	
	public string m801 = "Opções";
	public string m802 = "Qualidade gráfica";
	/// <summary>
	/// Three option names packed into one string. The runs of spaces between them set where each
	/// word falls on screen, so a longer translation changes the spacing. m805 is laid out the same
	/// way, low to high.
	/// </summary>
	public string m803 = "Baixa             Normal             Alta";
	public string m804 = "Vegetação";
	public string m805 = "Nenhuma           Normal           Máxima";
	public string m806 = "Volume da música";
	public string m807 = "Volume";
	public string m808 = "Transparência da grade";
	public string m809 = "Tremor da câmera";
	public string m810 = "Câmera automática";
	public string m811 = "Destacar peças danificadas";
	/// <summary>
	/// horas is a unit word with no surrounding spaces. Any spacing around a time value has to come
	/// from elsewhere.
	/// </summary>
	public string m815 = "Hora do dia";
	public string horas = "Horas";
	
	public string m901 = "Perfil";
	
	public string m1001 = "Escolha o próximo mapa";
	/// <summary>
	/// Each map title ends in "#" with no space, so a number written right after it reads as, for
	/// example, "Mapa da cidade #3".
	/// </summary>
	public string m1002 = "Mapa do subúrbio #";
	public string m1003 = "Mapa da cidade #";
	public string m1004 = "Mapa do cânion #";
	public string m1005 = "Mapa misto #";
	
	public string help = "Ajuda";
	public string options = "Opções";
	public string finished = "Concluído";
	
	
	public string su01 = "Colocando cabo de suspensão";
	public string su02 = "Ajuste a tensão com o mouse.";
	public string su03 = "Clique esquerdo para concluir (clique direito para cancelar)";
	
	/// <summary>
	/// The two pieces frame a speed: "Vento: " + 40 + " Km/h " reads "Vento: 40 Km/h ". The
	/// trailing space after "Km/h" is part of the string.
	/// </summary>
	public string vento1 = "Vento: ";
	public string vento2 = " Km/h ";
		
	/// <summary>
	/// quake01, vindo and grid1 each end with a space so that a value written after them does not
	/// touch the label.
	/// </summary>
	public string quake01 = "Terremoto: ";
	public string vindo = "Teste: ";
	
	public string grid1 = "Nível da grade ";
	
	/// <summary>
	/// Same wording as falhou further down. The two fields are independent.
	/// </summary>
	public string mensagem01 = "Falha na construção";
	/// <summary>
	/// mensagem02, 02b and 02c are pieces that read as one line when counts go between them. For
	/// example, "Teste " + 3 + "/" + 5 + " concluído" gives "Teste 3/5 concluído". Their leading and trailing spaces
	/// are part of that layout.
	/// </summary>
	public string mensagem02 = "Teste ";
	public string mensagem02b = "/";
	public string mensagem02c = " concluído";
	public string mensagem03 = "Parabéns, nível concluído!";
	public string mensagem04 = "Salvando o mapa.";
	public string mensagem05 = "Mapa salvo.";
	public string mensagem06 = "Não foi possível salvar.";
	public string mensagem07 = "Carregando mapa...";
	public string mensagem08 = "Carregamento concluído.";
	public string mensagem09 = "Não foi possível carregar.";
	/// <summary>
	/// mensagem10 to mensagem17 are off/on or on/off pairs for camera focus, auto track, crossbeams
	/// and mirroring. mensagem14 reads as an action rather than an "ativadas" state.
	/// </summary>
	public string mensagem10 = "Foco automático: desligado";
	public string mensagem11 = "Foco automático: ligado";
	public string mensagem12 = "Pista automática: ativada";
	public string mensagem13 = "Pista automática: desativada";
	public string mensagem14 = "Usar travessas";
	public string mensagem15 = "Travessas: desativadas";
	public string mensagem16 = "Espelhamento: ativado";
	public string mensagem17 = "Espelhamento: desativado";
	public string mensagem50 = "Pausado";
	public string mensagem51 = "Teste em andamento";
	public string mensagem52 = "Editar";
	public string mensagem53 = "Recomeçar";
	/// <summary>
	/// mensagem54 ends in ": " and reads as a prefix to one of mensagem54a to 54d, for example
	/// "Mostrar tensão: Juntas". mensagem55 is the whole off message.
	/// </summary>
	public string mensagem54 = "Mostrar tensão: ";
	public string mensagem54a = "Movimento";
	public string mensagem54b = "Juntas";
	public string mensagem54c = "Ângulo";
	public string mensagem54d = "Total";
	public string mensagem55 = "Mostrar tensão: desligado";
	public string mensagem56 = "Captura de tela salva";
	public string mensagem57 = "Desfazer";
	public string mensagem58 = "Modo rápido: ";
	public string mensagem59 = "Modo de seleção";
	public string mensagem60 = "Modo especialista";
	public string mensagem61 = "Modo normal";
	public string mensagem62 = "Material insuficiente";
	public string mensagem63 = "Orçamento insuficiente";
	public string mensagem64 = "Arquivo não encontrado";
	public string mensagem65 = "Nenhum mapa";
	public string mensagem67 = "Teste automático concluído";
	public string mensagem68 = "Refazer";
	public string mensagem81 = "Madeira selecionada";
	public string mensagem82 = "Aço selecionado";
	public string mensagem83 = "Cabo selecionado";
	public string mensagem84 = "Pista selecionada";
	public string mensagem85 = "Pistão selecionado";
	public string mensagem86 = "Ferro selecionado";
	public string mensagem87 = "Concreto selecionado";
	public string mensagem88 = "Cabo de suspensão selecionado";
	public string mensagem91 = "Ajuste a tensão do cabo (clique para confirmar)";
	public string mensagem92 = "Âncoras unidas";
	public string mensagem93 = "Nenhum veículo ativo";

	/// <summary>
	/// The suffix digit is the car count, and the weight is one ton per car: mensagem105 shows 5
	/// cars and 5t.
	/// </summary>
	public string mensagem101 = "Teste de resistência: 1 carro (1t)";
	public string mensagem102 = "Teste de resistência: 2 carros (2t)";
	public string mensagem103 = "Teste de resistência: 3 carros (3t)";
	public string mensagem104 = "Teste de resistência: 4 carros (4t)";
	public string mensagem105 = "Teste de resistência: 5 carros (5t)";
	public string mensagem106 = "Teste de resistência: 6 carros (6t)";
	public string mensagem107 = "Teste de resistência: 7 carros (7t)";
	public string mensagem108 = "Teste de resistência: 8 carros (8t)";
	public string mensagem109 = "Teste de resistência: 9 carros (9t)";
	
	/// <summary>
	/// Buses weigh 3t each, so the digit n gives 3n tons: mensagem204 is 4 buses and 12t,
	/// mensagem209 is 9 buses and 27t.
	/// </summary>
	public string mensagem201 = "Teste de resistência: 1 ônibus (3t)";
	public string mensagem202 = "Teste de resistência: 2 ônibus (6t)";
	public string mensagem203 = "Teste de resistência: 3 ônibus (9t)";
	public string mensagem204 = "Teste de resistência: 4 ônibus (12t)";
	public string mensagem205 = "Teste de resistência: 5 ônibus (15t)";
	public string mensagem206 = "Teste de resistência: 6 ônibus (18t)";
	public string mensagem207 = "Teste de resistência: 7 ônibus (21t)";
	public string mensagem208 = "Teste de resistência: 8 ônibus (24t)";
	public string mensagem209 = "Teste de resistência: 9 ônibus (27t)";
	
	/// <summary>
	/// Locomotive tests step by 100t: mensagem303 shows 300t.
	/// </summary>
	public string mensagem301 = "Teste de resistência: locomotiva (100t)";
	public string mensagem302 = "Teste de resistência: locomotiva (200t)";
	public string mensagem303 = "Teste de resistência: locomotiva (300t)";
	public string mensagem304 = "Teste de resistência: locomotiva (400t)";
	public string mensagem305 = "Teste de resistência: locomotiva (500t)";
	
	/// <summary>
	/// The only ship test string. It gives a clearance height rather than a weight.
	/// </summary>
	public string mensagem401 = "Teste de passagem: navio (8m)";
	
	/// <summary>
	/// Tanks weigh 30t each: mensagem507 is 7 tanks and 210t.
	/// </summary>
	public string mensagem501 = "Teste de resistência: 1 tanque (30t)";
	public string mensagem502 = "Teste de resistência: 2 tanques (60t)";
	public string mensagem503 = "Teste de resistência: 3 tanques (90t)";
	public string mensagem504 = "Teste de resistência: 4 tanques (120t)";
	public string mensagem505 = "Teste de resistência: 5 tanques (150t)";
	public string mensagem506 = "Teste de resistência: 6 tanques (180t)";
	public string mensagem507 = "Teste de resistência: 7 tanques (210t)";
	public string mensagem508 = "Teste de resistência: 8 tanques (240t)";
	public string mensagem509 = "Teste de resistência: 9 tanques (270t)";

	/// <summary>
	/// pecas has one leading and two trailing spaces, so it sits between a count and whatever
	/// follows. ton and kg carry only a leading space.
	/// </summary>
	public string pecas = " peças  ";
	public string ton = " ton";
	public string kg = " kg";
	
	public string total = "Total";
	public string p01 = "Testar a ponte";
	public string p02 = "Centralizar câmera";
	public string p03 = "Câmera";
	public string p04 = "Avisos";
	public string p05 = "Opções";
	public string p06 = "Menu";
	/// <summary>
	/// "(u)" names the same key that m208 lists for "Desfazer".
	/// </summary>
	public string p07 = "Desfazer (u)";
	public string p08 = "Selecionar";
	public string p09 = "Opções de construção";
	public string p10 = "Materiais disponíveis";
	
	public string next = "Próximo nível";

	/// <summary>
	/// Title and description pairs for the stress-view modes. Their order (motion, joints, angle,
	/// total, none) matches mensagem54a to 54d followed by mensagem55.
	/// </summary>
	public string m2101 = "Tensão de movimento";
	public string m2101d = "Tensão causada pelo movimento";
	public string m2102 = "Tensão nas juntas";
	public string m2102d = "Tensão aplicada às juntas";
	public string m2103 = "Tensão angular";
	public string m2103d = "Tensão causada pelo movimento angular";
	public string m2104 = "Tensão total";
	public string m2104d = "Mostrar a tensão total";
	public string m2105 = "Não mostrar";
	public string m2105d = "Não mostrar a tensão";
	
	public string m2201 = "Carros";
	/// <summary>
	/// This string ends with an open parenthesis and no closing one. The rest of the label is not
	/// part of this string, so keep the trailing "(". The same applies to the other "Testar com ... ("
	/// strings and sel02.
	/// </summary>
	public string m2201d = "Testar com carros (";
	public string m2202 = "Ônibus";
	public string m2202d = "Testar com ônibus (";
	public string m2203 = "Locomotiva";
	public string m2203d = "Testar com locomotiva (";	
	public string m2204 = "Navio";
	public string m2204d = "Testar com navio (";	
	public string m2205 = "Vento forte";
	/// <summary>
	/// Unlike the other test descriptions, this one has two spaces before its "(".
	/// </summary>
	public string m2205d = "Testar com vento forte  (";
	public string m2206 = "Terremoto";
	public string m2206d = "Testar com terremoto (";
	
	/// <summary>
	/// m2207d1 and m2207d2 are the open and close wordings of one drawbridge action. m22071 and
	/// m22072 name the matching test steps.
	/// </summary>
	public string m2207d1 = "Abrir a ponte";
	public string m2207d2 = "Fechar a ponte";
	public string m22071 = "Teste de abertura da ponte";
	public string m22072 = "Baixar a ponte levadiça";
	
	public string m2208 = "Tanques";
	public string m2208d = "Testar com tanques (";
	
	public string slower = "Mais lento";
	public string faster = "Mais rápido";
	
	public string falhou = "Falha na construção";
	public string edit = "Editar a ponte";
	
	/// <summary>
	/// j01 ends in ": " and j02 starts and ends with spaces, so "Juntas: " + 12 + " Pontos
	/// quebrados: " + 2 reads as one line.
	/// </summary>
	public string j01 = "Juntas: ";
	public string j02 = " Pontos quebrados: ";
	
	public string s01 = "Centralizar câmera";
	public string s02 = "Câmera";
	public string s03 = "Mostrar tensão";
	public string s04 = "Câmera de ação automática";
	public string s05 = "Fazer os testes oficiais";
	public string s06 = "Velocidade da simulação";
	public string s07 = "Teste manual";	

	/// <summary>
	/// Bridge-info labels. Those with a leading space (m3007, m3008, m3011) or a trailing ": "
	/// (m3004) expect a value on that side.
	/// </summary>
	public string m3001 = "Informações da ponte";
	public string m3002 = "Custo total:";
	public string m3003 = "Peso total:";
	public string m3004 = "Peças da estrutura: ";
	public string m3005 = "Recorde (menor custo)";
	public string m3006 = "Nenhum recorde";
	public string m3007 = " Comprimento (m)";
	public string m3008 = " Orçamento";
	public string m3009 = "Dados da obra";
	public string m3010 = "Juntas usadas";
	public string m3011 = " fixas";
	public string m3012 = "Total de ligações";
	public string m3013 = "Quebradas";
	public string metros = " metros";
	
	
	public string m5001 = "Modo Rx";
	public string m5001d = "Deixar o fundo cinza";
	public string m5002 = "Foco automático";
	public string m5002d = "A câmera segue o cursor";
	public string m5003 = "Apresentação";
	public string m5003d = "Câmera com vista geral do mapa";
	public string m5004 = "Câmera do carro #1";
	public string m5004d = "Câmera atrás do carro";
	public string m5005 = "Câmera do carro #2";
	public string m5005d = "Câmera lateral";
	public string m5006 = "Câmera do carro #3";
	public string m5006d = "Câmera frontal";
	public string m5007 = "Trocar veículo";
	public string m5007d = "Mudar para outro veículo";
	
	public string r01 = "Novo recorde";
	/// <summary>
	/// This ends with ": " and no cost, so the cost value is expected to follow directly on the
	/// same line.
	/// </summary>
	public string r02 = "Parabéns! \nVocê bateu o recorde deste mapa.\nPonte de menor custo: ";
	public string r03 = "Recorde anterior";
	public string r04 = "Custo da sua ponte";
	public string r05 = "Digite seu nome: ";
	
	/// <summary>
	/// f04 to f11 mostly repeat m3002 to m3009 word for word. f08 differs from m3006 only by its
	/// parentheses and matches sem_recorde, and each field has to be edited on its own.
	/// </summary>
	public string f01 = "Concluído: ";
	public string f02 = "Próximo nível";
	public string f03 = "Continuar neste nível";
	public string f04 = "Custo total:";
	public string f05 = "Peso total:";
	public string f06 = "Total de peças da estrutura: ";
	public string f07 = "Recorde (menor custo)";
	public string f08 = "(Nenhum recorde)";
	public string f09 = " Comprimento (m)";
	public string f10 = " Orçamento";
	public string f11 = "Dados da obra";
	
	
	public string del = "Excluir";
	public string sair = "Sair";
	
	public string pausa = "Pausar";
	public string ju01 = "Junta livre (com pistão)";
	public string ju02 = "Mudar para junta normal";
	public string screenshot = "Captura de tela";
	public string at01 = "Lado esquerdo";
	public string at02 = "Lado direito";
	public string at03 = "Vista de cima";
	public string at04 = "Vista central";

	/// <summary>
	/// Both selection prompts span two lines. sel02 puts its count on the second line after " (".
	/// </summary>
	public string sel01 = "Escolha o destino \n (clique para confirmar)";
	public string sel02 = "Selecionados \n (";
	public string sel03 = "Cancelar seleção";
	public string sel04 = "Excluir seleção";
	public string sel05 = "Duplicar seleção";
	public string sel06 = "Mover seleção";
	
	
	/// <summary>
	/// Each map-menu entry is a label with a "d" description. Restarting (m2004) and opening
	/// (m2003) are the actions that the warnings q01 and q02 ask about.
	/// </summary>
	public string m2001 = "Menu de mapas";
	public string m2001d = "Jogar outro mapa";
	public string m2002 = "Salvar mapa";
	public string m2002d = "Salvar o andamento da obra";
	public string m2003 = "Abrir mapa";
	public string m2003d = "Abrir um projeto salvo";
	public string m2004 = "Reiniciar mapa";
	public string m2004d = "Descartar o trabalho e recomeçar o mapa do zero";
	
	public string m6001 = "Pista automática";
	public string m6001d = "Coloca a pista automaticamente";
	public string m6002 = "Travessas";
	public string m6002d = "Coloca travessas automaticamente";
	public string m6003 = "Espelhamento";
	public string m6003d = "Constrói espelhado automaticamente";
	/// <summary>
	/// "(x)" in m6004d and m6005d names the same key as the first row of m208, the expert/normal
	/// toggle.
	/// </summary>
	public string m6004 = "Modo especialista";
	public string m6004d = "Mudar para o modo especialista (x)";
	public string m6005 = "Modo normal";
	public string m6005d = "Mudar para o modo normal (x)";

	public string e01 = "Estrutura básica";
	/// <summary>
	/// These grid labels name PageDown and PageUp, while m208 lists R and F for the same grid
	/// moves.
	/// </summary>
	public string e02 = "Grade um nível para trás (PageDown)";
	public string e03 = "Grade um nível para frente (PageUp)";
	
	/// <summary>
	/// q00 and q00b are dialog headings: a confirmation and a warning. Each body string below ends
	/// in its own question or statement.
	/// </summary>
	public string q00 = "Confirmação";
	public string q00b = "Aviso";
	/// <summary>
	/// q01 to q06 use " \n\n" to leave a blank line between the situation and the question.
	/// </summary>
	public string q01 = "Se você reiniciar o mapa, todo o trabalho feito até agora será descartado. \n\nDeseja recomeçar do zero?";
	public string q02 = "Se você abrir um mapa salvo, todo o trabalho feito até agora será descartado. \n\nDeseja abrir o mapa?";
	public string q03 = "Digite o nome do perfil.";
	public string q04 = "Todos os espaços de perfil estão em uso. \n\nPara criar um novo, exclua um perfil existente.";
	public string q05 = "Um perfil excluído não pode ser recuperado. \n\nDeseja excluir o perfil selecionado?";
	public string q06 = "Deseja sair do jogo?";
	
	public string sim = "Sim";
	public string cancel = "Cancelar";
	public string exit = "Sair";
	
	public string pro01 = "Excluir perfil";
	public string pro02 = "Carregar perfil";
	
	public string st00 = "Jogar";
	
	public string st01 = "Escolha a resolução";
	public string st02 = "Qualidade gráfica";
	/// <summary>
	/// Three quality names for the launcher, low to high. st02 repeats m802's wording.
	/// </summary>
	public string stq1 = "Desempenho";
	public string stq2 = "Normal";
	public string stq3 = "Máxima";
	public string st03 = "Idioma";
	/// <summary>
	/// The language names id1 to id9 appear in their own languages rather than in Portuguese. They
	/// are meant to be readable to someone who does not read Portuguese.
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
	
	public string st04 = "Modo janela";
	
	/// <summary>
	/// Map-editor toolbar labels. ed13 repeats ed501's wording, and ed05 and ed57 name painting in
	/// different words.
	/// </summary>
	public string ed01 = "Testar o mapa";
	public string ed02 = "Sair do editor de mapas";
	public string ed03 = "Reiniciar o mapa";
	public string ed04 = "Escolher textura";
	public string ed05 = "Pintar textura";
	public string ed06 = "Editar altura";
	public string ed07 = "Plantar árvores";
	public string ed08 = "Colocar construções";
	public string ed09 = "Lista de materiais (no jogo)";
	public string ed10 = "Lista de testes (no jogo)";
	public string ed11 = "Céu e sol";
	public string ed12 = "Colocar âncoras fixas";
	public string ed13 = "Salvar mapa";
	public string ed14 = "Abrir mapa personalizado";
	
	/// <summary>
	/// ed102 to ed104 end in ": " so a value can follow on the same line.
	/// </summary>
	public string ed101 = "Configurar novo mapa";
	public string ed102 = "Altura do terreno: ";
	public string ed103 = "Altura da água: ";
	public string ed104 = "Largura do rio: ";
	public string ed105 = "Textura base";
	public string ed201 = "Escolha os materiais disponíveis (no jogo)";
	public string ed301 = "Defina os testes (no jogo)";
	public string ed401 = "Céu";
	public string ed402 = "Visibilidade na neblina";
	public string ed403 = "Cor da neblina";
	public string ed404 = "Cor ambiente";
	public string ed501 = "Salvar mapa";
	public string ed502 = "Nome do arquivo:";
	public string ed601 = "Abrir mapa personalizado salvo";
	public string ed602 = "Arquivo selecionado: ";
	/// <summary>
	/// "\\" is a C# escape for one backslash, so the text shows "\custom folder". The folder name
	/// stays in English.
	/// </summary>
	public string ed603 = "(Os mapas personalizados ficam em: \\custom folder)";
	
	public string ed701 = "Mapas personalizados";
	public string ed702 = "Criar novo mapa";
	public string ed703 = "Abrir mapa salvo";
	
	public string custom = "Mapa personalizado";
	/// <summary>
	/// Both fields hold "Nível " with a trailing space, ready for a number, for example "Nível 3".
	/// </summary>
	public string vento_nivel = "Nível ";
	public string terremoto_nivel = "Nível ";
	
	public string unlocked = "Jogar mapas desbloqueados";
	/// <summary>
	/// mensagem94 to mensagem96 are short build warnings shown on their own, with no slot for a
	/// value.
	/// </summary>
	public string mensagem94 = "É necessário um tamanho mínimo";
	public string mensagem95 = "Há um obstáculo";
	public string mensagem96 = "Nada selecionado";

	public string q07 = "Este perfil está em uso. \nMude para outro perfil para poder excluí-lo.";
	
	public string ed51 = "Editar mapa";
	public string ed52 = "Salvando";
	public string ed53 = "Aguarde...";
	public string ed54 = "Abrindo mapa";
	public string ed55 = "Editar altura";
	/// <summary>
	/// ed56 and ed59 name Shift plus left click as the reverse action. ed61 uses right click for
	/// removal instead.
	/// </summary>
	public string ed56 = "(Clique esquerdo para subir, [Shift] + clique esquerdo para descer)";
	public string ed57 = "Pintar terreno";
	public string ed58 = "Plantar árvores";
	public string ed59 = "(Clique esquerdo para colocar, [Shift] + clique esquerdo para remover)";
	public string ed60 = "Editar construções";
	public string ed61 = "(Clique esquerdo para girar, clique direito para remover)";
	public string ed62 = "Altura fixa";
	public string ed63 = "Âncora fixa";
	public string ed64 = "(Clique esquerdo para remover a âncora)";
	public string ed65 = "Escolher objeto";
	public string ed66 = "Escolher árvore";
	public string ed67 = "Escolher material";
	public string ed68 = "Tamanho do pincel: ";
	public string ed69 = "Intensidade: ";
	public string ed70 = "Altura fixa: ";
	
	public string m106 = "Jogar mapa personalizado";
	
	/// <summary>
	/// f12 to f14 are record and score labels. Like f04 to f11, they carry no colon.
	/// </summary>
	public string f12 = "Recorde mundial";
	public string f13 = "Pontuação do nível";
	public string f14 = "Pontuação total";
	
	public string wr1 = "Recordes mundiais";
	public string wr2 = "Ponte de menor custo";
	public string wr3 = "Menos peças usadas";
	public string wr4 = "Ponte mais leve";
	/// <summary>
	/// pagina ends and records starts with a space, so "Página " + 2 and 40 + " recordes" read
	/// cleanly.
	/// </summary>
	public string pagina = "Página ";
	public string records = " recordes";
	public string ante_page = "Página anterior";
	public string prox_page = "Próxima página";
	public string lista_rank1 = "Ranking mundial: custo";
	public string lista_rank2 = "Ranking mundial: peças";
	public string lista_rank3 = "Ranking mundial: peso total";
	
	public string fi00 = "Concluído";
	public string fi01 = "Parabéns";
	public string fi02 = "Você terminou o jogo!";
	/// <summary>
	/// fi03 and fi04 end in ": " so the score or rank goes straight after them.
	/// </summary>
	public string fi03 = "Sua pontuação final: ";
	public string fi04 = "Sua posição no ranking mundial: ";
	
	/// <summary>
	/// A single currency symbol with no spaces. Any spacing next to an amount comes from elsewhere.
	/// </summary>
	public string moeda = "£";
	
	public string sem_recorde = "(Nenhum recorde)";
	
	/// <summary>
	/// Editor-side counterparts of q01 and q02, with the same " \n\n" split between the warning and
	/// the question.
	/// </summary>
	public string q08 = "Se você sair do editor, todas as alterações não salvas serão descartadas. \n\nDeseja mesmo sair?";
	public string q09 = "Se você reiniciar o novo mapa, todas as alterações não salvas serão descartadas. \n\nDeseja mesmo reiniciar?";
	public string q10 = "Se você abrir um mapa, todas as alterações não salvas serão descartadas. \n\nDeseja abrir o mapa?";
	
	public string efeitos = "Efeitos de câmera";
	
	public string sombra = "Sombras";
	
	public string copy1 = "O limite de ativações foi excedido. Entre em contato com o suporte ao cliente. Error 42";
	public string copy2 = "Não foi possível fazer a ativação. Falha na conexão com o servidor.";
	
	public string mensagem97 = "É preciso ativar o espelhamento para criar o tabuleiro";
	public string mensagem98 = "O tabuleiro deve ser criado no nível 1 da grade";
	public string mensagem99 = "Âncora espelhada não encontrada";
	/// <summary>
	/// Same wording as mensagem62. The two fields are independent.
	/// </summary>
	public string mensagem100 = "Material insuficiente";
	public string e01b = "Estrutura complexa";
	public string q11 = "Já existe um arquivo com este nome. \nDeseja substituí-lo?";
	public string pausa2 = "Continuar";
	public string ed71 = "Abrir mapa";
	public string ed72 = "Editar altura: fixar o valor em 0";
	public string ed73 = "Excluir arquivo";
	/// <summary>
	/// Ends with "\n" so the name of the map being deleted goes on its own line after the question.
	/// </summary>
	public string q12 = "Um mapa excluído não pode ser recuperado. \nExcluir o mapa personalizado:\n";
	public string q13 = "Já existe um perfil com este nome. \nDigite outro nome de perfil.";
	public string mapa_custom = "Mapa";
	
	/// <summary>
	/// The colour-mode pair that goes with m5001 and m5001d, the grey-background mode.
	/// </summary>
	public string m5001b = "Modo colorido";
	public string m5001bd = "Cores normais";
	public string pp1 = "Ponte: ";
	public string pp2 = "Orçamento: ";
	public string del_susp = "Excluir cabo de suspensão";
	public string help_titulo_page5 = "Ajuda";
	public string hint_page5 = "Cabos de suspensão";
	/// <summary>
	/// Starts with "\n" and keeps blank lines inside. The page title comes from help_titulo_page5
	/// and the tab label from hint_page5.
	/// </summary>
	public string help_page5 = "\nCabos de suspensão:\n\nOs cabos de suspensão são esticados em forma de parábola para aguentar a carga máxima.\n\n\nPara isso, marque o início e o fim do cabo e depois arraste o mouse na sua direção para ajustar a tensão.";
	public string obj_grupo1 = "Objetos/Subúrbio";
	public string obj_grupo2 = "Objetos/Cidade";
	public string obj_grupo3 = "Objetos/Acessórios";
	public string demo01 = "Não disponível na versão demo";
	public string demo02 = "Versão demo";
	/// <summary>
	/// Ends in ": " so a list of languages can follow on the same line.
	/// </summary>
	public string instala01 = "Idiomas incluídos nesta versão: ";
	/// <summary>
	/// This text is shown as is, untranslated.
	/// </summary>
	public string copy3 = "Internal Error 7394";
	
	/// <summary>
	/// The body is empty, so a call to this method does nothing.
	/// </summary>
	void Main () {
		

		
	}
}
