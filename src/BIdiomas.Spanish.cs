/*
 * Copies every listed member of strings_spa into the same-named member of strings, one plain
 * assignment at a time. Seta_spa is the only method. It takes no arguments and returns nothing,
 * and all of its effect is the state of strings afterwards. Code that reads strings sees the
 * strings_spa values only after this call. Any member of strings that is not assigned here keeps
 * whatever value it held before.
 */
using UnityEngine;

public partial class BIdiomas : MonoBehaviour {
	
	/// <summary>
	/// A straight run of assignments with no branches, loops or checks. If one assignment throws,
	/// the method stops there and the copies already made stay in place. No assignment reads a
	/// value that another one writes, so the order of the lines does not change the final state.
	/// Because the method is virtual, a subclass of BIdiomas can replace it.
	/// </summary>
	public virtual void Seta_spa(){
		strings.versao = strings_spa.versao;
		//Place		
		strings.versao = strings_spa.versao; 
		// Each line pairs two members with the same name. Adding a new entry means declaring it on
		// both strings and strings_spa and adding a line in this method. Without that line,
		// strings keeps its earlier value for that entry after the call.
		strings.nome_jogador = strings_spa.nome_jogador; 
		strings.vazio =	strings_spa.vazio; 
		strings.hint_back =	strings_spa.hint_back; 
		strings.hint_page1=	strings_spa.hint_page1; 
		strings.hint_page2=	strings_spa.hint_page2; 
		strings.hint_page3=	strings_spa.hint_page3; 
		strings.hint_page4 = strings_spa.hint_page4; 
		strings.hint_play = strings_spa.hint_play; 
		strings.hint_load = strings_spa.hint_load; 
		strings.hint_start = strings_spa.hint_start; 
		strings.hint_loadpro = strings_spa.hint_loadpro; 
		strings.hint_continue = strings_spa.hint_continue; 
		strings.hint_resetoptions = strings_spa.hint_resetoptions; 
		strings.close =	strings_spa.close; 
		strings.som = strings_spa.som; 
		// The numbered members and their letter-suffixed variants, such as m204b and m206b to
		// m206d, are separate members. Each needs its own line, and none is derived from another.
		strings.m101 =	strings_spa.m101; 
		strings.m102 =	strings_spa.m102; 
		strings.m103 = strings_spa.m103; 
		strings.m104 =	strings_spa.m104; 
		strings.m105 =	strings_spa.m105; 
		strings.m201 =	strings_spa.m201; 
		strings.m202 =	strings_spa.m202; 
		strings.m203=	strings_spa.m203; 
		strings.m204=	strings_spa.m204; 
		strings.m204b = strings_spa.m204b; 
		strings.m205 = strings_spa.m205; 
		strings.m206 = strings_spa.m206; 
		strings.m206b = strings_spa.m206b; 
		strings.m206c = strings_spa.m206c; 
		strings.m206d = strings_spa.m206d; 
		strings.m207 = strings_spa.m207; 
		strings.m208 = strings_spa.m208; 
		strings.m208b =	strings_spa.m208b; 
		strings.m208c = strings_spa.m208c; 
		strings.m208d = strings_spa.m208d; 
		strings.m301 = strings_spa.m301; 
		// grupo1 to grupo4 are four independent members. They are copied only by name, not by
		// index, so their numbering has no effect on how they are set.
		strings.grupo1=	strings_spa.grupo1; 
		strings.grupo2 = strings_spa.grupo2; 
		strings.grupo3 = strings_spa.grupo3; 
		strings.grupo4 = strings_spa.grupo4; 
		strings.m401 = strings_spa.m401; 
		strings.m601 = strings_spa.m601; 
		
		//Test Place
		strings.tests = strings_spa.tests; 
		// Same one-to-one pattern as above. Each destination member gets exactly the value the
		// matching strings_spa member holds at the moment this line runs.
		strings.materiais = strings_spa.materiais; 
		strings.mat1 = strings_spa.mat1; 
		strings.mat2 = strings_spa.mat2; 
		strings.mat3 = strings_spa.mat3; 
		strings.mat4 = strings_spa.mat4; 
		strings.mat5 = strings_spa.mat5; 
		strings.mat6 = strings_spa.mat6; 
		strings.mat7 = strings_spa.mat7; 
		strings.mat8 = strings_spa.mat8; 
		strings.anc =strings_spa.anc; 
		strings.anc2 = strings_spa.anc2; 
		strings.mat41 = strings_spa.mat41; 
		strings.mat42 = strings_spa.mat42; 
		strings.mat43 = strings_spa.mat43; 
		// The hint_mat members are copied separately from mat1 to mat8 above. Updating one series
		// does not update the other.
		strings.hint_mat1 = strings_spa.hint_mat1; 
		strings.hint_mat2 = strings_spa.hint_mat2; 
		strings.hint_mat3 = strings_spa.hint_mat3; 
		strings.hint_mat4 = strings_spa.hint_mat4; 
		strings.hint_mat5 = strings_spa.hint_mat5; 
		strings.hint_mat6 = strings_spa.hint_mat6; 
		strings.hint_mat7 = strings_spa.hint_mat7; 
		strings.hint_mat8 = strings_spa.hint_mat8; 
		strings.t_anchor = strings_spa.t_anchor; 
		strings.t_anchor2 = strings_spa.t_anchor2; 
		strings.m = strings_spa.m; 
		strings.m701 = strings_spa.m701; 
		strings.m702 = strings_spa.m702; 
		strings.m801 = strings_spa.m801; 
		strings.m802 = strings_spa.m802; 
		strings.m803 = strings_spa.m803; 
		strings.m804 = strings_spa.m804; 
		strings.m805 = strings_spa.m805; 
		strings.m806 = strings_spa.m806; 
		strings.m807 = strings_spa.m807; 
		strings.m808 = strings_spa.m808; 
		strings.m809 = strings_spa.m809; 
		strings.m810 = strings_spa.m810; 
		strings.m811 = strings_spa.m811; 
		strings.m815 = strings_spa.m815; 
		// horas sits between numbered entries but is handled the same way, as a single
		// name-for-name copy.
		strings.horas = strings_spa.horas; 
		strings.m901 = strings_spa.m901; 
		strings.m1001 = strings_spa.m1001; 
		strings.m1002 =	strings_spa.m1002; 
		strings.m1003 =	strings_spa.m1003; 
		strings.m1004 =	strings_spa.m1004; 
		strings.m1005 = strings_spa.m1005; 
		
		
		//Main
		strings.help = strings_spa.help; 
		// This is the largest block. Like the earlier ones, it only transfers values and does not
		// check whether a source member holds anything.
		strings.options = strings_spa.options; 
		strings.finished = strings_spa.finished; 
		strings.su01 = strings_spa.su01; 
		strings.su02 = strings_spa.su02; 
		strings.su03 = strings_spa.su03; 
		strings.vento1 = strings_spa.vento1; 
		strings.vento2 = strings_spa.vento2; 
		strings.quake01 = strings_spa.quake01; 
		strings.vindo = strings_spa.vindo; 
		strings.grid1 = strings_spa.grid1; 
		strings.mensagem01 = strings_spa.mensagem01; 
		strings.mensagem02 = strings_spa.mensagem02; 
		strings.mensagem02b = strings_spa.mensagem02b; 
		strings.mensagem02c = strings_spa.mensagem02c; 
		strings.mensagem03 = strings_spa.mensagem03; 
		strings.mensagem04 = strings_spa.mensagem04; 
		strings.mensagem05 = strings_spa.mensagem05; 
		strings.mensagem06 = strings_spa.mensagem06; 
		strings.mensagem07 = strings_spa.mensagem07; 
		strings.mensagem08 = strings_spa.mensagem08; 
		strings.mensagem09 = strings_spa.mensagem09; 
		strings.mensagem10 = strings_spa.mensagem10; 
		strings.mensagem11 = strings_spa.mensagem11; 
		strings.mensagem12 = strings_spa.mensagem12; 
		strings.mensagem13 = strings_spa.mensagem13; 
		strings.mensagem14 = strings_spa.mensagem14; 
		strings.mensagem15 = strings_spa.mensagem15; 
		strings.mensagem16	= strings_spa.mensagem16;
		strings.mensagem17	= strings_spa.mensagem17;	
		// The mensagem numbering continues in several runs. Each run is independent, and
		// mensagem94 to mensagem100 are assigned further down rather than here. Where a line sits
		// in the method does not affect its result.
		strings.mensagem50 = strings_spa.mensagem50; 
		strings.mensagem51 = strings_spa.mensagem51; 
		strings.mensagem52 = strings_spa.mensagem52; 
		strings.mensagem53 = strings_spa.mensagem53; 
		strings.mensagem54 = strings_spa.mensagem54; 
		strings.mensagem54a = strings_spa.mensagem54a; 
		strings.mensagem54b = strings_spa.mensagem54b; 
		strings.mensagem54c = strings_spa.mensagem54c; 
		strings.mensagem54d = strings_spa.mensagem54d; 
		strings.mensagem55 = strings_spa.mensagem55; 
		strings.mensagem56 = strings_spa.mensagem56; 
		strings.mensagem57 = strings_spa.mensagem57; 
		strings.mensagem58 = strings_spa.mensagem58; 
		strings.mensagem59 = strings_spa.mensagem59; 
		strings.mensagem60 = strings_spa.mensagem60; 
		strings.mensagem61 = strings_spa.mensagem61; 
		strings.mensagem62 = strings_spa.mensagem62; 
		strings.mensagem63 = strings_spa.mensagem63; 
		strings.mensagem64 = strings_spa.mensagem64; 
		strings.mensagem65 = strings_spa.mensagem65; 
		strings.mensagem67 = strings_spa.mensagem67; 
		strings.mensagem68 = strings_spa.mensagem68; 
		strings.mensagem81 = strings_spa.mensagem81; 
		strings.mensagem82 = strings_spa.mensagem82; 
		strings.mensagem83 = strings_spa.mensagem83; 
		strings.mensagem84 = strings_spa.mensagem84; 
		strings.mensagem85 = strings_spa.mensagem85; 
		strings.mensagem86 = strings_spa.mensagem86; 
		strings.mensagem87 = strings_spa.mensagem87; 
		strings.mensagem88 = strings_spa.mensagem88; 
		strings.mensagem91 = strings_spa.mensagem91; 
		strings.mensagem92 = strings_spa.mensagem92; 
		strings.mensagem93 = strings_spa.mensagem93; 
		strings.mensagem101 = strings_spa.mensagem101; 
		strings.mensagem102 = strings_spa.mensagem102; 
		strings.mensagem103 = strings_spa.mensagem103; 
		strings.mensagem104 = strings_spa.mensagem104; 
		strings.mensagem105 = strings_spa.mensagem105; 
		strings.mensagem106 = strings_spa.mensagem106; 
		strings.mensagem107 = strings_spa.mensagem107; 
		strings.mensagem108 = strings_spa.mensagem108; 
		strings.mensagem109 = strings_spa.mensagem109; 
		strings.mensagem201 = strings_spa.mensagem201; 
		strings.mensagem202 = strings_spa.mensagem202; 
		strings.mensagem203 = strings_spa.mensagem203; 
		strings.mensagem204 = strings_spa.mensagem204; 
		strings.mensagem205 = strings_spa.mensagem205; 
		strings.mensagem206 = strings_spa.mensagem206; 
		strings.mensagem207 = strings_spa.mensagem207; 
		strings.mensagem208 = strings_spa.mensagem208; 
		strings.mensagem209 = strings_spa.mensagem209; 
		strings.mensagem301 = strings_spa.mensagem301; 
		strings.mensagem302 = strings_spa.mensagem302; 
		strings.mensagem303 = strings_spa.mensagem303; 
		strings.mensagem304 = strings_spa.mensagem304; 
		strings.mensagem305 = strings_spa.mensagem305; 
		strings.mensagem401 = strings_spa.mensagem401; 
		strings.mensagem501 = strings_spa.mensagem501; 
		strings.mensagem502 = strings_spa.mensagem502; 
		strings.mensagem503 = strings_spa.mensagem503; 
		strings.mensagem504 = strings_spa.mensagem504; 
		strings.mensagem505 = strings_spa.mensagem505; 
		strings.mensagem506 = strings_spa.mensagem506; 
		strings.mensagem507 = strings_spa.mensagem507; 
		strings.mensagem508 = strings_spa.mensagem508; 
		strings.mensagem509 = strings_spa.mensagem509; 
		// pecas, ton, kg and total are copied like any other entry. Nothing here combines them or
		// formats them with numbers.
		strings.pecas = strings_spa.pecas; 
		strings.ton = strings_spa.ton; 
		strings.kg = strings_spa.kg; 
		strings.total = strings_spa.total; 
		// p01 to p10 are ten separate members assigned one by one. Their listed order has no
		// effect on the outcome.
		strings.p01	= strings_spa.p01;
		strings.p02	= strings_spa.p02;
		strings.p03	= strings_spa.p03;
		strings.p04	= strings_spa.p04;
		strings.p05	= strings_spa.p05;
		strings.p06	= strings_spa.p06;
		strings.p07	= strings_spa.p07;
		strings.p08	= strings_spa.p08;
		strings.p09	= strings_spa.p09;
		strings.p10	= strings_spa.p10;
		strings.next = strings_spa.next; 
		// These members come in pairs, a name and the same name with a trailing d. Both halves of
		// each pair are copied from their own namesakes in strings_spa.
		strings.m2101 =	strings_spa.m2101; 
		strings.m2101d = strings_spa.m2101d; 
		strings.m2102 = strings_spa.m2102; 
		strings.m2102d = strings_spa.m2102d; 
		strings.m2103 = strings_spa.m2103; 
		strings.m2103d = strings_spa.m2103d; 
		strings.m2104 = strings_spa.m2104; 
		strings.m2104d = strings_spa.m2104d; 
		strings.m2105 = strings_spa.m2105;
		strings.m2105d	= strings_spa.m2105d;
		strings.m2201 =	strings_spa.m2201; 
		strings.m2201d = strings_spa.m2201d; 
		strings.m2202 = strings_spa.m2202; 
		strings.m2202d = strings_spa.m2202d; 
		strings.m2203 = strings_spa.m2203; 
		strings.m2203d = strings_spa.m2203d; 
		strings.m2204 = strings_spa.m2204; 
		strings.m2204d = strings_spa.m2204d; 
		strings.m2205 =	strings_spa.m2205; 
		strings.m2205d = strings_spa.m2205d; 
		strings.m2206 =	strings_spa.m2206; 
		strings.m2206d = strings_spa.m2206d; 
		// m2207d1 and m2207d2 differ from m22071 and m22072 only by the letter d. All four are
		// distinct members, each copied from the strings_spa member with exactly the same name.
		strings.m2207d1 = strings_spa.m2207d1; 
		strings.m2207d2 = strings_spa.m2207d2; 
		strings.m22071 = strings_spa.m22071; 
		strings.m22072 = strings_spa.m22072; 
		strings.m2208 = strings_spa.m2208; 
		strings.m2208d = strings_spa.m2208d; 
		strings.slower = strings_spa.slower; 
		strings.faster = strings_spa.faster; 
		strings.falhou = strings_spa.falhou; 
		strings.edit = strings_spa.edit; 
		strings.j01	= strings_spa.j01;
		strings.j02	= strings_spa.j02;
		strings.s01 = strings_spa.s01; 
		strings.s02 = strings_spa.s02; 
		strings.s03 = strings_spa.s03; 
		strings.s04 = strings_spa.s04; 
		strings.s05 = strings_spa.s05; 
		strings.s06 = strings_spa.s06; 
		strings.s07 = strings_spa.s07; 
		strings.m3001 = strings_spa.m3001; 
		strings.m3002 = strings_spa.m3002; 
		strings.m3003 = strings_spa.m3003; 
		strings.m3004 = strings_spa.m3004; 
		strings.m3005 = strings_spa.m3005; 
		strings.m3006 = strings_spa.m3006; 
		strings.m3007 = strings_spa.m3007; 
		strings.m3008 = strings_spa.m3008; 
		strings.m3009 = strings_spa.m3009; 
		strings.m3010 = strings_spa.m3010; 
		strings.m3011 = strings_spa.m3011; 
		strings.m3012 = strings_spa.m3012; 
		strings.m3013 = strings_spa.m3013; 
		strings.metros = strings_spa.metros; 
		strings.m5001 =	strings_spa.m5001; 
		strings.m5001d = strings_spa.m5001d; 
		strings.m5002 = strings_spa.m5002; 
		strings.m5002d = strings_spa.m5002d; 
		strings.m5003 = strings_spa.m5003; 
		strings.m5003d = strings_spa.m5003d; 
		strings.m5004 = strings_spa.m5004; 
		strings.m5004d = strings_spa.m5004d; 
		strings.m5005 = strings_spa.m5005; 
		strings.m5005d = strings_spa.m5005d; 
		strings.m5006 = strings_spa.m5006; 
		strings.m5006d = strings_spa.m5006d; 
		strings.m5007 = strings_spa.m5007; 
		strings.m5007d = strings_spa.m5007d; 
		// r01 to r05 are assigned here as five independent copies.
		strings.r01	= strings_spa.r01;
		strings.r02	= strings_spa.r02;
		strings.r03	= strings_spa.r03;
		strings.r04	= strings_spa.r04;
		strings.r05	= strings_spa.r05;
		
		// The f series continues with f12 to f14 further down. The split placement makes no
		// difference, because no assignment depends on another.
		strings.f01 = strings_spa.f01; 
		strings.f02 = strings_spa.f02; 
		strings.f03 = strings_spa.f03; 
		strings.f04 = strings_spa.f04; 
		strings.f05 = strings_spa.f05; 
		strings.f06 = strings_spa.f06; 
		strings.f07 = strings_spa.f07; 
		strings.f08 = strings_spa.f08; 
		strings.f09 = strings_spa.f09; 
		strings.f10 = strings_spa.f10; 
		strings.f11 = strings_spa.f11; 
		strings.del = strings_spa.del; 
		strings.sair = strings_spa.sair; 
		strings.pausa = strings_spa.pausa; 
		strings.ju01 = strings_spa.ju01; 
		strings.ju02 = strings_spa.ju02; 
		strings.screenshot = strings_spa.screenshot; 
		strings.at01 = strings_spa.at01; 
		strings.at02 = strings_spa.at02; 
		strings.at03 = strings_spa.at03; 
		strings.at04 = strings_spa.at04; 
		strings.sel01 = strings_spa.sel01; 
		strings.sel02 = strings_spa.sel02; 
		strings.sel03 = strings_spa.sel03; 
		strings.sel04 = strings_spa.sel04; 
		strings.sel05 = strings_spa.sel05; 
		strings.sel06 = strings_spa.sel06; 
		// Another run of name and d-suffixed pairs, handled exactly like the m2101 group above.
		strings.m2001 =	strings_spa.m2001; 
		strings.m2001d = strings_spa.m2001d; 
		strings.m2002 = strings_spa.m2002; 
		strings.m2002d = strings_spa.m2002d; 
		strings.m2003 = strings_spa.m2003; 
		strings.m2003d = strings_spa.m2003d; 
		strings.m2004 = strings_spa.m2004; 
		strings.m2004d = strings_spa.m2004d; 
		strings.m6001 = strings_spa.m6001; 
		strings.m6001d = strings_spa.m6001d; 
		strings.m6002 = strings_spa.m6002; 
		strings.m6002d = strings_spa.m6002d; 
		strings.m6003 = strings_spa.m6003; 
		strings.m6003d = strings_spa.m6003d; 
		strings.m6004 = strings_spa.m6004; 
		strings.m6004d = strings_spa.m6004d; 
		strings.m6005 = strings_spa.m6005; 
		strings.m6005d = strings_spa.m6005d; 
		strings.e01 = strings_spa.e01; 
		strings.e02 = strings_spa.e02; 
		strings.e03 = strings_spa.e03; 
		// q00 and q00b are separate members, and q07 to q13 are assigned later in the method. All
		// are plain copies with no dependency between them.
		strings.q00 = strings_spa.q00; 
		strings.q00b = strings_spa.q00b; 
		strings.q01 = strings_spa.q01; 
		strings.q02 = strings_spa.q02; 
		strings.q03 = strings_spa.q03; 
		strings.q04 = strings_spa.q04; 
		strings.q05 = strings_spa.q05; 
		strings.q06 = strings_spa.q06; 
		strings.sim = strings_spa.sim; 
		strings.cancel = strings_spa.cancel; 
		strings.exit = strings_spa.exit; 
		strings.pro01 =	strings_spa.pro01; 
		strings.pro02 =	strings_spa.pro02; 
		strings.st00 = strings_spa.st00; 
		strings.st01 = strings_spa.st01; 
		strings.st02 = strings_spa.st02; 
		strings.stq1 = strings_spa.stq1; 
		strings.stq2 = strings_spa.stq2; 
		strings.stq3 = strings_spa.stq3; 
		strings.st03 = strings_spa.st03; 
		// id1 to id8 are eight members copied by name, in listed order.
		strings.id1 = strings_spa.id1; 
		strings.id2 = strings_spa.id2; 
		strings.id3 = strings_spa.id3; 
		strings.id4 = strings_spa.id4; 
		strings.id5 = strings_spa.id5; 
		strings.id6 = strings_spa.id6; 
		strings.id7 = strings_spa.id7; 
		strings.id8 = strings_spa.id8; 
		strings.st04 = strings_spa.st04; 
		// The ed members form several runs: ed01 to ed14, the ed101-style numbers, ed51 to ed70,
		// and ed71 to ed73 further down. Each member is assigned once, from the same-named
		// strings_spa member.
		strings.ed01 = strings_spa.ed01; 
		strings.ed02 = strings_spa.ed02; 
		strings.ed03 = strings_spa.ed03; 
		strings.ed04 = strings_spa.ed04; 
		strings.ed05 = strings_spa.ed05; 
		strings.ed06 = strings_spa.ed06; 
		strings.ed07 = strings_spa.ed07; 
		strings.ed08 = strings_spa.ed08; 
		strings.ed09 = strings_spa.ed09; 
		strings.ed10 = strings_spa.ed10; 
		strings.ed11 = strings_spa.ed11; 
		strings.ed12 = strings_spa.ed12; 
		strings.ed13 = strings_spa.ed13; 
		strings.ed14 = strings_spa.ed14; 
		strings.ed101 = strings_spa.ed101; 
		strings.ed102 = strings_spa.ed102; 
		strings.ed103 = strings_spa.ed103; 
		strings.ed104 = strings_spa.ed104; 
		strings.ed105 = strings_spa.ed105; 
		strings.ed201 = strings_spa.ed201; 
		strings.ed301 = strings_spa.ed301; 
		strings.ed401 = strings_spa.ed401; 
		strings.ed402 = strings_spa.ed402; 
		strings.ed403 = strings_spa.ed403; 
		strings.ed404 = strings_spa.ed404; 
		strings.ed501 = strings_spa.ed501; 
		strings.ed502 = strings_spa.ed502; 
		strings.ed601 = strings_spa.ed601; 
		strings.ed602 = strings_spa.ed602; 
		strings.ed603 = strings_spa.ed603; 
		strings.ed701 = strings_spa.ed701; 
		strings.ed702 = strings_spa.ed702; 
		strings.ed703 = strings_spa.ed703; 
		strings.custom = strings_spa.custom; 
		strings.vento_nivel = strings_spa.vento_nivel; 
		strings.terremoto_nivel = strings_spa.terremoto_nivel; 
		strings.unlocked = strings_spa.unlocked; 
		// These mensagem entries are copied here instead of beside the lower numbers. The result
		// is the same, because each line stands alone.
		strings.mensagem94 = strings_spa.mensagem94; 
		strings.mensagem95 = strings_spa.mensagem95; 
		strings.mensagem96 = strings_spa.mensagem96; 
		strings.q07 = strings_spa.q07; 
		strings.ed51 = strings_spa.ed51; 
		strings.ed52 = strings_spa.ed52; 
		strings.ed53 = strings_spa.ed53; 
		strings.ed54 = strings_spa.ed54; 
		strings.ed55 = strings_spa.ed55; 
		strings.ed56 = strings_spa.ed56; 
		strings.ed57 = strings_spa.ed57; 
		strings.ed58 = strings_spa.ed58; 
		strings.ed59 = strings_spa.ed59; 
		strings.ed60 = strings_spa.ed60; 
		strings.ed61 = strings_spa.ed61; 
		strings.ed62 = strings_spa.ed62; 
		strings.ed63 = strings_spa.ed63; 
		strings.ed64 = strings_spa.ed64; 
		strings.ed65 = strings_spa.ed65; 
		strings.ed66 = strings_spa.ed66; 
		strings.ed67 = strings_spa.ed67; 
		strings.ed68 = strings_spa.ed68; 
		strings.ed69 = strings_spa.ed69; 
		strings.ed70 = strings_spa.ed70; 
		strings.m106 = strings_spa.m106; 
		// f12 to f14 complete the f series started above.
		strings.f12 = strings_spa.f12; 
		strings.f13 = strings_spa.f13; 
		strings.f14 = strings_spa.f14; 
		strings.wr1 = strings_spa.wr1; 
		strings.wr2 = strings_spa.wr2; 
		strings.wr3 = strings_spa.wr3; 
		strings.wr4 = strings_spa.wr4; 
		strings.pagina = strings_spa.pagina; 
		strings.records = strings_spa.records; 
		strings.ante_page = strings_spa.ante_page; 
		strings.prox_page = strings_spa.prox_page; 
		// lista_rank1 to lista_rank3 are three independent members. Nothing in this method ranks
		// or sorts anything.
		strings.lista_rank1 = strings_spa.lista_rank1; 
		strings.lista_rank2 = strings_spa.lista_rank2; 
		strings.lista_rank3 = strings_spa.lista_rank3; 
		strings.fi00 = strings_spa.fi00; 
		strings.fi01 = strings_spa.fi01; 
		strings.fi02 = strings_spa.fi02; 
		strings.fi03 = strings_spa.fi03; 
		strings.fi04 = strings_spa.fi04; 
		strings.moeda = strings_spa.moeda; 
		strings.sem_recorde = strings_spa.sem_recorde; 
		strings.q08 = strings_spa.q08; 
		strings.q09 = strings_spa.q09; 
		strings.q10 = strings_spa.q10; 
		strings.efeitos = strings_spa.efeitos; 
		strings.sombra = strings_spa.sombra; 
		strings.copy1 = strings_spa.copy1; 
		strings.copy2 = strings_spa.copy2; 
		strings.mensagem97 = strings_spa.mensagem97; 
		strings.mensagem98 = strings_spa.mensagem98; 
		strings.mensagem99 = strings_spa.mensagem99; 
		strings.mensagem100 = strings_spa.mensagem100; 
		// e01b is a member separate from e01 above, with its own assignment.
		strings.e01b = strings_spa.e01b; 
		strings.q11 = strings_spa.q11; 
		strings.pausa2 = strings_spa.pausa2; 
		strings.ed71 = strings_spa.ed71; 
		strings.ed72 = strings_spa.ed72; 
		strings.ed73 = strings_spa.ed73; 
		strings.q12 = strings_spa.q12; 
		strings.q13 = strings_spa.q13; 
		strings.mapa_custom = strings_spa.mapa_custom; 
		// m5001b and m5001bd sit apart from the m5001 pair above. All four are separate members,
		// each copied once.
		strings.m5001b = strings_spa.m5001b; 
		strings.m5001bd = strings_spa.m5001bd; 
		strings.pp1 = strings_spa.pp1; 
		strings.pp2 = strings_spa.pp2; 
		strings.del_susp = strings_spa.del_susp; 
		// help_titulo_page5, hint_page5 and help_page5 are three distinct members. The hint_page5
		// copy is made here, after hint_page1 to hint_page4 in the first block.
		strings.help_titulo_page5 = strings_spa.help_titulo_page5; 
		strings.hint_page5 = strings_spa.hint_page5; 
		strings.help_page5 = strings_spa.help_page5; 
		strings.obj_grupo1 = strings_spa.obj_grupo1; 
		strings.obj_grupo2 = strings_spa.obj_grupo2; 
		strings.obj_grupo3 = strings_spa.obj_grupo3; 
		strings.demo01 = strings_spa.demo01; 
		// This is the last assignment, and nothing follows it in the method. The method triggers
		// no update of its own. Values read from strings before this call are not changed by it.
		strings.instala01 = strings_spa.instala01; 

	}
}
