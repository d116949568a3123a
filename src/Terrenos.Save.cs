public partial class Terrenos : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Writes the whole terrain scene to one plain-text file with one value per line, in a fixed
	/// order. The order is a 29-line header of scene settings, the heightmap samples, the eight
	/// texture weights per alphamap cell, and four lines per tree. Then come three variable-length
	/// sections (tagged objects, tagged pillars), each closed by the marcador1_str line. A loader
	/// must read the values back in exactly this sequence, because nothing but position in the file
	/// says what a line means.
	/// </summary>
	public virtual  void Save_terreno()
	{
		string filename = "TERRA01.TXT";
		string linha = string.Empty;
		int n_obj = (int)(0);
		// The sanitized name is rebuilt from empty on every call and is later copied into
		// nome_salvou, so it must not carry characters from a previous save.
		nome_arquivo_corrigido = string.Empty;
		int tot_char = 0;
		tot_char = nome_arquivo.Length;
		int cc_x;
		string letra;
		
		{
			// Copies nome_arquivo one character at a time, turning each of / \ * & % : into a
			// dash, so that "ponte/a:1" becomes "ponte-a-1". The path separators and drive colon
			// would otherwise change the folder the file is written to. An empty nome_arquivo
			// leaves the corrected name empty.
			for (cc_x=0; cc_x < tot_char; ++cc_x)
			{
				letra = nome_arquivo.Substring(cc_x, 1);
				if (letra == "/" || letra == "\\" || letra == "*" || letra == "&" || letra == "%" || letra == ":")
				{
					UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("ACHEI char no nome", letra));
					nome_arquivo_corrigido = Boo.Lang.Runtime.RuntimeServices.op_Addition(nome_arquivo_corrigido, "-") as string;
				}
				else
				{
					nome_arquivo_corrigido = Boo.Lang.Runtime.RuntimeServices.op_Addition(nome_arquivo_corrigido, letra) as string;
				}
				
			}
			
		}
		// Full path is diretorio + sanitized name + extensao, joined with no separator added, so
		// diretorio must already end with one if the name is meant to sit inside that folder.
		filename = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(diretorio, nome_arquivo_corrigido), extensao) as string;
		UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("SALVANDO TERRENO: ", filename));
		// A StreamWriter built from a path creates the file or overwrites an existing one with the
		// same name. An older save under that name is therefore replaced, not appended to.
		System.IO.StreamWriter writer = new System.IO.StreamWriter(filename);
		if (writer == null)
		{
			UnityEngine.Debug.Log("ERRO Filename = nao stream");
			salvando = (int)(0);
		}
		else
		{
			UnityEngine.Debug.Log("Filename ok = nao erro");
		}
		// Header starts here: the x and y of grupo_dir, then the x and y of grupo_esq. Each value
		// becomes text by being added to an empty string, and is written on its own line.
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, grupo_dir.transform.position.x);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, grupo_dir.transform.position.y);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, grupo_esq.transform.position.x);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, grupo_esq.transform.position.y);
		writer.WriteLine(linha);
		// Two heights follow, then the sun light's red, green and blue channels. Only the colour
		// is written; alpha is not saved.
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, altura_pista);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, altura_agua);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, sol.light.color.r);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, sol.light.color.g);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, sol.light.color.b);
		writer.WriteLine(linha);
		// Fog end distance and fog colour channels come from the global RenderSettings, not from
		// this component. They are saved here so the scene's look can be restored together with
		// the terrain.
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, UnityEngine.RenderSettings.fogEndDistance);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, UnityEngine.RenderSettings.fogColor.r);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, UnityEngine.RenderSettings.fogColor.g);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, UnityEngine.RenderSettings.fogColor.b);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, sky_num);
		writer.WriteLine(linha);
		// Eight per-material fields follow, then the five vehicle/ship counts, then the wind and
		// earthquake values. This ends the fixed header at 29 lines; adding or moving a line here
		// shifts every later value for the reader.
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, madeira_dar);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, aco_dar);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, cabos_dar);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, deck_dar);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, pistao_dar);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, ferro_dar);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, concreto_dar);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, suspensao_dar);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, quantos_carros);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, quantos_caminhoes);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, quantos_trens);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, quantos_navios);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, quantos_tanques);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, quanto_vento);
		writer.WriteLine(linha);
		linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, quanto_terremoto);
		writer.WriteLine(linha);
		// Reads the heightmap block starting at sample (0,0), sized terreno_x by terreno_y, into
		// the alturas field.
		alturas = data.GetHeights((int)(0), (int)(0), (int)(terreno_x), (int)(terreno_y));
		int c = (int)(0);
		int d = (int)(0);
		
		{
			// Both loops stop one short of their bound, so (terreno_x - 1) * (terreno_y - 1)
			// heights are written. For example, 513 by 513 gives 512 * 512 = 262144 lines. No
			// count is written before this block, so the reader has to use the same sizes to know
			// where it ends.
			for (c=0; c < terreno_x - 1; ++c)
			{
				
				{
					for (d=0; d < terreno_y - 1; ++d)
					{
						linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, alturas[c,d]);
						writer.WriteLine(linha);
					}
					
				}
			}
			
		}
		// Reads the texture weight maps starting at (0,0), sized textura_sizex by textura_sizey,
		// into alpha_maps. The third index is the terrain texture layer.
		alpha_maps = data.GetAlphamaps((int)(0), (int)(0), (int)(textura_sizex), (int)(textura_sizey));
		{
			// For each visited cell, the weights of layers 0 through 7 are written as eight
			// consecutive lines. The terrain therefore needs at least eight texture layers, or the
			// indexing throws.
			for (c=0; c < textura_sizex - 1; ++c)
			{
				
				{
					for (d=0; d < textura_sizex - 1; ++d)
					{
						linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, alpha_maps[c,d,0]);
						writer.WriteLine(linha);
						linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, alpha_maps[c,d,1]);
						writer.WriteLine(linha);
						linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, alpha_maps[c,d,2]);
						writer.WriteLine(linha);
						linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, alpha_maps[c,d,3]);
						writer.WriteLine(linha);
						linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, alpha_maps[c,d,4]);
						writer.WriteLine(linha);
						linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, alpha_maps[c,d,5]);
						writer.WriteLine(linha);
						linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, alpha_maps[c,d,6]);
						writer.WriteLine(linha);
						linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, alpha_maps[c,d,7]);
						writer.WriteLine(linha);
					}
					
				}
			}
			
		}
		{
			// Four lines per tree: the position x, y and z as stored in the tree instance, then
			// the index of its tree prototype. The tree count is not written up front, so the
			// marker line that follows is what ends this section.
			for (c=0; c < data.treeInstances.Length; ++c)
			{
				linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, data.treeInstances[c].position.x);
				writer.WriteLine(linha);
				linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, data.treeInstances[c].position.y);
				writer.WriteLine(linha);
				linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, data.treeInstances[c].position.z);
				writer.WriteLine(linha);
				linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, data.treeInstances[c].prototypeIndex);
				writer.WriteLine(linha);
			}
			
		}
		// This marker closes the tree section. The same marker also closes each of the two later
		// sections, so the file holds it three times in all.
		linha = marcador1_str;
		writer.WriteLine(linha);
		UnityEngine.GameObject[] objetos_na_fase = null;
		// Finds the GameObjects tagged "Objeto". Unity's tag search returns only active objects,
		// so inactive placed objects are left out of the save.
		objetos_na_fase = UnityEngine.GameObject.FindGameObjectsWithTag("Objeto");
		foreach (UnityEngine.GameObject objetos_na_fase0 in objetos_na_fase)
		{
			// Five lines per object: position x, y and z, the rotation about the vertical axis in
			// degrees, then a type number taken from the object's name.
			linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, objetos_na_fase0.transform.position.x);
			writer.WriteLine(linha);
			linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, objetos_na_fase0.transform.position.y);
			writer.WriteLine(linha);
			linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, objetos_na_fase0.transform.position.z);
			writer.WriteLine(linha);
			linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, objetos_na_fase0.transform.eulerAngles.y);
			writer.WriteLine(linha);
			// Each recognised name, Obj01 to Obj16 and Obj201 to Obj216, Obj301 to Obj316 and
			// Obj401 to Obj416, maps to its numeric suffix read as an integer. For example,
			// "Obj07" gives 7 and "Obj312" gives 312. The names are tested independently, and at
			// most one can match a given name.
			if (objetos_na_fase0.gameObject.name == "Obj01")
			{
				n_obj = (int)(1);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj02")
			{
				n_obj = (int)(2);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj03")
			{
				n_obj = (int)(3);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj04")
			{
				n_obj = (int)(4);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj05")
			{
				n_obj = (int)(5);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj06")
			{
				n_obj = (int)(6);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj07")
			{
				n_obj = (int)(7);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj08")
			{
				n_obj = (int)(8);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj09")
			{
				n_obj = (int)(9);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj10")
			{
				n_obj = (int)(10);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj11")
			{
				n_obj = (int)(11);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj12")
			{
				n_obj = (int)(12);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj13")
			{
				n_obj = (int)(13);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj14")
			{
				n_obj = (int)(14);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj15")
			{
				n_obj = (int)(15);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj16")
			{
				n_obj = (int)(16);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj201")
			{
				n_obj = (int)(201);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj202")
			{
				n_obj = (int)(202);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj203")
			{
				n_obj = (int)(203);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj204")
			{
				n_obj = (int)(204);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj205")
			{
				n_obj = (int)(205);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj206")
			{
				n_obj = (int)(206);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj207")
			{
				n_obj = (int)(207);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj208")
			{
				n_obj = (int)(208);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj209")
			{
				n_obj = (int)(209);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj210")
			{
				n_obj = (int)(210);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj211")
			{
				n_obj = (int)(211);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj212")
			{
				n_obj = (int)(212);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj213")
			{
				n_obj = (int)(213);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj214")
			{
				n_obj = (int)(214);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj215")
			{
				n_obj = (int)(215);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj216")
			{
				n_obj = (int)(216);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj301")
			{
				n_obj = (int)(301);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj302")
			{
				n_obj = (int)(302);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj303")
			{
				n_obj = (int)(303);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj304")
			{
				n_obj = (int)(304);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj305")
			{
				n_obj = (int)(305);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj306")
			{
				n_obj = (int)(306);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj307")
			{
				n_obj = (int)(307);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj308")
			{
				n_obj = (int)(308);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj309")
			{
				n_obj = (int)(309);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj310")
			{
				n_obj = (int)(310);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj311")
			{
				n_obj = (int)(311);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj312")
			{
				n_obj = (int)(312);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj313")
			{
				n_obj = (int)(313);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj314")
			{
				n_obj = (int)(314);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj315")
			{
				n_obj = (int)(315);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj316")
			{
				n_obj = (int)(316);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj401")
			{
				n_obj = (int)(401);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj402")
			{
				n_obj = (int)(402);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj403")
			{
				n_obj = (int)(403);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj404")
			{
				n_obj = (int)(404);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj405")
			{
				n_obj = (int)(405);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj406")
			{
				n_obj = (int)(406);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj407")
			{
				n_obj = (int)(407);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj408")
			{
				n_obj = (int)(408);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj409")
			{
				n_obj = (int)(409);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj410")
			{
				n_obj = (int)(410);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj411")
			{
				n_obj = (int)(411);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj412")
			{
				n_obj = (int)(412);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj413")
			{
				n_obj = (int)(413);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj414")
			{
				n_obj = (int)(414);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj415")
			{
				n_obj = (int)(415);
			}
			
			if (objetos_na_fase0.gameObject.name == "Obj416")
			{
				n_obj = (int)(416);
			}
			
			// n_obj is declared before the loop and is not reset for each object. An object whose
			// name matches none of the tests therefore writes the number of the previous object,
			// or 0 if it comes first.
			linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, n_obj);
			writer.WriteLine(linha);
		}
		// Marker line ending the object section.
		linha = marcador1_str;
		writer.WriteLine(linha);
		UnityEngine.GameObject[] pilares_na_fase = null;
		// Each GameObject tagged "Pilar" that the tag search returns (only active ones) adds three
		// lines: its world position x, y and z. Rotation and type are not saved for these.
		pilares_na_fase = UnityEngine.GameObject.FindGameObjectsWithTag("Pilar");
		foreach (UnityEngine.GameObject pilares_na_fase0 in pilares_na_fase)
		{
			linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, pilares_na_fase0.transform.position.x);
			writer.WriteLine(linha);
			linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, pilares_na_fase0.transform.position.y);
			writer.WriteLine(linha);
			linha = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, pilares_na_fase0.transform.position.z);
			writer.WriteLine(linha);
		}
		// Final marker ending the pillar section. The writer is closed only after it, which
		// flushes everything buffered to disk.
		linha = marcador1_str;
		writer.WriteLine(linha);
		writer.Close();
		// Clears salvando and records the sanitized name actually used in nome_salvou. This only
		// happens when every write above finishes without throwing.
		salvando = (int)(0);
		nome_salvou = nome_arquivo_corrigido;
	}
}
