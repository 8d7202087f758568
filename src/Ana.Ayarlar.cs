/*
 * Handles the settings page and several detail-view actions of the main form: finding and playing
 * a film's video files in two watch folders, copying the two database files to a backup folder,
 * storing folder and theme choices in the ayarlar table, editing a personal score, and refreshing
 * series seasons from the OMDb XML API. AyarGetir reads the first ayarlar row into labels, combos
 * and the theme byte temam, then calls TemaDegistir to paint the controls. Each settings handler
 * writes one column back with an UPDATE that has no WHERE clause, so it sets every row. Film data
 * goes through baglanti and series data through diziBaglanti, each opened and closed around single
 * commands. btn_Izle_Click searches the first watch folder and hands over to filmBul, which
 * searches the second.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TY_MovieProject
{
    public partial class Ana : System.Windows.Forms.Form, SharpUpdate.ISharpUpdatable
    {
        /// <summary>
        /// Searches the second watch folder (lbl_IzlemeKlasor2) for a subfolder whose name contains
        /// the film title, starts every .mkv and then every .mp4 under it with the shell's default
        /// program, and offers a web search when nothing matched.
        /// </summary>
        public void filmBul()
        {
            bool bulundu = false;
            try
            {
                // Backslashes become forward slashes before listing. A missing or invalid folder
                // throws into the outer catch, which shows an error; because bulundu is still
                // false, the search prompt below follows it.
                string[] klasorler = Directory.GetDirectories(lbl_IzlemeKlasor2.Text.Replace("\\", "/"));
                foreach (string f in klasorler)
                {
                    string fname = new DirectoryInfo(f).Name;
                    try
                    {
                        // Two lower-case matches are tried: the title with colons removed and
                        // spaces turned into dots, and the plain title. For example "The Matrix"
                        // gives "the.matrix", which matches "The.Matrix.1999", while "the matrix"
                        // matches "The Matrix (1999)".
                        if (fname.ToLower().Contains(lbl_filmAdi.Text.Replace(":", "").Replace(" ", ".").ToLower()) || fname.ToLower().Contains(lbl_filmAdi.Text.ToLower()))
                        {
                            try
                            {
                                // AllDirectories includes nested subfolders, so any video files in
                                // those are started too. Errors from listing or starting files are
                                // swallowed, and the folder still counts as found.
                                string[] mkvList = Directory.GetFiles(lbl_IzlemeKlasor2.Text.Replace("\\", "/") + "/" + fname, "*.mkv", SearchOption.AllDirectories);
                                foreach (string mk in mkvList)
                                {
                                    System.Diagnostics.Process.Start(mk);
                                }
                                string[] mp4list = Directory.GetFiles(lbl_IzlemeKlasor2.Text.Replace("\\", "/") + "/" + fname, "*.mp4", SearchOption.AllDirectories);
                                foreach (string mp4 in mp4list)
                                {
                                    System.Diagnostics.Process.Start(mp4);
                                }
                            }
                            catch (Exception)
                            {

                            }
                            // Only the first matching folder is used; break ends the scan.
                            bulundu = true;
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        // Reached only when the match check throws. No stops the scan; Yes opens
                        // the search and moves on to the next folder, so this prompt can appear
                        // more than once.
                        if (MessageBox.Show("Film izleme klasörlerinde bulunamadı !\nAratmak ister misiniz ?", "Bilgi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The query joins the title, with spaces as plus signs, and the
                            // production year, and asks for results sorted by seeders in
                            // descending order.
                            System.Diagnostics.Process.Start("https://rarbg.to/torrents.php?search=" + lbl_filmAdi.Text.Replace(" ", "+") + "+" + lbl_yapimYili.Text + "&order=seeders&by=DESC");
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Geçerli film dizini bulunamadı !..", "Hata", MessageBoxButtons.OK, MessageBoxIcon.None);
            }

            // Also runs after the folder error above, so the user can see the error box and then
            // this prompt.
            if (!bulundu)
            {
                if (MessageBox.Show("Film izleme klasörlerinde bulunamadı !\nAratmak ister misiniz ?", "Bilgi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start("https://rarbg.to/torrents.php?search=" + lbl_filmAdi.Text.Replace(" ", "+") + "+" + lbl_yapimYili.Text + "&order=seeders&by=DESC");
                }
            }
        }

        /// <summary>
        /// Same search as filmBul over the first watch folder, except that apostrophes are also
        /// removed from the dotted form, so "Ocean's Eleven" gives "oceans.eleven". Every failure
        /// here is silent and leaves bulundu false, so filmBul takes over with the second folder.
        /// </summary>
        private void btn_Izle_Click(object sender, EventArgs e)
        {
            bool bulundu = false;
            try
            {
                string[] klasorler = Directory.GetDirectories(lbl_IzlemeKlasor.Text.Replace("\\", "/"));
                foreach (string f in klasorler)
                {
                    string fname = new DirectoryInfo(f).Name;
                    try
                    {
                        if (fname.ToLower().Contains(lbl_filmAdi.Text.Replace(":", "").Replace(" ", ".").ToLower().Replace("'", "")) || fname.ToLower().Contains(lbl_filmAdi.Text.ToLower()))
                        {
                            try
                            {
                                string[] mkvList = Directory.GetFiles(lbl_IzlemeKlasor.Text.Replace("\\", "/") + "/" + fname, "*.mkv", SearchOption.AllDirectories);
                                foreach (string mk in mkvList)
                                {
                                    System.Diagnostics.Process.Start(mk);
                                }
                                string[] mp4list = Directory.GetFiles(lbl_IzlemeKlasor.Text.Replace("\\", "/") + "/" + fname, "*.mp4", SearchOption.AllDirectories);
                                foreach (string mp4 in mp4list)
                                {
                                    System.Diagnostics.Process.Start(mp4);
                                }
                            }
                            catch (Exception)
                            {

                            }
                            bulundu = true;
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        // Breaking here stops the loop. bulundu stays false, so filmBul runs
                        // once below.
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }

            // The second folder is tried only when the first gave no match; every prompt about a
            // miss comes from filmBul.
            if (!bulundu)
            {
                filmBul();
            }
        }

        private void panel_Ana_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Sending WM_NCLBUTTONDOWN with HT_CAPTION after releasing the mouse capture
                // makes Windows move the borderless form as if it were dragged by its title bar.
                // Opacity is lowered before the drag starts.
                this.Opacity -= 0.2;
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Opens Explorer with the poster image selected. The /select switch gets the quoted
        /// relative path filmResim\&lt;imdbKodu&gt;.jpg when gecerliDurum is "film", and
        /// diziResim\&lt;imdbKodu&gt;.jpg for any other state.
        /// </summary>
        private void pic_Sergile_Click(object sender, EventArgs e)
        {
            string dizin;
            if (gecerliDurum == "film")
            {
                dizin = "/select, \"" + @"filmResim\" + imdbKodu + ".jpg" + "\"";
            }
            else
            {
                dizin = "/select, \"" + @"diziResim\" + imdbKodu + ".jpg" + "\"";
            }

            try
            {
                // The catch covers only a failure to start the explorer.exe process itself.
                System.Diagnostics.Process.Start("explorer.exe", dizin);

            }
            catch (Exception)
            {
                MessageBox.Show("Geçerli klasör bulunamadı !.", "Hata !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Rewrites every film's filmIzlenmeTarihi from column 14 of its own row, matching rows by
        /// the ImdbIDs value in column 1. All rows are first read into a DataTable and the
        /// connection closed; then each row gets its own open, UPDATE and close.
        /// </summary>
        public void IzlenmeTarihiEkle()
        {
            BaglantiyiAc();
            SQLiteCommand cmd2 = new SQLiteCommand("SELECT * FROM filmler", baglanti);
            DataTable dtabl2 = new DataTable();
            dtabl2.Clear();
            System.Data.SQLite.SQLiteDataAdapter fill2 = new System.Data.SQLite.SQLiteDataAdapter(cmd2);
            fill2.Fill(dtabl2);
            baglanti.Close();
            try
            {
                for (int i = 0; i < dtabl2.Rows.Count; i++)
                {
                    BaglantiyiAc();
                    SQLiteCommand cmd = new SQLiteCommand("UPDATE filmler SET filmIzlenmeTarihi=@Tarih" +
                    " WHERE ImdbIDs=@Kodum", baglanti);
                    // Convert.ToDateTime parses text with the current culture; DBNull or text it
                    // cannot parse throws, which leaves the method with the earlier rows already
                    // updated and without the closing message.
                    cmd.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(dtabl2.Rows[i][14]));
                    // Appending "" turns the cell, DBNull included, into a string.
                    cmd.Parameters.AddWithValue("@Kodum", dtabl2.Rows[i][1] + "");
                    cmd.ExecuteNonQuery();
                    baglanti.Close();
                }
            }
            finally
            {
                // A row that fails to convert or update leaves the connection closed for the
                // next caller.
                baglanti.Close();
            }
            MessageBox.Show("Bitti");
        }


        /// <summary>
        /// Copies the films and series database files from the relative kayitlar folder into the
        /// chosen backup folder, overwriting older copies. If the second copy fails, the first is
        /// already written and the same not-found message appears.
        /// </summary>
        private void btn_Yedekle_Click(object sender, EventArgs e)
        {
            try
            {

                File.Copy("kayitlar/tymovies.s3db", lbl_YedekKlasor.Text + "/tymovies.s3db", true);
                File.Copy("kayitlar/tyseries.s3db", lbl_YedekKlasor.Text + "/tyseries.s3db", true);
                MessageBox.Show("Başarılı !.", "Yedekle");
            }
            catch (Exception)
            {
                MessageBox.Show("Dizin Bulunamadı !..", "");
            }
        }

        //ayarlar

        //3 tema belli rengi değiştir
        public void TemaDegistir()
        {
            // temam selects one of three palettes, 0, 1 or 2. Any other value assigns no new
            // colors, so the fields keep whatever they held before, and the final SelectedIndex
            // assignment throws if the value is outside the combo's items.
            if (temam == 0)
            {
                panelColor = System.Drawing.Color.FromArgb(22, 23, 26);
                menuBarColor = System.Drawing.Color.FromArgb(30, 55, 96);
                buttonColor = System.Drawing.Color.FromArgb(30, 55, 96);
                textColor = System.Drawing.Color.FromArgb(212, 241, 255);
                textBoxColor = System.Drawing.Color.FromArgb(58, 59, 61);
            }
            if (temam == 1)
            {
                panelColor = System.Drawing.Color.FromArgb(54, 54, 54);
                menuBarColor = System.Drawing.Color.FromArgb(139, 69, 0);
                buttonColor = System.Drawing.Color.FromArgb(243, 204, 22);
                textColor = System.Drawing.Color.FromArgb(212, 241, 255);
                textBoxColor = System.Drawing.Color.FromArgb(58, 59, 61);
            }
            if (temam == 2)
            {
                panelColor = System.Drawing.Color.FromArgb(7, 7, 7);
                menuBarColor = System.Drawing.Color.FromArgb(22, 23, 26);
                buttonColor = System.Drawing.Color.FromArgb(243, 204, 22);
                textColor = System.Drawing.Color.FromArgb(243, 204, 22);
                textBoxColor = System.Drawing.Color.FromArgb(58, 59, 61);
            }
            // Applies the five colors: panelColor to the form, the main panels and the score box;
            // menuBarColor to the top bar and its buttons; buttonColor to the add and update
            // buttons; textColor to button and empty-screen text; textBoxColor to the search box
            // and its panel.
            this.BackColor = panelColor;
            panel_Ana.BackColor = panelColor;
            panel_Gor.BackColor = panelColor;
            panel_ekle.BackColor = panelColor;
            panel_ayarlar.BackColor = panelColor;
            txt_editablePuanim.BackColor = panelColor;
            panel11.BackColor = menuBarColor;
            btn_AcGoruntule.BackColor = menuBarColor;
            btn_Geri.BackColor = menuBarColor;
            btn_Geri.ForeColor = textColor;
            btn_AcGoruntule.ForeColor = textColor;
            btn_diziListele.BackColor = menuBarColor;
            btn_diziListele.ForeColor = textColor;
            btn_AcEkle.BackColor = menuBarColor;
            btn_AcEkle.ForeColor = textColor;
            button2.BackColor = menuBarColor;
            btn_secenekler.BackColor = menuBarColor;
            btn_secenekler.ForeColor = textColor;
            btn_AltSimge.BackColor = menuBarColor;
            btn_Kapat.BackColor = menuBarColor;
            btn_ekle.BackColor = buttonColor;
            btn_Guncelle.BackColor = buttonColor;
            lbl_bosEkran.ForeColor = textColor;
            panel9.BackColor = textBoxColor;
            txt_arama.BackColor = textBoxColor;
            //ayarghetirde tema seçilecek
            cmb_temaSec.SelectedIndex = temam;
        }

        //TemaSeçme
        private void cmb_temaSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex inside TemaDegistir raises this event only when the index
            // changes. On the nested call the index already equals temam, so the handler does not
            // loop.
            baglanti.Open();
            // The index is an int and is concatenated into the SQL as is; with no WHERE clause,
            // tema is set on every ayarlar row.
            SQLiteCommand cmd = new SQLiteCommand("UPDATE ayarlar SET tema=" + cmb_temaSec.SelectedIndex, baglanti);
            cmd.ExecuteNonQuery();
            baglanti.Close();
            // Convert.ToByte throws an overflow for -1, the value SelectedIndex has when nothing
            // is selected.
            temam = Convert.ToByte(cmb_temaSec.SelectedIndex);
            TemaDegistir();
        }
        /// <summary>
        /// Reads settings from the first ayarlar row by column position: 1 for the start view, 2
        /// the theme, 3 the backup folder, 4 and 5 the two watch folders. With an empty table
        /// Rows[0] throws, and nothing here catches it.
        /// </summary>
        public void AyarGetir()
        {

            //ayarları getir ayarlar sayfasındaki
            baglanti.Open();
            SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM ayarlar", baglanti);
            DataTable dtabl = new DataTable();
            dtabl.Clear();
            System.Data.SQLite.SQLiteDataAdapter fill = new System.Data.SQLite.SQLiteDataAdapter(cmd);
            fill.Fill(dtabl);
            baglanti.Close();

            temam = Convert.ToByte(dtabl.Rows[0][2]);//tema
            lbl_YedekKlasor.Text = dtabl.Rows[0][3] + "";//yedek
            lbl_IzlemeKlasor.Text = dtabl.Rows[0][4] + "";//izlemeklasör
            lbl_IzlemeKlasor2.Text = dtabl.Rows[0][5] + "";//izlemeklasörr
            // Column 1 feeds both the start combo and the sort combo. When cmb_Baslangic's index
            // changes, its handler writes the same value straight back to gecerliDizin.
            cmb_Baslangic.SelectedIndex = Convert.ToInt32(dtabl.Rows[0][1]);//gecerlidizin
            cmb_siralama.SelectedIndex = Convert.ToInt32(dtabl.Rows[0][1]);//sıralama olarak başlansın
            // Runs last so it paints with the theme just read; if the theme combo's index changes,
            // cmb_temaSec_SelectedIndexChanged stores the same theme and repaints once more.
            TemaDegistir();
        }

        //puanı yüzdelik girmeyi kaldır
        private void txt_editablePuanim_MouseClick(object sender, MouseEventArgs e)
        {
            // A click makes the score box editable and selects all of its text, so typing replaces
            // the old score; KeyDown makes it read-only again once Enter saves.
            txt_editablePuanim.ReadOnly = false;
            txt_editablePuanim.SelectAll();
        }

        //puana sağ taraf kümülüsü aç ve 1 haneden sonra nokta koyar
        private void txt_editablePuanim_TextChanged(object sender, EventArgs e)
        {
            // Keeps the box 5 pixels to the right of the IMDb score label at a fixed y of 109;
            // lbl_Yonetmen_TextChanged places the director label against this box by the same
            // rule.
            txt_editablePuanim.Location = new System.Drawing.Point(lbl_imdbPuan.Location.X + lbl_imdbPuan.Size.Width + 5, 109);
            // After a single digit, a dot is appended and the caret moved to the end, so "7"
            // becomes "7." and the next digit gives "7.5". Assigning Text raises this handler
            // again, but at length 2 it stops.
            if (txt_editablePuanim.Text.Length == 1)
            {
                if (txt_editablePuanim.Text.Substring(0, 1) != ".")
                {
                    txt_editablePuanim.Text = txt_editablePuanim.Text + ".";
                    txt_editablePuanim.Focus();
                    txt_editablePuanim.SelectionStart = txt_editablePuanim.Text.Length;
                }
            }
        }

        //txt_editablePuanım
        private void txt_editablePuanim_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter normalizes and saves the score. A text of length 0 or 1 is saved as an empty
            // string, a two-character text ending in a dot such as "7." is completed to "7.0", and
            // anything longer, such as "7.5", is saved as typed.
            if (e.KeyCode == Keys.Enter)
            {
                // Any database error is swallowed; the score is then unsaved and the box stays
                // editable.
                try
                {
                    string txt;
                    if (txt_editablePuanim.Text.Length > 1)
                    {
                        if (txt_editablePuanim.Text.Substring(txt_editablePuanim.Text.Length - 1, 1) == "." && txt_editablePuanim.Text.Length < 3)
                        {
                            txt = txt_editablePuanim.Text.Substring(0, 1) + ".0";
                            txt_editablePuanim.Text = txt;
                        }
                        else
                        {
                            txt = txt_editablePuanim.Text;
                        }
                    }
                    else
                    {
                        txt = "";
                    }

                    // gecerliDurum picks the table and connection: films update filmler by
                    // ImdbIDs, series update diziler by diziImdbID, both keyed by imdbKodu. In any
                    // other state nothing is saved and the box stays editable.
                    if (gecerliDurum == "film")
                    {
                        BaglantiyiAc();
                        SQLiteCommand cmd2 = new SQLiteCommand("UPDATE filmler SET filmPuanim" +
                       "=@Puanim WHERE ImdbIDs=@Kodum", baglanti);
                        cmd2.Parameters.AddWithValue("@Puanim", txt);
                        cmd2.Parameters.AddWithValue("@Kodum", imdbKodu);
                        cmd2.ExecuteNonQuery();
                        baglanti.Close();
                        txt_editablePuanim.ReadOnly = true;
                        // Moving focus to label1 takes the caret out of the box once the score is
                        // stored.
                        this.ActiveControl = label1;
                    }
                    else
                        if (gecerliDurum == "dizi")
                    {
                        DiziBaglantiyiAc();
                        SQLiteCommand cmd2 = new SQLiteCommand("UPDATE diziler SET diziPuanim" +
                        "=@Puanim WHERE diziImdbID=@Kodum", diziBaglanti);
                        cmd2.Parameters.AddWithValue("@Puanim", txt);
                        cmd2.Parameters.AddWithValue("@Kodum", imdbKodu);
                        cmd2.ExecuteNonQuery();
                        diziBaglanti.Close();
                        txt_editablePuanim.ReadOnly = true;
                        this.ActiveControl = label1;
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        //sağ tır tıklama
        private void dg_diziSezon_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // A right click makes the row under the pointer the only selected row. Outside any
                // row, RowIndex is -1, so the indexer throws and the catch ignores it, leaving
                // nothing selected.
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    DataGridView.HitTestInfo info = dg_diziSezon.HitTest(e.X, e.Y);
                    dg_diziSezon.ClearSelection();
                    dg_diziSezon.Rows[info.RowIndex].Selected = true;

                }
            }
            catch (Exception)
            {

            }
        }

        //ayarlar sayfasında yedekklasörü seçme
        private void lbl_YedekKlasor_Click(object sender, EventArgs e)
        {
            // dosyaSec is shared by the three folder pickers, so each sets its own Description
            // before the dialog is shown.
            dosyaSec.Description = "Yedekleme yapılacak klasörü seçin";
            // A cancelled dialog leaves SelectedPath as it was, possibly another setting's folder,
            // so only a confirmed, non-blank path is saved, to every row of ayarlar.
            if (dosyaSec.ShowDialog() == DialogResult.OK && dosyaSec.SelectedPath.Trim() != "")
            {
                baglanti.Open();
                SQLiteCommand cmd = new SQLiteCommand("UPDATE ayarlar SET yedeKlasor=@Yedek", baglanti);
                cmd.Parameters.AddWithValue("@Yedek", dosyaSec.SelectedPath);
                cmd.ExecuteNonQuery();
                baglanti.Close();
                lbl_YedekKlasor.Text = dosyaSec.SelectedPath;
            }
        }

        //ayarlar Sayfasında izleme klasörü seçme
        private void lbl_IzlemeKlasor_Click(object sender, EventArgs e)
        {
            // Same flow as the backup picker, storing izleKlasor, the folder btn_Izle_Click
            // searches first.
            dosyaSec.Description = "İzleme yapılacak klasörü seçin";
            if (dosyaSec.ShowDialog() == DialogResult.OK && dosyaSec.SelectedPath.Trim() != "")
            {
                baglanti.Open();
                SQLiteCommand cmd = new SQLiteCommand("UPDATE ayarlar SET izleKlasor=@Yedek", baglanti);
                cmd.Parameters.AddWithValue("@Yedek", dosyaSec.SelectedPath);
                cmd.ExecuteNonQuery();
                baglanti.Close();
                lbl_IzlemeKlasor.Text = dosyaSec.SelectedPath;
            }
        }
        //ayarlar Sayfasında izleme klasörü2 seçme
        private void lbl_IzlemeKlasor2_Click(object sender, EventArgs e)
        {
            // Same flow again for izleKlasor2, the folder filmBul searches.
            dosyaSec.Description = "İzleme yapılacak 2. klasörü seçin";
            if (dosyaSec.ShowDialog() == DialogResult.OK && dosyaSec.SelectedPath.Trim() != "")
            {
                baglanti.Open();
                SQLiteCommand cmd = new SQLiteCommand("UPDATE ayarlar SET izleKlasor2=@Yedek", baglanti);
                cmd.Parameters.AddWithValue("@Yedek", dosyaSec.SelectedPath);
                cmd.ExecuteNonQuery();
                baglanti.Close();
                lbl_IzlemeKlasor2.Text = dosyaSec.SelectedPath;
            }
        }


        //start dizin güncelle
        private void cmb_Baslangic_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the start-view index on every ayarlar row; AyarGetir reads column 1 back into
            // this combo.
            baglanti.Open();
            SQLiteCommand cmd = new SQLiteCommand("UPDATE ayarlar SET gecerliDizin=@Yedek", baglanti);
            cmd.Parameters.AddWithValue("@Yedek", cmb_Baslangic.SelectedIndex);
            cmd.ExecuteNonQuery();
            baglanti.Close();
        }

        //Hakkında gir
        private void btn_Hakkinda_Click(object sender, EventArgs e)
        {
            // Each click opens a new modeless Hakkinda window.
            Hakkinda h = new Hakkinda();
            h.Show();
        }


        //Dizideki sezonu güncelle sezon seç güncelle
        private void btn_sezonGuncelle_Click(object sender, EventArgs e)
        {
            // Refreshes one season of the open series from OMDb and adds any newer seasons.
            // Episodes of season N are kept in a table named after the series title, with spaces
            // removed and single quotes doubled, followed by _N_sezon, so "Breaking Bad" season 2
            // is 'BreakingBad_2_sezon'. Any failure, including a null SelectedItem, ends in the
            // API error message.
            try
            {
                if (MessageBox.Show(cmb_sezonSec.SelectedItem.ToString() + ". sezon bilgileri güncellenecektir !", "Güncelleme", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string url = string.Format("http://www.omdbapi.com/?i=" + imdbKodu + "&Season="
                    + cmb_sezonSec.SelectedItem.ToString() + "&r=xml&apikey=YOUR_OMDB_API_KEY");

                    var doc = new System.Xml.XmlDocument();
                    doc.Load(url);

                    // A reply with no result elements skips every write as well as the view
                    // reload.
                    if (doc.SelectNodes("root/result").Count > 0)
                    {
                        // totalSeasons is read from the root element into the shared
                        // diziSezonSayisi field.
                        foreach (System.Xml.XmlElement element in doc.SelectNodes("root"))
                        {
                            diziSezonSayisi = element.GetAttribute("totalSeasons");
                        }

                        foreach (System.Xml.XmlElement ele in doc.SelectNodes("root/result"))
                        {
                            DiziBaglantiyiAc();
                            // Each returned episode updates the row whose diziBolumNumara equals
                            // its Episode attribute, so episodes with no row yet are not added.
                            // Only the name, IMDb rating and release date change; the other
                            // columns keep their values.
                            SQLiteCommand bolumGuncelle = new SQLiteCommand("UPDATE '" + lbl_filmAdi.Text.Replace(" ", "").Replace("'", "''") + "_" +
                                cmb_sezonSec.SelectedItem.ToString() + "_sezon'" +
                            " SET diziBolumIsim=@bolumIsim,diziBolumImdbPuan=@bolumImdbPuan,diziYayinTarihi=@yayinTarih WHERE diziBolumNumara=@bolumNumara", diziBaglanti);
                            bolumGuncelle.Parameters.AddWithValue("@bolumID", ele.GetAttribute("imdbID") ?? "");
                            bolumGuncelle.Parameters.AddWithValue("@bolumNumara", ele.GetAttribute("Episode") ?? "");
                            bolumGuncelle.Parameters.AddWithValue("@bolumIsim", ele.GetAttribute("Title") ?? "");
                            bolumGuncelle.Parameters.AddWithValue("@bolumImdbPuan", ele.GetAttribute("imdbRating") ?? "");
                            bolumGuncelle.Parameters.AddWithValue("@yayinTarih", ele.GetAttribute("Released") ?? "");
                            bolumGuncelle.Parameters.AddWithValue("@bolumIzlenmeDurum", "0");
                            bolumGuncelle.ExecuteNonQuery();
                            diziBaglanti.Close();
                        }

                        //daha fazla sezon varsa önceki var mı yoksa ekle
                        if (Convert.ToInt32(diziSezonSayisi) > cmb_sezonSec.Items.Count)
                        {
                            DiziBaglantiyiAc();
                            SQLiteCommand sezonSayisiGuncelle = new SQLiteCommand("UPDATE diziler SET diziSezonSayisi=@sezonS WHERE diziImdbID=@Kodum", diziBaglanti);
                            sezonSayisiGuncelle.Parameters.AddWithValue("@sezonS", diziSezonSayisi);
                            sezonSayisiGuncelle.Parameters.AddWithValue("@Kodum", imdbKodu);
                            sezonSayisiGuncelle.ExecuteNonQuery();
                            diziBaglanti.Close();

                            //yeni sezonlar için yer tutucu tabloları ekle
                            for (int i = cmb_sezonSec.Items.Count + 1; i <= Convert.ToInt32(diziSezonSayisi); i++)
                            {
                                DiziBaglantiyiAc();
                                // Besides the fields inserted below, the table has diziImdbID,
                                // diziBolumPuanim and diziBolumYorumum, which these inserts leave
                                // empty. If a table with this name already exists, CREATE throws
                                // and the API error message is shown.
                                SQLiteCommand sezonOlustur = new SQLiteCommand("CREATE TABLE '" + lbl_filmAdi.Text.Replace(" ", "").Replace("'", "''") + "_" +
                                    i.ToString() + "_sezon'" +
                                    "(ID INTEGER IDENTITY(1,1) PRIMARY KEY,diziImdbID varchar(100),diziBolumNumara varchar(3),diziBolumIsim varchar(150),diziBolumImdbPuan varchar(5),"
                                    + "diziBolumImdbID varchar(60),diziBolumPuanim varchar(5),diziBolumYorumum varchar(500),diziYayinTarihi varchar(60),diziBolumIzlenme varchar(2))", diziBaglanti);
                                sezonOlustur.Parameters.AddWithValue("@diziIsim", lbl_filmAdi.Text + "_" + i.ToString() + "_sezon");
                                sezonOlustur.ExecuteNonQuery();
                                diziBaglanti.Close();
                            }

                            // The form is disabled while the new seasons download, and the
                            // progress bar is mirrored on the taskbar, with its maximum set to
                            // totalSeasons.
                            progressBar2.Visible = true;
                            progressBar2.Maximum = Convert.ToInt32(diziSezonSayisi);
                            Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.Instance.SetProgressState(Microsoft.WindowsAPICodePack.Taskbar.TaskbarProgressBarState.Indeterminate);
                            this.Enabled = false;
                            try
                            {
                                //data girdirir 1dan fazla sezon girdiriliyorsa 
                                for (int i = cmb_sezonSec.Items.Count + 1; i <= Convert.ToInt32(diziSezonSayisi); i++)
                                {
                                    // Each new season is its own request; one with no results
                                    // leaves its new table empty and does not advance the bar.
                                    url = string.Format("http://www.omdbapi.com/?i=" + imdbKodu + "&Season="
                                    + i.ToString() + "&r=xml&apikey=YOUR_OMDB_API_KEY");

                                    var doc2 = new System.Xml.XmlDocument();
                                    doc2.Load(url);

                                    if (doc2.SelectNodes("root/result").Count > 0)
                                    {
                                        foreach (System.Xml.XmlElement ele in doc2.SelectNodes("root/result"))
                                        {
                                            DiziBaglantiyiAc();
                                            SQLiteCommand sezonEkle = new SQLiteCommand("INSERT INTO '" + lbl_filmAdi.Text.Replace(" ", "").Replace("'", "''") + "_" +
                                                i.ToString() + "_sezon'" +
                                            " (diziBolumImdbID,diziBolumNumara,diziBolumIsim,diziBolumImdbPuan,diziYayinTarihi,diziBolumIzlenme)" +
                                            " VALUES (@bolumID,@bolumNumara,@bolumIsim,@bolumImdbPuan,@yayinTarih,@bolumIzlenmeDurum)", diziBaglanti);
                                            sezonEkle.Parameters.AddWithValue("@bolumID", ele.GetAttribute("imdbID") ?? "");
                                            sezonEkle.Parameters.AddWithValue("@bolumNumara", ele.GetAttribute("Episode") ?? "");
                                            sezonEkle.Parameters.AddWithValue("@bolumIsim", ele.GetAttribute("Title") ?? "");
                                            sezonEkle.Parameters.AddWithValue("@bolumImdbPuan", ele.GetAttribute("imdbRating") ?? "");
                                            sezonEkle.Parameters.AddWithValue("@yayinTarih", ele.GetAttribute("Released") ?? "");
                                            sezonEkle.Parameters.AddWithValue("@bolumIzlenmeDurum", "0");
                                            sezonEkle.ExecuteNonQuery();
                                            diziBaglanti.Close();
                                        }
                                        progressBar2.Value += 1;
                                        Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.Instance.SetProgressValue(progressBar2.Value, progressBar2.Maximum);
                                    }
                                }
                            }
                            finally
                            {
                                // A failed download still gives the form back before the catch
                                // below reports it.
                                this.Enabled = true;
                                Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.Instance.SetProgressState(Microsoft.WindowsAPICodePack.Taskbar.TaskbarProgressBarState.NoProgress);
                                progressBar2.Visible = false;
                                progressBar2.Value = 0;
                            }
                        }
                        // Reloads the series view after every refresh that returned results,
                        // whether or not new seasons were added.
                        DiziGoruntule();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("API'ye erişilemiyor, lütfen daha sonra tekrar deneyin.", "Erişim Hatası !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //sağ tıkli bölüm kaldır
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // On confirmation, say is set to 1 before btn_filmiKaldir_Click is called with this
            // sender; on refusal only sagTikDurum is reset to false.
            if (MessageBox.Show("Kaldırmak istediğinize emin misiniz ?.", "Uyarı !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                say = 1;
                btn_filmiKaldir_Click(sender, new EventArgs());
            }
            else
            {
                sagTikDurum = false;
            }
        }

        //Sağ Tık bölüm Özelliklerini göster
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            FilmiGoruntule();
        }

        private void lbl_Yonetmen_TextChanged(object sender, EventArgs e)
        {
            // Puts the director label 5 pixels to the right of the score box at y 109, recomputed
            // whenever the director text changes.
            lbl_Yonetmen.Location = new System.Drawing.Point(txt_editablePuanim.Location.X + txt_editablePuanim.Size.Width + 5, 109);
        }
        //ileri git page
        private void btn_sayfaIleri_Click(object sender, EventArgs e)
        {
            // gecerliSayfa counts pages from 1. The back button is enabled from page 2 and
            // disabled again at page 1 or below; filmAra then runs the search for the new page.
            gecerliSayfa++;
            if (gecerliSayfa > 1)
            {
                btn_sayfaGeri.Enabled = true;
            }
            filmAra();
        }

        private void btn_sayfaGeri_Click(object sender, EventArgs e)
        {
            gecerliSayfa--;
            if (gecerliSayfa <= 1)
            {
                btn_sayfaGeri.Enabled = false;
            }
            filmAra();
        }

        private void txt_editablePuanim_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters keys so the score reads as one digit, a dot and one digit, such as 8.5.
            // Anything other than digits, dots and control keys such as Backspace is rejected.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            char eskiChar = 's';
            // A dot is rejected in an empty box, at position 0, once the text has two or more
            // characters, or when a dot is already present. With the caret inside the text, it is
            // also rejected when more than two characters follow the caret.
            if (e.KeyChar == '.')
            {
                if (txt_editablePuanim.Text.Length == 0) e.Handled = true;
                if (txt_editablePuanim.SelectionStart == 0) e.Handled = true;
                if (txt_editablePuanim.Text.Length >= 2) e.Handled = true;
                if (alreadyExist(txt_editablePuanim.Text, ref eskiChar)) e.Handled = true;

                //ortadayken nokta işleme gerek yok diğer yerlerde girmeyi buluyor
                if (txt_editablePuanim.SelectionStart != txt_editablePuanim.Text.Length && !e.Handled)
                {
                    string txtright = txt_editablePuanim.Text.Substring(txt_editablePuanim.SelectionStart);
                    if (txtright.Length > 2)
                    {
                        e.Handled = true;
                    }
                }

            }
            // A digit is rejected when the caret is past the dot and something already follows the
            // dot. In "7.5" with the caret at the end, typing 3 is blocked; digits before the dot
            // are not limited here.
            if (char.IsDigit(e.KeyChar))
            {
                if (alreadyExist(txt_editablePuanim.Text, ref eskiChar))
                {
                    int eskiIndis = txt_editablePuanim.Text.IndexOf(eskiChar);
                    string txttext = txt_editablePuanim.Text.Substring((eskiIndis + 1));
                    if (txt_editablePuanim.SelectionStart > eskiIndis)
                    {
                        if (txttext.Length > 0)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether the text contains a dot and, if so, writes '.' into ayirici; otherwise
        /// ayirici keeps the caller's value, which is 's' in KeyPress.
        /// </summary>
        private bool alreadyExist(string text, ref char ayirici)
        {
            if (text.IndexOf('.') > -1)
            {
                ayirici = '.';
                return true;
            }
            else return false;
        }

        //yedek 
        private void label9_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the backup folder through the shell. An empty or missing path throws and
                // shows the folder error.
                System.Diagnostics.Process.Start(lbl_YedekKlasor.Text.Replace("\\", "/"));
            }
            catch (Exception)
            {
                MessageBox.Show("Geçerli klasör bulunamadı !.", "Hata !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        //izlemeklasörü
        private void label10_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as the backup link, for the first watch folder.
                System.Diagnostics.Process.Start(lbl_IzlemeKlasor.Text.Replace("\\", "/"));
            }
            catch (Exception)
            {
                MessageBox.Show("Geçerli klasör bulunamadı !.", "Hata !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
