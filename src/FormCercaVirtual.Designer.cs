namespace ICON_ST_I_Setup_Tool
{
    partial class FormCercaVirtual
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCercaVirtual));
            this.groupBoxCercaVirtual = new System.Windows.Forms.GroupBox();
            this.labelDebCercaUnit = new System.Windows.Forms.Label();
            this.labelRaioUnit = new System.Windows.Forms.Label();
            this.labelLongitudeUnit = new System.Windows.Forms.Label();
            this.labelLatitudeUnit = new System.Windows.Forms.Label();
            this.labelDebCerca = new System.Windows.Forms.Label();
            this.labelRaio = new System.Windows.Forms.Label();
            this.labelLongitude = new System.Windows.Forms.Label();
            this.labelLatitude = new System.Windows.Forms.Label();
            this.numericUpDownDebCerca = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRaio = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLongitude = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLatitude = new System.Windows.Forms.NumericUpDown();
            this.buttonCercaClose = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxCercaVirtual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDebCerca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRaio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLongitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLatitude)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxCercaVirtual
            // 
            this.groupBoxCercaVirtual.Controls.Add(this.labelDebCercaUnit);
            this.groupBoxCercaVirtual.Controls.Add(this.labelRaioUnit);
            this.groupBoxCercaVirtual.Controls.Add(this.labelLongitudeUnit);
            this.groupBoxCercaVirtual.Controls.Add(this.labelLatitudeUnit);
            this.groupBoxCercaVirtual.Controls.Add(this.labelDebCerca);
            this.groupBoxCercaVirtual.Controls.Add(this.labelRaio);
            this.groupBoxCercaVirtual.Controls.Add(this.labelLongitude);
            this.groupBoxCercaVirtual.Controls.Add(this.labelLatitude);
            this.groupBoxCercaVirtual.Controls.Add(this.numericUpDownDebCerca);
            this.groupBoxCercaVirtual.Controls.Add(this.numericUpDownRaio);
            this.groupBoxCercaVirtual.Controls.Add(this.numericUpDownLongitude);
            this.groupBoxCercaVirtual.Controls.Add(this.numericUpDownLatitude);
            this.groupBoxCercaVirtual.Location = new System.Drawing.Point(12, 12);
            this.groupBoxCercaVirtual.Name = "groupBoxCercaVirtual";
            this.groupBoxCercaVirtual.Size = new System.Drawing.Size(251, 236);
            this.groupBoxCercaVirtual.TabIndex = 0;
            this.groupBoxCercaVirtual.TabStop = false;
            this.groupBoxCercaVirtual.Text = "Cerca Virtual";
            // 
            // labelDebCercaUnit
            // 
            this.labelDebCercaUnit.AutoSize = true;
            this.labelDebCercaUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDebCercaUnit.Location = new System.Drawing.Point(146, 191);
            this.labelDebCercaUnit.Name = "labelDebCercaUnit";
            this.labelDebCercaUnit.Size = new System.Drawing.Size(63, 15);
            this.labelDebCercaUnit.TabIndex = 11;
            this.labelDebCercaUnit.Text = "segundos";
            // 
            // labelRaioUnit
            // 
            this.labelRaioUnit.AutoSize = true;
            this.labelRaioUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRaioUnit.Location = new System.Drawing.Point(146, 141);
            this.labelRaioUnit.Name = "labelRaioUnit";
            this.labelRaioUnit.Size = new System.Drawing.Size(84, 15);
            this.labelRaioUnit.TabIndex = 10;
            this.labelRaioUnit.Text = "quilômetros";
            // 
            // labelLongitudeUnit
            // 
            this.labelLongitudeUnit.AutoSize = true;
            this.labelLongitudeUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLongitudeUnit.Location = new System.Drawing.Point(146, 94);
            this.labelLongitudeUnit.Name = "labelLongitudeUnit";
            this.labelLongitudeUnit.Size = new System.Drawing.Size(42, 15);
            this.labelLongitudeUnit.TabIndex = 9;
            this.labelLongitudeUnit.Text = "graus";
            // 
            // labelLatitudeUnit
            // 
            this.labelLatitudeUnit.AutoSize = true;
            this.labelLatitudeUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLatitudeUnit.Location = new System.Drawing.Point(146, 44);
            this.labelLatitudeUnit.Name = "labelLatitudeUnit";
            this.labelLatitudeUnit.Size = new System.Drawing.Size(42, 15);
            this.labelLatitudeUnit.TabIndex = 8;
            this.labelLatitudeUnit.Text = "graus";
            // 
            // labelDebCerca
            // 
            this.labelDebCerca.AutoSize = true;
            this.labelDebCerca.Location = new System.Drawing.Point(17, 171);
            this.labelDebCerca.Name = "labelDebCerca";
            this.labelDebCerca.Size = new System.Drawing.Size(63, 15);
            this.labelDebCerca.TabIndex = 7;
            this.labelDebCerca.Text = "Debounce";
            // 
            // labelRaio
            // 
            this.labelRaio.AutoSize = true;
            this.labelRaio.Location = new System.Drawing.Point(17, 121);
            this.labelRaio.Name = "labelRaio";
            this.labelRaio.Size = new System.Drawing.Size(35, 15);
            this.labelRaio.TabIndex = 6;
            this.labelRaio.Text = "Raio";
            // 
            // labelLongitude
            // 
            this.labelLongitude.AutoSize = true;
            this.labelLongitude.Location = new System.Drawing.Point(17, 74);
            this.labelLongitude.Name = "labelLongitude";
            this.labelLongitude.Size = new System.Drawing.Size(189, 15);
            this.labelLongitude.TabIndex = 5;
            this.labelLongitude.Text = "Longitude do ponto central";
            // 
            // labelLatitude
            // 
            this.labelLatitude.AutoSize = true;
            this.labelLatitude.Location = new System.Drawing.Point(17, 24);
            this.labelLatitude.Name = "labelLatitude";
            this.labelLatitude.Size = new System.Drawing.Size(182, 15);
            this.labelLatitude.TabIndex = 1;
            this.labelLatitude.Text = "Latitude do ponto central";
            // 
            // numericUpDownDebCerca
            // 
            this.numericUpDownDebCerca.Location = new System.Drawing.Point(20, 189);
            this.numericUpDownDebCerca.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownDebCerca.Name = "numericUpDownDebCerca";
            this.numericUpDownDebCerca.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownDebCerca.TabIndex = 3;
            this.toolTip1.SetToolTip(this.numericUpDownDebCerca, "Período antes da detecção de entrada e saída da cerca virtual");
            this.numericUpDownDebCerca.Click += new System.EventHandler(this.numericUpDownDebCerca_Enter);
            this.numericUpDownDebCerca.Enter += new System.EventHandler(this.numericUpDownDebCerca_Enter);
            // 
            // numericUpDownRaio
            // 
            this.numericUpDownRaio.Location = new System.Drawing.Point(20, 139);
            this.numericUpDownRaio.Name = "numericUpDownRaio";
            this.numericUpDownRaio.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownRaio.TabIndex = 2;
            this.toolTip1.SetToolTip(this.numericUpDownRaio, "Tamanho do raio da cerca virtual, em quilômetros");
            this.numericUpDownRaio.Click += new System.EventHandler(this.numericUpDownRaio_Enter);
            this.numericUpDownRaio.Enter += new System.EventHandler(this.numericUpDownRaio_Enter);
            // 
            // numericUpDownLongitude
            // 
            this.numericUpDownLongitude.DecimalPlaces = 6;
            this.numericUpDownLongitude.Location = new System.Drawing.Point(20, 92);
            this.numericUpDownLongitude.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numericUpDownLongitude.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.numericUpDownLongitude.Name = "numericUpDownLongitude";
            this.numericUpDownLongitude.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownLongitude.TabIndex = 1;
            this.toolTip1.SetToolTip(this.numericUpDownLongitude, "Valor em graus da longitude do ponto central da cerca");
            this.numericUpDownLongitude.Click += new System.EventHandler(this.numericUpDownLongitude_Enter);
            this.numericUpDownLongitude.Enter += new System.EventHandler(this.numericUpDownLongitude_Enter);
            // 
            // numericUpDownLatitude
            // 
            this.numericUpDownLatitude.DecimalPlaces = 6;
            this.numericUpDownLatitude.Location = new System.Drawing.Point(20, 42);
            this.numericUpDownLatitude.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numericUpDownLatitude.Minimum = new decimal(new int[] { 90, 0, 0, -2147483648 });
            this.numericUpDownLatitude.Name = "numericUpDownLatitude";
            this.numericUpDownLatitude.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownLatitude.TabIndex = 0;
            this.toolTip1.SetToolTip(this.numericUpDownLatitude, "Valor em graus da latitude do ponto central da cerca");
            this.numericUpDownLatitude.Click += new System.EventHandler(this.numericUpDownLatitude_Enter);
            this.numericUpDownLatitude.Enter += new System.EventHandler(this.numericUpDownLatitude_Enter);
            // 
            // buttonCercaClose
            // 
            this.buttonCercaClose.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCercaClose.Location = new System.Drawing.Point(79, 254);
            this.buttonCercaClose.Name = "buttonCercaClose";
            this.buttonCercaClose.Size = new System.Drawing.Size(112, 37);
            this.buttonCercaClose.TabIndex = 6;
            this.buttonCercaClose.Text = "Fechar";
            this.toolTip1.SetToolTip(this.buttonCercaClose, "Clique para fechar");
            this.buttonCercaClose.UseVisualStyleBackColor = true;
            this.buttonCercaClose.Click += new System.EventHandler(this.buttonCercaClose_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormCercaVirtual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(273, 295);
            this.Controls.Add(this.buttonCercaClose);
            this.Controls.Add(this.groupBoxCercaVirtual);
            this.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCercaVirtual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ICON PRO ST-I - Cerca Virtual";
            this.groupBoxCercaVirtual.ResumeLayout(false);
            this.groupBoxCercaVirtual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDebCerca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRaio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLongitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLatitude)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.GroupBox groupBoxCercaVirtual;
        public System.Windows.Forms.NumericUpDown numericUpDownDebCerca;
        public System.Windows.Forms.NumericUpDown numericUpDownRaio;
        public System.Windows.Forms.NumericUpDown numericUpDownLongitude;
        public System.Windows.Forms.NumericUpDown numericUpDownLatitude;
        public System.Windows.Forms.Label labelDebCercaUnit;
        public System.Windows.Forms.Label labelRaioUnit;
        public System.Windows.Forms.Label labelLongitudeUnit;
        public System.Windows.Forms.Label labelLatitudeUnit;
        public System.Windows.Forms.Label labelDebCerca;
        public System.Windows.Forms.Label labelRaio;
        public System.Windows.Forms.Label labelLongitude;
        public System.Windows.Forms.Label labelLatitude;
        public System.Windows.Forms.Button buttonCercaClose;
        public System.Windows.Forms.ToolTip toolTip1;
    }
}
