using System;
using System.Windows.Forms;

namespace ICON_ST_I_Setup_Tool
{
    public partial class FormEntradas : Form
    {
        /// <summary>
        /// Set by each constructor to the newest instance, so other code can reach its public
        /// controls.
        /// </summary>
        public static FormEntradas form;

        public FormEntradas()
        {
            InitializeComponent();
            form = this;
        }

        private void buttonEntradasClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to both Enter and Click of every field, so focusing or clicking selects the whole
        /// text and typing replaces the value.
        /// </summary>
        private void numericUpDown_Enter(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            numericUpDown.Select(0, numericUpDown.Text.Length);
        }
    }
}
