/*
 * Each BAncora is a joint node that pieces (BPeca) connect to. It runs in two modes, switched by
 * the global ligado flag read from BGlobais each frame: with ligado at 0 it is a kinematic trigger
 * at editor scale, and with ligado at 1 it is a physics body at game scale. Start finds the
 * BGlobais, Cursor and 1_Info objects, names the node from a shared counter, swaps its colliders,
 * adds a hinge to fixed nodes and pairs the node with a mirror across the track width.
 * Selection-rectangle signals drive delete, duplicate and move, and the cursor's undo list records
 * each of them. When a move ends, Checar_sobre_ancora may merge the node into a nearby one through
 * Unifica_ancora, which re-points every BPeca slot and deactivates this node; Desunifica_ancora
 * reverses the merge.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class BAncora : MonoBehaviour
{
	/// <summary>
	/// Filled in Start with the shared counter in BGlobais plus one and used in the generated name,
	/// so each node started gets the next number.
	/// </summary>
	public int indice_ancoras;
	public float susp_grupo;
	public LayerMask mask_ancoras;
	public float grid_pos_normal;
	public bool mostra_stress;
	public int stress_modo;
	public float stress_ancora;
	/// <summary>
	/// When 1, play mode resizes the box collider to 1.5 on every axis each frame, and to 2 in the
	/// one-time setup of non-fixed, non-dupla nodes.
	/// </summary>
	public int movel;
	public PhysicMaterial mat_barras;
	/// <summary>
	/// Set to 1 by Unifica_ancora and back to 0 by Desunifica_ancora.
	/// </summary>
	public int unificada;
	/// <summary>
	/// The other node found within 4 units by Checar_sobre_ancora. It is the merge target for
	/// Unifica_ancora and the source for Desunifica_ancora.
	/// </summary>
	public GameObject uni_ancora;
	/// <summary>
	/// 1 marks a fixed node: Start gives it a hinge, selection moves and group deletes skip it, it
	/// cannot be a mirror, and right-click selection ignores it.
	/// </summary>
	public int fixo;
	/// <summary>
	/// When 1, Update builds two sphere sub-bodies (ancora1, ancora2) locked to each other by a
	/// hinge, and hides the main visual in play mode.
	/// </summary>
	public int dupla;
	public int criada;
	public int editada;
	public int ponte_aberta;
	/// <summary>
	/// Set to 1 while the node is off the current track layer and dimmed; OnMouseOver ignores the
	/// node in that state.
	/// </summary>
	public int apagada;
	public float grid_atual_z;
	public int terremoto;
	public Vector3 quake_forca;
	public Vector3 quake_max;
	public GameObject ancora1;
	public GameObject ancora2;
	/// <summary>
	/// Edge flag for mode changes: the play-mode setup runs once when it is 0 and ligado is 1, and
	/// the editor teardown runs once when it is 1 and ligado is 0.
	/// </summary>
	public int ativo;
	public int pontos;
	public int selecionado;
	public int ligado;
	public float cor_normal = 0.8f;
	public GameObject globais;
	public GameObject conector;
	/// <summary>
	/// Play mode ends by snapping back to this position, so a committed move (selection signal 5)
	/// must update it or the node would jump back.
	/// </summary>
	public Vector3 posicao_inicial;
	public Quaternion rotacao_inicial;
	public Vector3 ultima_posicao;
	public Vector3 redo_posicao;
	/// <summary>
	/// 1 from the first frame of a drag until the commit signal, so the drag is written to undo
	/// only once.
	/// </summary>
	public int guardou_pos;
	public GameObject cursor_obj;
	public GameObject conecta1;
	public GameObject conecta2;
	public GameObject conecta3;
	public GameObject conecta4;
	/// <summary>
	/// When non-empty, overrides the generated name at the end of Start.
	/// </summary>
	public string nome_save = string.Empty;
	/// <summary>
	/// Captured before cloning so the clone carries both names; Recompoe_ancora appends "D" to each
	/// to find the matching clones.
	/// </summary>
	public string nome_mirror = string.Empty;
	public string nome_talo = string.Empty;
	public GameObject talo;
	public GameObject meu_mirror;
	public GameObject visual;
	public Shader shader1;
	public Shader shader2;
	public float escala_jogo = 0.5f;
	public float escala_editor = 5f;
	public float peso_ancora = 0.1f;
	/// <summary>
	/// 200 slots filled by Unifica_ancora with the pieces it re-pointed; Desunifica_ancora scans
	/// all 200.
	/// </summary>
	public GameObject[] conectados;
	public int conectado_index;
	public int clicou_peca;
	public int em_selecao;
	public int selecao_sinal;
	public Vector3 selecao_move;
	public Renderer visual_renderer;
	public int delete_grupo;
	/// <summary>
	/// Set on clones by Duplica_ancora. Start then destroys the copied visual child and skips the
	/// collider swap, because the source already swapped its own.
	/// </summary>
	public int duplicada;
	public int sinal_geral;
	/// <summary>
	/// Last value of sinal_geral acted on; the mismatch check in Update turns the global signal
	/// into a one-shot event.
	/// </summary>
	public int sinal_geral_aplica;
	public GameObject junta_dupla;
	public HingeJoint junta;
	int modo_menu;
	/// <summary>
	/// SmoothDamp velocity state for the red, green and blue channels, kept across frames.
	/// </summary>
	float c1_aux;
	float c2_aux;
	float c3_aux;
	public BGlobais globais_scri;
	public BInfo info_scri;
	public BCursor cursor_scri;
	public BAncora ancora_scri;
	public BAncora mirror_scri;
	public BPeca peca_scri;
	public SphereCollider meu_collider;
	public BoxCollider meu_box_collider;
	public HingeJoint junta_tranca;

	public virtual void  Start (){
		// Read before the collider swap below. On a duplicate this finds no sphere collider,
		// because the source already replaced it.
		meu_collider = (SphereCollider)(GetComponent(typeof(SphereCollider)));
		terremoto = 0;
		// Overrides the field initializer, so the editor scale applied below is 8.
		escala_editor = 8;
		conectados = new GameObject[200];
		if (duplicada == 1 && visual != null){
			Destroy(visual);
		}
		// Layer 12; Procura_mirror relies on mask_ancoras matching these nodes.
		gameObject.layer = 12;
		shader1 = Shader.Find("Diffuse");
		shader2 = Shader.Find("Transparent/Diffuse");
		posicao_inicial = transform.position;
		rotacao_inicial = transform.rotation;
		globais = GameObject.Find("BGlobais");
		cursor_obj = GameObject.Find("Cursor");
		globais_scri = (BGlobais)(globais.GetComponent(typeof(BGlobais)));
		cursor_scri = (BCursor)(cursor_obj.GetComponent(typeof(BCursor)));
		GameObject ginfo = GameObject.Find("1_Info");
		if (ginfo != null){
			info_scri = (BInfo)(ginfo.GetComponent(typeof(BInfo)));
		}
		if (globais != null){
			indice_ancoras = globais_scri.indice_ancoras;
			// Example: if the shared counter is 5, this node gets 6 and the counter becomes 6, so
			// the next node gets 7.
			indice_ancoras++;
			globais_scri.indice_ancoras = globais_scri.indice_ancoras + 1;
			junta_dupla = globais_scri.junta_dupla;
			mat_barras = globais_scri.mat_barras;
			// VEJA CODIGO SOMA MATERIAL DAS ANCORAS !
			collider.material = mat_barras;
			mask_ancoras = globais_scri.mask_ancoras;
		}
		// Naming rules: a non-fixed node is A<n> tagged Ancora; an original fixed node is AF<n>
		// tagged Fixo; a created fixed node is AF<n> but tagged Ancora, so tag searches for Ancora
		// still find it.
		if (fixo == 0){
			gameObject.tag = "Ancora";
			gameObject.name = "A" + indice_ancoras.ToString();
		}
		if (fixo == 1 && criada == 0){
			gameObject.tag = "Fixo";
			gameObject.name = "AF" + indice_ancoras;
		}
		if (fixo == 1 && criada == 1){
			gameObject.tag = "Ancora";
			gameObject.name = "AF" + indice_ancoras;
		}
		// Game scale is set here first; the editor scale applied later in Start replaces it.
		Vector3 s0 = transform.localScale;
		s0.x = escala_jogo;
		transform.localScale = s0;
		Vector3 s1 = transform.localScale;
		s1.y = escala_jogo;
		transform.localScale = s1;
		Vector3 s2 = transform.localScale;
		s2.z = escala_jogo;
		transform.localScale = s2;
		// Replaces the sphere with a box collider and adds a kinematic trigger body, so the node
		// is not simulated while editing.
		if (duplicada == 0){
			// destroi sphere collider
			Destroy(collider);
			// add box collider
			gameObject.AddComponent(typeof(BoxCollider));
			// add rigidbody
			if (rigidbody == null){
				gameObject.AddComponent(typeof(Rigidbody));
				rigidbody.isKinematic = true;
				rigidbody.mass = peso_ancora;
				collider.isTrigger = true;
			}
		}
		// Fixed nodes get a hinge with zeroed axis and anchor, limits on, heavy drag and frozen
		// X/Y rotation. Recria_fixa repeats the same setup.
		if (fixo == 1){
			rigidbody.mass = peso_ancora;
			junta = (HingeJoint)(gameObject.AddComponent(typeof(HingeJoint)));
			Vector3 v0 = junta.axis;
			v0.x = 0;
			junta.axis = v0;
			Vector3 v1 = junta.axis;
			v1.y = 0;
			junta.axis = v1;
			Vector3 v2 = junta.axis;
			v2.z = 0;
			junta.axis = v2;
			Vector3 v3 = junta.anchor;
			v3.x = 0;
			junta.anchor = v3;
			Vector3 v4 = junta.anchor;
			v4.y = 0;
			junta.anchor = v4;
			Vector3 v5 = junta.anchor;
			v5.z = 0;
			junta.anchor = v5;
			junta.useLimits = true;
			rigidbody.angularDrag = 10;
			rigidbody.drag = 10;
			rigidbody.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
			// Tracks the leftmost and rightmost fixed nodes by x in BInfo. The comparisons are
			// strict, so on equal x the first node seen keeps the slot.
			if (info_scri != null){
				if (transform.position.x < info_scri.margem_esquerda.x){
					info_scri.margem_esquerda.x = transform.position.x;
					info_scri.margem_esquerda.y = transform.position.y;
					info_scri.margem_esquerda.z = transform.position.z;
					info_scri.margem_esquerda_obj = gameObject;
				}
				if (transform.position.x > info_scri.margem_direita.x){
					info_scri.margem_direita.x = transform.position.x;
					info_scri.margem_direita.y = transform.position.y;
					info_scri.margem_direita.z = transform.position.z;
					info_scri.margem_direita_obj = gameObject;
				}
			}
		}
		// A duplicate has no sphere collider left (its original swapped it in Start).
		if (meu_collider != null){
			meu_collider.center = new Vector3(0, 0, 0);
		}
		// Editor scale. The visual child is later set to 0.125 in editor mode, giving a world
		// scale of 8 × 0.125 = 1.
		Vector3 s5 = transform.localScale;
		s5.x = escala_editor;
		transform.localScale = s5;
		Vector3 s6 = transform.localScale;
		s6.y = escala_editor;
		transform.localScale = s6;
		Vector3 s7 = transform.localScale;
		s7.z = escala_editor;
		transform.localScale = s7;
		// The visual is a child on layer 10. Its renderer is cached so Update can copy this node's
		// color onto it each frame.
		visual = (GameObject)(GameObject.Instantiate(globais_scri.junta_steel1, transform.position, transform.rotation));
		visual.transform.parent = transform;
		visual.gameObject.layer = 10;
		Renderer rr = null;
		rr = (Renderer)visual.GetComponentInChildren(typeof(Renderer));
		rr.gameObject.layer = 10;
		visual_renderer = rr;
		// RECUPERA NOMES DO TIPO A13 (para movimentar dupla, pistao, hidraulica)
		if (nome_save.Length > 0){
			gameObject.name = nome_save;
		}
		// POSICAO NORMAL DO GRID DO EDITOR
		grid_pos_normal = globais_scri.grid_pos1;
		// PROCURA MIRROR
		if (meu_mirror == null){
			// In the editor the mirror is found by scanning tags. Procura_mirror, the physics
			// version, runs on the first play frame if none was found here.
			Procura_mirror_detalhado();
		}
		meu_box_collider = (BoxCollider)(GetComponent(typeof(BoxCollider)));
	}

	public virtual void  Update (){
		Color cor;
		// Created fixed nodes are forced back to the Ancora tag every frame.
		if (gameObject.tag == "Fixo" && criada == 1){
			gameObject.tag = "Ancora";
		}
		if (globais != null){
			// Only a 0 in the global copies through here; this script itself never sets ligado to
			// 1.
			if (globais_scri.ligado == 0){
				ligado = 0;
			}
			pontos = globais_scri.pontos;
			selecao_sinal = globais_scri.selecao_sinal;
			selecao_move = globais_scri.selecao_move;
			modo_menu = globais_scri.modo_menu;
			sinal_geral = globais_scri.sinal_geral;
			ponte_aberta = globais_scri.ponte_aberta;
			grid_atual_z = globais_scri.grid_atual_z;
			if (fixo == 1){
				terremoto = globais_scri.terremoto;
				quake_max = globais_scri.quake_max;
				quake_forca = globais_scri.quake_forca;
			}
			mostra_stress = globais_scri.mostra_stress;
			stress_modo = globais_scri.stress_modo;
		}
		// Play mode or any open menu drops both kinds of selection and hides the main renderer.
		if (ligado == 1 || modo_menu != 0){
			em_selecao = 0;
			selecionado = 0;
		}
		if (ligado == 1 || modo_menu != 0){
			renderer.enabled = false;
		}
		else{
			renderer.enabled = true;
		}
		// duplas - primeira e segunda tampas vao ter mesm renderer da pivot
		if (dupla == 1){
			if (ligado == 1){
				visual_renderer.enabled = false;
			}
			else{
				visual_renderer.enabled = true;
			}
		}
		// Example: sinal_geral goes 0 to 1, so the statistics are counted once; it stays 1 on
		// later frames without counting again until it drops and rises again.
		if (sinal_geral != sinal_geral_aplica){
			sinal_geral_aplica = sinal_geral;
			if (sinal_geral == 1){
				Atualiza_estatisticas();
			}
		}
		//////////////////////////// CURSOR ICONS
		if (clicou_peca == 1 && cursor_obj != null){
			cursor_scri.icone_mostra = 6;
			cursor_scri.icone_tempo = 0.5f;
		}
		//////////////////////////// BARRAS SELECAO RET
		if (em_selecao == 1){
			cor = renderer.material.color;
			cor.r = 0.4f;
			renderer.material.color = cor;
			cor = renderer.material.color;
			cor.g = 0.4f;
			renderer.material.color = cor;
			cor = renderer.material.color;
			cor.b = 0.9f;
			renderer.material.color = cor;
			if (selecao_sinal == 1){
				em_selecao = 0; // clicou na janela
				cor = renderer.material.color;
				cor.r = cor_normal;
				renderer.material.color = cor;
				cor = renderer.material.color;
				cor.g = cor_normal;
				renderer.material.color = cor;
				cor = renderer.material.color;
				cor.b = cor_normal;
				renderer.material.color = cor;
			}
			if (selecao_sinal == 2){
				em_selecao = 0; // clicou no delete, deleta e sai
				if (fixo != 1){
					cor = renderer.material.color;
					cor.r = cor_normal;
					renderer.material.color = cor;
					cor = renderer.material.color;
					cor.g = cor_normal;
					renderer.material.color = cor;
					cor = renderer.material.color;
					cor.b = cor_normal;
					renderer.material.color = cor;
					// Marks this as a group delete, so Remove_ancora adds to the undo step already
					// open instead of starting a new one.
					delete_grupo = 1;
					Remove_ancora();
				}
			}
			if (selecao_sinal == 3){
				em_selecao = 0; // clicou no dup, duplica e sai
				cor = renderer.material.color;
				cor.r = cor_normal;
				renderer.material.color = cor;
				cor = renderer.material.color;
				cor.g = cor_normal;
				renderer.material.color = cor;
				cor = renderer.material.color;
				cor.b = cor_normal;
				renderer.material.color = cor;
				StartCoroutine(Duplica_ancora());
			}
			if (selecao_sinal == 4){
				// On the first move frame the old position is saved and the node is added to undo.
				// Fixed nodes are recorded too, even though they do not move.
				if (guardou_pos == 0){
					guardou_pos = 1;
					ultima_posicao = transform.position;
                    cursor_scri.Undo_add(gameObject); // QQUER MOVE , CHECA AQUI SE  FOI P/ UNDO GUARDAR = TEM Q TA SELECIONADO
				}
				if (fixo != 1){
					Vector3 px = transform.position;
					// Applied every frame of signal 4, so selecao_move is a per-frame offset, not
					// a total.
					px.x = transform.position.x + selecao_move.x;
					transform.position = px;
					Vector3 py = transform.position;
					py.y = transform.position.y + selecao_move.y;
					transform.position = py;
				}
			}
			// On commit the new spot becomes the restore point for play mode, then the node checks
			// for another node to merge with.
			if (selecao_sinal == 5){
				// VALOR FINAL DA POSICAO
				if (guardou_pos == 1){
					guardou_pos = 0;
					posicao_inicial = transform.position;
					redo_posicao = transform.position;
					Checar_sobre_ancora();
				}
			}
		}
		//////////////////////////// BARRAS SELECAO AMAR TM PILAR
		if (em_selecao == 0 && selecionado == 0){
			if (ligado == 0){
				if (Mathf.RoundToInt(grid_atual_z) == Mathf.RoundToInt(transform.position.z)){
					if (dupla == 0){
						cor = renderer.material.color;
						cor.r = Mathf.SmoothDamp(cor.r, 1.3f, ref c1_aux, 0.3f);
						renderer.material.color = cor;
						cor = renderer.material.color;
						cor.g = Mathf.SmoothDamp(cor.g, 1.3f, ref c2_aux, 0.3f);
						renderer.material.color = cor;
						cor = renderer.material.color;
						cor.b = Mathf.SmoothDamp(cor.b, 0.8f, ref c3_aux, 0.3f);
						renderer.material.color = cor;
					}
					else{
						cor = renderer.material.color;
						cor.r = Mathf.SmoothDamp(cor.r, 1.6f, ref c1_aux, 0.3f);
						renderer.material.color = cor;
						cor = renderer.material.color;
						cor.g = Mathf.SmoothDamp(cor.g, 0.8f, ref c2_aux, 0.3f);
						renderer.material.color = cor;
						cor = renderer.material.color;
						cor.b = Mathf.SmoothDamp(cor.b, 0.8f, ref c3_aux, 0.3f);
						renderer.material.color = cor;
					}
					apagada = 0;
				}
				else{ // ANCORA NAO É DA PISTA ATUAL
					cor = renderer.material.color;
					cor.r = Mathf.SmoothDamp(cor.r, 0.6f, ref c1_aux, 0.3f);
					renderer.material.color = cor;
					cor = renderer.material.color;
					cor.g = Mathf.SmoothDamp(cor.g, 0.6f, ref c2_aux, 0.3f);
					renderer.material.color = cor;
					cor = renderer.material.color;
					cor.b = Mathf.SmoothDamp(cor.b, 0.6f, ref c3_aux, 0.3f);
					renderer.material.color = cor;
					apagada = 1;
				}
			}
			else{
				// In play mode the color eases back to 0.8 gray, which also fades a stress tint
				// from earlier frames.
				cor = renderer.material.color;
				cor.r = Mathf.SmoothDamp(cor.r, 0.8f, ref c1_aux, 0.3f);
				renderer.material.color = cor;
				cor = renderer.material.color;
				cor.g = Mathf.SmoothDamp(cor.g, 0.8f, ref c2_aux, 0.3f);
				renderer.material.color = cor;
				cor = renderer.material.color;
				cor.b = Mathf.SmoothDamp(cor.b, 0.8f, ref c3_aux, 0.3f);
				renderer.material.color = cor;
			}
		}
		if (selecionado == 1){
			// Drops the local flag once the global selection points to another object. The
			// highlight is still applied on this frame.
			if (globais_scri.selecionado != gameObject){
				selecionado = 0;
			}
			cor = renderer.material.color;
			cor.r = 0.8f;
			renderer.material.color = cor;
			cor = renderer.material.color;
			cor.g = 0.8f;
			renderer.material.color = cor;
			cor = renderer.material.color;
			cor.b = 2.5f;
			renderer.material.color = cor;
		}
		if (visual_renderer != null){
			visual_renderer.material.color = renderer.material.color;
		}
		//////////////////////////// DUPLAS
		if (dupla == 1 && !ancora1){
			if (talo != null){
				Destroy(talo);
				nome_talo = string.Empty;
				Debug.Log("DUPLA - AUTO REMOVI TALO ... ");
			}
			// FIRST ANCORA -------------------
			ancora1 = GameObject.CreatePrimitive(PrimitiveType.Sphere);
			ancora1.gameObject.layer = 14;
			ancora1.transform.position = transform.position;
			ancora1.name = gameObject.name + "-sub1";
			ancora1.AddComponent(typeof(Rigidbody));
			ancora1.rigidbody.isKinematic = true;
			ancora1.collider.isTrigger = true;
			ancora1.rigidbody.mass = peso_ancora;
			ancora1.renderer.enabled = false;
			GameObject visual1;
			visual1 = (GameObject)(GameObject.Instantiate(junta_dupla, ancora1.transform.position, ancora1.transform.rotation));
			Vector3 v90 = visual1.transform.eulerAngles;
			v90.z = 90;
			visual1.transform.eulerAngles = v90;
			visual1.transform.parent = ancora1.transform;
			visual1.layer = 10;
			// SECOND ANCORA -------------------
			ancora2 = GameObject.CreatePrimitive(PrimitiveType.Sphere);
			ancora2.gameObject.layer = 14;
			ancora2.transform.position = transform.position;
			ancora2.name = gameObject.name + "-sub2";
			ancora2.AddComponent(typeof(Rigidbody));
			ancora2.rigidbody.isKinematic = true;
			ancora2.collider.isTrigger = true;
			ancora2.renderer.enabled = false;
			GameObject visual2;
			visual2 = (GameObject)(GameObject.Instantiate(junta_dupla, ancora2.transform.position, ancora2.transform.rotation));
			Vector3 v901 = visual2.transform.eulerAngles;
			v901.z = -90;
			visual2.transform.eulerAngles = v901;
			visual2.transform.parent = ancora2.transform;
			visual2.layer = 10;
			ancora2.rigidbody.mass = peso_ancora;
			ancora1.gameObject.layer = 14;
			ancora2.gameObject.layer = 14;
			ancora1.rigidbody.constraints = RigidbodyConstraints.FreezeRotationZ;
			ancora2.rigidbody.constraints = RigidbodyConstraints.FreezeRotationZ;
			Tranca_junta();
		}
		// Rebuilds the lock after Tranca_quebra has removed it, but only while ponte_aberta is 0.
		if (ligado == 1 && dupla == 1 && junta_tranca == null && ponte_aberta == 0){
			Tranca_junta();
		}
		//////////////////////////// BARRAS LIGA
		if (ligado == 1){
			// Runs every play frame, so the shader and the movel size of 1.5 are reapplied each
			// time.
			renderer.material.shader = shader2;
			if (movel == 1){
				Vector3 vs0 = meu_box_collider.size;
				vs0.x = 1.5f;
				meu_box_collider.size = vs0;
				Vector3 vs1 = meu_box_collider.size;
				vs1.y = 1.5f;
				meu_box_collider.size = vs1;
				Vector3 vs2 = meu_box_collider.size;
				vs2.z = 1.5f;
				meu_box_collider.size = vs2;
			}
			// One-time play-mode setup. The visual scale becomes 2.4 under a node scale of 0.5,
			// giving a world scale of 1.2. Box sizes follow the node type, fixed hinges get full
			// bounce, and the bodies become non-kinematic with velocities zeroed.
			if (ativo == 0){
				// LIGOU = PROCURA MIRROR A O INICIO DO JOGO
				if (meu_mirror == null){
					StartCoroutine(Procura_mirror());
				}
				// ESCALA DA ANCORA NO JOGO
				Vector3 s50 = transform.localScale;
				s50.x = escala_jogo;
				transform.localScale = s50;
				Vector3 s51 = transform.localScale;
				s51.y = escala_jogo;
				transform.localScale = s51;
				Vector3 s52 = transform.localScale;
				s52.z = escala_jogo;
				transform.localScale = s52;
				// ESCALA DO VISUAL DA ANCORA
				if (visual != null){
					Vector3 s501 = visual.transform.localScale;
					s501.x = 2.4f;
					visual.transform.localScale = s501;
					Vector3 s511 = visual.transform.localScale;
					s511.y = 2.4f;
					visual.transform.localScale = s511;
					Vector3 s521 = visual.transform.localScale;
					s521.z = 2.4f;
					visual.transform.localScale = s521;
				}
				if (fixo == 0 && dupla == 0){
					// ESCALA DO BOX COLLIDER DA ANCORA
					Vector3 v3 = meu_box_collider.size;
					v3.x = 3;
					meu_box_collider.size = v3;
					Vector3 v31 = meu_box_collider.size;
					v31.y = 3;
					meu_box_collider.size = v31;
					Vector3 v32 = meu_box_collider.size;
					v32.z = 5;
					meu_box_collider.size = v32;
					if (movel == 1){
						Vector3 v33 = meu_box_collider.size;
						v33.x = 2;
						meu_box_collider.size = v33;
						Vector3 v34 = meu_box_collider.size;
						v34.y = 2;
						meu_box_collider.size = v34;
						Vector3 v35 = meu_box_collider.size;
						v35.z = 2;
						meu_box_collider.size = v35;
					}
				}
				if (fixo == 1){
					// ESCALA DA FIXA
					Vector3 sf55 = transform.localScale;
					sf55.x = escala_jogo;
					transform.localScale = sf55;
					Vector3 sf551 = transform.localScale;
					sf551.y = escala_jogo;
					transform.localScale = sf551;
					Vector3 sf552 = transform.localScale;
					sf552.z = escala_jogo;
					transform.localScale = sf552;
					// ESCALA DO BOX COLLIDER DA FIXA
					Vector3 vf = meu_box_collider.size;
					vf.x = 3;
					meu_box_collider.size = vf;
					Vector3 vf1 = meu_box_collider.size;
					vf1.y = 2;
					meu_box_collider.size = vf1;
					Vector3 vf2 = meu_box_collider.size;
					vf2.z = 6;
					meu_box_collider.size = vf2;
					meu_box_collider.center = new Vector3(0, 0, 0);
					// BOUNCE FIXA
					JointLimits limit_col = junta.limits;
					limit_col.minBounce = 1;
					junta.limits = limit_col;
					JointLimits limit_col1 = junta.limits;
					limit_col1.maxBounce = 1;
					junta.limits = limit_col1;
				}
				// DUAS TAMPAS
				if (ancora1 != null){
					ancora1.rigidbody.isKinematic = false;
					ancora1.collider.isTrigger = false;
				}
				if (ancora2 != null){
					ancora2.rigidbody.isKinematic = false;
					ancora2.collider.isTrigger = false;
				}
				if (dupla == 0){
					// A dupla node stays kinematic; only its two sub-spheres simulate.
					rigidbody.isKinematic = false;
					collider.isTrigger = false;
					rigidbody.velocity = new Vector3(0, 0, 0);
					rigidbody.angularVelocity = new Vector3(0, 0, 0);
				}
				// Overrides the mass and angular drag set in Start for every node type.
				rigidbody.angularDrag = 100;
				rigidbody.mass = 0.5f;
				if (rigidbody.isKinematic == false){
					rigidbody.velocity = new Vector3(0, 0, 0);
					rigidbody.angularVelocity = new Vector3(0, 0, 0);
				}
				ativo = 1;
			}
		}
		// STRESS DA ANCORA
		if (ligado == 1 && mostra_stress == true && stress_modo == 2){
			// Example: angular speed 0.2 plus linear speed 0.2 gives 0.4; times 2.5 that is 1.0,
			// so red becomes 1.8. The clamp caps the added red at 2.
			stress_ancora = rigidbody.angularVelocity.magnitude;
			stress_ancora = stress_ancora + rigidbody.velocity.magnitude;
			stress_ancora = stress_ancora * 2.5f;
			stress_ancora = Mathf.Clamp(stress_ancora, 0, 2);
			cor = renderer.material.color;
			cor.r = 0.8f + stress_ancora;
			renderer.material.color = cor;
			cor = renderer.material.color;
			cor.g = 0.8f;
			renderer.material.color = cor;
			cor = renderer.material.color;
			cor.b = 0.8f;
			renderer.material.color = cor;
		}
		//////////////////////////// BARRAS DESLIGA
		if (ligado == 0){
			renderer.material.shader = shader2;
			if (collider){
				collider.isTrigger = true;
			}
			else{
				Debug.Log("ERRO -ancora sem collider ?");
			}
			if (rigidbody){
				rigidbody.isKinematic = true;
			}
			if (ativo == 1){
				ativo = 0;
				Vector3 vv1 = meu_box_collider.size;
				vv1.x = 1;
				meu_box_collider.size = vv1;
				Vector3 vv11 = meu_box_collider.size;
				vv11.y = 1;
				meu_box_collider.size = vv11;
				Vector3 vv12 = meu_box_collider.size;
				vv12.z = 1;
				meu_box_collider.size = vv12;
				transform.position = posicao_inicial;
				transform.rotation = rotacao_inicial;
				Vector3 s1 = transform.localScale;
				s1.x = escala_editor;
				transform.localScale = s1;
				Vector3 s11 = transform.localScale;
				s11.y = escala_editor;
				transform.localScale = s11;
				Vector3 s12 = transform.localScale;
				s12.z = escala_editor;
				transform.localScale = s12;
				if (visual != null){
					Vector3 s101 = visual.transform.localScale;
					s101.x = 0.125f;
					visual.transform.localScale = s101;
					Vector3 s111 = visual.transform.localScale;
					s111.y = 0.125f;
					visual.transform.localScale = s111;
					Vector3 s12vis = visual.transform.localScale;
					s12vis.z = 0.125f;
					visual.transform.localScale = s12vis;
				}
			}
			// DELETA DUPLAS (PORQUE TEM RIGIDBODY) SE ESTA DESLIGADO = NAO FICA COM AS DUAS TAMPAS
			if (ancora1 != null){
				Destroy(ancora1.gameObject);
			}
			if (ancora2 != null){
				Destroy(ancora2.gameObject);
			}
		}
	}

	public virtual void  OnMouseOver (){
		// No hover feedback in play mode, in menus or for nodes on another track layer.
		if (ligado == 1 || modo_menu != 0 || apagada == 1){
			return;
		}
		//////////////////////////// COLOCA RET SELECAO AMAR TM PILAR
		Color cor;
		const float g1 = 0.8f;
		cor = renderer.material.color;
		cor.r = g1;
		renderer.material.color = cor;
		const float g2 = 2.5f;
		cor = renderer.material.color;
		cor.g = g2;
		renderer.material.color = cor;
		const float g3 = 0.8f;
		cor = renderer.material.color;
		cor.b = g3;
		renderer.material.color = cor;
		if (cursor_obj != null){
			// Tells the cursor which node is under the mouse.
			cursor_scri.sobre_ancora = gameObject;
		}
		// && binds tighter than ||, so selection toggles on a right click, or on a left click with
		// either Control held, and in both cases only when pontos is 0 and the node is not fixed.
		if (Input.GetMouseButtonDown(1) && pontos == 0 && fixo == 0 || Input.GetMouseButtonDown(0) && (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl)) && (pontos == 0 && fixo == 0)){
			if (cursor_obj != null){
				cursor_scri.som = 4;
			}
			if (selecionado == 0){
				selecionado = 1;
				globais_scri.selecionado = gameObject; // select pista
			}
			else{
				selecionado = 0;
				globais_scri.selecionado = null;
				cor = renderer.material.color;
				cor.r = cor_normal;
				renderer.material.color = cor;
				cor = renderer.material.color;
				cor.g = cor_normal;
				renderer.material.color = cor;
				cor = renderer.material.color;
				cor.b = cor_normal;
				renderer.material.color = cor;
			}
		}
	}

	/// <summary>
	/// All of the work depends on the cursor object, since the undo list lives there.
	/// </summary>
	public virtual void Remove_ancora (){
		if (cursor_obj != null){
			if (ancora1 != null){
				Destroy(ancora1.gameObject);
			}
			if (ancora2 != null){
				Destroy(ancora2.gameObject);
			}
			// A group delete joins the current undo step. A single delete first calls Undo_next,
			// which drops the redo tail and opens a new step, and sets acao_atual to 2.
			if (delete_grupo == 1){
				delete_grupo = 0;
			}
			else{
				// no redo ele acao atual = apaga e o fim do undo é podado do redo para novas acoes
				// nova acao na historia, tem q cortar o futuro que é o redo
				cursor_scri.Undo_next();
				cursor_scri.acao_atual = 2;
			}
			cursor_scri.Undo_add(gameObject); // REMOVE
			// The node is deactivated, not destroyed, so undo can bring it back.
			gameObject.SetActiveRecursively(false);
			// DESATIVA MIRROR
			if (meu_mirror != null){
				mirror_scri = (BAncora)(meu_mirror.GetComponent(typeof(BAncora)));
				if (mirror_scri.fixo == 1 && mirror_scri.criada == 0){
					Debug.Log("GM7 - bug nao apaga fixa engano -------------- ******* ---------------" + gameObject.name + " .. " + meu_mirror.gameObject.name);
				}
				else{
					cursor_scri.Undo_add(meu_mirror);
					meu_mirror.active = false;
					meu_mirror.SetActiveRecursively(false);
					// DELETA DUPLAS DO MIRROR
					if (mirror_scri.ancora1 != null){
						Destroy(mirror_scri.ancora1.gameObject);
					}
					if (mirror_scri.ancora2 != null){
						Destroy(mirror_scri.ancora2.gameObject);
					}
				}
			}
			// Desativa TALO TAMBEM
			if (talo != null){
				cursor_scri.Undo_add(talo);
				talo.active = false;
				talo.SetActiveRecursively(false);
			}
			// After removal, BGlobais rechecks joints and recounts statistics.
			globais_scri.StartCoroutine(globais_scri.Checar_juntas());
			globais_scri.Atualiza_estatisticas();
		}
	}

	public virtual void  OnMouseExit (){
		clicou_peca = 0;
		globais_scri.conector = null;
	}

	/// <summary>
	/// The guard on em_selecao keeps the selection count from rising on every frame the rectangle
	/// stays overlapped.
	/// </summary>
	public virtual void  OnTriggerStay (Collider quem){
		string s_parent = quem.gameObject.name;
		string ss = string.Empty;
		if (s_parent == "Selecao" && em_selecao == 0){
			em_selecao = 1;
			if (cursor_obj != null){
				cursor_scri.objetos_selecionados = cursor_scri.objetos_selecionados + 1;
			}
		}
		// ANCORAS FIXAS RECOLOCAM REF DA PECA ANTES DE ATIVAR PONTE
		if (criada == 1 && fixo == 1){
			// Checking the length first keeps Substring from throwing on names shorter than 3
			// characters.
			if (s_parent.Length >= 3){
				ss = s_parent.Substring(0, 3);
			}
			// A created fixed node registers itself as pilar_ancora on an overlapping piece whose
			// name starts with PIL.
			if (ss == "PIL"){
				GameObject pilar = quem.gameObject;
				peca_scri = (BPeca)(pilar.GetComponent(typeof(BPeca)));
				peca_scri.pilar_ancora = gameObject;
			}
		}
	}

	public virtual void  OnTriggerExit (Collider quem){
		string s_parent = quem.gameObject.name;
		// Undoes the selection from OnTriggerStay: color back to cor_normal and the cursor's count
		// reduced by one.
		if (s_parent == "Selecao" && em_selecao == 1){
			em_selecao = 0;
			Color cor;
			cor = renderer.material.color;
			cor.r = cor_normal;
			renderer.material.color = cor;
			cor = renderer.material.color;
			cor.g = cor_normal;
			renderer.material.color = cor;
			cor = renderer.material.color;
			cor.b = cor_normal;
			renderer.material.color = cor;
			if (cursor_obj != null){
				cursor_scri.objetos_selecionados = cursor_scri.objetos_selecionados - 1;
			}
		}
	}

	/// <summary>
	/// Clears both the local flag and the global pointer, so the check in Update does not reselect.
	/// </summary>
	public virtual void Unselect (){
		selecionado = 0;
		Color cor;
		cor = renderer.material.color;
		cor.r = cor_normal;
		renderer.material.color = cor;
		cor = renderer.material.color;
		cor.g = cor_normal;
		renderer.material.color = cor;
		cor = renderer.material.color;
		cor.b = cor_normal;
		renderer.material.color = cor;
		if (globais != null){
			globais_scri.selecionado = null;
		}
	}
	// NAO COPIA VELOCIDADE, DUPLICADA COMECA COM VELOCITY 0,0,0

	public virtual IEnumerator Duplica_ancora (){
		string nome_original = string.Empty;
		GameObject eu_mesmo = null;
		GameObject clone = null;
		Vector3 nova_posicao = default(Vector3);
		nome_original = gameObject.name;
		nova_posicao = transform.position;
		if (meu_mirror != null){
			// Saved before Instantiate so the clone starts with these names already in place.
			nome_mirror = meu_mirror.gameObject.name;
		}
		if (talo != null){
			nome_talo = talo.gameObject.name;
		}
		// DUP
		nova_posicao.x = nova_posicao.x + 16;
		nova_posicao.y = nova_posicao.y + 16;
		eu_mesmo = gameObject;
		clone = (GameObject)(GameObject.Instantiate(eu_mesmo, nova_posicao, transform.rotation));
		if (clone != null){
			HingeJoint junta_fixa = (HingeJoint)(clone.GetComponent(typeof(HingeJoint)));
			if (junta_fixa != null){ // fixa
				clone.rigidbody.drag = 0;
				Destroy(junta_fixa);
			}
			ancora_scri = (BAncora)(clone.GetComponent(typeof(BAncora)));
			ancora_scri.fixo = 0;
			ancora_scri.duplicada = 1;
			yield return new WaitForSeconds(0.5f);
			// Setting the name on the component renames the clone's GameObject, for example A6
			// becomes A6D. This must happen before the second wait, so that other clones'
			// Recompoe_ancora lookups can find it.
			ancora_scri.name = nome_original + "D";
			// sem esse delay, unifica perto e nao unifica longe
			yield return new WaitForSeconds(0.5f);
			ancora_scri.Recompoe_ancora();
			cursor_scri.Undo_add(clone);
		}
	}

	/// <summary>
	/// Example: nome_mirror A7 becomes A7D, so the lookup only succeeds if the mirror was
	/// duplicated in the same action and already renamed. GameObject.Find gives null otherwise.
	/// </summary>
	public virtual void Recompoe_ancora (){
		em_selecao = 1;
		if (cursor_obj != null){
			cursor_scri.objetos_selecionados = cursor_scri.objetos_selecionados + 1;
		}
		// The clone starts selected in the rectangle and counted, so the whole duplicated group
		// can be moved at once.
		if (nome_mirror != string.Empty){
			nome_mirror += "D";
			meu_mirror = GameObject.Find(nome_mirror);
		}
		if (nome_talo != string.Empty){
			nome_talo += "D";
			talo = GameObject.Find(nome_talo);
		}
	}

	/// <summary>
	/// Original fixed nodes count toward juntas_fixas_total; all other nodes, including created
	/// fixed ones, count toward juntas_total.
	/// </summary>
	public virtual void Atualiza_estatisticas (){
		if (globais != null){
			if (fixo == 1 && criada == 0){
				globais_scri.juntas_fixas_total = globais_scri.juntas_fixas_total + 1;
			}
			else{
				globais_scri.juntas_total = globais_scri.juntas_total + 1;
			}
		}
	}

	/// <summary>
	/// Turns a dupla node back into a single one: the main visual returns and both sub-spheres are
	/// destroyed.
	/// </summary>
	public virtual void Junta_junta (){
		dupla = 0;
		visual_renderer.enabled = true; // duas tampas viram uma de volta (c/ visual)
		if (ancora1 != null){
			Destroy(ancora1.gameObject);
		}
		if (ancora2 != null){
			Destroy(ancora2.gameObject);
		}
	}

	public virtual void Tranca_junta (){
		// tranca as duas tampas da ancora dupla com uma junta
		if (dupla == 1 && ancora1 != null && ancora2 != null){
			if (ancora1.hingeJoint == null){
				junta_tranca = (HingeJoint)(ancora1.AddComponent(typeof(HingeJoint)));
				junta_tranca.connectedBody = ancora2.rigidbody;
				Vector3 x1 = junta_tranca.axis;
				x1.x = 0;
				junta_tranca.axis = x1;
				Vector3 y1 = junta_tranca.axis;
				y1.y = 0;
				junta_tranca.axis = y1;
				Vector3 z3 = junta_tranca.axis;
				z3.z = 0;
				junta_tranca.axis = z3;
				Vector3 x2 = junta_tranca.anchor;
				x2.x = 0;
				junta_tranca.anchor = x2;
				Vector3 y2 = junta_tranca.anchor;
				y2.y = 0;
				junta_tranca.anchor = y2;
				Vector3 z1 = junta_tranca.anchor;
				z1.z = 0;
				junta_tranca.anchor = z1;
				junta_tranca.useLimits = true;
			}
			else{
				Debug.Log("******* NAO CRIOU SEGUNDA ANCORA / TRANCA");
			}
		}
	}

	/// <summary>
	/// Removes the lock between the sub-spheres. In play mode Update rebuilds it on a later frame
	/// unless ponte_aberta is non-zero.
	/// </summary>
	public virtual void Tranca_quebra (){
		if (dupla == 1 && junta_tranca != null){
			Destroy(junta_tranca);
		}
	}

	/// <summary>
	/// Repeats the fixed-node hinge setup from Start, but does not update the margins in BInfo.
	/// </summary>
	public virtual void Recria_fixa (){
		if (fixo == 1){
			rigidbody.mass = peso_ancora;
			junta = (HingeJoint)(gameObject.AddComponent(typeof(HingeJoint)));
			Vector3 v0 = junta.axis;
			v0.x = 0;
			junta.axis = v0;
			Vector3 v1 = junta.axis;
			v1.y = 0;
			junta.axis = v1;
			Vector3 v2 = junta.axis;
			v2.z = 0;
			junta.axis = v2;
			Vector3 v3 = junta.anchor;
			v3.x = 0;
			junta.anchor = v3;
			Vector3 v4 = junta.anchor;
			v4.y = 0;
			junta.anchor = v4;
			Vector3 v5 = junta.anchor;
			v5.z = 0;
			junta.anchor = v5;
			junta.useLimits = true;
			rigidbody.angularDrag = 10;
			rigidbody.drag = 10;
			rigidbody.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
		}
	}

	/// <summary>
	/// The 0.1 s delay gives the other node a moment before it runs its own overlap check.
	/// </summary>
	public virtual IEnumerator Checar_sobre_ancora_delay (){
		yield return new WaitForSeconds(0.1f);
		Checar_sobre_ancora();
	}

	public virtual void Checar_sobre_ancora (){
		// Checa se esta em cima de outra ancora
		Collider[] ac = null;
		Collider c = null;
		int achou = 0;
		// Candidates come from a 10-unit overlap, but only nodes closer than 4 units qualify. If
		// several qualify, the last one in the array wins. Example: one at distance 3 merges; one
		// at distance 6 is only logged.
		ac = Physics.OverlapSphere(transform.position, 10);
		for (int i = 0; i < ac.Length; i++){
			c = ac[i];
			if (c != collider){
				if (c.tag == "Ancora" || c.tag == "Fixo"){
					if (Vector3.Distance(c.transform.position, transform.position) < 4){
						Debug.Log("ANCORA ACHOU " + gameObject.name + " achou " + c.gameObject.name + " *** UNIFICOU");
						uni_ancora = c.gameObject;
						achou = 1;
					}
					else{
						Debug.Log("GM2 - NAO UNIFICOU = LONGE " + gameObject.name + " achou " + c.gameObject.name + " *** NAO UNIFICOU");
					}
				}
			}
		}
		if (achou == 1){
			// A created node does not merge itself; it asks the other node to run the check, and
			// that node then finds this one.
			if (criada == 1){
				ancora_scri = (BAncora)(uni_ancora.GetComponent(typeof(BAncora)));
				ancora_scri.StartCoroutine(ancora_scri.Checar_sobre_ancora_delay());
				Debug.Log("Fixa = mandou outra unificar: " + gameObject.name + " " + uni_ancora.gameObject.name);
			}
			else{
				globais_scri.som = 1;
				Unifica_ancora();
			}
		}
	}

	public virtual void Unifica_ancora (){
		Debug.Log("UNIFICANDO: " + gameObject.name + " PARA: " + uni_ancora.gameObject.name);
		unificada = 1;
		// PASSA CONECTOR PARA ANCORA PROXIMA
		int conecta_temp = 0;
		ancora_scri = (BAncora)(uni_ancora.GetComponent(typeof(BAncora)));
		ancora_scri.em_selecao = 1;
		// ACHA PECAS QUE PRECISAM TROCAR DE OBJETO PARA A ANCORA UNIFICADA
		GameObject[] pecas = null;
		// Every Peca is scanned, and each of its four slots that points at this node is moved to
		// uni_ancora and recorded in conectados. A piece with two matching slots is recorded
		// twice.
		pecas = GameObject.FindGameObjectsWithTag("Peca");
		for (int i = 0, total = pecas.Length; i < total; i++){
			peca_scri = (BPeca)(pecas[i].GetComponent(typeof(BPeca)));
			if (peca_scri.conecta1 == gameObject){
				conectados[conecta_temp] = pecas[i];
				conecta_temp++;
				peca_scri.conecta1_real = uni_ancora;
				peca_scri.conecta1 = uni_ancora;
				peca_scri.nome_conecta1 = uni_ancora.gameObject.name;
			}
			if (peca_scri.conecta2 == gameObject){
				conectados[conecta_temp] = pecas[i];
				conecta_temp++;
				peca_scri.conecta2_real = uni_ancora;
				peca_scri.conecta2 = uni_ancora;
				peca_scri.nome_conecta2 = uni_ancora.gameObject.name;
			}
			if (peca_scri.conecta3 == gameObject){
				conectados[conecta_temp] = pecas[i];
				conecta_temp++;
				peca_scri.conecta3_real = uni_ancora;
				peca_scri.conecta3 = uni_ancora;
				peca_scri.nome_conecta3 = uni_ancora.gameObject.name;
			}
			if (peca_scri.conecta4 == gameObject){
				conectados[conecta_temp] = pecas[i];
				conecta_temp++;
				peca_scri.conecta4_real = uni_ancora;
				peca_scri.conecta4 = uni_ancora;
				peca_scri.nome_conecta4 = uni_ancora.gameObject.name;
			}
		}
		// The merged node is only deactivated, so Desunifica_ancora can bring it back.
		gameObject.SetActiveRecursively(false);
	}

	public virtual void Desunifica_ancora (){
		Debug.Log("*** DESUNIFICANDO: " + gameObject.name + " PARA: " + uni_ancora.gameObject.name);
		unificada = 0;
		ancora_scri = (BAncora)(uni_ancora.GetComponent(typeof(BAncora)));
		// Selection moves from the target back to this node, so the restored node follows the
		// rectangle.
		ancora_scri.em_selecao = 0;
		em_selecao = 1;
		GameObject peca = null;
		// quem tava ligado a mim volta para mim
		for (int i = 0; i < 200; i++){
			peca = conectados[i];
			if (peca != null){
				peca_scri = (BPeca)(peca.GetComponent(typeof(BPeca)));
				if (peca_scri.conecta1 == uni_ancora){
					peca_scri.conecta1_real = gameObject;
					peca_scri.conecta1 = gameObject;
					peca_scri.nome_conecta1 = gameObject.name;
				}
				if (peca_scri.conecta2 == uni_ancora){
					peca_scri.conecta2_real = gameObject;
					peca_scri.conecta2 = gameObject;
					peca_scri.nome_conecta2 = gameObject.name;
				}
				if (peca_scri.conecta3 == uni_ancora){
					peca_scri.conecta3_real = gameObject;
					peca_scri.conecta3 = gameObject;
					peca_scri.nome_conecta3 = gameObject.name;
				}
				if (peca_scri.conecta4 == uni_ancora){
					peca_scri.conecta4_real = gameObject;
					peca_scri.conecta4 = gameObject;
					peca_scri.nome_conecta4 = gameObject.name;
				}
			}
		}
		gameObject.SetActiveRecursively(true);
	}

	/// <summary>
	/// Physics version of the mirror search, started on the first play frame. Only nodes within 1
	/// unit of the main grid z search. Example: a node at (10, 5, 0) with track width 20 casts a
	/// radius-1 sphere from (10, 6, 20) down 8 units on the anchor mask.
	/// </summary>
	public virtual IEnumerator Procura_mirror (){
		yield return new WaitForSeconds(0.1f);
		float largura_pista = globais_scri.largura_ponte;
		float dist_grid = Mathf.Abs(transform.position.z - grid_pos_normal);
		if (dist_grid <= 1){
			Debug.Log("Procurando mirror: " + gameObject.name + "  (Pista" + largura_pista + ")");
			Vector3 pos_teste = default(Vector3);
			pos_teste = transform.position;
			pos_teste.z = pos_teste.z + largura_pista;
			pos_teste.y = pos_teste.y + 1;
			RaycastHit hit = default(RaycastHit);
			bool tem_ancora = Physics.SphereCast(pos_teste, 1, Vector3.down, out hit, 8, mask_ancoras.value);
			if (tem_ancora){
				Debug.Log("->MIRROR FOUND: " + gameObject.name + " ACHOU: " + hit.collider.gameObject.name);
				GameObject mirror_novo = hit.collider.gameObject;
				// FIXA NAO PODE SER MIRROR
				mirror_scri = (BAncora)(mirror_novo.GetComponent(typeof(BAncora)));
				// A fixed node is never accepted as a mirror. Otherwise the link is set on both
				// sides.
				if (mirror_scri.fixo == 1){
					Debug.Log("GM7------->MIRROR FOUND: PROIBIDO - FIXO " + gameObject.name + " ACHOU: " + hit.collider.name);
				}
				else{
					meu_mirror = mirror_novo;
					Debug.Log("GM7 >>>> aceitou ->MIRROR FOUND: " + gameObject.name + " ACHOU: " + hit.collider.gameObject.name);
					mirror_scri.meu_mirror = gameObject;
				}
			}
			else{
				Debug.Log("SPHERE nao hit");
			}
		}
	}

	/// <summary>
	/// Tag-scan version with no physics: a node on the main grid looks at +width in z, and any
	/// other node looks at -width. Ancora-tagged nodes within 1 unit qualify, and the last match
	/// wins.
	/// </summary>
	public virtual void Procura_mirror_detalhado (){
		float largura_pista = globais_scri.largura_ponte;
		float dist_grid = Mathf.Abs(transform.position.z - grid_pos_normal);
		Vector3 pos_teste = default(Vector3);
		pos_teste = transform.position;
		if (dist_grid <= 1){
			pos_teste.z = pos_teste.z + largura_pista;
		}
		else{
			pos_teste.z = pos_teste.z - largura_pista;
		}
		GameObject[] ancoras = null;
		// Original fixed nodes carry the Fixo tag and are never listed. Created fixed ones are
		// tagged Ancora, which is why the fixo check inside the loop is still needed.
		ancoras = GameObject.FindGameObjectsWithTag("Ancora");
		GameObject m;
		for (int i = 0, total = ancoras.Length; i < total; i++){
			if (ancoras[i] != null){
				if (Vector3.Distance(ancoras[i].transform.position, pos_teste) < 1){
					m = ancoras[i];
					mirror_scri = (BAncora)(m.GetComponent(typeof(BAncora)));
					if (mirror_scri.fixo == 1){
						// nao pode por causa das osciladoras abaixo da pista com a mesma posicao da pista2
						continue;
					}
					meu_mirror = m;
					// The link is set on both sides, so the partner does not need to search again.
					mirror_scri.meu_mirror = gameObject;
				}
			}
		}
	}

	public virtual void Main (){
	}
}
