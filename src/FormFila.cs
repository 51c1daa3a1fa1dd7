/*
 * Message queue settings dialog that keeps its newest instance in a static field and highlights a
 * period box's whole text when that box is clicked or entered.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace ICON_ST_I_Setup_Tool
{
    public partial class FormFila : Form
    {
        public static FormFila form;

        public FormFila()
        {
            InitializeComponent();
            form = this;
        }

        private void buttonFilasClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void numericUpDownFilaSerialPeriod_Enter(object sender, EventArgs e)
        {
            // Highlighting all of Text lets a typed number replace the old value, such as 500,
            // instead of being inserted into it.
            this.numericUpDownFilaSerialPeriod.Select(0, this.numericUpDownFilaSerialPeriod.Text.Length);
        }

        private void numericUpDownFilaSatelitalPeriod_Enter(object sender, EventArgs e)
        {
            this.numericUpDownFilaSatelitalPeriod.Select(0, this.numericUpDownFilaSatelitalPeriod.Text.Length);
        }
    }
}
