/*
 * A fixed-size dialog form showing only its designer-built title and message.
 */
using System.Windows.Forms;

namespace TY_MovieProject
{
    public partial class HataBildirim : Form
    {
        public HataBildirim()
        {
            InitializeComponent();
        }
    }
}
