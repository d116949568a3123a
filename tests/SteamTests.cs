/*
 * Uploads a custom .BLD map through the Workshop upload screen, then checks the OK message,
 * achievement 13 and the metadata file written to WORKSHOP. It then deletes the local map and
 * opens the Workshop list, which still lists the item. Going back brings the file back to CUSTOM
 * with its "map" content.
 */
using System.IO;
using Xunit;

namespace Tests
{
    public class SteamTests
    {
        [Fact]
        public void APublishedMapComesBackFromTheWorkshopList()
        {
            using (var game = new Game())
            {
                Directory.CreateDirectory(game.SavePath("CUSTOM"));
                File.WriteAllText(game.SavePath("CUSTOM/m1.BLD"), "map");
                game.Run("frames 100", "gui Play", "wait 20", "key Escape", "wait 2", "gui Play custom map",
                         "gui Upload", "gui m1.BLD", "mouse 400 453", "click", "type My bridge", "gui Upload", "wait 3");
                Assert.Contains("\"OK\"", game.Run("screen"));
                Assert.Contains(13, Steamworks.achievements);
                // The metadata file has the typed title on its first line and an empty second
                // line.
                Assert.Equal(new[] { "My bridge", "" }, File.ReadAllLines(game.SavePath("WORKSHOP/m1.txt")));

                File.Delete(game.SavePath("CUSTOM/m1.BLD"));
                game.Run("gui Back", "gui Workshop", "wait 8");
                var list = game.Run("screen");
                Assert.Contains("Label [252,198 500x30] \"m1.BLD\"", list);
                Assert.Contains("\"Page 1 / 1 ", list);
                game.Run("gui Back");
                // Back in the custom map list, the restored file shows as a Button at the same
                // place the Workshop list had a Label.
                Assert.Contains("Button [252,198 500x36] \"m1.BLD\"", game.Run("screen"));
                Assert.Equal("map", File.ReadAllText(game.SavePath("CUSTOM/m1.BLD")));
            }
        }
    }
}
