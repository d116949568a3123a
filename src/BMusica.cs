/*
 * Keeps a single background music player alive across scenes and plays seven clips in turn. Start
 * picks a random first track and removes the newer copy if an object named 0_Musica already
 * exists. After a short delay, each Update reads the on/off flag and music volume from BGlobais.
 * It then either fades out and switches to a random other track when proxima_musica is raised, or
 * moves to the next track when the current one ends and fades the volume up toward its target or
 * down to a pause.
 */
using UnityEngine;

[System.Serializable]
public class BMusica : MonoBehaviour {
	
	public AudioClip musica1;
	public AudioClip musica2;
	public AudioClip musica3;
	public AudioClip musica4;
	public AudioClip musica5;
	public AudioClip musica6;
	public AudioClip musica7;
		
	/// <summary>
	/// Exclusive upper bound for track numbers: Random.Range with int arguments returns 1 to 7
	/// here, and increments wrap back to 1 when they reach it.
	/// </summary>
	public int musica_max = 8;
	public int musica_atual;
	public int ultima_musica;
	
	public int para_musica;
	
	public GameObject globais;
	public int ligado;
	
	public float volume_musica = 0.5f;
	public float volume_musica_opcoes = 0.5f;

	/// <summary>
	/// Raising this to 1 asks for a fade-out and a random track change; Update resets it to 0 once
	/// the new clip starts.
	/// </summary>
	public int proxima_musica;
	
	/// <summary>
	/// Seconds Update waits before it reads BGlobais or touches the AudioSource.
	/// </summary>
	public float mini_timer = 0.3f;
	
	public BGlobais globais_scri;
	
	// Use this for initialization
	public void Start () {
		DontDestroyOnLoad(this.gameObject);
		
		musica_atual = Mathf.RoundToInt(Random.Range(1, musica_max));
		
		globais = GameObject.Find("BGlobais");
		if(globais)
			globais_scri = (BGlobais)globais.GetComponent(typeof(BGlobais));
			
		// A second instance that arrives with a new scene finds the existing 0_Musica and destroys
		// itself, so two players do not run at once.
		GameObject aux = GameObject.Find("0_Musica");
		if(aux)
			Destroy(this.gameObject);
			
		this.gameObject.name = "0_Musica";
	}
	
	// Update is called once per frame
	public void Update () {
		if(mini_timer > 0) {
			mini_timer -= 1 * Time.deltaTime;
		} else {
			if(globais)
			{
				if(!globais_scri)
					globais_scri = (BGlobais)globais.GetComponent(typeof(BGlobais));
					
				ligado = globais_scri.ligado;	
				
				volume_musica_opcoes = globais_scri.volume_musica;
				
				if(volume_musica != volume_musica_opcoes)
				{
					volume_musica = volume_musica_opcoes;
					audio.volume = volume_musica;
				}
			}
			else
			{
				globais = GameObject.Find("BGlobais");
				if(globais)
					globais_scri = (BGlobais)globais.GetComponent(typeof(BGlobais));
			}
			
			if(volume_musica != volume_musica_opcoes)
			{
				volume_musica = volume_musica_opcoes;
				audio.volume = volume_musica;
			}
			
			if(proxima_musica == 1) {
				// Fades at 0.65 per second, so from volume 0.5 the swap happens after about 0.77
				// s.
				if(audio.volume > 0)
		               audio.volume = audio.volume - (0.65f * Time.deltaTime);
		   
				      if(audio.volume <= 0) {
				         audio.Stop();
				         
				         // Avoids repeating the last track with a second random draw, then a step
				         // up with wrap. Example: if the last track was 7 and 7 is drawn twice, it
				         // becomes 8, which reaches musica_max and wraps to 1.
				         musica_atual = Mathf.RoundToInt(Random.Range(1, musica_max));
				         if(musica_atual == ultima_musica)
							musica_atual = Mathf.RoundToInt(Random.Range(1, musica_max));
				            if(musica_atual == ultima_musica) {
				               musica_atual++;
				            if(musica_atual >= musica_max)
				               musica_atual = 1;
				         }
				   
				         if(musica_atual == 1)
				               audio.clip = musica1;
				         if(musica_atual == 2)
				               audio.clip = musica2;
				         if(musica_atual == 3)
				               audio.clip = musica3;
				         if(musica_atual == 4)
				               audio.clip = musica4;
				         if(musica_atual == 5)
				               audio.clip = musica5;
				         if(musica_atual == 6)
				               audio.clip = musica6;
				         // Using >= 7 catches every value above 6, so musica7 is the fallback
				         // clip.
				         if(musica_atual >= 7)
				               audio.clip = musica7;
				   
				               ultima_musica = musica_atual;
				   			audio.volume = volume_musica_opcoes;
				               proxima_musica = 0;
				         audio.Play();
				      }
				 } else {
					 // Skipped while para_musica is 1, because a paused source also reports not
					 // playing and would otherwise be moved on to the next track.
					 if(para_musica == 0)
					   if(!audio.isPlaying)
					   {
						   musica_atual++;
				            if(musica_atual >= musica_max)
				               musica_atual = 1;
				   
				         if(musica_atual == 1)
				               audio.clip = musica1;
				         if(musica_atual == 2)
				               audio.clip = musica2;
				         if(musica_atual == 3)
				               audio.clip = musica3;
				         if(musica_atual == 4)
				               audio.clip = musica4;
				         if(musica_atual == 5)
				               audio.clip = musica5;
				         if(musica_atual == 6)
				               audio.clip = musica6;
				         if(musica_atual >= 7)
				               audio.clip = musica7;
				   
				               ultima_musica = musica_atual;
				         audio.Play();
					   }
					   
					   
					 // Mirror the option flag ligado into para_musica. A value of 1 means the
					 // music should fade out and pause. On quit (saindo) it stays 1, as BStart set it.
					 if(ligado == 1 && para_musica == 0)
						   para_musica = 1;
						 
					 if(ligado == 0 && para_musica == 1 && !(globais_scri && globais_scri.saindo == 1))
						   para_musica = 0;
					 
		
					 
					// Fade-out runs at 0.1 per second, so from 0.5 it takes about 5 s before the
					// clip pauses at zero.
					if(para_musica == 1) {
						if(audio.isPlaying) {
							   audio.volume = audio.volume - (0.1f * Time.deltaTime);
							      if(audio.volume <= 0) {
							         audio.volume = 0;
							         audio.Pause();
								  }
						  }					
					}
					
					// Resumes a paused clip and moves the volume toward volume_musica at 0.1 per
					// second from either side, clamping so it never passes the target.
					if(para_musica == 0 && audio.volume != volume_musica) {
						if(!audio.isPlaying)
			               audio.Play();
						if(audio.volume < volume_musica) {
						   audio.volume = audio.volume + (0.1f * Time.deltaTime);
						   if(audio.volume > volume_musica)
						       audio.volume = volume_musica;
						}
			
						if(audio.volume > volume_musica) {
						   audio.volume = audio.volume - (0.1f * Time.deltaTime);
						   if(audio.volume < volume_musica)
						        audio.volume = volume_musica;
						}
					}
					
			}
		}
	}
}
