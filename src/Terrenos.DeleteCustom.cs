/*
 * Coroutine that deletes the selected custom map file, clears the selection, and relists the
 * directory after a brief wait.
 */
using UnityEngine;
using System.Collections;
using System.IO;

public partial class Terrenos : MonoBehaviour {
	public IEnumerator APAGA_CUSTOM (){
		// Plain concatenation, so diretorio must already end with a path separator.
		string arquivotodelete = (diretorio + file_sel);
		Debug.Log(("APAGANDO MAPA CUSTOM: " + arquivotodelete));
		System.IO.File.Delete(arquivotodelete);
		file_sel = string.Empty;
		escolheu_arquivo = 0;
		yield return new WaitForSeconds(0.1f);
		Lista_diretorio();
	}
}
