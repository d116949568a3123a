using UnityEngine;

/// <summary>
/// A wagon behind a train. The train's BCar2 hands it the joint it hangs on (junta_frente) and
/// itself as master; the next wagon hangs on this one's junta_tras.
/// </summary>
[System.Serializable]
public class BVagao : MonoBehaviour
{
    public GameObject junta_frente;
    public GameObject junta_tras;
    public GameObject master;
}
