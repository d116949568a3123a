/*
 * Runs the map editor's per-frame input and drawing loop: it picks up the menu mode, plays a
 * queued click sound, switches tree distance and water material when editor mode changes, and
 * stops early unless the editor is active with no menu open. While editing, a mouse raycast places
 * the cursor and turns the hit point into heightmap/alphamap grid coordinates (basex, basey,
 * brush_calc_x, brush_calc_y). brush_modo then selects one tool that reads those fields: object
 * placement (4), texture painting (2), tree add/remove (3), raise/lower (1), flatten to
 * altura_fixa (5) or pillar placement (6). Stroke tools take a full-terrain snapshot on the first
 * held frame, guarded by pegou_alphas or pegou_alturas. They set t_acao_atual and call Undo_add on
 * mouse release; single-click tools call Undo_add when they place. Hover state (sobre_terreno,
 * sobre_objeto, obj_sobre) persists between frames and drives rotating and deleting objects and
 * clearing pillars.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class Terrenos : MonoBehaviour
{
    /// <summary>
    /// Called every frame. It returns early at the non-editor branch and after a painting frame, so
    /// anything further down is skipped on those frames.
    /// </summary>
    public virtual void Update()
    {
        // The implicit bool test on a UnityEngine.Object is false for null or destroyed objects.
        // modo_menu is read late-bound by property name from the BStart component, so no
        // compile-time type is needed.
        if (menu_obj)
            modo_menu = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(menu_obj.GetComponent("BStart"), "modo_menu"));
        if (som != 0)
        {
            if (som == 1)
                audio.clip = som_clic;
            if (som == 2)
                audio.clip = som_voltar;
            audio.Play();
            som = 0;
        }

        // ativei_arvores_editor records that this code, not something else, raised treeDistance.
        // Leaving the editor zeroes the distance only in that case. If trees already had a
        // positive distance on entry, the flag stays 0 and the distance is left alone on exit.
        if (mapa_editor == 1)
        {
            if (Terrain.activeTerrain.treeDistance <= 0)
            {
                Terrain.activeTerrain.treeDistance = 1000;
                Debug.Log("ATIVEI ARVORES");
                ativei_arvores_editor = 1;
            }
        }
        else
        {
            if (ativei_arvores_editor == 1)
            {
                ativei_arvores_editor = 0;
                Terrain.activeTerrain.treeDistance = 0;
                Debug.Log("DESAATIVEI ARVORES");
            }
        }

        if (mapa_editor == 1)
        {
            // The water script's enabled flag doubles as an edge detector, so the material swap
            // happens once per editor-mode change instead of every frame.
            if (RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(agua_script, "enabled")))
            {
                RuntimeServices.SetProperty(agua_script, "enabled", false);
                agua_obj.renderer.material = agua_mat_editor;
            }
        }
        else
        {
            if (!RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(agua_script, "enabled")))
            {
                RuntimeServices.SetProperty(agua_script, "enabled", true);
                agua_obj.renderer.material = agua_mat_normal;
            }
        }

        if (brush_modo != 4 || mapa_editor == 0)
        {
            if (area_estrada_obj.transform.position.y > 0)
                area_estrada_obj.transform.position = new Vector3(area_estrada_obj.transform.position.x, -10000, area_estrada_obj.transform.position.z);
        }

        // No editing happens while the editor is off or a menu is open. The cursor is parked and
        // Escape clears menu_atual, except when menu_atual is 1 or 7, whose Escape handling is not
        // done here.
        if (mapa_editor == 0 || menu_atual != 0)
        {
            // gamemode foi setado, bota Cursors longe
            cursor_obj.transform.position = new Vector3(cursor_obj.transform.position.x, -3000, cursor_obj.transform.position.z);
            if (menu_atual != 1 && menu_atual != 7)
                if (Input.GetKeyDown(KeyCode.Escape))
                    menu_atual = 0;
            return;
        }
        else
        {
            // While the pointer is over a menu or a question is showing, no tool input or raycast
            // runs this frame. Only the cursor is hidden.
            if (sobre_menu == 1 || questao == 1)
            {
                // mouse sobre os menus, bota Cursors longe
                cursor_obj.transform.position = new Vector3(cursor_obj.transform.position.x, -3000, cursor_obj.transform.position.z);
            }
            else
            {
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    if (menu_atual != 0)
                        menu_atual = 0;
                    else
                    {
                        // Escape with no menu open raises question 8, and questao_resposta is
                        // cleared so an earlier answer is not reused.
                        questao = 1;
                        questao_num = 8;
                        questao_resposta = 0;
                    }
                }
                // areac is hidden at -2000 when mapa_editor is 1. Any other non-zero mapa_editor
                // shows it at obj_areac_y.
                if (areac)
                {
                    if (mapa_editor == 1)
                        areac.transform.position = new Vector3(areac.transform.position.x, -2000, areac.transform.position.z);
                    else
                        areac.transform.position = new Vector3(areac.transform.position.x, obj_areac_y, areac.transform.position.z);
                }

                // Undo on the u key. The click sound it queues through som plays on the following
                // frame.
                if (Input.GetKeyDown("u"))
                {
                    Faz_undo();
                    som = 1;
                }

                // The cursor footprint is rebuilt when the brush size changes. The object tool
                // uses a fixed 60, other tools use brush * modulo world units (brush 20 with
                // modulo 2 gives 40), and the pillar tool then overrides to 10. X and Z are
                // written in separate assignments because a transform's localScale is a struct
                // value and must be replaced whole.
                if (brush != ultimo_brush)
                {
                    if (brush_modo == 4)
                    {
                        cursor_obj.transform.localScale = new Vector3(60, cursor_obj.transform.localScale.y, cursor_obj.transform.localScale.z);
                        cursor_obj.transform.localScale = new Vector3(cursor_obj.transform.localScale.x, cursor_obj.transform.localScale.y, 60);
                    }
                    else
                    {
                        cursor_obj.transform.localScale = new Vector3(brush * modulo, cursor_obj.transform.localScale.y, cursor_obj.transform.localScale.z);
                        cursor_obj.transform.localScale = new Vector3(cursor_obj.transform.localScale.x, cursor_obj.transform.localScale.y, brush * modulo);
                    }
                    // no anchor tool, cursor pequeno
                    if (brush_modo == 6)
                    {
                        cursor_obj.transform.localScale = new Vector3(10, cursor_obj.transform.localScale.y, cursor_obj.transform.localScale.z);
                        cursor_obj.transform.localScale = new Vector3(cursor_obj.transform.localScale.x, cursor_obj.transform.localScale.y, 10);
                    }
                }

                // Input.mousePosition starts at the bottom-left of the screen, so the lowest 150
                // pixels are excluded and the tools do nothing there.
                if (Input.mousePosition.y >= 150)
                {
                    // Leaving the pillar tool clears colocando_ancoras both here and on the
                    // BGlobais component, and moves the two preview objects fake and fake2 to
                    // -1000 so they disappear.
                    if (brush_modo != 6 && colocando_ancoras == 1)
                    {
                        // sai do modo de colocar pilares se mudar o brush
                        RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "colocando_ancoras", 0);
                        colocando_ancoras = 0;
                        fake.transform.position = new Vector3(-1000, -1000, -1000);
                        fake2.transform.position = new Vector3(-1000, -1000, -1000);
                    }
                    // Leaving the object tool destroys the preview fake_obj and resets
                    // obj_num_atual, so the preview is rebuilt only when a new object is chosen.
                    if (brush_modo != 4)
                        if (obj_num_atual != 0)
                        {
                            obj_num_atual = 0;
                            Destroy(fake_obj);
                        }
                    Vector3 mouse_posicao = Input.mousePosition;
                    Ray myRay = Camera.main.ScreenPointToRay(mouse_posicao);
                    RaycastHit myHit = new RaycastHit();
                    // The layer mask limits what the cursor can land on. With no hit, all hover
                    // classification and tools are skipped this frame, but the object and pillar
                    // handlers below still act on the previous frame's hover state.
                    if (Physics.Raycast(myRay, out myHit, Mathf.Infinity, (int)mask_cursor))
                    {
                        // While girando_obj is set, the hover target and grid position are frozen,
                        // so rotating an object by dragging does not switch to whatever ends up
                        // under the pointer.
                        if (girando_obj == 0)
                        {
                            obj_sobre = null;
                            nome_hit = myHit.collider.gameObject.name;
                            tag_hit = myHit.collider.gameObject.tag;
                            // The hit is sorted by name "Terrain" into sobre_terreno, by tag
                            // "Objeto" into sobre_objeto 1 and by tag "Pilar" into sobre_objeto 2.
                            // A hit matching none of these leaves both flags at their previous
                            // values while obj_sobre stays null.
                            if (nome_hit == "Terrain")
                            {
                                sobre_terreno = 1;
                                sobre_objeto = 0;
                                obj_sobre = null;
                            }
                            if (tag_hit == "Objeto")
                            {

                                sobre_terreno = 0;
                                sobre_objeto = 1;
                                obj_sobre = myHit.collider.gameObject;
                            }
                            if (tag_hit == "Pilar")
                            {
                                sobre_objeto = 2;
                                sobre_terreno = 0;
                                obj_sobre = myHit.collider.gameObject;
                            }
                            cursor_obj.transform.position = new Vector3(myHit.point.x, myHit.point.y, myHit.point.z);

                            // World hit to grid cell: the offset from terreno_pos is divided by
                            // modulo, then half the cursor footprint is subtracted so basex/basey
                            // mark the footprint's low corner. Example: terreno_pos.x 0, modulo 2,
                            // hit x 100 and cursor scale x 40 give 50 - 10 = 40.
                            pos_calculada.x = (myHit.point.x - terreno_pos.x) / modulo;
                            pos_calculada.y = (myHit.point.z - terreno_pos.z) / modulo;
                            pos_calculada.x -= (cursor_obj.transform.localScale.x / 2) / modulo;
                            pos_calculada.y -= (cursor_obj.transform.localScale.z / 2) / modulo;
                            // The clamp keeps the start cell inside the grid before rounding, so
                            // GetHeights and GetAlphamaps are never asked for a negative or
                            // out-of-range origin.
                            pos_calculada.x = Mathf.Clamp(pos_calculada.x, 0, terreno_x - 1);
                            pos_calculada.y = Mathf.Clamp(pos_calculada.y, 0, terreno_y - 1);
                            basex = Mathf.RoundToInt(pos_calculada.x);
                            basey = Mathf.RoundToInt(pos_calculada.y);
                            // Near the far edge the block is trimmed so it ends at the grid
                            // boundary. Example: terreno_x 257, basex 250 and brush 20 give 270 >
                            // 257, so brush_calc_x becomes 7.
                            if (basex + brush <= terreno_x) brush_calc_x = brush; else brush_calc_x = (int)(terreno_x - basex);
                            if (basey + brush <= terreno_y) brush_calc_y = brush; else brush_calc_y = (int)(terreno_y - basey);
                            // posicao em 0-1 pras arvores
                            arv_x = (myHit.point.x - terreno_pos.x) / 2000;
                            arv_y = (myHit.point.z - terreno_pos.z) / 2000;

                        }
                        if (girando_obj != 0)
                            if (Input.GetMouseButton(0))
                                girando_obj = 0;

                        // Holding either Shift flips a tool's effect: the tree tool erases and the
                        // height tool digs instead of raising.
                        int key_diminui = 0;
                        if (Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift))
                            key_diminui = 1;

                        if (sobre_terreno == 1)
                        {
                            if (brush_modo == 4)
                            {
                                // area das estradas
                                if (area_estrada_obj)
                                    area_estrada_obj.transform.position = new Vector3(area_estrada_obj.transform.position.x, (altura_pista * 600), area_estrada_obj.transform.position.z);
                                // nao_obj blocks placement when the preview reports colide == 1
                                // through its BObj component, or when the pointer is over
                                // Area_estrada.
                                nao_obj = 0;
                                if (fake_obj)
                                {
                                    // nao colocar em cima de outro obj
                                    fake_colide = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(fake_obj.GetComponent("BObj"), "colide"));
                                    if (fake_colide == 1)
                                        nao_obj = 1;
                                }
                                if (nome_hit == "Area_estrada")
                                    nao_obj = 1;
                                if (Input.mousePosition.y < 150)
                                {
                                    // nao colocar obj se tiver sobre o menu
                                    nao_obj = 1;
                                    Debug.Log("NAO CLIC - menu");
                                }
                                // A left click clones the current preview at the hit point. Names
                                // are zero-padded below 10 (obj_num 7 gives "Obj07", 12 gives
                                // "Obj12"). Every obj_num except 7 and 8 is turned 180 degrees.
                                // The "Objeto" tag makes later raycasts classify the clone as
                                // sobre_objeto 1.
                                if (Input.GetMouseButtonDown(0) && nao_obj == 0)
                                {
                                    obj_pos = myHit.point;
                                    GameObject obj_clone = null;
                                    obj_clone = (GameObject)Instantiate(fake_obj, obj_pos, Quaternion.identity);
                                    if (obj_num < 10) obj_clone.gameObject.name = "Obj0" + obj_num; else obj_clone.gameObject.name = "Obj" + obj_num;
                                    if (obj_num != 7 && obj_num != 8)
                                        obj_clone.transform.eulerAngles = new Vector3(obj_clone.transform.eulerAngles.x, obj_clone.transform.eulerAngles.y + 180, obj_clone.transform.eulerAngles.z);
                                    obj_clone.layer = 13;
                                    obj_clone.tag = "Objeto";
                                    obj_clone.AddComponent("TTestaobj");

                                    // coloca list de undo
                                    t_acao_atual = 1;
                                    // Action code 1 is used for placed objects. Other codes set
                                    // before Undo_add in this method are 2 for painting, 3 for
                                    // height strokes, 4 for pillars and 5 for tree strokes.
                                    Undo_add(obj_clone);
                                }

                            }

                            if (brush_modo == 2)
                            {
                                // Mouse-up is tested before held, and GetMouseButton is already
                                // false on the release frame. The stroke is recorded once, and
                                // clearing pegou_alphas makes the next stroke take a fresh
                                // snapshot.
                                if (Input.GetMouseButtonUp(0))
                                {
                                    // salva somente se tiver pintado o canto
                                    Debug.Log("MOUSE UP - pintando terreno");
                                    pegou_alphas = 0;
                                    t_acao_atual = 2;
                                    Undo_add(null);
                                }
                                if (Input.GetMouseButton(0))
                                {
                                    if (pegou_alphas == 0)
                                    {
                                        // On the first held frame of a stroke, aux_alpha_maps
                                        // captures the whole alphamap before any paint is applied,
                                        // giving the state from before the stroke.
                                        aux_alpha_maps = data.GetAlphamaps(0, 0, (int)textura_sizex, (int)textura_sizey);
                                        pegou_alphas = 1;
                                    }

                                    // GetAlphamaps returns an array indexed [y, x, layer] for the
                                    // brush block only, which is why the outer loop runs over
                                    // brush_calc_y and the inner over brush_calc_x.
                                    alpha_maps = data.GetAlphamaps((int)basex, (int)basey, brush_calc_x, brush_calc_y);
                                    for (int t = 0; t < brush_calc_y; t++)
                                    {
                                        for (int g = 0; g < brush_calc_x; g++)
                                        {
                                            // The selected layer (mat_num - 1) gains
                                            // valor_alpha_add and every other non-zero layer loses
                                            // the same amount, each clamped to 0..1. Example:
                                            // weights 0.5/0.5 with an add of 0.2 become 0.7/0.3.
                                            // The layer loop is fixed at 8, so the alphamap must
                                            // have at least 8 layers or indexing throws.
                                            valor_alpha_add = (brush_forca / 10);
                                            // -------- zerando as texturas que nao eh a certa
                                            for (int h = 0; h < 8; h++)
                                                if ((mat_num - 1) == h)
                                                {
                                                    valor_alpha_final = alpha_maps[t, g, h];
                                                    valor_alpha_final += valor_alpha_add;
                                                    valor_alpha_final = Mathf.Clamp(valor_alpha_final, 0.0F, 1.0F);
                                                    alpha_maps[t, g, h] = valor_alpha_final;
                                                }
                                                else
                                                {
                                                    if (alpha_maps[t, g, h] > 0)
                                                    {
                                                        valor_alpha_final = alpha_maps[t, g, h];
                                                        valor_alpha_final -= valor_alpha_add;
                                                        valor_alpha_final = Mathf.Clamp(valor_alpha_final, 0.0F, 1.0F);
                                                        alpha_maps[t, g, h] = valor_alpha_final;
                                                    }
                                                }
                                            // --------- fim - deixou somente uma textura
                                        }
                                    }
                                    data.SetAlphamaps((int)basex, (int)basey, alpha_maps);
                                    // Returning here ends Update for every frame the paint button
                                    // is held, so the tree, height, pillar and object-hover
                                    // handling below do not run during a paint stroke.
                                    return;
                                }
                            }

                            if (brush_modo == 3)
                            {
                                if (Input.GetMouseButtonUp(0))
                                {
                                    // arvores_indice counts trees recorded during the stroke and
                                    // is moved to arvores_colocadas before being reset. A stroke
                                    // made only of Shift-erasing leaves it at 0.
                                    arvores_colocadas = arvores_indice;
                                    arvores_indice = 0;
                                    t_acao_atual = 5;
                                    Undo_add(null);
                                    Debug.Log("MOUSE UP - Arvores total: " + arvores_colocadas);
                                }
                                if (Input.GetMouseButton(0))
                                {
                                    if (key_diminui == 0)
                                    {
                                        Terrain terreno_arvores = (Terrain)FindObjectOfType(typeof(Terrain));
                                        // Tree count per frame scales with brush size and strength
                                        // and is clamped to 1..35. Example: brush 30 and
                                        // brush_forca 10 give 10 * 10 / 10 = 10 trees. Brush 3
                                        // with strength 1 comes out below 1 and is raised to 1.
                                        quantas_arvores = brush / 3;
                                        quantas_arvores = quantas_arvores * brush_forca / 10;
                                        quantas_arvores = Mathf.Clamp(quantas_arvores, 1, 35);
                                        float tam_arvore = 0;
                                        tam_arvore = brush;
                                        arvore_random = (tam_arvore * 2) / 2000;
                                        // --------------- CRIA ARVORES 
                                        for (int ar = 0; ar < quantas_arvores; ar++)
                                        {
                                            TreeInstance novaArv = new TreeInstance();
                                            // TreeInstance is a struct, so auxArv is an
                                            // independent copy. Every setting goes to auxArv, and
                                            // novaArv keeps its default values.
                                            TreeInstance auxArv = novaArv; // alterar a variavel auto
                                            // arvore_tipo is 1-based against the prototype list.
                                            // For values outside 1..12 no branch runs and both
                                            // scales stay at the struct default of 0. Height and
                                            // width get separate random draws, so trees are not
                                            // scaled uniformly.
                                            auxArv.prototypeIndex = arvore_tipo - 1;
                                            auxArv.color = Color.white;
                                            if (arvore_tipo == 1)
                                            {
                                                auxArv.heightScale = 2.0f + UnityEngine.Random.Range(0, 1.6f);
                                                auxArv.widthScale = 2.0f + UnityEngine.Random.Range(0, 1.6f);
                                            }
                                            if (arvore_tipo == 2)
                                            {
                                                auxArv.heightScale = 2.0f + UnityEngine.Random.Range(0, 1.6f);
                                                auxArv.widthScale = 2.0f + UnityEngine.Random.Range(0, 1.6f);
                                            }
                                            if (arvore_tipo == 3)
                                            {
                                                auxArv.heightScale = 2.5f + UnityEngine.Random.Range(0, 1.6f);
                                                auxArv.widthScale = 2.5f + UnityEngine.Random.Range(0, 1.6f);
                                            }
                                            if (arvore_tipo == 4)
                                            {
                                                auxArv.heightScale = 2.5f + UnityEngine.Random.Range(0, 1.6f);
                                                auxArv.widthScale = 2.5f + UnityEngine.Random.Range(0, 1.6f);
                                            }
                                            if (arvore_tipo == 5)
                                            {
                                                auxArv.heightScale = 1.1f + UnityEngine.Random.Range(0, 1.9f);
                                                auxArv.widthScale = 1.1f + UnityEngine.Random.Range(0, 1.9f);
                                            }
                                            if (arvore_tipo == 6)
                                            {
                                                auxArv.heightScale = 3.3f + UnityEngine.Random.Range(0, 1.8f);
                                                auxArv.widthScale = 3.3f + UnityEngine.Random.Range(0, 1.8f);
                                            }
                                            if (arvore_tipo == 7)
                                            {
                                                auxArv.heightScale = 3.9f + UnityEngine.Random.Range(0, 2.2f);
                                                auxArv.widthScale = 3.9f + UnityEngine.Random.Range(0, 2.2f);
                                            }
                                            if (arvore_tipo == 8)
                                            {
                                                auxArv.heightScale = 1.8f + UnityEngine.Random.Range(0, 2.1f);
                                                auxArv.widthScale = 1.8f + UnityEngine.Random.Range(0, 2.1f);
                                            }
                                            if (arvore_tipo == 9)
                                            {
                                                auxArv.heightScale = 2.1f + UnityEngine.Random.Range(0, 1.8f);
                                                auxArv.widthScale = 2.1f + UnityEngine.Random.Range(0, 1.8f);
                                            }
                                            if (arvore_tipo == 10)
                                            {
                                                auxArv.heightScale = 2.3f + UnityEngine.Random.Range(0, 1.7f);
                                                auxArv.widthScale = 2.3f + UnityEngine.Random.Range(0, 1.7f);
                                            }
                                            if (arvore_tipo == 11)
                                            {
                                                auxArv.heightScale = 4.5f + UnityEngine.Random.Range(0, 3.2f);
                                                auxArv.widthScale = 4.5f + UnityEngine.Random.Range(0, 3.2f);
                                            }
                                            if (arvore_tipo == 12)
                                            {
                                                auxArv.heightScale = 2.5f + UnityEngine.Random.Range(0, 3.2f);
                                                auxArv.widthScale = 2.5f + UnityEngine.Random.Range(0, 3.2f);
                                            }
                                            auxArv.color = new Color(1, 1, 1);
                                            auxArv.lightmapColor = new Color(1, 1, 1);
                                            // Trees are placed around the cursor position, not the
                                            // raw hit point. Shifting back by brush/2000 and
                                            // adding a random 0..2*brush/2000 spreads them over a
                                            // square centered on the cursor. Example: brush 20
                                            // gives an offset of -0.01 plus 0..0.02, so each tree
                                            // lands within ±0.01 of the cursor in normalized
                                            // terms.
                                            arv_x = (cursor_obj.transform.position.x - terreno_pos.x) / 2000;
                                            arv_y = (cursor_obj.transform.position.z - terreno_pos.z) / 2000;
                                            // random mais no centro
                                            arv_x -= tam_arvore / 2000;
                                            arv_y -= tam_arvore / 2000;
                                            arv_x += UnityEngine.Random.Range(0, arvore_random);
                                            arv_y += UnityEngine.Random.Range(0, arvore_random);

                                            auxArv.position = new Vector3(arv_x, 0, arv_y);
                                            // Trees whose normalized y falls in 0.22..0.26 are not
                                            // added to the terrain, and area_estrada is set
                                            // instead.
                                            if (arv_y >= 0.22f && arv_y <= 0.26f)
                                                area_estrada = 1;
                                            else
                                                // bloqueia se for em cima da area da pista
                                                terreno_arvores.AddTreeInstance(auxArv);
                                            // The index grows by one per tree while the button is
                                            // held and is only reset on mouse up; aux_arvores keeps
                                            // the first 200 trees of a stroke for undo.
                                            if (arvores_indice < aux_arvores.Length)
                                            {
                                                aux_arvores[arvores_indice] = auxArv;
                                                arvores_indice = arvores_indice + 1;
                                            }
                                            Debug.Log("Tree pos x: " + arv_x + " y: " + arv_y);
                                        }
                                        Debug.Log("QUANTAS ARVORES: " + quantas_arvores);
                                        // Flush pushes the added instances to the terrain once per
                                        // frame instead of once per tree.
                                        terreno_arvores.Flush();
                                    }
                                    if (key_diminui == 1)
                                    {
                                        // -------------- apaga arvores na area - refaz o array
                                        UnityScript.Lang.Array arv_aux_apaga = new UnityScript.Lang.Array(data.treeInstances);
                                        // The erase radius is brush * 2 world units, clamped to
                                        // 15..400. Brush 5 gives 10, raised to 15; brush 300 gives
                                        // 600, cut to 400.
                                        int tamanho_limite = brush * 2;
                                        tamanho_limite = UnityEngine.Mathf.Clamp(tamanho_limite, 15, 400);
                                        // Iterating from the last index down means each RemoveAt
                                        // on the copy only shifts entries already checked, so the
                                        // remaining indices still match the original array.
                                        for (int a = data.treeInstances.Length - 1; a >= 0; a--)
                                        {
                                            TreeInstance kil = data.treeInstances[a];
                                            Vector3 vetor_arv = kil.position; //posicao local - converter pra world:
                                            // Normalized tree positions are turned back into world
                                            // coordinates with the same 2000 factor, and y is set
                                            // to the cursor's y so the distance test is horizontal
                                            // only.
                                            vetor_arv.x = terreno_pos.x + (kil.position.x * 2000);
                                            vetor_arv.y = cursor_obj.transform.position.y;
                                            vetor_arv.z = terreno_pos.z + (kil.position.z * 2000);
                                            float dist_arv = Vector3.Distance(vetor_arv, cursor_obj.transform.position);
                                            if (dist_arv <= tamanho_limite)
                                            {
                                                if (a >= 0 && a < arv_aux_apaga.length)
                                                {
                                                    arv_aux_apaga.RemoveAt(a);
                                                    Debug.Log("REMOVI ARVORE index: " + a);
                                                }
                                                else { Debug.Log("NAO REMOVI ARVORE index: " + a); }
                                            }
                                        }
                                        // The filtered copy replaces the terrain's whole tree list
                                        // in one assignment, converted to a TreeInstance array by
                                        // ToBuiltin.
                                        data.treeInstances = (TreeInstance[])arv_aux_apaga.ToBuiltin(typeof(TreeInstance));
                                        Debug.Log("QUANTAS ARVORES : " + data.treeInstances.Length);
                                        terreno_main.Flush();
                                    }
                                }
                            }

                            if (brush_modo == 1)
                            {
                                // Same release pattern as painting: action code 3 is recorded and
                                // pegou_alturas is cleared so the next stroke snapshots again.
                                if (Input.GetMouseButtonUp(0))
                                {
                                    // salva somente se tiver cavado o canto
                                    Debug.Log("MOUSE UP - alturas terreno " + " basex" + basex + " basey" + basey);
                                    pegou_alturas = 0;
                                    t_acao_atual = 3;
                                    Undo_add(null);
                                }
                                // area_estrada is reset every frame in this tool and set when the
                                // block's start row basey falls in 112..129.
                                area_estrada = 0;
                                if (basey >= 112 && basey <= 129)
                                    area_estrada = 1;
                                if (Input.GetMouseButton(0))
                                {
                                    // guarda no array global: ordem eh a mesma mas o array global eh 1000 x 1000 enquanto os sub eh menor
                                    if (pegou_alturas == 0)
                                    {
                                        // aux_alturas captures the full terreno_x by terreno_y
                                        // heightmap on the first held frame, before this stroke
                                        // changes anything.
                                        aux_alturas = data.GetHeights(0, 0, terreno_x, terreno_y);
                                        pegou_alturas = 1;
                                    }
                                    // GetHeights returns [row, column], which matches the [h, w]
                                    // indexing below. The loops stop at brush_calc - 1, so the
                                    // block's last row and column are read but not changed.
                                    alturas = data.GetHeights((int)basex, (int)basey, brush_calc_x, brush_calc_y);
                                    float aux_ele = 0;
                                    float tamx = 0;
                                    // step is the height change for this frame. tamx is half the
                                    // brush, rounded, and marks the center of the falloff.
                                    step = brush_forca / 100;
                                    tamx = (brush / 2);
                                    tamx = Mathf.RoundToInt(tamx);
                                    for (int h = 0; h < brush_calc_y - 1; h++)
                                    {
                                        for (int w = 0; w < brush_calc_x - 1; w++)
                                        {
                                            // For brushes larger than 4, the row and column each
                                            // ramp from 0 to step at the center and back down, and
                                            // their sum is halved, giving a pyramid that peaks at
                                            // step. Example: brush 10 (tamx 5) gives 0 at cell
                                            // (0,0), step at (5,5), and (0.4 + 1) * step / 2 = 0.7
                                            // * step at h 2, w 5.
                                            if (brush > 4)
                                            {
                                                // diminuindo as bordas do pincel
                                                if (h <= tamx) aux_ele = step * (h / tamx);
                                                if (h == tamx) aux_ele = step;
                                                if (h > tamx) aux_ele = step * (1 - (h - tamx) / tamx);
                                                if (w < tamx) aux_ele = aux_ele + step * (w / tamx);
                                                if (w == tamx) aux_ele = aux_ele + step;
                                                if (w > tamx) aux_ele = aux_ele + step * (1 - (w - tamx) / tamx);
                                                if (w == tamx && h == tamx) aux_ele = step * 2;
                                                aux_ele = aux_ele / 2;
                                                if (key_diminui == 1)
                                                    aux_ele = aux_ele * -1;
                                                // Rows with basey + h in 119..130 are left unchanged
                                                // and flag area_estrada. The only exception is
                                                // lowering (Shift) while basex lies between
                                                // rio_inicio and rio_fim, which does change these
                                                // rows and clears the flag.
                                                if (basey + h >= 119 && basey + h <= 130)
                                                {
                                                    area_estrada = 1;
                                                    // nao cava na area do rio
                                                    if (basex >= rio_inicio && basex <= rio_fim && key_diminui == 1)
                                                    {
                                                        area_estrada = 0;
                                                        alturas[h, w] = alturas[h, w] + aux_ele;
                                                    }
                                                }
                                                else
                                                    alturas[h, w] = alturas[h, w] + aux_ele;
                                            }
                                            else
                                            {

                                                // Brushes of size 4 or less skip the falloff and
                                                // move every cell by the full step.
                                                if (key_diminui == 1)
                                                    alturas[h, w] = alturas[h, w] - step;
                                                else
                                                    alturas[h, w] = alturas[h, w] + step;
                                            }
                                        }
                                    }
                                    // This tool does not call SetHeights itself. It starts the
                                    // aplica_alturas coroutine on every held frame, and alturas is
                                    // a field, so that coroutine can see this frame's values.
                                    StartCoroutine(aplica_alturas());
                                }
                            }

                            // ------------------------- brush_modo 5 - respeitar alturas fixas
                            if (brush_modo == 5)
                            {
                                if (Input.GetMouseButtonUp(0))
                                {
                                    // salva somente se tiver cavado o canto
                                    Debug.Log("MOUSE UP - alturas FIXAS");
                                    pegou_alturas = 0;
                                    t_acao_atual = 3;
                                    Undo_add(null);
                                }
                                if (Input.GetMouseButton(0))
                                {
                                    if (pegou_alturas == 0)
                                    {
                                        aux_alturas = data.GetHeights(0, 0, terreno_x, terreno_y);
                                        pegou_alturas = 1;
                                    }

                                    alturas = data.GetHeights((int)basex, (int)basey, brush_calc_x, brush_calc_y);
                                    // Each held frame moves every cell toward altura_fixa by
                                    // brush_forca / 600 without passing it. Example: 0.30 with a
                                    // target of 0.25 and a step of 0.02 goes 0.28, 0.26, 0.25 and
                                    // then stays. Rows 119..130 (by basey + h) are not changed.
                                    float tam_cavar = brush_forca / 600;
                                    for (int h = 0; h < brush_calc_y - 1; h++)
                                    {
                                        for (int w = 0; w < brush_calc_x - 1; w++)
                                        {
                                            if (basey + h >= 119 && basey + h <= 130)
                                                area_estrada = 1;
                                            else
                                            {
                                                if (alturas[h, w] < altura_fixa)
                                                {
                                                    alturas[h, w] = alturas[h, w] + tam_cavar;
                                                    if (alturas[h, w] > altura_fixa)
                                                        alturas[h, w] = altura_fixa;
                                                }
                                                if (alturas[h, w] > altura_fixa)
                                                {
                                                    alturas[h, w] = alturas[h, w] - tam_cavar;
                                                    if (alturas[h, w] < altura_fixa)
                                                        alturas[h, w] = altura_fixa;
                                                }
                                            }
                                        }
                                    }
                                    // Unlike the raise/lower tool, this tool writes its block
                                    // straight back every held frame.
                                    data.SetHeights((int)basex, (int)basey, alturas);
                                }
                            }
                        }
                        // -------------- pintando pilars / brush 6
                        if (brush_modo == 6)
                        {

                            // forcando 0, ficar na mesma altura do primeiro pilar
                            fake.transform.position = new Vector3(fake.transform.position.x, fake.transform.position.y, anc1.transform.position.z);
                            // The pillar tool runs whatever the ray hit, because it sits outside
                            // the sobre_terreno test. The preview takes x and y from the cursor
                            // and z from anc1, so it stays in anc1's plane.
                            fake.transform.position = new Vector3(cursor_obj.transform.position.x, fake.transform.position.y, fake.transform.position.z);
                            fake.transform.position = new Vector3(fake.transform.position.x, cursor_obj.transform.position.y, fake.transform.position.z);

                            // converte pra grid na/z
                            float locx = fake.transform.position.x / grid_size;
                            // x and y snap to multiples of grid_size. Example: grid_size 5 and a
                            // cursor x of 12.4 give 2.48, rounded to 2, then 10. The unsnapped
                            // position is written first because the snap is computed from fake's
                            // own position.
                            locx = Mathf.Round(locx) * grid_size;
                            float locy = fake.transform.position.y / grid_size;
                            locy = Mathf.Round(locy) * grid_size;

                            fake.transform.position = new Vector3(fake.transform.position.x, fake.transform.position.y, anc1.transform.position.z);
                            fake.transform.position = new Vector3(locx, fake.transform.position.y, fake.transform.position.z);
                            fake.transform.position = new Vector3(fake.transform.position.x, locy, fake.transform.position.z);

                            // faz o fake2 ter as mesmas coords mas trocando a z pra ficar perpedincular a posicao da camera
                            fake2.transform.position = fake.transform.position;
                            // fake2 copies the snapped x and y but takes anc2's z, so the two
                            // previews form a pair in anc1's and anc2's planes.
                            fake2.transform.position = new Vector3(fake2.transform.position.x, fake2.transform.position.y, anc2.transform.position.z);

                            if (Input.GetMouseButtonDown(0))
                            {
                                // A click builds a pillar at fake and a second fake_ancora clone
                                // at fake2, each with a sphere named "A1" carrying BAncora. The
                                // two spheres point at each other through meu_mirror and both get
                                // fixo and editada set to 1. The pillar's BPilar receives the
                                // mirror clone and both spheres. Only the first clone is tagged
                                // "Pilar".
                                GameObject aux_pilar = (GameObject)Instantiate(fake_ancora, fake.transform.position, fake.transform.rotation);
                                aux_pilar.gameObject.tag = "Pilar";
                                GameObject aux_anchor = GameObject.CreatePrimitive(PrimitiveType.Sphere);
                                aux_anchor.transform.position = fake.transform.position;
                                aux_anchor.gameObject.name = "A1";
                                aux_anchor.AddComponent("BAncora");
                                GameObject aux_anchor2 = (GameObject)Instantiate(fake_ancora, fake2.transform.position, fake.transform.rotation);
                                GameObject aux_anchor2b = GameObject.CreatePrimitive(PrimitiveType.Sphere);
                                aux_anchor2b.transform.position = fake2.transform.position;
                                aux_anchor2b.gameObject.name = "A1";
                                aux_anchor2b.AddComponent("BAncora");
                                Component aux_script = aux_pilar.AddComponent("BPilar");
                                RuntimeServices.SetProperty(aux_script, "meu_mirror", aux_anchor2);
                                RuntimeServices.SetProperty(aux_script, "anc1", aux_anchor);
                                RuntimeServices.SetProperty(aux_script, "anc2", aux_anchor2b);
                                RuntimeServices.SetProperty(aux_anchor.GetComponent("BAncora"), "meu_mirror", aux_anchor2b);
                                RuntimeServices.SetProperty(aux_anchor2b.GetComponent("BAncora"), "meu_mirror", aux_anchor);
                                RuntimeServices.SetProperty(aux_anchor.GetComponent("BAncora"), "fixo", 1);
                                RuntimeServices.SetProperty(aux_anchor2b.GetComponent("BAncora"), "fixo", 1);
                                RuntimeServices.SetProperty(aux_anchor.GetComponent("BAncora"), "editada", 1);
                                RuntimeServices.SetProperty(aux_anchor2b.GetComponent("BAncora"), "editada", 1);
                                t_acao_atual = 4;
                                // Undo records the pillar under action code 4. The mirror clone
                                // and the spheres are not passed to Undo_add.
                                Undo_add(aux_pilar);
                            }
                        }
                    }


                    if (sobre_objeto == 1)
                        if (obj_sobre)
                            if (brush_modo == 4)
                            {
                                if (Input.GetMouseButton(0))
                                {
                                    // Holding the left button spins the hovered object around Y by
                                    // the horizontal mouse axis, scaled to 360 degrees per second
                                    // of axis movement. girando_obj then freezes hovering so the
                                    // target does not change.
                                    obj_sobre.transform.eulerAngles = new Vector3(obj_sobre.transform.eulerAngles.x, obj_sobre.transform.eulerAngles.y + Input.GetAxis("Mouse X") * 360 * Time.deltaTime, obj_sobre.transform.eulerAngles.z);
                                    girando_obj = 1;
                                }
                                else
                                    girando_obj = 0;

                                // del
                                if (Input.GetMouseButtonDown(1))
                                {
                                    // Delete is a right-click on a single object. The object and
                                    // position at press time are remembered, and release deletes
                                    // only if the pointer is still over the same object and has
                                    // moved less than 10 pixels, so a right-drag deletes nothing.
                                    obj_click = obj_sobre;
                                    del_click1 = Input.mousePosition;
                                }
                                if (Input.GetMouseButtonUp(1))
                                {
                                    del_click2 = Input.mousePosition;
                                    if (obj_click == obj_sobre)
                                        if (Vector3.Distance(del_click1, del_click2) < 10)
                                            Destroy(obj_sobre);
                                        else
                                            Debug.Log("Nao del obj = clic2 longe > 10");
                                }
                            }

                    // While the right button is held over a pillar, Apaga_fixa is invoked
                    // late-bound on its BPilar component every frame.
                    if (sobre_objeto == 2)
                        if (obj_sobre)
                            if (Input.GetMouseButton(1))
                                UnityRuntimeServices.Invoke(obj_sobre.GetComponent("BPilar"), "Apaga_fixa", new object[0], typeof(MonoBehaviour));
                }
            }
        }
    }
}
