/*
 * Rebuilds a custom map from a text file with one value per line. It runs as a Unity coroutine in
 * the Terrenos behaviour. The coroutine clears the current trees, tagged objects and pillars, then
 * reads the file in a fixed order. First comes a header of scene settings and counters, then
 * terrain heights and splat weights. Three record lists follow for trees, objects and pillars,
 * each ending at a line equal to marcador1_str. The order of reads is the file format, so any
 * change must match whatever writes these files. The end of the run depends on jogando_custom:
 * either the loaded map is started and a menu mode is set, or the goal areas are hidden for
 * editing.
 */
using System;
using System.Collections;
using System.IO;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class Terrenos : MonoBehaviour
{
    /// <summary>
    /// The scene is cleared before the file is checked, so a missing file still leaves an emptied
    /// map. On success, the values are applied to the scene objects, the terrain data and
    /// RenderSettings. The coroutine yields only when a custom map is auto-played, so the rest of
    /// the work finishes within the frame it starts in.
    /// </summary>
    public virtual IEnumerator Load_terreno()
    {
        // salvando is set to 2 for the whole load and set back to 0 on both exit paths, the
        // missing-file return and the normal end.
        salvando = 2;
        TreeInstance[] arvores = null;
        // Wraps the current tree instances in a UnityScript Array, clears it and converts it back,
        // so the terrain data gets an empty TreeInstance array and every existing tree is removed
        // before the file's trees are added.
        var arvoresLista = new UnityScript.Lang.Array((IEnumerable)data.treeInstances);
        arvoresLista.Clear();
        arvores = arvoresLista.ToBuiltin(typeof(TreeInstance)) as TreeInstance[];
        data.treeInstances = arvores;
        GameObject[] objetos = null;
        // Objects tagged "Objeto" are the placed props. The object loop below gives the same tag
        // to every prop it creates, so the next load finds and removes them here.
        objetos = GameObject.FindGameObjectsWithTag("Objeto");
        var indiceObj = 0;
        var listaObj = objetos;
        var totalObj = ((System.Array)listaObj).Length;
        while (indiceObj < totalObj)
        {
            // Destroy takes effect at the end of the frame, so the old objects still exist while
            // this load runs but are not searched for again.
            Destroy(listaObj[indiceObj].gameObject);
            indiceObj++;
        }
        GameObject[] pilares = null;
        GameObject aux_apaga = null;
        // Only the first pillar of each pair carries the "Pilar" tag. Its mirror pillar and two
        // anchor spheres are reached only through the BPilar properties read below.
        pilares = GameObject.FindGameObjectsWithTag("Pilar");
        var indicePilar = 0;
        var listaPilar = pilares;
        var totalPilar = listaPilar.Length;
        while (indicePilar < totalPilar)
        {
            // The property is read by name on the component found by name. If the value is not
            // already a GameObject, it is coerced to one before being destroyed.
            var propriedade = UnityRuntimeServices.GetProperty(listaPilar[indicePilar].GetComponent("BPilar"), "meu_mirror");
            aux_apaga = (propriedade is GameObject) ? ((GameObject)propriedade) : ((GameObject)RuntimeServices.Coerce(propriedade, typeof(GameObject)));
            Destroy(aux_apaga);
            propriedade = UnityRuntimeServices.GetProperty(listaPilar[indicePilar].GetComponent("BPilar"), "anc1");
            aux_apaga = (propriedade is GameObject) ? ((GameObject)propriedade) : ((GameObject)RuntimeServices.Coerce(propriedade, typeof(GameObject)));
            // Together with meu_mirror, anc1 and anc2 are the three objects the pillar loop
            // further down stores on each BPilar, so a whole pillar set is removed.
            Destroy(aux_apaga);
            propriedade = UnityRuntimeServices.GetProperty(listaPilar[indicePilar].GetComponent("BPilar"), "anc2");
            aux_apaga = (propriedade is GameObject) ? ((GameObject)propriedade) : ((GameObject)RuntimeServices.Coerce(propriedade, typeof(GameObject)));
            Destroy(aux_apaga);
            // The tagged pillar itself is destroyed last, after the three objects its BPilar
            // refers to.
            Destroy(listaPilar[indicePilar].gameObject);
            indicePilar++;
        }
        var aux_ang = 0f;
        var aux_read = string.Empty;
        var aux_pos = default(Vector3);
        var aux_pos2 = default(Vector3);
        var aux_tipo = 0;
        GameObject obj_atual = null;
        var aux_cor = default(Color);
        // The path is a plain concatenation, so diretorio must already end with a separator for it
        // to point inside that folder.
        var arquivo_mapa = diretorio + file_sel;
        // When the file is missing, custom play and custom loading are turned off and menu_atual
        // is set to 7. The coroutine then ends without touching the terrain.
        if (File.Exists(arquivo_mapa) == false)
        {
            Debug.Log("CUSTOM NAO EXISTE ********* - auto menu file: " + arquivo_mapa);
            jogando_custom = 0;
            load_custom = 0;
            menu_atual = 7;
            salvando = 0;
            yield break;
        }
        // The reader is closed only at the normal end of the load. Every later ReadLine depends on
        // the exact count of lines consumed before it.
        var streamReader = new StreamReader(arquivo_mapa);
        Debug.Log("LOADING TERRENO: " + arquivo_mapa);
        // The four anchors are parented to the left and right groups before the groups are moved,
        // so they follow the positions read next.
        anc1.transform.parent = grupo_esq.transform;
        anc2.transform.parent = grupo_esq.transform;
        anc3.transform.parent = grupo_dir.transform;
        anc4.transform.parent = grupo_dir.transform;
        // The header begins with the right group's x and y, then the left group's x and y. Each
        // value replaces a single axis and keeps the others.
        aux_read = streamReader.ReadLine();
        var posDirX = grupo_dir.transform.position;
        posDirX.x = float.Parse(aux_read);
        grupo_dir.transform.position = posDirX;
        aux_read = streamReader.ReadLine();
        var posDirY = grupo_dir.transform.position;
        posDirY.y = float.Parse(aux_read);
        grupo_dir.transform.position = posDirY;
        aux_read = streamReader.ReadLine();
        var posEsqX = grupo_esq.transform.position;
        posEsqX.x = float.Parse(aux_read);
        grupo_esq.transform.position = posEsqX;
        aux_read = streamReader.ReadLine();
        var posEsqY = grupo_esq.transform.position;
        posEsqY.y = float.Parse(aux_read);
        grupo_esq.transform.position = posEsqY;
        aux_read = streamReader.ReadLine();
        // The deck height is stored as a fraction and scaled by 600 for world units. For example,
        // 0.1 puts areac at y = 0.1 * 600 + 13 = 73 and foco1 at y = 64.
        altura_pista = float.Parse(aux_read);
        var posAreac = areac.transform.position;
        posAreac.y = altura_pista * 600 + 13;
        areac.transform.position = posAreac;
        // pos_inicial is written before Reset_pos is invoked, so the reset runs with the new
        // height already stored. Both calls go through name-based lookup on BAreac.
        RuntimeServices.SetProperty(areac.GetComponent("BAreac"), "pos_inicial", areac.transform.position);
        UnityRuntimeServices.Invoke(areac.GetComponent("BAreac"), "Reset_pos", new object[0], typeof(MonoBehaviour));
        var posFoco = foco1.transform.position;
        posFoco.y = altura_pista * 600 + 4;
        foco1.transform.position = posFoco;
        aux_read = streamReader.ReadLine();
        // The water height uses the same 600 scale. The trigger sits half its local y-scale lower,
        // so for altura_agua 0.05 and a scale of 10 the water is at y = 30 and the trigger at y =
        // 25.
        altura_agua = float.Parse(aux_read);
        var posAgua = agua_obj.transform.position;
        posAgua.y = altura_agua * 600;
        agua_obj.transform.position = posAgua;
        var posTrigger = agua_trigger.transform.position;
        posTrigger.y = altura_agua * 600 - agua_trigger.transform.localScale.y / 2;
        agua_trigger.transform.position = posTrigger;
        aux_read = streamReader.ReadLine();
        // Three lines give the ambient colour channels. The same colour is used for the sun light,
        // with alpha forced to 1.
        aux_cor.r = float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        aux_cor.g = float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        aux_cor.b = float.Parse(aux_read);
        aux_cor.a = 1f;
        RenderSettings.ambientLight = aux_cor;
        sol.light.color = aux_cor;
        aux_read = streamReader.ReadLine();
        // The fog end distance is read between the ambient and fog colours, so the two colour
        // triples are not adjacent in the file.
        RenderSettings.fogEndDistance = float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        // aux_cor is reused here, but all three channels and alpha are overwritten, so nothing
        // carries over from the ambient colour.
        aux_cor.r = float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        aux_cor.g = float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        aux_cor.b = float.Parse(aux_read);
        aux_cor.a = 1f;
        RenderSettings.fogColor = aux_cor;
        aux_read = streamReader.ReadLine();
        // Numbers are parsed as float and truncated toward zero: "3" and "3.9" both give sky 3.
        // Only values 1 to 7 change the skybox. Any other value leaves the current skybox in
        // place.
        sky_num = (int)float.Parse(aux_read);
        if (sky_num == 1)
        {
            RenderSettings.skybox = sky01;
        }
        if (sky_num == 2)
        {
            RenderSettings.skybox = sky02;
        }
        if (sky_num == 3)
        {
            RenderSettings.skybox = sky03;
        }
        if (sky_num == 4)
        {
            RenderSettings.skybox = sky04;
        }
        if (sky_num == 5)
        {
            RenderSettings.skybox = sky05;
        }
        if (sky_num == 6)
        {
            RenderSettings.skybox = sky06;
        }
        if (sky_num == 7)
        {
            RenderSettings.skybox = sky07;
        }
        aux_read = streamReader.ReadLine();
        // Eight material limits are read in a fixed order, then five vehicle counts and finally
        // wind and earthquake values. All of them use the same float-then-truncate parsing.
        madeira_dar = (int)float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        aco_dar = (int)float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        cabos_dar = (int)float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        deck_dar = (int)float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        pistao_dar = (int)float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        ferro_dar = (int)float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        concreto_dar = (int)float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        suspensao_dar = (int)float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        quantos_carros = (int)float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        quantos_caminhoes = (int)float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        quantos_trens = (int)float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        quantos_navios = (int)float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        quantos_tanques = (int)float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        quanto_vento = (int)float.Parse(aux_read);
        aux_read = streamReader.ReadLine();
        quanto_terremoto = (int)float.Parse(aux_read);
        // The current heights are fetched first, so cells the loop below does not reach keep their
        // existing values when the array is written back.
        alturas = data.GetHeights(0, 0, terreno_x, terreno_y);
        // One line is read per cell, for i below terreno_x - 1 and j below terreno_y - 1, with j
        // varying fastest. The file must hold exactly that many height lines before the splat
        // data.
        for (var i = 0; i < terreno_x - 1; i++)
        {
            for (var j = 0; j < terreno_y - 1; j++)
            {
                aux_read = streamReader.ReadLine();
                if (i == 0 && j == 0)
                {
                    // Only the first height value is logged, as a marker of where the height block
                    // begins in the file.
                    Debug.Log("aux_read: " + aux_read + " i " + i + " j " + j);
                }
                alturas[i, j] = float.Parse(aux_read);
            }
        }
        // Heights are written back in one call, starting at the terrain origin.
        data.SetHeights(0, 0, alturas);
        Debug.Log("LOADING TERRENO: alturas - set :" + arquivo_mapa);
        // The alphamap has eight layers per cell, and the loop reads eight consecutive lines per
        // cell in layer order 0 to 7.
        alpha_maps = data.GetAlphamaps(0, 0, (int)textura_sizex, (int)textura_sizey);
        // Both loop bounds use textura_sizex, so the number of cell records read here is
        // (textura_sizex - 1) squared, with eight lines each.
        for (var i = 0; i < textura_sizex - 1; i++)
        {
            for (var j = 0; j < textura_sizex - 1; j++)
            {
                aux_read = streamReader.ReadLine();
                alpha_maps[i, j, 0] = float.Parse(aux_read);
                aux_read = streamReader.ReadLine();
                alpha_maps[i, j, 1] = float.Parse(aux_read);
                aux_read = streamReader.ReadLine();
                alpha_maps[i, j, 2] = float.Parse(aux_read);
                aux_read = streamReader.ReadLine();
                alpha_maps[i, j, 3] = float.Parse(aux_read);
                aux_read = streamReader.ReadLine();
                alpha_maps[i, j, 4] = float.Parse(aux_read);
                aux_read = streamReader.ReadLine();
                alpha_maps[i, j, 5] = float.Parse(aux_read);
                aux_read = streamReader.ReadLine();
                alpha_maps[i, j, 6] = float.Parse(aux_read);
                aux_read = streamReader.ReadLine();
                alpha_maps[i, j, 7] = float.Parse(aux_read);
            }
        }
        data.SetAlphamaps(0, 0, alpha_maps);
        Debug.Log("LOADING TERRENO: texturas - set :" + arquivo_mapa);
        // Trees are added to the first Terrain object found in the scene, while heights and splats
        // went through data.
        var terrain = (Terrain)FindObjectOfType(typeof(Terrain));
        var arvoreVazia = default(TreeInstance);
        var tempInstance = arvoreVazia;
        // Each tree record is four lines: x, y, z and prototype index. The list ends at the
        // marcador1_str line. If that line is absent, ReadLine returns null at end of file and
        // float.Parse throws, which ends the coroutine.
        for (; ; )
        {
            aux_read = streamReader.ReadLine();
            if (aux_read == marcador1_str)
            {
                break;
            }
            aux_pos.x = float.Parse(aux_read);
            aux_read = streamReader.ReadLine();
            aux_pos.y = float.Parse(aux_read);
            aux_read = streamReader.ReadLine();
            aux_pos.z = float.Parse(aux_read);
            aux_read = streamReader.ReadLine();
            aux_tipo = (int)float.Parse(aux_read);
            // tempInstance is reused across records. Every field set here is overwritten each
            // time, and all other fields stay at their default values.
            tempInstance.prototypeIndex = aux_tipo;
            tempInstance.color = Color.white;
            tempInstance.lightmapColor = Color.white;
            tempInstance.position = aux_pos;
            // Scales are not stored in the file. Each load picks width and height independently
            // between 2 and 3.6, so the same file gives trees of different sizes each time.
            tempInstance.heightScale = 2f + UnityEngine.Random.Range(0.0f, 1.6f);
            tempInstance.widthScale = 2f + UnityEngine.Random.Range(0.0f, 1.6f);
            terrain.AddTreeInstance(tempInstance);
        }
        // Each object record is five lines: x, y, z, y-angle and type code. The list ends at the
        // next marcador1_str line.
        for (; ; )
        {
            aux_read = streamReader.ReadLine();
            if (aux_read == marcador1_str)
            {
                break;
            }
            aux_pos.x = float.Parse(aux_read);
            aux_read = streamReader.ReadLine();
            aux_pos.y = float.Parse(aux_read);
            aux_read = streamReader.ReadLine();
            aux_pos.z = float.Parse(aux_read);
            aux_read = streamReader.ReadLine();
            aux_ang = float.Parse(aux_read);
            aux_read = streamReader.ReadLine();
            aux_tipo = (int)float.Parse(aux_read);
            // An unknown type code (such as the 0 Save writes for an unmatched name) leaves
            // obj_atual null, so the record is skipped below.
            obj_atual = null;
            // Codes 1 to 16, 201 to 216, 301 to 316 and 401 to 416 each map to their own prefab
            // field. The code is the same number that ends up in the object's name.
            if (aux_tipo == 1)
            {
                obj_atual = (GameObject)Instantiate(obj01, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 2)
            {
                obj_atual = (GameObject)Instantiate(obj02, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 3)
            {
                obj_atual = (GameObject)Instantiate(obj03, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 4)
            {
                obj_atual = (GameObject)Instantiate(obj04, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 5)
            {
                obj_atual = (GameObject)Instantiate(obj05, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 6)
            {
                obj_atual = (GameObject)Instantiate(obj06, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 7)
            {
                obj_atual = (GameObject)Instantiate(obj07, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 8)
            {
                obj_atual = (GameObject)Instantiate(obj08, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 9)
            {
                obj_atual = (GameObject)Instantiate(obj09, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 10)
            {
                obj_atual = (GameObject)Instantiate(obj10, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 11)
            {
                obj_atual = (GameObject)Instantiate(obj11, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 12)
            {
                obj_atual = (GameObject)Instantiate(obj12, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 13)
            {
                obj_atual = (GameObject)Instantiate(obj13, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 14)
            {
                obj_atual = (GameObject)Instantiate(obj14, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 15)
            {
                obj_atual = (GameObject)Instantiate(obj15, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 16)
            {
                obj_atual = (GameObject)Instantiate(obj16, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 201)
            {
                obj_atual = (GameObject)Instantiate(obj201, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 202)
            {
                obj_atual = (GameObject)Instantiate(obj202, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 203)
            {
                obj_atual = (GameObject)Instantiate(obj203, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 204)
            {
                obj_atual = (GameObject)Instantiate(obj204, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 205)
            {
                obj_atual = (GameObject)Instantiate(obj205, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 206)
            {
                obj_atual = (GameObject)Instantiate(obj206, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 207)
            {
                obj_atual = (GameObject)Instantiate(obj207, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 208)
            {
                obj_atual = (GameObject)Instantiate(obj208, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 209)
            {
                obj_atual = (GameObject)Instantiate(obj209, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 210)
            {
                obj_atual = (GameObject)Instantiate(obj210, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 211)
            {
                obj_atual = (GameObject)Instantiate(obj211, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 212)
            {
                obj_atual = (GameObject)Instantiate(obj212, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 213)
            {
                obj_atual = (GameObject)Instantiate(obj213, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 214)
            {
                obj_atual = (GameObject)Instantiate(obj214, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 215)
            {
                obj_atual = (GameObject)Instantiate(obj215, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 216)
            {
                obj_atual = (GameObject)Instantiate(obj216, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 301)
            {
                obj_atual = (GameObject)Instantiate(obj301, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 302)
            {
                obj_atual = (GameObject)Instantiate(obj302, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 303)
            {
                obj_atual = (GameObject)Instantiate(obj303, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 304)
            {
                obj_atual = (GameObject)Instantiate(obj304, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 305)
            {
                obj_atual = (GameObject)Instantiate(obj305, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 306)
            {
                obj_atual = (GameObject)Instantiate(obj306, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 307)
            {
                obj_atual = (GameObject)Instantiate(obj307, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 308)
            {
                obj_atual = (GameObject)Instantiate(obj308, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 309)
            {
                obj_atual = (GameObject)Instantiate(obj309, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 310)
            {
                obj_atual = (GameObject)Instantiate(obj310, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 311)
            {
                obj_atual = (GameObject)Instantiate(obj311, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 312)
            {
                obj_atual = (GameObject)Instantiate(obj312, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 313)
            {
                obj_atual = (GameObject)Instantiate(obj313, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 314)
            {
                obj_atual = (GameObject)Instantiate(obj314, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 315)
            {
                obj_atual = (GameObject)Instantiate(obj315, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 316)
            {
                obj_atual = (GameObject)Instantiate(obj316, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 401)
            {
                obj_atual = (GameObject)Instantiate(obj401, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 402)
            {
                obj_atual = (GameObject)Instantiate(obj402, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 403)
            {
                obj_atual = (GameObject)Instantiate(obj403, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 404)
            {
                obj_atual = (GameObject)Instantiate(obj404, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 405)
            {
                obj_atual = (GameObject)Instantiate(obj405, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 406)
            {
                obj_atual = (GameObject)Instantiate(obj406, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 407)
            {
                obj_atual = (GameObject)Instantiate(obj407, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 408)
            {
                obj_atual = (GameObject)Instantiate(obj408, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 409)
            {
                obj_atual = (GameObject)Instantiate(obj409, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 410)
            {
                obj_atual = (GameObject)Instantiate(obj410, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 411)
            {
                obj_atual = (GameObject)Instantiate(obj411, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 412)
            {
                obj_atual = (GameObject)Instantiate(obj412, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 413)
            {
                obj_atual = (GameObject)Instantiate(obj413, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 414)
            {
                obj_atual = (GameObject)Instantiate(obj414, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 415)
            {
                obj_atual = (GameObject)Instantiate(obj415, aux_pos, Quaternion.identity);
            }
            if (aux_tipo == 416)
            {
                obj_atual = (GameObject)Instantiate(obj416, aux_pos, Quaternion.identity);
            }
            // Names pad only single-digit codes. For example, 7 becomes "Obj07", 12 becomes
            // "Obj12" and 201 becomes "Obj201".
            if (obj_atual)
            {
                if (aux_tipo < 10)
                {
                    obj_atual.gameObject.name = "Obj0" + aux_tipo;
                }
                else
                {
                    obj_atual.gameObject.name = "Obj" + aux_tipo;
                }
                // Only the y rotation comes from the file, since objects are spawned with the
                // identity rotation.
                var rotacao = obj_atual.transform.eulerAngles;
                rotacao.y = aux_ang;
                obj_atual.transform.eulerAngles = rotacao;
                // The "Objeto" tag is what the cleanup at the start of the next load searches for.
                obj_atual.layer = 13;
                obj_atual.tag = "Objeto";
            }
        }
        // Each pillar record is three lines giving the front pillar's position. The list ends at
        // the next marcador1_str line.
        for (; ; )
        {
            aux_read = streamReader.ReadLine();
            if (aux_read == marcador1_str)
            {
                break;
            }
            aux_pos.x = float.Parse(aux_read);
            aux_read = streamReader.ReadLine();
            aux_pos.y = float.Parse(aux_read);
            aux_read = streamReader.ReadLine();
            aux_pos.z = float.Parse(aux_read);
            // The front pillar is tagged "Pilar" and gets a sphere named "A1" with a BAncora
            // component at the same spot.
            var pilar1 = (GameObject)Instantiate(fake_ancora, aux_pos, Quaternion.identity);
            pilar1.gameObject.tag = "Pilar";
            var ponto1_obj = GameObject.CreatePrimitive(PrimitiveType.Sphere);
            ponto1_obj.transform.position = aux_pos;
            ponto1_obj.gameObject.name = "A1";
            ponto1_obj.AddComponent("BAncora");
            // The mirror pillar keeps x and y but takes its z from anc2, the same z as the anchor
            // parented to the left group earlier. This places the copy on the other side.
            aux_pos2 = aux_pos;
            aux_pos2.z = anc2.transform.position.z;
            var pilar2 = (GameObject)Instantiate(fake_ancora, aux_pos2, Quaternion.identity);
            var m_ponto1_obj = GameObject.CreatePrimitive(PrimitiveType.Sphere);
            m_ponto1_obj.transform.position = aux_pos2;
            m_ponto1_obj.gameObject.name = "A1";
            m_ponto1_obj.AddComponent("BAncora");
            // BPilar stores the mirror pillar and both spheres, the three links the cleanup loop
            // follows to destroy the set.
            var pilar_scri = pilar1.AddComponent("BPilar");
            RuntimeServices.SetProperty(pilar_scri, "meu_mirror", pilar2);
            RuntimeServices.SetProperty(pilar_scri, "anc1", ponto1_obj);
            RuntimeServices.SetProperty(pilar_scri, "anc2", m_ponto1_obj);
            // The two BAncora components point to each other through meu_mirror, and both have
            // fixo set to 1.
            RuntimeServices.SetProperty(ponto1_obj.GetComponent("BAncora"), "meu_mirror", m_ponto1_obj);
            RuntimeServices.SetProperty(m_ponto1_obj.GetComponent("BAncora"), "meu_mirror", ponto1_obj);
            RuntimeServices.SetProperty(ponto1_obj.GetComponent("BAncora"), "fixo", 1);
            RuntimeServices.SetProperty(m_ponto1_obj.GetComponent("BAncora"), "fixo", 1);
        }
        // Flush applies the tree additions to the terrain before the reader is closed.
        terrain.Flush();
        streamReader.Close();
        // The goal-area heights were recorded once in Start, as the editing branch below and the
        // editor parks them at -2000; only areac, raised to the loaded deck height above, is
        // recorded again.
        obj_areac_y = areac.transform.position.y;
        // Seta_info_geral runs after all counters and limits from the header are set. salvando is
        // then cleared to end the loading state.
        Seta_info_geral();
        salvando = 0;
        Debug.Log("PASSEI AQUI - final load custom");
        if (jogando_custom == 1)
        {
            // Auto-play waits 0.1 seconds before calling Joga_mapa. This is the only yield in the
            // coroutine.
            yield return new WaitForSeconds(0.1f);
            Debug.Log("AUTO PLAY CUSTOM MAP");
            Joga_mapa();
            // With custom_entra_menu at 0, the menu gets mode 6 with tempo_menu6 at 12. Otherwise
            // the flag is cleared both on BDados and here, and the menu goes to mode 1. In both
            // cases ativa_path is invoked after the mode is set.
            if (custom_entra_menu == 0)
            {
                RuntimeServices.SetProperty(menu_obj.GetComponent("BStart"), "modo_menu", 6);
                RuntimeServices.SetProperty(menu_obj.GetComponent("BStart"), "tempo_menu6", 12f);
                UnityRuntimeServices.Invoke(menu_obj.GetComponent("BStart"), "ativa_path", new object[0], typeof(MonoBehaviour));
            }
            else
            {
                RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "custom_entra_menu", 0);
                custom_entra_menu = 0;
                RuntimeServices.SetProperty(menu_obj.GetComponent("BStart"), "modo_menu", 1);
                UnityRuntimeServices.Invoke(menu_obj.GetComponent("BStart"), "ativa_path", new object[0], typeof(MonoBehaviour));
                Debug.Log("ATIVA MAIN MENU = FROM START GAME");
            }
        }
        else
        {
            // In editing mode, all three goal areas and areac are moved to y = -2000. areac's
            // loaded height stays recorded in obj_areac_y.
            var posArea1 = obj_area1.transform.position;
            posArea1.y = -2000f;
            obj_area1.transform.position = posArea1;
            var posArea1b = obj_area1b.transform.position;
            posArea1b.y = -2000f;
            obj_area1b.transform.position = posArea1b;
            var posArea2 = obj_area2.transform.position;
            posArea2.y = -2000f;
            obj_area2.transform.position = posArea2;
            var posAreacFora = areac.transform.position;
            posAreacFora.y = -2000f;
            areac.transform.position = posAreacFora;
        }
    }
}
