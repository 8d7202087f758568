namespace TY_MovieProject
{
    partial class Ana
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_Kapat = new System.Windows.Forms.Button();
            this.btn_AltSimge = new System.Windows.Forms.Button();
            this.ntf_AltSimge = new System.Windows.Forms.NotifyIcon(this.components);
            this.con_Gosterge = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gösterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.çıkışToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Ana = new System.Windows.Forms.Panel();
            this.panel_ekle = new System.Windows.Forms.Panel();
            this.btn_ekle = new System.Windows.Forms.Button();
            this.pic_FilmResim = new System.Windows.Forms.PictureBox();
            this.txt_IMDBLink = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_IMDBLink = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txt_filmIsmi = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txt_filmYonetmen = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txt_filmYili = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txt_filmPuani = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txt_filmKonu = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_filmTur = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dg_arama = new System.Windows.Forms.DataGridView();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_AcEkle = new System.Windows.Forms.Button();
            this.btn_AcGoruntule = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txt_Yorumum = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txt_Puanim = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_Guncelle = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.txt_arama = new System.Windows.Forms.TextBox();
            this.cmb_siralama = new System.Windows.Forms.ComboBox();
            this.chk_IzlenmeDurum = new System.Windows.Forms.CheckBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.txt_filmSenarist = new System.Windows.Forms.TextBox();
            this.lbl_Oyuncu = new System.Windows.Forms.Label();
            this.panel_Gor = new System.Windows.Forms.Panel();
            this.lbl_filmAdi = new System.Windows.Forms.Label();
            this.pic_Sergile = new System.Windows.Forms.PictureBox();
            this.lbl_imdbPuan = new System.Windows.Forms.Label();
            this.lbl_yapimYili = new System.Windows.Forms.Label();
            this.lbl_gosterTur = new System.Windows.Forms.Label();
            this.lbl_Konu = new System.Windows.Forms.Label();
            this.lbl_Yonetmen = new System.Windows.Forms.Label();
            this.lbl_filmSenarist = new System.Windows.Forms.Label();
            this.lbl_Yorumum = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.btn_DuzenlemeyiAc = new System.Windows.Forms.Button();
            this.lbl_bosEkran = new System.Windows.Forms.Label();
            this.lbl_Izlenme = new System.Windows.Forms.Label();
            this.btn_IzlenmeDegistir = new System.Windows.Forms.Button();
            this.lbl_gosterOyuncular = new System.Windows.Forms.Label();
            this.cmb_turSec = new System.Windows.Forms.ComboBox();
            this.btn_filmiKaldir = new System.Windows.Forms.Button();
            this.lbl_sonucSay = new System.Windows.Forms.Label();
            this.btn_diziListele = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.btn_secenekler = new System.Windows.Forms.Button();
            this.panel_ayarlar = new System.Windows.Forms.Panel();
            this.btn_ImdbPuanGuncelle = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbl_sezon = new System.Windows.Forms.Label();
            this.cmb_sezonSec = new System.Windows.Forms.ComboBox();
            this.dg_diziSezon = new System.Windows.Forms.DataGridView();
            this.btn_sezonIzlendi = new System.Windows.Forms.Button();
            this.con_BolumAyar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.izlenmeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_BolumEkle = new System.Windows.Forms.Button();
            this.kaldırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Izle = new System.Windows.Forms.Button();
            this.ipucu = new System.Windows.Forms.ToolTip(this.components);
            this.lbl_filmSure = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Yedekle = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_temaSec = new System.Windows.Forms.ComboBox();
            this.txt_editablePuanim = new System.Windows.Forms.TextBox();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl_YedekKlasor = new System.Windows.Forms.Label();
            this.dosyaSec = new System.Windows.Forms.FolderBrowserDialog();
            this.label10 = new System.Windows.Forms.Label();
            this.lbl_IzlemeKlasor = new System.Windows.Forms.Label();
            this.lbl_IzlemeKlasor2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lbl_Sonuc = new System.Windows.Forms.Label();
            this.btn_Hakkinda = new System.Windows.Forms.Button();
            this.cmb_Baslangic = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_sezonGuncelle = new System.Windows.Forms.Button();
            this.con_filmAyar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_sayfaIleri = new System.Windows.Forms.Button();
            this.btn_sayfaGeri = new System.Windows.Forms.Button();
            this.filmAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filmID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.kayanYazi = new System.Windows.Forms.Timer(this.components);
            this.btn_Geri = new System.Windows.Forms.Button();
            this.ıMDBSayfasıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.ıMDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.araToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.geçiciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label13 = new System.Windows.Forms.Label();
            this.aramaYap = new System.ComponentModel.BackgroundWorker();
            this.btn_resimKapa = new System.Windows.Forms.Button();
            this.tekrarİzlenecekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_sezonEkle = new System.Windows.Forms.Button();
            this.con_Gosterge.SuspendLayout();
            this.con_BolumAyar.SuspendLayout();
            this.con_filmAyar.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel_Ana.SuspendLayout();
            this.panel_Gor.SuspendLayout();
            this.panel_ekle.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel_ayarlar.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_arama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_diziSezon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_FilmResim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Sergile)).BeginInit();
            this.SuspendLayout();
            // 
            // ntf_AltSimge
            // 
            this.ntf_AltSimge.ContextMenuStrip = this.con_Gosterge;
            this.ntf_AltSimge.Icon = System.Drawing.SystemIcons.Application;
            this.ntf_AltSimge.Text = "TY Movie Project";
            this.ntf_AltSimge.Visible = true;
            this.ntf_AltSimge.DoubleClick += new System.EventHandler(this.ntf_AltSimge_DoubleClick);
            // 
            // con_Gosterge
            // 
            this.con_Gosterge.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gösterToolStripMenuItem,
            this.çıkışToolStripMenuItem});
            this.con_Gosterge.Name = "con_Gosterge";
            this.con_Gosterge.Size = new System.Drawing.Size(180, 48);
            // 
            // gösterToolStripMenuItem
            // 
            this.gösterToolStripMenuItem.Name = "gösterToolStripMenuItem";
            this.gösterToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.gösterToolStripMenuItem.Text = "Göster";
            this.gösterToolStripMenuItem.Click += new System.EventHandler(this.gösterToolStripMenuItem_Click);
            // 
            // çıkışToolStripMenuItem
            // 
            this.çıkışToolStripMenuItem.Name = "çıkışToolStripMenuItem";
            this.çıkışToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.çıkışToolStripMenuItem.Text = "Çıkış";
            this.çıkışToolStripMenuItem.Click += new System.EventHandler(this.çıkışToolStripMenuItem_Click);
            // 
            // con_BolumAyar
            // 
            this.con_BolumAyar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.izlenmeToolStripMenuItem,
            this.detayToolStripMenuItem,
            this.ıMDBSayfasıToolStripMenuItem,
            this.araToolStripMenuItem,
            this.geçiciToolStripMenuItem,
            this.kaldırToolStripMenuItem});
            this.con_BolumAyar.Name = "con_BolumAyar";
            this.con_BolumAyar.Size = new System.Drawing.Size(180, 136);
            this.con_BolumAyar.Opening += new System.ComponentModel.CancelEventHandler(this.con_BolumAyar_Opening);
            // 
            // izlenmeToolStripMenuItem
            // 
            this.izlenmeToolStripMenuItem.Name = "izlenmeToolStripMenuItem";
            this.izlenmeToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.izlenmeToolStripMenuItem.Text = "İzlendi / İzlenmedi";
            this.izlenmeToolStripMenuItem.Click += new System.EventHandler(this.izlenmeToolStripMenuItem_Click);
            // 
            // detayToolStripMenuItem
            // 
            this.detayToolStripMenuItem.Name = "detayToolStripMenuItem";
            this.detayToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.detayToolStripMenuItem.Text = "Detay";
            this.detayToolStripMenuItem.Click += new System.EventHandler(this.detayToolStripMenuItem_Click);
            // 
            // ıMDBSayfasıToolStripMenuItem
            // 
            this.ıMDBSayfasıToolStripMenuItem.Name = "ıMDBSayfasıToolStripMenuItem";
            this.ıMDBSayfasıToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ıMDBSayfasıToolStripMenuItem.Text = "IMDb Sayfası";
            this.ıMDBSayfasıToolStripMenuItem.Click += new System.EventHandler(this.ıMDBSayfasıToolStripMenuItem_Click);
            // 
            // araToolStripMenuItem
            // 
            this.araToolStripMenuItem.Name = "araToolStripMenuItem";
            this.araToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.araToolStripMenuItem.Text = "Torrent Ara (S)";
            this.araToolStripMenuItem.Click += new System.EventHandler(this.araToolStripMenuItem_Click);
            // 
            // geçiciToolStripMenuItem
            // 
            this.geçiciToolStripMenuItem.Name = "geçiciToolStripMenuItem";
            this.geçiciToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.geçiciToolStripMenuItem.Text = "Çevrimiçi İzle";
            this.geçiciToolStripMenuItem.Click += new System.EventHandler(this.geçiciToolStripMenuItem_Click);
            // 
            // kaldırToolStripMenuItem
            // 
            this.kaldırToolStripMenuItem.Name = "kaldırToolStripMenuItem";
            this.kaldırToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.kaldırToolStripMenuItem.Text = "Kaldır";
            this.kaldırToolStripMenuItem.Click += new System.EventHandler(this.kaldırToolStripMenuItem_Click);
            // 
            // con_filmAyar
            // 
            this.con_filmAyar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.ıMDBToolStripMenuItem,
            this.tekrarİzlenecekToolStripMenuItem,
            this.toolStripMenuItem3});
            this.con_filmAyar.Name = "con_filmAyar";
            this.con_filmAyar.Size = new System.Drawing.Size(180, 92);
            this.con_filmAyar.Opened += new System.EventHandler(this.con_filmAyar_Opened);
            this.con_filmAyar.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.con_filmAyar_Closed);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItem2.Text = "Detaylar";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // ıMDBToolStripMenuItem
            // 
            this.ıMDBToolStripMenuItem.Name = "ıMDBToolStripMenuItem";
            this.ıMDBToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ıMDBToolStripMenuItem.Text = "IMDb Sayfası";
            this.ıMDBToolStripMenuItem.Click += new System.EventHandler(this.ıMDBToolStripMenuItem_Click);
            // 
            // tekrarİzlenecekToolStripMenuItem
            // 
            this.tekrarİzlenecekToolStripMenuItem.Name = "tekrarİzlenecekToolStripMenuItem";
            this.tekrarİzlenecekToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.tekrarİzlenecekToolStripMenuItem.Text = "Tekrar İzlenecek";
            this.tekrarİzlenecekToolStripMenuItem.Click += new System.EventHandler(this.tekrarİzlenecekToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItem3.Text = "Kaldır";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.btn_Kapat);
            this.panel11.Controls.Add(this.btn_AltSimge);
            this.panel11.Controls.Add(this.button2);
            this.panel11.Controls.Add(this.lbl_sonucSay);
            this.panel11.Controls.Add(this.cmb_turSec);
            this.panel11.Controls.Add(this.cmb_siralama);
            this.panel11.Controls.Add(this.panel9);
            this.panel11.Controls.Add(this.btn_Geri);
            this.panel11.Controls.Add(this.btn_secenekler);
            this.panel11.Controls.Add(this.btn_AcEkle);
            this.panel11.Controls.Add(this.btn_diziListele);
            this.panel11.Controls.Add(this.btn_AcGoruntule);
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1100, 46);
            this.panel11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel11_MouseDown);
            // 
            // btn_AcGoruntule
            // 
            this.btn_AcGoruntule.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.btn_AcGoruntule.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AcGoruntule.ForeColor = System.Drawing.Color.Snow;
            this.btn_AcGoruntule.Location = new System.Drawing.Point(6, 6);
            this.btn_AcGoruntule.Name = "btn_AcGoruntule";
            this.btn_AcGoruntule.Size = new System.Drawing.Size(88, 34);
            this.btn_AcGoruntule.TabIndex = 0;
            this.btn_AcGoruntule.Text = "FİLMLER";
            this.btn_AcGoruntule.UseVisualStyleBackColor = false;
            this.btn_AcGoruntule.Click += new System.EventHandler(this.btn_AcGoruntule_Click);
            // 
            // btn_diziListele
            // 
            this.btn_diziListele.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.btn_diziListele.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_diziListele.ForeColor = System.Drawing.Color.Snow;
            this.btn_diziListele.Location = new System.Drawing.Point(96, 6);
            this.btn_diziListele.Name = "btn_diziListele";
            this.btn_diziListele.Size = new System.Drawing.Size(88, 34);
            this.btn_diziListele.TabIndex = 1;
            this.btn_diziListele.Text = "DİZİLER";
            this.btn_diziListele.UseVisualStyleBackColor = false;
            this.btn_diziListele.Click += new System.EventHandler(this.btn_diziListele_Click);
            // 
            // btn_AcEkle
            // 
            this.btn_AcEkle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.btn_AcEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AcEkle.ForeColor = System.Drawing.Color.Snow;
            this.btn_AcEkle.Location = new System.Drawing.Point(186, 6);
            this.btn_AcEkle.Name = "btn_AcEkle";
            this.btn_AcEkle.Size = new System.Drawing.Size(70, 34);
            this.btn_AcEkle.TabIndex = 2;
            this.btn_AcEkle.Text = "EKLE";
            this.btn_AcEkle.UseVisualStyleBackColor = false;
            this.btn_AcEkle.Click += new System.EventHandler(this.btn_AcEkle_Click);
            // 
            // btn_secenekler
            // 
            this.btn_secenekler.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.btn_secenekler.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_secenekler.ForeColor = System.Drawing.Color.Snow;
            this.btn_secenekler.Location = new System.Drawing.Point(258, 6);
            this.btn_secenekler.Name = "btn_secenekler";
            this.btn_secenekler.Size = new System.Drawing.Size(92, 34);
            this.btn_secenekler.TabIndex = 3;
            this.btn_secenekler.Text = "AYARLAR";
            this.btn_secenekler.UseVisualStyleBackColor = false;
            this.btn_secenekler.Click += new System.EventHandler(this.btn_secenekler_Click);
            // 
            // btn_Geri
            // 
            this.btn_Geri.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.btn_Geri.Enabled = false;
            this.btn_Geri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Geri.ForeColor = System.Drawing.Color.Snow;
            this.btn_Geri.Location = new System.Drawing.Point(356, 10);
            this.btn_Geri.Name = "btn_Geri";
            this.btn_Geri.Size = new System.Drawing.Size(30, 26);
            this.btn_Geri.TabIndex = 4;
            this.btn_Geri.Text = "◄";
            this.btn_Geri.UseVisualStyleBackColor = false;
            this.btn_Geri.Click += new System.EventHandler(this.btn_Geri_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.txt_arama);
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.panel9.Location = new System.Drawing.Point(392, 10);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(190, 26);
            // 
            // txt_arama
            // 
            this.txt_arama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.txt_arama.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_arama.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_arama.ForeColor = System.Drawing.Color.Snow;
            this.txt_arama.Location = new System.Drawing.Point(6, 4);
            this.txt_arama.Name = "txt_arama";
            this.txt_arama.Size = new System.Drawing.Size(178, 18);
            this.txt_arama.TabIndex = 5;
            this.txt_arama.TextChanged += new System.EventHandler(this.txt_arama_TextChanged);
            // 
            // cmb_siralama
            // 
            this.cmb_siralama.Items.AddRange(new object[] {
            "İsme Göre",
            "Puanıma Göre",
            "IMDb Puanına Göre",
            "Son İzlenenler",
            "İlk İzlenenler",
            "En Yeniler",
            "En Eskiler",
            "İzlenmeyenler",
            "İzlenenler",
            "Tekrar İzlenecekler"});
            this.cmb_siralama.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_siralama.FormattingEnabled = true;
            this.cmb_siralama.Location = new System.Drawing.Point(590, 12);
            this.cmb_siralama.Name = "cmb_siralama";
            this.cmb_siralama.Size = new System.Drawing.Size(150, 21);
            this.cmb_siralama.TabIndex = 6;
            this.cmb_siralama.SelectedIndexChanged += new System.EventHandler(this.cmb_siralama_SelectedIndexChanged);
            // 
            // cmb_turSec
            // 
            this.cmb_turSec.Items.AddRange(new object[] {
            "Tüm Türler",
            "Aksiyon",
            "Macera",
            "Animasyon",
            "Biyografi",
            "Komedi",
            "Suç",
            "Belgesel",
            "Drama",
            "Aile",
            "Fantastik",
            "Kara Film",
            "Tarih",
            "Korku",
            "Müzik",
            "Müzikal",
            "Gizem",
            "Romantik",
            "Bilim Kurgu",
            "Spor",
            "Gerilim",
            "Savaş",
            "Western"});
            this.cmb_turSec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_turSec.FormattingEnabled = true;
            this.cmb_turSec.Location = new System.Drawing.Point(746, 12);
            this.cmb_turSec.Name = "cmb_turSec";
            this.cmb_turSec.Size = new System.Drawing.Size(120, 21);
            this.cmb_turSec.TabIndex = 7;
            this.cmb_turSec.SelectedIndexChanged += new System.EventHandler(this.cmb_turSec_SelectedIndexChanged);
            // 
            // lbl_sonucSay
            // 
            this.lbl_sonucSay.AutoSize = true;
            this.lbl_sonucSay.ForeColor = System.Drawing.Color.Snow;
            this.lbl_sonucSay.Location = new System.Drawing.Point(874, 14);
            this.lbl_sonucSay.Name = "lbl_sonucSay";
            this.lbl_sonucSay.Text = "0 SONUÇ";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.Snow;
            this.button2.Location = new System.Drawing.Point(990, 10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(34, 26);
            this.button2.TabIndex = 8;
            this.button2.Text = "⚑";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btn_AltSimge
            // 
            this.btn_AltSimge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.btn_AltSimge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AltSimge.ForeColor = System.Drawing.Color.Snow;
            this.btn_AltSimge.Location = new System.Drawing.Point(1026, 6);
            this.btn_AltSimge.Name = "btn_AltSimge";
            this.btn_AltSimge.Size = new System.Drawing.Size(34, 34);
            this.btn_AltSimge.TabIndex = 9;
            this.btn_AltSimge.Text = "_";
            this.btn_AltSimge.UseVisualStyleBackColor = false;
            this.btn_AltSimge.Click += new System.EventHandler(this.btn_AltSimge_Click);
            // 
            // btn_Kapat
            // 
            this.btn_Kapat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.btn_Kapat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Kapat.ForeColor = System.Drawing.Color.Snow;
            this.btn_Kapat.Location = new System.Drawing.Point(1062, 6);
            this.btn_Kapat.Name = "btn_Kapat";
            this.btn_Kapat.Size = new System.Drawing.Size(34, 34);
            this.btn_Kapat.TabIndex = 10;
            this.btn_Kapat.Text = "X";
            this.btn_Kapat.UseVisualStyleBackColor = false;
            this.btn_Kapat.Click += new System.EventHandler(this.btn_Kapat_Click);
            // 
            // panel_Ana
            // 
            this.panel_Ana.Controls.Add(this.lbl_bosEkran);
            this.panel_Ana.AutoScroll = true;
            this.panel_Ana.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(23)))), ((int)(((byte)(26)))));
            this.panel_Ana.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Ana.Location = new System.Drawing.Point(0, 46);
            this.panel_Ana.Name = "panel_Ana";
            this.panel_Ana.Size = new System.Drawing.Size(1100, 694);
            this.panel_Ana.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Ana_MouseDown);
            this.panel_Ana.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Ana_MouseMove);
            // 
            // lbl_bosEkran
            // 
            this.lbl_bosEkran.AutoSize = true;
            this.lbl_bosEkran.Font = new System.Drawing.Font("Segoe UI", 48F);
            this.lbl_bosEkran.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.lbl_bosEkran.Location = new System.Drawing.Point(330, 250);
            this.lbl_bosEkran.Name = "lbl_bosEkran";
            this.lbl_bosEkran.Text = "Liste Boş";
            this.lbl_bosEkran.Visible = false;
            // 
            // panel_Gor
            // 
            this.panel_Gor.Controls.Add(this.dg_diziSezon);
            this.panel_Gor.Controls.Add(this.btn_sezonGuncelle);
            this.panel_Gor.Controls.Add(this.btn_sezonEkle);
            this.panel_Gor.Controls.Add(this.btn_sezonIzlendi);
            this.panel_Gor.Controls.Add(this.cmb_sezonSec);
            this.panel_Gor.Controls.Add(this.lbl_sezon);
            this.panel_Gor.Controls.Add(this.btn_resimKapa);
            this.panel_Gor.Controls.Add(this.btn_BolumEkle);
            this.panel_Gor.Controls.Add(this.btn_filmiKaldir);
            this.panel_Gor.Controls.Add(this.btn_DuzenlemeyiAc);
            this.panel_Gor.Controls.Add(this.btn_IzlenmeDegistir);
            this.panel_Gor.Controls.Add(this.btn_Izle);
            this.panel_Gor.Controls.Add(this.lbl_filmSure);
            this.panel_Gor.Controls.Add(this.lbl_Yorumum);
            this.panel_Gor.Controls.Add(this.lbl_Konu);
            this.panel_Gor.Controls.Add(this.lbl_gosterTur);
            this.panel_Gor.Controls.Add(this.lbl_filmSenarist);
            this.panel_Gor.Controls.Add(this.lbl_Yonetmen);
            this.panel_Gor.Controls.Add(this.txt_editablePuanim);
            this.panel_Gor.Controls.Add(this.lbl_imdbPuan);
            this.panel_Gor.Controls.Add(this.lbl_yapimYili);
            this.panel_Gor.Controls.Add(this.lbl_Izlenme);
            this.panel_Gor.Controls.Add(this.lbl_filmAdi);
            this.panel_Gor.Controls.Add(this.pic_Sergile);
            this.panel_Gor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(23)))), ((int)(((byte)(26)))));
            this.panel_Gor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Gor.Location = new System.Drawing.Point(0, 46);
            this.panel_Gor.Name = "panel_Gor";
            this.panel_Gor.Size = new System.Drawing.Size(1100, 694);
            this.panel_Gor.Visible = false;
            this.panel_Gor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Gor_MouseDown);
            this.panel_Gor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Gor_MouseMove);
            // 
            // pic_Sergile
            // 
            this.pic_Sergile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_Sergile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_Sergile.Location = new System.Drawing.Point(22, 20);
            this.pic_Sergile.Name = "pic_Sergile";
            this.pic_Sergile.Size = new System.Drawing.Size(250, 370);
            this.pic_Sergile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_Sergile.TabStop = false;
            this.pic_Sergile.Click += new System.EventHandler(this.pic_Sergile_Click);
            // 
            // lbl_filmAdi
            // 
            this.lbl_filmAdi.AutoSize = true;
            this.lbl_filmAdi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_filmAdi.Font = new System.Drawing.Font("Segoe UI", 26F);
            this.lbl_filmAdi.ForeColor = System.Drawing.Color.Snow;
            this.lbl_filmAdi.Location = new System.Drawing.Point(280, 61);
            this.lbl_filmAdi.Name = "lbl_filmAdi";
            this.lbl_filmAdi.Text = "Film Adı";
            this.lbl_filmAdi.Click += new System.EventHandler(this.lbl_filmAdi_Click);
            this.lbl_filmAdi.MouseEnter += new System.EventHandler(this.lbl_filmAdi_MouseEnter);
            this.lbl_filmAdi.MouseLeave += new System.EventHandler(this.lbl_filmAdi_MouseLeave);
            // 
            // lbl_Izlenme
            // 
            this.lbl_Izlenme.AutoSize = true;
            this.lbl_Izlenme.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Izlenme.Font = new System.Drawing.Font("Segoe UI", 26F);
            this.lbl_Izlenme.ForeColor = System.Drawing.Color.Red;
            this.lbl_Izlenme.Location = new System.Drawing.Point(480, 61);
            this.lbl_Izlenme.Name = "lbl_Izlenme";
            this.lbl_Izlenme.Text = "";
            this.lbl_Izlenme.Click += new System.EventHandler(this.lbl_Izlenme_Click);
            this.lbl_Izlenme.TextChanged += new System.EventHandler(this.lbl_Izlenme_TextChanged);
            // 
            // lbl_yapimYili
            // 
            this.lbl_yapimYili.AutoSize = true;
            this.lbl_yapimYili.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_yapimYili.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lbl_yapimYili.ForeColor = System.Drawing.Color.Snow;
            this.lbl_yapimYili.Location = new System.Drawing.Point(287, 109);
            this.lbl_yapimYili.Name = "lbl_yapimYili";
            this.lbl_yapimYili.Text = "Yıl";
            this.lbl_yapimYili.Click += new System.EventHandler(this.lbl_yapimYili_Click);
            this.lbl_yapimYili.MouseEnter += new System.EventHandler(this.lbl_yapimYili_MouseEnter);
            this.lbl_yapimYili.MouseLeave += new System.EventHandler(this.lbl_yapimYili_MouseLeave);
            // 
            // lbl_imdbPuan
            // 
            this.lbl_imdbPuan.AutoSize = true;
            this.lbl_imdbPuan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_imdbPuan.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lbl_imdbPuan.ForeColor = System.Drawing.Color.Gold;
            this.lbl_imdbPuan.Location = new System.Drawing.Point(340, 109);
            this.lbl_imdbPuan.Name = "lbl_imdbPuan";
            this.lbl_imdbPuan.Text = "0.0";
            this.lbl_imdbPuan.TextChanged += new System.EventHandler(this.lbl_imdbPuan_TextChanged);
            this.lbl_imdbPuan.Click += new System.EventHandler(this.lbl_imdbPuan_Click);
            // 
            // txt_editablePuanim
            // 
            this.txt_editablePuanim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(23)))), ((int)(((byte)(26)))));
            this.txt_editablePuanim.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_editablePuanim.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txt_editablePuanim.ForeColor = System.Drawing.Color.Turquoise;
            this.txt_editablePuanim.Location = new System.Drawing.Point(380, 109);
            this.txt_editablePuanim.MaxLength = 3;
            this.txt_editablePuanim.Name = "txt_editablePuanim";
            this.txt_editablePuanim.ReadOnly = true;
            this.txt_editablePuanim.Size = new System.Drawing.Size(40, 22);
            this.txt_editablePuanim.TabIndex = 11;
            this.txt_editablePuanim.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_editablePuanim_MouseClick);
            this.txt_editablePuanim.TextChanged += new System.EventHandler(this.txt_editablePuanim_TextChanged);
            this.txt_editablePuanim.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_editablePuanim_KeyDown);
            this.txt_editablePuanim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_editablePuanim_KeyPress);
            // 
            // lbl_Yonetmen
            // 
            this.lbl_Yonetmen.AutoSize = true;
            this.lbl_Yonetmen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Yonetmen.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lbl_Yonetmen.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_Yonetmen.Location = new System.Drawing.Point(425, 109);
            this.lbl_Yonetmen.Name = "lbl_Yonetmen";
            this.lbl_Yonetmen.Text = "Yönetmen";
            this.lbl_Yonetmen.TextChanged += new System.EventHandler(this.lbl_Yonetmen_TextChanged);
            this.lbl_Yonetmen.Click += new System.EventHandler(this.lbl_Yonetmen_Click);
            this.lbl_Yonetmen.MouseEnter += new System.EventHandler(this.lbl_Yonetmen_MouseEnter);
            this.lbl_Yonetmen.MouseLeave += new System.EventHandler(this.lbl_Yonetmen_MouseLeave);
            // 
            // lbl_filmSenarist
            // 
            this.lbl_filmSenarist.AutoSize = true;
            this.lbl_filmSenarist.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lbl_filmSenarist.ForeColor = System.Drawing.Color.Silver;
            this.lbl_filmSenarist.Location = new System.Drawing.Point(520, 109);
            this.lbl_filmSenarist.Name = "lbl_filmSenarist";
            this.lbl_filmSenarist.Text = "Senarist";
            this.lbl_filmSenarist.TextChanged += new System.EventHandler(this.lbl_filmSenarist_TextChanged);
            // 
            // lbl_gosterTur
            // 
            this.lbl_gosterTur.AutoSize = true;
            this.lbl_gosterTur.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lbl_gosterTur.ForeColor = System.Drawing.Color.Silver;
            this.lbl_gosterTur.Location = new System.Drawing.Point(620, 109);
            this.lbl_gosterTur.Name = "lbl_gosterTur";
            this.lbl_gosterTur.Text = "";
            this.lbl_gosterTur.Visible = false;
            this.lbl_gosterTur.TextChanged += new System.EventHandler(this.lbl_gosterTur_TextChanged);
            // 
            // lbl_Konu
            // 
            this.lbl_Konu.AutoSize = true;
            this.lbl_Konu.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.lbl_Konu.ForeColor = System.Drawing.Color.Snow;
            this.lbl_Konu.Location = new System.Drawing.Point(287, 175);
            this.lbl_Konu.MaximumSize = new System.Drawing.Size(780, 0);
            this.lbl_Konu.Name = "lbl_Konu";
            this.lbl_Konu.Text = "";
            // 
            // lbl_Yorumum
            // 
            this.lbl_Yorumum.AutoSize = true;
            this.lbl_Yorumum.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Italic);
            this.lbl_Yorumum.ForeColor = System.Drawing.Color.Turquoise;
            this.lbl_Yorumum.Location = new System.Drawing.Point(287, 215);
            this.lbl_Yorumum.MaximumSize = new System.Drawing.Size(780, 0);
            this.lbl_Yorumum.Name = "lbl_Yorumum";
            this.lbl_Yorumum.Text = "";
            this.lbl_Yorumum.TextChanged += new System.EventHandler(this.lbl_Yorumum_TextChanged);
            // 
            // lbl_filmSure
            // 
            this.lbl_filmSure.AutoSize = true;
            this.lbl_filmSure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_filmSure.ForeColor = System.Drawing.Color.Silver;
            this.lbl_filmSure.Location = new System.Drawing.Point(22, 398);
            this.lbl_filmSure.Name = "lbl_filmSure";
            this.lbl_filmSure.Text = "Süre";
            this.lbl_filmSure.Click += new System.EventHandler(this.lbl_filmSure_Click);
            // 
            // btn_Izle
            // 
            this.btn_Izle.BackColor = System.Drawing.Color.DarkGreen;
            this.btn_Izle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Izle.ForeColor = System.Drawing.Color.Snow;
            this.btn_Izle.Location = new System.Drawing.Point(22, 428);
            this.btn_Izle.Name = "btn_Izle";
            this.btn_Izle.Size = new System.Drawing.Size(250, 34);
            this.btn_Izle.TabIndex = 12;
            this.btn_Izle.Text = "İZLE";
            this.btn_Izle.UseVisualStyleBackColor = false;
            this.btn_Izle.Click += new System.EventHandler(this.btn_Izle_Click);
            // 
            // btn_IzlenmeDegistir
            // 
            this.btn_IzlenmeDegistir.BackColor = System.Drawing.Color.ForestGreen;
            this.btn_IzlenmeDegistir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_IzlenmeDegistir.ForeColor = System.Drawing.Color.Snow;
            this.btn_IzlenmeDegistir.Location = new System.Drawing.Point(22, 468);
            this.btn_IzlenmeDegistir.Name = "btn_IzlenmeDegistir";
            this.btn_IzlenmeDegistir.Size = new System.Drawing.Size(250, 30);
            this.btn_IzlenmeDegistir.TabIndex = 13;
            this.btn_IzlenmeDegistir.Text = "İzlendi Olarak İşaretle";
            this.btn_IzlenmeDegistir.UseVisualStyleBackColor = false;
            this.btn_IzlenmeDegistir.Click += new System.EventHandler(this.btn_IzlenmeDegistir_Click);
            // 
            // btn_DuzenlemeyiAc
            // 
            this.btn_DuzenlemeyiAc.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btn_DuzenlemeyiAc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DuzenlemeyiAc.ForeColor = System.Drawing.Color.Snow;
            this.btn_DuzenlemeyiAc.Location = new System.Drawing.Point(22, 504);
            this.btn_DuzenlemeyiAc.Name = "btn_DuzenlemeyiAc";
            this.btn_DuzenlemeyiAc.Size = new System.Drawing.Size(122, 30);
            this.btn_DuzenlemeyiAc.TabIndex = 14;
            this.btn_DuzenlemeyiAc.Text = "Düzenle";
            this.btn_DuzenlemeyiAc.UseVisualStyleBackColor = false;
            this.btn_DuzenlemeyiAc.Click += new System.EventHandler(this.btn_DuzenlemeyiAc_Click);
            // 
            // btn_filmiKaldir
            // 
            this.btn_filmiKaldir.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btn_filmiKaldir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_filmiKaldir.ForeColor = System.Drawing.Color.Snow;
            this.btn_filmiKaldir.Location = new System.Drawing.Point(150, 504);
            this.btn_filmiKaldir.Name = "btn_filmiKaldir";
            this.btn_filmiKaldir.Size = new System.Drawing.Size(122, 30);
            this.btn_filmiKaldir.TabIndex = 15;
            this.btn_filmiKaldir.Text = "Filmi Kaldır";
            this.btn_filmiKaldir.UseVisualStyleBackColor = false;
            this.btn_filmiKaldir.Click += new System.EventHandler(this.btn_filmiKaldir_Click);
            // 
            // btn_BolumEkle
            // 
            this.btn_BolumEkle.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btn_BolumEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_BolumEkle.ForeColor = System.Drawing.Color.Snow;
            this.btn_BolumEkle.Location = new System.Drawing.Point(22, 540);
            this.btn_BolumEkle.Name = "btn_BolumEkle";
            this.btn_BolumEkle.Size = new System.Drawing.Size(250, 30);
            this.btn_BolumEkle.TabIndex = 16;
            this.btn_BolumEkle.Text = "Bölüm Ekle";
            this.btn_BolumEkle.UseVisualStyleBackColor = false;
            this.btn_BolumEkle.Visible = false;
            this.btn_BolumEkle.Click += new System.EventHandler(this.btn_BolumEkle_Click);
            // 
            // btn_resimKapa
            // 
            this.btn_resimKapa.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btn_resimKapa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_resimKapa.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btn_resimKapa.ForeColor = System.Drawing.Color.Snow;
            this.btn_resimKapa.Location = new System.Drawing.Point(1040, 8);
            this.btn_resimKapa.Name = "btn_resimKapa";
            this.btn_resimKapa.Size = new System.Drawing.Size(50, 24);
            this.btn_resimKapa.TabIndex = 17;
            this.btn_resimKapa.Text = "Resim";
            this.btn_resimKapa.UseVisualStyleBackColor = false;
            this.btn_resimKapa.Click += new System.EventHandler(this.btn_resimKapa_Click);
            // 
            // lbl_sezon
            // 
            this.lbl_sezon.AutoSize = true;
            this.lbl_sezon.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.lbl_sezon.ForeColor = System.Drawing.Color.Snow;
            this.lbl_sezon.Location = new System.Drawing.Point(287, 333);
            this.lbl_sezon.Name = "lbl_sezon";
            this.lbl_sezon.Text = "Sezon:";
            this.lbl_sezon.Visible = false;
            // 
            // cmb_sezonSec
            // 
            this.cmb_sezonSec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_sezonSec.FormattingEnabled = true;
            this.cmb_sezonSec.Location = new System.Drawing.Point(350, 331);
            this.cmb_sezonSec.Name = "cmb_sezonSec";
            this.cmb_sezonSec.Size = new System.Drawing.Size(60, 21);
            this.cmb_sezonSec.TabIndex = 18;
            this.cmb_sezonSec.Visible = false;
            this.cmb_sezonSec.SelectedIndexChanged += new System.EventHandler(this.cmb_sezonSec_SelectedIndexChanged);
            // 
            // btn_sezonIzlendi
            // 
            this.btn_sezonIzlendi.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btn_sezonIzlendi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sezonIzlendi.ForeColor = System.Drawing.Color.Snow;
            this.btn_sezonIzlendi.Location = new System.Drawing.Point(420, 328);
            this.btn_sezonIzlendi.Name = "btn_sezonIzlendi";
            this.btn_sezonIzlendi.Size = new System.Drawing.Size(140, 28);
            this.btn_sezonIzlendi.TabIndex = 19;
            this.btn_sezonIzlendi.Text = "Sezonu İzledim";
            this.btn_sezonIzlendi.UseVisualStyleBackColor = false;
            this.btn_sezonIzlendi.Visible = false;
            this.btn_sezonIzlendi.Click += new System.EventHandler(this.btn_sezonIzlendi_Click);
            // 
            // btn_sezonEkle
            // 
            this.btn_sezonEkle.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btn_sezonEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sezonEkle.ForeColor = System.Drawing.Color.Snow;
            this.btn_sezonEkle.Location = new System.Drawing.Point(566, 328);
            this.btn_sezonEkle.Name = "btn_sezonEkle";
            this.btn_sezonEkle.Size = new System.Drawing.Size(120, 28);
            this.btn_sezonEkle.TabIndex = 20;
            this.btn_sezonEkle.Text = "Sezon Ekle";
            this.btn_sezonEkle.UseVisualStyleBackColor = false;
            this.btn_sezonEkle.Visible = false;
            this.btn_sezonEkle.Click += new System.EventHandler(this.btn_sezonEkle_Click);
            // 
            // btn_sezonGuncelle
            // 
            this.btn_sezonGuncelle.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.btn_sezonGuncelle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sezonGuncelle.ForeColor = System.Drawing.Color.Snow;
            this.btn_sezonGuncelle.Location = new System.Drawing.Point(692, 328);
            this.btn_sezonGuncelle.Name = "btn_sezonGuncelle";
            this.btn_sezonGuncelle.Size = new System.Drawing.Size(140, 28);
            this.btn_sezonGuncelle.TabIndex = 21;
            this.btn_sezonGuncelle.Text = "Sezonu Güncelle";
            this.btn_sezonGuncelle.UseVisualStyleBackColor = false;
            this.btn_sezonGuncelle.Visible = false;
            this.btn_sezonGuncelle.Click += new System.EventHandler(this.btn_sezonGuncelle_Click);
            // 
            // dg_diziSezon
            // 
            this.dg_diziSezon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column4,
            this.Column2,
            this.Column3,
            this.Column6,
            this.Column5,
            this.Column7,
            this.Column8});
            this.dg_diziSezon.AllowUserToAddRows = false;
            this.dg_diziSezon.AllowUserToDeleteRows = false;
            this.dg_diziSezon.AllowUserToResizeRows = false;
            this.dg_diziSezon.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(23)))), ((int)(((byte)(26)))));
            this.dg_diziSezon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg_diziSezon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_diziSezon.ContextMenuStrip = this.con_BolumAyar;
            this.dg_diziSezon.Location = new System.Drawing.Point(287, 362);
            this.dg_diziSezon.MultiSelect = false;
            this.dg_diziSezon.Name = "dg_diziSezon";
            this.dg_diziSezon.RowHeadersVisible = false;
            this.dg_diziSezon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_diziSezon.Size = new System.Drawing.Size(790, 310);
            this.dg_diziSezon.TabIndex = 22;
            this.dg_diziSezon.Visible = false;
            this.dg_diziSezon.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_diziSezon_CellValueChanged);
            this.dg_diziSezon.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_diziSezon_CellDoubleClick);
            this.dg_diziSezon.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_diziSezon_CellEndEdit);
            this.dg_diziSezon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_diziSezon_MouseDown);
            this.dg_diziSezon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_diziSezon_KeyDown);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "İzlendi";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 50;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "No";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 40;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Bölüm Adı";
            this.Column2.Name = "Column2";
            this.Column2.Width = 230;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "IMDb";
            this.Column3.Name = "Column3";
            this.Column3.Width = 50;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Puanım";
            this.Column6.Name = "Column6";
            this.Column6.Width = 55;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Yayın Tarihi";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 110;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "IMDb ID";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 85;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Yorumum";
            this.Column8.Name = "Column8";
            this.Column8.Width = 150;
            // 
            // panel_ekle
            // 
            this.panel_ekle.Controls.Add(this.lbl_gosterOyuncular);
            this.panel_ekle.Controls.Add(this.webBrowser1);
            this.panel_ekle.Controls.Add(this.btn_sayfaIleri);
            this.panel_ekle.Controls.Add(this.btn_sayfaGeri);
            this.panel_ekle.Controls.Add(this.dg_arama);
            this.panel_ekle.Controls.Add(this.btn_Guncelle);
            this.panel_ekle.Controls.Add(this.btn_ekle);
            this.panel_ekle.Controls.Add(this.panel8);
            this.panel_ekle.Controls.Add(this.label7);
            this.panel_ekle.Controls.Add(this.label4);
            this.panel_ekle.Controls.Add(this.checkBox1);
            this.panel_ekle.Controls.Add(this.panel6);
            this.panel_ekle.Controls.Add(this.label6);
            this.panel_ekle.Controls.Add(this.chk_IzlenmeDurum);
            this.panel_ekle.Controls.Add(this.panel7);
            this.panel_ekle.Controls.Add(this.panel5);
            this.panel_ekle.Controls.Add(this.label5);
            this.panel_ekle.Controls.Add(this.panel10);
            this.panel_ekle.Controls.Add(this.panel2);
            this.panel_ekle.Controls.Add(this.label3);
            this.panel_ekle.Controls.Add(this.lbl_Oyuncu);
            this.panel_ekle.Controls.Add(this.lbl_filmTur);
            this.panel_ekle.Controls.Add(this.panel4);
            this.panel_ekle.Controls.Add(this.label2);
            this.panel_ekle.Controls.Add(this.panel1);
            this.panel_ekle.Controls.Add(this.lbl_IMDBLink);
            this.panel_ekle.Controls.Add(this.panel3);
            this.panel_ekle.Controls.Add(this.label1);
            this.panel_ekle.Controls.Add(this.progressBar2);
            this.panel_ekle.Controls.Add(this.pic_FilmResim);
            this.panel_ekle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(23)))), ((int)(((byte)(26)))));
            this.panel_ekle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ekle.Location = new System.Drawing.Point(0, 46);
            this.panel_ekle.Name = "panel_ekle";
            this.panel_ekle.Size = new System.Drawing.Size(1100, 694);
            this.panel_ekle.Visible = false;
            this.panel_ekle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_ekle_MouseDown);
            // 
            // pic_FilmResim
            // 
            this.pic_FilmResim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_FilmResim.Location = new System.Drawing.Point(30, 30);
            this.pic_FilmResim.Name = "pic_FilmResim";
            this.pic_FilmResim.Size = new System.Drawing.Size(200, 296);
            this.pic_FilmResim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_FilmResim.TabStop = false;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(30, 334);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(200, 14);
            this.progressBar2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(260, 30);
            this.label1.Name = "label1";
            this.label1.Text = "Film / Dizi Adı (Enter ile ara)";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt_filmIsmi);
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.panel3.Location = new System.Drawing.Point(260, 48);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(400, 26);
            // 
            // txt_filmIsmi
            // 
            this.txt_filmIsmi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.txt_filmIsmi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_filmIsmi.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_filmIsmi.ForeColor = System.Drawing.Color.Snow;
            this.txt_filmIsmi.Location = new System.Drawing.Point(5, 4);
            this.txt_filmIsmi.Name = "txt_filmIsmi";
            this.txt_filmIsmi.Size = new System.Drawing.Size(390, 18);
            this.txt_filmIsmi.TabIndex = 23;
            this.txt_filmIsmi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_filmIsmi_KeyPress);
            // 
            // lbl_IMDBLink
            // 
            this.lbl_IMDBLink.AutoSize = true;
            this.lbl_IMDBLink.ForeColor = System.Drawing.Color.Silver;
            this.lbl_IMDBLink.Location = new System.Drawing.Point(260, 80);
            this.lbl_IMDBLink.Name = "lbl_IMDBLink";
            this.lbl_IMDBLink.Text = "IMDb ID";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_IMDBLink);
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.panel1.Location = new System.Drawing.Point(260, 98);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(190, 26);
            // 
            // txt_IMDBLink
            // 
            this.txt_IMDBLink.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.txt_IMDBLink.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_IMDBLink.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_IMDBLink.ForeColor = System.Drawing.Color.Snow;
            this.txt_IMDBLink.Location = new System.Drawing.Point(5, 4);
            this.txt_IMDBLink.Name = "txt_IMDBLink";
            this.txt_IMDBLink.Size = new System.Drawing.Size(180, 18);
            this.txt_IMDBLink.TabIndex = 24;
            this.txt_IMDBLink.TextChanged += new System.EventHandler(this.txt_IMDBLink_TextChanged_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(470, 80);
            this.label2.Name = "label2";
            this.label2.Text = "Yapım Yılı";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txt_filmYili);
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.panel4.Location = new System.Drawing.Point(470, 98);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(190, 26);
            // 
            // txt_filmYili
            // 
            this.txt_filmYili.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.txt_filmYili.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_filmYili.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_filmYili.ForeColor = System.Drawing.Color.Snow;
            this.txt_filmYili.Location = new System.Drawing.Point(5, 4);
            this.txt_filmYili.Name = "txt_filmYili";
            this.txt_filmYili.Size = new System.Drawing.Size(180, 18);
            this.txt_filmYili.TabIndex = 25;
            // 
            // lbl_filmTur
            // 
            this.lbl_filmTur.AutoSize = true;
            this.lbl_filmTur.ForeColor = System.Drawing.Color.Gold;
            this.lbl_filmTur.Location = new System.Drawing.Point(260, 130);
            this.lbl_filmTur.Name = "lbl_filmTur";
            this.lbl_filmTur.Text = "";
            // 
            // lbl_Oyuncu
            // 
            this.lbl_Oyuncu.AutoSize = true;
            this.lbl_Oyuncu.ForeColor = System.Drawing.Color.Snow;
            this.lbl_Oyuncu.Location = new System.Drawing.Point(265, 130);
            this.lbl_Oyuncu.MaximumSize = new System.Drawing.Size(400, 0);
            this.lbl_Oyuncu.Name = "lbl_Oyuncu";
            this.lbl_Oyuncu.Text = "";
            this.lbl_Oyuncu.TextChanged += new System.EventHandler(this.lbl_Oyuncu_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Silver;
            this.label3.Location = new System.Drawing.Point(260, 165);
            this.label3.Name = "label3";
            this.label3.Text = "Yönetmen ve Senarist";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt_filmYonetmen);
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.panel2.Location = new System.Drawing.Point(260, 183);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(190, 26);
            // 
            // txt_filmYonetmen
            // 
            this.txt_filmYonetmen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.txt_filmYonetmen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_filmYonetmen.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_filmYonetmen.ForeColor = System.Drawing.Color.Snow;
            this.txt_filmYonetmen.Location = new System.Drawing.Point(5, 4);
            this.txt_filmYonetmen.Name = "txt_filmYonetmen";
            this.txt_filmYonetmen.Size = new System.Drawing.Size(180, 18);
            this.txt_filmYonetmen.TabIndex = 26;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.txt_filmSenarist);
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.panel10.Location = new System.Drawing.Point(470, 183);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(190, 26);
            // 
            // txt_filmSenarist
            // 
            this.txt_filmSenarist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.txt_filmSenarist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_filmSenarist.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_filmSenarist.ForeColor = System.Drawing.Color.Snow;
            this.txt_filmSenarist.Location = new System.Drawing.Point(5, 4);
            this.txt_filmSenarist.Name = "txt_filmSenarist";
            this.txt_filmSenarist.Size = new System.Drawing.Size(180, 18);
            this.txt_filmSenarist.TabIndex = 27;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Silver;
            this.label5.Location = new System.Drawing.Point(260, 215);
            this.label5.Name = "label5";
            this.label5.Text = "IMDb Puanı ve Puanım";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txt_filmPuani);
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.panel5.Location = new System.Drawing.Point(260, 233);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(90, 26);
            // 
            // txt_filmPuani
            // 
            this.txt_filmPuani.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.txt_filmPuani.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_filmPuani.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_filmPuani.ForeColor = System.Drawing.Color.Snow;
            this.txt_filmPuani.Location = new System.Drawing.Point(5, 4);
            this.txt_filmPuani.Name = "txt_filmPuani";
            this.txt_filmPuani.Size = new System.Drawing.Size(80, 18);
            this.txt_filmPuani.TabIndex = 28;
            this.txt_filmPuani.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_filmPuani_KeyPress);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txt_Puanim);
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.panel7.Location = new System.Drawing.Point(370, 233);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(90, 26);
            // 
            // txt_Puanim
            // 
            this.txt_Puanim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.txt_Puanim.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Puanim.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_Puanim.ForeColor = System.Drawing.Color.Snow;
            this.txt_Puanim.Location = new System.Drawing.Point(5, 4);
            this.txt_Puanim.Name = "txt_Puanim";
            this.txt_Puanim.Size = new System.Drawing.Size(80, 18);
            this.txt_Puanim.TabIndex = 29;
            // 
            // chk_IzlenmeDurum
            // 
            this.chk_IzlenmeDurum.AutoSize = true;
            this.chk_IzlenmeDurum.ForeColor = System.Drawing.Color.Snow;
            this.chk_IzlenmeDurum.Location = new System.Drawing.Point(480, 237);
            this.chk_IzlenmeDurum.Name = "chk_IzlenmeDurum";
            this.chk_IzlenmeDurum.TabIndex = 30;
            this.chk_IzlenmeDurum.Text = "İzledim";
            this.chk_IzlenmeDurum.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Silver;
            this.label6.Location = new System.Drawing.Point(260, 265);
            this.label6.Name = "label6";
            this.label6.Text = "Konu";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txt_filmKonu);
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.panel6.Location = new System.Drawing.Point(260, 283);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(400, 110);
            // 
            // txt_filmKonu
            // 
            this.txt_filmKonu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.txt_filmKonu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_filmKonu.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_filmKonu.ForeColor = System.Drawing.Color.Snow;
            this.txt_filmKonu.Location = new System.Drawing.Point(5, 4);
            this.txt_filmKonu.Multiline = true;
            this.txt_filmKonu.Name = "txt_filmKonu";
            this.txt_filmKonu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_filmKonu.Size = new System.Drawing.Size(390, 102);
            this.txt_filmKonu.TabIndex = 31;
            this.txt_filmKonu.TextChanged += new System.EventHandler(this.txt_filmKonu_TextChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.Snow;
            this.checkBox1.Location = new System.Drawing.Point(260, 400);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 32;
            this.checkBox1.Text = "Türkçeye çevir";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.ForeColor = System.Drawing.Color.Turquoise;
            this.label4.Location = new System.Drawing.Point(380, 401);
            this.label4.Name = "label4";
            this.label4.Text = "Çeviriyi Al";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Silver;
            this.label7.Location = new System.Drawing.Point(260, 430);
            this.label7.Name = "label7";
            this.label7.Text = "Yorumum";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txt_Yorumum);
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.panel8.Location = new System.Drawing.Point(260, 448);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(400, 60);
            // 
            // txt_Yorumum
            // 
            this.txt_Yorumum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.txt_Yorumum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Yorumum.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_Yorumum.ForeColor = System.Drawing.Color.Snow;
            this.txt_Yorumum.Location = new System.Drawing.Point(5, 4);
            this.txt_Yorumum.Multiline = true;
            this.txt_Yorumum.Name = "txt_Yorumum";
            this.txt_Yorumum.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Yorumum.Size = new System.Drawing.Size(390, 52);
            this.txt_Yorumum.TabIndex = 33;
            // 
            // btn_ekle
            // 
            this.btn_ekle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.btn_ekle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ekle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.btn_ekle.ForeColor = System.Drawing.Color.Snow;
            this.btn_ekle.Location = new System.Drawing.Point(260, 525);
            this.btn_ekle.Name = "btn_ekle";
            this.btn_ekle.Size = new System.Drawing.Size(190, 36);
            this.btn_ekle.TabIndex = 34;
            this.btn_ekle.Text = "EKLE";
            this.btn_ekle.UseVisualStyleBackColor = false;
            this.btn_ekle.Click += new System.EventHandler(this.btn_ekle_Click);
            // 
            // btn_Guncelle
            // 
            this.btn_Guncelle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.btn_Guncelle.Enabled = false;
            this.btn_Guncelle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Guncelle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.btn_Guncelle.ForeColor = System.Drawing.Color.Snow;
            this.btn_Guncelle.Location = new System.Drawing.Point(470, 525);
            this.btn_Guncelle.Name = "btn_Guncelle";
            this.btn_Guncelle.Size = new System.Drawing.Size(190, 36);
            this.btn_Guncelle.TabIndex = 35;
            this.btn_Guncelle.Text = "GÜNCELLE";
            this.btn_Guncelle.UseVisualStyleBackColor = false;
            this.btn_Guncelle.Click += new System.EventHandler(this.btn_Guncelle_Click);
            // 
            // dg_arama
            // 
            this.dg_arama.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.filmAdi,
            this.filmID});
            this.dg_arama.AllowUserToAddRows = false;
            this.dg_arama.AllowUserToDeleteRows = false;
            this.dg_arama.AllowUserToResizeRows = false;
            this.dg_arama.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(23)))), ((int)(((byte)(26)))));
            this.dg_arama.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg_arama.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_arama.Location = new System.Drawing.Point(690, 30);
            this.dg_arama.MultiSelect = false;
            this.dg_arama.Name = "dg_arama";
            this.dg_arama.ReadOnly = true;
            this.dg_arama.RowHeadersVisible = false;
            this.dg_arama.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_arama.Size = new System.Drawing.Size(380, 262);
            this.dg_arama.TabIndex = 36;
            this.dg_arama.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_arama_CellClick);
            // 
            // filmAdi
            // 
            this.filmAdi.HeaderText = "Ad";
            this.filmAdi.Name = "filmAdi";
            this.filmAdi.ReadOnly = true;
            this.filmAdi.Width = 260;
            // 
            // filmID
            // 
            this.filmID.HeaderText = "IMDb ID";
            this.filmID.Name = "filmID";
            this.filmID.ReadOnly = true;
            this.filmID.Width = 95;
            // 
            // btn_sayfaGeri
            // 
            this.btn_sayfaGeri.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.btn_sayfaGeri.Enabled = false;
            this.btn_sayfaGeri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sayfaGeri.ForeColor = System.Drawing.Color.Snow;
            this.btn_sayfaGeri.Location = new System.Drawing.Point(690, 298);
            this.btn_sayfaGeri.Name = "btn_sayfaGeri";
            this.btn_sayfaGeri.Size = new System.Drawing.Size(60, 26);
            this.btn_sayfaGeri.TabIndex = 37;
            this.btn_sayfaGeri.Text = "◄";
            this.btn_sayfaGeri.UseVisualStyleBackColor = false;
            this.btn_sayfaGeri.Click += new System.EventHandler(this.btn_sayfaGeri_Click);
            // 
            // btn_sayfaIleri
            // 
            this.btn_sayfaIleri.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.btn_sayfaIleri.Enabled = false;
            this.btn_sayfaIleri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sayfaIleri.ForeColor = System.Drawing.Color.Snow;
            this.btn_sayfaIleri.Location = new System.Drawing.Point(1010, 298);
            this.btn_sayfaIleri.Name = "btn_sayfaIleri";
            this.btn_sayfaIleri.Size = new System.Drawing.Size(60, 26);
            this.btn_sayfaIleri.TabIndex = 38;
            this.btn_sayfaIleri.Text = "►";
            this.btn_sayfaIleri.UseVisualStyleBackColor = false;
            this.btn_sayfaIleri.Click += new System.EventHandler(this.btn_sayfaIleri_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(690, 340);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(20, 20);
            this.webBrowser1.TabIndex = 39;
            this.webBrowser1.Visible = false;
            // 
            // lbl_gosterOyuncular
            // 
            this.lbl_gosterOyuncular.AutoSize = true;
            this.lbl_gosterOyuncular.ForeColor = System.Drawing.Color.Silver;
            this.lbl_gosterOyuncular.Location = new System.Drawing.Point(690, 380);
            this.lbl_gosterOyuncular.Name = "lbl_gosterOyuncular";
            this.lbl_gosterOyuncular.Text = "";
            this.lbl_gosterOyuncular.Visible = false;
            // 
            // panel_ayarlar
            // 
            this.panel_ayarlar.Controls.Add(this.label13);
            this.panel_ayarlar.Controls.Add(this.btn_Hakkinda);
            this.panel_ayarlar.Controls.Add(this.flowLayoutPanel1);
            this.panel_ayarlar.Controls.Add(this.btn_Yedekle);
            this.panel_ayarlar.Controls.Add(this.lbl_IzlemeKlasor2);
            this.panel_ayarlar.Controls.Add(this.label12);
            this.panel_ayarlar.Controls.Add(this.lbl_IzlemeKlasor);
            this.panel_ayarlar.Controls.Add(this.label10);
            this.panel_ayarlar.Controls.Add(this.lbl_YedekKlasor);
            this.panel_ayarlar.Controls.Add(this.label9);
            this.panel_ayarlar.Controls.Add(this.cmb_Baslangic);
            this.panel_ayarlar.Controls.Add(this.label11);
            this.panel_ayarlar.Controls.Add(this.cmb_temaSec);
            this.panel_ayarlar.Controls.Add(this.label8);
            this.panel_ayarlar.Controls.Add(this.lbl_Sonuc);
            this.panel_ayarlar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(23)))), ((int)(((byte)(26)))));
            this.panel_ayarlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ayarlar.Location = new System.Drawing.Point(0, 46);
            this.panel_ayarlar.Name = "panel_ayarlar";
            this.panel_ayarlar.Size = new System.Drawing.Size(1100, 694);
            this.panel_ayarlar.Visible = false;
            this.panel_ayarlar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_ayarlar_MouseDown);
            // 
            // lbl_Sonuc
            // 
            this.lbl_Sonuc.AutoSize = true;
            this.lbl_Sonuc.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.lbl_Sonuc.ForeColor = System.Drawing.Color.Snow;
            this.lbl_Sonuc.Location = new System.Drawing.Point(60, 30);
            this.lbl_Sonuc.Name = "lbl_Sonuc";
            this.lbl_Sonuc.Text = "Ayarlar";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Snow;
            this.label8.Location = new System.Drawing.Point(60, 90);
            this.label8.Name = "label8";
            this.label8.Text = "Tema";
            // 
            // cmb_temaSec
            // 
            this.cmb_temaSec.Items.AddRange(new object[] {
            "Mavi",
            "Turuncu",
            "Siyah Sarı"});
            this.cmb_temaSec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_temaSec.FormattingEnabled = true;
            this.cmb_temaSec.Location = new System.Drawing.Point(260, 87);
            this.cmb_temaSec.Name = "cmb_temaSec";
            this.cmb_temaSec.Size = new System.Drawing.Size(200, 21);
            this.cmb_temaSec.TabIndex = 40;
            this.cmb_temaSec.SelectedIndexChanged += new System.EventHandler(this.cmb_temaSec_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Snow;
            this.label11.Location = new System.Drawing.Point(60, 125);
            this.label11.Name = "label11";
            this.label11.Text = "Başlangıç sıralaması";
            // 
            // cmb_Baslangic
            // 
            this.cmb_Baslangic.Items.AddRange(new object[] {
            "İsme Göre",
            "Puanıma Göre",
            "IMDb Puanına Göre",
            "Son İzlenenler",
            "İlk İzlenenler",
            "En Yeniler",
            "En Eskiler",
            "İzlenmeyenler",
            "İzlenenler",
            "Tekrar İzlenecekler"});
            this.cmb_Baslangic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Baslangic.FormattingEnabled = true;
            this.cmb_Baslangic.Location = new System.Drawing.Point(260, 122);
            this.cmb_Baslangic.Name = "cmb_Baslangic";
            this.cmb_Baslangic.Size = new System.Drawing.Size(200, 21);
            this.cmb_Baslangic.TabIndex = 41;
            this.cmb_Baslangic.SelectedIndexChanged += new System.EventHandler(this.cmb_Baslangic_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label9.ForeColor = System.Drawing.Color.Snow;
            this.label9.Location = new System.Drawing.Point(60, 170);
            this.label9.Name = "label9";
            this.label9.Text = "Yedek klasörü (aç)";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // lbl_YedekKlasor
            // 
            this.lbl_YedekKlasor.AutoSize = false;
            this.lbl_YedekKlasor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.lbl_YedekKlasor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_YedekKlasor.ForeColor = System.Drawing.Color.Silver;
            this.lbl_YedekKlasor.Location = new System.Drawing.Point(260, 170);
            this.lbl_YedekKlasor.Name = "lbl_YedekKlasor";
            this.lbl_YedekKlasor.Size = new System.Drawing.Size(420, 20);
            this.lbl_YedekKlasor.Text = "";
            this.lbl_YedekKlasor.Click += new System.EventHandler(this.lbl_YedekKlasor_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label10.ForeColor = System.Drawing.Color.Snow;
            this.label10.Location = new System.Drawing.Point(60, 205);
            this.label10.Name = "label10";
            this.label10.Text = "İzleme klasörü (aç)";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // lbl_IzlemeKlasor
            // 
            this.lbl_IzlemeKlasor.AutoSize = false;
            this.lbl_IzlemeKlasor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.lbl_IzlemeKlasor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_IzlemeKlasor.ForeColor = System.Drawing.Color.Silver;
            this.lbl_IzlemeKlasor.Location = new System.Drawing.Point(260, 205);
            this.lbl_IzlemeKlasor.Name = "lbl_IzlemeKlasor";
            this.lbl_IzlemeKlasor.Size = new System.Drawing.Size(420, 20);
            this.lbl_IzlemeKlasor.Text = "";
            this.lbl_IzlemeKlasor.Click += new System.EventHandler(this.lbl_IzlemeKlasor_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label12.ForeColor = System.Drawing.Color.Snow;
            this.label12.Location = new System.Drawing.Point(60, 240);
            this.label12.Name = "label12";
            this.label12.Text = "İzleme klasörü 2 (aç)";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // lbl_IzlemeKlasor2
            // 
            this.lbl_IzlemeKlasor2.AutoSize = false;
            this.lbl_IzlemeKlasor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(59)))), ((int)(((byte)(61)))));
            this.lbl_IzlemeKlasor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_IzlemeKlasor2.ForeColor = System.Drawing.Color.Silver;
            this.lbl_IzlemeKlasor2.Location = new System.Drawing.Point(260, 240);
            this.lbl_IzlemeKlasor2.Name = "lbl_IzlemeKlasor2";
            this.lbl_IzlemeKlasor2.Size = new System.Drawing.Size(420, 20);
            this.lbl_IzlemeKlasor2.Text = "";
            this.lbl_IzlemeKlasor2.Click += new System.EventHandler(this.lbl_IzlemeKlasor2_Click);
            // 
            // btn_Yedekle
            // 
            this.btn_Yedekle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.btn_Yedekle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Yedekle.ForeColor = System.Drawing.Color.Snow;
            this.btn_Yedekle.Location = new System.Drawing.Point(260, 285);
            this.btn_Yedekle.Name = "btn_Yedekle";
            this.btn_Yedekle.Size = new System.Drawing.Size(200, 32);
            this.btn_Yedekle.TabIndex = 42;
            this.btn_Yedekle.Text = "Yedekle";
            this.btn_Yedekle.UseVisualStyleBackColor = false;
            this.btn_Yedekle.Click += new System.EventHandler(this.btn_Yedekle_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.progressBar1);
            this.flowLayoutPanel1.Controls.Add(this.btn_ImdbPuanGuncelle);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(256, 325);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(430, 40);
            // 
            // btn_ImdbPuanGuncelle
            // 
            this.btn_ImdbPuanGuncelle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.btn_ImdbPuanGuncelle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ImdbPuanGuncelle.ForeColor = System.Drawing.Color.Snow;
            this.btn_ImdbPuanGuncelle.Location = new System.Drawing.Point(0, 0);
            this.btn_ImdbPuanGuncelle.Name = "btn_ImdbPuanGuncelle";
            this.btn_ImdbPuanGuncelle.Size = new System.Drawing.Size(200, 32);
            this.btn_ImdbPuanGuncelle.TabIndex = 43;
            this.btn_ImdbPuanGuncelle.Text = "Film IMDb Puanlarını Güncelle";
            this.btn_ImdbPuanGuncelle.UseVisualStyleBackColor = false;
            this.btn_ImdbPuanGuncelle.Click += new System.EventHandler(this.btn_ImdbPuanGuncelle_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(206, 3);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(200, 26);
            this.progressBar1.Visible = false;
            // 
            // btn_Hakkinda
            // 
            this.btn_Hakkinda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(55)))), ((int)(((byte)(96)))));
            this.btn_Hakkinda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Hakkinda.ForeColor = System.Drawing.Color.Snow;
            this.btn_Hakkinda.Location = new System.Drawing.Point(260, 385);
            this.btn_Hakkinda.Name = "btn_Hakkinda";
            this.btn_Hakkinda.Size = new System.Drawing.Size(200, 32);
            this.btn_Hakkinda.TabIndex = 44;
            this.btn_Hakkinda.Text = "Hakkında";
            this.btn_Hakkinda.UseVisualStyleBackColor = false;
            this.btn_Hakkinda.Click += new System.EventHandler(this.btn_Hakkinda_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label13.ForeColor = System.Drawing.Color.Turquoise;
            this.label13.Location = new System.Drawing.Point(260, 430);
            this.label13.Name = "label13";
            this.label13.Text = "Hata bildir";
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // ipucu
            // 
            this.ipucu.AutomaticDelay = 300;
            // 
            // kayanYazi
            // 
            this.kayanYazi.Interval = 250;
            this.kayanYazi.Tick += new System.EventHandler(this.kayanYazi_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // aramaYap
            // 
            this.aramaYap.DoWork += new System.ComponentModel.DoWorkEventHandler(this.aramaYap_DoWork);
            this.aramaYap.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.aramaYap_RunWorkerCompleted);
            // 
            // Ana
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(23)))), ((int)(((byte)(26)))));
            this.ClientSize = new System.Drawing.Size(1100, 740);
            this.Controls.Add(this.panel_ayarlar);
            this.Controls.Add(this.panel_ekle);
            this.Controls.Add(this.panel_Gor);
            this.Controls.Add(this.panel_Ana);
            this.Controls.Add(this.panel11);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Ana";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TY Movie Project";
            this.Load += new System.EventHandler(this.Ana_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Ana_FormClosing);
            this.con_Gosterge.ResumeLayout(false);
            this.con_BolumAyar.ResumeLayout(false);
            this.con_filmAyar.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel_Ana.ResumeLayout(false);
            this.panel_Ana.PerformLayout();
            this.panel_Gor.ResumeLayout(false);
            this.panel_Gor.PerformLayout();
            this.panel_ekle.ResumeLayout(false);
            this.panel_ekle.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel_ayarlar.ResumeLayout(false);
            this.panel_ayarlar.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_arama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_diziSezon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_FilmResim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Sergile)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
