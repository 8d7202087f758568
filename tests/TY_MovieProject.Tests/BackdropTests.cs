/*
 * Checks that a film's details panel gets a background image built from the image search result
 * and drawn faded, and that closing the picture removes it. One film is stored before the form
 * opens, so Tiles gives exactly one tile. The test then polls for the image rather than expecting
 * it at once.
 */
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TY_MovieProject.Tests
{
    public class BackdropTests
    {
        [Fact]
        public void DetailsShowTheImageSearchResultFadedBehindThem()
        {
            using (var ws = new Workspace())
            using (new StandIn())
            {
                ws.AddFilm("tt0068646", "The Godfather", "1972", "Crime", "Marlon Brando", "Francis Ford Coppola", "9.2", "", "0", "2020-01-01");
                using (var ana = Ui.Open())
                {
                    var details = ana.Get<Panel>("panel_Gor");
                    Ui.LeftClick(ana.Tiles().Single());
                    // The poll runs at most 200 rounds of 50 ms, about ten seconds. DoEvents runs
                    // the form's queued messages on this thread between checks.
                    for (int i = 0; i < 200 && details.BackgroundImage == null; i++)
                    {
                        Thread.Sleep(50);
                        Application.DoEvents();
                    }
                    var backdrop = (Bitmap)details.BackgroundImage;
                    Assert.NotNull(backdrop);
                    // The stand-in's image made for "The Godfather movie", at a quarter of its opacity
                    // (libgdiplus draws a JPEG's quarter over black rather than keeping the alpha).
                    Assert.Equal(new Size(640, 360), backdrop.Size);
                    Color original, shown = backdrop.GetPixel(5, 5);
                    using (var stream = new System.IO.MemoryStream(OmdbStandIn.OmdbServer.Picture("The Godfather movie", 640, 360)))
                    using (var image = new Bitmap(stream))
                        original = image.GetPixel(5, 5);
                    // Only the blue channel of one pixel is compared. The shown blue, scaled by
                    // its alpha, must be within 3 of a quarter of the original: an original blue
                    // of 160 allows 37 to 43.
                    Assert.InRange(shown.B * shown.A / 255.0, original.B / 4.0 - 3, original.B / 4.0 + 3);

                    ana.Get<Button>("btn_resimKapa").PerformClick();
                    Assert.Null(details.BackgroundImage);
                }
            }
        }
    }
}
