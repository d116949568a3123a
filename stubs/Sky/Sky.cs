// Stand-ins for third-party scene scripts the game finds on its prefabs: the sky dome (Skydomescri),
// its sun (Solscri) and the water shader script (Water). They keep the values the game sets.
using UnityEngine;

/// <summary>The sun of the sky dome: knows its dome.</summary>
public class Solscri : MonoBehaviour
{
    public GameObject skydome;
}

/// <summary>The sky dome: time of day (hours) and cloud speeds; its sun light follows TIME.</summary>
public class Skydomescri : MonoBehaviour
{
    public Light sunLight;
    public Camera cam;
    public float TIME = 12;
    public float cloudSpeed1 = -1, cloudSpeed2 = -1.5f;

    void Update()
    {
        if (TIME >= 24) TIME -= 24;
        if (TIME < 0) TIME += 24;
        if (sunLight) sunLight.transform.rotation = Quaternion.Euler((TIME - 6) * 15, 0, 0);
    }
}

/// <summary>The water shader script: a component with nothing of its own.</summary>
public class Water : MonoBehaviour
{
}
