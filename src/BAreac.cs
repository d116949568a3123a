using UnityEngine;


using System;
[Serializable]
public class BAreac : MonoBehaviour{

public GameObject globais ;
public GameObject cursor_obj ;
public int ligado ;
// Area total dos CARROS no jogo.
// Colide com todos os carros na área ativa
public Vector3 carros_min ;
public Vector3 carros_max ;
public Vector3 pos_inicial ;
public int grid_mudou  = 0  ;

public BGlobais globais_scri ;
public BCursor cursor_scri ;

// Função executada antes do primeiro quadro ser desenhado
public virtual void Start () {
    pos_inicial = transform.position;
    globais = (GameObject) GameObject.Find ("BGlobais");
    globais_scri = (BGlobais) globais.GetComponent (typeof(BGlobais));

     if(globais){
        // Array da posição máxima nos orientação, antiga área
        carros_min.x = transform.position.x - transform.localScale.x/2;
        carros_min.y = transform.position.y - transform.localScale.y/2;
        carros_min.z = transform.position.z - transform.localScale.z/2;

        carros_max.x = transform.position.x + transform.localScale.x/2;
        carros_max.y = transform.position.y + transform.localScale.y/2;
        carros_max.z = transform.position.z + transform.localScale.z/2;
        
        globais_scri.carros_min = carros_min;
        globais_scri.carros_max = carros_max;
        
    }
    cursor_obj = (GameObject) GameObject.Find ("Cursor");
    cursor_scri = (BCursor) cursor_obj.GetComponent (typeof(BCursor));
    }

// Update is called once per frame
public virtual void Update () {
    
    
    if(globais){
        ligado = globais_scri.ligado;
    }

    if(cursor_obj){
        grid_mudou = cursor_scri.grid_mudou;
    }

    // grid_mudou is copied from BCursor each frame, so this follows the cursor's state.
    if(grid_mudou == 1){
        // cube para baixo. Abaixo de -45
        Vector3 pos = transform.position;
        // Moves the car area far below the playfield while grid_mudou is 1; otherwise it returns
        // to its starting height every frame.
        pos.y = - 2000;
        transform.position = pos;
    }else{
        Vector3 pos = transform.position;
        pos.y = pos_inicial.y;
        transform.position = pos;
    }


// CORES - curva da cor
    if(renderer.material.color.a  > 0){
        Color cor = renderer.material.color;
        cor.a -= 1 * Time.deltaTime;
        renderer.material.color = cor;
    }

}

// Jogo mudou o Tamanho.
public virtual void Reset_pos () {
    if(globais){
        // Array da posição máxima nos orientação, antiga área
        carros_min.x = transform.position.x - transform.localScale.x/2;
        carros_min.y = transform.position.y - transform.localScale.y/2;
        carros_min.z = transform.position.z - transform.localScale.z/2;

        carros_max.x = transform.position.x + transform.localScale.x/2;
        carros_max.y = transform.position.y + transform.localScale.y/2;
        carros_max.z = transform.position.z + transform.localScale.z/2;
        
        globais_scri.carros_min = carros_min;
        globais_scri.carros_max = carros_max;
        
    }
}

}
