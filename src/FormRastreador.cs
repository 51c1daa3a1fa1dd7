using System;
using System.Windows.Forms;

namespace ICON_ST_I_Setup_Tool
{
    public partial class FormRastreador : Form
    {
        /// <summary>
        /// Dialog for the tracker integration; the controls are public so the caller reads and
        /// writes the values directly.
        /// </summary>
        public FormRastreador()
        {
            InitializeComponent();
        }

        private void buttonRastreadorClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void numericUpDownParamAux_Enter(object sender, EventArgs e)
        {
            numericUpDownParamAux.Select(0, numericUpDownParamAux.Text.Length);
        }
    }
}
