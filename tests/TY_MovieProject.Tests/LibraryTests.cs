using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TY_MovieProject.Tests
{
    /// <summary>The list, details, edit, watched, rating and remove jobs.</summary>
    public class LibraryTests
    {
        /// <summary>Three films and two series, with posters.</summary>
        private static Workspace Library()
        {
            var ws = new Workspace();
            // The first nine values are, in order: id, title, year, genres, actors, director, IMDb
            // rating, my rating and watched flag. FilmAndSeriesDetails shows each of them for
            // Alpha.
            ws.AddFilm("tt0000001", "Alpha Film", "1999", "Action, Sci-Fi", "Ann Actor, Bob Actor", "Dan Director", "7.5", "9.0", "1", "2020-01-03");
            // Beta is the only unwatched film and has the highest IMDb rating. The sort, watched
            // and rewatch tests depend on both.
            ws.AddFilm("tt0000002", "Beta Film", "2005", "Comedy", "Cid Actor", "Eve Director", "8.5", "6.0", "0", "2020-01-01");
            ws.AddFilm("tt0000003", "Gamma Film", "2001", "Drama, Comedy", "Bob Actor", "Dan Director", "6.5", "7.0", "1", "2020-01-02");
            // Gamma's watch time is moved later than Alpha's, and orders 3 and 4 in
            // SortOrdersAndFilters put these two opposite ways round.
            ws.Movies("UPDATE filmler SET filmIzlenmeTarihi='2021-05-01 10:00:00' WHERE imdbIDs='tt0000003'");
            // Zeta has two seasons and is unwatched. Eta, added next, has one season and is
            // watched. The series view's starting order 7 therefore shows only Zeta.
            ws.AddSeries("tt0000010", "Zeta Show", "2010–2012", "Drama", "Ann Actor", 2, "0", "9.0");
            ws.AddSeries("tt0000011", "Eta Show", "2015–", "Comedy, Crime", "Bob Actor", 1, "1", "7.0");
            // Every title gets a poster file named by its IMDb id. The remove tests check that the
            // file is deleted.
            foreach (string id in new[] { "tt0000001", "tt0000002", "tt0000003" })
                ws.Poster("filmResim", id, id);
            ws.Poster("diziResim", "tt0000010", "Zeta Show");
            ws.Poster("diziResim", "tt0000011", "Eta Show");
            return ws;
        }

        private static string[] Titles(Ana ana)
        {
            // A tile's title is the label whose name ends in label3. The result keeps the order
            // Tiles returns, which is what the sort asserts compare.
            return ana.Tiles().Select(t => t.Controls.OfType<Label>().First(l => l.Name.EndsWith("label3")).Text).ToArray();
        }

        private static PictureBox Tile(Ana ana, string id)
        {
            // Tiles are named by IMDb id, so a tile is found by id whatever the current sort.
            return ana.Tiles().First(t => t.Name == id);
        }

        private static void Sort(Ana ana, int index)
        {
            ana.Get<ComboBox>("cmb_siralama").SelectedIndex = index;
            // Setting SelectedIndex raises the change handler at once. DoEvents then runs anything
            // that handler queued before the titles are read.
            Application.DoEvents();
        }

        private static string[] Dynamic(Ana ana, string suffix)
        {
            // Genre and actor labels share a name suffix. Ordering by Left gives reading order,
            // and the trims drop the ", " separator, so "Aksiyon, " compares as "Aksiyon".
            return ana.Get<Panel>("panel_Gor").Controls.OfType<Label>().Where(l => l.Name.EndsWith(suffix)).OrderBy(l => l.Left).Select(l => l.Text.Trim().TrimEnd(',')).ToArray();
        }

        [Fact]
        public void FilmTilesShowTheirDetailsOnHover()
        {
            using (var ws = Library())
            using (var ana = Ui.Open())
            {
                // The form opens ordered by title, and the count label matches the three tiles.
                Assert.Equal(new[] { "Alpha Film", "Beta Film", "Gamma Film" }, Titles(ana));
                Assert.Equal("3 SONUÇ", ana.Get<Label>("lbl_sonucSay").Text);
                PictureBox tile = Tile(ana, "tt0000002");
                Ui.WaitForImage(tile);
                // A poster pixel is sampled before the hover so that the darkening can be measured
                // against it.
                Color before = ((Bitmap)tile.Image).GetPixel(150, 200);
                Ui.Raise(tile, "OnMouseEnter", EventArgs.Empty);
                Assert.All(tile.Controls.OfType<Label>(), l => Assert.True(l.Visible));
                // The hover labels from left to right are the title, my rating and the IMDb
                // rating: Beta has 6.0 and 8.5.
                Assert.Equal(new[] { "Beta Film", "6.0", "8.5" }, tile.Controls.OfType<Label>().OrderBy(l => l.Left).Select(l => l.Text));
                Assert.True(((Bitmap)tile.Image).GetPixel(150, 200).GetBrightness() < before.GetBrightness());
                // Leaving and coming back before the message loop runs: the poster reloads at once each time.
                ana.Call("dinamikDisina", tile, EventArgs.Empty);
                ana.Call("dinamikUstune", tile, EventArgs.Empty);
                ana.Call("dinamikDisina", tile, EventArgs.Empty);
                Assert.All(tile.Controls.OfType<Label>(), l => Assert.False(l.Visible));
                // Compared to one decimal place, because a reloaded JPEG need not give the exact
                // same pixel.
                Assert.Equal(before.GetBrightness(), ((Bitmap)tile.Image).GetPixel(150, 200).GetBrightness(), 1);

                // The search runs on each text change. Text that no title, person or year contains
                // empties the view and shows the empty-screen label.
                ana.Get<TextBox>("txt_arama").Text = "nothing like this";
                Assert.Empty(ana.Tiles());
                Assert.True(ana.Get<Label>("lbl_bosEkran").Visible);
                Assert.Equal("0 SONUÇ", ana.Get<Label>("lbl_sonucSay").Text);
            }
        }

        [Fact]
        public void SeriesListAndBackKeepEachViewsSort()
        {
            using (var ws = Library())
            using (var ana = Ui.Open())
            {
                // Order 1 lists Alpha, Gamma, Beta, which matches my ratings from high to low
                // (9.0, 7.0, 6.0).
                Sort(ana, 1);
                Assert.Equal(new[] { "Alpha Film", "Gamma Film", "Beta Film" }, Titles(ana));
                ana.Get<Button>("btn_diziListele").PerformClick();
                // The series view starts on its own choice (7, unwatched first).
                Assert.Equal(7, ana.Get<ComboBox>("cmb_siralama").SelectedIndex);
                // Order 7 leaves out the watched Eta Show.
                Assert.Equal(new[] { "Zeta Show" }, Titles(ana));
                PictureBox show = Tile(ana, "tt0000010");
                ana.Call("dinamikUstune", show, EventArgs.Empty);
                ana.Call("dinamikDisina", show, EventArgs.Empty);
                ana.Call("dinamikUstune", show, EventArgs.Empty);
                ana.Call("dinamikDisina", show, EventArgs.Empty);
                // After two hover rounds, the series tile's pixel must match the poster file in
                // diziResim to one decimal place.
                using (var poster = new Bitmap("diziResim/tt0000010.jpg"))
                    Assert.Equal(poster.GetPixel(66, 97).GetBrightness(), ((Bitmap)show.Image).GetPixel(66, 97).GetBrightness(), 1);
                Sort(ana, 0);
                Assert.Equal(new[] { "Eta Show", "Zeta Show" }, Titles(ana));
                // Each view keeps its own last sort: the films come back on 1, and the series
                // view, opened again, is on 0.
                ana.Get<Button>("btn_AcGoruntule").PerformClick();
                Assert.Equal(1, ana.Get<ComboBox>("cmb_siralama").SelectedIndex);
                Assert.Equal(new[] { "Alpha Film", "Gamma Film", "Beta Film" }, Titles(ana));
                ana.Get<Button>("btn_diziListele").PerformClick();
                Assert.Equal(0, ana.Get<ComboBox>("cmb_siralama").SelectedIndex);
            }
        }

        [Fact]
        public void SearchFiltersByTitleActorDirectorOrYear()
        {
            using (var ws = Library())
            using (var ana = Ui.Open())
            {
                var search = ana.Get<TextBox>("txt_arama");
                search.Text = "gamma";
                // The lower-case "gamma" finds "Gamma Film", so the title search ignores case.
                Assert.Equal(new[] { "Gamma Film" }, Titles(ana));
                search.Text = "Bob Actor";
                // Actor names match inside the comma-separated actor list, and Bob Actor is in
                // both Alpha and Gamma.
                Assert.Equal(new[] { "Alpha Film", "Gamma Film" }, Titles(ana));
                search.Text = "Eve Director";
                Assert.Equal(new[] { "Beta Film" }, Titles(ana));
                search.Text = "1999";
                // A year also matches: only Alpha is from 1999.
                Assert.Equal(new[] { "Alpha Film" }, Titles(ana));
                search.Text = "";
                ana.Get<Button>("btn_diziListele").PerformClick();
                // The series view opens on order 7, which hides the watched Eta Show, so order 0
                // is chosen before searching for it.
                Sort(ana, 0);
                search.Text = "2015";
                // "2015" matches inside Eta's year range "2015–".
                Assert.Equal(new[] { "Eta Show" }, Titles(ana));
            }
        }

        [Fact]
        public void SortOrdersAndFilters()
        {
            using (var ws = Library())
            using (var ana = Ui.Open())
            {
                // Beta is marked for rewatch directly in the database, so order 9 below lists only
                // Beta.
                ws.Movies("UPDATE filmler SET tekrarIzleme=1 WHERE imdbIDs='tt0000002'");
                Sort(ana, 2);
                // Order 2 matches the IMDb ratings from high to low: 8.5, 7.5, 6.5.
                Assert.Equal(new[] { "Beta Film", "Alpha Film", "Gamma Film" }, Titles(ana));
                Sort(ana, 3);
                // Orders 3 and 4 list only the two watched films: Gamma first in 3, Alpha first in
                // 4.
                Assert.Equal(new[] { "Gamma Film", "Alpha Film" }, Titles(ana));
                Sort(ana, 4);
                Assert.Equal(new[] { "Alpha Film", "Gamma Film" }, Titles(ana));
                Sort(ana, 5);
                // Order 5 matches the years from newest to oldest: 2005, 2001, 1999.
                Assert.Equal(new[] { "Beta Film", "Gamma Film", "Alpha Film" }, Titles(ana));
                Sort(ana, 6);
                Assert.Equal(new[] { "Alpha Film", "Gamma Film", "Beta Film" }, Titles(ana));
                Sort(ana, 7);
                // Order 7 keeps only the unwatched Beta, and order 8 keeps the watched Alpha and
                // Gamma.
                Assert.Equal(new[] { "Beta Film" }, Titles(ana));
                Sort(ana, 8);
                Assert.Equal(new[] { "Alpha Film", "Gamma Film" }, Titles(ana));
                Sort(ana, 9);
                Assert.Equal(new[] { "Beta Film" }, Titles(ana));

                ana.Get<Button>("btn_diziListele").PerformClick();
                // Beta Show is added after the view is open, without the eighth value the other
                // series got. The next sort change still lists it, so each sort change reads the
                // database again.
                ws.AddSeries("tt0000012", "Beta Show", "2020–", "Drama", "Cid Actor", 1, "0");
                Sort(ana, 5);
                // Order 5 matches the series years from newest to oldest: 2020, 2015, 2010.
                Assert.Equal(new[] { "Beta Show", "Eta Show", "Zeta Show" }, Titles(ana));
                Sort(ana, 2);
                Assert.Equal(new[] { "Zeta Show", "Beta Show", "Eta Show" }, Titles(ana));
                // Unwatched series come ordered by name whatever order came before.
                Sort(ana, 7);
                Assert.Equal(new[] { "Beta Show", "Zeta Show" }, Titles(ana));
                Sort(ana, 8);
                // Order 8 keeps only the watched Eta Show.
                Assert.Equal(new[] { "Eta Show" }, Titles(ana));
            }
        }

        [Fact]
        public void GenreFilterForFilmsAndSeries()
        {
            using (var ws = Library())
            using (var ana = Ui.Open())
            {
                var genre = ana.Get<ComboBox>("cmb_turSec");
                // The genre box holds Turkish names that are matched to the stored English genres.
                // Komedi finds Comedy in Beta and in Gamma's "Drama, Comedy".
                genre.SelectedItem = "Komedi";
                Assert.Equal(new[] { "Beta Film", "Gamma Film" }, Titles(ana));
                genre.SelectedItem = "Bilim Kurgu";
                // Bilim Kurgu matches Alpha's Sci-Fi.
                Assert.Equal(new[] { "Alpha Film" }, Titles(ana));
                ana.Get<Button>("btn_diziListele").PerformClick();
                Sort(ana, 0);
                // Suç matches Eta's Crime. Order 0 was set first, since order 7 would hide the
                // watched Eta.
                genre.SelectedItem = "Suç";
                Assert.Equal(new[] { "Eta Show" }, Titles(ana));
                genre.SelectedIndex = 0;
                // Index 0 removes the genre filter, so both series show again.
                Assert.Equal(2, ana.Tiles().Length);
            }
        }

        [Fact]
        public void FilmAndSeriesDetails()
        {
            using (var ws = Library())
            using (var ana = Ui.Open())
            {
                Ui.LeftClick(Tile(ana, "tt0000001"));
                // After LeftClick on a tile, the details panel replaces the main panel.
                Assert.True(ana.Get<Panel>("panel_Gor").Visible);
                Assert.False(ana.Get<Panel>("panel_Ana").Visible);
                Assert.Equal("Alpha Film", ana.Get<Label>("lbl_filmAdi").Text);
                Assert.Equal("1999", ana.Get<Label>("lbl_yapimYili").Text);
                Assert.Equal("7.5", ana.Get<Label>("lbl_imdbPuan").Text);
                Assert.Equal("9.0", ana.Get<TextBox>("txt_editablePuanim").Text);
                Assert.Equal("Dan Director", ana.Get<Label>("lbl_Yonetmen").Text);
                Assert.Equal("A Writer ", ana.Get<Label>("lbl_filmSenarist").Text);
                // Genres show in Turkish, one label each: Action becomes Aksiyon and Sci-Fi
                // becomes Bilim Kurgu.
                Assert.Equal(new[] { "Aksiyon", "Bilim Kurgu" }, Dynamic(ana, "label6"));
                Assert.Equal(new[] { "Ann Actor", "Bob Actor" }, Dynamic(ana, "label5"));
                Assert.Equal("Plot of Alpha Film", ana.Get<Label>("lbl_Konu").Text);
                Assert.Equal("Süre: 120 Dakika", ana.Get<Label>("lbl_filmSure").Text);
                // ✓ marks a watched title; X marks an unwatched one.
                Assert.Equal("✓", ana.Get<Label>("lbl_Izlenme").Text);
                Assert.Equal(@"filmResim/tt0000001.jpg", ana.Get<PictureBox>("pic_Sergile").ImageLocation);
                // The season grid stays hidden for a film.
                Assert.False(ana.Get<DataGridView>("dg_diziSezon").Visible);

                ana.Get<Button>("btn_diziListele").PerformClick();
                Sort(ana, 0);
                // The current season is set to 2 before the click, so the season box must open on
                // 2 rather than 1.
                ws.Series("UPDATE diziler SET diziGecerliSezon='2' WHERE diziImdbID='tt0000010'");
                Ui.LeftClick(Tile(ana, "tt0000010"));
                Assert.Equal("Zeta Show", ana.Get<Label>("lbl_filmAdi").Text);
                // A series shows N-A in the director label.
                Assert.Equal("N-A", ana.Get<Label>("lbl_Yonetmen").Text);
                Assert.Equal("X", ana.Get<Label>("lbl_Izlenme").Text);
                Assert.Equal(new[] { "Drama" }, Dynamic(ana, "label6"));
                var seasons = ana.Get<ComboBox>("cmb_sezonSec");
                // The season box lists 1 up to the season count, which is 2 for Zeta.
                Assert.Equal(new object[] { "1", "2" }, seasons.Items.Cast<object>());
                Assert.Equal("2", seasons.SelectedItem);
                var grid = ana.Get<DataGridView>("dg_diziSezon");
                Assert.True(grid.Visible);
                // Each row holds the watched mark, the episode number, the name and the rating.
                // Only episode 1 of season 2 is watched in this data.
                Assert.Equal(new[] { "✓|1|Episode 2.1|8.1", "X|2|Episode 2.2|8.1", "X|3|Episode 2.3|8.1" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value + "|" + r.Cells[2].Value + "|" + r.Cells[3].Value));
                // Column 6 holds the episode id, which is the series id followed by
                // s<season>e<episode>: season 2, episode 2 gives tt0000010s2e2.
                Assert.Equal("tt0000010s2e2", grid.Rows[1].Cells[6].Value);
            }
        }

        [Fact]
        public void EditingAFilmAndASeriesSavesTheChange()
        {
            using (var ws = Library())
            using (var ana = Ui.Open())
            {
                Ui.LeftClick(Tile(ana, "tt0000002"));
                ana.Get<Button>("btn_DuzenlemeyiAc").PerformClick();
                // Editing reuses the add panel, filled from the title being shown.
                Assert.True(ana.Get<Panel>("panel_ekle").Visible);
                Assert.Equal("Beta Film", ana.Get<TextBox>("txt_filmIsmi").Text);
                Assert.Equal("6.0", ana.Get<TextBox>("txt_Puanim").Text);
                Assert.Equal("Cid Actor", ana.Get<Label>("lbl_Oyuncu").Text);
                Assert.False(ana.Get<CheckBox>("chk_IzlenmeDurum").Checked);
                ana.Get<TextBox>("txt_Yorumum").Text = "Yeniden izlenir";
                ana.Get<CheckBox>("chk_IzlenmeDurum").Checked = true;
                ana.Get<Button>("btn_Guncelle").PerformClick();
                // Saving writes the new comment and the watched flag and leaves the title as it
                // was. The update button is then disabled.
                Assert.Equal("Yeniden izlenir|1|Beta Film", ws.MovieValue("SELECT filmYorumum||'|'||filmIzlenmeDurumu||'|'||filmAdi FROM filmler WHERE imdbIDs='tt0000002'"));
                Assert.False(ana.Get<Button>("btn_Guncelle").Enabled);

                ana.Get<Button>("btn_diziListele").PerformClick();
                // Order 0 is needed to show the watched Eta Show.
                Sort(ana, 0);
                Ui.LeftClick(Tile(ana, "tt0000011"));
                ana.Get<Button>("btn_DuzenlemeyiAc").PerformClick();
                Assert.Equal("Eta Show", ana.Get<TextBox>("txt_filmIsmi").Text);
                ana.Get<TextBox>("txt_Puanim").Text = "8.8";
                ana.Get<Button>("btn_Guncelle").PerformClick();
                // For a series the edited rating is stored in diziPuanim.
                Assert.Equal("8.8", ws.SeriesValue("SELECT diziPuanim FROM diziler WHERE diziImdbID='tt0000011'"));
            }
        }

        [Fact]
        public void WatchedToggleForFilmAndSeries()
        {
            using (var ws = Library())
            using (var ana = Ui.Open())
            {
                Ui.LeftClick(Tile(ana, "tt0000002"));
                ana.Get<Button>("btn_IzlenmeDegistir").PerformClick();
                Assert.Equal("✓", ana.Get<Label>("lbl_Izlenme").Text);
                // The button switches the title to watched, stores "1" as text and sets a DateTime
                // watch date.
                Assert.Equal("1", ws.MovieValue("SELECT filmIzlenmeDurumu FROM filmler WHERE imdbIDs='tt0000002'"));
                Assert.IsType<DateTime>(ws.MovieValue("SELECT filmIzlenmeTarihi FROM filmler WHERE imdbIDs='tt0000002'"));
                Ui.Click(ana.Get<Label>("lbl_Izlenme"));
                // Clicking the mark itself switches back: "0" is stored and the date is cleared to
                // NULL.
                Assert.Equal("X", ana.Get<Label>("lbl_Izlenme").Text);
                Assert.Equal("0", ws.MovieValue("SELECT filmIzlenmeDurumu FROM filmler WHERE imdbIDs='tt0000002'"));
                Assert.Equal(DBNull.Value, ws.MovieValue("SELECT filmIzlenmeTarihi FROM filmler WHERE imdbIDs='tt0000002'"));

                ana.Get<Button>("btn_diziListele").PerformClick();
                // Zeta is listed without a sort change because it is unwatched and order 7 shows
                // it.
                Ui.LeftClick(Tile(ana, "tt0000010"));
                ana.Get<Button>("btn_IzlenmeDegistir").PerformClick();
                Assert.Equal("1", ws.SeriesValue("SELECT diziIzlenmeDurumu FROM diziler WHERE diziImdbID='tt0000010'"));
            }
        }

        [Fact]
        public void MyRatingIsTypedInPlaceAndSavedOnEnter()
        {
            using (var ws = Library())
            using (var ana = Ui.Open())
            {
                Ui.LeftClick(Tile(ana, "tt0000002"));
                var box = ana.Get<TextBox>("txt_editablePuanim");
                Assert.True(box.ReadOnly);
                Ui.Raise(box, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                // The rating box is read-only until a left MouseClick reaches it.
                Assert.False(box.ReadOnly);
                // The selection is deleted so the keys below start from an empty box, as the next
                // assert expects.
                box.SelectedText = "";
                Ui.Key(box, 'a');
                Ui.Key(box, '.');
                // A letter is refused, and so is a dot with no digit before it.
                Assert.Equal("", box.Text);
                Ui.Key(box, '7');
                // After one digit the dot appears without being typed: "7" gives "7.".
                Assert.Equal("7.", box.Text);
                Ui.Key(box, '.');
                Ui.Key(box, '5');
                Ui.Key(box, '5');
                // A second dot is refused, and only one decimal is taken: ".", "5", "5" leave
                // "7.5".
                Assert.Equal("7.5", box.Text);
                Ui.Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("7.5", ws.MovieValue("SELECT filmPuanim FROM filmler WHERE imdbIDs='tt0000002'"));
                // Enter stores the text as my rating and makes the box read-only again.
                Assert.True(box.ReadOnly);

                // "8." is completed to "8.0"; one character or less clears the rating.
                box.Text = "8.";
                Ui.Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("8.0", ws.MovieValue("SELECT filmPuanim FROM filmler WHERE imdbIDs='tt0000002'"));
                box.Text = "";
                Ui.Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("", ws.MovieValue("SELECT filmPuanim FROM filmler WHERE imdbIDs='tt0000002'"));

                // The add view's IMDb rating box: one digit, a dot, at most two decimals.
                ana.Get<Button>("btn_AcEkle").PerformClick();
                var imdb = ana.Get<TextBox>("txt_filmPuani");
                foreach (char c in ".x8.5.57")
                    Ui.Key(imdb, c);
                // Traced: "." and "x" are refused at the start; "8", "." and "5" give "8.5"; the
                // next "." is refused; "5" gives "8.55"; and "7" is refused as a third decimal.
                Assert.Equal("8.55", imdb.Text);
            }
        }

        [Fact]
        public void RemovingAFilmAndASeries()
        {
            using (var ws = Library())
            using (var ana = Ui.Open())
            {
                Ui.LeftClick(Tile(ana, "tt0000002"));
                var remove = ana.Get<Button>("btn_filmiKaldir");
                remove.PerformClick();
                // The first click only arms the button, changing its text and deleting nothing.
                Assert.Equal("Emin misiniz ?", remove.Text);
                Assert.Equal(1L, ws.MovieValue("SELECT COUNT(*) FROM filmler WHERE imdbIDs='tt0000002'"));
                remove.PerformClick();
                // The second click deletes the row and the poster file, and returns to the main
                // panel with the two remaining tiles.
                Assert.Equal(0L, ws.MovieValue("SELECT COUNT(*) FROM filmler WHERE imdbIDs='tt0000002'"));
                Assert.False(File.Exists(@"filmResim/tt0000002.jpg"));
                Assert.True(ana.Get<Panel>("panel_Ana").Visible);
                Assert.Equal(2, ana.Tiles().Length);

                // The tile menu's remove asks first.
                ana.Call("dinamikSagTik", Tile(ana, "tt0000003"), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                using (var answer = Ui.Answer(DialogResult.Yes))
                {
                    ana.Get<ToolStripMenuItem>("toolStripMenuItem3").PerformClick();
                    Assert.Equal("Kaldırmak istediğinize emin misiniz ?.", answer.Text);
                }
                // After Yes, Gamma is deleted, so the right-clicked tile decides which title the
                // menu item acts on.
                Assert.Equal(0L, ws.MovieValue("SELECT COUNT(*) FROM filmler WHERE imdbIDs='tt0000003'"));
                Assert.Equal(new[] { "Alpha Film" }, Titles(ana));

                ana.Get<Button>("btn_diziListele").PerformClick();
                Ui.LeftClick(Tile(ana, "tt0000010"));
                remove.PerformClick();
                remove.PerformClick();
                Assert.Equal(0L, ws.SeriesValue("SELECT COUNT(*) FROM diziler WHERE diziImdbID='tt0000010'"));
                // Removing a series also drops its season tables, whose names start with the title
                // without spaces (ZetaShow).
                Assert.Equal(0L, ws.SeriesValue("SELECT COUNT(*) FROM sqlite_master WHERE name LIKE 'ZetaShow%'"));
                Assert.False(File.Exists(@"diziResim/tt0000010.jpg"));
            }
        }

        [Fact]
        public void RewatchMarkFromTheTileMenu()
        {
            using (var ws = Library())
            using (var ana = Ui.Open())
            {
                var rewatch = ana.Get<ToolStripMenuItem>("tekrarİzlenecekToolStripMenuItem");
                ana.Call("dinamikSagTik", Tile(ana, "tt0000001"), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                // The menu item sets tekrarIzleme for the tile right-clicked just before.
                rewatch.PerformClick();
                Assert.Equal(1L, ws.MovieValue("SELECT tekrarIzleme FROM filmler WHERE imdbIDs='tt0000001'"));
                // Order 9 lists the films marked for rewatch.
                Sort(ana, 9);
                Assert.Equal(new[] { "Alpha Film" }, Titles(ana));
                ana.Call("dinamikSagTik", Tile(ana, "tt0000001"), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                rewatch.PerformClick();
                Assert.Equal(0L, ws.MovieValue("SELECT tekrarIzleme FROM filmler WHERE imdbIDs='tt0000001'"));
                // Clearing the mark while order 9 is shown empties the view at once.
                Assert.Empty(ana.Tiles());
            }
        }

        [Fact]
        public void ClickingThroughTheDetailsAndBack()
        {
            using (var ws = Library())
            using (var ana = Ui.Open())
            {
                Ui.LeftClick(Tile(ana, "tt0000001"));
                Ui.Click(ana.Get<Label>("lbl_Yonetmen"));
                // The director label puts that name into the search, which shows Dan Director's
                // two films.
                Assert.Equal("Dan Director", ana.Get<TextBox>("txt_arama").Text);
                Assert.Equal(new[] { "Alpha Film", "Gamma Film" }, Titles(ana));
                var back = ana.Get<Button>("btn_Geri");
                Assert.True(back.Enabled);
                back.PerformClick();
                Assert.True(ana.Get<Panel>("panel_Gor").Visible);
                Assert.Equal("Alpha Film", ana.Get<Label>("lbl_filmAdi").Text);
                // Back is enabled after leaving the details this way. One press returns to Alpha's
                // details and disables it.
                Assert.False(back.Enabled);

                Ui.Click(ana.Get<Label>("lbl_yapimYili"));
                // The year label filters by year, and only Alpha is from 1999.
                Assert.Equal(new[] { "Alpha Film" }, Titles(ana));
                back.PerformClick();

                Label genre = ana.Get<Panel>("panel_Gor").Controls.OfType<Label>().First(l => l.Name.EndsWith("label6") && l.Text.StartsWith("Aksiyon"));
                // The search box is emptied so that the genre chosen through the label is the only
                // filter.
                ana.Get<TextBox>("txt_arama").Text = "";
                Ui.LeftClick(genre);
                // A genre label selects its genre in cmb_turSec.
                Assert.Equal("Aksiyon", ana.Get<ComboBox>("cmb_turSec").SelectedItem);
                Assert.Equal(new[] { "Alpha Film" }, Titles(ana));
                back.PerformClick();

                // The genre filter is reset to all so that the actor search alone decides the
                // list.
                ana.Get<ComboBox>("cmb_turSec").SelectedIndex = 0;
                Label actor = ana.Get<Panel>("panel_Gor").Controls.OfType<Label>().First(l => l.Name.EndsWith("label5") && l.Text.StartsWith("Bob"));
                Ui.LeftClick(actor);
                Assert.Equal("Bob Actor", ana.Get<TextBox>("txt_arama").Text);
                // An actor label searches for that actor, and Bob Actor is in both Alpha and
                // Gamma.
                Assert.Equal(new[] { "Alpha Film", "Gamma Film" }, Titles(ana));
            }
        }

        [Fact]
        public void TileMenuOpensTheDetails()
        {
            using (var ws = Library())
            using (var ana = Ui.Open())
            {
                ana.Call("dinamikSagTik", Tile(ana, "tt0000003"), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                // The second menu item opens the details of the right-clicked tile.
                ana.Get<ToolStripMenuItem>("toolStripMenuItem2").PerformClick();
                Assert.True(ana.Get<Panel>("panel_Gor").Visible);
                Assert.Equal("Gamma Film", ana.Get<Label>("lbl_filmAdi").Text);
            }
        }
    }
}
