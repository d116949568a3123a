/*
 * Runs one cable segment. Each frame it copies settings from its master BPeca and shows or hides
 * its visual. It tints both renderers by how far it has stretched from its starting distances to
 * the neighbouring joints, and pushes itself with a quarter of the master's wind force. When a
 * joint breaks it plays a break sound and spawns an effect. Start records the initial joint
 * distances and links a mirror whose name has an extra "M". With cabo_forca_quebra set, the
 * segment with meu_indice 0 removes its own HingeJoint once and marks ja_quebrei.
 */
using UnityEngine;

public class BSegmento : MonoBehaviour 
{
	public int cabo_forca_quebra_simples = 0; 
	public int ja_quebrei = 0; 
	public int meu_indice = 0;
	public int cabo_forca_quebra = 0; 
	
	public int mostra_segmentos = 0;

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
	
	public GameObject visual;
	public Renderer visual_rend;
	
	public GameObject master;
		
	public AudioClip som_cabo_rompe01; 
	public GameObject quebra1;

	public int vento;
	public Vector3 vento_forca;

	public BPeca peca_scri;

	
	
	public Vector3 pos_final;
	public Vector3 aux_move;	
		
	

		
	// Use this for initialization
	public void Start () 
	{
		if (entre_junta1)
			dist1_inicial = Vector3.Distance (transform.position, entre_junta1.transform.position);
		if (entre_junta2)
			dist2_inicial = Vector3.Distance (transform.position, entre_junta2.transform.position);

		if (sou_mirror == 0)
		{
			string mi_name;
			GameObject segmento_achado;
			BSegmento scri;
			
			mi_name = gameObject.name + "M"; 
			segmento_achado = GameObject.Find(mi_name);
			if(segmento_achado)
			{
				meu_mirror = segmento_achado;
				scri = segmento_achado.GetComponent(typeof(BSegmento)) as BSegmento;
				scri.meu_mirror = gameObject;
			}
		}

		// visual must be assigned before Start, because visual_rend is read on every Update.
		visual_rend = visual.GetComponentInChildren(typeof(Renderer)) as Renderer;
		
		Vector3 escala_visual;
		escala_visual = visual.transform.localScale;
		escala_visual.z = 0.21f;
		escala_visual.x = 3;
		escala_visual.y = 3;
		visual.transform.localScale = escala_visual;
		
	}
	
	
	public void Update () 
	{
		if (master)
		{
			peca_scri = master.GetComponent(typeof(BPeca)) as BPeca;
			if (peca_scri.mostra_stress)
				mostra_stress = 1;
			else
				mostra_stress = 0;
			
			vento = peca_scri.vento;
			vento_forca = peca_scri.vento_forca;
			vento_forca = vento_forca * 0.25f; 
			
			mostra_segmentos = peca_scri.mostra_segmentos;
			
			cabo_forca_quebra = peca_scri.cabo_forca_quebra;
			cabo_forca_quebra_simples = peca_scri.cabo_forca_quebra_simples;
		}
		
		if (mostra_segmentos == 1)
			visual_rend.renderer.enabled = true;
		else
			visual_rend.renderer.enabled = false;
		
			
		
		// Destroying the joint directly does not raise OnJointBreak, so this self-break plays no
		// sound.
		if (meu_indice == 0 && cabo_forca_quebra == 1 && ja_quebrei == 0)
		{
			Component joint;
			joint = GetComponent("HingeJoint");
			if (joint)
			{
				Destroy(joint);
				Debug.Log ("GM9 = auto quebra : " + gameObject.name);
				ja_quebrei = 1;
			}

		}
		
		
		if (vento == 1 && rigidbody)
			rigidbody.AddForce (vento_forca);
		
	
		if (mostra_stress == 1)
		{
			if (entre_junta1)
				dist1_atual = Vector3.Distance (transform.position, entre_junta1.transform.position);
			if (entre_junta2)
				dist2_atual = Vector3.Distance (transform.position, entre_junta2.transform.position);
				
			
			Color cor;
			cor = renderer.material.color;
			cor.r = 0.8f;
			// Red rises by 10 per unit of stretch on each side. With both joints 0.02 farther away
			// than at start, r=0.8+0.2+0.2=1.2; shortening lowers it.
			cor.r = cor.r + ((dist1_atual - dist1_inicial)*10);
			cor.r = cor.r + ((dist2_atual - dist2_inicial)*10);
			
			cor.g = 0.8f;
			cor.b = 0.8f;
			renderer.material.color = cor;
			
		}
		else
		{
			Color cor;
			cor = renderer.material.color;
			cor.r = 0.8f;
			cor.g = 0.8f;
			cor.b = 0.8f;
			renderer.material.color = cor;
		}
		
		// The visual copies the tint even when mostra_segmentos is 0 and it is hidden.
		visual_rend.material.color = renderer.material.color;
		
		
	}
	
	
	public void OnJointBreak(float breakForce) 
	{
		Som_quebra();
		
		
	}
	
	
	public void Som_quebra() 
	{	
		gameObject.AddComponent ("AudioSource");
		// These settings give full volume within 100 units, fading logarithmically out to 10000.
		audio.rolloffMode = AudioRolloffMode.Logarithmic;
		audio.minDistance = 100;
		audio.maxDistance = 10000;
		
		peca_scri = master.GetComponent(typeof(BPeca)) as BPeca;
		som_cabo_rompe01 = peca_scri.som_cabo_rompe01;
		quebra1 = peca_scri.quebra1;
		
		audio.clip = som_cabo_rompe01;
		
		audio.Play();
		Debug.Log ("Segmento corda : rompeu + som");
		Instantiate(quebra1, transform.position, Quaternion.identity);
		
	}
	
}
