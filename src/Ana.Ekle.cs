/*
 * Adds films and TV series to SQLite from the values on the Ana form's add panel. It also handles
 * the panel switching, list ordering, plot translation and watched toggle around that.
 * btn_ekle_Click looks up the ID in txt_IMDBLink with filmKontrolEt or diziKontrolEt, which set
 * filmMevcut or diziMevcut, then KayitEkle or DiziKayitEkle inserts the row and saves the poster.
 * A series then goes on to DiziSezonOlustur, which builds one table per season from OMDb XML. Each
 * command opens baglanti or diziBaglanti through its opener and closes it after use, while
 * gecerliDurum, "film" or "dizi", picks which list and sort fields apply.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Taskbar;
using SharpUpdate;
using System.Net.NetworkInformation;
using System.Xml;
using Microsoft.Win32;

namespace TY_MovieProject
{
    public partial class Ana : Form, ISharpUpdatable
    {
        /// <summary>
        /// Row index is -1 for the header, so header clicks are skipped. For a data row, the text
        /// of column 1 goes into arama before BilgiCek runs, so that call sees the clicked entry.
        /// </summary>
        private void dg_arama_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewRow row = dg_arama.Rows[e.RowIndex];
                arama = row.Cells[1].Value.ToString();
                BilgiCek();
            }
        }

        public void CheckForInternetConnection()
        {

        }
        /// <summary>
        /// Opens diziBaglanti. If Open throws, for example because the connection is still open
        /// from an earlier call, it is closed and opened once more; a second failure goes to the
        /// caller.
        /// </summary>
        public void DiziBaglantiyiAc()
        {
            try
            {
                diziBaglanti.Open();
            }
            catch
            {
                diziBaglanti.Close();
                diziBaglanti.Open();
            }
        }
        /// <summary>
        /// Same open-or-reopen pattern as DiziBaglantiyiAc, for the film connection baglanti.
        /// </summary>
        public void BaglantiyiAc()
        {
            try 
	        {	        
		        baglanti.Open();
	        }
	        catch
	        {
		        baglanti.Close();
                baglanti.Open();
	        }
        }
        /// <summary>
        /// Stores the series shown on the add panel: one row in diziler, then the poster file, then
        /// the season tables. diziSezonSayisi must already hold a whole number, since
        /// DiziSezonOlustur converts it with Convert.ToInt32; SezonSayisiBul is the method here
        /// that sets it.
        /// </summary>
        public void DiziKayitEkle()
        {
            DiziBaglantiyiAc();
            // Every value goes in as a named parameter, so quotes in a title or plot need no
            // escaping in this statement.
            SQLiteCommand ekle = new SQLiteCommand("INSERT INTO diziler (diziImdbID,diziAd,diziPoster,diziYil,diziTur,diziImdbPuan,diziKonu,diziOyuncular,diziYonetmen,diziSenarist,diziPuanim,diziYorumum,diziSezonSayisi,diziIzlenmeDurumu,diziEklenmeTarihi) VALUES (@IDs,@Ad,@Poster,@Yil,@Tur,@ImdbPuan,@Konu,@Oyuncular,@Yonetmen,@Senarist,@KullaniciPuan,@Yorum,@SezonSayisi,@IzlenmeDurum,@EklenmeTarihi)", diziBaglanti);
            ekle.Parameters.AddWithValue("@IDs", txt_IMDBLink.Text ?? "");
            ekle.Parameters.AddWithValue("@Ad", txt_filmIsmi.Text ?? "");
            ekle.Parameters.AddWithValue("@Yil", txt_filmYili.Text ?? "");
            ekle.Parameters.AddWithValue("@Konu", txt_filmKonu.Text ?? "");
            ekle.Parameters.AddWithValue("@Poster", pic_FilmResim.ImageLocation.ToString() ?? "");
            ekle.Parameters.AddWithValue("@Tur", lbl_filmTur.Text ?? "");
            ekle.Parameters.AddWithValue("@Oyuncular", lbl_Oyuncu.Text ?? "");
            ekle.Parameters.AddWithValue("@Yonetmen", txt_filmYonetmen.Text ?? "");
            ekle.Parameters.AddWithValue("@Senarist", txt_filmSenarist.Text ?? "");
            ekle.Parameters.AddWithValue("@ImdbPuan", txt_filmPuani.Text ?? "");
            ekle.Parameters.AddWithValue("@KullaniciPuan", txt_Puanim.Text ?? "");
            ekle.Parameters.AddWithValue("@Yorum", txt_Yorumum.Text ?? "");
            ekle.Parameters.AddWithValue("@SezonSayisi", diziSezonSayisi ?? "");
            // The watched flag is stored as the text "1" or "0", the same values
            // btn_IzlenmeDegistir_Click writes later.
            if (chk_IzlenmeDurum.Checked)
            {
                ekle.Parameters.AddWithValue("@IzlenmeDurum", "1");
            }
            else
            {
                ekle.Parameters.AddWithValue("@IzlenmeDurum", "0");
            }
            // Unlike KayitEkle, which passes a DateTime, the series added date is stored as text
            // in the current culture's date format.
            ekle.Parameters.AddWithValue("@EklenmeTarihi", DateTime.Now.ToString() ?? "");
            ekle.ExecuteNonQuery();
            // The connection is closed before the poster download. If the download throws, the
            // diziler row already exists and no season tables are made.
            diziBaglanti.Close();
            byte[] imageData;
            using (WebClient wc = new WebClient())//poster indirme
            {
                imageData = wc.DownloadData(pic_FilmResim.ImageLocation.ToString());
            }
            // The poster is saved as diziResim/<ID>.jpg, for example diziResim/tt1234567.jpg. The
            // folder must already exist, because File.WriteAllBytes does not create it.
            File.WriteAllBytes("diziResim/" + txt_IMDBLink.Text + ".jpg", imageData);
            DiziSezonOlustur();
        }
        /// <summary>
        /// Asks the OMDb service for season 1 of the series as XML and reads the totalSeasons
        /// attribute of the root element into diziSezonSayisi. XmlResolver is null, so the loader
        /// resolves no external entities or DTDs.
        /// </summary>
        public void SezonSayisiBul()
        {
            string adres = string.Format("http://www.omdbapi.com/?i=" + txt_IMDBLink.Text + "&Season=1&r=xml&apikey=YOUR_OMDB_API_KEY");
            XmlDocument xmlOku = new XmlDocument();
            xmlOku.XmlResolver = null;
            xmlOku.Load(adres);
            // If there is no element named root, diziSezonSayisi keeps whatever it held before.
            if (xmlOku.SelectNodes("root").Count > 0)
            {
                foreach (XmlElement item in xmlOku.SelectNodes("root"))
                {
                    diziSezonSayisi = item.GetAttribute("totalSeasons");
                }
                // GetAttribute returns an empty string for a missing attribute, so "0" and blank
                // both fall back to one season. For example, totalSeasons="5" gives "5", and a
                // missing attribute gives "1".
                if (diziSezonSayisi == "0" || diziSezonSayisi.Trim() == "")
                {
                    diziSezonSayisi = "1";
                }
            }
        }
        /// <summary>
        /// Builds episode tables for the series just added. First it creates one table per season,
        /// named from the title with spaces removed and single quotes doubled; for example, "My
        /// Show" season 2 becomes 'MyShow_2_sezon'. Then it fetches each season's episodes and
        /// inserts one row per episode.
        /// </summary>
        public void DiziSezonOlustur()
        {

            for (int i = 1; i <= Convert.ToInt32(diziSezonSayisi); i++)
            {
                DiziBaglantiyiAc();
                // Doubling a single quote keeps it inside the quoted table name. The inserts below
                // build the name the same way, so the two must change together. If a table of that
                // name already exists, SQLite rejects the CREATE, and the exception ends the
                // method before any episode is fetched.
                SQLiteCommand diziSezonOlustur = new SQLiteCommand("CREATE TABLE '" + txt_filmIsmi.Text.Replace(" ", "").Replace("'", "''") + "_" + i.ToString() + "_sezon'(ID INTEGER IDENTITY(1,1) PRIMARY KEY,diziImdbID varchar(100),diziBolumNumara varchar(3),diziBolumIsim varchar(150),diziBolumImdbPuan varchar(5),diziBolumImdbID varchar(60),diziBolumPuanim varchar(5),diziBolumYorumum varchar(500),diziYayinTarihi varchar(60),diziBolumIzlenme varchar(2))", diziBaglanti);
                diziSezonOlustur.Parameters.AddWithValue("@diziIsim", txt_filmIsmi.Text + "_" + i.ToString() + "_sezon");
                diziSezonOlustur.ExecuteNonQuery();
                diziBaglanti.Close();

            }
            // Progress counts seasons, not episodes, and the taskbar button mirrors the bar. Table
            // creation runs before this point and outside the try, so the form stays enabled
            // during it.
            progressBar2.Visible = true;
            progressBar2.Maximum = Convert.ToInt32(diziSezonSayisi);
            TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);
            // Disabling the form blocks user input while the downloads and inserts below run on
            // this thread.
            this.Enabled = false;
            try
            {
                for (int i = 1; i <= Convert.ToInt32(diziSezonSayisi); i++)
                {
                    string adres = string.Format("http://www.omdbapi.com/?i=" + txt_IMDBLink.Text + "&Season=" + i.ToString() + "&r=xml&apikey=YOUR_OMDB_API_KEY");
                    XmlDocument xmlOku = new XmlDocument();
                    xmlOku.XmlResolver = null;
                    xmlOku.Load(adres);
                    // A season with no result elements stops the whole loop, so later seasons are
                    // not fetched and the bar stops short of its maximum; the finally block still
                    // resets it.
                    if (xmlOku.SelectNodes("root/result").Count == 0)
                    {
                        break;
                    }
                    foreach (XmlElement item in xmlOku.SelectNodes("root/result"))
                    {
                        // The connection is opened and closed around each episode insert, so each
                        // row is written by its own command.
                        DiziBaglantiyiAc();
                        SQLiteCommand sezonEkle = new SQLiteCommand("INSERT INTO '" + txt_filmIsmi.Text.Replace(" ", "").Replace("'", "''") + "_" + i.ToString() + "_sezon' (diziBolumImdbID,diziBolumNumara,diziBolumIsim,diziBolumImdbPuan,diziYayinTarihi,diziBolumIzlenme) VALUES (@bolumID,@bolumNumara,@bolumIsim,@bolumImdbPuan,@yayinTarih,@bolumIzlenmeDurum)", diziBaglanti);
                        sezonEkle.Parameters.AddWithValue("@bolumID", item.GetAttribute("imdbID") ?? "");
                        sezonEkle.Parameters.AddWithValue("@bolumNumara", item.GetAttribute("Episode") ?? "");
                        sezonEkle.Parameters.AddWithValue("@bolumIsim", item.GetAttribute("Title") ?? "");
                        sezonEkle.Parameters.AddWithValue("@bolumImdbPuan", item.GetAttribute("imdbRating") ?? "");
                        sezonEkle.Parameters.AddWithValue("@yayinTarih", item.GetAttribute("Released") ?? "");
                        // New episodes start unwatched; the user's rating and comment columns are
                        // left empty.
                        sezonEkle.Parameters.AddWithValue("@bolumIzlenmeDurum", "0");
                        sezonEkle.ExecuteNonQuery();
                        diziBaglanti.Close();
                    }
                    progressBar2.Value += 1;
                    TaskbarManager.Instance.SetProgressValue(progressBar2.Value, progressBar2.Maximum);

                }
            }
            finally
            {
                // A failed download or insert still gives the form back before the error goes on.
                this.Enabled = true;
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
                progressBar2.Visible = false;
                progressBar2.Value = 0;
            }
        }

        /// <summary>
        /// Stores the film shown on the add panel as one filmler row, then downloads its poster to
        /// filmResim/&lt;ID&gt;.jpg. The row is written first, so a failed download leaves the row
        /// without a poster file. Unlike DiziKayitEkle, baglanti stays open through the download
        /// and is closed last.
        /// </summary>
        public void KayitEkle()
        {
            BaglantiyiAc();
            SQLiteCommand ekle = new SQLiteCommand("INSERT INTO filmler (imdbIDs,filmAdi,filmYili,filmKonusu,filmPoster,filmTur,filmYonetmen,filmSenarist,filmOyuncular,filmImdbPuan,filmPuanim,filmYorumum,filmIzlenmeDurumu,filminSuresi,filmIzlenmeTarihi,filmEklenmeTarihi) VALUES (@IDs,@Ad,@Yil,@Konu,@Poster,@Tur,@Yonetmen,@Senarist,@Oyuncular,@ImdbPuan,@KullaniciPuan,@Yorum,@IzlenmeDurumu,@FilmSuresi,@Tarihim,@EklenmeTarihi)", baglanti);
            ekle.Parameters.AddWithValue("@IDs", txt_IMDBLink.Text ?? "");
            ekle.Parameters.AddWithValue("@Ad", txt_filmIsmi.Text ?? "");
            ekle.Parameters.AddWithValue("@Yil", txt_filmYili.Text ?? "");
            ekle.Parameters.AddWithValue("@Konu", txt_filmKonu.Text ?? "");
            ekle.Parameters.AddWithValue("@Poster", pic_FilmResim.ImageLocation.ToString() ?? "");
            ekle.Parameters.AddWithValue("@Tur", lbl_filmTur.Text ?? "");
            ekle.Parameters.AddWithValue("@Oyuncular", lbl_Oyuncu.Text ?? "");
            ekle.Parameters.AddWithValue("@Yonetmen", txt_filmYonetmen.Text ?? "");
            ekle.Parameters.AddWithValue("@Senarist", txt_filmSenarist.Text ?? "");
            ekle.Parameters.AddWithValue("@ImdbPuan", txt_filmPuani.Text ?? "");
            ekle.Parameters.AddWithValue("@KullaniciPuan", txt_Puanim.Text ?? "");
            ekle.Parameters.AddWithValue("@Yorum", txt_Yorumum.Text ?? "");
            // filmSuresi is a field, not a form control; a null value is stored as an empty
            // string.
            ekle.Parameters.AddWithValue("@FilmSuresi", filmSuresi ?? "");
            // A watched film gets the current time as its watch date, and an unwatched one gets
            // null instead of a date. izlenmeDurumu is the form's field, so it keeps the last
            // saved state after this call.
            if (chk_IzlenmeDurum.Checked)
            {
                izlenmeDurumu = 1;
                ekle.Parameters.AddWithValue("@Tarihim", DateTime.Now);
            }
            else
            {
                izlenmeDurumu = 0;
                ekle.Parameters.AddWithValue("@Tarihim", null as DateTime?);
            }
            ekle.Parameters.AddWithValue("@IzlenmeDurumu", izlenmeDurumu.ToString() ?? "");
            ekle.Parameters.AddWithValue("@EklenmeTarihi", DateTime.Now);
            ekle.ExecuteNonQuery();
            byte[] imageData;
            using (WebClient wc = new WebClient())//poster indirme
            {
                imageData = wc.DownloadData(pic_FilmResim.ImageLocation.ToString());
            }
            File.WriteAllBytes("filmResim/" + txt_IMDBLink.Text + ".jpg", imageData);
            baglanti.Close();
        }

        /// <summary>
        /// Does nothing when the ID box is blank. diziFilm, "movie" or "series", picks the film or
        /// series path, and any other value adds nothing. The lookup must run first because it sets
        /// filmMevcut or diziMevcut, which the branch reads. On a duplicate, the form is cleared
        /// before the warning; on success, it is cleared only if the insert returns without
        /// throwing.
        /// </summary>
        private void btn_ekle_Click(object sender, EventArgs e)//filmi listeye ekleme
        {
            if (txt_IMDBLink.Text.Trim() == "")
            {

            }
            else
            {
                if (diziFilm == "movie")
                {
                    filmKontrolEt();
                    if (!filmMevcut)
                    {
                        KayitEkle();
                        Temizle();
                    }
                    else
                    {
                        Temizle();
                        MessageBox.Show("Film Daha Önce Eklenmiş !..", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (diziFilm == "series")
                {
                    diziKontrolEt();
                    if (!diziMevcut)
                    {
                        DiziKayitEkle();
                        Temizle();
                    }
                    else
                    {
                        Temizle();
                        MessageBox.Show("Dizi Daha Önce Eklenmiş !..", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
        }

        /// <summary>
        /// Resets the add panel: all inputs, the poster, the search grid and both checkboxes. Both
        /// page buttons are turned off and gecerliSayfa goes back to page 1.
        /// </summary>
        public void Temizle()
        {
            txt_IMDBLink.Clear();
            txt_filmIsmi.Clear();
            txt_filmKonu.Clear();
            txt_filmPuani.Clear();
            pic_FilmResim.ImageLocation = null;
            txt_filmYonetmen.Clear();
            txt_Puanim.Clear();
            txt_Yorumum.Clear();
            txt_filmYili.Clear();
            txt_filmSenarist.Clear();
            lbl_filmTur.Text = "";
            lbl_Oyuncu.Text = "";
            dg_arama.Rows.Clear();
            chk_IzlenmeDurum.Checked = false;
            checkBox1.Checked = false;
            btn_sayfaGeri.Enabled = false;
            btn_sayfaIleri.Enabled = false;
            gecerliSayfa = 1;
        }

        /// <summary>
        /// Sets filmMevcut to whether any filmler row has imdbIDs equal to the ID box text as it
        /// stands, untrimmed. Callers read filmMevcut after this returns.
        /// </summary>
        public void filmKontrolEt()
        {
            BaglantiyiAc();
            SQLiteCommand kontrol = new SQLiteCommand("SELECT * FROM filmler WHERE imdbIDs=@IDs", baglanti);
            kontrol.Parameters.AddWithValue("@IDs", txt_IMDBLink.Text ?? "");
            DataTable tablo = new DataTable();
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(kontrol);
            adapter.Fill(tablo);
            if (tablo.Rows.Count > 0)
            {
                filmMevcut = true;
            }
            else
            {
                filmMevcut = false;
            }
            baglanti.Close();
        }


        /// <summary>
        /// Same lookup against diziler.diziImdbID, setting diziMevcut.
        /// </summary>
        public void diziKontrolEt()
        {
            DiziBaglantiyiAc();
            SQLiteCommand kontrol = new SQLiteCommand("SELECT * FROM diziler WHERE diziImdbID=@IDs", diziBaglanti);
            kontrol.Parameters.AddWithValue("@IDs", txt_IMDBLink.Text ?? "");
            DataTable tablo = new DataTable();
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(kontrol);
            adapter.Fill(tablo);
            if (tablo.Rows.Count > 0)
            {
                diziMevcut = true;
            }
            else
            {
                diziMevcut = false;
            }
            diziBaglanti.Close();
        }
        /// <summary>
        /// Only plots longer than 40 characters take part in translation. Checking the box copies
        /// the plot into the element with id "source" on webBrowser1's page; unchecking it puts
        /// back the text held in filmKonu.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)//kutulardan birinde checked tamamlandığında
        {

            if (txt_filmKonu.Text.Length > 40)
            {
                if (checkBox1.Checked == true)
                {
                    webBrowser1.Document.GetElementById("source").InnerText = txt_filmKonu.Text;

                }
                else
                {
                    txt_filmKonu.Text = filmKonu;
                }
            }

        }

        /// <summary>
        /// Copies the page's "result_box" text into the plot box, but only while checkBox1 is
        /// checked and the plot is over 40 characters. That assignment fires
        /// txt_filmKonu_TextChanged, which loads the page again.
        /// </summary>
        private void label4_Click(object sender, EventArgs e)//çeviri labelına tıklandığında
        {
            if (txt_filmKonu.Text.Length > 40 && checkBox1.Checked == true)
            {
                txt_filmKonu.Text = webBrowser1.Document.GetElementById("result_box").InnerText;
            }

        }

        /// <summary>
        /// Every change that leaves the plot over 40 characters navigates webBrowser1 to the
        /// translation page again, so typing reloads it on each keystroke.
        /// </summary>
        private void txt_filmKonu_TextChanged(object sender, EventArgs e)
        {
            if (txt_filmKonu.Text.Length > 40)
            {
                webBrowser1.Navigate("https://translate.google.com.tr/#en/tr/");
            }
        }

        /// <summary>
        /// Switches to the add panel. It stops kayanYazi, clears the form, hides the list, detail
        /// and settings panels, disables btn_Guncelle and puts focus on the title box.
        /// </summary>
        private void btn_AcEkle_Click(object sender, EventArgs e)
        {
            kayanYazi.Stop();
            Temizle();
            btn_Guncelle.Enabled = false;
            lbl_sonucSay.Visible = false;
            panel_Gor.Visible = false;
            panel_Gor.Enabled = false;
            panel_Ana.Visible = false;
            panel_Ana.Enabled = false;
            panel_ayarlar.Visible = false;
            panel_ayarlar.Enabled = false;
            panel_ekle.Enabled = true;
            panel_ekle.Visible = true;
            txt_filmIsmi.Select();
        }

        /// <summary>
        /// Shows the film list. Coming from series, it saves the series sort index in
        /// kalinanyerdizi and restores the film index from kalinanyerfilm. gecerliDurum is set
        /// first, so that the SelectedIndexChanged raised by the assignment and the explicit call
        /// after it both build the film list. The explicit call covers the case where the index is
        /// unchanged and no event fires.
        /// </summary>
        private void btn_AcGoruntule_Click(object sender, EventArgs e)
        {
            kayanYazi.Stop();
            if (gecerliDurum == "dizi")
            {
                gecerliDurum = "film";
                kalinanyerdizi = Convert.ToByte(cmb_siralama.SelectedIndex);
                cmb_siralama.SelectedIndex = kalinanyerfilm;
                cmb_siralama_SelectedIndexChanged(this, new EventArgs());
                panel_Gor.Visible = false;
                panel_Gor.Enabled = false;
                panel_ekle.Visible = false;
                panel_ekle.Enabled = false;
                panel_ayarlar.Visible = false;
                panel_ayarlar.Enabled = false;
                panel_Ana.Visible = true;
                panel_Ana.Enabled = true;
            }
            else
            {
                gecerliDurum = "film";
                cmb_siralama_SelectedIndexChanged(this, new EventArgs());
                panel_Gor.Visible = false;
                panel_Gor.Enabled = false;
                panel_ekle.Visible = false;
                panel_ekle.Enabled = false;
                panel_ayarlar.Visible = false;
                panel_ayarlar.Enabled = false;
                panel_Ana.Visible = true;
                panel_Ana.Enabled = true;
            }
            // Returns panel_Ana to the scroll position kept in scroolKonum and drops the detail
            // panel's background image.
            panel_Ana.VerticalScroll.Value = scroolKonum;
            panel_Gor.BackgroundImage = null;
        }

        /// <summary>
        /// Shows only the settings panel and hides the result count.
        /// </summary>
        private void btn_secenekler_Click(object sender, EventArgs e)
        {
            kayanYazi.Stop();
            lbl_sonucSay.Visible = false;
            panel_Gor.Visible = false;
            panel_Gor.Enabled = false;
            panel_Ana.Visible = false;
            panel_Ana.Enabled = false;
            panel_ekle.Enabled = false;
            panel_ekle.Visible = false;
            panel_ayarlar.Visible = true;
            panel_ayarlar.Enabled = true;
        }

        /// <summary>
        /// Mirror of btn_AcGoruntule_Click for series: it saves the film sort index in
        /// kalinanyerfilm, restores kalinanyerdizi and rebuilds through the sort handler, which
        /// calls DiziOlustur. The scroll position is not restored here.
        /// </summary>
        private void btn_diziListele_Click(object sender, EventArgs e)
        {
            kayanYazi.Stop();
            if (gecerliDurum == "film")
            {
                gecerliDurum = "dizi";
                kalinanyerfilm = Convert.ToByte(cmb_siralama.SelectedIndex);
                cmb_siralama.SelectedIndex = kalinanyerdizi;
                cmb_siralama_SelectedIndexChanged(this, new EventArgs());
                panel_Gor.Visible = false;
                panel_Gor.Enabled = false;
                panel_ekle.Visible = false;
                panel_ekle.Enabled = false;
                panel_ayarlar.Visible = false;
                panel_ayarlar.Enabled = false;
                panel_Ana.Visible = true;
                panel_Ana.Enabled = true;
            }
            else
            {
                gecerliDurum = "dizi";
                cmb_siralama_SelectedIndexChanged(this, new EventArgs());
                panel_Gor.Visible = false;
                panel_Gor.Enabled = false;
                panel_ekle.Visible = false;
                panel_ekle.Enabled = false;
                panel_ayarlar.Visible = false;
                panel_ayarlar.Enabled = false;
                panel_Ana.Visible = true;
                panel_Ana.Enabled = true;
            }
        }

        /// <summary>
        /// Each change stores the search text in aramametni and rebuilds the current list with
        /// Olustur or DiziOlustur. When gecerliDurum is neither value, nothing is rebuilt.
        /// </summary>
        private void txt_arama_TextChanged(object sender, EventArgs e)
        {
            if (gecerliDurum == "film")
            {
                aramametni = txt_arama.Text;
                Olustur();
            }
            else if (gecerliDurum == "dizi")
            {
                aramametni = txt_arama.Text;
                DiziOlustur();
            }
        }

        /// <summary>
        /// Maps the sort box index to an ORDER BY text (siralamametni or dizisiralamametni) and a
        /// filter (kosul or dizikosul), then rebuilds the list. A non-empty filter ends in "AND",
        /// so it only works in front of another condition in the query built from it. For example,
        /// index 3 on films keeps watched films, newest watch date first.
        /// </summary>
        private void cmb_siralama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (gecerliDurum == "film")
            {
                if (cmb_siralama.SelectedIndex == 0)
                {
                    kosul = "";
                    siralamametni = "filmAdi";
                    Olustur();
                }
                else if (cmb_siralama.SelectedIndex == 1)
                {
                    kosul = "";
                    siralamametni = "filmPuanim DESC";
                    Olustur();
                }
                else if (cmb_siralama.SelectedIndex == 2)
                {
                    kosul = "";
                    siralamametni = "filmImdbPuan DESC";
                    Olustur();
                }
                else if (cmb_siralama.SelectedIndex == 3)
                {
                    kosul = " filmIzlenmeDurumu=1 AND ";
                    siralamametni = "filmIzlenmeTarihi DESC";
                    Olustur();
                }
                else if (cmb_siralama.SelectedIndex == 4)
                {
                    kosul = " filmIzlenmeDurumu=1 AND ";
                    siralamametni = "filmIzlenmeTarihi ASC";
                    Olustur();
                }
                else if (cmb_siralama.SelectedIndex == 5)
                {
                    kosul = "";
                    siralamametni = "filmYili DESC";
                    Olustur();
                }
                else if (cmb_siralama.SelectedIndex == 6)
                {
                    kosul = "";
                    siralamametni = "filmYili ASC";
                    Olustur();
                }
                else if (cmb_siralama.SelectedIndex == 7)
                {
                    siralamametni = "filmEklenmeTarihi ASC,filmAdi ASC";
                    kosul = " filmIzlenmeDurumu=0 AND ";
                    Olustur();
                }
                else if (cmb_siralama.SelectedIndex == 8)
                {
                    siralamametni = "filmAdi ASC";
                    kosul = " filmIzlenmeDurumu=1 AND ";
                    Olustur();
                }
                else if (cmb_siralama.SelectedIndex == 9)
                {
                    siralamametni = "filmAdi ASC";
                    kosul = " tekrarIzleme=1 AND ";
                    Olustur();
                }
            }
            else if (gecerliDurum == "dizi")
            {
                // Series have no cases for indexes 3, 4 and 9, so picking one of those leaves the
                // previous series order and filter in place and rebuilds nothing.
                if (cmb_siralama.SelectedIndex == 0)
                {
                    dizikosul = "";
                    dizisiralamametni = "diziAd";
                    DiziOlustur();
                }
                else if (cmb_siralama.SelectedIndex == 1)
                {
                    dizikosul = "";
                    dizisiralamametni = "diziPuanim DESC";
                    DiziOlustur();
                }
                else if (cmb_siralama.SelectedIndex == 2)
                {
                    dizikosul = "";
                    dizisiralamametni = "diziImdbPuan DESC";
                    DiziOlustur();
                }
                else if (cmb_siralama.SelectedIndex == 5)
                {
                    dizikosul = "";
                    dizisiralamametni = "diziYil DESC";
                    DiziOlustur();
                }
                else if (cmb_siralama.SelectedIndex == 6)
                {
                    dizikosul = "";
                    dizisiralamametni = "diziYil ASC";
                    DiziOlustur();
                }
                else if (cmb_siralama.SelectedIndex == 7)
                {
                    dizisiralamametni = "diziAd ASC";
                    dizikosul = " diziIzlenmeDurumu=0 AND ";
                    DiziOlustur();
                }
                else if (cmb_siralama.SelectedIndex == 8)
                {
                    dizisiralamametni = "diziAd ASC";
                    dizikosul = " diziIzlenmeDurumu=1 AND ";
                    DiziOlustur();
                }
            }

        }

        /// <summary>
        /// Keeps the writer label directly to the right of the director label, on the row at y 109.
        /// It runs only when this label's own text changes, so it uses the director label's width
        /// at that moment.
        /// </summary>
        private void lbl_filmSenarist_TextChanged(object sender, EventArgs e)
        {
            lbl_filmSenarist.Location = new Point(lbl_Yonetmen.Location.X + lbl_Yonetmen.Size.Width, 109);
        }

        /// <summary>
        /// Places the genre label right after the writer label on the same row, using the writer
        /// label's current position and width.
        /// </summary>
        private void lbl_gosterTur_TextChanged(object sender, EventArgs e)
        {
            lbl_gosterTur.Location = new Point(lbl_filmSenarist.Location.X + lbl_filmSenarist.Size.Width, 109);
        }

        /// <summary>
        /// Keeps the comment label 10 pixels below the plot label, at x 287, so a taller plot label
        /// pushes it down.
        /// </summary>
        private void lbl_Yorumum_TextChanged(object sender, EventArgs e)
        {
            lbl_Yorumum.Location = new Point(287, lbl_Konu.Location.Y + lbl_Konu.Size.Height + 10);
        }

        /// <summary>
        /// Adds a new ayarlar row with the current imdbKodu in kalinanYer. Each click inserts
        /// another row rather than replacing one.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            BaglantiyiAc();
            SQLiteCommand ekle = new SQLiteCommand("INSERT INTO ayarlar(kalinanYer) VALUES(@kalinanYer)", baglanti);
            ekle.Parameters.AddWithValue("@kalinanYer", imdbKodu);
            ekle.ExecuteNonQuery();
            baglanti.Close();
        }

        /// <summary>
        /// Places the cast label 5 pixels to the right of the genre label, at y 130.
        /// </summary>
        private void lbl_Oyuncu_TextChanged(object sender, EventArgs e)
        {
            lbl_Oyuncu.Location = new Point(lbl_filmTur.Location.X + lbl_filmTur.Size.Width + 5, 130);
        }

        /// <summary>
        /// Opens the add panel filled from the detail view so the entry can be edited. Each detail
        /// label is copied into its input, imdbKodu becomes the ID, and the watched box is ticked
        /// when the detail mark is "✓". Focus then goes to the user's rating box.
        /// </summary>
        private void btn_DuzenlemeyiAc_Click(object sender, EventArgs e)
        {
            panel_Gor.Visible = false;
            panel_Gor.Enabled = false;
            panel_Ana.Visible = false;
            panel_Ana.Enabled = false;
            panel_ekle.Enabled = true;
            panel_ekle.Visible = true;
            pic_FilmResim.ImageLocation = pic_Sergile.ImageLocation;
            txt_filmIsmi.Text = lbl_filmAdi.Text;
            txt_IMDBLink.Text = imdbKodu;
            txt_filmYonetmen.Text = lbl_Yonetmen.Text;
            txt_filmSenarist.Text = lbl_filmSenarist.Text;
            txt_filmKonu.Text = lbl_Konu.Text;
            txt_filmPuani.Text = lbl_imdbPuan.Text;
            txt_Puanim.Text = txt_editablePuanim.Text;
            txt_Yorumum.Text = lbl_Yorumum.Text;
            txt_filmYili.Text = lbl_yapimYili.Text;
            lbl_filmTur.Text = lbl_gosterTur.Text;
            lbl_Oyuncu.Text = lbl_gosterOyuncular.Text;
            if (lbl_Izlenme.Text == "✓")
            {
                chk_IzlenmeDurum.Checked = true;
            }
            else
            {
                chk_IzlenmeDurum.Checked = false;
            }
            txt_Puanim.Select();
        }

        /// <summary>
        /// Keeps the watched mark just to the right of the title label, at y 61.
        /// </summary>
        private void lbl_Izlenme_TextChanged(object sender, EventArgs e)
        {
            lbl_Izlenme.Location = new Point(lbl_filmAdi.Location.X + lbl_filmAdi.Size.Width, 61);
        }

        /// <summary>
        /// Toggles watched state, using lbl_Izlenme's text as the current state. "✓" becomes
        /// unwatched ("0", mark "X", no date); anything else becomes watched ("1", mark "✓",
        /// current time). The label and button change before the database write. izlenmeDurumu can
        /// only be "0" or "1" where it is joined into the SQL.
        /// </summary>
        private void btn_IzlenmeDegistir_Click(object sender, EventArgs e)
        {
            DateTime? tarih = null;
            string izlenmeDurumu;
            if (lbl_Izlenme.Text == "✓")
            {

                izlenmeDurumu = "0";
                lbl_Izlenme.Text = "X";
                lbl_Izlenme.ForeColor = Color.Red;
                btn_IzlenmeDegistir.Text = "İzlendi Olarak İşaretle";
                btn_IzlenmeDegistir.BackColor = Color.ForestGreen;
            }
            else
            {
                izlenmeDurumu = "1";
                lbl_Izlenme.Text = "✓";
                lbl_Izlenme.ForeColor = Color.LimeGreen;
                btn_IzlenmeDegistir.Text = "İzlenmedi Olarak İşaretle";
                btn_IzlenmeDegistir.BackColor = Color.Maroon;
                tarih = DateTime.Now;


            }
            if (gecerliDurum == "film")
            {
                BaglantiyiAc();
                // Films update both status and watch date. SQLite column names ignore case, so
                // ImdbIDs matches the imdbIDs column used in filmKontrolEt.
                SQLiteCommand guncelle = new SQLiteCommand("UPDATE filmler SET filmIzlenmeDurumu='" + izlenmeDurumu + "',filmIzlenmeTarihi=@Tarih WHERE ImdbIDs=@ImdbID", baglanti);
                guncelle.Parameters.AddWithValue("@Tarih", tarih);
                guncelle.Parameters.AddWithValue("@ImdbID", imdbKodu);
                guncelle.ExecuteNonQuery();
                baglanti.Close();
            }
            else if (gecerliDurum == "dizi")
            {
                DiziBaglantiyiAc();
                // Series update only the status; diziler gets no watch date here.
                SQLiteCommand guncelle = new SQLiteCommand("UPDATE diziler SET diziIzlenmeDurumu='" + izlenmeDurumu + "' WHERE diziImdbID=@ImdbID", diziBaglanti);
                guncelle.Parameters.AddWithValue("@ImdbID", imdbKodu);
                guncelle.ExecuteNonQuery();
                diziBaglanti.Close();
            }

        }
    }
}
