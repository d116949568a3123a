/*
 * Draws the map editor's whole immediate-mode interface each time Unity calls OnGUI, and turns
 * clicks into writes on the class's shared fields. One else-if chain picks a single screen per
 * call: the button that opens the editor, a saving or loading banner, a yes/no question, or the
 * editor with either its open window (menu_atual 1 to 7) or its toolbars (menu_atual 0). Screens
 * hand over through fields: a button sets questao and questao_num, the question screen appears on
 * the next call, and its answer changes menu_atual or salvando or calls Save_terreno,
 * Lista_diretorio, Load_terreno or Apaga_custom.
 */
using System;
using Boo.Lang.Runtime;
using System.IO;
using UnityEngine;


public partial class Terrenos : MonoBehaviour
{
	/// <summary>
	/// Unity can call OnGUI several times per frame, once per GUI event, so every local starts
	/// fresh and every position is recomputed from Screen.width and Screen.height on each call.
	/// GUI.Button returns true only on the event that completes a click, while the drawing calls
	/// run on every pass. Because the branches form one else-if chain, only the first matching
	/// screen is drawn, and only its buttons can be clicked during that call.
	/// </summary>
	public	virtual	void	OnGUI	()
	{
		// tamanho is reused as the x coordinate of whatever element is being placed and aux_Y1 as
		// its y. Both are moved step by step down each panel with += and -=, so inserting a
		// control means shifting every offset that follows it in the same panel.
		var	tamanho	=	10;
		var	aux_X1	=	10;
		var	aux_Y1	=	10;
		// aux_larg and aux_alt hold either a panel's corner or the tooltip position, and
		// grid_menor and grid_maior are reused as panel width and height or as the scroll content
		// height. None of these locals keeps a value from one call to the next.
		var	aux_larg	=	0;
		var	aux_alt	=	0;
		string	aux_tit01	=	string.Empty;
		string	aux_txt01	=	string.Empty;
		var	grid_maior	=	0;
		var	grid_menor	=	0;
		// sobre_menu is cleared on every call and set to 1 further down only while the pointer
		// lies inside one of the editor panels or the close button, so after this call it
		// describes the current pointer position alone.
		sobre_menu	=	0;
		// mapa_editor 0 means the editor is not open. Then only the single entry button is drawn,
		// and a nonzero modo_menu hides even that by returning before anything is drawn.
		if(mapa_editor	==	0)
		{
		// The button's x is Screen.width - 180, lowered by 20 more before drawing, so it sits 200
		// px from the right edge: on a 1280 px wide screen it starts at 1080 and, being 120 px
		// wide, ends 80 px before the edge.
		tamanho	=	Screen.width	-	180;
		aux_Y1	=	5;
		if(modo_menu	!=	0)	{ return; }
		// The entry button is offered only while jogando_custom is 0; otherwise this branch draws
		// nothing at all.
		if(jogando_custom	==	0)
		{
			 // strings is read by property name at run time through the Boo runtime, so each key
			 // used in this method, such as "ed51", must exist as a property of that object; the
			 // returned object is cast to string.
			 aux_str	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed51")));
			tamanho	-=	20;
			// One click switches every cooperating component into editor mode in the same call:
			// this class's own flag and camera first, then the globals, start menu, cursor and
			// game camera objects, each only when its reference is set.
			if(GUI.Button((new Rect(tamanho, aux_Y1, 120f, 30f)), aux_str))
			{
				// This method only ever writes 1 or 2 to som, one write per handled click, and
				// never reads it.
				som	=	2;
				mapa_editor	=	1;
				(camera_editor.camera).enabled	=	true;
				if(globais)
				{
					// GetComponent with a string name gives back a plain Component, so the fields
					// of BGlobais, BStart, BCursor and BCamera are written through the late-bound
					// SetProperty by name instead of through typed references.
					Boo.Lang.Runtime.RuntimeServices.SetProperty((globais.GetComponent("BGlobais")), "mapa_editor", 1);
					Boo.Lang.Runtime.RuntimeServices.SetProperty((globais.GetComponent("BGlobais")), "ligado", 1);
				}
				if(menu_obj)
				{
					Boo.Lang.Runtime.RuntimeServices.SetProperty((menu_obj.GetComponent("BStart")), "modo_menu", 0);
					Boo.Lang.Runtime.RuntimeServices.SetProperty((menu_obj.GetComponent("BStart")), "mapa_editor", 1);
				}
				if(cursor_real)	{ Boo.Lang.Runtime.RuntimeServices.SetProperty((cursor_real.GetComponent("BCursor")), "mapa_editor", 1); }
				if(camera_real)
				{
					// seta_rx is raised only when the game camera's modo_rx reads 1. The
					// comparison goes through EqualityOperator because GetProperty returns the
					// value boxed as object.
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Boo.Lang.Runtime.RuntimeServices.GetProperty((camera_real.GetComponent("BCamera")), "modo_rx"), 1))
					{
						Boo.Lang.Runtime.RuntimeServices.SetProperty((camera_real.GetComponent("BCamera")), "seta_rx", 1);
					}
					Boo.Lang.Runtime.RuntimeServices.SetProperty((camera_real.GetComponent("BCamera")), "mapa_editor", 1);
				}
				{
					// Transform positions are Vector3 structs, so each one is copied, its y
					// changed, and the whole vector assigned back; assigning to
					// transform.position.y directly does not compile in C#. The four area objects
					// are dropped to y -2000 rather than destroyed or disabled.
					var	posicao	=	obj_area1.transform.position;
					posicao.y	=	-2000;
					obj_area1.transform.position	=	posicao;
				}
				{
					var	posicao	=	obj_area1b.transform.position;
					posicao.y	=	-2000;
					obj_area1b.transform.position	=	posicao;
				}
				{
					var	posicao	=	obj_area2.transform.position;
					posicao.y	=	-2000;
					obj_area2.transform.position	=	posicao;
				}
				{
					var	posicao	=	areac.transform.position;
					posicao.y	=	-2000;
					areac.transform.position	=	posicao;
				}
			}
		}
		}
		else	if(salvando	!=	0)
		{
			// salvando 1 and 2 pick different titles, ed52 and ed54, over the same body text ed53.
			// Because this branch comes before the questions and the editor, no window or toolbar
			// is drawn while salvando is nonzero; any other nonzero value shows two empty labels.
			if(salvando	==	1)
			{
				 aux_tit01	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed52")));
				 aux_txt01	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed53")));
			}
			if(salvando	==	2)
			{
				 aux_tit01	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed54")));
				 aux_txt01	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed53")));
			}
			tamanho	=	10;
			aux_Y1	=	30;
			GUI.skin	=	skin4b;
			// Every title, body and tooltip in this method is drawn twice: first with the b skin 2
			// px left and 2 px down, then with the main skin at the exact spot, so the first copy
			// shows as a drop shadow behind the second.
			GUI.Label((new Rect((tamanho	-	2), aux_Y1	+	2, 200f, 50f)), aux_tit01);
			GUI.skin	=	skin4;
			GUI.Label((new Rect(tamanho, aux_Y1, 200f, 50f)), aux_tit01);
			// The body text sits 5 px right of and 30 px below the title, so the pair lands at
			// (10, 30) and (15, 60).
			tamanho	+=	5;
			aux_Y1	+=	30;
			GUI.skin	=	skin1b;
			GUI.Label((new Rect((tamanho	-	2), aux_Y1	+	2, 500f, 40f)), aux_txt01);
			GUI.skin	=	skin1;
			GUI.Label((new Rect(tamanho, aux_Y1, 500f, 40f)), aux_txt01);
		}
		else	if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(questao, 1))
		{
			// questao 1 makes the question screen modal: it comes before the editor branch, so no
			// toolbar or window is drawn or clickable until one of its two buttons clears questao.
			// Centring example: on 1280x720 the 400x300 box starts at (440, 210); integer division
			// drops odd remainders.
			tamanho	=	(Screen.width	-	400)	/	2;
			aux_Y1	=	(Screen.height	-	300)	/	2;
			GUI.DrawTexture((new Rect(tamanho, aux_Y1, 400f, 300f)), img_janela1);
			GUI.skin	=	skin4;
			// Labels whose text comes from strings are invoked through
			// UnityRuntimeServices.Invoke, so the GUI.Label overload is chosen at run time from
			// the actual argument types, here a Rect and the object returned by GetProperty.
			UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect((tamanho	+	140), aux_Y1	+	1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "q00")}, typeof(MonoBehaviour));
			GUI.skin	=	skin3;
			// questao_num picks the question and, below, what yes does: 8 leave the editor, 9
			// start a new map, 10 open the file list, 11 overwrite an existing save, 12 delete the
			// selected file. Any other number shows only the q00 header.
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(questao_num, 8))	{ UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect((tamanho	+	20), aux_Y1	+	50, 320f, 200f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "q08")}, typeof(MonoBehaviour)); }
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(questao_num, 9))	{ UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect((tamanho	+	20), aux_Y1	+	50, 320f, 200f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "q09")}, typeof(MonoBehaviour)); }
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(questao_num, 10))	{ UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect((tamanho	+	20), aux_Y1	+	50, 320f, 200f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "q10")}, typeof(MonoBehaviour)); }
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(questao_num, 11))	{ UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect((tamanho	+	20), aux_Y1	+	50, 320f, 200f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "q11")}, typeof(MonoBehaviour)); }
			// Question 12 appends the selected file name and " ?" to the q12 text; file_sel is
			// filled by the file list in window 6, which is where this question is raised.
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(questao_num, 12))	{ UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect((tamanho	+	20), aux_Y1	+	50, 320f, 200f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "q12"))), file_sel), " ?")}, typeof(MonoBehaviour)); }
			 // The button gets empty text plus a tooltip: it draws nothing itself, the icon drawn
			 // right after it covers the same 48x48 rectangle, and hovering it puts aux_hint into
			 // GUI.tooltip for the tooltip label drawn at the end of this branch.
			 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "cancel")));
			// Cancel, at x + 280, stores answer 1 and closes the question. It always returns to
			// the toolbar, except for question 12, which goes back to the file list (menu_atual 6)
			// so the user can pick again.
			if(GUI.Button((new Rect((tamanho	+	280), aux_Y1	+	200, 48f, 48f)), new GUIContent(string.Empty, aux_hint)))
			{
				questao_resposta	=	1;
				questao	=	0;
				menu_atual	=	0;
				aux_X1	=	0;
				som	=	2;
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(questao_num, 12))	{ menu_atual	=	6; }
			}
			GUI.DrawTexture((new Rect((tamanho	+	280), aux_Y1	+	200, 48f, 48f)), img_nao);
			 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "sim")));
			// Yes, at x + 330, stores answer 2, closes the question and then runs the action for
			// questao_num. The checks below are separate ifs, but questao_num holds one value, so
			// at most one of them runs.
			if(GUI.Button((new Rect((tamanho	+	330), aux_Y1	+	200, 48f, 48f)), new GUIContent(string.Empty, aux_hint)))
			{
				questao_resposta	=	2;
				questao	=	0;
				menu_atual	=	0;
				aux_X1	=	0;
				som	=	2;
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(questao_num, 8))
				{
					if(dados_obj)
					{
						// Before the level change the data object's iniciar_jogo and restart flags
						// are set to 0. The level index stored in mapa_antes_editor is then
						// loaded, or level 1 when that field is 0.
						Boo.Lang.Runtime.RuntimeServices.SetProperty((dados_obj.GetComponent("BDados")), "iniciar_jogo", 0);
						Boo.Lang.Runtime.RuntimeServices.SetProperty((dados_obj.GetComponent("BDados")), "restart", 0);
					}
					if(mapa_antes_editor	!=	0)	{ Application.LoadLevel(mapa_antes_editor); }
					else	{ Application.LoadLevel(1); }
				}
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(questao_num, 9))
				{
					// New map: opens the setup window (menu_atual 1) and clears nome_salvou, so
					// the next save proposes a generated default name instead of the last one
					// used.
					menu_atual	=	1;
					nome_salvou	=	string.Empty;
				}
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(questao_num, 10))
				{
					// Load: the previous selection is cleared so window 6 opens with nothing
					// chosen and its continue button does nothing until a file is clicked.
					// Lista_diretorio runs before menu_atual becomes 6, the window that draws
					// arquivos and arquivos_total.
					file_sel	=	string.Empty;
					escolheu_arquivo	=	0;
					Lista_diretorio();
					menu_atual	=	6;
					nome_salvou	=	string.Empty;
				}
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(questao_num, 11))
				{
					// Overwrite confirmed: takes the same path as saving a new file from window 5:
					// close the windows, show the salvando 1 banner and call Save_terreno.
					menu_atual	=	0;
					salvando	=	1;
					Save_terreno();
				}
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(questao_num, 12))
				{
					// Delete confirmed: the file list stays open and Apaga_custom is started as a
					// coroutine, so its work can continue over later frames while OnGUI keeps
					// drawing.
					menu_atual	=	6;
					StartCoroutine_Auto(Apaga_custom());
				}
			}
			GUI.DrawTexture((new Rect((tamanho	+	330), aux_Y1	+	200, 48f, 48f)), img_sim);
			GUI.skin	=	skin3;
			// Tooltip placement: 20 px right of and 30 px above the pointer. Input.mousePosition
			// counts y up from the bottom while GUI rectangles count down from the top, hence
			// Screen.height - mousePosition.y throughout this method.
			aux_larg	=	((int)(UnityEngine.Input.mousePosition.x	+	20));
			aux_alt	=	((int)((Screen.height	-	UnityEngine.Input.mousePosition.y)	-	30));
			// The right limit reserves 15 px per tooltip character. Example on a 1280 px screen
			// with a 6-character tooltip: the limit is 1280 - 90 = 1190, so a pointer at x 1250
			// (label at 1270) is pulled back to 1190.
			aux_X1	=	((int)((Screen.width	-	(((GUI.tooltip).Length	*	15)))));
			if((((aux_larg	>	aux_X1))))	{ aux_larg	=	((int)(aux_X1)); }
			// Vertically the label is kept between 10 px from the top and 20 px from the bottom;
			// with an empty tooltip the two labels draw nothing.
			if((((aux_alt	>	(((Screen.height	-	20)))))))	{ aux_alt	=	((int)(Screen.height	-	20)); }
			if((((aux_alt	<	(((10)))))))	{ aux_alt	=	10; }
			GUI.skin	=	skin2b;
			GUI.Label((new Rect((aux_larg	-	2), (aux_alt	+	2), 400f, 60f)), GUI.tooltip);
			GUI.skin	=	skin2;
			GUI.Label((new Rect(aux_larg, aux_alt, 400f, 60f)), GUI.tooltip);
			if(!(string.IsNullOrEmpty(GUI.tooltip)))	{ aux_X1	=	1; }
			else	{ aux_X1	=	0; }
		}
		else
		{
			// Object brush warning: with brush_modo 4, nao_obj 1 and sobre_objeto 0, a 64 px
			// img_nao_pode icon is drawn with its lower-left corner at the pointer (GUI y minus
			// 64).
			if(nao_obj	==	1)
			{
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(sobre_objeto, 0))
				{
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 4))
					{
						grid_menor	=	64;
						grid_maior	=	64;
						aux_X1	=	((int)(UnityEngine.Input.mousePosition.x));
						aux_Y1	=	((int)((Screen.height	-	UnityEngine.Input.mousePosition.y)	-	64));
						GUI.DrawTexture((new Rect(aux_X1, aux_Y1, 64f, 64f)), img_nao_pode);
					}
				}
			}
			// Each brush mode gets its heading and an optional hint, but only while no window is
			// open (menu_atual 0); with a window open both strings stay empty and the labels below
			// draw nothing.
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 1))
			{
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 0))
				{
					 aux_tit01	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed55")));
					 aux_txt01	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed56")));
				}
			}
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 2))
			{
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 0))
				{
					 aux_tit01	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed57")));
				}
			}
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 3))
			{
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 0))
				{
					 aux_tit01	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed58")));
					 aux_txt01	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed59")));
				}
			}
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 4))
			{
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 0))
				{
					 aux_tit01	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed60")));
					// Modes 4 and 6 add their hint only when obj_sobre is set and sobre_objeto is
					// 1 or 2 respectively; otherwise the hint line stays empty under the heading.
					if(obj_sobre	&&	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(sobre_objeto, 1))
					{
						 aux_txt01	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed61")));
					}
				}
			}
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 5))
			{
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 0))
				{
					 aux_tit01	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed62")));
				}
			}
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 6))
			{
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 0))
				{
					 aux_tit01	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed63")));
					if(obj_sobre	&&	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(sobre_objeto, 2))
					{
						 aux_txt01	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed64")));
					}
				}
			}
			// Heading at (10, 30) and hint at (15, 60), 700 px wide, drawn with the same shadow
			// pairing as the saving banner and on every call of the editor branch.
			tamanho	=	10;
			aux_Y1	=	30;
			GUI.skin	=	skin4b;
			GUI.Label((new Rect((tamanho	-	2), aux_Y1	+	2, 700f, 50f)), aux_tit01);
			GUI.skin	=	skin4;
			GUI.Label((new Rect(tamanho, aux_Y1, 700f, 50f)), aux_tit01);
			tamanho	+=	5;
			aux_Y1	+=	30;
			GUI.skin	=	skin1b;
			GUI.Label((new Rect((tamanho	-	2), aux_Y1	+	2, 700f, 40f)), aux_txt01);
			GUI.skin	=	skin1;
			GUI.Label((new Rect(tamanho, aux_Y1, 700f, 40f)), aux_txt01);
			// Window 1, new map setup, a 600x511 box centred on screen (at 340, 104 on 1280x720).
			// Its controls write altura_pista, altura_agua, tamanho_rio and mat_num, which the
			// continue button hands over to map creation.
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 1))
			{
				tamanho	=	(Screen.width	-	600)	/	2;
				aux_Y1	=	(Screen.height	-	511)	/	2;
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 600f, 511f)), img_janela1);
				GUI.skin	=	skin4;
				GUI.skin	=	skin3;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "hint_continue")));
				// Continue calls Cria_rio with tamanho_rio, then closes the window and sets
				// iniciou_mapa to 1. tamanho_rio holds the value snapped by the slider code
				// further down on earlier calls.
				if(GUI.Button((new Rect((tamanho	+	520), aux_Y1	+	450, 48f, 48f)), new GUIContent(string.Empty, aux_hint)))
				{
					Cria_rio(tamanho_rio);
					menu_atual	=	0;
					iniciou_mapa	=	1;
					som	=	1;
				}
				GUI.DrawTexture((new Rect((tamanho	+	520), aux_Y1	+	450, 48f, 48f)), img_play01);
				GUI.skin	=	skin3;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "hint_back")));
				if(GUI.Button((new Rect((tamanho	+	460), aux_Y1	+	450, 48f, 48f)), new GUIContent(string.Empty, aux_hint)))
				{
					// Back loads the level the editor was opened from (or level 1) while
					// iniciou_mapa is still 0; once a map has been started it only closes the
					// window.
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(iniciou_mapa, 0))
					{
						if(mapa_antes_editor	!=	0)	{ Application.LoadLevel(mapa_antes_editor); }
						else	{ Application.LoadLevel(1); }
					}
					else	{ menu_atual	=	0; }
					som	=	2;
				}
				GUI.DrawTexture((new Rect((tamanho	+	460), aux_Y1	+	450, 48f, 48f)), img_fechar);
				GUI.skin	=	skin4;
				tamanho	+=	50;
				aux_Y1	+=	80;
				// Content starts 50 px right and 80 px below the box corner; labels then step in
				// 40 px further and 30 px down per row.
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed101")}, typeof(MonoBehaviour));
				GUI.skin	=	skin3;
				tamanho	+=	40;
				aux_Y1	+=	60;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed102"), altura_pista_str)}, typeof(MonoBehaviour));
				aux_Y1	+=	30;
				// altura_pista is a fraction of a 600-unit scale limited to 0.1 to 0.64, and is
				// snapped to whole grid_size steps on every call, so the slider moves in steps
				// rather than freely.
				altura_pista	=	GUI.HorizontalSlider((new Rect((tamanho	+	40), aux_Y1, 340f, 30f)), altura_pista, 0.1f, 0.64f);
				float	dim	=	altura_pista	*	600f;
				var	divisao	=	Convert.ToSingle(0f);
				var	passo_salvo	=	Convert.ToSingle(0f);
				// Snap trace, if grid_size were 10: slider 0.31 gives 186 units, 18.6 steps,
				// rounded to 19, 190 units, so altura_pista becomes 0.3167 and the label shows
				// RoundToInt(190 / 6.4 = 29.69) = 30 followed by the metros string.
				divisao	=	dim	/	grid_size;
				passo_salvo	=	Mathf.Round(divisao)	*	grid_size;
				altura_pista	=	passo_salvo	/	600f;
				dim	=	passo_salvo	/	6.4f;
				dim	=	Mathf.RoundToInt(dim);
				 // The height label is rebuilt after the slider, so the text drawn above it in
				 // this call still shows the value from the previous call.
				 altura_pista_str	=	((string)(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("", dim), ((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "metros"))))));
				aux_Y1	+=	30;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed103"), altura_agua_str)}, typeof(MonoBehaviour));
				aux_Y1	+=	30;
				altura_agua	=	GUI.HorizontalSlider((new Rect((tamanho	+	40), aux_Y1, 340f, 30f)), altura_agua, 0.1f, 0.7f);
				// Water is capped 0.03 below the snapped track height. Example: altura_pista 0.3
				// allows at most 0.27, i.e. 162 units, shown as 162 / 6.4 = 25.3, rounded to 25.
				// Unlike the track height, water is not snapped to grid_size.
				if((((altura_agua	>	((altura_pista	-	0.03f))))))	{ altura_agua	=	altura_pista	-	0.03f; }
				dim	=	altura_agua	*	600f;
				dim	/=	6.4f;
				dim	=	Mathf.RoundToInt(dim);
				 altura_agua_str	=	((string)(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("", dim), ((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "metros"))))));
				aux_Y1	+=	30;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed104"), tamanho_rio_str)}, typeof(MonoBehaviour));
				aux_Y1	+=	30;
				// River width runs from 96 to 320 units and is snapped to a multiple of grid_size;
				// its label runs from 96 / 6.4 = 15 to 320 / 6.4 = 50.
				tamanho_rio	=	GUI.HorizontalSlider((new Rect((tamanho	+	40), aux_Y1, 340f, 30f)), tamanho_rio, 96f, 320f);
				dim	=	tamanho_rio	/	grid_size;
				tamanho_rio	=	Mathf.Round(dim)	*	grid_size;
				dim	=	tamanho_rio	/	6.4f;
				dim	=	Mathf.RoundToInt(dim);
				 tamanho_rio_str	=	((string)(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("", dim), ((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "metros"))))));
				GUI.skin	=	skin3;
				aux_Y1	+=	30;
				// The material heading shows the current mat_num in parentheses after the ed105
				// text.
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed105"), "("), (object)(mat_num)), (object)(")"))}, typeof(MonoBehaviour));
				aux_Y1	+=	30;
				// Eight material buttons 60 px apart, starting 25 px left of the label column. The
				// first four use +0 to +180; the tamanho += 60 steps before the last four combine
				// with the fixed +180, placing them at +240, +300, +360 and +420.
				tamanho	-=	25;
				if(GUI.Button((new Rect(tamanho, aux_Y1, 48f, 48f)), string.Empty))
				{
					mat_num	=	1;
					som	=	1;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 48f, 48f)), img_mat1);
				if(GUI.Button((new Rect((tamanho	+	60), aux_Y1, 48f, 48f)), string.Empty))
				{
					mat_num	=	2;
					som	=	1;
				}
				GUI.DrawTexture((new Rect((tamanho	+	60), aux_Y1, 48f, 48f)), img_mat2);
				if(GUI.Button((new Rect((tamanho	+	120), aux_Y1, 48f, 48f)), string.Empty))
				{
					mat_num	=	3;
					som	=	1;
				}
				GUI.DrawTexture((new Rect((tamanho	+	120), aux_Y1, 48f, 48f)), img_mat3);
				if(GUI.Button((new Rect((tamanho	+	180), aux_Y1, 48f, 48f)), string.Empty))
				{
					mat_num	=	4;
					som	=	1;
				}
				GUI.DrawTexture((new Rect((tamanho	+	180), aux_Y1, 48f, 48f)), img_mat4);
				tamanho	+=	60;
				if(GUI.Button((new Rect((tamanho	+	180), aux_Y1, 48f, 48f)), string.Empty))
				{
					mat_num	=	5;
					som	=	1;
				}
				GUI.DrawTexture((new Rect((tamanho	+	180), aux_Y1, 48f, 48f)), img_mat5);
				tamanho	+=	60;
				if(GUI.Button((new Rect((tamanho	+	180), aux_Y1, 48f, 48f)), string.Empty))
				{
					mat_num	=	6;
					som	=	1;
				}
				GUI.DrawTexture((new Rect((tamanho	+	180), aux_Y1, 48f, 48f)), img_mat6);
				tamanho	+=	60;
				if(GUI.Button((new Rect((tamanho	+	180), aux_Y1, 48f, 48f)), string.Empty))
				{
					mat_num	=	7;
					som	=	1;
				}
				GUI.DrawTexture((new Rect((tamanho	+	180), aux_Y1, 48f, 48f)), img_mat7);
				tamanho	+=	60;
				if(GUI.Button((new Rect((tamanho	+	180), aux_Y1, 48f, 48f)), string.Empty))
				{
					mat_num	=	8;
					som	=	1;
				}
				GUI.DrawTexture((new Rect((tamanho	+	180), aux_Y1, 48f, 48f)), img_mat8);
				// Subtracting the 240 added above returns tamanho to the first button, so desloca
				// = 60 * (mat_num - 1) puts img_sel1 over the chosen one: mat_num 6 gives an
				// offset of 300.
				tamanho	-=	240;
				var	desloca	=	((int)(60	*	((mat_num	-	1))));
				GUI.DrawTexture((new Rect((tamanho	+	desloca), aux_Y1, 48f, 48f)), img_sel1);
			}
			// Window 2, amounts per material: seven rows, each with a label, minus and plus
			// buttons, a slider and an icon. The _dar fields are written here and only displayed
			// in this method.
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 2))
			{
				tamanho	=	(Screen.width	-	600)	/	2;
				aux_Y1	=	(Screen.height	-	511)	/	2;
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 600f, 511f)), img_janela1);
				GUI.skin	=	skin4;
				GUI.skin	=	skin3;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "hint_continue")));
				if(GUI.Button((new Rect((tamanho	+	520), aux_Y1	+	450, 48f, 48f)), new GUIContent(string.Empty, aux_hint)))
				{
					menu_atual	=	0;
					som	=	2;
				}
				GUI.DrawTexture((new Rect((tamanho	+	520), aux_Y1	+	450, 48f, 48f)), img_play01);
				tamanho	+=	40;
				aux_Y1	+=	80;
				GUI.skin	=	skin2;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 520f, 460f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed201")}, typeof(MonoBehaviour));
				// The two steps of 80 and 40 move the rows 160 px right of the box corner, leaving
				// room for the 80 px icons drawn at tamanho - 100.
				tamanho	+=	80;
				GUI.skin	=	skin1;
				tamanho	+=	40;
				aux_Y1	+=	40;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "mat1"), " :  "), (object)(madeira_dar)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "metros"))}, typeof(MonoBehaviour));
				// Order within a row: the label shows the value from the start of the call, minus
				// and plus change it by 1, Clamp restores 0 to 1000 so minus at 0 stays 0, then
				// the slider is drawn with the clamped value. The int cast truncates the slider's
				// float, so 437.8 becomes 437.
				if(GUI.Button((new Rect((tamanho	+	320), aux_Y1, 20f, 20f)), string.Empty))	{ madeira_dar--; }
				if(GUI.Button((new Rect((tamanho	+	360), aux_Y1, 20f, 20f)), string.Empty))	{ madeira_dar++; }
				GUI.DrawTexture((new Rect((tamanho	+	320), aux_Y1	-	5, 24f, 24f)), img_menos);
				GUI.DrawTexture((new Rect((tamanho	+	360), aux_Y1	-	5, 24f, 24f)), img_mais);
				madeira_dar	=	((int)(Mathf.Clamp(Convert.ToSingle(madeira_dar), Convert.ToSingle(0), Convert.ToSingle(1000))));
				aux_Y1	+=	20;
				madeira_dar	=	((int)(GUI.HorizontalSlider((new Rect((tamanho	+	10), aux_Y1, 380f, 20f)), madeira_dar, 0, 1000)));
				madeira_dar	=	((int)Math.Round(Convert.ToDouble((float)madeira_dar),MidpointRounding.AwayFromZero));
				// The icon sits 100 px left of the row and 25 px above the slider, beside the
				// label line.
				GUI.DrawTexture((new Rect((tamanho	-	100), aux_Y1	-	25, 80f, 40f)), img_mate1);
				aux_Y1	+=	20;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "mat2"), " :  "), (object)(aco_dar)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "metros"))}, typeof(MonoBehaviour));
				if(GUI.Button((new Rect((tamanho	+	320), aux_Y1, 20f, 20f)), string.Empty))	{ aco_dar--; }
				if(GUI.Button((new Rect((tamanho	+	360), aux_Y1, 20f, 20f)), string.Empty))	{ aco_dar++; }
				GUI.DrawTexture((new Rect((tamanho	+	320), aux_Y1	-	5, 24f, 24f)), img_menos);
				GUI.DrawTexture((new Rect((tamanho	+	360), aux_Y1	-	5, 24f, 24f)), img_mais);
				aco_dar	=	((int)(Mathf.Clamp(Convert.ToSingle(aco_dar), Convert.ToSingle(0), Convert.ToSingle(1000))));
				aux_Y1	+=	20;
				aco_dar	=	((int)(GUI.HorizontalSlider((new Rect((tamanho	+	10), aux_Y1, 380f, 20f)), aco_dar, 0, 1000)));
				aco_dar	=	((int)Math.Round(Convert.ToDouble((float)aco_dar),MidpointRounding.AwayFromZero));
				GUI.DrawTexture((new Rect((tamanho	-	100), aux_Y1	-	25, 80f, 40f)), img_mate2);
				aux_Y1	+=	20;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "mat6"), " :  "), (object)(ferro_dar)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "metros"))}, typeof(MonoBehaviour));
				if(GUI.Button((new Rect((tamanho	+	320), aux_Y1, 20f, 20f)), string.Empty))	{ ferro_dar--; }
				if(GUI.Button((new Rect((tamanho	+	360), aux_Y1, 20f, 20f)), string.Empty))	{ ferro_dar++; }
				GUI.DrawTexture((new Rect((tamanho	+	320), aux_Y1	-	5, 24f, 24f)), img_menos);
				GUI.DrawTexture((new Rect((tamanho	+	360), aux_Y1	-	5, 24f, 24f)), img_mais);
				ferro_dar	=	((int)(Mathf.Clamp(Convert.ToSingle(ferro_dar), Convert.ToSingle(0), Convert.ToSingle(1000))));
				aux_Y1	+=	20;
				ferro_dar	=	((int)(GUI.HorizontalSlider((new Rect((tamanho	+	10), aux_Y1, 380f, 20f)), ferro_dar, 0, 1000)));
				ferro_dar	=	((int)Math.Round(Convert.ToDouble((float)ferro_dar),MidpointRounding.AwayFromZero));
				GUI.DrawTexture((new Rect((tamanho	-	100), aux_Y1	-	25, 80f, 40f)), img_mate6);
				aux_Y1	+=	20;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "mat3"), " :  "), (object)(cabos_dar)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "metros"))}, typeof(MonoBehaviour));
				if(GUI.Button((new Rect((tamanho	+	320), aux_Y1, 20f, 20f)), string.Empty))	{ cabos_dar--; }
				if(GUI.Button((new Rect((tamanho	+	360), aux_Y1, 20f, 20f)), string.Empty))	{ cabos_dar++; }
				GUI.DrawTexture((new Rect((tamanho	+	320), aux_Y1	-	5, 24f, 24f)), img_menos);
				GUI.DrawTexture((new Rect((tamanho	+	360), aux_Y1	-	5, 24f, 24f)), img_mais);
				cabos_dar	=	((int)(Mathf.Clamp(Convert.ToSingle(cabos_dar), Convert.ToSingle(0), Convert.ToSingle(1000))));
				aux_Y1	+=	20;
				cabos_dar	=	((int)(GUI.HorizontalSlider((new Rect((tamanho	+	10), aux_Y1, 380f, 20f)), cabos_dar, 0, 1000)));
				cabos_dar	=	((int)Math.Round(Convert.ToDouble((float)cabos_dar),MidpointRounding.AwayFromZero));
				GUI.DrawTexture((new Rect((tamanho	-	100), aux_Y1	-	25, 80f, 40f)), img_mate3);
				aux_Y1	+=	20;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "mat5"), " :  "), (object)(pistao_dar)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "metros"))}, typeof(MonoBehaviour));
				if(GUI.Button((new Rect((tamanho	+	320), aux_Y1, 20f, 20f)), string.Empty))	{ pistao_dar--; }
				if(GUI.Button((new Rect((tamanho	+	360), aux_Y1, 20f, 20f)), string.Empty))	{ pistao_dar++; }
				GUI.DrawTexture((new Rect((tamanho	+	320), aux_Y1	-	5, 24f, 24f)), img_menos);
				GUI.DrawTexture((new Rect((tamanho	+	360), aux_Y1	-	5, 24f, 24f)), img_mais);
				// Pistao amounts are limited to 500 instead of 1000; the clamp and the slider both
				// use that bound, so the two agree.
				pistao_dar	=	((int)(Mathf.Clamp(Convert.ToSingle(pistao_dar), Convert.ToSingle(0), Convert.ToSingle(500))));
				aux_Y1	+=	20;
				pistao_dar	=	((int)(GUI.HorizontalSlider((new Rect((tamanho	+	10), aux_Y1, 380f, 20f)), pistao_dar, 0, 500)));
				pistao_dar	=	((int)Math.Round(Convert.ToDouble((float)pistao_dar),MidpointRounding.AwayFromZero));
				GUI.DrawTexture((new Rect((tamanho	-	100), aux_Y1	-	25, 80f, 40f)), img_mate5);
				aux_Y1	+=	20;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "mat7"), " :  "), (object)(concreto_dar)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "metros"))}, typeof(MonoBehaviour));
				if(GUI.Button((new Rect((tamanho	+	320), aux_Y1, 20f, 20f)), string.Empty))	{ concreto_dar--; }
				if(GUI.Button((new Rect((tamanho	+	360), aux_Y1, 20f, 20f)), string.Empty))	{ concreto_dar++; }
				GUI.DrawTexture((new Rect((tamanho	+	320), aux_Y1	-	5, 24f, 24f)), img_menos);
				GUI.DrawTexture((new Rect((tamanho	+	360), aux_Y1	-	5, 24f, 24f)), img_mais);
				concreto_dar	=	((int)(Mathf.Clamp(Convert.ToSingle(concreto_dar), Convert.ToSingle(0), Convert.ToSingle(1000))));
				aux_Y1	+=	20;
				concreto_dar	=	((int)(GUI.HorizontalSlider((new Rect((tamanho	+	10), aux_Y1, 380f, 20f)), concreto_dar, 0, 1000)));
				concreto_dar	=	((int)Math.Round(Convert.ToDouble((float)concreto_dar),MidpointRounding.AwayFromZero));
				GUI.DrawTexture((new Rect((tamanho	-	100), aux_Y1	-	25, 80f, 40f)), img_mate7);
				aux_Y1	+=	20;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "mat8"), " :  "), (object)(suspensao_dar)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "metros"))}, typeof(MonoBehaviour));
				if(GUI.Button((new Rect((tamanho	+	320), aux_Y1, 20f, 20f)), string.Empty))	{ suspensao_dar--; }
				if(GUI.Button((new Rect((tamanho	+	360), aux_Y1, 20f, 20f)), string.Empty))	{ suspensao_dar++; }
				GUI.DrawTexture((new Rect((tamanho	+	320), aux_Y1	-	5, 24f, 24f)), img_menos);
				GUI.DrawTexture((new Rect((tamanho	+	360), aux_Y1	-	5, 24f, 24f)), img_mais);
				suspensao_dar	=	((int)(Mathf.Clamp(Convert.ToSingle(suspensao_dar), Convert.ToSingle(0), Convert.ToSingle(1000))));
				aux_Y1	+=	20;
				suspensao_dar	=	((int)(GUI.HorizontalSlider((new Rect((tamanho	+	10), aux_Y1, 380f, 20f)), suspensao_dar, 0, 1000)));
				suspensao_dar	=	((int)Math.Round(Convert.ToDouble((float)suspensao_dar),MidpointRounding.AwayFromZero));
				GUI.DrawTexture((new Rect((tamanho	-	100), aux_Y1	-	25, 80f, 40f)), img_mate8);
			}
			// Window 3, test settings: seven whole-number counts whose slider bounds match their
			// clamp bounds: quantos_carros, quantos_caminhoes and quantos_tanques 0 to 9,
			// quantos_trens 0 to 4, quantos_navios 0 to 1, quanto_vento and quanto_terremoto 0 to
			// 5.
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 3))
			{
				tamanho	=	(Screen.width	-	600)	/	2;
				aux_Y1	=	(Screen.height	-	511)	/	2;
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 600f, 511f)), img_janela1);
				GUI.skin	=	skin4;
				GUI.skin	=	skin3;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "hint_continue")));
				if(GUI.Button((new Rect((tamanho	+	520), aux_Y1	+	450, 48f, 48f)), new GUIContent(string.Empty, aux_hint)))
				{
					menu_atual	=	0;
					som	=	2;
				}
				GUI.DrawTexture((new Rect((tamanho	+	520), aux_Y1	+	450, 48f, 48f)), img_play01);
				tamanho	+=	40;
				aux_Y1	+=	80;
				GUI.skin	=	skin2;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 520f, 460f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed301")}, typeof(MonoBehaviour));
				tamanho	+=	80;
				GUI.skin	=	skin1;
				tamanho	+=	40;
				aux_Y1	+=	40;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "m2201"), " :  "), (object)(quantos_carros))}, typeof(MonoBehaviour));
				aux_Y1	+=	20;
				// Unlike window 2, the slider runs before the buttons here, so a plus click at 9
				// briefly yields 10 and the clamp below brings it back to 9 within the same call.
				quantos_carros	=	((int)(GUI.HorizontalSlider((new Rect((tamanho	+	40), aux_Y1, 250f, 30f)), quantos_carros, 0, 9)));
				quantos_carros	=	((int)Math.Round(Convert.ToDouble((float)quantos_carros),MidpointRounding.AwayFromZero));
				GUI.DrawTexture((new Rect((tamanho	-	100), aux_Y1	-	25, 80f, 40f)), img_carro);
				if(GUI.Button((new Rect((tamanho	+	320), aux_Y1	-	10, 30f, 30f)), string.Empty))	{ quantos_carros--; }
				if(GUI.Button((new Rect((tamanho	+	360), aux_Y1	-	10, 30f, 30f)), string.Empty))	{ quantos_carros++; }
				GUI.DrawTexture((new Rect((tamanho	+	320), aux_Y1	-	10, 30f, 30f)), img_menos);
				GUI.DrawTexture((new Rect((tamanho	+	360), aux_Y1	-	10, 30f, 30f)), img_mais);
				quantos_carros	=	((int)(Mathf.Clamp(Convert.ToSingle(quantos_carros), Convert.ToSingle(0), Convert.ToSingle(9))));
				aux_Y1	+=	20;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "m2202"), " :  "), (object)(quantos_caminhoes))}, typeof(MonoBehaviour));
				aux_Y1	+=	20;
				quantos_caminhoes	=	((int)(GUI.HorizontalSlider((new Rect((tamanho	+	40), aux_Y1, 250f, 30f)), quantos_caminhoes, 0, 9)));
				quantos_caminhoes	=	((int)Math.Round(Convert.ToDouble((float)quantos_caminhoes),MidpointRounding.AwayFromZero));
				GUI.DrawTexture((new Rect((tamanho	-	100), aux_Y1	-	25, 80f, 40f)), img_caminhao);
				if(GUI.Button((new Rect((tamanho	+	320), aux_Y1	-	10, 30f, 30f)), string.Empty))	{ quantos_caminhoes--; }
				if(GUI.Button((new Rect((tamanho	+	360), aux_Y1	-	10, 30f, 30f)), string.Empty))	{ quantos_caminhoes++; }
				GUI.DrawTexture((new Rect((tamanho	+	320), aux_Y1	-	10, 30f, 30f)), img_menos);
				GUI.DrawTexture((new Rect((tamanho	+	360), aux_Y1	-	10, 30f, 30f)), img_mais);
				quantos_caminhoes	=	((int)(Mathf.Clamp(Convert.ToSingle(quantos_caminhoes), Convert.ToSingle(0), Convert.ToSingle(9))));
				aux_Y1	+=	20;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "m2203"), " :  "), (object)(quantos_trens))}, typeof(MonoBehaviour));
				aux_Y1	+=	20;
				quantos_trens	=	((int)(GUI.HorizontalSlider((new Rect((tamanho	+	40), aux_Y1, 250f, 30f)), quantos_trens, 0, 4)));
				quantos_trens	=	((int)Math.Round(Convert.ToDouble((float)quantos_trens),MidpointRounding.AwayFromZero));
				GUI.DrawTexture((new Rect((tamanho	-	100), aux_Y1	-	25, 80f, 40f)), img_trem);
				if(GUI.Button((new Rect((tamanho	+	320), aux_Y1	-	10, 30f, 30f)), string.Empty))	{ quantos_trens--; }
				if(GUI.Button((new Rect((tamanho	+	360), aux_Y1	-	10, 30f, 30f)), string.Empty))	{ quantos_trens++; }
				GUI.DrawTexture((new Rect((tamanho	+	320), aux_Y1	-	10, 30f, 30f)), img_menos);
				GUI.DrawTexture((new Rect((tamanho	+	360), aux_Y1	-	10, 30f, 30f)), img_mais);
				quantos_trens	=	((int)(Mathf.Clamp(Convert.ToSingle(quantos_trens), Convert.ToSingle(0), Convert.ToSingle(4))));
				aux_Y1	+=	20;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "m2204"), " :  "), (object)(quantos_navios))}, typeof(MonoBehaviour));
				aux_Y1	+=	20;
				// With a range of 0 to 1, the ships slider and buttons act as an on/off switch.
				quantos_navios	=	((int)(GUI.HorizontalSlider((new Rect((tamanho	+	40), aux_Y1, 250f, 30f)), quantos_navios, 0, 1)));
				quantos_navios	=	((int)Math.Round(Convert.ToDouble((float)quantos_navios),MidpointRounding.AwayFromZero));
				GUI.DrawTexture((new Rect((tamanho	-	100), aux_Y1	-	25, 80f, 40f)), img_navio);
				if(GUI.Button((new Rect((tamanho	+	320), aux_Y1	-	10, 30f, 30f)), string.Empty))	{ quantos_navios--; }
				if(GUI.Button((new Rect((tamanho	+	360), aux_Y1	-	10, 30f, 30f)), string.Empty))	{ quantos_navios++; }
				GUI.DrawTexture((new Rect((tamanho	+	320), aux_Y1	-	10, 30f, 30f)), img_menos);
				GUI.DrawTexture((new Rect((tamanho	+	360), aux_Y1	-	10, 30f, 30f)), img_mais);
				quantos_navios	=	((int)(Mathf.Clamp(Convert.ToSingle(quantos_navios), Convert.ToSingle(0), Convert.ToSingle(1))));
				aux_Y1	+=	20;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "m2208"), " :  "), (object)(quantos_tanques))}, typeof(MonoBehaviour));
				aux_Y1	+=	20;
				quantos_tanques	=	((int)(GUI.HorizontalSlider((new Rect((tamanho	+	40), aux_Y1, 250f, 30f)), quantos_tanques, 0, 9)));
				quantos_tanques	=	((int)Math.Round(Convert.ToDouble((float)quantos_tanques),MidpointRounding.AwayFromZero));
				GUI.DrawTexture((new Rect((tamanho	-	100), aux_Y1	-	25, 80f, 40f)), img_tanque);
				if(GUI.Button((new Rect((tamanho	+	320), aux_Y1	-	10, 30f, 30f)), string.Empty))	{ quantos_tanques--; }
				if(GUI.Button((new Rect((tamanho	+	360), aux_Y1	-	10, 30f, 30f)), string.Empty))	{ quantos_tanques++; }
				GUI.DrawTexture((new Rect((tamanho	+	320), aux_Y1	-	10, 30f, 30f)), img_menos);
				GUI.DrawTexture((new Rect((tamanho	+	360), aux_Y1	-	10, 30f, 30f)), img_mais);
				quantos_tanques	=	((int)(Mathf.Clamp(Convert.ToSingle(quantos_tanques), Convert.ToSingle(0), Convert.ToSingle(9))));
				aux_Y1	+=	20;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "m2205"), " :  "), (object)(quanto_vento))}, typeof(MonoBehaviour));
				aux_Y1	+=	20;
				quanto_vento	=	((int)(GUI.HorizontalSlider((new Rect((tamanho	+	40), aux_Y1, 250f, 30f)), quanto_vento, 0, 5)));
				quanto_vento	=	((int)Math.Round(Convert.ToDouble((float)quanto_vento),MidpointRounding.AwayFromZero));
				GUI.DrawTexture((new Rect((tamanho	-	100), aux_Y1	-	25, 80f, 40f)), img_vento);
				if(GUI.Button((new Rect((tamanho	+	320), aux_Y1	-	10, 30f, 30f)), string.Empty))	{ quanto_vento--; }
				if(GUI.Button((new Rect((tamanho	+	360), aux_Y1	-	10, 30f, 30f)), string.Empty))	{ quanto_vento++; }
				GUI.DrawTexture((new Rect((tamanho	+	320), aux_Y1	-	10, 30f, 30f)), img_menos);
				GUI.DrawTexture((new Rect((tamanho	+	360), aux_Y1	-	10, 30f, 30f)), img_mais);
				quanto_vento	=	((int)(Mathf.Clamp(Convert.ToSingle(quanto_vento), Convert.ToSingle(0), Convert.ToSingle(5))));
				aux_Y1	+=	20;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "m2206"), " :  "), (object)(quanto_terremoto))}, typeof(MonoBehaviour));
				aux_Y1	+=	20;
				quanto_terremoto	=	((int)(GUI.HorizontalSlider((new Rect((tamanho	+	40), aux_Y1, 250f, 30f)), quanto_terremoto, 0, 5)));
				quanto_terremoto	=	((int)Math.Round(Convert.ToDouble((float)quanto_terremoto),MidpointRounding.AwayFromZero));
				GUI.DrawTexture((new Rect((tamanho	-	100), aux_Y1	-	25, 80f, 40f)), img_terremoto);
				if(GUI.Button((new Rect((tamanho	+	320), aux_Y1	-	10, 30f, 30f)), string.Empty))	{ quanto_terremoto--; }
				if(GUI.Button((new Rect((tamanho	+	360), aux_Y1	-	10, 30f, 30f)), string.Empty))	{ quanto_terremoto++; }
				GUI.DrawTexture((new Rect((tamanho	+	320), aux_Y1	-	10, 30f, 30f)), img_menos);
				GUI.DrawTexture((new Rect((tamanho	+	360), aux_Y1	-	10, 30f, 30f)), img_mais);
				quanto_terremoto	=	((int)(Mathf.Clamp(Convert.ToSingle(quanto_terremoto), Convert.ToSingle(0), Convert.ToSingle(5))));
			}
			// Window 4, sky and lighting: every control writes RenderSettings (or the sun light)
			// directly, so changes show at once and this window keeps no separate copy to confirm
			// or cancel.
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 4))
			{
				tamanho	=	(Screen.width	-	600)	/	2;
				aux_Y1	=	(Screen.height	-	511)	/	2;
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 600f, 511f)), img_janela1);
				GUI.skin	=	skin4;
				GUI.skin	=	skin3;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "hint_continue")));
				if(GUI.Button((new Rect((tamanho	+	520), aux_Y1	+	450, 48f, 48f)), new GUIContent(string.Empty, aux_hint)))
				{
					menu_atual	=	0;
					som	=	2;
				}
				GUI.DrawTexture((new Rect((tamanho	+	520), aux_Y1	+	450, 48f, 48f)), img_play01);
				tamanho	+=	40;
				aux_Y1	+=	80;
				GUI.skin	=	skin4;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 520f, 460f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed401")}, typeof(MonoBehaviour));
				aux_Y1	+=	40;
				tamanho	+=	20;
				GUI.skin	=	skin3;
				// Seven sky buttons, 70 px apart, each a 64 px button under a 48 px icon; a click
				// stores sky_num and assigns the matching material to RenderSettings.skybox.
				if(GUI.Button((new Rect(tamanho, aux_Y1, 64f, 64f)), string.Empty))
				{
					sky_num	=	1;
					RenderSettings.skybox	=	sky01;
					som	=	1;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 48f, 48f)), img_sky01);
				tamanho	+=	70;
				if(GUI.Button((new Rect(tamanho, aux_Y1, 64f, 64f)), string.Empty))
				{
					sky_num	=	2;
					RenderSettings.skybox	=	sky02;
					som	=	1;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 48f, 48f)), img_sky02);
				tamanho	+=	70;
				if(GUI.Button((new Rect(tamanho, aux_Y1, 64f, 64f)), string.Empty))
				{
					sky_num	=	3;
					RenderSettings.skybox	=	sky03;
					som	=	1;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 48f, 48f)), img_sky03);
				tamanho	+=	70;
				if(GUI.Button((new Rect(tamanho, aux_Y1, 64f, 64f)), string.Empty))
				{
					sky_num	=	4;
					som	=	1;
					RenderSettings.skybox	=	sky04;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 48f, 48f)), img_sky04);
				tamanho	+=	70;
				if(GUI.Button((new Rect(tamanho, aux_Y1, 64f, 64f)), string.Empty))
				{
					sky_num	=	5;
					RenderSettings.skybox	=	sky05;
					som	=	1;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 48f, 48f)), img_sky05);
				tamanho	+=	70;
				if(GUI.Button((new Rect(tamanho, aux_Y1, 64f, 64f)), string.Empty))
				{
					sky_num	=	6;
					RenderSettings.skybox	=	sky06;
					som	=	1;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 48f, 48f)), img_sky06);
				tamanho	+=	70;
				if(GUI.Button((new Rect(tamanho, aux_Y1, 64f, 64f)), string.Empty))
				{
					sky_num	=	7;
					RenderSettings.skybox	=	sky07;
					som	=	1;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 48f, 48f)), img_sky07);
				// Six steps of 70 were added after the first sky button, so subtracting 420 brings
				// tamanho back to its x for the fog controls.
				tamanho	-=	420;
				aux_Y1	+=	70;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 520f, 460f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed402")}, typeof(MonoBehaviour));
				aux_Y1	+=	30;
				// The fog end distance slider reads and writes RenderSettings.fogEndDistance
				// directly, within 500 to 3000.
				RenderSettings.fogEndDistance	=	GUI.HorizontalSlider((new Rect(tamanho, aux_Y1, 200f, 20f)), RenderSettings.fogEndDistance, 500f, 3000f);
				aux_Y1	+=	30;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 520f, 460f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed403")}, typeof(MonoBehaviour));
				aux_Y1	+=	35;
				GUI.Label((new Rect(tamanho, aux_Y1	-	10, 20f, 60f)), "R");
				// Color is a struct, so each channel is written by copying fogColor, changing one
				// component and assigning it back. The channels are written one after another, so
				// the G slider already reads the colour with the new R.
				float	corr	=	GUI.HorizontalSlider((new Rect(tamanho	+	20, aux_Y1, 100f, 10f)), RenderSettings.fogColor.r, 0f, 1f);
				{
					var	cor_nevoa	=	RenderSettings.fogColor;
					cor_nevoa.r	=	corr;
					RenderSettings.fogColor	=	cor_nevoa;
				}
				aux_Y1	+=	20;
				GUI.Label((new Rect(tamanho, aux_Y1	-	10, 20f, 60f)), "G");
				corr	=	GUI.HorizontalSlider((new Rect(tamanho	+	20, aux_Y1, 100f, 10f)), RenderSettings.fogColor.g, 0f, 1f);
				{
					var	cor_nevoa	=	RenderSettings.fogColor;
					cor_nevoa.g	=	corr;
					RenderSettings.fogColor	=	cor_nevoa;
				}
				aux_Y1	+=	20;
				GUI.Label((new Rect(tamanho, aux_Y1	-	10, 20f, 60f)), "B");
				corr	=	GUI.HorizontalSlider((new Rect(tamanho	+	20, aux_Y1, 100f, 10f)), RenderSettings.fogColor.b, 0f, 1f);
				{
					var	cor_nevoa	=	RenderSettings.fogColor;
					cor_nevoa.b	=	corr;
					RenderSettings.fogColor	=	cor_nevoa;
				}
				// GUI.color tints the following DrawTexture, so img_cor1 shows the current fog
				// colour; resetting it to white keeps the later icons untinted.
				GUI.color	=	RenderSettings.fogColor;
				GUI.DrawTexture((new Rect(tamanho	+	140, aux_Y1	-	45, 64f, 64f)), img_cor1);
				GUI.color	=	Color.white;
				// Going back 75 px undoes the 35 + 20 + 20 steps of the RGB rows, so the ambient
				// column's heading lines up with the fog colour heading, 275 px to the right.
				aux_Y1	-=	75;
				tamanho	+=	275;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 520f, 460f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed404")}, typeof(MonoBehaviour));
				aux_Y1	+=	35;
				GUI.Label((new Rect(tamanho, aux_Y1	-	10, 20f, 60f)), "R");
				corr	=	GUI.HorizontalSlider((new Rect(tamanho	+	20, aux_Y1, 100f, 10f)), RenderSettings.ambientLight.r, 0f, 1f);
				{
					var	cor_luz	=	RenderSettings.ambientLight;
					cor_luz.r	=	corr;
					RenderSettings.ambientLight	=	cor_luz;
				}
				aux_Y1	+=	20;
				GUI.Label((new Rect(tamanho, aux_Y1	-	10, 20f, 60f)), "G");
				corr	=	GUI.HorizontalSlider((new Rect(tamanho	+	20, aux_Y1, 100f, 10f)), RenderSettings.ambientLight.g, 0f, 1f);
				{
					var	cor_luz	=	RenderSettings.ambientLight;
					cor_luz.g	=	corr;
					RenderSettings.ambientLight	=	cor_luz;
				}
				aux_Y1	+=	20;
				GUI.Label((new Rect(tamanho, aux_Y1	-	10, 20f, 60f)), "B");
				corr	=	GUI.HorizontalSlider((new Rect(tamanho	+	20, aux_Y1, 100f, 10f)), RenderSettings.ambientLight.b, 0f, 1f);
				{
					var	cor_luz	=	RenderSettings.ambientLight;
					cor_luz.b	=	corr;
					RenderSettings.ambientLight	=	cor_luz;
				}
				GUI.color	=	RenderSettings.ambientLight;
				GUI.DrawTexture((new Rect(tamanho	+	140, aux_Y1	-	45, 64f, 64f)), img_cor1);
				// The sun's light colour is copied from the ambient light on every call while this
				// window is open, not only when a slider moves.
				GUI.color	=	Color.white;
				(sol.light).color	=	RenderSettings.ambientLight;
			}
			// Window 5, save name: a 400x300 box with continue, back and a text field for
			// nome_arquivo.
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 5))
			{
				tamanho	=	(Screen.width	-	400)	/	2;
				aux_Y1	=	(Screen.height	-	300)	/	2;
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 400f, 300f)), img_janela1);
				GUI.skin	=	skin4;
				GUI.skin	=	skin3;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "hint_continue")));
				if(GUI.Button((new Rect((tamanho	+	330), aux_Y1	+	200, 48f, 48f)), new GUIContent(string.Empty, aux_hint)))
				{
					// The full path is diretorio, nome_arquivo and extensao joined as plain
					// strings with no separator added, so diretorio must already end with a path
					// separator.
					string	tit01	=	((string)(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(diretorio, nome_arquivo), extensao)));
					// An existing file raises question 11, with menu_atual left at 5 underneath; a
					// no answer returns to the toolbar and a yes saves. A new name saves right
					// away, with the salvando 1 banner shown while Save_terreno works.
					if(System.IO.File.Exists(tit01))
					{
						UnityEngine.Debug.Log("JA TEM ARQUIVO  - inclui QUESTAO");
						questao	=	1;
						questao_num	=	11;
						questao_resposta	=	0;
						som	=	2;
					}
					else
					{
						menu_atual	=	0;
						salvando	=	1;
						Save_terreno();
					}
					som	=	2;
				}
				GUI.DrawTexture((new Rect((tamanho	+	330), aux_Y1	+	200, 48f, 48f)), img_play01);
				GUI.skin	=	skin3;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "hint_back")));
				if(GUI.Button((new Rect((tamanho	+	280), aux_Y1	+	200, 48f, 48f)), new GUIContent(string.Empty, aux_hint)))
				{
					menu_atual	=	0;
					som	=	2;
				}
				GUI.DrawTexture((new Rect((tamanho	+	280), aux_Y1	+	200, 48f, 48f)), img_fechar);
				tamanho	+=	30;
				aux_Y1	+=	50;
				GUI.skin	=	skin4;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 520f, 460f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed501")}, typeof(MonoBehaviour));
				tamanho	+=	20;
				aux_Y1	+=	40;
				GUI.skin	=	skin3;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 520f, 460f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed502")}, typeof(MonoBehaviour));
				aux_Y1	+=	30;
				// The text field accepts at most 18 characters of typed input.
				nome_arquivo	=	GUI.TextField((new Rect((tamanho	-	20), aux_Y1, 345f, 30f)), nome_arquivo, 18);
			}
			// Window 6, file list: continue loads, the delete button asks first, and back returns
			// to the start choice (window 7) when no map has been started, otherwise to the
			// toolbar.
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 6))
			{
				tamanho	=	(Screen.width	-	600)	/	2;
				aux_Y1	=	(Screen.height	-	511)	/	2;
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 600f, 511f)), img_janela1);
				GUI.skin	=	skin4;
				GUI.skin	=	skin3;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "hint_continue")));
				if(GUI.Button((new Rect((tamanho	+	520), aux_Y1	+	450, 48f, 48f)), new GUIContent(string.Empty, aux_hint)))
				{
					// Continue acts only after a file was clicked: it closes the window, shows the
					// salvando 2 banner and starts Load_terreno as a coroutine. Without a
					// selection it only writes som.
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(escolheu_arquivo, 1))
					{
						menu_atual	=	0;
						salvando	=	2;
						StartCoroutine_Auto(Load_terreno());
						som	=	2;
					}
					else	{ som	=	1; }
				}
				GUI.DrawTexture((new Rect((tamanho	+	520), aux_Y1	+	450, 48f, 48f)), img_play01);
				GUI.skin	=	skin3;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed73")));
				if(GUI.Button((new Rect((tamanho	+	460), aux_Y1	+	450, 48f, 48f)), new GUIContent(string.Empty, aux_hint)))
				{
					// Delete is never immediate: with a file selected it raises question 12, whose
					// yes starts Apaga_custom.
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(escolheu_arquivo, 1))
					{
						som	=	2;
						questao	=	1;
						questao_num	=	12;
						questao_resposta	=	0;
					}
					else	{ som	=	1; }
				}
				GUI.DrawTexture((new Rect((tamanho	+	460), aux_Y1	+	450, 48f, 48f)), img_delete);
				GUI.skin	=	skin3;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "hint_back")));
				if(GUI.Button((new Rect((tamanho	+	400), aux_Y1	+	450, 48f, 48f)), new GUIContent(string.Empty, aux_hint)))
				{
					som	=	2;
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(iniciou_mapa, 0))	{ menu_atual	=	7; }
					else	{ menu_atual	=	0; }
				}
				GUI.DrawTexture((new Rect((tamanho	+	400), aux_Y1	+	450, 48f, 48f)), img_fechar);
				tamanho	+=	40;
				aux_Y1	+=	80;
				GUI.skin	=	skin4;
				// For idioma 6 the heading uses skin2 instead of skin4.
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(idioma, 6))	{ GUI.skin	=	skin2; }
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 520f, 460f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed601")}, typeof(MonoBehaviour));
				tamanho	+=	20;
				aux_Y1	+=	40;
				aux_X1	=	10;
				GUI.skin	=	skin2;
				// The scroll content height is 20 + 35 per file: ten files give 370 against the
				// 250 px view, so the list scrolls; with no files it is 20 and the loop draws
				// nothing.
				grid_menor	=	20;
				grid_menor	+=	arquivos_total	*	35;
				GUI.Box((new Rect(tamanho, aux_Y1, 480f, 250f)), string.Empty);
				string	tit01	=	string.Empty;
				scrollPosition	=	GUI.BeginScrollView((new Rect(tamanho, aux_Y1, 480f, 250f)), scrollPosition, (new Rect(0f, 0f, 380f, grid_menor)));
				// Each entry is an invisible 460x35 button under a label, at y 10, 45, 80 and so
				// on in scroll view coordinates. Clicking one stores its name in file_sel and sets
				// escolheu_arquivo, which enables continue and delete.
				for(var i	=	0; ((i	<	arquivos_total)); i++)
				{
					 tit01	=	((string)(arquivos[i]));
					if(GUI.Button((new Rect(5f, aux_X1, 460f, 35f)), string.Empty))
					{
						file_sel	=	((string)(arquivos[i]));
						som	=	1;
						escolheu_arquivo	=	1;
					}
					GUI.Label((new Rect(10f, aux_X1, 460f, 35f)), tit01);
					aux_X1	+=	35;
				}
				GUI.EndScrollView();
				// The selected name is shown 270 px below the list's top, just under the 250 px
				// box.
				aux_Y1	+=	270;
				GUI.skin	=	skin1;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 520f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed602"), file_sel)}, typeof(MonoBehaviour));
			}
			// Window 7, start choice: a radio pair writes iniciar, 1 for a new map and 0 for
			// loading one, and continue opens window 1 or window 6 accordingly.
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 7))
			{
				tamanho	=	(Screen.width	-	400)	/	2;
				aux_Y1	=	(Screen.height	-	300)	/	2;
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 400f, 300f)), img_janela1);
				GUI.skin	=	skin4;
				GUI.skin	=	skin3;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "hint_continue")));
				if(GUI.Button((new Rect((tamanho	+	330), aux_Y1	+	200, 48f, 48f)), new GUIContent(string.Empty, aux_hint)))
				{
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(iniciar, 1))
					{
						menu_atual	=	1;
					}
					else
					{
						// The load path clears escolheu_arquivo and runs Lista_diretorio before
						// switching to window 6, the same preparation as question 10's yes.
						escolheu_arquivo	=	0;
						Lista_diretorio();
						menu_atual	=	6;
					}
					som	=	2;
				}
				GUI.DrawTexture((new Rect((tamanho	+	330), aux_Y1	+	200, 48f, 48f)), img_play01);
				GUI.skin	=	skin3;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "hint_back")));
				if(GUI.Button((new Rect((tamanho	+	280), aux_Y1	+	200, 48f, 48f)), new GUIContent(string.Empty, aux_hint)))
				{
					som	=	2;
					// Back behaves like window 1's: it leaves the editor while no map has been
					// started, otherwise it only closes the window.
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(iniciou_mapa, 0))
					{
						if(mapa_antes_editor	!=	0)	{ Application.LoadLevel(mapa_antes_editor); }
						else	{ Application.LoadLevel(1); }
					}
					else	{ menu_atual	=	0; }
				}
				GUI.DrawTexture((new Rect((tamanho	+	280), aux_Y1	+	200, 48f, 48f)), img_fechar);
				tamanho	+=	45;
				aux_Y1	+=	50;
				// For idioma 5 the heading is moved 15 px left.
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(idioma, 5))	{ tamanho	-=	15; }
				GUI.skin	=	skin4;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 520f, 460f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed701")}, typeof(MonoBehaviour));
				tamanho	+=	40;
				aux_Y1	+=	40;
				GUI.skin	=	skin3;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 520f, 460f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed702")}, typeof(MonoBehaviour));
				// Each option is a 300x40 invisible button across its label; img_check marks the
				// active option and img_check2 the other, so exactly one is shown checked.
				if(GUI.Button((new Rect((tamanho	-	40), aux_Y1, 300f, 40f)), string.Empty))
				{
					iniciar	=	1;
					som	=	1;
				}
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(iniciar, 1))	{ GUI.DrawTexture((new Rect((tamanho	-	40), aux_Y1	-	5, 40f, 40f)), img_check); }
				else	{ GUI.DrawTexture((new Rect((tamanho	-	40), aux_Y1	-	5, 40f, 40f)), img_check2); }
				aux_Y1	+=	40;
				UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 520f, 460f)), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed703")}, typeof(MonoBehaviour));
				if(GUI.Button((new Rect((tamanho	-	40), aux_Y1, 300f, 40f)), string.Empty))
				{
					iniciar	=	0;
					som	=	1;
				}
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(iniciar, 0))	{ GUI.DrawTexture((new Rect((tamanho	-	40), aux_Y1	-	5, 40f, 40f)), img_check); }
				else	{ GUI.DrawTexture((new Rect((tamanho	-	40), aux_Y1	-	5, 40f, 40f)), img_check2); }
			}
			// menu_atual 0 means no window is open: the bottom toolbar and the panel for the
			// current brush are drawn instead.
			if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 0))
			{
				// seta_mouse is drawn at the pointer only while the pointer is less than 100 px
				// above the bottom edge, inside the 150 px toolbar strip.
				if(!((UnityEngine.Input.mousePosition.y	>=	100)))	{ GUI.DrawTexture((new Rect(UnityEngine.Input.mousePosition.x, (Screen.height	-	UnityEngine.Input.mousePosition.y), 64f, 64f)), seta_mouse); }
				// The strip starts 150 px above the bottom; its height of Screen.height simply
				// runs past the edge.
				GUI.Box((new Rect(0f, (Screen.height	-	150), Screen.width, Screen.height)), string.Empty);
				// Panel for brush 5: 280x70 at (width - 280, height - 220), showing and setting
				// altura_fixa.
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 5))
				{
					GUI.skin	=	skin1;
					tamanho	=	Screen.width	-	280;
					aux_Y1	=	(Screen.height	-	170)	-	50;
					aux_larg	=	280;
					aux_alt	=	70;
					// altura_fixa is shown on the same 600-unit scale as the track height: 0.5
					// gives 300 / 6.4 = 46.9, displayed as 47.
					float	dim_salvo	=	altura_fixa	*	600f;
					dim_salvo	/=	6.4f;
					dim_salvo	=	Mathf.RoundToInt(dim_salvo);
					GUI.Box((new Rect(tamanho, aux_Y1, aux_larg, aux_alt)), string.Empty);
					// Hover test: x, then y, must lie inside the panel for sobre_menu to become 1.
					// The else branches only write 0, which sobre_menu already holds from the
					// reset at the top of the call.
					if((((UnityEngine.Input.mousePosition.x	>=	tamanho))))
					{
						if((((UnityEngine.Input.mousePosition.x	<=	((tamanho	+	aux_larg))))))
						{
							if((((Screen.height	-	UnityEngine.Input.mousePosition.y	>=	aux_Y1))))
							{
								if((((Screen.height	-	UnityEngine.Input.mousePosition.y	<=	((aux_Y1	+	aux_alt))))))	{ sobre_menu	=	1; }
							}
						}
						else	{ sobre_menu	=	0; }
					}
					else	{ sobre_menu	=	0; }
					tamanho	+=	10;
					aux_Y1	+=	10;
					 aux_str	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed70")));
					UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{(new Rect(tamanho, aux_Y1, 400f, 460f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(aux_str, dim_salvo), Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "metros"))}, typeof(MonoBehaviour));
					aux_Y1	+=	30;
					tamanho	+=	10;
					// The label drawn above already shows the value read before this slider.
					altura_fixa	=	GUI.HorizontalSlider((new Rect(tamanho, aux_Y1, 240f, 30f)), altura_fixa, 0f, 1f);
				}
				// Object brush: keeps a preview copy of the chosen prefab, fake_obj, at the cursor
				// and draws the object chooser panel.
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 4))
				{
					// When obj_num changes, the current preview is destroyed; the block below
					// builds a new one whenever fake_obj tests false, so the preview follows the
					// chosen obj_num.
					if(obj_num_atual	!=	obj_num)
					{
						obj_num_atual	=	obj_num;
						UnityEngine.Object.Destroy(fake_obj);
					}
					// The prefab is picked by obj_num: 1 to 16, 201 to 216, 301 to 316 and 401 to
					// 416, one field per value, each instantiated at cursor_obj's position without
					// rotation.
					if(!fake_obj)
					{
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 1))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj01, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 2))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj02, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 3))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj03, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 4))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj04, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 5))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj05, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 6))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj06, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 7))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj07, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 8))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj08, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 9))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj09, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 10))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj10, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 11))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj11, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 12))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj12, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 13))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj13, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 14))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj14, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 15))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj15, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 16))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj16, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 201))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj201, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 202))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj202, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 203))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj203, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 204))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj204, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 205))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj205, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 206))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj206, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 207))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj207, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 208))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj208, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 209))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj209, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 210))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj210, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 211))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj211, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 212))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj212, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 213))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj213, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 214))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj214, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 215))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj215, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 216))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj216, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 301))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj301, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 302))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj302, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 303))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj303, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 304))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj304, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 305))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj305, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 306))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj306, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 307))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj307, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 308))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj308, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 309))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj309, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 310))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj310, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 311))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj311, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 312))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj312, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 313))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj313, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 314))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj314, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 315))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj315, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 316))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj316, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 401))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj401, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 402))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj402, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 403))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj403, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 404))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj404, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 405))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj405, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 406))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj406, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 407))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj407, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 408))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj408, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 409))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj409, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 410))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj410, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 411))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj411, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 412))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj412, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 413))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj413, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 414))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj414, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 415))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj415, (cursor_obj.transform).position, Quaternion.identity))); }
						if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 416))	{ fake_obj	=	((GameObject)(UnityEngine.Object.Instantiate(obj416, (cursor_obj.transform).position, Quaternion.identity))); }
						(fake_obj.collider).isTrigger	=	true;
						// The preview gets a trigger collider, so it gives no collision response,
						// layer 21, a BObj component, and a kinematic rigidbody without gravity,
						// which physics does not move.
						fake_obj.layer	=	((int)(21));
						fake_obj.AddComponent("BObj");
						fake_obj.AddComponent(typeof(Rigidbody));
						(fake_obj.rigidbody).isKinematic	=	true;
						(fake_obj.rigidbody).useGravity	=	false;
						// Every prefab except numbers 7 and 8 is turned 180 degrees about the y
						// axis; 207, 307 and the like are turned too.
						if(obj_num	!=	7	&&	obj_num	!=	8)
						{
							var	corr2	=	fake_obj.transform.eulerAngles.y	+	180;
							{
								var	angulos	=	fake_obj.transform.eulerAngles;
								angulos.y	=	corr2;
								fake_obj.transform.eulerAngles	=	angulos;
							}
						}
					}
					else	{ fake_obj.transform.position	=	(cursor_obj.transform).position; }
					// While the cursor is over an existing object (sobre_objeto nonzero) the
					// preview is dropped to y -1000; the following call moves it back to the
					// cursor first and drops it again if the condition still holds.
					if(sobre_objeto	!=	0)
					{
						var	posicao	=	fake_obj.transform.position;
						posicao.y	=	-1000;
						fake_obj.transform.position	=	posicao;
					}
					// Chooser panel: 650x190 at (width - 650, height - 340), i.e. (630, 380) on
					// 1280x720.
					aux_larg	=	Screen.width	-	650;
					aux_alt	=	(Screen.height	-	260)	-	80;
					grid_menor	=	650;
					grid_maior	=	190;
					GUI.Box((new Rect(aux_larg, aux_alt, grid_menor, grid_maior)), string.Empty);
					// Same hover test as the brush 5 panel; the else branches write the 0
					// sobre_menu already holds.
					if((((UnityEngine.Input.mousePosition.x	>=	aux_larg))))
					{
						if((((UnityEngine.Input.mousePosition.x	<=	((aux_larg	+	grid_menor))))))
						{
							if((((Screen.height	-	UnityEngine.Input.mousePosition.y	>=	aux_alt))))
							{
								if((((Screen.height	-	UnityEngine.Input.mousePosition.y	<=	((aux_alt	+	grid_maior))))))
								{
									sobre_menu	=	1;
								}
								else	{ sobre_menu	=	0; }
							}
							else	{ sobre_menu	=	0; }
						}
						else	{ sobre_menu	=	0; }
					}
					else	{ sobre_menu	=	0; }
					GUI.skin	=	skin1;
					aux_larg	+=	10;
					aux_alt	+=	5;
					 aux_str	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed65")));
					GUI.Label((new Rect(aux_larg, aux_alt, 400f, 460f)), aux_str);
					aux_larg	+=	5;
					aux_alt	+=	30;
					// Button k sets obj_num to k plus 100 times the group for groups 2 and up:
					// group 3, button 5 gives 305, while group 1 keeps 1 to 16, matching the
					// prefab numbers above.
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	1;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj01); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj201); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj301); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj401); }
					// The highlight test accepts all four group forms of the number, so the same
					// slot stays marked across groups.
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 1)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 201)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 301)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 401))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	2;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj02); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj202); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj302); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj402); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 2)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 202)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 302)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 402))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	3;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					// For this slot the group 1 icon is drawn first on every call and the current
					// group's icon is drawn over it.
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj03);
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj03); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj203); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj303); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj403); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 3)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 203)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 303)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 403))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	4;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj04);
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj04); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj204); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj304); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj404); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 4)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 204)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 304)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 404))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	5;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj05);
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj05); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj205); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj305); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj405); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 5)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 205)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 305)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 405))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	6;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj06);
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj06); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj206); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj306); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj406); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 6)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 206)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 306)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 406))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	7;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj07);
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj07); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj207); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj307); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj407); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 7)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 207)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 307)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 407))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	8;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj08);
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj08); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj208); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj308); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj408); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 8)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 208)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 308)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 408))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					// Row wrap: button 8 sits 560 px right of button 1, and -640 then +80 returns
					// aux_larg to button 1's x for the second row, 70 px lower.
					aux_larg	-=	640;
					aux_alt	+=	70;
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	9;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj09);
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj09); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj209); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj309); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj409); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 9)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 209)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 309)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 409))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	10;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj10); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj210); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj310); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj410); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 10)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 210)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 310)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 410))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	11;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj11); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj211); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj311); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj411); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 11)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 211)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 311)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 411))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	12;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj12); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj212); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj312); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj412); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 12)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 212)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 312)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 412))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	13;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj13); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj213); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj313); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj413); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 13)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 213)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 313)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 413))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	14;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj14); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj214); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj314); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj414); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 14)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 214)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 314)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 414))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	15;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj15); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj215); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj315); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj415); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 15)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 215)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 315)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 415))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						obj_num	=	16;
						som	=	1;
						if(grupo_objetos	>=	2)	{ obj_num	+=	grupo_objetos	*	100; }
					}
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj16); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj216); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj316); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 4))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_obj416); }
					if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 16)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 216)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 316)	||	Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj_num, 416))	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
				}
				// Panel for brush 3, tree types: 490x180 at (width - 490, height - 330). Its hover
				// test only ever sets 1.
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 3))
				{
					aux_larg	=	(Screen.width	-	410)	-	80;
					aux_alt	=	(Screen.height	-	260)	-	70;
					grid_menor	=	490;
					grid_maior	=	180;
					GUI.Box((new Rect(aux_larg, aux_alt, grid_menor, grid_maior)), string.Empty);
					if((((UnityEngine.Input.mousePosition.x	>=	aux_larg))))
					{
						if((((UnityEngine.Input.mousePosition.x	<=	((aux_larg	+	grid_menor))))))
						{
							if((((Screen.height	-	UnityEngine.Input.mousePosition.y	>=	aux_alt))))
							{
								if((((Screen.height	-	UnityEngine.Input.mousePosition.y	<=	((aux_alt	+	grid_maior))))))	{ sobre_menu	=	1; }
							}
						}
					}
					GUI.skin	=	skin1;
					aux_larg	+=	10;
					aux_alt	+=	5;
					 aux_str	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed66")));
					GUI.Label((new Rect(aux_larg, aux_alt, 400f, 460f)), aux_str);
					aux_larg	+=	5;
					aux_alt	+=	30;
					// Twelve tree buttons in two rows of six, 80 px apart; arvore_tipo stores the
					// chosen type and img_sel2 marks it.
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						arvore_tipo	=	1;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_arv1);
					if(arvore_tipo == 1)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						arvore_tipo	=	2;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_arv2);
					if(arvore_tipo == 2)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						arvore_tipo	=	3;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_arv3);
					if(arvore_tipo == 3)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						arvore_tipo	=	4;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_arv4);
					if(arvore_tipo == 4)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						arvore_tipo	=	5;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_arv5);
					if(arvore_tipo == 5)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						arvore_tipo	=	6;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_arv6);
					if(arvore_tipo == 6)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					// Button 6 sits 400 px right of button 1, so subtracting 400 starts the second
					// row under the first, 65 px lower.
					aux_larg	-=	400;
					aux_alt	+=	65;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						arvore_tipo	=	7;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_arv7);
					if(arvore_tipo == 7)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						arvore_tipo	=	8;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_arv8);
					if(arvore_tipo == 8)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						arvore_tipo	=	9;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_arv9);
					if(arvore_tipo == 9)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						arvore_tipo	=	10;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_arv10);
					if(arvore_tipo == 10)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						arvore_tipo	=	11;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_arv11);
					if(arvore_tipo == 11)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						arvore_tipo	=	12;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_arv12);
					if(arvore_tipo == 12)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
				}
				// Panel for brush 2, paint: 650x110 at (width - 650, height - 260) with eight
				// material buttons. mat_num is the same field the new map window sets, so a choice
				// in either place shows in both.
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 2))
				{
					aux_larg	=	(Screen.width	-	410)	-	240;
					aux_alt	=	Screen.height	-	260;
					grid_menor	=	650;
					grid_maior	=	110;
					GUI.Box((new Rect(aux_larg, aux_alt, grid_menor, grid_maior)), string.Empty);
					if((((UnityEngine.Input.mousePosition.x	>=	aux_larg))))
					{
						if((((UnityEngine.Input.mousePosition.x	<=	((aux_larg	+	grid_menor))))))
						{
							if((((Screen.height	-	UnityEngine.Input.mousePosition.y	>=	aux_alt))))
							{
								if((((Screen.height	-	UnityEngine.Input.mousePosition.y	<=	((aux_alt	+	grid_maior))))))	{ sobre_menu	=	1; }
							}
						}
					}
					GUI.skin	=	skin1;
					aux_larg	+=	10;
					aux_alt	+=	5;
					 aux_str	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed67")));
					GUI.Label((new Rect(aux_larg, aux_alt, 400f, 460f)), aux_str);
					aux_larg	+=	5;
					aux_alt	+=	30;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						mat_num	=	1;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_mat1);
					if(mat_num == 1)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						mat_num	=	2;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_mat2);
					if(mat_num == 2)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						mat_num	=	3;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_mat3);
					if(mat_num == 3)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						mat_num	=	4;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_mat4);
					if(mat_num == 4)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						mat_num	=	5;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_mat5);
					if(mat_num == 5)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						mat_num	=	6;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_mat6);
					if(mat_num == 6)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						mat_num	=	7;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_mat7);
					if(mat_num == 7)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
					aux_larg	+=	80;
					if(GUI.Button((new Rect(aux_larg, aux_alt, 60f, 60f)), string.Empty))
					{
						mat_num	=	8;
						som	=	1;
					}
					GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_mat8);
					if(mat_num == 8)	{ GUI.DrawTexture((new Rect(aux_larg, aux_alt, 60f, 60f)), img_sel2); }
				}
				GUI.skin	=	skin3;
				// Close button, 50x50 in the top-right corner; hovering it also sets sobre_menu,
				// and clicking it raises question 8 (leave the editor).
				tamanho	=	Screen.width	-	55;
				aux_Y1	=	5;
				if((((UnityEngine.Input.mousePosition.x	>=	tamanho))))
				{
					if((((UnityEngine.Input.mousePosition.x	<=	((tamanho	+	50))))))
					{
						if((((Screen.height	-	UnityEngine.Input.mousePosition.y	>=	aux_Y1))))
						{
							if((((Screen.height	-	UnityEngine.Input.mousePosition.y	<=	((aux_Y1	+	50))))))	{ sobre_menu	=	1; }
						}
					}
				}
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed02")));
				if(GUI.Button((new Rect(tamanho, aux_Y1, 50f, 50f)), new GUIContent(string.Empty, aux_hint)))
				{
					questao	=	1;
					questao_num	=	8;
					questao_resposta	=	0;
					som	=	2;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 50f, 50f)), img_fechar);
				GUI.skin	=	skin3;
				tamanho	=	10;
				aux_Y1	=	Screen.height	-	150;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed01")));
				// Play: switches off BStart's path, hides the previews (fake_obj at y -1000, fake
				// and fake2 at -3000), asks BGlobais to refresh its statistics and then calls
				// Joga_mapa.
				if(GUI.Button((new Rect(tamanho, aux_Y1, 80f, 80f)), new GUIContent(string.Empty, aux_hint)))
				{
					UnityScript.Lang.UnityRuntimeServices.Invoke((menu_obj.GetComponent("BStart")), "desliga_path", new object[0], typeof(MonoBehaviour));
					if(fake_obj)
					{
						var	posicao	=	fake_obj.transform.position;
						posicao.y	=	-1000;
						fake_obj.transform.position	=	posicao;
					}
					if(fake)
					{
						var	posicao	=	fake.transform.position;
						posicao.y	=	-3000;
						fake.transform.position	=	posicao;
					}
					if(fake2)
					{
						var	posicao	=	fake2.transform.position;
						posicao.y	=	-3000;
						fake2.transform.position	=	posicao;
					}
					UnityScript.Lang.UnityRuntimeServices.Invoke((globais.GetComponent("BGlobais")), "Atualiza_estatisticas_delay", new object[0], typeof(MonoBehaviour));
					Joga_mapa();
					som	=	2;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 80f, 80f)), img_play01);
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "p02")));
				// The two camera buttons set TCamera.seta_camera on the editor camera to 1
				// (img_home) or 22 (img_top).
				if(GUI.Button((new Rect(tamanho	+	77, aux_Y1	+	10, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))	{ Boo.Lang.Runtime.RuntimeServices.SetProperty((camera_editor.GetComponent("TCamera")), "seta_camera", 1); }
				GUI.DrawTexture((new Rect(tamanho	+	77, aux_Y1	+	10, 60f, 60f)), img_home);
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "at03")));
				if(GUI.Button((new Rect(tamanho	+	77	+	70, aux_Y1	+	10, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))	{ Boo.Lang.Runtime.RuntimeServices.SetProperty((camera_editor.GetComponent("TCamera")), "seta_camera", 22); }
				GUI.DrawTexture((new Rect(tamanho	+	77	+	70, aux_Y1	+	10, 60f, 60f)), img_top);
				aux_Y1	=	Screen.height	-	70;
				tamanho	+=	7;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed03")));
				// The bottom row, at height - 70 and 70 px apart: reset (question 9), save (window
				// 5), load (question 10) and undo.
				if(GUI.Button((new Rect(tamanho, aux_Y1, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))
				{
					som	=	2;
					questao	=	1;
					questao_num	=	9;
					questao_resposta	=	0;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 60f, 60f)), img_reset);
				aux_Y1	=	Screen.height	-	70;
				tamanho	+=	70;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed13")));
				if(GUI.Button((new Rect(tamanho, aux_Y1, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))
				{
					menu_atual	=	5;
					som	=	2;
					// The save name offered is the last saved name, or the mapa_custom text
					// followed by the date as month-day and the time as hour.minute, each after a
					// space.
					if(nome_salvou	!=	string.Empty)	{ nome_arquivo	=	nome_salvou; }
					else	{ nome_arquivo	=	((string)(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "mapa_custom"), " "), DateTime.Now.ToString("MM-dd")), " "), DateTime.Now.ToString("HH.mm")))); }
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 60f, 60f)), img_save);
				aux_Y1	=	Screen.height	-	70;
				tamanho	+=	70;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed14")));
				if(GUI.Button((new Rect(tamanho, aux_Y1, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))
				{
					questao	=	1;
					questao_num	=	10;
					questao_resposta	=	0;
					som	=	2;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 60f, 60f)), img_load);
				aux_Y1	=	Screen.height	-	70;
				tamanho	+=	70;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "p07")));
				// Undo runs Faz_undo at once, without a question.
				if(GUI.Button((new Rect(tamanho, aux_Y1, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))
				{
					Faz_undo();
					som	=	1;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 60f, 60f)), img_undo);
				tamanho	=	Screen.width	-	20;
				aux_Y1	=	Screen.height	-	90;
				GUI.skin	=	skin1;
				// tamanho ends at width - 150 for the brush sliders; the values assigned just
				// before are replaced here.
				tamanho	-=	130;
				aux_Y1	=	Screen.height	-	120;
				 aux_str	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed68")));
				GUI.Label((new Rect(tamanho, aux_Y1, 200f, 30f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(aux_str, brush));
				aux_Y1	+=	20;
				// Brush size runs from 2 to 100 and the int cast truncates the slider value; the
				// label above shows the value from the start of the call.
				brush	=	((int)(GUI.HorizontalSlider((new Rect(tamanho, aux_Y1, 100f, 30f)), brush, 2, 100)));
				aux_Y1	+=	20;
				// brush_forca stays a float between 1 and 10; only its label is rounded.
				var	potencia	=	Mathf.RoundToInt(brush_forca);
				 aux_str	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed69")));
				GUI.Label((new Rect(tamanho, aux_Y1, 200f, 30f)), Boo.Lang.Runtime.RuntimeServices.op_Addition(aux_str, potencia));
				aux_Y1	+=	20;
				brush_forca	=	GUI.HorizontalSlider((new Rect(tamanho, aux_Y1, 100f, 30f)), brush_forca, 1f, 10f);
				// Tool grid: columns step 70 px left from width - 220, with a top row at height -
				// 140 and a bottom row at height - 70. img_selecao frames the active tool, 5 px
				// larger on each side.
				tamanho	-=	70;
				aux_Y1	=	Screen.height	-	140;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed05")));
				if(GUI.Button((new Rect(tamanho, aux_Y1, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))
				{
					brush_modo	=	2;
					som	=	2;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 60f, 60f)), img_pinta);
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 2))	{ GUI.DrawTexture((new Rect(tamanho	-	5, aux_Y1	-	5, 70f, 70f)), img_selecao); }
				aux_Y1	=	Screen.height	-	70;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed07")));
				if(GUI.Button((new Rect(tamanho, aux_Y1, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))
				{
					brush_modo	=	3;
					som	=	2;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 60f, 60f)), img_arvore);
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 3))	{ GUI.DrawTexture((new Rect(tamanho	-	5, aux_Y1	-	5, 70f, 70f)), img_selecao); }
				tamanho	-=	70;
				aux_Y1	=	Screen.height	-	140;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed06")));
				if(GUI.Button((new Rect(tamanho, aux_Y1, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))
				{
					brush_modo	=	1;
					som	=	2;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 60f, 60f)), img_sobe);
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 1))	{ GUI.DrawTexture((new Rect(tamanho	-	5, aux_Y1	-	5, 70f, 70f)), img_selecao); }
				aux_Y1	=	Screen.height	-	70;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed12")));
				if(GUI.Button((new Rect(tamanho, aux_Y1, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))
				{
					// The anchor tool also sets colocando_ancoras, both in this class and in
					// BGlobais, on the same click.
					brush_modo	=	6;
					colocando_ancoras	=	1;
					Boo.Lang.Runtime.RuntimeServices.SetProperty((globais.GetComponent("BGlobais")), "colocando_ancoras", 1);
					som	=	2;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 60f, 60f)), img_ancora);
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 6))	{ GUI.DrawTexture((new Rect(tamanho	-	5, aux_Y1	-	5, 70f, 70f)), img_selecao); }
				tamanho	-=	70;
				aux_Y1	=	Screen.height	-	140;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed72")));
				if(GUI.Button((new Rect(tamanho, aux_Y1, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))
				{
					brush_modo	=	5;
					som	=	2;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 60f, 60f)), img_fixa);
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 5))	{ GUI.DrawTexture((new Rect(tamanho	-	5, aux_Y1	-	5, 70f, 70f)), img_selecao); }
				aux_Y1	=	Screen.height	-	70;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed09")));
				if(GUI.Button((new Rect(tamanho, aux_Y1, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))
				{
					menu_atual	=	2;
					som	=	2;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 60f, 60f)), img_materiais);
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 2))	{ GUI.DrawTexture((new Rect(tamanho	-	5, aux_Y1	-	5, 70f, 70f)), img_selecao); }
				tamanho	-=	70;
				aux_Y1	=	Screen.height	-	140;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed11")));
				if(GUI.Button((new Rect(tamanho, aux_Y1, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))
				{
					menu_atual	=	4;
					som	=	2;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 60f, 60f)), img_sky);
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 4))	{ GUI.DrawTexture((new Rect(tamanho	-	5, aux_Y1	-	5, 70f, 70f)), img_selecao); }
				aux_Y1	=	Screen.height	-	70;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "obj_grupo1")));
				if(GUI.Button((new Rect(tamanho, aux_Y1, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))
				{
					// Object group buttons switch to brush 4 and move obj_num into the group's
					// range when it lies outside: going to group 1 with 205 selected gives 1.
					brush_modo	=	4;
					som	=	2;
					grupo_objetos	=	1;
					if(obj_num	>	16)	{ obj_num	=	1; }
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 60f, 60f)), img_objetos);
				if((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 4))	&&	(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 1)))	{ GUI.DrawTexture((new Rect(tamanho	-	5, aux_Y1	-	5, 70f, 70f)), img_selecao); }
				tamanho	-=	70;
				aux_Y1	=	Screen.height	-	140;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "ed10")));
				if(GUI.Button((new Rect(tamanho, aux_Y1, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))
				{
					menu_atual	=	3;
					som	=	2;
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 60f, 60f)), img_testes);
				if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(menu_atual, 3))	{ GUI.DrawTexture((new Rect(tamanho	-	5, aux_Y1	-	5, 70f, 70f)), img_selecao); }
				aux_Y1	=	Screen.height	-	70;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "obj_grupo2")));
				if(GUI.Button((new Rect(tamanho, aux_Y1, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))
				{
					brush_modo	=	4;
					som	=	2;
					grupo_objetos	=	2;
					// Group 2 keeps obj_num from 200 to 216 and otherwise resets it to 201; group
					// 3 does the same with 300 to 316 and 301.
					if(obj_num < 200 || obj_num > 216)	{ obj_num	=	201; }
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 60f, 60f)), img_objetos2);
				if((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 4))	&&	(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 2)))	{ GUI.DrawTexture((new Rect(tamanho	-	5, aux_Y1	-	5, 70f, 70f)), img_selecao); }
				tamanho	-=	70;
				aux_Y1	=	Screen.height	-	70;
				 aux_hint	=	((string)(Boo.Lang.Runtime.RuntimeServices.GetProperty(strings, "obj_grupo3")));
				if(GUI.Button((new Rect(tamanho, aux_Y1, 60f, 60f)), new GUIContent(string.Empty, aux_hint)))
				{
					brush_modo	=	4;
					som	=	2;
					grupo_objetos	=	3;
					if(obj_num < 300 || obj_num > 316)	{ obj_num	=	301; }
				}
				GUI.DrawTexture((new Rect(tamanho, aux_Y1, 60f, 60f)), img_objetos3);
				if((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(brush_modo, 4))	&&	(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(grupo_objetos, 3)))	{ GUI.DrawTexture((new Rect(tamanho	-	5, aux_Y1	-	5, 70f, 70f)), img_selecao); }
			}
			// The tooltip is drawn after every window and panel of the editor branch, so it lies
			// on top of them; placement and clamping match the question screen's tooltip.
			aux_larg	=	((int)(UnityEngine.Input.mousePosition.x	+	20));
			aux_alt	=	((int)((Screen.height	-	UnityEngine.Input.mousePosition.y)	-	30));
			aux_X1	=	((int)((Screen.width	-	(((GUI.tooltip).Length	*	15)))));
			if((((aux_larg	>	aux_X1))))	{ aux_larg	=	((int)(aux_X1)); }
			if((((aux_alt	>	(((Screen.height	-	20)))))))	{ aux_alt	=	((int)(Screen.height	-	20)); }
			if((((aux_alt	<	(((10)))))))	{ aux_alt	=	10; }
			GUI.skin	=	skin2b;
			GUI.Label((new Rect((aux_larg	-	2), (aux_alt	+	2), 400f, 60f)), GUI.tooltip);
			GUI.skin	=	skin2;
			GUI.Label((new Rect(aux_larg, aux_alt, 400f, 60f)), GUI.tooltip);
			if(!(string.IsNullOrEmpty(GUI.tooltip)))	{ aux_X1	=	1; }
			else	{ aux_X1	=	0; }
		}
	}
}
