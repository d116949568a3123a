/*
 * Per-frame controller for the structure editor and its load-test simulation. Each frame it links
 * the Steamworks component, counts play time, and reads keys, with different key sets for editing,
 * running and menus. It also serves one queued sound request from som, advances the earthquake and
 * wind state machines, checks for failure and level completion, recomputes free material per type
 * and launches waves requested through ativar_onda. Request fields such as som, mensagem,
 * ativar_onda and liga_botao are set by keys or other members and are consumed and reset here. The
 * sound block runs before the key handlers, so a sound asked for by a key plays on the next frame.
 */
using UnityEngine;

using System;
using System.Security.Cryptography;




public partial class BGlobais : MonoBehaviour
{
    /// <summary>
    /// Every branch below depends on mapa_editor, sem_barra, ligado and modo_menu. Flags written
    /// late in this method are often read early in the next call, so moving a block changes when
    /// its effect appears.
    /// </summary>
    void Update()
    {
        #region diversos
        //===diversos
        if (steam_ativo == false)
        {
            // The scene lookup by name repeats every frame until steam_ativo becomes true. If the
            // object is missing or never reports active, this search runs for the whole session.
            GameObject steam_obj = GameObject.Find("1_Steam");
            if (steam_obj != null)
            {
                steam_scri = steam_obj.GetComponent<Steamworks>();

                if (steam_scri != null)
                {
                    // Only the flag is copied. Once it is true the outer test skips this block,
                    // and steam_scri keeps the reference found on that frame.
                    steam_ativo = steam_scri.steam_ativo;
                }
            }
        }

        //=segundos jogando
        segundos_aux += 1 * Time.deltaTime;

        // The excess over one second is discarded, not carried. With 0.3 s frames the accumulator
        // reads 0.3, 0.6, 0.9, 1.2 and then resets to 0, so 0.2 s are lost and the counted seconds
        // run behind real time.
        if (segundos_aux >= 1)
        {
            segundos_aux = 0;
            segundos_jogando += 1;
        }

        //=plano de fundo
        if (mapa_editor == 1)
        {
            // In map-editor mode the grid is only visible while anchors are being placed.
            // Otherwise it is parked at y = -1000, the same hidden height the other branches use.
            if (colocando_ancoras == 0)
            {
                Vector3 posatu2 = grid_obj.transform.position;
                posatu2.y = -1000;
                grid_obj.transform.position = posatu2;
            }
            else
            {
                Vector3 posatu2 = grid_obj.transform.position;
                posatu2.y = grid_altura;
                grid_obj.transform.position = posatu2;
            }

        }
        else
        {
            // With the bar shown, Escape has full meaning. segura_esc is a countdown in seconds,
            // and Escape is ignored until it reaches zero.
            if (sem_barra == 0)
            {
                if (segura_esc > 0)
                {
                    segura_esc -= 1 * Time.deltaTime;
                }

                // While running, the first Escape returns to menu 1 and a second one stops the
                // simulation. While editing, Escape on menu 1 with no modal menu starts
                // Sair_editor; any other state just returns to menu 1.
                if (Input.GetKeyDown(KeyCode.Escape) && segura_esc <= 0)
                {
                    if (ligado == 1)
                    {
                        if (menu_atual != 1)
                        {
                            menu_atual = 1;
                        }
                        else
                        {
                            Desliga_trilhos();
                            // Stopping from a paused state restores time scale 1 and resumes
                            // audio, so the editor is not left frozen with ligado at 0.
                            if (pausa == 1)
                            {
                                Time.timeScale = 1;
                                AudioListener.pause = false;
                                pausa = 0;
                            }
                            ligado = 0;
                        }
                    }

                    else
                    {
                        if (menu_atual == 1 && modo_menu == 0)
                        {
                            menu_scri.segura_esc = 1;
                            StartCoroutine(Sair_editor());
                        }
                        else menu_atual = 1;
                    }
                }
            }
            else
            {
                // Without the bar, Escape can only bring the view back to menu 1. It never stops
                // the simulation or leaves the editor.
                if (menu_atual != 1 && Input.GetKeyDown(KeyCode.Escape))
                {
                    menu_atual = 1;
                }
            }
            //--1 som
            if (som != 0)
            {
                // som is a one-shot request code. Each branch that matches picks a clip and the
                // shared Play call below plays it. A code with no matching branch, or code 2 or 3
                // with a material that has no clip here, leaves the previous clip assigned, and
                // that clip is played again.
                float rodou = 0;
                //0 - aciona grid
                if (som == 1)
                {
                    audio.clip = som_unifica_ancora;
                    // This request also posts a message, so placing anchors gives both audio and
                    // on-screen feedback.
                    mensagem = 92;

                }
                //1 - ativa objeto
                if (som == 2)
                {
                    if (tipo_material == 1) { audio.clip = som_sel_madeira; }
                    if (tipo_material == 2) { audio.clip = som_sel_aco; }
                    if (tipo_material == 3) { audio.clip = som_sel_cabo; }
                    // Codes 4, 41, 42 and 43 all share the deck sound, matching the material check
                    // further down that treats 4 or anything above 40 as deck.
                    if (tipo_material == 4 || tipo_material == 41 || tipo_material == 42 || tipo_material == 43) { audio.clip = som_sel_deck; }
                    if (tipo_material == 5) { audio.clip = som_sel_pistao; }
                    if (tipo_material == 6) { audio.clip = som_sel_ferro; }
                    if (tipo_material == 7) { audio.clip = som_sel_concreto; }
                    if (tipo_material == 8) { audio.clip = som_sel_suspension; }

                }
                //2 - cria objeto
                if (som == 3)
                {
                    // Random.Range with integer arguments returns 0 to 1999. Values 0 to 1000
                    // (1001 of them) pick the first creation clip and 1001 to 1999 pick the
                    // second. Only steel has creation sounds.
                    rodou = UnityEngine.Random.Range(0, 2000);
                    if (tipo_material == 2)
                    {
                        if (rodou <= 1000) { audio.clip = som_aco_cria1; }
                        if (rodou > 1000) { audio.clip = som_aco_cria2; }
                    }
                }
                //3 - seleciona
                if (som == 5)
                {
                    audio.clip = som_selecionar;
                }
                //4 - objeto selecionado
                if (som == 6)
                {
                    audio.clip = som_selecionado;
                }
                //5 - objeto desselecionado
                if (som == 7)
                {
                    audio.clip = som_unselect;
                }
                //6 - click janela
                if (som == 8)
                {
                    audio.clip = som_janela;
                }
                //7 - fecha janela
                if (som == 9)
                {
                    audio.clip = som_janela2;
                }
                //8 - click centraliza
                if (som == 10)
                {
                    audio.clip = som_home;
                }
                //9 - shot
                if (som == 11)
                {
                    audio.clip = som_shot;
                }
                //10 - click botao
                if (som == 12)
                {
                    audio.clip = som_clic2;
                }
                //11 - click botao
                if (som == 13)
                {
                    audio.clip = som_clic3;
                }
                //12 - zoom reset
                if (som == 14)
                {
                    audio.clip = som_rx;
                }
                //13 - grid
                if (som == 15)
                {
                    // grid_nivel is read when the request is served. Because the grid keys set som
                    // later in the frame, this sees the level after the change.
                    if (grid_nivel == 1) { audio.clip = som_grid2; }
                    else audio.clip = som_grid;
                }
                //14 - apagou objeto
                if (som == 16)
                {
                    audio.clip = som_apaga;
                }
                //15 - move objeto
                if (som == 17)
                {
                    audio.clip = som_move;
                }
                //16 - duplica objeto
                if (som == 18)
                {
                    audio.clip = som_duplica;
                }
                //17 - liga desliga
                if (som == 19)
                {
                    // ligado is read one frame after the toggle below. Stopping sets ligado to 0
                    // immediately, so the off clip plays; starting depends on what Liga_simula has
                    // set by then.
                    if (ligado == 0) { audio.clip = som_desliga; }
                    else audio.clip = som_liga;
                }
                //19 - ganhou mapa
                if (som == 20)
                {
                    audio.clip = som_final;
                }
                //20 - falhou mapa
                if (som == 21)
                {
                    audio.clip = som_falhou02;
                }
                //22 - abre junta
                if (som == 22)
                {
                    audio.clip = som_junta_abre;
                }
                //23 - fecha junta
                if (som == 23)
                {
                    audio.clip = som_junta_fecha;
                }
                //24 - autocar camera
                if (som == 24)
                {
                    audio.clip = som_autocamera;
                }
                //25 - oficial
                if (som == 25)
                {
                    audio.clip = som_oficial;
                }

                //66 - sirene
                if (som == 66)
                {
                    audio.clip = som_sirene;
                }

                // som is cleared before Play, so each request is served once. Only one request
                // survives per frame: a later assignment overwrites an earlier one that has not
                // yet been served.
                som = 0;
                audio.Play();
            }
            //teclas somente no editor
            if (ligado == 0)
            {
                //auto deck, pilar em x e mirror juntos
                if (Input.GetKeyDown(KeyCode.L))
                {
                    // L is a combined switch. If all three helpers are off they all turn on; any
                    // other mix, including partly on, turns all three off.
                    if (auto_deck == false && cria_x == false && mirror == 0)
                    {
                        auto_deck = true;
                        cria_x = true;
                        mirror = 1;
                    }
                    else
                    {
                        auto_deck = false;
                        cria_x = false;
                        mirror = 0;
                    }
                    // The same three values are copied into dados_scri, so that script sees the
                    // editor's current helper settings.
                    if (dados_obj != null) dados_scri.mirror = mirror;
                    if (cria_x == true) dados_scri.cria_x = true; else dados_scri.cria_x = false;
                    if (auto_deck == true) dados_scri.auto_deck = true; else dados_scri.auto_deck = false;

                }
                //auto deck
                if (Input.GetKeyDown(KeyCode.N))
                {
                    // N, B and M each toggle one helper, post an on/off message, force menu 1 and
                    // push the new value into dados_scri.
                    if (auto_deck == false)
                    {
                        auto_deck = true;
                        mensagem = 12;
                    }
                    else
                    {
                        auto_deck = false;
                        mensagem = 13;
                    }
                    menu_atual = 1;
                    if (auto_deck == true) dados_scri.auto_deck = true; else dados_scri.auto_deck = false;
                }
                //cria pilar em x
                if (Input.GetKeyDown(KeyCode.B))
                {
                    if (cria_x == false)
                    {
                        cria_x = true;
                        mensagem = 14;
                    }
                    else
                    {
                        cria_x = false;
                        mensagem = 15;
                    }
                    menu_atual = 1;
                    if (cria_x == true) dados_scri.cria_x = true; else dados_scri.cria_x = false;
                }
                //mirror
                if (Input.GetKeyDown(KeyCode.M))
                {
                    if (mirror == 0)
                    {
                        mirror = 1;
                        mensagem = 16;
                    }
                    else
                    {
                        mirror = 0;
                        mensagem = 17;
                    }
                    menu_atual = 1;
                    if (dados_obj != null) dados_scri.mirror = mirror;

                }

                //troca materiais
                if (Input.GetKeyDown(KeyCode.Alpha1))
                {
                    // The number keys do not follow material code order: 1→1, 2→6, 3→2, 4→3, 5→5,
                    // 6→8, 7→7, 8→4. Each key posts message 80 plus the material code and queues
                    // the selection sound (som 2).
                    tipo_material = 1;
                    mensagem = 81;
                    som = 2;
                }
                if (Input.GetKeyDown(KeyCode.Alpha2))
                {
                    tipo_material = 6;
                    mensagem = 86;
                    som = 2;
                }
                if (Input.GetKeyDown(KeyCode.Alpha3))
                {
                    tipo_material = 2;
                    mensagem = 82;
                    som = 2;
                }
                if (Input.GetKeyDown(KeyCode.Alpha4))
                {
                    tipo_material = 3;
                    mensagem = 83;
                    som = 2;
                }
                if (Input.GetKeyDown(KeyCode.Alpha5))
                {
                    tipo_material = 5;
                    mensagem = 85;
                    som = 2;
                }
                if (Input.GetKeyDown(KeyCode.Alpha6))
                {
                    tipo_material = 8;
                    mensagem = 88;
                    som = 2;
                }
                if (Input.GetKeyDown(KeyCode.Alpha7))
                {
                    tipo_material = 7;
                    mensagem = 87;
                    som = 2;
                }
                if (Input.GetKeyDown(KeyCode.Alpha8))
                {
                    tipo_material = 4;
                    mensagem = 84;
                    som = 2;
                }

                //recordes
                if (Input.GetKeyDown(KeyCode.Insert) || Input.GetKeyDown(KeyCode.Y))
                {
                    // Insert or Y shows menu 3 with the cursor flag cleared, then refreshes
                    // records and statistics before the menu draws.
                    sem_cursor = 0;
                    menu_atual = 3;
                    Busca_recordes();
                    Atualiza_estatisticas();
                }
            }

            //0 - reseta camera
            if (Input.GetKeyDown(KeyCode.Alpha0))
            {
                // This key is outside the editor-only block, so the camera reset works while the
                // simulation runs as well.
                cam_scri.seta_rx = 1;
                som = 14;
            }
            //p - pause
            if (Input.GetKeyDown(KeyCode.P) && ligado == 1)
            {
                // Pause only works while running. Pausing stores the current time scale, then
                // freezes time and audio; resuming sets time scale back to 1.
                if (pausa == 1)
                {
                    Time.timeScale = 1;
                    AudioListener.pause = false;
                    pausa = 0;
                    som = 12;
                }
                else
                {
                    savedTimeScale = Time.timeScale;
                    Time.timeScale = 0;
                    AudioListener.pause = true;
                    pausa = 1;
                    som = 12;
                }
            }
            //save mapa manual
            if (Input.GetKeyDown(KeyCode.F9) && ligado == 0 && modo_menu == 0)
            {
                // The save coroutine is started on file_scri itself, so it runs on that component
                // rather than on this one.
                if (salvador != null)
                {
                    mensagem = 4;
                    file_scri.StartCoroutine(file_scri.Save_map(0));
                }
            }
            //save game
            if (Input.GetKeyDown(KeyCode.F10) && ligado == 0 && modo_menu == 0)
            {
                // F10 raises prompt number 2, and Return (further down) raises prompt number 1.
                // questao_resposta is set to 0 each time before the prompt is shown.
                questao = 1;
                questao_num = 2;
                questao_resposta = 0;
            }
            if (Input.GetKeyDown(KeyCode.F11) && ligado == 0 && modo_menu == 0)
            {
                // F11 hands control to the menu script in mode 8. The grid code below treats menu
                // mode 8 as the one menu state that keeps the grid visible.
                if (menu_obj != null) { menu_scri.voltar_jogo = 1; menu_scri.modo_menu = 8; }
            }
            if (Input.GetKeyDown(KeyCode.F12))
            {
                // Screenshots are allowed in every state, including menus and a running
                // simulation.
                StartCoroutine(Salva_screenshot());
            }

            //RESOLUCAO
            float r = 0;
            r = Screen.width;
            // The interface scale is screen width relative to 1024 pixels. For example, 1920
            // pixels gives 1.875 and 800 gives 0.78125.
            escala_inter = r / 1024;

            // These maxima are zeroed at this point every frame. Any value read later in the frame
            // holds only what was written after this reset.
            stress_movimento_maior = 0;
            stress_juntas_maior = 0;
            stress_rig_maior = 0;
            stress_total_maior = 0;

            if (menu_obj != null) { modo_menu = menu_scri.modo_menu; }
            // An open menu or a running simulation forces the selection count to zero every frame,
            // so no selection survives into either state.
            if (modo_menu != 0 || ligado == 1) { objetos_selecionados = 0; }

            // Message timer. When a non-zero code appears with no time left, the timer is set to
            // one second per character of mensagem_texto, clamped to 3–7 s; code 50 gets 0.5 s.
            // For example, 2 characters give 3 s and 20 give 7 s. A code set while the timer is
            // still running reuses the remaining time and is cleared when it runs out.
            if (mensagem_tempo > 0)
            {
                mensagem_tempo -= 1 * Time.deltaTime;
                if (mensagem_tempo <= 0) mensagem = 0;
            }
            if (mensagem != 0 && mensagem_tempo <= 0)
            {
                mensagem_tempo = ((mensagem_texto.Length) * (1));
                mensagem_tempo = Mathf.Clamp(mensagem_tempo, 3, 7);
                if (mensagem == 50) mensagem_tempo = 0.5f;
            }

            if (modo_jogo == 2)
            {
                // In game mode 2 the available money is recomputed from the total and the current
                // cost every frame, so it follows edits immediately.
                grana_disponivel = grana_total - custo_ponte;
            }

            //terremoto
            if (ligado == 1 && terremoto == 1)
            {
                // Each earthquake level sets the peak force per axis. A level outside 1–5 keeps
                // whatever peak was set before.
                if (terremoto_nivel == 1) terremoto_forca_max = new Vector3(4, 30, 50);
                if (terremoto_nivel == 2) terremoto_forca_max = new Vector3(10, 40, 100);
                if (terremoto_nivel == 3) terremoto_forca_max = new Vector3(20, 50, 400);
                if (terremoto_nivel == 4) terremoto_forca_max = new Vector3(30, 60, 600);
                if (terremoto_nivel == 5) terremoto_forca_max = new Vector3(50, 100, 850);

                // Once total time passes terremoto_tempo_max, the quake goes to the fade-out state
                // whatever its current state.
                terremoto_tempo_total += 1 * Time.deltaTime;

                if (terremoto_tempo_total >= terremoto_tempo_max) terremoto_estado = 3;

                // States 0–1 ramp the force toward the peak with SmoothDamp over
                // terremoto_tempo_sobe. When the force is within 1 unit of the peak it switches to
                // state 2.
                if (terremoto_estado <= 1)
                {
                    terremoto_forca_real = Vector3.SmoothDamp(terremoto_forca_real, terremoto_forca_max, ref terremoto_forca_aux, terremoto_tempo_sobe);
                    if (Vector3.Distance(terremoto_forca_real, terremoto_forca_max) <= 1) { terremoto_estado = 2; Debug.Log("TERREMTO - passa estado 2"); }
                }
                // State 2 picks each axis at random between half and full peak every frame. At
                // level 3, for example, x falls in 10–20, y in 25–50 and z in 200–400.
                if (terremoto_estado == 2)
                {
                    terremoto_forca_real.x = UnityEngine.Random.Range(terremoto_forca_max.x / 2, terremoto_forca_max.x);
                    terremoto_forca_real.y = UnityEngine.Random.Range(terremoto_forca_max.y / 2, terremoto_forca_max.y);
                    terremoto_forca_real.z = UnityEngine.Random.Range(terremoto_forca_max.z / 2, terremoto_forca_max.z);

                }
                // State 3 fades to zero three times faster than the rise. Below magnitude 10 the
                // quake ends, clears onda_testando and, if nothing failed, either counts a passed
                // wave (manual test) or posts the auto-test message.
                if (terremoto_estado == 3)
                {
                    terremoto_forca_real = Vector3.SmoothDamp(terremoto_forca_real, new Vector3(0, 0, 0), ref terremoto_forca_aux, terremoto_tempo_sobe / 3);
                    if (terremoto_forca_real.magnitude <= 10)
                    {
                        terremoto = 0; Debug.Log("FIM TERREMOTO");
                        onda_testando = 0;

                        if (auto_test == 0 && falhou == 0)
                        {
                            ondas_ok++;
                            mensagem = 2;
                        }
                        if (auto_test == 1 && falhou == 0) mensagem = 67;
                    }
                }

                // Pulses: after terremoto_tempo_attack the timer resets and later pulses come
                // every 0.1 s. terremoto_lado alternates 1 then 2→0, so pulses go +force, −force,
                // +force. The camera shake equals the pulse magnitude.
                terremoto_tempo_atual += 1 * Time.deltaTime;
                if (terremoto_tempo_atual >= terremoto_tempo_attack)
                {
                    terremoto_tempo_atual = 0;
                    terremoto_tempo_attack = 0.1f;
                    terremoto_lado++;
                    if (terremoto_lado <= 1) { quake_forca = terremoto_forca_real; }
                    else
                    {
                        quake_forca = terremoto_forca_real;
                        quake_forca *= -1;
                        terremoto_lado = 0;
                    }

                    terremoto_som = 1;

                    cam_scri.shake = quake_forca.magnitude;
                }
                else
                {
                    // Between pulses the force is zero, so quake_forca is non-zero only on the
                    // frame a pulse fires.
                    quake_forca = new Vector3(0, 0, 0);
                }

            }

            //wind
            if (ligado == 1 && vento == 1)
            {
                vento_tempo_total += 1 * Time.deltaTime;

                // Wind peaks per level work like the earthquake table. Level 5 keeps the level-4 x
                // value but raises y and z sharply.
                if (vento_nivel == 1) vento_max = new Vector3(5, 2, 10);
                if (vento_nivel == 2) vento_max = new Vector3(10, 3.5f, 17);
                if (vento_nivel == 3) vento_max = new Vector3(15, 5.6f, 25);
                if (vento_nivel == 4) vento_max = new Vector3(20, 8, 32);
                if (vento_nivel == 5) vento_max = new Vector3(20, 31, 44);

                // Wind rises to the peak, then holds it exactly for vento_tempo_attack seconds in
                // state 2 before fading.
                if (vento_estado <= 1)
                {
                    vento_calc = Vector3.SmoothDamp(vento_calc, vento_max, ref vento_sobe_aux, vento_tempo_sobe);
                    if (Vector3.Distance(vento_calc, vento_max) <= 1) { vento_estado = 2; vento_tempo_atual = 0; Debug.Log("Vento - passa estado 2"); }
                }
                if (vento_estado == 2)
                {
                    vento_calc.x = vento_max.x;
                    vento_calc.y = vento_max.y;
                    vento_calc.z = vento_max.z;

                    vento_tempo_atual += 1 * Time.deltaTime;
                    if (vento_tempo_atual >= vento_tempo_attack) { vento_estado = 3; Debug.Log("Vento - passa estado 3"); }
                }
                if (vento_estado == 3)
                {
                    // The fade uses half the rise time. Within 5 units of zero, all wind values
                    // reset, vento is cleared and the wave finishes with the same pass or
                    // auto-test handling as the earthquake.
                    vento_calc = Vector3.SmoothDamp(vento_calc, new Vector3(0, 0, 0), ref vento_sobe_aux, vento_tempo_sobe / 2);
                    if (Vector3.Distance(vento_calc, new Vector3(0, 0, 0)) <= 5) { vento_estado = 0; vento_tempo_atual = 0; vento_forca = new Vector3(0, 0, 0); vento_calc = new Vector3(0, 0, 0); vento = 0; Debug.Log("Vento - final para"); onda_testando = 0;

                        if (auto_test == 0 && falhou == 0)
                        {
                            ondas_ok++;
                            mensagem = 2;
                        }
                        if (auto_test == 1 && falhou == 0) mensagem = 67;
                    }
                }




                //variacao

                if (vento_sopra > 0)
                {
                    // Gusts: while vento_sopra is positive it counts down and the applied force is
                    // zero (calm).
                    vento_sopra -= 1 * Time.deltaTime;
                    vento_forca = new Vector3(0, 0, 0);
                }

                if (vento_sopra <= 0)
                {
                    // At or below zero the full smoothed wind is applied. After about 0.1 s of
                    // blowing, vento_sopra reaches -0.1 and is re-rolled to 1.5–2 s of calm. So
                    // with a re-roll of 1.7, the wind blows about 0.1 s, stays calm 1.7 s, and
                    // repeats.
                    vento_sopra -= 1 * Time.deltaTime;
                    if (vento_sopra <= -0.1f) vento_sopra = UnityEngine.Random.Range(1.5f, 2);

                    vento_forca = vento_calc;
                }

                // vento_total is measured from the smoothed value, not from the gust-gated force,
                // so it stays non-zero during calm phases.
                vento_total = vento_calc.magnitude;
            }

            //audio
            if (falhou == 0)
            {
                // ondas_ok_atual holds the last wave count that was applauded. Each change in the
                // count plays applause once, calling Play directly, which replaces any clip the
                // sound block started this frame.
                if (ondas_ok != ondas_ok_atual)
                {
                    audio.clip = som_aplauso01;
                    audio.Play();
                    ondas_ok_atual = ondas_ok;
                }
            }
            else
            {
                // On failure the tracker is set to -1, so the failure clip plays and auto car
                // camera is turned off only once.
                if (ondas_ok_atual != -1)
                {
                    auto_car_camera = 0;
                    cam_scri.auto_car_camera = 0;
                    audio.clip = som_falhou01;
                    audio.Play();
                    ondas_ok_atual = -1;
                }
            }

            //fim falhou
            if (ligado == 1 && falhou == 1)
            {
                // tocou_som_falhou limits the failure sound request (som 21) to one per run.
                if (tocou_som_falhou == 0)
                {
                    tocou_som_falhou = 1;
                    som = 21;
                }
            }

            //falhou checando juntas
            if (juntas > 2 && quebras > (juntas * 0.3f) && falhou == 0)
            {
                falhou = 1;
                if (cam != null) cam_scri.auto_car_camera = 0;

            }


            //final do mapa
            if (falhou == 0 && ondas_ok >= ondas_total)
            {
                // After every wave has passed, contagem_final runs. Five seconds later the
                // completion steps below run once, because final_mapa is set to 1.
                contagem_final += 1 * Time.deltaTime;

                if (final_mapa == 0 && contagem_final >= 5)
                {
                    StartCoroutine(Testa_achieves());

                    Atualiza_estatisticas();
                    final_mapa = 1;
                    tempo_final = 5;
                    mensagem = 3;
                    venceu = 1;
                    menu_atual = 0;

                    // Maps are grouped as 1–19, 21–39, 41–59 and 61–89, each group with its own
                    // unlock counter offset by 0, 20, 40 or 60. A counter rises only when it is
                    // not ahead of the beaten map. For example, map 25 with mapa_liberado2 at 5
                    // gives 5 ≤ 5, so both copies become 6. Maps 20, 40, 60 and 90 or above match
                    // no group.
                    int liberado = 0;
                    //==free
                    if (mapa_atual < 20)
                    {
                        if (dados_scri.mapa_liberado1 <= mapa_atual)
                            liberado = 1;

                        if (liberado == 1)
                        {
                            if (menu_obj != null)
                                menu_scri.mapa_liberado1 = menu_scri.mapa_liberado1 + 1;

                            if (dados_obj != null)
                                dados_scri.mapa_liberado1 = dados_scri.mapa_liberado1 + 1;

                            StartCoroutine(Ganha_pontos());
                        }

                    }
                    if (mapa_atual > 20 && mapa_atual < 40)
                    {
                        if (dados_scri.mapa_liberado2 <= mapa_atual - 20)
                            liberado = 1;

                        if (liberado == 1)
                        {
                            if (menu_obj != null)
                                menu_scri.mapa_liberado2 = menu_scri.mapa_liberado2 + 1;

                            if (dados_obj != null)
                                dados_scri.mapa_liberado2 = dados_scri.mapa_liberado2 + 1;

                            StartCoroutine(Ganha_pontos());
                        }

                    }
                    if (mapa_atual > 40 && mapa_atual < 60)
                    {
                        if (dados_scri.mapa_liberado3 <= mapa_atual - 40)
                            liberado = 1;

                        if (liberado == 1)
                        {
                            if (menu_obj != null)
                                menu_scri.mapa_liberado3 = menu_scri.mapa_liberado3 + 1;

                            if (dados_obj != null)
                                dados_scri.mapa_liberado3 = dados_scri.mapa_liberado3 + 1;

                            StartCoroutine(Ganha_pontos());
                        }

                    }
                    if (mapa_atual > 60 && mapa_atual < 90)
                    {
                        if (dados_scri.mapa_liberado4 <= mapa_atual - 60)
                            liberado = 1;

                        if (liberado == 1)
                        {
                            if (menu_obj != null)
                                menu_scri.mapa_liberado4 = menu_scri.mapa_liberado4 + 1;

                            if (dados_obj != null)
                                dados_scri.mapa_liberado4 = dados_scri.mapa_liberado4 + 1;

                            StartCoroutine(Ganha_pontos());
                        }

                    }

                    // The record sent to Steam is the map number and the bridge cost truncated to
                    // an int.
                    steam_scri.Seta_recorde_steam(mapa_atual, (int)custo_ponte);

                    if (menu_obj != null) menu_scri.ativa_path();
                    if (dados_obj != null) dados_scri.Save_perfil(0);
                    Add_record();
                    StartCoroutine(Ganha_pontos());
                }
            }
            //---FIM DE MAPA
            if (final_mapa == 1 && tempo_final > 0)
            {
                tempo_final -= 1 * Time.deltaTime;
                if (tempo_final <= 0)
                {
                    som = 20;
                    ligado = 0;
                    StartCoroutine(Salva_solucao());

                    mensagem_tempo = 0;
                    Busca_recordes();
                }
            }
            //---FIM DE MAPA

            //grid cria nao
            if (cursor_obj != null)
            {
                // Cursor state is copied every frame, so these fields always match the cursor
                // script as of this point in the frame.
                nao_pode = cursor_scri.nao_pode;
                pontos = cursor_scri.pontos;
                selecao_move = cursor_scri.selecao_move;
                selecionando = cursor_scri.selecionando;
            }

            // Any open menu hides the grid. Menu mode 8 puts it back at grid_altura in the same
            // frame, so it stays visible there.
            if (modo_menu != 0)
            {
                Vector3 posatu2 = grid_obj.transform.position;
                posatu2.y = -1000;
                grid_obj.transform.position = posatu2;
                if (modo_menu == 8)
                {
                    float novox = grid_altura;
                    Vector3 posatu8 = grid_obj.transform.position;
                    posatu8.y = novox;
                    grid_obj.transform.position = posatu8;
                }

            }

            else
            {

                // With no menu and not running, a grid below -500 counts as hidden and is restored
                // to grid_altura.
                if (ligado == 0)
                {
                    if (grid_obj.transform.position.y < -500)
                    {
                        Vector3 posatu2 = grid_obj.transform.position;
                        posatu2.y = grid_altura;
                        grid_obj.transform.position = posatu2;

                    }
                }
                //=modo expert
                if (Input.GetKeyDown("x"))
                {
                    // X toggles expert mode between 0 and 1. Turning it off also switches on auto
                    // deck, X pillars and mirror, and sets grid level 1.
                    modo_expert++;
                    if (modo_expert > 1) modo_expert = 0;

                    if (modo_expert == 1) mensagem = 60;
                    else
                    {
                        auto_deck = true;
                        cria_x = true;
                        mirror = 1;
                        mensagem = 61;
                        grid_nivel = 1;
                    }

                    if (dados_obj != null) dados_scri.modo_expert = modo_expert;
                }

                //--2 liga
                if ((Input.GetKeyDown(KeyCode.T)) && pausa == 0 && modo_menu == 0 && menu_atual <= 1 && final_mapa == 0)
                {
                    if (ondas_ok >= ondas_total)
                    {
                        Debug.LogWarning("CHEAT BLOCKER - dont edit after tests ended !!!!");

                    }
                    else liga_botao = 1;


                }
                // liga_botao is a request flag consumed here. Starting runs Liga_simula and hides
                // the grid; stopping clears the tracks, shows the grid and sets ligado to 0.
                // Either way som 19 is queued.
                if (liga_botao == 1 && pausa == 0)
                {
                    liga_botao = 0;
                    if (ligado == 0)
                    {
                        StartCoroutine(Liga_simula());
                        Vector3 posatu2 = grid_obj.transform.position;
                        posatu2.y = -1000;
                        grid_obj.transform.position = posatu2;

                    }
                    else
                    {
                        Desliga_trilhos();
                        Vector3 posatu2 = grid_obj.transform.position;
                        posatu2.y = grid_altura;
                        grid_obj.transform.position = posatu2;

                        ligado = 0;
                    }
                    som = 19;
                }
                if (Input.GetKeyDown(KeyCode.Return) && ligado == 0)
                {
                    questao = 1;
                    questao_num = 1;
                    questao_resposta = 0;
                }

                //verificar materiais

                if (tem_metros_madeira <= 0)
                {
                    tem_madeira = 0;
                    tem_metros_madeira = 0;
                    metros_madeira_livre = 0;
                }
                else
                {
                    metros_madeira_livre = tem_metros_madeira - (metros_madeira * conversao_metro);
                    metros_madeira_livre = Mathf.FloorToInt(metros_madeira_livre);

                }
                if (tem_metros_aco <= 0)
                {
                    tem_aco = 0;
                    tem_metros_aco = 0;
                    metros_aco_livre = 0;
                }
                else
                {
                    metros_aco_livre = tem_metros_aco - (metros_aco * conversao_metro);
                    metros_aco_livre = Mathf.FloorToInt(metros_aco_livre);
                }
                if (tem_metros_cabo <= 0)
                {
                    tem_cabos = 0;
                    tem_metros_cabo = 0;
                    metros_cabo_livre = 0;
                }
                else
                {
                    metros_cabo_livre = tem_metros_cabo - (metros_cabo * conversao_metro);
                    metros_cabo_livre = Mathf.FloorToInt(metros_cabo_livre);
                }


                if (tem_metros_deck <= 0)
                {
                    tem_deck = 0;
                    tem_metros_deck = 0;
                    metros_deck_livre = 0;
                }
                else
                {
                    // Deck is rounded, not floored, and anything under 1 becomes 0. So 3.6 becomes
                    // 4 and 0.8 becomes 0.
                    metros_deck_livre = tem_metros_deck - (metros_deck * conversao_metro);
                    //round down pra pegar o plus - dos pilares
                    if (metros_deck_livre < 1)
                        metros_deck_livre = 0;
                    else
                        metros_deck_livre = Mathf.RoundToInt(metros_deck_livre);
                }


                if (tem_metros_pistao <= 0)
                {
                    tem_pistao = 0;
                    tem_metros_pistao = 0;
                    metros_pistao_livre = 0;
                }
                else
                {
                    metros_pistao_livre = tem_metros_pistao - (metros_pistao * conversao_metro);
                    metros_pistao_livre = Mathf.FloorToInt(metros_pistao_livre);
                }


                if (tem_metros_ferro <= 0)
                {
                    tem_ferro = 0;
                    tem_metros_ferro = 0;
                    metros_ferro_livre = 0;
                }
                else
                {
                    metros_ferro_livre = tem_metros_ferro - (metros_ferro * conversao_metro);
                    metros_ferro_livre = Mathf.FloorToInt(metros_ferro_livre);
                }


                if (tem_metros_concreto <= 0)
                {
                    tem_concreto = 0;
                    tem_metros_concreto = 0;
                    metros_concreto_livre = 0;
                }
                else
                {
                    metros_concreto_livre = tem_metros_concreto - (metros_concreto * conversao_metro);
                    metros_concreto_livre = Mathf.FloorToInt(metros_concreto_livre);
                }


                if (tem_metros_suspension <= 0)
                {
                    tem_suspension = 0;
                    tem_metros_suspension = 0;
                    metros_suspension_livre = 0;
                }
                else
                {
                    metros_suspension_livre = tem_metros_suspension - (metros_suspension * conversao_metro);
                    metros_suspension_livre = Mathf.FloorToInt(metros_suspension_livre);
                }


                // Using more than the stock would give negative free lengths; these lines clamp
                // each to zero.
                if (metros_madeira_livre <= 0) metros_madeira_livre = 0;
                if (metros_aco_livre <= 0) metros_aco_livre = 0;
                if (metros_cabo_livre <= 0) metros_cabo_livre = 0;
                if (metros_deck_livre <= 0) metros_deck_livre = 0;
                if (metros_pistao_livre <= 0) metros_pistao_livre = 0;
                if (metros_ferro_livre <= 0) metros_ferro_livre = 0;
                if (metros_concreto_livre <= 0) metros_concreto_livre = 0;
                if (metros_suspension_livre <= 0) metros_suspension_livre = 0;

                if (tipo_material == 1) metros_disponiveis = metros_madeira_livre;
                if (tipo_material == 2) metros_disponiveis = metros_aco_livre;
                if (tipo_material == 3) metros_disponiveis = metros_cabo_livre;
                // Any material code above 40 counts as deck for availability, matching the deck
                // sound branch.
                if ((tipo_material == 4) || (tipo_material > 40)) metros_disponiveis = metros_deck_livre;
                if (tipo_material == 5) metros_disponiveis = metros_pistao_livre;
                if (tipo_material == 6) metros_disponiveis = metros_ferro_livre;
                if (tipo_material == 7) metros_disponiveis = metros_concreto_livre;
                if (tipo_material == 8) metros_disponiveis = metros_suspension_livre;

                // If the current material has nothing free, the code picks another. It checks
                // cable, steel, iron and wood in turn, and each later hit overrides the earlier
                // one, so wood wins, then iron, steel and cable. Deck, piston, concrete and
                // suspension are never picked. If none is free, the material stays and
                // availability is 0.
                if (metros_disponiveis <= 0)
                {
                    int sel_mat = 0;
                    if (metros_cabo_livre > 0)
                    {
                        tipo_material = 3;
                        mensagem = 83;
                        sel_mat = 1;
                    }
                    if (metros_aco_livre > 0)
                    {
                        tipo_material = 2;
                        mensagem = 82;
                        sel_mat = 1;
                    }
                    if (metros_ferro_livre > 0)
                    {
                        tipo_material = 6;
                        mensagem = 86;
                        sel_mat = 1;
                    }
                    if (metros_madeira_livre > 0)
                    {
                        tipo_material = 1;
                        mensagem = 81;
                        sel_mat = 1;
                    }
                    if (sel_mat == 1)
                        mensagem = 100;

                    if (sel_mat == 0)
                        metros_disponiveis = 0;
                }


                //AUTO TEST
                if (ligado == 1 && falhou == 0 && auto_test == 0 && onda_testando <= 0 && ponte_aberta == 0)
                {
                    // Without auto test, onda_y climbs while no wave is running and ponte_aberta
                    // is 0. The rate is 10 × (1 + modo_velocidade / 5) per second, so speed 5
                    // gives 20 per second.
                    onda_y += (10 * (1 + (modo_velocidade / 5))) * Time.deltaTime;
                }

                // The timeout applies only to vehicle waves, since earthquake and wind are
                // excluded. Exceeding onda_tempo_max fails the run.
                if ((ligado == 1 && falhou == 0) && (onda_testando > 0) && (terremoto == 0) && (vento == 0))
                {
                    onda_tempo_teste += 1 * Time.deltaTime;
                    if (onda_tempo_teste > onda_tempo_max)
                    {
                        Debug.Log("FALHOU - ONDA DEMOROU MUITO.... onda_tempo_max");
                        falhou = 1;
                    }
                }

                // A wave code's tens digit picks the kind (cars, trucks, train, boat, tanks, wind,
                // earthquake) and its units digit is passed on as the argument. A code with no
                // branch starts nothing but is still recorded in onda_rodando.
                if (ativar_onda != 0)
                {
                    onda_tempo_teste = 0;

                    //1 - car
                    if (ativar_onda == 11) StartCoroutine(cria_carros(1));
                    if (ativar_onda == 12) StartCoroutine(cria_carros(2));
                    if (ativar_onda == 13) StartCoroutine(cria_carros(3));
                    if (ativar_onda == 14) StartCoroutine(cria_carros(4));
                    if (ativar_onda == 15) StartCoroutine(cria_carros(5));
                    if (ativar_onda == 16) StartCoroutine(cria_carros(6));
                    if (ativar_onda == 17) StartCoroutine(cria_carros(7));
                    if (ativar_onda == 18) StartCoroutine(cria_carros(8));
                    if (ativar_onda == 19) StartCoroutine(cria_carros(9));

                    //2 - truck
                    if (ativar_onda == 21) StartCoroutine(cria_trucks(1));
                    if (ativar_onda == 22) StartCoroutine(cria_trucks(2));
                    if (ativar_onda == 23) StartCoroutine(cria_trucks(3));
                    if (ativar_onda == 24) StartCoroutine(cria_trucks(4));
                    if (ativar_onda == 25) StartCoroutine(cria_trucks(5));
                    if (ativar_onda == 26) StartCoroutine(cria_trucks(6));
                    if (ativar_onda == 27) StartCoroutine(cria_trucks(7));
                    if (ativar_onda == 28) StartCoroutine(cria_trucks(8));
                    if (ativar_onda == 29) StartCoroutine(cria_trucks(9));

                    //3 - trem
                    if (ativar_onda == 31) StartCoroutine(cria_trem(1));
                    if (ativar_onda == 32) StartCoroutine(cria_trem(2));
                    if (ativar_onda == 33) StartCoroutine(cria_trem(3));
                    if (ativar_onda == 34) StartCoroutine(cria_trem(4));
                    if (ativar_onda == 35) StartCoroutine(cria_trem(5));

                    //4 - barco
                    if (ativar_onda == 41) StartCoroutine(cria_barco(1));

                    //5 - tanks
                    if (ativar_onda == 51) StartCoroutine(cria_tanks(1));
                    if (ativar_onda == 52) StartCoroutine(cria_tanks(2));
                    if (ativar_onda == 53) StartCoroutine(cria_tanks(3));
                    if (ativar_onda == 54) StartCoroutine(cria_tanks(4));
                    if (ativar_onda == 55) StartCoroutine(cria_tanks(5));
                    if (ativar_onda == 56) StartCoroutine(cria_tanks(6));
                    if (ativar_onda == 57) StartCoroutine(cria_tanks(7));
                    if (ativar_onda == 58) StartCoroutine(cria_tanks(8));
                    if (ativar_onda == 59) StartCoroutine(cria_tanks(9));

                    //6 - ventinho
                    if (ativar_onda == 61) Liga_vento(1);
                    if (ativar_onda == 62) Liga_vento(2);
                    if (ativar_onda == 63) Liga_vento(3);
                    if (ativar_onda == 64) Liga_vento(4);
                    if (ativar_onda == 65) Liga_vento(5);

                    //7 - tremorzin
                    if (ativar_onda == 71) Liga_terremoto(1);
                    if (ativar_onda == 72) Liga_terremoto(2);
                    if (ativar_onda == 73) Liga_terremoto(3);
                    if (ativar_onda == 74) Liga_terremoto(4);
                    if (ativar_onda == 75) Liga_terremoto(5);

                    //TAGGING
                    onda_rodando = ativar_onda;

                    ativar_onda = 0;
                }
                //teclas de trocar grid
                if ((Input.GetKeyDown(KeyCode.PageUp)) || (Input.GetKeyDown("r")))
                {
                    // PageUp or R raises the grid level and PageDown or F lowers it, clamped to
                    // grid_nivel_max and grid_nivel_min. Both queue the grid sound (som 15).
                    som = 15;
                    grid_nivel++;
                    if (grid_nivel > grid_nivel_max) grid_nivel = grid_nivel_max;
                }
                if ((Input.GetKeyDown(KeyCode.PageDown)) || (Input.GetKeyDown("f")))
                {
                    som = 15;
                    grid_nivel--;
                    if (grid_nivel < grid_nivel_min) grid_nivel = grid_nivel_min;
                }

                // Each grid level moves the grid to its own z value. A level above 10 that is not
                // the maximum leaves z unchanged.
                if (grid_nivel == 0)
                {
                    float novoz = grid_pos0;
                    Vector3 posatu = grid_obj.transform.position;

                    posatu.z = novoz;
                    grid_obj.transform.position = posatu;
                }



                if (grid_nivel == 1)
                {
                    float novoz = grid_pos1;
                    Vector3 posatu = grid_obj.transform.position;

                    posatu.z = novoz;
                    grid_obj.transform.position = posatu;
                }
                if (grid_nivel == 2)
                {
                    float novoz = grid_p2;
                    Vector3 posatu = grid_obj.transform.position;

                    posatu.z = novoz;
                    grid_obj.transform.position = posatu;
                }
                if (grid_nivel == 3)
                {
                    float novoz = grid_p3;
                    Vector3 posatu = grid_obj.transform.position;

                    posatu.z = novoz;
                    grid_obj.transform.position = posatu;
                }
                if (grid_nivel == 4)
                {
                    float novoz = grid_p4;
                    Vector3 posatu = grid_obj.transform.position;

                    posatu.z = novoz;
                    grid_obj.transform.position = posatu;
                }
                if (grid_nivel == 5)
                {
                    float novoz = grid_p5;
                    Vector3 posatu = grid_obj.transform.position;

                    posatu.z = novoz;
                    grid_obj.transform.position = posatu;
                }
                if (grid_nivel == 6)
                {
                    float novoz = grid_p6;
                    Vector3 posatu = grid_obj.transform.position;

                    posatu.z = novoz;
                    grid_obj.transform.position = posatu;
                }
                if (grid_nivel == 7)
                {
                    float novoz = grid_p7;
                    Vector3 posatu = grid_obj.transform.position;

                    posatu.z = novoz;
                    grid_obj.transform.position = posatu;
                }
                if (grid_nivel == 8)
                {
                    float novoz = grid_p8;
                    Vector3 posatu = grid_obj.transform.position;

                    posatu.z = novoz;
                    grid_obj.transform.position = posatu;
                }
                if (grid_nivel == 9)
                {
                    float novoz = grid_p9;
                    Vector3 posatu = grid_obj.transform.position;

                    posatu.z = novoz;
                    grid_obj.transform.position = posatu;
                }
                if (grid_nivel == 10)
                {
                    float novoz = grid_p10;
                    Vector3 posatu = grid_obj.transform.position;

                    posatu.z = novoz;
                    grid_obj.transform.position = posatu;
                }

                // This runs after the numbered checks, so at the maximum level grid_p_max
                // overrides the numbered value. With a maximum of 10, for example, z ends at
                // grid_p_max, not grid_p10.
                if (grid_nivel == grid_nivel_max)
                {
                    float novoz = grid_p_max;
                    Vector3 posatu = grid_obj.transform.position;

                    posatu.z = novoz;
                    grid_obj.transform.position = posatu;
                }

                // The final grid depth is stored in grid_atual_z after any change from the level
                // branches above.
                grid_atual_z = grid_obj.transform.position.z;
            }
        }


        #endregion diversos

    }

}
