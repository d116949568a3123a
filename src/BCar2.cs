using UnityEngine;
using System;


/// <summary>
/// BCar2
/// Script do carro e do barco, principal
/// faz o carro andar no modo de jogo e tb no path/trajeto mostrado na tela inicial
/// </summary>
[System.Serializable]
public class BCar2 : MonoBehaviour
{

	public int auto_test;

	public float velo_angular;
	public float velo_total; //aux
	public float velo_angular_x; //aux
	public float velo_angular_y; //aux
	public float velo_angular_z; //aux
	public float velo_cima = 0;	
	public int barco; // se =1 é barco
	public int lado_anda = 1; // direção, leste-oeste
	/// <summary>
	/// States as used below: 0 removes the object, 1 starts driving, 2 is driving, 3 is stopped
	/// (failed), 4 has crossed (runs once), 5 drives away until removed, 6 is a stopped boat, and
	/// 10 waits for the wagons.
	/// </summary>
	public int ligado = 1;// 0-desligado 1-carregando 2-ligado 3-parado 4-fugiu 5-remove
	public int simula;// aux 
	public int agua; // aux
	public int afundou; // aux
	public int sem_chao; // aux
	public int capotei; // aux
	public int falhou; // aux
	public float meio_z = 0; // aux posição fixa do carro, no eixo z
	public int rpm_max= 100;// rpm aceito para andar e locomover
	public float rpm_acel= 3; // status wheelcolider - quanto vai acelerando o motorTorque
	public float rpm_freio= 1; // status wheelcolider - quanto vai freiando o brakeTorque
	public float rpm_atual = 0; // 0 - valor atual
	public float rpm_max_inicial; // pertence ao rpm_max
	public float rpm_fake = 0; // fake wheel
	public float rpm_fator_gira = 12; // fator para dividir as rodas do carro
	public int pistao_pronto = 0; // modo barco - gerenciado pela BGlobais
	public float metros_pistao = 0; // modo barco - global
	public float chao_distancia; // aux
	public float path_altura_minima = 0.5f; // altura minima para o carro no path
	public float altura_add = 8; //  aux
	public Color cor1;//aux
	public Color cor2;//aux
	public Color cor3;//aux
	public Color cor4;//aux
	public Color cor5;//aux
	public GameObject lataria_carro; // obj carro 
	public float auto_steer; // direção das rodas do carro
	public float meu_angulo;//aux
	public int modo_velocidade; // global
	public Vector3 pos_inicial; // usado para posicionar o carro
	public Quaternion rot_inicial; // usado para posicionar o carro
	public Vector3 euler_inicial; // usado para posicionar o carro
	public float tempo_colide; //aux
	public float velo_anda = 1000; // barco
	public int velo_max = 10; // barco
	public float velo_max_inicial; // valor inicial do velo_max para reset
	public Vector3 velo_move; // barco - para ser usado na força ao andar
	public float velocidade_atual; // global
	public Vector3 speed = new Vector3(0, 0, 3);// carro - velocidade testes
	public GameObject globais; // efeitos, consts, prefabs, SOM
	public GameObject cam; // camera
	public GameObject efeito_agua; // prefab efeitos
	public GameObject efeito_explode; // prefab efeitos
	public GameObject efeito_onda; // prefab efeitos
	public GameObject train; // aux 
	public GameObject vagao; // aux
	public GameObject lado1; // aux
	public int forca_train = 100; // aux
	public int som; // aux
	public float som_timer; // aux
	public GameObject som_aux_obj; // aux
	public int som_final; // aux
	public float tempo_remove; // aux
	public float altura_agua; // global
	public int colide_barras; // aux
	public Vector3 pos_camera; // aux
	public GameObject pos_camera_obj; // aux
	public AudioClip som_liga; // audio
	public AudioClip som_anda; // audio
	public AudioClip som_buzina; // audio
	public AudioClip som_desliga; // audio
	public AudioClip som_mergulha; // audio
	public AudioClip som_car_bate1; // global SOM1
	public AudioClip som_car_bate2; // global SOM2
	public AudioClip som_car_bate3; // global SOM3
	public AudioClip som_car_bate4; // global SOM4
	public AudioClip som_car_bate5; // global SOM5
	public GameObject chao_atual; // aux
	public GameObject roda1; // real - wheelcollider
	public GameObject roda2; // real - wheelcollider
	public GameObject roda3;// real - aux 
	public GameObject roda4;// real - aux 
	public int fake_modo = 1; // modo da roda fake a ser aplicada // 1=x,2=x local,3=y, 4=z local
	public GameObject roda1_fake; // fake
	public GameObject roda2_fake; // fake
	public GameObject roda3_fake; // fake
	public GameObject roda4_fake; // fake
	public GameObject roda5_fake; // fake
	public GameObject roda6_fake; // fake
	public GameObject roda7_fake; // fake
	public GameObject roda8_fake; // fake
	public GameObject roda9_fake; // fake
	public int modo_path = 0; // modo path = mostrando caminho
	public int ponto_atual = 1; // numero do ponto destino do path
	public int velo_anda_path = 20; // velocidade do andar no path
	public float velo_rotacao = 0.5f; // velocidade para rotacionar no sentido do path
	public string path_nome1; // obj
	public string path_nome2; // obj
	public GameObject path1;// obj do path a ser seguido
	public GameObject path2;// obj do path a ser seguido
	public GameObject path_navio1; // aux obj ponto primeiro aparecimento do navio
	float distancia_aceita = 10; // distancia para passar ao proximo ponto do path
    int ativo;
    int ponto_setado; // aux
    Vector3 destino;
    float rota_aux_x;
    float rota_aux_y;
    public float visao_distancia = 30;
    public int visao_colide;
    public float visao_altura_add =2;
    public Vector3 pos_visao;
    public float pitch_aux;
    public float posicao_z = 0;
    public float yVelocity = 0.0f;
    public float smoothTime = 0.3f;
    public float balanca_tempo;
    public float balanca_forca = 3000;
    public float eVelocity = 0.0F;
    public GameObject junta_tras;
    public HingeJoint junta1;
    public int vagoes = 0;
    public int vagoes_passaram = 0;
    public GameObject vagao1;
    public GameObject vagao2;
    public GameObject vagao3;
    public GameObject vagao4;
    public GameObject vagao5;
    public GameObject vagao6;
    public GameObject vagao7;
    public GameObject vagao8;
    public GameObject vagao9;
    public GameObject vagao1_modelo;
    public int trem;
    public float trem_espera;
    public BGlobais globais_scri;
    public BCamera cam_scri;
    public BVagao vagao_scri;
    public BVagao vagao_ante_scri;
    public GameObject som1;
	public WheelCollider roda1_wheel;
	public WheelCollider roda2_wheel;
	public GameObject pilar_real;
	public Transform pilar_pai_trans;
	public GameObject pilar_pai_obj;
	public GameObject p_ancora;
    // 
    public BCar2()
    {
        lado_anda = 1; // esquerda direita
        ligado = 1; // esta funcionando
        rpm_max = 100;
        rpm_acel = 3;
        rpm_freio = 1;
        rpm_fator_gira = 12;
        path_altura_minima = 0.5f;
        altura_add = 8;
        velo_anda = 1000;
        velo_max = 10;
        speed = new Vector3(0, 0, 3);
        forca_train = 100;
        fake_modo = 1;
        ponto_atual = 1;
        velo_anda_path = 20;
        velo_rotacao = 0.5f;
        distancia_aceita = 10;
        path_nome1 = string.Empty;
        path_nome2 = string.Empty;
        visao_distancia = 30;
        visao_altura_add = 2;
        smoothTime = 0.3f;
        balanca_forca = 3000;
    }
//
    public void Start()
    {
		if (roda1 && roda2){
			roda1_wheel = (WheelCollider) roda1.gameObject.GetComponent(typeof(WheelCollider));
			roda2_wheel = (WheelCollider) roda2.gameObject.GetComponent(typeof(WheelCollider));
		}
		som1 = GameObject.Find("Som1"); // pega o objeto som1
		// Logarithmic rolloff between 60 and 2800 units, with doppler turned off, keeps the engine
		// loop from bending in pitch as the camera moves.
		audio.rolloffMode = AudioRolloffMode.Logarithmic; // som diminui a medida que se distancia do ouvinte
		audio.velocityUpdateMode = AudioVelocityUpdateMode.Dynamic;
		audio.dopplerLevel = 0; // 0 para perder o doppler effect
		audio.minDistance = 60;			
		audio.maxDistance = 2800;
        gameObject.layer = 10; // 10 eh a automovel1
		gameObject.tag = "Carro"; // tag para pegar carro
		if (lataria_carro){ // carro lataria
			lataria_carro.gameObject.layer = 10; // 10 eh a automovel1
			// Range(0, 6000) gives 0 to 5999. Rolls up to 1000 keep the material's own color, and
			// each later range of 1000 picks cor1 to cor5.
			int random1 = UnityEngine.Random.Range(0,6000); // random para as cores aleatorias dos carros
			Color col = new Color();
			col = lataria_carro.renderer.material.color; // cor inicial do material
			if (random1 > 1000 && random1 <= 2000) col = cor1; // ajusta a cor de acordo com o numero randomico
			if (random1 > 2000 && random1 <= 3000) col = cor2;
			if (random1 > 3000 && random1 <= 4000) col = cor3;
			if (random1 > 4000 && random1 <= 5000) col = cor4;
			if (random1 > 5000 && random1 <= 6000) col = cor5;
			lataria_carro.renderer.material.color = col; // seta a cor do material
			// With more than one material, the first two are both colored so the body is one
			// color.
			if (lataria_carro.renderer.materials.Length > 1){ // tem 2 materials
				lataria_carro.renderer.materials[0].color = col;
				lataria_carro.renderer.materials[1].color = col;
			}
		}
		globais = GameObject.Find("BGlobais"); // pega global
		cam = GameObject.Find("Camera"); // pega camera
		lado1 = GameObject.Find("Lado1"); // pega lado1
		globais_scri = (BGlobais) globais.GetComponent(typeof(BGlobais)); // pega script
		cam_scri = (BCamera)cam.GetComponent(typeof(BCamera)); // pega script
		if (globais){ // pega consts
			efeito_agua = globais_scri.efeito_agua;
			efeito_explode = globais_scri.efeito_explode;
			efeito_onda = globais_scri.efeito_onda;
			altura_agua = globais_scri.altura_agua;
			som_car_bate1 = globais_scri.som_car_bate1; 
			som_car_bate2 = globais_scri.som_car_bate2;
			som_car_bate3 = globais_scri.som_car_bate3;	
			som_car_bate4 = globais_scri.som_car_bate4;
			som_car_bate5 = globais_scri.som_car_bate5;
			som_aux_obj = globais_scri.som_aux_obj;
		}
		velo_max_inicial = velo_max; // usado para reset
		rpm_max_inicial = rpm_max;// usado para reset
		path1 = GameObject.Find("Path-lado1"); // pega path lado 1
		path2 = GameObject.Find("Path-lado2"); // pega path lado 2
		// meio_z is the midpoint of the first points on both paths. Example: z values 10 and 30
		// give 20. Trains are pinned to this z so they run down the middle.
		if (path1 && path2){ // pega a media dos primeiros pontos dos dois paths
			GameObject path1_pp = GameObject.Find("Path-lado11");
			float temp1 = path1_pp.transform.position.z; 
			path1_pp = GameObject.Find("Path-lado21");
			temp1 = temp1 + path1_pp.transform.position.z;
			meio_z = temp1 / 2; // fixa carro no eixo Z no caminho do trem
		}
		path_navio1 = GameObject.Find("Path-navio1"); // pega path navio
		if (barco == 1 && path_navio1 != null){
			transform.position = path_navio1.transform.position; // sai na posicao do path 
			som1 = GameObject.Find("Som1"); // aux
			if (som1 != null){ // se tem som1 - buzina
				som1.audio.clip = som_buzina;
				som1.audio.loop = false; // tocado apenas 1 vez
				som1.audio.Play();
			}
		} // fim saida barco path navio
		if (path1 != null) path_nome1 = path1.gameObject.name; // pego nome do path 
		if (path2 != null) path_nome2 = path2.gameObject.name; // pego nome do path
		pos_inicial = transform.position; // seta como inicial
		rot_inicial = transform.rotation; // seta como inicial
		euler_inicial = transform.eulerAngles; // seta como inicial
		if (audio){ // coloca som
			audio.clip = som_anda; // som usado para andar
			audio.loop = true;
			audio.Play();
		}
		// Vehicles start in kinematic mode. State 1 releases physics when driving begins.
		if (rigidbody) rigidbody.isKinematic = true; // kinematic no inicio
		// Each vehicle adds itself to onda_testando. State 4 removes it again, and the wave result
		// is posted when the count reaches zero.
		if (globais) globais_scri.onda_testando = globais_scri.onda_testando + 1; // +1 no teste da onda
		if (junta_tras){ // junta traseira
			junta_tras.renderer.enabled = false;
			// The added hinge connects to the rear joint body, with the swing limited to plus or
			// minus 30 degrees. The anchor sits at (0, -3, -18) in local space.
			junta1 = (HingeJoint)gameObject.AddComponent(typeof(HingeJoint));
			junta1.connectedBody = junta_tras.rigidbody;
			junta1.axis = new Vector3(1,1,0);
			junta1.useLimits = true;
			int temp20 = -30;
			JointLimits jlimite_joint1 = junta1.limits;
			jlimite_joint1.min = temp20;
			junta1.limits = jlimite_joint1;
			int temp21 = 30;
			JointLimits jlimite_joint2 = junta1.limits;
			jlimite_joint2.max = temp21;
			junta1.limits = jlimite_joint2;
			int temp22 = 0;
			Vector3 temp_force40 = junta1.anchor;
			temp_force40.x = temp22;
			junta1.anchor = temp_force40;
			int temp12 = -3;
			temp_force40 = junta1.anchor;
			temp_force40.y = temp12;
			junta1.anchor = temp_force40;
			int temp23 = -18;
			temp_force40 = junta1.anchor;
			temp_force40.z = temp23;
			junta1.anchor = temp_force40;
		} // fim junta

		// Gravity that is zero or upward is reset to -9.81 on y, so vehicles always fall.
		if (Physics.gravity.y >= 0){
			Debug.Log("GM74 - DEBUG - percebeu sem gravidade : ARRUMA -9.81"); // reset global gravity
			Physics.gravity = new Vector3(0,-9.81f,0);
		}
    } // fim start
	//
	public void FixedUpdate () {
		if (globais){
			simula = globais_scri.ligado;
			modo_velocidade = globais_scri.modo_velocidade; // pega vel global
			falhou = globais_scri.falhou;
			// Both limits are rebuilt from the saved starting values on every step, so a
			// speed-mode change never compounds. Example: velo_max_inicial 10 with modo_velocidade
			// 2 gives velo_max 20.
			velo_max = (int) (velo_max_inicial * modo_velocidade); // ajusta com os novos status de velocidade
			// modo_velocidade is an int, so modo_velocidade / 5 is integer division. With
			// modo_velocidade 1 to 4 the factor is 1 and rpm_max stays at rpm_max_inicial. Only at
			// 5 does it double, e.g. 100 becomes 200.
			rpm_max = (int) (rpm_max_inicial * (1 + modo_velocidade / 5)); // ajusta com os novos status de velocidade
            // When the global simulation is off, the vehicle is marked for removal in this same
            // step.
            if (simula == 0) ligado = 0; // remove
			auto_test = globais_scri.auto_test; // pega o auto test global
			if (barco == 1){ // so barco
				pistao_pronto = globais_scri.pistao_pronto; // pega pistao pronto global
				// When the piston has no travel, the boat is treated as ready at once and never
				// waits for it.
				if (globais_scri.metros_pistao == 0) pistao_pronto = 1;// força pronto se o pistao tiver metros 0
			}
			if (ligado == 0){ // fase de remover
				if (vagao1) Destroy(vagao1); // apaga vagões
				if (vagao2) Destroy(vagao2);
				if (vagao3) Destroy(vagao3);
				if (vagao4) Destroy(vagao4);
				if (vagao5) Destroy(vagao5);
				if (vagao6) Destroy(vagao6);
                if (trem == 1){ // usado apenas quando tiver mostrando trilhos de trem
                    Debug.Log("TREM PASSOU - desliga trilhos"); // DEBUG trem
                    globais_scri.Desliga_trilhos(); // desliga os trilhos
                }
				Destroy(gameObject);
			}
		}

		// While trem_espera is positive, only the countdown runs. Driving, sounds and state
		// changes all wait.
		if (trem_espera > 0){ // aguarda depois de colocar os vagoes
            trem_espera = trem_espera - 1 * Time.deltaTime; // decrementa
		}
        else{
			if (gameObject.name == "Vagao" && train) Debug.LogWarning("IOS - BCAR1 :: erro ?? ");
			if (audio && barco == 0){ // barco nao tem esse som
				if (rigidbody) velocidade_atual = rigidbody.velocity.magnitude;
				if (modo_path == 1) rpm_atual = rpm_max; // no path usa rpm_max
				// The pitch equals rpm_atual / rpm_max. Example: 50 rpm with a max of 100 gives
				// pitch 0.5, and reaching rpm_max gives 1.
				pitch_aux = 2 * (rpm_atual / (rpm_max * 2)); // pitch do som aumenta quando o carro anda mais rapido
				audio.pitch = pitch_aux;
			}
            if (rpm_atual > 0 && capotei == 0 && agua == 0)
            {
                // On the path the fake wheels always spin at rpm_max, because no wheel collider
                // reports rpm there.
                if (modo_path == 1) rpm_atual = rpm_max; // no path usa rpm_max constante
                // The wheel models turn rpm / rpm_fator_gira degrees per step. Example: 120 rpm
                // with factor 12 gives 10 degrees.
                rpm_fake = rpm_atual / rpm_fator_gira; // rotação das rodas fake
                if (fake_modo == 1){ // rotação em x
                    if (roda1_fake) roda1_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0));
                    if (roda2_fake) roda2_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0));
                    if (roda3_fake) roda3_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0));
                    if (roda4_fake) roda4_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0));
                    if (roda5_fake) roda5_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0));
                }
                if (fake_modo == 3){ // rotação em y
                    if (roda1_fake) roda1_fake.transform.Rotate(new Vector3(0, rpm_fake, 0));
                    if (roda2_fake) roda2_fake.transform.Rotate(new Vector3(0, rpm_fake, 0));
                    if (roda3_fake) roda3_fake.transform.Rotate(new Vector3(0, rpm_fake, 0));
                    if (roda4_fake) roda4_fake.transform.Rotate(new Vector3(0, rpm_fake, 0));
                    if (roda5_fake) roda5_fake.transform.Rotate(new Vector3(0, rpm_fake, 0));
                }
                if (fake_modo == 4){ // rotação em z local
                    if (roda1_fake) roda1_fake.transform.Rotate(new Vector3(0, 0, -rpm_fake), Space.Self);
                    if (roda2_fake) roda2_fake.transform.Rotate(new Vector3(0, 0, -rpm_fake), Space.Self);
                }
                if (fake_modo == 2){ // rotação em x local
                    if (roda1_fake) roda1_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);
                    if (roda2_fake) roda2_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);
                    if (roda3_fake) roda3_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);
                    if (roda4_fake) roda4_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);
                    if (roda5_fake) roda5_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);
                    if (roda6_fake) roda6_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);
                    if (roda7_fake) roda7_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);
                    if (roda8_fake) roda8_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);
                    if (roda9_fake) roda9_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);
                }
            } // fim roda fake

            if (modo_path == 1){ // anda pelo path
                collider.isTrigger = false;
                // A point is looked up only when ponto_atual has moved past the last one resolved.
                // The name is the path object's name with the index appended, e.g. "Path-lado1"
                // and 3 give "Path-lado13". When no object has that name, the path has ended and
                // the car drops to state 1 so it switches to physics driving.
                if (ponto_atual != ponto_setado){ // path
                    string temp_path = string.Empty; // usado para montar o nome do ponto
                    if (lado_anda == 1) temp_path = path_nome1 + ponto_atual; // pega nome do path 1
                    if (lado_anda == 2) temp_path = path_nome2 + ponto_atual; // pega nome do path 2
                    GameObject path_pra = GameObject.Find(temp_path); // pega ponto
                    if (path_pra != null){ // ponto existe ?
                        destino = path_pra.transform.position; // aponta o carro para o destino
                        if (trem == 1) destino.z = meio_z; // trem fica no meio
                        ponto_setado = ponto_atual;
                    }else{ // senao existe ponto
                        modo_path = 0; // desliga path
                        ligado = 1;
                        posicao_z = transform.position.z;
                    } // fim senao path
                } // fim path
                // A path vehicle that has fallen below y = 0 is put back on its current target,
                // raised by path_altura_minima. A train is also pinned back to meio_z.
                if (transform.position.y < 0){ // força pos 
                    transform.position = destino;
                    Vector3 pos_ajuste = transform.position;
                    pos_ajuste.y = pos_ajuste.y + path_altura_minima; // adiciona altura minima em Y
                    transform.position = pos_ajuste;
                    if (trem == 1){// trem precisa ser sempre no meio
                        pos_ajuste = transform.position;
                        pos_ajuste.z = meio_z; // fixa carro no eixo z para o trem sempre andar no meio
                        transform.position = pos_ajuste;
                    } // fim fixa trem
                } // fim ajusta alturas
                // While the first point is the active target, the car faces the second point every
                // step. This gives the right heading before it starts turning toward targets.
                if (ponto_setado == 1){ // pega angulo do segundo
                    string temp_path = string.Empty; // aux
                    if (lado_anda == 1) temp_path = path_nome1 + (ponto_atual + 1); // pega nome do ponto
                    if (lado_anda == 2) temp_path = path_nome2 + (ponto_atual + 1);
                    GameObject path_pra = GameObject.Find(temp_path);
                    if (path_pra != null) transform.LookAt(path_pra.transform.position); // carro olha para o ponto
                } // fim pega angulo do segundo
                Vector3 direz = destino - transform.position; // vetor direção para o destino
                direz.y = 0; // so horizontal
                // Quaternion.LookRotation needs a non-zero vector. When the car sits exactly on
                // the target horizontally, a small upward vector stands in for the direction.
                if (direz == new Vector3(0, 0, 0)) direz = new Vector3(0, 0.1f, 0); // para não zerar o vetor
                Quaternion rotacao = Quaternion.LookRotation(direz); // rotação seguindo o vetor direção
                float angulo_rotacao = Mathf.SmoothDampAngle(transform.eulerAngles.y, rotacao.eulerAngles.y, ref rota_aux_y, velo_rotacao); // suaviza o angulo
                transform.rotation = Quaternion.Euler(0, angulo_rotacao,0); // aplica rotação
                //
                RaycastHit hit; // aux
                // The car is only ever lowered toward the ground here, never raised. Any gap
                // larger than path_altura_minima is closed in a single step.
                if (Physics.Raycast(transform.position, -Vector3.up, out hit)){ // raycast embaixo - mantem o carro perto do chão
                    if (hit.distance > path_altura_minima){
                        Vector3 pos_chao = transform.position;
                        pos_chao.y = pos_chao.y - (hit.distance - path_altura_minima); // desce o carro até a altura minima
                        transform.position = pos_chao;
                    }
                }
                visao_colide = 0; // aux
                RaycastHit hit_visao; // cria visão frente
                Vector3 fwd_visao = transform.TransformDirection(new Vector3(0, 0, 1)); // ajusta vetor para frente
                pos_visao = transform.position;
                pos_visao.y = pos_visao.y + visao_altura_add;
                // The forward ray starts visao_altura_add above the pivot and reaches
                // visao_distancia. A non-trigger hit stops path movement for this step, which
                // keeps path vehicles from driving into one another.
                if (Physics.Raycast(pos_visao, fwd_visao, out hit_visao, visao_distancia)){ // cria linha de visao frente
                    if (!hit_visao.collider.isTrigger){ // so o que nao for trigger
                        visao_colide = 1; // algo na frente, para de andar
                        Debug.Log("CAR/PATH VISAO FRENTE: " + hit_visao.transform.gameObject.name);
                    }
                }
                if (visao_colide == 0){ // anda
                    Vector3 novo_efeito = new Vector3(); // nova posição no path
                    Vector3 velo_aux = new Vector3();
                    velo_aux = new Vector3(0, 0, velo_anda_path);
                    velo_aux = transform.TransformDirection(velo_aux);
                    velo_aux *= Time.deltaTime;
                    novo_efeito = transform.position;
                    novo_efeito += velo_aux;
                    // A train with wagons does not move until vagao1 exists, so the locomotive
                    // cannot leave its wagons behind.
                    if (vagoes > 0 && vagao1 == null){ // aguarda criar os vagoes
                        Debug.Log("Trem aguarda vagoes");
                    }
                    else{
                        rigidbody.MovePosition(novo_efeito); // move na velocidade do path
                    }
                }
                // Reaching within distancia_aceita (10 units) of the target advances to the next
                // point. The lookup above then runs on the following step.
                if (Vector3.Distance(transform.position, destino) < distancia_aceita) ponto_atual++; // se chegou perto, passa ao proximo ponto
                if (pos_camera_obj) pos_camera = pos_camera_obj.transform.position;
                // This block spawns the wagons once, while vagao1 is still null. Each one is
                // placed behind the locomotive on the x axis: first at 45, then 55 further for
                // each next wagon. Example on side 1 with vagoes 3: x - 45, x - 100 and x - 155,
                // all one unit higher.
                if (vagoes > 0 && vagao1 == null){
                    if (lado_anda == 1) transform.rotation = Quaternion.Euler(0, 90, 0); // forcando a rotacao
                    else transform.rotation = Quaternion.Euler(0, 270, 0);
                    Vector3 postempo_34 = new Vector3();
                    if (vagoes >= 1){
                        if (lado_anda == 1) postempo_34.x = transform.position.x - 45;
                        else postempo_34.x = transform.position.x + 45;
                        postempo_34.y = transform.position.y + 1;
                        postempo_34.z = transform.position.z;
                        vagao1 = (GameObject)Instantiate(vagao1_modelo, postempo_34, transform.rotation); // cria o vagao na posição "postempo_34"
                        vagao_scri = (BVagao)vagao1.GetComponent(typeof(BVagao)); // recupera script para ajustar junta no vagao
                        vagao_scri.junta_frente = junta_tras;
                        vagao_scri.master = this.gameObject;
                    } // fim vagao 1
                    if (vagoes >= 2){ // vagao 2
                        if (lado_anda == 1) postempo_34.x = transform.position.x - 45 - 55;
                        else postempo_34.x = transform.position.x + 45 + 55;
                        postempo_34.y = transform.position.y + 1;
                        postempo_34.z = transform.position.z;
                        vagao2 = (GameObject)Instantiate(vagao1_modelo, postempo_34, transform.rotation);
                        vagao_ante_scri = vagao_scri;
                        vagao_scri = (BVagao)vagao2.GetComponent(typeof(BVagao));
                        // Each wagon's front joint is attached to the previous wagon's rear joint.
                        // The first one attaches to this vehicle's junta_tras, forming a chain.
                        vagao_scri.junta_frente = vagao_ante_scri.junta_tras;
                        vagao_scri.master = this.gameObject;
                    }
                    if (vagoes >= 3){ // vagao 3
                        if (lado_anda == 1) postempo_34.x = transform.position.x - 45 - 110;
                        else postempo_34.x = transform.position.x + 45 + 110;
                        postempo_34.y = transform.position.y + 1;
                        postempo_34.z = transform.position.z;
                        vagao3 = (GameObject)Instantiate(vagao1_modelo, postempo_34, transform.rotation);
                        vagao_ante_scri = vagao_scri;
                        vagao_scri = (BVagao)vagao3.GetComponent(typeof(BVagao));
                        vagao_scri.junta_frente = vagao_ante_scri.junta_tras;
                        vagao_scri.master = this.gameObject;
                    }
                    if (vagoes >= 4){ // vagao 4
                        if (lado_anda == 1) postempo_34.x = transform.position.x - 45 - 165;
                        else postempo_34.x = transform.position.x + 45 + 165;
                        postempo_34.y = transform.position.y + 1;
                        postempo_34.z = transform.position.z;
                        vagao4 = (GameObject)Instantiate(vagao1_modelo, postempo_34, transform.rotation);
                        vagao_ante_scri = vagao_scri;
                        vagao_scri = (BVagao)vagao4.GetComponent(typeof(BVagao));
                        vagao_scri.junta_frente = vagao_ante_scri.junta_tras;
                        vagao_scri.master = this.gameObject;
                    }
                    if (vagoes >= 5){ // vagao 5
                        if (lado_anda == 1) postempo_34.x = transform.position.x - 45 - 220;
                        else postempo_34.x = transform.position.x + 45 + 220;
                        postempo_34.y = transform.position.y + 1;
                        postempo_34.z = transform.position.z;
                        vagao5 = (GameObject)Instantiate(vagao1_modelo, postempo_34, transform.rotation);
                        vagao_ante_scri = vagao_scri;
                        vagao_scri = (BVagao)vagao5.GetComponent(typeof(BVagao));
                        vagao_scri.junta_frente = vagao_ante_scri.junta_tras;
                        vagao_scri.master = this.gameObject;
                    }
                    if (vagoes >= 6){ // vagao 6
                        if (lado_anda == 1) postempo_34.x = transform.position.x - 45 - 275;
                        else postempo_34.x = transform.position.x + 45 + 275;
                        postempo_34.y = transform.position.y + 1;
                        postempo_34.z = transform.position.z;
                        vagao6 = (GameObject)Instantiate(vagao1_modelo, postempo_34, transform.rotation);
                        vagao_ante_scri = vagao_scri;
                        vagao_scri = (BVagao)vagao6.GetComponent(typeof(BVagao));
                        vagao_scri.junta_frente = vagao_ante_scri.junta_tras;
                        vagao_scri.master = this.gameObject;
                    }
                    // Sets a 1.5 second pause. The whole update below is skipped until it runs
                    // out, giving the new wagons time to settle on their joints.
                    trem_espera = 1.5f;
                }// fim instancias vagoes
                rpm_atual = rpm_max;
            }
            else{ // fora do path
                // State 1 runs for a single step. It resets the crash flags, releases kinematic
                // mode and moves straight to state 2.
                if (ligado == 1){ // liga
					if (barco == 1 && globais){
						globais_scri.sinal_sobe = 1; // fecha sinal
						globais_scri.pistao_pronto = 0; // reinicia pistao pronto
						// Starting a boat lowers the signal, clears pistao_pronto and marks the
						// bridge open in the globals. State 4 later clears these flags again.
						globais_scri.ponte_aberta = 1;
					}
                    if (vagao) Debug.LogWarning("IOS ADAPT - BCAR1 ??");
					if (globais) altura_agua = globais_scri.altura_agua; // pega nova altura da agua
					if (renderer) renderer.enabled = true; // mostro o carro
					// A vehicle found below y = 0 is returned to the pose it had in Start before
					// it drives again.
					if (transform.position.y < 0){ // reset do carro na posição inicial
						transform.position = pos_inicial;
						transform.rotation = rot_inicial;
					}
					rigidbody.isKinematic = false; // kinematic off
					collider.isTrigger = false; // off gatilho
					som_timer = 1; // destrava som final
					som_final = 0;
					ligado = 2; // entra no modo andando
					agua = 0;
					tempo_colide = 0; // aux 
					afundou = 0;
					capotei = 0; // aux 
                }
                // Steering aims at a heading of 90 degrees on side 1 and 270 degrees on side 2.
                // There is a 2 degree dead zone either way, and the result is clamped to plus or
                // minus 20. Example: heading 80 gives a steer of 10, while heading 60 gives 30,
                // clamped to 20.
                if (ligado == 2 || ligado == 4 ||ligado == 5){ // ajusta direção das rodas
					Vector3 temp_angulo = transform.rotation.eulerAngles; // pega angulos euler
					meu_angulo = temp_angulo.y; // pega eulers angles y
					if (lado_anda == 1){ // ajusta angulo para 90
						auto_steer = 0; // ângulo que a roda gira
						if (meu_angulo < 88 || meu_angulo > 92) auto_steer = 90 - meu_angulo; // corrige o ângulo
						auto_steer = Mathf.Clamp(auto_steer, -20, 20); // 20 angulo maximo nas rodas
					}
					if (lado_anda == 2){ // a mesma coisa espelhada
						auto_steer = 0;
						if (meu_angulo < 268 || meu_angulo > 272) auto_steer = 270 - meu_angulo; // aux
						auto_steer = Mathf.Clamp(auto_steer, -20, 20);
					} // fim normaliza angulo
                }
				if (ligado == 2 && barco == 0){ // carro apenas
					// The car slides 1 unit per second along z toward posicao_z. This is the z it
					// had when it left the path.
					if (transform.position.z > posicao_z){ // aproxima z da posicao_z
						Vector3 pos_z = transform.position;
						pos_z.z = pos_z.z - 1 * Time.deltaTime;
						transform.position = pos_z;
					}
					if (transform.position.z < posicao_z){
						Vector3 pos_z = transform.position;
						pos_z.z = pos_z.z + 1 * Time.deltaTime;
						transform.position = pos_z;
					}
				}
				if (ligado == 2 || ligado == 5) if (barco == 1){ // anda barco 
					// Until the piston is ready, the boat is pushed with a fixed small force of
					// 100. After that it is pushed with velo_anda times modo_velocidade.
					if (pistao_pronto == 0) velo_move = new Vector3(0, 0, 100); // anda devagar enquanto o pistao nao estiver pronto
					else velo_move = new Vector3(0, 0, velo_anda * modo_velocidade);
					// The bobbing cycle lasts 4 seconds. For the first 2 it eases y and pitch back
					// to the start values, for the next 2 toward one unit higher, and then the
					// timer restarts.
					balanca_tempo = balanca_tempo + 1 * Time.deltaTime;  // tempo do balanço
					if (balanca_tempo <= 2){ // suaviza para a altura inicial
						float novo_sobe1 = Mathf.SmoothDamp(transform.position.y, pos_inicial.y, ref yVelocity, smoothTime); // Increases y over time
						Vector3 pos_sobe = transform.position;
						pos_sobe.y = novo_sobe1;
						transform.position = pos_sobe;
						float novo_sobe2 = Mathf.SmoothDamp(transform.eulerAngles.x, euler_inicial.x, ref eVelocity, smoothTime, 2);
						Vector3 ang_sobe = transform.eulerAngles;
						ang_sobe.x = novo_sobe2;
						transform.eulerAngles = ang_sobe;
					} // fim suavização
					else{ // suaviza para 1 acima da altura inicial
						float novo_sobe1 = Mathf.SmoothDamp(transform.position.y, pos_inicial.y + 1, ref yVelocity, smoothTime);
						Vector3 pos_sobe = transform.position;
						pos_sobe.y = novo_sobe1;
						transform.position = pos_sobe;
						float novo_sobe2 = Mathf.SmoothDamp(transform.eulerAngles.x, euler_inicial.x + 1, ref eVelocity, smoothTime, 2);
						Vector3 ang_sobe = transform.eulerAngles;
						ang_sobe.x = novo_sobe2;
						transform.eulerAngles = ang_sobe;
						if (balanca_tempo >= 4) balanca_tempo = 0;
					} // fim suavização
                    velo_move = velo_move * Time.deltaTime; // 
					// Force is only added while the speed is under velo_max. This caps the boat's
					// speed without ever braking it.
					if (rigidbody.velocity.magnitude < velo_max){ // limita a velocidade do barco
						rigidbody.AddRelativeForce(velo_move); // add velocidade ao barco
					}
				} // 
				if (barco == 0 && rigidbody) { // pega velocidades do carro
					velo_total = rigidbody.velocity.magnitude;
					velo_angular = rigidbody.angularVelocity.magnitude;
					velo_angular_x = Mathf.Abs(rigidbody.angularVelocity.x);
					velo_angular_y = Mathf.Abs(rigidbody.angularVelocity.y);
					velo_angular_z = Mathf.Abs(rigidbody.angularVelocity.z);
					velo_cima = rigidbody.velocity.y;
					// An upward speed above 8 is zeroed so the car does not launch off bridge
					// pieces. The angular limits below damp spins in the same way before the car
					// is judged flipped.
					if (velo_cima > 8){ // evita o carro ser lançado para cima
						Debug.Log("**** VELO CIMA : " + velo_cima);
						int velo_y = 0;
						Vector3 velo_novo = rigidbody.velocity;
						velo_novo.y = velo_y;
						rigidbody.velocity = velo_novo;
					}
					if (velo_angular_x > 1 && capotei == 0){ // zera velocidade angular em x
						Debug.Log("**** VELO ANG X > 1 ++ PREVINE EXPLO CAR : " + gameObject.name + "  Vel Angular x: " + velo_angular_x);
						int velo_y = 0;
						Vector3 velo_novo = rigidbody.angularVelocity;
						velo_novo.x = velo_y;
						rigidbody.angularVelocity = velo_novo;
					} // aux
					if (velo_angular_z > 1 && capotei == 0){ // zera velocidade angular em z
						Debug.Log("**** VELO ANG Z > 1 ++ PREVINE EXPLO CAR : " + gameObject.name + "  Vel Angular x: " + velo_angular_z);
						int velo_y = 0;
						Vector3 velo_novo = rigidbody.angularVelocity;
						velo_novo.z = velo_y;
						rigidbody.angularVelocity = velo_novo;
					} // aux
					if (velo_angular > 8){ // zera velocidade angular
						Debug.Log("**** VELO ANG > 8 ++ PREVINE EXPLO CAR : " + gameObject.name + "  Vel Angular: " + velo_angular);
						rigidbody.angularVelocity = new Vector3(0, 0, 0);
					} // aux
					// A linear speed above 80 stops the car outright.
					if (velo_total > 80){ // zera velocidade linear
						Debug.Log("**** VELO TOTAL > 80 ++ PREVINE EXPLO CAR : " + gameObject.name + "  Vel total: " + velo_total);
						rigidbody.velocity = new Vector3(0, 0, 0);
					} // aux
				} // fim velocidades estranhas
				// && binds tighter than ||, so this reads (ligado == 2 && barco == 0) || ligado ==
				// 10. A train waiting in state 10 runs this block even though it is not in state
				// 2.
				if (ligado == 2 && barco == 0 || ligado == 10){ // carro andando, ou aguardando vagoes (10)
					// Once as many wagons as vagoes have reported crossing, the train moves to
					// state 4.
					if (vagoes > 0 && vagoes_passaram >= vagoes) ligado = 4; // todos os vagoes passaram
					if (rigidbody) velocidade_atual = rigidbody.velocity.magnitude;
                    if (barco == 0){ // se nao for barco - normal
						// sem_chao is only ever set to 0 here. The forward-vision block below
						// therefore always runs for cars.
						sem_chao = 0;
						RaycastHit hit_corta; // aux
						if (Physics.Raycast(transform.position, -Vector3.up, out hit_corta)){ // distancia do chão
							chao_distancia = hit_corta.distance;
							chao_atual = hit_corta.transform.gameObject;
							if (chao_distancia < 10) sem_chao = 0;
						}// fim verifica distancia
					} // fim normal
                    // On side 1 the vehicle is expected to head near 90 degrees. Any yaw below 50
                    // or above 130 is treated as a flip. Side 2 gets no yaw test here.
                    if (lado_anda == 1) if (transform.eulerAngles.y < 50 || transform.eulerAngles.y > 130){
							if (capotei != 1) Debug.Log("CARRO - CAPOTEI  Y: " + transform.eulerAngles.z + " obj: " + gameObject.name); // testa capotei
							capotei = 1;
						}
                    // The two ranges together flag a roll of more than 40 and less than 330
                    // degrees, with 300 itself excluded. For example, z = 45 counts as flipped,
                    // while z = 350 (a 10 degree lean the other way) does not.
                    if (transform.eulerAngles.z > 300 && transform.eulerAngles.z < 330 || transform.eulerAngles.z < 300 && transform.eulerAngles.z > 40) { // testa capotei em z
							if (capotei != 1) Debug.Log("CARRO - CAPOTEI  Z: " + transform.eulerAngles.z); // testa capotei
							capotei = 1;
						}
						// A flip moves the car to state 3, where the brakes are held, and reports
						// failure to the globals. It then stays in state 3, because nothing below
						// moves it back to 2.
						if (capotei == 1){ // capotou - para
							ligado = 3;
							if (globais){
								globais_scri.falhou = 1;
								globais_scri.mensagem = 1;
							}
						}
						if (barco == 1) sem_chao = 0;
                        if (gameObject.name != "Vagao" && sem_chao == 0){ // se eh vagao nao faz nada
							visao_colide = 0;
							Vector3 fwd = transform.TransformDirection(new Vector3(0, 0, 1)); // eixo para frente no carro
							pos_visao = transform.position;
							pos_visao.y = pos_visao.y + visao_altura_add;
							RaycastHit hit_visao = new RaycastHit();
                            if (Physics.Raycast(pos_visao, fwd, out hit_visao, visao_distancia)) { // detecta algo em frente do carro
								if (!hit_visao.collider.isTrigger) visao_colide = 1;
								// Hits on objects tagged Peca do not stop the car. Any other
								// non-trigger hit ahead makes it brake.
								if (hit_visao.transform.gameObject.tag == "Peca") visao_colide = 0; // pecas nao param o carro
							} // fim visao
                            	if (roda1 && roda2 && capotei == 0){ // rodas reais, se nao capotou
                                rpm_atual = roda1_wheel.rpm; // pega rpm
                                if (visao_colide == 1){ // freia caso algo na frente do carro
                                    roda1_wheel.brakeTorque = rpm_freio;
                                    roda2_wheel.brakeTorque = rpm_freio;
                                    roda1_wheel.motorTorque = 0;
                                    roda2_wheel.motorTorque = 0;
                                }
                                else{ // anda caso livre
                                    // Torque is applied below rpm_max and the brake is applied
                                    // above it, so the wheels hover around rpm_max. At exactly
                                    // rpm_max both stay as they were on the previous step.
                                    if (rpm_atual < rpm_max){ // limita vel
                                        roda1_wheel.motorTorque = rpm_acel; //
                                        roda2_wheel.motorTorque = rpm_acel;
                                        roda1_wheel.brakeTorque = 0;
                                        roda2_wheel.brakeTorque = 0;
                                    }
                                    if (rpm_atual > rpm_max){ // se for acima do permitido ele freia
                                        roda1_wheel.brakeTorque = rpm_freio;
                                        roda2_wheel.brakeTorque = rpm_freio;
                                        roda1_wheel.motorTorque = 0;
                                        roda2_wheel.motorTorque = 0;
                                    }
                                    roda1_wheel.steerAngle = auto_steer;
                                    roda2_wheel.steerAngle = auto_steer;
                                }
                            }// fim rodas reais
                            if (barco == 1){ // anda barco
                                velo_move = new Vector3(0, 0, velo_anda);
                                // This vertical force scales with mass, so boats of any mass are
                                // pulled back toward the starting height at the same rate.
                                if (transform.position.y > pos_inicial.y) rigidbody.AddForce(new Vector3(0, -rigidbody.mass * 1500, 0) * Time.deltaTime); // mantem o barco na altura inicial
                                if (transform.position.y < pos_inicial.y) rigidbody.AddForce(new Vector3(0, rigidbody.mass * 1500, 0) * Time.deltaTime);
                                velo_move = velo_move * Time.deltaTime;
                                if (transform.eulerAngles.x > euler_inicial.x){ // força angulo X paralelo
                                    Vector3 ang_x = transform.eulerAngles;
                                    ang_x.x = ang_x.x - 5 * Time.deltaTime;
                                    transform.eulerAngles = ang_x;
                                }
                                if (transform.eulerAngles.x < euler_inicial.x){
                                    Vector3 ang_x = transform.eulerAngles;
                                    ang_x.x = ang_x.x + 5 * Time.deltaTime;
                                    transform.eulerAngles = ang_x;
                                }
                                // Pitch is held between -10 and 10 degrees. Euler angles wrap, so
                                // the lower limit appears here as 350.
                                if (transform.eulerAngles.x > 10) if (transform.eulerAngles.x < 180){ // limita inclinação
                                    Vector3 ang_x = transform.eulerAngles;
                                    ang_x.x = 10;
                                    transform.eulerAngles = ang_x;
                                }
                                if (transform.eulerAngles.x < 350) if (transform.eulerAngles.x > 180){ // limita inclinação
                                    Vector3 ang_x = transform.eulerAngles;
                                    ang_x.x = 350;
                                    transform.eulerAngles = ang_x;
                                }
                            }
                        } // fim se nao for vagao
                } // fim normaliza andar
                if (ligado == 3 && roda1 != null && roda2 != null){ // ligado parado
                    roda1_wheel.brakeTorque = rpm_freio;
                    roda2_wheel.brakeTorque = rpm_freio;
                    roda1_wheel.motorTorque = 0;
                    roda2_wheel.motorTorque = 0;
                }
                // Failure is reported only when the car fell in while driving (state 2). It is
                // then stopped in state 3.
                if (agua == 1){ // colisao na agua
                    if (ligado == 2 && globais){
                        globais_scri.falhou = 1;
                        globais_scri.mensagem = 1; // carro parado
                    }
                    ligado = 3;
                    som1 = GameObject.Find("Som1"); // mergulho som1
                    if (som1 != null && som_final == 0){ // toca uma vez, junto com o som de desliga
                        som1.audio.clip = som_mergulha;
                        som1.audio.loop = false;
                        som1.audio.Play();
                    }
                    // som_final makes the shutdown sound play only once.
                    if (som_final == 0 && audio != null){ // som de desliga
                        som_final = 1;
                        audio.loop = false;
                        audio.Stop();
                        audio.loop = false;
                        audio.clip = som_desliga;
                        audio.Play();
                    }
                } // fim colisao na agua
                // State 4 is handled once, because it ends by setting state 5.
                if (ligado == 4){ // passou - afastando
                    collider.isTrigger = true;
                    if (barco == 0){ // aproxima z da posicao_z
                        if (transform.position.z > posicao_z){
                            Vector3 pos_z = transform.position;
                            pos_z.z = pos_z.z - 4 * Time.deltaTime;
                            transform.position = pos_z;
                        }
                        if (transform.position.z < posicao_z){
                            Vector3 pos_z = transform.position;
                            pos_z.z = pos_z.z + 4 * Time.deltaTime;
                            transform.position = pos_z;
                        }
                    }
                    if (barco == 1 && globais_scri.metros_pistao == 0){ // avisa que a ponte esta ok
                        Debug.Log("AVISEI GLOBAIS PONTE OK");
                        globais_scri.pistao_pronto = 1;
                        globais_scri.ponte_aberta = 0;
                    }
                    if (roda1 != null && roda2 != null){
                        roda1_wheel.steerAngle = auto_steer; // angle center
                        roda2_wheel.steerAngle = auto_steer; // angle center
                    }
                    if (som_final == 0){ // buzina no final
                        som1 = GameObject.Find("Som1"); //final buzina
                        if (som1 != null){
                            som1.audio.clip = som_buzina;
                            som1.audio.loop = false;
                            som1.audio.Play();
                        }
                        if (audio != null){ // desliga som andar
                            som_final = 1;
                            audio.loop = false;
                            audio.Stop();
                            audio.loop = false;
                            audio.clip = som_desliga;
                            audio.Play();
                        }
                    } // fim som final
                    // The camera stops following a vehicle that is leaving.
                    if (cam && cam_scri.carro_atual == gameObject) cam_scri.carro_atual = null; // camera para de seguir o carro
					if (globais){
						// This balances the +1 from Start. Only the last vehicle of a wave to
						// cross brings the count to 0 and posts the result: message 2 with a wave
						// counted, or 67 in auto test.
						globais_scri.onda_testando = globais_scri.onda_testando - 1;
						if (auto_test == 0){
							if (globais_scri.onda_testando <= 0){
								globais_scri.mensagem = 2; // mensagem carro passou
								globais_scri.ondas_ok = globais_scri.ondas_ok + 1;
							}
						}else{ // auto test
							if (globais_scri.onda_testando <= 0) globais_scri.mensagem = 67; // msg auto test
						}
					} // fim global
                    ligado = 5;
                    tempo_remove = 5; // remove daqui a 5 seg
                    // A car is removed 5 seconds after crossing and a boat after 20.
                    if (barco == 1) tempo_remove = 20; // demora mais para remover barcos
                } // fim afasta
                if (ligado == 5){ // afasta o carro - remove carro
                    if (roda1 != null && roda2 != null){
                        rpm_atual = roda1_wheel.rpm;
                        roda1_wheel.steerAngle = auto_steer;
                        roda2_wheel.steerAngle = auto_steer;
                        if (rpm_atual < rpm_max){ // mesma coisa do andar acima
                            roda1_wheel.motorTorque = rpm_acel;
                            roda2_wheel.motorTorque = rpm_acel;
                            roda1_wheel.brakeTorque = 0;
                            roda2_wheel.brakeTorque = 0;
                        }
                        if (rpm_atual > rpm_max){
                            roda1_wheel.brakeTorque = rpm_freio;
                            roda2_wheel.brakeTorque = rpm_freio;
                            roda1_wheel.motorTorque = 0;
                            roda2_wheel.motorTorque = 0;
                        }
                    } // fim remove movel
                    tempo_remove = tempo_remove - 1 * Time.deltaTime; // tempo para o remove
                    // When the timer reaches 0 the vehicle enters state 0. On the next step the
                    // first block destroys it and its wagons.
                    if (tempo_remove <= 0) ligado = 0; // removido
                }
                if (barco == 1 && ligado == 6){ // balanca barco parado
                    balanca_tempo = balanca_tempo + 1 * Time.deltaTime;
                    if (balanca_tempo <= 2){
                        float novo_sobe1 = Mathf.SmoothDamp(transform.position.y, pos_inicial.y, ref yVelocity, smoothTime); // Increases y over time
                        Vector3 pos_sobe = transform.position;
                        pos_sobe.y = novo_sobe1;
                        transform.position = pos_sobe;
                    }
                    else{
                        float novo_sobe1 = Mathf.SmoothDamp(transform.position.y, pos_inicial.y + 1, ref yVelocity, smoothTime);
                        Vector3 pos_sobe = transform.position;
                        pos_sobe.y = novo_sobe1;
                        transform.position = pos_sobe;
                        if (balanca_tempo >= 4) balanca_tempo = 0;
                    }
                } // fim balanca
                if (pos_camera_obj) pos_camera = pos_camera_obj.transform.position; // atualiza pos cam
                if (som_timer > 0) som_timer = som_timer - 1 * Time.deltaTime; // destrava som quando zerar o timer
                // A pending crash sound waits until the 1 second timer runs out. Hits that arrive
                // while it waits are merged into a single sound.
                if (som != 0){ // som batida carros
                    if (som_timer <= 0){
                        if (som == 1){
                            GameObject som_aux;
                            som_aux = (GameObject)Instantiate(som_aux_obj, transform.position, Quaternion.identity); // prefab aux para produzir som local 
                            // Range(0, 5000) gives 0 to 4999 and each range of 1000 picks one
                            // clip. A roll of 0 keeps the clip that came with the prefab.
                            int novobobo = UnityEngine.Random.Range(0, 5000); // som random
                            if (novobobo > 0 && novobobo <= 1000) som_aux.audio.clip = som_car_bate1; // escolhe o som
                            if (novobobo > 1000 && novobobo <= 2000) som_aux.audio.clip = som_car_bate2;
                            if (novobobo > 2000 && novobobo <= 3000) som_aux.audio.clip = som_car_bate3;
                            if (novobobo > 3000 && novobobo <= 4000) som_aux.audio.clip = som_car_bate4;
                            if (novobobo > 4000 && novobobo <= 5000) som_aux.audio.clip = som_car_bate5;
                            som_timer = 1; // evita tocar muitos sons
                        }
                        som = 0;
                    }
                }
            }  // fim fora path 
        } // fim temporizador
    }
    //
    public void OnTriggerStay(Collider quem){ // usado para o barco no pilar
        string nome = quem.gameObject.name; // pega nome
        if (barco == 1){ // soh barco colisao com pilar
            string tempo1 = string.Empty;
            // The other object's name must have at least 3 characters, or Substring throws.
            // Pillars are named with "PIL" or "Pil".
            tempo1 = nome.Substring(0, 3); // pega 3 letras
            if (tempo1 == "PIL" || tempo1 == "Pil"){
                if (afundou == 0){ // recua
                    // The boat bounces back with its z speed reversed and cut to 90%. Example: 10
                    // becomes -9. It only bounces on the first contact, because afundou stays 1
                    // after that.
                    float temp_forc = rigidbody.velocity.z * -0.9f;
                    Vector3 temp_force = rigidbody.velocity;
                    temp_force.z = temp_forc;
                    rigidbody.velocity = temp_force;
                }
                afundou = 1;
                ligado = 6; // parado
                som = 1;
                if (globais && globais_scri.falhou == 0) globais_scri.falhou = 1;
            }
        }
    }
    //
    public void OnTriggerEnter(Collider quem){ // agua, pilares e areas de chegada
        string nome = quem.gameObject.name;
        if (nome == "Agua" && barco == 0){ // se eh agua
            if (agua == 0){ // se nao bateu ainda
                Vector3 pos_temp = transform.position;
                pos_temp.y = altura_agua; // altura da agua para os efeitos
                Instantiate(efeito_agua, pos_temp, Quaternion.identity); // prefab efeito agua
                Instantiate(efeito_onda, pos_temp, Quaternion.identity); // prefab onda
            }
            agua = 1;
        }
        if (nome == "Canion" && barco == 0){ // canion
            if (agua == 0) Instantiate(efeito_explode, transform.position, Quaternion.identity); // explosão
            agua = 1;
        }
        if (barco == 1){ // colisao pilar barco
            string tempo1 = string.Empty;
            tempo1 = nome.Substring(0, 3); // pega 3 letras
            if (tempo1 == "PIL" || tempo1 == "Pil"){
                Debug.Log("BARCO - Bati trigger  PILAR");
                if (afundou == 0){ // recua
                    float temp_forc = rigidbody.velocity.z * -0.9f;
                    Vector3 temp_force = rigidbody.velocity;
                    temp_force.z = temp_forc;
                    rigidbody.velocity = temp_force;
                    // For "PIL" the anchor comes from the BPeca on the object hit. For "Pil" it
                    // comes from the BPilar on the root of its hierarchy. Either way the anchor
                    // receives a push.
                    if (tempo1 == "PIL"){ // passa força para a ancora da peca
                        GameObject pilhar_real = quem.gameObject;
                        BPeca pilar_pai_real = null;
                        pilar_pai_real = (BPeca) pilhar_real.GetComponent(typeof (BPeca));
                        GameObject ancora_real = pilar_pai_real.pilar_ancora; // pego ancora
                        if (ancora_real && ancora_real.rigidbody){
                            ancora_real.rigidbody.AddForce(new Vector3(500, 50, 4500)); // força na ancora
                            Debug.Log("Passei forca para ancora pilar: " + ancora_real.name);
                        }
                    }
                    if (tempo1 == "Pil"){
                        pilar_real = quem.gameObject;
                        pilar_pai_trans = pilar_real.transform.root; // pega root para acessar as ancoras
                        pilar_pai_obj = pilar_pai_trans.gameObject;
                        Debug.Log("nome pilar parent : " + pilar_pai_obj.name);
                        BPilar pilar_perfeito_pai = null;
                        pilar_perfeito_pai = (BPilar) pilar_pai_obj.GetComponent(typeof (BPilar)); // pega script
                        p_ancora = pilar_perfeito_pai.anc1;
                        if (p_ancora && p_ancora.rigidbody){
                            p_ancora.rigidbody.AddForce(new Vector3(500, 200, 5500)); // força na ancora
                            Debug.Log("Pil x navio :: Passei forca para ancora pilar: " + p_ancora.name);
                        }
                    }
                }
                afundou = 1;
                ligado = 6; // parado
                som = 1;
                // Any pillar hit stops the boat in state 6 and sets the failure flag only if it is
                // not already set.
                if (globais && globais_scri.falhou == 0) globais_scri.falhou = 1;
            }
        } // fim colisao barco com pilar
        // With wagons the locomotive only moves to state 10 and waits for the wagons to cross.
        // Without wagons a vehicle below state 4 is marked as crossed. A boat that already hit a
        // pillar moves to state 6 instead.
        if (lado_anda == 1 && nome == "Area1"){ // chegada lado 1
            if (vagoes > 0) ligado = 10; // aguarda o ultimo vagao
            else if (ligado < 4){
                ligado = 4;
                if (barco == 1 && afundou == 1) ligado = 6;
            }
            // Reaching the arrival area raises the signal for the boat.
            if (barco == 1) globais_scri.sinal_sobe = 2;
        } // fim area1
        if (lado_anda == 2 && nome == "Area2"){
            if (vagoes > 0) ligado = 10; // aguarda o ultimo vagao
            else if (ligado < 4) ligado = 4;
            if (barco == 1) globais_scri.sinal_sobe = 2;
        } // fim area2
    } // fim trigg
    //
    public void OnCollisionEnter(Collision quem){ // som de batida e colisões com barras/pedras
        string meusdados = quem.gameObject.name;
        if (rigidbody){
            // The other object's name must have at least 2 characters. Names starting with "D-" or
            // "Es" never trigger the crash sound.
            string nome = meusdados.Substring(0, 2); // pega id
            // Only hits faster than 5 units per second play a crash sound.
            if (rigidbody.velocity.magnitude > 5){
                if (nome != "D-" && nome != "Es"){
                    som = 1;
                }
            }
        } // fim som para carro
        if (quem.gameObject.layer == 9){ // layer 9 barras
            colide_barras = 1;
        }
        if (quem.gameObject.layer == 11){ // layer 11 pedra
            colide_barras = 1;
        }
        if (barco == 1){ // barco colide com limites
            if (quem.gameObject.layer == 9 || quem.gameObject.layer == 11){
                afundou = 1;
                if (globais && globais_scri.falhou == 0) globais_scri.falhou = 1;
                // tempo_colide adds one frame's time for each contact event. About 20 seconds of
                // accumulated contact with bars or rocks stops the boat.
                tempo_colide = tempo_colide + 1 * Time.deltaTime; // conta tempo colisão
                if (tempo_colide >= 20) ligado = 6; // barco parado
            }
        }
    }
    //
    public void OnCollisionStay(Collision quem){ // padrao para carro e barco
        string meusdados = quem.gameObject.name;
        if (quem.gameObject.layer == 9){
            colide_barras = 1;
        }
        if (quem.gameObject.layer == 11){
            colide_barras = 1;
        }
        if (barco == 1){ // barco encontrou limite
            if (quem.gameObject.layer == 9 || quem.gameObject.layer == 11){
                afundou = 1;
                tempo_colide = tempo_colide + 1 * Time.deltaTime; // conta tempo
                if (tempo_colide >= 20) ligado = 6; // parado
            }
        }
    } // fim colisão
    //
    public void OnMouseDown(){
		if (cam){
			// Clicking a vehicle makes the camera follow it in camera mode 2.
			cam_scri.carro_atual = gameObject; // camera segue o carro clicado
			cam_scri.modo_camera = 2;
		}
    }
    //
    public void Liga_path(){ // publico
        modo_path = 1; // ligo path
        // Starts path mode from point 1, the first point of a path, with physics in kinematic
        // mode. Movement then happens through MovePosition and direct transform changes.
        ponto_atual = 1;
        // Kinematic mode keeps gravity and collisions from pushing the car off its path.
        if (rigidbody) rigidbody.isKinematic = true;
    }
    //
    public void Main(){
    }
}
