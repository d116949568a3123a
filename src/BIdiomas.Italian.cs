/*
 * Switches the active text set of this component by assigning each listed member of strings_ita
 * into the member of the same name in strings. Seta_ita only reads strings_ita and only writes
 * strings, so the result does not depend on what strings held before the call. Once the method
 * returns, code that reads strings gets the strings_ita values for every member named below.
 * Members of strings that have no line below are left untouched and keep whatever earlier code put
 * in them.
 */
using UnityEngine;

public partial class BIdiomas : MonoBehaviour
{
	/// <summary>
	/// Unity does not call this on its own as a lifecycle message, so it runs only when other code
	/// calls it. Because it is public and virtual, a subclass of BIdiomas can override it, and
	/// calls then run the override instead of this body. The assignments run one after another with
	/// nothing in between, so code that runs after the call returns sees the whole set switched,
	/// not a part of it, unless an assignment throws.
	/// </summary>
	public virtual void Seta_ita()
	{
		// If strings or strings_ita is null, this first member access throws a
		// NullReferenceException before anything is assigned. In that case strings keeps all of
		// its previous values, so both must be set before the first call.
		this.strings.versao = this.strings_ita.versao;
		this.strings.versao = this.strings_ita.versao;
		// Each assignment takes whatever strings_ita holds, null included, and does not fall back
		// to the value strings had before. For example, if strings_ita.nome_jogador is null,
		// strings.nome_jogador is null after the call, even if it held text from an earlier
		// language switch.
		this.strings.nome_jogador = this.strings_ita.nome_jogador;
		this.strings.vazio = this.strings_ita.vazio;
		// The hint_ members listed here are not all of them: hint_mat1 to hint_mat8 follow the mat
		// group, and hint_page5 sits near the end. When you check whether a member is covered,
		// search by its name rather than by its position in this list.
		this.strings.hint_back = this.strings_ita.hint_back;
		this.strings.hint_page1 = this.strings_ita.hint_page1;
		this.strings.hint_page2 = this.strings_ita.hint_page2;
		this.strings.hint_page3 = this.strings_ita.hint_page3;
		this.strings.hint_page4 = this.strings_ita.hint_page4;
		this.strings.hint_play = this.strings_ita.hint_play;
		this.strings.hint_load = this.strings_ita.hint_load;
		this.strings.hint_start = this.strings_ita.hint_start;
		this.strings.hint_loadpro = this.strings_ita.hint_loadpro;
		this.strings.hint_continue = this.strings_ita.hint_continue;
		this.strings.hint_resetoptions = this.strings_ita.hint_resetoptions;
		this.strings.close = this.strings_ita.close;
		this.strings.som = this.strings_ita.som;
		// The m101 to m105 run is not complete here, because m106 is assigned much later, right
		// after ed70. The list is not in numeric order overall, so a number missing from one run
		// may still appear further down.
		this.strings.m101 = this.strings_ita.m101;
		this.strings.m102 = this.strings_ita.m102;
		this.strings.m103 = this.strings_ita.m103;
		this.strings.m104 = this.strings_ita.m104;
		this.strings.m105 = this.strings_ita.m105;
		// Lettered variants such as m204b and m206b to m206d each need their own line. If a new
		// lettered member is added to the type of strings and has no line here, it keeps whatever
		// value it held before this call.
		this.strings.m201 = this.strings_ita.m201;
		this.strings.m202 = this.strings_ita.m202;
		this.strings.m203 = this.strings_ita.m203;
		this.strings.m204 = this.strings_ita.m204;
		this.strings.m204b = this.strings_ita.m204b;
		this.strings.m205 = this.strings_ita.m205;
		this.strings.m206 = this.strings_ita.m206;
		this.strings.m206b = this.strings_ita.m206b;
		this.strings.m206c = this.strings_ita.m206c;
		this.strings.m206d = this.strings_ita.m206d;
		this.strings.m207 = this.strings_ita.m207;
		this.strings.m208 = this.strings_ita.m208;
		this.strings.m208b = this.strings_ita.m208b;
		this.strings.m208c = this.strings_ita.m208c;
		this.strings.m208d = this.strings_ita.m208d;
		this.strings.m301 = this.strings_ita.m301;
		// grupo1 to grupo4 are separate members from obj_grupo1 to obj_grupo3, which are assigned
		// near the end. Changing one set does not affect the other.
		this.strings.grupo1 = this.strings_ita.grupo1;
		this.strings.grupo2 = this.strings_ita.grupo2;
		this.strings.grupo3 = this.strings_ita.grupo3;
		this.strings.grupo4 = this.strings_ita.grupo4;
		this.strings.m401 = this.strings_ita.m401;
		this.strings.m601 = this.strings_ita.m601;
		this.strings.tests = this.strings_ita.tests;
		this.strings.materiais = this.strings_ita.materiais;
		// Eight mat members, mat1 to mat8, are assigned here, and eight hint_mat members,
		// hint_mat1 to hint_mat8, follow a few lines later. Between them come anc, anc2 and mat41
		// to mat43, which fit neither count of eight.
		this.strings.mat1 = this.strings_ita.mat1;
		this.strings.mat2 = this.strings_ita.mat2;
		this.strings.mat3 = this.strings_ita.mat3;
		this.strings.mat4 = this.strings_ita.mat4;
		this.strings.mat5 = this.strings_ita.mat5;
		this.strings.mat6 = this.strings_ita.mat6;
		this.strings.mat7 = this.strings_ita.mat7;
		this.strings.mat8 = this.strings_ita.mat8;
		this.strings.anc = this.strings_ita.anc;
		this.strings.anc2 = this.strings_ita.anc2;
		this.strings.mat41 = this.strings_ita.mat41;
		this.strings.mat42 = this.strings_ita.mat42;
		this.strings.mat43 = this.strings_ita.mat43;
		// hint_mat1 to hint_mat8 run in the same numeric order as mat1 to mat8 above. If a mat
		// member is added, a matching hint_mat line is only present if it is written here by hand.
		this.strings.hint_mat1 = this.strings_ita.hint_mat1;
		this.strings.hint_mat2 = this.strings_ita.hint_mat2;
		this.strings.hint_mat3 = this.strings_ita.hint_mat3;
		this.strings.hint_mat4 = this.strings_ita.hint_mat4;
		this.strings.hint_mat5 = this.strings_ita.hint_mat5;
		this.strings.hint_mat6 = this.strings_ita.hint_mat6;
		this.strings.hint_mat7 = this.strings_ita.hint_mat7;
		this.strings.hint_mat8 = this.strings_ita.hint_mat8;
		this.strings.t_anchor = this.strings_ita.t_anchor;
		this.strings.t_anchor2 = this.strings_ita.t_anchor2;
		// The member named m is copied like every other member, with no special handling.
		this.strings.m = this.strings_ita.m;
		this.strings.m701 = this.strings_ita.m701;
		this.strings.m702 = this.strings_ita.m702;
		this.strings.m801 = this.strings_ita.m801;
		this.strings.m802 = this.strings_ita.m802;
		this.strings.m803 = this.strings_ita.m803;
		this.strings.m804 = this.strings_ita.m804;
		this.strings.m805 = this.strings_ita.m805;
		this.strings.m806 = this.strings_ita.m806;
		this.strings.m807 = this.strings_ita.m807;
		this.strings.m808 = this.strings_ita.m808;
		this.strings.m809 = this.strings_ita.m809;
		this.strings.m810 = this.strings_ita.m810;
		this.strings.m811 = this.strings_ita.m811;
		// After m811 the next name assigned is m815. Only the names written here are updated, so a
		// member of strings with a number in between keeps its earlier value.
		this.strings.m815 = this.strings_ita.m815;
		this.strings.horas = this.strings_ita.horas;
		this.strings.m901 = this.strings_ita.m901;
		this.strings.m1001 = this.strings_ita.m1001;
		this.strings.m1002 = this.strings_ita.m1002;
		this.strings.m1003 = this.strings_ita.m1003;
		this.strings.m1004 = this.strings_ita.m1004;
		this.strings.m1005 = this.strings_ita.m1005;
		this.strings.help = this.strings_ita.help;
		this.strings.options = this.strings_ita.options;
		this.strings.finished = this.strings_ita.finished;
		this.strings.su01 = this.strings_ita.su01;
		this.strings.su02 = this.strings_ita.su02;
		this.strings.su03 = this.strings_ita.su03;
		this.strings.vento1 = this.strings_ita.vento1;
		this.strings.vento2 = this.strings_ita.vento2;
		this.strings.quake01 = this.strings_ita.quake01;
		this.strings.vindo = this.strings_ita.vindo;
		this.strings.grid1 = this.strings_ita.grid1;
		// This mensagem run is mostly in rising order, but mensagem94 to mensagem96 come after
		// ed703, and mensagem97 to mensagem100 come after copy2. Before adding a line for a number
		// that seems missing here, check those later places so the member is not assigned twice.
		this.strings.mensagem01 = this.strings_ita.mensagem01;
		this.strings.mensagem02 = this.strings_ita.mensagem02;
		this.strings.mensagem02b = this.strings_ita.mensagem02b;
		this.strings.mensagem02c = this.strings_ita.mensagem02c;
		this.strings.mensagem03 = this.strings_ita.mensagem03;
		this.strings.mensagem04 = this.strings_ita.mensagem04;
		this.strings.mensagem05 = this.strings_ita.mensagem05;
		this.strings.mensagem06 = this.strings_ita.mensagem06;
		this.strings.mensagem07 = this.strings_ita.mensagem07;
		this.strings.mensagem08 = this.strings_ita.mensagem08;
		this.strings.mensagem09 = this.strings_ita.mensagem09;
		this.strings.mensagem10 = this.strings_ita.mensagem10;
		this.strings.mensagem11 = this.strings_ita.mensagem11;
		this.strings.mensagem12 = this.strings_ita.mensagem12;
		this.strings.mensagem13 = this.strings_ita.mensagem13;
		this.strings.mensagem14 = this.strings_ita.mensagem14;
		this.strings.mensagem15 = this.strings_ita.mensagem15;
		this.strings.mensagem16 = this.strings_ita.mensagem16;
		this.strings.mensagem17 = this.strings_ita.mensagem17;
		this.strings.mensagem50 = this.strings_ita.mensagem50;
		this.strings.mensagem51 = this.strings_ita.mensagem51;
		this.strings.mensagem52 = this.strings_ita.mensagem52;
		this.strings.mensagem53 = this.strings_ita.mensagem53;
		this.strings.mensagem54 = this.strings_ita.mensagem54;
		this.strings.mensagem54a = this.strings_ita.mensagem54a;
		this.strings.mensagem54b = this.strings_ita.mensagem54b;
		this.strings.mensagem54c = this.strings_ita.mensagem54c;
		this.strings.mensagem54d = this.strings_ita.mensagem54d;
		this.strings.mensagem55 = this.strings_ita.mensagem55;
		this.strings.mensagem56 = this.strings_ita.mensagem56;
		this.strings.mensagem57 = this.strings_ita.mensagem57;
		this.strings.mensagem58 = this.strings_ita.mensagem58;
		this.strings.mensagem59 = this.strings_ita.mensagem59;
		this.strings.mensagem60 = this.strings_ita.mensagem60;
		this.strings.mensagem61 = this.strings_ita.mensagem61;
		this.strings.mensagem62 = this.strings_ita.mensagem62;
		this.strings.mensagem63 = this.strings_ita.mensagem63;
		this.strings.mensagem64 = this.strings_ita.mensagem64;
		this.strings.mensagem65 = this.strings_ita.mensagem65;
		// In this run mensagem65 is followed directly by mensagem67.
		this.strings.mensagem67 = this.strings_ita.mensagem67;
		this.strings.mensagem68 = this.strings_ita.mensagem68;
		this.strings.mensagem81 = this.strings_ita.mensagem81;
		this.strings.mensagem82 = this.strings_ita.mensagem82;
		this.strings.mensagem83 = this.strings_ita.mensagem83;
		this.strings.mensagem84 = this.strings_ita.mensagem84;
		this.strings.mensagem85 = this.strings_ita.mensagem85;
		this.strings.mensagem86 = this.strings_ita.mensagem86;
		this.strings.mensagem87 = this.strings_ita.mensagem87;
		this.strings.mensagem88 = this.strings_ita.mensagem88;
		this.strings.mensagem91 = this.strings_ita.mensagem91;
		this.strings.mensagem92 = this.strings_ita.mensagem92;
		this.strings.mensagem93 = this.strings_ita.mensagem93;
		this.strings.mensagem101 = this.strings_ita.mensagem101;
		this.strings.mensagem102 = this.strings_ita.mensagem102;
		this.strings.mensagem103 = this.strings_ita.mensagem103;
		this.strings.mensagem104 = this.strings_ita.mensagem104;
		this.strings.mensagem105 = this.strings_ita.mensagem105;
		this.strings.mensagem106 = this.strings_ita.mensagem106;
		this.strings.mensagem107 = this.strings_ita.mensagem107;
		this.strings.mensagem108 = this.strings_ita.mensagem108;
		this.strings.mensagem109 = this.strings_ita.mensagem109;
		this.strings.mensagem201 = this.strings_ita.mensagem201;
		this.strings.mensagem202 = this.strings_ita.mensagem202;
		this.strings.mensagem203 = this.strings_ita.mensagem203;
		this.strings.mensagem204 = this.strings_ita.mensagem204;
		this.strings.mensagem205 = this.strings_ita.mensagem205;
		this.strings.mensagem206 = this.strings_ita.mensagem206;
		this.strings.mensagem207 = this.strings_ita.mensagem207;
		this.strings.mensagem208 = this.strings_ita.mensagem208;
		this.strings.mensagem209 = this.strings_ita.mensagem209;
		this.strings.mensagem301 = this.strings_ita.mensagem301;
		this.strings.mensagem302 = this.strings_ita.mensagem302;
		this.strings.mensagem303 = this.strings_ita.mensagem303;
		this.strings.mensagem304 = this.strings_ita.mensagem304;
		this.strings.mensagem305 = this.strings_ita.mensagem305;
		this.strings.mensagem401 = this.strings_ita.mensagem401;
		this.strings.mensagem501 = this.strings_ita.mensagem501;
		this.strings.mensagem502 = this.strings_ita.mensagem502;
		this.strings.mensagem503 = this.strings_ita.mensagem503;
		this.strings.mensagem504 = this.strings_ita.mensagem504;
		this.strings.mensagem505 = this.strings_ita.mensagem505;
		this.strings.mensagem506 = this.strings_ita.mensagem506;
		this.strings.mensagem507 = this.strings_ita.mensagem507;
		this.strings.mensagem508 = this.strings_ita.mensagem508;
		this.strings.mensagem509 = this.strings_ita.mensagem509;
		// Four single members, pecas, ton, kg and total, come before the ten numbered p01 to p10.
		this.strings.pecas = this.strings_ita.pecas;
		this.strings.ton = this.strings_ita.ton;
		this.strings.kg = this.strings_ita.kg;
		this.strings.total = this.strings_ita.total;
		this.strings.p01 = this.strings_ita.p01;
		this.strings.p02 = this.strings_ita.p02;
		this.strings.p03 = this.strings_ita.p03;
		this.strings.p04 = this.strings_ita.p04;
		this.strings.p05 = this.strings_ita.p05;
		this.strings.p06 = this.strings_ita.p06;
		this.strings.p07 = this.strings_ita.p07;
		this.strings.p08 = this.strings_ita.p08;
		this.strings.p09 = this.strings_ita.p09;
		this.strings.p10 = this.strings_ita.p10;
		this.strings.next = this.strings_ita.next;
		// m2101 to m2206 come as pairs of a plain name and a d-suffixed name on adjacent lines.
		// Keeping each pair together makes it easy to check that both halves of a pair are
		// assigned.
		this.strings.m2101 = this.strings_ita.m2101;
		this.strings.m2101d = this.strings_ita.m2101d;
		this.strings.m2102 = this.strings_ita.m2102;
		this.strings.m2102d = this.strings_ita.m2102d;
		this.strings.m2103 = this.strings_ita.m2103;
		this.strings.m2103d = this.strings_ita.m2103d;
		this.strings.m2104 = this.strings_ita.m2104;
		this.strings.m2104d = this.strings_ita.m2104d;
		this.strings.m2105 = this.strings_ita.m2105;
		this.strings.m2105d = this.strings_ita.m2105d;
		this.strings.m2201 = this.strings_ita.m2201;
		this.strings.m2201d = this.strings_ita.m2201d;
		this.strings.m2202 = this.strings_ita.m2202;
		this.strings.m2202d = this.strings_ita.m2202d;
		this.strings.m2203 = this.strings_ita.m2203;
		this.strings.m2203d = this.strings_ita.m2203d;
		this.strings.m2204 = this.strings_ita.m2204;
		this.strings.m2204d = this.strings_ita.m2204d;
		this.strings.m2205 = this.strings_ita.m2205;
		this.strings.m2205d = this.strings_ita.m2205d;
		this.strings.m2206 = this.strings_ita.m2206;
		this.strings.m2206d = this.strings_ita.m2206d;
		// The m2207 entries break the pair pattern: they are m2207d1 and m2207d2 followed by
		// m22071 and m22072. These are four distinct names, so all four lines are needed.
		this.strings.m2207d1 = this.strings_ita.m2207d1;
		this.strings.m2207d2 = this.strings_ita.m2207d2;
		this.strings.m22071 = this.strings_ita.m22071;
		this.strings.m22072 = this.strings_ita.m22072;
		this.strings.m2208 = this.strings_ita.m2208;
		this.strings.m2208d = this.strings_ita.m2208d;
		this.strings.slower = this.strings_ita.slower;
		this.strings.faster = this.strings_ita.faster;
		this.strings.falhou = this.strings_ita.falhou;
		this.strings.edit = this.strings_ita.edit;
		this.strings.j01 = this.strings_ita.j01;
		this.strings.j02 = this.strings_ita.j02;
		// s01 to s07 is a run of seven.
		this.strings.s01 = this.strings_ita.s01;
		this.strings.s02 = this.strings_ita.s02;
		this.strings.s03 = this.strings_ita.s03;
		this.strings.s04 = this.strings_ita.s04;
		this.strings.s05 = this.strings_ita.s05;
		this.strings.s06 = this.strings_ita.s06;
		this.strings.s07 = this.strings_ita.s07;
		// m3001 to m3013 is a run of thirteen with no gaps, followed by the single member metros.
		this.strings.m3001 = this.strings_ita.m3001;
		this.strings.m3002 = this.strings_ita.m3002;
		this.strings.m3003 = this.strings_ita.m3003;
		this.strings.m3004 = this.strings_ita.m3004;
		this.strings.m3005 = this.strings_ita.m3005;
		this.strings.m3006 = this.strings_ita.m3006;
		this.strings.m3007 = this.strings_ita.m3007;
		this.strings.m3008 = this.strings_ita.m3008;
		this.strings.m3009 = this.strings_ita.m3009;
		this.strings.m3010 = this.strings_ita.m3010;
		this.strings.m3011 = this.strings_ita.m3011;
		this.strings.m3012 = this.strings_ita.m3012;
		this.strings.m3013 = this.strings_ita.m3013;
		this.strings.metros = this.strings_ita.metros;
		// m5001 to m5007 follow the same plain-and-d pattern as the m2101 run. m5001b and m5001bd
		// are assigned separately near the end, after mapa_custom.
		this.strings.m5001 = this.strings_ita.m5001;
		this.strings.m5001d = this.strings_ita.m5001d;
		this.strings.m5002 = this.strings_ita.m5002;
		this.strings.m5002d = this.strings_ita.m5002d;
		this.strings.m5003 = this.strings_ita.m5003;
		this.strings.m5003d = this.strings_ita.m5003d;
		this.strings.m5004 = this.strings_ita.m5004;
		this.strings.m5004d = this.strings_ita.m5004d;
		this.strings.m5005 = this.strings_ita.m5005;
		this.strings.m5005d = this.strings_ita.m5005d;
		this.strings.m5006 = this.strings_ita.m5006;
		this.strings.m5006d = this.strings_ita.m5006d;
		this.strings.m5007 = this.strings_ita.m5007;
		this.strings.m5007d = this.strings_ita.m5007d;
		// r01 to r05 here, then f01 to f11. f12 to f14 are not in this run; they are assigned
		// after m106 further down.
		this.strings.r01 = this.strings_ita.r01;
		this.strings.r02 = this.strings_ita.r02;
		this.strings.r03 = this.strings_ita.r03;
		this.strings.r04 = this.strings_ita.r04;
		this.strings.r05 = this.strings_ita.r05;
		this.strings.f01 = this.strings_ita.f01;
		this.strings.f02 = this.strings_ita.f02;
		this.strings.f03 = this.strings_ita.f03;
		this.strings.f04 = this.strings_ita.f04;
		this.strings.f05 = this.strings_ita.f05;
		this.strings.f06 = this.strings_ita.f06;
		this.strings.f07 = this.strings_ita.f07;
		this.strings.f08 = this.strings_ita.f08;
		this.strings.f09 = this.strings_ita.f09;
		this.strings.f10 = this.strings_ita.f10;
		this.strings.f11 = this.strings_ita.f11;
		this.strings.del = this.strings_ita.del;
		this.strings.sair = this.strings_ita.sair;
		this.strings.pausa = this.strings_ita.pausa;
		this.strings.ju01 = this.strings_ita.ju01;
		this.strings.ju02 = this.strings_ita.ju02;
		this.strings.screenshot = this.strings_ita.screenshot;
		// at01 to at04 and sel01 to sel06 are two plain runs of four and six.
		this.strings.at01 = this.strings_ita.at01;
		this.strings.at02 = this.strings_ita.at02;
		this.strings.at03 = this.strings_ita.at03;
		this.strings.at04 = this.strings_ita.at04;
		this.strings.sel01 = this.strings_ita.sel01;
		this.strings.sel02 = this.strings_ita.sel02;
		this.strings.sel03 = this.strings_ita.sel03;
		this.strings.sel04 = this.strings_ita.sel04;
		this.strings.sel05 = this.strings_ita.sel05;
		this.strings.sel06 = this.strings_ita.sel06;
		// m2001 to m2004 and m6001 to m6005 use the plain-and-d pairing again, with two lines for
		// each number.
		this.strings.m2001 = this.strings_ita.m2001;
		this.strings.m2001d = this.strings_ita.m2001d;
		this.strings.m2002 = this.strings_ita.m2002;
		this.strings.m2002d = this.strings_ita.m2002d;
		this.strings.m2003 = this.strings_ita.m2003;
		this.strings.m2003d = this.strings_ita.m2003d;
		this.strings.m2004 = this.strings_ita.m2004;
		this.strings.m2004d = this.strings_ita.m2004d;
		this.strings.m6001 = this.strings_ita.m6001;
		this.strings.m6001d = this.strings_ita.m6001d;
		this.strings.m6002 = this.strings_ita.m6002;
		this.strings.m6002d = this.strings_ita.m6002d;
		this.strings.m6003 = this.strings_ita.m6003;
		this.strings.m6003d = this.strings_ita.m6003d;
		this.strings.m6004 = this.strings_ita.m6004;
		this.strings.m6004d = this.strings_ita.m6004d;
		this.strings.m6005 = this.strings_ita.m6005;
		this.strings.m6005d = this.strings_ita.m6005d;
		// e01 to e03 are here, while e01b is assigned after mensagem100. The q members are spread
		// out in the same way: q00, q00b and q01 to q06 here, then q07, q08 to q10, q11, and q12
		// to q13 at separate later points.
		this.strings.e01 = this.strings_ita.e01;
		this.strings.e02 = this.strings_ita.e02;
		this.strings.e03 = this.strings_ita.e03;
		this.strings.q00 = this.strings_ita.q00;
		this.strings.q00b = this.strings_ita.q00b;
		this.strings.q01 = this.strings_ita.q01;
		this.strings.q02 = this.strings_ita.q02;
		this.strings.q03 = this.strings_ita.q03;
		this.strings.q04 = this.strings_ita.q04;
		this.strings.q05 = this.strings_ita.q05;
		this.strings.q06 = this.strings_ita.q06;
		this.strings.sim = this.strings_ita.sim;
		this.strings.cancel = this.strings_ita.cancel;
		this.strings.exit = this.strings_ita.exit;
		this.strings.pro01 = this.strings_ita.pro01;
		this.strings.pro02 = this.strings_ita.pro02;
		// The st members do not form one run. st00 to st02 come first, then stq1 to stq3, then
		// st03, then id1 to id8, then st04. The assignments do not depend on each other, so this
		// order has no effect on the result.
		this.strings.st00 = this.strings_ita.st00;
		this.strings.st01 = this.strings_ita.st01;
		this.strings.st02 = this.strings_ita.st02;
		this.strings.stq1 = this.strings_ita.stq1;
		this.strings.stq2 = this.strings_ita.stq2;
		this.strings.stq3 = this.strings_ita.stq3;
		this.strings.st03 = this.strings_ita.st03;
		this.strings.id1 = this.strings_ita.id1;
		this.strings.id2 = this.strings_ita.id2;
		this.strings.id3 = this.strings_ita.id3;
		this.strings.id4 = this.strings_ita.id4;
		this.strings.id5 = this.strings_ita.id5;
		this.strings.id6 = this.strings_ita.id6;
		this.strings.id7 = this.strings_ita.id7;
		this.strings.id8 = this.strings_ita.id8;
		this.strings.st04 = this.strings_ita.st04;
		// ed01 to ed14 come first, followed by the ed101, ed201, ed301, ed401, ed501, ed601 and
		// ed701 runs. The two-digit ed51 to ed73 are assigned later in two separate places.
		this.strings.ed01 = this.strings_ita.ed01;
		this.strings.ed02 = this.strings_ita.ed02;
		this.strings.ed03 = this.strings_ita.ed03;
		this.strings.ed04 = this.strings_ita.ed04;
		this.strings.ed05 = this.strings_ita.ed05;
		this.strings.ed06 = this.strings_ita.ed06;
		this.strings.ed07 = this.strings_ita.ed07;
		this.strings.ed08 = this.strings_ita.ed08;
		this.strings.ed09 = this.strings_ita.ed09;
		this.strings.ed10 = this.strings_ita.ed10;
		this.strings.ed11 = this.strings_ita.ed11;
		this.strings.ed12 = this.strings_ita.ed12;
		this.strings.ed13 = this.strings_ita.ed13;
		this.strings.ed14 = this.strings_ita.ed14;
		this.strings.ed101 = this.strings_ita.ed101;
		this.strings.ed102 = this.strings_ita.ed102;
		this.strings.ed103 = this.strings_ita.ed103;
		this.strings.ed104 = this.strings_ita.ed104;
		this.strings.ed105 = this.strings_ita.ed105;
		this.strings.ed201 = this.strings_ita.ed201;
		this.strings.ed301 = this.strings_ita.ed301;
		this.strings.ed401 = this.strings_ita.ed401;
		this.strings.ed402 = this.strings_ita.ed402;
		this.strings.ed403 = this.strings_ita.ed403;
		this.strings.ed404 = this.strings_ita.ed404;
		this.strings.ed501 = this.strings_ita.ed501;
		this.strings.ed502 = this.strings_ita.ed502;
		this.strings.ed601 = this.strings_ita.ed601;
		this.strings.ed602 = this.strings_ita.ed602;
		this.strings.ed603 = this.strings_ita.ed603;
		this.strings.ed701 = this.strings_ita.ed701;
		this.strings.ed702 = this.strings_ita.ed702;
		this.strings.ed703 = this.strings_ita.ed703;
		// custom, vento_nivel, terremoto_nivel and unlocked are single members placed between the
		// ed runs and the late mensagem lines.
		this.strings.custom = this.strings_ita.custom;
		this.strings.vento_nivel = this.strings_ita.vento_nivel;
		this.strings.terremoto_nivel = this.strings_ita.terremoto_nivel;
		this.strings.unlocked = this.strings_ita.unlocked;
		// mensagem94 to mensagem96 belong numerically to the earlier mensagem run but are written
		// here. Their position has no effect on the result.
		this.strings.mensagem94 = this.strings_ita.mensagem94;
		this.strings.mensagem95 = this.strings_ita.mensagem95;
		this.strings.mensagem96 = this.strings_ita.mensagem96;
		this.strings.q07 = this.strings_ita.q07;
		// ed51 to ed70 are twenty consecutive members. ed71 to ed73 continue the numbering but
		// come after pausa2.
		this.strings.ed51 = this.strings_ita.ed51;
		this.strings.ed52 = this.strings_ita.ed52;
		this.strings.ed53 = this.strings_ita.ed53;
		this.strings.ed54 = this.strings_ita.ed54;
		this.strings.ed55 = this.strings_ita.ed55;
		this.strings.ed56 = this.strings_ita.ed56;
		this.strings.ed57 = this.strings_ita.ed57;
		this.strings.ed58 = this.strings_ita.ed58;
		this.strings.ed59 = this.strings_ita.ed59;
		this.strings.ed60 = this.strings_ita.ed60;
		this.strings.ed61 = this.strings_ita.ed61;
		this.strings.ed62 = this.strings_ita.ed62;
		this.strings.ed63 = this.strings_ita.ed63;
		this.strings.ed64 = this.strings_ita.ed64;
		this.strings.ed65 = this.strings_ita.ed65;
		this.strings.ed66 = this.strings_ita.ed66;
		this.strings.ed67 = this.strings_ita.ed67;
		this.strings.ed68 = this.strings_ita.ed68;
		this.strings.ed69 = this.strings_ita.ed69;
		this.strings.ed70 = this.strings_ita.ed70;
		// m106 continues the m101 to m105 run from the top, and f12 to f14 continue f01 to f11.
		this.strings.m106 = this.strings_ita.m106;
		this.strings.f12 = this.strings_ita.f12;
		this.strings.f13 = this.strings_ita.f13;
		this.strings.f14 = this.strings_ita.f14;
		this.strings.wr1 = this.strings_ita.wr1;
		this.strings.wr2 = this.strings_ita.wr2;
		this.strings.wr3 = this.strings_ita.wr3;
		this.strings.wr4 = this.strings_ita.wr4;
		// pagina, records, ante_page, prox_page and lista_rank1 to lista_rank3 are assigned as a
		// block of their own.
		this.strings.pagina = this.strings_ita.pagina;
		this.strings.records = this.strings_ita.records;
		this.strings.ante_page = this.strings_ita.ante_page;
		this.strings.prox_page = this.strings_ita.prox_page;
		this.strings.lista_rank1 = this.strings_ita.lista_rank1;
		this.strings.lista_rank2 = this.strings_ita.lista_rank2;
		this.strings.lista_rank3 = this.strings_ita.lista_rank3;
		// fi00 to fi04 is a run of five.
		this.strings.fi00 = this.strings_ita.fi00;
		this.strings.fi01 = this.strings_ita.fi01;
		this.strings.fi02 = this.strings_ita.fi02;
		this.strings.fi03 = this.strings_ita.fi03;
		this.strings.fi04 = this.strings_ita.fi04;
		this.strings.moeda = this.strings_ita.moeda;
		this.strings.sem_recorde = this.strings_ita.sem_recorde;
		this.strings.q08 = this.strings_ita.q08;
		this.strings.q09 = this.strings_ita.q09;
		this.strings.q10 = this.strings_ita.q10;
		// efeitos and sombra are single members copied the same way, with no special handling.
		this.strings.efeitos = this.strings_ita.efeitos;
		this.strings.sombra = this.strings_ita.sombra;
		this.strings.copy1 = this.strings_ita.copy1;
		this.strings.copy2 = this.strings_ita.copy2;
		// mensagem97 to mensagem100 continue the numbering from mensagem94 to mensagem96.
		this.strings.mensagem97 = this.strings_ita.mensagem97;
		this.strings.mensagem98 = this.strings_ita.mensagem98;
		this.strings.mensagem99 = this.strings_ita.mensagem99;
		this.strings.mensagem100 = this.strings_ita.mensagem100;
		this.strings.e01b = this.strings_ita.e01b;
		this.strings.q11 = this.strings_ita.q11;
		this.strings.pausa2 = this.strings_ita.pausa2;
		// ed71 to ed73 finish the two-digit ed numbering begun at ed51, split off by the mensagem,
		// e01b, q11 and pausa2 lines.
		this.strings.ed71 = this.strings_ita.ed71;
		this.strings.ed72 = this.strings_ita.ed72;
		this.strings.ed73 = this.strings_ita.ed73;
		this.strings.q12 = this.strings_ita.q12;
		this.strings.q13 = this.strings_ita.q13;
		// mapa_custom is followed by m5001b and m5001bd. These are separate members from m5001 and
		// m5001d above and each needs its own line.
		this.strings.mapa_custom = this.strings_ita.mapa_custom;
		this.strings.m5001b = this.strings_ita.m5001b;
		this.strings.m5001bd = this.strings_ita.m5001bd;
		this.strings.pp1 = this.strings_ita.pp1;
		this.strings.pp2 = this.strings_ita.pp2;
		this.strings.del_susp = this.strings_ita.del_susp;
		// The three page5 members, help_titulo_page5, hint_page5 and help_page5, are assigned
		// together here rather than with hint_page1 to hint_page4 at the top.
		this.strings.help_titulo_page5 = this.strings_ita.help_titulo_page5;
		this.strings.hint_page5 = this.strings_ita.hint_page5;
		this.strings.help_page5 = this.strings_ita.help_page5;
		this.strings.obj_grupo1 = this.strings_ita.obj_grupo1;
		this.strings.obj_grupo2 = this.strings_ita.obj_grupo2;
		this.strings.obj_grupo3 = this.strings_ita.obj_grupo3;
		this.strings.demo01 = this.strings_ita.demo01;
		// This is the last assignment. The method returns without calling anything else, so
		// whatever shows this text has to read strings again after the call to pick up the new
		// values.
		this.strings.instala01 = this.strings_ita.instala01;
	}
}
