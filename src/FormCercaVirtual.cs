/*
 * Dialog for a virtual fence: centre latitude and longitude with six decimals, held to ±90 and
 * ±180 degrees, radius in kilometres, and debounce seconds up to 65535. The controls are public
 * fields, and the handlers here only close the form or select text.
 */
using System;
using System.Windows.Forms;

namespace ICON_ST_I_Setup_Tool
{
    public partial class FormCercaVirtual : Form
    {
        public FormCercaVirtual()
        {
            InitializeComponent();
        }

        private void buttonCercaClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to both Enter and Click, so tabbing in or clicking selects the whole number and
        /// typing replaces it.
        /// </summary>
        private void numericUpDownLatitude_Enter(object sender, EventArgs e)
        {
            numericUpDownLatitude.Select(0, numericUpDownLatitude.Text.Length);
        }

        private void numericUpDownLongitude_Enter(object sender, EventArgs e)
        {
            numericUpDownLongitude.Select(0, numericUpDownLongitude.Text.Length);
        }

        private void numericUpDownRaio_Enter(object sender, EventArgs e)
        {
            numericUpDownRaio.Select(0, numericUpDownRaio.Text.Length);
        }

        private void numericUpDownDebCerca_Enter(object sender, EventArgs e)
        {
            numericUpDownDebCerca.Select(0, numericUpDownDebCerca.Text.Length);
        }
    }
}
