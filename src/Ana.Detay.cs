/*
 * Handlers for the detail view of the main form, where gecerliDurum decides whether the item shown
 * is a film ("film") or a series ("dizi") and imdbKodu identifies it. They filter input in the
 * rating box, scroll a label, let panels drag the borderless window, open web searches and
 * external pages, and run list searches from clicked labels that btn_Geri later undoes. Database
 * writes go through baglanti for films and diziBaglanti for series; each is opened with
 * BaglantiyiAc or DiziBaglantiyiAc just before a command and closed right after, including on
 * failure. One handler refreshes the rating and poster from an XML web API, and another adds a
 * season row count plus a new per-season table.
 */
using Microsoft.WindowsAPICodePack.Dialogs;
using SharpUpdate;
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace TY_MovieProject
{
    public partial class Ana : Form, ISharpUpdatable
    {
        /// <summary>
        /// Opens the path shown in lbl_IzlemeKlasor2 through the shell, after turning backslashes
        /// into forward slashes. Any exception from Process.Start, such as for a path that does not
        /// exist, only shows the folder-not-found message.
        /// </summary>
        private void label12_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(lbl_IzlemeKlasor2.Text.Replace("\\", "/"));
            }
            catch (Exception)
            {
                MessageBox.Show("Geçerli klasör bulunamadı !.", "Hata !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the rating box to digits, control keys such as Backspace, and a dot. Each check
        /// below can only set Handled to true and never clears it, so one rejection is enough to
        /// drop the key.
        /// </summary>
        private void txt_filmPuani_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // eskiChar is passed by ref, so alreadyExist can replace the 's' placeholder; whatever
            // it holds after the call is what IndexOf searches for below.
            char eskiChar = 's';
            if (e.KeyChar == '.')
            {
                // A dot is accepted only when the box holds exactly one character and the caret is
                // not before it. Length 0 and length 2 or more are both rejected, so "7" can
                // become "7." but "75" cannot take a dot.
                if (txt_filmPuani.Text.Length == 0)
                    e.Handled = true;
                if (txt_filmPuani.SelectionStart == 0)
                    e.Handled = true;
                if (txt_filmPuani.Text.Length >= 2)
                    e.Handled = true;
                // When alreadyExist returns true for the current text, a further dot is refused.
                if (alreadyExist(txt_filmPuani.Text, ref eskiChar))
                    e.Handled = true;
                // Only reached if nothing has rejected the dot yet. Typing it in the middle is
                // refused when more than two characters would follow it.
                if (txt_filmPuani.SelectionStart != txt_filmPuani.Text.Length && !e.Handled)
                {
                    string txtright = txt_filmPuani.Text.Substring(txt_filmPuani.SelectionStart);
                    if (txtright.Length > 2)
                    {
                        e.Handled = true;
                    }
                }
            }

            // A digit is refused when it would go after the found character and two or more
            // characters already follow it. For example, with eskiChar set to '.', "7.5" becomes
            // "7.55", but a third decimal is dropped.
            if (Char.IsDigit(e.KeyChar))
            {
                if (alreadyExist(txt_filmPuani.Text, ref eskiChar))
                {
                    int eskiIndis = txt_filmPuani.Text.IndexOf(eskiChar);
                    string txttext = txt_filmPuani.Text.Substring(eskiIndis + 1);
                    if (txt_filmPuani.SelectionStart > eskiIndis && txttext.Length > 1)
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Each tick moves the first character to the end, so "ABC" becomes "BCA" and the text
        /// appears to scroll. An empty label text makes Substring throw.
        /// </summary>
        private void kayanYazi_Tick(object sender, EventArgs e)
        {
            lbl_filmSenarist.Text = lbl_filmSenarist.Text.Substring(1) + lbl_filmSenarist.Text.Substring(0, 1);
        }
        /// <summary>
        /// Only a left-button press on panel_ayarlar starts the window drag; other buttons do
        /// nothing.
        /// </summary>
        private void panel_ayarlar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing the mouse capture first lets the window manager take over the press.
                // Sending WM_NCLBUTTONDOWN with HT_CAPTION (the caption hit-test code) then drags
                // the borderless form as if by its title bar.
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        /// <summary>
        /// Same drag behaviour as panel_ayarlar_MouseDown, for panel_ekle.
        /// </summary>
        private void panel_ekle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        /// <summary>
        /// Lowers opacity by 0.2 before the drag starts. The MouseMove handlers on panel_Gor and
        /// panel_Ana raise it again in 0.2 steps, so the form shows through while held and recovers
        /// as the mouse moves.
        /// </summary>
        private void panel_Gor_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Opacity -= 0.2D;
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        #region ACIKLAMALAR
        private void lbl_imdbPuan_Click(object sender, EventArgs e)
        {
            try
            {
                // Sleep runs on the UI thread, so the form freezes for one second before the
                // question appears.
                Thread.Sleep(1000);
                if (MessageBox.Show("IMDB Puanı API kaynaklı güncellensin mi ?.", "Puan Güncelle", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Asks for the XML form of the record (r=xml) with the full plot for the id in
                    // imdbKodu. String.Format has no placeholders here, so it just returns the
                    // joined string.
                    string apilink = String.Format("http://www.omdbapi.com/?i=" + imdbKodu + "&plot=full&r=xml&apikey=YOUR_OMDB_API_KEY");

                    string imdbPuani = "";

                    XmlDocument doc = new XmlDocument();
                    // Load fetches the URL synchronously. Network or parse errors, like the
                    // database and file errors below, end in the single API error message.
                    doc.Load(apilink);
                    // Without a root/movie element nothing is written, and the label keeps its old
                    // rating.
                    if (doc.SelectNodes("root/movie").Count > 0)
                    {
                        // If there are several movie elements, the values of the last one remain.
                        // GetAttribute returns an empty string for a missing attribute, and that
                        // empty value would then be stored.
                        foreach (XmlElement node in doc.SelectNodes("root/movie"))
                        {
                            //Film Resim
                            pic_FilmResim.ImageLocation = node.GetAttribute("poster");

                            //Yeni Imdb Puani
                            imdbPuani = node.GetAttribute("imdbRating");
                        }
                        // The outer test picks the table and connection. Inside the film branch
                        // the repeated test is always true, so the poster goes to filmResim.
                        // Inside the dizi branch it is false, so the poster goes to diziResim.
                        if (gecerliDurum == "film")
                        {
                            BaglantiyiAc();
                            // Every filmler row whose imdbIDs equals imdbKodu gets the new rating,
                            // stored as the text received. Parameters keep both values out of the
                            // SQL text.
                            var puanGuncelle =
                       new SQLiteCommand("UPDATE filmler SET filmImdbPuan=@Yedek WHERE imdbIDs=@Kodum", baglanti);
                            puanGuncelle.Parameters.AddWithValue("@Yedek", imdbPuani);
                            puanGuncelle.Parameters.AddWithValue("@Kodum", imdbKodu);
                            puanGuncelle.ExecuteNonQuery();
                            baglanti.Close();
                            if (gecerliDurum == "film")
                            {
                                using (WebClient client = new WebClient())
                                {
                                    // Downloads the poster again from the ImageLocation just set
                                    // and overwrites the file named after the id. The path is
                                    // relative, so it resolves against the working directory.
                                    byte[] data = client.DownloadData(pic_FilmResim.ImageLocation.ToString()); // Resim çekip buraya kaydedecek
                                    File.WriteAllBytes("filmResim/" + imdbKodu + ".jpg", data);  // Resim kaydetme adresi
                                }
                            }
                            else
                            {
                                using (WebClient client = new WebClient())
                                {
                                    byte[] data = client.DownloadData(pic_FilmResim.ImageLocation.ToString()); // Resim çekip buraya kaydedecek
                                    File.WriteAllBytes("diziResim/" + imdbKodu + ".jpg", data);  // Resim kaydetme adresi
                                }
                            }
                        }
                        else if (gecerliDurum == "dizi")
                        {
                            // Series counterpart: updates diziler by diziImdbID over diziBaglanti.
                            DiziBaglantiyiAc();
                            var puanGuncelle =
                     new SQLiteCommand("UPDATE diziler SET diziImdbPuan=@Yedek WHERE diziImdbID=@Kodum", diziBaglanti);
                            puanGuncelle.Parameters.AddWithValue("@Yedek", imdbPuani);
                            puanGuncelle.Parameters.AddWithValue("@Kodum", imdbKodu);
                            puanGuncelle.ExecuteNonQuery();
                            diziBaglanti.Close();
                            if (gecerliDurum == "film")
                            {
                                using (WebClient client = new WebClient())
                                {
                                    byte[] data = client.DownloadData(pic_FilmResim.ImageLocation.ToString()); // Resim çekip buraya kaydedecek
                                    File.WriteAllBytes("filmResim/" + imdbKodu + ".jpg", data);  // Resim kaydetme adresi
                                }
                            }
                            else
                            {
                                using (WebClient client = new WebClient())
                                {
                                    byte[] data = client.DownloadData(pic_FilmResim.ImageLocation.ToString()); // Resim çekip buraya kaydedecek
                                    File.WriteAllBytes("diziResim/" + imdbKodu + ".jpg", data);  // Resim kaydetme adresi
                                }
                            }
                        }
                        // Set only after the update and download succeed. After a failure the
                        // picture may already show the new poster while the label keeps the old
                        // rating.
                        lbl_imdbPuan.Text = imdbPuani;
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("API'ye erişilemiyor !.", "Bağlantı Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // An update that throws leaves neither connection open.
                baglanti.Close();
                diziBaglanti.Close();
            }
        }
        /// <summary>
        /// Gray on hover and Snow on leave mark the title label as clickable.
        /// </summary>
        private void lbl_filmAdi_MouseEnter(object sender, EventArgs e)
        {
            lbl_filmAdi.ForeColor = System.Drawing.Color.Gray;
        }
        private void lbl_filmAdi_MouseLeave(object sender, EventArgs e)
        {
            lbl_filmAdi.ForeColor = System.Drawing.Color.Snow;
        }
        /// <summary>
        /// Runs btn_IzlenmeDegistir's Click handler, so clicking the label does exactly what the
        /// button does.
        /// </summary>
        private void lbl_Izlenme_Click(object sender, EventArgs e)
        {
            btn_IzlenmeDegistir.PerformClick();
        }
        private void lbl_filmSure_Click(object sender, EventArgs e)
        {
            // The title is appended as is, without URL encoding, and the default browser opens the
            // result.
            Process.Start("http://www.turkcealtyazi.org/find.php?cat=sub&find=" + lbl_filmAdi.Text);
        }
        /// <summary>
        /// Films only. Fills the search box with the director, sets sorting to index 0, runs
        /// btn_AcGoruntule's handler, then selects the text and enables btn_Geri so the current
        /// item can be shown again.
        /// </summary>
        private void lbl_Yonetmen_Click(object sender, EventArgs e)
        {
            if (gecerliDurum == "film")
            {
                txt_arama.Text = lbl_Yonetmen.Text.Trim();
                cmb_siralama.SelectedIndex = 0;
                btn_AcGoruntule.PerformClick();
                txt_arama.SelectAll();
                txt_arama.Focus();
                btn_Geri.Enabled = true;
            }
        }
        private void lbl_Yonetmen_MouseEnter(object sender, EventArgs e)
        {
            lbl_Yonetmen.ForeColor = Color.OrangeRed;
        }
        private void lbl_Yonetmen_MouseLeave(object sender, EventArgs e)
        {
            lbl_Yonetmen.ForeColor = Color.Maroon;
        }
        /// <summary>
        /// Disables itself and hides the result count, then redraws the current item. Any
        /// gecerliDurum other than "film" is treated as a series.
        /// </summary>
        private void btn_Geri_Click(object sender, EventArgs e)
        {
            btn_Geri.Enabled = false;
            lbl_sonucSay.Visible = false;
            if (gecerliDurum == "film")
            {
                FilmiGoruntule();
            }
            else
            {
                DiziGoruntule();
            }
        }
        /// <summary>
        /// For films the whole year label is searched. For series only its first four characters
        /// are used, so "2008-2013" searches "2008". A trimmed label shorter than four characters
        /// makes Substring throw.
        /// </summary>
        private void lbl_yapimYili_Click(object sender, EventArgs e)
        {
            txt_arama.Text = lbl_yapimYili.Text.Trim();
            cmb_siralama.SelectedIndex = 0;
            if (gecerliDurum == "film")
            {
                btn_AcGoruntule.PerformClick();
            }
            else
            {
                txt_arama.Text = lbl_yapimYili.Text.Trim().Substring(0, 4);
                btn_diziListele.PerformClick();
            }
            txt_arama.SelectAll();
            txt_arama.Focus();
            btn_Geri.Enabled = true;
        }
        private void lbl_yapimYili_MouseEnter(object sender, EventArgs e)
        {
            lbl_yapimYili.ForeColor = Color.DarkGray;
        }
        private void lbl_yapimYili_MouseLeave(object sender, EventArgs e)
        {
            lbl_yapimYili.ForeColor = Color.Snow;
        }

        #endregion ACIKLAMALAR

        #region LISTELEMELER
        /// <summary>
        /// sagTikDurum is true only while con_filmAyar is open; Closed resets it.
        /// </summary>
        private void con_filmAyar_Opened(object sender, EventArgs e)
        {
            sagTikDurum = true;
        }
        private void con_filmAyar_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            sagTikDurum = false;
        }
        /// <summary>
        /// Enables the IMDb item only when cell 6 of the first selected row has at least five
        /// characters after trimming. With no selected row, SelectedRows[0] throws.
        /// </summary>
        private void con_BolumAyar_Opening(object sender, CancelEventArgs e)
        {
            if (dg_diziSezon.SelectedRows[0].Cells[6].Value.ToString().Trim().Length < 5)
            {
                ıMDBSayfasıToolStripMenuItem.Enabled = false;
            }
            else
            {
                ıMDBSayfasıToolStripMenuItem.Enabled = true;
            }
        }

        #endregion LISTELEMELER

        private void ıMDBSayfasıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the Opening check, the cell value is used untrimmed in the URL.
            secilenBolum = dg_diziSezon.SelectedRows[0].Cells[6].Value.ToString();
            Process.Start("http://www.imdb.com/title/" + secilenBolum);
        }
        /// <summary>
        /// DoWork runs on a background thread, so KayitEkle executes off the UI thread.
        /// </summary>
        private void KayitEkleyici_DoWork(object sender, DoWorkEventArgs e)
        {
            KayitEkle();
        }
        private void ıMDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.imdb.com/title/" + imdbKodu + "/");
        }
        /// <summary>
        /// Builds an SxxEyy code from the selected season and cell 1 of the selected episode row,
        /// padding single digits. For example, season "3" and episode "7" give "S03E07", while "12"
        /// stays "S12". Spaces in the title become '+'.
        /// </summary>
        private void araToolStripMenuItem_Click(object sender, EventArgs e)
        {
            secilenBolum = dg_diziSezon.SelectedRows[0].Cells[1].Value.ToString();
            string sezon = cmb_sezonSec.SelectedItem.ToString();
            string bolum = secilenBolum;
            if (sezon.Length < 2)
            {
                sezon = "S0" + sezon;
            }
            else
            {
                sezon = "S" + sezon;
            }
            if (bolum.Length < 2)
            {
                bolum = "E0" + bolum;
            }
            else
            {
                bolum = "E" + bolum;
            }
            Process.Start("https://rarbg.to/torrents.php?search=" + lbl_filmAdi.Text.Replace(" ", "+") + " " + sezon + bolum + "&order=seeders&by=DESC");
        }

        #region OPACITYDEGISTIR
        /// <summary>
        /// Opacity stops at 1, so repeated moves after the drag only bring the form back to fully
        /// opaque.
        /// </summary>
        private void panel_Gor_MouseMove(object sender, MouseEventArgs e)
        {
            Opacity += 0.2D;
        }
        private void panel_Ana_MouseMove(object sender, MouseEventArgs e)
        {
            Opacity += 0.2D;
        }
        #endregion OPACITYDEGISTIR

        /// <summary>
        /// Pressing S in the episode grid runs the same search as araToolStripMenuItem.
        /// </summary>
        private void dg_diziSezon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.S)
            {
                araToolStripMenuItem.PerformClick();
            }
        }
        private void geçiciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            secilenBolum = dg_diziSezon.SelectedRows[0].Cells[1].Value.ToString();
            // The title is lowercased, spaces become hyphens and 'ı' becomes 'i', so "Breaking
            // Bad" with season 1 and episode 2 gives ".../breaking-bad/sezon-1/bolum-2". The named
            // executable must be found by Process.Start.
            Process.Start("firefox.exe", "http://dizilab.net/" + lbl_filmAdi.Text.Trim().ToLower().Replace(" ", "-").Replace("ı", "i") + "/sezon-" + cmb_sezonSec.SelectedItem.ToString() + "/bolum-" + secilenBolum);
        }
        private void label13_Click(object sender, EventArgs e)
        {
            // Show does not block, so each click opens another HataBildirim window.
            HataBildirim hbForm = new HataBildirim();
            hbForm.Show();
        }
        private void aramaYap_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        private void aramaYap_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        private void btn_resimKapa_Click(object sender, EventArgs e)
        {
            panel_Gor.BackgroundImage = null;
        }
        private void tekrarİzlenecekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When the list is sorted by index 9, this item clears the rewatch flag and rebuilds
            // the list with Olustur. Otherwise it sets the flag and leaves the list as shown.
            // Either way a failure closes the connection and is reported.
            if (cmb_siralama.SelectedIndex != 9)
            {
                try
                {
                    // The flag is keyed by imdbIDs, so every filmler row with that id changes.
                    BaglantiyiAc();
                    SQLiteCommand guncelle =
                            new SQLiteCommand("UPDATE filmler SET tekrarIzleme=1 WHERE imdbIDs=@Kodum", baglanti);
                    guncelle.Parameters.AddWithValue("@Kodum", imdbKodu);
                    guncelle.ExecuteNonQuery();
                    baglanti.Close();
                }
                catch (Exception)
                {
                    baglanti.Close();
                    MessageBox.Show("Tekrar izleme durumu kaydedilemedi !.", "Hata !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                try
                {
                    BaglantiyiAc();
                    SQLiteCommand guncelle =
                            new SQLiteCommand("UPDATE filmler SET tekrarIzleme=0 WHERE imdbIDs=@Kodum", baglanti);
                    guncelle.Parameters.AddWithValue("@Kodum", imdbKodu);
                    guncelle.ExecuteNonQuery();
                    baglanti.Close();
                    // Olustur runs after the connection has been closed. If it throws, the catch
                    // shows the save error even though the flag was already written.
                    Olustur();
                }
                catch (Exception)
                {
                    baglanti.Close();
                    MessageBox.Show("Tekrar izleme durumu kaydedilemedi !.", "Hata !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// The new season number is the current item count plus one, so with three seasons listed
        /// the count becomes "4" and a table is created for season 4. DiziGoruntule runs whether or
        /// not the change succeeded.
        /// </summary>
        private void btn_sezonEkle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Yeni sezon eklemek istediğinize emin misiniz ?.", "Yeni Sezon Ekle", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    DiziBaglantiyiAc();
                    // The count update and the new table are one transaction, so if CREATE TABLE
                    // fails nothing is committed and the count stays as it was.
                    SQLiteTransaction islem = diziBaglanti.BeginTransaction();
                    SQLiteCommand sezonSayisiGuncelle =
                        new SQLiteCommand("UPDATE diziler SET diziSezonSayisi=@Yedek WHERE diziImdbID=@Kodum", diziBaglanti);
                    sezonSayisiGuncelle.Parameters.AddWithValue("@Yedek", (cmb_sezonSec.Items.Count + 1).ToString());
                    sezonSayisiGuncelle.Parameters.AddWithValue("@Kodum", imdbKodu);
                    sezonSayisiGuncelle.ExecuteNonQuery();
                    // The table name is the title with spaces removed and single quotes doubled,
                    // so it stays inside the quoted name. For example, "Breaking Bad" with season
                    // 4 gives 'BreakingBad_4_sezon'.
                    SQLiteCommand sezonOlustur = new SQLiteCommand("CREATE TABLE '" + lbl_filmAdi.Text.Replace(" ", "").Replace("'", "''") + "_" + (cmb_sezonSec.Items.Count + 1) + "_sezon'(ID INTEGER IDENTITY(1,1) PRIMARY KEY,diziImdbID varchar(100),diziBolumNumara varchar(3),diziBolumIsim varchar(150),diziBolumImdbPuan varchar(5),diziBolumImdbID varchar(60),diziBolumPuanim varchar(5),diziBolumYorumum varchar(500),diziYayinTarihi varchar(60),diziBolumIzlenme varchar(2))", diziBaglanti);
                    sezonOlustur.ExecuteNonQuery();
                    islem.Commit();
                    diziBaglanti.Close();
                }
                catch (Exception)
                {
                    // Closing the connection rolls back what was not committed.
                    diziBaglanti.Close();
                    MessageBox.Show("Yeni sezon eklenemedi !.", "Hata !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                DiziGoruntule();
            }
        }
        /// <summary>
        /// Designer dispose pattern: when disposing is true, the designer components container is
        /// disposed before the base Form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
