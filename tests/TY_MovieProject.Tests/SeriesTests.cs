/*
 * Drives the main form through a stored "Breaking Bad" series and checks each action twice: once
 * on the season grid and once in the series database that Workspace queries. OpenSeries seeds the
 * row, lists the series and opens its single tile, so every test starts on the details view. Rows
 * flattens the grid to "mark|number|name" strings. SelectRow puts the selection where the context
 * menu and button handlers look for it. Episode reads one column of one episode from a season
 * table. The OMDb tests keep a StandIn alive for the whole using block, and all of them compare
 * against the values that refresh leaves behind.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TY_MovieProject.Tests
{
    /// <summary>Episodes, seasons, and refreshing titles from OMDb.</summary>
    public class SeriesTests
    {
        /// <summary>Opens the details of a stored "Breaking Bad" with the given number of seasons.</summary>
        private static Ana OpenSeries(Workspace ws, int seasons)
        {
            ws.AddSeries("tt0903747", "Breaking Bad", "2008–2013", "Crime, Drama", "Bryan Cranston", seasons, "0");
            var ana = Ui.Open();
            ana.Get<Button>("btn_diziListele").PerformClick();
            // Single throws unless listing the series produced exactly one tile, so a duplicate or
            // missing row fails here, before any grid assertions.
            Ui.LeftClick(ana.Tiles().Single());
            return ana;
        }

        private static string[] Rows(Ana ana)
        {
            // Only the first three cells are read: the watched mark, the number and the name. For
            // example, the first episode of season 2 reads "✓|1|Episode 2.1".
            return ana.Get<DataGridView>("dg_diziSezon").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value + "|" + r.Cells[2].Value).ToArray();
        }

        private static void SelectRow(Ana ana, int row)
        {
            var grid = ana.Get<DataGridView>("dg_diziSezon");
            // Earlier selection is cleared so the handlers see one selected row; both CurrentCell
            // and Selected are set because a handler may read either.
            grid.ClearSelection();
            grid.CurrentCell = grid.Rows[row].Cells[1];
            grid.Rows[row].Selected = true;
        }

        private static string Episode(Workspace ws, int season, string column, string number)
        {
            // The season number is concatenated into the table name and the column into the select
            // list, while the episode number is a parameter. For season 2, diziBolumIsim and "2",
            // this reads diziBolumIsim from 'BreakingBad_2_sezon' where diziBolumNumara is "2".
            // Numbers are compared and returned as text.
            return (string)ws.SeriesValue("SELECT " + column + " FROM 'BreakingBad_" + season + "_sezon' WHERE diziBolumNumara=@p0", number);
        }

        [Fact]
        public void SwitchingSeasonShowsItAndIsRemembered()
        {
            using (var ws = new Workspace())
            using (var ana = OpenSeries(ws, 2))
            {
                Assert.Equal("Episode 1.1", Rows(ana)[0].Split('|')[2]);
                // Changing the index alone must reload the grid and store the season; no button is
                // pressed.
                ana.Get<ComboBox>("cmb_sezonSec").SelectedIndex = 1;
                Assert.Equal(new[] { "✓|1|Episode 2.1", "X|2|Episode 2.2", "X|3|Episode 2.3" }, Rows(ana));
                Assert.Equal("2", ws.SeriesValue("SELECT diziGecerliSezon FROM diziler"));
                // Listing again and reopening the tile must restore season 2 from the stored
                // diziGecerliSezon rather than falling back to the first season.
                ana.Get<Button>("btn_diziListele").PerformClick();
                Ui.LeftClick(ana.Tiles().Single());
                Assert.Equal("2", ana.Get<ComboBox>("cmb_sezonSec").SelectedItem);
                Assert.Equal("Episode 2.1", Rows(ana)[0].Split('|')[2]);
            }
        }

        [Fact]
        public void EpisodeAndSeasonWatchedMarks()
        {
            using (var ws = new Workspace())
            using (var ana = OpenSeries(ws, 1))
            {
                SelectRow(ana, 1);
                ana.Get<ToolStripMenuItem>("izlenmeToolStripMenuItem").PerformClick();
                Assert.Equal("✓|2|Episode 1.2", Rows(ana)[1]);
                // The watched flag is stored as the text "1", and "0" once cleared.
                Assert.Equal("1", Episode(ws, 1, "diziBolumIzlenme", "2"));
                SelectRow(ana, 0);
                // The double-click handler is raised directly on cell (0,0). Episode 1 starts out
                // marked, so this toggles it off.
                Ui.Raise(ana.Get<DataGridView>("dg_diziSezon"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("X|1|Episode 1.1", Rows(ana)[0]);
                Assert.Equal("0", Episode(ws, 1, "diziBolumIzlenme", "1"));

                ana.Get<Button>("btn_sezonIzlendi").PerformClick();
                Assert.All(Rows(ana), r => Assert.StartsWith("✓", r));
                // COUNT(*) comes back from SQLite as a long, hence 0L. Zero rows differing from
                // '1' means every episode was written, not just the grid.
                Assert.Equal(0L, ws.SeriesValue("SELECT COUNT(*) FROM 'BreakingBad_1_sezon' WHERE diziBolumIzlenme<>'1'"));
            }
        }

        [Fact]
        public void EditingEpisodeCellsSavesThem()
        {
            using (var ws = new Workspace())
            using (var ana = OpenSeries(ws, 1))
            {
                var grid = ana.Get<DataGridView>("dg_diziSezon");
                SelectRow(ana, 2);
                var edits = new[] { new { Cell = 2, Column = "diziBolumIsim", Value = "Yeni Ad" }, new { Cell = 3, Column = "diziBolumImdbPuan", Value = "9.9" },
                    new { Cell = 4, Column = "diziBolumPuanim", Value = "7.0" }, new { Cell = 7, Column = "diziBolumYorumum", Value = "Harika" } };
                foreach (var edit in edits)
                {
                    // Values are padded with spaces, and the check below expects them without the
                    // spaces, so the save trims the text. Cells 2, 3, 4 and 7 map to the columns
                    // named alongside them.
                    grid.Rows[2].Cells[edit.Cell].Value = " " + edit.Value + " ";
                    Ui.Raise(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(edit.Cell, 2));
                    Assert.Equal(edit.Value, Episode(ws, 1, edit.Column, "3"));
                }
                // Episode 2 keeps its name, so only the edited row is written.
                Assert.Equal("Episode 1.2", Episode(ws, 1, "diziBolumIsim", "2"));
            }
        }

        [Fact]
        public void AddingRemovingAndShowingEpisodes()
        {
            using (var ws = new Workspace())
            using (var ana = OpenSeries(ws, 1))
            {
                ana.Get<Button>("btn_BolumEkle").PerformClick();
                // The added episode gets the next number and a default name built from it, here 4
                // and "4. Bölüm".
                Assert.Equal("X|4|4. Bölüm", Rows(ana)[3]);

                // An episode without an IMDb id has no IMDb page item.
                SelectRow(ana, 3);
                var menu = ana.Get<ContextMenuStrip>("con_BolumAyar");
                var page = ana.Get<ToolStripMenuItem>("ıMDBSayfasıToolStripMenuItem");
                // Raising Opening runs the handler that enables or disables the IMDb page item for
                // the selected row.
                Ui.Raise(menu, "OnOpening", new CancelEventArgs());
                Assert.False(page.Enabled);
                SelectRow(ana, 0);
                Ui.Raise(menu, "OnOpening", new CancelEventArgs());
                Assert.True(page.Enabled);

                ana.Get<ToolStripMenuItem>("detayToolStripMenuItem").PerformClick();
                Assert.Equal("8.1", ana.Get<Label>("lbl_imdbPuan").Text);
                // The detail view shows the episode's IMDb rating and an empty personal score.
                Assert.Equal("", ana.Get<TextBox>("txt_editablePuanim").Text);

                SelectRow(ana, 1);
                using (var answer = Ui.Answer(DialogResult.Yes))
                {
                    ana.Get<ToolStripMenuItem>("kaldırToolStripMenuItem").PerformClick();
                    Assert.Equal("Bölüm Kaldır", answer.Caption);
                }
                // Removing episode 2 does not renumber the others, leaving 1, 3 and 4.
                Assert.Equal(new[] { "1", "3", "4" }, Rows(ana).Select(r => r.Split('|')[1]));
                Assert.Equal(3L, ws.SeriesValue("SELECT COUNT(*) FROM 'BreakingBad_1_sezon'"));

                // After a removal the next episode still gets a number of its own.
                ana.Get<Button>("btn_BolumEkle").PerformClick();
                // Three rows remain, so a count-based number would give 4 and clash with the
                // existing episode 4. The new episode gets 5, one past the highest number.
                Assert.Equal("X|5|5. Bölüm", Rows(ana)[3]);
            }
        }

        [Fact]
        public void AddingASeasonMakesAnEmptyTable()
        {
            using (var ws = new Workspace())
            using (var ana = OpenSeries(ws, 1))
            {
                using (Ui.Answer(DialogResult.Yes))
                    ana.Get<Button>("btn_sezonEkle").PerformClick();
                // The season count is stored as text and goes from "1" to "2".
                Assert.Equal("2", ws.SeriesValue("SELECT diziSezonSayisi FROM diziler"));
                Assert.Equal(0L, ws.SeriesValue("SELECT COUNT(*) FROM 'BreakingBad_2_sezon'"));
                // The season picker is refilled with the new season, holding the numbers as
                // strings.
                Assert.Equal(new object[] { "1", "2" }, ana.Get<ComboBox>("cmb_sezonSec").Items.Cast<object>());
            }
        }

        [Fact]
        public void UpdatingASeasonRewritesItAndAddsTheMissingSeasons()
        {
            using (var ws = new Workspace())
            using (new StandIn())
            using (var ana = OpenSeries(ws, 1))
            {
                using (var answer = Ui.Answer(DialogResult.Yes))
                {
                    ana.Get<Button>("btn_sezonGuncelle").PerformClick();
                    // The confirmation names the season being updated, here season 1.
                    Assert.Equal("1. sezon bilgileri güncellenecektir !", answer.Texts[0]);
                }
                // Episode 1 is rewritten with the downloaded name, rating and air date, joined
                // here with || into one string.
                Assert.Equal("Pilot|9.0|2008-01-20", (string)ws.SeriesValue("SELECT diziBolumIsim||'|'||diziBolumImdbPuan||'|'||diziYayinTarihi FROM 'BreakingBad_1_sezon' WHERE diziBolumNumara='1'"));
                // Updating season 1 also brings in seasons 2 and 3, so the stored count becomes
                // "3" and each new season gets a filled table.
                Assert.Equal("3", ws.SeriesValue("SELECT diziSezonSayisi FROM diziler"));
                Assert.Equal("Grilled", Episode(ws, 2, "diziBolumIsim", "2"));
                Assert.Equal(2L, ws.SeriesValue("SELECT COUNT(*) FROM 'BreakingBad_3_sezon'"));
                Assert.Equal(new object[] { "1", "2", "3" }, ana.Get<ComboBox>("cmb_sezonSec").Items.Cast<object>());
                // The watched mark is normalised to X so only the number and the new name are
                // compared.
                Assert.Equal("X|1|Pilot", Rows(ana)[0].Replace("✓", "X"));
                Assert.True(ana.Enabled);
            }

            // A new season whose download fails gives the message and leaves the form usable.
            using (var ws = new Workspace())
            using (var standIn = new StandIn())
            using (var ana = OpenSeries(ws, 1))
            {
                // Failing the request for season 3 makes the download stop partway through the
                // added seasons.
                standIn.Fail("Season=3");
                using (var answer = Ui.Answer(DialogResult.Yes))
                {
                    ana.Get<Button>("btn_sezonGuncelle").PerformClick();
                    Assert.Equal("Erişim Hatası !", answer.Caption);
                }
                // After the failure the progress bar is hidden and the form is enabled again, as
                // on success.
                Assert.False(ana.Get<ProgressBar>("progressBar2").Visible);
                Assert.True(ana.Enabled);
            }
        }

        [Fact]
        public void RefreshingOneTitlesRatingAndPoster()
        {
            using (var ws = new Workspace())
            using (new StandIn())
            {
                // A film rated 1.0 is stored, so the later 9.2 can only come from a refresh.
                ws.AddFilm("tt0068646", "The Godfather", "1972", "Crime", "Marlon Brando", "Francis Ford Coppola", "1.0", "", "0", "2020-01-01");
                using (var ana = OpenSeries(ws, 1))
                {
                    using (Ui.Answer(DialogResult.Yes))
                        Ui.Click(ana.Get<Label>("lbl_imdbPuan"));
                    Assert.Equal("9.5", ana.Get<Label>("lbl_imdbPuan").Text);
                    Assert.Equal("9.5", ws.SeriesValue("SELECT diziImdbPuan FROM diziler"));
                    // The poster is saved under the title's IMDb id in diziResim, relative to the
                    // working directory.
                    Assert.True(File.Exists("diziResim/tt0903747.jpg"));

                    // This switches the list to films, so the same label click now refreshes the
                    // film and writes to filmler and filmResim.
                    ana.Get<Button>("btn_AcGoruntule").PerformClick();
                    Ui.LeftClick(ana.Tiles().Single());
                    using (Ui.Answer(DialogResult.Yes))
                        Ui.Click(ana.Get<Label>("lbl_imdbPuan"));
                    Assert.Equal("9.2", ws.MovieValue("SELECT filmImdbPuan FROM filmler"));
                    Assert.True(File.Exists("filmResim/tt0068646.jpg"));
                }
            }
        }

        [Fact]
        public void RefreshingEveryFilmsRating()
        {
            using (var ws = new Workspace())
            using (new StandIn())
            {
                ws.AddFilm("tt0068646", "The Godfather", "1972", "Crime", "Marlon Brando", "Francis Ford Coppola", "1.0", "", "0", "2020-01-01");
                ws.AddFilm("tt1375666", "Inception", "2010", "Sci-Fi", "Leonardo DiCaprio", "Christopher Nolan", "2.0", "", "0", "2020-01-02");
                using (var ana = Ui.Open())
                {
                    ana.Get<Button>("btn_secenekler").PerformClick();
                    using (Ui.Answer(DialogResult.Yes))
                        ana.Get<Button>("btn_ImdbPuanGuncelle").PerformClick();
                    Assert.Equal("9.2", ws.MovieValue("SELECT filmImdbPuan FROM filmler WHERE imdbIDs='tt0068646'"));
                    Assert.Equal("8.8", ws.MovieValue("SELECT filmImdbPuan FROM filmler WHERE imdbIDs='tt1375666'"));
                    Assert.True(ana.Enabled);
                    Assert.False(ana.Get<ProgressBar>("progressBar1").Visible);
                }
            }
        }
    }
}
