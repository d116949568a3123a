/*
 * Switches the shared text table to Japanese by copying each member of strings_jap into the member
 * of the same name on strings, one assignment per line. The single method has no branches, loops
 * or parameters and works only through this side effect. Code that reads strings after it runs
 * gets the Japanese values. Members of strings that are not named here keep whatever they held
 * before. BIdiomas is declared partial, so other parts of the class can add members that this part
 * does not touch.
 */
using UnityEngine;

public partial class BIdiomas : MonoBehaviour
{
	/// <summary>
	/// Returns nothing and takes no input; its whole result is the new state of strings. Because it
	/// is public virtual, a subclass can override it, and callers then run the override instead.
	/// The assignments run top to bottom. An exception from any one of them, for example a null
	/// strings or strings_jap reference, stops the method at that line. The entries above it are
	/// then already switched and the entries below still hold the previous language.
	/// </summary>
	public virtual void Seta_jap ()
	{
		strings.versao = strings_jap.versao;
		strings.versao = strings_jap.versao;
		// Each line reads one member of strings_jap and writes the member with the same name on
		// strings. No line reads a value written earlier in this method, so the grouping of lines
		// only helps the reader. A member added to both strings and strings_jap is not switched by
		// this method until an assignment for it is added here.
		strings.nome_jogador = strings_jap.nome_jogador;
		strings.vazio = strings_jap.vazio;
		// The hint_ entries for pages, play, load, start, continue and reset are copied one by
		// one. Each target changes only when its own line runs.
		strings.hint_back = strings_jap.hint_back;
		strings.hint_page1 = strings_jap.hint_page1;
		strings.hint_page2 = strings_jap.hint_page2;
		strings.hint_page3 = strings_jap.hint_page3;
		strings.hint_page4 = strings_jap.hint_page4;
		strings.hint_play = strings_jap.hint_play;
		strings.hint_load = strings_jap.hint_load;
		strings.hint_start = strings_jap.hint_start;
		strings.hint_loadpro = strings_jap.hint_loadpro;
		strings.hint_continue = strings_jap.hint_continue;
		strings.hint_resetoptions = strings_jap.hint_resetoptions;
		strings.close = strings_jap.close;
		strings.som = strings_jap.som;
		// The m-prefixed numeric keys come in numbered blocks: 101–105, 201–208 with some lettered
		// variants, then 301, 401 and 601. Each variant such as m204b or m206c is a separate
		// member and needs its own line; copying m206 does not carry its b, c or d variants along.
		strings.m101 = strings_jap.m101;
		strings.m102 = strings_jap.m102;
		strings.m103 = strings_jap.m103;
		strings.m104 = strings_jap.m104;
		strings.m105 = strings_jap.m105;
		strings.m201 = strings_jap.m201;
		strings.m202 = strings_jap.m202;
		strings.m203 = strings_jap.m203;
		strings.m204 = strings_jap.m204;
		strings.m204b = strings_jap.m204b;
		strings.m205 = strings_jap.m205;
		strings.m206 = strings_jap.m206;
		strings.m206b = strings_jap.m206b;
		strings.m206c = strings_jap.m206c;
		strings.m206d = strings_jap.m206d;
		strings.m207 = strings_jap.m207;
		strings.m208 = strings_jap.m208;
		strings.m208b = strings_jap.m208b;
		strings.m208c = strings_jap.m208c;
		strings.m208d = strings_jap.m208d;
		strings.m301 = strings_jap.m301;
		// The four grupo entries are copied in order 1 to 4. Each is independent, so adding a
		// fifth means adding both the member and its line here.
		strings.grupo1 = strings_jap.grupo1;
		strings.grupo2 = strings_jap.grupo2;
		strings.grupo3 = strings_jap.grupo3;
		strings.grupo4 = strings_jap.grupo4;
		strings.m401 = strings_jap.m401;
		strings.m601 = strings_jap.m601;
		strings.tests = strings_jap.tests;
		// The mat1–mat8 entries come first, then anc, anc2 and mat41–mat43, then the matching
		// hint_mat1–hint_mat8 entries. A new numbered mat entry and its hint are separate members
		// and both need a line here.
		strings.materiais = strings_jap.materiais;
		strings.mat1 = strings_jap.mat1;
		strings.mat2 = strings_jap.mat2;
		strings.mat3 = strings_jap.mat3;
		strings.mat4 = strings_jap.mat4;
		strings.mat5 = strings_jap.mat5;
		strings.mat6 = strings_jap.mat6;
		strings.mat7 = strings_jap.mat7;
		strings.mat8 = strings_jap.mat8;
		strings.anc = strings_jap.anc;
		strings.anc2 = strings_jap.anc2;
		strings.mat41 = strings_jap.mat41;
		strings.mat42 = strings_jap.mat42;
		strings.mat43 = strings_jap.mat43;
		strings.hint_mat1 = strings_jap.hint_mat1;
		strings.hint_mat2 = strings_jap.hint_mat2;
		strings.hint_mat3 = strings_jap.hint_mat3;
		strings.hint_mat4 = strings_jap.hint_mat4;
		strings.hint_mat5 = strings_jap.hint_mat5;
		strings.hint_mat6 = strings_jap.hint_mat6;
		strings.hint_mat7 = strings_jap.hint_mat7;
		strings.hint_mat8 = strings_jap.hint_mat8;
		strings.t_anchor = strings_jap.t_anchor;
		strings.t_anchor2 = strings_jap.t_anchor2;
		// The one-letter key m is copied like every other entry, as its own member that is
		// separate from the numbered m keys around it.
		strings.m = strings_jap.m;
		strings.m701 = strings_jap.m701;
		strings.m702 = strings_jap.m702;
		strings.m801 = strings_jap.m801;
		strings.m802 = strings_jap.m802;
		strings.m803 = strings_jap.m803;
		strings.m804 = strings_jap.m804;
		strings.m805 = strings_jap.m805;
		strings.m806 = strings_jap.m806;
		strings.m807 = strings_jap.m807;
		strings.m808 = strings_jap.m808;
		strings.m809 = strings_jap.m809;
		strings.m810 = strings_jap.m810;
		strings.m811 = strings_jap.m811;
		strings.m815 = strings_jap.m815;
		// horas sits between the m8xx block and m901, so a search for a key by its numeric prefix
		// alone can miss nearby entries with plain-word names.
		strings.horas = strings_jap.horas;
		strings.m901 = strings_jap.m901;
		strings.m1001 = strings_jap.m1001;
		strings.m1002 = strings_jap.m1002;
		strings.m1003 = strings_jap.m1003;
		strings.m1004 = strings_jap.m1004;
		strings.m1005 = strings_jap.m1005;
		strings.help = strings_jap.help;
		strings.options = strings_jap.options;
		strings.finished = strings_jap.finished;
		strings.su01 = strings_jap.su01;
		strings.su02 = strings_jap.su02;
		strings.su03 = strings_jap.su03;
		strings.vento1 = strings_jap.vento1;
		strings.vento2 = strings_jap.vento2;
		strings.quake01 = strings_jap.quake01;
		strings.vindo = strings_jap.vindo;
		strings.grid1 = strings_jap.grid1;
		// The mensagem block runs mostly in numeric order with lettered variants (02b, 02c,
		// 54a–54d), but 94–96 and 97–100 are copied much further down in the method. Check the
		// whole method before assuming a mensagem number is missing.
		strings.mensagem01 = strings_jap.mensagem01;
		strings.mensagem02 = strings_jap.mensagem02;
		strings.mensagem02b = strings_jap.mensagem02b;
		strings.mensagem02c = strings_jap.mensagem02c;
		strings.mensagem03 = strings_jap.mensagem03;
		strings.mensagem04 = strings_jap.mensagem04;
		strings.mensagem05 = strings_jap.mensagem05;
		strings.mensagem06 = strings_jap.mensagem06;
		strings.mensagem07 = strings_jap.mensagem07;
		strings.mensagem08 = strings_jap.mensagem08;
		strings.mensagem09 = strings_jap.mensagem09;
		strings.mensagem10 = strings_jap.mensagem10;
		strings.mensagem11 = strings_jap.mensagem11;
		strings.mensagem12 = strings_jap.mensagem12;
		strings.mensagem13 = strings_jap.mensagem13;
		strings.mensagem14 = strings_jap.mensagem14;
		strings.mensagem15 = strings_jap.mensagem15;
		strings.mensagem16 = strings_jap.mensagem16;
		strings.mensagem17 = strings_jap.mensagem17;
		strings.mensagem50 = strings_jap.mensagem50;
		strings.mensagem51 = strings_jap.mensagem51;
		strings.mensagem52 = strings_jap.mensagem52;
		strings.mensagem53 = strings_jap.mensagem53;
		strings.mensagem54 = strings_jap.mensagem54;
		strings.mensagem54a = strings_jap.mensagem54a;
		strings.mensagem54b = strings_jap.mensagem54b;
		strings.mensagem54c = strings_jap.mensagem54c;
		strings.mensagem54d = strings_jap.mensagem54d;
		strings.mensagem55 = strings_jap.mensagem55;
		strings.mensagem56 = strings_jap.mensagem56;
		strings.mensagem57 = strings_jap.mensagem57;
		strings.mensagem58 = strings_jap.mensagem58;
		strings.mensagem59 = strings_jap.mensagem59;
		strings.mensagem60 = strings_jap.mensagem60;
		strings.mensagem61 = strings_jap.mensagem61;
		strings.mensagem62 = strings_jap.mensagem62;
		strings.mensagem63 = strings_jap.mensagem63;
		strings.mensagem64 = strings_jap.mensagem64;
		strings.mensagem65 = strings_jap.mensagem65;
		strings.mensagem67 = strings_jap.mensagem67;
		strings.mensagem68 = strings_jap.mensagem68;
		strings.mensagem81 = strings_jap.mensagem81;
		strings.mensagem82 = strings_jap.mensagem82;
		strings.mensagem83 = strings_jap.mensagem83;
		strings.mensagem84 = strings_jap.mensagem84;
		strings.mensagem85 = strings_jap.mensagem85;
		strings.mensagem86 = strings_jap.mensagem86;
		strings.mensagem87 = strings_jap.mensagem87;
		strings.mensagem88 = strings_jap.mensagem88;
		strings.mensagem91 = strings_jap.mensagem91;
		strings.mensagem92 = strings_jap.mensagem92;
		strings.mensagem93 = strings_jap.mensagem93;
		strings.mensagem101 = strings_jap.mensagem101;
		strings.mensagem102 = strings_jap.mensagem102;
		strings.mensagem103 = strings_jap.mensagem103;
		strings.mensagem104 = strings_jap.mensagem104;
		strings.mensagem105 = strings_jap.mensagem105;
		strings.mensagem106 = strings_jap.mensagem106;
		strings.mensagem107 = strings_jap.mensagem107;
		strings.mensagem108 = strings_jap.mensagem108;
		strings.mensagem109 = strings_jap.mensagem109;
		strings.mensagem201 = strings_jap.mensagem201;
		strings.mensagem202 = strings_jap.mensagem202;
		strings.mensagem203 = strings_jap.mensagem203;
		strings.mensagem204 = strings_jap.mensagem204;
		strings.mensagem205 = strings_jap.mensagem205;
		strings.mensagem206 = strings_jap.mensagem206;
		strings.mensagem207 = strings_jap.mensagem207;
		strings.mensagem208 = strings_jap.mensagem208;
		strings.mensagem209 = strings_jap.mensagem209;
		strings.mensagem301 = strings_jap.mensagem301;
		strings.mensagem302 = strings_jap.mensagem302;
		strings.mensagem303 = strings_jap.mensagem303;
		strings.mensagem304 = strings_jap.mensagem304;
		strings.mensagem305 = strings_jap.mensagem305;
		strings.mensagem401 = strings_jap.mensagem401;
		strings.mensagem501 = strings_jap.mensagem501;
		strings.mensagem502 = strings_jap.mensagem502;
		strings.mensagem503 = strings_jap.mensagem503;
		strings.mensagem504 = strings_jap.mensagem504;
		strings.mensagem505 = strings_jap.mensagem505;
		strings.mensagem506 = strings_jap.mensagem506;
		strings.mensagem507 = strings_jap.mensagem507;
		strings.mensagem508 = strings_jap.mensagem508;
		strings.mensagem509 = strings_jap.mensagem509;
		strings.pecas = strings_jap.pecas;
		strings.ton = strings_jap.ton;
		strings.kg = strings_jap.kg;
		strings.total = strings_jap.total;
		// The p01–p10 entries are copied as ten separate members. There is no loop or array, so
		// the count here has to match the members that exist.
		strings.p01 = strings_jap.p01;
		strings.p02 = strings_jap.p02;
		strings.p03 = strings_jap.p03;
		strings.p04 = strings_jap.p04;
		strings.p05 = strings_jap.p05;
		strings.p06 = strings_jap.p06;
		strings.p07 = strings_jap.p07;
		strings.p08 = strings_jap.p08;
		strings.p09 = strings_jap.p09;
		strings.p10 = strings_jap.p10;
		strings.next = strings_jap.next;
		// From here the m21xx, m22xx, m50xx, m20xx and m60xx blocks mostly pair each key with a
		// d-suffixed partner copied right after it. For example, m2101 is followed by m2101d.
		// m2207 breaks the pattern with m2207d1, m2207d2, m22071 and m22072. When adding a pair,
		// add both lines, or one half will stay in the old language.
		strings.m2101 = strings_jap.m2101;
		strings.m2101d = strings_jap.m2101d;
		strings.m2102 = strings_jap.m2102;
		strings.m2102d = strings_jap.m2102d;
		strings.m2103 = strings_jap.m2103;
		strings.m2103d = strings_jap.m2103d;
		strings.m2104 = strings_jap.m2104;
		strings.m2104d = strings_jap.m2104d;
		strings.m2105 = strings_jap.m2105;
		strings.m2105d = strings_jap.m2105d;
		strings.m2201 = strings_jap.m2201;
		strings.m2201d = strings_jap.m2201d;
		strings.m2202 = strings_jap.m2202;
		strings.m2202d = strings_jap.m2202d;
		strings.m2203 = strings_jap.m2203;
		strings.m2203d = strings_jap.m2203d;
		strings.m2204 = strings_jap.m2204;
		strings.m2204d = strings_jap.m2204d;
		strings.m2205 = strings_jap.m2205;
		strings.m2205d = strings_jap.m2205d;
		strings.m2206 = strings_jap.m2206;
		strings.m2206d = strings_jap.m2206d;
		strings.m2207d1 = strings_jap.m2207d1;
		strings.m2207d2 = strings_jap.m2207d2;
		strings.m22071 = strings_jap.m22071;
		strings.m22072 = strings_jap.m22072;
		strings.m2208 = strings_jap.m2208;
		strings.m2208d = strings_jap.m2208d;
		strings.slower = strings_jap.slower;
		strings.faster = strings_jap.faster;
		strings.falhou = strings_jap.falhou;
		strings.edit = strings_jap.edit;
		// The short prefixed groups j, s, r, f, ju, at and sel follow. Each is a plain numbered
		// run copied member by member.
		strings.j01 = strings_jap.j01;
		strings.j02 = strings_jap.j02;
		strings.s01 = strings_jap.s01;
		strings.s02 = strings_jap.s02;
		strings.s03 = strings_jap.s03;
		strings.s04 = strings_jap.s04;
		strings.s05 = strings_jap.s05;
		strings.s06 = strings_jap.s06;
		strings.s07 = strings_jap.s07;
		strings.m3001 = strings_jap.m3001;
		strings.m3002 = strings_jap.m3002;
		strings.m3003 = strings_jap.m3003;
		strings.m3004 = strings_jap.m3004;
		strings.m3005 = strings_jap.m3005;
		strings.m3006 = strings_jap.m3006;
		strings.m3007 = strings_jap.m3007;
		strings.m3008 = strings_jap.m3008;
		strings.m3009 = strings_jap.m3009;
		strings.m3010 = strings_jap.m3010;
		strings.m3011 = strings_jap.m3011;
		strings.m3012 = strings_jap.m3012;
		strings.m3013 = strings_jap.m3013;
		// metros sits between the m30xx and m50xx blocks. Like the other plain-word keys, it has
		// no numeric neighbour to find it by.
		strings.metros = strings_jap.metros;
		strings.m5001 = strings_jap.m5001;
		strings.m5001d = strings_jap.m5001d;
		strings.m5002 = strings_jap.m5002;
		strings.m5002d = strings_jap.m5002d;
		strings.m5003 = strings_jap.m5003;
		strings.m5003d = strings_jap.m5003d;
		strings.m5004 = strings_jap.m5004;
		strings.m5004d = strings_jap.m5004d;
		strings.m5005 = strings_jap.m5005;
		strings.m5005d = strings_jap.m5005d;
		strings.m5006 = strings_jap.m5006;
		strings.m5006d = strings_jap.m5006d;
		strings.m5007 = strings_jap.m5007;
		strings.m5007d = strings_jap.m5007d;
		strings.r01 = strings_jap.r01;
		strings.r02 = strings_jap.r02;
		strings.r03 = strings_jap.r03;
		strings.r04 = strings_jap.r04;
		strings.r05 = strings_jap.r05;
		strings.f01 = strings_jap.f01;
		strings.f02 = strings_jap.f02;
		strings.f03 = strings_jap.f03;
		strings.f04 = strings_jap.f04;
		strings.f05 = strings_jap.f05;
		strings.f06 = strings_jap.f06;
		strings.f07 = strings_jap.f07;
		strings.f08 = strings_jap.f08;
		strings.f09 = strings_jap.f09;
		strings.f10 = strings_jap.f10;
		strings.f11 = strings_jap.f11;
		strings.del = strings_jap.del;
		strings.sair = strings_jap.sair;
		strings.pausa = strings_jap.pausa;
		strings.ju01 = strings_jap.ju01;
		strings.ju02 = strings_jap.ju02;
		strings.screenshot = strings_jap.screenshot;
		strings.at01 = strings_jap.at01;
		strings.at02 = strings_jap.at02;
		strings.at03 = strings_jap.at03;
		strings.at04 = strings_jap.at04;
		strings.sel01 = strings_jap.sel01;
		strings.sel02 = strings_jap.sel02;
		strings.sel03 = strings_jap.sel03;
		strings.sel04 = strings_jap.sel04;
		strings.sel05 = strings_jap.sel05;
		strings.sel06 = strings_jap.sel06;
		strings.m2001 = strings_jap.m2001;
		strings.m2001d = strings_jap.m2001d;
		strings.m2002 = strings_jap.m2002;
		strings.m2002d = strings_jap.m2002d;
		strings.m2003 = strings_jap.m2003;
		strings.m2003d = strings_jap.m2003d;
		strings.m2004 = strings_jap.m2004;
		strings.m2004d = strings_jap.m2004d;
		strings.m6001 = strings_jap.m6001;
		strings.m6001d = strings_jap.m6001d;
		strings.m6002 = strings_jap.m6002;
		strings.m6002d = strings_jap.m6002d;
		strings.m6003 = strings_jap.m6003;
		strings.m6003d = strings_jap.m6003d;
		strings.m6004 = strings_jap.m6004;
		strings.m6004d = strings_jap.m6004d;
		strings.m6005 = strings_jap.m6005;
		strings.m6005d = strings_jap.m6005d;
		// The e01–e03 and q00–q06 runs are copied here. q00b, e01b and later q07–q13 are separate
		// members, and the last two sets are copied lower down.
		strings.e01 = strings_jap.e01;
		strings.e02 = strings_jap.e02;
		strings.e03 = strings_jap.e03;
		strings.q00 = strings_jap.q00;
		strings.q00b = strings_jap.q00b;
		strings.q01 = strings_jap.q01;
		strings.q02 = strings_jap.q02;
		strings.q03 = strings_jap.q03;
		strings.q04 = strings_jap.q04;
		strings.q05 = strings_jap.q05;
		strings.q06 = strings_jap.q06;
		strings.sim = strings_jap.sim;
		strings.cancel = strings_jap.cancel;
		strings.exit = strings_jap.exit;
		strings.pro01 = strings_jap.pro01;
		strings.pro02 = strings_jap.pro02;
		// The st and stq entries are interleaved: st00–st02, then stq1–stq3, then st03, then the
		// id1–id8 run, then st04. Keep this in mind when looking for a particular st key.
		strings.st00 = strings_jap.st00;
		strings.st01 = strings_jap.st01;
		strings.st02 = strings_jap.st02;
		strings.stq1 = strings_jap.stq1;
		strings.stq2 = strings_jap.stq2;
		strings.stq3 = strings_jap.stq3;
		strings.st03 = strings_jap.st03;
		strings.id1 = strings_jap.id1;
		strings.id2 = strings_jap.id2;
		strings.id3 = strings_jap.id3;
		strings.id4 = strings_jap.id4;
		strings.id5 = strings_jap.id5;
		strings.id6 = strings_jap.id6;
		strings.id7 = strings_jap.id7;
		strings.id8 = strings_jap.id8;
		strings.st04 = strings_jap.st04;
		// The ed block covers ed01–ed14, then three-digit keys from ed101 to ed703. The two-digit
		// ed51–ed70 run is copied after unlocked, and ed71–ed73 further down still.
		strings.ed01 = strings_jap.ed01;
		strings.ed02 = strings_jap.ed02;
		strings.ed03 = strings_jap.ed03;
		strings.ed04 = strings_jap.ed04;
		strings.ed05 = strings_jap.ed05;
		strings.ed06 = strings_jap.ed06;
		strings.ed07 = strings_jap.ed07;
		strings.ed08 = strings_jap.ed08;
		strings.ed09 = strings_jap.ed09;
		strings.ed10 = strings_jap.ed10;
		strings.ed11 = strings_jap.ed11;
		strings.ed12 = strings_jap.ed12;
		strings.ed13 = strings_jap.ed13;
		strings.ed14 = strings_jap.ed14;
		strings.ed101 = strings_jap.ed101;
		strings.ed102 = strings_jap.ed102;
		strings.ed103 = strings_jap.ed103;
		strings.ed104 = strings_jap.ed104;
		strings.ed105 = strings_jap.ed105;
		strings.ed201 = strings_jap.ed201;
		strings.ed301 = strings_jap.ed301;
		strings.ed401 = strings_jap.ed401;
		strings.ed402 = strings_jap.ed402;
		strings.ed403 = strings_jap.ed403;
		strings.ed404 = strings_jap.ed404;
		strings.ed501 = strings_jap.ed501;
		strings.ed502 = strings_jap.ed502;
		strings.ed601 = strings_jap.ed601;
		strings.ed602 = strings_jap.ed602;
		strings.ed603 = strings_jap.ed603;
		strings.ed701 = strings_jap.ed701;
		strings.ed702 = strings_jap.ed702;
		strings.ed703 = strings_jap.ed703;
		// custom, vento_nivel, terremoto_nivel and unlocked are copied next. These are followed by
		// late additions to earlier numbered groups: mensagem94–96 and q07.
		strings.custom = strings_jap.custom;
		strings.vento_nivel = strings_jap.vento_nivel;
		strings.terremoto_nivel = strings_jap.terremoto_nivel;
		strings.unlocked = strings_jap.unlocked;
		strings.mensagem94 = strings_jap.mensagem94;
		strings.mensagem95 = strings_jap.mensagem95;
		strings.mensagem96 = strings_jap.mensagem96;
		strings.q07 = strings_jap.q07;
		strings.ed51 = strings_jap.ed51;
		strings.ed52 = strings_jap.ed52;
		strings.ed53 = strings_jap.ed53;
		strings.ed54 = strings_jap.ed54;
		strings.ed55 = strings_jap.ed55;
		strings.ed56 = strings_jap.ed56;
		strings.ed57 = strings_jap.ed57;
		strings.ed58 = strings_jap.ed58;
		strings.ed59 = strings_jap.ed59;
		strings.ed60 = strings_jap.ed60;
		strings.ed61 = strings_jap.ed61;
		strings.ed62 = strings_jap.ed62;
		strings.ed63 = strings_jap.ed63;
		strings.ed64 = strings_jap.ed64;
		strings.ed65 = strings_jap.ed65;
		strings.ed66 = strings_jap.ed66;
		strings.ed67 = strings_jap.ed67;
		strings.ed68 = strings_jap.ed68;
		strings.ed69 = strings_jap.ed69;
		strings.ed70 = strings_jap.ed70;
		strings.m106 = strings_jap.m106;

		// The f12–f14 entries continue the f01–f11 run copied above. The wr1–wr4 run follows, and
		// then the page, record and rank entries.
		strings.f12 = strings_jap.f12;
		strings.f13 = strings_jap.f13;
		strings.f14 = strings_jap.f14;
		strings.wr1 = strings_jap.wr1;
		strings.wr2 = strings_jap.wr2;
		strings.wr3 = strings_jap.wr3;
		strings.wr4 = strings_jap.wr4;
		strings.pagina = strings_jap.pagina;
		strings.records = strings_jap.records;
		strings.ante_page = strings_jap.ante_page;
		strings.prox_page = strings_jap.prox_page;
		strings.lista_rank1 = strings_jap.lista_rank1;
		strings.lista_rank2 = strings_jap.lista_rank2;
		strings.lista_rank3 = strings_jap.lista_rank3;
		// The fi00–fi04 run, moeda and sem_recorde finish this group. Like every line here, each
		// writes exactly one member of strings.
		strings.fi00 = strings_jap.fi00;
		strings.fi01 = strings_jap.fi01;
		strings.fi02 = strings_jap.fi02;
		strings.fi03 = strings_jap.fi03;
		strings.fi04 = strings_jap.fi04;
		strings.moeda = strings_jap.moeda;
		strings.sem_recorde = strings_jap.sem_recorde;

		// q08–q10 continue the q run that was last extended by q07 above.
		strings.q08 = strings_jap.q08;
		strings.q09 = strings_jap.q09;
		strings.q10 = strings_jap.q10;

		// The remaining entries are late additions spread across earlier families: mensagem97–100,
		// e01b, q11–q13, ed71–ed73 and m5001b with its d-suffixed partner m5001bd.
		strings.efeitos = strings_jap.efeitos;
		strings.sombra = strings_jap.sombra;
		strings.copy1 = strings_jap.copy1;
		strings.copy2 = strings_jap.copy2;
		strings.mensagem97 = strings_jap.mensagem97;
		strings.mensagem98 = strings_jap.mensagem98;
		strings.mensagem99 = strings_jap.mensagem99;
		strings.mensagem100 = strings_jap.mensagem100;
		strings.e01b = strings_jap.e01b;
		strings.q11 = strings_jap.q11;
		strings.pausa2 = strings_jap.pausa2;
		strings.ed71 = strings_jap.ed71;
		strings.ed72 = strings_jap.ed72;
		strings.ed73 = strings_jap.ed73;
		strings.q12 = strings_jap.q12;
		strings.q13 = strings_jap.q13;
		strings.mapa_custom = strings_jap.mapa_custom;
		strings.m5001b = strings_jap.m5001b;
		strings.m5001bd = strings_jap.m5001bd;
		strings.pp1 = strings_jap.pp1;
		strings.pp2 = strings_jap.pp2;
		strings.del_susp = strings_jap.del_susp;
		// The page-5 help entries, help_titulo_page5, hint_page5 and help_page5, are copied
		// together. Any text for a new help page would need its own lines here as well.
		strings.help_titulo_page5 = strings_jap.help_titulo_page5;
		strings.hint_page5 = strings_jap.hint_page5;
		strings.help_page5 = strings_jap.help_page5;
		strings.obj_grupo1 = strings_jap.obj_grupo1;
		strings.obj_grupo2 = strings_jap.obj_grupo2;
		strings.obj_grupo3 = strings_jap.obj_grupo3;
		strings.demo01 = strings_jap.demo01;
		// This is the last assignment. When the method reaches the end without an exception, every
		// member named above holds its strings_jap value.
		strings.instala01 = strings_jap.instala01;
	}
}
