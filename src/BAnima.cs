using UnityEngine;


using System;
/// <summary>
/// Plays the "balao_move" clip at a tenth of its normal speed so the balloon only sways slowly.
/// </summary>
[Serializable]
public class BAnima : MonoBehaviour{

    
public BAnima () {
}

// Função executada antes do primeiro quadro ser desenhado
public virtual void Start () {
    // Desliga animação parcialmente, apenas dá efeito de mexer.
    animation["balao_move"].speed = 0.1F;
}
}
