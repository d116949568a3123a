/*
 * Sets up a piece when Unity calls Start. It records the starting pose, copies shared materials,
 * sounds, limits and a running index from the BGlobais component, and finds the Camera and Cursor
 * objects. tipo_material then picks a name prefix, a material and a BGlobais prefab, chosen by the
 * length band of tamanho_cria. That prefab is instantiated as the visual and later parented to the
 * piece, whose own renderer is hidden. Weight and break limits are set per type and the collider
 * becomes a trigger. A piece inside the carros_min to carros_max box is destroyed and setup stops
 * early; otherwise setup ends by tinting the colour, adding audio and, for especie 2, ordering the
 * two connections.
 */
using UnityEngine;

public partial class BPeca : MonoBehaviour {

		public virtual void Start () {

		
		// posicao_anterior and posicao_inicial both start at the spawn position, so the first
		// movement comparison sees no displacement.
		posicao_anterior = transform.position;
		
		// A duplicated piece drops any visual it already carries before a new one is instantiated
		// below, so it never ends up with two visuals.
		if ( duplicada == 1 ) if ( visual ) Destroy ( visual ); 
		
		// Every piece goes on layer 9 except tipo_material 4, which uses layer 11; types 41 to 43
		// stay on 9.
		gameObject.layer = 9 ;
		if ( tipo_material == 4 ) gameObject.layer = 11 ;
		
		gameObject.tag = "Peca" ;
		
		// All three axis vectors start as the unit X vector.
		eixos_barra = new Vector3(1,0,0);
		eixos_talo = new Vector3(1,0,0);
		eixos_x = new Vector3(1,0,0);
		
		
		posicao_inicial = transform.position ;
		rotacao_inicial = transform.rotation ;

		
		// Both lookups are by object name, so the scene must hold objects named exactly BGlobais
		// and Camera for the components to be found.
		globais = GameObject.Find("BGlobais");
		globais_scri =(BGlobais) globais.GetComponent(typeof(BGlobais));
		
		var  cam_obj = GameObject.Find("Camera");	
		
		cam = cam_obj.camera ;
		cam_scri =(BCamera) cam.GetComponent(typeof(BCamera));


		
		// tamanho_cria is the piece length that selects the prefab band below. It comes from the z
		// scale, except for deck types 4 and above 40, which are measured along x.
		tamanho_cria = transform.localScale.z ;
		if ( tipo_material == 4 || tipo_material > 40 ) tamanho_cria = transform.localScale.x ;

		// The cursor component is read later for grid_mudou, which decides whether the car-area
		// check runs.
		cursor_obj = GameObject.Find("Cursor");
		cursor_scri =(BCursor) cursor_obj.GetComponent(typeof(BCursor));
		
		
		if (globais) {

			// Everything in this block is copied from BGlobais, so pieces share one set of
			// materials, sounds and limits.
			largura_ponte = globais_scri.largura_ponte ;

			
			mat_madeira = globais_scri.mat_madeira ;	
			
			mat_ferro = globais_scri.mat_ferro ;
			
			mat_corda = globais_scri.mat_corda ;
			
			mat_rua = globais_scri.mat_rua ;
			
			
			mat_pistao1 = globais_scri.mat_pistao1 ;
			mat_pistao2 = globais_scri.mat_pistao2 ;
			
			quebra1  = globais_scri.quebra1 ;
			
			
			carros_min = globais_scri.carros_min ;
			carros_max = globais_scri.carros_max ;
			
			
			som_junta1  = globais_scri.som_junta1 ;
			som_junta2  = globais_scri.som_junta2 ;
			som_junta3  = globais_scri.som_junta3 ;
			som_junta4  = globais_scri.som_junta4 ;
			
			som_quebra1  = globais_scri.som_quebra1 ;
			som_quebra2  = globais_scri.som_quebra2 ;
			som_quebra3  = globais_scri.som_quebra3 ;
			som_quebra4  = globais_scri.som_quebra4 ;
			
			som_bate1  = globais_scri.som_bate1 ;
			som_bate2  = globais_scri.som_bate2 ;
			som_bate3  = globais_scri.som_bate3 ;
			som_bate4  = globais_scri.som_bate4 ;
			
			som_pistao1  = globais_scri.som_pistao1 ;

			som_cabo_rompe01 =	globais_scri.som_cabo_rompe01 ;
			
			som_suspension =	globais_scri.som_suspension ;
		
			// The piece takes the shared counter plus one and the shared counter advances by one.
			// For example, a counter of 5 gives this piece 6 and leaves the counter at 6, so the
			// next piece gets 7.
			indice_barras = globais_scri.indice_barras ;
			indice_barras ++ ;
			globais_scri.indice_barras = globais_scri.indice_barras + 1 ;

			
			
	
			mat_barras = globais_scri.mat_barras ;
			// The collider uses the shared physic material from BGlobais.
			collider.material = mat_barras ;
			mat_cabo_duro = globais_scri.mat_cabo_duro ;
			mat_cabo_capsula = globais_scri.mat_cabo_capsula ;
		}	

		
		// grid_mudou is copied once here; a value of 0 enables the car-area removal further down.
		if ( cursor_obj ) grid_mudou = cursor_scri.grid_mudou ;
		
		// Local scale factor reused by every visual block; it shadows the tamanho field, which is
		// written only through this.tamanho.
		float  tamanho = 0 ;

		if ( tipo_material == 1  ) {
						
			// The name is a prefix plus the index, for example B-W6. especie 3 uses the BXW prefix
			// instead.
			gameObject.name = "B-W" + ( indice_barras ) ;
			if ( especie == 3 )	gameObject.name = "BXW" + ( indice_barras ) ;


			renderer.material = mat_madeira ;	

		

			
			// Lengths up to 8 use wood8 at its prefab scale. The longer bands stretch the prefab's
			// z by length over band size, so a length of 20 picks wood24 with z scale 20/24, about
			// 0.83.
			if ( tamanho_cria <= 8 ) visual = ( (GameObject) Instantiate ( globais_scri.wood8, transform.position, transform.rotation ) );
			
			// The band tests are separate ifs, but their ranges do not overlap, so exactly one
			// prefab is made for any length.
			if ( tamanho_cria > 8 )	if ( tamanho_cria <= 16 ) {
				visual = ( (GameObject) Instantiate ( globais_scri.wood16, transform.position, transform.rotation ) );
				
				tamanho = tamanho_cria / 16 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			}
			
			
			if ( tamanho_cria > 16 ) if ( tamanho_cria <= 24 ) {
				visual = ( (GameObject) Instantiate ( globais_scri.wood24, transform.position, transform.rotation ) );
				
				tamanho = tamanho_cria / 24 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			}
			
			
			if ( tamanho_cria > 24 ) {
				visual = ( (GameObject) Instantiate ( globais_scri.wood32, transform.position, transform.rotation ) );
				
				tamanho = tamanho_cria / 32 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			}

			
			}
			
			
			
			
		if ( tipo_material == 2  ) {
			gameObject.name = "B-S" + ( indice_barras ) ;
			if ( especie == 3 ) gameObject.name = "BXS" + ( indice_barras ) ;
			
			renderer.material = mat_ferro ;
		
		
		

			
			// For tipo_material 2, especie 3 uses the steel x prefabs in every band and other
			// especie values use the plain steel prefabs.
			if ( tamanho_cria <= 8 ) { if ( especie == 3 ) visual = ( (GameObject) Instantiate ( globais_scri.steel8x, transform.position, transform.rotation ) ); else visual = ( (GameObject) Instantiate ( globais_scri.steel8, transform.position, transform.rotation ) ) ; }
			
			if ( tamanho_cria > 8 )	if ( tamanho_cria <= 16 ) {
				if ( especie == 3 ) visual = ( (GameObject) Instantiate ( globais_scri.steel16x, transform.position, transform.rotation ) ); else visual = ( (GameObject) Instantiate ( globais_scri.steel16, transform.position, transform.rotation ) );

				
				tamanho = tamanho_cria / 16 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			}
			
			
			if ( tamanho_cria > 16 )	if ( tamanho_cria <= 24 ) {
				if ( especie == 3 ) visual = ( (GameObject) Instantiate ( globais_scri.steel24x, transform.position, transform.rotation ) ); else visual = ( (GameObject) Instantiate ( globais_scri.steel24, transform.position, transform.rotation ) );
				
				tamanho = tamanho_cria / 24 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			}
			
			
			if ( tamanho_cria > 24 ) {
				if ( especie == 3 ) visual = ( (GameObject) Instantiate ( globais_scri.steel32x, transform.position, transform.rotation ) ); else visual = ( (GameObject) Instantiate ( globais_scri.steel32, transform.position, transform.rotation ) );
				
				tamanho = tamanho_cria / 32 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			}

		}
		
		
		if ( tipo_material == 6  ) {
			gameObject.name = "B-I" + ( indice_barras ) ;
			if ( especie == 3 ) gameObject.name = "BXI" + ( indice_barras ) ;
			
			renderer.material = mat_ferro ;

		
		

			
			// tipo_material 6 uses the iron prefabs, but especie 3 still takes the steel x prefabs
			// in every band.
			if ( tamanho_cria <= 8 ) { if ( especie == 3 ) visual = ( (GameObject) Instantiate ( globais_scri.steel8x, transform.position, transform.rotation ) ); else visual = ( (GameObject) Instantiate ( globais_scri.iron8, transform.position, transform.rotation ) ) ; }
			
			if ( tamanho_cria > 8 )	if ( tamanho_cria <= 16 ) {
				if ( especie == 3 ) visual = ( (GameObject) Instantiate ( globais_scri.steel16x, transform.position, transform.rotation ) ); else visual = ( (GameObject) Instantiate ( globais_scri.iron16, transform.position, transform.rotation ) );

				
				tamanho = tamanho_cria / 16 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			}
			
			
			if ( tamanho_cria > 16 )	if ( tamanho_cria <= 24 ) {
				if ( especie == 3 ) visual = ( (GameObject) Instantiate ( globais_scri.steel24x, transform.position, transform.rotation ) ); else visual = ( (GameObject) Instantiate ( globais_scri.iron24, transform.position, transform.rotation ) );
				
				tamanho = tamanho_cria / 24 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			}
			
			
			if ( tamanho_cria > 24 ) {
				if ( especie == 3 ) visual = ( (GameObject) Instantiate ( globais_scri.steel32x, transform.position, transform.rotation ) ); else visual = ( (GameObject) Instantiate ( globais_scri.iron32, transform.position, transform.rotation ) );
				
				tamanho = tamanho_cria / 32 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			}

		}
		
	
		

		if ( tipo_material == 3  ) { 
		
			// Cables force especie to 5 whatever was set before. This means the especie 3 weight
			// reduction and rigidbody below never apply to them.
			gameObject.name = "CAB" + ( indice_barras ) ;
			especie = 5 ;
			
			renderer.material = mat_corda ;
			
			visual = ( (GameObject) Instantiate ( globais_scri.cabo1, transform.position, transform.rotation ) );
			
			// Cable visuals stretch by length over 4.9, so a length of 9.8 gives z scale 2. The
			// 1.9 cross-section set here is later replaced, first by 2 and then by 3, in the
			// visual section.
			tamanho = tamanho_cria / 4.9f ;  
			visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			
			visual.transform.localScale = new Vector3 ( 1.9f , visual.transform.localScale.y , visual.transform.localScale.z ) ;
			visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , 1.9f , visual.transform.localScale.z ) ;
		}
		
		
		

	
		if ( tipo_material == 4 || tipo_material == 41 || tipo_material == 42 || tipo_material == 43 ) { 
			
			// Deck types are measured along x, matching the rule applied to tamanho_cria at the
			// start.
			tamanho_cria = transform.localScale.x ;
			
		if ( especie == 4 || especie > 40 ){
			
			// sub_tipo_material or especie picks the D-W, D-S or D-I prefix. With both unmatched,
			// the name keeps its previous value.
			if ( sub_tipo_material == 1 || especie == 41 ) gameObject.name = "D-W" + ( indice_barras ) ;
			if ( sub_tipo_material == 2 || especie == 42 ) gameObject.name = "D-S" + ( indice_barras ) ;
			if ( sub_tipo_material == 6 || especie == 43 ) gameObject.name = "D-I" + ( indice_barras ) ;
			



			// Decks use mat_rua whatever sub_tipo_material is.
			renderer.material = mat_rua ;
		

		
			
			if ( tamanho_cria <= 8 ) { 
			
				// sub_tipo_material 1 or especie 41 selects the roadw prefab and fixes especie at
				// 41. Any other case, including sub_tipo_material 6, selects roads and sets
				// especie 42.
				if ( sub_tipo_material == 1 || especie == 41  ) {visual = ( (GameObject) Instantiate ( globais_scri.roadw8, transform.position, transform.rotation ) );	
																
																especie = 41 ;}
				else {visual = ( (GameObject) Instantiate ( globais_scri.roads8, transform.position, transform.rotation ) ) ;
							
							especie = 42 ;}
				
			}
			
			
			if ( tamanho_cria > 8 )	if ( tamanho_cria <= 16 ) {
			
				if ( sub_tipo_material == 1 || especie == 41) {visual = ( (GameObject) Instantiate ( globais_scri.roadw16, transform.position, transform.rotation ) );


															especie = 41 ; }
				else { visual = ( (GameObject) Instantiate ( globais_scri.roads16, transform.position, transform.rotation ) );
						
							especie = 42 ; }
				
				tamanho = tamanho_cria / 16 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			}
			
			
			if ( tamanho_cria > 16 )	if ( tamanho_cria <= 24 ) {
			
				if ( sub_tipo_material == 1 || especie == 41 ) {visual = ( (GameObject) Instantiate ( globais_scri.roadw24, transform.position, transform.rotation ) );

															especie = 41 ; }
				else {visual = ( (GameObject) Instantiate ( globais_scri.roads24, transform.position, transform.rotation ) );
							
							especie = 42 ;}
				
				tamanho = tamanho_cria / 24 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			}
			
			
			if ( tamanho_cria > 24 ) {
				
				if ( sub_tipo_material == 1|| especie == 41 ) {visual = ( (GameObject) Instantiate ( globais_scri.roadw32, transform.position, transform.rotation ) );
				
															especie = 41 ; }
				else {visual = ( (GameObject) Instantiate ( globais_scri.roads32, transform.position, transform.rotation ) );
							
							especie = 42 ;}
							
				tamanho = tamanho_cria / 32 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			}
			
			// This resets the deck visual to unit scale and the piece's rotation, which discards
			// the band z stretch above. The deck x and z scales are set again in the visual
			// section.
			if ( visual ) {
				visual.transform.eulerAngles = transform.eulerAngles ;
				visual.transform.localScale = ( new Vector3 ( 1 , 1 ,1 ) );
				}

			} // especie 4
		}
	

