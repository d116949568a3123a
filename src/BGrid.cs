/*
 * Remembers the object's starting position in a public field.
 */
using UnityEngine;

[System.Serializable]
public class BGrid : MonoBehaviour
{
    public Vector3 pos_inicial;

    public void Start()
    {
        // Captured once in world space, before the object's first frame update.
        pos_inicial = transform.position;
    }
}
