using UnityEngine;

/// <summary>
/// A wagon behind a train. The train's BCar2 hands it the joint it hangs on (junta_frente) and
/// itself as master; the next wagon hangs on this one's junta_tras. The wagon hinges itself to
/// junta_frente, passes through like its train once the train has crossed, counts itself in the
/// train's vagoes_passaram at the arrival area, and goes when the train goes.
/// </summary>
[System.Serializable]
public class BVagao : MonoBehaviour
{
    public GameObject junta_frente;
    public GameObject junta_tras;
    public GameObject master;
    public BCar2 master_scri;
    public HingeJoint junta1;
    public int passou; // aux - ja chegou na area

    public void Start()
    {
        if (master) master_scri = (BCar2)master.GetComponent(typeof(BCar2)); // pega script do trem
        if (junta_tras) junta_tras.renderer.enabled = false; // junta traseira
        if (junta_frente){ // engata na junta da frente, como a junta do BCar2
            junta1 = (HingeJoint)gameObject.AddComponent(typeof(HingeJoint));
            junta1.connectedBody = junta_frente.rigidbody;
            junta1.axis = new Vector3(1,1,0);
            junta1.useLimits = true;
            JointLimits jlimite = junta1.limits;
            jlimite.min = -30;
            jlimite.max = 30;
            junta1.limits = jlimite;
            junta1.anchor = new Vector3(0,-3,25); // na frente do vagao
        }
    }
    //
    public void FixedUpdate()
    {
        if (!master){ // o trem foi removido - remove o vagao
            Destroy(gameObject);
            return;
        }
        collider.isTrigger = master.collider.isTrigger; // segue o trem: passou (4) atravessa
    }
    //
    public void OnTriggerEnter(Collider quem)
    {
        if (passou == 1 || !master_scri) return;
        string nome = quem.gameObject.name;
        // Each wagon counts once at the train's arrival area; the train waits in state 10 until
        // all of them are in.
        if ((master_scri.lado_anda == 1 && nome == "Area1") || (master_scri.lado_anda == 2 && nome == "Area2")){
            passou = 1;
            master_scri.vagoes_passaram = master_scri.vagoes_passaram + 1;
        }
    }
}