		if (  tipo_material == 5 ) {
			
			// Piston travel is derived from the z scale. For z 10, tamanho_pistao is 5 and
			// move_motor is 3.
			this.tamanho = transform.localScale.z ;
			tamanho_pistao = this.tamanho / 2 ;
			move_motor = tamanho_pistao * 0.6f ;
			
			gameObject.name = "PIS" + ( indice_barras ) ;
			
			
			if ( tamanho_cria <= 8 ) visual = ( (GameObject) Instantiate ( globais_scri.pistao8, transform.position, transform.rotation ) );
			
			if ( tamanho_cria > 8 )	if ( tamanho_cria <= 16 ) {
				visual = ( (GameObject) Instantiate ( globais_scri.pistao16, transform.position, transform.rotation ) );
				
				tamanho = tamanho_cria / 16 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			}
			
			
			if ( tamanho_cria > 16 )	if ( tamanho_cria <= 24 ) {
				visual = ( (GameObject) Instantiate ( globais_scri.pistao24, transform.position, transform.rotation ) );
				
				tamanho = tamanho_cria / 24 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			}
			
			
			if ( tamanho_cria > 24 ) {
				visual = ( (GameObject) Instantiate ( globais_scri.pistao32, transform.position, transform.rotation ) );
				
				tamanho = tamanho_cria / 32 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			}

			
		} 
		
		
		if ( tipo_material == 7 ) { 
			
			gameObject.name = "PIL" + ( indice_barras ) ;

			
			// Tall pieces of tipo_material 7 always use concreto8 stretched by length over 8, so a
			// length of 20 gives z scale 2.5.
			visual = ( (GameObject) Instantiate ( globais_scri.concreto8, transform.position, transform.rotation ) );
				
			tamanho = tamanho_cria / 8 ;
			visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			
		}

		
		// The tamanho field is set to the z scale for every type here, after the piston block has
		// already used it.
		this.tamanho = transform.localScale.z ;
		
