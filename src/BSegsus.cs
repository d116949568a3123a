/*
 * Keeps a cable capsule stretched between its two joint objects. Each FixedUpdate the non-mirror
 * segment sits at their midpoint, faces entre_junta1 and takes a length 4 short of their distance;
 * its visual, a copy of the BGlobais cabo1 prefab, follows it. Start records the initial joint
 * distances, links a mirror whose name has an extra "M", spawns the visual and hides its own
 * renderer. LateUpdate copies x, y and rotation to the mirror, and on a mirror moves the visual to
 * match. Atualiza_segmento snaps the capsule to its joints and stops their motion. Remove_fisica
 * strips the hinges, the body and the visual.
 */
using UnityEngine;

public class BSegsus : MonoBehaviour 
{
	public float dist1_inicial;
	public float dist2_inicial;
	public float dist1_atual;
	public float dist2_atual;
	public int mostra_stress = 1;
	
	public int suspension = 0;
	public float dist_total;
	public int indice_segmento = 0;
	
	public int sou_mirror = 0;
	
	public GameObject entre_junta1;
	public GameObject entre_junta2;
	public GameObject meu_mirror;
	
	public GameObject cursor_obj;
	public float dist_atual;
	
	public GameObject visual;

	public Vector3 pos_final;
	public Vector3 aux_move;

	
	// Use this for initialization
	public void Start () 
	{
		if (entre_junta1)
			dist1_inicial = Vector3.Distance (transform.position, entre_junta1.transform.position);
		if (entre_junta2)
			dist2_inicial = Vector3.Distance (transform.position, entre_junta2.transform.position);
		
		cursor_obj = GameObject.Find ("Cursor");
		
		if (sou_mirror == 0)
		{
			string mi_name;
			GameObject segmento_achado;
			BSegsus scri;
			
			mi_name = gameObject.name + "M"; 
			segmento_achado = GameObject.Find(mi_name);
			if(segmento_achado)
			{
				meu_mirror = segmento_achado;
				scri = segmento_achado.GetComponent(typeof(BSegsus)) as BSegsus;
				scri.meu_mirror = gameObject;
			}
		}	
		
		GameObject bglobais;
		bglobais = GameObject.Find("BGlobais");
		if(bglobais)
		{
			BGlobais scri;
			scri = null;
			scri = bglobais.GetComponent(typeof(BGlobais)) as BGlobais;
			
			// The visual is spawned only when a BGlobais object exists; otherwise visual stays
			// null and the visual steps in FixedUpdate and LateUpdate are skipped.
			visual = Instantiate(scri.cabo1, transform.position, transform.rotation) as GameObject;
			
			Vector3 escala;
			escala = visual.transform.localScale;
			escala.x = 4;
			escala.y = 4;
			visual.transform.localScale = escala;
		}
		
		renderer.enabled = false;
		
		rigidbody.drag = 8;
		rigidbody.angularDrag = 0;
	}
	
	
	public void FixedUpdate () 
	{
		
		if (sou_mirror == 0)
		{
			// ATUALIZA CAPSULA
			if (entre_junta1 && entre_junta2)
			{	
				Vector3 aux_move;
				
				pos_final = (entre_junta1.transform.position + entre_junta2.transform.position)/2;			
				transform.position = pos_final;
				
				
				
				// LookAt aims the capsule's local z at entre_junta1, which is why the length is
				// set on z.
				transform.LookAt(entre_junta1.transform.position);
				
				dist_total = Vector3.Distance(entre_junta1.transform.position, entre_junta2.transform.position);
				
				aux_move = transform.localScale;
				// For example, joints 24 apart give a capsule z scale of 20.
				aux_move.z = dist_total - 4;
				transform.localScale = aux_move;
			}
			
			
			if (visual)
			{
				visual.transform.position = transform.position;
				visual.transform.rotation = transform.rotation;
				
				float auxx;
				Vector3 auxx_v3;
				// The visual's z scale is the capsule's z scale divided by 5, plus 1, so a z of 20
				// gives 5.
				auxx = transform.localScale.z/5 + 1;
				auxx_v3 = visual.transform.localScale;
				auxx_v3.z = auxx;
				visual.transform.localScale = auxx_v3;
			}
			
		}
		
		
	}
	
	
	public void LateUpdate () 
	{	
		if (sou_mirror == 0)
		{
			if (!meu_mirror)
				return;
			Vector3 pos_mirror;
			pos_mirror = meu_mirror.transform.position;
			pos_mirror.x = transform.position.x;
			meu_mirror.transform.position = pos_mirror;
			pos_mirror = meu_mirror.transform.position;
			pos_mirror.y = transform.position.y;
			meu_mirror.transform.position = pos_mirror;
			meu_mirror.transform.rotation = transform.rotation;
		}
		else if (visual)
		{
			// A mirror does no work in FixedUpdate, so its visual is placed here from the position
			// its partner copies onto it.
			visual.transform.position = transform.position;
			visual.transform.rotation = transform.rotation;
				
			float auxx;
			Vector3 auxx_v3;
			auxx = transform.localScale.z/5 + 1;
			auxx_v3 = visual.transform.localScale;
			auxx_v3.z = auxx;
			visual.transform.localScale = auxx_v3;
		}
	}
	
		
	public void Atualiza_segmento () 
	{
		if (suspension == 1 && entre_junta1 && entre_junta2)
		{
			dist_total = Vector3.Distance(entre_junta1.transform.position, entre_junta2.transform.position);
			
			Vector3 escala;
			escala = transform.localScale;
			escala.z = dist_total - 4;
			transform.localScale = escala;
			
			transform.position = (entre_junta1.transform.position + entre_junta2.transform.position)/2;
			transform.LookAt(entre_junta1.transform.position);
			
			// Velocity is reset only on non-kinematic joint bodies. The capsule's own body is put
			// to sleep below in every case.
			if (!entre_junta1.rigidbody.isKinematic)
			{
				entre_junta1.rigidbody.velocity = new Vector3(0, 0, 0);
				entre_junta1.rigidbody.angularVelocity = new Vector3(0, 0, 0);
				entre_junta1.rigidbody.Sleep();
			}
			if (!entre_junta2.rigidbody.isKinematic)
			{
				entre_junta2.rigidbody.velocity = new Vector3(0, 0, 0);
				entre_junta2.rigidbody.angularVelocity = new Vector3(0, 0, 0);
				entre_junta2.rigidbody.Sleep();
			}
		}
		
		if (!rigidbody.isKinematic)
		{
			rigidbody.velocity = new Vector3(0, 0, 0);
			rigidbody.angularVelocity = new Vector3(0, 0, 0);
		}
		rigidbody.Sleep();
	}
	

	
	public void Remove_fisica () 
	{
		HingeJoint[] hinges;
		hinges = (gameObject.GetComponents<HingeJoint>() as HingeJoint[]);
		
		foreach (HingeJoint hinge in hinges)
		{
			Destroy (hinge);
		}
		
		
		Destroy(gameObject.rigidbody);
		
		Destroy(visual.gameObject);
		
	}
}
