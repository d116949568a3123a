/*
 * Builds the ghost preview of a bridge piece while the player drags between two points, and works
 * out how much material that preview would use. Start looks up the cursor, the shared globals
 * object and the angulador objects by name, copies the prefab references out of BGlobais and
 * spawns seven placeholder previews far out of view. Each Update reads mode and material from
 * BGlobais and the drag ends from BCursor. When the length band or the material changes it
 * rebuilds the previews from the matching prefabs. It then places, turns and scales the main
 * piece, its mirror, two X previews, two talo previews and a deck. Previews that are not shown are
 * moved to far-off coordinates rather than disabled, and the summed lengths are written back to
 * BGlobais and BCursor.
 */
using UnityEngine;
[System.Serializable]
public class BFalso : MonoBehaviour
{
    Quaternion angulo;
    /// <summary>
    /// Copied from BCursor every frame. When 1, the mirror, both X previews and the first talo
    /// preview are destroyed right after the main piece is placed, and the mirror-side placement is
    /// skipped.
    /// </summary>
    public int sem_mirror = 0;
    /// <summary>
    /// Raw material code seen on the previous frame. It is stored before codes 41 to 49 are
    /// remapped, so a remapped code still compares equal to itself from one frame to the next.
    /// </summary>
    public int ultimo_material = 0;
    /// <summary>
    /// Set to 1 when the X previews are gone and the drag end has moved. The next frame clears it
    /// and zeroes tamanho_usado. Zero matches no size band, so all seven previews are instantiated
    /// again.
    /// </summary>
    public int apagou_x = 0;
    /// <summary>
    /// Distance the drag end ponto2 moved since the previous placement frame, measured from
    /// ultimo_ponto2.
    /// </summary>
    public float moveu;
    public Vector3 ultimo_ponto2;
    public  int selecionando = 0;
    public  int objetos_selecionados = 0;
    public  int selecionado;
    public GameObject visual;
    public GameObject visual_mirror;
    public GameObject visual_x1;
    public GameObject visual_x2;
    public GameObject visual_talo1;
    public GameObject visual_talo2;
    public GameObject visual_deck;
    /// <summary>
    /// Trim taken off computed piece lengths, overwritten from BCursor every frame. tamanho_menos_x
    /// is an extra trim used only on the drawn length of the X previews.
    /// </summary>
    public float tamanho_menos = 0.6f;
    public float tamanho_menos_x = 1.5f;
    public float tamanho_deck = 0;
    /// <summary>
    /// Lengths handed to BGlobais and BCursor. tamanho_constroi is the trimmed main piece, and
    /// tamanho_constroi_total adds the mirror, X and talo lengths. tamanho_deck is the deck length,
    /// or 0 when no deck is shown.
    /// </summary>
    public float tamanho_constroi;
    public float peso_constroi;
    public float peso_constroi_total;
    public float tamanho_constroi_total;
    public GameObject globais;
    public GameObject cursor;
    public GameObject angulador;
    public GameObject angulador2;
    public int tipo_material;
    public int ligado;
    public int mirror;
    public int cria_x;
    public int cria_talo;
    public int auto_deck;
    public float altura_deck;
    public int nao_pode;
    public int pontos;
    public Vector3 ponto1;
    public Vector3 ponto2;
    public Vector3 ponto1b;
    public Vector3 ponto2b;
    public Vector3 m_ponto2_atual;
    public Vector3 m_ponto1_atual;
    public Vector3 angulo_peca;
    public float angulo_real;
    public float tamanho;
    /// <summary>
    /// Length band (8, 16, 24 or 32) the current previews were instantiated for. Any other value,
    /// such as the starting 0 or the 1 set on a material change, matches no band and forces a
    /// rebuild on the next placement frame.
    /// </summary>
    public int tamanho_usado;
    public int criando_deck = 0;
    /// <summary>
    /// Z coordinate the mirrored concrete pillar preview is moved to. It is copied from BGlobais.
    /// </summary>
    public int grid_pos2 = 0;
    public int grid_nivel = 1;
    public int grid_mudou = 0;
    
    public GameObject steel8;
    public GameObject steel16;
    public GameObject steel24;
    public GameObject steel32;
    public GameObject wood8;
    public GameObject wood16;
    public GameObject wood24;
    public GameObject wood32;
    public GameObject roads8;
    public GameObject roads16;
    public GameObject roads24;
    public GameObject roads32;
    public GameObject roadw8;
    public GameObject roadw16;
    public GameObject roadw24;
    public GameObject roadw32;
    public GameObject iron8;
    public GameObject iron16;
    public GameObject iron24;
    public GameObject iron32;
    public GameObject cabo1;
    public GameObject pistao8;
    public GameObject pistao16;
    public GameObject pistao24;
    public GameObject pistao32;
    public GameObject concreto8;
    /// <summary>
    /// escala_pecas sets the x and y scale of the main preview, and escala_concreto sets those of
    /// the hovering concrete pillar.
    /// </summary>
    public int escala_pecas = 2;
    public int escala_x = 1;
    public int escala_concreto = 3;
    public float altura_chao;
    public GameObject debug3;
    /// <summary>
    /// Inclusive box copied from BGlobais in Start. On the base grid, an X or talo preview whose
    /// centre falls inside it is suppressed.
    /// </summary>
    public Vector3 carros_min;
    public Vector3 carros_max;
    public int sem_x;
    public int sem_talo1;
    public int sem_talo2;
    public int faz_talo1;
    public int faz_talo2;
    public float tamanho_pilar;
    public float largura_ponte = 48f;
    /// <summary>
    /// Per-frame lengths: b1 is the untrimmed main drag, b2 the mirror, t1 and t2 the talo
    /// previews, x1 and x2 the X previews. They are reset on each placement frame and stay 0 for
    /// any piece that is not shown.
    /// </summary>
    public float b1;
    public float b2;
    public float t1;
    public float t2;
    public float x1;
    public float x2;
    public BGlobais globais_scri;
    public BCursor cursor_scri;
    
