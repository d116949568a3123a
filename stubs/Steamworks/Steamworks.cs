// Stand-in for the Steam client component the game finds on "1_Steam" (Steam itself, a sign-in and
// community service, is not rebuilt). It says Steam is running, keeps the achievements and the best
// cost per map it is sent for the whole run, and logs each call. The map workshop is a local folder:
// publishing copies a custom map (with its title, description and picture) there, and listing a
// page brings that page's maps into the game's custom-map folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

public class Steamworks : MonoBehaviour
{
    public bool steam_ativo = true;
    public int download_atual, download_total;
    public bool fazendo_download, fazendo_upload;
    public string publish_result = "";
    public string[] lista_mapas_nome = new string[51];
    public int total_mapas_listados, total_mapas_geral;
    /// <summary>The workshop folder; empty means WORKSHOP inside the game's save folder.</summary>
    public string pasta_workshop = "";

    public static readonly HashSet<int> achievements = new HashSet<int>();
    public static readonly Dictionary<int, int> leaderboard = new Dictionary<int, int>();
    const int PorPagina = 50;
    readonly Queue<string> baixar = new Queue<string>();
    string imagem;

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

    /// <summary>Lists a page of the workshop (file names) and downloads its maps, one a frame.</summary>
    public void BuscaMapas(int pagina)
    {
        var mapas = Directory.Exists(Pasta()) ? Directory.GetFiles(Pasta(), "*.BLD").Select(Path.GetFileName).OrderBy(n => n).ToArray() : new string[0];
        var pagina_mapas = mapas.Skip(Math.Max(0, pagina) * PorPagina).Take(PorPagina).ToArray();
        Array.Clear(lista_mapas_nome, 0, lista_mapas_nome.Length);
        for (int i = 0; i < pagina_mapas.Length; i++) lista_mapas_nome[i + 1] = pagina_mapas[i];
        total_mapas_listados = pagina_mapas.Length;
        total_mapas_geral = mapas.Length;
        foreach (var m in pagina_mapas) baixar.Enqueue(m);
        download_atual = 0;
        download_total = pagina_mapas.Length;
        fazendo_download = download_total > 0;
        Debug.Log("Steam: workshop page " + pagina + ", " + pagina_mapas.Length + " of " + mapas.Length + " maps");
    }

    /// <summary>Takes the picture that the next published map carries.</summary>
    public void Envia_imagem()
    {
        Directory.CreateDirectory(Pasta());
        imagem = Path.Combine(Pasta(), "preview.png");
        Application.CaptureScreenshot(imagem);
    }

    /// <summary>Publishes the custom map chosen in the menu (BStart download_filename, mapa_titulo, mapa_descricao).</summary>
    public void EnviaMapa()
    {
        var menu = Menu();
        string arquivo = Campo(menu, "download_filename");
        string origem = Path.Combine(Custom(), arquivo ?? "");
        fazendo_upload = true;
        if (string.IsNullOrEmpty(arquivo) || !File.Exists(origem)) publish_result = "File not found";
        else
        {
            Directory.CreateDirectory(Pasta());
            var destino = Path.Combine(Pasta(), arquivo);
            File.Copy(origem, destino, true);
            File.WriteAllLines(Path.ChangeExtension(destino, ".txt"), new[] { Campo(menu, "mapa_titulo"), Campo(menu, "mapa_descricao") });
            if (imagem != null && File.Exists(imagem)) File.Copy(imagem, Path.ChangeExtension(destino, ".png"), true);
            publish_result = "OK";
        }
        Debug.Log("Steam: publish " + arquivo + ": " + publish_result);
    }

    void Update()
    {
        fazendo_upload = false;
        if (baixar.Count == 0) { fazendo_download = false; return; }
        var nome = baixar.Dequeue();
        var custom = Custom();
        Directory.CreateDirectory(custom);
        File.Copy(Path.Combine(Pasta(), nome), Path.Combine(custom, nome), true);
        download_atual++;
    }

    string Pasta()
    {
        if (pasta_workshop != "") return pasta_workshop;
        return Path.Combine(Campo(Menu(), "dir_base") ?? ".", "WORKSHOP");
    }

    /// <summary>The game's custom-map folder, under the save folder the menu (BStart) uses.</summary>
    static string Custom() => Path.Combine(Campo(Menu(), "dir_base"), "CUSTOM");
    static Component Menu() => GameObject.Find("Menu")?.GetComponent("BStart");

    static string Campo(Component c, string nome) => c == null ? null : c.GetType().GetField(nome)?.GetValue(c) as string;
}
