/*
 * Lists TV series as a grid of posters, fills the detail panel for one film or series, loads a
 * season's episodes into a grid, fetches a faded background image on a worker thread, and reads
 * XML title data into the add form. DiziOlustur filters the diziler table using filter fragments
 * held in fields and lays out one PictureBox per row. FilmiGoruntule and DiziGoruntule each read
 * one row keyed by imdbKodu, translate its genres, and add clickable genre and actor labels.
 * Clicking those labels sets the search controls and re-runs a listing through a button's
 * PerformClick, chosen by gecerliDurum. backgroundWorker1's DoWork stores the image link and
 * request in the fields resimLinki and request, and RunWorkerCompleted downloads from that
 * request. DiziGoruntule must fill and select cmb_sezonSec before SezonGoruntule runs, because
 * that method builds its table name from the title label and the selected season.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;
using System.Xml;
using System.Text;
using System.ComponentModel;
using System.Linq;

namespace TY_MovieProject
{
    public partial class Ana:Form
    {
        /// <summary>
        /// Rebuilds the series listing inside panel_Ana. It resets the layout position, removes the
        /// old posters, queries the filtered series, and adds one poster with three hidden overlay
        /// labels for each returned row.
        /// </summary>
        public void DiziOlustur()
        {
            // konumX and konumY give the top-left corner of the next poster. They start again at
            // (39, 50) on every rebuild so the grid always begins in the same place.
            konumX = 39;
            konumY = 50;
            // The genre and actor click handlers read gecerliDurum to choose which listing button
            // to press, and the background worker reads it to shape its search query.
            gecerliDurum = "dizi";
            btn_filmiKaldir.Text = "Diziyi Kaldır";
            btn_filmiKaldir.BackColor = System.Drawing.SystemColors.WindowFrame;
            lbl_sonucSay.Visible = true;
            flowLayoutPanel1.Visible = false;
            btn_BolumEkle.Visible = true;
            btn_Izle.Visible = false;
            txt_arama.Select();
            say = 0;
            // The loop runs backwards because Dispose removes the control from panel_Ana.Controls
            // and shifts the later indices down. A forward loop would skip the control that slides
            // into the freed slot. Only PictureBoxes are removed, so the panel's other controls
            // survive the rebuild.
            for (int i = panel_Ana.Controls.Count - 1; i >= 0; i--)
            {
                if (panel_Ana.Controls[i] is PictureBox)
                    panel_Ana.Controls[i].Dispose();
            }

            // diziBaglanti is opened here and closed again right after Fill. The rows are then
            // read from the in-memory DataTable, not from the open connection.
            DiziBaglantiyiAc();
            /*
             * SQLite sorgusu ile dizileri; sıralayarak, türe, yıla, içerikteki metne göre seçiyoruz.
             */
            SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM diziler WHERE " + dizikosul + "(diziAd like @tags OR diziOyuncular like @tags OR diziYil like @tags) " + dizitursirala + " ORDER BY " + dizisiralamametni, diziBaglanti);
            // Wrapping the search text in % lets LIKE match it anywhere in the name, actors or
            // year. With an empty aramametni the pattern is "%%", which matches every non-null
            // value, so the search clause stops filtering.
            cmd.Parameters.AddWithValue("@tags", "%" + aramametni + "%");
            cmd.Parameters.AddWithValue("@sirala", dizisiralamametni ?? "");
            cmd.Parameters.AddWithValue("@turumuz", diziFilm ?? "");
            DataTable dt = new DataTable();
            dt.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
            // Fill runs the query and copies every matching row into dt. Because the query is
            // SELECT *, the column indexes used below follow the column order of the diziler
            // table.
            da.Fill(dt);
            diziBaglanti.Close();

            // The count is written even when it is zero, so an empty search shows "0 SONUÇ" next
            // to the empty-screen label.
            lbl_sonucSay.Text = dt.Rows.Count + " SONUÇ";

            /// <summary>
            /// Tarama sonucları listeleme için dinamik PicutreBox'lar oluşturuyoruz.
            /// </summary>

            if (dt.Rows.Count > 0)
            {
                lbl_bosEkran.Visible = false;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The value in column 1 serves as the poster's Name, the image file name under
                    // diziResim, and the prefix of two overlay label names. All of these therefore
                    // stay linked through that one value.
                    PictureBox filmsergile = new PictureBox();
                    filmsergile.Name = dt.Rows[i][1].ToString();
                    filmsergile.AutoSize = false;
                    filmsergile.Dock = DockStyle.None;
                    filmsergile.Size = new System.Drawing.Size(132, 194);
                    // WaitOnLoad is true only when the poster file exists, so existing images load
                    // synchronously before the control is shown. For a missing file, WaitOnLoad
                    // stays false and the load does not block the loop.
                    filmsergile.WaitOnLoad = File.Exists(@"diziResim/" + dt.Rows[i][1].ToString() + ".jpg");
                    filmsergile.ImageLocation = @"diziResim/" + dt.Rows[i][1].ToString() + ".jpg";
                    // The tooltip shows column 2 with column 4 in parentheses. DiziGoruntule puts
                    // those same two columns into lbl_filmAdi and lbl_yapimYili.
                    ipucu.SetToolTip(filmsergile, dt.Rows[i][2].ToString() + " (" + dt.Rows[i][4].ToString() + ")");
                    filmsergile.BorderStyle = BorderStyle.FixedSingle;
                    filmsergile.SizeMode = PictureBoxSizeMode.StretchImage;
                    filmsergile.Location = new System.Drawing.Point(konumX, konumY);
                    panel_Ana.Controls.Add(filmsergile);

                    /// <summary>
                    /// Dizilerin üstünde görünecek gizli label nesnelerini oluşturuyoruz.
                    /// </summary>

                    Label lbl3 = new Label()
                    {
                        Name = i + "label3",
                        Text = dt.Rows[i][2].ToString(),
                        AutoSize = true,
                        BackColor = Color.SlateGray,
                        ForeColor = Color.Snow,
                        Visible = false,
                        Font = new Font("Segoe UI", 8.25F, FontStyle.Bold),
                        Location = new System.Drawing.Point(1, 1),
                        Parent = filmsergile
                    };
                    // lbl3 carries column 2, the same title text as the tooltip, at the poster's
                    // top-left corner. Like the other two overlays, it is a child of the poster
                    // and starts hidden.
                    lbl3.BringToFront();

                    // The overlay's name is the poster's Name plus "label", so it can be found
                    // from the poster. Column 10 is what DiziGoruntule shows in
                    // txt_editablePuanim, and it sits at x 72 near the bottom edge of the
                    // 194-pixel-high poster.
                    Label lbl = new Label()
                    {
                        Name = dt.Rows[i][1].ToString() + "label",
                        Text = dt.Rows[i][10].ToString(),
                        AutoSize = false,
                        BackColor = Color.Transparent,
                        ForeColor = Color.Turquoise,
                        Visible = false,
                        Font = new Font("Segoe UI", 12, FontStyle.Bold),
                        Location = new System.Drawing.Point(72, 170),
                        Parent = filmsergile
                    };
                    lbl.BringToFront();

                    // lbl2 shows column 6, the value DiziGoruntule puts in lbl_imdbPuan. It sits
                    // at x 100, to the right of lbl on the same y 170 line.
                    Label lbl2 = new Label()
                    {
                        Name = dt.Rows[i][1].ToString() + "label2",
                        Text = dt.Rows[i][6].ToString(),
                        AutoSize = false,
                        BackColor = Color.Transparent,
                        ForeColor = Color.Gold,
                        Visible = false,
                        Font = new Font("Segoe UI", 12, FontStyle.Bold),
                        Location = new System.Drawing.Point(100, 170),
                        Parent = filmsergile
                    };
                    lbl2.BringToFront();

                    // Each poster advances 140 px, which is its 132 px width plus an 8 px gap.
                    // Starting at 39, the x positions run 39, 179, 319, 459, 599, 739 and 879.
                    // After the seventh poster konumX becomes 1019, which is more than 1017, so it
                    // wraps to 39 and y moves down 200. That gives seven posters per row.
                    konumX = konumX + 140;
                    if (konumX > 1017) { konumX = 39; konumY = konumY + 200; }

                    /// <summary>
                    /// listelenen filmlerdeki default mause event'larını dinamik bir şekilde değiştiriyoruz.
                    /// </summary>
                    
                    filmsergile.MouseClick += new MouseEventHandler(dinamikTiklama);
                    filmsergile.MouseEnter += new EventHandler(dinamikUstune);
                    filmsergile.MouseLeave += new EventHandler(dinamikDisina);
                }
            }
            else
            {
                // The old posters were already disposed above, so a search with no results leaves
                // only this empty-screen label in the panel.
                lbl_bosEkran.Visible = true;
            }
        }

        /// <summary>
        /// Switches the form to the detail panel for the film whose ImdbIDs equals imdbKodu. It
        /// hides the series-only season controls and the other panels, rebuilds the dynamic labels
        /// and starts the background image search.
        /// </summary>
        public void FilmiGoruntule()
        {
            // A previous long writer name may have left this label at a fixed 300 px width.
            // Restoring AutoSize lets the new text be measured before the overflow check below.
            lbl_filmSenarist.AutoSize = true;
            lbl_Izlenme.Text = "";
            // Films have no seasons, so the season label, selector, grid and season buttons are
            // all hidden.
            lbl_sezon.Visible = false;
            cmb_sezonSec.Visible = false;
            dg_diziSezon.Visible = false;
            lbl_sonucSay.Visible = false;
            btn_sezonIzlendi.Visible = false;
            btn_sezonEkle.Visible = false;
            btn_sezonGuncelle.Visible = false;
            panel_Ana.Visible = false;
            panel_Ana.Enabled = false;
            panel_ekle.Enabled = false;
            panel_ekle.Visible = false;
            panel_ayarlar.Visible = false;
            panel_ayarlar.Enabled = false;
            panel_Gor.Visible = true;
            panel_Gor.Enabled = true;
            btn_Guncelle.Enabled = true;
            // The backward loop disposes every Label in panel_Gor except the twelve fixed ones
            // listed. This clears the genre and actor labels left by the previous title. Controls
            // that are not Labels are not touched.
            for (int i = panel_Gor.Controls.Count - 1; i >= 0; i--)
            {
                /// <summary>
                /// Sabit olarak kalacak label'lardan başka tüm label nesneleri siliniyor.
                /// </summary>
                if (panel_Gor.Controls[i] is Label
                    && panel_Gor.Controls[i] != lbl_filmAdi 
                    && panel_Gor.Controls[i] != lbl_filmSenarist 
                    && panel_Gor.Controls[i] != lbl_filmSure 
                    && panel_Gor.Controls[i] != lbl_imdbPuan 
                    && panel_Gor.Controls[i] != lbl_gosterTur 
                    && panel_Gor.Controls[i] != lbl_Izlenme 
                    && panel_Gor.Controls[i] != lbl_Konu
                    && panel_Gor.Controls[i] != lbl_Oyuncu 
                    && panel_Gor.Controls[i] != lbl_sezon 
                    && panel_Gor.Controls[i] != lbl_yapimYili 
                    && panel_Gor.Controls[i] != lbl_Yonetmen 
                    && panel_Gor.Controls[i] != lbl_Yorumum )
                    panel_Gor.Controls[i].Dispose();
            }

            // baglanti stays open only for the query and Fill, and is closed straight after.
            BaglantiyiAc();

            //Seçilen filmi çekiyoruz
            SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM filmler WHERE ImdbIDs=@imdbKod", baglanti);
            // A null imdbKodu becomes an empty string. The code reads dt.Rows[0] right after, so a
            // row with this id must exist.
            cmd.Parameters.AddWithValue("@imdbKod", imdbKodu ?? "");
            DataTable dt = new DataTable();
            dt.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
            da.Fill(dt);
            baglanti.Close();

            // Films keep their posters under filmResim, while series use diziResim. In both cases
            // the file name comes from column 1.
            pic_Sergile.ImageLocation = @"filmResim/" + dt.Rows[0][1].ToString() + ".jpg";
            lbl_filmAdi.Text = dt.Rows[0][2].ToString();
            lbl_yapimYili.Text = dt.Rows[0][3].ToString();
            // The film table's columns differ from the series table's: here 9 is the IMDb score,
            // 10 the editable own score, 8 the director, 11 the writer and 6 the genre list.
            lbl_imdbPuan.Text = dt.Rows[0][9].ToString();
            txt_editablePuanim.Text = dt.Rows[0][10].ToString();
            lbl_Yonetmen.Text = dt.Rows[0][8].ToString();
            lbl_filmSenarist.Text = dt.Rows[0][11].ToString()+" ";
            lbl_gosterTur.Text = dt.Rows[0][6].ToString();

            /// <summary>
            /// Filmin türlerini Türkçeye çeviriyoruz.
            /// </summary>
            string inputString = dt.Rows[0][6].ToString().Trim();
            // Split keeps the spaces that follow each comma, which is why each piece is trimmed
            // before it is compared.
            string[] words = inputString.Split(',');

            // For example, "Action, Sci-Fi" splits into "Action" and " Sci-Fi", which become
            // "Aksiyon" and "Bilim Kurgu".
            for (int i = 0; i < words.Length; i++)
            {
                // Any genre not in this chain becomes "Ozel". That includes the single empty piece
                // that an empty genre column produces.
                if (words[i].Trim() == "Adventure") words[i] = "Macera";
                else if (words[i].Trim() == "Action") words[i] = "Aksiyon";
                else if (words[i].Trim() == "Animation") words[i] = "Animasyon";
                else if (words[i].Trim() == "Biography") words[i] = "Biyografi";
                else if (words[i].Trim() == "Comedy") words[i] = "Komedi";
                else if (words[i].Trim() == "Crime") words[i] = "Suç";
                else if (words[i].Trim() == "Documentary") words[i] = "Belgesel";
                else if (words[i].Trim() == "Drama") words[i] = "Drama";
                else if (words[i].Trim() == "Family") words[i] = "Aile";
                else if (words[i].Trim() == "Fantasy") words[i] = "Fantastik";
                else if (words[i].Trim() == "Mystery") words[i] = "Gizem";
                else if (words[i].Trim() == "History") words[i] = "Tarih";
                else if (words[i].Trim() == "Horror") words[i] = "Korku";
                else if (words[i].Trim() == "Music") words[i] = "Müzik";
                else if (words[i].Trim() == "Musical") words[i] = "Müzikal";
                else if (words[i].Trim() == "Romance") words[i] = "Romantik";
                else if (words[i].Trim() == "Sci-Fi") words[i] = "Bilim Kurgu";
                else if (words[i].Trim() == "Sport") words[i] = "Spor";
                else if (words[i].Trim() == "Thriller") words[i] = "Gerilim";
                else if (words[i].Trim() == "War") words[i] = "Savaş";
                else if (words[i].Trim() == "Western") words[i] = "Western";
                else words[i] = "Ozel";
            }
            lbl_Konu.Text = dt.Rows[0][4].ToString();
            lbl_Yorumum.Text = dt.Rows[0][13].ToString();
            lbl_gosterOyuncular.Text = dt.Rows[0][7].ToString();
            // Only the first three characters of the runtime column are used, so the column needs
            // at least three characters. For example, "136 min" gives "Süre: 136 Dakika", and "90
            // min" gives "90 " with an extra space before "Dakika".
            lbl_filmSure.Text = "Süre: " + dt.Rows[0][14].ToString().Substring(0, 3) + " Dakika";

            /// <summary>
            /// İzlemediysek ekranda bize bir X işareti ve izlendi olarak işaretle butonu görünür.
            /// İzlediysek ya da olduğunda izlendi olarak işaretle olduysak butonun değeri tam tersi olur.
            /// </summary>

            if (dt.Rows[0][12].ToString() == "0")
            {
                // Only the exact text "0" counts as not watched here. Any other value, not just
                // "1", shows the check mark.
                lbl_Izlenme.Text = "X";
                lbl_Izlenme.ForeColor = Color.Red;
                btn_IzlenmeDegistir.Text = "İzlendi Olarak İşaretle";
                btn_IzlenmeDegistir.BackColor = Color.ForestGreen;
            }
            else
            {
                lbl_Izlenme.Text = "✓";
                lbl_Izlenme.ForeColor = Color.LimeGreen;
                btn_IzlenmeDegistir.Text = "İzlenmedi Olarak İşaretle";
                btn_IzlenmeDegistir.BackColor = Color.Maroon;
            }

            /// <summary>
            /// Senarist ismi çok uzun olabileceği için panelin öbür tarafına taşarsa
            /// senarist label'ını daraltıp türleri onun sağına kaydırıyor, daha sonra kayan yazı efekti verebilmek için
            /// Timer'ı başlatıyoruz.
            /// </summary>
            if (lbl_gosterTur.Location.X + lbl_gosterTur.Width > Width || lbl_filmSenarist.Location.X + lbl_filmSenarist.Width > Width)
            {
                // The check compares the right edge of the genre or writer label with the form's
                // Width. On overflow, the writer label is fixed at 300 px and the genre label
                // moves to its right edge at y 109, and then the kayanYazi timer starts.
                lbl_filmSenarist.AutoSize = false;
                lbl_filmSenarist.Width = 300;
                lbl_gosterTur.Location = new System.Drawing.Point(lbl_filmSenarist.Location.X + lbl_filmSenarist.Size.Width, 109);

                kayanYazi.Start();
            }
            else
            {
                // The timer is stopped when nothing overflows, so one started for an earlier title
                // does not keep running on this one.
                kayanYazi.Stop();
            }

            /// <summary>
            /// sabit label'ların sağına dinamik türler oluşturuyoruz ve oluşturduğumuz label'ların
            /// mause event'larını da dinamik bir şekilde değiştiriyoruz.
            /// </summary>

            int konum = ((lbl_filmSenarist.Location.X) + lbl_filmSenarist.Width) - 3;

            // Genre labels start 3 px left of the writer label's right edge. After each label,
            // konum moves on by that label's width minus 5, so neighbours overlap by 5 px and read
            // as one comma-separated line.
            for (int i = 0; i < words.Length; i++)
            {
                Label dinamikTur = new Label();
                dinamikTur.Name = i.ToString() + "label6";
                dinamikTur.Text = words[i].Trim() + ",";
                if (i == words.Length - 1)
                {
                    // For the last genre, the trailing comma is dropped and a space is added. For
                    // example, "Macera," has a trimmed length of 7, so Remove(6) cuts the comma
                    // and the text becomes "Macera ".
                    dinamikTur.Text = dinamikTur.Text.Remove(dinamikTur.Text.Trim().Length - 1) + " ";
                }
                dinamikTur.AutoSize = true;
                dinamikTur.BackColor = Color.Transparent;
                dinamikTur.Cursor = Cursors.Hand;
                dinamikTur.ForeColor = Color.DimGray;
                dinamikTur.Font = myFont2;
                dinamikTur.Location = new System.Drawing.Point(konum, 109);
                ipucu.SetToolTip(dinamikTur, "Tür");
                // Setting Parent adds the label to panel_Gor.Controls, which is why the cleanup
                // loop at the start of the next view disposes it.
                dinamikTur.Parent = panel_Gor;
                dinamikTur.BringToFront();
                // Size is read after the label has been parented with AutoSize on, so it holds the
                // width measured for this text.
                konum += dinamikTur.Size.Width - 5;
                

                // A genre label click filters the listing by that genre. Hover reuses the actor
                // handlers, which only swap the text colour.
                dinamikTur.MouseClick += new MouseEventHandler(dinamikTurTiklama);
                dinamikTur.MouseEnter += new EventHandler(dinamikOyuncuUstune);
                dinamikTur.MouseLeave += new EventHandler(dinamikOyuncuDisina);
            }

            /// <summary>
            /// sabit olan oyuncular labelinden sonraki(sağ tarafı) label'lara dinamik oluşturuyoruz ve
            /// dinamik event'larını, uzantısını değiştiriyoruz.
            /// </summary>

            string inputStringOyuncular = dt.Rows[0][7].ToString();
            string[] wordsOyuncular = inputStringOyuncular.Split(',');
            // 287 is the same start x that DiziGoruntule uses for actors.
            int konum2 = 287;
            // Actor labels sit on the y 140 line and use the same 5 px overlap and last-item
            // trimming as the genre labels.
            for (int i = 0; i < wordsOyuncular.Length; i++)
            {
                Label dinamikOyuncular = new Label();
                dinamikOyuncular.Name = i.ToString() + "label5";
                dinamikOyuncular.Text = wordsOyuncular[i].Trim() + ",";
                if (i == wordsOyuncular.Length - 1)
                {
                    dinamikOyuncular.Text = dinamikOyuncular.Text.Remove(dinamikOyuncular.Text.Trim().Length - 1) + " ";
                }
                dinamikOyuncular.AutoSize = true;
                dinamikOyuncular.BackColor = Color.Transparent;
                dinamikOyuncular.Cursor = Cursors.Hand;
                dinamikOyuncular.ForeColor = Color.DimGray;
                dinamikOyuncular.Font = myFont2;
                dinamikOyuncular.Location = new System.Drawing.Point(konum2, 140);
                ipucu.SetToolTip(dinamikOyuncular, "Oyuncular");
                dinamikOyuncular.Parent = panel_Gor;
                dinamikOyuncular.BringToFront();
                konum2 += dinamikOyuncular.Size.Width - 5;

                // Clicking an actor label puts that name into the free-text search instead of a
                // genre filter.
                dinamikOyuncular.MouseClick += new MouseEventHandler(dinamikOyuncuTiklama);
                dinamikOyuncular.MouseEnter += new EventHandler(dinamikOyuncuUstune);
                dinamikOyuncular.MouseLeave += new EventHandler(dinamikOyuncuDisina);
            }

            /// <summary>
            /// Asenkron olarak google resimlerden filmin arka plan resmini çekiyoruz.
            /// RunWorkerCompleted ile yeni BackgroundImage'i atıyoruz ve
            /// SetImageOpacity ile backgroundimage'mizin opasitesini düşürüyoruz böylece
            /// soluk bir background resmimiz oluyor.
            /// </summary>

            try
            {
                // The current title goes to the worker as its argument, so the worker never reads
                // the label from another thread. If the worker is still busy from an earlier view,
                // RunWorkerAsync throws InvalidOperationException. The empty catch swallows it,
                // and no search starts for this title.
                backgroundWorker1.RunWorkerAsync(lbl_filmAdi.Text);  // Start the Background Thread
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs on a thread-pool thread. It touches no controls, only its argument and the fields
        /// gecerliDurum, resimLinki and request.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any failure is swallowed here, including a null response from GetSourceCode, which
            // makes IndexOf throw. In that case request is left unchanged for RunWorkerCompleted.
            try
            {

                //Load content from google Image api
                string sourcecode = GetSourceCode(@"https://www.googleapis.com/customsearch/v1?key=YOUR_GOOGLE_API_KEY&cx=YOUR_SEARCH_ENGINE_ID&q=" + Uri.EscapeDataString((string)e.Argument) + "&searchType=image&fileType=jpg&imgSize=xlarge&alt=json");
                // A film adds "+movie" to the query, while a series searches the bare title. The
                // first request always runs and is simply replaced for films. The title comes in
                // as the worker's argument, read on the UI thread, and is escaped so that it fits
                // in the query string.
                if(gecerliDurum == "film")
                {
                    sourcecode = GetSourceCode(@"https://www.googleapis.com/customsearch/v1?key=YOUR_GOOGLE_API_KEY&cx=YOUR_SEARCH_ENGINE_ID&q=" + Uri.EscapeDataString((string)e.Argument) + "+movie&searchType=image&fileType=jpg&imgSize=xlarge&alt=json");
                }
                //Get the actual image url(FIRST IMAGE) from the above content and fill "resimLinki" variable.
                int startIndex = sourcecode.IndexOf("link\":");
                // The link is cut out by fixed offsets: it starts 8 characters after the first
                // "link\":" and ends 7 characters before the first "displayLink". For example,
                // with start 100 and end 160, Substring(108, 45) covers indexes 108 to 152. A
                // response laid out differently makes Substring throw or return a wrong URL.
                int endIndex = sourcecode.IndexOf("displayLink");
                resimLinki = sourcecode.Substring(startIndex + 8, endIndex - startIndex - 15);
                // WebRequest.Create only prepares the request. The image itself is downloaded
                // later, in RunWorkerCompleted.
                request = WebRequest.Create(resimLinki);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs after DoWork finishes. The download, decoding and BackgroundImage assignment all
        /// happen in this handler, on the thread that started the worker.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // If no request has been created yet, GetResponse throws, and the catch clears the
                // background.
                using (WebResponse response = request.GetResponse())
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        // The decoded image is passed through SetImageOpacity with 0.25f and then
                        // stretched to fill panel_Gor.
                        panel_Gor.BackgroundImage = SetImageOpacity(Image.FromStream(stream), .25f);
                        panel_Gor.BackgroundImageLayout = ImageLayout.Stretch;
                    }
                }
            }
            catch (Exception)
            {
                // On any failure the panel shows no background image, so an image from an earlier
                // title is not left behind.
                panel_Gor.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Tüm dinamik türlerin tıklama, üstüne gelme, üstünden gitme event'ları
        /// dinamik türlere tıkladığımızda türü arayıp türlü film filtrelemesi yapıyoruz.
        /// </summary>

        protected void dinamikTurTiklama(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a left click does anything; the right-click branch is empty.
            Label control = sender as Label;
            if (e.Button == MouseButtons.Left)
            {
                       
               // The label text, such as "Macera," or "Bilim Kurgu ", is trimmed and stripped of
               // commas so that it equals a plain genre name in cmb_turSec.
               cmb_turSec.SelectedItem = control.Text.Trim().Replace(",","");
               // Sorting goes back to the first option before the listing is re-run.
               cmb_siralama.SelectedIndex = 0;

                // PerformClick re-runs the film or series listing that matches the current mode.
                // Any other gecerliDurum value leaves the listing as it is.
                if (gecerliDurum == "film")
                {
                    btn_AcGoruntule.PerformClick();
                }
                else if (gecerliDurum == "dizi")
                {
                    btn_diziListele.PerformClick();
                }
                   // After the listing, focus returns to the search box with its text selected,
                   // and btn_Geri is enabled so the user can go back.
                   txt_arama.SelectAll();
                   txt_arama.Focus();
                   btn_Geri.Enabled = true;            
            }
            else if(e.Button == MouseButtons.Right)
            {
            }
        }

        protected void dinamikOyuncuTiklama(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Label control = sender as Label;
            if (e.Button == MouseButtons.Left)
            {
                // Every actor label ends in either "," or " ", so removing the last character
                // gives the bare name. For example, "Tom Hanks," and "Tom Hanks " both become "Tom
                // Hanks".
                txt_arama.Text = control.Text.Remove(control.Text.Length - 1);
                
                cmb_siralama.SelectedIndex = 0;

                if (gecerliDurum == "film")
                {
                    btn_AcGoruntule.PerformClick();
                }
                else if (gecerliDurum == "dizi")
                {
                    btn_diziListele.PerformClick();
                }
                txt_arama.SelectAll();
                txt_arama.Focus();
                btn_Geri.Enabled = true;
            }
            else if (e.Button == MouseButtons.Right)
            {
            }
        }

        /// <summary>
        /// This hover handler is shared by the genre and actor labels. It highlights the label by
        /// changing only its text colour.
        /// </summary>
        protected void dinamikOyuncuUstune(object sender, System.EventArgs e)
        {
            Label control = sender as Label;
            control.ForeColor = Color.Snow;
        }

        /// <summary>
        /// DimGray is the colour both label kinds are created with, so leaving the label restores
        /// its starting look.
        /// </summary>
        protected void dinamikOyuncuDisina(object sender, System.EventArgs e)
        {
            Label control = sender as Label;
            control.ForeColor = Color.DimGray;
        }

        /// <summary>
        /// Var olan sitenin kaynak kodunu çekiyor.
        /// </summary>

        private static string GetSourceCode(string url)
        {
            // Fetches the URL and reads the whole body as UTF-8 text. Any failure while creating,
            // sending or reading the request returns null instead of throwing.
            try
            {
                WebRequest req = WebRequest.Create(url);
                WebResponse res = req.GetResponse();
                using (StreamReader sr = new StreamReader(res.GetResponseStream(), Encoding.UTF8))
                {
                    return sr.ReadToEnd();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        

        /// <summary>
        /// Series counterpart of FilmiGoruntule. It reads the diziler row for imdbKodu, fills the
        /// season selector, shows the selected season's episodes, and builds the same genre and
        /// actor labels.
        /// </summary>
        public void DiziGoruntule()
        {
            lbl_filmSenarist.AutoSize = true;
            lbl_Izlenme.Text = "";
            // These season controls are the ones FilmiGoruntule hides. They are shown here because
            // a series has seasons.
            lbl_sezon.Visible = true;
            cmb_sezonSec.Visible = true;
            btn_sezonIzlendi.Visible = true;
            btn_sezonEkle.Visible = true;
            btn_sezonGuncelle.Visible = true;
            dg_diziSezon.Visible = true;
            lbl_sonucSay.Visible = false;
            panel_Ana.Visible = false;
            panel_Ana.Enabled = false;
            panel_ekle.Enabled = false;
            panel_ekle.Visible = false;
            panel_ayarlar.Visible = false;
            panel_ayarlar.Enabled = false;
            panel_Gor.Visible = true;
            panel_Gor.Enabled = true;
            btn_Guncelle.Enabled = true;
            for (int i = panel_Gor.Controls.Count - 1; i >= 0; i--)
            {
                /// <summary>
                /// Sabit olarak kalacak label'lardan başka tüm label nesneleri siliniyor.
                /// </summary>
                if (panel_Gor.Controls[i] is Label
                    && panel_Gor.Controls[i] != lbl_filmAdi
                    && panel_Gor.Controls[i] != lbl_filmSenarist
                    && panel_Gor.Controls[i] != lbl_filmSure
                    && panel_Gor.Controls[i] != lbl_imdbPuan
                    && panel_Gor.Controls[i] != lbl_gosterTur
                    && panel_Gor.Controls[i] != lbl_Izlenme
                    && panel_Gor.Controls[i] != lbl_Konu
                    && panel_Gor.Controls[i] != lbl_Oyuncu
                    && panel_Gor.Controls[i] != lbl_sezon
                    && panel_Gor.Controls[i] != lbl_yapimYili
                    && panel_Gor.Controls[i] != lbl_Yonetmen
                    && panel_Gor.Controls[i] != lbl_Yorumum)
                    panel_Gor.Controls[i].Dispose();
            }

            // diziBaglanti is opened for this single query and closed right after Fill.
            DiziBaglantiyiAc();

            //Seçilen diziyi çekiyoruz.
            SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM diziler WHERE diziImdbID=@imdbKod", diziBaglanti);
            cmd.Parameters.AddWithValue("@imdbKod", imdbKodu ?? "");
            DataTable dt = new DataTable();
            dt.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
            da.Fill(dt);
            diziBaglanti.Close();

            /// <summary>
            /// Diziler, birden fazla sezondan(tablo) oluşabildiği için,
            /// kaç sezon varsa bunu sezon seçme combobox'ına yazıyoruz.
            /// </summary>

            cmb_sezonSec.Items.Clear();
            // Column 12 holds the season count, so a value of 3 adds the items "1", "2" and "3". A
            // value of 0 leaves the list empty, and a non-numeric value throws FormatException.
            for(int i = 1; i <= Convert.ToInt32(dt.Rows[0][12].ToString()); i++)
            {
                cmb_sezonSec.Items.Add(i.ToString());
            }

            // The series table's columns differ from the film table's: 4 is the year, 6 the IMDb
            // score, 9 the writer, 5 the genres, 14 the plot, 11 the comment, 15 the watched flag
            // and 16 the stored season.
            pic_Sergile.ImageLocation = @"diziResim/" + dt.Rows[0][1].ToString() + ".jpg";
            lbl_filmAdi.Text = dt.Rows[0][2].ToString();
            lbl_yapimYili.Text = dt.Rows[0][4].ToString();
            lbl_imdbPuan.Text = dt.Rows[0][6].ToString();
            txt_editablePuanim.Text = dt.Rows[0][10].ToString();
            lbl_Yonetmen.Text = dt.Rows[0][8].ToString().Trim();
            if(dt.Rows[0][8].ToString() == "N/A")
            {
                lbl_Yonetmen.Text = "N-A";
            }
            lbl_filmSenarist.Text = dt.Rows[0][9].ToString();
            lbl_gosterTur.Text = dt.Rows[0][5].ToString();

            /// <summary>
            /// Dizinin türlerini Türkçeye çeviriyoruz.
            /// </summary>
            string inputString = dt.Rows[0][5].ToString().Trim();
            string[] words = inputString.Split(',');

            for (int i = 0; i < words.Length; i++)
            {
                if (words[i].Trim() == "Adventure") words[i] = "Macera";
                else if (words[i].Trim() == "Action") words[i] = "Aksiyon";
                else if (words[i].Trim() == "Animation") words[i] = "Animasyon";
                else if (words[i].Trim() == "Biography") words[i] = "Biyografi";
                else if (words[i].Trim() == "Comedy") words[i] = "Komedi";
                else if (words[i].Trim() == "Crime") words[i] = "Suç";
                else if (words[i].Trim() == "Documentary") words[i] = "Belgesel";
                else if (words[i].Trim() == "Drama") words[i] = "Drama";
                else if (words[i].Trim() == "Family") words[i] = "Aile";
                else if (words[i].Trim() == "Fantasy") words[i] = "Fantastik";
                else if (words[i].Trim() == "Mystery") words[i] = "Gizem";
                else if (words[i].Trim() == "History") words[i] = "Tarih";
                else if (words[i].Trim() == "Horror") words[i] = "Korku";
                else if (words[i].Trim() == "Music") words[i] = "Müzik";
                else if (words[i].Trim() == "Musical") words[i] = "Müzikal";
                else if (words[i].Trim() == "Romance") words[i] = "Romantik";
                else if (words[i].Trim() == "Sci-Fi") words[i] = "Bilim Kurgu";
                else if (words[i].Trim() == "Sport") words[i] = "Spor";
                else if (words[i].Trim() == "Thriller") words[i] = "Gerilim";
                else if (words[i].Trim() == "War") words[i] = "Savaş";
                else if (words[i].Trim() == "Western") words[i] = "Western";
                else words[i] = "Ozel";
            }
            lbl_Konu.Text = dt.Rows[0][14].ToString();
            lbl_Yorumum.Text = dt.Rows[0][11].ToString();
            lbl_gosterOyuncular.Text = dt.Rows[0][7].ToString();
            // This selection must succeed before SezonGoruntule runs, because that method calls
            // ToString on cmb_sezonSec.SelectedItem to build its table name.
            cmb_sezonSec.SelectedItem = dt.Rows[0][16].ToString();

            ///<summary>
            ///0 ise izlememiş, 1 ise izlemiş bizde buna göre işaretlememizi değiştiriyoruz
            ///</summary>
            if (dt.Rows[0][15].ToString() == "0")
            {
                // Unlike films, only "0" and "1" are handled here. Any other value leaves
                // lbl_Izlenme empty and the button as the previous view left it.
                lbl_Izlenme.Text = "X";
                lbl_Izlenme.ForeColor = Color.Red;
                btn_IzlenmeDegistir.Text = "İzlendi Olarak İşaretle";
                btn_IzlenmeDegistir.BackColor = Color.ForestGreen;
            }
            else if(dt.Rows[0][15].ToString() == "1")
            {
                lbl_Izlenme.Text = "✓";
                lbl_Izlenme.ForeColor = Color.LimeGreen;
                btn_IzlenmeDegistir.Text = "İzlenmedi Olarak İşaretle";
                btn_IzlenmeDegistir.BackColor = Color.Maroon;
            }

            // seçili sezonun bölümlerini tabloya yerleştiriyoruz.
            SezonGoruntule();

            /// <summary>
            /// Senarist ismi çok uzun olabileceği için panelin öbür tarafına taşarsa
            /// senarist label'ını daraltıp türleri onun sağına kaydırıyor, daha sonra kayan yazı efekti verebilmek için
            /// Timer'ı başlatıyoruz.
            /// </summary>
            if (lbl_gosterTur.Location.X + lbl_gosterTur.Width > Width || lbl_filmSenarist.Location.X + lbl_filmSenarist.Width > Width)
            {
                // This is the same overflow handling as in FilmiGoruntule: the writer label is
                // fixed at 300 px, the genre label moves to its right edge, and the scrolling
                // timer starts.
                lbl_filmSenarist.AutoSize = false;
                lbl_filmSenarist.Width = 300;
                lbl_gosterTur.Location = new System.Drawing.Point(lbl_filmSenarist.Location.X + lbl_filmSenarist.Size.Width, 109);

                kayanYazi.Start();
            }
            else
            {
                kayanYazi.Stop();
            }

            /// <summary>
            /// sabit label'ların sağına dinamik türler oluşturuyoruz ve oluşturduğumuz label'ların
            /// mause event'larını da dinamik bir şekilde değiştiriyoruz.
            /// </summary>

            int konum = ((lbl_filmSenarist.Location.X) + lbl_filmSenarist.Width) - 3;

            // Genre labels follow the same layout as for films: they start 3 px inside the writer
            // label's right edge and overlap by 5 px.
            for (int i = 0; i < words.Length; i++)
            {
                Label dinamikTur = new Label();
                dinamikTur.Name = i.ToString() + "label6";
                dinamikTur.Text = words[i].Trim() + ",";
                if (i == words.Length - 1)
                {
                    dinamikTur.Text = dinamikTur.Text.Remove(dinamikTur.Text.Trim().Length - 1) + " ";
                }
                dinamikTur.AutoSize = true;
                dinamikTur.BackColor = Color.Transparent;
                dinamikTur.Cursor = Cursors.Hand;
                dinamikTur.ForeColor = Color.DimGray;
                dinamikTur.Font = myFont2;
                dinamikTur.Location = new System.Drawing.Point(konum, 109);
                ipucu.SetToolTip(dinamikTur, "Tür");
                dinamikTur.Parent = panel_Gor;
                dinamikTur.BringToFront();
                konum += dinamikTur.Size.Width - 5;


                dinamikTur.MouseClick += new MouseEventHandler(dinamikTurTiklama);
                dinamikTur.MouseEnter += new EventHandler(dinamikOyuncuUstune);
                dinamikTur.MouseLeave += new EventHandler(dinamikOyuncuDisina);
            }

            /// <summary>
            /// sabit olan oyuncular labelinden sonraki(sağ tarafı) label'lara dinamik oluşturuyoruz ve
            /// dinamik event'larını, uzantısını değiştiriyoruz.
            /// </summary>

            string inputStringOyuncular = dt.Rows[0][7].ToString();
            string[] wordsOyuncular = inputStringOyuncular.Split(',');
            int konum2 = 287;
            for (int i = 0; i < wordsOyuncular.Length; i++)
            {
                Label dinamikOyuncular = new Label();
                dinamikOyuncular.Name = i.ToString() + "label5";
                dinamikOyuncular.Text = wordsOyuncular[i].Trim() + ",";
                if (i == wordsOyuncular.Length - 1)
                {
                    dinamikOyuncular.Text = dinamikOyuncular.Text.Remove(dinamikOyuncular.Text.Trim().Length - 1) + " ";
                }
                dinamikOyuncular.AutoSize = true;
                dinamikOyuncular.BackColor = Color.Transparent;
                dinamikOyuncular.ForeColor = Color.DimGray;
                dinamikOyuncular.Cursor = Cursors.Hand;
                dinamikOyuncular.Font = myFont2;
                dinamikOyuncular.Location = new System.Drawing.Point(konum2, 140);
                dinamikOyuncular.Parent = panel_Gor;
                ipucu.SetToolTip(dinamikOyuncular, "Oyuncular");
                dinamikOyuncular.BringToFront();
                // Here konum2 moves on by the full label width without the 5 px overlap, so a
                // series' actor names sit further apart than a film's.
                konum2 += dinamikOyuncular.Size.Width;

                dinamikOyuncular.MouseClick += new MouseEventHandler(dinamikOyuncuTiklama);
                dinamikOyuncular.MouseEnter += new EventHandler(dinamikOyuncuUstune);
                dinamikOyuncular.MouseLeave += new EventHandler(dinamikOyuncuDisina);
            }

            /// <summary>
            /// Asenkron olarak google resimlerden dizinin arka plan resmini çekiyoruz.
            /// RunWorkerCompleted ile yeni BackgroundImage'i atıyoruz ve
            /// SetImageOpacity ile backgroundimage'mizin opasitesini düşürüyoruz böylece
            /// soluk bir background resmimiz oluyor.
            /// </summary>

            try
            {
                // If the worker is still running for a previous title, the exception is swallowed
                // and no background search starts for this series.
                backgroundWorker1.RunWorkerAsync(lbl_filmAdi.Text);  // Start the Background Thread
            }
            catch (Exception) { }

            
        }

        /// <summary>
        /// diziler birden fazla sezondan oluştuğu için, sezon combobox'ındaki seçili sezonun bölümlerini tabloya yazıyoruz.
        /// Her sezonun bölümleri ayrı bir tabloda tutuluyor.
        /// </summary>
        
        public void SezonGoruntule()
        {
            // Reads the episodes of the selected season from a separate table per season and
            // writes them row by row into dg_diziSezon. It then scrolls so that the episode before
            // the first unwatched one is at the top.
            DiziBaglantiyiAc();
            // The table name is the title with its spaces removed, then "_", the season, and
            // "_sezon". For example, title "Breaking Bad" and season "2" give BreakingBad_2_sezon.
            // Single quotes in the title or season are doubled so they fit inside the quoted name.
            SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM '" +lbl_filmAdi.Text.Replace(" ", "").Replace("'", "''") +"_"+cmb_sezonSec.SelectedItem.ToString().Replace("'", "''") +"_sezon'", diziBaglanti);
            cmd.Parameters.AddWithValue("@imdbKod", imdbKodu ?? "");
            DataTable dt = new DataTable();
            dt.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
            da.Fill(dt);
            diziBaglanti.Close();


            // DataSource is cleared first because rows are added by hand below. A data-bound grid
            // would not allow Rows.Clear or Rows.Add.
            dg_diziSezon.DataSource = null;
            dg_diziSezon.Rows.Clear();
            dg_diziSezon.Refresh();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Since the grid was just cleared, the new row's index equals i, so
                // dg_diziSezon.Rows[i] refers to the row that was just added.
                dg_diziSezon.Rows.Add();

                // Column 9 is the episode's watched flag: "0" shows a red X, "1" a green check
                // mark, and any other value leaves cell 0 empty.
                if (dt.Rows[i][9].ToString() == "0")
                {
                    dg_diziSezon.Rows[i].Cells[0].Style.ForeColor = Color.Red;
                    dg_diziSezon.Rows[i].Cells[0].Value = "X";
                }
                else if (dt.Rows[i][9].ToString() == "1")
                {
                    dg_diziSezon.Rows[i].Cells[0].Style.ForeColor = Color.Green;
                    dg_diziSezon.Rows[i].Cells[0].Value = "✓";
                }
                // The grid cells take, in order, table columns 2, 3, 4 (shown in gold), 6, 8 (the
                // date), 5 and 7.
                dg_diziSezon.Rows[i].Cells[1].Value = dt.Rows[i][2].ToString();
                dg_diziSezon.Rows[i].Cells[2].Value = dt.Rows[i][3].ToString();
                dg_diziSezon.Rows[i].Cells[3].Value = dt.Rows[i][4].ToString();
                dg_diziSezon.Rows[i].Cells[3].Style.ForeColor = Color.Gold;
                dg_diziSezon.Rows[i].Cells[4].Value = dt.Rows[i][6].ToString();
                if(dt.Rows[i][8].ToString() != "")
                {
                    // A non-empty date is parsed with the current culture and shown with the "dd
                    // MMMM,yyyy" pattern. For example, the fifth of March 2021 appears as "05
                    // March,2021" under English culture and "05 Mart,2021" under Turkish culture.
                    // An empty date leaves the cell blank.
                    dg_diziSezon.Rows[i].Cells[5].Value = Convert.ToDateTime(dt.Rows[i][8]).ToString("dd MMMM,yyyy");
                }
                
                dg_diziSezon.Rows[i].Cells[5].Style.ForeColor = SystemColors.WindowFrame;
                dg_diziSezon.Rows[i].Cells[6].Value = dt.Rows[i][5].ToString();
                dg_diziSezon.Rows[i].Cells[7].Value = dt.Rows[i][7].ToString();
            }

            /// <summary>
            /// İlk izlenmemiş bölümün bir öncesine scroll ediyoruz burda.
            /// </summary>
            
            for(int i = 0; i< dg_diziSezon.Rows.Count; i++)
            {
                if(dg_diziSezon.Rows[i].Cells[0].Value.ToString() == "X")
                {
                    // The grid scrolls so the episode before the first unwatched one is at the
                    // top, keeping the last watched episode in view. If the first episode is
                    // unwatched, nothing scrolls. Either way the loop stops at that first one.
                    if(i != 0)
                    {
                        dg_diziSezon.FirstDisplayedCell = dg_diziSezon.Rows[i-1].Cells[0];
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Global bir değişkene atadığımız IMDb kodu ile gelen içeriği XmlDocument ile alıyoruz.
        /// Daha sonra gelen içeriği formdaki alanlara ve değişkenlere atıyoruz.
        /// </summary>
        public void BilgiCek()
        {
            // The update button is disabled while a newly fetched title is being filled into the
            // add form.
            btn_Guncelle.Enabled = false;

            // arama is placed in the i parameter. plot=full asks for the long plot, and r=xml asks
            // for XML, which the code below reads as root/movie elements.
            string url = string.Format("http://www.omdbapi.com/?i="+arama+"&plot=full&r=xml&apikey=YOUR_OMDB_API_KEY");

            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, XmlDocument does not fetch any DTD or external entities while it
            // parses the response.
            xmldoc.XmlResolver = null;
            // Load downloads and parses the response synchronously on the calling thread. Network
            // and parse errors are not caught here, so they propagate to the caller.
            xmldoc.Load(url);
            // A response without any root/movie element changes nothing in the form; only the
            // disabled update button remains.
            if(xmldoc.SelectNodes("root/movie").Count > 0)
            {
                // The loop assigns every field for each movie element, so if there are several,
                // the last one's values end up in the form.
                foreach (XmlElement element in xmldoc.SelectNodes("root/movie"))
                {
                    pic_FilmResim.ImageLocation = element.GetAttribute("poster");
                    txt_IMDBLink.Text = element.GetAttribute("imdbID");
                    txt_filmIsmi.Text = element.GetAttribute("title");
                    lbl_filmTur.Text = element.GetAttribute("genre");
                    lbl_Oyuncu.Text = element.GetAttribute("actors");
                    txt_filmYonetmen.Text = element.GetAttribute("director");
                    txt_filmSenarist.Text = element.GetAttribute("writer");
                    txt_filmYili.Text = element.GetAttribute("year");
                    filmKonu = element.GetAttribute("plot");
                    txt_filmKonu.Text = filmKonu;
                    txt_filmPuani.Text = element.GetAttribute("imdbRating");
                    // The type attribute is kept in diziFilm. DiziOlustur also binds this field as
                    // its @turumuz parameter.
                    diziFilm = element.GetAttribute("type");
                    filmSuresi = element.GetAttribute("runtime");
                    
                    // The season lookup runs only when the fetched title's type is exactly
                    // "series".
                    if (diziFilm == "series")
                    {
                        SezonSayisiBul();
                    }
                }
            }               
        }
    }
}
