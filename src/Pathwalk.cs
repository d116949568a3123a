using UnityEngine;

/// <summary>
/// Moves this object through scene objects named "Path/1", "Path/2" and so on, and copies its
/// position plus cam_path's rotation onto the camera while ativar is 1.
/// </summary>
[System.Serializable]
public class Pathwalk : MonoBehaviour {
	
	public GameObject cam;
	public int ativar;
	public float velo_anda = 3.0f;
	public float velo_rotacao = 1.0f;
	public int ponto_atual = 1;
	public int foco = 1;	//1=olha ponto atual path 2= olha foco_obj 3 olha foco_pos
	public GameObject  foco_obj;
	public Vector3 foco_pos = new Vector3(0,0,0);
	
	// variavel de controle interna
	float rota_aux_x;
	float rota_aux_y;
	float distancia_aceita = 2.0f;
	//controle interno da moveção
	public int ativo = 0;
	/// <summary>
	/// Holds the last point found, so each point name is searched only once.
	/// </summary>
	int ponto_setado = 0;
	Vector3 destino;
	public GameObject cam_path;
	//cam
	public BCamera cam_scri;
	
	// Use this for initialization
	public void Start () {
		if(!cam){cam = GameObject.Find("Camera");}
		if(!cam){Debug.Log("** VOCE PRECISA SETAR A CAMERA PARA O PATH /WALKER");}
		if(foco == 2 && !foco_obj){Debug.Log("** PRECISA SETAR FOCO OBJETO  PARA O PATH /WALKER");}
		// cam must carry a BCamera, which Update uses every frame. cam_path is never searched for,
		// so it has to be assigned.
		cam_scri = cam.GetComponent<BCamera>();
	}
	
	// Update is called once per frame
	public void Update () {
		// ativar o movimento
		if(ativar != ativo){
			// Acts only when ativar changes. Turning off hands the camera back to BCamera and
			// restores ang_inicial.
			if(ativar == 1){
				cam_scri.em_path=1;
			}
			if(ativar == 0){
				cam_scri.em_path=0;
				cam.transform.rotation = cam_scri.ang_inicial;
			}
			ativo = ativar;
		}
		if(ativar == 0){return;}
		
		// caso setar novo ponto
		if (ponto_atual != ponto_setado){
			string caminho = "Path/"+ponto_atual;
			GameObject caminho_obj = GameObject.Find(caminho);
			if(caminho_obj != null){
				destino = caminho_obj.transform.position;
				ponto_setado = ponto_atual;
			}else{
				// A missing point sets ponto_atual to 0, so "Path/0" is then searched every frame
				// while the walker keeps heading to the last destino.
				Debug.Log("NAO ACHOU "+ caminho);ponto_atual=0;
			}
		}//fim setar prox ponto
		
		Vector3 aponta_ponto = destino - transform.position;
		Quaternion rotacao = Quaternion.LookRotation(aponta_ponto);
		//rotacao
		float mudaX = Mathf.SmoothDampAngle(transform.eulerAngles.x, rotacao.eulerAngles.x, ref rota_aux_x,velo_rotacao);
		float mudaY = Mathf.SmoothDampAngle(transform.eulerAngles.y, rotacao.eulerAngles.y, ref rota_aux_y,velo_rotacao);
		// SmoothDampAngle handles the wrap between 0 and 360 degrees. velo_rotacao is a smoothing
		// time, so larger values turn more slowly. Roll is always 0.
		transform.rotation = Quaternion.Euler(mudaX, mudaY, 0);
		
		//move para frente
		transform.Translate(new Vector3(0, 0, velo_anda) * Time.deltaTime);
    
		//testa se atingir ponto
		if(Vector3.Distance(transform.position, destino) < distancia_aceita){
			// Within 2 units of a point the walker moves on to the next index.
			ponto_atual = ponto_atual +1;
		}
		
		//olha foco = camera olha pra frente
		//referencia para o olha foco olha ponto atual do path
		if(foco == 1){cam_path.transform.rotation = transform.rotation;}
		//foco = objeto
		if(foco == 2 && foco_obj){cam_path.transform.LookAt(foco_obj.transform.position);}
		//foco fixo
		if(foco == 3){cam_path.transform.LookAt(foco_pos);}
		
		//MOVE CAMERAS
		cam.transform.position = transform.position;// movimenta camera e lookpoint
		cam.transform.rotation = cam_path.transform.rotation;
		// The second camera follows only in modo_rx 1.
		if(cam_scri.modo_rx == 1){
			GameObject camerabw_obj = cam_scri.camerabw_obj;
			if(camerabw_obj){
				camerabw_obj.transform.position = transform.position;
				camerabw_obj.transform.rotation = cam_path.transform.rotation; // rotacao
			}
		}//fim cameras		
	}
}