		if ( tipo_material == 8 ) { 
		
			
			// The first type-8 piece finds no SUS1 and takes that name; any later one becomes
			// SUS2.
			var  suspension_fake = GameObject.Find("SUS1");
			
			if ( !suspension_fake ) gameObject.name = "SUS1" ; else gameObject.name = "SUS2" ;
			
			
			especie = 8 ;
			
			renderer.material = mat_corda ;
			
			// The suspension visual is stretched by length over 5. Its cross-section of 2 survives
			// the visual section, because no later tipo 8 rule changes it.
			visual = ( (GameObject) Instantiate ( globais_scri.cabo1, transform.position, transform.rotation ) );
			
			tamanho = tamanho_cria / 5f ;  
			visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			
			visual.transform.localScale = new Vector3 ( 2 , visual.transform.localScale.y , visual.transform.localScale.z ) ;
			visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , 2 , visual.transform.localScale.z ) ;
			
			// The connections are copied to their _real fields before Cria_suspension runs, since
			// this happens ahead of the general copy near the end.
			if ( conecta1 ) conecta1_real = conecta1 ;
			if ( conecta2 ) conecta2_real = conecta2 ;
			
			// Cria_suspension runs before the weight, collider and visual parenting steps below.
			Cria_suspension();
		
		} 
		
		if ( tipo_material == 20 ) { 
		
			
			
			
			gameObject.name = "SUS" + ( indice_barras ) ;
			
			
			especie = 8 ;
			
			renderer.material = mat_corda ;
			
			visual = ( (GameObject) Instantiate ( globais_scri.cabo1, transform.position, transform.rotation ) );
			
			tamanho = tamanho_cria / 5f ; 
			// Type 20 adds 1 to the stretched z scale, so a length of 10 gives 3. Its
			// cross-section is later set to 4.
			visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho + 1 ) ;
			visual.transform.localScale = new Vector3 ( 2 , visual.transform.localScale.y , visual.transform.localScale.z ) ;
			visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , 2 , visual.transform.localScale.z ) ;
			
			if ( conecta1 ) conecta1_real = conecta1 ;
			if ( conecta2 ) conecta2_real = conecta2 ;
		
		} 
		
		
		// CALCULO PESO ------------------------------------------------===================================================
		
		if ( tipo_material == 1 ){
			// Weight is the z scale times a per-unit constant for the material. tipo_material 3,
			// 5, 6, 7, 8 and 20 follow the same form below.
			peso_calculado = transform.localScale.z * peso_material_madeira ;	
			forca_quebra = forca_quebra_madeira ;
			torque_quebra = torque_quebra_madeira ; 
			
		}
		
		if ( tipo_material == 2 ){
			peso_calculado = transform.localScale.z * peso_material_aco ;
			forca_quebra = forca_quebra_aco ; 
			torque_quebra = torque_quebra_aco ; 
			
		}

		
		if ( tipo_material == 3 ) {
			peso_calculado = transform.localScale.z * peso_material_corda ;
			forca_quebra = forca_quebra_corda ;
			torque_quebra = torque_quebra_corda ;
			
			// The cable's own transform is reduced to unit width and height; only its length
			// stays.
			transform.localScale = new Vector3 ( 1 , transform.localScale.y , transform.localScale.z ) ;
			transform.localScale = new Vector3 ( transform.localScale.x , 1 , transform.localScale.z ) ;
		}
		
		
		if ( tipo_material == 4 ){
				
			// Deck weight grows with x and also with any z beyond 48. For x 10 and z 60, the
			// weight is 22 times peso_material_deck.
			peso_calculado = transform.localScale.x * peso_material_deck ;
			
			if ( transform.localScale.z > 48 ) peso_calculado += ( transform.localScale.z - 48 ) * peso_material_deck ;
			
			
			forca_quebra = forca_quebra_deck ;
			torque_quebra = torque_quebra_deck ;
			
		}
		
		
		if ( tipo_material == 5 ){
			
			
			peso_calculado = transform.localScale.z * peso_material_ferro ;
			forca_quebra = forca_quebra_ferro ;
			torque_quebra = torque_quebra_ferro ;
		}
		
		
		if ( tipo_material == 6 ) {
			peso_calculado = transform.localScale.z * peso_material_ferro ;	
			forca_quebra = forca_quebra_ferro ; 
			torque_quebra = torque_quebra_ferro ; 
			
		}

		
		if ( tipo_material == 7 ) {
			peso_calculado = transform.localScale.z * peso_material_concreto ;	
			// Type 7 pieces get zero break force and torque.
			forca_quebra = 0 ; 
			torque_quebra = 0 ; 
			
		}
		
		
		if ( tipo_material == 8 ) {
			peso_calculado = transform.localScale.z * peso_material_suspension_fake ;	
			forca_quebra = forca_quebra_suspension ; 
			torque_quebra = torque_quebra_suspension ; 
			
		}
		
		if ( tipo_material == 20 ) {
			peso_calculado = transform.localScale.z * peso_material_suspension_fake ;	
			forca_quebra = 30 ; 
			torque_quebra = 10 ; 
			
		}
		
	
		// especie 3 pieces weigh 20 percent less, so a weight of 10 becomes 8.
		if ( especie == 3 ) peso_calculado = peso_calculado * 0.8f ;
		
		
		box_col = (BoxCollider) GetComponent(typeof(BoxCollider));
		// The box collider becomes a trigger sized 2 by 2 by 1 in local units, so its world size
		// follows the transform scale. Deck especie values use 1 by 1 by 1.1 instead.
		collider.isTrigger = true;
		box_col.size = new Vector3 ( 2 , box_col.size.y , box_col.size.z ) ;
		box_col.size = new Vector3 ( box_col.size.x , 2 , box_col.size.z ) ;
		box_col.size = new Vector3 ( box_col.size.x , box_col.size.y , 1 ) ;
		
		
		if ( especie == 4 || especie > 40 ){
			box_col.size = new Vector3 ( 1 , box_col.size.y , box_col.size.z ) ;
			box_col.size = new Vector3 ( box_col.size.x , 1 , box_col.size.z ) ;
			box_col.size = new Vector3 ( box_col.size.x , box_col.size.y , 1.1f ) ;
		}
		
	
		
		
		// area 
		

		  
		if ( tipo_material != 4 && tipo_material < 40  )
		  if ( grid_mudou == 0 ) {
			
			areac_obj = GameObject.Find("AreaC");
			// The bounds are inclusive on every axis, so a position lying exactly on carros_min or
			// carros_max counts as inside.
			if ( transform.position.x >= carros_min.x )
				if ( transform.position.x <= carros_max.x )
					if ( transform.position.y >= carros_min.y )
						if ( transform.position.y <= carros_max.y )
							if ( transform.position.z >= carros_min.z )
								if ( transform.position.z <= carros_max.z ){

									if ( areac_obj ){
														// When a piece is rejected, the AreaC object's
														// colour alpha is raised to 0.7.
														float alfa_area = 0.7f ;
														
														Color cor_area = areac_obj.renderer.material.color ;
														cor_area.a = alfa_area ;
														areac_obj.renderer.material.color = cor_area ;
													}
													
									Debug.Log ("** PECA AREA CARROS : ** : " + gameObject.name );
									// Unity destroys objects only at the end of the frame. The
									// return is what stops the remaining setup from running on a
									// rejected piece.
									Destroy( gameObject );
									if ( visual ) Destroy( visual ) ;
									return ;
								}
			}



			
		// rigidbody 
		
		if ( especie == 3 ) {
		
			// especie 3 gets a gravity-free Rigidbody. A forward sweep of 10 units only logs when
			// it hits something.
			gameObject.AddComponent( typeof(Rigidbody) );
			rigidbody.useGravity = false ;
			
			RaycastHit hit ;
			if ( rigidbody.SweepTest( transform.forward , out hit, 10  )) Debug.Log ("****************** DETECT SWEEP RIGID test AreaC");
		}

		
		// Testa_deck runs only for tipo_material 4, and only after the trigger collider has been
		// sized.
		if ( tipo_material == 4 ) Testa_deck() ;
		
		// ======= VISUAL ========================================================
		
		if ( visual ) {
			
			
			// Once a visual exists, the piece's own renderer is hidden and the visual takes the
			// piece's rotation.
			renderer.enabled = false ;
			visual.transform.eulerAngles = transform.eulerAngles  ;
			
			
			if ( tipo_material != 4 ) {
				// Non-deck visuals get a cross-section of 2. When the x scale exceeds 32, the
				// visual's x becomes tamanho_cria over 32.
				visual.transform.localScale = new Vector3 ( 2 , visual.transform.localScale.y , visual.transform.localScale.z ) ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , 2 , visual.transform.localScale.z ) ;
				
				if ( transform.localScale.x > 32 )	{ // 32
				
				
					tamanho = tamanho_cria / 32 ;
					visual.transform.localScale = new Vector3 ( tamanho , visual.transform.localScale.y , visual.transform.localScale.z ) ;
				
				}
			
			}
			
			
				
			// Cables override the cross-section with 3; pistons and type 7 do the same below, and
			// type 20 uses 4.
			if ( tipo_material == 3 ) {
				visual.transform.localScale = new Vector3 ( 3 , visual.transform.localScale.y , visual.transform.localScale.z ) ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , 3 , visual.transform.localScale.z ) ;
				
				}
				
			if ( tipo_material == 4 ) {

				// The deck visual keeps x 1 from the earlier reset unless the x scale exceeds 32.
				// For a length of 64, x becomes 2.
				if ( transform.localScale.x > 32 )	{ // 32
					
					
					tamanho = tamanho_cria / 32 ;
					visual.transform.localScale = new Vector3 ( tamanho , visual.transform.localScale.y , visual.transform.localScale.z ) ;
				
				}
			
				// Deck visual depth follows largura_ponte over 48, so a width of 96 gives z scale
				// 2.
				tamanho = largura_ponte / 48 ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , visual.transform.localScale.y , tamanho ) ;
			
			}
				
				
			if ( tipo_material == 5 ) {
				visual.transform.localScale = new Vector3 ( 3 , visual.transform.localScale.y , visual.transform.localScale.z ) ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , 3 , visual.transform.localScale.z ) ;
				}
				
				
			if ( tipo_material == 7 ) {		
				visual.transform.localScale = new Vector3 ( 3 , visual.transform.localScale.y , visual.transform.localScale.z ) ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , 3 , visual.transform.localScale.z ) ;
				
				}
				
			if ( tipo_material == 20 ) {
				
				visual.transform.localScale = new Vector3 ( 4 , visual.transform.localScale.y , visual.transform.localScale.z ) ;
				visual.transform.localScale = new Vector3 ( visual.transform.localScale.x , 4 , visual.transform.localScale.z ) ;
				
				}
				
			// Parenting makes the visual follow the piece. The visual's root and the first
			// renderer found in it or its children are moved to layer 10.
			visual.transform.parent = transform ;
			visual.gameObject.layer = 10 ;
			
			Renderer  scri_renderer = null;
			scri_renderer =(Renderer) visual.GetComponentInChildren(typeof(Renderer));
			scri_renderer.gameObject.layer = 10 ;
			
			visual_renderer = scri_renderer;
		}
		
		
		// A non-empty nome_save replaces every generated name; it is applied after all of them, so
		// it always wins.
		if ( nome_save.Length > 0 ) gameObject.name = nome_save ;
		
		
		// The untinted colour is kept in cor_original before the tint is applied.
		cor_original = renderer.material.color ;
		
		
		// The red, green and blue channels are each set to cor_normal in turn, and alpha is left
		// unchanged. Each step reads the colour again, so the earlier channels are kept.
		float alfa = cor_normal ;
		Color cor = renderer.material.color ;
		cor.r = alfa ;
		renderer.material.color = cor ;
		
		float alfa0 = cor_normal ;
		Color cor0 = renderer.material.color ;
		cor0.g = alfa0 ;
		renderer.material.color = cor0 ;
		
		float alfa1 = cor_normal ;
		Color cor1 = renderer.material.color ;
		cor1.b = alfa1 ;
		renderer.material.color = cor1 ;
		
		
		
		// The visual receives the same tinted colour so both renderers match.
		if ( visual_renderer ) visual_renderer.material.color = renderer.material.color ;
		
		// Each set connection is mirrored into its _real field; a connection that is not set
		// leaves its _real field unchanged.
		if ( conecta1 ) conecta1_real = conecta1 ;
		if ( conecta2 ) conecta2_real = conecta2 ;
		if ( conecta3 ) conecta3_real = conecta3 ;
		if ( conecta4 ) conecta4_real = conecta4 ;
		
		
	
		// An AudioSource is added when missing, and Doppler is turned off so moving pieces play
		// sounds at a steady pitch.
		if ( !audio ) gameObject.AddComponent("AudioSource");
		audio.velocityUpdateMode =  AudioVelocityUpdateMode.Dynamic;
		audio.dopplerLevel = 0;
	
	
	
	
	
		if ( especie == 2 ) {
	
			Vector3  pos ;
	
			// The local point (0,0,-0.5) is turned into world space. conecta1 and conecta2 are
			// swapped when conecta1 lies farther from this point than conecta2, so conecta1 always
			// ends up nearer it.
			pos = transform.TransformPoint(  new Vector3(0,0,-0.5f) );
			
			if ( Vector3.Distance( pos , conecta1.transform.position )	> Vector3.Distance( pos , conecta2.transform.position ) ) {
				
				Debug.Log ("TALO : JUNTAS VIRADAS ? " + gameObject.name + " ====== DESVIREI");
				
				var  pri_temp = conecta1 ;
				conecta1 = conecta2 ;
				conecta2 = pri_temp;
				
				// After the swap, the _real fields are refreshed to match the new order.
				if ( conecta1 ) conecta1_real = conecta1 ;
				if ( conecta2 ) conecta2_real = conecta2 ;
			}
		} 
		
	}
}
