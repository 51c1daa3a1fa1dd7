namespace ICON_ST_I_Setup_Tool
{
    partial class FormUpdate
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

    partial class FormUpdate
    {
        public System.Windows.Forms.GroupBox groupBoxUpdate;
        public System.Windows.Forms.Button buttonArquivo;
        public System.Windows.Forms.Label labelArquivo;
        public System.Windows.Forms.ProgressBar progressBarUpdate;
        public System.Windows.Forms.Button buttonAtualizar;
        public System.Windows.Forms.Button buttonUpdateClose;
        public System.Windows.Forms.ToolTip toolTipUpdate;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxUpdate = new System.Windows.Forms.GroupBox();
            this.buttonArquivo = new System.Windows.Forms.Button();
            this.labelArquivo = new System.Windows.Forms.Label();
            this.progressBarUpdate = new System.Windows.Forms.ProgressBar();
            this.buttonAtualizar = new System.Windows.Forms.Button();
            this.buttonUpdateClose = new System.Windows.Forms.Button();
            this.toolTipUpdate = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxUpdate
            // 
            this.groupBoxUpdate.Controls.Add(this.buttonArquivo);
            this.groupBoxUpdate.Controls.Add(this.labelArquivo);
            this.groupBoxUpdate.Controls.Add(this.progressBarUpdate);
            this.groupBoxUpdate.Controls.Add(this.buttonAtualizar);
            this.groupBoxUpdate.Location = new System.Drawing.Point(12, 12);
            this.groupBoxUpdate.Name = "groupBoxUpdate";
            this.groupBoxUpdate.Size = new System.Drawing.Size(400, 130);
            this.groupBoxUpdate.TabIndex = 0;
            this.groupBoxUpdate.TabStop = false;
            this.groupBoxUpdate.Text = "Firmware";
            // 
            // buttonArquivo
            // 
            this.buttonArquivo.Location = new System.Drawing.Point(12, 22);
            this.buttonArquivo.Name = "buttonArquivo";
            this.buttonArquivo.Size = new System.Drawing.Size(130, 27);
            this.buttonArquivo.TabIndex = 0;
            this.buttonArquivo.Text = "Arquivo...";
            this.toolTipUpdate.SetToolTip(this.buttonArquivo, "Selecione o arquivo de firmware (.bin)");
            this.buttonArquivo.UseVisualStyleBackColor = true;
            this.buttonArquivo.Click += new System.EventHandler(this.buttonArquivo_Click);
            // 
            // labelArquivo
            // 
            this.labelArquivo.AutoSize = true;
            this.labelArquivo.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelArquivo.Location = new System.Drawing.Point(150, 28);
            this.labelArquivo.Name = "labelArquivo";
            this.labelArquivo.TabIndex = 3;
            this.labelArquivo.Text = "Nenhum arquivo selecionado";
            // 
            // progressBarUpdate
            // 
            this.progressBarUpdate.Location = new System.Drawing.Point(12, 60);
            this.progressBarUpdate.Name = "progressBarUpdate";
            this.progressBarUpdate.Size = new System.Drawing.Size(376, 23);
            this.progressBarUpdate.TabIndex = 4;
            // 
            // buttonAtualizar
            // 
            this.buttonAtualizar.Location = new System.Drawing.Point(12, 92);
            this.buttonAtualizar.Name = "buttonAtualizar";
            this.buttonAtualizar.Size = new System.Drawing.Size(130, 27);
            this.buttonAtualizar.TabIndex = 1;
            this.buttonAtualizar.Text = "Atualizar";
            this.toolTipUpdate.SetToolTip(this.buttonAtualizar, "Envia o firmware ao equipamento");
            this.buttonAtualizar.UseVisualStyleBackColor = true;
            this.buttonAtualizar.Click += new System.EventHandler(this.buttonAtualizar_Click);
            // 
            // buttonUpdateClose
            // 
            this.buttonUpdateClose.Location = new System.Drawing.Point(156, 150);
            this.buttonUpdateClose.Name = "buttonUpdateClose";
            this.buttonUpdateClose.Size = new System.Drawing.Size(112, 37);
            this.buttonUpdateClose.TabIndex = 2;
            this.buttonUpdateClose.Text = "Fechar";
            this.toolTipUpdate.SetToolTip(this.buttonUpdateClose, "Clique para fechar");
            this.buttonUpdateClose.UseVisualStyleBackColor = true;
            this.buttonUpdateClose.Click += new System.EventHandler(this.buttonUpdateClose_Click);
            // 
            // toolTipUpdate
            // 
            this.toolTipUpdate.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 196);
            this.Controls.Add(this.buttonUpdateClose);
            this.Controls.Add(this.groupBoxUpdate);
            this.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atualização de Firmware";
            this.groupBoxUpdate.ResumeLayout(false);
            this.groupBoxUpdate.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
