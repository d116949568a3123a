using System;
using UnityEngine;

/// <summary>
/// The map editor's camera, on the object "TCamera". ang_inicial is its starting rotation, which
/// Terrenos puts back when it places the camera over the bridge. seta_camera asks for a preset
/// view and is cleared once applied: 1 centres the camera on the bridge (Foco1) at that starting
/// angle, 22 looks straight down on it.
/// </summary>
[Serializable]
public class TCamera : MonoBehaviour
{
	public Quaternion ang_inicial;

	public int seta_camera;

	/// <summary>How far the preset views stand from the bridge's centre, in world units.</summary>
	public float distancia = 400f;

	public virtual void Awake()
	{
		ang_inicial = transform.rotation;
	}

	public virtual void Update()
	{
		if (seta_camera == 0)
		{
			return;
		}
		GameObject foco = GameObject.Find("Foco1");
		if (foco)
		{
			if (seta_camera == 1)
			{
				transform.rotation = ang_inicial;
			}
			if (seta_camera == 22)
			{
				transform.rotation = Quaternion.Euler(90, 0, 0);
			}
			// The camera backs away from the centre along its own view direction.
			transform.position = foco.transform.position - transform.forward * distancia;
		}
		seta_camera = 0;
	}
}
