/*
 * Sets members of strings to the values of the same-named members of strings_ger, one assignment
 * per member. All of the work is in Seta_ger. It is a public virtual method of the partial
 * MonoBehaviour class BIdiomas, and it takes no arguments and returns nothing. Data moves one way
 * only: every statement reads a strings_ger member and writes the strings member of the same name,
 * and no statement reads from strings. Members of strings that no line names keep the value they
 * had before the call.
 */
using UnityEngine;

public partial class BIdiomas : MonoBehaviour {
 
  // Methods
  public virtual void  Seta_ger (){
		
    // The body is a flat list of assignments, each of the form strings.X = strings_ger.X. It has
    // no branches, loops or checks, so each listed member is written on every call. Values are
    // read only when the method runs. If a strings_ger member is reassigned later, strings does
    // not pick up the new value until Seta_ger is called again. When a member is added to both
    // strings and strings_ger, a line for it must be added here as well. Without that line, the
    // member keeps whatever value strings held before this call.
    strings.versao = strings_ger.versao;
    strings.versao = strings_ger.versao;
    strings.nome_jogador = strings_ger.nome_jogador;
    strings.vazio = strings_ger.vazio;
    // The hint_ members are written one per line in this run. hint_page5 sits much further down,
    // beside help_titulo_page5 and help_page5, so edits to the hint_ group need to cover both
    // places.
    strings.hint_back = strings_ger.hint_back;
    strings.hint_page1 = strings_ger.hint_page1;
    strings.hint_page2 = strings_ger.hint_page2;
    strings.hint_page3 = strings_ger.hint_page3;
    strings.hint_page4 = strings_ger.hint_page4;
    strings.hint_play = strings_ger.hint_play;
    strings.hint_load = strings_ger.hint_load;
    strings.hint_start = strings_ger.hint_start;
    strings.hint_loadpro = strings_ger.hint_loadpro;
    strings.hint_continue = strings_ger.hint_continue;
    strings.hint_resetoptions = strings_ger.hint_resetoptions;
    strings.close = strings_ger.close;
    strings.som = strings_ger.som;
    // m101 to m105 are written here, but m106 is written near the end of the method. Checking the
    // run by position alone therefore misses one of its members.
    strings.m101 = strings_ger.m101;
    strings.m102 = strings_ger.m102;
    strings.m103 = strings_ger.m103;
    strings.m104 = strings_ger.m104;
    strings.m105 = strings_ger.m105;
    strings.m201 = strings_ger.m201;
    strings.m202 = strings_ger.m202;
    strings.m203 = strings_ger.m203;
    strings.m204 = strings_ger.m204;
    // Each lettered variant, such as m204b or m206b to m206d, has its own line. The line for a
    // base name never writes its lettered variants, so each variant must be listed separately to
    // be set.
    strings.m204b = strings_ger.m204b;
    strings.m205 = strings_ger.m205;
    strings.m206 = strings_ger.m206;
    strings.m206b = strings_ger.m206b;
    strings.m206c = strings_ger.m206c;
    strings.m206d = strings_ger.m206d;
    strings.m207 = strings_ger.m207;
    strings.m208 = strings_ger.m208;
    strings.m208b = strings_ger.m208b;
    strings.m208c = strings_ger.m208c;
    strings.m208d = strings_ger.m208d;
    strings.m301 = strings_ger.m301;
    // grupo1 to grupo4 are written here. The obj_grupo1 to obj_grupo3 members are a separate set,
    // written on their own lines near the end of the method.
    strings.grupo1 = strings_ger.grupo1;
    strings.grupo2 = strings_ger.grupo2;
    strings.grupo3 = strings_ger.grupo3;
    strings.grupo4 = strings_ger.grupo4;
    strings.m401 = strings_ger.m401;
    strings.m601 = strings_ger.m601;
    strings.tests = strings_ger.tests;
    strings.materiais = strings_ger.materiais;
    // mat1 to mat8 here and hint_mat1 to hint_mat8 just below each form a run of eight lines. anc,
    // anc2 and mat41 to mat43 are separate members with their own lines, and neither run of eight
    // writes them.
    strings.mat1 = strings_ger.mat1;
    strings.mat2 = strings_ger.mat2;
    strings.mat3 = strings_ger.mat3;
    strings.mat4 = strings_ger.mat4;
    strings.mat5 = strings_ger.mat5;
    strings.mat6 = strings_ger.mat6;
    strings.mat7 = strings_ger.mat7;
    strings.mat8 = strings_ger.mat8;
    strings.anc = strings_ger.anc;
    strings.anc2 = strings_ger.anc2;
    strings.mat41 = strings_ger.mat41;
    strings.mat42 = strings_ger.mat42;
    strings.mat43 = strings_ger.mat43;
    strings.hint_mat1 = strings_ger.hint_mat1;
    strings.hint_mat2 = strings_ger.hint_mat2;
    strings.hint_mat3 = strings_ger.hint_mat3;
    strings.hint_mat4 = strings_ger.hint_mat4;
    strings.hint_mat5 = strings_ger.hint_mat5;
    strings.hint_mat6 = strings_ger.hint_mat6;
    strings.hint_mat7 = strings_ger.hint_mat7;
    strings.hint_mat8 = strings_ger.hint_mat8;
    strings.t_anchor = strings_ger.t_anchor;
    strings.t_anchor2 = strings_ger.t_anchor2;
    // m is a member in its own right. It is set from strings_ger.m like every other entry, and the
    // numbered m members around it are not affected by this line.
    strings.m = strings_ger.m;
    strings.m701 = strings_ger.m701;
    strings.m702 = strings_ger.m702;
    // The m8 run covers m801 through m811 and then m815. Only the members named on a line are
    // written, so the numbers between m811 and m815 get no assignment here.
    strings.m801 = strings_ger.m801;
    strings.m802 = strings_ger.m802;
    strings.m803 = strings_ger.m803;
    strings.m804 = strings_ger.m804;
    strings.m805 = strings_ger.m805;
    strings.m806 = strings_ger.m806;
    strings.m807 = strings_ger.m807;
    strings.m808 = strings_ger.m808;
    strings.m809 = strings_ger.m809;
    strings.m810 = strings_ger.m810;
    strings.m811 = strings_ger.m811;
    strings.m815 = strings_ger.m815;
    strings.horas = strings_ger.horas;
    strings.m901 = strings_ger.m901;
    strings.m1001 = strings_ger.m1001;
    strings.m1002 = strings_ger.m1002;
    strings.m1003 = strings_ger.m1003;
    strings.m1004 = strings_ger.m1004;
    strings.m1005 = strings_ger.m1005;
    strings.help = strings_ger.help;
    strings.options = strings_ger.options;
    strings.finished = strings_ger.finished;
    strings.su01 = strings_ger.su01;
    strings.su02 = strings_ger.su02;
    strings.su03 = strings_ger.su03;
    strings.vento1 = strings_ger.vento1;
    strings.vento2 = strings_ger.vento2;
    strings.quake01 = strings_ger.quake01;
    strings.vindo = strings_ger.vindo;
    strings.grid1 = strings_ger.grid1;
    // mensagem members are spread over several places: this long run, mensagem94 to mensagem96
    // further on, and mensagem97 to mensagem100 near the end. Searching for the exact name is the
    // reliable way to tell whether a given mensagem member is set by this method.
    strings.mensagem01 = strings_ger.mensagem01;
    strings.mensagem02 = strings_ger.mensagem02;
    strings.mensagem02b = strings_ger.mensagem02b;
    strings.mensagem02c = strings_ger.mensagem02c;
    strings.mensagem03 = strings_ger.mensagem03;
    strings.mensagem04 = strings_ger.mensagem04;
    strings.mensagem05 = strings_ger.mensagem05;
    strings.mensagem06 = strings_ger.mensagem06;
    strings.mensagem07 = strings_ger.mensagem07;
    strings.mensagem08 = strings_ger.mensagem08;
    strings.mensagem09 = strings_ger.mensagem09;
    strings.mensagem10 = strings_ger.mensagem10;
    strings.mensagem11 = strings_ger.mensagem11;
    strings.mensagem12 = strings_ger.mensagem12;
    strings.mensagem13 = strings_ger.mensagem13;
    strings.mensagem14 = strings_ger.mensagem14;
    strings.mensagem15 = strings_ger.mensagem15;
    strings.mensagem16 = strings_ger.mensagem16;
    strings.mensagem17 = strings_ger.mensagem17;
    strings.mensagem50 = strings_ger.mensagem50;
    strings.mensagem51 = strings_ger.mensagem51;
    strings.mensagem52 = strings_ger.mensagem52;
    strings.mensagem53 = strings_ger.mensagem53;
    strings.mensagem54 = strings_ger.mensagem54;
    // mensagem54a to mensagem54d follow mensagem54 as four separate members, each with its own
    // assignment.
    strings.mensagem54a = strings_ger.mensagem54a;
    strings.mensagem54b = strings_ger.mensagem54b;
    strings.mensagem54c = strings_ger.mensagem54c;
    strings.mensagem54d = strings_ger.mensagem54d;
    strings.mensagem55 = strings_ger.mensagem55;
    strings.mensagem56 = strings_ger.mensagem56;
    strings.mensagem57 = strings_ger.mensagem57;
    strings.mensagem58 = strings_ger.mensagem58;
    strings.mensagem59 = strings_ger.mensagem59;
    strings.mensagem60 = strings_ger.mensagem60;
    strings.mensagem61 = strings_ger.mensagem61;
    strings.mensagem62 = strings_ger.mensagem62;
    strings.mensagem63 = strings_ger.mensagem63;
    strings.mensagem64 = strings_ger.mensagem64;
    strings.mensagem65 = strings_ger.mensagem65;
    strings.mensagem67 = strings_ger.mensagem67;
    strings.mensagem68 = strings_ger.mensagem68;
    strings.mensagem81 = strings_ger.mensagem81;
    strings.mensagem82 = strings_ger.mensagem82;
    strings.mensagem83 = strings_ger.mensagem83;
    strings.mensagem84 = strings_ger.mensagem84;
    strings.mensagem85 = strings_ger.mensagem85;
    strings.mensagem86 = strings_ger.mensagem86;
    strings.mensagem87 = strings_ger.mensagem87;
    strings.mensagem88 = strings_ger.mensagem88;
    strings.mensagem91 = strings_ger.mensagem91;
    strings.mensagem92 = strings_ger.mensagem92;
    strings.mensagem93 = strings_ger.mensagem93;
    strings.mensagem101 = strings_ger.mensagem101;
    strings.mensagem102 = strings_ger.mensagem102;
    strings.mensagem103 = strings_ger.mensagem103;
    strings.mensagem104 = strings_ger.mensagem104;
    strings.mensagem105 = strings_ger.mensagem105;
    strings.mensagem106 = strings_ger.mensagem106;
    strings.mensagem107 = strings_ger.mensagem107;
    strings.mensagem108 = strings_ger.mensagem108;
    strings.mensagem109 = strings_ger.mensagem109;
    strings.mensagem201 = strings_ger.mensagem201;
    strings.mensagem202 = strings_ger.mensagem202;
    strings.mensagem203 = strings_ger.mensagem203;
    strings.mensagem204 = strings_ger.mensagem204;
    strings.mensagem205 = strings_ger.mensagem205;
    strings.mensagem206 = strings_ger.mensagem206;
    strings.mensagem207 = strings_ger.mensagem207;
    strings.mensagem208 = strings_ger.mensagem208;
    strings.mensagem209 = strings_ger.mensagem209;
    strings.mensagem301 = strings_ger.mensagem301;
    strings.mensagem302 = strings_ger.mensagem302;
    strings.mensagem303 = strings_ger.mensagem303;
    strings.mensagem304 = strings_ger.mensagem304;
    strings.mensagem305 = strings_ger.mensagem305;
    strings.mensagem401 = strings_ger.mensagem401;
    strings.mensagem501 = strings_ger.mensagem501;
    strings.mensagem502 = strings_ger.mensagem502;
    strings.mensagem503 = strings_ger.mensagem503;
    strings.mensagem504 = strings_ger.mensagem504;
    strings.mensagem505 = strings_ger.mensagem505;
    strings.mensagem506 = strings_ger.mensagem506;
    strings.mensagem507 = strings_ger.mensagem507;
    strings.mensagem508 = strings_ger.mensagem508;
    strings.mensagem509 = strings_ger.mensagem509;
    strings.pecas = strings_ger.pecas;
    strings.ton = strings_ger.ton;
    strings.kg = strings_ger.kg;
    strings.total = strings_ger.total;
    // p01 to p10 form a run of ten lines with two-digit numbers. A member named with a single
    // digit would not match any of these lines.
    strings.p01 = strings_ger.p01;
    strings.p02 = strings_ger.p02;
    strings.p03 = strings_ger.p03;
    strings.p04 = strings_ger.p04;
    strings.p05 = strings_ger.p05;
    strings.p06 = strings_ger.p06;
    strings.p07 = strings_ger.p07;
    strings.p08 = strings_ger.p08;
    strings.p09 = strings_ger.p09;
    strings.p10 = strings_ger.p10;
    strings.next = strings_ger.next;
    // From here on, each m21 and m22 member is followed by the member of the same name with a
    // trailing d, so the two are written as a pair. m2207 is the exception: it appears as m2207d1,
    // m2207d2, m22071 and m22072, four separate members with no plain m2207 line.
    strings.m2101 = strings_ger.m2101;
    strings.m2101d = strings_ger.m2101d;
    strings.m2102 = strings_ger.m2102;
    strings.m2102d = strings_ger.m2102d;
    strings.m2103 = strings_ger.m2103;
    strings.m2103d = strings_ger.m2103d;
    strings.m2104 = strings_ger.m2104;
    strings.m2104d = strings_ger.m2104d;
    strings.m2105 = strings_ger.m2105;
    strings.m2105d = strings_ger.m2105d;
    strings.m2201 = strings_ger.m2201;
    strings.m2201d = strings_ger.m2201d;
    strings.m2202 = strings_ger.m2202;
    strings.m2202d = strings_ger.m2202d;
    strings.m2203 = strings_ger.m2203;
    strings.m2203d = strings_ger.m2203d;
    strings.m2204 = strings_ger.m2204;
    strings.m2204d = strings_ger.m2204d;
    strings.m2205 = strings_ger.m2205;
    strings.m2205d = strings_ger.m2205d;
    strings.m2206 = strings_ger.m2206;
    strings.m2206d = strings_ger.m2206d;
    strings.m2207d1 = strings_ger.m2207d1;
    strings.m2207d2 = strings_ger.m2207d2;
    strings.m22071 = strings_ger.m22071;
    strings.m22072 = strings_ger.m22072;
    strings.m2208 = strings_ger.m2208;
    strings.m2208d = strings_ger.m2208d;
    strings.slower = strings_ger.slower;
    strings.faster = strings_ger.faster;
    strings.falhou = strings_ger.falhou;
    strings.edit = strings_ger.edit;
    strings.j01 = strings_ger.j01;
    strings.j02 = strings_ger.j02;
    strings.s01 = strings_ger.s01;
    strings.s02 = strings_ger.s02;
    strings.s03 = strings_ger.s03;
    strings.s04 = strings_ger.s04;
    strings.s05 = strings_ger.s05;
    strings.s06 = strings_ger.s06;
    strings.s07 = strings_ger.s07;
    // m3001 to m3013 form a run of thirteen lines in order. Unlike the m21, m22, m50, m20 and m60
    // groups, this run has no d-suffixed partners.
    strings.m3001 = strings_ger.m3001;
    strings.m3002 = strings_ger.m3002;
    strings.m3003 = strings_ger.m3003;
    strings.m3004 = strings_ger.m3004;
    strings.m3005 = strings_ger.m3005;
    strings.m3006 = strings_ger.m3006;
    strings.m3007 = strings_ger.m3007;
    strings.m3008 = strings_ger.m3008;
    strings.m3009 = strings_ger.m3009;
    strings.m3010 = strings_ger.m3010;
    strings.m3011 = strings_ger.m3011;
    strings.m3012 = strings_ger.m3012;
    strings.m3013 = strings_ger.m3013;
    strings.metros = strings_ger.metros;
    // m5001 to m5007 are written as pairs with their d-suffixed members. m5001b and m5001bd are
    // different members, written near the end of the method rather than here.
    strings.m5001 = strings_ger.m5001;
    strings.m5001d = strings_ger.m5001d;
    strings.m5002 = strings_ger.m5002;
    strings.m5002d = strings_ger.m5002d;
    strings.m5003 = strings_ger.m5003;
    strings.m5003d = strings_ger.m5003d;
    strings.m5004 = strings_ger.m5004;
    strings.m5004d = strings_ger.m5004d;
    strings.m5005 = strings_ger.m5005;
    strings.m5005d = strings_ger.m5005d;
    strings.m5006 = strings_ger.m5006;
    strings.m5006d = strings_ger.m5006d;
    strings.m5007 = strings_ger.m5007;
    strings.m5007d = strings_ger.m5007d;
    // The r01 to r05 run has five lines. f01 to f11 follow it, and the f run continues with f12 to
    // f14 later in the method, so the f group is split across two places.
    strings.r01 = strings_ger.r01;
    strings.r02 = strings_ger.r02;
    strings.r03 = strings_ger.r03;
    strings.r04 = strings_ger.r04;
    strings.r05 = strings_ger.r05;
    strings.f01 = strings_ger.f01;
    strings.f02 = strings_ger.f02;
    strings.f03 = strings_ger.f03;
    strings.f04 = strings_ger.f04;
    strings.f05 = strings_ger.f05;
    strings.f06 = strings_ger.f06;
    strings.f07 = strings_ger.f07;
    strings.f08 = strings_ger.f08;
    strings.f09 = strings_ger.f09;
    strings.f10 = strings_ger.f10;
    strings.f11 = strings_ger.f11;
    strings.del = strings_ger.del;
    strings.sair = strings_ger.sair;
    strings.pausa = strings_ger.pausa;
    strings.ju01 = strings_ger.ju01;
    strings.ju02 = strings_ger.ju02;
    strings.screenshot = strings_ger.screenshot;
    strings.at01 = strings_ger.at01;
    strings.at02 = strings_ger.at02;
    strings.at03 = strings_ger.at03;
    strings.at04 = strings_ger.at04;
    strings.sel01 = strings_ger.sel01;
    strings.sel02 = strings_ger.sel02;
    strings.sel03 = strings_ger.sel03;
    strings.sel04 = strings_ger.sel04;
    strings.sel05 = strings_ger.sel05;
    strings.sel06 = strings_ger.sel06;
    // m2001 to m2004 and m6001 to m6005 are written as pairs, each base member with its d-suffixed
    // member directly after it.
    strings.m2001 = strings_ger.m2001;
    strings.m2001d = strings_ger.m2001d;
    strings.m2002 = strings_ger.m2002;
    strings.m2002d = strings_ger.m2002d;
    strings.m2003 = strings_ger.m2003;
    strings.m2003d = strings_ger.m2003d;
    strings.m2004 = strings_ger.m2004;
    strings.m2004d = strings_ger.m2004d;
    strings.m6001 = strings_ger.m6001;
    strings.m6001d = strings_ger.m6001d;
    strings.m6002 = strings_ger.m6002;
    strings.m6002d = strings_ger.m6002d;
    strings.m6003 = strings_ger.m6003;
    strings.m6003d = strings_ger.m6003d;
    strings.m6004 = strings_ger.m6004;
    strings.m6004d = strings_ger.m6004d;
    strings.m6005 = strings_ger.m6005;
    strings.m6005d = strings_ger.m6005d;
    strings.e01 = strings_ger.e01;
    strings.e02 = strings_ger.e02;
    strings.e03 = strings_ger.e03;
    // The q members are spread through the method: q00, q00b and q01 to q06 here, then q07, q08 to
    // q10, q11 and q12 to q13 further down. Each is set only by its own line.
    strings.q00 = strings_ger.q00;
    strings.q00b = strings_ger.q00b;
    strings.q01 = strings_ger.q01;
    strings.q02 = strings_ger.q02;
    strings.q03 = strings_ger.q03;
    strings.q04 = strings_ger.q04;
    strings.q05 = strings_ger.q05;
    strings.q06 = strings_ger.q06;
    strings.sim = strings_ger.sim;
    strings.cancel = strings_ger.cancel;
    strings.exit = strings_ger.exit;
    strings.pro01 = strings_ger.pro01;
    strings.pro02 = strings_ger.pro02;
    // The st and stq members are interleaved here, with the id1 to id8 run placed between st03 and
    // st04. Line order is not numeric order, so look these up by name.
    strings.st00 = strings_ger.st00;
    strings.st01 = strings_ger.st01;
    strings.st02 = strings_ger.st02;
    strings.stq1 = strings_ger.stq1;
    strings.stq2 = strings_ger.stq2;
    strings.stq3 = strings_ger.stq3;
    strings.st03 = strings_ger.st03;
    strings.id1 = strings_ger.id1;
    strings.id2 = strings_ger.id2;
    strings.id3 = strings_ger.id3;
    strings.id4 = strings_ger.id4;
    strings.id5 = strings_ger.id5;
    strings.id6 = strings_ger.id6;
    strings.id7 = strings_ger.id7;
    strings.id8 = strings_ger.id8;
    strings.st04 = strings_ger.st04;
    // The ed members fall into several runs with different numbering: ed01 to ed14, then
    // three-digit groups from ed101 to ed703. Two-digit runs ed51 to ed70 and ed71 to ed73 appear
    // later. Each member is written only where its own name appears.
    strings.ed01 = strings_ger.ed01;
    strings.ed02 = strings_ger.ed02;
    strings.ed03 = strings_ger.ed03;
    strings.ed04 = strings_ger.ed04;
    strings.ed05 = strings_ger.ed05;
    strings.ed06 = strings_ger.ed06;
    strings.ed07 = strings_ger.ed07;
    strings.ed08 = strings_ger.ed08;
    strings.ed09 = strings_ger.ed09;
    strings.ed10 = strings_ger.ed10;
    strings.ed11 = strings_ger.ed11;
    strings.ed12 = strings_ger.ed12;
    strings.ed13 = strings_ger.ed13;
    strings.ed14 = strings_ger.ed14;
    strings.ed101 = strings_ger.ed101;
    strings.ed102 = strings_ger.ed102;
    strings.ed103 = strings_ger.ed103;
    strings.ed104 = strings_ger.ed104;
    strings.ed105 = strings_ger.ed105;
    strings.ed201 = strings_ger.ed201;
    strings.ed301 = strings_ger.ed301;
    strings.ed401 = strings_ger.ed401;
    strings.ed402 = strings_ger.ed402;
    strings.ed403 = strings_ger.ed403;
    strings.ed404 = strings_ger.ed404;
    strings.ed501 = strings_ger.ed501;
    strings.ed502 = strings_ger.ed502;
    strings.ed601 = strings_ger.ed601;
    strings.ed602 = strings_ger.ed602;
    strings.ed603 = strings_ger.ed603;
    strings.ed701 = strings_ger.ed701;
    strings.ed702 = strings_ger.ed702;
    strings.ed703 = strings_ger.ed703;
    strings.custom = strings_ger.custom;
    strings.vento_nivel = strings_ger.vento_nivel;
    strings.terremoto_nivel = strings_ger.terremoto_nivel;
    strings.unlocked = strings_ger.unlocked;
    // From this point the method writes members that continue runs started earlier, such as
    // mensagem94, q07, ed51 and m106. Position in the list does not show which run a member
    // belongs to, so a maintainer checking a group must search the whole method.
    strings.mensagem94 = strings_ger.mensagem94;
    strings.mensagem95 = strings_ger.mensagem95;
    strings.mensagem96 = strings_ger.mensagem96;
    strings.q07 = strings_ger.q07;
    strings.ed51 = strings_ger.ed51;
    strings.ed52 = strings_ger.ed52;
    strings.ed53 = strings_ger.ed53;
    strings.ed54 = strings_ger.ed54;
    strings.ed55 = strings_ger.ed55;
    strings.ed56 = strings_ger.ed56;
    strings.ed57 = strings_ger.ed57;
    strings.ed58 = strings_ger.ed58;
    strings.ed59 = strings_ger.ed59;
    strings.ed60 = strings_ger.ed60;
    strings.ed61 = strings_ger.ed61;
    strings.ed62 = strings_ger.ed62;
    strings.ed63 = strings_ger.ed63;
    strings.ed64 = strings_ger.ed64;
    strings.ed65 = strings_ger.ed65;
    strings.ed66 = strings_ger.ed66;
    strings.ed67 = strings_ger.ed67;
    strings.ed68 = strings_ger.ed68;
    strings.ed69 = strings_ger.ed69;
    strings.ed70 = strings_ger.ed70;
    // m106 and f12 to f14 extend runs that were written further up. They are set on these lines
    // and nowhere else in the method.
    strings.m106 = strings_ger.m106;
    strings.f12 = strings_ger.f12;
    strings.f13 = strings_ger.f13;
    strings.f14 = strings_ger.f14;
    strings.wr1 = strings_ger.wr1;
    strings.wr2 = strings_ger.wr2;
    strings.wr3 = strings_ger.wr3;
    strings.wr4 = strings_ger.wr4;
    strings.pagina = strings_ger.pagina;
    strings.records = strings_ger.records;
    strings.ante_page = strings_ger.ante_page;
    strings.prox_page = strings_ger.prox_page;
    // lista_rank1 to lista_rank3 and fi00 to fi04 are separate members, each set from the matching
    // strings_ger member on its own line.
    strings.lista_rank1 = strings_ger.lista_rank1;
    strings.lista_rank2 = strings_ger.lista_rank2;
    strings.lista_rank3 = strings_ger.lista_rank3;
    strings.fi00 = strings_ger.fi00;
    strings.fi01 = strings_ger.fi01;
    strings.fi02 = strings_ger.fi02;
    strings.fi03 = strings_ger.fi03;
    strings.fi04 = strings_ger.fi04;
    strings.moeda = strings_ger.moeda;
    strings.sem_recorde = strings_ger.sem_recorde;
    strings.q08 = strings_ger.q08;
    strings.q09 = strings_ger.q09;
    strings.q10 = strings_ger.q10;
    strings.efeitos = strings_ger.efeitos;
    strings.sombra = strings_ger.sombra;
    strings.copy1 = strings_ger.copy1;
    strings.copy2 = strings_ger.copy2;
    strings.mensagem97 = strings_ger.mensagem97;
    strings.mensagem98 = strings_ger.mensagem98;
    strings.mensagem99 = strings_ger.mensagem99;
    strings.mensagem100 = strings_ger.mensagem100;
    strings.e01b = strings_ger.e01b;
    strings.q11 = strings_ger.q11;
    strings.pausa2 = strings_ger.pausa2;
    strings.ed71 = strings_ger.ed71;
    strings.ed72 = strings_ger.ed72;
    strings.ed73 = strings_ger.ed73;
    strings.q12 = strings_ger.q12;
    strings.q13 = strings_ger.q13;
    strings.mapa_custom = strings_ger.mapa_custom;
    // m5001b and m5001bd are written here, apart from the m5001 and m5001d pair above. Changing
    // only one of the two places leaves the other members unchanged.
    strings.m5001b = strings_ger.m5001b;
    strings.m5001bd = strings_ger.m5001bd;
    strings.pp1 = strings_ger.pp1;
    strings.pp2 = strings_ger.pp2;
    strings.del_susp = strings_ger.del_susp;
    strings.help_titulo_page5 = strings_ger.help_titulo_page5;
    strings.hint_page5 = strings_ger.hint_page5;
    strings.help_page5 = strings_ger.help_page5;
    // obj_grupo1 to obj_grupo3 are three members distinct from grupo1 to grupo4 earlier in the
    // method, and each has its own assignment.
    strings.obj_grupo1 = strings_ger.obj_grupo1;
    strings.obj_grupo2 = strings_ger.obj_grupo2;
    strings.obj_grupo3 = strings_ger.obj_grupo3;
    strings.demo01 = strings_ger.demo01;
    // This is the last assignment. After it the method returns with no result, and strings holds
    // the strings_ger values for exactly the members named in these lines.
    strings.instala01 = strings_ger.instala01;
	}

}
