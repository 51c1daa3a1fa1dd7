namespace ICON_ST_I_Setup_Tool
{
    partial class FormEntradas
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

    partial class FormEntradas
    {
        public System.Windows.Forms.Label labelIgnDebON;
        public System.Windows.Forms.NumericUpDown numericUpDownEnt4IgnDebON;
        public System.Windows.Forms.Label labelIgnDebONUnit;
        public System.Windows.Forms.Label labelIgnDebOFF;
        public System.Windows.Forms.NumericUpDown numericUpDownEnt4IgnDebOFF;
        public System.Windows.Forms.Label labelIgnDebOFFUnit;
        public System.Windows.Forms.GroupBox groupBoxIgn;
        public System.Windows.Forms.Label labelEnt1DebON;
        public System.Windows.Forms.NumericUpDown numericUpDownEnt1DebON;
        public System.Windows.Forms.Label labelEnt1DebONUnit;
        public System.Windows.Forms.Label labelEnt1DebOFF;
        public System.Windows.Forms.NumericUpDown numericUpDownEnt1DebOFF;
        public System.Windows.Forms.Label labelEnt1DebOFFUnit;
        public System.Windows.Forms.GroupBox groupBoxEnt1;
        public System.Windows.Forms.Label labelEnt2DebON;
        public System.Windows.Forms.NumericUpDown numericUpDownEnt2DebON;
        public System.Windows.Forms.Label labelEnt2DebONUnit;
        public System.Windows.Forms.Label labelEnt2DebOFF;
        public System.Windows.Forms.NumericUpDown numericUpDownEnt2DebOFF;
        public System.Windows.Forms.Label labelEnt2DebOFFUnit;
        public System.Windows.Forms.GroupBox groupBoxEnt2;
        public System.Windows.Forms.Label labelEnt3DebON;
        public System.Windows.Forms.NumericUpDown numericUpDownEnt3DebON;
        public System.Windows.Forms.Label labelEnt3DebONUnit;
        public System.Windows.Forms.Label labelEnt3DebOFF;
        public System.Windows.Forms.NumericUpDown numericUpDownEnt3DebOFF;
        public System.Windows.Forms.Label labelEnt3DebOFFUnit;
        public System.Windows.Forms.GroupBox groupBoxEnt3;
        public System.Windows.Forms.Label labelEntAlimMode;
        public System.Windows.Forms.Label labelEntAlimVhigh;
        public System.Windows.Forms.NumericUpDown numericUpDownEntAlimVhigh;
        public System.Windows.Forms.Label labelEntAlimVhighUnit;
        public System.Windows.Forms.Label labelEntAlimVlow;
        public System.Windows.Forms.NumericUpDown numericUpDownEntAlimVlow;
        public System.Windows.Forms.Label labelEntAlimVlowUnit;
        public System.Windows.Forms.Label labelEntAlimDeb;
        public System.Windows.Forms.NumericUpDown numericUpDownEntAlimDeb;
        public System.Windows.Forms.Label labelEntAlimDebUnit;
        public System.Windows.Forms.GroupBox groupBoxEntAlim;
        public System.Windows.Forms.ComboBox comboBoxEntAlimMode;
        public System.Windows.Forms.Button buttonEntradasClose;
        public System.Windows.Forms.ToolTip toolTipEntradas;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelIgnDebON = new System.Windows.Forms.Label();
            this.numericUpDownEnt4IgnDebON = new System.Windows.Forms.NumericUpDown();
            this.labelIgnDebONUnit = new System.Windows.Forms.Label();
            this.labelIgnDebOFF = new System.Windows.Forms.Label();
            this.numericUpDownEnt4IgnDebOFF = new System.Windows.Forms.NumericUpDown();
            this.labelIgnDebOFFUnit = new System.Windows.Forms.Label();
            this.groupBoxIgn = new System.Windows.Forms.GroupBox();
            this.labelEnt1DebON = new System.Windows.Forms.Label();
            this.numericUpDownEnt1DebON = new System.Windows.Forms.NumericUpDown();
            this.labelEnt1DebONUnit = new System.Windows.Forms.Label();
            this.labelEnt1DebOFF = new System.Windows.Forms.Label();
            this.numericUpDownEnt1DebOFF = new System.Windows.Forms.NumericUpDown();
            this.labelEnt1DebOFFUnit = new System.Windows.Forms.Label();
            this.groupBoxEnt1 = new System.Windows.Forms.GroupBox();
            this.labelEnt2DebON = new System.Windows.Forms.Label();
            this.numericUpDownEnt2DebON = new System.Windows.Forms.NumericUpDown();
            this.labelEnt2DebONUnit = new System.Windows.Forms.Label();
            this.labelEnt2DebOFF = new System.Windows.Forms.Label();
            this.numericUpDownEnt2DebOFF = new System.Windows.Forms.NumericUpDown();
            this.labelEnt2DebOFFUnit = new System.Windows.Forms.Label();
            this.groupBoxEnt2 = new System.Windows.Forms.GroupBox();
            this.labelEnt3DebON = new System.Windows.Forms.Label();
            this.numericUpDownEnt3DebON = new System.Windows.Forms.NumericUpDown();
            this.labelEnt3DebONUnit = new System.Windows.Forms.Label();
            this.labelEnt3DebOFF = new System.Windows.Forms.Label();
            this.numericUpDownEnt3DebOFF = new System.Windows.Forms.NumericUpDown();
            this.labelEnt3DebOFFUnit = new System.Windows.Forms.Label();
            this.groupBoxEnt3 = new System.Windows.Forms.GroupBox();
            this.labelEntAlimMode = new System.Windows.Forms.Label();
            this.labelEntAlimVhigh = new System.Windows.Forms.Label();
            this.numericUpDownEntAlimVhigh = new System.Windows.Forms.NumericUpDown();
            this.labelEntAlimVhighUnit = new System.Windows.Forms.Label();
            this.labelEntAlimVlow = new System.Windows.Forms.Label();
            this.numericUpDownEntAlimVlow = new System.Windows.Forms.NumericUpDown();
            this.labelEntAlimVlowUnit = new System.Windows.Forms.Label();
            this.labelEntAlimDeb = new System.Windows.Forms.Label();
            this.numericUpDownEntAlimDeb = new System.Windows.Forms.NumericUpDown();
            this.labelEntAlimDebUnit = new System.Windows.Forms.Label();
            this.groupBoxEntAlim = new System.Windows.Forms.GroupBox();
            this.comboBoxEntAlimMode = new System.Windows.Forms.ComboBox();
            this.buttonEntradasClose = new System.Windows.Forms.Button();
            this.toolTipEntradas = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt4IgnDebON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt4IgnDebOFF)).BeginInit();
            this.groupBoxIgn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt1DebON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt1DebOFF)).BeginInit();
            this.groupBoxEnt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt2DebON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt2DebOFF)).BeginInit();
            this.groupBoxEnt2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt3DebON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt3DebOFF)).BeginInit();
            this.groupBoxEnt3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEntAlimVhigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEntAlimVlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEntAlimDeb)).BeginInit();
            this.groupBoxEntAlim.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelIgnDebON
            // 
            this.labelIgnDebON.AutoSize = true;
            this.labelIgnDebON.Location = new System.Drawing.Point(12, 22);
            this.labelIgnDebON.Name = "labelIgnDebON";
            this.labelIgnDebON.TabIndex = 20;
            this.labelIgnDebON.Text = "Debounce de ativação";
            // 
            // numericUpDownEnt4IgnDebON
            // 
            this.numericUpDownEnt4IgnDebON.Location = new System.Drawing.Point(15, 40);
            this.numericUpDownEnt4IgnDebON.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownEnt4IgnDebON.Name = "numericUpDownEnt4IgnDebON";
            this.numericUpDownEnt4IgnDebON.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownEnt4IgnDebON.TabIndex = 0;
            this.toolTipEntradas.SetToolTip(this.numericUpDownEnt4IgnDebON, "Tempo de filtro para a ativação da entrada");
            this.numericUpDownEnt4IgnDebON.Click += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDownEnt4IgnDebON.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // labelIgnDebONUnit
            // 
            this.labelIgnDebONUnit.AutoSize = true;
            this.labelIgnDebONUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIgnDebONUnit.Location = new System.Drawing.Point(141, 42);
            this.labelIgnDebONUnit.Name = "labelIgnDebONUnit";
            this.labelIgnDebONUnit.TabIndex = 21;
            this.labelIgnDebONUnit.Text = "ms";
            // 
            // labelIgnDebOFF
            // 
            this.labelIgnDebOFF.AutoSize = true;
            this.labelIgnDebOFF.Location = new System.Drawing.Point(12, 72);
            this.labelIgnDebOFF.Name = "labelIgnDebOFF";
            this.labelIgnDebOFF.TabIndex = 23;
            this.labelIgnDebOFF.Text = "Debounce de desativação";
            // 
            // numericUpDownEnt4IgnDebOFF
            // 
            this.numericUpDownEnt4IgnDebOFF.Location = new System.Drawing.Point(15, 90);
            this.numericUpDownEnt4IgnDebOFF.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownEnt4IgnDebOFF.Name = "numericUpDownEnt4IgnDebOFF";
            this.numericUpDownEnt4IgnDebOFF.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownEnt4IgnDebOFF.TabIndex = 1;
            this.toolTipEntradas.SetToolTip(this.numericUpDownEnt4IgnDebOFF, "Tempo de filtro para a desativação da entrada");
            this.numericUpDownEnt4IgnDebOFF.Click += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDownEnt4IgnDebOFF.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // labelIgnDebOFFUnit
            // 
            this.labelIgnDebOFFUnit.AutoSize = true;
            this.labelIgnDebOFFUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIgnDebOFFUnit.Location = new System.Drawing.Point(141, 92);
            this.labelIgnDebOFFUnit.Name = "labelIgnDebOFFUnit";
            this.labelIgnDebOFFUnit.TabIndex = 24;
            this.labelIgnDebOFFUnit.Text = "ms";
            // 
            // groupBoxIgn
            // 
            this.groupBoxIgn.Controls.Add(this.labelIgnDebON);
            this.groupBoxIgn.Controls.Add(this.numericUpDownEnt4IgnDebON);
            this.groupBoxIgn.Controls.Add(this.labelIgnDebONUnit);
            this.groupBoxIgn.Controls.Add(this.labelIgnDebOFF);
            this.groupBoxIgn.Controls.Add(this.numericUpDownEnt4IgnDebOFF);
            this.groupBoxIgn.Controls.Add(this.labelIgnDebOFFUnit);
            this.groupBoxIgn.Location = new System.Drawing.Point(12, 12);
            this.groupBoxIgn.Name = "groupBoxIgn";
            this.groupBoxIgn.Size = new System.Drawing.Size(218, 118);
            this.groupBoxIgn.TabIndex = 10;
            this.groupBoxIgn.TabStop = false;
            this.groupBoxIgn.Text = "Ignição";
            // 
            // labelEnt1DebON
            // 
            this.labelEnt1DebON.AutoSize = true;
            this.labelEnt1DebON.Location = new System.Drawing.Point(12, 22);
            this.labelEnt1DebON.Name = "labelEnt1DebON";
            this.labelEnt1DebON.TabIndex = 26;
            this.labelEnt1DebON.Text = "Debounce de ativação";
            // 
            // numericUpDownEnt1DebON
            // 
            this.numericUpDownEnt1DebON.Location = new System.Drawing.Point(15, 40);
            this.numericUpDownEnt1DebON.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownEnt1DebON.Name = "numericUpDownEnt1DebON";
            this.numericUpDownEnt1DebON.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownEnt1DebON.TabIndex = 2;
            this.toolTipEntradas.SetToolTip(this.numericUpDownEnt1DebON, "Tempo de filtro para a ativação da entrada");
            this.numericUpDownEnt1DebON.Click += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDownEnt1DebON.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // labelEnt1DebONUnit
            // 
            this.labelEnt1DebONUnit.AutoSize = true;
            this.labelEnt1DebONUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEnt1DebONUnit.Location = new System.Drawing.Point(141, 42);
            this.labelEnt1DebONUnit.Name = "labelEnt1DebONUnit";
            this.labelEnt1DebONUnit.TabIndex = 27;
            this.labelEnt1DebONUnit.Text = "ms";
            // 
            // labelEnt1DebOFF
            // 
            this.labelEnt1DebOFF.AutoSize = true;
            this.labelEnt1DebOFF.Location = new System.Drawing.Point(12, 72);
            this.labelEnt1DebOFF.Name = "labelEnt1DebOFF";
            this.labelEnt1DebOFF.TabIndex = 29;
            this.labelEnt1DebOFF.Text = "Debounce de desativação";
            // 
            // numericUpDownEnt1DebOFF
            // 
            this.numericUpDownEnt1DebOFF.Location = new System.Drawing.Point(15, 90);
            this.numericUpDownEnt1DebOFF.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownEnt1DebOFF.Name = "numericUpDownEnt1DebOFF";
            this.numericUpDownEnt1DebOFF.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownEnt1DebOFF.TabIndex = 3;
            this.toolTipEntradas.SetToolTip(this.numericUpDownEnt1DebOFF, "Tempo de filtro para a desativação da entrada");
            this.numericUpDownEnt1DebOFF.Click += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDownEnt1DebOFF.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // labelEnt1DebOFFUnit
            // 
            this.labelEnt1DebOFFUnit.AutoSize = true;
            this.labelEnt1DebOFFUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEnt1DebOFFUnit.Location = new System.Drawing.Point(141, 92);
            this.labelEnt1DebOFFUnit.Name = "labelEnt1DebOFFUnit";
            this.labelEnt1DebOFFUnit.TabIndex = 30;
            this.labelEnt1DebOFFUnit.Text = "ms";
            // 
            // groupBoxEnt1
            // 
            this.groupBoxEnt1.Controls.Add(this.labelEnt1DebON);
            this.groupBoxEnt1.Controls.Add(this.numericUpDownEnt1DebON);
            this.groupBoxEnt1.Controls.Add(this.labelEnt1DebONUnit);
            this.groupBoxEnt1.Controls.Add(this.labelEnt1DebOFF);
            this.groupBoxEnt1.Controls.Add(this.numericUpDownEnt1DebOFF);
            this.groupBoxEnt1.Controls.Add(this.labelEnt1DebOFFUnit);
            this.groupBoxEnt1.Location = new System.Drawing.Point(242, 12);
            this.groupBoxEnt1.Name = "groupBoxEnt1";
            this.groupBoxEnt1.Size = new System.Drawing.Size(218, 118);
            this.groupBoxEnt1.TabIndex = 11;
            this.groupBoxEnt1.TabStop = false;
            this.groupBoxEnt1.Text = "Entrada 1";
            // 
            // labelEnt2DebON
            // 
            this.labelEnt2DebON.AutoSize = true;
            this.labelEnt2DebON.Location = new System.Drawing.Point(12, 22);
            this.labelEnt2DebON.Name = "labelEnt2DebON";
            this.labelEnt2DebON.TabIndex = 32;
            this.labelEnt2DebON.Text = "Debounce de ativação";
            // 
            // numericUpDownEnt2DebON
            // 
            this.numericUpDownEnt2DebON.Location = new System.Drawing.Point(15, 40);
            this.numericUpDownEnt2DebON.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownEnt2DebON.Name = "numericUpDownEnt2DebON";
            this.numericUpDownEnt2DebON.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownEnt2DebON.TabIndex = 4;
            this.toolTipEntradas.SetToolTip(this.numericUpDownEnt2DebON, "Tempo de filtro para a ativação da entrada");
            this.numericUpDownEnt2DebON.Click += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDownEnt2DebON.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // labelEnt2DebONUnit
            // 
            this.labelEnt2DebONUnit.AutoSize = true;
            this.labelEnt2DebONUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEnt2DebONUnit.Location = new System.Drawing.Point(141, 42);
            this.labelEnt2DebONUnit.Name = "labelEnt2DebONUnit";
            this.labelEnt2DebONUnit.TabIndex = 33;
            this.labelEnt2DebONUnit.Text = "ms";
            // 
            // labelEnt2DebOFF
            // 
            this.labelEnt2DebOFF.AutoSize = true;
            this.labelEnt2DebOFF.Location = new System.Drawing.Point(12, 72);
            this.labelEnt2DebOFF.Name = "labelEnt2DebOFF";
            this.labelEnt2DebOFF.TabIndex = 35;
            this.labelEnt2DebOFF.Text = "Debounce de desativação";
            // 
            // numericUpDownEnt2DebOFF
            // 
            this.numericUpDownEnt2DebOFF.Location = new System.Drawing.Point(15, 90);
            this.numericUpDownEnt2DebOFF.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownEnt2DebOFF.Name = "numericUpDownEnt2DebOFF";
            this.numericUpDownEnt2DebOFF.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownEnt2DebOFF.TabIndex = 5;
            this.toolTipEntradas.SetToolTip(this.numericUpDownEnt2DebOFF, "Tempo de filtro para a desativação da entrada");
            this.numericUpDownEnt2DebOFF.Click += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDownEnt2DebOFF.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // labelEnt2DebOFFUnit
            // 
            this.labelEnt2DebOFFUnit.AutoSize = true;
            this.labelEnt2DebOFFUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEnt2DebOFFUnit.Location = new System.Drawing.Point(141, 92);
            this.labelEnt2DebOFFUnit.Name = "labelEnt2DebOFFUnit";
            this.labelEnt2DebOFFUnit.TabIndex = 36;
            this.labelEnt2DebOFFUnit.Text = "ms";
            // 
            // groupBoxEnt2
            // 
            this.groupBoxEnt2.Controls.Add(this.labelEnt2DebON);
            this.groupBoxEnt2.Controls.Add(this.numericUpDownEnt2DebON);
            this.groupBoxEnt2.Controls.Add(this.labelEnt2DebONUnit);
            this.groupBoxEnt2.Controls.Add(this.labelEnt2DebOFF);
            this.groupBoxEnt2.Controls.Add(this.numericUpDownEnt2DebOFF);
            this.groupBoxEnt2.Controls.Add(this.labelEnt2DebOFFUnit);
            this.groupBoxEnt2.Location = new System.Drawing.Point(12, 138);
            this.groupBoxEnt2.Name = "groupBoxEnt2";
            this.groupBoxEnt2.Size = new System.Drawing.Size(218, 118);
            this.groupBoxEnt2.TabIndex = 12;
            this.groupBoxEnt2.TabStop = false;
            this.groupBoxEnt2.Text = "Entrada 2";
            // 
            // labelEnt3DebON
            // 
            this.labelEnt3DebON.AutoSize = true;
            this.labelEnt3DebON.Location = new System.Drawing.Point(12, 22);
            this.labelEnt3DebON.Name = "labelEnt3DebON";
            this.labelEnt3DebON.TabIndex = 38;
            this.labelEnt3DebON.Text = "Debounce de ativação";
            // 
            // numericUpDownEnt3DebON
            // 
            this.numericUpDownEnt3DebON.Location = new System.Drawing.Point(15, 40);
            this.numericUpDownEnt3DebON.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownEnt3DebON.Name = "numericUpDownEnt3DebON";
            this.numericUpDownEnt3DebON.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownEnt3DebON.TabIndex = 6;
            this.toolTipEntradas.SetToolTip(this.numericUpDownEnt3DebON, "Tempo de filtro para a ativação da entrada");
            this.numericUpDownEnt3DebON.Click += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDownEnt3DebON.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // labelEnt3DebONUnit
            // 
            this.labelEnt3DebONUnit.AutoSize = true;
            this.labelEnt3DebONUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEnt3DebONUnit.Location = new System.Drawing.Point(141, 42);
            this.labelEnt3DebONUnit.Name = "labelEnt3DebONUnit";
            this.labelEnt3DebONUnit.TabIndex = 39;
            this.labelEnt3DebONUnit.Text = "ms";
            // 
            // labelEnt3DebOFF
            // 
            this.labelEnt3DebOFF.AutoSize = true;
            this.labelEnt3DebOFF.Location = new System.Drawing.Point(12, 72);
            this.labelEnt3DebOFF.Name = "labelEnt3DebOFF";
            this.labelEnt3DebOFF.TabIndex = 41;
            this.labelEnt3DebOFF.Text = "Debounce de desativação";
            // 
            // numericUpDownEnt3DebOFF
            // 
            this.numericUpDownEnt3DebOFF.Location = new System.Drawing.Point(15, 90);
            this.numericUpDownEnt3DebOFF.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownEnt3DebOFF.Name = "numericUpDownEnt3DebOFF";
            this.numericUpDownEnt3DebOFF.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownEnt3DebOFF.TabIndex = 7;
            this.toolTipEntradas.SetToolTip(this.numericUpDownEnt3DebOFF, "Tempo de filtro para a desativação da entrada");
            this.numericUpDownEnt3DebOFF.Click += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDownEnt3DebOFF.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // labelEnt3DebOFFUnit
            // 
            this.labelEnt3DebOFFUnit.AutoSize = true;
            this.labelEnt3DebOFFUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEnt3DebOFFUnit.Location = new System.Drawing.Point(141, 92);
            this.labelEnt3DebOFFUnit.Name = "labelEnt3DebOFFUnit";
            this.labelEnt3DebOFFUnit.TabIndex = 42;
            this.labelEnt3DebOFFUnit.Text = "ms";
            // 
            // groupBoxEnt3
            // 
            this.groupBoxEnt3.Controls.Add(this.labelEnt3DebON);
            this.groupBoxEnt3.Controls.Add(this.numericUpDownEnt3DebON);
            this.groupBoxEnt3.Controls.Add(this.labelEnt3DebONUnit);
            this.groupBoxEnt3.Controls.Add(this.labelEnt3DebOFF);
            this.groupBoxEnt3.Controls.Add(this.numericUpDownEnt3DebOFF);
            this.groupBoxEnt3.Controls.Add(this.labelEnt3DebOFFUnit);
            this.groupBoxEnt3.Location = new System.Drawing.Point(242, 138);
            this.groupBoxEnt3.Name = "groupBoxEnt3";
            this.groupBoxEnt3.Size = new System.Drawing.Size(218, 118);
            this.groupBoxEnt3.TabIndex = 13;
            this.groupBoxEnt3.TabStop = false;
            this.groupBoxEnt3.Text = "Entrada 3";
            // 
            // labelEntAlimMode
            // 
            this.labelEntAlimMode.AutoSize = true;
            this.labelEntAlimMode.Location = new System.Drawing.Point(12, 22);
            this.labelEntAlimMode.Name = "labelEntAlimMode";
            this.labelEntAlimMode.TabIndex = 50;
            this.labelEntAlimMode.Text = "Modo de funcionamento";
            // 
            // labelEntAlimVhigh
            // 
            this.labelEntAlimVhigh.AutoSize = true;
            this.labelEntAlimVhigh.Location = new System.Drawing.Point(12, 72);
            this.labelEntAlimVhigh.Name = "labelEntAlimVhigh";
            this.labelEntAlimVhigh.TabIndex = 51;
            this.labelEntAlimVhigh.Text = "Tensão máxima";
            // 
            // numericUpDownEntAlimVhigh
            // 
            this.numericUpDownEntAlimVhigh.Location = new System.Drawing.Point(15, 90);
            this.numericUpDownEntAlimVhigh.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownEntAlimVhigh.Name = "numericUpDownEntAlimVhigh";
            this.numericUpDownEntAlimVhigh.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownEntAlimVhigh.TabIndex = 9;
            this.toolTipEntradas.SetToolTip(this.numericUpDownEntAlimVhigh, "Limite acima do qual o evento de tensão máxima ocorre");
            this.numericUpDownEntAlimVhigh.Click += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDownEntAlimVhigh.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // labelEntAlimVhighUnit
            // 
            this.labelEntAlimVhighUnit.AutoSize = true;
            this.labelEntAlimVhighUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntAlimVhighUnit.Location = new System.Drawing.Point(137, 92);
            this.labelEntAlimVhighUnit.Name = "labelEntAlimVhighUnit";
            this.labelEntAlimVhighUnit.TabIndex = 52;
            this.labelEntAlimVhighUnit.Text = "V";
            // 
            // labelEntAlimVlow
            // 
            this.labelEntAlimVlow.AutoSize = true;
            this.labelEntAlimVlow.Location = new System.Drawing.Point(152, 72);
            this.labelEntAlimVlow.Name = "labelEntAlimVlow";
            this.labelEntAlimVlow.TabIndex = 53;
            this.labelEntAlimVlow.Text = "Tensão mínima";
            // 
            // numericUpDownEntAlimVlow
            // 
            this.numericUpDownEntAlimVlow.Location = new System.Drawing.Point(155, 90);
            this.numericUpDownEntAlimVlow.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownEntAlimVlow.Name = "numericUpDownEntAlimVlow";
            this.numericUpDownEntAlimVlow.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownEntAlimVlow.TabIndex = 10;
            this.toolTipEntradas.SetToolTip(this.numericUpDownEntAlimVlow, "Limite abaixo do qual o evento de tensão mínima ocorre");
            this.numericUpDownEntAlimVlow.Click += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDownEntAlimVlow.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // labelEntAlimVlowUnit
            // 
            this.labelEntAlimVlowUnit.AutoSize = true;
            this.labelEntAlimVlowUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntAlimVlowUnit.Location = new System.Drawing.Point(277, 92);
            this.labelEntAlimVlowUnit.Name = "labelEntAlimVlowUnit";
            this.labelEntAlimVlowUnit.TabIndex = 54;
            this.labelEntAlimVlowUnit.Text = "V";
            // 
            // labelEntAlimDeb
            // 
            this.labelEntAlimDeb.AutoSize = true;
            this.labelEntAlimDeb.Location = new System.Drawing.Point(292, 72);
            this.labelEntAlimDeb.Name = "labelEntAlimDeb";
            this.labelEntAlimDeb.TabIndex = 55;
            this.labelEntAlimDeb.Text = "Debounce";
            // 
            // numericUpDownEntAlimDeb
            // 
            this.numericUpDownEntAlimDeb.Location = new System.Drawing.Point(295, 90);
            this.numericUpDownEntAlimDeb.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownEntAlimDeb.Name = "numericUpDownEntAlimDeb";
            this.numericUpDownEntAlimDeb.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownEntAlimDeb.TabIndex = 11;
            this.toolTipEntradas.SetToolTip(this.numericUpDownEntAlimDeb, "Tempo de filtro para os eventos de tensão");
            this.numericUpDownEntAlimDeb.Click += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDownEntAlimDeb.Enter += new System.EventHandler(this.numericUpDown_Enter);
            // 
            // labelEntAlimDebUnit
            // 
            this.labelEntAlimDebUnit.AutoSize = true;
            this.labelEntAlimDebUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntAlimDebUnit.Location = new System.Drawing.Point(417, 92);
            this.labelEntAlimDebUnit.Name = "labelEntAlimDebUnit";
            this.labelEntAlimDebUnit.TabIndex = 56;
            this.labelEntAlimDebUnit.Text = "ms";
            // 
            // groupBoxEntAlim
            // 
            this.groupBoxEntAlim.Controls.Add(this.labelEntAlimMode);
            this.groupBoxEntAlim.Controls.Add(this.comboBoxEntAlimMode);
            this.groupBoxEntAlim.Controls.Add(this.labelEntAlimVhigh);
            this.groupBoxEntAlim.Controls.Add(this.numericUpDownEntAlimVhigh);
            this.groupBoxEntAlim.Controls.Add(this.labelEntAlimVhighUnit);
            this.groupBoxEntAlim.Controls.Add(this.labelEntAlimVlow);
            this.groupBoxEntAlim.Controls.Add(this.numericUpDownEntAlimVlow);
            this.groupBoxEntAlim.Controls.Add(this.labelEntAlimVlowUnit);
            this.groupBoxEntAlim.Controls.Add(this.labelEntAlimDeb);
            this.groupBoxEntAlim.Controls.Add(this.numericUpDownEntAlimDeb);
            this.groupBoxEntAlim.Controls.Add(this.labelEntAlimDebUnit);
            this.groupBoxEntAlim.Location = new System.Drawing.Point(12, 264);
            this.groupBoxEntAlim.Name = "groupBoxEntAlim";
            this.groupBoxEntAlim.Size = new System.Drawing.Size(448, 128);
            this.groupBoxEntAlim.TabIndex = 14;
            this.groupBoxEntAlim.TabStop = false;
            this.groupBoxEntAlim.Text = "Alimentação";
            // 
            // comboBoxEntAlimMode
            // 
            this.comboBoxEntAlimMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEntAlimMode.FormattingEnabled = true;
            this.comboBoxEntAlimMode.Items.AddRange(new object[] {
            "Modo 1",
            "Modo 4"});
            this.comboBoxEntAlimMode.Location = new System.Drawing.Point(15, 40);
            this.comboBoxEntAlimMode.Name = "comboBoxEntAlimMode";
            this.comboBoxEntAlimMode.Size = new System.Drawing.Size(179, 23);
            this.comboBoxEntAlimMode.TabIndex = 8;
            this.toolTipEntradas.SetToolTip(this.comboBoxEntAlimMode, "Modo de monitoração da tensão de alimentação");
            // 
            // buttonEntradasClose
            // 
            this.buttonEntradasClose.Location = new System.Drawing.Point(180, 400);
            this.buttonEntradasClose.Name = "buttonEntradasClose";
            this.buttonEntradasClose.Size = new System.Drawing.Size(112, 37);
            this.buttonEntradasClose.TabIndex = 13;
            this.buttonEntradasClose.Text = "Fechar";
            this.toolTipEntradas.SetToolTip(this.buttonEntradasClose, "Clique para fechar");
            this.buttonEntradasClose.UseVisualStyleBackColor = true;
            this.buttonEntradasClose.Click += new System.EventHandler(this.buttonEntradasClose_Click);
            // 
            // toolTipEntradas
            // 
            this.toolTipEntradas.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormEntradas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(472, 446);
            this.Controls.Add(this.buttonEntradasClose);
            this.Controls.Add(this.groupBoxIgn);
            this.Controls.Add(this.groupBoxEnt1);
            this.Controls.Add(this.groupBoxEnt2);
            this.Controls.Add(this.groupBoxEnt3);
            this.Controls.Add(this.groupBoxEntAlim);
            this.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEntradas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entradas";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt4IgnDebON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt4IgnDebOFF)).EndInit();
            this.groupBoxIgn.ResumeLayout(false);
            this.groupBoxIgn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt1DebON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt1DebOFF)).EndInit();
            this.groupBoxEnt1.ResumeLayout(false);
            this.groupBoxEnt1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt2DebON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt2DebOFF)).EndInit();
            this.groupBoxEnt2.ResumeLayout(false);
            this.groupBoxEnt2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt3DebON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEnt3DebOFF)).EndInit();
            this.groupBoxEnt3.ResumeLayout(false);
            this.groupBoxEnt3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEntAlimVhigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEntAlimVlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEntAlimDeb)).EndInit();
            this.groupBoxEntAlim.ResumeLayout(false);
            this.groupBoxEntAlim.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
