/*
 * Handles a building piece's mouse hover, selection tinting, removal into the undo list, hover
 * tooltip and joint-break reaction, and builds a cable as a chain of capsule segments linked by
 * small spheres between two anchors. Cria_corda_nova sizes and places the segments, stores them in
 * joints and entre_juntas, then calls Liga_corda, which adds rigidbodies and hinge joints and
 * wakes the chain. LateUpdate then redraws the line renderer through those segments each frame.
 * Selection, break counts, statistics and undo go through the shared globais_scri and cursor_scri
 * objects.
 */
using System;
using UnityEngine;

public partial class BPeca : MonoBehaviour {
	
	public void OnMouseOver () {
		
		// Hover and selection work only when ligado is not 1, modo_menu is 0 and final_mapa is not
		// 1.
		if (ligado == 1 || modo_menu != 0 || final_mapa == 1) return; 
		
		mouse_sobre = 1;

		if (ligado == 0) {
			// Color is a struct, so each channel is changed on a copy and written back; the result
			// is the tint (0.8, 0.8, 1.5).
			float cor_r = 0.8f;
			Color cor = renderer.material.color;
			cor.r = cor_r;
			renderer.material.color = cor;
			
			float cor_g = 0.8f;
			cor = renderer.material.color;
			cor.g = cor_g;
			renderer.material.color = cor;
			
			float cor_b = 1.5f;
			cor = renderer.material.color;
			cor.b = cor_b;
			renderer.material.color = cor;
		}
		
		// Selection toggles only when pontos is 0, on a right click or on a left click with either
		// Shift held.
		if ((pontos == 0 && Input.GetMouseButtonDown (1)) || 
		    (pontos == 0 && Input.GetMouseButtonDown (0) && (Input.GetKey (KeyCode.RightShift) || Input.GetKey (KeyCode.LeftShift)))) {
			
			// Asks the cursor for sound 4, but only when cursor_obj is set.
			if (cursor_obj) cursor_scri.som = 4;
			
			if (selecionado == 0) {
				// The global selection is set to this piece before Zera_selecao is called.
				selecionado = 1;
				globais_scri.selecionado = gameObject;
				globais_scri.Zera_selecao();
			} else {
				selecionado = 0;
				globais_scri.selecionado = null;
				
				// Deselecting sets all three channels to cor_normal, which removes the hover tint.
				float cor_r = cor_normal;
				Color cor = renderer.material.color;
				cor.r = cor_r;
				renderer.material.color = cor;
				
				float cor_g = cor_normal;
				cor = renderer.material.color;
				cor.g = cor_g;
				renderer.material.color = cor;
				
				float cor_b = cor_normal;
				cor = renderer.material.color;
				cor.b = cor_b;
				renderer.material.color = cor;
			}
		}
	}
	
	/// <summary>
	/// Does nothing unless cursor_obj is set. Each removed object is added to the undo list and
	/// deactivated, not destroyed.
	/// </summary>
	public void Remove_peca () {
		
		if (cursor_obj) {
			// A group delete or auto delete clears its flag and skips Undo_next, so this removal
			// is added to the undo step already open. A single delete opens a new step with
			// acao_atual 2.
			if (delete_grupo == 1 || auto_delete == 1) {
				auto_delete = 0;
				delete_grupo = 0;
			} else {
				cursor_scri.Undo_next();
				cursor_scri.acao_atual = 2;
			}
			
			cursor_scri.Undo_add (gameObject);
			gameObject.SetActiveRecursively(false);
			
			if (meu_mirror) {
				cursor_scri.Undo_add (meu_mirror);
				meu_mirror.active = false;
				meu_mirror.SetActiveRecursively(false);
			}
			if (x1) {
				cursor_scri.Undo_add (x1);
				x1.SetActiveRecursively(false);
			}
			if (x2) {
				cursor_scri.Undo_add (x2);
				x2.SetActiveRecursively(false);
			}

			//destroi imagens dos pontos de conexao se o mirror ainda existir
			if (tipo_material == 7) {
				if (conecta1) {
					cursor_scri.Undo_add (conecta1);
					conecta1.SetActiveRecursively(false);
				}

				if (meu_mirror) {
					GameObject go_img = null;
					// This reassigns the peca_scri field to the mirror's BPeca, and it keeps that
					// value after the method returns.
					peca_scri = meu_mirror.GetComponent<BPeca>();
					go_img = peca_scri.conecta1;
					if (go_img) {	
						cursor_scri.Undo_add (go_img);
						go_img.SetActiveRecursively(false);
					}
				}				
			}
				
			if (tipo_material == 7) {
				// Starts Checar_juntas as a coroutine on the globais object, so it runs on that
				// object rather than on this piece.
				globais_scri.StartCoroutine_Auto(globais_scri.Checar_juntas());
				Debug.Log("PILAR NAO REMOVE");
			}
			
			// Statistics are refreshed only when globais is set.
			if (globais) globais_scri.Atualiza_estatisticas();
		}
	}
	
