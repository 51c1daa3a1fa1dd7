/*
 * Settings window for two outputs, each with a mode list, a start-enabled box and three numeric
 * fields, all public so other code can read and set them. Clicking or entering a numeric field
 * selects its whole text; the button closes the window.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ICON_ST_I_Setup_Tool
{
    public partial class FormSaidas : Form
    {
        /// <summary>
        /// Set by the constructor, so it refers to the newest instance, even after that window
        /// closes.
        /// </summary>
        public static FormSaidas form;
        public FormSaidas()
        {
            InitializeComponent();
            form = this;
        }

        /// <summary>
        /// Selecting from 0 to the text length highlights every digit, so typing replaces the
        /// value; the handlers below repeat this per field.
        /// </summary>
        private void numericUpDownSaida1PeriodBloq_Enter(object sender, EventArgs e)
        {
            numericUpDownSaida1PeriodBloq.Select(0, numericUpDownSaida1PeriodBloq.Text.Length);
        }

        private void numericUpDownSaida1PeriodPWM_Enter(object sender, EventArgs e)
        {
            numericUpDownSaida1PeriodPWM.Select(0, numericUpDownSaida1PeriodPWM.Text.Length);
        }

        private void numericUpDownSaida1DutyON_Enter(object sender, EventArgs e)
        {
            numericUpDownSaida1DutyON.Select(0, numericUpDownSaida1DutyON.Text.Length);
        }

        private void numericUpDownSaida2PeriodBloq_Enter(object sender, EventArgs e)
        {
            numericUpDownSaida2PeriodBloq.Select(0, numericUpDownSaida2PeriodBloq.Text.Length);
        }

        private void numericUpDownSaida2PeriodPWM_Enter(object sender, EventArgs e)
        {
            numericUpDownSaida2PeriodPWM.Select(0, numericUpDownSaida2PeriodPWM.Text.Length);
        }

        private void numericUpDownSaida2DutyON_Enter(object sender, EventArgs e)
        {
            numericUpDownSaida2DutyON.Select(0, numericUpDownSaida2DutyON.Text.Length);
        }

        private void buttonSaidasClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
