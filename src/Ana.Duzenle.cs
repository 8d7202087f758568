/*
 * Handlers on the main form that edit, delete and browse a film and series catalogue stored in
 * SQLite, and that query the OMDb web API for search results and ratings. Most handlers branch on
 * the shared field gecerliDurum ("film" or "dizi"). They open either baglanti through BaglantiyiAc
 * or diziBaglanti through DiziBaglantiyiAc, run one parameterised command, and close that
 * connection again. Each season of a series has its own table, whose quoted name SezonTabloAdi
 * builds from the title shown in lbl_filmAdi and a season number, so that label must show the
 * current series before any season handler runs. Fields such as imdbKodu, say, secilenBolum,
 * tursirala and dizitursirala carry state between these handlers and the list builders Olustur,
 * DiziOlustur and SezonGoruntule.
 */
using System;
using System.IO;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;
using Microsoft.WindowsAPICodePack.Dialogs;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;
using Microsoft.WindowsAPICodePack.Taskbar;
using SharpUpdate;
using System.Data;
using System.Linq;
using TY_MovieProject.Properties;

namespace TY_MovieProject
{
    public partial class Ana : Form,ISharpUpdatable
    {
        /// <summary>
        /// Writes the detail text boxes back to the record whose id is imdbKodu, in filmler or
        /// diziler depending on gecerliDurum; if gecerliDurum is neither value, nothing is written
        /// and the button stays enabled.
        /// </summary>
        void btn_Guncelle_Click(object sender, EventArgs e)
        {
            // Declared outside the branches so that both can assign it; it stays unassigned when
            // neither branch runs.
            SQLiteCommand guncellemekomutu;
            // EĞER GÖRÜLEN LİSTE FİLM İSE
            if (gecerliDurum == "film")
            {
                // Films and series share the same text boxes; only the table, the column names and
                // the connection differ between the two branches.
                BaglantiyiAc();
                guncellemekomutu = new SQLiteCommand("UPDATE filmler SET filmAdi=@Ad,filmYili=@Yil,filmKonusu=@Konu,filmYonetmen=@Yonetmen,filmSenarist=@Senarist,filmPuanim=@KullaniciPuan,filmYorumum=@Yorum,filmImdbPuan=@ImdbPuan,filmIzlenmeDurumu=@Izlenme WHERE ImdbIDs=@Kodum",baglanti);
                // Every value is bound as a parameter, so quotes or other SQL characters in titles
                // and comments are stored as plain text.
                guncellemekomutu.Parameters.AddWithValue("@Ad", txt_filmIsmi.Text ?? "");
                guncellemekomutu.Parameters.AddWithValue("@Yil", txt_filmYili.Text ?? "");
                guncellemekomutu.Parameters.AddWithValue("@Konu", txt_filmKonu.Text ?? "");
                guncellemekomutu.Parameters.AddWithValue("@Yonetmen", txt_filmYonetmen.Text ?? "");
                guncellemekomutu.Parameters.AddWithValue("@Senarist", txt_filmSenarist.Text ?? "");
                guncellemekomutu.Parameters.AddWithValue("@ImdbPuan", txt_filmPuani.Text ?? "");
                guncellemekomutu.Parameters.AddWithValue("@KullaniciPuan", txt_Puanim.Text ?? "");
                guncellemekomutu.Parameters.AddWithValue("@Yorum", txt_Yorumum.Text ?? "");
                // If no row carries this id, the UPDATE changes zero rows and raises no error; the
                // affected-row count is not checked.
                guncellemekomutu.Parameters.AddWithValue("@Kodum", imdbKodu ?? "");
                // The watched flag is stored as the text "1" or "0" rather than as a boolean.
                if(chk_IzlenmeDurum.Checked)
                {
                    guncellemekomutu.Parameters.AddWithValue("@Izlenme", "1");
                }else
                {
                    guncellemekomutu.Parameters.AddWithValue("@Izlenme", "0");
                }
                guncellemekomutu.ExecuteNonQuery();
                baglanti.Close();
                // The button is left disabled once the save has run.
                btn_Guncelle.Enabled = false;
            }
            // EĞER GÖRÜLEN LİSTE DİZİ İSE
            else if (gecerliDurum == "dizi")
            {
                // The series branch writes no watched flag, because series keep their watched
                // state per episode in the season tables (the diziBolumIzlenme column).
                DiziBaglantiyiAc();
                guncellemekomutu = new SQLiteCommand("UPDATE diziler SET diziAd=@Ad,diziYil=@Yil,diziKonu=@Konu,diziYonetmen=@Yonetmen,diziSenarist=@Senarist,diziPuanim=@KullaniciPuan,diziYorumum=@Yorum,diziImdbPuan=@ImdbPuan WHERE diziImdbID=@Kodum", diziBaglanti);
                guncellemekomutu.Parameters.AddWithValue("@Ad", txt_filmIsmi.Text ?? "");
                guncellemekomutu.Parameters.AddWithValue("@Yil", txt_filmYili.Text ?? "");
                guncellemekomutu.Parameters.AddWithValue("@Konu", txt_filmKonu.Text ?? "");
                guncellemekomutu.Parameters.AddWithValue("@Yonetmen", txt_filmYonetmen.Text ?? "");
                guncellemekomutu.Parameters.AddWithValue("@Senarist", txt_filmSenarist.Text ?? "");
                guncellemekomutu.Parameters.AddWithValue("@ImdbPuan", txt_filmPuani.Text ?? "");
                guncellemekomutu.Parameters.AddWithValue("@KullaniciPuan", txt_Puanim.Text ?? "");
                guncellemekomutu.Parameters.AddWithValue("@Yorum", txt_Yorumum.Text ?? "");
                guncellemekomutu.Parameters.AddWithValue("@Kodum", imdbKodu ?? "");
                guncellemekomutu.ExecuteNonQuery();
                diziBaglanti.Close();
                btn_Guncelle.Enabled = false;
            }
        }

