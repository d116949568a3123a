/*
 * Draws the whole in-game interface through Unity's immediate-mode GUI each time OnGUI runs,
 * reading and writing fields that the rest of BGlobais shares with the cursor, camera, piece,
 * anchor, file, data and menu scripts. After early exits for missing text, the map editor and a
 * non-zero modo_menu, it either shows a yes/no question dialog or walks a long fixed sequence:
 * status labels, the bottom bar and the pop-up panel chosen by menu_atual, the running-mode bar
 * with its wave queue, the stats and record windows, the end-of-map and end-of-game windows, and
 * finally a tooltip. Buttons mostly set integer state codes such as menu_atual, mensagem, som and
 * tipo_material, or start coroutines, and leave the resulting work to other methods. IMGUI draws
 * in call order, so later sections appear on top of earlier ones.
 */
using UnityEngine;
using System.Globalization;

public partial class BGlobais : MonoBehaviour {

    /// <summary>
    /// Unity can call OnGUI several times per frame, once per GUI event. Every assignment here,
    /// including wave activation and counters, can therefore run more than once per frame. Layout
    /// and state are rebuilt from fields on each call, and no local value survives between calls.
    /// </summary>
    void OnGUI()
    {
        // strings is tested as a Unity object, so nothing is drawn until the localized text object
        // exists, and nothing is drawn after it has been destroyed. Every label and tooltip below
        // reads its text from it.
        if (!strings) return;

        // Scratch layout values shared by every section. xx/yy hold the current top-left corner,
        // w/h a size, bo_* the bottom bar rectangle and g_* one bar button. Each section reassigns
        // them before use. Later blocks read bo_y and bo_h set in the background step, so that
        // step must stay ahead of them.
        int xx = 10;
        int yy = 10;
        int w = 0;
        int h = 0;
        int bo_x = 0;
        int bo_y = 0;
        int bo_w = 0;
        int bo_h = 0;
        // Receives the map title built in the stats, record and end-of-map windows. It starts
        // empty, so a map number that matches none of the title ranges shows an empty title.
        string aux_loadedlevel = string.Empty;
        int g_htmp = 0;
        int g_w = 0;
        int g_h = 0;
        int g_htmp2 = 0;

        // While muda_suspension is 1, the su01 to su03 lines are drawn at the top left. Each is
        // drawn twice: first with the 'b' skin 2 left and 2 lower, then with the plain skin at the
        // real spot, so the first copy shows as an offset outline behind it. This runs before the
        // editor and menu exits, so the notice also appears in those modes.
        if (muda_suspension == 1)
        {
            GUI.skin = Skin4b;
            GUI.Label(new Rect(18, 22, 800, 50), strings.su01);
            GUI.skin = Skin4;
            GUI.Label(new Rect(20, 20, 800, 50), strings.su01);
            GUI.skin = Skin2b;
            GUI.Label(new Rect(18, 52, 800, 50), strings.su02);
            GUI.skin = Skin2;
            GUI.Label(new Rect(20, 50, 800, 50), strings.su02);
            GUI.skin = Skin2b;
            GUI.Label(new Rect(18, 82, 800, 50), strings.su03);
            GUI.skin = Skin2;
            GUI.Label(new Rect(20, 80, 800, 50), strings.su03);
        }


        // In map editor mode, pontos and ligado are forced to 0 on every call and the method stops
        // here. The suspension notice above is the only part of this interface still drawn.
        if (mapa_editor == 1)
        {
            pontos = 0;
            ligado = 0;

            return;
        }

        // A non-zero modo_menu means another screen owns the display, so the in-game interface is
        // skipped entirely. Everything below runs only when modo_menu is 0.
        if (modo_menu != 0)
        {

            return;
        }


        #region DE MODO_MENU == 0

        // A pending question takes over the interface. While questao is 1, only the dialog and its
        // tooltip are drawn. The bar, panels and all other windows in the else branch wait until
        // an answer clears questao.
        if (questao == 1)
        {
            
            // tocou_som_questao latches, so the question clip starts once per dialog instead of on
            // every OnGUI call. Both answer buttons reset it to 0, so the next question plays the
            // clip again.
            if (tocou_som_questao == 0)
            {
                tocou_som_questao = 1;

                // The clip plays on this object's own AudioSource, replacing whatever clip it
                // held, rather than going through the som code used by most buttons.
                this.audio.clip = som_questao;
                this.audio.Play();
            }


            // The cursor script's segura_clic flag is raised on every call while the dialog is
            // open. The same flag is raised wherever the pointer is over a panel or button area
            // further down.
            if (cursor_obj) cursor_scri.segura_clic = 1;

           
            #region "QUESTAO INICIAL"

            GUI.skin = Skin2;
            // Centres the 400 by 300 window. On a 1024 by 768 screen, xx is 312 and yy is 234, and
            // every dialog widget is placed relative to that corner.
            xx = (Screen.width - 400) / 2;
            yy = (Screen.height - 300) / 2;
            GUI.DrawTexture(new Rect(xx, yy, 400, 300), img_janela1);

            GUI.skin = Skin4;
            GUI.Label(new Rect(xx + 140, yy + 1, 400, 460), strings.q00);

            GUI.skin = Skin3;
            // Only questions 1 and 2 have body text. Any other questao_num shows the title and the
            // two buttons with an empty body.
            if (questao_num == 1)
            {
                GUI.Label(new Rect(xx + 20, yy + 50, 320, 200), strings.q01);
            }
            if (questao_num == 2)
            {
                GUI.Label(new Rect(xx + 20, yy + 50, 320, 200), strings.q02);
            }
            
            aux_hint = strings.cancel;
            // Buttons are drawn with empty content and carry only a tooltip. The icon is drawn
            // over the same rectangle right after with DrawTexture, a pattern used for nearly
            // every button below. Cancel records answer 1, returns to menu 1 and does nothing
            // else.
            if (GUI.Button(new Rect(xx + 280, yy + 200, 48, 48), new GUIContent(string.Empty, aux_hint)))
            {
                questao_resposta = 1;
                questao = 0;
                menu_atual = 1;
                tocou_som_questao = 0;
            }
            GUI.DrawTexture(new Rect(xx + 280, yy + 200, 48, 48), img_nao);

            aux_hint = strings.sim;
            // Yes records answer 2 and closes the dialog. It then carries out the question's
            // action below in the same call, using questao_num, which the close does not change.
            if (GUI.Button(new Rect(xx + 330, yy + 200, 48, 48), new GUIContent(string.Empty, aux_hint)))
            {
                questao_resposta = 2;
                questao = 0;
                menu_atual = 1;
                tocou_som_questao = 0;

                if (questao_num == 1) // resetar mapa
                {

                    // Custom map 99 is reset without a scene reload: Apaga_pecas removes the
                    // pieces in place, and the statistics refresh runs as a coroutine.
                    if (mapa_atual == 99)
                    {
                        Apaga_pecas();
                        StartCoroutine(Atualiza_estatisticas_delay());
                    }
                    else
                    {
                        // For built-in maps, the data object is flagged to start and restart and
                        // the menu script is put into loading (each only if it exists). The
                        // current scene index is then reloaded.
                        if (dados_obj)
                        {
                            dados_scri.iniciar_jogo = 1;
                            dados_scri.restart = 1;
                        }
                        if (menu_obj) menu_scri.loading = 1;
                        Application.LoadLevel(Application.loadedLevel);
                    }

                    // These assignments still run after the reload request, because LoadLevel does
                    // not end this method. Message 53 is queued either way.
                    menu_atual = 1;
                    mensagem = 53;

                }

                // Question 2 loads a saved map. Load_map(0) is started as a coroutine on
                // file_scri, so it runs on that object. menu_atual -1 leaves no panel open while
                // it works. Message 7 is set first and replaced by 9, with a log line, when
                // salvador is missing.
                if (questao_num == 2)
                {
                    mensagem = 7;

                    if (salvador)
                    {

                        file_scri.StartCoroutine(file_scri.Load_map(0));

                        menu_atual = -1;
                    }
                    else
                    {
                        UnityEngine.Debug.Log("ERRO - SEM SALVADOR....");
                        mensagem = 9;
                    }
                }
            }
            GUI.DrawTexture(new Rect(xx + 330, yy + 200, 48, 48), img_sim);

            // The dialog draws its own tooltip, because the general tooltip block at the end sits
            // in the else branch. The tip goes 20 right of and 30 above the pointer; mouse y is
            // flipped because Input uses a bottom-left origin and GUI a top-left one.
            GUI.skin = Skin3;
            w = (int)(Input.mousePosition.x + 20);
            h = (int)(Screen.height - Input.mousePosition.y - 30);
            // The tip is pulled left so an estimated 15 per character fits on screen. A
            // 30-character tip on a 1024-wide screen starts no further right than 574. Its
            // vertical position is then kept between 10 and Screen.height - 20.
            bo_x = Screen.width - GUI.tooltip.Length * 15;
            if (w > bo_x) w = bo_x;
            if (h > Screen.height - 20) h = Screen.height - 20;
            if (h < 10) h = 10;

            GUI.skin = Skin2b;
            // The tip is drawn twice: a Skin2b copy offset 2 left and 2 down, then the Skin2 copy
            // over it.
            GUI.Label(new Rect(w - 2, h + 2, 400, 60), GUI.tooltip);
            GUI.skin = Skin2;
            GUI.Label(new Rect(w, h, 400, 60), GUI.tooltip);

            // area_menu tells whether a tooltip is showing, which here means the pointer is over
            // one of the two dialog buttons.
            if (!string.IsNullOrEmpty(GUI.tooltip)) area_menu = 1; else area_menu = 0;
            #endregion
        }
        else
        {

            // sem_barra is recomputed on every call. It becomes 1 on the end-of-map screen and on
            // menus 3, 8, 9 and 10, the full-window screens. While it is 1, the bottom bar, its
            // buttons, the expert bar, the cost footer and the multi-selection box are left out.
            sem_barra = 0;

            if (final_mapa == 1 || menu_atual == 3 || menu_atual == 8 || menu_atual == 9 || menu_atual == 10)
                sem_barra = 1;

            // While paused, message 50 is reassigned on every call, so the pause text stays up for
            // as long as pausa is 1.
            if (pausa == 1) mensagem = 50;


            #region "AVISOS DE VENTO E TERREMOTO"


            // Wind readout during a run: 24 + vento_total × 3.2, rounded, so vento_total 10 shows
            // 56 between the vento1 and vento2 texts. It shares its position with the quake
            // readout; if both are active, the quake text is drawn over it.
            if (ligado == 1 && vento == 1)
            {
                float vv = 24 + vento_total * 3.2f;
                vv = Mathf.Round(vv);

                GUI.skin = Skin4b;
                GUI.Label(new Rect(93, 52, 300, 50), strings.vento1 + vv + strings.vento2);
                GUI.skin = Skin4;
                GUI.Label(new Rect(95, 50, 300, 50), strings.vento1 + vv + strings.vento2);
            }
            // Quake readout: the magnitude of the real force vector is scaled so that 600 maps to
            // 9, then clamped to 1.5..8.9. A magnitude of 300 gives 4.5, and anything below 100
            // shows 1.5.
            if (ligado == 1 && terremoto == 1)
            {

                float ff = 0;
                ff = terremoto_forca_real.magnitude;
                ff = ff / 600 * 9;


                if (ff < 1.5f) ff = 1.5f;
                if (ff > 8.9f) ff = 8.9f;

                // The 0,0.0 pattern keeps one decimal and at least two integer digits, so 4.5
                // prints as 04.5, with the current culture's separators.
                aux_str = string.Format("{0:0,0.0}", ff);

                GUI.skin = Skin4b;
                GUI.Label(new Rect(93, 52, 300, 50), strings.quake01 + aux_str + " ");
                GUI.skin = Skin4;
                GUI.Label(new Rect(95, 50, 300, 50), strings.quake01 + aux_str + " ");

            }

            #endregion

            xx = 0;
            yy = 0;

            #region "SET FINAL WIDTH AND HEIGHT"
            // The bar artwork is 1024 by 128 units scaled by escala_inter. With 0.75 it becomes
            // 768 by 96. Every bar button below multiplies its own offsets by the same factor so
            // it stays on the artwork.
            w = (int)(1024 * escala_inter);
            h = (int)(128 * escala_inter);
            #endregion


            #region "BACKGROUND"
            bo_x = 0;
            // The bar sits on the bottom edge: bo_y = Screen.height - h, so 768 - 96 = 672 in the
            // example above. bo_w and bo_h keep the size for later blocks after w and h are
            // reused.
            bo_y = Screen.height - h;

            bo_w = w;
            bo_h = h;

            #endregion


            #region BOTÕES ABRE MENUS

            // Each pop-up panel opens above the bar button that last toggled it; that button
            // stores its position in pos_abre_menu. The upward offset depends on how many rows the
            // panel will show, so it must match the row logic in the matching menu block further
            // down. g_htmp here only flags that some panel is open.
            g_htmp = 0;
            if (menu_atual == 2)
            {
                g_htmp = 1;
                pos_caixa.x = pos_abre_menu.x - 20;
                // The game menu has four fixed rows, so a fixed 280 above the button is used.
                pos_caixa.y = pos_abre_menu.y - 280;
            }
            if (menu_atual == 5)
            {
                g_htmp = 1;
                pos_caixa.x = pos_abre_menu.x - 20;
                // The camera panel shows three rows when ligado is 0 and five when ligado is 1,
                // hence the extra 100 upward during a run.
                pos_caixa.y = pos_abre_menu.y - 230;
                if (ligado == 1) pos_caixa.y = pos_caixa.y - 100;
            }
            if (menu_atual == 6)
            {
                g_htmp = 1;
                pos_caixa.x = pos_abre_menu.x - 20;
                pos_caixa.y = pos_abre_menu.y - 280;
                // The panel texture is 300 wide, so capping x at Screen.width - 330 keeps the
                // panel plus a 30 margin on screen. Menus 2 and 5 do not apply this cap.
                if (pos_caixa.x > Screen.width - 330) pos_caixa.x = Screen.width - 330;
            }
            if (menu_atual == 20)
            {
                g_htmp = 1;
                pos_caixa.x = pos_abre_menu.x - 20;
                // The materials panel rises 64 per material row. The two corrections cancel when
                // modo_expert is 0 and auto_deck is false, which is exactly when the deck row is
                // added below. With quantos_materiais 3, the box sits 282 above the button in that
                // case or in expert mode, and 218 above when a non-expert has auto_deck on.
                pos_caixa.y = pos_abre_menu.y - 90 - quantos_materiais * 64;
                if (modo_expert != 1) pos_caixa.y = pos_caixa.y + 64;
                if (auto_deck == false && modo_expert == 0) pos_caixa.y = pos_caixa.y - 64;
                if (pos_caixa.x > Screen.width - 330) pos_caixa.x = Screen.width - 330;
            }
            if (menu_atual == 21)
            {
                g_htmp = 1;
                pos_caixa.x = pos_abre_menu.x - 20;
                // The stress panel has three fixed rows, so it rises a fixed 230.
                pos_caixa.y = pos_abre_menu.y - 230;
                if (pos_caixa.x > Screen.width - 330) pos_caixa.x = Screen.width - 330;
            }
            if (menu_atual == 22)
            {
                g_htmp = 1;
                pos_caixa.x = pos_abre_menu.x - 20;
                pos_caixa.y = pos_abre_menu.y - 380;

                // The test panel starts 405 above its button and grows by 50 for each optional
                // row: the ship row when pode_navio is 1 and the offshore deck row when
                // metros_pistao is above 0. These are the two rows the auto-test block adds
                // conditionally.
                pos_caixa.y = pos_caixa.y - 25;
                if (pode_navio == 1) pos_caixa.y = pos_caixa.y - 50;
                if (metros_pistao > 0) pos_caixa.y = pos_caixa.y - 50;
                if (pos_caixa.x > Screen.width - 330) pos_caixa.x = Screen.width - 330;
            }
            if (g_htmp == 1)
            {

                // The background is drawn 300 by 640, but only the top 300 by 512 of it raises the
                // cursor flag. Pointer y is converted with Screen.height minus mouse y to match
                // GUI coordinates.
                GUI.DrawTexture(new Rect(pos_caixa.x, pos_caixa.y, 300, 640), img_caixa);
                if (Input.mousePosition.x >= pos_caixa.x)
                    if (Input.mousePosition.x <= pos_caixa.x + 300)
                        if (Screen.height - Input.mousePosition.y >= pos_caixa.y)
                            if (Screen.height - Input.mousePosition.y <= pos_caixa.y + 512)
                                if (cursor_obj) cursor_scri.segura_clic = 1;

                GUI.skin = Skin3;
                aux_hint = strings.close;
                // The close button in the panel's top-right corner returns to menu_atual 1 and
                // queues sound 9.
                if (GUI.Button(new Rect(pos_caixa.x + 256, pos_caixa.y + 8, 32, 32), new GUIContent(string.Empty, aux_hint)))
                {
                    menu_atual = 1;
                    som = 9;
                }
                GUI.DrawTexture(new Rect(pos_caixa.x + 256, pos_caixa.y + 8, 32, 32), img_baixo01);
            }
            #endregion


            #region "AVISO TESTAR MAPA"

            // Shown only while running, before any failure, outside auto-test and before the map
            // ends: a box with the vindo text at the left edge.
            if (ligado == 1 && falhou == 0 && auto_test == 0 && final_mapa == 0)
            {
                GUI.skin = Skin11;
                GUI.Box(new Rect(0, 0, 90, Screen.width), strings.vindo);
            }

            // editor avisos
            if (ligado == 0 && modo_expert == 1 && menu_atual <= 1 && sem_barra == 0)
            {
                // Expert-mode base art is centred horizontally (380 wide) and raised 50 above the
                // bar's top edge. It is drawn only in build mode, in expert mode, with no panel
                // open and with the bar visible. It is drawn before the bar, so the bar covers its
                // lower part.
                pos_expert.x = (Screen.width - 380) / 2;
                pos_expert.y = bo_y - 50;
                GUI.DrawTexture(new Rect(pos_expert.x, pos_expert.y, 380, 128), img_expert_base);
            }
            #endregion

                   
            // The bar is drawn after the panels and the expert base, so it sits over them where
            // they overlap. It comes before the bar buttons, so those appear on top of it.
            if (sem_barra == 0)
                GUI.DrawTexture(new Rect(bo_x, bo_y, w, h), img_barra);


            #region "GRID - AJUDA COMO COLOCAR PECAS"

            // The grid level label appears only in build mode and only above level 1. Level 1
            // shows nothing.
            if (ligado == 0 && grid_nivel != 1)
            {
                GUI.skin = Skin4;

                if (grid_nivel > 1)
                {
                    GUI.skin = Skin4b;
                    // The grid level is appended to the grid1 text and drawn with the same
                    // two-skin offset outline as the other top-left notices.
                    GUI.Label(new Rect(18, 22, 300, 50), strings.grid1 + grid_nivel);
                    GUI.skin = Skin4;
                    GUI.Label(new Rect(20, 20, 300, 50), strings.grid1 + grid_nivel);
                }
            }

            #endregion


            #region MENSAGENS

            // Message codes map to localized texts. Codes without a branch here, for example 18 or
            // 66, leave mensagem_texto holding whatever text was set before, so a new code needs
            // its own line.
            if (mensagem != 0)
            {
                if (mensagem == 1) mensagem_texto = strings.mensagem01;
                // Code 2 builds the counts into the text: ondas_ok and ondas_total sit between the
                // three mensagem02 fragments.
                if (mensagem == 2) mensagem_texto = strings.mensagem02 + ondas_ok + strings.mensagem02b + ondas_total + strings.mensagem02c;
                if (mensagem == 3) mensagem_texto = strings.mensagem03;
                if (mensagem == 4) mensagem_texto = strings.mensagem04;
                if (mensagem == 5) mensagem_texto = strings.mensagem05;
                if (mensagem == 6) mensagem_texto = strings.mensagem06;
                if (mensagem == 7) mensagem_texto = strings.mensagem07;
                if (mensagem == 8) mensagem_texto = strings.mensagem08;
                if (mensagem == 9) mensagem_texto = strings.mensagem09;
                if (mensagem == 10) mensagem_texto = strings.mensagem10;
                if (mensagem == 11) mensagem_texto = strings.mensagem11;
                if (mensagem == 12) mensagem_texto = strings.mensagem12;
                if (mensagem == 13) mensagem_texto = strings.mensagem13;
                if (mensagem == 14) mensagem_texto = strings.mensagem14;
                if (mensagem == 15) mensagem_texto = strings.mensagem15;
                if (mensagem == 16) mensagem_texto = strings.mensagem16;
                if (mensagem == 17) mensagem_texto = strings.mensagem17;
                if (mensagem == 50) mensagem_texto = strings.mensagem50;
                if (mensagem == 51) mensagem_texto = strings.mensagem51;
                if (mensagem == 52) mensagem_texto = strings.mensagem52;
                if (mensagem == 53) mensagem_texto = strings.mensagem53;
                // Code 54 appends one suffix for each stress_modo from 1 to 4. Any other mode
                // shows the base text only.
                if (mensagem == 54)
                {
                    mensagem_texto = strings.mensagem54;
                    if (stress_modo == 1) mensagem_texto = mensagem_texto + strings.mensagem54a;
                    if (stress_modo == 2) mensagem_texto = mensagem_texto + strings.mensagem54b;
                    if (stress_modo == 3) mensagem_texto = mensagem_texto + strings.mensagem54c;
                    if (stress_modo == 4) mensagem_texto = mensagem_texto + strings.mensagem54d;
                }
                if (mensagem == 55) mensagem_texto = strings.mensagem55;
                if (mensagem == 56) mensagem_texto = strings.mensagem56;
                if (mensagem == 57) mensagem_texto = strings.mensagem57;
                if (mensagem == 58)
                {
                    mensagem_texto = strings.mensagem58;
                    // Code 58 appends the speed setting followed by an x, so modo_velocidade 2
                    // ends the text with 2x.
                    mensagem_texto = mensagem_texto + modo_velocidade + "x";
                }
                if (mensagem == 59) mensagem_texto = strings.mensagem59;
                if (mensagem == 60) mensagem_texto = strings.mensagem60;
                if (mensagem == 61) mensagem_texto = strings.mensagem61;
                if (mensagem == 62) mensagem_texto = strings.mensagem62;
                if (mensagem == 63) mensagem_texto = strings.mensagem63;
                if (mensagem == 64) mensagem_texto = strings.mensagem64;
                if (mensagem == 65) mensagem_texto = strings.mensagem65;
                if (mensagem == 67) mensagem_texto = strings.mensagem67;
                if (mensagem == 68) mensagem_texto = strings.mensagem68;

                if (mensagem == 81) mensagem_texto = strings.mensagem81;
                if (mensagem == 82) mensagem_texto = strings.mensagem82;
                if (mensagem == 83) mensagem_texto = strings.mensagem83;
                if (mensagem == 84) mensagem_texto = strings.mensagem84;
                if (mensagem == 85) mensagem_texto = strings.mensagem85;
                if (mensagem == 86) mensagem_texto = strings.mensagem86;
                if (mensagem == 87) mensagem_texto = strings.mensagem87;
                if (mensagem == 88) mensagem_texto = strings.mensagem88;

                if (mensagem == 91) mensagem_texto = strings.mensagem91;
                if (mensagem == 92) mensagem_texto = strings.mensagem92;
                if (mensagem == 93) mensagem_texto = strings.mensagem93;
                if (mensagem == 94) mensagem_texto = strings.mensagem94;
                if (mensagem == 95) mensagem_texto = strings.mensagem95;
                if (mensagem == 96) mensagem_texto = strings.mensagem96;
                if (mensagem == 97) mensagem_texto = strings.mensagem97;
                if (mensagem == 98) mensagem_texto = strings.mensagem98;
                if (mensagem == 99) mensagem_texto = strings.mensagem99;

                // Code 100 appends a material name by reusing texts 81 to 88, one for each
                // tipo_material from 1 to 8. Deck codes 41 to 43 add nothing.
                if (mensagem == 100)
                {
                    mensagem_texto = strings.mensagem100;
                    if (tipo_material == 1) mensagem_texto = mensagem_texto + strings.mensagem81;
                    if (tipo_material == 2) mensagem_texto = mensagem_texto + strings.mensagem82;
                    if (tipo_material == 3) mensagem_texto = mensagem_texto + strings.mensagem83;
                    if (tipo_material == 4) mensagem_texto = mensagem_texto + strings.mensagem84;
                    if (tipo_material == 5) mensagem_texto = mensagem_texto + strings.mensagem85;
                    if (tipo_material == 6) mensagem_texto = mensagem_texto + strings.mensagem86;
                    if (tipo_material == 7) mensagem_texto = mensagem_texto + strings.mensagem87;
                    if (tipo_material == 8) mensagem_texto = mensagem_texto + strings.mensagem88;
                }

                if (mensagem == 101) mensagem_texto = strings.mensagem101;
                if (mensagem == 102) mensagem_texto = strings.mensagem102;
                if (mensagem == 103) mensagem_texto = strings.mensagem103;
                if (mensagem == 104) mensagem_texto = strings.mensagem104;
                if (mensagem == 105) mensagem_texto = strings.mensagem105;
                if (mensagem == 106) mensagem_texto = strings.mensagem106;
                if (mensagem == 107) mensagem_texto = strings.mensagem107;
                if (mensagem == 108) mensagem_texto = strings.mensagem108;
                if (mensagem == 109) mensagem_texto = strings.mensagem109;

                if (mensagem == 201) mensagem_texto = strings.mensagem201;
                if (mensagem == 202) mensagem_texto = strings.mensagem202;
                if (mensagem == 203) mensagem_texto = strings.mensagem203;
                if (mensagem == 204) mensagem_texto = strings.mensagem204;
                if (mensagem == 205) mensagem_texto = strings.mensagem205;
                if (mensagem == 206) mensagem_texto = strings.mensagem206;
                if (mensagem == 207) mensagem_texto = strings.mensagem207;
                if (mensagem == 208) mensagem_texto = strings.mensagem208;
                if (mensagem == 209) mensagem_texto = strings.mensagem209;

                if (mensagem == 301) mensagem_texto = strings.mensagem301;
                if (mensagem == 302) mensagem_texto = strings.mensagem302;
                if (mensagem == 303) mensagem_texto = strings.mensagem303;
                if (mensagem == 304) mensagem_texto = strings.mensagem304;
                if (mensagem == 305) mensagem_texto = strings.mensagem305;

                if (mensagem == 401) mensagem_texto = strings.mensagem401;

                if (mensagem == 501) mensagem_texto = strings.mensagem501;
                if (mensagem == 502) mensagem_texto = strings.mensagem502;
                if (mensagem == 503) mensagem_texto = strings.mensagem503;
                if (mensagem == 504) mensagem_texto = strings.mensagem504;
                if (mensagem == 505) mensagem_texto = strings.mensagem505;
                if (mensagem == 506) mensagem_texto = strings.mensagem506;
                if (mensagem == 507) mensagem_texto = strings.mensagem507;
                if (mensagem == 508) mensagem_texto = strings.mensagem508;
                if (mensagem == 509) mensagem_texto = strings.mensagem509;

                // Codes 601 and 701 reuse the m2205 and m2206 labels from the auto-test panel
                // instead of mensagem texts.
                if (mensagem == 601) mensagem_texto = strings.m2205;
                if (mensagem == 701) mensagem_texto = strings.m2206;

                // Width is estimated at 14 per character for centring only; the label itself is
                // 700 wide. A 20-character text gives w 280 and, on a 1024-wide screen, xx 372. yy
                // places the text 120 above the screen centre.
                w = mensagem_texto.Length * 14;

                xx = (Screen.width - w) / 2;
                yy = Screen.height / 2 - 120;

                GUI.skin = Skin4b;
                GUI.Label(new Rect(xx - 2, yy + 2, 700, 100), mensagem_texto);
                GUI.skin = Skin4;
                GUI.Label(new Rect(xx, yy, 700, 100), mensagem_texto);


            }
            #endregion


            #region CAIXA INFORMAÇÕES PEÇAS

            // Info box for the single selected object. It follows the object by projecting its
            // world position to the screen on every call.
            if (selecionado)
            {
                GUI.skin = Skin2;

                // WorldToScreenPoint returns y measured from the bottom, hence the Screen.height
                // subtraction on the next lines.
                Vector3 aux_pos = cam.camera.WorldToScreenPoint(selecionado.transform.position);

                // The box is placed 30 left of and 90 above the projected point. It is then
                // clamped to at least 10 from the left and top and kept at least 200 above the
                // bottom.
                xx = (int)(aux_pos.x - 30);
                yy = (int)(Screen.height - aux_pos.y - 90);
                w = 220;
                h = 90;

                if (xx < 10) xx = 10;
                if (xx > (Screen.width - 210)) xx = Screen.width - 230;

                if (yy < 10) yy = 10;
                if (yy > Screen.height - 200) yy = Screen.height - 200;

                // The box is 220 by 90 with no text. The name, size and buttons are laid over it.
                GUI.Box(new Rect(xx, yy, w, h), string.Empty);

                int vmaterial = 0;
                float vtamanho = 0;
                float vpeso = 0;
                int vobject_type = 0;
                int vanchor_type = 0;

                // For pieces, size comes from tamanho, except material 4, whose length is read
                // from the transform's x scale. Weight comes from peso_calculado. Both are
                // multiplied by the conversao factors before display.
                if (selecionado.transform.tag == "Peca")
                {
                    peca_scri = (BPeca)selecionado.GetComponent(typeof(BPeca));
                    vmaterial = peca_scri.tipo_material;
                    vtamanho = peca_scri.tamanho * conversao_metro;
                    if (vmaterial == 4)
                        vtamanho = selecionado.transform.localScale.x * conversao_metro;
                    vpeso = peca_scri.peso_calculado * conversao_peso;
                    vobject_type = 1;

                    // A non-zero susp_grupo marks the object as a suspension member. It enables
                    // the group-delete button below and copies the group into susp_grupo_sel.
                    if (peca_scri.susp_grupo != 0)
                    {
                        vanchor_type = 1;
                        susp_grupo_sel = peca_scri.susp_grupo;
                    }

                }

                // Anchors use code 50, or 51 when dupla is 1, which selects the anc or anc2 text.
                // vtamanho is fixed at 1 and not printed, since only object type 1 shows size and
                // weight.
                if (selecionado.transform.tag == "Ancora")
                {
                    ancora_scri = (BAncora)selecionado.GetComponent(typeof(BAncora));
                    vmaterial = 50;
                    vtamanho = 1;
                    vpeso = ancora_scri.peso_ancora * conversao_peso;
                    if (ancora_scri.dupla == 1) vmaterial = 51;

                    if (ancora_scri.susp_grupo != 0)
                    {
                        vanchor_type = 1;
                        susp_grupo_sel = ancora_scri.susp_grupo;
                    }

                    vobject_type = 2;
                }

                string matari = string.Empty;

                // Codes 8 and 20 share the mat8 text. Any other code leaves the name empty, and
                // only the newline is shown.
                if (vmaterial == 1) matari = strings.mat1;
                if (vmaterial == 2) matari = strings.mat2;
                if (vmaterial == 3) matari = strings.mat3;
                if (vmaterial == 4) matari = strings.mat4;
                if (vmaterial == 5) matari = strings.mat5;
                if (vmaterial == 6) matari = strings.mat6;
                if (vmaterial == 7) matari = strings.mat7;
                if (vmaterial == 8) matari = strings.mat8; // susp
                if (vmaterial == 20) matari = strings.mat8; // susp
                if (vmaterial == 50) matari = strings.anc;
                if (vmaterial == 51) matari = strings.anc2;

                matari = matari + "\n";

                // The text column starts 10 inside the box. The button positions further down are
                // measured from this shifted xx.
                xx = xx + 10;

                GUI.Label(new Rect(xx, yy, w, h), matari);

                GUI.skin = Skin1;

                if (vobject_type == 1)
                {
                    // Size and weight are rounded, then printed with the 0,0 pattern, which groups
                    // thousands and pads to two digits: 7.4 prints as 07, and 1234.6 prints as
                    // 1,235 with the current culture's separator.
                    aux_str = string.Format("{0:0,0}", Mathf.Round(vtamanho));
                    string tam_final = aux_str + " " + strings.m + "\n";

                    aux_str = string.Format("{0:0,0}", Mathf.Round(vpeso));
                    tam_final = tam_final + aux_str + " Kg";

                    // Both branches move yy down 30, so the buttons below line up whether or not
                    // the size line is drawn.
                    yy = yy + 30;


                    GUI.Label(new Rect(xx, yy, w, h), tam_final);


                }

                else
                    yy = yy + 30;


                // sobre_caixa becomes true whenever the pointer is inside the box's horizontal
                // span; the vertical test only gates the cursor flag. It decides below whether a
                // mouse press deselects.
                bool sobre_caixa = false;

                if (Input.mousePosition.x >= xx)
                    if (Input.mousePosition.x <= xx + w)
                    {
                        if (Screen.height - Input.mousePosition.y >= yy)
                            if (Screen.height - Input.mousePosition.y <= yy + h)

                                if (cursor_obj) cursor_scri.segura_clic = 1;

                        sobre_caixa = true;
                    }


                // A mouse press outside that span, or the simulation being on (ligado 1),
                // unselects the object through its own script and clears selecionado.
                if (!sobre_caixa && (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1) || ligado == 1))
                {
                    if (selecionado.tag == "Peca")
                    {
                        peca_scri = (BPeca)selecionado.GetComponent(typeof(BPeca));
                        // The component is fetched again by tag, and Unselect is left to BPeca or
                        // BAncora.
                        peca_scri.Unselect();
                    }

                    if (selecionado)
                    {
                        if (selecionado.tag == "Ancora")
                        {
                            ancora_scri = (BAncora)selecionado.GetComponent(typeof(BAncora));
                            ancora_scri.Unselect();
                        }
                    }


                    selecionado = null;
                }

                // BOTOES DELET JUNTA
                xx = xx + 150;

                // The action buttons are 50 square and start 150 right of the text column, 160
                // from the box edge. Each further button steps 50 to the left.
                w = 50;
                h = 50;

                aux_hint = strings.del;
                // Delete removes the piece or anchor through its script, unselects it, clears the
                // selection and plays the delete clip directly on this object's AudioSource.
                if (GUI.Button(new Rect(xx, yy, w, w), new GUIContent(string.Empty, aux_hint)))
                {
                    

                    if (selecionado.tag == "Peca")
                    {
                        // peca_scri and ancora_scri still hold the components fetched when the box
                        // was built earlier in this call.
                        peca_scri.Remove_peca();
                        peca_scri.Unselect();
                    }

                    if (selecionado)
                    {
                        if (selecionado.tag == "Ancora")
                        {
                            ancora_scri.Remove_ancora();
                            ancora_scri.Unselect();
                        }
                    }

                    selecionado = null;

                    this.audio.clip = som_delete;
                    this.audio.Play();

                }
                GUI.DrawTexture(new Rect(xx, yy, w, w), img_delete01);

                // Group delete appears only for suspension members and calls
                // Remove_suspension_grupo. susp_grupo_sel was set above from the selection's
                // group.
                if (vanchor_type == 1)
                {
                    xx = xx - 50;

                    aux_hint = strings.del_susp;
                    if (GUI.Button(new Rect(xx, yy, w, w), new GUIContent(string.Empty, aux_hint)))
                    {
                        Remove_suspension_grupo();

                        selecionado = null;

                        this.audio.clip = som_delete;
                        this.audio.Play();
                    }
                    GUI.DrawTexture(new Rect(xx, yy, w, w), img_delete02);
                }

                // BOTOES OBJECT
                if (selecionado)
                {
                    // The anchor join toggle sits one more step to the left. It is skipped when a
                    // button above has just cleared selecionado in this call.
                    xx = xx - 50;

                    if (selecionado.tag == "Ancora")
                    {
                        int ee = ancora_scri.dupla;

                        // When dupla is 0, the click sets it to 1 on this anchor and on its
                        // meu_mirror partner if there is one, with sound 22. When dupla is 1, the
                        // click sets it to 0 and calls Junta_junta on both, with sound 23. Either
                        // way the selection is cleared.
                        if (ee == 0)
                        {
                            aux_hint = strings.ju01;
                            if (GUI.Button(new Rect(xx, yy, w, w), new GUIContent(string.Empty, aux_hint)))
                            {
                                ancora_scri.dupla = 1;
                                GameObject vv = ancora_scri.meu_mirror;

                                if (vv)
                                {
                                    ancora2_scri = (BAncora)vv.GetComponent(typeof(BAncora));
                                    ancora2_scri.dupla = 1;
                                }
                                selecionado = null;
                                som = 22;
                            }
                            GUI.DrawTexture(new Rect(xx, yy, w, w), img_sobe);
                        }
                        else
                        {
                            aux_hint = strings.ju02;
                            if (GUI.Button(new Rect(xx, yy, w, w), new GUIContent(string.Empty, aux_hint)))
                            {
                                ancora_scri.dupla = 0;
                                ancora_scri.Junta_junta();
                                GameObject vv = ancora_scri.meu_mirror;
                                if (vv)
                                {
                                    ancora2_scri = (BAncora)vv.GetComponent(typeof(BAncora));
                                    ancora2_scri.dupla = 0;
                                    ancora2_scri.Junta_junta();
                                }
                                som = 23;
                                selecionado = null;
                            }
                            GUI.DrawTexture(new Rect(xx, yy, w, w), img_junta);
                        }
                    }
                }


            }
            #endregion

            // Bar buttons used in both build and run modes. Positions are offsets on the 1024-wide
            // bar art scaled by escala_inter; with 0.75, the 985 offset lands 738 from the bar's
            // left edge.
            if (sem_barra == 0)
            {

                #region "SAIR / VOLTARPARA O MENU"

                GUI.skin = Skin3;

                g_w = (int)(32 * escala_inter);
                g_h = (int)(32 * escala_inter);

                g_htmp = (int)(bo_x + (985 * escala_inter));
                g_htmp2 = (int)(bo_y + (21 * escala_inter));

                aux_hint = strings.sair;
                // Exit clears the run flag and returns to menu 1 at once. The rest of leaving is
                // handled by the Sair_editor coroutine.
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                {
                    ligado = 0;

                    menu_atual = 1;

                    StartCoroutine(Sair_editor());
                }

                GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_fechar01);
                #endregion


                #region "SOM"

                g_w = (int)(32 * escala_inter);
                g_h = (int)(32 * escala_inter);

                g_htmp = (int)(bo_x + (985 * escala_inter));
                g_htmp2 = (int)(bo_y + (67 * escala_inter));

                aux_hint = strings.som;
                // Mute toggle: the listener volume and the copies in the data and menu scripts
                // (each only if present) are switched together, so all three agree after a click.
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                {
                    if (som_ligado == 1)
                    {
                        AudioListener.volume = 0;
                        volume_geral = 0;
                        som_ligado = 0;
                    }
                    else
                    {
                        AudioListener.volume = 1;
                        volume_geral = 1;
                        som_ligado = 1;
                    }

                    if (dados_obj)
                    {

                        dados_scri.som_ligado = som_ligado;
                        dados_scri.volume_geral = volume_geral;
                    }
                    if (menu_obj)
                    {

                        menu_scri.som_ligado = som_ligado;
                        menu_scri.volume_geral = volume_geral;

                    }

                }

                // The icon follows som_ligado, so it also reflects a state set elsewhere, not only
                // by this button.
                if (som_ligado == 1)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_som01);
                if (som_ligado == 0)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_som02);
                #endregion


                #region "SCREENSHOT"

                g_w = (int)(32 * escala_inter);
                g_h = (int)(32 * escala_inter);

                // The screenshot button sits at the bar's left end, mirroring the exit button on
                // the right.
                g_htmp = (int)(bo_x + (6 * escala_inter));
                g_htmp2 = (int)(bo_y + (21 * escala_inter));

                aux_hint = strings.screenshot;
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                    StartCoroutine(Salva_screenshot());

                GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_screenshot);

                #endregion

                #region "PAUSA e HELP"


                // The lower-left slot is shared: it is pause when ligado is 1 and help when ligado
                // is 0.
                if (ligado == 1)
                {
                    GUI.skin = Skin3;

                    g_w = (int)(32 * escala_inter);
                    g_h = (int)(32 * escala_inter);

                    g_htmp = (int)(bo_x + (6 * escala_inter));
                    g_htmp2 = (int)(bo_y + (67 * escala_inter));

                    if (pausa == 0) aux_hint = strings.pausa; else aux_hint = strings.pausa2;
                    // Pausing saves the current timeScale, freezes time and pauses the audio
                    // listener. Resuming sets timeScale to 1 and unpauses audio. The speed slider
                    // later writes timeScale only while pausa is not 1, so it cannot undo a pause.
                    if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_w), new GUIContent(string.Empty, aux_hint)))
                    {
                        if (pausa == 1)
                        {
                            Time.timeScale = 1;
                            AudioListener.pause = false;
                            pausa = 0;
                        }
                        else
                        {
                            savedTimeScale = Time.timeScale;
                            Time.timeScale = 0;
                            AudioListener.pause = true;
                            pausa = 1;
                        }
                        som = 12;
                    }

                    // The pause icon swaps to show which action the next click will take.
                    if (pausa == 0)
                        GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_pause01);
                    else
                        GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_pause02);

                }

                if (ligado == 0)
                {
                    GUI.skin = Skin3;

                    g_w = (int)(32 * escala_inter);
                    g_h = (int)(32 * escala_inter);

                    g_htmp = (int)(bo_x + (6 * escala_inter));
                    g_htmp2 = (int)(bo_y + (67 * escala_inter));

                    aux_hint = strings.help;
                    // Help hands control to the menu script (modo_menu 2 with voltar_jogo set)
                    // when it exists, then closes panels with sound 12.
                    if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                    {
                        if (menu_obj)
                        {
                            menu_scri.voltar_jogo = 1;
                            menu_scri.modo_menu = 2;
                        }
                        som = 12;
                        menu_atual = 1;
                    }

                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_help);


                }




                #endregion


                #region "MODOS DE VISÃO - view"

                GUI.skin = Skin3;

                // View selector: a 64 by 32 image at the top right with hidden buttons over its
                // parts. The left and right thirds (0 to 19.2 and 38.4 to 57.6 across) pick
                // cameras 3 and 4. The middle third is split into top and bottom halves for
                // cameras 2 and 1.
                g_w = (int)64;
                g_h = (int)(32);

                g_htmp = Screen.width - 70;
                g_htmp2 = 5;


                // While the pointer is over the selector, the cursor flag is raised, using the
                // same flipped-y test as the panels.
                if (Input.mousePosition.x >= (g_htmp))
                    if (Input.mousePosition.x <= (g_htmp + g_w))
                        if (Screen.height - Input.mousePosition.y >= (g_htmp2))
                            if (Screen.height - Input.mousePosition.y <= (g_htmp2 + (g_h)))

                                if (cursor_obj) cursor_scri.segura_clic = 1;

                // lado
                aux_hint = strings.at01;
                // Side view: seta_camera 3 for the camera script. Auto car camera is turned off
                // both here and in the camera script so the two copies stay equal.
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w * 0.3f, g_h), new GUIContent(string.Empty, aux_hint)))
                {
                    // MUDA PARA VISTA LADO
                    cam_scri.seta_camera = 3;
                    auto_car_camera = 0;
                    cam_scri.auto_car_camera = 0;

                    som = 13;
                }


                // frente
                aux_hint = strings.at02;
                // Front view, seta_camera 4, on the right third of the selector.
                if (GUI.Button(new Rect(g_htmp + (g_w * 0.6f), g_htmp2, g_w * 0.3f, g_h), new GUIContent(string.Empty, aux_hint)))
                {
                    cam_scri.seta_camera = 4;
                    auto_car_camera = 0;
                    cam_scri.auto_car_camera = 0;
                    som = 13;
                }

                // longe
                aux_hint = strings.at03;
                // Upper half of the middle third, seta_camera 2.
                if (GUI.Button(new Rect(g_htmp + (g_w * 0.3f), g_htmp2, g_w * 0.3f, g_h * 0.5f), new GUIContent(string.Empty, aux_hint)))
                {
                    cam_scri.seta_camera = 2;
                    auto_car_camera = 0;
                    cam_scri.auto_car_camera = 0;
                    som = 13;
                }

                // perto
                aux_hint = strings.at04;
                // Lower half of the middle third, seta_camera 1. All four view choices queue sound
                // 13.
                if (GUI.Button(new Rect(g_htmp + (g_w * 0.3f), g_htmp2 + (g_h * 0.5f), g_w * 0.3f, g_h * 0.5f), new GUIContent(string.Empty, aux_hint)))
                {
                    cam_scri.seta_camera = 1;
                    auto_car_camera = 0;
                    cam_scri.auto_car_camera = 0;
                    som = 13;
                }

                GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_view01);
                #endregion

            }


            #region "SELEÇÃO MULTIPLA"

            // Multi-selection box in build mode at the left middle of the screen. It stays up
            // while objetos_selecionados is above 0.
            if (ligado == 0 && objetos_selecionados > 0 && sem_barra == 0)
            {
                xx = 20;
                yy = Screen.height / 2 - 200;
                w = 200;
                h = 120;

                // The 200 by 120 box is drawn empty. The pointer test below raises the cursor flag
                // over it.
                GUI.Box(new Rect(xx, yy, w, h), string.Empty);

                if (Input.mousePosition.x >= xx)
                    if (Input.mousePosition.x <= xx + w)
                    {
                        if (Screen.height - Input.mousePosition.y >= yy)
                            if (Screen.height - Input.mousePosition.y <= yy + h)

                                if (cursor_obj) cursor_scri.segura_clic = 1;

                    }

                // selecao_sinal 4 is the move stage. A held left button or Escape ends it by
                // setting 5, queueing sound 17 and starting Zera_selecao_sinal.
                if (selecao_sinal == 4) // aplica movimentação
                {
                    GUI.Label(new Rect(xx, yy, 200, 200), strings.sel01);

                    if (selecao_sinal == 4)
                        if (Input.GetMouseButton(0))
                        {
                        selecao_sinal = 5;
                        som = 17;
                        StartCoroutine(Zera_selecao_sinal());
                    }
                    if (Input.GetKey(KeyCode.Escape))
                    {
                        selecao_sinal = 5;
                        som = 17;
                        StartCoroutine(Zera_selecao_sinal());
                    }

                }
                else  // menu de seleção
                {
                    // Shows the count. The four 50-wide buttons sit 60 below the box top and step
                    // right by 50.
                    GUI.Label(new Rect(xx, yy, 200, 150), strings.sel02 + objetos_selecionados + strings.pecas + ")");

                    w = 50;
                    h = 50;

                    // apaga selecionados
                    yy = yy + 60;


                    aux_hint = strings.sel03;
                    // Clear selection zeros the count here and in the cursor script and calls
                    // Zera_selecao. Escape also clears through the cursor script and Zera_selecao.
                    if (GUI.Button(new Rect(xx, yy, w, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        objetos_selecionados = 0;
                        cursor_scri.objetos_selecionados = 0;
                        Zera_selecao();
                    }
                    if (Input.GetKeyDown(KeyCode.Escape))
                    {

                        cursor_scri.objetos_selecionados = 0;
                        Zera_selecao();
                    }

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_sel_off);

                    // seleciona para delete
                    xx = xx + 50;

                    aux_hint = strings.sel04;
                    // Delete selection, by button or the Delete key: selecao_sinal 2 is set and
                    // later cleared by Zera_selecao_sinal. The cursor script records an undo step
                    // with Undo_next and gets acao_atual 2. Sound 16 is queued.
                    if (GUI.Button(new Rect(xx, yy, w, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        objetos_selecionados = 0;
                        selecao_sinal = 2;
                        StartCoroutine(Zera_selecao_sinal());
                        if (cursor_obj)
                        {
                            cursor_scri.objetos_selecionados = 0;
                            cursor_scri.Undo_next();
                            cursor_scri.acao_atual = 2;
                        }
                        som = 16;
                    }
                    if (Input.GetKeyDown(KeyCode.Delete))
                    {
                        objetos_selecionados = 0;
                        selecao_sinal = 2;
                        StartCoroutine(Zera_selecao_sinal());
                        if (cursor_obj)
                        {
                            cursor_scri.objetos_selecionados = 0;
                            cursor_scri.Undo_next();
                            cursor_scri.acao_atual = 2;
                        }
                        som = 16;
                    }

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_sel_del);

                    // duplica selecionados
                    xx = xx + 50;

                    aux_hint = strings.sel05;
                    // Duplicate, by button or Ctrl+D (either Control key held while D goes down),
                    // calls Tenta_duplicar with sound 18.
                    if (GUI.Button(new Rect(xx, yy, w, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        Tenta_duplicar();
                        som = 18;
                    }

                    if (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))
                        if (Input.GetKeyDown("d"))
                    {
                        Tenta_duplicar();
                        som = 18;
                    }
                        

                        
                    

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_sel_dup);


                    // move selecionados
                    xx = xx + 50;

                    aux_hint = strings.sel06;
                    // Move starts stage 4 shown above, sets acao_atual 3 on the cursor script and
                    // records an undo step with Undo_next, with sound 17.
                    if (GUI.Button(new Rect(xx, yy, w, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        selecao_sinal = 4;
                        cursor_scri.acao_atual = 3;
                        cursor_scri.Undo_next();
                        som = 17;
                    }

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_sel_mov);
                }
            }

            #endregion


            #region MENUS BOTOES

            // TELA AJUDA - JOGO
            if (menu_atual == 2)
            {
                // Game menu rows are 50 high and start 50 below the panel top. The hidden buttons
                // span 256, so the label beside each icon is clickable too.
                xx = (int)(pos_caixa.x + 20);
                yy = (int)(pos_caixa.y + 50);
                w = 50;
                h = 50;

                #region "GO TO MAP EDITOR MENU"

                aux_hint = strings.m2001d;
                // Going to the map menu first starts an auto-save with Save_map(1) as a coroutine
                // on file_scri. It then switches the menu script to modo_menu 4 without waiting
                // for the save to finish.
                if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                {
                    if (salvador)
                    {
                        UnityEngine.Debug.Log("Auto save - menu mapas : pode sairr mapa");
                        file_scri.StartCoroutine(file_scri.Save_map(1));
                    }
                    else
                        UnityEngine.Debug.LogError("SALVADOR NAO ENCONTRADO - auto save / globais");


                    menu_scri.modo_menu = 4;

                    som = 13;

                }

                GUI.DrawTexture(new Rect(xx, yy, w, h), img_maps01);
                GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m2001);

                // yy steps 50 per row, matching the fixed 280 offset chosen for menu 2 above.
                yy = yy + 50;

                #endregion


                #region "SAVE MAP"

                aux_hint = strings.m2002d;
                // Save uses Save_map(0). Message 4 is set first and replaced by 6 when salvador is
                // missing. menu_atual -1 closes the panel while saving.
                if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                {
                    mensagem = 4;

                    if (salvador)
                    {
                        file_scri.StartCoroutine(file_scri.Save_map(0));


                        menu_atual = -1;
                    }
                    else
                    {
                        UnityEngine.Debug.Log("ERRO - SEM SALVADOR....");
                        mensagem = 6;
                    }

                    som = 13;
                }

                GUI.DrawTexture(new Rect(xx, yy, w, h), img_save01);
                GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m2002);

                yy = yy + 50;
                #endregion


                #region "LOAD MAP"

                aux_hint = strings.m2003d;
                // Load does not act directly. It opens the question dialog with questao_num 2, and
                // that dialog's yes button does the work on a later call.
                if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                {
                    questao = 1;
                    questao_num = 2;
                    questao_resposta = 0;

                    som = 13;
                }

                GUI.DrawTexture(new Rect(xx, yy, w, h), img_load01);
                GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m2003);

                yy = yy + 50;
                #endregion


                #region "RESET"

                aux_hint = strings.m2004d;
                if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                {
                    // Reset also goes through the dialog, as question 1.
                    questao = 1;
                    questao_num = 1;
                    questao_resposta = 0;

                    som = 13;
                }

                GUI.DrawTexture(new Rect(xx, yy, w, h), img_restart01);
                GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m2004);

                #endregion

            }


            // TELA MODOS DE PLAY  - SETTINGS
            if (menu_atual == 6)
            {

                // The settings panel rows start 50 below the panel top, like the game menu.
                xx = (int)(pos_caixa.x + 20);
                yy = (int)(pos_caixa.y + 50);
                w = 50;
                h = 50;


                // idioma 5 shifts the settings rows 7 to the left.
                if (idioma == 5) xx = xx - 7;

                #region AUTO DECK

                aux_hint = strings.m6001d;
                // Auto deck toggle: messages 12 and 13 confirm on and off, the panel closes, and
                // the new value is copied to the data script when it exists.
                if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                {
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
                    // The else belongs to the inner if, so without dados_obj neither copy is made.
                    if (dados_obj)
                        if (auto_deck == true)
                            dados_scri.auto_deck = true;
                        else
                            dados_scri.auto_deck = false;

                    som = 13;
                }

                // The icon shows the state after any click in this same call.
                if (auto_deck == true)
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_autodeck);
                else
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_autodeck_off);

                GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m6001);

                yy = yy + 50;
                #endregion

                #region AUTO X

                aux_hint = strings.m6002d;
                // Same pattern for cria_x, with messages 14 and 15 and a log line when the copy is
                // made.
                if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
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
                    if (dados_obj)
                    {
                        UnityEngine.Debug.Log("SETA X - DADOS");

                        if (cria_x == true)
                            dados_scri.cria_x = true;
                        else
                            dados_scri.cria_x = false;

                    }
                    som = 13;
                }

                if (cria_x == true)
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_autox);
                else
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_autox_off);

                GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m6002);

                yy = yy + 50;
                #endregion

                #region MIRROR

                aux_hint = strings.m6003d;
                // mirror is an int flag, 0 or 1. It is toggled with messages 16 and 17 and copied
                // to the data script.
                if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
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

                    if (dados_obj)
                    {
                        dados_scri.mirror = mirror;
                        UnityEngine.Debug.Log("SETA MIRROR - DADOS");
                    }

                    som = 13;
                }

                if (mirror == 1)
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_automirror);
                else
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_automirror_off);

                GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m6003);

                yy = yy + 50;
                #endregion

                #region MODO EXPERT

                // Only the switch that fits the current state is offered.
                if (modo_expert == 0)
                {

                    aux_hint = strings.m6004d;
                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        modo_expert = 1;
                        mensagem = 60;
                        menu_atual = 1;

                        if (dados_obj) dados_scri.modo_expert = modo_expert;

                        som = 13;
                    }

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_expert);

                    GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m6004);
                }
                else
                {
                    // Leaving expert mode resets grid_nivel to 1 and turns auto deck, auto X and
                    // mirror back on. modo_expert is copied to the data script.
                    aux_hint = strings.m6005d;
                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        modo_expert = 0;
                        mensagem = 61;
                        grid_nivel = 1;

                        menu_atual = 1;

                        auto_deck = true;
                        cria_x = true;
                        mirror = 1;

                        if (dados_obj) dados_scri.modo_expert = modo_expert;

                        som = 13;
                    }

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_expert);

                    GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m6005);
                }

                #endregion

            }

            // Expert bar: a row of six 50-square buttons starting 150 left of the screen centre
            // and 25 above the bar. The pointer test covers a 300 by 200 area from that corner.
            if (modo_expert == 1 && ligado == 0 && menu_atual <= 1 && sem_barra == 0)
            {
                xx = Screen.width / 2 - 150;
                yy = bo_y - 25;
                w = 300;
                h = 200;

                if (Input.mousePosition.x >= xx)
                    if (Input.mousePosition.x <= xx + w)
                    {
                        if (Screen.height - Input.mousePosition.y >= yy)
                            if (Screen.height - Input.mousePosition.y <= yy + h)

                                if (cursor_obj) cursor_scri.segura_clic = 1;

                    }

                w = 50;
                h = 50;

                // auto expert / simples / mirror / criax
                if (mirror == 0 && cria_x == false && auto_deck == false)
                    aux_hint = strings.e01b;
                else
                    aux_hint = strings.e01;

                // Master switch: when all three aids are off, it turns them all on; otherwise it
                // turns them all off. With auto deck on and the others off, one click turns
                // everything off. The tooltip choice above uses the same test.
                if (GUI.Button(new Rect(xx, yy, w, h), new GUIContent(string.Empty, aux_hint)))
                {
                    if (auto_deck == false && cria_x == false && mirror == 0) // SIMPLES MODO OFF - TUDO VERMELHO
                    {
                        auto_deck = true;  // LIGA TODOS
                        cria_x = true;
                        mirror = 1;
                    }
                    else
                    {
                        auto_deck = false; // DESLIGA TODOS
                        cria_x = false;
                        mirror = 0;
                    }

                    // Mirror, auto X and auto deck are copied to the data script, each only when
                    // it exists.
                    if (dados_obj)
                        dados_scri.mirror = mirror;

                    if (dados_obj)
                    {

                        if (cria_x == true)
                            dados_scri.cria_x = true;
                        else
                            dados_scri.cria_x = false;

                        if (auto_deck)
                            dados_scri.auto_deck = true;
                        else
                            dados_scri.auto_deck = false;

                    }
                    som = 13;
                }

                // The master button draws one icon whatever the state; the aid buttons to its
                // right show each state.
                GUI.DrawTexture(new Rect(xx, yy, w, h), img_simples);




                xx = xx + 50;
                aux_hint = strings.m6001;
                // Single-aid toggles repeat the settings panel actions with the same messages 12
                // to 17 and also close panels.
                if (GUI.Button(new Rect(xx, yy, w, h), new GUIContent(string.Empty, aux_hint)))
                {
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
                    som = 13;

                    if (auto_deck == true)
                        dados_scri.auto_deck = true;
                    else
                        dados_scri.auto_deck = false;
                }


                if (auto_deck == true)
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_autodeck);
                else
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_autodeck_off);

                xx = xx + 50;
                aux_hint = strings.m6002;
                if (GUI.Button(new Rect(xx, yy, w, h), new GUIContent(string.Empty, aux_hint)))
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
                    som = 13;

                    if (cria_x == true)
                        dados_scri.cria_x = true;
                    else
                        dados_scri.cria_x = false;
                }

                if (cria_x == true)
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_autox);
                else
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_autox_off);



                xx = xx + 50;
                aux_hint = strings.m6003;
                if (GUI.Button(new Rect(xx, yy, w, h), new GUIContent(string.Empty, aux_hint)))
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
                    som = 13;

                    if (dados_obj)
                        dados_scri.mirror = mirror;
                }

                if (mirror == 1)
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_automirror);
                else
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_automirror_off);



                // Grid buttons step grid_nivel by 1 within grid_nivel_min..grid_nivel_max. At a
                // limit, a click changes nothing but still queues sound 15.
                xx = xx + 50;
                aux_hint = strings.e02;
                if (GUI.Button(new Rect(xx, yy, w, h), new GUIContent(string.Empty, aux_hint)))
                {
                    grid_nivel = grid_nivel + 1;
                    if (grid_nivel > grid_nivel_max)
                        grid_nivel = grid_nivel_max;

                    menu_atual = 1;

                    som = 15;
                }

                GUI.DrawTexture(new Rect(xx, yy, w, h), img_grid_up);

                xx = xx + 50;
                aux_hint = strings.e03;
                if (GUI.Button(new Rect(xx, yy, w, h), new GUIContent(string.Empty, aux_hint)))
                {
                    grid_nivel = grid_nivel - 1;
                    if (grid_nivel < grid_nivel_min)
                        grid_nivel = grid_nivel_min;

                    menu_atual = 1;

                    som = 15;
                }

                GUI.DrawTexture(new Rect(xx, yy, w, h), img_grid_down);

            }


            // MENU TIPÕES DE MATERIAIS - CONSTROI
            if (menu_atual == 20)
            {
                // Material list: one 64-high row for each material whose tem_ flag is 1. Each row
                // has a 256-wide hidden button, a 128 by 64 icon and a label with the remaining
                // length, and the current choice gets a highlight box. Picking a material sets
                // tipo_material and a message from 81 to 88 and closes all menus (menu_atual 0).
                xx = (int)(pos_caixa.x + 20);
                yy = (int)(pos_caixa.y + 50);
                w = 128;
                h = 64;

                #region MADEIRA

                if (tem_madeira == 1)
                {
                    aux_hint = strings.hint_mat1;
                    // The shared pattern of this list: button, icon, highlight when selected, then
                    // the label in Skin1.
                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        tipo_material = 1;
                        mensagem = 81;
                        menu_atual = 0;

                        som = 2;
                    }

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat1);

                    if (tipo_material == 1)
                        GUI.Box(new Rect(xx, yy, 260, h), string.Empty);

                    GUI.skin = Skin1;
                    GUI.Label(new Rect(xx + 128, yy + 5, 200, 80),
                       strings.mat1 + "\n (" + metros_madeira_livre + " " + strings.m + ")");
                    // Skin3 is restored after each label so the next row's button uses it.
                    GUI.skin = Skin3;

                    // yy advances only for materials that are shown, so rows stay packed; this row
                    // count is what the menu 20 offset above accounts for.
                    yy = yy + 64;
                }
                #endregion

                #region AÇO

                if (tem_aco == 1)
                {
                    aux_hint = strings.hint_mat2;
                    // aco
                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        tipo_material = 2;
                        mensagem = 82;
                        menu_atual = 0;

                        som = 2;
                    }

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat2);

                    if (tipo_material == 2)
                        GUI.Box(new Rect(xx, yy, 260, h), string.Empty);

                    GUI.skin = Skin1;

                    GUI.Label(new Rect(xx + 128, yy + 5, 200, 80),
                        strings.mat2 + "\n  (" + metros_aco_livre + " " + strings.m + ")");

                    GUI.skin = Skin3;

                    yy = yy + 64;
                }
                #endregion


                #region CORDA

                if (tem_cabos == 1)
                {

                    aux_hint = strings.hint_mat3;
                    // cabos
                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        tipo_material = 3;
                        mensagem = 83;
                        menu_atual = 0;

                        som = 2;
                    }


                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat3);

                    if (tipo_material == 3)
                        GUI.Box(new Rect(xx, yy, 260, h), string.Empty);

                    GUI.skin = Skin1;
                    GUI.Label(new Rect(xx + 128, yy + 5, 200, 80),
                               strings.mat3 + "\n (" + metros_cabo_livre + " " + strings.m + ")");

                    GUI.skin = Skin3;

                    yy = yy + 64;
                }


                #endregion

                #region DECK

                // deck
                if (modo_expert == 1 || auto_deck == false)

                    if (tem_deck == 1)
                    {

                        // The deck row appears only in expert mode or with auto deck off. Its code
                        // depends on which materials the map offers, and later checks win: with
                        // both wood and iron it becomes 43, with steel only 42, and with none of
                        // the three tipo_material is left as it was. No message is set for decks.
                        aux_hint = strings.hint_mat4;
                        if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                        {
                            if (tem_madeira != 0) tipo_material = 41;
                            if (tem_aco != 0) tipo_material = 42;
                            if (tem_ferro != 0) tipo_material = 43;

                            menu_atual = 0;

                            som = 2;
                        }

                        GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat4);

                        // The highlight applies to any code above 40, covering all three deck
                        // variants.
                        if (tipo_material > 40)
                            GUI.Box(new Rect(xx, yy, 260, h), string.Empty);

                        GUI.skin = Skin1;
                        GUI.Label(new Rect(xx + 128, yy + 5, 200, 80),
                           strings.mat4 + "\n  (" + metros_deck_livre + " " + strings.m + ")");


                        GUI.skin = Skin3;

                        yy = yy + 64;
                    }
                #endregion

                #region  PISTAO

                // PISTAO
                if (tem_pistao == 1)
                {
                    aux_hint = strings.hint_mat5;

                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        tipo_material = 5;
                        mensagem = 85;
                        menu_atual = 0;

                        som = 2;
                    }

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat5);

                    if (tipo_material == 5)
                        GUI.Box(new Rect(xx, yy, 260, h), string.Empty);

                    GUI.skin = Skin1;
                    GUI.Label(new Rect(xx + 128, yy + 5, 200, 80),
                        strings.mat5 + "\n  (" + metros_pistao_livre + " " + strings.m + ")");

                    GUI.skin = Skin3;

                    yy = yy + 64;
                }

                #endregion

                #region FERRO

                // The iron row follows the same pattern with code 6 and message 86.
                if (tem_ferro == 1)
                {
                    aux_hint = strings.hint_mat6;

                    // FERRO
                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        tipo_material = 6;
                        mensagem = 86;
                        menu_atual = 0;

                        som = 2;
                    }

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat6);

                    if (tipo_material == 6)
                        GUI.Box(new Rect(xx, yy, 260, h), string.Empty);

                    GUI.skin = Skin1;
                    GUI.Label(new Rect(xx + 128, yy + 5, 200, 80),
                        strings.mat6 + "\n  (" + metros_ferro_livre + " " + strings.m + ")");
                    GUI.skin = Skin3;

                    yy = yy + 64;
                }

                #endregion

                #region CONCRETO

                if (tem_concreto == 1)
                {
                    aux_hint = strings.hint_mat7;

                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        tipo_material = 7;
                        mensagem = 87;
                        menu_atual = 0;

                        som = 2;
                    }

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat7);

                    if (tipo_material == 7)
                        GUI.Box(new Rect(xx, yy, 260, h), string.Empty);

                    GUI.skin = Skin1;
                    GUI.Label(new Rect(xx + 128, yy + 5, 200, 80),
                        strings.mat7 + "\n  (" + metros_concreto_livre + " " + strings.m + ")");
                    GUI.skin = Skin3;

                    yy = yy + 64;
                }
                #endregion

                #region SUSPENSION

                // SUSPENSSION	
                if (tem_suspension == 1)
                {
                    // The suspension row follows the same pattern with code 8 and message 88.
                    aux_hint = strings.hint_mat8;

                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        tipo_material = 8;
                        mensagem = 88;
                        menu_atual = 0;

                        som = 2;
                    }

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat8);

                    if (tipo_material == 8)
                        GUI.Box(new Rect(xx, yy, 260, h), string.Empty);

                    GUI.skin = Skin1;
                    GUI.Label(new Rect(xx + 128, yy + 5, 200, 80),
                        strings.mat8 + "\n  (" + metros_suspension_livre + " " + strings.m + ")");

                    GUI.skin = Skin3;
                    yy = yy + 64;
                }

                #endregion
            }


            #endregion


            #region "CUSTO TOTAL DO JOGO"

            // Build-mode footer: cost summary, the placing panel, the play button, the next-level
            // button and the bar buttons used only in build mode.
            if (ligado == 0 && sem_barra == 0)
            {

                GUI.skin = Skin10;

                // The summary line sits at offset 75 across and 108 down on the bar art, the same
                // spot the run mode uses for its joints line.
                xx = (int)(bo_x + 75 * escala_inter);
                yy = (int)(bo_y + 108 * escala_inter);

                // Total weight in thousands of the display unit, rounded: a converted weight of
                // 25,400 shows 25.
                float tja = Mathf.Round((peso_total * conversao_peso) / 1000);

                // The current cost is rounded and floored at 0 before Formata_numero formats it.
                grana_sobra = Mathf.RoundToInt(custo_ponte);
                if (grana_sobra < 0) grana_sobra = 0;
                aux_str = Formata_numero(grana_sobra);


                #region //custo ponte

                GUI.Label(new Rect(xx, yy, 500, 30), strings.pp1 + pecas_total + strings.pecas + "  " + tja + strings.ton + "  " + strings.moeda + " " + aux_str);

                #endregion


                // The remaining-money text starts 130 scaled units right of the screen centre, not
                // at an offset on the bar.
                xx = (int)(Screen.width / 2 + 130 * escala_inter);

                #region custo restante

                // Remaining money is preco_calc minus the cost, floored at 0, so 5,000 minus 6,200
                // shows 0 rather than a negative value.
                grana_sobra = preco_calc - custo_ponte;
                if (grana_sobra < 0) grana_sobra = 0;
                aux_str = Formata_numero(grana_sobra);

                GUI.Label(new Rect(xx, yy, 500, 30), strings.pp2 + strings.moeda + " " + aux_str);
                #endregion


                GUI.skin = Skin3;


                // modo_jogo 2 adds a box at the bottom right showing grana_disponivel.
                if (modo_jogo == 2) // mostra money disponivel
                {

                    xx = Screen.width - 180;
                    yy = Screen.height - 60;
                    GUI.Box(new Rect(xx, yy, 175, 55), string.Empty);

                    aux_str = Formata_numero(grana_disponivel);
                    GUI.Label(new Rect(xx + 10, yy + 10, 140, 60), "  " + strings.moeda + " " + aux_str);
                }

                #endregion
                  

                #region MENU MATERIAIS

                // With nao_pode 1 and pontos 1, and no selection in progress, img_cancel is drawn
                // at the pointer at the texture's own size.
                if (nao_pode == 1 && pontos == 1 && selecionando == 0 && objetos_selecionados == 0)
                {
                    g_w = img_cancel.width;
                    g_h = img_cancel.height;

                    g_htmp = (int)Input.mousePosition.x;
                    g_htmp2 = (int)(Screen.height - Input.mousePosition.y);
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_cancel);

                }

                // The placing panel shows when nao_pode is 0 and pontos is 1, or for material 7
                // with no panel open even while pontos is 0. It loads the weight and unit price
                // for tipo_material into shared fields that the calculation below reads.
                if ((nao_pode == 0 && pontos == 1) || (nao_pode == 0 && tipo_material == 7 && pontos == 0 && menu_atual <= 1))
                {

                    xx = 0;
                    // The panel sits 90 above the bar, on the left edge.
                    yy = Screen.height - bo_h - 90;

                    string tj_final = string.Empty;

                    if (tipo_material == 1)
                    {
                        tj_final = strings.mat1;
                        peso_material = peso_material_madeira;
                        preco_material = preco_madeira;
                    }
                    if (tipo_material == 2)
                    {
                        tj_final = strings.mat2;
                        peso_material = peso_material_aco;
                        preco_material = preco_aco;
                    }
                    if (tipo_material == 3)
                    {
                        tj_final = strings.mat3;
                        peso_material = peso_material_corda;
                        preco_material = preco_corda;
                    }
                    if (tipo_material == 4)
                    {
                        tj_final = strings.mat4;
                        peso_material = peso_material_deck;
                        preco_material = preco_deck;

                    }
                    if (tipo_material == 5)
                    {
                        tj_final = strings.mat5;
                        peso_material = peso_material_pistao;
                        preco_material = preco_pistao;
                    }

                    if (tipo_material == 6)
                    {
                        tj_final = strings.mat6;
                        peso_material = peso_material_ferro;
                        preco_material = preco_ferro;
                    }

                    if (tipo_material == 7)
                    {
                        tj_final = strings.mat7;
                        peso_material = peso_material_concreto;
                        preco_material = preco_concreto;
                    }
                    if (tipo_material == 8)
                    {
                        tj_final = strings.mat8;
                        peso_material = peso_material_suspension;
                        preco_material = preco_suspension;
                    }

                    // Deck codes 41 to 43 price the deck itself with preco_deck and set
                    // preco_material_base to the unit price of wood, steel or iron respectively.
                    if (tipo_material == 41)
                    {
                        tj_final = strings.mat41;
                        peso_material = peso_material_deck;
                        preco_material = preco_deck;
                        preco_material_base = preco_madeira;
                    }
                    if (tipo_material == 42)
                    {
                        tj_final = strings.mat42;
                        peso_material = peso_material_deck;
                        preco_material = preco_deck;
                        preco_material_base = preco_aco;
                    }
                    if (tipo_material == 43)
                    {
                        tj_final = strings.mat43;
                        peso_material = peso_material_deck;
                        preco_material = preco_deck;
                        preco_material_base = preco_ferro;
                    }

                    GUI.Box(new Rect(xx, yy, 310, 90), string.Empty);

                    yy = yy + 5;
                    xx = xx + 10;
                    GUI.skin = Skin3;
                    GUI.Label(new Rect(xx, yy, 300, 30), tj_final);

                    // CÁLCULOS VALOR TAREFA
                    if (tipo_material > 40 || tipo_material == 4)
                    {
                        // Deck cost = preco_material × deck length + preco_material_base × total
                        // length, with lengths converted by conversao_metro. Example: preco_deck
                        // 10, deck length 5, base price 2 and total 20 give 50 + 40 = 90.
                        preco_constroi = preco_material * (tamanho_deck * conversao_metro);
                        preco_constroi = preco_constroi + preco_material_base * (tamanho_constroi_total * conversao_metro);
                        string valor1 = Formata_numero(preco_constroi);
                        GUI.skin = Skin3;
                        GUI.Label(new Rect(xx + 140, yy, 200, 30), strings.moeda + " " + valor1);
                        yy = yy + 30;

                        // Deck length is shown with two decimals and the total rounded to a whole
                        // number. Weight is total length × peso_material × conversao_peso,
                        // rounded.
                        valor1 = string.Format("{0:0.00}", tamanho_deck * conversao_metro);
                        tj_final = "(" + strings.mat4 + ": " + valor1 + strings.m + " " + strings.total + ": " + Mathf.RoundToInt(tamanho_constroi_total * conversao_metro) + " m, ";
                        peso_constroi = tamanho_constroi_total * peso_material * conversao_peso;
                        tj_final = tj_final + Mathf.RoundToInt(peso_constroi) + strings.kg + ")";


                        GUI.skin = Skin10;
                        GUI.Label(new Rect(xx, yy, 300, 60), tj_final);
                    }
                    else
                    {
                        // Other materials cost price × total length, rounded to a whole value
                        // before any deck part is added. When tamanho_deck is above 0, preco_deck
                        // × deck length is added unrounded: 3 × 12.4 = 37.2 rounds to 37, and
                        // adding 10 × 2.5 gives 62.
                        preco_constroi = preco_material * (tamanho_constroi_total * conversao_metro);
                        preco_constroi = Mathf.RoundToInt(preco_constroi);
                        if (tamanho_deck > 0)
                            preco_constroi = preco_constroi + preco_deck * (tamanho_deck * conversao_metro);

                        string valor1 = Formata_numero(preco_constroi);
                        GUI.skin = Skin3;
                        GUI.Label(new Rect(xx + 120 + 30, yy, 200, 30), strings.moeda + " " + valor1);

                        yy = yy + 30;

                        string valor1_2 = string.Format("{0:0.00}", tamanho_constroi_total * conversao_metro);
                        tj_final = "(" + strings.total + ": " + valor1_2 + " " + strings.m + ", ";
                        peso_constroi = tamanho_constroi_total * peso_material * conversao_peso;
                        tj_final = tj_final + Mathf.RoundToInt(peso_constroi) + strings.kg + ")";
                        GUI.skin = Skin10;
                        GUI.Label(new Rect(xx, yy, 300, 60), tj_final);

                        // When deck is included, its own weight line is drawn 20 below the total
                        // line, using the deck weight rate.
                        if (tamanho_deck > 0)
                        {
                            string valor1_3 = string.Format("{0:0.00}", tamanho_deck * conversao_metro);
                            tj_final = "(Deck: " + valor1_3 + " " + strings.m + ", ";

                            peso_constroi_deck = tamanho_deck * peso_material_deck * conversao_peso;
                            tj_final = tj_final + Mathf.RoundToInt(peso_constroi_deck) + strings.kg + ")";
                            GUI.Label(new Rect(xx, yy + 20, 300, 60), tj_final);
                        }


                    }

                    // The icon is 64 by 32, placed 190 right of the text column.
                    yy = yy + 5;
                    xx = xx + 190;
                    w = 64;
                    h = 32;

                    // Icons are drawn only for codes 1 to 8. Deck codes 41 to 43 show no icon
                    // here, though the bar button below maps them to img_mat4.
                    if (tipo_material == 1)
                        GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat1);
                    if (tipo_material == 2)
                        GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat2);
                    if (tipo_material == 3)
                        GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat3);
                    if (tipo_material == 4)
                        GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat4);
                    if (tipo_material == 5)
                        GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat5);
                    if (tipo_material == 6)
                        GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat6);
                    if (tipo_material == 7)
                        GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat7);
                    if (tipo_material == 8)
                        GUI.DrawTexture(new Rect(xx, yy, w, h), img_mat8);
                }
                #endregion


                #region JOGAR / PAUSA

                GUI.skin = Skin3;

                g_w = (int)(70 * escala_inter);
                g_h = (int)(70 * escala_inter);

                // The play button takes the 70-wide slot at offset 478. In run mode the edit
                // button takes the same slot, so one spot switches between the two modes.
                g_htmp = (int)(bo_x + (478 * escala_inter));
                g_htmp2 = (int)(bo_y + (46 * escala_inter));

                aux_hint = strings.p01;
                // Play only sets liga_botao to 1; this method does not read that field again.
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint))) liga_botao = 1;

                GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_play01);
                #endregion


                #region VENCEU TASK - NEXT
                // Shown after a win (venceu 1): a 50-square next button 10 from the right edge, 50
                // from the top.
                if (venceu == 1)
                {
                    g_w = 50;
                    g_h = 50;

                    g_htmp = Screen.width - g_w - 10;
                    g_htmp2 = 50;


                    if (Input.mousePosition.x >= (g_htmp))
                        if (Input.mousePosition.x <= (g_htmp + g_w))
                            if (Screen.height - Input.mousePosition.y >= (g_htmp2))
                                if (Screen.height - Input.mousePosition.y <= (g_htmp2 + g_h))

                                    if (cursor_obj) cursor_scri.segura_clic = 1;

                    #region NEXT

                    aux_hint = strings.next;
                    if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                    {
                        // Next refreshes the unlocked maps through the menu script and copies the
                        // four progress values.
                        menu_scri.Atualiza_liberados();

                        mapa_liberado1 = dados_scri.mapa_liberado1;
                        mapa_liberado2 = dados_scri.mapa_liberado2;
                        mapa_liberado3 = dados_scri.mapa_liberado3;
                        mapa_liberado4 = dados_scri.mapa_liberado4;


                        // If all four groups are past 12 and the game was not already finished, it
                        // plays the finishing clip, resets rank_geral, calls Add_record_final,
                        // marks finalizou here and in the data script, opens the end-of-game
                        // window (menu 10) and saves the profile. Otherwise the menu script gets
                        // modo_menu 10.
                        if (mapa_liberado1 > 12 && mapa_liberado2 > 12 && mapa_liberado3 > 12 && mapa_liberado4 > 12 && finalizou == 0)
                        {
                            this.audio.Stop();
                            this.audio.clip = som_finaliza;
                            this.audio.Play();


                            rank_geral = 0;
                            Add_record_final();

                            finalizou = 1;
                            dados_scri.finalizou = 1;

                            menu_atual = 10;

                            if (dados_obj) dados_scri.Save_perfil(0);

                        }
                        else
                            menu_scri.modo_menu = 10;
                    }

                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_level);
                    #endregion
                }
                #endregion


                #region CÂMERAS E MENUS

                GUI.skin = Skin3;

                g_w = (int)(64 * escala_inter);
                g_h = (int)(64 * escala_inter);

                g_htmp = (int)(bo_x + (381 * escala_inter));
                g_htmp2 = (int)(bo_y + (36 * escala_inter));

                aux_hint = strings.p02;
                // Home sets camera setting 1, closes panels and queues sound 10.
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                {
                    cam_scri.seta_camera = 1;
                    menu_atual = 1;
                    som = 10;
                }

                GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_home01);


                GUI.skin = Skin3;

                g_w = (int)(64 * escala_inter);
                g_h = (int)(64 * escala_inter);

                g_htmp = (int)(bo_x + (311 * escala_inter));
                g_htmp2 = (int)(bo_y + (36 * escala_inter));

                aux_hint = strings.p03;
                // Panel buttons toggle: opening gives sound 8, and a second click closes the panel
                // (menu 1, sound 9). The button position is stored in pos_abre_menu on both
                // clicks, and panels open above it.
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                {
                    if (menu_atual != 5)
                    {
                        menu_atual = 5;
                        som = 8;
                    }
                    else
                    {
                        menu_atual = 1;
                        som = 9;
                    }
                    pos_abre_menu.x = g_htmp;
                    pos_abre_menu.y = g_htmp2;
                }

                GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_camera01);


                GUI.skin = Skin3;

                g_w = (int)(64 * escala_inter);
                g_h = (int)(64 * escala_inter);

                g_htmp = (int)(bo_x + (241 * escala_inter));
                g_htmp2 = (int)(bo_y + (36 * escala_inter));

                aux_hint = strings.p04;
                // Stats opens full-window screen 3 after refreshing records and statistics, and
                // clears sem_cursor.
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                {
                    sem_cursor = 0;

                    menu_atual = 3;

                    Busca_recordes();

                    Atualiza_estatisticas();

                    som = 12;
                }

                GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_info01);


                GUI.skin = Skin3;

                g_w = (int)(64 * escala_inter);
                g_h = (int)(64 * escala_inter);

                g_htmp = (int)(bo_x + (171 * escala_inter));
                g_htmp2 = (int)(bo_y + (36 * escala_inter));

                aux_hint = strings.p05;
                // Options hands over to the menu script (modo_menu 8, voltar_jogo 1) when it
                // exists.
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                {

                    if (menu_obj)
                    {
                        menu_scri.voltar_jogo = 1;
                        menu_scri.modo_menu = 8;
                    }

                    som = 12;
                    menu_atual = 1;
                }

                GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_options01);


                GUI.skin = Skin3;

                g_w = (int)(64 * escala_inter);
                g_h = (int)(64 * escala_inter);

                g_htmp = (int)(bo_x + (101 * escala_inter));
                g_htmp2 = (int)(bo_y + (36 * escala_inter));

                aux_hint = strings.p06;
                // Game menu toggle (menu 2), same pattern as the camera button.
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                {
                    if (menu_atual != 2)
                    {
                        menu_atual = 2;
                        som = 8;
                    }
                    else
                    {
                        menu_atual = 1;
                        som = 9;
                    }
                    pos_abre_menu.x = g_htmp;
                    pos_abre_menu.y = g_htmp2;

                }

                GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_menus01);


                GUI.skin = Skin3;

                g_w = (int)(64 * escala_inter);
                g_h = (int)(64 * escala_inter);

                g_htmp = (int)(bo_x + (579 * escala_inter));
                g_htmp2 = (int)(bo_y + (36 * escala_inter));

                aux_hint = strings.p07;
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                {
                    // Undo runs only when tem_undo is 1 and the cursor object exists. The icon
                    // swaps to show whether undo is available.
                    if (cursor_obj)
                        if (tem_undo == 1)
                            cursor_scri.Faz_undo();
                    menu_atual = 1;
                }

                if (tem_undo == 1)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_undo01);
                else
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_undo02);


                GUI.skin = Skin3;

                g_w = (int)(64 * escala_inter);
                g_h = (int)(64 * escala_inter);

                g_htmp = (int)(bo_x + (649 * escala_inter));
                g_htmp2 = (int)(bo_y + (36 * escala_inter));

                aux_hint = strings.p08;
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                {
                    menu_atual = 1;

                    // Select starts a selection through sinal_seleciona with message 59. If a
                    // selection is already in progress, it cancels it instead.
                    if (cursor_scri.selecionando == 0)
                    {
                        cursor_scri.sinal_seleciona = 1;
                        mensagem = 59;
                    }
                    else cursor_scri.selecionando = 0;
                }

                GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_select01);


                GUI.skin = Skin3;

                g_w = (int)(64 * escala_inter);
                g_h = (int)(64 * escala_inter);

                g_htmp = (int)(bo_x + (719 * escala_inter));
                g_htmp2 = (int)(bo_y + (36 * escala_inter));

                aux_hint = strings.p09;
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                {

                    // Settings panel toggle (menu 6).
                    if (menu_atual != 6)
                    {
                        menu_atual = 6;
                        som = 8;
                    }
                    else
                    {
                        menu_atual = 1;
                        som = 9;
                    }
                    pos_abre_menu.x = g_htmp;
                    pos_abre_menu.y = g_htmp2;

                }

                GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_build01);


                GUI.skin = Skin3;

                g_w = (int)(128 * escala_inter);
                g_h = (int)(64 * escala_inter);

                g_htmp = (int)(bo_x + (823 * escala_inter));
                g_htmp2 = (int)(bo_y + (33 * escala_inter));

                aux_hint = strings.p10;
                // The materials button stores its position before toggling menu 20. It is 128
                // wide, and its icon shows the current material, with all deck codes using
                // img_mat4.
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                {
                    pos_abre_menu.x = g_htmp;
                    pos_abre_menu.y = g_htmp2;

                    if (menu_atual != 20)
                    {
                        menu_atual = 20;
                        som = 8;
                    }
                    else
                    {
                        menu_atual = 1;
                        som = 9;
                    }

                }

                if (tipo_material == 1)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_mat1);
                if (tipo_material == 2)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_mat2);
                if (tipo_material == 3)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_mat3);
                if (tipo_material == 4)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_mat4);
                if (tipo_material == 5)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_mat5);
                if (tipo_material == 6)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_mat6);
                if (tipo_material == 7)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_mat7);
                if (tipo_material == 8)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_mat8);
                if (tipo_material == 41)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_mat4);
                if (tipo_material == 42)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_mat4);
                if (tipo_material == 43)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_mat4);


                // Label under the materials button: the material name plus metros_disponiveis,
                // placed 5 right of the button at the footer's text height.
                string tt_mat = string.Empty;

                if (tipo_material == 1) tt_mat = strings.mat1;
                if (tipo_material == 2) tt_mat = strings.mat2;
                if (tipo_material == 3) tt_mat = strings.mat3;
                if (tipo_material == 4) tt_mat = strings.mat4;
                if (tipo_material == 5) tt_mat = strings.mat5;
                if (tipo_material == 6) tt_mat = strings.mat6;
                if (tipo_material == 7) tt_mat = strings.mat7;
                if (tipo_material == 8) tt_mat = strings.mat8;
                if (tipo_material == 41) tt_mat = strings.mat41;
                if (tipo_material == 42) tt_mat = strings.mat42;
                if (tipo_material == 43) tt_mat = strings.mat43;

                GUI.skin = Skin10;

                g_htmp = g_htmp + 5;
                g_htmp2 = (int)(bo_y + (108 * escala_inter));
                GUI.Label(new Rect(g_htmp, g_htmp2, 200, 30), tt_mat + " (" + metros_disponiveis + " " + strings.m + ")");

                #endregion

            }


            // MENU AVISOS JOGO
            if (menu_atual == 21)
            {
                // Stress panel: three choices set stress_modo and visibility. ve marks that one
                // was clicked, so the data copy and the confirmation message (54 showing, 55
                // hiding) happen once, below.
                xx = (int)(pos_caixa.x + 20);
                yy = (int)(pos_caixa.y + 50);
                w = 50;
                h = 50;

                int ve = 0;

                #region "START STRESS TEST"

                aux_hint = strings.m2102d;
                if (GUI.Button(new Rect(xx, yy, 250, 40), new GUIContent(string.Empty, aux_hint)))
                {
                    // The first choice sets stress_modo 2 and turns the display on.
                    stress_modo = 2;
                    menu_atual = 1;
                    mostra_stress = true;

                    ve = 1;

                    som = 13;
                }

                GUI.DrawTexture(new Rect(xx, yy, w, h), img_stress_m2);
                GUI.Label(new Rect(xx + 55, yy + 5, 200, 30), strings.m2102);



                #endregion


                #region "START STRESS TEST"

                aux_hint = strings.m2104d;
                yy = yy + 50;
                if (GUI.Button(new Rect(xx, yy, 250, 40), new GUIContent(string.Empty, aux_hint)))
                {
                    // The second choice sets stress_modo 4 and turns the display on.
                    stress_modo = 4;
                    menu_atual = 1;
                    mostra_stress = true;

                    ve = 1;

                    som = 13;
                }

                GUI.DrawTexture(new Rect(xx, yy, w, h), img_stress_m4);
                GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m2104);



                #endregion


                #region "HIDE STRESS MENU"

                aux_hint = strings.m2105d;
                yy = yy + 50;
                if (GUI.Button(new Rect(xx, yy, 250, 40), new GUIContent(string.Empty, aux_hint)))
                {
                    // Hiding also sets stress_modo 4 and clears mostra_stress.
                    stress_modo = 4;
                    menu_atual = 1;
                    mostra_stress = false;

                    ve = 1;

                    som = 13;
                }

                GUI.DrawTexture(new Rect(xx, yy, w, h), img_stress_m5);
                GUI.Label(new Rect(xx + 55, yy + 5, 200, 30), strings.m2105);



                #endregion

                // The data script receives both visibility and mode when it exists.
                if (ve == 1)
                {
                    if (dados_obj)
                    {
                        if (mostra_stress == true)
                            dados_scri.mostra_stress = true;
                        else
                            dados_scri.mostra_stress = false;

                        dados_scri.stress_modo = stress_modo;
                    }

                    if (mostra_stress == true)
                        mensagem = 54; // mostrando
                    else
                        mensagem = 55; // ocultando
                }
            }


            // MENU AUTO TEST
            if (menu_atual == 22)
            {
                // Auto-test panel: each vehicle row starts a spawning coroutine with its count,
                // closes menus and zeros onda_tempo_teste. The plus and minus buttons to the right
                // change the count.
                xx = (int)(pos_caixa.x + 20);
                yy = (int)(pos_caixa.y + 50);
                w = 50;
                h = 50;

                #region CRIA CARROS

                aux_hint = strings.m2201d;

                // The tooltip ends with the current count and a closing parenthesis.
                aux_hint = aux_hint + m_carros + ")";

                if (GUI.Button(new Rect(xx, yy, 200, h), new GUIContent(string.Empty, aux_hint)))
                {
                    StartCoroutine(cria_carros(m_carros));

                    menu_atual = 0;
                    onda_tempo_teste = 0;
                }

                GUI.DrawTexture(new Rect(xx, yy, w, h), img_car01);
                GUI.Label(new Rect(xx + 55, yy + 5, 200, 30), strings.m2201);

                // The clamp runs after both buttons and before the count is drawn: cars stay
                // within 1 to 9, so pressing minus at 1 leaves 1.
                if (GUI.Button(new Rect(xx + 240, yy, 24, 24), ""))
                    m_carros = m_carros + 1;
                GUI.DrawTexture(new Rect(xx + 240, yy, 24, 24), img_mais2);
                if (GUI.Button(new Rect(xx + 240, yy + 24, 24, 24), ""))
                    m_carros = m_carros - 1;

                m_carros = Mathf.Clamp(m_carros, 1, 9);

                GUI.DrawTexture(new Rect(xx + 240, yy + 24, 24, 24), img_menos2);
                GUI.Label(new Rect(xx + 220, yy + 8, 200, 30), "" + m_carros);
                #endregion


                #region CRIA CAMINHOES
                yy = yy + 50;
                aux_hint = strings.m2202d;

                aux_hint = aux_hint + m_caminhoes + ")";

                if (GUI.Button(new Rect(xx, yy, 200, h), new GUIContent(string.Empty, aux_hint)))
                {
                    // Trucks follow the same pattern through cria_trucks, also clamped to 1 to 9.
                    StartCoroutine(cria_trucks(m_caminhoes));

                    menu_atual = 0;
                    onda_tempo_teste = 0;
                }

                GUI.DrawTexture(new Rect(xx, yy, w, h), img_truck01);
                GUI.Label(new Rect(xx + 55, yy + 5, 200, 30), strings.m2202);

                if (GUI.Button(new Rect(xx + 240, yy, 24, 24), ""))
                    m_caminhoes = m_caminhoes + 1;
                GUI.DrawTexture(new Rect(xx + 240, yy, 24, 24), img_mais2);
                if (GUI.Button(new Rect(xx + 240, yy + 24, 24, 24), ""))
                    m_caminhoes = m_caminhoes - 1;

                m_caminhoes = Mathf.Clamp(m_caminhoes, 1, 9);

                GUI.DrawTexture(new Rect(xx + 240, yy + 24, 24, 24), img_menos2);
                GUI.Label(new Rect(xx + 220, yy + 8, 200, 30), "" + m_caminhoes);

                #endregion

            
                #region CRIA TANKS
                yy = yy + 50;
                aux_hint = strings.m2208d;

                aux_hint = aux_hint + m_tanks + ")";

                if (GUI.Button(new Rect(xx, yy, 200, h), new GUIContent(string.Empty, aux_hint)))
                {
                    // Tanks follow the same pattern through cria_tanks, also clamped to 1 to 9.
                    StartCoroutine(cria_tanks(m_tanks));

                    menu_atual = 0;
                    onda_tempo_teste = 0;
                }

                GUI.DrawTexture(new Rect(xx, yy, w, h), img_tank01);
                GUI.Label(new Rect(xx + 55, yy + 5, 200, 30), strings.m2208);

                if (GUI.Button(new Rect(xx + 240, yy, 24, 24), ""))
                    m_tanks = m_tanks + 1;
                GUI.DrawTexture(new Rect(xx + 240, yy, 24, 24), img_mais2);
                if (GUI.Button(new Rect(xx + 240, yy + 24, 24, 24), ""))
                    m_tanks = m_tanks - 1;

                m_tanks = Mathf.Clamp(m_tanks, 1, 9);

                GUI.DrawTexture(new Rect(xx + 240, yy + 24, 24, 24), img_menos2);
                GUI.Label(new Rect(xx + 220, yy + 8, 200, 30), "" + m_tanks);

                #endregion


                #region CRIA TRENS
                yy = yy + 50;
                aux_hint = strings.m2203d;

                aux_hint = aux_hint + m_trens + ")";

                if (GUI.Button(new Rect(xx, yy, 200, h), new GUIContent(string.Empty, aux_hint)))
                {
                    // Trains also set onda_rodando to 30 plus the count, the same tens-and-units
                    // code the wave list uses for trains: 3 trains give 33.
                    onda_rodando = 30 + m_trens;
                    StartCoroutine(cria_trem(m_trens));

                    menu_atual = 0;
                    onda_tempo_teste = 0;
                }

                GUI.DrawTexture(new Rect(xx, yy, w, h), img_trem01);
                GUI.Label(new Rect(xx + 55, yy + 5, 200, 30), strings.m2203);


                if (GUI.Button(new Rect(xx + 240, yy, 24, 24), ""))
                    m_trens = m_trens + 1;
                GUI.DrawTexture(new Rect(xx + 240, yy, 24, 24), img_mais2);
                if (GUI.Button(new Rect(xx + 240, yy + 24, 24, 24), ""))
                    m_trens = m_trens - 1;

                // Trains are clamped lower, to 1 to 5.
                m_trens = Mathf.Clamp(m_trens, 1, 5);

                GUI.DrawTexture(new Rect(xx + 240, yy + 24, 24, 24), img_menos2);
                GUI.Label(new Rect(xx + 220, yy + 8, 200, 30), "" + m_trens);
                #endregion


                #region CRIA NAVIO

                // The ship row appears only where pode_navio is 1. It has no count buttons and
                // passes m_navios as it is.
                if (pode_navio == 1)
                {
                    yy = yy + 50;
                    aux_hint = strings.m2204d;

                    aux_hint = aux_hint + m_navios + ")";

                    if (GUI.Button(new Rect(xx, yy, 200, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        StartCoroutine(cria_barco(m_navios));

                        menu_atual = 0;
                        onda_tempo_teste = 0;
                    }

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_navio01);
                    GUI.Label(new Rect(xx + 55, yy + 5, 200, 30), strings.m2204);
                }

                #endregion


                #region VENTO

                yy = yy + 50;
                aux_hint = strings.m2205d;

                aux_hint = aux_hint + (strings.vento_nivel + vento_nivel + ")");

                if (GUI.Button(new Rect(xx, yy, 200, h), new GUIContent(string.Empty, aux_hint)))
                {

                    // The wind test starts from zero force and calc vectors and sets vento 1,
                    // which shows the wind readout. It spawns vento_fx at this object and marks a
                    // test as running with onda_testando 1.
                    vento_estado = 1;

                    vento_forca = new Vector3(0, 0, 0);
                    vento_calc = new Vector3(0, 0, 0);
                    vento = 1;

                    Instantiate(vento_fx, transform.position, Quaternion.identity);
                    onda_testando = 1;
                    menu_atual = 0;
                }

                GUI.DrawTexture(new Rect(xx, yy, w, h), img_vento);
                GUI.Label(new Rect(xx + 55, yy + 5, 200, 30), strings.m2205);

                if (GUI.Button(new Rect(xx + 240, yy, 24, 24), ""))
                    vento_nivel = vento_nivel + 1;
                GUI.DrawTexture(new Rect(xx + 240, yy, 24, 24), img_mais2);
                if (GUI.Button(new Rect(xx + 240, yy + 24, 24, 24), ""))
                    vento_nivel = vento_nivel - 1;

                // vento_nivel is kept within 1 to 5 and appears in the tooltip text.
                vento_nivel = Mathf.Clamp(vento_nivel, 1, 5);
                GUI.DrawTexture(new Rect(xx + 240, yy + 24, 24, 24), img_menos2);
                GUI.Label(new Rect(xx + 220, yy + 8, 200, 30), "" + vento_nivel);

                #endregion


                #region QUAKE

                yy = yy + 50;
                aux_hint = strings.m2206d;

                aux_hint = aux_hint + strings.terremoto_nivel + terremoto_nivel + ")";

                if (GUI.Button(new Rect(xx, yy, 200, h), new GUIContent(string.Empty, aux_hint)))
                {

                    // The quake test resets its timer and force vectors, sets terremoto_tempo_sobe
                    // 8 and terremoto_tempo_max 12, spawns terremoto_fx and marks a test as
                    // running.
                    terremoto = 1;

                    terremoto_estado = 1;
                    terremoto_tempo_total = 0;
                    terremoto_tempo_sobe = 8;
                    terremoto_tempo_max = 12;

                    terremoto_forca_real = new Vector3(0, 0, 0);
                    quake_forca = new Vector3(0, 0, 0);

                    Instantiate(terremoto_fx, transform.position, Quaternion.identity);
                    onda_testando = 1;
                    menu_atual = 0;
                }


                GUI.DrawTexture(new Rect(xx, yy, w, h), img_terremoto);
                GUI.Label(new Rect(xx + 55, yy + 5, 200, 30), strings.m2206);

                if (GUI.Button(new Rect(xx + 240, yy, 24, 24), ""))
                    terremoto_nivel = terremoto_nivel + 1;
                GUI.DrawTexture(new Rect(xx + 240, yy, 24, 24), img_mais2);
                if (GUI.Button(new Rect(xx + 240, yy + 24, 24, 24), ""))
                    terremoto_nivel = terremoto_nivel - 1;

                // terremoto_nivel is kept within 1 to 5, like the wind level.
                terremoto_nivel = Mathf.Clamp(terremoto_nivel, 1, 5);
                GUI.DrawTexture(new Rect(xx + 240, yy + 24, 24, 24), img_menos2);
                GUI.Label(new Rect(xx + 220, yy + 8, 200, 30), "" + terremoto_nivel);

                #endregion


                #region MOVE OFFSHORE DECK

                // The offshore deck row exists only when pistons are built. sinal_sobe 1 asks for
                // raising and sets ponte_aberta 1, and 2 asks for lowering; pistao_pronto is
                // cleared in both cases.
                if (metros_pistao > 0)
                {
                    yy = yy + 50;
                    if (sinal_sobe != 1)
                    {
                        aux_hint = strings.m2207d1;
                        if (GUI.Button(new Rect(xx, yy, 250, h), new GUIContent(string.Empty, aux_hint)))
                        {

                            sinal_sobe = 1;
                            menu_atual = 0;
                            ponte_aberta = 1;
                            pistao_pronto = 0;
                        }
                    }
                    else
                    {
                        aux_hint = strings.m2207d2;
                        if (GUI.Button(new Rect(xx, yy, 250, h), new GUIContent(string.Empty, aux_hint)))
                        {
                            sinal_sobe = 2;
                            menu_atual = 0;
                            pistao_pronto = 0;
                        }
                    }

                    // The icon and label follow ponte_aberta, not sinal_sobe, so they show the
                    // deck state rather than the last request.
                    if (ponte_aberta == 0)
                    {
                        GUI.DrawTexture(new Rect(xx, yy, w, h), img_sobe);
                        GUI.Label(new Rect(xx + 55, yy + 5, 200, 30), strings.m22071); // Open offshore bridge
                    }
                    else
                    {
                        GUI.DrawTexture(new Rect(xx, yy, w, h), img_desce);
                        GUI.Label(new Rect(xx + 55, yy + 5, 200, 30), strings.m22072); // Close offshore bridge
                    }
                }

                #endregion
            }

        #endregion


            #region AREA MENU SUPERIOR

            // Run-mode display: wave queue, joints line and bar buttons, shown while ligado is 1
            // until the map ends.
            if (ligado == 1 && final_mapa == 0)
            {
                GUI.skin = Skin3;

                // With no failure and no auto-test, a 90 by 70 box marks y_liga. After a failure,
                // a box with the falhou text is shown at the top left instead.
                if (falhou == 0 && auto_test == 0)
                {
                    // y_liga is the trigger line for waves: 290 above the bottom, but no lower
                    // than 400 from the top. A 600-high screen gives 310, and a 900-high one gives
                    // 400.
                    y_liga = Screen.height - 290;
                    if (y_liga > 400)
                        y_liga = 400;
                    GUI.Box(new Rect(0, y_liga, 90, 70), string.Empty);
                }
                else
                    if (falhou != 0) GUI.Box(new Rect(0, 0, 300, 50), strings.falhou);


                GUI.skin = Skin3;

                int quantas = 0;
                // Wave queue: ondas holds up to 10 codes. The tens digit picks the icon (car,
                // truck, train, ship, tank, wind, quake for 1 to 7) and the units digit the count,
                // so 23 draws the truck icon with x3. A 0 ends the list, and only waves whose
                // index is at least onda_atual are drawn.
                if (falhou == 0 && auto_test == 0)
                    for (int i = 0; i < 10; i++)
                    {
                        if (onda_atual < i + 1)
                        {
                            if (ondas[i] == 0)
                            {
                                break;
                            }

                            // Rows stack upward from onda_y, 96 apart, so the wave at index 2 sits
                            // 192 above it.
                            meu_y = onda_y - 96 * i;

                            // carros
                            #region onda1
                            if (ondas[i] > 10 && ondas[i] < 20)
                            {
                                GUI.DrawTexture(new Rect(10, meu_y, 64, 32), img_car1);

                                quantas = ondas[i] - 10;
                                GUI.Label(new Rect(20, meu_y + 25, 100, 30), "x" + quantas);
                            }

                            // truck
                            if (ondas[i] > 20 && ondas[i] < 30)
                            {
                                GUI.DrawTexture(new Rect(10, meu_y, 64, 32), img_truck1);

                                quantas = ondas[i] - 20;
                                GUI.Label(new Rect(20, meu_y + 25, 100, 30), "x" + quantas);
                            }

                            // trains
                            if (ondas[i] > 30 && ondas[i] < 40)
                            {
                                GUI.DrawTexture(new Rect(10, meu_y, 64, 32), img_train1);

                                quantas = ondas[i] - 30;
                                GUI.Label(new Rect(20, meu_y + 25, 100, 30), "x" + quantas);
                            }

                            // ship
                            if (ondas[i] > 40 && ondas[i] < 50)
                            {
                                GUI.DrawTexture(new Rect(10, meu_y, 64, 32), img_ship1);

                                quantas = ondas[i] - 40;
                                GUI.Label(new Rect(20, meu_y + 25, 100, 30), "x" + quantas);
                            }

                            //Tank
                            if (ondas[i] > 50 && ondas[i] < 60)
                            {
                                GUI.DrawTexture(new Rect(10, meu_y, 64, 32), img_tank1);

                                quantas = ondas[i] - 50;
                                GUI.Label(new Rect(20, meu_y + 25, 100, 30), "x" + quantas);
                            }

                            //Vento
                            if (ondas[i] > 60 && ondas[i] < 70)
                            {
                                GUI.DrawTexture(new Rect(10, meu_y, 64, 32), img_vento1);

                                quantas = ondas[i] - 60;
                                GUI.Label(new Rect(20, meu_y + 25, 100, 30), "x" + quantas);
                            }

                            // quake
                            if (ondas[i] > 70 && ondas[i] < 80)
                            {
                                GUI.DrawTexture(new Rect(10, meu_y, 64, 32), img_quake1);

                                quantas = ondas[i] - 70;
                                GUI.Label(new Rect(20, meu_y + 25, 100, 30), "x" + quantas);

                            }
                            #endregion


                            // A row at or below y_liga fires: its code goes to ativar_onda and
                            // onda_atual advances, so the row is skipped on later calls.
                            // onda_atual changes inside the loop, so the following rows in this
                            // same pass are tested against the new value.
                            if (meu_y >= y_liga)
                            {
                                ativar_onda = ondas[i];

                                onda_atual = onda_atual + 1;



                            }

                            // prox_onda_y records the y of the row whose index equals onda_atual.
                            if (i == onda_atual)
                                prox_onda_y = meu_y;


                        }
                    }

                #region EDIT - modo de construção

                GUI.skin = Skin3;

                g_w = (int)(70 * escala_inter);
                g_h = (int)(70 * escala_inter);

                g_htmp = (int)(bo_x + (478 * escala_inter));
                g_htmp2 = (int)(bo_y + (46 * escala_inter));

                aux_hint = strings.edit;
                // Edit returns to build mode. The else belongs to the inner if: once every wave
                // has passed (ondas_ok at least ondas_total) without failure, a click only logs a
                // warning. Otherwise it raises liga_botao, clears panels and lift signals, keeps
                // the slider speed in time_ultimo, resets speed and timeScale to 1, unpauses and
                // puts the camera back to setting 1.
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                    if (ondas_ok >= ondas_total && falhou == 0)
                        UnityEngine.Debug.LogWarning("CHEATER BLOCK - don't edit after the end of tests, please");
                    else
                    {
                        liga_botao = 1;
                        sem_cursor = 0;

                        mensagem = 52;
                        menu_atual = 0;
                        sinal_sobe = 0;
                        pistao_pronto = 0;
                        time_ultimo = time_atual;
                        time_atual = 1;
                        Time.timeScale = 1;

                        if (pausa == 1) pausa = 0;

                        cam_scri.auto_car_camera = 0;
                        cam_scri.seta_camera = 1;
                    }

                GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_edit);


                GUI.skin = Skin10;

                xx = (int)(bo_x + (75 * escala_inter));
                yy = (int)(bo_y + (108 * escala_inter));

                // The run-mode line shows the juntas and quebras counts at the spot the build mode
                // uses for its cost summary.
                GUI.Label(new Rect(xx, yy, 500, 30), strings.j01 + juntas + strings.j02 + quebras);
                GUI.skin = Skin3;
                #endregion


                #region CÂMERAS E MENUS

                g_w = (int)(64 * escala_inter);
                g_h = (int)(64 * escala_inter);

                g_htmp = (int)(bo_x + (381 * escala_inter));
                g_htmp2 = (int)(bo_y + (36 * escala_inter));

                aux_hint = strings.s01;
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                {
                    cam_scri.seta_camera = 1;
                    menu_atual = 1;
                    som = 10;
                }

                GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_home01);

                GUI.skin = Skin3;

                g_w = (int)(64 * escala_inter);
                g_h = (int)(64 * escala_inter);

                g_htmp = (int)(bo_x + (311 * escala_inter));
                g_htmp2 = (int)(bo_y + (36 * escala_inter));

                aux_hint = strings.s02;
                // Camera panel toggle. The else binds to the inner if, so both branches need a
                // click. The position is stored only when opening.
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                    if (menu_atual != 5)
                {
                    pos_abre_menu.x = g_htmp;
                    pos_abre_menu.y = g_htmp2;
                    menu_atual = 5;
                    som = 8;
                }
                else
                {
                    menu_atual = 1;
                    som = 9;
                }


                GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_camera01);


                GUI.skin = Skin3;

                g_w = (int)(64 * escala_inter);
                g_h = (int)(64 * escala_inter);

                g_htmp = (int)(bo_x + (241 * escala_inter));
                g_htmp2 = (int)(bo_y + (36 * escala_inter));

                aux_hint = strings.s03;
                // Stress panel toggle (menu 21). The icon shows whether the stress display is on.
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                    if (menu_atual != 21)
                {
                    pos_abre_menu.x = g_htmp;
                    pos_abre_menu.y = g_htmp2;
                    menu_atual = 21;
                    som = 8;
                }
                else
                {
                    menu_atual = 1;
                    som = 9;
                }

                if (mostra_stress)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_stress02);
                else
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_stress01);


                GUI.skin = Skin3;

                g_w = (int)(64 * escala_inter);
                g_h = (int)(64 * escala_inter);

                g_htmp = (int)(bo_x + (171 * escala_inter));
                g_htmp2 = (int)(bo_y + (36 * escala_inter));

                aux_hint = strings.s04;
                // Auto car camera toggle, kept equal here and in the camera script, with sound 24.
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                {
                    if (auto_car_camera == 1)
                    {
                        auto_car_camera = 0;
                        cam_scri.auto_car_camera = 0;
                    }
                    else
                    {
                        auto_car_camera = 1;
                        cam_scri.auto_car_camera = 1;
                    }
                    som = 24;
                }

                if (auto_car_camera == 1)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_autocam);
                if (auto_car_camera == 0)
                    GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_autocam2);


                GUI.skin = Skin3;

                g_w = (int)(64 * escala_inter);
                g_h = (int)(64 * escala_inter);

                g_htmp = (int)(bo_x + (101 * escala_inter));
                g_htmp2 = (int)(bo_y + (36 * escala_inter));

                aux_hint = strings.s05;
                // Official test toggle: closes all menus and flips auto_test only while no test is
                // running (onda_testando 0). During a test, it only logs and queues sound 9.
                if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                {
                    menu_atual = 0;

                    if (onda_testando == 0) // se nao estiver rodando
                    {
                        if (auto_test == 1)
                            auto_test = 0;
                        else
                            auto_test = 1;

                        som = 25;
                    }
                    else
                    {
                        UnityEngine.Debug.Log("GM4 - nao desliga rodando");
                        som = 9;
                    }
                }



                // After a failure the icon is img_oficial4. With auto_test on, pisca_oficial grows
                // by Time.deltaTime on each OnGUI call; the icon is img_oficial up to 2 and
                // img_oficial3 after that, and the count resets past 3.3.
                if (falhou == 1) GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_oficial4);
                else
                {
                    if (auto_test == 1)
                    {
                        pisca_oficial = pisca_oficial + 1 * Time.deltaTime;
                        if (pisca_oficial <= 2)
                            GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_oficial);
                        else
                        {
                            GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_oficial3);
                            if (pisca_oficial > 3.3f) pisca_oficial = 0;
                        }


                    }

                    if (auto_test == 0)
                        GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_oficial2);
                }


                // The speed label and slider sit at offset 631 on the bar art. The slider is 150
                // scaled units wide.
                g_htmp = (int)(bo_x + (631 * escala_inter));
                g_htmp2 = (int)(bo_y + (50 * escala_inter));
                float w_slider = 150 * escala_inter;

                GUI.skin = Skin10;
                GUI.Label(new Rect(g_htmp, g_htmp2, 200, 40), strings.s06);
                g_htmp2 = g_htmp2 + 20;
                // Speed slider from 0.4 to 1.8. When not paused and the value differs from
                // timeScale, it is applied and saved to the data script. The inequality test keeps
                // that save from repeating on calls where nothing changed.
                time_atual = GUI.HorizontalSlider(new Rect(g_htmp, g_htmp2, w_slider, 40), time_atual, 0.4f, 1.8f);



                if (pausa != 1)
                    if (Time.timeScale != time_atual)
                    {
                        if (dados_obj)
                            dados_scri.time_atual = time_atual;

                        Time.timeScale = time_atual;
                    }
                GUI.skin = Skin3;


                g_w = (int)(64 * escala_inter);
                g_h = (int)(64 * escala_inter);

                g_htmp = (int)(bo_x + (884 * escala_inter));
                g_htmp2 = (int)(bo_y + (36 * escala_inter));

                // The auto-test panel button exists only while no test is running, and opening the
                // panel also sets auto_test 1. During a test, only a status icon chosen by
                // auto_test is drawn.
                if (onda_testando == 0)
                {
                    aux_hint = strings.s07;

                    if (GUI.Button(new Rect(g_htmp, g_htmp2, g_w, g_h), new GUIContent(string.Empty, aux_hint)))
                        if (menu_atual != 22)
                    {
                        pos_abre_menu.x = g_htmp;
                        pos_abre_menu.y = g_htmp2;

                        auto_test = 1;

                        menu_atual = 22;
                        som = 8;
                    }
                    else
                    {
                        menu_atual = 1;
                        som = 9;
                    }



                    if (auto_test == 1)
                        GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_autotest2);
                    else
                        GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_autotest);

                }
                else
                {
                    if (auto_test == 1)
                        GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_autotest3);
                    else
                        GUI.DrawTexture(new Rect(g_htmp, g_htmp2, g_w, g_h), img_autotest4);
                }
                #endregion


            }
            #endregion


            #region TELA STATS / WORLD RECORDS

            // Stats window (menu 3), 600 by 511, centred. The cursor flag is raised for as long as
            // it is open.
            if (menu_atual == 3)
            {
                if (cursor_obj) cursor_scri.segura_clic = 1;

                GUI.skin = Skin2;
                xx = (Screen.width - 600) / 2;
                yy = (Screen.height - 511) / 2;
                GUI.DrawTexture(new Rect(xx, yy, 600, 511), img_janela1);

                GUI.skin = Skin4;
                GUI.DrawTexture(new Rect(xx + 40, yy + 6, 48, 48), img_info01);
                GUI.Label(new Rect(xx + 90, yy + 10, 400, 500), strings.m3001);


                GUI.skin = Skin3;
                aux_hint = strings.hint_back;
                // Back returns to menu 1.
                if (GUI.Button(new Rect(xx + 520, yy + 450, 48, 48), new GUIContent(string.Empty, aux_hint)))
                    menu_atual = 1;
                GUI.DrawTexture(new Rect(xx + 520, yy + 450, 48, 48), img_play01);

                // The world records button (not shown for map 99) opens screen 9 after calling
                // Busca_records_mapa.
                if (mapa_atual != 99)
                {
                    aux_hint = strings.f12;
                    if (GUI.Button(new Rect(xx + 460, yy + 450, 48, 48), new GUIContent(string.Empty, aux_hint)))
                    {
                        menu_atual = 9;
                        Busca_records_mapa();
                    }
                    GUI.DrawTexture(new Rect(xx + 460, yy + 450, 48, 48), img_mundo);
                }


                // Right-hand summary box: cost, weight and piece count.
                GUI.Box(new Rect(xx + 370, yy + 75, 200, 210), string.Empty);

                GUI.Label(new Rect(xx + 380, yy + 80, 200, 40), strings.m3002);

                string valor_custo = string.Empty;
                valor_custo = Formata_numero(custo_ponte);
                GUI.Label(new Rect(xx + 410, yy + 110, 200, 40),
                           strings.moeda + " " + valor_custo);


                GUI.Label(new Rect(xx + 380, yy + 150, 300, 40), strings.m3003);
                // peso_total is recomputed here as the sum of the eight per-material weights. The
                // footer reads this field as well.
                peso_total = peso_deck + peso_wood + peso_steel + peso_iron + peso_cables + peso_pistoes + peso_concreto + peso_suspension;
                aux_str = string.Format("{0:0,0}", peso_total * conversao_peso);

                aux_str = Formata_numero(peso_total * conversao_peso);
                GUI.Label(new Rect(xx + 410, yy + 180, 200, 40), aux_str + strings.kg);

                GUI.Label(new Rect(xx + 380, yy + 220, 200, 40), strings.m3004);
                GUI.Label(new Rect(xx + 410, yy + 250, 200, 40), pecas_total + strings.pecas);


                int quantas = 0;
                // The same wave codes as the run-mode queue are listed at the right of the window,
                // at most four rows 32 apart; a 0 code ends the list.
                for (int i = 0; i < 10; i++)
                {
                    if (ondas[i] == 0)
                    {
                        break;
                    }

                    if (i < 4)
                    {
                        #region CONJUNTO DE IMAGENS
                        // carros
                        if (ondas[i] > 10 && ondas[i] < 20)
                        {
                            GUI.DrawTexture(new Rect(xx + 440, yy + 300 + (i * 32), 64, 32), img_car1);

                            quantas = ondas[i] - 10;
                            GUI.Label(new Rect(xx + 440 + 64, yy + 300 + (i * 32), 64, 32), "x" + quantas);
                        }

                        // truck
                        if (ondas[i] > 20 && ondas[i] < 30)
                        {
                            GUI.DrawTexture(new Rect(xx + 440, yy + 300 + (i * 32), 64, 32), img_truck1);

                            quantas = ondas[i] - 20;
                            GUI.Label(new Rect(xx + 440 + 64, yy + 300 + (i * 32), 64, 32), "x" + quantas);
                        }

                        // trains
                        if (ondas[i] > 30 && ondas[i] < 40)
                        {
                            GUI.DrawTexture(new Rect(xx + 440, yy + 300 + (i * 32), 64, 32), img_train1);

                            quantas = ondas[i] - 30;
                            GUI.Label(new Rect(xx + 440 + 64, yy + 300 + (i * 32), 64, 32), "x" + quantas);
                        }

                        // ship
                        if (ondas[i] > 40 && ondas[i] < 50)
                        {
                            GUI.DrawTexture(new Rect(xx + 440, yy + 300 + (i * 32), 64, 32), img_ship1);

                            quantas = ondas[i] - 40;
                            GUI.Label(new Rect(xx + 440 + 64, yy + 300 + (i * 32), 64, 32), "x" + quantas);
                        }

                        //tank
                        if (ondas[i] > 50 && ondas[i] < 60)
                        {
                            GUI.DrawTexture(new Rect(xx + 440, yy + 300 + (i * 32), 64, 32), img_tank1);

                            quantas = ondas[i] - 50;
                            GUI.Label(new Rect(xx + 440 + 64, yy + 300 + (i * 32), 64, 32), "x" + quantas);
                        }


                        //Vento
                        if (ondas[i] > 60 && ondas[i] < 70)
                        {
                            GUI.DrawTexture(new Rect(xx + 440, yy + 300 + (i * 32), 64, 32), img_vento1);

                            quantas = ondas[i] - 60;
                            GUI.Label(new Rect(xx + 440 + 64, yy + 300 + (i * 32), 64, 32), "x" + quantas);
                        }

                        // quake
                        if (ondas[i] > 70 && ondas[i] < 80)
                        {
                            GUI.DrawTexture(new Rect(xx + 440, yy + 300 + (i * 32), 64, 32), img_quake1);

                            quantas = ondas[i] - 70;
                            GUI.Label(new Rect(xx + 440 + 64, yy + 300 + (i * 32), 64, 32), "x" + quantas);

                        }
                        #endregion
                    }
                }


                // Local record for non-custom maps: the name and cost when tem_recorde is 1,
                // otherwise the m3006 text.
                if (mapa_atual != 99)
                {
                    GUI.Label(new Rect(xx + 35, yy + 350, 400, 40), strings.m3005);

                    GUI.skin = Skin1;
                    if (tem_recorde == 1)
                    {
                        GUI.Label(new Rect(xx + 55, yy + 380, 400, 40), recorde_nome);
                        aux_str = Formata_numero(recorde_atual);
                        GUI.Label(new Rect(xx + 300, yy + 380, 200, 40),
                                   strings.moeda + " " + aux_str);
                    }
                    else
                        GUI.Label(new Rect(xx + 55, yy + 380, 400, 40), strings.m3006);
                }


                // Map details block, drawn when info_obj exists, starting 33 in and 70 down from
                // the window corner.
                if (info_obj)
                {
                    xx = xx + 33;
                    yy = yy + 70;

                    GUI.skin = Skin3;

                    // TITULO DO MAPA
                    if (mapa_atual == 99) aux_loadedlevel = strings.custom;
                    {
                        // This block runs for every map; 99 keeps the custom text because it
                        // matches none of the ranges. Maps below 20 become group 1 #n, 21 to 39
                        // group 2 #(n−20), and so on, so 23 shows group 2 #3. Exactly 20, 40, 60,
                        // and 80 and above other than 99 match nothing and leave the title empty.
                        int valormenos = 0;

                        if (mapa_atual < 20) aux_loadedlevel = strings.grupo1;
                        if (mapa_atual < 20)
                        {
                            valormenos = mapa_atual;
                            aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                        }

                        if (mapa_atual > 20 && mapa_atual < 40) aux_loadedlevel = strings.grupo2;
                        if (mapa_atual > 20 && mapa_atual < 40)
                        {
                            valormenos = mapa_atual - 20;
                            aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                        }

                        if (mapa_atual > 40 && mapa_atual < 60) aux_loadedlevel = strings.grupo3;
                        if (mapa_atual > 40 && mapa_atual < 60)
                        {
                            valormenos = mapa_atual - 40;
                            aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                        }

                        if (mapa_atual > 60 && mapa_atual < 80) aux_loadedlevel = strings.grupo4;
                        if (mapa_atual > 60 && mapa_atual < 80)
                        {
                            valormenos = mapa_atual - 60;
                            aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                        }

                    }
                    // In demo builds the title is the group name alone, chosen from the scene
                    // index: up to 2 gives group 1, 3 to 4 gives 2, 5 gives 3 and 6 gives 4.
                    // Higher indexes keep the previous grupo.
                    if (demo == 1)
                    {
                        if (Application.loadedLevel <= 2)
                            grupo = 1;
                        if (Application.loadedLevel > 2 && Application.loadedLevel <= 4)
                            grupo = 2;
                        if (Application.loadedLevel == 5)
                            grupo = 3;
                        if (Application.loadedLevel == 6)
                            grupo = 4;

                        if (grupo == 1) aux_loadedlevel = strings.grupo1;
                        if (grupo == 2) aux_loadedlevel = strings.grupo2;
                        if (grupo == 3) aux_loadedlevel = strings.grupo3;
                        if (grupo == 4) aux_loadedlevel = strings.grupo4;
                    }

                    GUI.Label(new Rect(xx, yy, 200, 40), aux_loadedlevel);



                    GUI.skin = Skin1;

                    xx = xx + 30;
                    yy = yy + 30;

                    // The span text comes from info_scri.vao_ponte followed by the m3007 text.
                    string texto_vao = info_scri.vao_ponte + strings.m3007;

                    // modo_jogo 2 adds the map budget, grouped with the 0,0 pattern, to the span
                    // text. The next block repeats the budget through Formata_numero for every
                    // non-custom map.
                    if (modo_jogo == 2 && mapa_atual != 99)
                    {
                        budget = info_scri.budget;
                        aux_str = string.Format("{0:0,0}", budget);

                        texto_vao = texto_vao + ",  " + strings.moeda + " " + aux_str + strings.m3008;
                    }

                    GUI.Label(new Rect(xx, yy, 400, 30), texto_vao);


                    if (mapa_atual != 99)
                    {
                        budget = info_scri.budget;
                        aux_str = Formata_numero(budget);

                        aux_str = strings.m3008 + " " + strings.moeda + " " + aux_str;

                        yy = yy + 20;

                        GUI.Label(new Rect(xx, yy, 400, 30), aux_str);
                    }


                    GUI.skin = Skin2;

                    xx = xx - 30;
                    yy = yy + 25;

                    GUI.Label(new Rect(xx, yy, 200, 30), strings.m3009);


                    GUI.skin = Skin11;

                    xx = xx + 20;
                    yy = yy + 10;


                    float g_nativa = 0;

                    // One line per material whose weight is above 0, each 20 lower: the name, the
                    // weight and the length, both converted for display. Materials with no weight
                    // take no space.
                    if (peso_deck > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_deck * conversao_peso);

                        GUI.Label(new Rect(xx, yy, 300, 60), strings.mat4);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        aux_str = Formata_numero(metros_deck * conversao_metro);

                        GUI.Label(new Rect(xx + 220, yy, 300, 60), aux_str + strings.metros);
                    }

                    if (peso_wood > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_wood * conversao_peso);

                        GUI.Label(new Rect(xx, yy, 300, 30), strings.mat1);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        // Wood length is rounded up with CeilToInt before formatting, so 12.2
                        // shows 13. The other materials pass their converted length straight to
                        // Formata_numero.
                        g_nativa = Mathf.CeilToInt(metros_madeira * conversao_metro);
                        aux_str = Formata_numero(g_nativa);

                        GUI.Label(new Rect(xx + 220, yy, 300, 30), aux_str + strings.metros);
                    }

                    if (peso_steel > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_steel * conversao_peso);
                        GUI.Label(new Rect(xx, yy, 300, 30), strings.mat2);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        aux_str = Formata_numero(metros_aco * conversao_metro);
                        GUI.Label(new Rect(xx + 220, yy, 300, 30), aux_str + strings.metros);
                    }

                    if (peso_iron > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_iron * conversao_peso);
                        GUI.Label(new Rect(xx, yy, 300, 30), strings.mat6);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        aux_str = Formata_numero(metros_ferro * conversao_metro);
                        GUI.Label(new Rect(xx + 220, yy, 300, 30), aux_str + strings.metros);
                    }

                    if (peso_cables > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_cables * conversao_peso);
                        GUI.Label(new Rect(xx, yy, 300, 30), strings.mat3);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        aux_str = Formata_numero(metros_cabo * conversao_metro);
                        GUI.Label(new Rect(xx + 220, yy, 300, 30), aux_str + strings.metros);
                    }

                    if (peso_pistoes > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_pistoes * conversao_peso);
                        GUI.Label(new Rect(xx, yy, 300, 30), strings.mat5);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        aux_str = Formata_numero(metros_pistao * conversao_metro);
                        GUI.Label(new Rect(xx + 220, yy, 300, 30), aux_str + strings.metros);
                    }

                    if (peso_concreto > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_concreto * conversao_peso);
                        GUI.Label(new Rect(xx, yy, 300, 30), strings.mat7);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        aux_str = Formata_numero(metros_concreto * conversao_metro);
                        GUI.Label(new Rect(xx + 220, yy, 300, 30), aux_str + strings.metros);
                    }

                    if (peso_suspension > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_suspension * conversao_peso);
                        GUI.Label(new Rect(xx, yy, 300, 30), strings.mat8);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        aux_str = Formata_numero(metros_suspension * conversao_metro);
                        GUI.Label(new Rect(xx + 220, yy, 300, 30), aux_str + strings.metros);
                    }

                    yy = yy + 30;
                    // The joint count line also shows juntas_fixas_total in parentheses.
                    GUI.Label(new Rect(xx, yy, 200, 30), strings.m3010);
                    GUI.Label(new Rect(xx + 120, yy, 300, 60), juntas_total + " (+" + juntas_fixas_total + strings.m3011 + ")");

                    // The broken joint counts appear only when there are joints and juntas is
                    // above 0.
                    if (juntas_total > 0)
                        if (juntas > 0)
                        {
                            GUI.Label(new Rect(xx, yy + 20, 300, 60), strings.m3012);
                            GUI.Label(new Rect(xx + 120, yy + 20, 300, 60), juntas + " (" + quebras + " " + strings.m3013 + ")");
                        }
                }
            }
            #endregion


            #region TELA listToString - (GERAL INFORMAÇÕES/STATS)

            // Camera panel: the rows shown depend on ligado. Each row is 50 high, and yy advances
            // after each shown row.
            if (menu_atual == 5)
            {
                GUI.skin = Skin3;

                xx = (int)(pos_caixa.x + 20);
                yy = (int)(pos_caixa.y + 50);
                w = 50;
                h = 50;



                #region "RX CAMERA"
                if (ligado == 0)
                {

                    // The RX row's text follows cam_scri.modo_rx. The click only sets seta_rx 1
                    // for the camera script to act on.
                    if (cam_scri.modo_rx == 1) aux_hint = strings.m5001bd;
                    else aux_hint = strings.m5001d;

                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        cam_scri.seta_rx = 1;
                        menu_atual = 1;

                        som = 14;
                    }

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_camerarx);

                    if (cam_scri.modo_rx == 1)
                        GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m5001b);
                    else
                        GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m5001);

                    yy = yy + 50;
                }
                #endregion


                #region "CAMERA FOCO"
                if (ligado == 0)
                {
                    // vutil captures auto_foco before the click is handled, so this call's icon
                    // shows the value from before a toggle. The else belongs to the inner if:
                    // without cam nothing toggles, but the sound and the panel close still happen.
                    int vutil = cam_scri.auto_foco;

                    aux_hint = strings.m5002d;
                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        if (cam)
                            if (cam_scri.auto_foco == 1)
                        {
                            cam_scri.auto_foco = 0;
                            mensagem = 10;
                        }
                        else
                        {
                            cam_scri.auto_foco = 1;
                            mensagem = 11;
                        }


                        som = 13;
                        menu_atual = 1;
                    }

                    if (vutil == 1)
                        GUI.DrawTexture(new Rect(xx, yy, w, h), img_cameraauto);
                    else
                        GUI.DrawTexture(new Rect(xx, yy, w, h), img_cameraauto2);


                    GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m5002);

                    yy = yy + 50;
                }
                #endregion


                #region "CAMERA PATH"
                if (ligado == 0)
                {
                    aux_hint = strings.m5003d;
                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        // Camera path hands over to the menu script: ativa_path, modo_menu 6 and
                        // tempo_menu6 60.
                        if (menu_obj)
                        {
                            menu_scri.ativa_path();
                            menu_scri.modo_menu = 6;
                            menu_scri.tempo_menu6 = 60;
                        }
                        menu_atual = 1;

                        som = 13;


                    }
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_camerapath);
                    GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m5003);


                    yy = yy + 50;
                }
                #endregion


                #region "CAMERA JOGO"
                if (ligado == 1)
                {
                    // idioma 5 or 7 moves the run-mode rows 10 to the left.
                    if (idioma == 5 || idioma == 7) xx = xx - 10;

                    if (cam_scri.modo_rx == 1) aux_hint = strings.m5001bd;
                    else aux_hint = strings.m5001d;

                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        cam_scri.seta_rx = 1;
                        menu_atual = 1;

                        som = 14;
                    }

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_camerarx);

                    if (cam_scri.modo_rx == 1)
                        GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m5001b);
                    else
                        GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m5001);

                    yy = yy + 50;
                }

                if (ligado == 1)
                {
                    aux_hint = strings.m5004d;
                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        // Car camera modes 2, 3 and 4 need a current car in the camera script.
                        // Without one, message 93 is shown instead.
                        if (cam_scri.carro_atual)
                        {
                            cam_scri.modo_camera = 2;
                            cam_scri.auto_car_camera = 0;
                        }
                        else
                            mensagem = 93;

                        menu_atual = 1;
                        som = 13;
                    }
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_camcar1);
                    GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m5004);

                    yy = yy + 50;
                }

                if (ligado == 1)
                {
                    aux_hint = strings.m5005d;
                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        if (cam_scri.carro_atual)
                        {
                            cam_scri.modo_camera = 3;
                            cam_scri.auto_car_camera = 0;
                        }
                        else
                            mensagem = 93;

                        menu_atual = 1;
                        som = 13;

                    }
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_camcar2);
                    GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m5005);

                    yy = yy + 50;

                }

                if (ligado == 1)
                {
                    aux_hint = strings.m5006d;
                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        if (cam_scri.carro_atual)
                        {
                            cam_scri.modo_camera = 4;
                            cam_scri.auto_car_camera = 0;
                        }
                        else
                            mensagem = 93;

                        menu_atual = 1;
                        som = 13;
                    }
                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_camcar3);
                    GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m5006);

                    yy = yy + 50;
                }

                if (ligado == 1)
                {
                    aux_hint = strings.m5007d;
                    if (GUI.Button(new Rect(xx, yy, 256, h), new GUIContent(string.Empty, aux_hint)))
                    {
                        // Muda_carro switches cars under the same condition, also turning auto car
                        // camera off.
                        if (cam_scri.carro_atual)
                        {
                            cam_scri.Muda_carro();
                            cam_scri.auto_car_camera = 0;
                        }
                        else
                            mensagem = 93;

                        menu_atual = 1;
                        som = 13;
                    }

                    GUI.DrawTexture(new Rect(xx, yy, w, h), img_mudacar);
                    GUI.Label(new Rect(xx + 55, yy + 5, 250, 40), strings.m5007);

                }
                #endregion


            }
            #endregion


            #region TELA RECORDES DE DINHEIRO

            // Records screen 9 builds its title with the same map number ranges and demo groups as
            // the stats screen.
            if (menu_atual == 9)
            {
                GUI.skin = Skin2;

                if (mapa_atual == 99) aux_loadedlevel = strings.custom;

                int valormenos = 0;

                if (mapa_atual < 20) aux_loadedlevel = strings.grupo1;
                if (mapa_atual < 20)
                {
                    valormenos = mapa_atual;
                    aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                }

                if (mapa_atual > 20 && mapa_atual < 40) aux_loadedlevel = strings.grupo2;
                if (mapa_atual > 20 && mapa_atual < 40)
                {
                    valormenos = mapa_atual - 20;
                    aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                }

                if (mapa_atual > 40 && mapa_atual < 60) aux_loadedlevel = strings.grupo3;
                if (mapa_atual > 40 && mapa_atual < 60)
                {
                    valormenos = mapa_atual - 40;
                    aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                }

                if (mapa_atual > 60 && mapa_atual < 80) aux_loadedlevel = strings.grupo4;
                if (mapa_atual > 60 && mapa_atual < 80)
                {
                    valormenos = mapa_atual - 60;
                    aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                }

                if (demo == 1)
                {
                    if (Application.loadedLevel <= 2)
                        grupo = 1;
                    if (Application.loadedLevel > 2 && Application.loadedLevel <= 4)
                        grupo = 2;
                    if (Application.loadedLevel == 5)
                        grupo = 3;
                    if (Application.loadedLevel == 6)
                        grupo = 4;

                    if (grupo == 1) aux_loadedlevel = strings.grupo1;
                    if (grupo == 2) aux_loadedlevel = strings.grupo2;
                    if (grupo == 3) aux_loadedlevel = strings.grupo3;
                    if (grupo == 4) aux_loadedlevel = strings.grupo4;
                }

                if (cursor_obj) cursor_scri.segura_clic = 1;

                GUI.skin = Skin2;
                xx = (Screen.width - 600) / 2;
                yy = (Screen.height - 511) / 2;
                GUI.DrawTexture(new Rect(xx, yy, 600, 511), img_janela1);

                GUI.skin = Skin4;
                GUI.DrawTexture(new Rect(xx + 40, yy + 6, 48, 48), img_venceu01);
                // idioma 5 leaves the map title out of the heading.
                if (idioma == 5)
                    GUI.Label(new Rect(xx + 90, yy + 10, 460, 500), strings.wr1);
                else
                    GUI.Label(new Rect(xx + 90, yy + 10, 460, 500), strings.wr1 + " (" + aux_loadedlevel + ")");

                GUI.skin = Skin3;
                aux_hint = strings.hint_back;
                // Back from the records screen returns to menu 0, closing all panels.
                if (GUI.Button(new Rect(xx + 520, yy + 450, 48, 48), new GUIContent(string.Empty, aux_hint)))
                    menu_atual = 0;
                GUI.DrawTexture(new Rect(xx + 520, yy + 450, 48, 48), img_play01);


                xx = xx + 33;
                yy = yy + 70;

                GUI.skin = Skin4;
                GUI.Label(new Rect(xx, yy, 400, 50), strings.wr2);
                GUI.skin = Skin3;

                GUI.skin = Skin3;
                aux_hint = strings.lista_rank1;
                // The ranking button asks web for record kind 1 starting at index pagina × 15 −
                // 15, so page 2 starts at 15, then opens screen 8. The kind 2 and kind 3 buttons
                // below do the same for their lists.
                if (GUI.Button(new Rect(xx + 450, yy + 10, 64, 64), new GUIContent(string.Empty, aux_hint)))
                {
                    if (web)
                    {
                        indice_rank = (pagina * 15) - 15;
                        web.indice_lista = indice_rank;
                        web.tipo_record = 1;
                        web.StartCoroutine(web.Busca_lista());
                        tipo_record = 1;
                    }

                    menu_atual = 8;
                }
                GUI.DrawTexture(new Rect(xx + 450, yy + 10, 64, 64), img_rank);


                yy = yy + 30;
                xx = xx + 20;

                // The top three rows come from the rec_ fields filled by Busca_records_mapa.
                GUI.Label(new Rect(xx, yy, 400, 50), "1. " + rec_valor1_nome);
                aux_str = Formata_numero(rec_valor1);
                GUI.Label(new Rect(xx + 300, yy, 400, 50), strings.moeda + " " + aux_str);
                yy = yy + 20;

                GUI.Label(new Rect(xx, yy, 400, 50), "2. " + rec_valor2_nome);
                aux_str = Formata_numero(rec_valor2);
                GUI.Label(new Rect(xx + 300, yy, 400, 50), strings.moeda + " " + aux_str);
                yy = yy + 20;

                GUI.Label(new Rect(xx, yy, 400, 50), "3. " + rec_valor3_nome);
                aux_str = Formata_numero(rec_valor3);
                GUI.Label(new Rect(xx + 300, yy, 400, 50), strings.moeda + " " + aux_str);
                yy = yy + 20;

                // The top three are always listed. The player's own line is added only when their
                // rank is beyond 3.
                if (rank_valor > 3)
                {
                    GUI.Label(new Rect(xx, yy, 400, 50), rank_valor + ". " + nome_jogador);
                    aux_str = Formata_numero(rank_valor_valor);
                    GUI.Label(new Rect(xx + 300, yy, 400, 50), strings.moeda + " " + aux_str);
                }


                xx = xx - 20;
                yy = yy + 30;
                GUI.skin = Skin4;
                GUI.Label(new Rect(xx, yy, 400, 50), strings.wr3);

                GUI.skin = Skin3;

                GUI.skin = Skin3;
                aux_hint = strings.lista_rank2;
                if (GUI.Button(new Rect(xx + 450, yy + 10, 64, 64), new GUIContent(string.Empty, aux_hint)))
                {
                    if (web)
                    {
                        indice_rank = (pagina * 15) - 15;
                        web.indice_lista = indice_rank;
                        web.tipo_record = 2;
                        web.StartCoroutine(web.Busca_lista());
                        tipo_record = 2;
                    }
                    menu_atual = 8;
                }
                GUI.DrawTexture(new Rect(xx + 450, yy + 10, 64, 64), img_rank);

                yy = yy + 30;
                xx = xx + 20;

                GUI.Label(new Rect(xx, yy, 400, 50), "1. " + rec_pecas1_nome);
                // The piece counts are printed as plain numbers, without Formata_numero.
                GUI.Label(new Rect(xx + 300, yy, 400, 50), "" + rec_pecas1);
                yy = yy + 20;

                GUI.Label(new Rect(xx, yy, 400, 50), "2. " + rec_pecas2_nome);
                GUI.Label(new Rect(xx + 300, yy, 400, 50), "" + rec_pecas2);
                yy = yy + 20;

                GUI.Label(new Rect(xx, yy, 400, 50), "3. " + rec_pecas3_nome);
                GUI.Label(new Rect(xx + 300, yy, 400, 50), "" + rec_pecas3);
                yy = yy + 20;

                if (rank_pecas > 3)
                {
                    GUI.Label(new Rect(xx, yy, 400, 50), rank_pecas + ". " + nome_jogador);
                    GUI.Label(new Rect(xx + 300, yy, 400, 50), "" + rank_pecas_valor);
                }



                xx = xx - 20;
                yy = yy + 30;
                GUI.skin = Skin4;
                GUI.Label(new Rect(xx, yy, 400, 50), strings.wr4);
                GUI.skin = Skin3;

                GUI.skin = Skin3;
                aux_hint = strings.lista_rank3;
                if (GUI.Button(new Rect(xx + 450, yy + 10, 64, 64), new GUIContent(string.Empty, aux_hint)))
                {
                    if (web)
                    {
                        indice_rank = (pagina * 15) - 15;
                        web.indice_lista = indice_rank;
                        web.tipo_record = 3;
                        web.StartCoroutine(web.Busca_lista());
                        tipo_record = 3;
                    }
                    menu_atual = 8;
                }
                GUI.DrawTexture(new Rect(xx + 450, yy + 10, 64, 64), img_rank);


                yy = yy + 30;
                xx = xx + 20;

                GUI.Label(new Rect(xx, yy, 400, 50), "1. " + rec_peso1_nome);
                aux_str = Formata_numero(rec_peso1);
                GUI.Label(new Rect(xx + 300, yy, 400, 50), aux_str + strings.kg);
                yy = yy + 20;

                GUI.Label(new Rect(xx, yy, 400, 50), "2. " + rec_peso2_nome);
                aux_str = Formata_numero(rec_peso2);
                GUI.Label(new Rect(xx + 300, yy, 400, 50), aux_str + strings.kg);
                yy = yy + 20;

                aux_str = Formata_numero(rec_peso3);
                GUI.Label(new Rect(xx, yy, 400, 50), "3. " + rec_peso3_nome);
                GUI.Label(new Rect(xx + 300, yy, 400, 50), aux_str + strings.kg);
                yy = yy + 20;

                if (rank_peso > 3)
                {
                    GUI.Label(new Rect(xx, yy, 400, 50), rank_peso + ". " + nome_jogador);
                    aux_str = Formata_numero(rank_peso_valor);
                    GUI.Label(new Rect(xx + 300, yy, 400, 50), aux_str + strings.kg);
                }

            }
            #endregion


            #region TELA RANK AZUL

            // Ranking list: 15 entries per page, taken from lista_nomes and lista_valores.
            if (menu_atual == 8)
            {
                GUI.skin = Skin2;

                if (mapa_atual == 99) aux_loadedlevel = strings.custom;

                int valormenos = 0;

                if (mapa_atual < 20) aux_loadedlevel = strings.grupo1;
                if (mapa_atual < 20)
                {
                    valormenos = mapa_atual;
                    aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                }

                if (mapa_atual > 20 && mapa_atual < 40) aux_loadedlevel = strings.grupo2;
                if (mapa_atual > 20 && mapa_atual < 40)
                {
                    valormenos = mapa_atual - 20;
                    aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                }

                if (mapa_atual > 40 && mapa_atual < 60) aux_loadedlevel = strings.grupo3;
                if (mapa_atual > 40 && mapa_atual < 60)
                {
                    valormenos = mapa_atual - 40;
                    aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                }

                if (mapa_atual > 60 && mapa_atual < 80) aux_loadedlevel = strings.grupo4;
                if (mapa_atual > 60 && mapa_atual < 80)
                {
                    valormenos = mapa_atual - 60;
                    aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                }

                if (demo == 1)
                {
                    if (Application.loadedLevel <= 2)
                        grupo = 1;
                    if (Application.loadedLevel > 2 && Application.loadedLevel <= 4)
                        grupo = 2;
                    if (Application.loadedLevel == 5)
                        grupo = 3;
                    if (Application.loadedLevel == 6)
                        grupo = 4;

                    if (grupo == 1) aux_loadedlevel = strings.grupo1;
                    if (grupo == 2) aux_loadedlevel = strings.grupo2;
                    if (grupo == 3) aux_loadedlevel = strings.grupo3;
                    if (grupo == 4) aux_loadedlevel = strings.grupo4;
                }

                if (cursor_obj) cursor_scri.segura_clic = 1;

                GUI.skin = Skin2;
                xx = (Screen.width - 600) / 2;
                yy = (Screen.height - 511) / 2;
                GUI.DrawTexture(new Rect(xx, yy, 600, 511), img_janela1);

                GUI.skin = Skin4;
                GUI.DrawTexture(new Rect(xx + 40, yy + 6, 48, 48), img_venceu01);
                if (idioma == 5)
                    GUI.Label(new Rect(xx + 90, yy + 10, 460, 500), aux_loadedlevel);
                else
                    GUI.Label(new Rect(xx + 90, yy + 10, 450, 500), strings.wr1 + " (" + aux_loadedlevel + ")");

                GUI.skin = Skin3;
                aux_hint = strings.hint_back;
                // Back returns to screen 9.
                if (GUI.Button(new Rect(xx + 520, yy + 450, 48, 48), new GUIContent(string.Empty, aux_hint)))
                    menu_atual = 9;
                GUI.DrawTexture(new Rect(xx + 520, yy + 450, 48, 48), img_play01);


                GUI.skin = Skin3;
                aux_hint = strings.prox_page;
                // Next page works only below pagina_max, and previous only above 1. Each change
                // asks web for the list again at the new start index.
                if (GUI.Button(new Rect(xx + 460, yy + 450, 48, 48), new GUIContent(string.Empty, aux_hint)))
                {
                    if (pagina < pagina_max)
                    {
                        pagina = pagina + 1;
                        if (web)
                        {
                            indice_rank = (pagina * 15) - 15;
                            web.indice_lista = indice_rank;
                            web.StartCoroutine(web.Busca_lista());
                        }
                    }
                }
                GUI.DrawTexture(new Rect(xx + 460, yy + 450, 48, 48), img_pagemais);

                GUI.skin = Skin3;
                aux_hint = strings.ante_page;
                if (GUI.Button(new Rect(xx + 400, yy + 450, 48, 48), new GUIContent(string.Empty, aux_hint)))
                {
                    if (pagina > 1)
                    {
                        pagina = pagina - 1;
                        if (web)
                        {
                            indice_rank = (pagina * 15) - 15;
                            web.indice_lista = indice_rank;
                            web.StartCoroutine(web.Busca_lista());
                        }
                    }
                }
                GUI.DrawTexture(new Rect(xx + 400, yy + 450, 48, 48), img_pagemenos);

                xx = xx + 33;
                yy = yy + 78;

                GUI.skin = Skin4;
                // The heading follows tipo_record, which the button that opened this screen set.
                if (tipo_record == 1) GUI.Label(new Rect(xx, yy, 450, 50), strings.wr2);
                if (tipo_record == 2) GUI.Label(new Rect(xx, yy, 450, 50), strings.wr3);
                if (tipo_record == 3) GUI.Label(new Rect(xx, yy, 450, 50), strings.wr4);

                GUI.skin = Skin3;
                yy = yy + 30;
                xx = xx + 20;

                string posicao = string.Empty;

                int maisatual = 0;

                // Page footer near the bottom of the window: the page, the last page and the
                // record count.
                GUI.Label(new Rect(xx, yy + 350, 400, 50), strings.pagina + pagina + " / " + pagina_max +
                           "  (" + numero_registros + strings.records + ")");

                // Entry numbers are index + i + 1, so page 3 starts at 31. The loop stops once the
                // number passes numero_registros. Values are parsed with the invariant culture, so
                // they must use '.' decimals; a malformed value makes float.Parse throw and ends
                // this OnGUI call.
                for (int i = 0; i < 15; i++)
                {

                    maisatual = indice_rank + i + 1;
                    if (maisatual > numero_registros)
                        break;

                    GUI.Label(new Rect(xx - 20, yy, 400, 30), "" + maisatual);
                    posicao = lista_nomes[i];
                    GUI.Label(new Rect(xx + 60, yy, 400, 30), posicao);

                    aux_valor = float.Parse(lista_valores[i], CultureInfo.InvariantCulture);
                    aux_str = Formata_numero(aux_valor);

                    // Kind 1 values get the currency text, kind 3 the weight suffix, and kind 2
                    // plain numbers.
                    if (tipo_record == 1) GUI.Label(new Rect(xx + 360, yy, 200, 30), strings.moeda + " " + aux_str);
                    if (tipo_record == 2) GUI.Label(new Rect(xx + 360, yy, 200, 30), "" + aux_str);
                    if (tipo_record == 3) GUI.Label(new Rect(xx + 360, yy, 200, 30), aux_str + strings.kg);

                    yy = yy + 20;
                }
            }
            #endregion


            #region TELA FINAL DA FASE - FINISH

            // End-of-map screen, unless a ranking or the end-of-game window is open. Time runs at
            // normal speed. While tempo_final is above 0 nothing of it is drawn yet, and the
            // method returns. Messages are cleared on each call.
            if (final_mapa == 1 && menu_atual != 8 && menu_atual != 9 && menu_atual != 10)
            {
                Time.timeScale = 1;

                if (tempo_final > 0) return;

                mensagem_tempo = 0;
                mensagem = 0;

                if (cursor_obj) cursor_scri.segura_clic = 1;

                #region TELA DE ANOTAÇÃO DE RECORDE !!
                // Record entry: when entra_nome is 1 only this window is shown, with the previous
                // record and the new cost, and the method returns. Continue calls Grava_recorde
                // and sets the local record fields to this player and cost.
                if (entra_nome == 1)
                {
                    xx = (Screen.width - 600) / 2;
                    yy = (Screen.height - 511) / 2;

                    GUI.DrawTexture(new Rect(xx, yy, 600, 511), img_janela1);

                    GUI.skin = Skin4;
                    GUI.DrawTexture(new Rect(xx + 40, yy + 6, 48, 48), img_venceu01);
                    GUI.Label(new Rect(xx + 90, yy + 10, 400, 460), strings.r01);


                    GUI.skin = Skin3;
                    aux_hint = strings.hint_continue;
                    if (GUI.Button(new Rect(xx + 520, yy + 450, 48, 48), new GUIContent(string.Empty, aux_hint)))
                    {
                        UnityEngine.Debug.Log("GRAVA RECORDE = entrou nome");
                        Grava_recorde();

                        entra_nome = 0;
                        tem_recorde = 1;
                        recorde_nome = nome_jogador;
                        recorde_atual = custo_ponte;

                        return;
                    }
                    GUI.DrawTexture(new Rect(xx + 520, yy + 450, 48, 48), img_play01);

                    xx = xx + 50;
                    yy = yy + 105;

                    GUI.Label(new Rect(xx, yy, 450, 150), strings.r02);

                    GUI.skin = Skin1;
                    xx = xx + 20;
                    yy = yy + 120;
                    GUI.Label(new Rect(xx, yy, 360, 100), strings.r03);
                    yy = yy + 30;
                    GUI.Label(new Rect(xx + 20, yy, 360, 100), recorde_nome_antigo);

                    // The old record's value appears only when one existed.
                    if (tem_recorde == 1)
                    {
                        aux_str = Formata_numero(recorde_antigo);
                        GUI.Label(new Rect(xx + 250, yy, 360, 100),
                                   strings.moeda + " " + aux_str);
                    }

                    yy = yy + 30;
                    GUI.Label(new Rect(xx + 20, yy, 360, 100), strings.r04);


                    aux_str = Formata_numero(custo_ponte);
                    GUI.Label(new Rect(xx + 250, yy, 360, 100),
                               strings.moeda + " " + aux_str);

                    return;
                }
                #endregion


                GUI.skin = Skin2;

                // The title is rebuilt with the same ranges and demo groups as the other windows.
                if (mapa_atual == 99) aux_loadedlevel = strings.custom;

                int valormenos = 0;

                if (mapa_atual < 20) aux_loadedlevel = strings.grupo1;
                if (mapa_atual < 20)
                {
                    valormenos = mapa_atual;
                    aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                }

                if (mapa_atual > 20 && mapa_atual < 40) aux_loadedlevel = strings.grupo2;
                if (mapa_atual > 20 && mapa_atual < 40)
                {
                    valormenos = mapa_atual - 20;
                    aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                }

                if (mapa_atual > 40 && mapa_atual < 60) aux_loadedlevel = strings.grupo3;
                if (mapa_atual > 40 && mapa_atual < 60)
                {
                    valormenos = mapa_atual - 40;
                    aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                }

                if (mapa_atual > 60 && mapa_atual < 80) aux_loadedlevel = strings.grupo4;
                if (mapa_atual > 60 && mapa_atual < 80)
                {
                    valormenos = mapa_atual - 60;
                    aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                }

                if (demo == 1)
                {
                    if (Application.loadedLevel <= 2)
                        grupo = 1;
                    if (Application.loadedLevel > 2 && Application.loadedLevel <= 4)
                        grupo = 2;
                    if (Application.loadedLevel == 5)
                        grupo = 3;
                    if (Application.loadedLevel == 6)
                        grupo = 4;

                    if (grupo == 1) aux_loadedlevel = strings.grupo1;
                    if (grupo == 2) aux_loadedlevel = strings.grupo2;
                    if (grupo == 3) aux_loadedlevel = strings.grupo3;
                    if (grupo == 4) aux_loadedlevel = strings.grupo4;
                }

                if (cursor_obj) cursor_scri.segura_clic = 1;

                GUI.skin = Skin2;
                xx = (Screen.width - 600) / 2;
                yy = (Screen.height - 511) / 2;
                GUI.DrawTexture(new Rect(xx, yy, 600, 511), img_janela1);

                GUI.skin = Skin4;
                GUI.DrawTexture(new Rect(xx + 40, yy + 6, 48, 48), img_venceu01);
                if (idioma == 5)
                    GUI.Label(new Rect(xx + 90, yy + 10, 400, 500), aux_loadedlevel);
                else
                    GUI.Label(new Rect(xx + 90, yy + 10, 400, 500), strings.f01 + aux_loadedlevel);

                GUI.skin = Skin3;
                aux_hint = strings.f02;
                // Continue uses the same completion check and finishing steps as the next button
                // on the bar.
                if (GUI.Button(new Rect(xx + 520, yy + 450, 48, 48), new GUIContent(string.Empty, aux_hint)))
                {
                    menu_scri.Atualiza_liberados();

                    mapa_liberado1 = dados_scri.mapa_liberado1;
                    mapa_liberado2 = dados_scri.mapa_liberado2;
                    mapa_liberado3 = dados_scri.mapa_liberado3;
                    mapa_liberado4 = dados_scri.mapa_liberado4;


                    if (mapa_liberado1 > 12 && mapa_liberado2 > 12 && mapa_liberado3 > 12 && mapa_liberado4 > 12 && finalizou == 0)
                    {
                        this.audio.Stop();
                        this.audio.clip = som_finaliza;
                        this.audio.Play();


                        rank_geral = 0;
                        Add_record_final();

                        finalizou = 1;
                        dados_scri.finalizou = 1;

                        menu_atual = 10;

                        if (dados_obj) dados_scri.Save_perfil(0);

                    }
                    else
                        menu_scri.modo_menu = 10;
                }
                GUI.DrawTexture(new Rect(xx + 520, yy + 450, 48, 48), img_play01);

                aux_hint = strings.f03;
                // Restart leaves the end screen for build mode by clearing final_mapa, the passed
                // waves and the run flag, and stops the camera path.
                if (GUI.Button(new Rect(xx + 460, yy + 450, 48, 48), new GUIContent(string.Empty, aux_hint)))
                {
                    final_mapa = 0;
                    ondas_ok = 0;
                    ligado = 0;

                    if (menu_obj) menu_scri.desliga_path();
                }
                GUI.DrawTexture(new Rect(xx + 460, yy + 450, 48, 48), img_restart02);

                if (mapa_atual != 99)
                {
                    aux_hint = strings.f12;
                    if (GUI.Button(new Rect(xx + 400, yy + 450, 48, 48), new GUIContent(string.Empty, aux_hint)))
                    {
                        menu_atual = 9;
                        Busca_records_mapa();
                    }
                    GUI.DrawTexture(new Rect(xx + 400, yy + 450, 48, 48), img_mundo);
                }


                // The summary box here is 350 high. Below the cost, weight and pieces, it adds the
                // map score pontos_fase and the total pontos_total.
                GUI.Box(new Rect(xx + 370, yy + 75, 200, 350), string.Empty);
                GUI.Label(new Rect(xx + 380, yy + 80, 200, 40), strings.f04);

                string valor_custo = string.Empty;
                valor_custo = Formata_numero(custo_ponte);
                GUI.Label(new Rect(xx + 410, yy + 110, 200, 40),
                           strings.moeda + " " + valor_custo);


                GUI.Label(new Rect(xx + 380, yy + 150, 300, 40), strings.f05);
                // Weight is summed again from the per-material parts, as in the stats window.
                peso_total = peso_deck + peso_wood + peso_steel + peso_iron + peso_cables + peso_pistoes + peso_concreto + peso_suspension;

                aux_str = Formata_numero(peso_total * conversao_peso);
                GUI.Label(new Rect(xx + 410, yy + 180, 200, 40), aux_str + strings.kg);

                GUI.Label(new Rect(xx + 380, yy + 220, 200, 40), strings.f06);
                GUI.Label(new Rect(xx + 410, yy + 250, 200, 40), pecas_total + strings.pecas);

                GUI.Label(new Rect(xx + 380, yy + 290, 200, 40), strings.f13);
                valor_custo = Formata_numero(pontos_fase);
                GUI.Label(new Rect(xx + 410, yy + 320, 200, 40), valor_custo);
                GUI.Label(new Rect(xx + 380, yy + 360, 200, 40), strings.f14);
                valor_custo = Formata_numero(pontos_total);
                GUI.Label(new Rect(xx + 410, yy + 390, 200, 40), valor_custo);


                if (mapa_atual != 99)
                {
                    GUI.Label(new Rect(xx + 25, yy + 350, 400, 40), strings.f07);

                    GUI.skin = Skin1;
                    if (tem_recorde == 1)
                    {
                        GUI.Label(new Rect(xx + 55, yy + 380, 400, 40), recorde_nome);
                        aux_str = Formata_numero(recorde_atual);
                        GUI.Label(new Rect(xx + 250, yy + 380, 200, 40),
                                   strings.moeda + " " + aux_str);
                    }
                    else
                        GUI.Label(new Rect(xx + 55, yy + 380, 400, 40), strings.f08);
                }


                // The details match the stats window, except that the wood length is passed to
                // Formata_numero without rounding up.
                if (info_obj)
                {
                    xx = xx + 33;
                    yy = yy + 70;

                    GUI.skin = Skin3;

                    // TITULO DO MAPA
                    if (mapa_atual == 99) aux_loadedlevel = strings.custom;
                    {
                        valormenos = 0;

                        if (mapa_atual < 20) aux_loadedlevel = strings.grupo1;
                        if (mapa_atual < 20)
                        {
                            valormenos = mapa_atual;
                            aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                        }

                        if (mapa_atual > 20 && mapa_atual < 40) aux_loadedlevel = strings.grupo2;
                        if (mapa_atual > 20 && mapa_atual < 40)
                        {
                            valormenos = mapa_atual - 20;
                            aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                        }

                        if (mapa_atual > 40 && mapa_atual < 60) aux_loadedlevel = strings.grupo3;
                        if (mapa_atual > 40 && mapa_atual < 60)
                        {
                            valormenos = mapa_atual - 40;
                            aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                        }

                        if (mapa_atual > 60 && mapa_atual < 80) aux_loadedlevel = strings.grupo4;
                        if (mapa_atual > 60 && mapa_atual < 80)
                        {
                            valormenos = mapa_atual - 60;
                            aux_loadedlevel = aux_loadedlevel + " #" + (valormenos);
                        }

                    }

                    if (demo == 1)
                    {
                        if (Application.loadedLevel <= 2)
                            grupo = 1;
                        if (Application.loadedLevel > 2 && Application.loadedLevel <= 4)
                            grupo = 2;
                        if (Application.loadedLevel == 5)
                            grupo = 3;
                        if (Application.loadedLevel == 6)
                            grupo = 4;

                        if (grupo == 1) aux_loadedlevel = strings.grupo1;
                        if (grupo == 2) aux_loadedlevel = strings.grupo2;
                        if (grupo == 3) aux_loadedlevel = strings.grupo3;
                        if (grupo == 4) aux_loadedlevel = strings.grupo4;
                    }
                         

                    GUI.Label(new Rect(xx, yy, 200, 40), aux_loadedlevel);



                    GUI.skin = Skin1;

                    xx = xx + 30;
                    yy = yy + 30;

                    string texto_vao = info_scri.vao_ponte + strings.f09;

                    if (modo_jogo == 2 && mapa_atual != 99)
                    {
                        budget = info_scri.budget;
                        aux_str = string.Format("{0:0,0}", budget);

                        texto_vao = texto_vao + ",  " + strings.moeda + " " + aux_str + strings.f10;
                    }

                    GUI.Label(new Rect(xx, yy, 400, 30), texto_vao);


                    if (mapa_atual != 99)
                    {
                        budget = info_scri.budget;
                        aux_str = Formata_numero(budget);

                        aux_str = strings.m3008 + " " + strings.moeda + " " + aux_str;

                        yy = yy + 20;

                        GUI.Label(new Rect(xx, yy, 400, 30), aux_str);
                    }


                    GUI.skin = Skin2;

                    xx = xx - 30;
                    yy = yy + 25;

                    GUI.Label(new Rect(xx, yy, 200, 30), strings.f11);


                    GUI.skin = Skin11;

                    xx = xx + 20;
                    yy = yy + 10;


                    if (peso_deck > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_deck * conversao_peso);

                        GUI.Label(new Rect(xx, yy, 300, 60), strings.mat4);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        aux_str = Formata_numero(metros_deck * conversao_metro);

                        GUI.Label(new Rect(xx + 220, yy, 300, 60), aux_str + strings.metros);
                    }

                    if (peso_wood > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_wood * conversao_peso);

                        GUI.Label(new Rect(xx, yy, 300, 30), strings.mat1);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        aux_str = Formata_numero(metros_madeira * conversao_metro);
                        GUI.Label(new Rect(xx + 220, yy, 300, 30), aux_str + strings.metros);
                    }

                    if (peso_steel > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_steel * conversao_peso);

                        GUI.Label(new Rect(xx, yy, 300, 30), strings.mat2);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        aux_str = Formata_numero(metros_aco * conversao_metro);
                        GUI.Label(new Rect(xx + 220, yy, 300, 30), aux_str + strings.metros);
                    }

                    if (peso_iron > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_iron * conversao_peso);

                        GUI.Label(new Rect(xx, yy, 300, 30), strings.mat6);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        aux_str = Formata_numero(metros_ferro * conversao_metro);
                        GUI.Label(new Rect(xx + 220, yy, 300, 30), aux_str + strings.metros);
                    }

                    if (peso_cables > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_cables * conversao_peso);

                        GUI.Label(new Rect(xx, yy, 300, 30), strings.mat3);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        aux_str = Formata_numero(metros_cabo * conversao_metro);
                        GUI.Label(new Rect(xx + 220, yy, 300, 30), aux_str + strings.metros);
                    }

                    if (peso_pistoes > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_pistoes * conversao_peso);

                        GUI.Label(new Rect(xx, yy, 300, 30), strings.mat5);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        aux_str = Formata_numero(metros_pistao * conversao_metro);
                        GUI.Label(new Rect(xx + 220, yy, 300, 30), aux_str + strings.metros);
                    }

                    if (peso_concreto > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_concreto * conversao_peso);

                        GUI.Label(new Rect(xx, yy, 300, 30), strings.mat7);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        aux_str = Formata_numero(metros_concreto * conversao_metro);
                        GUI.Label(new Rect(xx + 220, yy, 300, 30), aux_str + strings.metros);
                    }

                    if (peso_suspension > 0)
                    {
                        yy = yy + 20;

                        aux_str = Formata_numero(peso_suspension * conversao_peso);

                        GUI.Label(new Rect(xx, yy, 300, 30), strings.mat8);
                        GUI.Label(new Rect(xx + 120, yy, 300, 60), aux_str + strings.kg);

                        aux_str = Formata_numero(metros_suspension * conversao_metro);
                        GUI.Label(new Rect(xx + 220, yy, 300, 30), aux_str + strings.metros);
                    }

                    yy = yy + 30;
                    GUI.Label(new Rect(xx, yy, 200, 30), strings.m3010);
                    GUI.Label(new Rect(xx + 120, yy, 300, 60), juntas_total + " (+" + juntas_fixas_total + " " + strings.m3011 + ")");

                    if (juntas_total > 0)
                        if (juntas > 0)
                        {
                            GUI.Label(new Rect(xx, yy + 20, 300, 60), strings.m3012);
                            GUI.Label(new Rect(xx + 120, yy + 20, 300, 60), juntas + " (" + quebras + " " + strings.m3013 + ")");
                        }
                }
            }
            #endregion


            #region TELA FINAL DO JOGOS

            // End-of-game window: total points, and the overall rank when rank_geral is not 0.
            // Back sends the menu script to modo_menu 10.
            if (menu_atual == 10)
            {
                if (cursor_obj) cursor_scri.segura_clic = 1;

                GUI.skin = Skin2;
                xx = (Screen.width - 600) / 2;
                yy = (Screen.height - 511) / 2;
                GUI.DrawTexture(new Rect(xx, yy, 600, 511), img_janela1);

                GUI.skin = Skin4;
                GUI.DrawTexture(new Rect(xx + 40, yy + 6, 48, 48), img_venceu01);
                GUI.Label(new Rect(xx + 90, yy + 10, 400, 460), strings.fi00);

                GUI.skin = Skin3;
                aux_hint = strings.hint_back;
                if (GUI.Button(new Rect(xx + 520, yy + 450, 48, 48), new GUIContent(string.Empty, aux_hint)))
                    menu_scri.modo_menu = 10;
                GUI.DrawTexture(new Rect(xx + 520, yy + 450, 48, 48), img_play01);

                xx = xx + 33;
                yy = yy + 78;

                GUI.skin = Skin4;
                GUI.Label(new Rect(xx, yy, 540, 540), strings.fi01);

                yy = yy + 40;
                GUI.skin = Skin3;
                GUI.Label(new Rect(xx, yy, 540, 540), strings.fi02);

                GUI.skin = Skin4;

                yy = yy + 120;
                xx = xx + 40;
                GUI.Label(new Rect(xx, yy, 540, 540), strings.fi03);

                yy = yy + 40;

                // The 0,0 pattern pads to two digits, so 5 points print as 05.
                aux_str = string.Format("{0:0,0}", pontos_total);
                GUI.Label(new Rect(xx + 240, yy, 200, 30),
                            aux_str);

                if (rank_geral != 0)
                {
                    yy = yy + 60;
                    GUI.skin = Skin3;

                    aux_str = string.Format("{0:0,0}", rank_geral);
                    GUI.Label(new Rect(xx, yy, 400, 100), strings.fi04 + " # " + aux_str);
                }


            }


            #endregion


            #region SISTEMA TOOLTIP
            // General tooltip, drawn last so it is on top of everything: 20 right of and 30 above
            // the pointer, pulled left by 15 per character and kept between 10 and Screen.height −
            // 20 vertically.
            GUI.skin = Skin3;
            int g_tmp = (int)(Input.mousePosition.x + 20);
            int g_tmp2 = (int)(Screen.height - Input.mousePosition.y - 30);
            g_htmp = Screen.width - GUI.tooltip.Length * 15;

            if (g_tmp > g_htmp) g_tmp = g_htmp;
            if (g_tmp2 > Screen.height - 20) g_tmp2 = Screen.height - 20;
            if (g_tmp2 < 10) g_tmp2 = 10;

            GUI.skin = Skin2b;
            GUI.Label(new Rect(g_tmp - 2, g_tmp2 + 2, 700, 60), GUI.tooltip);
            GUI.skin = Skin2;
            GUI.Label(new Rect(g_tmp, g_tmp2, 700, 60), GUI.tooltip);

            // A showing tooltip sets area_menu and the cursor flag, so hovering any button counts
            // as being over the interface.
            if (!string.IsNullOrEmpty(GUI.tooltip))
            {
                area_menu = 1;
                if (cursor_obj) cursor_scri.segura_clic = 1;
            }
            else area_menu = 0;
            #endregion

        }

    }
}
