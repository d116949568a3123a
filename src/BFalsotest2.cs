/*
 * Keeps a contact flag, foi_colisao, with its object in quem_obj, and copies the flag each frame
 * to the BCursor on the object named "Cursor". Triggers from layer-1 objects set it, as do "Peca"
 * pieces whose conecta points both lie within 4 units of ponto1 and ponto2. Solid collisions set
 * it when ponto1 and ponto2 differ in height, unless tipo_material or the other object's name
 * excludes them. Exits of the recorded object, or its destruction, clear it.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BFalsotest2 : MonoBehaviour
{
	public int foi_trigger;
	public int foi_col;
	public Vector3 ponto1;
	public Vector3 ponto2;
	public Vector3 sobre_ponto1;
	public Vector3 sobre_ponto2;
	public int foi_colisao;
	public string nome_colide = string.Empty;
	public int tipo_material;
	public GameObject cursor;
	public GameObject quem_obj;
	public BCursor cursor_scri;
	
	public virtual void Start()
	{
		// An object named "Cursor" carrying BCursor must exist here, since Update uses cursor_scri
		// whenever cursor is set.
		cursor = GameObject.Find("Cursor");
		cursor_scri = (BCursor) cursor.GetComponent(typeof(BCursor));
	}
	
	public virtual void Update()
	{
		// A destroyed quem_obj tests false, so a contact whose object vanished without an exit
		// event is released here.
		if (!quem_obj && foi_colisao == 1)
		{
			Debug.Log("LIBEREI COLISAO FALSO - sem obj");
			foi_colisao = 0;
		}
		if (cursor){ cursor_scri.falso_colide = foi_colisao; }
	}
	
	public virtual void OnTriggerEnter(Collider quem)
	{
        var name = quem.gameObject.name;
		if (quem.gameObject.layer==1)
		{
			Debug.Log(("************ FALSO detectou OBJETO: " + quem.gameObject.name));
			quem_obj = quem.gameObject;
			foi_colisao = 1;
		}
		if (quem.gameObject.tag=="Peca")
		{
			BPeca peca = null;
			peca = (BPeca) quem.GetComponent(typeof(BPeca));
			int conta_colide = 0;
			if (peca)
			{
				sobre_ponto1 = peca.conecta1.transform.position;
				sobre_ponto2 = peca.conecta2.transform.position;
				// Segments whose ends are 8 units apart or less are never matched against pieces.
				if (Vector3.Distance(ponto1,ponto2) <= 8)
				{
					return;
				}
				// Either orientation counts: with ponto1 (0,0,0), ponto2 (10,0,0) and piece ends
				// at (9,0,0) and (1,0,0), this test fails but the next matches, both distances
				// being 1.
				if (!(Vector3.Distance(sobre_ponto1,ponto1) >= 4) && !(Vector3.Distance(sobre_ponto2,ponto2) >= 4))
				{
					conta_colide = 1;
				}
				if (!(Vector3.Distance(sobre_ponto2,ponto1) >= 4) && !(Vector3.Distance(sobre_ponto1,ponto2) >= 4))
				{
					conta_colide = 1;
				}
				if (conta_colide == 1)
				{
					quem_obj = quem.gameObject;
					foi_colisao = 1;
				}
			}
		}
	}
	
	public virtual void OnTriggerExit(Collider quem)
	{
        var name = quem.gameObject.name;
		if (quem_obj == quem.gameObject)
		{
			quem_obj = null;
			foi_colisao = 0;
		}
	}
	
	public virtual void OnTriggerStay(Collider quem)
	{
        // Repeats the piece test every physics step, so the flag is set again while a matching
        // piece stays inside.
        var name = quem.gameObject.name;
		if (!quem.collider.isTrigger) { Debug.Log((" XXXX  Barra falso = COLLISION SOLIDO" + quem.gameObject.name)); }
		if (quem.gameObject.tag=="Peca")
		{
			BPeca peca = null;
			peca = (BPeca) quem.GetComponent(typeof(BPeca));
			int conta_colide = 0;
			if (peca)
			{
				sobre_ponto1 = peca.conecta1.transform.position;
				sobre_ponto2 = peca.conecta2.transform.position;
				if (Vector3.Distance(ponto1,ponto2) <= 8)
				{
					return;
				}
				if (!(Vector3.Distance(sobre_ponto1,ponto1) >= 4) && !(Vector3.Distance(sobre_ponto2,ponto2) >= 4))
				{
					conta_colide = 1;
				}
				if (!(Vector3.Distance(sobre_ponto2,ponto1) >= 4) && !(Vector3.Distance(sobre_ponto1,ponto2) >= 4))
				{
					conta_colide = 1;
				}
				if (conta_colide == 1)
				{
					quem_obj = quem.gameObject;
					foi_colisao = 1;
				}
			}
		}
	}
	
	public virtual void OnCollisionEnter(Collision quem)
	{
		if (tipo_material == 3 || tipo_material == 7 || tipo_material == 8)
		{
			return;
		}
        var name = quem.gameObject.name;
		// Only segments whose ends differ in height react to solid collisions; nome_colide keeps
		// the full name before it is cut to three letters.
		if (ponto1.y != ponto2.y)
		{
			nome_colide = name;
			name = name.Substring(0,3);
			if (name == "Est" || name == "Gri" || name == "Fal")
			{
				return;
			}
			quem_obj = quem.gameObject;
			foi_colisao = 1;
		}
	}
	
	public virtual void OnCollisionStay(Collision quem)
	{
		if (tipo_material == 3 || tipo_material == 7 || tipo_material == 8)
		{
			return;
		}
        var name = quem.gameObject.name;
		if (ponto1.y != ponto2.y)
		{
			nome_colide = name;
			name = name.Substring(0,3);
			if (name == "Est" || name == "Gri" || name == "Fal")
			{
				return;
			}
			quem_obj = quem.gameObject;
			foi_colisao = 1;
		}
	}
	
	public virtual void OnCollisionExit(Collision quem)
	{
        var name = quem.gameObject.name;
		// Collisions ending with any object other than the recorded one leave the state untouched.
		if (quem_obj != quem.gameObject)
		{
			return;
		}
		if (foi_colisao == 1)
		{
			quem_obj = null;
			foi_colisao = 0;
		}
	}
}