        // TÜR SEÇME OLAYI
        void cmb_turSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 clears the filter; indexes 1 to 22 select a genre that is matched as a
            // substring of filmTur. For example, index 5 gives "AND filmTur like '%Comedy%'".
            // Because the match is on a substring, index 14 also matches films tagged Musical,
            // since "Musical" contains "Music". The fragment starts with AND, so the query that
            // uses tursirala must already have a WHERE condition for it to follow. Any index above
            // 22, or -1, leaves the filter as it is and rebuilds nothing.
            if (gecerliDurum == "film")
            {
                if (cmb_turSec.SelectedIndex == 0) { tursirala = ""; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 1) { tursirala = "AND filmTur like '%Action%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 2) { tursirala = "AND filmTur like '%Adventure%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 3) { tursirala = "AND filmTur like '%Animation%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 4) { tursirala = "AND filmTur like '%Biography%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 5) { tursirala = "AND filmTur like '%Comedy%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 6) { tursirala = "AND filmTur like '%Crime%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 7) { tursirala = "AND filmTur like '%Documentary%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 8) { tursirala = "AND filmTur like '%Drama%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 9) { tursirala = "AND filmTur like '%Family%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 10) { tursirala = "AND filmTur like '%Fantasy%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 11) { tursirala = "AND filmTur like '%Film-Noir%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 12) { tursirala = "AND filmTur like '%History%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 13) { tursirala = "AND filmTur like '%Horror%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 14) { tursirala = "AND filmTur like '%Music%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 15) { tursirala = "AND filmTur like '%Musical%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 16) { tursirala = "AND filmTur like '%Mystery%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 17) { tursirala = "AND filmTur like '%Romance%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 18) { tursirala = "AND filmTur like '%Sci-Fi%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 19) { tursirala = "AND filmTur like '%Sport%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 20) { tursirala = "AND filmTur like '%Thriller%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 21) { tursirala = "AND filmTur like '%War%'"; Olustur(); }
                else if (cmb_turSec.SelectedIndex == 22) { tursirala = "AND filmTur like '%Western%'"; Olustur(); }
            }
            // EĞER MEVCUT LİSTE DİZİLERSE TÜR GÖSTERİMİNİ DİZİLERE GÖRE YAP
            else if(gecerliDurum == "dizi")
            {
                // The series filter is held in dizitursirala, apart from tursirala, and this
                // branch changes only that field before DiziOlustur rebuilds the series list.
                if (cmb_turSec.SelectedIndex == 0) { dizitursirala = ""; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 1) { dizitursirala = "AND diziTur like '%Action%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 2) { dizitursirala = "AND diziTur like '%Adventure%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 3) { dizitursirala = "AND diziTur like '%Animation%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 4) { dizitursirala = "AND diziTur like '%Biography%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 5) { dizitursirala = "AND diziTur like '%Comedy%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 6) { dizitursirala = "AND diziTur like '%Crime%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 7) { dizitursirala = "AND diziTur like '%Documentary%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 8) { dizitursirala = "AND diziTur like '%Drama%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 9) { dizitursirala = "AND diziTur like '%Family%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 10) { dizitursirala = "AND diziTur like '%Fantasy%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 11) { dizitursirala = "AND diziTur like '%Film-Noir%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 12) { dizitursirala = "AND diziTur like '%History%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 13) { dizitursirala = "AND diziTur like '%Horror%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 14) { dizitursirala = "AND diziTur like '%Music%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 15) { dizitursirala = "AND diziTur like '%Musical%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 16) { dizitursirala = "AND diziTur like '%Mystery%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 17) { dizitursirala = "AND diziTur like '%Romance%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 18) { dizitursirala = "AND diziTur like '%Sci-Fi%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 19) { dizitursirala = "AND diziTur like '%Sport%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 20) { dizitursirala = "AND diziTur like '%Thriller%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 21) { dizitursirala = "AND diziTur like '%War%'"; DiziOlustur(); }
                else if (cmb_turSec.SelectedIndex == 22) { dizitursirala = "AND diziTur like '%Western%'"; DiziOlustur(); }
            }
        }

        /// <summary>
        /// Deletion needs two clicks. The field say counts them: 0 means the next click only asks
        /// for confirmation, and 1 means the next click deletes the item shown and sets say back to
        /// 0.
        /// </summary>
        void btn_filmiKaldir_Click(object sender, EventArgs e)
        {
            SQLiteCommand kaldirmakomutu;
            // silmeden önce onay
            if (say == 0)
            {
                // On the first click the button is relabelled and turned red to ask for
                // confirmation; nothing is deleted yet.
                btn_filmiKaldir.Text = "Emin misiniz ?";
                btn_filmiKaldir.BackColor = Color.Crimson;
                say++;
            }
            else if(say == 1)
            {
            // EĞER GEÇERLİ DURUM FİLM İSE
            if (gecerliDurum == "film")
            {
                // Removes the film row first and then its cover image filmResim/<id>.jpg, which is
                // a path relative to the working directory; File.Delete does not throw when that
                // file does not exist.
                BaglantiyiAc();
                kaldirmakomutu = new SQLiteCommand("DELETE FROM filmler WHERE ImdbIDs=@Kodum", baglanti);
                kaldirmakomutu.Parameters.AddWithValue("@Kodum", imdbKodu ?? "");
                kaldirmakomutu.ExecuteNonQuery();
                baglanti.Close();
                File.Delete(@"filmResim/" + imdbKodu + ".jpg");
                // Hides the detail and add panels and shows the main list again, then rebuilds it
                // so the deleted film no longer appears.
                panel_Gor.Visible = false;
                panel_Gor.Enabled = false;
                panel_ekle.Visible = false;
                panel_ekle.Enabled = false;
                panel_Ana.Visible = true;
                panel_Ana.Enabled = true;
                Olustur();
            }
            // EĞER GEÇERLİ DURUM DİZİ İSE SEZON TABLOLARIYLA SİL
            else if (gecerliDurum == "dizi")
            {
                // A series is deleted in three steps: its diziler row, its poster image, and then
                // one season table per season.
                DiziBaglantiyiAc();
                kaldirmakomutu = new SQLiteCommand("DELETE FROM diziler WHERE diziImdbID=@Kodum", diziBaglanti);
                kaldirmakomutu.Parameters.AddWithValue("@Kodum", imdbKodu ?? "");
                kaldirmakomutu.ExecuteNonQuery();
                diziBaglanti.Close();
                File.Delete(@"diziResim/" + imdbKodu + ".jpg");
                // Assumes cmb_sezonSec lists seasons 1 to N in order. With 3 items, this drops the
                // tables for seasons "1", "2" and "3". The names come from lbl_filmAdi, so the
                // label must still show this series. Each DROP opens and closes the connection on
                // its own.
                for (int i = 1; i <= cmb_sezonSec.Items.Count; i++)
                {
                    DiziBaglantiyiAc();
                    SQLiteCommand tabloSilmeKomutu = new SQLiteCommand("DROP TABLE " + SezonTabloAdi(i.ToString()), diziBaglanti);
                    tabloSilmeKomutu.ExecuteNonQuery();
                    diziBaglanti.Close();
                }
                panel_Gor.Visible = false;
                panel_Gor.Enabled = false;
                panel_ekle.Visible = false;
                panel_ekle.Enabled = false;
                panel_Ana.Visible = true;
                panel_Ana.Enabled = true;
                DiziOlustur();
            }
                // say is set back to 0 after the second click, whichever branch ran.
                say = 0;
            }
        }
        // TÜM FİLMLERİN PUANLARINI GÜNCELLEMEYİ SAĞLAR.
        void btn_ImdbPuanGuncelle_Click(object sender, EventArgs e)
        {
            // After a Yes/No warning, reads every film id into a DataTable and closes the
            // connection. It then fetches each film's OMDb record synchronously on the UI thread
            // and saves its imdbRating, keeping the form disabled while this runs.
            if(MessageBox.Show("Tüm filmlerin puanları API kaynaklı güncellenecek,\ndeğiştirdiğiniz puanlar kaybolabilir !.", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // İŞLEMLER BİTENE KADAR BELİRT 
                    progressBar1.Visible = true;
                    BaglantiyiAc();
                    SQLiteCommand filmCek = new SQLiteCommand("SELECT ImdbIDs,filmImdbPuan FROM filmler", baglanti);
                    DataTable filmTablosu = new DataTable();
                    SQLiteDataAdapter adaptor = new SQLiteDataAdapter(filmCek);
                    filmTablosu.Clear();
                    adaptor.Fill(filmTablosu);
                    baglanti.Close();
                    // The progress bar advances one step per film; with 40 films it runs from 0 to
                    // 40, and the taskbar button shows the same fraction.
                    progressBar1.Maximum = filmTablosu.Rows.Count;
                    progressBar1.Value = 0;
                    // TASKBAR MANAGERI KULLANARAK WİNDOWS 7 UYMUNLU VE TAB LARLA İLETİŞİMDE AL.
                    TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);
                    //PROGRAMIN KULLANIMDA OLMASINI ENGELLER
                    this.Enabled = false;
                    // TÜM FİLMLERİ KONT ET
                    for (int i = 0; i < filmTablosu.Rows.Count; i++)
                    {
                        // Column 0 of each row is ImdbIDs. The request asks for the full plot and
                        // an XML reply.
                        string link = string.Format("http://www.omdbapi.com/?i=" + filmTablosu.Rows[i][0]+ "&plot=full&r=xml&apikey=YOUR_OMDB_API_KEY");
                        XmlDocument document = new XmlDocument();
                        document.Load(link);
                        // ELEMENT HATASI VAR İSE DURDUR.
                        if (!(document.SelectNodes("root/movie").Count > 0))
                        {
                            break;
                        }
                        // geciciPuan is a class field. If several movie elements came back, only
                        // the last one's rating would be kept.
                        foreach (XmlElement film in document.SelectNodes("root/movie"))
                        {
                            // ALINAN BİLGİLERİ İMDBPuan DEĞERİNE AKTAR
                            geciciPuan = film.GetAttribute("imdbRating");
                        }
                        // Each film's rating is saved as soon as it arrives, so an exception
                        // partway through leaves the earlier films already updated.
                        BaglantiyiAc();
                        SQLiteCommand puanGuncelle = new SQLiteCommand("UPDATE filmler SET filmImdbPuan=@Puan WHERE ImdbIDs=@Kimlik", baglanti);
                        puanGuncelle.Parameters.AddWithValue("@Puan", geciciPuan ?? "");
                        puanGuncelle.Parameters.AddWithValue("@Kimlik", filmTablosu.Rows[i][0].ToString() ?? "");
                        puanGuncelle.ExecuteNonQuery();
                        // PROGRESSBARI İVEDİLEŞTİR
                        progressBar1.Value += 1;
                        // İŞLEM DURUMUNU TASKBARDA BELİRT
                        TaskbarManager.Instance.SetProgressValue(progressBar1.Value, progressBar1.Maximum);
                    }
                }
                catch (Exception)
                {
                    // Any failure, whether from the network, the XML or the database, shows this
                    // same message; the cleanup below runs after success and after failure alike.
                    MessageBox.Show("API'ye erişilemiyor, lütfen daha sonra tekrar deneyin.", "Erişim Hatası !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // İŞLEMLER BİTTİ FORMU TEKRAR KULLANILABİLİR YAP.
                this.Enabled = true;
                // TASKBARIN PROGRESSBARINI DURDUR
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
                // baglanti is closed here rather than inside the loop, so it is closed both after
                // a finished loop and after an exception.
                baglanti.Close();
                // İŞLEMLER BİTTİ PROGRESSBAR GÖRÜNMEZ OLSUN
                progressBar1.Visible = false;
            }
        }
        // DİZİLERDE SEÇİLİ SEZONA YENİ BÖLÜM EKLEME İŞLEMİ
        void btn_BolumEkle_Click(object sender, EventArgs e)
        {
            // Adds an episode to the season selected in cmb_sezonSec; SelectedItem must not be
            // null, because its text names the season table.
            DiziBaglantiyiAc();
            SQLiteCommand tablokomut = new SQLiteCommand("SELECT * FROM " + SezonTabloAdi(cmb_sezonSec.SelectedItem.ToString()), diziBaglanti);
            DataTable tablolarim = new DataTable();
            SQLiteDataAdapter tadaptor = new SQLiteDataAdapter(tablokomut);
            tablolarim.Clear();
            tadaptor.Fill(tablolarim);
            // The new episode number is the highest stored number plus one, so it stays unique
            // after a row in the middle has been deleted: with 1, 3 and 4 left it becomes 5.
            int sayi = tablolarim.Rows.Cast<DataRow>().Select(satir => Convert.ToInt32(satir["diziBolumNumara"])).DefaultIfEmpty(0).Max();
            diziBaglanti.Close();
            DiziBaglantiyiAc();
            SQLiteCommand bolumekle = new SQLiteCommand("INSERT INTO " + SezonTabloAdi(cmb_sezonSec.SelectedItem.ToString()) + " (diziBolumImdbID,diziBolumNumara,diziBolumIsim,diziBolumImdbPuan,diziYayinTarihi,diziBolumIzlenme) VALUES (@bolumID,@bolumNumara,@bolumIsim,@bolumImdbPuan,@yayinTarih,@bolumIzlenmeDurum)", diziBaglanti);
            // The new episode's id and its number are both sayi + 1 as text. In an empty season
            // sayi is 0, so the row gets id "1", number "1" and the name "1. Bölüm", with an empty
            // rating and the unwatched flag "0".
            bolumekle.Parameters.AddWithValue("@bolumID", (sayi + 1).ToString() ?? "");
            bolumekle.Parameters.AddWithValue("@bolumNumara", (sayi + 1).ToString() ?? "");
            bolumekle.Parameters.AddWithValue("@bolumIsim", (sayi + 1).ToString() + ". Bölüm");
            bolumekle.Parameters.AddWithValue("@bolumImdbPuan", "");
            // Concatenating with an empty string formats DateTime.Now in the current culture's
            // default date and time format.
            bolumekle.Parameters.AddWithValue("@yayinTarih", "" + DateTime.Now);
            bolumekle.Parameters.AddWithValue("@bolumIzlenmeDurum", "0");
            bolumekle.ExecuteNonQuery();
            diziBaglanti.Close();
            // Reloads the season grid so the new row appears.
            SezonGoruntule();
        }
        // API ÜZERİNDEN FİLM ARAMA İŞLEMİ
        private void filmAra()
        {
            // Searches OMDb for aranan on page gecerliSayfa. Thread.Sleep blocks the UI thread for
            // one second before every search.
            try
            {
                    Thread.Sleep(1000);
                    // EGER 3 HARFTEN KISA İSE HİÇBİR İŞLEM YAPMASIN
                    if (txt_filmIsmi.Text.Length >= 3)
                    {
                        // FİLM ARAMAK İÇİN GEREKİLİ LİNK.
                        string link = string.Format("http://www.omdbapi.com/?s=" + Uri.EscapeDataString(aranan) + "&page=" + gecerliSayfa + "&r=xml&apikey=YOUR_OMDB_API_KEY");
                        // GİDİP BİLGİLERİ ÇEKMEK İÇİN XMLDOCUMENT NESNESİ.
                        XmlDocument document = new XmlDocument();
                        // İŞ PARÇASI YÜKLE
                        document.Load(link);
                        // EĞER FİLM YOKSA HİÇBİR ŞEY YAPMA.
                        if (!(document.SelectNodes("root/result").Count > 0))
                        {
                            // When there are no results, the method returns before the grid is
                            // cleared, so the previous results stay on screen and the simulated
                            // cell click below is skipped.
                            return;
                        }
                        // DATAGRIDVIEW BOŞALT
                        dg_arama.DataSource = null;
                        // DataSource is set to null first because a DataGridView does not allow
                        // Rows.Clear while it is data-bound.
                        dg_arama.Rows.Clear();
                        dg_arama.Refresh();
                        // KAÇINCI FİLMDE OLDUĞUMU BELİRT.
                        sayac = 0;
                        // BULUNAN FİLMLERİ DATAGRIDE EKLE
                        foreach (XmlElement film in document.SelectNodes("root/result"))
                        {
                            // DATAGRİDVİEW E YENİ SATIR EKLE
                            dg_arama.Rows.Add();
                            //IMDBIDS SİNİ DG_ARAMA İÇİNE EKLE.
                            dg_arama.Rows[sayac].Cells[1].Value = film.GetAttribute("imdbID");
                            //FİLM İSMİNİ DG_ARAMA DATAGRIDVIEWE EKLE.
                            dg_arama.Rows[sayac].Cells[0].Value = film.GetAttribute("title");
                            //SATIR SAYISINI ARTTIR.
                            sayac++;
                        }
                    }
                // Simulates a click on the first cell so the first result is processed as if the
                // user had chosen it; an exception thrown by that handler is caught below as well.
                dg_arama_CellClick(dg_arama, new DataGridViewCellEventArgs(0,0));
            }
            // İNTERNET BAĞLANTI SORUNU VARSA ÇALIŞIR
            catch (Exception)
            {
                // Every exception, whatever its cause, is reported as a connection problem.
                MessageBox.Show("İnternet bağlantınızı kontrol edin !.","Bağlantı Sorunu",MessageBoxButtons.OK,MessageBoxIcon.Hand);
            }
        }

        // TXT BOXA YAZI YAZILDIĞINDA ÇALIŞIR
        void txt_filmIsmi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. Marking the key as handled stops the text box from processing
            // it further. aranan keeps a trimmed snapshot of the text, so later page changes
            // search for the same term even if the box is edited.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                aranan = txt_filmIsmi.Text.Trim();
                btn_sayfaIleri.Enabled = true;
                filmAra();
            }
        }

