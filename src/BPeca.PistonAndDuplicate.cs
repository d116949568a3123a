/*
 * Builds a two-body physical piston between two connection objects and drives it. It also handles
 * this part's trigger and collision reactions, resets its selection tint, and duplicates it.
 * Cria_pistao creates a base cube and an arm cube, hinges them to the two connection points, links
 * them with a sliding ConfigurableJoint kept in base_motor, attaches size-matched visual prefabs,
 * and releases both bodies after a short wait. Ativa_pistao, Baixa_pistao, Desliga_pistao and
 * Pistao_corrige retarget that same joint, so they depend on Cria_pistao having run. Duplica_peca
 * clones this object and has the clone call Recompoe_duplicada, which relinks the clone by the old
 * names plus "D".
 */
using System.Collections;
using UnityEngine;

public partial class BPeca : MonoBehaviour {
	virtual public IEnumerator Cria_pistao()
	{
		// Clears the correction, signal and mode flags so a rebuilt piston starts from a neutral
		// state.
		corrigiu_pistao = 0;
		sinal_sobe = 0;
		pistao_modo = 0;
		ancora_scri = (BAncora)conecta1_real.GetComponent(typeof(BAncora));
		// For a double anchor (dupla == 1), the second test reads conecta1 after the first may
		// have replaced it with ancora1. The final choice therefore depends on both ancora1's and
		// ancora2's x positions relative to this piece.
		if (ancora_scri.dupla == 1)
		{
			if (!(this.transform.position.x > conecta1.transform.position.x))
			{
				conecta1 = ancora_scri.ancora1;
			}
			if (!(this.transform.position.x <= conecta1.transform.position.x))
			{
				conecta1 = ancora_scri.ancora2;
			}
		}
		ancora2_scri = (BAncora)conecta2_real.GetComponent(typeof(BAncora));
		if (ancora2_scri.dupla == 1)
		{
			if (!(this.transform.position.x > conecta2.transform.position.x))
			{
				conecta2 = ancora2_scri.ancora1;
			}
			if (!(this.transform.position.x <= conecta2.transform.position.x))
			{
				conecta2 = ancora2_scri.ancora2;
			}
		}
		Vector3 ponto1 = new Vector3();
		Vector3 ponto2 = new Vector3();
		Vector3 pos = new Vector3();
		ponto1 = conecta1.transform.position;
		ponto2 = conecta2.transform.position;
		// The span is cut into quarters: the base sits at 1/4 and the arm at 3/4. With ponto1 at
		// (0,0,0) and ponto2 at (0,8,0), seperation is (0,2,0), so the base goes to (0,2,0) and
		// the arm to (0,6,0).
		Vector3 seperation = (ponto2 - ponto1) / 4;
		pos = seperation * 1 + ponto1;
		this.@base = GameObject.CreatePrimitive(PrimitiveType.Cube);
		this.@base.gameObject.name = "Pistao_1";
		this.@base.gameObject.layer = 9;
		this.@base.transform.position = pos;
		// LookAt points the cube's local z toward conecta2, so the z scale set to tamanho_pistao
		// stretches it along the span.
		this.@base.transform.LookAt(conecta2.transform.position);
		Vector3 escala = this.@base.transform.localScale;
		escala.x = 1;
		escala.y = 1;
		escala.z = tamanho_pistao;
		this.@base.transform.localScale = escala;
		this.braco = GameObject.CreatePrimitive(PrimitiveType.Cube);
		this.braco.gameObject.name = "Pistao_2";
		this.braco.gameObject.layer = 9;
		pos = seperation * 3 + ponto1;
		this.braco.transform.position = pos;
		this.braco.transform.LookAt(conecta2.transform.position);
		escala = this.braco.transform.localScale;
		escala.x = 0.5f;
		escala.y = 0.5f;
		escala.z = tamanho_pistao;
		this.braco.transform.localScale = escala;
		// Both bodies stay kinematic while joints and visuals are attached, so physics does not
		// move them until the end of this coroutine.
		this.@base.AddComponent(typeof(Rigidbody));
		this.@base.rigidbody.isKinematic = true;
		this.@base.rigidbody.mass = peso_pistao_usa;
		HingeJoint junta1 = null;
		junta1 = (HingeJoint)this.@base.AddComponent(typeof(HingeJoint));
		junta1.axis = new Vector3(1, 0, 0);
		// Anchor z -0.5 is the base cube's rear face, hinged to conecta1 about local x; the arm
		// uses +0.5, its front face, hinged to conecta2.
		junta1.anchor = new Vector3(0, 0, -0.5f);
		junta1.connectedBody = conecta1.rigidbody;
		this.braco.AddComponent(typeof(Rigidbody));
		this.braco.rigidbody.isKinematic = true;
		this.braco.rigidbody.mass = peso_pistao_usa;
		HingeJoint junta2 = null;
		junta2 = (HingeJoint)this.braco.AddComponent(typeof(HingeJoint));
		junta2.axis = new Vector3(1, 0, 0);
		junta2.anchor = new Vector3(0, 0, 0.5f);
		junta2.connectedBody = conecta2.rigidbody;
		ConfigurableJoint motor = null;
		// The joint on the arm, connected to the base, leaves only linear z as Limited. With the
		// limit at 0 the arm cannot slide until Ativa_pistao or Baixa_pistao raises the limit.
		motor = (ConfigurableJoint)this.braco.AddComponent(typeof(ConfigurableJoint));
		base_motor = motor;
		motor.axis = new Vector3(0, 0, 0);
		motor.xMotion = ConfigurableJointMotion.Locked;
		motor.yMotion = ConfigurableJointMotion.Locked;
		motor.zMotion = ConfigurableJointMotion.Limited;
		motor.angularXMotion = ConfigurableJointMotion.Locked;
		motor.angularYMotion = ConfigurableJointMotion.Locked;
		motor.angularZMotion = ConfigurableJointMotion.Locked;
		JointDrive drive = new JointDrive();
		drive.positionSpring = 90;
		drive.mode = JointDriveMode.Velocity;
		drive.maximumForce = Mathf.Infinity;
		motor.zDrive = drive;
		SoftJointLimit limite;
		limite = motor.linearLimit;
		limite.limit = 0;
		motor.linearLimit = limite;
		motor.targetPosition = new Vector3(0, 0, 0);
		motor.targetVelocity = new Vector3(0, 0, 0);
		motor.connectedBody = this.@base.rigidbody;
		// These materials end up hidden, because both cube renderers are disabled further down and
		// only the instantiated prefabs show.
		this.@base.renderer.material = mat_pistao1;
		this.braco.renderer.material = mat_pistao2;
		this.@base.AddComponent(typeof(AudioSource));
		this.@base.audio.playOnAwake = false;
		this.@base.audio.rolloffMode = AudioRolloffMode.Linear;
		this.@base.audio.maxDistance = 400;
		// usou records the prefab size bucket: tamanho up to 8 gives 8, above 8 up to 16 gives 16,
		// above 16 up to 24 gives 24, and above 24 gives 32.
		int usou = 0;
		if (!(tamanho > 8))
		{
			visual = (GameObject)Instantiate(globais_scri.piston8, this.@base.transform.position, this.@base.transform.rotation);
			visual_braco = (GameObject)Instantiate(globais_scri.arm8, this.braco.transform.position, this.braco.transform.rotation);
			usou = 8;
		}
		if (!(tamanho <= 8) && !(tamanho > 16))
		{
			visual = (GameObject)Instantiate(globais_scri.piston16, this.@base.transform.position, this.@base.transform.rotation);
			visual_braco = (GameObject)Instantiate(globais_scri.arm16, this.braco.transform.position, this.braco.transform.rotation);
			usou = 16;
		}
		if (!(tamanho <= 16) && !(tamanho > 24))
		{
			visual = (GameObject)Instantiate(globais_scri.piston24, this.@base.transform.position, this.@base.transform.rotation);
			visual_braco = (GameObject)Instantiate(globais_scri.arm24, this.braco.transform.position, this.braco.transform.rotation);
			usou = 24;
		}
		if (!(tamanho <= 24))
		{
			visual = (GameObject)Instantiate(globais_scri.piston32, this.@base.transform.position, this.@base.transform.rotation);
			visual_braco = (GameObject)Instantiate(globais_scri.arm32, this.braco.transform.position, this.braco.transform.rotation);
			usou = 32;
		}
		// The piston prefab is moved onto the arm's pose and the arm prefab onto the base's pose.
		// Each is then parented to the body it now sits on, so it follows that body.
		visual.transform.position = braco.transform.position;
		visual.transform.rotation = braco.transform.rotation;
		visual_braco.transform.position = this.@base.transform.position;
		visual_braco.transform.rotation = this.@base.transform.rotation;
		escala = visual.transform.localScale;
		escala.x = 3;
		escala.y = 3;
		visual.transform.localScale = escala;
		float nova_escala = 0;
		// usou / 2 is integer division, which is exact for 8, 16, 24 and 32. With a float
		// tamanho_pistao of 6 and usou 16: 6 / 8 = 0.75, plus 0.1 gives a z scale of 0.85.
		nova_escala = tamanho_pistao / (usou / 2);
		nova_escala = nova_escala + 0.1f;
		escala = visual.transform.localScale;
		escala.z = nova_escala;
		visual.transform.localScale = escala;
		visual.transform.parent = braco.transform;
		// Visuals go on layer 10 and physics cubes on layer 9. Setting a layer does not reach
		// children, so the loops below set every child transform as well.
		visual.gameObject.layer = 10;
		this.@base.renderer.enabled = false;
		escala = visual_braco.transform.localScale;
		escala.x = 3;
		escala.y = 3;
		escala.z = nova_escala;
		visual_braco.transform.localScale = escala;
		Transform[] objs = null;
		objs = visual.GetComponentsInChildren<Transform>();
		foreach (Transform mesh in objs)
		{
			mesh.gameObject.layer = 10;
		}
		objs = visual_braco.GetComponentsInChildren<Transform>();
		foreach (Transform mesh in objs)
		{
			mesh.gameObject.layer = 10;
		}
		visual_braco.transform.parent = this.@base.transform;
		visual_braco.gameObject.layer = 10;
		this.braco.renderer.enabled = false;
		// Keeps the starting arm-to-base distance and both poses in fields for use after creation.
		pistao_inicial = Vector3.Distance(braco.transform.position, this.@base.transform.position);
		base_pos = this.@base.transform.position;
		base_rot = this.@base.transform.rotation;
		braco_pos = this.braco.transform.position;
		braco_rot = this.braco.transform.rotation;
		// Waits 0.1 s before switching both bodies to dynamic.
		yield return new WaitForSeconds(0.1f);
		this.braco.rigidbody.isKinematic = false;
		this.@base.rigidbody.isKinematic = false;
	}

