// Stand-in for the SharpUpdate updater library, which NuGet does not serve. It holds only what
// the program uses: the interface the main form implements and the updater's constructor. It
// checks for no updates.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SharpUpdate
{
    /// <summary>
    /// What an application tells the updater about itself.
    /// </summary>
    public interface ISharpUpdatable
    {
        string ApplicationName { get; }
        string ApplicationID { get; }
        Assembly ApplicationAssembly { get; }
        Icon ApplicationIcon { get; }
        Uri UpdateXmlLocation { get; }
        Form Context { get; }
    }

    /// <summary>
    /// Keeps the application it was made for; this stand-in starts no update check.
    /// </summary>
    public class SharpUpdater
    {
        private readonly ISharpUpdatable applicationInfo;

        public SharpUpdater(ISharpUpdatable applicationInfo)
        {
            this.applicationInfo = applicationInfo;
        }
    }
}