	public void OnMouseExit () {
		// Leaving the piece resets the click, auto-focus timer and hover flags that OnMouseOver
		// and other code read.
		clicou_peca = 0;
		auto_foco_tempo = 0;
		mouse_sobre = 0;
	}
	
	/// <summary>
	/// Draws only when augu is 1. The y value is flipped because GUI coordinates start at the top
	/// of the screen and mouse coordinates at the bottom, so the label appears 20 px right of and
	/// 60 px above the cursor.
	/// </summary>
	public void OnGUI () {
		if (augu == 1) {
			int posicao_x = 0;
			int posicao_y = 0;
			string popstring = String.Empty;
			posicao_x = (int)(Input.mousePosition.x + 20);
			posicao_y = (int)((Screen.height) - (Input.mousePosition.y) - 60);
			
			// When ligado is 1, velocity and per-joint data are added for each joint that still
			// exists.
			if (ligado == 1 && mouse_sobre == 1) {
				popstring = ("Tipo: " + tipo_material + " Tamanho: " + tamanho + " Peso: " + peso_calculado);
				
				popstring = popstring + ("\nVelo: " + velo + "Velo ang: " + velo_angular);
				if (junta1) popstring = popstring + ("\nJ1 velo: " + junta1.velocity + "\nJ1 angulo: " + junta1.angle);
				if (junta2) popstring = popstring + ("\nJ2 velo: " + junta2.velocity + "\nJ2 angulo: " + junta2.angle);
				GUI.Label(new Rect (posicao_x, posicao_y, 300, 120), popstring);
			}
			
			if (ligado == 0 && mouse_sobre == 1) {
				popstring = ("Tipo: " + tipo_material + " Tamanho: " + tamanho + " Peso: " + peso_calculado);
				GUI.Label(new Rect (posicao_x, posicao_y, 300, 120), popstring);
			}
		}	
	}
	
	public void OnJointBreak (float breakForce) {
		// Reads ligado again from the globals, and breaks are counted only when it is 1.
		ligado = globais_scri.ligado;
		
		if (ligado == 1) {
			if (mostrar_quebras == 1) {
				// If mostrar_quebras is 1, red rises by 0.3 and green by 0.1, so each extra break
				// makes the piece redder.
				float cor_r = renderer.material.color.r + 0.3f;
				Color cor = renderer.material.color;
				cor.r = cor_r;
				renderer.material.color = cor;
				
				float cor_g = renderer.material.color.g + 0.1f;
				cor = renderer.material.color;
				cor.g = cor_g;
				renderer.material.color = cor;
			}
			
			globais_scri.quebras = globais_scri.quebras + 1;
			quebrou ++;
		//Instantiate Effect when broke force exceed limit of Joint
			if (!junta1) {
				if (conecta1) {
					Instantiate(quebra1, conecta1.transform.position, Quaternion.identity);
					Debug.Log("QUEBRA JUNTA 1: " + gameObject.name);
				} else {
					Debug.Log("PECA SEM CONECTA1 ?");
				}
			}
			else if (!junta2) {
				if (conecta2) {
					Instantiate(quebra1, conecta2.transform.position, Quaternion.identity);
					Debug.Log("QUEBRA JUNTA 2: " + gameObject.name);
				} else {
					Debug.Log("PECA SEM CONECTA2 ?");
				}
			}
		}
	}
	
