using UnityEngine;


using System;
[Serializable]
public class BBalao : MonoBehaviour{

public GameObject globais ;

// Status do VENTO - glboais
public int vento ;

// Altura dos carros 
public float altura_normal ;
public GameObject visual ;


public BGlobais globais_scri ;

// Função executada antes do primeiro quadro ser desenhado
public virtual void Start () {
     globais = (GameObject) GameObject.Find ("BGlobais");
    globais_scri = (BGlobais) globais.GetComponent (typeof(BGlobais));
}

// Update is called once per frame
public virtual void Update () {

 // Global 
    if(globais){
        // Vento ligado no objeto globais         
        vento = globais_scri.vento;
    }

    // Hides only the visual child's renderer while vento is 1, so this object keeps updating and
    // shows the visual again once vento is off.
    if(vento == 1){
        visual.renderer.enabled = false;
    }else{
        if(!visual.renderer.enabled){
            visual.renderer.enabled = true;
        }

    }


}
}
