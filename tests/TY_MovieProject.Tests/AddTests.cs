using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TY_MovieProject.Tests
{
    /// <summary>The add view's jobs, through the OMDb stand-in.</summary>
    public class AddTests
    {
        /// <summary>
        /// '\r' is the character the Enter key produces. The tests that follow expect the lookup to
        /// have run by the time this returns.
        /// </summary>
        private static void Search(Ana ana, string text)
        {
            var box = ana.Get<TextBox>("txt_filmIsmi");
            box.Text = text;
            Ui.Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Column 0 of dg_arama is compared with titles by every caller, so it is expected to hold
        /// each result's title.
        /// </summary>
        private static string[] Results(Ana ana)
        {
            return ana.Get<DataGridView>("dg_arama").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        [Fact]
        public void LookingUpATitleListsMatchesAndFillsTheFirst()
        {
            using (var ws = new Workspace())
            using (new StandIn())
            using (var ana = Ui.Open())
            {
                ana.Get<Button>("btn_AcEkle").PerformClick();
                // Only "The Godfather" contains this text, so one row comes back. No row is
                // clicked, so the boxes below must already hold the first result's details.
                Search(ana, "Godfather");
                Assert.Equal(new[] { "The Godfather" }, Results(ana));
                Assert.Equal("tt0068646", ana.Get<TextBox>("txt_IMDBLink").Text);
                Assert.Equal("1972", ana.Get<TextBox>("txt_filmYili").Text);
                Assert.Equal("Francis Ford Coppola", ana.Get<TextBox>("txt_filmYonetmen").Text);
                Assert.Equal("9.2", ana.Get<TextBox>("txt_filmPuani").Text);
                Assert.Equal("Crime, Drama", ana.Get<Label>("lbl_filmTur").Text);
                var poster = ana.Get<PictureBox>("pic_FilmResim");
                Assert.Equal("http://img.omdbapi.com/tt0068646.jpg", poster.ImageLocation);
                Ui.WaitForImage(poster);
                Assert.Equal(444, poster.Image.Height);

                // Two letters send nothing: the grid keeps the previous results.
                Search(ana, "St");
                // "St" occurs in the catalog's Star titles, so a request would have changed the
                // grid; the unchanged row shows that none was sent.
                Assert.Equal(new[] { "The Godfather" }, Results(ana));
            }
        }

        [Fact]
        public void PagingAndPickingAResult()
        {
            using (var ws = new Workspace())
            using (new StandIn())
            using (var ana = Ui.Open())
            {
                ana.Get<Button>("btn_AcEkle").PerformClick();
                Search(ana, "star");
                // The catalog's Search compares with OrdinalIgnoreCase, so "star" matches "Star …"
                // titles. A page holds PageSize = 10 results.
                Assert.Equal(10, Results(ana).Length);
                var poster = ana.Get<PictureBox>("pic_FilmResim");
                Ui.WaitForImage(poster);
                var before = poster.Image;
                ana.Get<Button>("btn_sayfaIleri").PerformClick();
                // Page 2 holding three rows means 13 matches: Skip(10).Take(10) leaves 3. Page 2's
                // first result, tt1408101, refills the boxes without a click, and going back is
                // now possible.
                Assert.Equal(new[] { "Star Trek Into Darkness", "Star Trek Beyond", "A Star Is Born" }, Results(ana));
                Assert.True(ana.Get<Button>("btn_sayfaGeri").Enabled);
                Assert.Equal("tt1408101", ana.Get<TextBox>("txt_IMDBLink").Text);

                Ui.WaitForImage(poster, before);
                // The DataGridViewCellEventArgs arguments are column 0 and row 2, which is the
                // third result on page 2, "A Star Is Born".
                Ui.Raise(ana.Get<DataGridView>("dg_arama"), "OnCellClick", new DataGridViewCellEventArgs(0, 2));
                Assert.Equal("A Star Is Born", ana.Get<TextBox>("txt_filmIsmi").Text);
                // The runtime attribute of that title's details answer reaches the form as "136
                // min". It is read by name here rather than from a control.
                Assert.Equal("136 min", ana.Get<string>("filmSuresi"));
                Ui.WaitForImage(poster, poster.Image);

                ana.Get<Button>("btn_sayfaGeri").PerformClick();
                Assert.Equal(10, Results(ana).Length);
                // Back on page 1 the grid holds ten rows again. The back button is disabled, since
                // there is no earlier page.
                Assert.False(ana.Get<Button>("btn_sayfaGeri").Enabled);

                // A title the API does not know keeps the previous results.
                Search(ana, "zzzz");
                Assert.Equal(10, Results(ana).Length);
            }
        }

        [Fact]
        public void AddingAFilmWritesTheRowAndThePosterOnce()
        {
            using (var ws = new Workspace())
            using (new StandIn())
            using (var ana = Ui.Open())
            {
                ana.Get<Button>("btn_AcEkle").PerformClick();
                Search(ana, "Ocean's");
                // My rating, comment and the watched box are set by hand. They reappear as
                // filmPuanim 8.5, filmYorumum Güzel and filmIzlenmeDurumu 1 in the joined row
                // below.
                ana.Get<TextBox>("txt_Puanim").Text = "8.5";
                ana.Get<TextBox>("txt_Yorumum").Text = "Güzel";
                ana.Get<CheckBox>("chk_IzlenmeDurum").Checked = true;
                ana.Get<Button>("btn_ekle").PerformClick();

                Assert.Equal(1L, ws.MovieValue("SELECT COUNT(*) FROM filmler"));
                // The SELECT joins the columns with '|' in its own order. The last value is the
                // catalog's poster URL for tt0240772.
                Assert.Equal("Ocean's Eleven|2001|Crime, Thriller|George Clooney, Brad Pitt, Julia Roberts|Steven Soderbergh|Ted Griffin|7.7|8.5|Güzel|1|116 min|http://img.omdbapi.com/tt0240772.jpg",
                    ws.MovieValue("SELECT filmAdi||'|'||filmYili||'|'||filmTur||'|'||filmOyuncular||'|'||filmYonetmen||'|'||filmSenarist||'|'||filmImdbPuan||'|'||filmPuanim||'|'||filmYorumum||'|'||filmIzlenmeDurumu||'|'||filminSuresi||'|'||filmPoster FROM filmler"));
                // Adding with the watched box checked is expected to store a watch date. Only its
                // presence is checked.
                Assert.NotNull(ws.MovieValue("SELECT filmIzlenmeTarihi FROM filmler"));
                // The relative path is resolved against the current directory: the poster file is
                // stored as filmResim/<imdbID>.jpg.
                Assert.True(File.Exists("filmResim/tt0240772.jpg"));
                // The IMDb box is empty after adding. This is what lets the later click with no
                // search add nothing.
                Assert.Equal("", ana.Get<TextBox>("txt_IMDBLink").Text);

                // The same id again: the code's warning, and nothing more is added.
                Search(ana, "Ocean's");
                using (var answer = Ui.Answer(DialogResult.OK))
                {
                    ana.Get<Button>("btn_ekle").PerformClick();
                    Assert.Equal("Film Daha Önce Eklenmiş !..", answer.Text);
                }
                Assert.Equal(1L, ws.MovieValue("SELECT COUNT(*) FROM filmler"));

                // An empty id adds nothing.
                ana.Get<Button>("btn_ekle").PerformClick();
                Assert.Equal(1L, ws.MovieValue("SELECT COUNT(*) FROM filmler"));
            }
        }

        [Fact]
        public void AddingASeriesMakesItsSeasonTables()
        {
            using (var ws = new Workspace())
            using (var standIn = new StandIn())
            using (var ana = Ui.Open())
            {
                ana.Get<Button>("btn_AcEkle").PerformClick();
                Search(ana, "Breaking");
                ana.Get<Button>("btn_ekle").PerformClick();

                // The season count 3 matches the totalSeasons that Catalog.Answer counts from the
                // title's season elements. The year keeps its en dash from the catalog.
                Assert.Equal("Breaking Bad|3|0|2008–2013", ws.SeriesValue("SELECT diziAd||'|'||diziSezonSayisi||'|'||diziIzlenmeDurumu||'|'||diziYil FROM diziler WHERE diziImdbID='tt0903747'"));
                // Season tables are named after the title with its space removed, then
                // _<season>_sezon, so season 1 of "Breaking Bad" is BreakingBad_1_sezon, with one
                // row per episode.
                Assert.Equal(3L, ws.SeriesValue("SELECT COUNT(*) FROM 'BreakingBad_1_sezon'"));
                // Episode columns come from the season answer, whose result elements copy each
                // episode's attributes. Episode 2 of season 2 starts unwatched (0).
                Assert.Equal("Grilled|2009-03-15|0", ws.SeriesValue("SELECT diziBolumIsim||'|'||diziYayinTarihi||'|'||diziBolumIzlenme FROM 'BreakingBad_2_sezon' WHERE diziBolumNumara='2'"));
                Assert.Equal(2L, ws.SeriesValue("SELECT COUNT(*) FROM 'BreakingBad_3_sezon'"));
                Assert.True(File.Exists("diziResim/tt0903747.jpg"));
                Assert.False(ana.Get<ProgressBar>("progressBar2").Visible);
                // After a successful add the progress bar is hidden and the form is enabled. The
                // failure case below requires the same end state.
                Assert.True(ana.Enabled);

                // A season whose download fails leaves the form usable again.
                Search(ana, "Sherlock");
                // The argument is a piece of the query, Season=1, which is the form the catalog
                // reads season requests in.
                standIn.Fail("Season=1");
                // The click must throw, yet the next two asserts require the bar hidden and the
                // form enabled, so the add's clean-up has to run even when a season request fails.
                Assert.ThrowsAny<Exception>(() => ana.Get<Button>("btn_ekle").PerformClick());
                Assert.False(ana.Get<ProgressBar>("progressBar2").Visible);
                Assert.True(ana.Enabled);
            }
        }

        [Fact]
        public void WithoutTheApiTheConnectionMessageShows()
        {
            using (var ws = new Workspace())
            using (var standIn = new StandIn())
            using (var ana = Ui.Open())
            {
                ana.Get<Button>("btn_AcEkle").PerformClick();
                // The server is stopped after the add view is open, so the form is already showing
                // when its lookup finds nothing listening.
                standIn.Stop();
                using (var answer = Ui.Answer(DialogResult.OK))
                {
                    Search(ana, "Godfather");
                    Assert.Equal("İnternet bağlantınızı kontrol edin !.", answer.Text);
                    // The connection message is checked for both its text and its caption.
                    Assert.Equal("Bağlantı Sorunu", answer.Caption);
                }
            }
        }
    }
}