        // SEÇİLEN BÖLÜMÜ KALDIR
        void kaldırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The episode number is taken from cell 1 of the first selected row, while the
            // emptiness check reads the row of the current cell; the delete matches on
            // diziBolumNumara, not on the id in cell 6.
            secilenBolum = dg_diziSezon.SelectedRows[0].Cells[1].Value.ToString();
            if(dg_diziSezon.Rows[dg_diziSezon.CurrentCell.RowIndex].Cells[1].Value.ToString() != "")
            { 
                if(MessageBox.Show("Seçilen bölümü kaldırmak istediğinize emin misiniz ?.","Bölüm Kaldır",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DiziBaglantiyiAc();
                    // Episode numbers are not renumbered after a delete. This is why
                    // btn_BolumEkle_Click takes the highest remaining number plus one.
                    SQLiteCommand bolumKaldir = new SQLiteCommand("DELETE FROM " + SezonTabloAdi(cmb_sezonSec.SelectedItem.ToString()) + " WHERE diziBolumNumara=@Numara", diziBaglanti);
                    bolumKaldir.Parameters.AddWithValue("@Numara", secilenBolum ?? "");
                    bolumKaldir.ExecuteNonQuery();
                    SezonGoruntule();
                }
            }
            else
            {
                MessageBox.Show("");
            }
        }

