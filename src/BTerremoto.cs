/*
 * Each frame this copies the power and earthquake flags from the BGlobais component found in
 * Start. It plays a second audio source on each sound request, fades its own audio in state 3, and
 * destroys itself when either flag is zero.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

[Serializable]
public class BTerremoto : MonoBehaviour
{
	public GameObject globais;
	public int ligado;
	public int terremoto;
	public int terremoto_som;
	public int terremoto_estado;
	public GameObject som2_obj;
	public BGlobais globais_scri;

	public virtual void Start()
	{
		globais = GameObject.Find("BGlobais");
		globais_scri = (BGlobais)globais.GetComponent(typeof(BGlobais));
	}

	public virtual void Update()
	{
		if (globais)
		{
			ligado = globais_scri.ligado;
			terremoto = globais_scri.terremoto;
			terremoto_estado = globais_scri.terremoto_estado;
			terremoto_som = globais_scri.terremoto_som;
			if (terremoto_som == 1)
			{
				// Clearing the shared request makes each request trigger only once, even across
				// frames.
				globais_scri.terremoto_som = 0;
				if (!som2_obj.audio.isPlaying)
				{
					som2_obj.audio.Play();
				}
			}
		}
		if (terremoto_estado == 3)
		{
			// Volume drops by one per second, so a volume of 1 fades out in one second.
			audio.volume = audio.volume - 1 * Time.deltaTime;
		}
		if (ligado == 0 || terremoto == 0)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
