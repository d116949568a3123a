/*
 * Declares the fields of the partial class BPeca, a Unity MonoBehaviour; no methods appear here,
 * so every value lives in these fields for other code to read and write. Unity serializes public
 * fields of serializable types and shows them in the Inspector, so an initializer only sets the
 * value for a newly added component, and a value saved in a scene or prefab overrides it. Private
 * fields are not serialized and start at their C# defaults on each load.
 */
using System;

[Serializable]
public partial class BPeca : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// No access modifier makes this private, so it is not saved and starts as the zero vector on
    /// every load.
    /// </summary>
    UnityEngine.Vector3 selecao_move;
    public UnityEngine.SphereCollider sphere_col;
    public UnityEngine.CapsuleCollider ncol;
    public int nao_quebra_simples;
    /// <summary>
    /// One declaration gives three public floats, each starting at 0 until it is assigned.
    /// </summary>
    public float dist_juntas_inicial,dist_juntas_atual,dist_juntas_atual_last;
    public int cabo_forca_quebra_simples,cabo_forca_quebra;
    /// <summary>
    /// The default 0.012 is the same as peso_material_aco below.
    /// </summary>
    public float peso_material_segsus = 0.012f;
    public int mostra_segmentos;
    public UnityEngine.PhysicMaterial mat_cabo_capsula;
    public UnityEngine.PhysicMaterial mat_cabo_duro;
    public float susp_grupo;
    public UnityEngine.GameObject pilar_ancora;
    public float deck_quanto_abaixo;
    public int final_mapa;
    public UnityEngine.PhysicMaterial mat_barras;
    public int frame_conta;
    public float stress_acumula;
    public int unificada;
    public UnityEngine.GameObject uni_objeto;
    public UnityEngine.GameObject visual_trilho;
    public int onda_atual;
    public int tipo_material;
    public int especie;
    public int sub_tipo_material;
    public float tamanho;
    /// <summary>
    /// Defaults to 1.0, while most other floats here start at 0.
    /// </summary>
    public float peso_calculado = 1.0f;
    public int objetos_selecionados;
    public int criou_pistao;
    public UnityEngine.Vector3 j1_pos;
    public float j1_dist;
    public UnityEngine.Vector3 j2_pos;
    public float j2_dist;
    public int mudando_suspension;
    public float j3_dist;
    public float j4_dist;
    public int auto_delete;
    public int mostrar_quebras;
    public int corrigiu_pistao;
    public int sinal_sobe;
    public int pistao_modo;
    public float pistao_inicial;
    public float pistao_atual;
    public int pistao_pronto;
    /// <summary>
    /// The @ prefix lets the C# keyword base be used as a field name; the member's name is base.
    /// </summary>
    public UnityEngine.GameObject @base;
    public UnityEngine.GameObject braco;
    public UnityEngine.ConfigurableJoint base_motor;
    public UnityEngine.Vector3 base_pos;
    public UnityEngine.Vector3 braco_pos;
    public UnityEngine.Quaternion base_rot;
    public UnityEngine.Quaternion braco_rot;
    public float tamanho_pistao;
    public float move_motor;
    public int augu;
    public UnityEngine.GameObject aux_quem;
    public int som_tocando;
    public int som_range_total;
    public int som_quebra_total;
    public int som_bate_total;
    /// <summary>
    /// Defaults to 0.8; cor_dest has no initializer and starts at 0.
    /// </summary>
    public float cor_normal = 0.8f;
    public float cor_dest;
    public UnityEngine.Color cor_calculada;
    public int vento,terremoto;
    public UnityEngine.Vector3 vento_forca,quake_forca;
    public int em_fixo,muda_suspension,sou_maior_stress;
    public float stress_movimento;
    public float stress_movimento_maior;
    /// <summary>
    /// Starts at 1 rather than the int default of 0.
    /// </summary>
    public int stress_modo = 1;
    /// <summary>
    /// Defaults to 0.5; stress_movimento and stress_movimento_maior start at 0.
    /// </summary>
    public float stress_movimento_minimo = 0.5f;
    public UnityEngine.Vector3 posicao_anterior;
    public float stress_juntas,stress_juntas_maior,stress_rig_move,stress_rig_maior,stress_total,stress_total_maior;
    public float junta1_velo,junta2_velo,juntas_velo;
    public int som;
    public float tempo_som1;
    public UnityEngine.Material[] materials;
    public UnityEngine.GameObject globais,visual,visual_corda,visual_braco,areac_obj,cursor_obj;
    public string nome_mirror = string.Empty;
    public UnityEngine.GameObject meu_mirror;
    public string nome_conecta1 = string.Empty;
    public string nome_conecta2 = string.Empty;
    public string nome_conecta3 = string.Empty;
    public string nome_conecta4 = string.Empty;
    public UnityEngine.GameObject conecta1,conecta2,conecta3,conecta4;
    //para peças de ancoras
    public UnityEngine.GameObject conecta1_real,conecta2_real,conecta3_real,conecta4_real;
    public UnityEngine.GameObject x1,x2;
    public string nome_x1 = string.Empty;
    public string nome_x2 = string.Empty;
    public string nome_save = string.Empty;
    public int ativa;
    public int agua;
    public float mini_timer;
    public int pontos;
    public UnityEngine.Vector3 posicao_inicial;
    public UnityEngine.Quaternion rotacao_inicial;
    public UnityEngine.Vector3 ultima_posicao;
    public UnityEngine.Vector3 redo_posicao;
    public int guardou_pos,selecionado,ligado,invertida;
    public UnityEngine.Camera cam;
    public UnityEngine.Vector3 grid,pos_efeito;
    /// <summary>
    /// Defaults to 48.0.
    /// </summary>
    public float largura_ponte = 48.0f;
    public int mouse_sobre;
    public int em_selecao,selecao_sinal;
    public bool mostra_stress;
    public int mostrando_stress;
    public UnityEngine.Vector3 carros_min,carros_max;
    /// <summary>
    /// General defaults: peso_material 1.5, forca_quebra 30 and torque_quebra 10.
    /// </summary>
    public float peso_material = 1.5f;
    public float forca_quebra = 30.0f;
    public float torque_quebra = 10.0f;
    /// <summary>
    /// Per-material weights as floats; for example 0.0120 / 0.0036 makes peso_material_aco about
    /// 3.3 times peso_material_madeira, and 0.0500 makes peso_material_concreto about 13.9 times
    /// it.
    /// </summary>
    public float peso_material_madeira = 0.0036f;
    public float peso_material_aco     = 0.0120f;
    public float peso_material_ferro   = 0.0088f;
    public float peso_material_deck    = 0.0140f;
    public float peso_material_concreto= 0.0500f;
    public float peso_material_pistao  = 0.0150f;
    public float peso_material_corda   = 0.0034f;
    public float peso_material_suspension = 0.5f;
    public float peso_material_corda_fake = 0.01f;
    public float peso_material_suspension_fake = 0.016f;
    public float peso_pistao_usa       = 0.5f;
    /// <summary>
    /// Each material has a force and torque pair, and for every pair listed the torque default is
    /// above the force (madeira 2.4 over 1.2, ferro 4.0 over 3.8, aco 5.1 over 4.9, deck 1.2 over
    /// 0.9).
    /// </summary>
    public float forca_quebra_madeira =  1.2f;
    public float torque_quebra_madeira=  2.4f;
    public float forca_quebra_ferro   =  3.8f;
    public float torque_quebra_ferro  =  4.0f;
    public float forca_quebra_aco     =  4.9f;
    public float torque_quebra_aco    =  5.1f;
    public float forca_quebra_deck    =  0.9f;
    public float torque_quebra_deck   =  1.2f;
    /// <summary>
    /// Unlike the float pairs above, the corda and suspension values are ints, so the Inspector
    /// accepts only whole numbers, and they become floats when mixed with float arithmetic.
    /// </summary>
    public int   forca_quebra_corda   =  2;
    public int   torque_quebra_corda  =  3;
    public int forca_quebra_suspension= 20;
    public int torque_quebra_suspension= 20;
    public UnityEngine.HingeJoint junta1,junta2,junta3,junta4;
    public int usa_mola;
    /// <summary>
    /// Both default to 100; spring_target starts at 0.
    /// </summary>
    public float spring_fator = 100f;
    public float spring_damper = 100f;
    public float spring_target;
    public float velo_angular,velo,velo_juntas;
    public int usa_limites;
    /// <summary>
    /// Integer limits default to a symmetric span from -10 to 10, 20 units wide.
    /// </summary>
    public int limite_min =-10;
    public int limite_max= 10;
    public UnityEngine.Material mat_madeira,mat_ferro,mat_corda,mat_rua,mat_pistao1,mat_pistao2;
    public BGlobais globais_scri;
    public BCursor cursor_scri;
    public BCamera cam_scri;
    public BAncora ancora_scri,ancora2_scri;
    public BPeca peca_scri;
    public BSegmento seg_scri;
    public BSegsus sus_scri;
    public BSegancora segancora_scri;
    public int talo;
    public UnityEngine.BoxCollider box_col;
    /// <summary>
    /// Private arrays with no initializer, so they stay null until some code assigns them.
    /// </summary>
    private UnityEngine.GameObject[] joints;
    private UnityEngine.GameObject[] entre_juntas;
    public float tamanho_cria;
    public UnityEngine.Vector3 eixos_barra,eixos_talo,eixos_x;
    public UnityEngine.GameObject quebra1;
    public int quebrou;
    /// <summary>
    /// Private and not serialized, so it is null on each load until assigned.
    /// </summary>
    private UnityEngine.LineRenderer line;
    public float segmentos;
    public int mudou_suspension;
    public int segmentos_total;
    public float auto_foco_tempo;
    /// <summary>
    /// Defaults to 0.3, while auto_foco_tempo starts at 0.
    /// </summary>
    public float auto_foco_tempo_liga = 0.3f;
    public float j1_angulo_inicial,j1_angulo,j1_velo;
    public int j1_quebrou;
    public float j2_angulo_inicial,j2_angulo,j2_velo;
    public int j2_quebrou;
    public UnityEngine.AudioClip som_junta1,som_junta2,som_junta3,som_junta4;
    public UnityEngine.AudioClip som_quebra1,som_quebra2,som_quebra3,som_quebra4;
    public UnityEngine.AudioClip som_bate1,som_bate2,som_bate3,som_bate4;
    public UnityEngine.AudioClip som_pistao1;
    public UnityEngine.AudioClip som_suspension;
    public UnityEngine.AudioClip som_cabo_rompe01;
    public int indice_barras;
    public int clicou_peca;
    public UnityEngine.Renderer visual_renderer;
    public int delete_grupo;
    public int duplicada;
    public int grid_mudou;
    public int sinal_geral,sinal_geral_aplica;
    public UnityEngine.Vector3 susp_inicio,susp_fim;
    public UnityEngine.Color cor_original;

    //pisca de stress
    float c1_aux,c2_aux,c3_aux;
    /// <summary>
    /// Private int, not serialized, starting at 0 on each load.
    /// </summary>
    int modo_menu;
}
