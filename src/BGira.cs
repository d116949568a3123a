/*
 * Spins a target object each frame about one axis, scaling the spin rate by wind values read from
 * the scene's BGlobais component. Start saves the configured speed as a baseline; Update rebuilds
 * speed from it and rotates by speed times frame time.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class BGira : MonoBehaviour
{
	public float velocidade = 30f;

	public GameObject peca_girar;

	public int eixo_local = 1;

	public int modo_eixo;

	public float velocidade_normal;

	public GameObject globais;

	public int vento;

	public float vento_total;

	public BGlobais globais_scri;

	public virtual void Start()
	{
		globais = GameObject.Find("BGlobais");
		// Keeping a baseline stops wind boosts from compounding across frames, since Update
		// overwrites velocidade.
		velocidade_normal = velocidade;
		globais_scri = (BGlobais)globais.GetComponent(typeof(BGlobais));
	}

	public virtual void Update()
	{
		if (globais)
		{
			vento = globais_scri.vento;
			vento_total = globais_scri.vento_total;
		}
		if (vento == 0)
		{
			velocidade = velocidade_normal;
		}
		else
		{
			// For example, baseline 30 and vento_total 2.5 give 30 + 30 * 1 = 60 degrees per
			// second.
			velocidade = velocidade_normal + velocidade_normal * (vento_total / 2.5f);
			Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("VELO GIRA: ", velocidade), " - normal: "), velocidade_normal));
		}
		if (peca_girar)
		{
			// Values other than 1 rotate in world space; a modo_eixo outside 0 to 2 rotates
			// nothing.
			if (eixo_local == 1)
			{
				if (modo_eixo == 0)
				{
					peca_girar.transform.Rotate(new Vector3(velocidade, 0, 0) * Time.deltaTime);
				}
				if (modo_eixo == 1)
				{
					peca_girar.transform.Rotate(new Vector3(0, velocidade, 0) * Time.deltaTime);
				}
				if (modo_eixo == 2)
				{
					peca_girar.transform.Rotate(new Vector3(0, 0, velocidade) * Time.deltaTime);
				}
			}
			else
			{
				if (modo_eixo == 0)
				{
					peca_girar.transform.Rotate(new Vector3(velocidade, 0, 0) * Time.deltaTime, Space.World);
				}
				if (modo_eixo == 1)
				{
					peca_girar.transform.Rotate(new Vector3(0, velocidade, 0) * Time.deltaTime, Space.World);
				}
				if (modo_eixo == 2)
				{
					peca_girar.transform.Rotate(new Vector3(0, 0, velocidade) * Time.deltaTime, Space.World);
				}
			}
		}
	}
}
