/*
 * Shows a fixed-size about dialog with the application's name and version.
 */
using System;
using System.Windows.Forms;

namespace TY_MovieProject
{
    public partial class Hakkinda : Form
    {
        public Hakkinda()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the label; this replaces its
            // placeholder text.
            lbl_Surum.Text = "Sürüm " + Application.ProductVersion;
        }
    }
}