	virtual public IEnumerator Destroy_pistao()
	{
		// The joint is destroyed first; only after the 0.1 s wait are the two bodies destroyed.
		criou_pistao = 0;
		if (base_motor)
		{
			Destroy(base_motor);
		}
		yield return new WaitForSeconds(0.1f);
		if (braco)
		{
			Destroy(braco.gameObject);
		}
		if (this.@base)
		{
			Destroy(this.@base.gameObject);
		}
	}

	virtual public void Pistao_corrige()
	{
		// Marks the piston as corrected and sets the slide limit to -3 with zero target position
		// and velocity.
		corrigiu_pistao = 1;
		Debug.Log("****** CORRIGE PISTAO - para motor atual   " + this.gameObject.name);
		SoftJointLimit limite;
		limite = base_motor.linearLimit;
		limite.limit = -3;
		base_motor.linearLimit = limite;
		base_motor.targetPosition = new Vector3(0, 0, 0);
		base_motor.targetVelocity = new Vector3(0, 0, 0);
	}

	virtual public void Ativa_pistao()
	{
		if (conecta1_real)
		{
			// Calls Tranca_quebra on each anchor that is present before the motor is started.
			ancora_scri = (BAncora)conecta1_real.GetComponent(typeof(BAncora));
			ancora_scri.Tranca_quebra();
		}
		if (conecta2_real)
		{
			ancora2_scri = (BAncora)conecta2_real.GetComponent(typeof(BAncora));
			ancora2_scri.Tranca_quebra();
		}
		// Zeroes both bodies' linear and angular velocities so the drive starts from rest.
		this.@base.rigidbody.velocity = new Vector3(0, 0, 0);
		this.@base.rigidbody.angularVelocity = new Vector3(0, 0, 0);
		this.braco.rigidbody.velocity = new Vector3(0, 0, 0);
		this.braco.rigidbody.angularVelocity = new Vector3(0, 0, 0);
		SoftJointLimit limite;
		limite = base_motor.linearLimit;
		// Opens the slide to move_motor and targets -move_motor along z at velocity +1.
		limite.limit = move_motor;
		base_motor.linearLimit = limite;
		base_motor.targetPosition = new Vector3(0, 0, -move_motor);
		base_motor.targetVelocity = new Vector3(0, 0, 1);
		Debug.Log("PISTAO - Subindo (" + this.gameObject.name + ")" + (" move motor: " + move_motor));
	}
	virtual public void Baixa_pistao()
	{
		Debug.Log("PISTAO - Baixando: " + this.gameObject.name);
		SoftJointLimit limite;
		// Keeps the move_motor limit but targets z 0 with velocity -1, driving the arm back; the
		// anchors are not touched here.
		limite = base_motor.linearLimit;
		limite.limit = move_motor;
		base_motor.linearLimit = limite;
		base_motor.targetPosition = new Vector3(0, 0, 0);
		base_motor.targetVelocity = new Vector3(0, 0, -1);
	}
	virtual public void Desliga_pistao()
	{
		Debug.Log("****** PISTAO - Desliga: " + this.gameObject.name);
		// A zero limit with zero targets locks the slide. The method then clears
		// globais_scri.ponte_aberta and calls Tranca_junta on each anchor present.
		int lim = 0;
		SoftJointLimit limite;
		limite = base_motor.linearLimit;
		limite.limit = lim;
		base_motor.linearLimit = limite;
		base_motor.targetPosition = new Vector3(0, 0, 0);
		base_motor.targetVelocity = new Vector3(0, 0, 0);
		globais_scri.ponte_aberta = 0;
		if (conecta1_real)
		{
			ancora_scri = (BAncora)conecta1_real.GetComponent(typeof(BAncora));
			ancora_scri.Tranca_junta();
		}
		if (conecta2_real)
		{
			ancora2_scri = (BAncora)conecta2_real.GetComponent(typeof(BAncora));
			ancora2_scri.Tranca_junta();
		}
	}

