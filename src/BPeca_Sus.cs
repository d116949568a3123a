/*
 * Builds a suspension cable between conecta1 and conecta2 as a chain of cube segments with sphere
 * joints between them, lets it sag under physics, then either keeps or discards it.
 * Cria_suspension lays out the cubes and spheres and calls Liga_suspension, which adds hinge
 * joints, releases physics and raises the muda_suspension flags shared with cursor_scri and
 * globais_scri. While the flag is 1, FixedUpdate reads input and calls Finaliza_suspension or
 * Cancela_suspension, and both destroy this object. Finaliza snaps each sphere to a grid and turns
 * it into a BAncora, and turns each cube into a BPeca, all under one group number. Checa_juntas
 * removes a piece whose connections are missing or inactive, and Testa_deck destroys a piece that
 * sits on top of another.
 */
using UnityEngine;

public partial class BPeca : MonoBehaviour {

/////////////////////////////////////////////////////////////

virtual public void Cria_suspension (){

	if (visual) Destroy (visual);

	// The anchor scripts are read from conecta1_real and conecta2_real, but only to log their
	// dupla flag; all geometry below uses conecta1 and conecta2.
	ancora_scri = conecta1_real.GetComponent(typeof(BAncora)) as BAncora;
	if(ancora_scri.dupla==1) Debug.Log("GM7 - susp percebeu dupla -  nao pega sub ancora aqui");

	ancora2_scri = conecta2_real.GetComponent(typeof(BAncora)) as BAncora;
	if(ancora2_scri.dupla==1) Debug.Log("GM7 - susp percebeu dupla - e nao pega sub - neste ponto");
	
	
	GameObject seg_anterior = null ;
	Vector3 pt1 = new Vector3(), pt2 = new Vector3(); 
	GameObject cria = null ; 
	float FORCA = 0.8f ;
	float dif = 0 ; 
	float dist = 0 ;
	float passo= 0 ;  
	// Max_seg is used as a segment length in world units, not as a count: the segment count comes
	// from dividing the distance by it.
	int Max_seg = 32 ; 
	
	
	pt1 = conecta1.transform.position;
	pt2 = conecta2.transform.position;
	// se pontoh ta de frente pro mundo, inverte, dah problema 
	if(pt1.x>=pt2.x)
	{
		susp_inicio = pt2;
		susp_fim = pt1;
	}else{
		susp_inicio = pt1;
		susp_fim = pt2;
	}

	dist = Vector3.Distance(pt1,pt2);
	segmentos = Vector3.Distance(pt1,pt2)/Max_seg;

		
	

	passo = Vector3.Distance(pt1,pt2)/Max_seg;


	// The count is rounded and never drops below one. For a distance of 100: 100/32 = 3.125, which
	// rounds to 3 segments.
	segmentos = Mathf.Max(1f, Mathf.Round(segmentos)) ;
	segmentos_total = (int) segmentos ;


	// This is the leftover length, and it can be negative. A distance of 100 leaves 100-96 = 4; a
	// distance of 120 gives 4 segments and leaves 120-128 = -8.
	dif = dist-(segmentos*Max_seg);


	Debug.Log("SUSPENSION CABLE: "+gameObject.name+" tam. "+dist+"  segmentos "+segmentos+" (tam. seg "+(segmentos*Max_seg)+") sobra "+dif);
	
	Vector3 new_pos ;
	// passo is dist/32, so step is the unit direction from pt1 to pt2 scaled to 32, one full
	// segment slot.
	Vector3 step =  (pt2-pt1)/passo; 

	// Both arrays are one longer than the segment count, and their last entry stays null; every
	// later loop runs to joints.Length and skips that entry through its null checks.
	joints = new GameObject[(int)segmentos+1];
	entre_juntas = new GameObject[(int)segmentos+1];
	
	int i=0;

	GameObject esfera  = null; 

	
	for(i=0; i<segmentos; i++)
	{
		// Cube centres fall at the middle of each 32-unit slot, at 16, 48 and 80 along the line
		// for three segments.
		new_pos = step * i + pt1 + step * 0.5f ;
		
		cria = GameObject.CreatePrimitive(PrimitiveType.Cube);
		
		if(gameObject.name=="SUS1") cria.name ="Joint_"+i ;
		if(gameObject.name=="SUS2")cria.name ="Joint_"+i+"M" ;
		
		cria.gameObject.layer=8;
		
		cria.transform.position = new_pos;

		// LookAt points each cube's local +z back toward conecta1 or the previous cube. The hinge
		// anchors at z = +0.5 and -0.5 in Liga_suspension depend on this orientation.
		if(i==0) cria.transform.LookAt(conecta1.transform.position) ; 	// first
		else {
			seg_anterior = joints[i-1]; 								// second to last
			if(seg_anterior) cria.transform.LookAt(seg_anterior.transform.position);
		
			// The first cube takes the second cube's rotation, so the whole chain shares one
			// orientation.
			if(i==1)seg_anterior.transform.rotation = cria.transform.rotation ; 	
		}
		
		Vector3 escala = cria.transform.localScale;
		escala.x = FORCA;
		escala.y = FORCA;

		// A cube is 31 long inside a 32 slot, which leaves room for the size-2 sphere placed at
		// each slot boundary.
		escala.z = Max_seg-1; // shortens just a bit	

		cria.transform.localScale = escala;
			
		joints[i] = cria.gameObject ;

		seg_anterior = cria ;

		esfera  = null; 
		esfera  = GameObject.CreatePrimitive(PrimitiveType.Sphere );
		esfera.transform.localScale = new Vector3 (2,2,2);
		// Each sphere sits half a step past its cube's centre, which is the boundary with the next
		// cube.
		esfera.transform.position = cria.transform.position + step*0.5f;
		esfera.transform.rotation = cria.transform.rotation ;
		esfera.gameObject.layer=8;
		if(gameObject.name=="SUS1")esfera.name ="Junta"+i ;
		if(gameObject.name=="SUS2")esfera.name ="Junta"+i+"M" ;
		entre_juntas[i] = esfera;


	}
		
	///////Destroy
	Destroy (esfera.gameObject);
	///trata o ultimo
	new_pos = cria.transform.localScale ;
	// The final sphere is destroyed because the final segment hinges straight to conecta2. The
	// last cube then stretches by dif and moves dif/2 along the line, so its near end stays put.
	// With dif = 4 it grows from 31 to 35 and shifts 2 units.
	new_pos.z += dif;
	cria.transform.localScale = new_pos ;
	float dif2 = dif/Max_seg;
			cria.transform.position = cria.transform.position + step*dif2/2;



	// Joints can be wired only now, once both arrays are filled.
	Liga_suspension();


	// The undo step is registered only for the object named SUS1, not for its SUS2 mirror.
	if(gameObject.name=="SUS1") {
			cursor_scri.Undo_next();
			cursor_scri.acao_atual=1;
			Debug.Log ("SUSP - registra undo");
		}
}
////////////
virtual public void Liga_suspension (){

	// constraints da suspensao	
	int angulo = 80 ; // max angle to bending on y
	int angulo_min = -80 ; // min angle to bending on y
	int usa_spring = 0 ;
	int spring =0; 
	float damper = 0.1f; 
	
	GameObject seg;
	GameObject seg_anterior = null ; 
	GameObject cria = null ;
	GameObject joint_cria = null ;
	// Any hinge breaks under a force or torque above 200.
	int FORCA_JUNTA = 200 ;
	

	HingeJoint h ;
	JointLimits limites ;
	JointSpring mola ;
	Debug.Log("SUSPENSION segmentos: "+segmentos+"Vetor Joints: "+joints.Length);
	
	for(int i=0; i<joints.Length; i++)
	{
		seg = joints[i];
		joint_cria = entre_juntas[i];
		if(seg)
		{
			// A segment stays kinematic while every hinge is added and is released only in the
			// second loop.
			sus_scri = seg.AddComponent(typeof(BSegsus)) as BSegsus;
			sus_scri.suspension=1;
			sus_scri.indice_segmento=i;
			if(gameObject.name=="SUS2") sus_scri.sou_mirror = 1; 
			seg.AddComponent(typeof(Rigidbody));
			seg.rigidbody.isKinematic=true;
			seg.rigidbody.mass = peso_material_segsus;
			seg.renderer.material = mat_corda ;
			seg.rigidbody.angularDrag = 1000*0.618f;

			joint_cria.AddComponent(typeof(Rigidbody));
			joint_cria.rigidbody.isKinematic=true;
			joint_cria.rigidbody.mass = peso_material_segsus;
			
			// The first hinge sits at the +z end, the end facing conecta1, and it swings about
			// local x within ±80 degrees.
			h = seg.AddComponent(typeof(HingeJoint)) as HingeJoint;
			h.axis = new Vector3(1,0,0);
			h.anchor = new Vector3(0,0,0.5f);
			h.breakForce = FORCA_JUNTA ;
			h.breakTorque = FORCA_JUNTA ;
			limites = h.limits;
			limites.min = angulo_min ;
			limites.max = angulo ;
			limites.minBounce = 1 ;
			limites.maxBounce = 1;
			h.limits = limites;
			h.useLimits=true; 
			if(usa_spring==1) {
				mola = h.spring;
				mola.spring =spring ; 
				mola.damper = damper;
				h.spring = mola;
				h.useSpring = true; 
			}
			
			// With a single segment joints.Length is 2, so this test fails for i = 0 and the
			// final-segment branch below wires that segment to both conecta1 and conecta2.
			if(i==0 && i<joints.Length-2)// seg inicial
			{
				h.connectedBody = conecta1.rigidbody;
				sus_scri.entre_junta1 = conecta1 ;
				HingeJoint h2 = null ;
				h2 = seg.AddComponent(typeof(HingeJoint)) as HingeJoint;
				h2.axis = new Vector3(1,0,0);
				h2.anchor = new Vector3(0,0,-0.5f);
				h2.connectedBody = joint_cria.rigidbody;
				sus_scri.entre_junta2 = joint_cria ;
				h2.breakForce = FORCA_JUNTA ;
				h2.breakTorque = FORCA_JUNTA ;
				limites = h2.limits;
				limites.min = angulo_min ;
				limites.max = angulo ;
				limites.minBounce = 1 ;
				limites.maxBounce = 1;
				h2.limits = limites;
				h2.useLimits=true; 
				if(usa_spring==1) {
					mola = h2.spring;
					mola.spring =spring ; 
					mola.damper = damper;
					h2.spring = mola;
					h2.useSpring = true; 
				}
				seg.collider.isTrigger = true ; // não bate em nada
			}else if(i<joints.Length-2) 
			{
				// A middle segment hangs from the previous segment's sphere at its +z end and
				// holds its own sphere at its -z end.
				seg_anterior = joints[i-1]; // tem fim
				cria = entre_juntas[i-1];
				if(seg_anterior)
				{
					h.connectedBody = cria.rigidbody;
					sus_scri.entre_junta1 = cria;
					HingeJoint h2 = null ;
					h2 = seg.AddComponent(typeof(HingeJoint)) as HingeJoint;
					h2.axis = new Vector3(1,0,0);
					h2.anchor = new Vector3(0,0,-0.5f);
					h2.connectedBody = joint_cria.rigidbody;
					sus_scri.entre_junta2 = joint_cria ;
					h2.breakForce = FORCA_JUNTA ;
					h2.breakTorque = FORCA_JUNTA ;
					limites = h2.limits;
					limites.min = angulo_min ;
					limites.max = angulo ;
					limites.minBounce = 1 ;
					limites.maxBounce = 1;
					h2.limits = limites;
					h2.useLimits=true; 
					if(usa_spring==1) {
						mola = h2.spring;
						mola.spring =spring ; 
						mola.damper = damper;
						h2.spring = mola;
						h2.useSpring = true; 
					}

				}
			}
			// seg final
			if(i==joints.Length-2) 
			{
				// The last real segment hangs from the previous sphere, or from conecta1 if it is
				// the only segment, and its far end hinges to conecta2.
				joint_cria = (i>0) ? entre_juntas[i-1] : conecta1;
				h.connectedBody = joint_cria.rigidbody;
				sus_scri.entre_junta1 = joint_cria;
				HingeJoint h3 = null ;
				h3 = seg.AddComponent(typeof(HingeJoint)) as HingeJoint;
				h3.axis = new Vector3(1,0,0);
				h3.anchor = new Vector3(0,0,-0.5f);
				h3.connectedBody = conecta2.rigidbody;
				sus_scri.entre_junta2 = conecta2;
				h3.breakForce = FORCA_JUNTA ;
				h3.breakTorque = FORCA_JUNTA ;
				limites = h3.limits;
				limites.min = angulo_min ;
				limites.max = angulo ;
				limites.minBounce = 1 ;
				limites.maxBounce = 1;
				h3.limits = limites;
				h3.useLimits=true; 
				if(usa_spring==1) {
					mola = h3.spring;
					mola.spring = spring; 
					mola.damper = damper;
					h3.spring = mola;
					h3.useSpring = true; 
				}
				seg.collider.isTrigger = true ; // não bate em nada
			}
		}
	}
	
	
	// liga fisica na suspensaum


	for(int i=0; i<joints.Length; i++)
	{
		// segmentos de ida
		seg = joints[i];
		///
		if(seg){
			// Physics starts for the whole chain in a separate pass, after every hinge exists.
			seg.rigidbody.isKinematic=false;
			seg.collider.isTrigger = true ;
		}
		
		// juntas de volta
		joint_cria = entre_juntas[i] ;
		if(joint_cria)
		{
			joint_cria.rigidbody.isKinematic=false;
			joint_cria.collider.isTrigger = true ;
			joint_cria.rigidbody.drag = 10.0f; // para nao escorregar na horizontal ate marcar
			joint_cria.rigidbody.angularDrag = 10 ;

			segancora_scri = joint_cria.AddComponent(typeof(BSegancora)) as BSegancora;
			// With X and Z frozen, a sphere moves only vertically, so the cable sags without
			// sliding sideways.
			joint_cria.rigidbody.constraints  = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ; // congela movimento em x e z
			segancora_scri.ponto1 = conecta1.transform.position ;
			segancora_scri.ponto2 = conecta2.transform.position ;
			if(gameObject.name=="SUS2") segancora_scri.sou_mirror = 1; // intercala mov *
			
		}
		
	
	}
//
		muda_suspension = 1;
		// These flags start the confirm and cancel mode handled in FixedUpdate.
		cursor_scri.muda_suspension = 1;
		globais_scri.muda_suspension = 1 ;

}
/////////////////////
	virtual public void FixedUpdate(){
	

		
		if(rigidbody)
		{
			// Any body moving faster than 61.8 is stopped outright, both linearly and in rotation.
			if (rigidbody.velocity.magnitude > 61.8f)
			{
				rigidbody.velocity = new Vector3(0, 0, 0);
				rigidbody.angularVelocity = new Vector3(0, 0, 0);
			}		
		}
		
		// modo de suspender corda
		
		if(muda_suspension==1){
			// confirma
			if(Input.GetMouseButtonDown(0)) {
				// A left click keeps the cable as it hangs now.
				Finaliza_suspension();
				muda_suspension = 0 ;
			}
			// Escape, a right click or holding u cancels the cable, clears the shared flags and
			// blocks the next click through sem_clic.
			if(Input.GetKeyDown(KeyCode.Escape) || 
				Input.GetMouseButtonDown(1)||Input.GetKey("u")){ //cancela
				Cancela_suspension();
				cursor_scri.muda_suspension=0 ; 
				cursor_scri.sem_clic=1 ;
				globais_scri.muda_suspension = 0 ; 
				muda_suspension = 0 ;
				
				globais_scri.StartCoroutine_Auto(globais_scri.Atualiza_estatisticas_delay()); // atualiza estatisticas e grava estado para desfazer
			}
		
		}
	}
////////////
 virtual public void Cancela_suspension (){
	int i=0 ;
	GameObject seg ; 
	// remove colineares primeiro
	for(i=0; i<joints.Length; i++)
	{
		
		// Spheres are destroyed first. Segment visuals and segments follow, and then this object.
		seg = entre_juntas[i];
		if(seg) Destroy(seg.gameObject);
	}
	// remove visuais
	for(i=0; i<joints.Length; i++)
	{
		seg = joints[i];
		if(seg)	
		{
			sus_scri = seg.GetComponent(typeof(BSegsus)) as BSegsus;
			GameObject m1 = sus_scri.visual;
			if(m1) Destroy( m1.gameObject);
			Destroy(seg.gameObject );
		}
	
	}
	
	Destroy(gameObject );
}
////////////
virtual public void Finaliza_suspension (){


	
	// Every anchor and piece made from this cable gets this group number.
	globais_scri.susp_grupo += 1 ; // grupo
	float j = globais_scri.susp_grupo;
	
	float dist = 0 ;
	// constraints da suspensao
	int AREA = 8 ;
	Vector3 tit ;
	
	GameObject seg ; 

	this.audio.clip = som_suspension;
	this.audio.Play();	

	// congela fisica 
	for(int i=0; i<joints.Length; i++)
	{
		
		seg = entre_juntas[i];
		if(seg){
			// Physics is frozen first, so nothing moves while positions are snapped.
			seg.rigidbody.isKinematic=true;
			seg.rigidbody.Sleep();
			seg.rigidbody.constraints = RigidbodyConstraints.None; 
			seg.rigidbody.mass = 0.1f ;
		}
	}
	
	for(int i=0; i<joints.Length; i++)
	{
		
		seg = joints[i];
		if(seg)	{
			seg.rigidbody.isKinematic=true;
			seg.rigidbody.Sleep();
		}
	}

	//juntas
	for(int i=0; i<joints.Length; i++)
	{
		seg = entre_juntas[i];
		if(seg){
			seg.transform.rotation = Quaternion.identity ;
			
			
			// X snaps to the nearest multiple of 8. An x of 13 gives 13/8 = 1.625, which rounds to
			// 2, so x becomes 16.
			dist = seg.transform.position.x/AREA;
			tit = seg.transform.position ; 			
			tit.x = Mathf.Round(dist)*AREA;

			
			segancora_scri = seg.GetComponent(typeof(BSegancora)) as BSegancora;
			// Y is lowered by 2*(1-meio_fator) and then floored. A y of 10.7 with meio_fator 0.5
			// becomes 9.7, then 9.
			float yy = seg.transform.position.y-(2*(1-segancora_scri.meio_fator)) ; 
			Vector3 yy2  = seg.transform.position;
			yy2.y = yy;
			seg.transform.position=yy2;
			
			tit.y = Mathf.FloorToInt(seg.transform.position.y) ;
			// Every sphere takes this object's z.
			tit.z = transform.position.z;
			seg.transform.position = tit;
			seg.rigidbody.drag = 0.0f; // volta normal
			seg.rigidbody.angularDrag = 0.05f;
			Vector3 too2 = seg.transform.eulerAngles;
			too2.x = 0 ; 
			seg.transform.eulerAngles = too2; 
			
			too2 = seg.transform.eulerAngles;
			too2.y = 0 ; 
			seg.transform.eulerAngles = too2; 
			
			too2 = seg.transform.eulerAngles;
			too2.z = 0 ; 
			seg.transform.eulerAngles = too2; 
	
			// Each sphere becomes a BAncora, keeps its mirror setting and replaces its BSegancora.
			ancora_scri= seg.AddComponent(typeof(BAncora)) as BAncora;
			segancora_scri = seg.GetComponent(typeof(BSegancora)) as BSegancora;
			ancora_scri.meu_mirror = segancora_scri.meu_mirror;
			ancora_scri.susp_grupo = j ;

			Destroy ( segancora_scri);
			cursor_scri.Undo_add(seg);	
			
		}
	}
	//Removendo material antigo
	for(int i=0; i<joints.Length; i++)
	{
		seg = joints[i];
		if(seg)	{
			sus_scri = seg.GetComponent(typeof(BSegsus)) as BSegsus;				
			sus_scri.Atualiza_segmento();
			sus_scri.Remove_fisica();
		}
	}

	
		
	
	
	// suspension segments to real pieces 
	for(int i=0; i<joints.Length; i++)
	{
		
		seg = joints[i];
		if(seg){
			
			
			peca_scri = seg.AddComponent(typeof(BPeca)) as BPeca;
			
			sus_scri = seg.GetComponent(typeof(BSegsus)) as BSegsus;
			// The far-end sphere becomes conecta1 and the near-end sphere conecta2, the reverse of
			// the segment's own entre_junta order.
			peca_scri.conecta1 = sus_scri.entre_junta2 ;
			peca_scri.conecta2 = sus_scri.entre_junta1 ;
			
			peca_scri.tipo_material = 20 ;
			// The piece takes its size from the cube's stretched z scale, which includes the last
			// segment's dif.
			peca_scri.tamanho_cria =	seg.transform.localScale.z; //reajustagem
			peca_scri.especie = 1 ;
			
			peca_scri.meu_mirror = sus_scri.meu_mirror ;
			peca_scri.susp_grupo = j ;
			Destroy(sus_scri);
			cursor_scri.Undo_add(seg);
			
		}
	}
	

	/////////////
	cursor_scri.muda_suspension = 0 ; 
	cursor_scri.sem_clic = 1 ;
	globais_scri.muda_suspension = 0 ; 
	
	
	// Finishing leaves only the new pieces and anchors; this cable object is removed.
	Destroy(gameObject );
}
public void Checa_juntas() {

	// Pieces with especie 7 or tipo_material 7 are never removed here.
	if(especie==7 || tipo_material == 7) {Debug.Log("PILAR NAO REMOVE");return;}
		
		// A piece is removed when either connection is null or inactive.
		if(conecta1==null || conecta2==null ){
			Debug.Log("AUTODEL 2 == PECA AUTO DELETE : "+gameObject.name); 
			auto_delete=1;
			Remove_peca();
		}else{
			
			if(conecta1.active == false || conecta2.active==false ) {
				Debug.Log("PECA AUTO DELETE : "+gameObject.name ); 
				auto_delete = 1 ;
				Remove_peca();
			}
		}

		// Decks need all four connections. Losing any one of them removes the deck, once: a deck
		// already removed above is left alone.
		if(tipo_material==4 && gameObject.active){ // checa qnd pecas foram removidas
		if(conecta1==null || conecta2==null || conecta3==null || conecta4==null  ){
			Debug.Log("GM2 - DECK = PECA AUTO DELETE : "+gameObject.name); 
			auto_delete=1;
			Remove_peca();
			}else if(conecta1.active == false || conecta2.active==false  || conecta3.active == false || conecta4.active==false) {
				Debug.Log("GM2 - DECK = PECA AUTO DELETE : "+gameObject.name ); 
				auto_delete = 1 ;
				Remove_peca();
			}

		}
	
	}
	
public void Testa_deck(){
		//Procura intersecao	
		int intersecao= 0 ; 
    	// Only objects tagged Peca on layer 11 are compared, and the first one closer than 2
    	// units, other than this object, counts.
    	GameObject [] list = GameObject.FindGameObjectsWithTag("Peca");
    	foreach (GameObject peca in list)
		{
		
			if(peca.layer ==11 ){
				if (Vector3.Distance (transform.position, peca.transform.position) < 2) {
					if(peca != gameObject){ // nao compara com eh mesmo
					Debug.Log("DECK sobre Deck : "+gameObject.name+" x "+peca.gameObject.name);					
					intersecao = 1 ;
					break;
					}			
				}
			}
		}
		// On overlap this piece destroys itself and then updates the statistics.
		if(intersecao==1){
			Debug.Log("DECK auto-destroy : "+gameObject.name);
			Destroy (gameObject );
			globais_scri.Atualiza_estatisticas();
		}	
}
}
