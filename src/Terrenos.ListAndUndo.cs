/*
 * Lists the .BLD map files in a directory, switches a custom map from editing into play, keeps a
 * five-step undo history for terrain edits and placed objects, and applies height edits or deletes
 * a map file. Lista_diretorio fills arquivos and arquivos_total, and Apaga_custom calls it again
 * after deleting so that the list is rebuilt. Undo_add pushes the current snapshots (aux_arvores,
 * aux_alpha_maps, aux_alturas), the touched object and t_acao_atual into slot 1 of the u1..u5 and
 * t_undo fields. Faz_undo reverts slot 1 by its action code, then shifts every slot up by one. The
 * two methods must keep the same slot layout and the same action codes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using System;
using System.IO;

public partial class Terrenos : MonoBehaviour
{
    public void Lista_diretorio()
    {
        int tam;
        int t1;
        int i0;

        // Restarting the count makes each call refill arquivos from index 0; entries past the new
        // count keep their old values but are not counted.
        arquivos_total = 0;

        string strCorrectPath = Application.dataPath;

        strCorrectPath = diretorio;

        path_list = strCorrectPath;

        DirectoryInfo dir = new DirectoryInfo(strCorrectPath);

        // GetFiles returns only the files of this directory, not subdirectories, and in no
        // guaranteed order, so arquivos follows whatever order it gives.
        FileInfo[] info = dir.GetFiles();
        string strAux = string.Empty;
        int pos_x = 0;
        int deu_certo = 0;
        string st_direto = string.Empty;
        string blah = string.Empty;

        foreach (FileInfo f in info)
        {
            // For a FileInfo from GetFiles, ToString gives the full path, so tam is the length of
            // the whole path, not of the name.
            st_direto = f.ToString();
            tam = st_direto.Length;

            // filtra arquivos terminados em BLD

            if (tam > 4)
            {
                // Only the last three characters are compared, with no dot and exact case:
                // "map.bld" and "map.BLD" pass, "map.Bld" does not.
                blah = st_direto.Substring(tam - 3, 3);

                Debug.Log("Substring test = " + blah);

                if ((blah == "BLD") || (blah == "bld"))
                {
                    //casa deu certo

                    strAux = string.Empty;
                    // st_direto is emptied so that, after the scan, an empty value means no
                    // backslash was found.
                    pos_x = 0;
                    deu_certo = 0;
                    st_direto = string.Empty;

                    // Scans backward for the last backslash. With no backslash (a runtime whose
                    // FileInfo gives a path with '/'), the file's own name is kept below.
                    for (t1 = 1; t1 < tam; t1++)
                    {
                        // i0 runs from tam-1 down to 1, so index 0 is never tested. Example:
                        // "C:\maps\a.bld" has tam 13; the first backslash met from the end is at
                        // 7, so pos_x is 8 and Substring(8, 5) gives "a.bld".
                        i0 = tam - t1;

                        strAux = f.ToString().Substring(i0, 1);

                        if (strAux == "\\")
                        {
                            pos_x = i0 + 1;
                            st_direto = f.ToString().Substring(pos_x, tam - pos_x);

                            Debug.Log("Nome final simples: " + st_direto);
                            break;
                        }
                    }
                    if (st_direto == string.Empty)
                        st_direto = f.Name;

                    // Only the bare file name is stored; arquivos_total is both the count and the
                    // next free index.
                    arquivos[arquivos_total] = st_direto;
                    arquivos_total++;
                }

            }

            // Unlike the BLD filter above, this runs for every file, so filesList gets every path
            // and path_completo ends as the last path GetFiles returned.
            path_completo = f.ToString();
            filesList.Push(f.ToString());
        }

        print(filesList);
    }


    public void Joga_mapa()
    {
        // Seta_info_geral runs before any state here is changed.
        Seta_info_geral();

        Debug.Log("JOGA MAPA - LIGA CUSTOM MAP");

        // Clearing the parent keeps each anchor's world position, so the positions read below are
        // where the anchors stood in the editor. Destroy takes effect at the end of the frame, so
        // the joints still exist during the Recria_fixa calls below.
        anc1.transform.parent = null;
        anc2.transform.parent = null;
        anc3.transform.parent = null;
        anc4.transform.parent = null;
        Destroy(anc1.hingeJoint);
        Destroy(anc2.hingeJoint);
        Destroy(anc3.hingeJoint);
        Destroy(anc4.hingeJoint);

        // posicao_inicial is written on every anchor before any Recria_fixa call.
        if (anc1)
            anc1.GetComponent<BAncora>().posicao_inicial = anc1.transform.position;
        if (anc2)
            anc2.GetComponent<BAncora>().posicao_inicial = anc2.transform.position;
        if (anc3)
            anc3.GetComponent<BAncora>().posicao_inicial = anc3.transform.position;
        if (anc4)
            anc4.GetComponent<BAncora>().posicao_inicial = anc4.transform.position;

        anc1.GetComponent<BAncora>().Recria_fixa();
        anc2.GetComponent<BAncora>().Recria_fixa();
        anc3.GetComponent<BAncora>().Recria_fixa();
        anc4.GetComponent<BAncora>().Recria_fixa();

        // mapa_editor 0 marks play mode; the same flag is cleared on BGlobais, BCursor, BStart and
        // BCamera below, each only when its object is set.
        mapa_editor = 0;

        camera_editor.camera.enabled = false;

        if (info_obj)
        {
            // BInfo's modo1 amounts get the same *_dar values that BGlobais receives below.
            info_obj.GetComponent<BInfo>().modo1_metros_madeira = madeira_dar;
            info_obj.GetComponent<BInfo>().modo1_metros_ferro = ferro_dar;
            info_obj.GetComponent<BInfo>().modo1_metros_aco = aco_dar;
            info_obj.GetComponent<BInfo>().modo1_metros_cabo = cabos_dar;
            info_obj.GetComponent<BInfo>().modo1_metros_deck = deck_dar;
            info_obj.GetComponent<BInfo>().modo1_metros_pistao = pistao_dar;
            info_obj.GetComponent<BInfo>().modo1_metros_concreto = concreto_dar;
            info_obj.GetComponent<BInfo>().modo1_metros_suspension = suspensao_dar;
        }

        GameObject pth;
        Vector3 spp;
        float px, py, pz;
        float pyp;

        pth = GameObject.Find("Path/1");

        if (pth)
        {
            Debug.Log("SETANDO PATH/1");

            // Vector3 is a struct, so each axis is changed on the copy spp, which is then assigned
            // back. Example: anc1 at (1000, 50, 300) puts Path/1 at (1000, 70, 172).
            pth.transform.position = anc1.transform.position;

            pz = pth.transform.position.z - 128;
            spp = pth.transform.position;
            spp.z = pz;
            pth.transform.position = spp;

            py = pth.transform.position.y + 20;
            spp = pth.transform.position;
            spp.y = py;
            pth.transform.position = spp;
        }


        pth = GameObject.Find("Path/2");

        if (pth)
        {
            Debug.Log("SETANDO PATH/1");

            // Path/2 follows anc3, not anc1, with larger offsets: 200 back on z and 80 up.
            pth.transform.position = anc3.transform.position;

            pz = pth.transform.position.z - 200;
            spp = pth.transform.position;
            spp.z = pz;
            pth.transform.position = spp;

            py = pth.transform.position.y + 80;
            spp = pth.transform.position;
            spp.y = py;
            pth.transform.position = spp;
        }


        pth = GameObject.Find("Path_walker");

        if (pth)
        {
            // Path_walker gets the same placement as Path/1: anc1's position, 128 back on z, 20
            // up.
            pth.transform.position = anc1.transform.position;

            pz = pth.transform.position.z - 128;
            spp = pth.transform.position;
            spp.z = pz;
            pth.transform.position = spp;

            py = pth.transform.position.y + 20;
            spp = pth.transform.position;
            spp.y = py;
            pth.transform.position = spp;
        }




        if (globais)
        {
            globais.GetComponent<BGlobais>().mapa_editor = 0;
            globais.GetComponent<BGlobais>().ligado = 0;
            globais.GetComponent<BGlobais>().tem_metros_madeira = madeira_dar;
            globais.GetComponent<BGlobais>().tem_metros_ferro = ferro_dar;
            globais.GetComponent<BGlobais>().tem_metros_aco = aco_dar;
            globais.GetComponent<BGlobais>().tem_metros_cabo = cabos_dar;
            globais.GetComponent<BGlobais>().tem_metros_deck = deck_dar;
            globais.GetComponent<BGlobais>().tem_metros_pistao = pistao_dar;
            globais.GetComponent<BGlobais>().tem_metros_concreto = concreto_dar;
            globais.GetComponent<BGlobais>().tem_metros_suspension = suspensao_dar;
            // quantos_materiais starts at 1 and gains one for each material below with a positive
            // amount; deck is not among them and gets no tem_ flag. Example: madeira 100 and cabos
            // 50, all others 0, give 3.
            globais.GetComponent<BGlobais>().quantos_materiais = 1;

            if (madeira_dar > 0)
            {
                globais.GetComponent<BGlobais>().tem_madeira = 1;
                globais.GetComponent<BGlobais>().quantos_materiais = globais.GetComponent<BGlobais>().quantos_materiais + 1;
            }
            if (aco_dar > 0)
            {
                globais.GetComponent<BGlobais>().tem_aco = 1;
                globais.GetComponent<BGlobais>().quantos_materiais = globais.GetComponent<BGlobais>().quantos_materiais + 1;
            }

            if (cabos_dar > 0)
            {
                globais.GetComponent<BGlobais>().tem_cabos = 1;
                globais.GetComponent<BGlobais>().quantos_materiais = globais.GetComponent<BGlobais>().quantos_materiais + 1;
            }

            if (pistao_dar > 0)
            {
                globais.GetComponent<BGlobais>().tem_pistao = 1;
                globais.GetComponent<BGlobais>().quantos_materiais = globais.GetComponent<BGlobais>().quantos_materiais + 1;
            }

            if (ferro_dar > 0)
            {
                globais.GetComponent<BGlobais>().tem_ferro = 1;
                globais.GetComponent<BGlobais>().quantos_materiais = globais.GetComponent<BGlobais>().quantos_materiais + 1;
            }

            if (concreto_dar > 0)
            {
                globais.GetComponent<BGlobais>().tem_concreto = 1;
                globais.GetComponent<BGlobais>().quantos_materiais = globais.GetComponent<BGlobais>().quantos_materiais + 1;
            }

            if (suspensao_dar > 0)
            {
                globais.GetComponent<BGlobais>().tem_suspension = 1;
                globais.GetComponent<BGlobais>().quantos_materiais = globais.GetComponent<BGlobais>().quantos_materiais + 1;
            }

            int disp, orda, tudo;

            disp = 0;
            orda = 0;


            // Six wave slots are cleared, then each hazard with a positive count takes the next
            // free slot as type*10 + count, in the order of the checks below. Example: 3 carros
            // and 2 trens give ondas[0] = 13, ondas[1] = 32 and ondas_total = 2.
            globais.GetComponent<BGlobais>().ondas[0] = 0;
            globais.GetComponent<BGlobais>().ondas[1] = 0;
            globais.GetComponent<BGlobais>().ondas[2] = 0;
            globais.GetComponent<BGlobais>().ondas[3] = 0;
            globais.GetComponent<BGlobais>().ondas[4] = 0;
            globais.GetComponent<BGlobais>().ondas[5] = 0;

            if (quantos_carros > 0)
            {
                disp++;
                globais.GetComponent<BGlobais>().ondas[orda] = 10 + quantos_carros;
                orda++;
            }

            if (quantos_caminhoes > 0)
            {
                disp++;
                globais.GetComponent<BGlobais>().ondas[orda] = 20 + quantos_caminhoes;
                orda++;
            }

            if (quantos_trens > 0)
            {
                disp++;
                globais.GetComponent<BGlobais>().ondas[orda] = 30 + quantos_trens;
                orda++;
            }

            if (quantos_navios > 0)
            {
                disp++;
                globais.GetComponent<BGlobais>().ondas[orda] = 40 + quantos_navios;
                orda++;
            }

            if (quantos_tanques > 0)
            {
                disp++;
                globais.GetComponent<BGlobais>().ondas[orda] = 50 + quantos_tanques;
                orda++;
            }

            if (quanto_vento > 0)
            {
                disp++;
                globais.GetComponent<BGlobais>().ondas[orda] = 60 + quanto_vento;
                orda++;
            }

            if (quanto_terremoto > 0)
            {
                disp++;
                globais.GetComponent<BGlobais>().ondas[orda] = 70 + quanto_terremoto;
                orda++;
            }

            globais.GetComponent<BGlobais>().ondas_total = disp;

            // BInfo and BStart get the same packed wave list as BGlobais, ten slots each.
            for (tudo = 0; tudo < 10; tudo++)
            {
                info_obj.GetComponent<BInfo>().ondas[tudo] = globais.GetComponent<BGlobais>().ondas[tudo];
                menu_obj.GetComponent<BStart>().ondas[tudo] = globais.GetComponent<BGlobais>().ondas[tudo];
            }

            // Both coroutines run on the BGlobais object and start only after the material and
            // wave values above are in place.
            globais.GetComponent<BGlobais>().StartCoroutine(globais.GetComponent<BGlobais>().Recalc_budget());
            globais.GetComponent<BGlobais>().StartCoroutine(globais.GetComponent<BGlobais>().Atualiza_estatisticas_delay());

        }

        if (cursor_real)
            cursor_real.GetComponent<BCursor>().mapa_editor = 0;


        if (menu_obj)
            menu_obj.GetComponent<BStart>().mapa_editor = 0;

        if (camera_real)
        {
            camera_real.GetComponent<BCamera>().mapa_editor = 0;

            // The camera goes to x 1000 and 32 above anc1; pos_inicial is stored after both moves,
            // so it holds the final starting point.
            px = 1000;

            spp = camera_real.transform.position;
            spp.x = px;
            camera_real.transform.position = spp;

            py = anc1.transform.position.y + 32;
            spp = camera_real.transform.position;
            spp.y = py;
            camera_real.transform.position = spp;

            camera_real.GetComponent<BCamera>().pos_inicial = camera_real.transform.position;
            camera_real.GetComponent<BCamera>().seta_camera = 1;
        }

        Debug.Log("SUBINDO OBJETOS - PLAY ");

        // Each area object is moved back to its stored y (obj_area1_y and the rest); x and z stay
        // where they are.
        pyp = obj_area1_y;
        spp = obj_area1.transform.position;
        spp.y = pyp;
        obj_area1.transform.position = spp;

        pyp = obj_area1b_y;
        spp = obj_area1b.transform.position;
        spp.y = pyp;
        obj_area1b.transform.position = spp;

        pyp = obj_area2_y;
        spp = obj_area2.transform.position;
        spp.y = pyp;
        obj_area2.transform.position = spp;

        pyp = obj_areac_y;
        spp = areac.transform.position;
        spp.y = pyp;
        areac.transform.position = spp;
    }






    
    /// <summary>
    /// Pushes a new undo entry: every history slot moves one step older, and slot 1 gets the
    /// current snapshots, quem and t_acao_atual. Each chain is shifted starting from the oldest
    /// slot (u5 = u4 first); the reverse order would copy slot 1 into all five. What was in slot 5
    /// is dropped.
    /// </summary>
    public void Undo_add(GameObject quem)
    {
        int a;
        
        Debug.Log("REGISTRA UNDO - acao : " + t_acao_atual);

        t_indice_undo = 0;

        u5_arvores_colocadas = u4_arvores_colocadas;
        u4_arvores_colocadas = u3_arvores_colocadas;
        u3_arvores_colocadas = u2_arvores_colocadas;
        u2_arvores_colocadas = u1_arvores_colocadas;
        u1_arvores_colocadas = arvores_colocadas;


        // The tree arrays are copied element by element over 200 entries; TreeInstance is a
        // struct, so the five arrays stay separate copies.
        for (a = 0; a < 200; a++)
        {
            u5_arvores[a] = u4_arvores[a];
            u4_arvores[a] = u3_arvores[a];
            u3_arvores[a] = u2_arvores[a];
            u2_arvores[a] = u1_arvores[a];
            u1_arvores[a] = aux_arvores[a];
        }

        // Alpha maps and heights are arrays, so these assignments share references: u1_alpha_maps
        // becomes the same array as aux_alpha_maps. The entries stay distinct only if
        // aux_alpha_maps and aux_alturas hold a new array for each call.
        u5_alpha_maps = u4_alpha_maps;
        u4_alpha_maps = u3_alpha_maps;
        u3_alpha_maps = u2_alpha_maps;
        u2_alpha_maps = u1_alpha_maps;
        u1_alpha_maps = aux_alpha_maps;

        u5_alturas = u4_alturas;
        u4_alturas = u3_alturas;
        u3_alturas = u2_alturas;
        u2_alturas = u1_alturas;
        u1_alturas = aux_alturas;

        t_undo5_obj = t_undo4_obj;
        t_undo4_obj = t_undo3_obj;
        t_undo3_obj = t_undo2_obj;
        t_undo2_obj = t_undo1_obj;
        t_undo1_obj = quem;

        // Slot 5 stays 0: only five entries keep their object and snapshots.
        t_undo_acoes[5] = 0;
        t_undo_acoes[4] = t_undo_acoes[3];
        t_undo_acoes[3] = t_undo_acoes[2];
        t_undo_acoes[2] = t_undo_acoes[1];
        t_undo_acoes[1] = t_undo_acoes[0];
        // Codes read by Faz_undo: 1 destroys the object, 2 restores alpha maps, 3 restores
        // heights, 4 calls Apaga_fixa on the object, and 5 removes the placed trees; 0 means
        // nothing to undo.
        t_undo_acoes[0] = t_acao_atual;
    }




    /// <summary>
    /// Reverts the newest entry by its code in t_undo_acoes[0], then shifts the history so that
    /// slot 2 becomes slot 1. With code 0, nothing is reverted or shifted. Codes other than 1 to 5
    /// revert nothing but still pop the entry.
    /// </summary>
    public void Faz_undo()
    {
        Debug.Log("Faz UNDO");

        if (t_undo_acoes[0] == 0)
            Debug.Log("SEM UNDO = sem undo 0");
        else
        {
            if (t_undo_acoes[0] == 1)
            {
                Destroy(t_undo1_obj);
                Debug.Log("undo = tirou obj colocado");
            }
            if (t_undo_acoes[0] == 2)
            {
                // The whole saved map is written from the terrain origin; Flush on the first
                // Terrain found pushes the change to the rendered terrain.
                data.SetAlphamaps(0, 0, u1_alpha_maps);
                Terrain tt;
                tt = (Terrain)GameObject.FindObjectOfType(typeof(Terrain));
                tt.Flush();

                Debug.Log("undo = voltou alphamaps");
            }
            if (t_undo_acoes[0] == 3)
            {
                // Heights are also written from the origin; unlike the alpha-map case, no Flush
                // follows.
                data.SetHeights(0, 0, u1_alturas);
                Debug.Log("3 undo = voltou alturas");
            }
            if (t_undo_acoes[0] == 4)
            {
                t_undo1_obj.GetComponent<BPilar>().Apaga_fixa();
                Debug.Log("4 undo = tirou ANCORA colocada");
            }
            if (t_undo_acoes[0] == 5)
            {
                Debug.Log("5 undo = tirando ARVORES colocadas");

                // Trees are removed from v, a separate list built from treeInstances, and the
                // result is written back once after both loops, so indexes into treeInstances stay
                // valid during the search.
                UnityScript.Lang.Array v = new UnityScript.Lang.Array(data.treeInstances);

                float kk = 0;

                int inds_data;
                int toras_uis;
                int inds_pais, toras_pais;
                int inds_final, achou_arvore;
                TreeInstance itree, otree;

                inds_data = 0;
                inds_pais = 0;
                toras_pais = 0;
                inds_final = 0;

                inds_data = data.treeInstances.Length;

                itree = new TreeInstance();
                otree = new TreeInstance();

                toras_uis = 0;
                achou_arvore = 0;
                Vector3 pp, uu;
                pp = new Vector3();
                uu = new Vector3();

                // The loop is bounded by the count saved with this undo entry, u1_arvores_colocadas,
                // and reads at most the 200 slots of u1_arvores.
                for (toras_uis = 0; toras_uis < u1_arvores_colocadas; toras_uis++)
                {
                    itree = u1_arvores[toras_uis];
                    // A saved slot with x exactly 0 is taken as the end of the saved trees; the
                    // terrain loop below stops on the same test.
                    if (itree.position.x == 0)
                    {
                        Debug.Log("Quebrei undo arvores ...... ");
                        break;
                    }
                    achou_arvore = 0;

                    for (inds_pais = 0; inds_pais < inds_data; inds_pais++)
                    {
                        otree = data.treeInstances[inds_pais];

                        if (otree.position.x == 0)
                        {
                            break;
                        }

                        pp = itree.position;
                        uu = otree.position;
                        uu.y = pp.y;

                        kk = Vector3.Distance(uu, pp);

                        // A tree matches only the terrain's own copy of it: the same x and z
                        // (the heights are equalized above) and the same prototype. A looser
                        // distance would also take the stroke's neighbours and older trees.
                        if ((kk == 0) && (itree.prototypeIndex == otree.prototypeIndex))
                        {
                            // Each earlier removal in this pass shifts later entries of v down by
                            // one, so the index into v is the index in treeInstances minus the
                            // trees already removed in the whole pass (the copies lie in placing
                            // order). Example: matches at 4 and 7 remove v[4], then v[6].
                            inds_final = inds_pais - toras_pais;
                            v.RemoveAt(inds_final);
                            toras_pais++;
                            Debug.Log("UNDO == REMOVENDO i: " + inds_pais + " ind_final: " + inds_final + " removidas: " + toras_pais);
                        }
                    }
                }

                // ToBuiltin turns v back into a TreeInstance array; assigning it replaces all the
                // terrain's trees at once, and the terrain is flushed afterwards.
                data.treeInstances = (TreeInstance[])v.ToBuiltin(typeof(TreeInstance));

                Terrain t;
                t = (Terrain)GameObject.FindObjectOfType(typeof(Terrain));
                t.Flush();                
            }

            // The history moves one step newer. The slot-5 count and action become 0 and the
            // slot-5 object becomes null; the slot-5 tree, height and alpha-map arrays are left as
            // they are.
            u1_arvores_colocadas = u2_arvores_colocadas;
            u2_arvores_colocadas = u3_arvores_colocadas;
            u3_arvores_colocadas = u4_arvores_colocadas;
            u4_arvores_colocadas = u5_arvores_colocadas;
            u5_arvores_colocadas = 0;

            int a;
            for (a = 0; a < 200; a++)
            {
                u1_arvores[a] = u2_arvores[a];
                u2_arvores[a] = u3_arvores[a];
                u3_arvores[a] = u4_arvores[a];
                u4_arvores[a] = u5_arvores[a];
            }

            u1_alturas = u2_alturas;
            u2_alturas = u3_alturas;
            u3_alturas = u4_alturas;
            u4_alturas = u5_alturas;

            u1_alpha_maps = u2_alpha_maps;
            u2_alpha_maps = u3_alpha_maps;
            u3_alpha_maps = u4_alpha_maps;
            u4_alpha_maps = u5_alpha_maps;

            t_undo_acoes[0] = t_undo_acoes[1];
            t_undo_acoes[1] = t_undo_acoes[2];
            t_undo_acoes[2] = t_undo_acoes[3];
            t_undo_acoes[3] = t_undo_acoes[4];
            // Undo_add and this method both set t_undo_acoes[5] to 0, so after this shift the
            // slot-4 action is 0 as well. Example: [3, 1, 5, 0, 0, 0] becomes [1, 5, 0, 0, 0, 0].
            t_undo_acoes[4] = t_undo_acoes[5];
            t_undo_acoes[5] = 0;

            t_undo1_obj = t_undo2_obj;
            t_undo2_obj = t_undo3_obj;
            t_undo3_obj = t_undo4_obj;
            t_undo4_obj = t_undo5_obj;
            t_undo5_obj = null;
        }
    }








    
    /// <summary>
    /// Writes alturas into the terrain at (basex, basey), truncated to int, at the end of the
    /// frame; it must be run through StartCoroutine. While one call is pending, usando makes any
    /// other call return at once and write nothing; the pending call writes whatever alturas holds
    /// when it resumes.
    /// </summary>
    public IEnumerator aplica_alturas() 
    {	
    	if (usando == 1)
            yield break;

        usando = 1;

        yield return new WaitForEndOfFrame();

        data.SetHeights((int) basex,  (int) basey, alturas);

        // The flag stays set until one more frame end after the write, so a call in that window is
        // also skipped.
        yield return new WaitForEndOfFrame();

        usando = 0;
    }






    
    public IEnumerator Apaga_custom()
    {
        // The path is plain concatenation, so diretorio must end with a directory separator.
        // File.Delete does not throw when the file is absent.
        string arquivo_apaga = diretorio + file_sel;

        Debug.Log("APAGANDO MAPA CUSTOM: " + arquivo_apaga);

        File.Delete(arquivo_apaga);

        // The selection is cleared before the list is rebuilt.
        file_sel = string.Empty;

        escolheu_arquivo = 0;

        // After a 0.1 s wait, Lista_diretorio rebuilds arquivos from index 0, so the deleted name
        // no longer appears.
        yield return new WaitForSeconds(0.1f);

        Lista_diretorio();

    }	
	
	public void Main () 
	{
	}
}