    /// <summary>
    /// Runs once. Update relies on everything found and spawned here: the cursor, globals and
    /// angulador objects, the cached prefabs, the carros box and the seven previews.
    /// </summary>
    void Start()
    {
        // Moves this holder far below the scene. The previews are instantiated at this position,
        // so they start out of view.
        transform.position = new Vector3(-1500,-1500,-1500);
        
        // Lookups by scene object name. Update reads cursor_scri and the angulador transform
        // without a null check, so these objects are expected to exist when Start runs.
        cursor = GameObject.Find("Cursor");
        globais = GameObject.Find("BGlobais");
        angulador = GameObject.Find("Angulador");
        debug3 = GameObject.Find("Debug3");
        globais_scri = (BGlobais)globais.GetComponent(typeof(BGlobais));
        cursor_scri = (BCursor)cursor.GetComponent(typeof(BCursor));
        
        if (globais)
        {
            // Prefab references are cached on this component so that each size-band rebuild in
            // Update can pick one by material and length.
            steel8 = globais_scri.steel8;
            steel16 = globais_scri.steel16;
            steel24 = globais_scri.steel24;
            steel32 = globais_scri.steel32;
            wood8 = globais_scri.wood8;
            wood16 = globais_scri.wood16;
            wood24 = globais_scri.wood24;
            wood32 = globais_scri.wood32;
            iron8 = globais_scri.iron8;
            iron16 = globais_scri.iron16;
            iron24 = globais_scri.iron24;
            iron32 = globais_scri.iron32;
            cabo1 = globais_scri.cabo1;
            roads8 = globais_scri.roads8;
            roads16 = globais_scri.roads16;
            roads24 = globais_scri.roads24;
            roads32 = globais_scri.roads32;
            roadw8 = globais_scri.roadw8;
            roadw16 = globais_scri.roadw16;
            roadw24 = globais_scri.roadw24;
            roadw32 = globais_scri.roadw32;
            pistao8 = globais_scri.pistao8;
		    pistao16 = globais_scri.pistao16;
		    pistao24 = globais_scri.pistao24;
		    pistao32 = globais_scri.pistao32;
            concreto8 = globais_scri.concreto8;
            grid_pos2 = globais_scri.grid_pos2;
            
            // Every preview starts as the 32 steel prefab, and the deck as the 32 road prefab.
            // Because tamanho_usado starts at 0, the first placement frame replaces them all with
            // the prefabs for the real material and band.
            visual = (GameObject)Instantiate(globais_scri.steel32, transform.position, transform.rotation);
            visual.gameObject.name = "Falso_visual";
            visual_mirror = (GameObject)Instantiate(globais_scri.steel32, transform.position, transform.rotation);
            visual_mirror.gameObject.name = "Falso_mirror";
            visual_x1 = (GameObject)Instantiate(globais_scri.steel32, transform.position, transform.rotation);
            visual_x1.gameObject.name = "Falso_x1";
            visual_x2 = (GameObject)Instantiate(globais_scri.steel32, transform.position, transform.rotation);
            visual_x2.gameObject.name = "Falso_x2";
            visual_talo1 = (GameObject)Instantiate(globais_scri.steel32, transform.position, transform.rotation);
            visual_talo1.gameObject.name = "Falso_talo";
            visual_talo2 = (GameObject)Instantiate(globais_scri.steel32, transform.position, transform.rotation);
            visual_talo2.gameObject.name = "Falso_talo2";
            visual_deck = (GameObject)Instantiate(globais_scri.roads32, transform.position, transform.rotation);
            visual_deck.gameObject.name = "Falso_deck";
            
            // Read only once, so later changes to the box in BGlobais are not seen here.
            carros_min = globais_scri.carros_min;
            carros_max = globais_scri.carros_max;
            
        }
    }

