using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using TY_MovieProject;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TY_MovieProject.Tests
{
    /// <summary>
    /// A fresh working folder holding copies of the shipped databases, made the current
    /// directory for one test, since the program's paths are relative.
    /// </summary>
    public sealed class Workspace : IDisposable
    {
        /// <summary>
        /// Captured at construction so Dispose can put the process back where it was.
        /// </summary>
        private readonly string previous = Directory.GetCurrentDirectory();
        /// <summary>
        /// The "N" format gives a hyphen-free GUID, so each workspace gets its own folder.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "tymp-" + Guid.NewGuid().ToString("N"));

        public Workspace()
        {
            // Only the *.s3db files from the kayitlar folder beside the test assembly are copied.
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "kayitlar");
            Directory.CreateDirectory(Path.Combine(Folder, "kayitlar"));
            // Empty picture folders that Poster and the form reach by relative path.
            Directory.CreateDirectory(Path.Combine(Folder, "filmResim"));
            Directory.CreateDirectory(Path.Combine(Folder, "diziResim"));
            foreach (string file in Directory.GetFiles(source, "*.s3db"))
                File.Copy(file, Path.Combine(Folder, "kayitlar", Path.GetFileName(file)));
            // Switched only after the copies exist, so relative paths like
            // "kayitlar/tymovies.s3db" resolve to them.
            Directory.SetCurrentDirectory(Folder);
        }

        /// <summary>
        /// Movies and Series reach their files by relative path, so they work only while this
        /// workspace is the current directory.
        /// </summary>
        public void Movies(string sql, params object[] values) { Execute("kayitlar/tymovies.s3db", sql, values); }

        public void Series(string sql, params object[] values) { Execute("kayitlar/tyseries.s3db", sql, values); }

        public object MovieValue(string sql, params object[] values) { return Scalar("kayitlar/tymovies.s3db", sql, values); }

        public object SeriesValue(string sql, params object[] values) { return Scalar("kayitlar/tyseries.s3db", sql, values); }

        /// <summary>Adds a film row as the add job writes it.</summary>
        public void AddFilm(string id, string title, string year, string genre, string actors, string director, string imdb, string mine, string watched, string added)
        {
            // Arguments bind to @p0..@p9 in order; @p1 also builds the plot text, and the CASE
            // copies the added date into the watch date only when watched is "1", so "0" leaves it
            // NULL.
            Movies("INSERT INTO filmler (imdbIDs,filmAdi,filmYili,filmKonusu,filmPoster,filmTur,filmOyuncular,filmYonetmen,filmImdbPuan,filmPuanim,filmSenarist,filmIzlenmeDurumu,filmYorumum,filminSuresi,filmIzlenmeTarihi,filmEklenmeTarihi) VALUES (@p0,@p1,@p2,'Plot of ' || @p1,'',@p3,@p4,@p5,@p6,@p7,'A Writer',@p8,'','120 min',CASE WHEN @p8='1' THEN @p9 END,@p9)",
                id, title, year, genre, actors, director, imdb, mine, watched, DateTime.Parse(added));
        }

        /// <summary>Adds a series row and its season tables as the add job makes them.</summary>
        public void AddSeries(string id, string title, string year, string genre, string actors, int seasons, string watched, string imdb = "8.0")
        {
            // The added date is a fixed literal and the season count is stored as text.
            Series("INSERT INTO diziler (diziImdbID,diziAd,diziPoster,diziYil,diziTur,diziImdbPuan,diziOyuncular,diziYonetmen,diziSenarist,diziPuanim,diziYorumum,diziSezonSayisi,diziEklenmeTarihi,diziKonu,diziIzlenmeDurumu) VALUES (@p0,@p1,'',@p2,@p3,@p4,@p5,'N/A','A Writer','','',@p6,'01.01.2020 10:00:00','Plot of ' || @p1,@p7)",
                id, title, year, genre, imdb, actors, seasons.ToString(), watched);
            for (int i = 1; i <= seasons; i++)
            {
                // Spaces are removed and single quotes doubled, then the name is quoted; "Second
                // Film" season 2 gives 'SecondFilm_2_sezon'.
                string table = "'" + title.Replace(" ", "").Replace("'", "''") + "_" + i + "_sezon'";
                Series("CREATE TABLE " + table + "(ID INTEGER IDENTITY(1,1) PRIMARY KEY,diziImdbID varchar(100),diziBolumNumara varchar(3),diziBolumIsim varchar(150),diziBolumImdbPuan varchar(5),diziBolumImdbID varchar(60),diziBolumPuanim varchar(5),diziBolumYorumum varchar(500),diziYayinTarihi varchar(60),diziBolumIzlenme varchar(2))");
                // Each season gets three episodes and only episode 1 is marked watched; season 2
                // episode 3 of "tt1" gets ID "tt1s2e3" and air date "2010-02-13".
                for (int e = 1; e <= 3; e++)
                    Series("INSERT INTO " + table + " (diziBolumImdbID,diziBolumNumara,diziBolumIsim,diziBolumImdbPuan,diziYayinTarihi,diziBolumIzlenme) VALUES (@p0,@p1,@p2,'8.1',@p3,@p4)",
                        id + "s" + i + "e" + e, e.ToString(), "Episode " + i + "." + e, "2010-0" + i + "-1" + e, e == 1 ? "1" : "0");
            }
        }

        /// <summary>Writes a poster file the way the add job names it.</summary>
        public void Poster(string folder, string id, string title)
        {
            File.WriteAllBytes(folder + "/" + id + ".jpg", OmdbStandIn.OmdbServer.Picture(title, 300, 444));
        }

        private static SQLiteCommand Command(SQLiteConnection connection, string sql, object[] values)
        {
            var command = new SQLiteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }

        /// <summary>
        /// Each call opens its own connection and disposes it, so no connection stays open between
        /// calls.
        /// </summary>
        private static void Execute(string file, string sql, object[] values)
        {
            using (var connection = new SQLiteConnection("Data Source=" + file))
            {
                connection.Open();
                Command(connection, sql, values).ExecuteNonQuery();
            }
        }

        private static object Scalar(string file, string sql, object[] values)
        {
            using (var connection = new SQLiteConnection("Data Source=" + file))
            {
                connection.Open();
                return Command(connection, sql, values).ExecuteScalar();
            }
        }

        /// <summary>
        /// The directory is restored before deleting, since the folder is current until then; a
        /// failed delete only leaves the folder in the temp path.
        /// </summary>
        public void Dispose()
        {
            Directory.SetCurrentDirectory(previous);
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    /// <summary>Reaches the form's private parts the way the designer's wiring does.</summary>
    public static class Ui
    {
        /// <summary>
        /// Instance members of any visibility, so designer fields and private handlers are
        /// reachable.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// DoEvents after Show lets the queued messages of showing run before the test inspects the
        /// form.
        /// </summary>
        public static Ana Open()
        {
            var ana = new Ana();
            ana.Show();
            Application.DoEvents();
            return ana;
        }

        /// <summary>
        /// A wrong name makes GetField return null and the call throw, failing the test.
        /// </summary>
        public static T Get<T>(this Ana ana, string field)
        {
            return (T)typeof(Ana).GetField(field, All).GetValue(ana);
        }

        public static object Call(this Ana ana, string method, params object[] args)
        {
            return typeof(Ana).GetMethod(method, All).Invoke(ana, args);
        }

        /// <summary>Raises an event through the control's protected On... method.</summary>
        public static void Raise(object control, string onMethod, EventArgs args)
        {
            // On... methods are usually declared on base classes and DeclaredOnly limits each look
            // to one type, so the loop climbs the hierarchy; it tries an exact parameter match,
            // then any one-parameter overload that accepts the argument.
            MethodInfo method = null;
            for (Type t = control.GetType(); method == null && t != null; t = t.BaseType)
                method = t.GetMethod(onMethod, All | BindingFlags.DeclaredOnly, null, new[] { args.GetType() }, null)
                    ?? t.GetMethods(All | BindingFlags.DeclaredOnly).FirstOrDefault(m => m.Name == onMethod && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsInstanceOfType(args));
            // A non-control such as a menu item yields no form, and Settle then does nothing.
            Form form = (control as Control)?.FindForm();
            // Settling before the call keeps a new load from starting over a running one; DoEvents
            // and the second settle let what the handler started finish.
            Settle(form);
            method.Invoke(control, new object[] { args });
            Application.DoEvents();
            Settle(form);
        }

        /// <summary>
        /// Found by type rather than name; when PictureBox has no such field, Busy always reports
        /// false.
        /// </summary>
        private static readonly FieldInfo Download = typeof(PictureBox).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
            .FirstOrDefault(f => f.FieldType == typeof(WebClient));

        /// <summary>
        /// Lets the form's running picture loads end, as a person's pace would: Mono's PictureBox
        /// throws when ImageLocation is set again while its last load still runs.
        /// </summary>
        private static void Settle(Control parent)
        {
            // At most 100 rounds of 20 ms, about two seconds, after which it gives up without
            // error.
            for (int i = 0; parent != null && i < 100 && Loading(parent); i++)
            {
                System.Threading.Thread.Sleep(20);
                Application.DoEvents();
            }
        }

        private static bool Loading(Control parent)
        {
            // Recurses into child containers so nested picture boxes count too.
            return parent.Controls.Cast<Control>().Any(c => (c is PictureBox p && Busy(p)) || Loading(c));
        }

        private static bool Busy(PictureBox picture)
        {
            // A picture box with no client yet counts as idle.
            return Download != null && ((WebClient)Download.GetValue(picture))?.IsBusy == true;
        }

        public static void Click(object control) { Raise(control, "OnClick", EventArgs.Empty); }

        public static void LeftClick(Control control)
        {
            // A single left click at point (5, 5) with no wheel movement.
            Raise(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        public static void Key(Control control, char key)
        {
            var args = new KeyPressEventArgs(key);
            Raise(control, "OnKeyPress", args);
            // Mimics default typing: a printable character the handler left unhandled is inserted
            // at the caret when the box is not full, while control keys such as backspace are not
            // applied.
            if (!args.Handled && control is TextBox box && !char.IsControl(key) && box.TextLength < box.MaxLength)
            {
                box.SelectedText = key.ToString();
            }
        }

        /// <summary>Waits until the picture's asynchronous load has finished with a new image.</summary>
        public static void WaitForImage(PictureBox picture, System.Drawing.Image before = null)
        {
            // Up to 100 rounds of 50 ms, about five seconds; a timeout returns silently and leaves
            // the failure to the test's assertions.
            for (int i = 0; i < 100; i++)
            {
                // Comparing with before keeps an image that was already shown from counting as the
                // new one.
                if (picture.Image != null && picture.Image != before && !Busy(picture))
                    return;
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
            }
        }

        public static PictureBox[] Tiles(this Ana ana)
        {
            // Only direct picture box children of panel_Ana count as tiles.
            return ana.Get<Panel>("panel_Ana").Controls.OfType<PictureBox>().ToArray();
        }

        /// <summary>
        /// Arms a timer that answers every message box shown until it is disposed with the given
        /// button, and records their captions and texts.
        /// </summary>
        public static MessageAnswer Answer(DialogResult result)
        {
            // The timer ticks on the UI thread, so it still runs while a modal box pumps its own
            // message loop.
            var answer = new MessageAnswer();
            answer.Timer.Tick += (s, e) =>
            {
                // Each tick answers at most one visible box, found by its type name.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null) return;
                answer.Captions.Add(box.Text);
                answer.Texts.Add((string)box.GetType().GetField("msgbox_text", All).GetValue(box));
                // The handler name comes from the result: OK gives "OkClick", and DialogResult.Yes
                // gives "YesClick".
                box.GetType().GetMethod(result == DialogResult.OK ? "OkClick" : result + "Click", All).Invoke(box, new object[] { box, EventArgs.Empty });
            };
            answer.Timer.Start();
            return answer;
        }
    }

    /// <summary>The OMDb stand-in, started on a free loopback port and set as the web proxy.</summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can restore the process-wide proxy.
        /// </summary>
        private readonly IWebProxy previous = WebRequest.DefaultWebProxy;
        private readonly OmdbStandIn.OmdbServer server = new OmdbStandIn.OmdbServer(
            OmdbStandIn.Catalog.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalog.xml")));
        private readonly Route route = new Route();

        public StandIn()
        {
            // Port 0 lets the server take a free port, read back once it has started.
            server.Start(0);
            route.Server = new Uri("http://127.0.0.1:" + server.Port + "/");
            WebRequest.DefaultWebProxy = route;
        }

        /// <summary>
        /// The proxy stays set, so later requests find nothing listening and fail.
        /// </summary>
        public void Stop() { server.Dispose(); }

        /// <summary>From now on a request whose URL holds the text fails, as when the network drops.</summary>
        public void Fail(string urlPart) { route.Failing = urlPart; }

        /// <summary>Sends requests to the stand-in, and the failing ones to a port nothing listens on.</summary>
        private sealed class Route : IWebProxy
        {
            public Uri Server;
            /// <summary>
            /// Null means no request fails; each Fail call replaces the earlier part.
            /// </summary>
            public string Failing;
            private readonly Uri closed = Closed();

            public ICredentials Credentials { get; set; }

            public Uri GetProxy(Uri destination)
            {
                // A plain substring test on the whole absolute URL.
                return Failing != null && destination.AbsoluteUri.Contains(Failing) ? closed : Server;
            }

            /// <summary>
            /// Nothing is bypassed, so even loopback requests pass through the route.
            /// </summary>
            public bool IsBypassed(Uri host) { return false; }

            /// <summary>
            /// Binding port 0 yields a free port, and stopping at once leaves it with no listener,
            /// so requests sent there are refused.
            /// </summary>
            private static Uri Closed()
            {
                var listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                return new Uri("http://127.0.0.1:" + port + "/");
            }
        }

        public void Dispose()
        {
            server.Dispose();
            WebRequest.DefaultWebProxy = previous;
        }
    }

    /// <summary>
    /// The lists grow in the order boxes are answered; Text and Caption give the latest, or null
    /// when none was answered.
    /// </summary>
    public sealed class MessageAnswer : IDisposable
    {
        public readonly System.Collections.Generic.List<string> Captions = new System.Collections.Generic.List<string>();
        public readonly System.Collections.Generic.List<string> Texts = new System.Collections.Generic.List<string>();
        /// <summary>
        /// A Windows Forms timer, so it ticks only while the UI thread pumps messages.
        /// </summary>
        public readonly Timer Timer = new Timer { Interval = 50 };

        public string Text { get { return Texts.LastOrDefault(); } }

        public string Caption { get { return Captions.LastOrDefault(); } }

        /// <summary>
        /// Disposing the timer ends the answering.
        /// </summary>
        public void Dispose() { Timer.Dispose(); }
    }
}
