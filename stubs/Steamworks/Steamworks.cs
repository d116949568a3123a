// Stand-in for the Steam client component the game finds on "1_Steam" (Steam itself, a sign-in and
// community service, is not rebuilt). It says Steam is running, keeps the achievements and the best
// cost per map it is sent, and logs each call.
using System.Collections.Generic;
using UnityEngine;

public class Steamworks : MonoBehaviour
{
    public bool steam_ativo = true;
    public int download_atual, download_total;
    public bool fazendo_download, fazendo_upload;
    public string publish_result = "";
    public string[] lista_mapas_nome = new string[51];
    public int total_mapas_listados, total_mapas_geral;

    public readonly HashSet<int> achievements = new HashSet<int>();
    public readonly Dictionary<int, int> leaderboard = new Dictionary<int, int>();

    public void Seta_achievement(int id)
    {
        if (achievements.Add(id)) Debug.Log("Steam: achievement " + id);
    }

    public void Busca_achievements() => Debug.Log("Steam: " + achievements.Count + " achievements");

    public void Seta_recorde_steam(int mapa, int custo)
    {
        if (!leaderboard.TryGetValue(mapa, out int best) || custo < best) leaderboard[mapa] = custo;
        Debug.Log("Steam: leaderboard map " + mapa + " cost " + custo);
    }

    public void BuscaMapas(int pagina) => Debug.Log("Steam: list workshop page " + pagina);
    public void Envia_imagem() => Debug.Log("Steam: preview image");
    public void EnviaMapa() => Debug.Log("Steam: publish map");
}