	virtual public void OnTriggerEnter(Collider quem)
	{
		string quem_name = quem.gameObject.name;
		Vector3 pos;
		// An unpowered part (ligado 0) that enters "AreaC" sets the area's alpha to 0.7, then
		// destroys itself and its visual.
		if (ligado == 0 && quem_name == "AreaC")
		{
			if (areac_obj)
			{
				float valor_alpha = 0.7f;
				Color newAlpha = areac_obj.renderer.material.color;
				newAlpha.a = valor_alpha;
				areac_obj.renderer.material.color = newAlpha;
			}
			Destroy(this.gameObject);
			if (visual)
			{
				Destroy(visual);
			}
		}
		// The agua flag limits the splash and wave effects to the first water entry; they spawn at
		// this x/z but at water height.
		if (ligado == 1 && quem_name == "Agua" && agua == 0)
		{
			agua = 1;
			pos = this.transform.position;
			pos.y = globais_scri.altura_agua;
			Instantiate(globais_scri.efeito_agua, pos, Quaternion.identity);
			Instantiate(globais_scri.efeito_onda, pos, Quaternion.identity);
		}
	}

	virtual public void OnTriggerStay(Collider quem)
	{
		string quem_name = quem.gameObject.name;
		if (quem_name == "Selecao")
		{
			// em_selecao keeps the selection count from rising on every stay frame; OnTriggerExit
			// clears it and undoes the increment.
			if (em_selecao == 0)
			{
				em_selecao = 1;
				if (cursor_obj)
				{
					cursor_scri.objetos_selecionados = cursor_scri.objetos_selecionados + 1;
				}
			}
		}
	}