        // PANEL ÜSTÜNDEN DRAG İŞLEMLERİ
        void panel11_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left-button press starts dragging the form.
            if(e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // Releasing the mouse capture and sending a non-client left-button-down with
                // HT_CAPTION, the caption hit-test code, makes Windows drag the borderless form as
                // though its title bar were being dragged.
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        // SEZON SEÇME FORMU
        void cmb_sezonSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen season in diziGecerliSezon as the 1-based position, spliced into
            // the SQL as quoted text; SelectedIndex 2 is stored as '3'. SelectedIndexChanged also
            // fires when code changes the selection, so this write runs then too.
            DiziBaglantiyiAc();
            SQLiteCommand sezonGuncelle = new SQLiteCommand("UPDATE diziler SET diziGecerliSezon='" + (cmb_sezonSec.SelectedIndex + 1) + "' WHERE diziImdbID=@Kodum", diziBaglanti);
            sezonGuncelle.Parameters.AddWithValue("@Kodum", imdbKodu);
            sezonGuncelle.ExecuteNonQuery();
            diziBaglanti.Close();
            // BULUNDUĞUMUZ SEZONU GÖRÜNTÜLE
            SezonGoruntule();
        }

        /// <summary>
        /// Places the rating label 5 pixels to the right of lbl_yapimYili, at a fixed Y of 109,
        /// using that label's size at that moment. If lbl_yapimYili sits at X 200 and is 40 wide,
        /// the rating moves to X 245.
        /// </summary>
        void lbl_imdbPuan_TextChanged(object sender, EventArgs e)
        {
            // DİZİ İMDB PUANI DEĞİŞTİĞİNDE ANLIK OLARAK POSİYON DEĞİŞTİRME
            lbl_imdbPuan.Location = new Point(lbl_yapimYili.Location.X + lbl_yapimYili.Size.Width + 5, 109);
        }

