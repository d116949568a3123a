/*
 * Destroys its own game object when a trigger contact begins with an object named "AreaC".
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BFalsotest : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider quem)
	{
        var name = quem.gameObject.name;
		if (name == "AreaC") { UnityEngine.Object.Destroy(gameObject); }
	}
}