	public void LateUpdate () {
		int i = 0;
		// For especie 5 the first vertex sits on conecta1, the last on conecta2 and the ones
		// between on joints[i]. This runs in LateUpdate, after the frame's Update calls have moved
		// things.
		if (especie == 5 && line) {
			for (i = 0; i < segmentos; ++i) if (i == 0) line.SetPosition(i, conecta1.transform.position); else if (i == (segmentos - 1)) line.SetPosition(i, conecta2.transform.position); else line.SetPosition(i, joints[i].transform.position);
		}
	}

	public void Destroy_corda () {
		int i = 0;
		// Destroys every segment and every sphere between them. The arrays are not cleared, so
		// they keep references to destroyed objects.
		for (i = 0; i < joints.Length; i ++) Destroy(joints[i]);
		for (i = 0; i < entre_juntas.Length; i ++) Destroy(entre_juntas[i]);
	}

	public void Desliga_corda () {
		int i = 0;
		for (i = 0; i < joints.Length; i ++) {
			Destroy(joints[i]);
		}
		for (i = 0; i < entre_juntas.Length; i ++) {
			Destroy(entre_juntas[i]);
		}
	}

	public void Cria_corda_nova () {
		ancora_scri = conecta1_real.GetComponent<BAncora>();
		// For a double anchor, ancora1 is used when the piece is at or left of the anchor on x,
		// otherwise ancora2. The second test compares against the conecta1 value the first test
		// may have just set.
		if (ancora_scri.dupla == 1) {
			if (transform.position.x <= conecta1.transform.position.x) conecta1 = ancora_scri.ancora1;
			if (transform.position.x > conecta1.transform.position.x) conecta1 = ancora_scri.ancora2;
		}
		
		ancora2_scri = conecta2_real.GetComponent<BAncora>();
		if (ancora2_scri.dupla == 1) {
			if (transform.position.x <= conecta2.transform.position.x) conecta2 = ancora2_scri.ancora1;
			if (transform.position.x > conecta2.transform.position.x) conecta2 = ancora2_scri.ancora2;
		}
		
		GameObject go = null;
		Vector3 v3_ponto1;
		Vector3 v3_ponto2;
		GameObject go_anterior = null;
		float seg_de_corda = 0.3f; //tamanho do pedaco de corda em unity
		float corda_total = 0; //tamanho da corda total desse cabo
		float corda_distancia = 0; //distancia entre ponto 1 e ponto 2 na hora de criar :P
		float corda_sobrou = 0; //sobra de distancia entre ponto 1 e ponto 2
		float segmento_grande = 8; //tamanho do segmento de corda
		
		v3_ponto1 = conecta1.transform.position;
		v3_ponto2 = conecta2.transform.position;
		
		corda_total = Vector3.Distance(v3_ponto1, v3_ponto2);
		// Integer division truncates toward zero: a 7.5-unit span gives 2, so each segment is 2
		// units long; a span under 3 units would give 0, so it is split into three equal
		// segments instead.
		segmento_grande = (int)(corda_total / 3);
		if (segmento_grande == 0) segmento_grande = corda_total / 3;
		// The span divided by the segment length is rounded to get the count. For example, 7.5 / 2
		// = 3.75 gives 4 segments, and corda_sobrou = 7.5 − 8 = −0.5, a negative leftover that
		// later shortens the last piece.
		segmentos = (Vector3.Distance(v3_ponto1, v3_ponto2) / segmento_grande);
		corda_distancia = Vector3.Distance(v3_ponto1, v3_ponto2) / segmento_grande;
		segmentos = Mathf.Round(segmentos);
		corda_sobrou = corda_total - (segmentos * segmento_grande);
		
		Vector3 v3_direcao; //direcao entre ponto 1 e ponto 2

		// Dividing by the unrounded ratio makes each step exactly segmento_grande long along the
		// line: 2 units in the 7.5 example.
		v3_direcao = (v3_ponto2 - v3_ponto1) / corda_distancia;
		
		// The arrays get one slot more than the segment count. The last slot stays empty, so
		// Liga_corda treats index Length−2 as the final segment and skips the empty one.
		joints = new GameObject[(int)(segmentos + 1)];
		entre_juntas = new GameObject[(int)(segmentos + 1)];
		
		GameObject g2 = null;
	//cria os segmentos e guarda seus nomes em ordem na array
		int i = 0;
		for (i = 0; i < segmentos; i++) {
			// Segment i is centred at (i + 0.5) steps from the first anchor.
			Vector3 pos = (v3_direcao * i) + v3_ponto1 + (v3_direcao * 0.5f);
			
		//junta da corda
			go = GameObject.CreatePrimitive(PrimitiveType.Capsule);
			go.gameObject.name = gameObject.name + "_S" + i;
			go.gameObject.layer = 8;
			go.transform.position = pos;
			// The first segment points at conecta1 and later ones at the segment before them. At i
			// == 1 the first segment copies the second's rotation so it lines up with the chain.
			if (i == 0) go.transform.LookAt(conecta1.transform.position);
			else {
				go_anterior = joints[i-1];
				if (go_anterior) go.transform.LookAt(go_anterior.transform.position);
				if (i == 1) go_anterior.transform.rotation = go.transform.rotation;
			}
			
			go.transform.localScale = new Vector3(1, 1, segmento_grande); //meio da junta
			
			go.collider.material = mat_cabo_duro;
			// Segments and spheres are not drawn; the visible cable is the cabo1 copy Liga_corda
			// attaches to each segment.
			go.renderer.enabled = false;
			
			joints[i] = go.gameObject;
			go_anterior = go;

		//entre juntas da corda
			g2 = null;
			g2 = GameObject.CreatePrimitive(PrimitiveType.Sphere);
			g2.gameObject.layer = 8;
			g2.gameObject.name = gameObject.name + "_EJ" + i;
			// Each sphere sits half a step past its segment's centre, at the joint with the next
			// segment.
			g2.transform.position = go.transform.position + (v3_direcao * 0.5f);
			g2.transform.rotation = go.transform.rotation;
			
			sphere_col = g2.GetComponent<SphereCollider>();
			sphere_col.radius = 0.25f;
			sphere_col.center = new Vector3(0,0,0);
			g2.collider.material = mat_cabo_duro;
			g2.renderer.enabled = false;

			entre_juntas[i] = g2;
		}
		// The sphere after the final segment is destroyed because that segment attaches straight
		// to conecta2.
		Destroy(g2.gameObject);
		
		
		Vector3 escala_final = go.transform.localScale;
		// The leftover length is added to the final piece's z scale, and it is moved by half the
		// leftover measured in steps. In the example, −0.5 / 2 = −0.25 steps, halved to −0.125
		// steps, is −0.25 units.
		escala_final.z = go.transform.localScale.z + corda_sobrou; //UPDATE the z size of the final piece
		go.transform.localScale = escala_final;
		float resto = corda_sobrou / segmento_grande;
		go.transform.position = go.transform.position + (v3_direcao * resto / 2); //update position of final piece
		Liga_corda();
	}
	