        // TÜM SEZON BÖLÜMLERİNİ İZLENDİ OLARAK İŞARETLE
        private void btn_sezonIzlendi_Click(object sender, EventArgs e)
        {
            // A single UPDATE without a WHERE marks every episode of the selected season as
            // watched.
            DiziBaglantiyiAc();
            SQLiteCommand sezon = new SQLiteCommand("UPDATE " + SezonTabloAdi(cmb_sezonSec.SelectedItem.ToString()) + " SET diziBolumIzlenme='1'", diziBaglanti);
            sezon.ExecuteNonQuery();
            diziBaglanti.Close();
            // The grid is updated in place rather than reloaded, using the same green ✓ mark that
            // izlenmeToolStripMenuItem_Click uses.
            for (int i = 0; i < dg_diziSezon.Rows.Count; i++)
            {
                dg_diziSezon.Rows[i].Cells[0].Value = "✓";
                dg_diziSezon.Rows[i].Cells[0].Style.ForeColor = Color.ForestGreen;
            }
        }

        // BÖLÜMLERİ İZLENDİ SAY
        void izlenmeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the watched flag of the selected episode: a mark of "X" becomes "1" with a
            // green ✓, and any other value becomes "0" with a red X. The row is found by the id in
            // cell 6, and the grid changes before the database does.
            string gecicidurum = "0";
            secilenBolum = dg_diziSezon.SelectedRows[0].Cells[6].Value.ToString();
            if (dg_diziSezon.SelectedRows[0].Cells[0].Value.ToString() == "X")
            {
                gecicidurum = "1";
                dg_diziSezon.SelectedRows[0].Cells[0].Value = "✓";
                dg_diziSezon.SelectedRows[0].Cells[0].Style.ForeColor = Color.ForestGreen;
            }
            else
            {
                gecicidurum = "0";
                dg_diziSezon.SelectedRows[0].Cells[0].Value = "X";
                dg_diziSezon.SelectedRows[0].Cells[0].Style.ForeColor = Color.Red;
            }
            DiziBaglantiyiAc();
            SQLiteCommand izlenme = new SQLiteCommand("UPDATE " + SezonTabloAdi(cmb_sezonSec.SelectedItem.ToString()) + " SET diziBolumIzlenme=@Izlenme WHERE diziBolumImdbID=@gecerliKod", diziBaglanti);
            izlenme.Parameters.AddWithValue("@gecerliKod", secilenBolum ?? "");
            izlenme.Parameters.AddWithValue("@Izlenme", gecicidurum ?? "");
            izlenme.ExecuteNonQuery();
            diziBaglanti.Close();
        }

