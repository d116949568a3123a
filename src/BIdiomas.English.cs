/*
 * Overwrites members of strings with the same-named members of strings_eng, so anything that reads
 * strings afterwards gets the strings_eng values. Seta_eng is one long run of assignments with no
 * branches, loops, arguments or return value, and blank lines only group related names. Each
 * assignment reads one member of strings_eng and writes the member of strings with the identical
 * name. Nothing reads strings here, so the order of the lines never changes the outcome. Members
 * of strings that the method does not name keep whatever value they held before the call.
 */
using UnityEngine;

public partial class BIdiomas: MonoBehaviour
{
	/// <summary>
	/// Virtual, so a subclass can replace or extend this copy. It reads only strings_eng, so as
	/// long as strings_eng is not reassigned between calls, running it again puts the same values
	/// back into strings.
	/// </summary>
	public virtual void Seta_eng()
	{
		// Version text comes first. Every later group follows the same pattern: left side in
		// strings, right side in strings_eng, with the same member name on both sides.
		strings.versao = strings_eng.versao;
		
		strings.versao = strings_eng.versao;
		// Because each target depends only on its own source member, a line can be moved, or a new
		// one inserted anywhere in the method, without affecting any other entry.
		strings.nome_jogador = strings_eng.nome_jogador;
		strings.vazio = strings_eng.vazio;
		// Only hint_page1 to hint_page4 are copied in this block. hint_page5 is set much further
		// down, beside help_titulo_page5 and help_page5, so searching for a page's hint means
		// scanning the whole method.
		strings.hint_back = strings_eng.hint_back;
		strings.hint_page1 = strings_eng.hint_page1;
		strings.hint_page2 = strings_eng.hint_page2;
		strings.hint_page3 = strings_eng.hint_page3;
		strings.hint_page4 = strings_eng.hint_page4;
		strings.hint_play = strings_eng.hint_play;
		strings.hint_load = strings_eng.hint_load;
		strings.hint_start = strings_eng.hint_start;
		strings.hint_loadpro = strings_eng.hint_loadpro;
		strings.hint_continue = strings_eng.hint_continue;
		strings.hint_resetoptions = strings_eng.hint_resetoptions;
		
		// close and som form their own small group between the hint block and the m1xx block.
		strings.close = strings_eng.close;
		strings.som = strings_eng.som;
		
		// Any member of strings without a line in this method is left untouched. After strings has
		// been filled from another source, such a member would still hold that earlier text.
		// Adding a new text member therefore needs an assignment here as well.
		strings.m101 = strings_eng.m101;
		strings.m102 = strings_eng.m102;
		strings.m103 = strings_eng.m103;
		strings.m104 = strings_eng.m104;
		strings.m105 = strings_eng.m105;
		
		// Lettered variants such as m204b, or m206b to m206d, are distinct members. Copying m204
		// or m206 does not carry them along, so each variant needs its own line, as it has here.
		strings.m201 = strings_eng.m201;
		strings.m202 = strings_eng.m202;
		strings.m203 = strings_eng.m203;
		strings.m204 = strings_eng.m204;
		strings.m204b = strings_eng.m204b;
		strings.m205 = strings_eng.m205;
		strings.m206 = strings_eng.m206;
		strings.m206b = strings_eng.m206b;
		strings.m206c = strings_eng.m206c;
		strings.m206d = strings_eng.m206d;
		strings.m207 = strings_eng.m207;
		strings.m208 = strings_eng.m208;
		strings.m208b = strings_eng.m208b;
		strings.m208c = strings_eng.m208c;
		strings.m208d = strings_eng.m208d;
		
		strings.m301 = strings_eng.m301;
		
		// grupo1 to grupo3 have counterparts obj_grupo1 to obj_grupo3, which are copied near the
		// end of the method rather than here.
		strings.grupo1 = strings_eng.grupo1;
		strings.grupo2 = strings_eng.grupo2;
		strings.grupo3 = strings_eng.grupo3;
		strings.grupo4 = strings_eng.grupo4;
		
		strings.m401 = strings_eng.m401;
		
		strings.m601 = strings_eng.m601;
		strings.tests = strings_eng.tests;
		
		// Material names mat1 to mat8 and their hint_mat1 to hint_mat8 entries are copied as two
		// runs of eight. anc, anc2, mat41 to mat43, t_anchor, t_anchor2 and m are extra members
		// mixed into the same group.
		strings.materiais = strings_eng.materiais;
		strings.mat1 = strings_eng.mat1;
		strings.mat2 = strings_eng.mat2;
		strings.mat3 = strings_eng.mat3;
		strings.mat4 = strings_eng.mat4;
		strings.mat5 = strings_eng.mat5;
		strings.mat6 = strings_eng.mat6;
		strings.mat7 = strings_eng.mat7;
		strings.mat8 = strings_eng.mat8;
		strings.anc = strings_eng.anc;
		strings.anc2 = strings_eng.anc2;
		strings.mat41 = strings_eng.mat41;
		strings.mat42 = strings_eng.mat42;
		strings.mat43 = strings_eng.mat43;
		strings.hint_mat1 = strings_eng.hint_mat1;
		strings.hint_mat2 = strings_eng.hint_mat2;
		strings.hint_mat3 = strings_eng.hint_mat3;
		strings.hint_mat4 = strings_eng.hint_mat4;
		strings.hint_mat5 = strings_eng.hint_mat5;
		strings.hint_mat6 = strings_eng.hint_mat6;
		strings.hint_mat7 = strings_eng.hint_mat7;
		strings.hint_mat8 = strings_eng.hint_mat8;
		strings.t_anchor = strings_eng.t_anchor;
		strings.t_anchor2 = strings_eng.t_anchor2;
		strings.m = strings_eng.m;
		
		strings.m701 = strings_eng.m701;
		strings.m702 = strings_eng.m702;
		
		// The m8xx run goes from m801 to m811 and then jumps to m815. No member named in between
		// is set by this method, so any such member of strings keeps its previous value.
		strings.m801 = strings_eng.m801;
		strings.m802 = strings_eng.m802;
		strings.m803 = strings_eng.m803;
		strings.m804 = strings_eng.m804;
		strings.m805 = strings_eng.m805;
		strings.m806 = strings_eng.m806;
		strings.m807 = strings_eng.m807;
		strings.m808 = strings_eng.m808;
		strings.m809 = strings_eng.m809;
		strings.m810 = strings_eng.m810;
		strings.m811 = strings_eng.m811;
		strings.m815 = strings_eng.m815;
		strings.horas = strings_eng.horas;
		
		strings.m901 = strings_eng.m901;
		
		strings.m1001 = strings_eng.m1001;
		strings.m1002 = strings_eng.m1002;
		strings.m1003 = strings_eng.m1003;
		strings.m1004 = strings_eng.m1004;
		strings.m1005 = strings_eng.m1005;
		
		strings.help = strings_eng.help;
		strings.options = strings_eng.options;
		strings.finished = strings_eng.finished;
		
		// su01 to su03, vento1, vento2, quake01, vindo and grid1 are grouped together here. Their
		// position has no meaning to the code, because only the member name decides what is
		// written.
		strings.su01 = strings_eng.su01;
		strings.su02 = strings_eng.su02;
		strings.su03 = strings_eng.su03;
		strings.vento1 = strings_eng.vento1;
		strings.vento2 = strings_eng.vento2;
		strings.quake01 = strings_eng.quake01;
		strings.vindo = strings_eng.vindo;
		strings.grid1 = strings_eng.grid1;
		
		// The mensagem members are copied in numbered runs. Some numbers do not appear at all, for
		// example 66 and 69 to 80. Others, such as 94 to 100, are copied much later in the method
		// rather than next to their numeric neighbours.
		strings.mensagem01 = strings_eng.mensagem01;
		strings.mensagem02 = strings_eng.mensagem02;
		strings.mensagem02b = strings_eng.mensagem02b;
		strings.mensagem02c = strings_eng.mensagem02c;
		strings.mensagem03 = strings_eng.mensagem03;
		strings.mensagem04 = strings_eng.mensagem04;
		strings.mensagem05 = strings_eng.mensagem05;
		strings.mensagem06 = strings_eng.mensagem06;
		strings.mensagem07 = strings_eng.mensagem07;
		strings.mensagem08 = strings_eng.mensagem08;
		strings.mensagem09 = strings_eng.mensagem09;
		strings.mensagem10 = strings_eng.mensagem10;
		strings.mensagem11 = strings_eng.mensagem11;
		strings.mensagem12 = strings_eng.mensagem12;
		strings.mensagem13 = strings_eng.mensagem13;
		strings.mensagem14 = strings_eng.mensagem14;
		strings.mensagem15 = strings_eng.mensagem15;
		strings.mensagem16 = strings_eng.mensagem16;
		strings.mensagem17 = strings_eng.mensagem17;
		
		// mensagem54 is followed by the lettered members 54a to 54d. Each is copied separately, so
		// all five end up reading from strings_eng.
		strings.mensagem50 = strings_eng.mensagem50;
		strings.mensagem51 = strings_eng.mensagem51;
		strings.mensagem52 = strings_eng.mensagem52;
		strings.mensagem53 = strings_eng.mensagem53;
		strings.mensagem54 = strings_eng.mensagem54;
		strings.mensagem54a = strings_eng.mensagem54a;
		strings.mensagem54b = strings_eng.mensagem54b;
		strings.mensagem54c = strings_eng.mensagem54c;
		strings.mensagem54d = strings_eng.mensagem54d;
		strings.mensagem55 = strings_eng.mensagem55;
		strings.mensagem56 = strings_eng.mensagem56;
		strings.mensagem57 = strings_eng.mensagem57;
		strings.mensagem58 = strings_eng.mensagem58;
		strings.mensagem59 = strings_eng.mensagem59;
		strings.mensagem60 = strings_eng.mensagem60;
		strings.mensagem61 = strings_eng.mensagem61;
		strings.mensagem62 = strings_eng.mensagem62;
		strings.mensagem63 = strings_eng.mensagem63;
		strings.mensagem64 = strings_eng.mensagem64;
		strings.mensagem65 = strings_eng.mensagem65;
		
		strings.mensagem67 = strings_eng.mensagem67;
		strings.mensagem68 = strings_eng.mensagem68;
		
		strings.mensagem81 = strings_eng.mensagem81;
		strings.mensagem82 = strings_eng.mensagem82;
		strings.mensagem83 = strings_eng.mensagem83;
		strings.mensagem84 = strings_eng.mensagem84;
		strings.mensagem85 = strings_eng.mensagem85;
		strings.mensagem86 = strings_eng.mensagem86;
		strings.mensagem87 = strings_eng.mensagem87;
		strings.mensagem88 = strings_eng.mensagem88;
		
		strings.mensagem91 = strings_eng.mensagem91;
		strings.mensagem92 = strings_eng.mensagem92;
		strings.mensagem93 = strings_eng.mensagem93;
		
		strings.mensagem101 = strings_eng.mensagem101;
		strings.mensagem102 = strings_eng.mensagem102;
		strings.mensagem103 = strings_eng.mensagem103;
		strings.mensagem104 = strings_eng.mensagem104;
		strings.mensagem105 = strings_eng.mensagem105;
		strings.mensagem106 = strings_eng.mensagem106;
		strings.mensagem107 = strings_eng.mensagem107;
		strings.mensagem108 = strings_eng.mensagem108;
		strings.mensagem109 = strings_eng.mensagem109;
		
		strings.mensagem201 = strings_eng.mensagem201;
		strings.mensagem202 = strings_eng.mensagem202;
		strings.mensagem203 = strings_eng.mensagem203;
		strings.mensagem204 = strings_eng.mensagem204;
		strings.mensagem205 = strings_eng.mensagem205;
		strings.mensagem206 = strings_eng.mensagem206;
		strings.mensagem207 = strings_eng.mensagem207;
		strings.mensagem208 = strings_eng.mensagem208;
		strings.mensagem209 = strings_eng.mensagem209;
		
		strings.mensagem301 = strings_eng.mensagem301;
		strings.mensagem302 = strings_eng.mensagem302;
		strings.mensagem303 = strings_eng.mensagem303;
		strings.mensagem304 = strings_eng.mensagem304;
		strings.mensagem305 = strings_eng.mensagem305;
		
		strings.mensagem401 = strings_eng.mensagem401;
		
		strings.mensagem501 = strings_eng.mensagem501;
		strings.mensagem502 = strings_eng.mensagem502;
		strings.mensagem503 = strings_eng.mensagem503;
		strings.mensagem504 = strings_eng.mensagem504;
		strings.mensagem505 = strings_eng.mensagem505;
		strings.mensagem506 = strings_eng.mensagem506;
		strings.mensagem507 = strings_eng.mensagem507;
		strings.mensagem508 = strings_eng.mensagem508;
		strings.mensagem509 = strings_eng.mensagem509;
		
		// pecas, ton, kg and total are assigned together with no dependency on each other or on
		// any earlier line.
		strings.pecas = strings_eng.pecas;
		strings.ton = strings_eng.ton;
		strings.kg = strings_eng.kg;
		strings.total = strings_eng.total;
		
		// p01 to p10 are copied in order, followed by next. None of these reads strings, so
		// rearranging them has no effect.
		strings.p01 = strings_eng.p01;
		strings.p02 = strings_eng.p02;
		strings.p03 = strings_eng.p03;
		strings.p04 = strings_eng.p04;
		strings.p05 = strings_eng.p05;
		strings.p06 = strings_eng.p06;
		strings.p07 = strings_eng.p07;
		strings.p08 = strings_eng.p08;
		strings.p09 = strings_eng.p09;
		strings.p10 = strings_eng.p10;
		strings.next = strings_eng.next;
		
		// In this block every numbered member is followed by a d-suffixed partner, for example
		// m2101 then m2101d. Once the method has run past this block, both members of each pair
		// hold strings_eng values.
		strings.m2101 = strings_eng.m2101;
		strings.m2101d = strings_eng.m2101d;
		strings.m2102 = strings_eng.m2102;
		strings.m2102d = strings_eng.m2102d;
		strings.m2103 = strings_eng.m2103;
		strings.m2103d = strings_eng.m2103d;
		strings.m2104 = strings_eng.m2104;
		strings.m2104d = strings_eng.m2104d;
		strings.m2105 = strings_eng.m2105;
		strings.m2105d = strings_eng.m2105d;
		
		// The 22xx block pairs members the same way up to m2206/m2206d and again at m2208/m2208d.
		strings.m2201 = strings_eng.m2201;
		strings.m2201d = strings_eng.m2201d;
		strings.m2202 = strings_eng.m2202;
		strings.m2202d = strings_eng.m2202d;
		strings.m2203 = strings_eng.m2203;
		strings.m2203d = strings_eng.m2203d;
		strings.m2204 = strings_eng.m2204;
		strings.m2204d = strings_eng.m2204d;
		strings.m2205 = strings_eng.m2205;
		strings.m2205d = strings_eng.m2205d;
		strings.m2206 = strings_eng.m2206;
		strings.m2206d = strings_eng.m2206d;
		// Entry 2207 breaks the pairing pattern. m2207d1 and m2207d2 are copied first, then m22071
		// and m22072, and no plain m2207 or m2207d is written here.
		strings.m2207d1 = strings_eng.m2207d1;
		strings.m2207d2 = strings_eng.m2207d2;
		strings.m22071 = strings_eng.m22071;
		strings.m22072 = strings_eng.m22072;
		strings.m2208 = strings_eng.m2208;
		strings.m2208d = strings_eng.m2208d;
		
		// slower, faster, falhou and edit form a small group of four independent copies.
		strings.slower = strings_eng.slower;
		strings.faster = strings_eng.faster;
		strings.falhou = strings_eng.falhou;
		strings.edit = strings_eng.edit;
		
		strings.j01 = strings_eng.j01;
		strings.j02 = strings_eng.j02;
		
		strings.s01 = strings_eng.s01;
		strings.s02 = strings_eng.s02;
		strings.s03 = strings_eng.s03;
		strings.s04 = strings_eng.s04;
		strings.s05 = strings_eng.s05;
		strings.s06 = strings_eng.s06;
		strings.s07 = strings_eng.s07;
		
		// m3001 to m3013 run without gaps and are followed by metros. That gives fourteen
		// assignments in this group.
		strings.m3001 = strings_eng.m3001;
		strings.m3002 = strings_eng.m3002;
		strings.m3003 = strings_eng.m3003;
		strings.m3004 = strings_eng.m3004;
		strings.m3005 = strings_eng.m3005;
		strings.m3006 = strings_eng.m3006;
		strings.m3007 = strings_eng.m3007;
		strings.m3008 = strings_eng.m3008;
		strings.m3009 = strings_eng.m3009;
		strings.m3010 = strings_eng.m3010;
		strings.m3011 = strings_eng.m3011;
		strings.m3012 = strings_eng.m3012;
		strings.m3013 = strings_eng.m3013;
		strings.metros = strings_eng.metros;
		
		// m5001 to m5007 each come with a d-suffixed partner. A further pair, m5001b and m5001bd,
		// is copied separately near the end of the method.
		strings.m5001 = strings_eng.m5001;
		strings.m5001d = strings_eng.m5001d;
		strings.m5002 = strings_eng.m5002;
		strings.m5002d = strings_eng.m5002d;
		strings.m5003 = strings_eng.m5003;
		strings.m5003d = strings_eng.m5003d;
		strings.m5004 = strings_eng.m5004;
		strings.m5004d = strings_eng.m5004d;
		strings.m5005 = strings_eng.m5005;
		strings.m5005d = strings_eng.m5005d;
		strings.m5006 = strings_eng.m5006;
		strings.m5006d = strings_eng.m5006d;
		strings.m5007 = strings_eng.m5007;
		strings.m5007d = strings_eng.m5007d;
		
		strings.r01 = strings_eng.r01;
		strings.r02 = strings_eng.r02;
		strings.r03 = strings_eng.r03;
		strings.r04 = strings_eng.r04;
		strings.r05 = strings_eng.r05;
		
		// f01 to f11 are copied here. f12 to f14 are set much later in the method, and the
		// combined result is the same as if all fourteen were copied in one place.
		strings.f01 = strings_eng.f01;
		strings.f02 = strings_eng.f02;
		strings.f03 = strings_eng.f03;
		strings.f04 = strings_eng.f04;
		strings.f05 = strings_eng.f05;
		strings.f06 = strings_eng.f06;
		strings.f07 = strings_eng.f07;
		strings.f08 = strings_eng.f08;
		strings.f09 = strings_eng.f09;
		strings.f10 = strings_eng.f10;
		strings.f11 = strings_eng.f11;
		strings.del = strings_eng.del;
		strings.sair = strings_eng.sair;
		strings.pausa = strings_eng.pausa;
		strings.ju01 = strings_eng.ju01;
		strings.ju02 = strings_eng.ju02;
		strings.screenshot = strings_eng.screenshot;
		
		// at01 to at04 and sel01 to sel06 sit in the same group, but none of their assignments
		// depends on another.
		strings.at01 = strings_eng.at01;
		strings.at02 = strings_eng.at02;
		strings.at03 = strings_eng.at03;
		strings.at04 = strings_eng.at04;
		strings.sel01 = strings_eng.sel01;
		strings.sel02 = strings_eng.sel02;
		strings.sel03 = strings_eng.sel03;
		strings.sel04 = strings_eng.sel04;
		strings.sel05 = strings_eng.sel05;
		strings.sel06 = strings_eng.sel06;
		
		// The m2001 to m2004 pairs are copied here, after the 5xxx and f groups. Numeric order and
		// line order are unrelated in this method.
		strings.m2001 = strings_eng.m2001;
		strings.m2001d = strings_eng.m2001d;
		strings.m2002 = strings_eng.m2002;
		strings.m2002d = strings_eng.m2002d;
		strings.m2003 = strings_eng.m2003;
		strings.m2003d = strings_eng.m2003d;
		strings.m2004 = strings_eng.m2004;
		strings.m2004d = strings_eng.m2004d;
		
		strings.m6001 = strings_eng.m6001;
		strings.m6001d = strings_eng.m6001d;
		strings.m6002 = strings_eng.m6002;
		strings.m6002d = strings_eng.m6002d;
		strings.m6003 = strings_eng.m6003;
		strings.m6003d = strings_eng.m6003d;
		strings.m6004 = strings_eng.m6004;
		strings.m6004d = strings_eng.m6004d;
		strings.m6005 = strings_eng.m6005;
		strings.m6005d = strings_eng.m6005d;
		
		strings.e01 = strings_eng.e01;
		strings.e02 = strings_eng.e02;
		strings.e03 = strings_eng.e03;
	
		// q00 and q00b start the q run, which continues here up to q06. q07 to q13 are copied in
		// several later groups.
		strings.q00 = strings_eng.q00;
		strings.q00b = strings_eng.q00b;
		strings.q01 = strings_eng.q01;
		strings.q02 = strings_eng.q02;
		strings.q03 = strings_eng.q03;
		strings.q04 = strings_eng.q04;
		strings.q05 = strings_eng.q05;
		strings.q06 = strings_eng.q06;
		
		strings.sim = strings_eng.sim;
		strings.cancel = strings_eng.cancel;
		strings.exit = strings_eng.exit;
		
		strings.pro01 = strings_eng.pro01;
		strings.pro02 = strings_eng.pro02;
		
		// The st members are interleaved with stq1 to stq3 and id1 to id8. Each line is still a
		// single one-to-one copy.
		strings.st00 = strings_eng.st00;
		strings.st01 = strings_eng.st01;
		strings.st02 = strings_eng.st02;
		strings.stq1 = strings_eng.stq1;
		strings.stq2 = strings_eng.stq2;
		strings.stq3 = strings_eng.stq3;
		strings.st03 = strings_eng.st03;
		strings.id1 = strings_eng.id1;
		strings.id2 = strings_eng.id2;
		strings.id3 = strings_eng.id3;
		strings.id4 = strings_eng.id4;
		strings.id5 = strings_eng.id5;
		strings.id6 = strings_eng.id6;
		strings.id7 = strings_eng.id7;
		strings.id8 = strings_eng.id8;
		strings.st04 = strings_eng.st04;
		
		// The ed block is the largest group. It covers ed01 to ed14, then members in the hundreds
		// (ed101 to ed105, ed201, ed301, ed401 to ed404, ed501, ed502, ed601 to ed603, ed701 to
		// ed703). ed51 to ed73 are copied in two later groups.
		strings.ed01 = strings_eng.ed01;
		strings.ed02 = strings_eng.ed02;
		strings.ed03 = strings_eng.ed03;
		strings.ed04 = strings_eng.ed04;
		strings.ed05 = strings_eng.ed05;
		strings.ed06 = strings_eng.ed06;
		strings.ed07 = strings_eng.ed07;
		strings.ed08 = strings_eng.ed08;
		strings.ed09 = strings_eng.ed09;
		strings.ed10 = strings_eng.ed10;
		strings.ed11 = strings_eng.ed11;
		strings.ed12 = strings_eng.ed12;
		strings.ed13 = strings_eng.ed13;
		strings.ed14 = strings_eng.ed14;
		strings.ed101 = strings_eng.ed101;
		strings.ed102 = strings_eng.ed102;
		strings.ed103 = strings_eng.ed103;
		strings.ed104 = strings_eng.ed104;
		strings.ed105 = strings_eng.ed105;
		strings.ed201 = strings_eng.ed201;
		strings.ed301 = strings_eng.ed301;
		strings.ed401 = strings_eng.ed401;
		strings.ed402 = strings_eng.ed402;
		strings.ed403 = strings_eng.ed403;
		strings.ed404 = strings_eng.ed404;
		strings.ed501 = strings_eng.ed501;
		strings.ed502 = strings_eng.ed502;
		strings.ed601 = strings_eng.ed601;
		strings.ed602 = strings_eng.ed602;
		strings.ed603 = strings_eng.ed603;
		strings.ed701 = strings_eng.ed701;
		strings.ed702 = strings_eng.ed702;
		strings.ed703 = strings_eng.ed703;
		
		// custom, vento_nivel, terremoto_nivel and unlocked follow the ed block.
		strings.custom = strings_eng.custom;
		strings.vento_nivel = strings_eng.vento_nivel;
		strings.terremoto_nivel = strings_eng.terremoto_nivel;
		strings.unlocked = strings_eng.unlocked;
		
		// mensagem94 to mensagem96 are copied here, apart from mensagem91 to mensagem93 above. The
		// placement has no effect on what strings ends up holding.
		strings.mensagem94 = strings_eng.mensagem94;
		strings.mensagem95 = strings_eng.mensagem95;
		strings.mensagem96 = strings_eng.mensagem96;
		
		strings.q07 = strings_eng.q07;
		
		// ed51 to ed70 are copied in a continuous run. ed71 to ed73 appear further down.
		strings.ed51 = strings_eng.ed51;
		strings.ed52 = strings_eng.ed52;
		strings.ed53 = strings_eng.ed53;
		strings.ed54 = strings_eng.ed54;
		strings.ed55 = strings_eng.ed55;
		strings.ed56 = strings_eng.ed56;
		strings.ed57 = strings_eng.ed57;
		strings.ed58 = strings_eng.ed58;
		strings.ed59 = strings_eng.ed59;
		strings.ed60 = strings_eng.ed60;
		strings.ed61 = strings_eng.ed61;
		strings.ed62 = strings_eng.ed62;
		strings.ed63 = strings_eng.ed63;
		strings.ed64 = strings_eng.ed64;
		strings.ed65 = strings_eng.ed65;
		strings.ed66 = strings_eng.ed66;
		strings.ed67 = strings_eng.ed67;
		strings.ed68 = strings_eng.ed68;
		strings.ed69 = strings_eng.ed69;
		strings.ed70 = strings_eng.ed70;
		
		strings.m106 = strings_eng.m106;
		
		strings.f12 = strings_eng.f12;
		strings.f13 = strings_eng.f13;
		strings.f14 = strings_eng.f14;
		
		strings.wr1 = strings_eng.wr1;
		strings.wr2 = strings_eng.wr2;
		strings.wr3 = strings_eng.wr3;
		strings.wr4 = strings_eng.wr4;
		
		// pagina, records, ante_page, prox_page and lista_rank1 to lista_rank3 are grouped
		// together.
		strings.pagina = strings_eng.pagina;
		strings.records = strings_eng.records;
		strings.ante_page = strings_eng.ante_page;
		strings.prox_page = strings_eng.prox_page;
		strings.lista_rank1 = strings_eng.lista_rank1;
		strings.lista_rank2 = strings_eng.lista_rank2;
		strings.lista_rank3 = strings_eng.lista_rank3;
		
		// fi00 to fi04 form a run of five assignments.
		strings.fi00 = strings_eng.fi00;
		strings.fi01 = strings_eng.fi01;
		strings.fi02 = strings_eng.fi02;
		strings.fi03 = strings_eng.fi03;
		strings.fi04 = strings_eng.fi04;
		
		strings.moeda = strings_eng.moeda;
		strings.sem_recorde = strings_eng.sem_recorde;
		
		strings.q08 = strings_eng.q08;
		strings.q09 = strings_eng.q09;
		strings.q10 = strings_eng.q10;
		
		strings.efeitos = strings_eng.efeitos;
		strings.sombra = strings_eng.sombra;
		
		strings.copy1 = strings_eng.copy1;
		strings.copy2 = strings_eng.copy2;
		
		// mensagem97 to mensagem100 complete the mensagem run that resumed at 94 above.
		strings.mensagem97 = strings_eng.mensagem97;
		strings.mensagem98 = strings_eng.mensagem98;
		strings.mensagem99 = strings_eng.mensagem99;
		strings.mensagem100 = strings_eng.mensagem100;
		
		strings.e01b = strings_eng.e01b;
		strings.q11 = strings_eng.q11;
		
		strings.pausa2 = strings_eng.pausa2;
		
		strings.ed71 = strings_eng.ed71;
		strings.ed72 = strings_eng.ed72;
		strings.ed73 = strings_eng.ed73;
		
		strings.q12 = strings_eng.q12;
		strings.q13 = strings_eng.q13;
		
		strings.mapa_custom = strings_eng.mapa_custom;
		
		// m5001b and m5001bd are written independently of the m5001/m5001d pair set earlier.
		// Changing one pair does not touch the other.
		strings.m5001b = strings_eng.m5001b;
		strings.m5001bd = strings_eng.m5001bd;
		
		strings.pp1 = strings_eng.pp1;
		strings.pp2 = strings_eng.pp2;
		
		strings.del_susp = strings_eng.del_susp;
		
		// All three page-5 help members are copied together here, unlike pages 1 to 4, whose hint
		// lines are at the top of the method.
		strings.help_titulo_page5 = strings_eng.help_titulo_page5;
		strings.hint_page5 = strings_eng.hint_page5;
		strings.help_page5 = strings_eng.help_page5;
		
		strings.obj_grupo1 = strings_eng.obj_grupo1;
		strings.obj_grupo2 = strings_eng.obj_grupo2;
		strings.obj_grupo3 = strings_eng.obj_grupo3;
		
		strings.demo01 = strings_eng.demo01;
		// This is the last assignment. After it, every member named in the method holds the value
		// its strings_eng counterpart had when that line ran. Reassigning a strings_eng member
		// later is not reflected in strings until Seta_eng runs again.
		strings.instala01 = strings_eng.instala01;
	}

	/// <summary>
	/// The body is empty, so calling this method has no effect.
	/// </summary>
	public virtual void  Main (){
	}
}
