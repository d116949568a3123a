/*
 * Runs a launcher screen with Unity's immediate-mode GUI. Start hides the splash layers, makes the
 * fade overlay opaque, fills the resolution tables from Screen.resolutions and finds the shared
 * BDados object, while Define_textos fetches the BTextENG string source after a short delay.
 * Update fades the overlay out and raises mostrar_menu. That lets OnGUI draw the resolution,
 * quality, language and window pickers, and the play and close buttons. Play stores the choices in
 * BDados, saves them and starts Inicia_jogo, which applies the resolution, runs the intro movie
 * and splash screens, then loads a level chosen from mapa_desligou.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BSet : MonoBehaviour
{
    /// <summary>
    /// Written only by the question dialog's cancel button, which sets it to 1.
    /// </summary>
    private int menu_atual;

    /// <summary>
    /// When 1, the version label at the bottom of the logo block also shows the demo suffix text.
    /// </summary>
    public int demo;

    public GameObject protection_obj;

    public int pode_ligar;

    public Texture2D img_janela1;
    public Texture2D img_nao;

    /// <summary>
    /// When 1, OnGUI draws only the modal dialog and returns before any menu control is drawn.
    /// </summary>
    public int questao;
    /// <summary>
    /// Picks which of the three copy texts the dialog shows; any value other than 1, 2 or 3 leaves
    /// the dialog body empty.
    /// </summary>
    public int questao_num;
    public int questao_resposta;
    /// <summary>
    /// Makes the dialog's error sound play once per showing; reset to 0 by the cancel button and
    /// again when the intro starts.
    /// </summary>
    public int tocou_som_questao;
    /// <summary>
    /// Language index 1 to 8 for the picker; values at or below 1 display the first language name.
    /// </summary>
    public int idioma = 1;

    /// <summary>
    /// Current resolution choice, shown on the closed resolution button and passed to
    /// Screen.SetResolution in Inicia_jogo.
    /// </summary>
    public int video_x = 1024;
    public int video_y = 768;
    /// <summary>
    /// Quality choice 1 to 3, which the quality buttons map to quality levels 0, 3 and 5
    /// respectively.
    /// </summary>
    public int modo_grafico = 3;

    /// <summary>
    /// Level index loaded at the end of Inicia_jogo; 0 is turned into 1, and 99 or 49 take the
    /// custom-map path through BDados.
    /// </summary>
    public int mapa_desligou;

    public float volume_musica = 0.3f;



    public Resolution[] videos;
    public MovieTexture video_publisher;
    public AudioClip video_som;

    public MovieTexture video_bridge;

    /// <summary>
    /// 0 means full screen and 1 means windowed when Inicia_jogo applies the resolution; the
    /// checkbox flips between the two.
    /// </summary>
    public int modo_janela;

    /// <summary>
    /// Number of valid entries in the parallel reso, res_x and res_y arrays; the resolution list
    /// draws exactly this many rows.
    /// </summary>
    public int total_res;
    /// <summary>
    /// Parallel arrays filled by index in Start; they must already hold at least as many slots as
    /// qualifying display modes, and at least 3, because Start writes into them directly.
    /// </summary>
    public string[] reso;
    public int[] reso_num;
    public int[] res_x;
    public int[] res_y;


    public Texture2D img_jogar;
    public Texture2D img_fechar;

    public Texture2D img_sel;
    public Texture2D img_check1;
    public Texture2D img_check2;

    public Texture2D logo;
    public Texture2D logo_elvadex;

    /// <summary>
    /// Index of the highlighted row in the open resolution list; the marker texture is drawn 30 px
    /// lower per index.
    /// </summary>
    public int resolucao;
    /// <summary>
    /// Each escolhe_ flag is 1 while its picker's list is open; OnGUI hides the other pickers until
    /// that list is closed by a choice.
    /// </summary>
    public int escolhe_resolucao;
    public int escolhe_qualidade;
    public int escolhe_idioma;


    public GameObject textos;

    /// <summary>
    /// Stays null until Define_textos finds it, and OnGUI draws nothing while it is null.
    /// </summary>
    public BTextENG strings;

    public string aux_hint = "";

    public string quality_atual = "";
    public string idioma_atual = "";

    public GUISkin skin1;
    public GUISkin skin2;
    public GUISkin skin2b;
    public GUISkin skin3;
    public GUISkin skin3b;



    /// <summary>
    /// Full-screen overlay found by name in Start; its alpha drives the menu's appearance through
    /// Update.
    /// </summary>
    public GameObject fade;

    public GameObject dados_obj;
    /// <summary>
    /// Set to 1 by Update once the overlay is nearly transparent; cleared by Inicia_jogo.
    /// </summary>
    public int mostrar_menu;

    /// <summary>
    /// 0 while the menu is active; Inicia_jogo sets it to 1, which stops OnGUI from drawing the
    /// logo and menu.
    /// </summary>
    public int apresenta;

    /// <summary>
    /// Full-screen layers for the intro: tela1 carries the movie, tela2 to tela4 are the following
    /// splash screens.
    /// </summary>
    public GameObject tela1;
    public GameObject tela2;
    public GameObject tela3;
    public GameObject tela4;
    public GameObject tela_fundo;

    public AudioClip som_liga;
    public GameObject som_obj;

    public AudioClip som_erro;

    public GameObject musica_pre;

    public BDados dados_scri;

    // Use this for initialization
    void Start()
    {
        // The launcher itself runs in an 800x600 window; the resolution chosen in the menu is
        // applied only in Inicia_jogo.
        Screen.SetResolution(800, 600, false);
        Color cor;
        int i;
        int j;

        int audio_loop;
        int k;
        int l;

        string s_aux;

        Resolution[] res_aux;

        //logo
        cor = tela1.guiTexture.color;
        // Zeroing alpha hides the three splash layers until Inicia_jogo fades them in.
        i = 0;
        cor.a = i;
        tela1.guiTexture.color = cor;

        j = 0;
        cor = tela2.guiTexture.color;
        cor.a = j;
        tela2.guiTexture.color = cor;

        audio_loop = 0;
        cor = tela3.guiTexture.color;
        cor.a = audio_loop;
        tela3.guiTexture.color = cor;


        // The overlay starts fully opaque at z 10 and Update fades it out. If no object named
        // Fade1 exists, Update never sets mostrar_menu and the menu stays hidden.
        fade = GameObject.Find("Fade1");
        if (fade)
        {
            fade.transform.position = new Vector3(0, 0, 10);
            fade.guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);

            k = 1;
            cor = fade.guiTexture.color;
            cor.a = k;
            fade.guiTexture.color = cor;

        }


        // Define_textos waits 0.1 s before looking up strings, so the first OnGUI calls find it
        // null and only log.
        StartCoroutine(Define_textos(idioma));

        // This object's own texture is the opaque menu backdrop; Update keeps its inset matched to
        // the screen size.
        guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);

        l = 1;
        cor = guiTexture.color;
        cor.a = l;
        guiTexture.color = cor;



        i = 0;
        total_res = 0;
        // Only modes at least 1024 px wide are kept, in the order Screen.resolutions returns them.
        // Example: modes 800x600, 1024x768 and 1920x1080 give total_res 2, with reso[0] "1024x768"
        // and reso[1] "1920x1080".
        res_aux = Screen.resolutions;
        foreach (Resolution resolucao_atual in res_aux)
        {
            print(resolucao_atual.width + "x" + resolucao_atual.height);


            s_aux = "" + resolucao_atual.width + "x" + resolucao_atual.height;

            if (resolucao_atual.width >= 1024)
            {
                reso[total_res] = s_aux;

                res_x[total_res] = resolucao_atual.width;
                res_y[total_res] = resolucao_atual.height;

                total_res++;
                i++;
            }
        }

        // With fewer than three qualifying modes, the list is forced to three rows and slots 1 and
        // 2 are overwritten with 1024x768 and 1280x720. Slot 0 keeps what the scan wrote, or the
        // array's existing contents if no mode qualified.
        if (total_res < 3)
        {
            total_res = 3;

            res_x[1] = 1024;
            res_y[1] = 768;
            reso[1] = "1024x768";

            res_x[2] = 1280;
            res_y[2] = 720;
            reso[2] = "1280x720";

        }



        // Looks up the shared settings object by name. Its BDados component later receives the
        // menu choices and the values that Inicia_jogo hands over.
        dados_obj = GameObject.Find("1_Dados");
        dados_scri = dados_obj.GetComponent(typeof(BDados)) as BDados;

    }

    // Update is called once per frame
    void Update()
    {
        // Refreshed every frame so the backdrop still covers the screen after a resolution change.
        guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);

        if (fade)
        {

            if (fade.guiTexture.color.a > 0)
            {


                // Fades at 0.5 alpha per second, so a fully opaque overlay clears in about 2 s.
                // The last step can push alpha slightly below 0, which ends the fade.
                float aux = fade.guiTexture.color.a - (0.5f * Time.deltaTime);
                Color cor = fade.guiTexture.color;

                cor.a = aux;
                fade.guiTexture.color = cor;
            }

            // Starting from alpha 1 this happens after about 1.6 s, since (1 - 0.2) / 0.5 = 1.6.
            // Update keeps running during the intro and sets the flag again once Inicia_jogo's
            // restored overlay fades, but OnGUI still hides the menu there because apresenta is 1.
            if (fade.guiTexture.color.a < 0.2f) mostrar_menu = 1;
        }

    }

    void OnGUI()
    {
        int a = 0;
        int b = 0;
        string aux = "";

        // Until Define_textos has set strings, every GUI pass only logs this message.
        if (!strings)
        {
            Debug.Log("BSET - espera idioma define");

        }
        else
        {


            //LOGO -------------------
            if (apresenta == 0)
            {
                // The logo block is drawn only before the intro starts: the logo at the top-left,
                // a second texture at the bottom-left, and the version label along the bottom
                // edge.
                GUI.DrawTexture(new Rect(0, 0, 384, 384), logo);


                // ============  > TEXTOS <
                a = 10;
                b = Screen.height - 133;
                GUI.DrawTexture(new Rect(a, b, 256, 128), logo_elvadex);

                if (demo == 1)
                {
                    GUI.skin = skin1;
                    GUI.Label(new Rect(20, Screen.height - 30, 400, 30), strings.versao + " - " + strings.demo02);
                }
                else
                {
                    GUI.skin = skin1;
                    GUI.Label(new Rect(20, Screen.height - 30, 400, 30), strings.versao);

                }
            }





            //-------------------------------------------------------------------------------------------------------


            if (questao == 1)
            {
                //-------------------------------------------------------------------------------------------------------
                //pergunta menu




                if (tocou_som_questao == 0)
                {
                    // Plays the error clip on the first frame the dialog is shown, then the flag
                    // blocks repeats.
                    tocou_som_questao = 1;
                    audio.clip = som_erro;
                    audio.Play();
                }

                // Centres the 400x300 dialog; on a 1024x768 screen its corner is at 312, 234.
                a = (Screen.width - 400) / 2;
                b = (Screen.height - 300) / 2;
                GUI.DrawTexture(new Rect(a, b, 400, 300), img_janela1);


                GUI.skin = skin2;
                if (questao_num == 1) GUI.Label(new Rect(a + 20, b + 50, 320, 200), strings.copy1);
                if (questao_num == 2) GUI.Label(new Rect(a + 20, b + 50, 320, 200), strings.copy2);
                if (questao_num == 3) GUI.Label(new Rect(a + 20, b + 50, 320, 200), strings.copy3);


                GUI.skin = skin3;
                aux_hint = strings.cancel;
                // An empty button carrying only a tooltip, with the image drawn over the same area
                // afterwards. A click closes the dialog and re-arms its sound.
                if (GUI.Button(new Rect(a + 320, b + 200, 60, 60), new GUIContent("", aux_hint)))
                {
                    questao_resposta = 1;
                    questao = 0;

                    menu_atual = 1;
                    tocou_som_questao = 0;
                }
                GUI.DrawTexture(new Rect(a + 320, b + 200, 60, 60), img_nao);
                // Returning here makes the dialog modal: no picker, button or tooltip is drawn
                // while it is open.
                return;
            }






            //----------------------------------------------------------------------------------------------------
            //----------------------------------------------------------------------------------------------------

            //SELECIONA RESOLUCAO



            if (mostrar_menu == 0) return;
            // The menu needs both the finished fade and the intro not yet started.
            if (apresenta != 0) return;


            // Pickers are anchored to the bottom-right. Each box starts 380 px from the right
            // edge, and box tops sit 460, 370, 280 and 190 px above the bottom for resolution,
            // quality, language and the window toggle.
            a = Screen.width - 360 - 20;
            b = Screen.height - 410 - 50;

            GUI.skin = skin1;






            // The resolution picker appears only while the language and quality lists are both
            // closed.
            if (escolhe_idioma == 0 && escolhe_qualidade == 0)
                if (escolhe_resolucao == 0)
                {

                    GUI.Box(new Rect(a - 10, b - 10, 330, 80), "");
                    GUI.Label(new Rect(a, b, 200, 50), strings.st01);
                    a += 20;
                    b += 30;

                    aux = "" + video_x + "x" + video_y;
                    if (GUI.Button(new Rect(a, b, 280, 30), "")) escolhe_resolucao = 1;
                    GUI.Label(new Rect(a + 30, b + 5, 280, 30), aux);


                }
                else
                {

                    // The open list's height grows by 30 px per row. Beyond seven rows the box
                    // moves up 30 px per extra row, but never above y 10. Example: 10 rows on a
                    // 768-high screen move b from 308 to 308 - 90 = 218.
                    int matAltura = 80 + 30 * total_res;
                    if (total_res > 7)
                    {
                        b -= (total_res - 7) * 30;
                        if (b < 10) b = 10;
                    }


                    GUI.Box(new Rect(a - 10, b - 10, 330, matAltura), "");
                    GUI.Label(new Rect(a, b, 200, 50), strings.st01);
                    a += 20;
                    b += 30;


                    int aux_b;
                    // Draws the selection marker beside the row at index resolucao.
                    aux_b = 30 * resolucao;
                    GUI.DrawTexture(new Rect(a, b + aux_b, 30, 30), img_sel);
                    int der1;

                    for (der1 = 0; der1 < total_res; der1++)
                    {
                        aux = reso[der1];
                        // Each row is an empty button with its label drawn on top. Choosing a row
                        // closes the list and copies that row's width and height into video_x and
                        // video_y.
                        if (GUI.Button(new Rect(a, b, 280, 30), ""))
                        {
                            resolucao = der1;
                            escolhe_resolucao = 0;

                            video_x = res_x[resolucao];
                            video_y = res_y[resolucao];
                        }
                        GUI.Label(new Rect(a + 30, b + 5, 280, 30), aux);
                        b += 30;
                    }
                }





            //----------------------------------------------------------------------------------------------------
            //----------------------------------------------------------------------------------------------------

            //SELECIONA QUALITY
            if (escolhe_idioma == 0 && escolhe_resolucao == 0)
            {
                // The quality picker is drawn only while the language and resolution lists are
                // closed.
                a = Screen.width - 360 - 20;
                b = Screen.height - 320 - 50;

                // A modo_grafico outside 1 to 3 leaves the previous quality_atual text in place.
                if (modo_grafico == 1) quality_atual = strings.stq1;
                if (modo_grafico == 2) quality_atual = strings.stq2;
                if (modo_grafico == 3) quality_atual = strings.stq3;



                if (escolhe_qualidade == 0)
                {
                    GUI.Box(new Rect(a - 10, b - 10, 330, 80), "");
                    GUI.Label(new Rect(a, b, 200, 50), strings.st02);
                    a += 20;
                    b += 30;

                    if (GUI.Button(new Rect(a, b, 280, 30), "")) escolhe_qualidade = 1;
                    GUI.Label(new Rect(a + 30, b + 5, 280, 30), quality_atual);
                }
                else
                {


                    // The open list moves up to the resolution picker's anchor and gets a fixed
                    // height for three rows.
                    a = Screen.width - 360 - 20;
                    b = Screen.height - 410 - 50;

                    int matAltura2 = 80 + 30 * 3;



                    GUI.Box(new Rect(a - 10, b - 10, 330, matAltura2), "");
                    GUI.Label(new Rect(a, b, 250, 50), strings.st02);
                    a += 20;
                    b += 30;

                    aux = strings.stq1;
                    if (GUI.Button(new Rect(a, b, 280, 30), ""))
                    {
                        modo_grafico = 1;
                        escolhe_qualidade = 0;
                        // Each choice applies its quality level at once and copies the choice to
                        // BDados.modo_grafico; the play and close buttons store it separately as
                        // modo_qualidade.
                        QualitySettings.SetQualityLevel(0);
                        quality_atual = aux;
                        dados_scri.modo_grafico = modo_grafico;
                    }

                    GUI.Label(new Rect(a + 30, b + 5, 280, 30), aux);


                    b += 30;

                    aux = strings.stq2;
                    if (GUI.Button(new Rect(a, b, 280, 30), ""))
                    {
                        modo_grafico = 2;
                        escolhe_qualidade = 0;
                        QualitySettings.SetQualityLevel(3);
                        quality_atual = aux;
                        dados_scri.modo_grafico = modo_grafico;
                    }

                    GUI.Label(new Rect(a + 30, b + 5, 280, 30), aux);


                    b += 30;

                    aux = strings.stq3;
                    if (GUI.Button(new Rect(a, b, 280, 30), ""))
                    {
                        modo_grafico = 3;
                        escolhe_qualidade = 0;
                        QualitySettings.SetQualityLevel(5);
                        quality_atual = aux;
                        dados_scri.modo_grafico = modo_grafico;
                    }

                    GUI.Label(new Rect(a + 30, b + 5, 280, 30), aux);


                }


            }

            //----------------------------------------------------------------------------------------------------
            //----------------------------------------------------------------------------------------------------

            //SELECIONA LINGUAGEM

            if (escolhe_resolucao == 0 && escolhe_qualidade == 0)
            {
                a = Screen.width - 360 - 20;
                b = Screen.height - 230 - 50;
                // Values at or below 1 show the first name; values above 8 keep whatever text was
                // set before.
                if (idioma <= 1) idioma_atual = strings.id1;
                if (idioma == 2) idioma_atual = strings.id2;
                if (idioma == 3) idioma_atual = strings.id3;
                if (idioma == 4) idioma_atual = strings.id4;
                if (idioma == 5) idioma_atual = strings.id5;
                if (idioma == 6) idioma_atual = strings.id6;
                if (idioma == 7) idioma_atual = strings.id7;
                if (idioma == 8) idioma_atual = strings.id8;

                if (escolhe_idioma == 0)
                {
                    GUI.Box(new Rect(a - 10, b - 10, 330, 80), "");
                    GUI.Label(new Rect(a, b, 200, 50), strings.st03);
                    a += 20;
                    b += 30;

                    if (GUI.Button(new Rect(a, b, 280, 30), "")) escolhe_idioma = 1;
                    GUI.Label(new Rect(a + 30, b + 5, 280, 30), idioma_atual);
                }
                else
                {
                    // The open list moves up to the resolution picker's anchor and is sized for
                    // eight rows.
                    a = Screen.width - 360 - 20;
                    b = Screen.height - 410 - 50;

                    int matAltura3 = 80 + 30 * 8;



                    GUI.Box(new Rect(a - 10, b - 10, 330, matAltura3), "");
                    GUI.Label(new Rect(a, b, 200, 50), strings.st03);
                    a += 20;
                    b += 30;

                    aux = strings.id1;
                    if (GUI.Button(new Rect(a, b, 280, 30), ""))
                    {
                        idioma = 1;
                        escolhe_idioma = 0;
                        // Every choice restarts Define_textos, which uses the index only in its
                        // log line; strings is fetched only while null, so a BTextENG that was
                        // already found is kept.
                        StartCoroutine(Define_textos(idioma));
                        idioma_atual = aux;
                    }
                    GUI.Label(new Rect(a + 30, b + 5, 280, 30), aux);
                    b += 30;

                    aux = strings.id2;
                    if (GUI.Button(new Rect(a, b, 280, 30), ""))
                    {
                        idioma = 2;
                        escolhe_idioma = 0;
                        StartCoroutine(Define_textos(idioma));
                        idioma_atual = aux;


                    }
                    GUI.Label(new Rect(a + 30, b + 5, 280, 30), aux);
                    b += 30;

                    aux = strings.id3;
                    if (GUI.Button(new Rect(a, b, 280, 30), ""))
                    {
                        idioma = 3;
                        escolhe_idioma = 0;
                        StartCoroutine(Define_textos(idioma));
                        idioma_atual = aux;


                    }
                    GUI.Label(new Rect(a + 30, b + 5, 280, 30), aux);
                    b += 30;

                    aux = strings.id4;
                    if (GUI.Button(new Rect(a, b, 280, 30), ""))
                    {
                        idioma = 4;
                        escolhe_idioma = 0;
                        StartCoroutine(Define_textos(idioma));
                        idioma_atual = aux;
                    }
                    GUI.Label(new Rect(a + 30, b + 5, 280, 30), aux);
                    b += 30;

                    aux = strings.id5;
                    if (GUI.Button(new Rect(a, b, 280, 30), ""))
                    {
                        idioma = 5;
                        escolhe_idioma = 0;
                        StartCoroutine(Define_textos(idioma));
                        idioma_atual = aux;
                    }
                    GUI.Label(new Rect(a + 30, b + 5, 280, 30), aux);
                    b += 30;

                    aux = strings.id6;
                    if (GUI.Button(new Rect(a, b, 280, 30), ""))
                    {
                        idioma = 6;
                        escolhe_idioma = 0;
                        StartCoroutine(Define_textos(idioma));
                        idioma_atual = aux;
                    }
                    GUI.Label(new Rect(a + 30, b + 5, 280, 30), aux);
                    b += 30;

                    aux = strings.id7;
                    if (GUI.Button(new Rect(a, b, 280, 30), ""))
                    {
                        idioma = 7;
                        escolhe_idioma = 0;
                        StartCoroutine(Define_textos(idioma));
                        idioma_atual = aux;
                    }
                    GUI.Label(new Rect(a + 30, b + 5, 280, 30), aux);
                    b += 30;

                    aux = strings.id8;
                    if (GUI.Button(new Rect(a, b, 280, 30), ""))
                    {
                        idioma = 8;
                        escolhe_idioma = 0;
                        StartCoroutine(Define_textos(idioma));
                        idioma_atual = aux;
                    }
                    GUI.Label(new Rect(a + 30, b + 5, 280, 30), aux);
                }




            }




            //----------------------------------------------------------------------------------------------------
            //----------------------------------------------------------------------------------------------------

            //SELECIONA MODO JANELA - FULLSCREEN
            if (escolhe_resolucao == 0 && escolhe_qualidade == 0 && escolhe_idioma == 0)
            {
                // The window toggle shows only while all three lists are closed.
                a = Screen.width - 360 - 20;
                b = Screen.height - 140 - 50;

                GUI.Box(new Rect(a - 10, b - 10, 330, 50), "");


                GUI.skin = skin3;
                if (GUI.Button(new Rect(a, b, 280, 30), ""))
                {
                    // Alternates between 0 and 1; img_check1 is drawn for 1 (windowed) and
                    // img_check2 for 0.
                    modo_janela++;
                    if (modo_janela > 1) modo_janela = 0;

                }
                if (modo_janela == 1) GUI.DrawTexture(new Rect(a, b - 5, 40, 40), img_check1);
                else GUI.DrawTexture(new Rect(a, b - 5, 40, 40), img_check2);

                GUI.skin = skin1;
                GUI.Label(new Rect(a + 45, b + 5, 200, 50), strings.st04);

            }


            //BOTAO INICIAR
            GUI.skin = skin3;
            // The play button sits 160 px from the right and 140 px from the bottom; the close
            // button is drawn 80 px to its left.
            a = Screen.width - 90 - 70;
            b = Screen.height - 90 - 50;



            aux_hint = strings.st00;
            if (GUI.Button(new Rect(a, b, 80, 80), new GUIContent("", aux_hint)))
            {
                if (dados_obj)
                {
                    // Hands language, resolution and quality to BDados and saves them before the
                    // intro. Without the 1_Dados object, only an error is logged and the intro
                    // still starts.
                    dados_scri.idioma = idioma;
                    dados_scri.resolucao_x = video_x;
                    dados_scri.resolucao_y = video_y;
                    dados_scri.modo_qualidade = modo_grafico;
                    dados_scri.Save_estado();
                }
                else
                {
                    Debug.Log("ERRO - sem dados obj - salvando estado");
                }

                StartCoroutine(Inicia_jogo());
            }
            GUI.DrawTexture(new Rect(a, b, 80, 80), img_jogar);


            //BOTAO FECHAR
            a = a - 80;
            // Close saves the same choices, then calls Application.Quit.
            aux_hint = strings.exit;
            if (GUI.Button(new Rect(a, b, 80, 80), new GUIContent("", aux_hint)))
            {
                if (dados_obj)
                {
                    dados_scri.idioma = idioma;
                    dados_scri.resolucao_x = video_x;
                    dados_scri.resolucao_y = video_y;
                    dados_scri.modo_qualidade = modo_grafico;
                    dados_scri.Save_estado();
                }
                else
                {
                    Debug.Log("ERRO - sem dados obj - salvando estado");
                }
                Application.Quit();
            }
            GUI.DrawTexture(new Rect(a, b, 80, 80), img_fechar);


            //----------------------------------------------------
            //HINT DOS BOTOES

            float a_mouse = Input.mousePosition.x + 20;
            // Flips the mouse y from bottom-left origin to GUI top-left origin and places the
            // tooltip 20 px right of and 30 px above the pointer.
            float b_mouse = Screen.height - Input.mousePosition.y - 30;

            // Estimates tooltip width at 15 px per character to keep long tips on screen. Example:
            // a 10-character tip on a 1024-wide screen caps x at 874.
            int menos = (Screen.width - GUI.tooltip.Length * 15);

            if (a_mouse > menos) a_mouse = menos;
            // Keeps the tooltip between 10 px from the top and 20 px from the bottom.
            if (b_mouse >= Screen.height - 20) b_mouse = Screen.height - 20;
            if (b_mouse <= 10) b_mouse = 10;

            // A shadow copy is drawn 2 px left and 2 px lower with skin2b, then the text with
            // skin2 on top.
            GUI.skin = skin2b;
            GUI.Label(new Rect(a_mouse - 2, b_mouse + 2, 400, 60), GUI.tooltip);

            GUI.skin = skin2;
            GUI.Label(new Rect(a_mouse, b_mouse, 400, 60), GUI.tooltip);
        }
    }


    /// <summary>
    /// Coroutine started by the play button. It applies the resolution, stops the menu sound, hides
    /// the menu, then runs the intro stage by stage. The stages are the movie on tela1 until it
    /// ends and fades, music spawned from musica_pre, two skippable splash screens, and a final
    /// screen before the level load. Each loop yields once per frame, so stages follow each other
    /// strictly.
    /// </summary>
    IEnumerator Inicia_jogo()
    {
        Debug.Log("SETAR VIDEO: " + video_x + "y" + video_y);
        // modo_janela 0 requests full screen; 1 requests a window at the chosen size.
        if (modo_janela == 0) Screen.SetResolution(video_x, video_y, true);
        else Screen.SetResolution(video_x, video_y, false);
        Screen.showCursor = false;

        som_obj.audio.Stop();

        dados_scri.nao_mudar = 1;

        // From the next GUI pass on, OnGUI skips the logo and the menu.
        apresenta = 1;

        int i;


        tocou_som_questao = 0;

        //logo
        Color cor = tela1.guiTexture.color;
        i = 0;
        cor.a = i;
        tela1.guiTexture.color = cor;


        cor = tela2.guiTexture.color;
        i = 0;
        cor.a = i;
        tela2.guiTexture.color = cor;

        cor = tela3.guiTexture.color;
        i = 0;
        cor.a = i;
        tela3.guiTexture.color = cor;


        // The backdrop becomes opaque behind the intro layers.
        tela_fundo.guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
        i = 1;
        cor = tela_fundo.guiTexture.color;
        cor.a = i;
        tela_fundo.guiTexture.color = cor;



        if (fade)
        {

            fade.guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
            // Moves the overlay from z 10 to z 0 and makes it opaque again; Update then fades it
            // out as it did on start.
            fade.transform.position = new Vector3(0, 0, 0);

            fade.guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
            i = 1;
            cor = fade.guiTexture.color;
            cor.a = i;
            fade.guiTexture.color = cor;
        }






        mostrar_menu = 0;


        // Unity applies Screen.SetResolution later rather than immediately, so the backdrop inset
        // is set again after this short wait from the then-current screen size.
        yield return new WaitForSeconds(0.1f);



        tela_fundo.guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
        i = 1;
        cor = tela_fundo.guiTexture.color;
        cor.a = i;
        tela_fundo.guiTexture.color = cor;


        float espera = 0;



        float velo = 1;

        // Splash layers are squares as wide as the screen, centred. On 1280x720, za is 0 and zb is
        // (720 - 1280) / 2 = -280, so the square extends past the top and bottom.
        int matWidth = 1024;
        matWidth = Screen.width;
        int matHeight = matWidth;
        int za = (Screen.width - matWidth) / 2;
        int zb = (Screen.height - matHeight) / 2;



        tela1.guiTexture.pixelInset = new Rect(za, zb, matWidth, matHeight);
        int aux4 = 1;
        cor = tela1.guiTexture.color;
        cor.a = aux4;
        tela1.guiTexture.color = cor;

        tela1.guiTexture.texture = video_publisher;
        // The movie and its sound clip start together. The loop below waits until the movie stops
        // and cannot be skipped by a key.
        video_publisher.Play();
        audio.clip = video_som;
        audio.Play();
        while (video_publisher.isPlaying)
        {
            yield return null;
        }


        // Fades the movie layer at 1 alpha per second, about one second from full.
        while (tela1.guiTexture.color.a > 0)
        {


            float aux = tela1.guiTexture.color.a - (velo * Time.deltaTime);
            Color cor2 = tela1.guiTexture.color;
            cor2.a = aux;
            tela1.guiTexture.color = cor2;
            yield return null;
        }






        // Music volume comes from BDados and is set both on the new BMusica component and on its
        // audio source.
        volume_musica = dados_scri.volume_musica;

        GameObject musica_temp;
        musica_temp = (GameObject)Instantiate(musica_pre, new Vector3(-100, -100, -100), Quaternion.identity);
        BMusica musica_scri = null;
        musica_scri = musica_temp.GetComponent(typeof(BMusica)) as BMusica;
        musica_scri.volume_musica_opcoes = volume_musica;
        musica_temp.audio.volume = volume_musica;






        tela2.guiTexture.pixelInset = new Rect(za, zb, matWidth, matHeight);
        espera = 0;

        // Each of these two splash loops lasts 3 s. The screen fades in at 1 alpha per second
        // before 1.5 s and fades out after 1.5 s. After the first second, any key sets espera to 4
        // and ends the loop at once.
        while (espera < 3)
        {


            espera = espera + 1 * Time.deltaTime;
            if (espera > 1)
            {
                if (Input.anyKey == true) espera = 4;
            }

            if (espera < 1.5f)
                if (tela2.guiTexture.color.a < 1)
                {


                    float aux2 = tela2.guiTexture.color.a + (velo * Time.deltaTime);
                    Color cor3 = tela2.guiTexture.color;
                    cor3.a = aux2;
                    tela2.guiTexture.color = cor3;
                }


            if (espera > 1.5f)
                if (tela2.guiTexture.color.a > 0)
                {


                    float aux23 = tela2.guiTexture.color.a - (velo * Time.deltaTime);
                    Color cor33 = tela2.guiTexture.color;
                    cor33.a = aux23;
                    tela2.guiTexture.color = cor33;
                }



            yield return null;

        }

        // Forcing alpha to 0 removes a splash that was skipped before it had fully faded.
        int i_aux2;
        i_aux2 = 0;
        cor = tela2.guiTexture.color;
        cor.a = i_aux2;
        tela2.guiTexture.color = cor;




        tela3.guiTexture.pixelInset = new Rect(za, zb, matWidth, matHeight);
        espera = 0;

        while (espera < 3)
        {


            espera = espera + 1 * Time.deltaTime;
            if (espera > 1)
            {
                if (Input.anyKey == true) espera = 4;
            }

            if (espera < 1.5f)
                if (tela3.guiTexture.color.a < 1)
                {


                    float aux5 = tela3.guiTexture.color.a + (velo * Time.deltaTime);
                    Color cor4 = tela3.guiTexture.color;
                    cor4.a = aux5;
                    tela3.guiTexture.color = cor4;
                }


            if (espera > 1.5f)
                if (tela3.guiTexture.color.a > 0)
                {


                    float aux24 = tela3.guiTexture.color.a - (velo * Time.deltaTime);
                    Color cor44 = tela3.guiTexture.color;
                    cor44.a = aux24;
                    tela3.guiTexture.color = cor44;
                }



            yield return null;

        }

        int i_aux22;
        i_aux22 = 0;
        cor = tela3.guiTexture.color;
        cor.a = i_aux22;
        tela3.guiTexture.color = cor;



        tela4.guiTexture.pixelInset = new Rect(za, zb, matWidth, matHeight);
        espera = 0;

        // The last screen only fades in and stays up until the level loads. It also ends after 3
        // s, or on a key press once a second has passed.
        while (espera < 3)
        {

            espera = espera + 1 * Time.deltaTime;

            if (espera < 1.5f)
                if (tela4.guiTexture.color.a < 1)
                {


                    float aux7 = tela4.guiTexture.color.a + (velo * Time.deltaTime);
                    Color cor6 = tela4.guiTexture.color;
                    cor6.a = aux7;
                    tela4.guiTexture.color = cor6;
                }


            if (espera > 1)
            {
                if (Input.anyKey == true) espera = 4;
            }

            yield return null;

        }

        dados_scri.mapa_estava = 0;

        // 0 becomes level 1. For 99 or 49, BDados is told to load its last custom map and enter
        // the custom menu, and level 49 is loaded; any other value is used as the level index
        // directly.
        if (mapa_desligou == 0)
            mapa_desligou = 1;

        if (mapa_desligou == 99 || mapa_desligou == 49)
        {
            dados_scri.load_custom_name = dados_scri.ultimo_custom;
            dados_scri.load_custom = 1;
            dados_scri.custom_entra_menu = 1;
            mapa_desligou = 49;
        }


        Application.LoadLevel(mapa_desligou);


    }



    /// <summary>
    /// Coroutine that waits 0.1 s, then finds the 1_Textos object and takes its BTextENG as strings
    /// if none is set yet. OnGUI shows nothing until this succeeds. If the object is missing it
    /// only logs, strings stays null and the menu never appears. The idioma argument appears only
    /// in the log.
    /// </summary>
    public IEnumerator Define_textos(int idioma)
    {
        yield return new WaitForSeconds(0.1f);

        textos = GameObject.Find("1_Textos");
        if (textos)
        {
            if (!strings) strings = textos.GetComponent(typeof(BTextENG)) as BTextENG;

            Debug.Log(strings.versao);
            Debug.Log(" IDIOMA " + idioma + "  SCRIPT : Definido");


        }
        else
        {
            Debug.Log(" IDIOMA  -- NAO *** TEXTOS / MENU = nao encontrou");
        }
    }

}
