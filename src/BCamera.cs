/*
 * Moves and aims a Unity camera and an "Observer" object each frame. It reads shared state from
 * the BGlobais, BCursor, BDados and BCar2 components and places the camera according to
 * modo_camera and one-shot seta_camera requests. In modo_camera 1, keyboard, mouse and screen-edge
 * input build a force vector. The observer turns it into world space and applies it through its
 * CharacterController, and the camera then copies the observer's position. Modes 2 to 6 place the
 * camera from carro_atual or from BInfo's margins. Start must run first, because it caches scene
 * objects and builds the clamp box; OnGUI adds the scroll-wheel move and draws arrows and the
 * cursor icon that Update selects.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BCamera : MonoBehaviour
{
	public int demo;

	public int mapa_editor;

	public int saindo;

	/// <summary>
	/// Overwritten every Update from BDados when dados_obj exists; any value other than 1 zeroes
	/// shake in modo_camera 1.
	/// </summary>
	public int tremer_camera = 1;

	public int auto_camera_on = 1;

	/// <summary>
	/// Countdown for the view aimed at quebra_pos; it only runs while auto_car_camera and ligado
	/// are both 1, and is held at 0 while espera_mostra_quebra is above 0.
	/// </summary>
	public float tempo_quebra;

	/// <summary>
	/// Point looked at during that view; the observer heads for a spot 128 units lower in z and 32
	/// higher in y than it.
	/// </summary>
	public Vector3 quebra_pos;

	public int mostra_quebra = 1;

	/// <summary>
	/// Observer position saved on the first frame of the quebra view; it is the target of the
	/// return move that follows.
	/// </summary>
	public Vector3 camera_estava;

	public int mostrando_quebra;

	/// <summary>
	/// Set to 1 when tempo_quebra runs out; for that second the observer eases back to
	/// camera_estava and the rest of Update is skipped.
	/// </summary>
	public float tempo_quebra_volta;

	/// <summary>
	/// Counted down in seconds while ligado is 1, and forced to 0 whenever ligado is 0; no quebra
	/// view starts until it reaches 0.
	/// </summary>
	public float espera_mostra_quebra = 4.4f;

	/// <summary>
	/// Second camera that is enabled only when modo_rx is 1; where it is used, it is given the main
	/// camera's position and rotation.
	/// </summary>
	public GameObject camerabw_obj;

	public int selecao_sinal;

	public int barco;

	/// <summary>
	/// When 1, the observer and the camera are clamped to the box and angle ranges at the end of
	/// each modo_camera 1 frame.
	/// </summary>
	public int limitada = 1;

	public int move_cantos_tela;

	/// <summary>
	/// When 1, Update stops after the automatic view selection, before any key or mouse input is
	/// read.
	/// </summary>
	public int em_path;

	public int pausa;

	public float velo_anda = 3f;

	public float velo_aplica;

	public float velo_aplica_final;

	public float acel = 3f;

	/// <summary>
	/// Copied from globais_scri.grid_pos1 in Start; the distance between it and the camera's z
	/// scales the pan speeds in modo_camera 1.
	/// </summary>
	public float grid_z;

	public float distancia_grid;

	/// <summary>
	/// Per-frame move in observer-local axes: x and y are panning, z is moving forward or back.
	/// Update fills it in modo_camera 1, and OnGUI sets z from the scroll wheel.
	/// </summary>
	public Vector3 forca;

	/// <summary>
	/// Base keyboard, mouse-drag and scroll speeds; each modo_camera 1 frame rebuilds them from the
	/// _inicial copies times a factor between 1 and 5.
	/// </summary>
	public float forca_aplica = 10f;

	public float forca_aplica_mouse = 90f;

	public float forca_aplica_scroll = 30f;

	/// <summary>
	/// Copies of the inspector speeds taken in Start, so that rescaling never compounds from one
	/// frame to the next.
	/// </summary>
	private float forca_aplica_inicial;

	private float forca_aplica_mouse_inicial;

	private float forca_aplica_scroll_inicial;

	/// <summary>
	/// Degrees per second for arrow-key and Shift+WASD rotation, used for both pitch and yaw.
	/// </summary>
	public float forca_angulo_cima = 30f;

	public float forca_angulo_cima_mouse = 70f;

	public float forca_angulo_lado_mouse = 100f;

	public GameObject carro1;

	public GameObject globais;

	public GameObject dados_obj;

	public GameObject carro_atual;

	public GameObject carro_outro;

	public GameObject info_obj;

	public GameObject cursor_obj;

	/// <summary>
	/// Object that actually moves through its CharacterController; the camera copies its position
	/// after each move.
	/// </summary>
	public GameObject observer;

	public GameObject camerac;

	public GameObject camerax;

	public GameObject camerav;

	public int lado_anda;

	public int pontos;

	/// <summary>
	/// 1 is the free camera; 2 sits on carro_atual; 3 and 4 sit at dist_frente around carro_atual's
	/// yaw; 5 and 6 are placed from the margins in BInfo.
	/// </summary>
	public int modo_camera;

	/// <summary>
	/// One-shot request consumed by Update: 1 goes home to pos_inicial, 2 uses CameraV or a margin
	/// view, 3 and 4 use the left and right margin, and 21 to 24 offset from pos_inicial.
	/// </summary>
	public int seta_camera;

	public int area_menu;

	public int mostra_seta;

	/// <summary>
	/// Pose recorded in Start; F1, H, Home and Shift+E return the camera here.
	/// </summary>
	public Vector3 pos_inicial;

	public Quaternion ang_inicial;

	public int usa_menu;

	public int ligado;

	/// <summary>
	/// Start overwrites all six bounds from the 1_Limite markers, so the inspector values here are
	/// replaced.
	/// </summary>
	public float x_min;

	public float x_max;

	public float y_min = 5f;

	public float y_max = 100f;

	public float z_min;

	public float z_max;

	/// <summary>
	/// When 1, a pending foco click makes the observer glide toward foco_pos in modo_camera 1.
	/// </summary>
	public int auto_foco;

	public int auto_cam_tipo;

	public GameObject foco;

	public Vector3 foco_pos;

	/// <summary>
	/// Set from the cursor component. Edge panning, dragging and a large scroll clear it, and while
	/// it is 1 the force move is not applied.
	/// </summary>
	public int foco_clic;

	/// <summary>
	/// The glide ends once the observer is closer than this to foco_pos.
	/// </summary>
	public int foco_dist = 30;

	public GameObject foco_obj;

	public int sinal_sobre_menu;

	public int sinal_seleciona;

	public Vector3 camerac_pos_inicial;

	public Texture2D seta_esq;

	public Texture2D seta_dir;

	public Texture2D seta_cima;

	public Texture2D seta_baixo;

	/// <summary>
	/// Jitter amplitude; while it is above 0 in modo_camera 1 it is capped at shake_maximo and
	/// drops by 1 per second.
	/// </summary>
	public float shake;

	/// <summary>
	/// Alternates between 1 and 2 every 0.2 s, which flips the direction of the jitter offsets.
	/// </summary>
	public float shake_lado = 1f;

	public float shake_tempo = 1f;

	public float shake_maximo = 1f;

	public float rota_aux_x;

	public float rota_aux_y;

	public float velo_rotacao = 0.2f;

	/// <summary>
	/// Culling masks: mask_tudo is used when modo_rx is 0 and mask_x when it is 1.
	/// </summary>
	public LayerMask mask_tudo;

	public LayerMask mask_x;

	/// <summary>
	/// Rewritten in modes 3 and 4 only when lado_anda is 1 or 2; otherwise the last values set are
	/// kept.
	/// </summary>
	public float dist_frente = 1f;

	public float dist_cima = 1f;

	public float angulo_aux;

	public float angulo_y;

	public float angulo_x;

	/// <summary>
	/// Cursor icon code from 1 to 9 that OnGUI draws. Update resets it to 0, then the cursor,
	/// rotate (4) and pan (3) paths set it, and scroll sets 5 in OnGUI.
	/// </summary>
	public int icone;

	public int icone_mostra;

	public float icone_tempo;

	public Texture2D ico_pan;

	public Texture2D ico_rotate;

	public Texture2D ico_conecta;

	public Texture2D ico_cancel;

	public Texture2D ico_zoom;

	public Texture2D ico_delete;

	public Texture2D ico_broken;

	public Texture2D ico_seta1;

	public Texture2D ico_seta2;

	public Texture2D ico_sel;

	public Texture2D ico_movesel;

	/// <summary>
	/// Toggle request: Update consumes it and flips modo_rx between 0 and 1.
	/// </summary>
	public int seta_rx;

	public int modo_rx;

	public int foi_foco;

	/// <summary>
	/// Written back to globais_scri every frame. Holding F1 to F8, or panning with the mouse while
	/// ligado is 1, sets it to 0.
	/// </summary>
	public int auto_car_camera;

	/// <summary>
	/// Countdown to the next automatic pick; reset to 2 plus Random.Range(1, 3), and that integer
	/// range gives 1 or 2, so 3 or 4 seconds.
	/// </summary>
	public float auto_car_tempo;

	public int auto_car_ultima;

	/// <summary>
	/// SmoothDamp velocity state; it must persist across frames for the easing to stay smooth.
	/// </summary>
	private Vector3 aux_move;

	private Vector3 aux_move_foco;

	private int modo_menu;

	public BGlobais globais_scri;

	public BInfo info_scri;

	public BCursor cursor_scri;

	public BCar2 carro_scri;

	public BDados dados_scri;

	public virtual void Start()
	{
		// Keep the inspector speeds before modo_camera 1 starts rescaling them.
		forca_aplica_mouse_inicial = forca_aplica_mouse;
		forca_aplica_inicial = forca_aplica;
		forca_aplica_scroll_inicial = forca_aplica_scroll;
		pos_inicial = transform.position;
		ang_inicial = transform.rotation;
		// globais, cursor_obj and info_obj are read through GetComponent right below, so these
		// objects must exist in the scene.
		globais = GameObject.Find("BGlobais");
		observer = GameObject.Find("Observer");
		info_obj = GameObject.Find("1_Info");
		cursor_obj = GameObject.Find("Cursor");
		camerac = GameObject.Find("CameraC");
		if (camerac)
		{
			camerac_pos_inicial = camerac.transform.position;
		}
		camerax = GameObject.Find("CameraX");
		camerav = GameObject.Find("CameraV");
		foco_obj = GameObject.Find("Foco1");
		if (!foco_obj)
		{
			Debug.LogError("CAM - nao achou Foco1");
		}
		dados_obj = GameObject.Find("1_Dados");
		globais_scri = (BGlobais)globais.GetComponent(typeof(BGlobais));
		cursor_scri = (BCursor)cursor_obj.GetComponent(typeof(BCursor));
		info_scri = (BInfo)info_obj.GetComponent(typeof(BInfo));
		// Extremes are seeded so the first marker found sets both min and max. Example: markers at
		// x -50 and 200 give x_min -50 and x_max 200. y_min is fixed at 0 and only y_max comes
		// from the markers. With a single marker, min equals max on x and z.
		x_min = 10000f;
		x_max = -10000f;
		y_min = 0f;
		y_max = -10000f;
		z_min = 1000f;
		z_max = -10000f;
		GameObject limite = GameObject.Find("1_Limite1");
		if (limite)
		{
			if (limite.transform.position.x < x_min)
			{
				x_min = limite.transform.position.x;
			}
			if (limite.transform.position.x > x_max)
			{
				x_max = limite.transform.position.x;
			}
			if (limite.transform.position.y > y_max)
			{
				y_max = limite.transform.position.y;
			}
			if (limite.transform.position.z < z_min)
			{
				z_min = limite.transform.position.z;
			}
			if (limite.transform.position.z > z_max)
			{
				z_max = limite.transform.position.z;
			}
		}
		limite = GameObject.Find("1_Limite2");
		if (limite)
		{
			if (limite.transform.position.x < x_min)
			{
				x_min = limite.transform.position.x;
			}
			if (limite.transform.position.x > x_max)
			{
				x_max = limite.transform.position.x;
			}
			if (limite.transform.position.y > y_max)
			{
				y_max = limite.transform.position.y;
			}
			if (limite.transform.position.z < z_min)
			{
				z_min = limite.transform.position.z;
			}
			if (limite.transform.position.z > z_max)
			{
				z_max = limite.transform.position.z;
			}
		}
		if (globais)
		{
			auto_car_camera = globais_scri.auto_car_camera;
			grid_z = globais_scri.grid_pos1;
		}
	}

	public virtual void Update()
	{
		float multiplicador_rapido = 2.5f;
		// Handled before the mapa_editor return, so modo_rx can be toggled in the map editor as
		// well.
		if (seta_rx == 1)
		{
			seta_rx = 0;
			modo_rx++;
			if (modo_rx > 1)
			{
				modo_rx = 0;
			}
			if (modo_rx == 0)
			{
				// Mode 0 renders everything over the skybox with the second camera off; mode 1
				// uses mask_x, clears depth only and enables camerabw_obj.
				transform.camera.cullingMask = mask_tudo;
				transform.camera.clearFlags = CameraClearFlags.Skybox;
				camerabw_obj.camera.enabled = false;
			}
			if (modo_rx == 1)
			{
				transform.camera.cullingMask = mask_x;
				transform.camera.clearFlags = CameraClearFlags.Depth;
				camerabw_obj.camera.enabled = true;
			}
		}
		// In the map editor the camera does nothing more in Update.
		if (mapa_editor == 1)
		{
			return;
		}
		if (!foco_obj)
		{
			foco_obj = GameObject.Find("Foco1");
		}
		icone = 0;
		// Pulls the shared flags every frame and pushes auto_car_camera back, so the globais copy
		// follows this component's value.
		if (globais)
		{
			usa_menu = globais_scri.usa_menu;
			ligado = globais_scri.ligado;
			pontos = globais_scri.pontos;
			pausa = globais_scri.pausa;
			area_menu = globais_scri.area_menu;
			modo_menu = globais_scri.modo_menu;
			selecao_sinal = globais_scri.selecao_sinal;
			saindo = globais_scri.saindo;
			globais_scri.auto_car_camera = auto_car_camera;
			if (ligado == 0)
			{
				espera_mostra_quebra = 0f;
				carro_atual = null;
				carro_outro = null;
			}
		}
		else
		{
			Debug.Log("CAMERA erro - sem saber Globais");
		}
		barco = 0;
		// barco is recomputed every frame from the current car, and modes 3 to 6 use it to fall
		// back to mode 2.
		if (carro_atual)
		{
			carro_scri = (BCar2)carro_atual.GetComponent(typeof(BCar2));
			if (carro_scri.barco == 1)
			{
				barco = 1;
			}
		}
		if (dados_obj)
		{
			dados_scri = (BDados)dados_obj.GetComponent(typeof(BDados));
			tremer_camera = dados_scri.tremer_camera;
		}
		if (cursor_obj)
		{
			// Consumes the cursor's click by clearing its flag, so each click starts exactly one
			// focus glide.
			if (cursor_scri.foco_clic == 1)
			{
				foco_pos = cursor_scri.foco_pos;
				foco_clic = 1;
				cursor_scri.foco_clic = 0;
			}
			sinal_seleciona = cursor_scri.selecionando;
			icone_mostra = cursor_scri.icone_mostra;
			if (icone_mostra != 0)
			{
				icone = icone_mostra;
			}
		}
		// When the current car is gone, carro_outro takes its place.
		if (ligado == 1 && !carro_atual && carro_outro)
		{
			carro_atual = carro_outro;
		}
		// The quebra view has three phases: a wait while espera_mostra_quebra counts down, a show
		// phase while tempo_quebra runs, and a one-second return while tempo_quebra_volta runs.
		// The return is checked first so that it finishes before anything else moves the camera.
		if (ligado == 1)
		{
			if (espera_mostra_quebra > 0f)
			{
				espera_mostra_quebra -= 1f * Time.deltaTime;
				tempo_quebra = 0f;
			}
			else
			{
				if (tempo_quebra_volta > 0f)
				{
					tempo_quebra_volta -= 1f * Time.deltaTime;
					// The eased position goes to the observer, starting from the camera's current
					// position, while the camera is turned toward quebra_pos.
					observer.transform.position = Vector3.SmoothDamp(transform.position, camera_estava, ref aux_move, 0.4f);
					transform.LookAt(quebra_pos);
					if (modo_rx == 1 && camerabw_obj)
					{
						camerabw_obj.transform.position = transform.position;
						camerabw_obj.transform.rotation = transform.rotation;
					}
					return;
				}
				if (auto_car_camera == 1 && ligado == 1 && tempo_quebra > 0f)
				{
					if (mostrando_quebra == 0)
					{
						mostrando_quebra = 1;
						camera_estava = observer.transform.position;
					}
					tempo_quebra -= 1f * Time.deltaTime;
					if (tempo_quebra <= 0f)
					{
						tempo_quebra_volta = 1f;
						mostrando_quebra = 0;
					}
					// Example: quebra_pos (10, 0, 500) gives the target (10, 32, 372).
					Vector3 alvo = quebra_pos;
					alvo.z -= 128f;
					alvo.y += 32f;
					observer.transform.position = Vector3.SmoothDamp(transform.position, alvo, ref aux_move, 0.4f);
					transform.LookAt(quebra_pos);
					if (modo_rx == 1 && camerabw_obj)
					{
						camerabw_obj.transform.position = transform.position;
						camerabw_obj.transform.rotation = transform.rotation;
					}
					return;
				}
			}
		}
		int sorteio;
		// Automatic selection: every 3 to 4 seconds, auto_cam_tipo alternates between 1 and 2 and
		// a random request is chosen.
		if (auto_car_camera == 1 && ligado == 1 && carro_atual)
		{
			auto_car_tempo -= 1f * Time.deltaTime;
			if (auto_car_tempo <= 0f)
			{
				auto_car_tempo = 2 + UnityEngine.Random.Range(1, 3);
				auto_cam_tipo++;
				if (auto_cam_tipo > 2)
				{
					auto_cam_tipo = 1;
				}
				// Random.Range with integers excludes the top, so sorteio is 0 to 8999; a roll of
				// exactly 0 falls in no band and changes nothing.
				sorteio = UnityEngine.Random.Range(0, 9000);
				if (carro_atual)
				{
					carro_scri = (BCar2)carro_atual.GetComponent(typeof(BCar2));
					// A car below y -500, switched off (ligado 0), at ligado 3 or above, or with
					// modo_path 1 gets only type 2 requests, which do not follow the car.
					if (carro_atual.transform.position.y < -500f)
					{
						auto_cam_tipo = 2;
					}
					if (carro_scri.ligado == 0)
					{
						auto_cam_tipo = 2;
					}
					if (carro_scri.modo_path == 1)
					{
						auto_cam_tipo = 2;
					}
					if (carro_scri.ligado >= 3)
					{
						auto_cam_tipo = 2;
					}
				}
				else
				{
					auto_cam_tipo = 2;
				}
				// Each band of 1000 maps to one request. Example: 2500 falls in 2000–3000 and sets
				// modo_camera 3, while 7500 sets seta_camera 3.
				if (auto_cam_tipo == 1)
				{
					if (sorteio > 0 && sorteio <= 1000)
					{
						seta_camera = 1;
					}
					if (sorteio > 1000 && sorteio <= 2000)
					{
						modo_camera = 2;
					}
					if (sorteio > 2000 && sorteio <= 3000)
					{
						modo_camera = 3;
					}
					if (sorteio > 3000 && sorteio <= 4000)
					{
						modo_camera = 4;
					}
					if (sorteio > 4000 && sorteio <= 5000)
					{
						modo_camera = 5;
					}
					if (sorteio > 5000 && sorteio <= 6000)
					{
						modo_camera = 6;
					}
					if (sorteio > 6000 && sorteio <= 7000)
					{
						seta_camera = 2;
					}
					if (sorteio > 7000 && sorteio <= 8000)
					{
						seta_camera = 3;
					}
					if (sorteio > 8000 && sorteio <= 9000)
					{
						seta_camera = 4;
					}
					if (carro_atual.transform.position.y < -500f)
					{
						auto_cam_tipo = 2;
					}
				}
				// Type 2 rolls again over 0 to 4999 and picks only the home view or one of the
				// offsets 21 to 24.
				if (auto_cam_tipo == 2)
				{
					sorteio = UnityEngine.Random.Range(0, 5000);
					if (sorteio > 0 && sorteio <= 1000)
					{
						seta_camera = 1;
					}
					if (sorteio > 1000 && sorteio <= 2000)
					{
						seta_camera = 21;
					}
					if (sorteio > 2000 && sorteio <= 3000)
					{
						seta_camera = 22;
					}
					if (sorteio > 3000 && sorteio <= 4000)
					{
						seta_camera = 23;
					}
					if (sorteio > 4000 && sorteio <= 5000)
					{
						seta_camera = 24;
					}
				}
			}
		}
		// While em_path is 1 only the second camera is synced; manual input and the view modes are
		// skipped.
		if (em_path == 1)
		{
			if (modo_rx == 1 && camerabw_obj)
			{
				camerabw_obj.transform.position = transform.position;
				camerabw_obj.transform.rotation = transform.rotation;
			}
			return;
		}
		// Holding any of F1 to F8 takes control away from the automatic camera.
		if (Input.GetKey(KeyCode.F1))
		{
			auto_car_camera = 0;
		}
		if (Input.GetKey(KeyCode.F2))
		{
			auto_car_camera = 0;
		}
		if (Input.GetKey(KeyCode.F3))
		{
			auto_car_camera = 0;
		}
		if (Input.GetKey(KeyCode.F4))
		{
			auto_car_camera = 0;
		}
		if (Input.GetKey(KeyCode.F5))
		{
			auto_car_camera = 0;
		}
		if (Input.GetKey(KeyCode.F6))
		{
			auto_car_camera = 0;
		}
		if (Input.GetKey(KeyCode.F7))
		{
			auto_car_camera = 0;
		}
		if (Input.GetKey(KeyCode.F8))
		{
			auto_car_camera = 0;
		}
		// Home view: restores the pose from Start on both the observer and the camera.
		if (Input.GetKey(KeyCode.F1) || seta_camera == 1)
		{
			seta_camera = 0;
			modo_camera = 1;
			if (observer)
			{
				observer.transform.position = pos_inicial;
				observer.transform.rotation = ang_inicial;
			}
			transform.position = pos_inicial;
			transform.rotation = ang_inicial;
		}
		// Offsets are taken from pos_inicial, not from the current spot. Example: pos_inicial (0,
		// 50, -100) with request 21 gives (32, 26, -100); 23 and 24 use random offsets of 16 to 47
		// in x and 16 to 31 in y.
		if (seta_camera >= 21)
		{
			modo_camera = 1;
			if (observer)
			{
				observer.transform.position = pos_inicial;
				if (seta_camera == 21)
				{
					Vector3 posicao = observer.transform.position;
					posicao.x = observer.transform.position.x + 32f;
					observer.transform.position = posicao;
					posicao = observer.transform.position;
					posicao.y = observer.transform.position.y - 24f;
					observer.transform.position = posicao;
				}
				if (seta_camera == 22)
				{
					Vector3 posicao = observer.transform.position;
					posicao.x = observer.transform.position.x - 32f;
					observer.transform.position = posicao;
					posicao = observer.transform.position;
					posicao.y = observer.transform.position.y + 32f;
					observer.transform.position = posicao;
				}
				if (seta_camera == 23)
				{
					Vector3 posicao = observer.transform.position;
					posicao.x = observer.transform.position.x + UnityEngine.Random.Range(16, 48);
					observer.transform.position = posicao;
					posicao = observer.transform.position;
					posicao.y = observer.transform.position.y + UnityEngine.Random.Range(16, 32);
					observer.transform.position = posicao;
				}
				if (seta_camera == 24)
				{
					Vector3 posicao = observer.transform.position;
					posicao.x = observer.transform.position.x - UnityEngine.Random.Range(16, 48);
					observer.transform.position = posicao;
					posicao = observer.transform.position;
					posicao.y = observer.transform.position.y - UnityEngine.Random.Range(16, 32);
					observer.transform.position = posicao;
				}
				transform.position = observer.transform.position;
			}
			if (foco_obj)
			{
				transform.LookAt(foco_obj.transform.position);
			}
			else
			{
				transform.rotation = ang_inicial;
			}
			seta_camera = 0;
		}
		// With CameraV in the scene, its pose is copied; otherwise the view below is built from
		// the margins.
		if (Input.GetKey(KeyCode.F2) || seta_camera == 2)
		{
			seta_camera = 0;
			modo_camera = 1;
			if (observer && camerav)
			{
				observer.transform.position = camerav.transform.position;
				observer.transform.rotation = camerav.transform.rotation;
			}
			// When there is no CameraV, a view is built from the road margins: centred between
			// them, 128 units back, and raised by 128 plus the span between them.
			if (!camerav)
			{
				// Example: margins at (-40, 0, 0) and (40, 0, 0) give the centre (0, 0, 0), then
				// (0, 208, -128), since 80 + 128 = 208.
				Vector3 margem_esq = info_scri.margem_esquerda;
				Vector3 margem_dir = info_scri.margem_direita;
				observer.transform.position = (margem_esq + margem_dir) / 2f;
				Vector3 posicao = observer.transform.position;
				posicao.z = observer.transform.position.z - 128f;
				observer.transform.position = posicao;
				posicao = observer.transform.position;
				posicao.y = observer.transform.position.y + (margem_dir.x - margem_esq.x);
				observer.transform.position = posicao;
				posicao = observer.transform.position;
				posicao.y = observer.transform.position.y + 128f;
				observer.transform.position = posicao;
				observer.transform.LookAt(foco_obj.transform.position);
			}
			transform.position = observer.transform.position;
			transform.rotation = observer.transform.rotation;
		}
		// Left margin view: x and the rest come from margem_esquerda, y from pos_inicial, z 32
		// beyond pos_inicial, with the starting rotation.
		if (Input.GetKey(KeyCode.F3) || seta_camera == 3)
		{
			seta_camera = 0;
			modo_camera = 1;
			if (observer && info_obj)
			{
				observer.transform.position = info_scri.margem_esquerda;
				Vector3 posicao = observer.transform.position;
				posicao.y = pos_inicial.y;
				observer.transform.position = posicao;
				posicao = observer.transform.position;
				posicao.z = pos_inicial.z + 32f;
				observer.transform.position = posicao;
			}
			transform.position = observer.transform.position;
			transform.rotation = ang_inicial;
		}
		// Same as the left margin view, but using margem_direita.
		if (Input.GetKey(KeyCode.F4) || seta_camera == 4)
		{
			seta_camera = 0;
			modo_camera = 1;
			if (observer && info_obj)
			{
				observer.transform.position = info_scri.margem_direita;
				Vector3 posicao = observer.transform.position;
				posicao.y = pos_inicial.y;
				observer.transform.position = posicao;
				posicao = observer.transform.position;
				posicao.z = pos_inicial.z + 32f;
				observer.transform.position = posicao;
			}
			transform.position = observer.transform.position;
			transform.rotation = ang_inicial;
		}
		// E resets only the rotation; with Shift it also sends the camera and observer back to
		// pos_inicial.
		if (Input.GetKeyDown("e"))
		{
			transform.camera.transform.rotation = ang_inicial;
			if (Input.GetKey(KeyCode.RightShift) || Input.GetKey(KeyCode.LeftShift))
			{
				transform.camera.transform.rotation = ang_inicial;
				transform.camera.transform.position = pos_inicial;
				observer.transform.position = pos_inicial;
			}
		}
		// Home, H and End only set a request; the request checks have already run this frame, so
		// the view changes on the next Update.
		if (Input.GetKeyDown(KeyCode.Home))
		{
			seta_camera = 1;
		}
		if (Input.GetKeyDown(KeyCode.H))
		{
			seta_camera = 1;
		}
		if (Input.GetKeyDown(KeyCode.End))
		{
			seta_camera = 2;
		}
		// The car views F5 to F8 are only accepted while ligado is 1.
		if (ligado == 1)
		{
			if (Input.GetKeyDown(KeyCode.F5))
			{
				modo_camera = 2;
			}
			if (Input.GetKeyDown(KeyCode.F6))
			{
				modo_camera = 3;
			}
			if (Input.GetKeyDown(KeyCode.F7))
			{
				modo_camera = 4;
			}
			if (Input.GetKeyDown(KeyCode.F8))
			{
				modo_camera = 6;
			}
		}
		// Car modes need a running game and a car; otherwise the home request sends the camera
		// back to modo_camera 1 on the next frame.
		if (modo_camera >= 2 && (ligado == 0 || carro_atual == null))
		{
			Debug.Log("Auto mudanca de camera 2.car = 1.editor");
			seta_camera = 1;
		}
		// Mode 2 is handled on its own: the whole else branch, including the limitada clamps, is
		// skipped for it.
		if (modo_camera == 2 && carro_atual)
		{
			carro_scri = (BCar2)carro_atual.GetComponent(typeof(BCar2));
			// pos_camera is used as given unless the runtime equality check against 0 holds; then
			// the camera sits on the car's position raised by altura_add plus 7.5.
			if (!RuntimeServices.EqualityOperator(carro_scri.pos_camera, 0))
			{
				transform.position = carro_scri.pos_camera;
				transform.rotation = carro_atual.transform.rotation;
			}
			else
			{
				transform.position = carro_atual.transform.position;
				Vector3 posicao = transform.position;
				// Example: car y 3 with altura_add 2 puts the camera at y 12.5.
				posicao.y = transform.position.y + carro_scri.altura_add;
				transform.position = posicao;
				posicao = transform.position;
				posicao.y = transform.position.y + 7.5f;
				transform.position = posicao;
				transform.rotation = carro_atual.transform.rotation;
			}
			if (modo_rx == 1 && camerabw_obj)
			{
				camerabw_obj.transform.position = transform.position;
				camerabw_obj.transform.rotation = transform.rotation;
			}
			// The observer follows, so a switch back to modo_camera 1 starts from here.
			observer.transform.position = transform.position;
		}
		else
		{
			if (modo_camera == 3)
			{
				// On a boat the mode changes to 2 for the next frame; this frame still runs the
				// placement below.
				if (barco == 1)
				{
					modo_camera = 2;
				}
				if (carro_atual)
				{
					carro_scri = (BCar2)carro_atual.GetComponent(typeof(BCar2));
					lado_anda = carro_scri.lado_anda;
					if (lado_anda == 1)
					{
						dist_frente = 64f;
						dist_cima = 20f;
						angulo_aux = 45f;
					}
					if (lado_anda == 2)
					{
						dist_frente = 64f;
						dist_cima = -20f;
						angulo_aux = -45f;
					}
					// Both angles are the car's yaw plus angulo_aux in radians; x and z circle the
					// car at dist_frente and y rises by dist_cima times the same sine. Example:
					// yaw 0 with lado_anda 1 gives 45°, so x + 45.3, z + 45.3, y + 14.1.
					angulo_y = (carro_atual.transform.eulerAngles.y + angulo_aux) * ((float)Math.PI / 180f);
					angulo_x = (carro_atual.transform.eulerAngles.y + angulo_aux) * ((float)Math.PI / 180f);
					Vector3 posicao = transform.position;
					posicao.x = carro_atual.transform.position.x + dist_frente * Mathf.Sin(angulo_y);
					transform.position = posicao;
					posicao = transform.position;
					posicao.y = carro_atual.transform.position.y + dist_cima * Mathf.Sin(angulo_x);
					transform.position = posicao;
					posicao = transform.position;
					posicao.z = carro_atual.transform.position.z + dist_frente * Mathf.Cos(angulo_y);
					transform.position = posicao;
					transform.LookAt(carro_atual.transform.position);
					if (modo_rx == 1 && camerabw_obj)
					{
						camerabw_obj.transform.position = transform.position;
						camerabw_obj.transform.rotation = transform.rotation;
					}
					observer.transform.position = transform.position;
					return;
				}
			}
			// Like mode 3 but with angulo_aux 0, so the camera sits straight along the car's yaw.
			// At yaw 0 that is z + 50 with no height change, because sin 0 is 0.
			if (modo_camera == 4)
			{
				if (barco == 1)
				{
					modo_camera = 2;
				}
				if (carro_atual)
				{
					carro_scri = (BCar2)carro_atual.GetComponent(typeof(BCar2));
					lado_anda = carro_scri.lado_anda;
					if (lado_anda == 1)
					{
						dist_frente = 50f;
						dist_cima = 10f;
						angulo_aux = 0f;
					}
					if (lado_anda == 2)
					{
						dist_frente = 50f;
						dist_cima = -10f;
						angulo_aux = 0f;
					}
					// A boat triples the distances for this frame, giving 150 along and ±30 up.
					if (carro_scri.barco == 1)
					{
						dist_frente *= 3f;
						dist_cima *= 3f;
					}
					angulo_y = (carro_atual.transform.eulerAngles.y + angulo_aux) * ((float)Math.PI / 180f);
					angulo_x = (carro_atual.transform.eulerAngles.y + angulo_aux) * ((float)Math.PI / 180f);
					Vector3 posicao = transform.position;
					posicao.x = carro_atual.transform.position.x + dist_frente * Mathf.Sin(angulo_y);
					transform.position = posicao;
					posicao = transform.position;
					posicao.y = carro_atual.transform.position.y + dist_cima * Mathf.Sin(angulo_x);
					transform.position = posicao;
					posicao = transform.position;
					posicao.z = carro_atual.transform.position.z + dist_frente * Mathf.Cos(angulo_y);
					transform.position = posicao;
					transform.LookAt(carro_atual.transform.position);
					if (modo_rx == 1 && camerabw_obj)
					{
						camerabw_obj.transform.position = transform.position;
						camerabw_obj.transform.rotation = transform.rotation;
					}
					observer.transform.position = transform.position;
					return;
				}
			}
			// Camera at the left margin's x, 32 above the truncated track height, and 51 units
			// before whichever margin has the smaller z. Unlike modes 3 and 4, the observer is not
			// moved.
			if (modo_camera == 5)
			{
				if (barco == 1)
				{
					modo_camera = 2;
				}
				if (carro_atual)
				{
					if (info_obj)
					{
						Vector3 posicao = transform.position;
						posicao.x = info_scri.margem_esquerda.x;
						transform.position = posicao;
						posicao = transform.position;
						posicao.y = (int)info_scri.altura_pista + 32;
						transform.position = posicao;
						if (info_scri.margem_esquerda.z < info_scri.margem_direita.z)
						{
							posicao = transform.position;
							posicao.z = info_scri.margem_esquerda.z - 51f;
							transform.position = posicao;
						}
						else
						{
							posicao = transform.position;
							posicao.z = info_scri.margem_direita.z - 51f;
							transform.position = posicao;
						}
					}
					transform.LookAt(carro_atual.transform.position);
					if (modo_rx == 1 && camerabw_obj)
					{
						camerabw_obj.transform.position = transform.position;
						camerabw_obj.transform.rotation = transform.rotation;
					}
					return;
				}
			}
			// Camera at the right margin's x, 5 above the track height, and 5 units past the
			// margin with the smaller z.
			if (modo_camera == 6)
			{
				if (barco == 1)
				{
					modo_camera = 2;
				}
				if (carro_atual)
				{
					if (info_obj)
					{
						Vector3 posicao = transform.position;
						posicao.x = info_scri.margem_direita.x;
						transform.position = posicao;
						posicao = transform.position;
						posicao.y = (int)info_scri.altura_pista + 5;
						transform.position = posicao;
						if (info_scri.margem_esquerda.z < info_scri.margem_direita.z)
						{
							posicao = transform.position;
							posicao.z = info_scri.margem_esquerda.z + 5f;
							transform.position = posicao;
						}
						else
						{
							posicao = transform.position;
							posicao.z = info_scri.margem_direita.z + 5f;
							transform.position = posicao;
						}
					}
					transform.LookAt(carro_atual.transform.position);
					if (modo_rx == 1 && camerabw_obj)
					{
						camerabw_obj.transform.position = transform.position;
						camerabw_obj.transform.rotation = transform.rotation;
					}
					return;
				}
			}
			if (modo_camera == 1)
			{
				Vector3 posicao;
				Vector3 angulos;
				// Speed grows with distance from the grid plane. Example: grid_z 0 and camera z
				// -350 give 3.5, so forca_aplica 10 becomes 35. Under 100 units the factor stays
				// 1, and beyond 500 it is capped at 5.
				distancia_grid = Mathf.Abs(grid_z - transform.position.z);
				float fator = 0f;
				fator = distancia_grid / 100f;
				fator = Mathf.Clamp(fator, 1f, 5f);
				forca_aplica_mouse = forca_aplica_mouse_inicial * fator;
				forca_aplica = forca_aplica_inicial * fator;
				forca_aplica_scroll = forca_aplica_scroll_inicial * fator;
				forca.x = 0f;
				forca.y = 0f;
				forca.z = 0f;
				mostra_seta = 0;
				// Edge panning within 10 px of the screen edge, only when pontos is 1. The later
				// tests overwrite mostra_seta, so in a corner the vertical arrow is shown.
				if (pontos == 1)
				{
					if (Input.mousePosition.x < 10f)
					{
						forca.x = 0f - forca_aplica;
						mostra_seta = 1;
						foco_clic = 0;
					}
					if (Input.mousePosition.x > (float)Screen.width - 10f)
					{
						forca.x = forca_aplica;
						mostra_seta = 2;
						foco_clic = 0;
					}
					if (Input.mousePosition.y < 10f)
					{
						forca.y = 0f - forca_aplica;
						mostra_seta = 3;
						foco_clic = 0;
					}
					if (Input.mousePosition.y > (float)Screen.height - 10f)
					{
						forca.y = forca_aplica;
						mostra_seta = 4;
						foco_clic = 0;
					}
				}
				// The glide keeps the camera's z, so it moves only in x and y and ends once within
				// foco_dist.
				if (auto_foco == 1 && foco_clic == 1)
				{
					if (Vector3.Distance(observer.transform.position, foco_pos) < (float)foco_dist)
					{
						foco_clic = 0;
						velo_aplica = 0f;
						foi_foco = 0;
					}
					else
					{
						foco_pos.z = transform.position.z;
						observer.transform.position = Vector3.SmoothDamp(transform.position, foco_pos, ref aux_move_foco, 1.1f);
					}
				}
				// The cast truncates 2.5, so Ctrl doubles keyboard speeds.
				int multiplicador = 1;
				if (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))
				{
					multiplicador = (int)multiplicador_rapido;
				}
				// Rotation is multiplied by 1/timeScale so turning feels the same at any game speed.
				// Paused (timeScale 0) the camera does not turn, as the pan below does not move.
				float escala_tempo = Time.timeScale <= 0f ? 0f : 1f / Time.timeScale;
				if (Input.GetKey(KeyCode.UpArrow))
				{
					angulos = transform.eulerAngles;
					angulos.x = transform.eulerAngles.x - forca_angulo_cima * multiplicador * Time.deltaTime * escala_tempo;
					transform.eulerAngles = angulos;
				}
				if (Input.GetKey(KeyCode.DownArrow))
				{
					angulos = transform.eulerAngles;
					angulos.x = transform.eulerAngles.x + forca_angulo_cima * multiplicador * Time.deltaTime * escala_tempo;
					transform.eulerAngles = angulos;
				}
				if (Input.GetKey(KeyCode.LeftArrow))
				{
					angulos = transform.eulerAngles;
					angulos.y = transform.eulerAngles.y - forca_angulo_cima * multiplicador * Time.deltaTime * escala_tempo;
					transform.eulerAngles = angulos;
				}
				if (Input.GetKey(KeyCode.RightArrow))
				{
					angulos = transform.eulerAngles;
					angulos.y = transform.eulerAngles.y + forca_angulo_cima * multiplicador * Time.deltaTime * escala_tempo;
					transform.eulerAngles = angulos;
				}
				// Mouse control only when no menu is used and pontos is 0: right-drag rotates, and
				// middle-drag or Ctrl+right-drag pans.
				if (usa_menu == 0 && pontos == 0)
				{
					if (Input.GetMouseButton(1) && !Input.GetKey(KeyCode.LeftControl) && !Input.GetKey(KeyCode.RightControl))
					{
						angulos = transform.eulerAngles;
						angulos.x = transform.eulerAngles.x - Input.GetAxis("Mouse Y") * forca_angulo_cima_mouse * Time.deltaTime * escala_tempo;
						transform.eulerAngles = angulos;
						angulos = transform.eulerAngles;
						angulos.y = transform.eulerAngles.y + Input.GetAxis("Mouse X") * forca_angulo_lado_mouse * Time.deltaTime * escala_tempo;
						transform.eulerAngles = angulos;
						foco_clic = 0;
						// Rotation shows icon 4 unless the cursor already asked for icon 6.
						if (icone != 6)
						{
							icone = 4;
						}
					}
					if (Input.GetMouseButton(2) || (Input.GetMouseButton(1) && (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))))
					{
						forca.x = Input.GetAxis("Mouse X") * forca_aplica_mouse;
						forca.y = Input.GetAxis("Mouse Y") * forca_aplica_mouse;
						foco_clic = 0;
						icone = 3;
						if (ligado == 1)
						{
							auto_car_camera = 0;
						}
					}
				}
				// With Shift, WASD rotates at the base rate, not doubled by Ctrl; without Shift,
				// it pans.
				if (Input.GetKey(KeyCode.RightShift) || Input.GetKey(KeyCode.LeftShift))
				{
					if (Input.GetKey("w"))
					{
						angulos = transform.eulerAngles;
						angulos.x = transform.eulerAngles.x - forca_angulo_cima * Time.deltaTime * escala_tempo;
						transform.eulerAngles = angulos;
					}
					if (Input.GetKey("s"))
					{
						angulos = transform.eulerAngles;
						angulos.x = transform.eulerAngles.x + forca_angulo_cima * Time.deltaTime * escala_tempo;
						transform.eulerAngles = angulos;
					}
					if (Input.GetKey("a"))
					{
						angulos = transform.eulerAngles;
						angulos.y = transform.eulerAngles.y - forca_angulo_cima * Time.deltaTime * escala_tempo;
						transform.eulerAngles = angulos;
					}
					if (Input.GetKey("d"))
					{
						angulos = transform.eulerAngles;
						angulos.y = transform.eulerAngles.y + forca_angulo_cima * Time.deltaTime * escala_tempo;
						transform.eulerAngles = angulos;
					}
				}
				else
				{
					if (Input.GetKey("w"))
					{
						forca.y = forca_aplica * (float)multiplicador;
					}
					if (Input.GetKey("s"))
					{
						forca.y = (0f - forca_aplica) * (float)multiplicador;
					}
					if (Input.GetKey("a"))
					{
						forca.x = (0f - forca_aplica) * (float)multiplicador;
					}
					if (Input.GetKey("d"))
					{
						forca.x = forca_aplica * (float)multiplicador;
					}
				}
				// Q and Z move along the view axis; if both are held, Z wins because it is tested
				// last.
				if (Input.GetKey("q"))
				{
					forca.z = forca_aplica * (float)multiplicador;
				}
				if (Input.GetKey("z"))
				{
					forca.z = forca_aplica * (float)(-multiplicador);
				}
				// The force is applied only when no focus glide is active. The observer takes the
				// camera's rotation so local axes match the view, and dividing by timeScale keeps
				// the speed in real time: at 0.5 the move is doubled.
				if (observer && foco_clic == 0)
				{
					observer.transform.rotation = transform.rotation;
					forca = observer.transform.TransformDirection(forca);
					if (!(Time.timeScale <= 0f))
					{
						forca *= 1f / Time.timeScale;
						forca *= Time.deltaTime;
						CharacterController characterController = null;
						characterController = (CharacterController)observer.GetComponent(typeof(CharacterController));
						if (characterController)
						{
							characterController.Move(forca);
						}
						transform.position = observer.transform.position;
					}
				}
				// The jitter goes onto the camera after it has copied the observer, so the
				// observer stays still and the next copy replaces the offset.
				if (tremer_camera == 1)
				{
					if (shake > 0f && pausa == 0)
					{
						if (shake > shake_maximo)
						{
							shake = shake_maximo;
						}
						if (shake_lado == 1)
						{
							posicao = transform.position;
							// Random.Range with floats gives an offset between shake and twice
							// shake; the yaw turn is a sixth of such a value.
							posicao.x = transform.position.x + UnityEngine.Random.Range(shake, shake * 2f);
							transform.position = posicao;
							posicao = transform.position;
							posicao.y = transform.position.y + UnityEngine.Random.Range(shake, shake * 2f);
							transform.position = posicao;
							angulos = transform.eulerAngles;
							angulos.y = transform.eulerAngles.y - UnityEngine.Random.Range(shake, shake * 2f) / 6f;
							transform.eulerAngles = angulos;
							shake_tempo += 1f * Time.deltaTime;
							if (shake_tempo > 0.2f)
							{
								shake_lado = 2;
								shake_tempo = 0f;
							}
						}
						else
						{
							posicao = transform.position;
							posicao.x = transform.position.x - UnityEngine.Random.Range(shake, shake * 2f);
							transform.position = posicao;
							posicao = transform.position;
							posicao.y = transform.position.y - UnityEngine.Random.Range(shake, shake * 2f);
							transform.position = posicao;
							angulos = transform.eulerAngles;
							angulos.y = transform.eulerAngles.y + UnityEngine.Random.Range(shake, shake * 2f) / 6f;
							transform.eulerAngles = angulos;
							shake_tempo += 1f * Time.deltaTime;
							if (shake_tempo > 0.2f)
							{
								shake_lado = 1;
								shake_tempo = 0f;
							}
						}
						shake -= 1f * Time.deltaTime;
					}
				}
				else
				{
					shake = 0f;
				}
				// Height is clamped here even when limitada is 0.
				posicao = transform.position;
				posicao.y = Mathf.Clamp(transform.position.y, y_min, y_max);
				transform.position = posicao;
				// The automatic camera looks at foco_obj, or at the car instead when auto_cam_tipo
				// is 1 and the car is above y 0.
				if (auto_car_camera == 1 && ligado == 1)
				{
					transform.LookAt(foco_obj.transform.position);
					if (carro_atual && auto_cam_tipo == 1 && carro_atual.transform.position.y > 0f)
					{
						transform.LookAt(carro_atual.transform.position);
					}
				}
			}
			// Reached in modo_camera 1, and in modes 3 to 6 only when there is no car. The
			// observer and the camera are clamped to the box from Start.
			if (limitada == 1)
			{
				Vector3 posicao = observer.transform.position;
				posicao.x = Mathf.Clamp(observer.transform.position.x, x_min, x_max);
				observer.transform.position = posicao;
				posicao = observer.transform.position;
				posicao.y = Mathf.Clamp(observer.transform.position.y, y_min, y_max);
				observer.transform.position = posicao;
				posicao = observer.transform.position;
				posicao.z = Mathf.Clamp(observer.transform.position.z, z_min, z_max);
				observer.transform.position = posicao;
				Vector3 angulos;
				// Keeps yaw within 30° of 0: 200 becomes 330 and 90 becomes 30, while exactly 180
				// is left alone.
				if (observer.transform.eulerAngles.y > 180f && observer.transform.eulerAngles.y < 330f)
				{
					angulos = observer.transform.eulerAngles;
					angulos.y = 330f;
					observer.transform.eulerAngles = angulos;
				}
				if (observer.transform.eulerAngles.y < 180f && observer.transform.eulerAngles.y > 30f)
				{
					angulos = observer.transform.eulerAngles;
					angulos.y = 30f;
					observer.transform.eulerAngles = angulos;
				}
				// Pitch stays between 330 (30° up) and 70 (down) unless the automatic camera is
				// aiming.
				if (auto_car_camera != 1 || ligado != 1)
				{
					if (observer.transform.eulerAngles.x > 180f && observer.transform.eulerAngles.x < 330f)
					{
						angulos = observer.transform.eulerAngles;
						angulos.x = 330f;
						observer.transform.eulerAngles = angulos;
					}
					if (observer.transform.eulerAngles.x < 180f && observer.transform.eulerAngles.x > 70f)
					{
						angulos = observer.transform.eulerAngles;
						angulos.x = 70f;
						observer.transform.eulerAngles = angulos;
					}
				}
				posicao = transform.position;
				posicao.x = Mathf.Clamp(transform.position.x, x_min, x_max);
				transform.position = posicao;
				posicao = transform.position;
				posicao.y = Mathf.Clamp(transform.position.y, y_min, y_max);
				transform.position = posicao;
				posicao = transform.position;
				posicao.z = Mathf.Clamp(transform.position.z, z_min, z_max);
				transform.position = posicao;
				if (transform.eulerAngles.y > 180f && transform.eulerAngles.y < 330f)
				{
					angulos = transform.eulerAngles;
					angulos.y = 330f;
					transform.eulerAngles = angulos;
				}
				if (transform.eulerAngles.y < 180f && transform.eulerAngles.y > 30f)
				{
					angulos = transform.eulerAngles;
					angulos.y = 30f;
					transform.eulerAngles = angulos;
				}
				if (auto_car_camera != 1 || ligado != 1)
				{
					if (transform.eulerAngles.x > 180f && transform.eulerAngles.x < 330f)
					{
						angulos = transform.eulerAngles;
						angulos.x = 330f;
						transform.eulerAngles = angulos;
					}
					if (transform.eulerAngles.x < 180f && transform.eulerAngles.x > 70f)
					{
						angulos = transform.eulerAngles;
						angulos.x = 70f;
						transform.eulerAngles = angulos;
					}
				}
				// Roll is always zeroed so the horizon stays level.
				angulos = transform.eulerAngles;
				angulos.z = 0f;
				transform.eulerAngles = angulos;
			}
			if (modo_rx == 1)
			{
				camerabw_obj.transform.position = transform.position;
				camerabw_obj.transform.rotation = transform.rotation;
			}
		}
	}

	public virtual void OnGUI()
	{
		GUI.depth = 0;
		int width = 0;
		int height = 0;
		int icone_x = 0;
		int icone_y = 0;
		// While saindo is 1 only the demo cursor is drawn, and no movement is applied.
		if (saindo == 1)
		{
			if (demo == 1)
			{
				width = 64;
				height = 64;
				icone_x = (int)Input.mousePosition.x;
				icone_y = (int)((float)Screen.height - Input.mousePosition.y);
				GUI.DrawTexture(new Rect(icone_x, icone_y, width, height), ico_seta2);
			}
			return;
		}
		if (mapa_editor == 1)
		{
			return;
		}
		forca.z = 0f;
		Event current = Event.current;
		// Scroll moves along the view axis. Example: delta.y 3 with forca_aplica_scroll 30 gives
		// -90 before the time scaling, and a delta above 5 cancels the focus glide.
		if (current.type == EventType.ScrollWheel)
		{
			forca.z = current.delta.y * (0f - forca_aplica_scroll);
			if (Mathf.Abs(current.delta.y) > 5f)
			{
				foco_clic = 0;
			}
			icone = 5;
		}
		if (observer)
		{
			// Same conversion and real-time scaling as in Update, applied through the observer's
			// CharacterController.
			forca = observer.transform.TransformDirection(forca);
			if (!(Time.timeScale <= 0f))
			{
				forca *= 1f / Time.timeScale;
				forca *= Time.deltaTime;
				CharacterController characterController = null;
				characterController = (CharacterController)observer.GetComponent(typeof(CharacterController));
				if (characterController)
				{
					characterController.Move(forca);
				}
				transform.position = observer.transform.position;
			}
		}
		if (mostra_seta == 1)
		{
			// Each side arrow is 64 px tall and drawn 32 px above the pointer, so it is centred on
			// it vertically.
			GUI.DrawTexture(new Rect(0f, (float)Screen.height - Input.mousePosition.y - 32f, 32f, 64f), seta_esq);
		}
		if (mostra_seta == 2)
		{
			GUI.DrawTexture(new Rect((float)Screen.width - 32f, (float)Screen.height - Input.mousePosition.y - 32f, 32f, 64f), seta_dir);
		}
		if (mostra_seta == 3)
		{
			GUI.DrawTexture(new Rect(Input.mousePosition.x - 32f, Screen.height - 32, 64f, 32f), seta_baixo);
		}
		if (mostra_seta == 4)
		{
			// GUI y runs downward, so y 0 is the top of the screen.
			GUI.DrawTexture(new Rect(Input.mousePosition.x - 32f, 0f, 64f, 32f), seta_cima);
		}
		// Menu mode hides the icon; it is checked again after the selection icons, so icons 8 and
		// 9 are hidden too.
		if (modo_menu != 0)
		{
			icone = 0;
		}
		if (sinal_seleciona == 1)
		{
			icone = 8;
		}
		if (selecao_sinal == 4)
		{
			icone = 9;
		}
		if (modo_menu != 0)
		{
			icone = 0;
		}
		if (icone != 0)
		{
			// The icon's top-left corner sits at the pointer; Input y counts from the bottom,
			// hence Screen.height minus it.
			width = 64;
			height = 64;
			icone_x = (int)Input.mousePosition.x;
			icone_y = (int)((float)Screen.height - Input.mousePosition.y);
			if (icone == 1)
			{
				GUI.DrawTexture(new Rect(icone_x, icone_y, width, height), ico_cancel);
			}
			if (icone == 2)
			{
				GUI.DrawTexture(new Rect(icone_x, icone_y, width, height), ico_conecta);
			}
			if (icone == 3)
			{
				GUI.DrawTexture(new Rect(icone_x, icone_y, width, height), ico_pan);
			}
			if (icone == 4)
			{
				GUI.DrawTexture(new Rect(icone_x, icone_y, width, height), ico_rotate);
			}
			if (icone == 5)
			{
				GUI.DrawTexture(new Rect(icone_x, icone_y, width, height), ico_zoom);
			}
			if (icone == 6)
			{
				GUI.DrawTexture(new Rect(icone_x, icone_y, width, height), ico_delete);
			}
			if (icone == 7)
			{
				GUI.DrawTexture(new Rect(icone_x, icone_y, width, height), ico_broken);
			}
			if (icone == 8)
			{
				GUI.DrawTexture(new Rect(icone_x, icone_y, width, height), ico_sel);
			}
			if (icone == 9)
			{
				GUI.DrawTexture(new Rect(icone_x, icone_y, width, height), ico_movesel);
			}
		}
		else
		{
			// With no action icon, a plain pointer is drawn: ico_seta1 over the menu area and
			// ico_seta2 elsewhere.
			width = 64;
			height = 64;
			icone_x = (int)Input.mousePosition.x;
			icone_y = (int)((float)Screen.height - Input.mousePosition.y);
			if (area_menu != 0)
			{
				GUI.DrawTexture(new Rect(icone_x, icone_y, width, height), ico_seta1);
			}
			else
			{
				GUI.DrawTexture(new Rect(icone_x, icone_y, width, height), ico_seta2);
			}
		}
	}

	/// <summary>
	/// Switches to the first object tagged "Carro", other than the current one, whose BCar2.ligado
	/// is 2; if none matches, carro_atual is unchanged. carro_scri is left on the last car
	/// examined.
	/// </summary>
	public virtual void Muda_carro()
	{
		GameObject[] carros = null;
		carros = GameObject.FindGameObjectsWithTag("Carro");
		foreach (GameObject carro in carros)
		{
			if (carro != carro_atual)
			{
				carro_scri = (BCar2)carro.GetComponent(typeof(BCar2));
				if (carro_scri.ligado == 2)
				{
					carro_atual = carro;
					break;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