	virtual public void OnTriggerExit(Collider quem)
	{
		string quem_name = quem.gameObject.name;
		if (quem_name == "Selecao")
		{
			if (em_selecao == 1)
			{
				em_selecao = 0;
				// Sets red, green and blue each to cor_normal and keeps alpha, removing the
				// selection tint.
				float j = cor_normal;
				Color newAlpha = this.renderer.material.color;
				newAlpha.r = j;
				this.renderer.material.color = newAlpha;
				j = cor_normal;
				newAlpha = this.renderer.material.color;
				newAlpha.g = j;
				this.renderer.material.color = newAlpha;
				j = cor_normal;
				newAlpha = this.renderer.material.color;
				newAlpha.b = j;
				this.renderer.material.color = newAlpha;
				if (cursor_obj)
				{
					cursor_scri.objetos_selecionados = cursor_scri.objetos_selecionados - 1;
				}
			}
		}
	}

	virtual public void OnCollisionEnter(Collision quem)
	{
		// Sets som to 3 only when the part is powered and its audio source is not already playing.
		if (this.audio)
		{
			if (ligado == 1)
			{
				if (!this.audio.isPlaying)
				{
					som = 3;
				}
			}
		}
	}

	virtual public void Unselect()
	{
		selecionado = 0;
		em_selecao = 0;
		float j = cor_normal;
		Color newAlpha = this.renderer.material.color;
		newAlpha.r = j;
		this.renderer.material.color = newAlpha;
		j = cor_normal;
		newAlpha = this.renderer.material.color;
		newAlpha.g = j;
		this.renderer.material.color = newAlpha;
		j = cor_normal;
		newAlpha = this.renderer.material.color;
		newAlpha.b = j;
		this.renderer.material.color = newAlpha;
		if (globais)
		{
			globais_scri.selecionado = null;
		}
	}

