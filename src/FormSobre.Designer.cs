namespace ICON_ST_I_Setup_Tool
{
    partial class FormSobre
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    partial class FormSobre
    {
        public System.Windows.Forms.Label labelProduto;
        public System.Windows.Forms.Label labelVersion;
        public System.Windows.Forms.Button buttonSobreClose;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelProduto = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.buttonSobreClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProduto
            // 
            this.labelProduto.AutoSize = true;
            this.labelProduto.Location = new System.Drawing.Point(12, 20);
            this.labelProduto.Name = "labelProduto";
            this.labelProduto.Size = new System.Drawing.Size(196, 15);
            this.labelProduto.TabIndex = 0;
            this.labelProduto.Text = "ICON PRO ST-I Setup Tool";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVersion.Location = new System.Drawing.Point(12, 45);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(56, 15);
            this.labelVersion.TabIndex = 1;
            this.labelVersion.Text = "Versão";
            // 
            // buttonSobreClose
            // 
            this.buttonSobreClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonSobreClose.Location = new System.Drawing.Point(78, 75);
            this.buttonSobreClose.Name = "buttonSobreClose";
            this.buttonSobreClose.Size = new System.Drawing.Size(112, 37);
            this.buttonSobreClose.TabIndex = 2;
            this.buttonSobreClose.Text = "OK";
            this.buttonSobreClose.UseVisualStyleBackColor = true;
            this.buttonSobreClose.Click += new System.EventHandler(this.buttonSobreClose_Click);
            // 
            // FormSobre
            // 
            this.AcceptButton = this.buttonSobreClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 124);
            this.Controls.Add(this.buttonSobreClose);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelProduto);
            this.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSobre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sobre";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
