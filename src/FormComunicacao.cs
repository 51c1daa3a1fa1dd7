/*
 * Communication settings dialog; its constructor keeps the newest instance in a static field.
 */
using System;
using System.Windows.Forms;

namespace ICON_ST_I_Setup_Tool
{
    public partial class FormComunicacao : Form
    {
        public static FormComunicacao form;

        public FormComunicacao()
        {
            InitializeComponent();
            // Assigned after InitializeComponent so anything reading form sees fully built
            // controls.
            form = this;
        }

        private void buttonComunicacaoClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
