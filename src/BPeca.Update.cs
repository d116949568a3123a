/*
 * Runs once per frame for one building piece and switches between two phases on the ligado flag.
 * While editing (ligado 0), it handles selection, moving, deleting and duplicating, and keeps the
 * piece at its stored pose with enlarged trigger colliders. On the first simulated frame, it adds
 * a Rigidbody and hinge joints to the connected anchors, adds its weight and length to the global
 * totals, and builds piston and cable helpers. During simulation, it applies wind and quake
 * forces, detects broken joints and cables, queues sounds under global limits, and colours the
 * piece by accumulated stress. When the flag returns to 0, all physics components are destroyed
 * and the stored position, rotation and connections are restored.
 */
using UnityEngine;

public partial class BPeca : MonoBehaviour
{
	public virtual void Update()
	{
		// Global settings are copied into fields each frame before any use, so everything below
		// reads this frame's values. ligado is only ever cleared here, never set to 1, so a piece
		// follows a global stop but not a global start.
		if (globais)
		{
			grid = globais_scri.grid;
			if (globais_scri.ligado == 0)
			{
				ligado = 0;
			}
			mostra_stress = globais_scri.mostra_stress;
			sinal_sobe = globais_scri.sinal_sobe;
			pontos = globais_scri.pontos;
			selecao_sinal = globais_scri.selecao_sinal;
			selecao_move = globais_scri.selecao_move;
			sinal_geral = globais_scri.sinal_geral;
			stress_modo = globais_scri.stress_modo;
			vento = globais_scri.vento;
			vento_forca = globais_scri.vento_forca;
			terremoto = globais_scri.terremoto;
			quake_forca = globais_scri.quake_forca;
			modo_menu = globais_scri.modo_menu;
			som_range_total = globais_scri.som_range_total;
			som_quebra_total = globais_scri.som_quebra_total;
			som_bate_total = globais_scri.som_bate_total;
			mostrar_quebras = globais_scri.mostrar_quebras;
			onda_atual = globais_scri.onda_rodando;
			final_mapa = globais_scri.final_mapa;
		}
		Color cor;
		Vector3 tamanho;
		Vector3 ancora_pos;
		JointLimits limites;
		JointSpring mola;
		// The rail visual is created at most once, because the !visual_trilho test fails while it
		// exists. It needs a running wave from 31 to 39 and a simulated deck-family piece (4, 41,
		// 42 or 43) that already has a Rigidbody.
		if (onda_atual > 30 && onda_atual < 40 && ligado == 1 && rigidbody && (tipo_material == 4 || tipo_material == 41 || tipo_material == 42 || tipo_material == 43) && !visual_trilho)
		{
			visual_trilho = (GameObject)UnityEngine.Object.Instantiate(globais_scri.trilho32, transform.position, transform.rotation);
			visual_trilho.transform.parent = gameObject.transform;
			Vector3 posicao_trilho = visual_trilho.transform.localPosition;
			posicao_trilho.y = -13.9f;
			posicao_trilho.x = -0.48f;
			posicao_trilho.z = 0;
			visual_trilho.transform.localPosition = posicao_trilho;
			float tamanho_calc;
			// Scales the rail's x to the piece length in units of 32. For example, tamanho_cria 31
			// gives 32 / 32 = 1, and tamanho_cria 62 takes the other branch, giving 64 / 32 = 2.
			if (tamanho_cria <= 32)
			{
				tamanho_calc = (tamanho_cria + 1) / 32;
			}
			else
			{
				tamanho_calc = (tamanho_cria + 2) / 32;
			}
			Vector3 escala_trilho = visual_trilho.transform.localScale;
			escala_trilho.x = escala_trilho.x * tamanho_calc;
			visual_trilho.transform.localScale = escala_trilho;
			Debug.Log("CRIEI TRILHO :: " + gameObject.name);
		}
		// The rail is removed when simulation stops or when no wave is running, so the next
		// eligible frame builds a new one.
		if (ligado == 0 && visual_trilho)
		{
			UnityEngine.Object.Destroy(visual_trilho);
		}
		if (visual_trilho && onda_atual == 0)
		{
			UnityEngine.Object.Destroy(visual_trilho);
		}
		// Wind pushes only pieces not attached to a fixed anchor. The quake below pushes only
		// fixed-anchored pieces that still hold at least one joint, so the shaking reaches the
		// structure through them.
		if (ligado == 1 && vento == 1 && em_fixo == 0 && rigidbody)
		{
			rigidbody.AddForce(vento_forca);
		}
		if (ligado == 1 && terremoto == 1 && em_fixo == 1 && rigidbody && (junta1 || junta2))
		{
			rigidbody.AddForce(quake_forca);
		}
		if (clicou_peca == 1 && cursor_obj)
		{
			cursor_scri.icone_mostra = 6;
			cursor_scri.icone_tempo = 0.5f;
		}
		// A deck piece counts as failed once it has sunk more than 10 units below the position
		// stored when it was placed. The falhou check makes only the first such deck raise the
		// failure and its message.
		if (ligado == 1 && tipo_material == 4)
		{
			deck_quanto_abaixo = posicao_inicial.y - transform.position.y;
			if (deck_quanto_abaixo > 10 && globais_scri.falhou == 0)
			{
				Debug.Log("DECK - desceu 10 = falha");
				globais_scri.falhou = 1;
				globais_scri.mensagem = 1;
			}
		}
		// Detects a change of the global signal instead of its level, so Checa_juntas runs once
		// per switch to 2 and not on every frame the signal stays at 2.
		if (sinal_geral != sinal_geral_aplica)
		{
			sinal_geral_aplica = sinal_geral;
			if (sinal_geral == 2)
			{
				Checa_juntas();
			}
		}
		// Selection cannot survive simulation or an open menu, so both flags are cleared before
		// the highlight code reads them.
		if (ligado == 1 || modo_menu != 0)
		{
			em_selecao = 0;
			selecionado = 0;
		}
		// Each channel eases back toward cor_original with its own SmoothDamp velocity field
		// (c1_aux to c3_aux) and a 0.3 s smooth time. Any colour set later in the frame is
		// therefore pulled back on the next frame unless it is reapplied.
		cor = renderer.material.color;
		cor.r = Mathf.SmoothDamp(cor.r, cor_original.r, ref c1_aux, 0.3f);
		cor.g = Mathf.SmoothDamp(cor.g, cor_original.g, ref c2_aux, 0.3f);
		cor.b = Mathf.SmoothDamp(cor.b, cor_original.b, ref c3_aux, 0.3f);
		renderer.material.color = cor;
		// While in a group selection, the piece is tinted blue with a value above 1. selecao_sinal
		// then acts on the whole group: 1 deselects, 2 deletes, 3 duplicates, 4 moves by
		// selecao_move, and 5 ends a move.
		if (em_selecao == 1)
		{
			cor = renderer.material.color;
			cor.r = 0.8f;
			cor.g = 0.8f;
			cor.b = 2.5f;
			renderer.material.color = cor;
			if (selecao_sinal == 1)
			{
				em_selecao = 0;
				cor = renderer.material.color;
				cor.r = cor_normal;
				cor.g = cor_normal;
				cor.b = cor_normal;
				renderer.material.color = cor;
			}
			if (selecao_sinal == 2)
			{
				em_selecao = 0;
				cor = renderer.material.color;
				cor.r = cor_normal;
				cor.g = cor_normal;
				cor.b = cor_normal;
				renderer.material.color = cor;
				delete_grupo = 1;
				Remove_peca();
			}
			if (selecao_sinal == 3)
			{
				em_selecao = 0;
				cor = renderer.material.color;
				cor.r = cor_normal;
				cor.g = cor_normal;
				cor.b = cor_normal;
				renderer.material.color = cor;
				StartCoroutine_Auto(Duplica_peca());
			}
			// On the first move frame, the old position is stored and the piece is registered with
			// the cursor's undo once, guarded by guardou_pos. Later frames only add the offset in
			// x and y. Pieces of material 7 are never moved by the group.
			if (selecao_sinal == 4 && tipo_material != 7)
			{
				if (guardou_pos == 0)
				{
					guardou_pos = 1;
					ultima_posicao = transform.position;
					cursor_scri.Undo_add(gameObject);
				}
				Vector3 position = transform.position;
				position.x = position.x + selecao_move.x;
				position.y = position.y + selecao_move.y;
				transform.position = position;
			}
			// Ending a move makes the current position the new start and redo position. It only
			// acts if a move actually began (guardou_pos 1), and it then checks what the piece was
			// dropped onto.
			if (selecao_sinal == 5 && tipo_material != 7 && guardou_pos == 1)
			{
				guardou_pos = 0;
				posicao_inicial = transform.position;
				redo_posicao = transform.position;
				StartCoroutine_Auto(Checar_sobre_peca());
			}
		}
		// The separate visual mesh copies the colour decided so far. Stress and selection colours
		// set later in this frame reach it on the next frame.
		if (visual_renderer)
		{
			visual_renderer.material.color = renderer.material.color;
		}
		if (ligado == 1)
		{
			if (rigidbody)
			{
				// During the first five simulated frames, any body faster than 5 loses 90% of its
				// speed and all spin. This damps the jolt from joints snapping into place. Later,
				// any speed above 61.8 is stopped outright.
				if (frame_conta < 5)
				{
					frame_conta++;
					if (rigidbody.velocity.magnitude > 5)
					{
						Debug.Log("EXPLODIU ?? " + gameObject.name + " VELO : " + rigidbody.velocity.magnitude + " FRAME " + frame_conta);
						rigidbody.velocity = rigidbody.velocity * 0.1f;
						rigidbody.angularVelocity = new Vector3(0, 0, 0);
					}
				}
				if (rigidbody.velocity.magnitude > 61.8f)
				{
					rigidbody.velocity = new Vector3(0, 0, 0);
					rigidbody.angularVelocity = new Vector3(0, 0, 0);
				}
			}
			// Piston control. Signal 1 extends, and Ativa_pistao runs only on the switch into mode
			// 1. Signal 2 in mode 1 starts retracting through Baixa_pistao. The closing return
			// skips the rest of Update for simulated pistons, including sound queuing and stress
			// colouring.
			if (tipo_material == 5 && rigidbody)
			{
				if (sinal_sobe == 1)
				{
					// Plays the piston sound while extending, as long as the arm is still farther
					// than 80% of move_motor from the base and the base's audio is idle.
					if (@base && pistao_atual > move_motor * 0.8f && pistao_modo == 1 && !@base.audio.isPlaying)
					{
						@base.audio.clip = som_pistao1;
						@base.audio.dopplerLevel = 0f;
						@base.audio.Play();
					}
					if (pistao_modo != 1)
					{
						pistao_modo = 1;
						Ativa_pistao();
					}
				}
				if (sinal_sobe == 2 && pistao_modo == 1)
				{
					pistao_modo = 2;
					Baixa_pistao();
				}
				// If the arm opens more than 2 units past its initial length while extending,
				// Pistao_corrige is called. corrigiu_pistao must be 0 for this to happen.
				if (pistao_atual > pistao_inicial + 2 && pistao_modo == 1 && corrigiu_pistao == 0)
				{
					Pistao_corrige();
					Debug.Log("************* Pistao ERRO - ABRINDO ???? " + gameObject.name + "  pistao_atual: " + pistao_atual + " inicial: " + pistao_inicial);
				}
				// Measured after the checks above, so those checks use the previous frame's
				// distance. The ready flag is set when the arm is within 80% of move_motor. The
				// global copy is only ever set to 1 here and is not cleared.
				pistao_atual = Vector3.Distance(braco.transform.position, @base.transform.position);
				if (!(pistao_atual > move_motor * 0.8f))
				{
					pistao_pronto = 1;
					globais_scri.pistao_pronto = 1;
				}
				else
				{
					pistao_pronto = 0;
				}
				// Retraction ends once the arm is back to at least its initial length, and
				// Desliga_pistao returns the piston to mode 0. While shorter than that, the
				// retract sound keeps replaying whenever it stops.
				if (sinal_sobe == 2 && !(pistao_atual < pistao_inicial) && pistao_modo == 2)
				{
					pistao_modo = 0;
					Desliga_pistao();
				}
				if (sinal_sobe == 2 && !(pistao_atual > pistao_inicial) && pistao_modo == 2 && @base && !@base.audio.isPlaying)
				{
					@base.audio.clip = som_pistao1;
					@base.audio.dopplerLevel = 0f;
					@base.audio.Play();
				}
				return;
			}
			// Material 7 gets no Rigidbody here. It adds its count, weight and length to the
			// totals once per run, with ativa 10 as the marker, and ativa is reset to 0 when
			// simulation stops.
			if (tipo_material == 7)
			{
				if (ativa != 10)
				{
					globais_scri.pecas_total++;
					globais_scri.peso_material_concreto += peso_calculado;
					globais_scri.metros_concreto += tamanho_cria;
					ativa = 10;
				}
				return;
			}
			// No Rigidbody while simulating means this is the piece's first simulated frame.
			// Everything in this block runs once, and the Rigidbody it adds keeps the block from
			// running again.
			if (!rigidbody)
			{
				stress_acumula = 0;
				agua = 0;
				cor = renderer.material.color;
				cor.r = cor_normal;
				cor.g = cor_normal;
				cor.b = cor_normal;
				renderer.material.color = cor;
				// Moves the piece to physics layer 9, or to layer 11 for decks. Which layers
				// collide is set in the project's physics settings.
				gameObject.layer = 9;
				if (tipo_material == 4)
				{
					gameObject.layer = 11;
				}
				// Adds this piece's weight to the overall total and its weight and length to the
				// per-material totals, keyed by tipo_material. Materials 8 and 20 share one
				// bucket.
				if (globais)
				{
					globais_scri.pecas_total++;
					globais_scri.peso_total += peso_calculado;
					if (tipo_material == 1)
					{
						globais_scri.peso_wood += peso_calculado;
						globais_scri.metros_madeira += tamanho_cria;
					}
					if (tipo_material == 2)
					{
						globais_scri.peso_steel += peso_calculado;
						globais_scri.metros_aco += tamanho_cria;
					}
					if (tipo_material == 3)
					{
						globais_scri.peso_cables += peso_calculado;
						globais_scri.metros_cabo += tamanho_cria;
					}
					if (tipo_material == 4)
					{
						globais_scri.peso_deck += peso_calculado;
						globais_scri.metros_deck += tamanho_cria;
					}
					if (tipo_material == 5)
					{
						globais_scri.peso_pistoes += peso_calculado;
						globais_scri.metros_pistao += tamanho_cria;
					}
					if (tipo_material == 6)
					{
						globais_scri.peso_iron += peso_calculado;
						globais_scri.metros_ferro += tamanho_cria;
					}
					if (tipo_material == 7)
					{
						globais_scri.peso_material_concreto += peso_calculado;
						globais_scri.metros_concreto += tamanho_cria;
					}
					if (tipo_material == 8 || tipo_material == 20)
					{
						globais_scri.peso_suspension += peso_calculado;
						globais_scri.metros_suspension += tamanho_cria;
					}
				}
				// Written as a negated test so that a NaN weight also fails it. Such a piece is
				// painted pure blue and logged. It still gets a Rigidbody with that mass below.
				if (!(peso_calculado >= 0))
				{
					cor = renderer.material.color;
					cor.r = 0;
					cor.g = 0;
					cor.b = 1;
					renderer.material.color = cor;
					Debug.Log("BUG PESO - PECA : AZUL : " + peso_calculado + "  OBJ:" + gameObject.name);
				}
				// The collider stays a trigger while the body and joints are built and becomes
				// solid only at the end of this block. The box is shrunk below 1 so neighbouring
				// pieces do not start out overlapping.
				collider.isTrigger = true;
				if (tipo_material != 3)
				{
					tamanho = box_col.size;
					tamanho.x = 1;
					tamanho.y = 1;
					tamanho.z = 0.97f;
					box_col.size = tamanho;
				}
				if (especie == 2)
				{
					tamanho = box_col.size;
					tamanho.y = 0.7f;
					tamanho.z = 0.96f;
					box_col.size = tamanho;
				}
				if (especie == 3)
				{
					tamanho = box_col.size;
					tamanho.z = 0.95f;
					tamanho.y = 0.7f;
					box_col.size = tamanho;
				}
				if (tipo_material == 4)
				{
					tamanho = box_col.size;
					tamanho.z = 0.95f;
					tamanho.y = 0.98f;
					box_col.size = tamanho;
				}
				gameObject.AddComponent(typeof(Rigidbody));
				// Material 20 always gets mass 1. Cables take their computed weight but never more
				// than 0.6. For example, a cable weighing 2.4 gets mass 0.6.
				if (tipo_material == 20)
				{
					rigidbody.mass = 1f;
				}
				else
				{
					rigidbody.mass = peso_calculado;
				}
				if (tipo_material == 3 && !(peso_calculado <= 0.6f))
				{
					rigidbody.mass = 0.6f;
					Debug.Log("GM9 - limitei peso cabo : " + gameObject.name);
				}
				// The new body starts with no velocity and asleep, so it does not move before its
				// joints exist.
				rigidbody.velocity = new Vector3(0, 0, 0);
				rigidbody.angularVelocity = new Vector3(0, 0, 0);
				rigidbody.Sleep();
				if (especie == 8)
				{
					rigidbody.angularDrag = 51f;
				}
				// Rope pieces (especie 5) swap the box for a thin capsule along the z axis with
				// the rope physics material. The capsule is the local scale z minus 2 long.
				if (especie == 5)
				{
					if (!GetComponent("CapsuleCollider"))
					{
						UnityEngine.Object.Destroy(collider);
						ncol = (CapsuleCollider)gameObject.GetComponent(typeof(CapsuleCollider));
						if (!ncol)
						{
							ncol = (CapsuleCollider)gameObject.AddComponent(typeof(CapsuleCollider));
							ncol.direction = 2;
							ncol.radius = 0.003f;
							ncol.height = transform.localScale.z - 2;
							ncol.material = mat_cabo_capsula;
						}
					}
					else
					{
						ncol = (CapsuleCollider)gameObject.GetComponent(typeof(CapsuleCollider));
						if (!ncol)
						{
							ncol = (CapsuleCollider)gameObject.AddComponent(typeof(CapsuleCollider));
							ncol.radius = 0.003f;
							collider.material = mat_cabo_capsula;
						}
					}
					// nao_quebra_simples exempts the rope from the slack-break test further down.
					// The exemption applies if either end anchor belongs to a suspension group, or
					// if a fixed anchor sits above the rope's centre.
					if (conecta1 && conecta2)
					{
						nao_quebra_simples = 0;
						ancora_scri = (BAncora)conecta1.GetComponent(typeof(BAncora));
						ancora2_scri = (BAncora)conecta2.GetComponent(typeof(BAncora));
						if (ancora_scri.susp_grupo != 0)
						{
							nao_quebra_simples = 1;
						}
						else if (ancora2_scri.susp_grupo != 0)
						{
							nao_quebra_simples = 1;
						}
						if (ancora_scri.fixo == 1 && conecta1.transform.position.y > transform.position.y)
						{
							nao_quebra_simples = 1;
						}
						if (ancora2_scri.fixo == 1 && conecta2.transform.position.y > transform.position.y)
						{
							nao_quebra_simples = 1;
						}
						// The anchor distance at start is the reference for the slack test. The
						// previous and current distances are reset to it so the first stress frame
						// sees no change in length.
						dist_juntas_inicial = Vector3.Distance(conecta1.transform.position, conecta2.transform.position);
					}
					dist_juntas_atual_last = dist_juntas_inicial;
					dist_juntas_atual = dist_juntas_inicial;
					cabo_forca_quebra = 0;
					cabo_forca_quebra_simples = 0;
					mostra_segmentos = 0;
					Cria_corda_nova();
				}
				// A piston piece is hidden 5000 units below its spot as a kinematic trigger, and
				// Cria_pistao builds the working parts. The return skips joint creation for it.
				if (tipo_material == 5)
				{
					rigidbody.isKinematic = true;
					rigidbody.useGravity = false;
					Vector3 position_pistao = transform.position;
					position_pistao.y = position_pistao.y - 5000;
					transform.position = position_pistao;
					renderer.enabled = false;
					collider.isTrigger = true;
					pistao_modo = 0;
					sinal_sobe = 0;
					pistao_atual = pistao_inicial;
					StartCoroutine_Auto(Cria_pistao());
					return;
				}
				int ok_junta1 = 0;
				int ok_junta2 = 0;
				int liga_junta1 = 1;
				int liga_junta2 = 1;
				// Joint 1 sits at the piece's local end z -0.5. If that point is more than 3 units
				// from conecta1, the piece is treated as not attached there, and no joint is made.
				if (tipo_material != 4 && conecta1)
				{
					j1_pos = transform.TransformPoint(new Vector3(0, 0, -0.5f));
					j1_dist = Vector3.Distance(j1_pos, conecta1.transform.position);
					if (j1_dist > 3)
					{
						Debug.Log("Junta1 DISTANTE > 3: " + gameObject.name);
						liga_junta1 = 0;
					}
				}
				// The fixed and double flags are read from the stored anchors (conecta1_real and
				// conecta2_real), not from the current targets.
				if (conecta1 && tipo_material != 4 && liga_junta1 == 1)
				{
					ancora_scri = (BAncora)conecta1_real.GetComponent(typeof(BAncora));
					ancora2_scri = (BAncora)conecta2_real.GetComponent(typeof(BAncora));
					if (ancora_scri.fixo == 1)
					{
						em_fixo = 1;
					}
					// A double anchor hands over one of its two sub-anchors: ancora1 when the
					// piece is at or left of it in x, otherwise ancora2. The other end's anchor is
					// then marked movable.
					if (ancora_scri.dupla == 1)
					{
						ok_junta1 = 1;
						if (transform.position.x <= conecta1.transform.position.x)
						{
							conecta1 = ancora_scri.ancora1;
						}
						if (transform.position.x > conecta1.transform.position.x)
						{
							conecta1 = ancora_scri.ancora2;
						}
						ancora2_scri.movel = 1;
					}
					// The joint count is global and is raised once per joint created. These joints
					// break under forca_quebra and torque_quebra.
					junta1 = (HingeJoint)gameObject.AddComponent(typeof(HingeJoint));
					junta1.connectedBody = conecta1.rigidbody;
					globais_scri.juntas++;
					junta1.axis = new Vector3(0, 0, 0);
					if (ok_junta1 == 0 && ancora_scri.fixo == 1)
					{
						junta1.axis = new Vector3(0, 0, 0);
						junta1.useLimits = true;
					}
					junta1.anchor = new Vector3(0, 0, -0.5f);
					junta1.breakForce = forca_quebra;
					junta1.breakTorque = torque_quebra;
					// Limits of ±4 with a small bounce keep ordinary members almost rigid at the
					// pin. Cables below are widened to ±80 on a different axis so they can swing.
					usa_limites = 1;
					limite_min = -4;
					limite_max = 4;
					junta1.useLimits = true;
					limites = junta1.limits;
					limites.min = limite_min;
					limites.max = limite_max;
					limites.minBounce = 0.1f;
					limites.maxBounce = 0.1f;
					junta1.limits = limites;
					if (tipo_material == 3)
					{
						junta1.axis = new Vector3(1, 1, 0);
						limites = junta1.limits;
						limites.min = -80;
						limites.max = 80;
						limites.minBounce = 0.1f;
						limites.maxBounce = 0.1f;
						junta1.limits = limites;
					}
					// An optional spring on the hinge, with stiffness, damping and target angle
					// taken from fields of this piece.
					if (usa_mola == 1)
					{
						junta1.useSpring = true;
						mola = junta1.spring;
						mola.spring = spring_fator;
						mola.damper = spring_damper;
						mola.targetPosition = spring_target;
						junta1.spring = mola;
					}
				}
				if (tipo_material != 4 && conecta2)
				{
					j2_pos = transform.TransformPoint(new Vector3(0, 0, 0.5f));
					j2_dist = Vector3.Distance(j2_pos, conecta2.transform.position);
					if (j2_dist > 3)
					{
						Debug.Log("Junta2 DISTANTE > 3: " + gameObject.name);
						liga_junta2 = 0;
					}
				}
				// Joint 2 mirrors joint 1 at local z +0.5. It reuses limite_min and limite_max
				// from the joint-1 block, so without joint 1 it keeps whatever values those fields
				// already held.
				if (conecta2 && tipo_material != 4 && liga_junta2 == 1)
				{
					ancora_scri = (BAncora)conecta1_real.GetComponent(typeof(BAncora));
					ancora2_scri = (BAncora)conecta2_real.GetComponent(typeof(BAncora));
					if (ancora2_scri.dupla == 1)
					{
						ok_junta2 = 1;
						if (transform.position.x <= conecta2.transform.position.x)
						{
							conecta2 = ancora2_scri.ancora1;
						}
						if (transform.position.x > conecta2.transform.position.x)
						{
							conecta2 = ancora2_scri.ancora2;
						}
						ancora_scri.movel = 1;
					}
					if (ancora2_scri.fixo == 1)
					{
						em_fixo = 1;
					}
					junta2 = (HingeJoint)gameObject.AddComponent(typeof(HingeJoint));
					junta2.connectedBody = conecta2.rigidbody;
					globais_scri.juntas++;
					junta2.anchor = new Vector3(0, 0, 0.5f);
					junta2.axis = new Vector3(0, 0, 0);
					if (ok_junta2 == 0 && ancora2_scri.fixo == 1)
					{
						junta2.axis = new Vector3(0, 0, 0);
						junta2.useLimits = true;
					}
					junta2.breakForce = forca_quebra;
					junta2.breakTorque = torque_quebra;
					junta2.useLimits = true;
					limites = junta2.limits;
					limites.min = limite_min;
					limites.max = limite_max;
					limites.minBounce = 0.1f;
					limites.maxBounce = 0.1f;
					junta2.limits = limites;
					if (tipo_material == 3)
					{
						junta2.axis = new Vector3(1, 1, 0);
						limites = junta2.limits;
						limites.min = -80;
						limites.max = 80;
						limites.minBounce = 0.1f;
						limites.maxBounce = 0.1f;
						junta2.limits = limites;
					}
					if (usa_mola == 1)
					{
						junta2.useSpring = true;
						mola = junta2.spring;
						mola.spring = spring_fator;
						mola.damper = spring_damper;
						mola.targetPosition = spring_target;
						junta2.spring = mola;
					}
				}
				// Decks can join up to four anchors, always with no distance check at creation and
				// with no limits or springs.
				if (tipo_material == 4)
				{
					if (conecta1)
					{
						ancora_scri = (BAncora)conecta1_real.GetComponent(typeof(BAncora));
						if (ancora_scri.dupla == 1)
						{
							if (transform.position.x <= conecta1.transform.position.x)
							{
								conecta1 = ancora_scri.ancora1;
							}
							if (transform.position.x > conecta1.transform.position.x)
							{
								conecta1 = ancora_scri.ancora2;
							}
						}
						junta1 = (HingeJoint)gameObject.AddComponent(typeof(HingeJoint));
						junta1.connectedBody = conecta1.rigidbody;
						globais_scri.juntas++;
						junta1.axis = new Vector3(0, 0, 0);
						ancora_pos = junta1.anchor;
						ancora_pos.x = 0;
						ancora_pos.z = 0.5f;
						junta1.anchor = ancora_pos;
						junta1.breakForce = forca_quebra;
						junta1.breakTorque = torque_quebra;
					}
					if (conecta2)
					{
						ancora2_scri = (BAncora)conecta2_real.GetComponent(typeof(BAncora));
						if (ancora2_scri.dupla == 1)
						{
							if (transform.position.x <= conecta2.transform.position.x)
							{
								conecta2 = ancora2_scri.ancora1;
							}
							if (transform.position.x > conecta2.transform.position.x)
							{
								conecta2 = ancora2_scri.ancora2;
							}
						}
						junta2 = (HingeJoint)gameObject.AddComponent(typeof(HingeJoint));
						junta2.connectedBody = conecta2.rigidbody;
						globais_scri.juntas++;
						junta2.axis = new Vector3(0, 0, 0);
						junta2.anchor = new Vector3(0, -0.5f, 0.5f);
						junta2.breakForce = forca_quebra;
						junta2.breakTorque = torque_quebra;
					}
					if (conecta3)
					{
						ancora_scri = (BAncora)conecta3_real.GetComponent(typeof(BAncora));
						if (ancora_scri.dupla == 1)
						{
							if (transform.position.x <= conecta3.transform.position.x)
							{
								conecta3 = ancora_scri.ancora1;
							}
							if (transform.position.x > conecta3.transform.position.x)
							{
								conecta3 = ancora_scri.ancora2;
							}
						}
						junta3 = (HingeJoint)gameObject.AddComponent(typeof(HingeJoint));
						junta3.connectedBody = conecta3.rigidbody;
						globais_scri.juntas++;
						junta3.axis = new Vector3(0, 0, 0);
						junta3.anchor = new Vector3(0, -0.5f, 0.5f);
						junta3.breakForce = forca_quebra;
						junta3.breakTorque = torque_quebra;
					}
					if (conecta4)
					{
						ancora_scri = (BAncora)conecta4_real.GetComponent(typeof(BAncora));
						if (ancora_scri.dupla == 1)
						{
							if (transform.position.x <= conecta4.transform.position.x)
							{
								conecta4 = ancora_scri.ancora1;
							}
							if (transform.position.x > conecta4.transform.position.x)
							{
								conecta4 = ancora_scri.ancora2;
							}
						}
						junta4 = (HingeJoint)gameObject.AddComponent(typeof(HingeJoint));
						junta4.connectedBody = conecta4.rigidbody;
						globais_scri.juntas++;
						junta4.axis = new Vector3(0, 0, 0);
						junta4.anchor = new Vector3(0, -0.5f, 0.5f);
						junta4.breakForce = forca_quebra;
						junta4.breakTorque = torque_quebra;
					}
					// Each deck joint anchor is moved to the corner facing its anchor: x is ±0.5
					// and z is ±0.5 depending on which side the anchor lies. The joint is then
					// destroyed if that corner is more than 3 units away. For example, an anchor
					// to the right and in front gives (0.5, y, 0.5).
					if (conecta1)
					{
						ancora_pos = junta1.anchor;
						if (conecta1.transform.position.x > transform.position.x)
						{
							ancora_pos.x = 0.5f;
						}
						else
						{
							ancora_pos.x = -0.5f;
						}
						if (conecta1.transform.position.z > transform.position.z)
						{
							ancora_pos.z = 0.5f;
						}
						else
						{
							ancora_pos.z = -0.5f;
						}
						junta1.anchor = ancora_pos;
						j1_pos = transform.TransformPoint(junta1.anchor);
						j1_dist = Vector3.Distance(j1_pos, conecta1.transform.position);
						if (j1_dist > 3)
						{
							Debug.Log("DECK - REMOVE Junta1 DISTANTE > 3: " + gameObject.name);
							UnityEngine.Object.Destroy(junta1);
						}
					}
					else
					{
						Debug.Log("DECK - sem conecta1....");
					}
					if (conecta2)
					{
						ancora_pos = junta2.anchor;
						if (conecta2.transform.position.x > transform.position.x)
						{
							ancora_pos.x = 0.5f;
						}
						else
						{
							ancora_pos.x = -0.5f;
						}
						if (conecta2.transform.position.z > transform.position.z)
						{
							ancora_pos.z = 0.5f;
						}
						else
						{
							ancora_pos.z = -0.5f;
						}
						junta2.anchor = ancora_pos;
						j1_pos = transform.TransformPoint(junta2.anchor);
						j1_dist = Vector3.Distance(j1_pos, conecta2.transform.position);
						if (j1_dist > 3)
						{
							Debug.Log("DECK - REMOVE Junta2 DISTANTE > 3: " + gameObject.name);
							UnityEngine.Object.Destroy(junta2);
						}
					}
					else
					{
						Debug.Log("DECK - sem conecta2....");
					}
					if (conecta3)
					{
						ancora_pos = junta3.anchor;
						if (conecta3.transform.position.x > transform.position.x)
						{
							ancora_pos.x = 0.5f;
						}
						else
						{
							ancora_pos.x = -0.5f;
						}
						if (conecta3.transform.position.z > transform.position.z)
						{
							ancora_pos.z = 0.5f;
						}
						else
						{
							ancora_pos.z = -0.5f;
						}
						junta3.anchor = ancora_pos;
						j1_pos = transform.TransformPoint(junta3.anchor);
						j1_dist = Vector3.Distance(j1_pos, conecta3.transform.position);
						if (j1_dist > 3)
						{
							Debug.Log("DECK - REMOVE Junta3 DISTANTE > 3: " + gameObject.name);
							UnityEngine.Object.Destroy(junta3);
						}
					}
					else
					{
						Debug.Log("DECK - sem conecta3....");
					}
					if (conecta4)
					{
						ancora_pos = junta4.anchor;
						if (conecta4.transform.position.x > transform.position.x)
						{
							ancora_pos.x = 0.5f;
						}
						else
						{
							ancora_pos.x = -0.5f;
						}
						if (conecta4.transform.position.z > transform.position.z)
						{
							ancora_pos.z = 0.5f;
						}
						else
						{
							ancora_pos.z = -0.5f;
						}
						junta4.anchor = ancora_pos;
						j1_pos = transform.TransformPoint(junta4.anchor);
						j1_dist = Vector3.Distance(j1_pos, conecta4.transform.position);
						if (j1_dist > 3)
						{
							Debug.Log("DECK - REMOVE Junta4 DISTANTE > 3: " + gameObject.name);
							UnityEngine.Object.Destroy(junta4);
						}
					}
					else
					{
						Debug.Log("DECK - sem conecta4....");
					}
				}
				// Only now does the collider become solid, after the body and all joints exist.
				collider.isTrigger = false;
			}
			// Steps ativa from 0 to 1 on the first simulated frame, and from 1 to 3 on the next.
			if (ativa == 1)
			{
				ativa = 3;
			}
			if (ativa == 1)
			{
				ativa = 2;
			}
			if (ativa == 0)
			{
				ativa = 1;
			}
			// Cable breaking, after the first three simulated frames. If either joint is gone, the
			// cable visual is hidden and both joints are removed. The effect, sound and trigger
			// switch happen once, guarded by mostra_segmentos.
			if (frame_conta > 3 && ligado == 1 && rigidbody && tipo_material == 3)
			{
				if (!junta1 || !junta2)
				{
					visual_renderer.renderer.enabled = false;
					if (mostra_segmentos == 0)
					{
						if (!junta1)
						{
							Debug.Log("GM9 - J1  quebrou: " + gameObject.name);
						}
						if (!junta2)
						{
							Debug.Log("GM9 - J2  quebrou: " + gameObject.name);
						}
						pos_efeito = conecta1.transform.position;
						UnityEngine.Object.Instantiate(globais_scri.efeito_cacos02, pos_efeito, Quaternion.identity);
						cabo_forca_quebra = 1;
						som = 2;
						UnityEngine.Object.Destroy(junta1);
						UnityEngine.Object.Destroy(junta2);
						collider.isTrigger = true;
						Debug.Log("GM9 - J2  quebrou: virei trigger");
					}
					mostra_segmentos = 1;
				}
				// The slack break: if the two anchors have moved closer than they were at start
				// and the rope is not exempt, the cable snaps. Both joints are removed and both
				// colliders become triggers.
				if (conecta1 && conecta2 && junta1 && junta2 && cabo_forca_quebra_simples == 0)
				{
					dist_juntas_atual = Vector3.Distance(conecta1.transform.position, conecta2.transform.position);
					if (dist_juntas_atual < dist_juntas_inicial && nao_quebra_simples == 0)
					{
						Debug.LogWarning("**** GM 9 - dist ancoras menor ? " + gameObject.name);
						UnityEngine.Object.Instantiate(globais_scri.efeito_cacos02, transform.position, Quaternion.identity);
						som = 2;
						cabo_forca_quebra_simples = 1;
						mostra_segmentos = 1;
						UnityEngine.Object.Destroy(junta1);
						UnityEngine.Object.Destroy(junta2);
						collider.isTrigger = true;
						CapsuleCollider capsuleCollider = (CapsuleCollider)GetComponent(typeof(CapsuleCollider));
						if (capsuleCollider)
						{
							capsuleCollider.isTrigger = true;
							Debug.LogWarning("**** GM 9 setei cab trigger");
						}
					}
				}
			}
			// A joint that is missing while its flag still holds -1 has just broken. The flag is
			// set to 1 so the effect, sound and camera event fire only once. In this method, the
			// flag is set to -1 only in the especie 1 block below, while the joint exists.
			if (ligado == 1 && rigidbody)
			{
				if (!junta1 && j1_quebrou == -1)
				{
					j1_quebrou = 1;
					som = 2;
					if (conecta1)
					{
						pos_efeito = conecta1.transform.position;
						UnityEngine.Object.Instantiate(globais_scri.efeito_quebra, pos_efeito, Quaternion.identity);
						if (tipo_material == 1)
						{
							UnityEngine.Object.Instantiate(globais_scri.efeito_cacos01, pos_efeito, Quaternion.identity);
						}
						else
						{
							UnityEngine.Object.Instantiate(globais_scri.efeito_cacos02, pos_efeito, Quaternion.identity);
						}
						// The camera's break timer is set to 2 only when it has run out, so
						// close-together breaks do not keep moving its focus point.
						if (cam && cam_scri.tempo_quebra <= 0)
						{
							cam_scri.tempo_quebra = 2;
							cam_scri.quebra_pos = pos_efeito;
						}
						if (tipo_material == 3)
						{
							Debug.Log("GM9 - J1 quebrou   - Cabo se desligou: " + gameObject.name);
							visual_renderer.renderer.enabled = false;
						}
					}
				}
				if (!junta2 && j2_quebrou == -1)
				{
					j2_quebrou = 1;
					som = 2;
					if (conecta2)
					{
						pos_efeito = conecta2.transform.position;
						UnityEngine.Object.Instantiate(globais_scri.efeito_quebra, pos_efeito, Quaternion.identity);
						if (tipo_material == 1)
						{
							UnityEngine.Object.Instantiate(globais_scri.efeito_cacos01, pos_efeito, Quaternion.identity);
						}
						else
						{
							UnityEngine.Object.Instantiate(globais_scri.efeito_cacos02, pos_efeito, Quaternion.identity);
						}
						if (cam && cam_scri.tempo_quebra <= 0)
						{
							cam_scri.tempo_quebra = 2;
							cam_scri.quebra_pos = pos_efeito;
						}
					}
					if (tipo_material == 3)
					{
						Debug.Log("GM9 - J2 quebrou   - Cabo se desligou: " + gameObject.name);
						visual_renderer.renderer.enabled = false;
					}
				}
			}
			// Arms break detection for each joint that exists. It also asks for a creak sound when
			// a joint is bent more than 3 and turning faster than 12, but only if this piece's
			// audio is idle.
			if (ligado == 1 && especie == 1)
			{
				if (junta1)
				{
					j1_quebrou = -1;
					j1_angulo = junta1.angle;
					j1_velo = junta1.velocity;
					if (Mathf.Abs(j1_angulo) > 3 && Mathf.Abs(j1_velo) > 12 && audio && !audio.isPlaying)
					{
						som = 1;
					}
				}
				if (junta2)
				{
					j2_quebrou = -1;
					j2_angulo = junta2.angle;
					j2_velo = junta2.velocity;
					if (Mathf.Abs(j2_angulo) > 3 && Mathf.Abs(j2_velo) > 12 && audio && !audio.isPlaying)
					{
						som = 1;
					}
				}
			}
		}
		// When this piece's clip ends, it gives back its slot in the matching global counter: 1
		// creak, 2 break, 3 hit. This keeps the counters equal to the number of sounds playing.
		if (som_tocando != 0 && !audio.isPlaying)
		{
			if (som_tocando == 1)
			{
				globais_scri.som_range_total = globais_scri.som_range_total - 1;
			}
			if (som_tocando == 2)
			{
				globais_scri.som_quebra_total = globais_scri.som_quebra_total - 1;
			}
			if (som_tocando == 3)
			{
				globais_scri.som_bate_total = globais_scri.som_bate_total - 1;
			}
			som_tocando = 0;
		}
		if (tempo_som1 > 0)
		{
			tempo_som1 -= 1 * Time.deltaTime;
		}
		// Handles a queued sound request. It is dropped if the same kind is already playing here,
		// or if too many are playing: more than 5 creaks, or more than 10 breaks or hits. The
		// limits are checked against the copies taken from the globals at the top of the frame.
		if (som != 0 && audio)
		{
			int sorteio = 0;
			if (som_tocando == 1 && audio.isPlaying && som == 1)
			{
				som = 0;
			}
			if (som_tocando == 2 && audio.isPlaying && som == 2)
			{
				som = 0;
			}
			if (som_tocando == 3 && audio.isPlaying && som == 3)
			{
				som = 0;
			}
			if (som == 1 && som_range_total > 5)
			{
				som = 0;
			}
			if (som == 2 && som_quebra_total > 10)
			{
				som = 0;
			}
			if (som == 3 && som_bate_total > 10)
			{
				som = 0;
			}
			if (som == 1 && especie == 1)
			{
				audio.rolloffMode = AudioRolloffMode.Logarithmic;
				audio.minDistance = 50f;
				audio.maxDistance = 650f;
				// A new creak clip is chosen only after the cooldown ends. Otherwise the last clip
				// replays. The cooldown is 6.14 plus a whole number from 1 to 4, so 7.14 to 10.14
				// seconds.
				if (tempo_som1 <= 0)
				{
					// Range(0, 4000) on ints returns 0 to 3999, so the first clip covers 1001
					// values and the others 1000 each, which is close to an even split. The same
					// pick is used for breaks and hits.
					sorteio = UnityEngine.Random.Range(0, 4000);
					if (sorteio <= 1000)
					{
						audio.clip = som_junta1;
					}
					if (sorteio > 1000 && sorteio <= 2000)
					{
						audio.clip = som_junta2;
					}
					if (sorteio > 2000 && sorteio <= 3000)
					{
						audio.clip = som_junta3;
					}
					if (sorteio > 3000 && sorteio <= 4000)
					{
						audio.clip = som_junta4;
					}
					tempo_som1 = 6.14f + UnityEngine.Random.Range(1, 5);
				}
				globais_scri.som_range_total = globais_scri.som_range_total + 1;
				som_tocando = 1;
			}
			if (som == 2)
			{
				audio.rolloffMode = AudioRolloffMode.Logarithmic;
				audio.minDistance = 300f;
				audio.maxDistance = 4000f;
				sorteio = UnityEngine.Random.Range(0, 4000);
				if (sorteio <= 1000)
				{
					audio.clip = som_quebra1;
				}
				if (sorteio > 1000 && sorteio <= 2000)
				{
					audio.clip = som_quebra2;
				}
				if (sorteio > 2000 && sorteio <= 3000)
				{
					audio.clip = som_quebra3;
				}
				if (sorteio > 3000 && sorteio <= 4000)
				{
					audio.clip = som_quebra4;
				}
				globais_scri.som_quebra_total = globais_scri.som_quebra_total + 1;
				som_tocando = 2;
			}
			if (som == 3)
			{
				audio.rolloffMode = AudioRolloffMode.Logarithmic;
				audio.minDistance = 50f;
				audio.maxDistance = 2500f;
				// A hit from a body still moving faster than 0.5 adds 0.1 to camera shake.
				if (rigidbody && !(rigidbody.velocity.magnitude <= 0.5f) && cam)
				{
					cam_scri.shake = cam_scri.shake + 0.1f;
				}
				sorteio = UnityEngine.Random.Range(0, 4000);
				if (sorteio <= 1000)
				{
					audio.clip = som_bate1;
				}
				if (sorteio > 1000 && sorteio <= 2000)
				{
					audio.clip = som_bate2;
				}
				if (sorteio > 2000 && sorteio <= 3000)
				{
					audio.clip = som_bate3;
				}
				if (sorteio > 3000 && sorteio <= 4000)
				{
					audio.clip = som_bate4;
				}
				globais_scri.som_bate_total = globais_scri.som_bate_total + 1;
				som_tocando = 3;
			}
			if (som == 5)
			{
				audio.clip = som_pistao1;
			}
			som = 0;
			audio.Play();
		}
		// Back to editing: resets all run state, restores the stored anchor targets (double
		// anchors may have redirected them), and removes the physics so the next start rebuilds
		// them.
		if (ligado == 0)
		{
			frame_conta = 0;
			pistao_modo = 0;
			sinal_sobe = 0;
			if (tipo_material == 7)
			{
				ativa = 0;
			}
			if (tipo_material == 3)
			{
				visual_renderer.renderer.enabled = true;
			}
			if (conecta1_real)
			{
				conecta1 = conecta1_real;
			}
			if (conecta2_real)
			{
				conecta2 = conecta2_real;
			}
			if (conecta3_real)
			{
				conecta3 = conecta3_real;
			}
			if (conecta4_real)
			{
				conecta4 = conecta4_real;
			}
			if (hingeJoint)
			{
				UnityEngine.Object.Destroy(hingeJoint);
			}
			collider.isTrigger = true;
			mini_timer = 0;
			if (rigidbody)
			{
				if (junta1)
				{
					UnityEngine.Object.Destroy(junta1);
				}
				if (junta2)
				{
					UnityEngine.Object.Destroy(junta2);
				}
				if (junta3)
				{
					UnityEngine.Object.Destroy(junta3);
				}
				if (junta4)
				{
					UnityEngine.Object.Destroy(junta4);
				}
				UnityEngine.Object.Destroy(rigidbody);
				// Ropes lose their segment chain and line, and regain unit x and y scale with z
				// equal to their created length.
				if (especie == 5)
				{
					Destroy_corda();
					if (line)
					{
						UnityEngine.Object.Destroy(line);
					}
					Vector3 localScale = transform.localScale;
					localScale.x = 1;
					localScale.y = 1;
					localScale.z = tamanho_cria;
					transform.localScale = localScale;
				}
				if (tipo_material == 5)
				{
					pistao_modo = 0;
					sinal_sobe = 0;
					StartCoroutine_Auto(Destroy_pistao());
				}
				cor = renderer.material.color;
				cor.r = cor_normal;
				cor.g = cor_normal;
				cor.b = cor_normal;
				renderer.material.color = cor;
				// The piece returns to the pose stored when it was placed or last moved. The
				// colliders are then enlarged for picking: 2 by 2 by 1 for most pieces, 1 by 1 by
				// 1.1 for especie 4 or above 40, and a small sphere for cables.
				transform.position = posicao_inicial;
				transform.rotation = rotacao_inicial;
				ativa = 0;
				if (tipo_material != 3)
				{
					tamanho = box_col.size;
					tamanho.x = 2;
					tamanho.y = 2;
					tamanho.z = 1;
					box_col.size = tamanho;
				}
				if (tipo_material == 3)
				{
					sphere_col = (SphereCollider)GetComponent(typeof(SphereCollider));
					if (sphere_col)
					{
						sphere_col.radius = 0.04f;
					}
				}
				if (especie == 4 || especie > 40)
				{
					tamanho = box_col.size;
					tamanho.x = 1;
					tamanho.y = 1;
					tamanho.z = 1.1f;
					box_col.size = tamanho;
				}
			}
		}
		// Stress display starts after the first four simulated frames, so the settling jolt is not
		// counted. stress_modo selects the measure: 1 movement, 2 joint speed, 3 spin, 4 a blend
		// of the first two. The piece with the largest value in the selected mode records itself
		// in the globals.
		if (mostra_stress && ligado == 1 && frame_conta > 4)
		{
			sou_maior_stress = 0;
			mostrando_stress = 1;
			// Distance moved since last frame, divided by the time scale so slow motion does not
			// shrink the reading. For example, 0.01 moved at time scale 0.5 counts as 0.02. Paused
			// (time scale 0) nothing moves.
			stress_movimento = Time.timeScale > 0 ? Vector3.Distance(transform.position, posicao_anterior) * (1 / Time.timeScale) : 0;
			posicao_anterior = transform.position;
			// Fixed-anchored members (especie 1) count their movement double.
			if (em_fixo == 1 && especie == 1)
			{
				stress_movimento *= 2;
			}
			if (stress_modo == 1 && ligado == 1 && rigidbody && tipo_material < 40 && tipo_material != 4)
			{
				stress_movimento_maior = globais_scri.stress_movimento_maior;
				if (!(stress_movimento < stress_movimento_maior) && junta1 && junta2)
				{
					globais_scri.stress_movimento_maior = stress_movimento;
					globais_scri.stress_movimento_objeto = gameObject;
					sou_maior_stress = 1;
				}
				// For example, a movement of 0.02 gives 0.02 × 618 = 12.36 per second. At a frame
				// time of 0.02, that adds about 0.25 to stress_acumula.
				stress_acumula += stress_movimento * 618 * Time.deltaTime;
			}
			if (junta1)
			{
				junta1_velo = junta1.velocity;
			}
			if (junta2)
			{
				junta2_velo = junta2.velocity;
			}
			// Sums the absolute hinge speeds. A joint that has broken keeps its last recorded
			// speed in the sum.
			juntas_velo = Mathf.Abs(junta1_velo) + Mathf.Abs(junta2_velo);
			stress_juntas = juntas_velo;
			if (em_fixo == 1)
			{
				stress_juntas *= 2;
			}
			if (stress_modo == 2 && ligado == 1 && rigidbody && junta1 && junta2 && tipo_material != 4 && tipo_material < 40)
			{
				stress_juntas_maior = globais_scri.stress_juntas_maior;
				if (!(stress_juntas < stress_juntas_maior))
				{
					globais_scri.stress_juntas_maior = stress_juntas;
					globais_scri.stress_juntas_objeto = gameObject;
					sou_maior_stress = 1;
				}
				stress_acumula += stress_juntas / 6.18f * Time.deltaTime;
			}
			if (rigidbody)
			{
				stress_rig_move = rigidbody.angularVelocity.magnitude;
			}
			if (stress_modo == 3 && ligado == 1 && rigidbody && junta1 && junta2 && tipo_material != 4 && tipo_material < 40)
			{
				stress_rig_maior = globais_scri.stress_rig_maior;
				if (!(stress_rig_move < stress_rig_maior))
				{
					globais_scri.stress_rig_maior = stress_rig_move;
					globais_scri.stress_rig_objeto = gameObject;
					sou_maior_stress = 1;
				}
				// Spin is weighted 618 / 3 = 206 per second.
				stress_acumula += stress_rig_move * 618 / 3 * Time.deltaTime;
			}
			if (stress_modo == 4 && ligado == 1 && rigidbody && junta1 && junta2 && tipo_material != 4 && tipo_material < 40)
			{
				// The blend averages movement × 618 and joint speed / 6.18. For example, 0.01 and
				// 30 give (6.18 + 4.85) / 2 ≈ 5.5 per second.
				stress_total = (stress_movimento * 618 + stress_juntas / 6.18f) / 2;
				stress_total_maior = globais_scri.stress_total_maior;
				if (!(stress_total < stress_total_maior))
				{
					globais_scri.stress_total_maior = stress_total;
					globais_scri.stress_total_objeto = gameObject;
					sou_maior_stress = 1;
				}
				stress_acumula += stress_total * Time.deltaTime;
				// Cables in the blended mode also add every change in anchor distance directly,
				// with no time scaling. The distance is updated in the cable block above.
				if (tipo_material == 3)
				{
					if (dist_juntas_atual != dist_juntas_atual_last)
					{
						float diferenca = Mathf.Abs(dist_juntas_atual - dist_juntas_atual_last);
						stress_acumula += diferenca;
					}
					dist_juntas_atual_last = dist_juntas_atual;
				}
			}
			cor = renderer.material.color;
			if (!(cor.r >= cor_dest))
			{
				cor.r = cor.r + 0.95f * Time.deltaTime;
				if (!(cor.r <= cor_dest))
				{
					cor.r = cor_dest;
				}
				renderer.material.color = cor;
			}
			if (!(cor.r <= cor_dest))
			{
				cor.r = cor.r - 0.75f * Time.deltaTime;
				if (!(cor.r >= cor_dest))
				{
					cor.r = cor_dest;
				}
				renderer.material.color = cor;
			}
			// Stress is held between 0 and 2 and mapped to colour. Red is cor_normal plus stress,
			// and green is 2 minus red. For example, with cor_normal 0.6 and stress 0.5, red is
			// 1.1 and green is 0.9. At the full 2, red gets another 1.
			stress_acumula = Mathf.Clamp(stress_acumula, 0f, 2f);
			cor.r = cor_normal + stress_acumula;
			cor.g = 2f - cor.r;
			cor.b = cor_normal;
			if (stress_acumula == 2f)
			{
				cor.r = cor.r + stress_acumula / 2;
			}
			// A piece that has lost either joint shows a fixed broken colour, whatever its stress.
			if (!junta1 || !junta2)
			{
				cor.r = 1.3f;
				cor.g = 0.3f;
				cor.b = 0.1f;
			}
			renderer.material.color = cor;
			// Decays by 0.444 per second, so a full 2 fades in about 4.5 s without new input.
			if (stress_acumula > 0)
			{
				stress_acumula -= 0.444f * Time.deltaTime;
			}
		}
		else if (mostrando_stress == 1)
		{
			mostrando_stress = 0;
			cor = renderer.material.color;
			cor.r = cor_normal;
			cor.g = cor_normal;
			cor.b = cor_normal;
			renderer.material.color = cor;
		}
		// Single selection keeps its blue tint this frame even if the global selection has moved
		// to another object. The flag is cleared, so the tint fades from the next frame.
		if (selecionado == 1)
		{
			if (globais_scri.selecionado != gameObject)
			{
				selecionado = 0;
			}
			cor = renderer.material.color;
			cor.r = 0.8f;
			cor.g = 0.8f;
			cor.b = 2.5f;
			renderer.material.color = cor;
		}
	}
}
