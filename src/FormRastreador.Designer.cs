namespace ICON_ST_I_Setup_Tool
{
    partial class FormRastreador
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

    partial class FormRastreador
    {
        public System.Windows.Forms.GroupBox groupBoxRastreador;
        public System.Windows.Forms.Label labelTipoRastreador;
        public System.Windows.Forms.ComboBox comboBoxTipoRastreador;
        public System.Windows.Forms.Label labelModoOperacao;
        public System.Windows.Forms.ComboBox comboBoxModoOperacao;
        public System.Windows.Forms.Label labelParamAux;
        public System.Windows.Forms.NumericUpDown numericUpDownParamAux;
        public System.Windows.Forms.Button buttonRastreadorClose;
        public System.Windows.Forms.ToolTip toolTipRastreador;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxRastreador = new System.Windows.Forms.GroupBox();
            this.labelTipoRastreador = new System.Windows.Forms.Label();
            this.comboBoxTipoRastreador = new System.Windows.Forms.ComboBox();
            this.labelModoOperacao = new System.Windows.Forms.Label();
            this.comboBoxModoOperacao = new System.Windows.Forms.ComboBox();
            this.labelParamAux = new System.Windows.Forms.Label();
            this.numericUpDownParamAux = new System.Windows.Forms.NumericUpDown();
            this.buttonRastreadorClose = new System.Windows.Forms.Button();
            this.toolTipRastreador = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxRastreador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParamAux)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxRastreador
            // 
            this.groupBoxRastreador.Controls.Add(this.labelTipoRastreador);
            this.groupBoxRastreador.Controls.Add(this.comboBoxTipoRastreador);
            this.groupBoxRastreador.Controls.Add(this.labelModoOperacao);
            this.groupBoxRastreador.Controls.Add(this.comboBoxModoOperacao);
            this.groupBoxRastreador.Controls.Add(this.labelParamAux);
            this.groupBoxRastreador.Controls.Add(this.numericUpDownParamAux);
            this.groupBoxRastreador.Location = new System.Drawing.Point(12, 12);
            this.groupBoxRastreador.Name = "groupBoxRastreador";
            this.groupBoxRastreador.Size = new System.Drawing.Size(241, 180);
            this.groupBoxRastreador.TabIndex = 0;
            this.groupBoxRastreador.TabStop = false;
            this.groupBoxRastreador.Text = "Rastreador";
            // 
            // labelTipoRastreador
            // 
            this.labelTipoRastreador.AutoSize = true;
            this.labelTipoRastreador.Location = new System.Drawing.Point(12, 22);
            this.labelTipoRastreador.Name = "labelTipoRastreador";
            this.labelTipoRastreador.Size = new System.Drawing.Size(140, 15);
            this.labelTipoRastreador.TabIndex = 10;
            this.labelTipoRastreador.Text = "Tipo de rastreador";
            // 
            // comboBoxTipoRastreador
            // 
            this.comboBoxTipoRastreador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoRastreador.FormattingEnabled = true;
            this.comboBoxTipoRastreador.Items.AddRange(new object[] {
            "Sem rastreador",
            "Suntech ST300HD",
            "Outro rastreador"});
            this.comboBoxTipoRastreador.Location = new System.Drawing.Point(15, 40);
            this.comboBoxTipoRastreador.Name = "comboBoxTipoRastreador";
            this.comboBoxTipoRastreador.Size = new System.Drawing.Size(210, 23);
            this.comboBoxTipoRastreador.TabIndex = 0;
            this.toolTipRastreador.SetToolTip(this.comboBoxTipoRastreador, "Rastreador ligado à serial do equipamento");
            // 
            // labelModoOperacao
            // 
            this.labelModoOperacao.AutoSize = true;
            this.labelModoOperacao.Location = new System.Drawing.Point(12, 72);
            this.labelModoOperacao.Name = "labelModoOperacao";
            this.labelModoOperacao.Size = new System.Drawing.Size(133, 15);
            this.labelModoOperacao.TabIndex = 11;
            this.labelModoOperacao.Text = "Modo de operação";
            // 
            // comboBoxModoOperacao
            // 
            this.comboBoxModoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModoOperacao.FormattingEnabled = true;
            this.comboBoxModoOperacao.Items.AddRange(new object[] {
            "Normal",
            "Modo 1",
            "Modo 2"});
            this.comboBoxModoOperacao.Location = new System.Drawing.Point(15, 90);
            this.comboBoxModoOperacao.Name = "comboBoxModoOperacao";
            this.comboBoxModoOperacao.Size = new System.Drawing.Size(210, 23);
            this.comboBoxModoOperacao.TabIndex = 1;
            this.toolTipRastreador.SetToolTip(this.comboBoxModoOperacao, "Usado apenas com \"Outro rastreador\"");
            // 
            // labelParamAux
            // 
            this.labelParamAux.AutoSize = true;
            this.labelParamAux.Location = new System.Drawing.Point(12, 122);
            this.labelParamAux.Name = "labelParamAux";
            this.labelParamAux.Size = new System.Drawing.Size(147, 15);
            this.labelParamAux.TabIndex = 12;
            this.labelParamAux.Text = "Parâmetro auxiliar";
            // 
            // numericUpDownParamAux
            // 
            this.numericUpDownParamAux.Location = new System.Drawing.Point(15, 140);
            this.numericUpDownParamAux.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownParamAux.Name = "numericUpDownParamAux";
            this.numericUpDownParamAux.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownParamAux.TabIndex = 2;
            this.toolTipRastreador.SetToolTip(this.numericUpDownParamAux, "Usado apenas com \"Outro rastreador\"");
            this.numericUpDownParamAux.Click += new System.EventHandler(this.numericUpDownParamAux_Enter);
            this.numericUpDownParamAux.Enter += new System.EventHandler(this.numericUpDownParamAux_Enter);
            // 
            // buttonRastreadorClose
            // 
            this.buttonRastreadorClose.Location = new System.Drawing.Point(78, 200);
            this.buttonRastreadorClose.Name = "buttonRastreadorClose";
            this.buttonRastreadorClose.Size = new System.Drawing.Size(112, 37);
            this.buttonRastreadorClose.TabIndex = 3;
            this.buttonRastreadorClose.Text = "Fechar";
            this.toolTipRastreador.SetToolTip(this.buttonRastreadorClose, "Clique para fechar");
            this.buttonRastreadorClose.UseVisualStyleBackColor = true;
            this.buttonRastreadorClose.Click += new System.EventHandler(this.buttonRastreadorClose_Click);
            // 
            // toolTipRastreador
            // 
            this.toolTipRastreador.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormRastreador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(264, 246);
            this.Controls.Add(this.buttonRastreadorClose);
            this.Controls.Add(this.groupBoxRastreador);
            this.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRastreador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rastreador";
            this.groupBoxRastreador.ResumeLayout(false);
            this.groupBoxRastreador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParamAux)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
