/*
 * Component with no behaviour: its only method, Main, is empty.
 */
using System;
using UnityEngine;

[Serializable]
public class BTerreno : MonoBehaviour
{
	public virtual void Main()
	{
	}
}