    /// <summary>
    /// Runs every frame. It syncs state, then does one of three things: parks the previews, shows
    /// the hovering concrete pillar, or rebuilds and lays out the drag previews and publishes their
    /// lengths.
    /// </summary>
    void Update()
    {
        // Angulador2 is searched for on every frame until it is found. It only supplies the mirror
        // rotation when grid_mudou is 1.
        if (!angulador2) angulador2 = GameObject.Find("Angulador2");
        if (globais)
        {
            // Mode, material, mirror flag, second grid z and bridge width all come from BGlobais
            // on every frame.
            ligado = globais_scri.ligado;
            tipo_material = globais_scri.tipo_material;
            mirror = globais_scri.mirror;
            grid_pos2 = globais_scri.grid_pos2;

            largura_ponte = globais_scri.largura_ponte;
            // These writes send the lengths from the previous frame. The concrete hover branch
            // below skips the final publish, so this is the step that carries the pillar total to
            // BGlobais, one frame late.
            globais_scri.tamanho_constroi = tamanho_constroi;
            globais_scri.tamanho_constroi_total = tamanho_constroi_total;
            globais_scri.tamanho_deck = tamanho_deck;
            objetos_selecionados = globais_scri.objetos_selecionados;
            // BGlobais holds selecionado as a bool; it is turned into 0 or 1 here so it fits the
            // integer checks below.
            if (globais_scri.selecionado) selecionado = 1; else selecionado = 0;
        }
        // When ligado is 1 nothing is drawn. Every preview is sent to its own far-off spot.
        if (ligado == 1)
        {
            if (visual) visual.transform.position = new Vector3(0,-1200,-1000);
            if (visual_mirror) visual_mirror.transform.position = new Vector3(0,-1200,-1000);
            if (visual_x1) visual_x1.transform.position = new Vector3(0,-1200,-1300);
            if (visual_x2) visual_x2.transform.position = new Vector3(0,-1300,-1400);
            if (visual_talo1) visual_talo1.transform.position = new Vector3(0,-1500,-1000);
            if (visual_talo2) visual_talo2.transform.position = new Vector3(0,-1600,-1000);
            if (visual_deck) visual_deck.transform.position = new Vector3(0,-1700,-1000);
            // Made kinematic so the physics engine does not move the parked main preview.
            if (visual && visual.rigidbody) visual.rigidbody.isKinematic = true;
        }
        else
        {
            // A material change sets tamanho_usado to 1, a value no band uses. The next placement
            // frame then destroys the previews and instantiates them again with the new material's
            // prefabs.
            if (tipo_material != ultimo_material) tamanho_usado = 1;
            ultimo_material = tipo_material;
            
            // Drag state from BCursor. ponto1 and ponto2 are the ends on the main side, and
            // m_ponto1_atual and m_ponto2_atual are the matching ends on the mirror side.
            if (cursor)
            {
                pontos = cursor_scri.pontos;
                ponto1 = cursor_scri.ponto1;
                ponto2 = cursor_scri.ponto2_atual ;
                m_ponto2_atual = cursor_scri.m_ponto2_atual ;
                m_ponto1_atual = cursor_scri.m_ponto1_atual ;
                angulo_peca = cursor_scri.angulo_peca;
                angulo = cursor_scri.angulador.transform.rotation;
                angulo_real = cursor_scri.angulo_real;
                mirror = cursor_scri.mirror;
                cria_x = cursor_scri.cria_x;
                cria_talo = cursor_scri.cria_talo;
                auto_deck = cursor_scri.auto_deck;
                altura_deck = cursor_scri.altura_deck;
                nao_pode = cursor_scri.nao_pode;
                altura_chao = cursor_scri.altura_chao;
                tamanho_pilar = cursor_scri.tamanho_pilar;
                grid_nivel = cursor_scri.grid_nivel;
                grid_mudou = cursor_scri.grid_mudou;
                faz_talo1 = cursor_scri.faz_talo1;
                faz_talo2 = cursor_scri.faz_talo2;
                // The previous frame's totals are handed back to BCursor before this frame's are
                // computed.
                cursor_scri.tamanho_constroi_total = tamanho_constroi_total;
                cursor_scri.tamanho_deck = tamanho_deck;
                selecionando = cursor_scri.selecionando;
                tamanho_menos = cursor_scri.tamanho_menos;
                sem_mirror = cursor_scri.sem_mirror;

            }
            // Concrete pillar hover: material 7, no point placed, placement allowed and nothing
            // selected. On every frame these hold, visual and visual_mirror are destroyed and made
            // again from concreto8, and the other five previews are left as they are.
            if (tipo_material == 7 && ligado == 0 && pontos == 0 && nao_pode == 0 && selecionando == 0 && objetos_selecionados == 0 && selecionado == 0)
            {
                GameObject.Destroy(visual.gameObject);
                GameObject.Destroy(visual_mirror.gameObject);
                visual = (GameObject)Instantiate(concreto8, transform.position, transform.rotation);
                visual_mirror = (GameObject)Instantiate(concreto8, transform.position, transform.rotation);
                visual.gameObject.name = "Falso_visual";
                visual_mirror.gameObject.name = "Falso_mirror";
                tamanho_usado = 8;
                visual.transform.position = cursor.transform.position;
                // The centre sits half a pillar below the cursor. The 90 degree pitch on the next
                // line turns the prefab's local z axis to point down, so the pillar's length runs
                // vertically.
                visual.transform.position = new Vector3(visual.transform.position.x, visual.transform.position.y - (tamanho_pilar/2), visual.transform.position.z);
                visual.transform.eulerAngles = new Vector3(90, visual.transform.eulerAngles.y, visual.transform.eulerAngles.z);
                if (debug3) debug3.guiText.text = "Angulador Euler x : " + angulador.transform.eulerAngles.x;
                // z scale is the pillar height over the 8 band; for example, tamanho_pilar 24
                // gives 3. x and y use escala_concreto.
                visual.transform.localScale = new Vector3(visual.transform.localScale.x, visual.transform.localScale.y, tamanho_pilar / tamanho_usado);
                visual.transform.localScale = new Vector3(escala_concreto, visual.transform.localScale.y, visual.transform.localScale.z);
                visual.transform.localScale = new Vector3(visual.transform.localScale.x, escala_concreto, visual.transform.localScale.z);

                // The hover total counts one pillar, plus a second one if the mirror copy below is
                // made.
                tamanho_constroi_total = tamanho_pilar;
            
                // The mirror pillar keeps x and y but moves to the z of grid_pos2. It is skipped
                // while grid_mudou is 1.
                if (mirror == 1 && visual_mirror && grid_mudou == 0)
                {
                    visual_mirror.transform.rotation = visual.transform.rotation;
                    visual_mirror.transform.position = visual.transform.position;
                    visual_mirror.transform.localScale = visual.transform.localScale;
                    visual_mirror.transform.position = new Vector3(visual_mirror.transform.position.x, visual_mirror.transform.position.y, grid_pos2);
                    tamanho_constroi_total += tamanho_pilar;
                }
            }
            else
            {
                int esp = 0;
                // Codes 41 to 49 are kept in esp, which later forces the deck preview. 41, 42 and
                // 43 are drawn as materials 1, 2 and 6, and other codes in that range keep their
                // value. Only this frame's copy changes, because tipo_material is read from
                // BGlobais again next frame.
                if (tipo_material > 40 && tipo_material < 50)
                {
                    esp = tipo_material;
                    if (tipo_material == 41) tipo_material = 1;
                    if (tipo_material == 42) tipo_material = 2;
                    if (tipo_material == 43) tipo_material = 6;
                }
                // Drags shorter than 8 park every preview. This branch also skips the publish at
                // the end of Update, so BGlobais keeps the last lengths published.
                if (Vector3.Distance(ponto1, ponto2) < 8)
                {
                
                	if (visual) visual.transform.position = new Vector3(0,-1000,0);
			        if (visual_mirror) visual_mirror.transform.position = new Vector3(0,-1000,0);
			        if (visual_x1) visual_x1.transform.position = new Vector3(0,-1000,0);
			        if (visual_x2) visual_x2.transform.position = new Vector3(0,-1000,0);
			        if (visual_talo1) visual_talo1.transform.position = new Vector3(0,-1000,0);
			        if (visual_talo2) visual_talo2.transform.position = new Vector3(0,-1000,0);
			        if (visual_deck) visual_deck.transform.position = new Vector3(0,-1000,0);
                }
                else
                {
                
                    // Finishes the rebuild that the X check asked for on the previous frame. A
                    // tamanho_usado of 0 fits no band, so the band branch below instantiates all
                    // previews again.
                    if (apagou_x == 1)
                    {
                        apagou_x = 0;
                        tamanho_usado = 0;
                    }
                
                    // Placement runs only when ligado is 0, exactly one point is placed and
                    // placement is allowed. Otherwise the else branch parks everything.
                    if (ligado == 0 && pontos == 1 && nao_pode == 0)
                    {
                        tamanho = Vector3.Distance(ponto1, ponto2);
                        // tamanho 8 se Criar um novo objeto de 8m se ele ainda nao foi criado ,  trocar o material e/ou mudar o tamanho anterior
                        if (tamanho <= 8 && tamanho_usado != 8)
                        {
                            // Band 8. Distances under 8 are parked earlier, so this band is
                            // reached only at exactly 8. Materials 3, 5, 7 and 8 make only visual
                            // and visual_mirror again, so their X, talo and deck previews stay
                            // destroyed until a later rebuild for another material.
                            GameObject.Destroy(visual.gameObject);
                            GameObject.Destroy(visual_mirror.gameObject);
                            GameObject.Destroy(visual_x1.gameObject);
                            GameObject.Destroy(visual_x2.gameObject);
                            GameObject.Destroy(visual_talo1.gameObject);
                            GameObject.Destroy(visual_talo2.gameObject);
                            GameObject.Destroy(visual_deck.gameObject);
                            // Any tipo_material with no case here leaves visual destroyed, and the
                            // naming just after this block then fails on it, for example an esp
                            // code above 43. A deck (4) previews as steel with its road.
                            if (tipo_material == 1)
                            {
                                visual = (GameObject)Instantiate(wood8, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(wood8, transform.position, transform.rotation);
                                visual_x1 = (GameObject)Instantiate(wood8, transform.position, transform.rotation);
                                visual_x2 = (GameObject)Instantiate(wood8, transform.position, transform.rotation);
                                visual_talo1 = (GameObject)Instantiate(wood8, transform.position, transform.rotation);
                                visual_talo2 = (GameObject)Instantiate(wood8, transform.position, transform.rotation);
                                visual_deck = (GameObject)Instantiate(roadw8, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 2 || tipo_material == 4)
                            {
                                visual = (GameObject)Instantiate(steel8, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(steel8, transform.position, transform.rotation);
                                visual_x1 = (GameObject)Instantiate(steel8, transform.position, transform.rotation);
                                visual_x2 = (GameObject)Instantiate(steel8, transform.position, transform.rotation);
                                visual_talo1 = (GameObject)Instantiate(steel8, transform.position, transform.rotation);
                                visual_talo2 = (GameObject)Instantiate(steel8, transform.position, transform.rotation);
                                visual_deck = (GameObject)Instantiate(roads8, transform.position, transform.rotation);
                            }
                            if (tipo_material == 3)
                            {
                                visual = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 5)
                            {
                                visual = (GameObject)Instantiate(pistao8, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(pistao8, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 6)
                            {
                                visual = (GameObject)Instantiate(iron8, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(iron8, transform.position, transform.rotation);
                                visual_x1 = (GameObject)Instantiate(iron8, transform.position, transform.rotation);
                                visual_x2 = (GameObject)Instantiate(iron8, transform.position, transform.rotation);
                                visual_talo1 = (GameObject)Instantiate(iron8, transform.position, transform.rotation);
                                visual_talo2 = (GameObject)Instantiate(iron8, transform.position, transform.rotation);
                                visual_deck = (GameObject)Instantiate(roads8, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 7)
                            {
                                visual = (GameObject)Instantiate(concreto8, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(concreto8, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 8)
                            {
                                visual = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                                
                            }
                            visual.gameObject.name = "Falso_visual";
                            visual_mirror.gameObject.name = "Falso_mirror";
                            // Records the band, so later frames in the same band and material skip
                            // the rebuild.
                            tamanho_usado = 8;
                        }

                        // tamanho 16 se Criar um novo objeto de 16m se ele ainda nao foi criado ,  trocar o material e/ou mudar o tamanho anterior
                        if (tamanho <= 16 && tamanho > 8 && tamanho_usado != 16)
                        {
                            // Band 16 covers distances above 8 up to 16, for example 12.5. The
                            // bands do not overlap, so at most one rebuild runs per frame.
                            GameObject.Destroy(visual.gameObject);
                            GameObject.Destroy(visual_mirror.gameObject);
                            GameObject.Destroy(visual_x1.gameObject);
                            GameObject.Destroy(visual_x2.gameObject);
                            GameObject.Destroy(visual_talo1.gameObject);
                            GameObject.Destroy(visual_talo2.gameObject);
                            GameObject.Destroy(visual_deck.gameObject);
                            if (tipo_material == 1)
                            {
                                visual = (GameObject)Instantiate(wood16, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(wood16, transform.position, transform.rotation);
                                visual_x1 = (GameObject)Instantiate(wood16, transform.position, transform.rotation);
                                visual_x2 = (GameObject)Instantiate(wood16, transform.position, transform.rotation);
                                visual_talo1 = (GameObject)Instantiate(wood16, transform.position, transform.rotation);
                                visual_talo2 = (GameObject)Instantiate(wood16, transform.position, transform.rotation);
                                visual_deck = (GameObject)Instantiate(roadw16, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 2 || tipo_material == 4)
                            {
                                visual = (GameObject)Instantiate(steel16, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(steel16, transform.position, transform.rotation);
                                visual_x1 = (GameObject)Instantiate(steel16, transform.position, transform.rotation);
                                visual_x2 = (GameObject)Instantiate(steel16, transform.position, transform.rotation);
                                visual_talo1 = (GameObject)Instantiate(steel16, transform.position, transform.rotation);
                                visual_talo2 = (GameObject)Instantiate(steel16, transform.position, transform.rotation);
                                visual_deck = (GameObject)Instantiate(roads16, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 3)
                            {
                                visual = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 5)
                            {
                                visual = (GameObject)Instantiate(pistao16, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(pistao16, transform.position, transform.rotation);
                            }
                            if (tipo_material == 6)
                            {
                                visual = (GameObject)Instantiate(iron16, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(iron16, transform.position, transform.rotation);
                                visual_x1 = (GameObject)Instantiate(iron16, transform.position, transform.rotation);
                                visual_x2 = (GameObject)Instantiate(iron16, transform.position, transform.rotation);
                                visual_talo1 = (GameObject)Instantiate(iron16, transform.position, transform.rotation);
                                visual_talo2 = (GameObject)Instantiate(iron16, transform.position, transform.rotation);
                                visual_deck = (GameObject)Instantiate(roads16, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 7)
                            {
                                // Concrete uses the 8 prefab in every band. Its length comes only
                                // from the z scale set further down.
                                visual = (GameObject)Instantiate(concreto8, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(concreto8, transform.position, transform.rotation);
                            }
                            if (tipo_material == 8)
                            {
                                visual = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                            }
                            visual.gameObject.name = "Falso_visual";
                            visual_mirror.gameObject.name = "Falso_mirror";
                            tamanho_usado = 16;
                        }
                        // tamanho 24 se Criar um novo objeto de 24m se ele ainda nao foi criado ,  trocar o material e/ou mudar o tamanho anterior
                        if (tamanho <= 24 && tamanho > 16 && tamanho_usado != 24)
                        {
                            // Band 24 covers distances above 16 up to 24.
                            GameObject.Destroy(visual.gameObject);
                            GameObject.Destroy(visual_mirror.gameObject);
                            GameObject.Destroy(visual_x1.gameObject);
                            GameObject.Destroy(visual_x2.gameObject);
                            GameObject.Destroy(visual_talo1.gameObject);
                            GameObject.Destroy(visual_talo2.gameObject);
                            GameObject.Destroy(visual_deck.gameObject);
                            if (tipo_material == 1)
                            {
                                visual = (GameObject)Instantiate(wood24, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(wood24, transform.position, transform.rotation);
                                visual_x1 = (GameObject)Instantiate(wood24, transform.position, transform.rotation);
                                visual_x2 = (GameObject)Instantiate(wood24, transform.position, transform.rotation);
                                visual_talo1 = (GameObject)Instantiate(wood24, transform.position, transform.rotation);
                                visual_talo2 = (GameObject)Instantiate(wood24, transform.position, transform.rotation);
                                visual_deck = (GameObject)Instantiate(roadw24, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 2 || tipo_material == 4)
                            {
                                visual = (GameObject)Instantiate(steel24, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(steel24, transform.position, transform.rotation);
                                visual_x1 = (GameObject)Instantiate(steel24, transform.position, transform.rotation);
                                visual_x2 = (GameObject)Instantiate(steel24, transform.position, transform.rotation);
                                visual_talo1 = (GameObject)Instantiate(steel24, transform.position, transform.rotation);
                                visual_talo2 = (GameObject)Instantiate(steel24, transform.position, transform.rotation);
                                visual_deck = (GameObject)Instantiate(roads24, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 3)
                            {
                                visual = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 5)
                            {
                                visual = (GameObject)Instantiate(pistao24, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(pistao24, transform.position, transform.rotation);
                            }
                            if (tipo_material == 6)
                            {
                                visual = (GameObject)Instantiate(iron24, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(iron24, transform.position, transform.rotation);
                                visual_x1 = (GameObject)Instantiate(iron24, transform.position, transform.rotation);
                                visual_x2 = (GameObject)Instantiate(iron24, transform.position, transform.rotation);
                                visual_talo1 = (GameObject)Instantiate(iron24, transform.position, transform.rotation);
                                visual_talo2 = (GameObject)Instantiate(iron24, transform.position, transform.rotation);
                                visual_deck = (GameObject)Instantiate(roads24, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 7)
                            {
                                visual = (GameObject)Instantiate(concreto8, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(concreto8, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 8)
                            {
                                visual = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                                
                            }
                            visual.gameObject.name = "Falso_visual";
                            visual_mirror.gameObject.name = "Falso_mirror";
                            tamanho_usado = 24;
                        }

                        // tamanho 32 se Criar um novo objeto de 32m se ele ainda nao foi criado ,  trocar o material e/ou mudar o tamanho anterior
                        if (tamanho > 24 && tamanho_usado != 32)
                        {
                            // Band 32 takes every distance above 24, so pieces longer than 32 are
                            // made by stretching the 32 prefab.
                            GameObject.Destroy(visual.gameObject);
                            GameObject.Destroy(visual_x1.gameObject);
                            GameObject.Destroy(visual_x2.gameObject);
                            GameObject.Destroy(visual_mirror.gameObject);
                            GameObject.Destroy(visual_talo1.gameObject);
                            GameObject.Destroy(visual_talo2.gameObject);
                            GameObject.Destroy(visual_deck.gameObject);
                            if (tipo_material == 1)
                            {
                                visual = (GameObject)Instantiate(wood32, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(wood32, transform.position, transform.rotation);
                                visual_x1 = (GameObject)Instantiate(wood32, transform.position, transform.rotation);
                                visual_x2 = (GameObject)Instantiate(wood32, transform.position, transform.rotation);
                                visual_talo1 = (GameObject)Instantiate(wood32, transform.position, transform.rotation);
                                visual_talo2 = (GameObject)Instantiate(wood32, transform.position, transform.rotation);
                                visual_deck = (GameObject)Instantiate(roadw32, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 2 || tipo_material == 4)
                            {
                                visual = (GameObject)Instantiate(steel32, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(steel32, transform.position, transform.rotation);
                                visual_x1 = (GameObject)Instantiate(steel32, transform.position, transform.rotation);
                                visual_x2 = (GameObject)Instantiate(steel32, transform.position, transform.rotation);
                                visual_talo1 = (GameObject)Instantiate(steel32, transform.position, transform.rotation);
                                visual_talo2 = (GameObject)Instantiate(steel32, transform.position, transform.rotation);
                                visual_deck = (GameObject)Instantiate(roads32, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 3)
                            {
                                visual = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 5)
                            {
                                visual = (GameObject)Instantiate(pistao32, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(pistao32, transform.position, transform.rotation);
                            }
                            if (tipo_material == 6)
                            {
                                visual = (GameObject)Instantiate(iron32, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(iron32, transform.position, transform.rotation);
                                visual_x1 = (GameObject)Instantiate(iron32, transform.position, transform.rotation);
                                visual_x2 = (GameObject)Instantiate(iron32, transform.position, transform.rotation);
                                visual_talo1 = (GameObject)Instantiate(iron32, transform.position, transform.rotation);
                                visual_talo2 = (GameObject)Instantiate(iron32, transform.position, transform.rotation);
                                visual_deck = (GameObject)Instantiate(roads32, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 7)
                            {
                                visual = (GameObject)Instantiate(concreto8, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(concreto8, transform.position, transform.rotation);
                                
                            }
                            if (tipo_material == 8)
                            {
                                visual = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                                visual_mirror = (GameObject)Instantiate(cabo1, transform.position, transform.rotation);
                            }
                            // Unlike the other bands, naming here is left to the null-checked
                            // lines just below.
                            tamanho_usado = 32;
                        }
                        // Names are set again on every placement frame, only for previews that
                        // still exist. The X previews get different names from the ones given in
                        // Start.
                        if (visual) visual.gameObject.name = "Falso_visual";
                        if (visual_mirror) visual_mirror.gameObject.name = "Falso_mirror";
                        if (visual_x1) visual_x1.gameObject.name = "Falso X1";
                        if (visual_x2) visual_x2.gameObject.name = "Falso X2";
                    
                    
                        //muda posicao do visual ---- se Move o ponto 1 e 2 atuais
                        visual.transform.position = (ponto1 + ponto2) / 2;
                        // The main preview is centred at the drag midpoint just above. Yaw is
                        // fixed at 90, so its local z axis runs along world x, and its pitch is
                        // copied from the angulador's x angle.
                        visual.transform.eulerAngles = new Vector3(visual.transform.eulerAngles.x, 90, visual.transform.eulerAngles.z);
                        visual.transform.eulerAngles = new Vector3(angulador.transform.eulerAngles.x, visual.transform.eulerAngles.y, visual.transform.eulerAngles.z);
                        if (debug3) debug3.guiText.text = "Angulador Euler x : " + angulador.transform.eulerAngles.x;

                        // When the drag runs toward smaller x, a pitch of 270 or more is mirrored
                        // to 360 minus it; for example, 300 becomes 60.
                        if (visual.transform.eulerAngles.x >= 270 && ponto2.x < ponto1.x)
                        {
						    visual.transform.eulerAngles = new Vector3(360 - visual.transform.eulerAngles.x, visual.transform.eulerAngles.y, visual.transform.eulerAngles.z);
					    }
                        // This runs after the check above. So a drag toward smaller x and smaller
                        // y with pitch 300 turns 300 into 60 there, and back into 300 here.
                        if (ponto2.x < ponto1.x && ponto2.y < ponto1.y)
                        {
                            visual.transform.eulerAngles = new Vector3(360 - visual.transform.eulerAngles.x, visual.transform.eulerAngles.y, visual.transform.eulerAngles.z);
                        }
				        // On the second grid the main preview takes the angulador's full rotation,
				        // replacing the pitch worked out above.
				        if (grid_mudou == 1) visual.transform.rotation = angulador.transform.rotation;   
                        
                        //muda o visual atual caso ja tenha criado-          retirado tamanho menos para visualizar tamanho total
					    float b = tamanho / tamanho_usado;
					    visual.transform.localScale = new Vector3(visual.transform.localScale.x, visual.transform.localScale.y, b);
					    visual.transform.localScale = new Vector3(escala_pecas, visual.transform.localScale.y, visual.transform.localScale.z);
					    visual.transform.localScale = new Vector3(visual.transform.localScale.x, escala_pecas, visual.transform.localScale.z);
					    
					    visual.layer = 17;
					    // Material 3 scales by tamanho / 5 instead of by the band, so a drag of 20
					    // gives 4, with a 1.6 cross-section. Material 8 below does the same with
					    // tamanho / 4.5.
					    if (tipo_material == 3)
					    {
					        visual.transform.localScale = new Vector3(visual.transform.localScale.x, visual.transform.localScale.y, tamanho/5);
					        visual.transform.localScale = new Vector3(1.6f, visual.transform.localScale.y, visual.transform.localScale.z);
					        visual.transform.localScale = new Vector3(visual.transform.localScale.x, 1.6f, visual.transform.localScale.z);
					    }    
					    if (tipo_material == 8)
                        {
					        visual.transform.localScale = new Vector3(visual.transform.localScale.x, visual.transform.localScale.y, tamanho/4.5f);
					        visual.transform.localScale = new Vector3(1.6f, visual.transform.localScale.y, visual.transform.localScale.z);
					        visual.transform.localScale = new Vector3(visual.transform.localScale.x, 1.6f, visual.transform.localScale.z);
					    }
					    // Material 5 keeps the band z scale but widens the cross-section to 3.
					    if (tipo_material == 5)
                        {
					        visual.transform.localScale = new Vector3(3, visual.transform.localScale.y, visual.transform.localScale.z);
					        visual.transform.localScale = new Vector3(visual.transform.localScale.x, 3, visual.transform.localScale.z);
					    }
					    // Material 7 stretches the 8 prefab; for example, 20 / 8 = 2.5, with a
					    // unit cross-section.
					    if (tipo_material == 7)
                        {
					        visual.transform.localScale = new Vector3(visual.transform.localScale.x, visual.transform.localScale.y, tamanho/8);
					        visual.transform.localScale = new Vector3(1, visual.transform.localScale.y, visual.transform.localScale.z);
					        visual.transform.localScale = new Vector3(visual.transform.localScale.x, 1, visual.transform.localScale.z);
					    }
					    // A prefab that has no collider gets a BFalsotest2 component and a
					    // BoxCollider sized 2 by 2 by 1. Its z size is replaced just below.
					    if (!visual.collider)
                        {
						    visual.AddComponent("BFalsotest2");
    					    BoxCollider c = null;
						    c = (BoxCollider)visual.AddComponent(typeof(BoxCollider));
						    c.size = new Vector3(c.size.x, c.size.y, 1);
						    c.size = new Vector3(2, c.size.y, c.size.z);
						    c.size = new Vector3(c.size.x, 2, c.size.z);
					    }
					    if (visual.collider)
                        {
                            BoxCollider c = (BoxCollider)visual.GetComponent(typeof(BoxCollider));
						    if (c)
						    {
							    // Collider z length in local units is the band length less
							    // tamanho_menos at each end. With band 24 and 0.6 that is 22.8,
							    // and the 0.83 z scale of a drag of 20 brings it to about 19. If
							    // the collider is not a BoxCollider, c is null and the size is
							    // left alone.
							    c.size = new Vector3(c.size.x, c.size.y, tamanho_usado - (tamanho_menos * 2)); 
						    }
					    }
					    // The Rigidbody is added once per preview instance. X and Y rotation are
					    // frozen.
					    if (!visual.rigidbody)
                        {
						    visual.AddComponent(typeof(Rigidbody));
						    visual.rigidbody.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
					    }
					    // BFalsotest2 receives the drag ends and the material code after the 41 to
					    // 43 remap.
					    BFalsotest2 test_b = null;
					    test_b = (BFalsotest2)visual.GetComponent(typeof(BFalsotest2));
					    if (test_b)
					    {
					        test_b.ponto1 = ponto1;
					        test_b.ponto2 = ponto2;
					        test_b.tipo_material = tipo_material;
					    }

					    // Gravity is turned off so the preview does not fall. The sweep along the
					    // piece's forward only logs the non-trigger colliders it meets within 0.1;
					    // its result changes neither the preview nor the totals.
					    visual.rigidbody.useGravity = false;
                        RaycastHit hit_r = new RaycastHit();
                        RaycastHit[] hits_r = null;
                        hits_r = visual.rigidbody.SweepTestAll(visual.transform.forward, 0.1f);
                        for (int i=0; i < hits_r.Length ; i++)
                        {
                            hit_r = hits_r[i];
                            if (!hit_r.collider.isTrigger) Debug.Log("SWEEP SOLIDO -- invalido"+ hit_r.collider.gameObject.name) ;
                            
                            
                        }
					    // Per-piece lengths restart on each placement frame. b1 keeps the
					    // untrimmed drag, while the main piece counts the drag less tamanho_menos;
					    // for example, 20 - 0.6 = 19.4.
					    b2 = 0;
					    t1 = 0;
					    t2 = 0;
					    x1 = 0;
					    x2 = 0;
					    b1 = tamanho;
					    tamanho = tamanho  - tamanho_menos;
					    tamanho_constroi = tamanho;
                        tamanho_constroi_total = tamanho;
					    // tamanho_deck stays 0 unless the deck block below shows a deck.
					    tamanho_deck = 0;
					    // Removes the mirror, both X previews and the first talo preview. The
					    // second talo and the deck are not destroyed here.
					    if (sem_mirror == 1)
                        {
						    if (visual_x1) Destroy(visual_x1);
						    if (visual_x2) Destroy(visual_x2);
						    if (visual_mirror) Destroy(visual_mirror);
						    if (visual_talo1) Destroy(visual_talo1);
					    }
					    
					    // The mirror takes the main preview's rotation, or Angulador2's while
					    // grid_mudou is 1. It sits at the midpoint of the mirror-side ends, copies
					    // the scale, moves to layer 10 and adds the same trimmed length to the
					    // total.
					    if (mirror == 1 && visual_mirror && sem_mirror == 0)
                        {
						    if (grid_mudou == 1) visual_mirror.transform.rotation = angulador2.transform.rotation; else visual_mirror.transform.rotation = visual.transform.rotation;
						    visual_mirror.transform.position = (m_ponto1_atual + m_ponto2_atual) / 2;
						    visual_mirror.transform.localScale = visual.transform.localScale;
						    visual_mirror.layer = 10;
						    tamanho_constroi_total += tamanho;
						    b2 = tamanho;
					    }
					    
					    // moveu is updated only on placement frames, so it measures movement since
					    // the last such frame.
					    moveu = Vector3.Distance(ponto2, ultimo_ponto2);
					    ultimo_ponto2 = ponto2;
					    // X previews are wanted but both are gone and the drag end moved more than
					    // 1, so apagou_x asks the next frame to rebuild them.
					    if (mirror == 1 && cria_x == 1 && !visual_x1 && !visual_x2 && moveu > 1)
                        {
						    apagou_x = 1;
					    }
					    // Each X preview joins a main-side end to the opposite mirror-side end.
					    if (mirror == 1 && cria_x == 1 && visual_x1 && visual_x2 && sem_mirror == 0)
                        {
                            ponto1b = m_ponto1_atual;
                            ponto2b = m_ponto2_atual;
                            Vector3 o = new Vector3();
                            // o is the centre of the X, midway between ponto2 and the mirror-side
                            // start.
                            o = (ponto2 + ponto1b) / 2;
                            sem_x = 0;
                            // On the base grid, an X whose centre lies inside the inclusive carros
                            // box is suppressed.
                            if (grid_mudou == 0 && o.x >= carros_min.x && o.x <= carros_max.x && o.y >= carros_min.y && o.y <= carros_max.y && o.z >= carros_min.z && o.z <= carros_max.z) sem_x = 1;
                            
						    // A first pass stretches x1 over the ponto1 to ponto2b diagonal, so
						    // the sweep below tests the whole diagonal.
						    tamanho = Vector3.Distance(ponto1, ponto2b);
						    visual_x1.transform.position = (ponto1 + ponto2b) / 2;
						    visual_x1.transform.LookAt(ponto2b);
						    b = tamanho / tamanho_usado;
						    visual_x1.transform.localScale = new Vector3(visual_x1.transform.localScale.x, visual_x1.transform.localScale.y, b);
						    // A new collider gets a z length of the band less 3, in local units.
						    if (!visual_x1.collider)
						    {
							    visual_x1.AddComponent("BFalsotest");
							    BoxCollider c = null;
							    c = (BoxCollider)visual_x1.AddComponent(typeof(BoxCollider));
							    c.size = new Vector3(c.size.x, c.size.y, tamanho_usado - 3);
						    }
						    if (!visual_x1.rigidbody) visual_x1.AddComponent(typeof(Rigidbody));
						    // On the base grid, anything the x1 body meets within 10 along its
						    // forward also suppresses the X.
						    if (grid_mudou == 0)
						    {
                                visual_x1.rigidbody.useGravity = false;
                                RaycastHit hit = new RaycastHit();
						        if (visual_x1.rigidbody.SweepTest(visual_x1.transform.forward, out hit, 10)) sem_x = 1;
						    }
						    // Both X previews are destroyed together. The apagou_x check above
						    // brings them back once the drag end moves.
						    if (sem_x == 1)
						    {
						        GameObject.Destroy(visual_x1.gameObject);
						        GameObject.Destroy(visual_x2.gameObject);
						    }
						    
						    // Each diagonal is drawn at its length less tamanho_menos and
						    // tamanho_menos_x; for example, 30 - 0.6 - 1.5 = 27.9, a scale of 27.9
						    // / 32 ≈ 0.87. The totals use other trims: x1 adds the length less 1.5
						    // and x2 the length less 2.7, so two diagonals of 30 add 28.5 and
						    // 27.3.
						    if (sem_x == 0)
						    {
						        tamanho = Vector3.Distance(ponto1, ponto2b);
						        tamanho = tamanho - tamanho_menos;
						        tamanho = tamanho - tamanho_menos_x;
						        // LookAt is done from the end before the preview moves to the
						        // midpoint. Both points lie on the same line, so the direction is
						        // the same.
						        visual_x1.transform.position = ponto1;
						        visual_x1.transform.LookAt(ponto2b);
						        visual_x1.transform.position = (ponto1 + ponto2b) / 2;
						        b = tamanho / tamanho_usado;
						        visual_x1.transform.localScale = new Vector3(visual_x1.transform.localScale.x, visual_x1.transform.localScale.y, b);
						        tamanho = Vector3.Distance(ponto1, ponto2b);
						        tamanho = tamanho - 1.5f;
						        tamanho_constroi_total += tamanho;
						        x1 = tamanho;
						        tamanho = Vector3.Distance(ponto2, ponto1b);
						        tamanho = tamanho - tamanho_menos;
								tamanho = tamanho - tamanho_menos_x;
						        visual_x2.transform.position = ponto2;
						        visual_x2.transform.LookAt(ponto1b);
						        visual_x2.transform.position = (ponto2 + ponto1b) / 2;
						        b = tamanho / tamanho_usado;
						        visual_x2.transform.localScale = new Vector3(visual_x2.transform.localScale.x, visual_x2.transform.localScale.y, b);
						        tamanho = Vector3.Distance(ponto2, ponto1b);
						        tamanho = tamanho - 1.5f;
						        tamanho = tamanho - 1.2f;
						        tamanho_constroi_total += tamanho;
						        x2 = tamanho;
						    }
					    }
					    
					    // Talo 1 joins ponto1 to its mirror-side counterpart. It is drawn only
					    // when BCursor sets faz_talo1, and skipped when its midpoint falls inside
					    // the carros box on the base grid.
					    if (mirror == 1 && cria_talo == 1 && visual_talo1 && faz_talo1 == 1)
                        {
                            ponto1b = m_ponto1_atual;
                            ponto2b = m_ponto2_atual;
                            Vector3 o = new Vector3();
                            o = (ponto1 + ponto1b) / 2;
                            sem_talo1 = 0;
                            if (grid_mudou == 0 && o.x >= carros_min.x && o.x <= carros_max.x && o.y >= carros_min.y && o.y <= carros_max.y && o.z >= carros_min.z && o.z <= carros_max.z) sem_talo1 = 1;
						    if (sem_talo1 == 0)
						    {
						    	// Drawn at the distance less tamanho_menos but counted at the
						    	// distance less 1. A span of 48 is drawn at 47.4 and counted as
						    	// 47, and its scale divides by the main piece's band.
						    	tamanho = Vector3.Distance(ponto1, ponto1b);
						    	tamanho = tamanho - tamanho_menos;
						    	visual_talo1.transform.position = ponto1;
						    	visual_talo1.transform.LookAt(ponto1b);
						    	visual_talo1.transform.position = (ponto1 + ponto1b) / 2;
						    	b = tamanho / tamanho_usado;
						    	visual_talo1.transform.localScale = new Vector3(visual_talo1.transform.localScale.x, visual_talo1.transform.localScale.y, b);
						    	tamanho = Vector3.Distance(ponto1, ponto1b);
						    	tamanho = tamanho - 1;
						    	tamanho_constroi_total += tamanho;
						    	t1 = tamanho;
						    }
					    }
					    // Talo 2 does the same at the ponto2 end. When it is skipped or not asked
					    // for, it is parked after placement.
					    if (mirror == 1 && cria_talo == 1 && visual_talo2 && faz_talo2 == 1)
                        {
                            ponto1b = m_ponto1_atual;
                            ponto2b = m_ponto2_atual;
                            Vector3 o = new Vector3();
                            o = (ponto2 + ponto2b) / 2;
                            sem_talo2 = 0;
                            if (grid_mudou == 0 && o.x >= carros_min.x && o.x <= carros_max.x && o.y >= carros_min.y && o.y <= carros_max.y && o.z >= carros_min.z && o.z <= carros_max.z) sem_talo2 = 1;
						    if (sem_talo2 == 0)
						    {
						        tamanho = Vector3.Distance(ponto2, ponto2b);
						        tamanho = tamanho - tamanho_menos;
						        visual_talo2.transform.position = ponto2;
						        visual_talo2.transform.LookAt(ponto2b);
						        visual_talo2.transform.position = (ponto2 + ponto2b) / 2;
						        b = tamanho / tamanho_usado;
						        visual_talo2.transform.localScale = new Vector3(visual_talo2.transform.localScale.x, visual_talo2.transform.localScale.y, b);
						        tamanho = Vector3.Distance(ponto2, ponto2b);
						        tamanho = tamanho - 1;
						        tamanho_constroi_total += tamanho;
						        t2 = tamanho;
						    }
					    }
                        // criando_deck resets on each placement frame and becomes 1 only while the
                        // deck is shown.
                        criando_deck = 0;
					    // The deck shows for codes 41 to 49, or when mirrored with auto_deck on
					    // and both main ends exactly at altura_deck. The heights are compared with
					    // ==, so the ends must sit on that exact value.
					    if (esp > 0 || (mirror == 1 && auto_deck == 1 && ponto1.y == altura_deck && ponto2.y == altura_deck && visual_deck))
                        {
					        criando_deck = 1;
                            ponto1b = m_ponto1_atual;
                            ponto2b = m_ponto2_atual;
					        tamanho = Vector3.Distance(ponto1, ponto2);
						    //roads deck ----------------------------------------------------------------------
						    visual_deck.transform.position = ponto1;
						    visual_deck.transform.LookAt(ponto1b);
						    visual_deck.transform.position = (ponto1 + ponto2b) / 2;
						    visual_deck.transform.position = new Vector3(visual_deck.transform.position.x, visual_deck.transform.position.y + 1, visual_deck.transform.position.z);
						    // Deck length is the drag less a fixed 0.6, not less tamanho_menos.
						    tamanho_deck = tamanho - 0.6f;
							// Roll takes the angulador pitch, negated when the drag runs toward
							// larger x. Pitch and yaw are then set to zero, so the deck ends up at
							// (0, 0, ±pitch) whatever LookAt gave.
							if (ponto2.x > ponto1.x)
							{
								visual_deck.transform.eulerAngles = new Vector3(visual_deck.transform.eulerAngles.x, visual_deck.transform.eulerAngles.y, -angulador.transform.eulerAngles.x);
							}
							else
							{
								visual_deck.transform.eulerAngles = new Vector3(visual_deck.transform.eulerAngles.x, visual_deck.transform.eulerAngles.y, angulador.transform.eulerAngles.x);
							}
							visual_deck.transform.eulerAngles = new Vector3(visual_deck.transform.eulerAngles.x, 0, visual_deck.transform.eulerAngles.z);
							visual_deck.transform.eulerAngles = new Vector3(0, visual_deck.transform.eulerAngles.y, visual_deck.transform.eulerAngles.z);
							b = tamanho / tamanho_usado;
							// x scale stretches only for lengths past 32; for example, 40 / 32 =
							// 1.25, while shorter decks keep the prefab's x scale. z scale follows
							// the bridge width relative to 48, so 72 gives 1.5.
							if (tamanho > 32) visual_deck.transform.localScale = new Vector3(b, visual_deck.transform.localScale.y, visual_deck.transform.localScale.z);
							visual_deck.transform.localScale = new Vector3(visual_deck.transform.localScale.x, visual_deck.transform.localScale.y, (largura_ponte/48));
							if (tamanho < 8)
							{
							    visual_deck.transform.position = new Vector3(0,-1000,0);
							    criando_deck = 0;
							}
                        }
						// With no special code, a deck whose ends leave altura_deck is parked.
						// This applies even when the mirror is off.
						if (esp == 0)
						if (ponto1.y != altura_deck || ponto2.y != altura_deck)
						{
							if (visual_deck) visual_deck.transform.position = new Vector3(0,-1000,0);
						}
                    }
                    else
                    {
                        // Not placing: previews are parked at staggered depths.
                        if (visual) visual.transform.position = new Vector3(0,-1000,0);
                        if (visual_mirror) visual_mirror.transform.position = new Vector3(0,-1100,0);
                        if (visual_x1) visual_x1.transform.position = new Vector3(0,-1200,0);
                        if (visual_x2) visual_x2.transform.position = new Vector3(0,-1300,0);
                        if (visual_talo1) visual_talo1.transform.position = new Vector3(0,-1400,0);
                        if (visual_talo2) visual_talo2.transform.position = new Vector3(0,-1500,0);
                        if (visual_deck) visual_deck.transform.position = new Vector3(0,-1600,0);
                    }

                	
                	// An X preview left without its partner is destroyed, so the two stay paired
                	// for the apagou_x rebuild.
                	if (!visual_x1 && visual_x2) GameObject.Destroy(visual_x2.gameObject);
                    
					// Talo 2 is parked when it was suppressed by the carros box or not asked for.
					if (visual_talo2) if (sem_talo2 == 1 || faz_talo2 == 0) visual_talo2.transform.position = new Vector3(0,-1000,0);
					// While grid_mudou is 1 the deck is always parked.
					if (grid_mudou == 1 && visual_deck) visual_deck.transform.position = new Vector3(0,-1000,0);
					// Without the mirror, every mirror-side preview is parked. The deck stays only
					// for material 4.
					if (mirror == 0)
					{
						if (visual_mirror) visual_mirror.transform.position = new Vector3(0,-1000,0);
                        if (visual_x1) visual_x1.transform.position = new Vector3(0,-1000,0);
                        if (visual_x2) visual_x2.transform.position = new Vector3(0,-1000,0);
                        if (visual_talo1) visual_talo1.transform.position = new Vector3(0,-1000,0);
                        if (visual_talo2) visual_talo2.transform.position = new Vector3(0,-1000,0);
                        if (tipo_material != 4 && visual_deck) visual_deck.transform.position = new Vector3(0,-1000,0);
                    }

                	
                    // Final publish of this frame's lengths to BGlobais and BCursor, reached only
                    // for drags of 8 or more. Concrete sets the piece to one pillar and the total
                    // to two pillars, whether or not the mirror is on.
                    if (globais)
                    {
                    	if (tipo_material == 7) 
                    	{
                    		tamanho_constroi = tamanho_pilar;
                    		tamanho_constroi_total = tamanho_pilar * 2;
                    	}
                        globais_scri.tamanho_constroi = tamanho_constroi;
                        globais_scri.tamanho_constroi_total = tamanho_constroi_total;
                        globais_scri.tamanho_deck = tamanho_deck;
                        cursor_scri.tamanho_deck = tamanho_deck;
                        cursor_scri.tamanho_constroi_total = tamanho_constroi_total;
                    }
                }
            }
        }
    }
}