        // İSME TIKLAYINCA İMDB SAYFASINA GİT.
        void lbl_filmAdi_Click(object sender, EventArgs e)
        {
            // Passing a URL to Process.Start opens it with the shell's default handler, normally
            // the browser, at the IMDb title page for imdbKodu.
            Process.Start("http://www.imdb.com/title/" + imdbKodu + "/");
        }

        void dg_diziSezon_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }
        // DGDİZİSEZON TIKLAYINCA ÇALIŞIR
        void dg_diziSezon_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // SUTUNLARI EVENTLERLE İLİŞKİLENDİR.
            if (dg_diziSezon.Columns[e.ColumnIndex].Name == "Column1")
            {
                // A double-click in the watched column runs the same toggle as the context menu
                // item, so both paths share one piece of code.
                izlenmeToolStripMenuItem.PerformClick();
            }
        }

        // DGDİZİSEZON EDIT EDİLDİĞİNDE ÇALIŞIR
        void dg_diziSezon_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Saves one edited cell of the season grid. Each grid column maps to a table column
            // and a cell index: Column2 to cell 2 and diziBolumIsim, Column3 to cell 3 and
            // diziBolumImdbPuan, Column6 to cell 4 and diziBolumPuanim, Column8 to cell 7 and
            // diziBolumYorumum. The row is found through the selected row's cell 6, not through
            // e.RowIndex.
            secilenBolum = dg_diziSezon.SelectedRows[0].Cells[6].Value.ToString();
            string deger = "";
            string sutun = "";

            // SUTUNLARI EVENTLERLE İLİŞKİLENDİR.
            if (dg_diziSezon.Columns[e.ColumnIndex].Name == "Column2")
            {
                sutun = "diziBolumIsim";
                // A null cell is saved as an empty string; other values are trimmed first.
                if (dg_diziSezon.SelectedRows[0].Cells[2].Value != null)
                {
                    deger = dg_diziSezon.SelectedRows[0].Cells[2].Value.ToString().Trim();
                }
                else
                {
                    deger = "";
                }
            }
            if (dg_diziSezon.Columns[e.ColumnIndex].Name == "Column3")
            {
                sutun = "diziBolumImdbPuan";
                if (dg_diziSezon.SelectedRows[0].Cells[3].Value != null)
                {
                    deger = dg_diziSezon.SelectedRows[0].Cells[3].Value.ToString().Trim();
                }
                else
                {
                    deger = "";
                }
            }
            // This if/else pair is checked even after Column2 or Column3 matched, but the column
            // names differ, so at most one of the four branches sets sutun.
            if (dg_diziSezon.Columns[e.ColumnIndex].Name == "Column6")
            {
                sutun = "diziBolumPuanim";
                if (dg_diziSezon.SelectedRows[0].Cells[4].Value != null)
                {
                    deger = dg_diziSezon.SelectedRows[0].Cells[4].Value.ToString().Trim();
                }
                else
                {
                    deger = "";
                }
            }
            else if (dg_diziSezon.Columns[e.ColumnIndex].Name == "Column8")
            {
                sutun = "diziBolumYorumum";
                if (dg_diziSezon.SelectedRows[0].Cells[7].Value != null)
                {
                    deger = dg_diziSezon.SelectedRows[0].Cells[7].Value.ToString().Trim();
                }
                else
                {
                    deger = "";
                }
            }
            DiziBaglantiyiAc();
            // The column name is spliced in quoted. If any other column was edited, sutun stays
            // empty and the statement names an empty column.
            SQLiteCommand bolumGuncelle = new SQLiteCommand("UPDATE " + SezonTabloAdi(cmb_sezonSec.SelectedItem.ToString()) + " SET '" + sutun + "'=@Puan WHERE diziBolumImdbID=@Kod", diziBaglanti);
            bolumGuncelle.Parameters.AddWithValue("@Puan", deger ?? "");
            bolumGuncelle.Parameters.AddWithValue("@Kod", secilenBolum ?? "");
            bolumGuncelle.ExecuteNonQuery();
            diziBaglanti.Close();
        }

        // SEZON TABLOSUNUN ADINI TIRNAKLI OLARAK VERİR
        private string SezonTabloAdi(string sezon)
        {
            // Removes spaces from the displayed title, appends "_<season>_sezon", doubles any
            // single quotes and wraps the result in single quotes. "Dark Side" with season "2"
            // gives 'DarkSide_2_sezon', and "Rick's" with season "1" gives 'Rick''s_1_sezon'.
            // SQLite accepts a single-quoted string where it expects a table name.
            string ad = lbl_filmAdi.Text.Replace(" ", "") + "_" + sezon + "_sezon";
            return "'" + ad.Replace("'", "''") + "'";
        }

        // BÖLÜM DETAYLARINI GÖRÜNTÜLEMEK İÇİN BAŞLANGIÇ
        void detayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the selected episode into the detail area: cell 5 (the air date) into
            // lbl_yapimYili, cell 3 into lbl_imdbPuan, cell 4 into the editable rating box and
            // cell 7 into the comment label. lbl_yapimYili is set first, so the TextChanged
            // handler of lbl_imdbPuan places it using the new air date's label size.
            lbl_yapimYili.Text = dg_diziSezon.SelectedRows[0].Cells[5].Value.ToString();
            lbl_imdbPuan.Text = dg_diziSezon.SelectedRows[0].Cells[3].Value.ToString();
            txt_editablePuanim.Text = dg_diziSezon.SelectedRows[0].Cells[4].Value.ToString();
            lbl_Yorumum.Text = dg_diziSezon.SelectedRows[0].Cells[7].Value.ToString();
        }
    }
}
