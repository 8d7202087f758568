/*
 * Exercises the settings panel and window-level actions of the main form: theme and sort order,
 * chosen and backed-up folders, the About and bug report windows, finding a film in the two watch
 * folders, the tray and close buttons, and programs started through the shell. Each test checks
 * both the controls and the ayarlar table in the movies database, and some reopen the form to see
 * what was stored. Modal dialogs are answered through Ui.Answer or, for pickers, a timer that
 * closes them. The shell test changes process-wide environment variables and restores them in a
 * finally block.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TY_MovieProject.Tests
{
    /// <summary>Settings, window and desktop jobs.</summary>
    public class SettingsTests
    {
        [Fact]
        public void ThemeAndStartOrderAreAppliedAndStored()
        {
            using (var ws = new Workspace())
            {
                using (var ana = Ui.Open())
                {
                    ana.Get<Button>("btn_secenekler").PerformClick();
                    Assert.True(ana.Get<Panel>("panel_ayarlar").Visible);
                    ana.Get<ComboBox>("cmb_temaSec").SelectedIndex = 1;
                    // Theme index 1 recolours the panels and buttons immediately, before the form
                    // is closed.
                    Assert.Equal(Color.FromArgb(139, 69, 0), ana.Get<Panel>("panel11").BackColor);
                    Assert.Equal(Color.FromArgb(243, 204, 22), ana.Get<Button>("btn_ekle").BackColor);
                    ana.Get<ComboBox>("cmb_Baslangic").SelectedIndex = 5;
                }
                // The stored theme is read after the first form has been disposed, as a long.
                Assert.Equal(1L, ws.MovieValue("SELECT tema FROM ayarlar"));
                using (var ana = Ui.Open())
                {
                    // Start order index 5 becomes the sort on the next open, and the sort
                    // expression filmYili DESC is applied with it.
                    Assert.Equal(5, ana.Get<ComboBox>("cmb_siralama").SelectedIndex);
                    Assert.Equal("filmYili DESC", ana.Get<string>("siralamametni"));
                    Assert.Equal(Color.FromArgb(54, 54, 54), ana.Get<Panel>("panel_Ana").BackColor);
                }
            }
        }

        [Fact]
        public void FoldersAreChosenStoredAndBackedUp()
        {
            using (var ws = new Workspace())
            using (var ana = Ui.Open())
            {
                // Clicking the label blocks in a modal dialog, so a 50 ms WinForms timer, whose
                // ticks run inside that dialog's message loop, looks for the first visible modal
                // form other than ana and sets its DialogResult, which closes it. The timer stops
                // once it finds the form so that later dialogs are left alone. Message boxes
                // raised afterwards are answered OK.
                void Choose(string label, DialogResult result)
                {
                    using (Ui.Answer(DialogResult.OK))
                    {
                        var timer = new System.Windows.Forms.Timer { Interval = 50 };
                        timer.Tick += (s, e) =>
                        {
                            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != ana && f.Visible && f.Modal);
                            if (dialog != null) { timer.Stop(); dialog.DialogResult = result; }
                        };
                        timer.Start();
                        Ui.Click(ana.Get<Label>(label));
                        timer.Dispose();
                    }
                }

                ana.Get<Button>("btn_secenekler").PerformClick();
                string backup = Directory.CreateDirectory(Path.Combine(ws.Folder, "yedek")).FullName;
                // The picker is preset to the backup folder, so accepting it with OK yields that
                // path.
                ana.Get<FolderBrowserDialog>("dosyaSec").SelectedPath = backup;
                Choose("lbl_YedekKlasor", DialogResult.OK);
                Assert.Equal(backup, ws.MovieValue("SELECT yedeKlasor FROM ayarlar"));
                Assert.Equal(backup, ana.Get<Label>("lbl_YedekKlasor").Text);

                // Cancelling the watch folder picker keeps the setting; the backup path stays its own.
                Choose("lbl_IzlemeKlasor", DialogResult.Cancel);
                // Cancelling leaves izleKlasor empty and does not copy the backup path into it.
                Assert.Equal("", ws.MovieValue("SELECT izleKlasor FROM ayarlar"));

                using (var answer = Ui.Answer(DialogResult.OK))
                {
                    ana.Get<Button>("btn_Yedekle").PerformClick();
                    Assert.Equal("Başarılı !.", answer.Text);
                }
                // A backup copies both database files into the chosen folder.
                Assert.True(File.Exists(Path.Combine(backup, "tymovies.s3db")));
                Assert.True(File.Exists(Path.Combine(backup, "tyseries.s3db")));

                // Only the label is changed here, so the backup reads its target from the label
                // text, not from the stored setting.
                ana.Get<Label>("lbl_YedekKlasor").Text = Path.Combine(ws.Folder, "no-such-folder");
                using (var answer = Ui.Answer(DialogResult.OK))
                {
                    ana.Get<Button>("btn_Yedekle").PerformClick();
                    Assert.Equal("Dizin Bulunamadı !..", answer.Text);
                }

                // A folder that cannot be opened gives the code's message.
                ana.Get<Label>("lbl_IzlemeKlasor").Text = "";
                using (var answer = Ui.Answer(DialogResult.OK))
                {
                    Ui.Click(ana.Get<Label>("label10"));
                    Assert.Equal("Geçerli klasör bulunamadı !.", answer.Text);
                }
            }
        }

        [Fact]
        public void AboutAndBugReportWindowsOpen()
        {
            using (var ws = new Workspace())
            using (var ana = Ui.Open())
            {
                ana.Get<Button>("btn_secenekler").PerformClick();
                ana.Get<Button>("btn_Hakkinda").PerformClick();
                Ui.Click(ana.Get<Label>("label13"));
                // OpenForms is copied to an array so that closing forms in the loop below does not
                // change the collection being enumerated.
                Form[] open = Application.OpenForms.Cast<Form>().ToArray();
                Assert.Contains(open, f => f is Hakkinda && f.Visible);
                Assert.Equal("Sürüm 1.0.0", open.OfType<Hakkinda>().Single().Controls.Find("lbl_Surum", true).Single().Text);
                Assert.Contains(open, f => f is HataBildirim && f.Visible);
                // Every window but ana is closed so none stays open after the test.
                foreach (Form f in open.Where(f => f != ana))
                    f.Close();
            }
        }

        [Fact]
        public void WatchLooksInBothFoldersThenOffersTheOnlineSearch()
        {
            using (var ws = new Workspace())
            {
                ws.AddFilm("tt0240772", "Ocean's Eleven", "2001", "Crime", "George Clooney", "Steven Soderbergh", "7.7", "", "0", "2020-01-01");
                string first = Directory.CreateDirectory(Path.Combine(ws.Folder, "izle1")).FullName;
                string second = Directory.CreateDirectory(Path.Combine(ws.Folder, "izle2")).FullName;
                // Both watch folders are stored before the form opens, so it loads them at start.
                ws.Movies("UPDATE ayarlar SET izleKlasor=@p0, izleKlasor2=@p1", first, second);
                using (var ana = Ui.Open())
                {
                    Ui.LeftClick(ana.Tiles().Single());
                    // Answering No declines the online search, so each failed lookup adds exactly
                    // one question.
                    using (var answer = Ui.Answer(DialogResult.No))
                    {
                        ana.Get<Button>("btn_Izle").PerformClick();
                        Assert.Equal("Film izleme klasörlerinde bulunamadı !\nAratmak ister misiniz ?", answer.Text);

                        // Folder 1 unset: the second folder is searched once, so the question comes once.
                        ana.Get<Label>("lbl_IzlemeKlasor").Text = "";
                        // The count is taken here so that only the question from the next click is
                        // measured.
                        int unset = answer.Texts.Count;
                        ana.Get<Button>("btn_Izle").PerformClick();
                        Assert.Equal(unset + 1, answer.Texts.Count);
                        // The first folder is restored for the lookups that follow.
                        ana.Get<Label>("lbl_IzlemeKlasor").Text = first;

                        // Found in the second folder under the plain title: nothing is asked.
                        Directory.CreateDirectory(Path.Combine(second, "Ocean's Eleven (2001)"));
                        int asked = answer.Texts.Count;
                        ana.Get<Button>("btn_Izle").PerformClick();
                        Assert.Equal(asked, answer.Texts.Count);

                        // Found in the first folder under the dotted title without the apostrophe.
                        Directory.Delete(Path.Combine(second, "Ocean's Eleven (2001)"));
                        // The first folder holds the title with dots, no apostrophe, and extra
                        // tags. The empty film.mkv gives the folder a file to start.
                        string found = Directory.CreateDirectory(Path.Combine(first, "Oceans.Eleven.2001.1080p")).FullName;
                        File.WriteAllText(Path.Combine(found, "film.mkv"), "");
                        ana.Get<Button>("btn_Izle").PerformClick();
                        Assert.Equal(asked, answer.Texts.Count);
                    }
                }
            }
        }

        [Fact]
        public void WindowButtonsTrayMenuAndClosing()
        {
            using (var ws = new Workspace())
            {
                ws.AddFilm("tt0000001", "Alpha Film", "1999", "Action", "Ann Actor", "Dan Director", "7.5", "", "1", "2020-01-01");
                // No using block here because btn_Kapat closes the form itself.
                var ana = Ui.Open();
                // Showing the window from the tray menu hides the tray icon.
                ana.Get<ToolStripMenuItem>("gösterToolStripMenuItem").PerformClick();
                Assert.True(ana.Visible);
                Assert.False(ana.Get<NotifyIcon>("ntf_AltSimge").Visible);

                Ui.LeftClick(ana.Tiles().Single());
                // With a tile selected, button2 adds a second ayarlar row whose kalinanYer is the
                // selected film's IMDb id.
                ana.Get<Button>("button2").PerformClick();
                Assert.Equal(2L, ws.MovieValue("SELECT COUNT(*) FROM ayarlar"));
                Assert.Equal("tt0000001", ws.MovieValue("SELECT kalinanYer FROM ayarlar WHERE rowid=2"));

                ana.Get<Button>("btn_Kapat").PerformClick();
                // DoEvents processes the pending close so the form can be checked afterwards.
                Application.DoEvents();
                Assert.True(ana.IsDisposed || !ana.Visible);
                // Closing writes the first row's kalinanYer as the id followed by "film".
                Assert.Equal("tt0000001film", ws.MovieValue("SELECT kalinanYer FROM ayarlar WHERE rowid=1"));
            }
        }

        [Fact]
        public void ShellProgramsAreStartedByName()
        {
            // The stubs/shell folder is resolved five levels up from the test output directory.
            string standIns = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "shell"));
            string path = Environment.GetEnvironmentVariable("PATH");
            using (var ws = new Workspace())
            {
                string log = Path.Combine(ws.Folder, "shell.log");
                // Putting that folder ahead of the rest of PATH makes programs started by bare
                // name resolve there first; STANDIN_LOG tells them where to log.
                Environment.SetEnvironmentVariable("PATH", standIns + Path.PathSeparator + path);
                Environment.SetEnvironmentVariable("STANDIN_LOG", log);
                try
                {
                    ws.AddSeries("tt0000010", "Zeta Show", "2010–2012", "Drama", "Ann Actor", 1, "0");
                    using (var ana = Ui.Open())
                    using (var messages = Ui.Answer(DialogResult.OK))
                    {
                        ana.Get<Button>("btn_diziListele").PerformClick();
                        Ui.LeftClick(ana.Tiles().Single());
                        Ui.Click(ana.Get<PictureBox>("pic_Sergile"));
                        var grid = ana.Get<DataGridView>("dg_diziSezon");
                        grid.ClearSelection();
                        // Row 1 is episode 2 of season 1; the expected browser command holds
                        // zeta-show for the title Zeta Show and bolum-2 for that episode.
                        grid.Rows[1].Selected = true;
                        ana.Get<ToolStripMenuItem>("geçiciToolStripMenuItem").PerformClick();
                        // Started programs run on their own, so this waits up to 100 × 50 ms, five
                        // seconds, for both lines to appear.
                        for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++)
                            Thread.Sleep(50);
                        // Lines are sorted because the two programs may write in either order.
                        Assert.Equal(new[] { "explorer.exe /select, diziResim\\tt0000010.jpg", "firefox.exe http://dizilab.net/zeta-show/sezon-1/bolum-2" },
                            File.ReadAllLines(log).OrderBy(l => l));
                        Assert.Empty(messages.Texts);
                    }
                }
                finally
                {
                    // PATH and STANDIN_LOG are restored even when an assertion fails, so later
                    // tests in the process see the normal environment.
                    Environment.SetEnvironmentVariable("PATH", path);
                    Environment.SetEnvironmentVariable("STANDIN_LOG", null);
                }
            }
        }
    }
}