	public void Liga_corda () {
		int angular_drag = 1; 
		float drag = 0.1f;
		int peso = 99; //teste
		float force = 0.9f; //teste
		float dumper = 0.2f;
		float bounce = 0.2f;
		int m_min = -7; //teste
		int m_max = 7; //teste
		int mola = 0; //teste
		int mola_dumper = 0; //teste
		int usa_mola = 0; //teste
		
		GameObject bola = null;
		GameObject g = null;
		GameObject g2 = null;
		GameObject g3 = null;
		
		int break_F = 2;
		int break_T = 3;
				
		int i = 0;
		// The first pass builds bodies and joints while everything is kinematic. The second pass
		// then makes the chain dynamic and puts it to sleep, so it does not jump while joints are
		// being added.
		for (i = 0; i < joints.Length; i ++) {
			bola = joints[i];
			g2 = entre_juntas[i]; 
			
		//LIGA A CORDA AQUI
			if (bola) {
				seg_scri = bola.AddComponent<BSegmento>();
				bola.AddComponent<Rigidbody>(); 
				bola.rigidbody.isKinematic = true;
				bola.rigidbody.mass = peso_material_corda;
				bola.renderer.material = mat_corda;
				bola.rigidbody.angularDrag = angular_drag;
				bola.rigidbody.drag = drag;

			//cria o visual do cabo aqui
				visual_corda = (GameObject)Instantiate(globais_scri.cabo1, bola.transform.position, bola.transform.rotation);

				Vector3 escala_visual = visual_corda.transform.localScale;
				// Visual z scale depends on segment length: up to 14 gives 1.9, over 30 gives 2.4,
				// anything between gives 3.6.
				if (bola.transform.localScale.z <= 14) escala_visual.z = 1.9f; else if (bola.transform.localScale.z > 30) escala_visual.z = 2.4f; else escala_visual.z = 3.6f;
				visual_corda.transform.localScale = escala_visual;
				visual_corda.transform.parent = bola.transform; //deixa o visual filho do segmento de corda
				// The visual and its first child Renderer are put on layer 10.
				visual_corda.gameObject.layer = 10;
				Renderer g_temp = null;
				g_temp = visual_corda.GetComponentInChildren<Renderer>();
				g_temp.gameObject.layer = 10;
				
				seg_scri.visual = visual_corda;
				seg_scri.master = gameObject;
				seg_scri.meu_indice = i;
				
				escala_visual = visual_corda.transform.localScale;
				escala_visual.x = 3;
				escala_visual.y = 3;
				visual_corda.transform.localScale = escala_visual;
			//fim visual corda

				g2.AddComponent<Rigidbody>();
				g2.rigidbody.isKinematic = true;
				g2.rigidbody.mass = peso_material_corda;
				// The spheres use peso (99) as angular drag and force (0.9) as drag.
				g2.rigidbody.angularDrag = peso;
				g2.rigidbody.drag = force;
				
				HingeJoint j1 = null;
				j1 = bola.AddComponent<HingeJoint>(); 
				j1.axis = new Vector3 (0, 0, 0);
				// The joint anchors at +0.5 and −0.5 local z sit at the segment's two ends.
				j1.anchor = new Vector3 (0, 0, 0.5f); 	
				j1.breakForce = break_F;
				j1.breakTorque = break_T;
				
				JointLimits limites1 = j1.limits;
				limites1.minBounce = dumper;
				limites1.maxBounce = bounce;
				limites1.min = m_min;
				limites1.max = m_max;
				j1.limits = limites1;
				j1.useLimits = true;
				if (usa_mola == 1) {
					JointSpring mola1 = j1.spring;
					mola1.spring = mola;
					mola1.damper = mola_dumper;
					j1.spring = mola1;
					j1.useSpring = true;						
				}
				
				// The first segment hinges to conecta1 with free ±180 limits and to its own sphere
				// with ±7 limits.
				if (i == 0) {
					j1.connectedBody = conecta1.rigidbody;
					limites1 = j1.limits;
					limites1.min = -180;
					limites1.max = 180;
					j1.limits = limites1;

					seg_scri = bola.GetComponent<BSegmento>();
					seg_scri.entre_junta1 = conecta1;
										
				//segunda junta
					HingeJoint j2 = null;
					j2 = bola.AddComponent<HingeJoint>(); 
					j2.axis = new Vector3 (0, 0, 0);
					j2.anchor = new Vector3 (0, 0, -0.5f); 
					j2.connectedBody = g2.rigidbody;
					
					seg_scri.entre_junta2 = g2;
					
					j2.breakForce = break_F;
					j2.breakTorque = break_T;
					JointLimits limites2 = j2.limits;
					limites2.min = m_min;
					limites2.max = m_max;
					limites2.minBounce = dumper;
					limites2.maxBounce = bounce;
					j2.limits = limites2;
					j2.useLimits = true;
					if (usa_mola == 1) {
						JointSpring mola2 = j2.spring;
						mola2.spring = mola;
						mola2.damper = mola_dumper;
						j2.spring = mola2;
						j2.useSpring = true;	
					}
										
				//configurando a junta com ponte (bola.collider)
					bola.collider.isTrigger = true;
																
				} else if (i < joints.Length-2) {
					g = joints[i-1];
					g3 = entre_juntas[i-1];
					if (g) {
						j1.connectedBody = g3.rigidbody;
												
						seg_scri = bola.GetComponent<BSegmento>();
						seg_scri.entre_junta1 = g3;
												
						HingeJoint j3 = null; 
						j3 = bola.AddComponent<HingeJoint>();
						j3.axis = new Vector3 (0, 0, 0);
						j3.anchor = new Vector3 (0, 0, -0.5f); 
						j3.connectedBody = g2.rigidbody;
						
						seg_scri.entre_junta2 = g2;
						
						j3.breakForce = break_F;
						j3.breakTorque = break_T;
						JointLimits limites3 = j3.limits;
						limites3.min = m_min;
						limites3.max = m_max;
						limites3.minBounce = dumper;
						limites3.maxBounce = bounce;
						j3.limits = limites3;
						j3.useLimits = true;
						if (usa_mola == 1) {
							JointSpring mola3 = j3.spring;
							mola3.spring = mola;
							mola3.damper = mola_dumper;
							j3.spring = mola3;
							j3.useSpring = true;	
						}
					}
				}
				
				// The final segment hinges to the previous sphere and to conecta2. The ±7 limits
				// set first are overwritten with ±180.
				if (i == (joints.Length - 2)) {
					g3 = entre_juntas[i - 1];
					j1.connectedBody = g3.rigidbody;
										
					seg_scri.entre_junta1 = g3;
										
					HingeJoint j4 = null; 
					j4 = bola.AddComponent<HingeJoint>(); 
					j4.axis = new Vector3 (0, 0, 0);
					j4.anchor = new Vector3 (0, 0, -0.5f); 
					j4.connectedBody = conecta2.rigidbody;
						
					seg_scri.entre_junta2 = conecta2;
						
					j4.breakForce = break_F;
					j4.breakTorque = break_T;
								
					JointLimits limites4 = j4.limits;
					limites4.min = m_min;
					limites4.max = m_max;
					limites4.min = -180;
					limites4.max = 180;
					limites4.minBounce = dumper;
					limites4.maxBounce = bounce;
					j4.limits = limites4;
					j4.useLimits = true;
					if (usa_mola == 1) {
						JointSpring mola4 = j4.spring;
						mola4.spring = mola;
						mola4.damper = mola_dumper;
						j4.spring = mola4;
						j4.useSpring = true;	
					}
					//configurando a junta com ponte (bola.collider)
					bola.collider.isTrigger = true;
				} 
			} 
		}
		
		for (i = 0; i < joints.Length; i ++) {
			bola = joints[i];
			if (bola) {
				bola.rigidbody.isKinematic = false;
				bola.rigidbody.velocity = new Vector3 (0,0,0);
				bola.rigidbody.angularVelocity = new Vector3 (0,0,0);
				bola.rigidbody.Sleep();
				// Only interior segments collide; the first and last stay triggers. With 4
				// segments (Length 5), indices 1 and 2 are solid and 0 and 3 are triggers.
				if (i > 0 && i < joints.Length-2) bola.collider.isTrigger = false; else bola.collider.isTrigger = true;
			}
			
			g2 = entre_juntas[i]; 
			if (g2) {
				g2.rigidbody.isKinematic = false;
				g2.rigidbody.velocity = new Vector3 (0,0,0);
				g2.rigidbody.angularVelocity = new Vector3 (0,0,0);
				g2.rigidbody.Sleep();
				g2.collider.isTrigger = false;
			}
		}

	} //FIM DA LIGA CORDA
}
