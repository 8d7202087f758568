/*
 * Opens the main form over a fresh workspace holding two films and checks that it shows one tile
 * per film, the result count, a hidden empty-screen label, and the colours and combo selection
 * that follow from the theme value stored in the settings table.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace TY_MovieProject.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartListsTheFilmsAndTakesTheStoredTheme()
        {
            using (var ws = new Workspace())
            {
                ws.AddFilm("tt0000001", "First Film", "2001", "Drama", "An Actor", "A Director", "7.1", "8.0", "1", "2020-01-01");
                // The second film has an empty own rating and watched "0", so AddFilm leaves its
                // watch date null.
                ws.AddFilm("tt0000002", "Second Film", "2002", "Comedy", "Another Actor", "B Director", "6.2", "", "0", "2020-01-02");
                // The theme row is changed before Ui.Open so the form is built with value 2
                // already stored.
                ws.Movies("UPDATE ayarlar SET tema=2");
                using (var ana = Ui.Open())
                {
                    Assert.Equal(2, ana.Tiles().Length);
                    Assert.Equal("2 SONUÇ", ana.Get<Label>("lbl_sonucSay").Text);
                    Assert.False(ana.Get<Label>("lbl_bosEkran").Visible);
                    Assert.Equal(Color.FromArgb(7, 7, 7), ana.Get<Panel>("panel_Ana").BackColor);
                    Assert.Equal(Color.FromArgb(22, 23, 26), ana.Get<Panel>("panel11").BackColor);
                    Assert.Equal(2, ana.Get<ComboBox>("cmb_temaSec").SelectedIndex);
                }
            }
        }
    }
}
