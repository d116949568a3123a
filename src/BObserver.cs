/*
 * Handles underwater visuals for a trigger placed at the Camera object's pose. Entering an Agua
 * trigger saves the current fog and applies a linear water fog. Staying inside makes the camera
 * clear to the water colour. Leaving restores the saved fog and the clear mode, which depends on
 * modo_rx copied from BCamera each frame.
 */
using UnityEngine;

[System.Serializable]
public class BObserver : MonoBehaviour {
	
	public Color fog_cor_inicial;
	public float fog_min_inicial;
	public float fog_max_inicial;
	public Color cor_agua;
	
	public int usa_fog;
	
	public int ativa_fog;

	public FogMode fog_tipo;
	
	public GameObject cam;
	public int modo_rx;
	
	public BCamera cam_scri;
	
	// Use this for initialization
	public void Start () {
		cam = GameObject.Find("Camera");
		cam_scri = (BCamera)cam.GetComponent(typeof(BCamera));
		
		// Position and rotation are copied once, at Start.
		if(cam)
		{
			transform.position = cam.transform.position;
			transform.rotation = cam.transform.rotation;
		}
		
		fog_cor_inicial = RenderSettings.fogColor;
		fog_min_inicial = RenderSettings.fogStartDistance;
		fog_max_inicial = RenderSettings.fogEndDistance;
	}
	
	// Update is called once per frame
	public void Update () {
		if(cam)
			modo_rx = cam_scri.modo_rx;
		
		// One-shot request that is cleared at once: it applies the same fog as entering water but
		// does not save the previous fog settings first.
		if(ativa_fog == 1)
		{
			ativa_fog = 0;
			
			RenderSettings.fogMode = FogMode.Linear; // Linear ou -> Exponential ou -> ExponentialSquared
			RenderSettings.fog = true;
			RenderSettings.fogColor = cor_agua;
			RenderSettings.fogStartDistance = 1;
			RenderSettings.fogEndDistance = 64;
		}
	}
	
	public void OnTriggerEnter(Collider quem) {
		string verifica = quem.gameObject.name;
		
		if(verifica == "Agua")
		{
			// Saves the current fog on entering water, so that leaving it restores it.
			fog_cor_inicial = RenderSettings.fogColor;
			fog_min_inicial = RenderSettings.fogStartDistance;
			fog_max_inicial = RenderSettings.fogEndDistance;
			
			if(RenderSettings.fog == true)
				usa_fog = 1;
			else
				usa_fog = 0;
			
			fog_tipo = RenderSettings.fogMode;
			
			RenderSettings.fogMode = FogMode.Linear; // Linear ou -> Exponential ou -> ExponentialSquared
			RenderSettings.fog = true;
			RenderSettings.fogColor = cor_agua;
			RenderSettings.fogStartDistance = 1;
			RenderSettings.fogEndDistance = 64;
		}
	}
	
	public void OnTriggerExit(Collider quem) {
		// Only leaving water restores state, using the values saved on the last entry, or at Start
		// if there was no entry yet.
		if(quem.gameObject.name != "Agua") return;
		if(usa_fog == 1)
			RenderSettings.fog = true;
		else
			RenderSettings.fog = false;
		
		RenderSettings.fogMode = fog_tipo;
		RenderSettings.fogColor = fog_cor_inicial;
		RenderSettings.fogStartDistance = fog_min_inicial;
		RenderSettings.fogEndDistance = fog_max_inicial;
		
		// Out of water, modo_rx 0 goes back to the skybox, and any other mode keeps clearing
		// nothing.
		if(modo_rx == 0)
		{
			if(cam.camera.clearFlags != CameraClearFlags.Skybox)
				cam.camera.clearFlags = CameraClearFlags.Skybox;
		}
		else
			cam.camera.clearFlags = CameraClearFlags.Nothing;
	}
	
	public void OnTriggerStay(Collider quem) {
		string verifica = quem.gameObject.name;
		
		if(verifica == "Agua")
		{
			if(modo_rx == 0)
			{
				cam.camera.clearFlags = CameraClearFlags.SolidColor;
				cam.camera.backgroundColor = cor_agua;
			}
			else
				cam.camera.clearFlags = CameraClearFlags.Nothing;
		}
	}
}
