/*
 * Dialog for the positioning period, a position-log switch, log period and log count, each number
 * limited to 0–65535. The controls are public fields, and the handlers here only select text or
 * close the form.
 */
using System;
using System.Windows.Forms;

namespace ICON_ST_I_Setup_Tool
{
    public partial class FormPosicionamento : Form
    {
        public FormPosicionamento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Enter and Click alike, selecting the full text so a typed value overwrites it.
        /// The next two handlers do the same for their own fields.
        /// </summary>
        private void numericUpDownPeriodPosicionamento_Enter(object sender, EventArgs e)
        {
            numericUpDownPeriodPosicionamento.Select(0, 
                numericUpDownPeriodPosicionamento.Text.Length);
        }

        private void numericUpDownPeriodLogPosic_Enter(object sender, EventArgs e)
        {
            numericUpDownPeriodLogPosic.Select(0,
                numericUpDownPeriodLogPosic.Text.Length);
        }

        private void numericUpDownQuantLogPosic_Enter(object sender, EventArgs e)
        {
            numericUpDownQuantLogPosic.Select(0,
                numericUpDownQuantLogPosic.Text.Length);
        }

        private void buttonPosicionamentoClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
