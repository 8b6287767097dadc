/*
 * Borderless form showing one picture; it hides itself when the picture is clicked, when a key
 * reaches the picture box, or when the x label is clicked.
 */
using System.Windows.Forms;

namespace TelvoZo.Fensanor.Präsentation
{
    public partial class frmInfoBetondeckung : Form
    {
        public frmInfoBetondeckung()
        {
            InitializeComponent();
        }

        private void pbInfoBetondeckung_Click(object sender, System.EventArgs e)
        {
            Visible = false;
        }

        /// <summary>
        /// One mouse click raises both Click and MouseClick, so hiding runs twice, which changes
        /// nothing.
        /// </summary>
        private void pbInfoBetondeckung_MouseClick(object sender, MouseEventArgs e)
        {
            pbInfoBetondeckung_Click(sender, e);
        }

        private void pbInfoBetondeckung_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            pbInfoBetondeckung_Click(sender, e);
        }

        private void lblClose_Click(object sender, System.EventArgs e)
        {
            Visible = false;
        }
    }
}
