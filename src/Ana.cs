/*
 * Main window of a film and series catalogue. It reads film rows from a local SQLite database,
 * lays each one out as a poster tile on panel_Ana, and switches between the list, detail and add
 * panels. At construction it reads the Windows accent colour and registers two embedded fonts,
 * which FontAta later applies. Olustur rebuilds the tile grid from query state kept in fields
 * (kosul, tursirala, siralamametni, aramametni). The dinamik handlers give each tile a hover
 * overlay and store the chosen title in imdbKodu before FilmiGoruntule or DiziGoruntule runs; on
 * closing, that code is written back to the ayarlar table together with gecerliDurum.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Threading;
using System.Runtime.InteropServices;
using System.Net;
using System.Data;
using System.Data.SQLite;
using System.Reflection;
using SharpUpdate;

namespace TY_MovieProject
{
    public partial class Ana : Form, ISharpUpdatable
    {
        /// <summary>
        /// Undocumented uxtheme exports, bound by ordinal; together they read the user's current
        /// accent colour in the constructor.
        /// </summary>
        [DllImport("uxtheme.dll", EntryPoint = "#95")]
        public static extern uint GetImmersiveColorFromColorSetEx(uint dwImmersiveColorSet, uint dwImmersiveColorType, bool bIgnoreHighContrast, uint dwHighContrastCacheMode);
        [DllImport("uxtheme.dll", EntryPoint = "#96")]
        public static extern uint GetImmersiveColorTypeFromName(IntPtr pName);
        [DllImport("uxtheme.dll", EntryPoint = "#98")]
        public static extern int GetImmersiveUserColorSetPreference(bool bForceCheckRegistry, bool bSkipCheckOnFail);
        /// <summary>
        /// Registers font bytes with GDI for the process, alongside the GDI+ PrivateFontCollection,
        /// so controls that draw text through GDI can also find the embedded fonts.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);

        private const int WM_HSCROLL = 0x0114;
        private const int WM_VSCROLL = 0x0115;
        protected override void WndProc(ref Message m)
        {
            // The low word of WParam carries the scroll request code; only the thumb-drag code is
            // rewritten, and the high word (the thumb position) is kept by the mask.
            if ((m.Msg == WM_HSCROLL || m.Msg == WM_VSCROLL) && ((int)m.WParam & 0xFFFF) == 5)
            {
                // Change SB_THUMBTRACK to SB_THUMBPOSITION
                m.WParam = (IntPtr)((int)m.WParam & ~0xFFFF | 4);
            }
            // Every message, rewritten or not, still goes to the base handler.
            base.WndProc(ref m);
        }

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Holds both embedded font families; myFont, myFont2 and the fonts built in FontAta index
        /// into its Families array.
        /// </summary>
        PrivateFontCollection fonts = new PrivateFontCollection();
        private Font myFont;
        private Font myFont2;
        public SharpUpdater updater;

        bool filmMevcut = false, diziMevcut = false,sagTikDurum=false;
        int scroolKonum = 0;
        /// <summary>
        /// gecerliSayfa starts at page 1.
        /// </summary>
        private byte izlenmeDurumu = 0,kalinanyerfilm=7,kalinanyerdizi=7,gecerliSayfa=1;
        private Color rengim,panelColor,buttonColor,textBoxColor,textColor,menuBarColor;
        /// <summary>
        /// gecerliDurum is the mode switch read by the tile handlers: "film" selects the filmResim
        /// folder and FilmiGoruntule, "dizi" selects diziResim and DiziGoruntule.
        /// </summary>
        private string arama, siralamametni = "filmAdi", dizisiralamametni = "diziAd",diziFilm="movie",diziSezonSayisi="1",filmKonu,dizitursirala = "",aramametni,filmSuresi,kosul="",dizikosul="", tursirala = "",imdbKodu,secilenBolum,aranan,resimLinki,gecerliDurum="film";
        WebRequest request;
        string geciciPuan;
        /// <summary>
        /// Relative Data Source paths resolve against the process working directory, so the
        /// kayitlar folder must sit there.
        /// </summary>
        System.Data.SQLite.SQLiteConnection baglanti = new System.Data.SQLite.SQLiteConnection("Data Source=kayitlar/tymovies.s3db");
        System.Data.SQLite.SQLiteConnection diziBaglanti = new System.Data.SQLite.SQLiteConnection("Data Source=kayitlar/tyseries.s3db");
        
        /// <summary>
        /// Grid cursor for the next poster tile; Olustur resets it to (39, 50) before laying out a
        /// new result set.
        /// </summary>
        int konumX = 39, konumY = 50;
        /// <summary>
        /// Olustur resets say to 0 at the start of each rebuild.
        /// </summary>
        byte sayac = 0, say = 0;
        private byte temam;

        private IContainer components = null;
        private Button btn_Kapat;
        private Button btn_AltSimge;
        private NotifyIcon ntf_AltSimge;
        private ContextMenuStrip con_Gosterge;
        private ToolStripMenuItem gösterToolStripMenuItem;
        private ToolStripMenuItem çıkışToolStripMenuItem;
        private Panel panel_Ana;
        private Panel panel_ekle;
        private Button btn_ekle;
        private PictureBox pic_FilmResim;
        private TextBox txt_IMDBLink;
        private Panel panel1;
        private Label lbl_IMDBLink;
        private Panel panel3;
        private TextBox txt_filmIsmi;
        private Panel panel2;
        private TextBox txt_filmYonetmen;
        private Panel panel4;
        private TextBox txt_filmYili;
        private Panel panel5;
        private TextBox txt_filmPuani;
        private Panel panel6;
        private TextBox txt_filmKonu;
        private Label label2;
        private Label label1;
        private Label lbl_filmTur;
        private Label label3;
        private DataGridView dg_arama;
        private CheckBox checkBox1;
        private WebBrowser webBrowser1;
        private Label label4;
        private Button btn_AcEkle;
        private Button btn_AcGoruntule;
        private Label label6;
        private Label label5;
        private Panel panel8;
        private TextBox txt_Yorumum;
        private Panel panel7;
        private TextBox txt_Puanim;
        private Label label7;
        private Button btn_Guncelle;
        private Panel panel9;
        private TextBox txt_arama;
        private ComboBox cmb_siralama;
        private CheckBox chk_IzlenmeDurum;
        private Panel panel10;
        private TextBox txt_filmSenarist;
        private Label lbl_Oyuncu;
        private Panel panel_Gor;
        private Label lbl_filmAdi;
        private PictureBox pic_Sergile;
        private Label lbl_imdbPuan;
        private Label lbl_yapimYili;
        private Label lbl_gosterTur;
        private Label lbl_Konu;
        private Label lbl_Yonetmen;
        private Label lbl_filmSenarist;
        private Label lbl_Yorumum;
        private Button button2;
        private Button btn_DuzenlemeyiAc;
        private Label lbl_bosEkran;
        private Label lbl_Izlenme;
        private Button btn_IzlenmeDegistir;
        private Label lbl_gosterOyuncular;
        private ComboBox cmb_turSec;
        private Button btn_filmiKaldir;
        private Label lbl_sonucSay;
        private Button btn_diziListele;
        private Panel panel11;
        private Button btn_secenekler;
        private Panel panel_ayarlar;
        private Button btn_ImdbPuanGuncelle;
        private ProgressBar progressBar1;
        private Label lbl_sezon;
        private ComboBox cmb_sezonSec;
        private DataGridView dg_diziSezon;
        private Button btn_sezonIzlendi;
        private ContextMenuStrip con_BolumAyar;
        private ToolStripMenuItem izlenmeToolStripMenuItem;
        private ToolStripMenuItem detayToolStripMenuItem;
        private Button btn_BolumEkle;
        private ToolStripMenuItem kaldırToolStripMenuItem;
        private Button btn_Izle;
        private ToolTip ipucu;
        private Label lbl_filmSure;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btn_Yedekle;
        private Label label8;
        private ComboBox cmb_temaSec;
        private TextBox txt_editablePuanim;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private Label label9;
        private Label lbl_YedekKlasor;
        private FolderBrowserDialog dosyaSec;
        private Label label10;
        private Label lbl_IzlemeKlasor;
        private Label lbl_IzlemeKlasor2;
        private Label label12;
        private Label lbl_Sonuc;
        private Button btn_Hakkinda;
        private ComboBox cmb_Baslangic;
        private Label label11;
        private Button btn_sezonGuncelle;
        private ContextMenuStrip con_filmAyar;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private Button btn_sayfaIleri;
        private Button btn_sayfaGeri;
        private DataGridViewTextBoxColumn filmAdi;
        private DataGridViewTextBoxColumn filmID;
        private ProgressBar progressBar2;
        private System.Windows.Forms.Timer kayanYazi;
        private Button btn_Geri;
        private ToolStripMenuItem ıMDBSayfasıToolStripMenuItem;
        private BackgroundWorker backgroundWorker1;
        private ToolStripMenuItem ıMDBToolStripMenuItem;
        private ToolStripMenuItem araToolStripMenuItem;
        private ToolStripMenuItem geçiciToolStripMenuItem;
        private Label label13;
        private BackgroundWorker aramaYap;
        private Button btn_resimKapa;
        private ToolStripMenuItem tekrarİzlenecekToolStripMenuItem;
        private Button btn_sezonEkle;

        public Ana()
        {
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            updater = new SharpUpdater(this);
            // The string passed to GetImmersiveColorTypeFromName is allocated with
            // StringToHGlobalUni and freed once the colour has been read.
            IntPtr renkAdi = Marshal.StringToHGlobalUni("ImmersiveStartSelectionBackground");
            // The user colour-set preference and the type looked up by name select one immersive
            // colour, returned as a packed uint.
            uint color = GetImmersiveColorFromColorSetEx((uint)GetImmersiveUserColorSetPreference(false, false), GetImmersiveColorTypeFromName(renkAdi), false, 0);
            Marshal.FreeHGlobal(renkAdi);
            // The packed value is unpacked with red in the lowest byte and alpha in the highest.
            // For example, 0xFF3C78D7 gives A=0xFF, R=0xD7, G=0x78, B=0x3C.
            rengim = Color.FromArgb((byte)((0xFF000000 & color) >> 24), (byte)(0x000000FF & color), (byte)((0x0000FF00 & color) >> 8), (byte)((0x00FF0000 & color) >> 16));
            
            byte[] fontData = TY_MovieProject.Properties.Resources.fontEdo;
            // The font bytes are copied into unmanaged memory because both AddMemoryFont and
            // AddFontMemResourceEx take a pointer rather than a managed array.
            IntPtr fontPtr = Marshal.AllocCoTaskMem(fontData.Length);
            Marshal.Copy(fontData, 0, fontPtr, fontData.Length);
            uint dummy = 0u;
            fonts.AddMemoryFont(fontPtr, fontData.Length);
            AddFontMemResourceEx(fontPtr, (uint)fontData.Length, IntPtr.Zero, ref dummy);
            // The buffers are not freed: GDI+ reads a memory font from them whenever it draws with
            // it, so they are kept for the life of the process.

            byte[] fontData2 = TY_MovieProject.Properties.Resources.font55;
            IntPtr fontPtr2 = Marshal.AllocCoTaskMem(fontData2.Length);
            Marshal.Copy(fontData2, 0, fontPtr2, fontData2.Length);
            uint dummy2 = 0u;
            fonts.AddMemoryFont(fontPtr2, fontData2.Length);
            AddFontMemResourceEx(fontPtr2, (uint)fontData2.Length, IntPtr.Zero, ref dummy2);

            // The indexes assume the two resources form two distinct families; if they shared one
            // family, Families would have a single entry and index 1 would throw.
            myFont = new Font(fonts.Families[0], 12);
            myFont2 = new Font(fonts.Families[1], 14);
        }

        public const int WM_NCLBUTTONDOWN = 161, HT_CAPTION = 2;

        private const int CS_DBLCLKS = 8, WS_MINIMIZEBOX = 0x00020000, CS_DROPSHADOW = 0x00020000;
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The extra style bits are ORed onto the base parameters, so any styles the
                // designer set are kept.
                cp.Style = cp.Style | WS_MINIMIZEBOX;
                cp.ClassStyle = cp.ClassStyle | CS_DBLCLKS;
                cp.ClassStyle |= CS_DROPSHADOW;//for drop shadow
                return cp;
            }
        }

        #region ISharpUpdatable Members
        /// <summary>
        /// The name of this application
        /// </summary>
        public string ApplicationName
        {
            get { return "TELNERIO-MovieProject"; }
        }
        /// <summary>
        /// The ID of this application, that will be used to check for updates
        /// </summary>
        public string ApplicationID
        {
            // The update ID is the same string as the application name.
            get { return ApplicationName; }
        }
        /// <summary>
        /// The assembly of this application
        /// </summary>
        public Assembly ApplicationAssembly
        {
            get { return Assembly.GetExecutingAssembly(); }
        }
        /// <summary>
        /// The application's icon
        /// </summary>
        public Icon ApplicationIcon
        {
            get { return this.Icon; }
        }
        /// <summary>
        /// The url of the update xml
        /// </summary>
        public Uri UpdateXmlLocation
        {
            // A new Uri is built on every read of this property.
            get { return new Uri("https://updates.example/MovieProject/project.xml?token=YOUR_TOKEN"); }
        }
        /// <summary>
        /// The context in which to run
        /// </summary>
        public Form Context
        {
            get { return this; }
        }
        #endregion

        /// <summary>
        /// Startup order: the detail and add panels are hidden and disabled first, then the film
        /// grid is built, then the genre selection, saved settings and fonts are applied.
        /// </summary>
        private void Ana_Load(object sender, EventArgs e)
        {
            panel_Gor.Visible = false; 
            panel_Gor.Enabled = false;
            panel_ekle.Visible = false;
            panel_ekle.Enabled = false;
            panel_Ana.Visible = true;
            panel_Ana.Enabled = true;
            // The film grid is built with the field defaults (empty kosul and tursirala, ordering
            // by filmAdi) before AyarGetir runs.
            Olustur();
            cmb_turSec.SelectedIndex = 0;
            AyarGetir();
            FontAta();
            
            
        }

        /// <summary>
        /// Applies the embedded fonts. Each call also creates new Font objects for the sized
        /// labels, the watch button and the season grid.
        /// </summary>
        void FontAta()
        {
            btn_AcGoruntule.Font = myFont;
            btn_diziListele.Font = myFont;
            btn_AcEkle.Font = myFont;
            btn_secenekler.Font = myFont;
            lbl_sonucSay.Font = myFont;
            btn_Kapat.Font = myFont;
            btn_AltSimge.Font = myFont;
            btn_BolumEkle.Font = myFont;
            btn_filmiKaldir.Font = myFont;
            btn_DuzenlemeyiAc.Font = myFont;

            // Separate Font instances are built at sizes 32 and 64 here, because the shared myFont
            // is fixed at 12.
            lbl_filmAdi.Font = new Font(fonts.Families[0], 32);
            lbl_Izlenme.Font = new Font(fonts.Families[0], 32);
            lbl_bosEkran.Font = new Font(fonts.Families[0], 64);
            lbl_yapimYili.Font = myFont2;
            lbl_imdbPuan.Font = myFont2;
            lbl_filmTur.Font = myFont2;
            lbl_Yonetmen.Font = myFont2;
            lbl_filmSenarist.Font = myFont2;
            btn_Izle.Font = new Font(fonts.Families[0], 12);
            lbl_filmSure.Font = new Font(fonts.Families[1], 12);
            txt_editablePuanim.Font = myFont2;
            dg_diziSezon.Font = new Font(fonts.Families[1], 10);
        }

        private void btn_AltSimge_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        private void btn_Kapat_Click(object sender, EventArgs e)
        {
            KapanmaDurumu();
        }

        /// <summary>
        /// Restores the window from the tray: it becomes visible again, returns to the taskbar, and
        /// the tray icon is hidden.
        /// </summary>
        private void gösterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Visible = true;
            this.ShowInTaskbar = true;
            ntf_AltSimge.Visible = false;
        }

        private void çıkışToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ntf_AltSimge.Visible = false;
            Application.Exit();
        }

        private void ntf_AltSimge_DoubleClick(object sender, EventArgs e)
        {
            this.Visible = true;
            this.ShowInTaskbar = true;
            ntf_AltSimge.Visible = false;
        }

        /// <summary>
        /// The tray icon is hidden before exiting so it does not stay in the notification area
        /// after the process ends.
        /// </summary>
        public void KapanmaDurumu()
        {
            ntf_AltSimge.Visible = false;
            Application.Exit();
        }
        /// <summary>
        /// Saves the last opened title so it can be reopened later. The value is the code followed
        /// by the mode, e.g. "tt0111161" with gecerliDurum "film" is stored as "tt0111161film".
        /// </summary>
        private void Ana_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Nothing is written when no tile has been chosen (null) or the code is blank.
            if (imdbKodu != null)
            {
                if (imdbKodu.Trim() != "")
                {
                    BaglantiyiAc();
                    // The UPDATE has no WHERE clause, so every row of ayarlar receives the value.
                    System.Data.SQLite.SQLiteCommand komut = new System.Data.SQLite.SQLiteCommand("UPDATE ayarlar SET kalinanYer=@kalinanYer", baglanti);
                    komut.Parameters.AddWithValue("@kalinanYer", imdbKodu + gecerliDurum);
                    komut.ExecuteNonQuery();
                    baglanti.Close();
                }
            }
            
        }

        private void txt_IMDBLink_TextChanged_1(object sender, EventArgs e)
        {

        }

        #region Disk İşlemleri

        /// <summary>
        /// Rebuilds the film tile grid on panel_Ana from the filmler table and switches the UI into
        /// film mode.
        /// </summary>
        public void Olustur()
        {
            // The cursor must return to the grid origin, or the new tiles would continue below the
            // old ones.
            konumX = 39;
            konumY = 50;
            btn_filmiKaldir.Text = "Filmi Kaldır";
            btn_filmiKaldir.BackColor = System.Drawing.SystemColors.WindowFrame;
            lbl_sonucSay.Visible = true;
            flowLayoutPanel1.Visible = true;
            btn_BolumEkle.Visible = false;
            btn_Izle.Visible = true;
            txt_arama.Select();
            gecerliDurum = "film";
            
            say = 0;
            // The loops run backwards because disposing a control removes it from Controls, which
            // shifts the indexes of the controls after it.
            for (int i = panel_Ana.Controls.Count - 1; i >= 0; --i)
                if (panel_Ana.Controls[i] is PictureBox)
                    panel_Ana.Controls[i].Dispose();
            // lbl_bosEkran is kept because it is the shared empty-result message, shown again when
            // the query returns no rows.
            for (int i = panel_Ana.Controls.Count - 1; i >= 0; --i)
                if (panel_Ana.Controls[i] is Label && panel_Ana.Controls[i] !=lbl_bosEkran)
                    panel_Ana.Controls[i].Dispose();

            BaglantiyiAc();
            // kosul is spliced in directly before the bracketed search condition and tursirala
            // directly after it, so each must be empty or an SQL fragment that fits at that
            // position; siralamametni becomes the ORDER BY expression.
            System.Data.SQLite.SQLiteCommand komut = new System.Data.SQLite.SQLiteCommand("SELECT * FROM filmler WHERE " + kosul + "(filmAdi like @tags OR filmOyuncular like @tags OR filmYonetmen like @tags OR filmYili like @tags) " + tursirala + " ORDER BY "+ siralamametni, baglanti);
            // When aramametni is null or empty, the pattern becomes "%%", which matches any
            // non-null value in the four searched columns.
            komut.Parameters.AddWithValue("@tags", "%" + aramametni + "%");
            komut.Parameters.AddWithValue("@sirala", siralamametni ?? "");
            komut.Parameters.AddWithValue("@turumuz", diziFilm ?? "");
            DataTable dt = new DataTable();
            dt.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter(komut);
            da.Fill(dt);
            baglanti.Close();
            // The count shows the number of matching rows, e.g. "12 SONUÇ".
            lbl_sonucSay.Text = dt.Rows.Count.ToString() +" SONUÇ";
            if (dt.Rows.Count > 0)
            {
                lbl_bosEkran.Visible = false;
                for (int w = 0; w < dt.Rows.Count; w++)
                {
                    PictureBox pic = new PictureBox();
                    Label lab3 = new Label(), lab=new Label(), lab2= new Label();
                    // Column 1 is the title's code. It names the tile and its poster file, and the
                    // click handlers copy it into imdbKodu.
                    pic.Name = dt.Rows[w][1].ToString();
                    pic.AutoSize = false;
                    pic.Dock = DockStyle.None;
                    // The 132x194 size sets the grid step below: each tile advances 140 across
                    // (132 plus an 8-pixel gap) and each row advances 200 down.
                    pic.Size = new System.Drawing.Size(132, 194); //ALTTAKİ İŞLEM İLE UYUMLU OLMALI
                    // WaitOnLoad is set only when the poster file exists, so existing posters load
                    // synchronously and a missing file is not waited on.
                    pic.WaitOnLoad = System.IO.File.Exists(@"filmResim/" + dt.Rows[w][1].ToString() + ".jpg");
                    pic.ImageLocation = @"filmResim/" + dt.Rows[w][1].ToString() + ".jpg";
                    pic.BorderStyle = BorderStyle.FixedSingle;
                    pic.SizeMode = PictureBoxSizeMode.StretchImage;
                    pic.BackColor = Color.FromArgb(100, Color.Red);
                    ipucu.SetToolTip(pic, dt.Rows[w][2].ToString() + " (" + dt.Rows[w][3].ToString() + ")");

                    pic.Location = new Point(konumX, konumY);
                    pic.ContextMenuStrip = con_filmAyar;

                    
                    // The Invoke branches let Olustur run from a worker thread as well; the
                    // controls are then added on the UI thread.
                    if (panel_Ana.InvokeRequired)
                    {
                        panel_Ana.Invoke((MethodInvoker)(() => panel_Ana.Controls.Add(pic)));
                    }
                    else
                    {
                        panel_Ana.Controls.Add(pic);
                    }

                    // lab3 is the title strip across the top of the tile; like the two labels
                    // below it, it stays hidden until the pointer enters the tile.
                    lab3.Name = w.ToString() +"label3";
                    lab3.Text = dt.Rows[w][2].ToString();
                    lab3.AutoSize = true;
                    lab3.MaximumSize = new Size(134,14);
                    lab3.BackColor = Color.SlateGray;
                    lab3.ForeColor = Color.Snow;
                    lab3.Visible = false;
                    lab3.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold);
                    lab3.Location = new Point(1, 1);
                    // Titles of 20 characters or more are cut to the first 20, trimmed and
                    // followed by "..". A 25-character title shows its first 20 characters; an
                    // exactly 20-character title also gains "..".
                    if (lab3.Text.Length >= 20)
                    {
                        lab3.Text = dt.Rows[w][2].ToString().Substring(0,20).Trim() + "..";
                    }
                    if (panel_Ana.InvokeRequired)
                    {
                        panel_Ana.Invoke((MethodInvoker)(() => lab3.Parent = pic));
                    }
                    else
                    {
                        lab3.Parent = pic;
                    }
                    lab3.BringToFront();


                    lab.Name = dt.Rows[w][1].ToString() + "label";
                    // lab shows column 10 and lab2 shows column 9, both placed along the bottom
                    // edge of the poster, at x 72 and x 100.
                    lab.Text = dt.Rows[w][10].ToString();
                    lab.AutoSize = false;
                    lab.BackColor = Color.Transparent;
                    lab.ForeColor = Color.Turquoise;
                    lab.Visible = false;
                    lab.Font = new Font("Segoe UI", 12, FontStyle.Bold);
                    lab.Location = new Point(72, 170);
                    if (panel_Ana.InvokeRequired)
                    {
                        panel_Ana.Invoke((MethodInvoker)(() => lab.Parent = pic));
                    }
                    else
                    {
                        lab.Parent = pic;
                    }
                    lab.BringToFront();
                    lab2.Name = dt.Rows[w][1].ToString() + "label2";
                    lab2.Text = dt.Rows[w][9].ToString();
                    lab2.AutoSize = false;
                    lab2.BackColor = Color.Transparent;
                    lab2.ForeColor = Color.Gold;
                    lab2.Visible = false;
                    lab2.Font = new Font("Segoe UI", 12, FontStyle.Bold);
                    lab2.Location = new Point(100, 170);
                    if (panel_Ana.InvokeRequired)
                    {
                        panel_Ana.Invoke((MethodInvoker)(() => lab2.Parent = pic));
                    }
                    else
                    {
                        lab2.Parent = pic;
                    }
                    lab2.BringToFront();

                    konumX += 140;
                    // With the start at 39, tiles are placed at x = 39, 179, 319, 459, 599, 739
                    // and 879. The next value, 1019, passes 1017, so the row holds seven tiles
                    // before wrapping to x = 39 one row lower.
                    if (konumX > 1017)
                    {
                        konumX = 39;
                        konumY += 200;
                    }
                    // The handlers are attached once per new tile; tiles from the previous build
                    // were disposed above.
                    pic.MouseClick += dinamikTiklama;
                    pic.MouseEnter += dinamikUstune;
                    pic.MouseLeave += dinamikDisina;
                    pic.MouseDown += dinamikSagTik;
                }
            }
            else
            {
                lbl_bosEkran.Visible = true;
            }
        }
        #endregion

        #region Dinamik Resim İşlemleri
        /// <summary>
        /// Hover effect: it draws a translucent dark band onto the tile's loaded image and shows
        /// the tile's labels.
        /// </summary>
        protected void dinamikUstune(object sender, EventArgs e)
        {
            PictureBox pic = sender as System.Windows.Forms.PictureBox;
            try
            {
                // The band is drawn into the Image object itself. dinamikDisina undoes it by
                // reloading the file from disk rather than keeping a copy.
                System.Drawing.Image img = pic.Image;
                using (var graphics = Graphics.FromImage(img))
                {
                    // The pen is as wide as the image and centred on x = 150, drawn from y = 500
                    // up to 0. For a 300-pixel-wide poster it covers x 0 to 300.
                    Pen kalem = new Pen(Color.FromArgb(220, SystemColors.WindowFrame), img.Width);
                    graphics.DrawLine(kalem, 150, 500, 150, 0);
                    kalem.Dispose();
                    graphics.Save();
                }
                pic.Image = img;
            }
            catch (Exception)
            {
            }

            try
            {
                foreach (Label control in pic.Controls.OfType<Label>())
                {
                    control.Visible = true;
                }
            }
            catch (Exception)
            {
            }                  
        }

        /// <summary>
        /// Ends the hover by reloading the poster from the folder that matches gecerliDurum; any
        /// other mode value leaves the image as it is.
        /// </summary>
        protected void dinamikDisina(object sender, EventArgs e)
        {
            // While sagTikDurum is true, the tile keeps its hover band and labels.
            if (sagTikDurum == false)
            {
                PictureBox pic = sender as System.Windows.Forms.PictureBox;
                if (gecerliDurum == "dizi")
                {
                    pic.ImageLocation = @"diziResim/" + pic.Name + ".jpg";
                }
                else if (gecerliDurum == "film")
                {
                    pic.ImageLocation = @"filmResim/" + pic.Name + ".jpg";
                }
                try
                {
                    foreach (Label control in pic.Controls.OfType<Label>())
                    {
                        control.Visible = false;
                    }
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Only the left button opens a title. It records the tile's code and the panel's vertical
        /// scroll position, then opens the series or film view according to gecerliDurum.
        /// </summary>
        protected void dinamikTiklama(object sender, MouseEventArgs e)
        {
            PictureBox pic = sender as System.Windows.Forms.PictureBox;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                imdbKodu = pic.Name;
                scroolKonum = panel_Ana.VerticalScroll.Value;
                if (gecerliDurum == "dizi")
                {
                    DiziGoruntule();
                }
                else if (gecerliDurum == "film")
                {
                    FilmiGoruntule();
                }
            }
            else if (e.Button == MouseButtons.Right)
            {

            }
        }

        /// <summary>
        /// Returns a new bitmap of the same size in which every pixel's alpha is multiplied by
        /// opacity; the caller owns the returned bitmap.
        /// </summary>
        public Image SetImageOpacity(Image image, float opacity)
        {
            Bitmap bmp = new Bitmap(image.Width, image.Height);
            using (Graphics gfx = Graphics.FromImage(bmp))
            {
                System.Drawing.Imaging.ColorMatrix matrix = new System.Drawing.Imaging.ColorMatrix();
                // Matrix33 is the alpha-to-alpha entry of an otherwise identity ColorMatrix. For
                // example, an opacity of 0.5 turns a fully opaque pixel's alpha of 255 into about
                // 128.
                matrix.Matrix33 = opacity;
                System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes();
                attributes.SetColorMatrix(matrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
                gfx.DrawImage(image, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
            return bmp;
        }


        /// <summary>
        /// MouseDown fires for every button and before MouseClick, so imdbKodu already names this
        /// tile when the con_filmAyar menu attached to it opens.
        /// </summary>
        protected void dinamikSagTik(object sender, MouseEventArgs e)
        {
            PictureBox pic = sender as System.Windows.Forms.PictureBox;
            imdbKodu = pic.Name;


        }
        #endregion
    }
}