	virtual public IEnumerator Duplica_peca()
	{
		string nome_original = string.Empty;
		GameObject eu_mesmo = null;
		GameObject clone = null;
		Vector3 nova_posicao = new Vector3();
		nome_original = this.gameObject.name;
		nova_posicao = this.transform.position;
		// Link names are stored in fields before Instantiate; Recompoe_duplicada on the clone
		// reads them to find that clone's partners.
		if (meu_mirror)
		{
			nome_mirror = meu_mirror.gameObject.name;
		}
		if (x1)
		{
			nome_x1 = x1.gameObject.name;
		}
		if (x2)
		{
			nome_x2 = x2.gameObject.name;
		}
		if (conecta1)
		{
			nome_conecta1 = conecta1.gameObject.name;
		}
		if (conecta2)
		{
			nome_conecta2 = conecta2.gameObject.name;
		}
		if (conecta3)
		{
			nome_conecta3 = conecta3.gameObject.name;
		}
		if (conecta4)
		{
			nome_conecta4 = conecta4.gameObject.name;
		}
		// The copy is placed 16 units right and 16 units up from this part.
		nova_posicao.x = nova_posicao.x + 16;
		nova_posicao.y = nova_posicao.y + 16;
		eu_mesmo = this.gameObject;
		clone = (GameObject)Instantiate(eu_mesmo, nova_posicao, this.transform.rotation);
		if (clone)
		{
			peca_scri = (BPeca)clone.GetComponent(typeof(BPeca));
			// duplicada marks the copy. The two 0.5 s waits let its Start run before the rename,
			// and let the rename settle before relinking.
			peca_scri.duplicada = 1;
			yield return new WaitForSeconds(0.5f);
			// A copy that landed in the vehicle area has removed itself in its Start.
			if (!clone) yield break;
			// The "D" suffix is the naming rule that Recompoe_duplicada on other clones relies on
			// to find this copy.
			clone.gameObject.name = nome_original + "D";
			yield return new WaitForSeconds(0.5f);
			peca_scri = (BPeca)clone.GetComponent(typeof(BPeca));
			peca_scri.Recompoe_duplicada();
			// Registers the finished copy with the cursor's undo list.
			cursor_scri.Undo_add(clone);
		}
	}

	virtual public void Recompoe_duplicada()
	{
		// The copy starts as selected and adds itself to the cursor's selection count.
		em_selecao = 1;
		if (cursor_obj)
		{
			cursor_scri.objetos_selecionados = cursor_scri.objetos_selecionados + 1;
		}
		// Each nonempty stored name gets "D" appended and is looked up with GameObject.Find. A
		// link resolves only if its partner was also duplicated and renamed; otherwise Find
		// returns null. Empty names leave the link unchanged.
		if (nome_mirror != string.Empty)
		{
			nome_mirror = nome_mirror + "D";
			meu_mirror = GameObject.Find(nome_mirror);
		}
		if (nome_x1 != string.Empty)
		{
			nome_x1 = nome_x1 + "D";
			x1 = GameObject.Find(nome_x1);
		}
		if (nome_x2 != string.Empty)
		{
			nome_x2 = nome_x2 + "D";
			x2 = GameObject.Find(nome_x2);
		}
		if (nome_conecta1 != string.Empty)
		{
			nome_conecta1 = nome_conecta1 + "D";
			conecta1 = GameObject.Find(nome_conecta1);
			// The _real reference is set to the same found object, so anchor lookups in the piston
			// methods use the copied partner.
			conecta1_real = conecta1;
		}
		if (nome_conecta2 != string.Empty)
		{
			nome_conecta2 = nome_conecta2 + "D";
			conecta2 = GameObject.Find(nome_conecta2);
			conecta2_real = conecta2;
		}
		if (nome_conecta3 != string.Empty)
		{
			nome_conecta3 = nome_conecta3 + "D";
			conecta3 = GameObject.Find(nome_conecta3);
			conecta3_real = conecta3;
		}
		if (nome_conecta4 != string.Empty)
		{
			nome_conecta4 = nome_conecta4 + "D";
			conecta4 = GameObject.Find(nome_conecta4);
			conecta4_real = conecta4;
		}
	}
}
