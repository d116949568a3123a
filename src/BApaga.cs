using UnityEngine;


using System;
[Serializable]
public class BApaga : MonoBehaviour{

public GameObject globais ;
public Material material1 ;
public Material material2 ;
public int ligado ;
public int modo_menu  = 0  ;
public Shader shader_normal ;
public Shader shader_edit ;
public Shader shader_normal2 ;
// Este objeto tem 2 ou mais materiais ligados a ele
// geralmente um material é a janela e outro é o corpo da casa
public int dois_materiais  = 0  ;

public BGlobais globais_scri ;

public virtual void Start () {
    globais = (GameObject) GameObject.Find ("BGlobais");
    globais_scri = (BGlobais) globais.GetComponent (typeof(BGlobais));

    // Keeps the starting shader so it can be restored once ligado returns to 1.
    material1 = (Material) renderer.material;
    shader_normal = (Shader) renderer.material.shader;
    shader_edit = (Shader) Shader.Find ("Transparent/Diffuse");


    // Este objeto tem 2 ou mais materiais ligados a ele
    // geralmente um material é a janela e outro é o corpo da casa
    // Este if configura o material 2.
    if(dois_materiais == 1){
        // Only the second material is tracked; with dois_materiais set to 1 the object must have
        // at least two materials, or this index throws.
        Material material = (Material) renderer.materials[1];
        shader_normal2 = (Shader) material.shader ;

    }
}

public virtual void Update () {

    if(globais){
        ligado = globais_scri.ligado;
        modo_menu = globais_scri.modo_menu;
    }


    if(ligado == 0) {
        // Swaps to a transparent shader and sets alpha to 0.6, so buildings show at 60% opacity
        // while ligado is 0.
        renderer.material.shader = shader_edit;
        Color cor = renderer.material.color;
        cor.a = 0.6F;
        renderer.material.color = cor;


        if(dois_materiais == 1){
            Material material = (Material) renderer.materials[1];
            material.shader = shader_edit;
            Color cor2 = material.color;
            cor2.a = 0.6F;
            material.color = cor2;
                }
    }

    // Runs after the ligado == 0 branch, so when both match, as with ligado 0 and modo_menu not 0,
    // the opaque shader and alpha 1 win in that frame.
    if(ligado == 1 || modo_menu != 0){
            renderer.material.shader = shader_normal;
            Color cor = renderer.material.color;
            cor.a = 1;
            renderer.material.color = cor;
            if(dois_materiais == 1){
                Material material = (Material) renderer.materials[1];
                material.shader = shader_normal2;
                Color cor2 = material.color;
                cor2.a = 1;
                material.color = cor2;
        }
    }

}
}
