namespace ICON_ST_I_Setup_Tool
{
    partial class FormPosicionamento
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPosicionamento));
            this.groupBoxPosicionamento = new System.Windows.Forms.GroupBox();
            this.labelPeriodPosicionamentoUnit = new System.Windows.Forms.Label();
            this.labelPeriodPosicionamento = new System.Windows.Forms.Label();
            this.numericUpDownPeriodPosicionamento = new System.Windows.Forms.NumericUpDown();
            this.groupBoxLogPosic = new System.Windows.Forms.GroupBox();
            this.labelQuantLogPosic = new System.Windows.Forms.Label();
            this.numericUpDownQuantLogPosic = new System.Windows.Forms.NumericUpDown();
            this.labelPeriodLogPosicUnit = new System.Windows.Forms.Label();
            this.checkBoxLogPosic = new System.Windows.Forms.CheckBox();
            this.labelPeriodLogPosic = new System.Windows.Forms.Label();
            this.numericUpDownPeriodLogPosic = new System.Windows.Forms.NumericUpDown();
            this.buttonPosicionamentoClose = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxPosicionamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriodPosicionamento)).BeginInit();
            this.groupBoxLogPosic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuantLogPosic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriodLogPosic)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxPosicionamento
            // 
            this.groupBoxPosicionamento.Controls.Add(this.labelPeriodPosicionamentoUnit);
            this.groupBoxPosicionamento.Controls.Add(this.labelPeriodPosicionamento);
            this.groupBoxPosicionamento.Controls.Add(this.numericUpDownPeriodPosicionamento);
            this.groupBoxPosicionamento.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPosicionamento.Name = "groupBoxPosicionamento";
            this.groupBoxPosicionamento.Size = new System.Drawing.Size(219, 89);
            this.groupBoxPosicionamento.TabIndex = 0;
            this.groupBoxPosicionamento.TabStop = false;
            this.groupBoxPosicionamento.Text = "Período";
            // 
            // labelPeriodPosicionamentoUnit
            // 
            this.labelPeriodPosicionamentoUnit.AutoSize = true;
            this.labelPeriodPosicionamentoUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPeriodPosicionamentoUnit.Location = new System.Drawing.Point(143, 50);
            this.labelPeriodPosicionamentoUnit.Name = "labelPeriodPosicionamentoUnit";
            this.labelPeriodPosicionamentoUnit.Size = new System.Drawing.Size(63, 15);
            this.labelPeriodPosicionamentoUnit.TabIndex = 4;
            this.labelPeriodPosicionamentoUnit.Text = "segundos";
            // 
            // labelPeriodPosicionamento
            // 
            this.labelPeriodPosicionamento.AutoSize = true;
            this.labelPeriodPosicionamento.Location = new System.Drawing.Point(14, 30);
            this.labelPeriodPosicionamento.Name = "labelPeriodPosicionamento";
            this.labelPeriodPosicionamento.Size = new System.Drawing.Size(182, 15);
            this.labelPeriodPosicionamento.TabIndex = 3;
            this.labelPeriodPosicionamento.Text = "Período de posicionamento";
            // 
            // numericUpDownPeriodPosicionamento
            // 
            this.numericUpDownPeriodPosicionamento.Location = new System.Drawing.Point(17, 48);
            this.numericUpDownPeriodPosicionamento.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownPeriodPosicionamento.Name = "numericUpDownPeriodPosicionamento";
            this.numericUpDownPeriodPosicionamento.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownPeriodPosicionamento.TabIndex = 1;
            this.toolTip1.SetToolTip(this.numericUpDownPeriodPosicionamento, "Intervalo de registro de cada posicionamento");
            this.numericUpDownPeriodPosicionamento.Click += new System.EventHandler(this.numericUpDownPeriodPosicionamento_Enter);
            this.numericUpDownPeriodPosicionamento.Enter += new System.EventHandler(this.numericUpDownPeriodPosicionamento_Enter);
            // 
            // groupBoxLogPosic
            // 
            this.groupBoxLogPosic.Controls.Add(this.labelQuantLogPosic);
            this.groupBoxLogPosic.Controls.Add(this.numericUpDownQuantLogPosic);
            this.groupBoxLogPosic.Controls.Add(this.labelPeriodLogPosicUnit);
            this.groupBoxLogPosic.Controls.Add(this.checkBoxLogPosic);
            this.groupBoxLogPosic.Controls.Add(this.labelPeriodLogPosic);
            this.groupBoxLogPosic.Controls.Add(this.numericUpDownPeriodLogPosic);
            this.groupBoxLogPosic.Location = new System.Drawing.Point(12, 116);
            this.groupBoxLogPosic.Name = "groupBoxLogPosic";
            this.groupBoxLogPosic.Size = new System.Drawing.Size(219, 168);
            this.groupBoxLogPosic.TabIndex = 1;
            this.groupBoxLogPosic.TabStop = false;
            this.groupBoxLogPosic.Text = "Log";
            // 
            // labelQuantLogPosic
            // 
            this.labelQuantLogPosic.AutoSize = true;
            this.labelQuantLogPosic.Location = new System.Drawing.Point(14, 107);
            this.labelQuantLogPosic.Name = "labelQuantLogPosic";
            this.labelQuantLogPosic.Size = new System.Drawing.Size(133, 15);
            this.labelQuantLogPosic.TabIndex = 9;
            this.labelQuantLogPosic.Text = "Quantidade de Logs";
            // 
            // numericUpDownQuantLogPosic
            // 
            this.numericUpDownQuantLogPosic.Location = new System.Drawing.Point(17, 125);
            this.numericUpDownQuantLogPosic.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownQuantLogPosic.Name = "numericUpDownQuantLogPosic";
            this.numericUpDownQuantLogPosic.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownQuantLogPosic.TabIndex = 4;
            this.toolTip1.SetToolTip(this.numericUpDownQuantLogPosic, "Número de eventos a serem descarregados do Log quando requisitado por uma ação");
            this.numericUpDownQuantLogPosic.Click += new System.EventHandler(this.numericUpDownQuantLogPosic_Enter);
            this.numericUpDownQuantLogPosic.Enter += new System.EventHandler(this.numericUpDownQuantLogPosic_Enter);
            // 
            // labelPeriodLogPosicUnit
            // 
            this.labelPeriodLogPosicUnit.AutoSize = true;
            this.labelPeriodLogPosicUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPeriodLogPosicUnit.Location = new System.Drawing.Point(143, 75);
            this.labelPeriodLogPosicUnit.Name = "labelPeriodLogPosicUnit";
            this.labelPeriodLogPosicUnit.Size = new System.Drawing.Size(63, 15);
            this.labelPeriodLogPosicUnit.TabIndex = 7;
            this.labelPeriodLogPosicUnit.Text = "segundos";
            // 
            // checkBoxLogPosic
            // 
            this.checkBoxLogPosic.AutoSize = true;
            this.checkBoxLogPosic.Location = new System.Drawing.Point(17, 22);
            this.checkBoxLogPosic.Name = "checkBoxLogPosic";
            this.checkBoxLogPosic.Size = new System.Drawing.Size(194, 19);
            this.checkBoxLogPosic.TabIndex = 2;
            this.checkBoxLogPosic.Text = "Habilitar Log de Posição";
            this.toolTip1.SetToolTip(this.checkBoxLogPosic, "Ativação da gravação de posicionamentos na memória");
            this.checkBoxLogPosic.UseVisualStyleBackColor = true;
            // 
            // labelPeriodLogPosic
            // 
            this.labelPeriodLogPosic.AutoSize = true;
            this.labelPeriodLogPosic.Location = new System.Drawing.Point(14, 55);
            this.labelPeriodLogPosic.Name = "labelPeriodLogPosic";
            this.labelPeriodLogPosic.Size = new System.Drawing.Size(112, 15);
            this.labelPeriodLogPosic.TabIndex = 6;
            this.labelPeriodLogPosic.Text = "Período de Logs";
            // 
            // numericUpDownPeriodLogPosic
            // 
            this.numericUpDownPeriodLogPosic.Location = new System.Drawing.Point(17, 73);
            this.numericUpDownPeriodLogPosic.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownPeriodLogPosic.Name = "numericUpDownPeriodLogPosic";
            this.numericUpDownPeriodLogPosic.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownPeriodLogPosic.TabIndex = 3;
            this.toolTip1.SetToolTip(this.numericUpDownPeriodLogPosic, "Intervalo para salvar posicionamentos no Log");
            this.numericUpDownPeriodLogPosic.Click += new System.EventHandler(this.numericUpDownPeriodLogPosic_Enter);
            this.numericUpDownPeriodLogPosic.Enter += new System.EventHandler(this.numericUpDownPeriodLogPosic_Enter);
            // 
            // buttonPosicionamentoClose
            // 
            this.buttonPosicionamentoClose.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPosicionamentoClose.Location = new System.Drawing.Point(64, 295);
            this.buttonPosicionamentoClose.Name = "buttonPosicionamentoClose";
            this.buttonPosicionamentoClose.Size = new System.Drawing.Size(112, 37);
            this.buttonPosicionamentoClose.TabIndex = 5;
            this.buttonPosicionamentoClose.Text = "Fechar";
            this.toolTip1.SetToolTip(this.buttonPosicionamentoClose, "Clique para fechar");
            this.buttonPosicionamentoClose.UseVisualStyleBackColor = true;
            this.buttonPosicionamentoClose.Click += new System.EventHandler(this.buttonPosicionamentoClose_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormPosicionamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(243, 338);
            this.Controls.Add(this.buttonPosicionamentoClose);
            this.Controls.Add(this.groupBoxLogPosic);
            this.Controls.Add(this.groupBoxPosicionamento);
            this.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPosicionamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ICON PRO ST-I - Posicionamento";
            this.groupBoxPosicionamento.ResumeLayout(false);
            this.groupBoxPosicionamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriodPosicionamento)).EndInit();
            this.groupBoxLogPosic.ResumeLayout(false);
            this.groupBoxLogPosic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuantLogPosic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeriodLogPosic)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.GroupBox groupBoxPosicionamento;
        public System.Windows.Forms.Label labelPeriodPosicionamentoUnit;
        public System.Windows.Forms.Label labelPeriodPosicionamento;
        public System.Windows.Forms.NumericUpDown numericUpDownPeriodPosicionamento;
        public System.Windows.Forms.GroupBox groupBoxLogPosic;
        public System.Windows.Forms.Label labelQuantLogPosic;
        public System.Windows.Forms.NumericUpDown numericUpDownQuantLogPosic;
        public System.Windows.Forms.Label labelPeriodLogPosicUnit;
        public System.Windows.Forms.CheckBox checkBoxLogPosic;
        public System.Windows.Forms.Label labelPeriodLogPosic;
        public System.Windows.Forms.NumericUpDown numericUpDownPeriodLogPosic;
        public System.Windows.Forms.Button buttonPosicionamentoClose;
        public System.Windows.Forms.ToolTip toolTip1;
    }
}
