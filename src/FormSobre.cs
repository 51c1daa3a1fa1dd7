using System;
using System.Windows.Forms;

namespace ICON_ST_I_Setup_Tool
{
    public partial class FormSobre : Form
    {
        /// <summary>
        /// The caller writes the version into labelVersion before showing the dialog.
        /// </summary>
        public FormSobre()
        {
            InitializeComponent();
        }

        private void buttonSobreClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
