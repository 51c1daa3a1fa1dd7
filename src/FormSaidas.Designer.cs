namespace ICON_ST_I_Setup_Tool
{
    partial class FormSaidas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSaidas));
            this.groupBoxSaidas = new System.Windows.Forms.GroupBox();
            this.groupBoxSaida2 = new System.Windows.Forms.GroupBox();
            this.labelSaida2Modo = new System.Windows.Forms.Label();
            this.comboBoxSaida2Modo = new System.Windows.Forms.ComboBox();
            this.checkBoxSaida2IniciarHab = new System.Windows.Forms.CheckBox();
            this.labelSaida2DutyONUnit = new System.Windows.Forms.Label();
            this.labelSaida2DutyON = new System.Windows.Forms.Label();
            this.numericUpDownSaida2DutyON = new System.Windows.Forms.NumericUpDown();
            this.labelSaida2PeriodPWMUnit = new System.Windows.Forms.Label();
            this.labelSaida2PeriodPWM = new System.Windows.Forms.Label();
            this.numericUpDownSaida2PeriodPWM = new System.Windows.Forms.NumericUpDown();
            this.labelSaida2PeriodBloqUnit = new System.Windows.Forms.Label();
            this.labelSaida2PeriodBloq = new System.Windows.Forms.Label();
            this.numericUpDownSaida2PeriodBloq = new System.Windows.Forms.NumericUpDown();
            this.groupBoxSaida1 = new System.Windows.Forms.GroupBox();
            this.labelSaida1Modo = new System.Windows.Forms.Label();
            this.comboBoxSaida1Modo = new System.Windows.Forms.ComboBox();
            this.checkBoxSaida1IniciarHab = new System.Windows.Forms.CheckBox();
            this.labelSaida1DutyONUnit = new System.Windows.Forms.Label();
            this.labelSaida1DutyON = new System.Windows.Forms.Label();
            this.numericUpDownSaida1DutyON = new System.Windows.Forms.NumericUpDown();
            this.labelSaida1PeriodPWMUnit = new System.Windows.Forms.Label();
            this.labelSaida1PeriodPWM = new System.Windows.Forms.Label();
            this.numericUpDownSaida1PeriodPWM = new System.Windows.Forms.NumericUpDown();
            this.labelSaida1PeriodBloqUnit = new System.Windows.Forms.Label();
            this.labelSaida1PeriodBloq = new System.Windows.Forms.Label();
            this.numericUpDownSaida1PeriodBloq = new System.Windows.Forms.NumericUpDown();
            this.buttonSaidasClose = new System.Windows.Forms.Button();
            this.toolTipSaidas = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxSaidas.SuspendLayout();
            this.groupBoxSaida2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaida2DutyON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaida2PeriodPWM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaida2PeriodBloq)).BeginInit();
            this.groupBoxSaida1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaida1DutyON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaida1PeriodPWM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaida1PeriodBloq)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxSaidas
            // 
            this.groupBoxSaidas.Controls.Add(this.groupBoxSaida2);
            this.groupBoxSaidas.Controls.Add(this.groupBoxSaida1);
            this.groupBoxSaidas.Location = new System.Drawing.Point(12, 14);
            this.groupBoxSaidas.Name = "groupBoxSaidas";
            this.groupBoxSaidas.Size = new System.Drawing.Size(578, 304);
            this.groupBoxSaidas.TabIndex = 0;
            this.groupBoxSaidas.TabStop = false;
            this.groupBoxSaidas.Text = "Saídas em nível baixo";
            // 
            // groupBoxSaida2
            // 
            this.groupBoxSaida2.Controls.Add(this.labelSaida2Modo);
            this.groupBoxSaida2.Controls.Add(this.comboBoxSaida2Modo);
            this.groupBoxSaida2.Controls.Add(this.checkBoxSaida2IniciarHab);
            this.groupBoxSaida2.Controls.Add(this.labelSaida2DutyONUnit);
            this.groupBoxSaida2.Controls.Add(this.labelSaida2DutyON);
            this.groupBoxSaida2.Controls.Add(this.numericUpDownSaida2DutyON);
            this.groupBoxSaida2.Controls.Add(this.labelSaida2PeriodPWMUnit);
            this.groupBoxSaida2.Controls.Add(this.labelSaida2PeriodPWM);
            this.groupBoxSaida2.Controls.Add(this.numericUpDownSaida2PeriodPWM);
            this.groupBoxSaida2.Controls.Add(this.labelSaida2PeriodBloqUnit);
            this.groupBoxSaida2.Controls.Add(this.labelSaida2PeriodBloq);
            this.groupBoxSaida2.Controls.Add(this.numericUpDownSaida2PeriodBloq);
            this.groupBoxSaida2.Location = new System.Drawing.Point(295, 22);
            this.groupBoxSaida2.Name = "groupBoxSaida2";
            this.groupBoxSaida2.Size = new System.Drawing.Size(262, 263);
            this.groupBoxSaida2.TabIndex = 12;
            this.groupBoxSaida2.TabStop = false;
            this.groupBoxSaida2.Text = "Saída 2";
            // 
            // labelSaida2Modo
            // 
            this.labelSaida2Modo.AutoSize = true;
            this.labelSaida2Modo.Location = new System.Drawing.Point(9, 54);
            this.labelSaida2Modo.Name = "labelSaida2Modo";
            this.labelSaida2Modo.Size = new System.Drawing.Size(154, 15);
            this.labelSaida2Modo.TabIndex = 11;
            this.labelSaida2Modo.Text = "Modo de funcionamento";
            // 
            // comboBoxSaida2Modo
            // 
            this.comboBoxSaida2Modo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSaida2Modo.FormattingEnabled = true;
            this.comboBoxSaida2Modo.Items.AddRange(new object[] {
            "Normal",
            "PWM",
            "Bloqueador Progressivo"});
            this.comboBoxSaida2Modo.Location = new System.Drawing.Point(12, 72);
            this.comboBoxSaida2Modo.Name = "comboBoxSaida2Modo";
            this.comboBoxSaida2Modo.Size = new System.Drawing.Size(214, 23);
            this.comboBoxSaida2Modo.TabIndex = 6;
            this.toolTipSaidas.SetToolTip(this.comboBoxSaida2Modo, "Normal: Saída digital ativa ou inativa\r\nPWM: Saída de onda PWM definida pelos parâmetros Período e Duty Cicle\r\nBloqueador Progressivo: Acionamento progressivo no tempo definido pelo Período\r\n");
            // 
            // checkBoxSaida2IniciarHab
            // 
            this.checkBoxSaida2IniciarHab.AutoSize = true;
            this.checkBoxSaida2IniciarHab.Location = new System.Drawing.Point(12, 22);
            this.checkBoxSaida2IniciarHab.Name = "checkBoxSaida2IniciarHab";
            this.checkBoxSaida2IniciarHab.Size = new System.Drawing.Size(152, 19);
            this.checkBoxSaida2IniciarHab.TabIndex = 5;
            this.checkBoxSaida2IniciarHab.Text = "Iniciar Habilitada";
            this.toolTipSaidas.SetToolTip(this.checkBoxSaida2IniciarHab, "Determina o estado da saída ao ligar o equipamento");
            this.checkBoxSaida2IniciarHab.UseVisualStyleBackColor = true;
            // 
            // labelSaida2DutyONUnit
            // 
            this.labelSaida2DutyONUnit.AutoSize = true;
            this.labelSaida2DutyONUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaida2DutyONUnit.Location = new System.Drawing.Point(163, 223);
            this.labelSaida2DutyONUnit.Name = "labelSaida2DutyONUnit";
            this.labelSaida2DutyONUnit.Size = new System.Drawing.Size(14, 15);
            this.labelSaida2DutyONUnit.TabIndex = 8;
            this.labelSaida2DutyONUnit.Text = "%";
            // 
            // labelSaida2DutyON
            // 
            this.labelSaida2DutyON.AutoSize = true;
            this.labelSaida2DutyON.Location = new System.Drawing.Point(9, 203);
            this.labelSaida2DutyON.Name = "labelSaida2DutyON";
            this.labelSaida2DutyON.Size = new System.Drawing.Size(98, 15);
            this.labelSaida2DutyON.TabIndex = 7;
            this.labelSaida2DutyON.Text = "Duty Cicle ON";
            // 
            // numericUpDownSaida2DutyON
            // 
            this.numericUpDownSaida2DutyON.Location = new System.Drawing.Point(12, 221);
            this.numericUpDownSaida2DutyON.Name = "numericUpDownSaida2DutyON";
            this.numericUpDownSaida2DutyON.Size = new System.Drawing.Size(145, 23);
            this.numericUpDownSaida2DutyON.TabIndex = 9;
            this.toolTipSaidas.SetToolTip(this.numericUpDownSaida2DutyON, "Porcentagem do período no qual a onda fica em nível lógico alto");
            this.numericUpDownSaida2DutyON.Click += new System.EventHandler(this.numericUpDownSaida2DutyON_Enter);
            this.numericUpDownSaida2DutyON.Enter += new System.EventHandler(this.numericUpDownSaida2DutyON_Enter);
            // 
            // labelSaida2PeriodPWMUnit
            // 
            this.labelSaida2PeriodPWMUnit.AutoSize = true;
            this.labelSaida2PeriodPWMUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaida2PeriodPWMUnit.Location = new System.Drawing.Point(163, 178);
            this.labelSaida2PeriodPWMUnit.Name = "labelSaida2PeriodPWMUnit";
            this.labelSaida2PeriodPWMUnit.Size = new System.Drawing.Size(98, 15);
            this.labelSaida2PeriodPWMUnit.TabIndex = 5;
            this.labelSaida2PeriodPWMUnit.Text = "milissegundos";
            // 
            // labelSaida2PeriodPWM
            // 
            this.labelSaida2PeriodPWM.AutoSize = true;
            this.labelSaida2PeriodPWM.Location = new System.Drawing.Point(9, 158);
            this.labelSaida2PeriodPWM.Name = "labelSaida2PeriodPWM";
            this.labelSaida2PeriodPWM.Size = new System.Drawing.Size(84, 15);
            this.labelSaida2PeriodPWM.TabIndex = 4;
            this.labelSaida2PeriodPWM.Text = "Período PWM";
            // 
            // numericUpDownSaida2PeriodPWM
            // 
            this.numericUpDownSaida2PeriodPWM.Location = new System.Drawing.Point(12, 176);
            this.numericUpDownSaida2PeriodPWM.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownSaida2PeriodPWM.Name = "numericUpDownSaida2PeriodPWM";
            this.numericUpDownSaida2PeriodPWM.Size = new System.Drawing.Size(145, 23);
            this.numericUpDownSaida2PeriodPWM.TabIndex = 8;
            this.toolTipSaidas.SetToolTip(this.numericUpDownSaida2PeriodPWM, "Período da onda de saída no modo PWM");
            this.numericUpDownSaida2PeriodPWM.Click += new System.EventHandler(this.numericUpDownSaida2PeriodPWM_Enter);
            this.numericUpDownSaida2PeriodPWM.Enter += new System.EventHandler(this.numericUpDownSaida2PeriodPWM_Enter);
            // 
            // labelSaida2PeriodBloqUnit
            // 
            this.labelSaida2PeriodBloqUnit.AutoSize = true;
            this.labelSaida2PeriodBloqUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaida2PeriodBloqUnit.Location = new System.Drawing.Point(163, 133);
            this.labelSaida2PeriodBloqUnit.Name = "labelSaida2PeriodBloqUnit";
            this.labelSaida2PeriodBloqUnit.Size = new System.Drawing.Size(63, 15);
            this.labelSaida2PeriodBloqUnit.TabIndex = 2;
            this.labelSaida2PeriodBloqUnit.Text = "segundos";
            // 
            // labelSaida2PeriodBloq
            // 
            this.labelSaida2PeriodBloq.AutoSize = true;
            this.labelSaida2PeriodBloq.Location = new System.Drawing.Point(9, 113);
            this.labelSaida2PeriodBloq.Name = "labelSaida2PeriodBloq";
            this.labelSaida2PeriodBloq.Size = new System.Drawing.Size(140, 15);
            this.labelSaida2PeriodBloq.TabIndex = 1;
            this.labelSaida2PeriodBloq.Text = "Período de Bloqueio";
            // 
            // numericUpDownSaida2PeriodBloq
            // 
            this.numericUpDownSaida2PeriodBloq.Location = new System.Drawing.Point(12, 131);
            this.numericUpDownSaida2PeriodBloq.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownSaida2PeriodBloq.Name = "numericUpDownSaida2PeriodBloq";
            this.numericUpDownSaida2PeriodBloq.Size = new System.Drawing.Size(145, 23);
            this.numericUpDownSaida2PeriodBloq.TabIndex = 7;
            this.toolTipSaidas.SetToolTip(this.numericUpDownSaida2PeriodBloq, "Tempo no qual a saída será ativada progressivamente\r\nno modo Bloqueador Progressivo\r\n");
            this.numericUpDownSaida2PeriodBloq.Click += new System.EventHandler(this.numericUpDownSaida2PeriodBloq_Enter);
            this.numericUpDownSaida2PeriodBloq.Enter += new System.EventHandler(this.numericUpDownSaida2PeriodBloq_Enter);
            // 
            // groupBoxSaida1
            // 
            this.groupBoxSaida1.Controls.Add(this.labelSaida1Modo);
            this.groupBoxSaida1.Controls.Add(this.comboBoxSaida1Modo);
            this.groupBoxSaida1.Controls.Add(this.checkBoxSaida1IniciarHab);
            this.groupBoxSaida1.Controls.Add(this.labelSaida1DutyONUnit);
            this.groupBoxSaida1.Controls.Add(this.labelSaida1DutyON);
            this.groupBoxSaida1.Controls.Add(this.numericUpDownSaida1DutyON);
            this.groupBoxSaida1.Controls.Add(this.labelSaida1PeriodPWMUnit);
            this.groupBoxSaida1.Controls.Add(this.labelSaida1PeriodPWM);
            this.groupBoxSaida1.Controls.Add(this.numericUpDownSaida1PeriodPWM);
            this.groupBoxSaida1.Controls.Add(this.labelSaida1PeriodBloqUnit);
            this.groupBoxSaida1.Controls.Add(this.labelSaida1PeriodBloq);
            this.groupBoxSaida1.Controls.Add(this.numericUpDownSaida1PeriodBloq);
            this.groupBoxSaida1.Location = new System.Drawing.Point(18, 22);
            this.groupBoxSaida1.Name = "groupBoxSaida1";
            this.groupBoxSaida1.Size = new System.Drawing.Size(262, 263);
            this.groupBoxSaida1.TabIndex = 0;
            this.groupBoxSaida1.TabStop = false;
            this.groupBoxSaida1.Text = "Saída 1";
            // 
            // labelSaida1Modo
            // 
            this.labelSaida1Modo.AutoSize = true;
            this.labelSaida1Modo.Location = new System.Drawing.Point(9, 54);
            this.labelSaida1Modo.Name = "labelSaida1Modo";
            this.labelSaida1Modo.Size = new System.Drawing.Size(154, 15);
            this.labelSaida1Modo.TabIndex = 11;
            this.labelSaida1Modo.Text = "Modo de funcionamento";
            // 
            // comboBoxSaida1Modo
            // 
            this.comboBoxSaida1Modo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSaida1Modo.FormattingEnabled = true;
            this.comboBoxSaida1Modo.Items.AddRange(new object[] {
            "Normal",
            "PWM",
            "Bloqueador Progressivo"});
            this.comboBoxSaida1Modo.Location = new System.Drawing.Point(12, 72);
            this.comboBoxSaida1Modo.Name = "comboBoxSaida1Modo";
            this.comboBoxSaida1Modo.Size = new System.Drawing.Size(214, 23);
            this.comboBoxSaida1Modo.TabIndex = 1;
            this.toolTipSaidas.SetToolTip(this.comboBoxSaida1Modo, "Normal: Saída digital ativa ou inativa\r\nPWM: Saída de onda PWM definida pelos parâmetros Período e Duty Cicle\r\nBloqueador Progressivo: Acionamento progressivo no tempo definido pelo Período\r\n");
            // 
            // checkBoxSaida1IniciarHab
            // 
            this.checkBoxSaida1IniciarHab.AutoSize = true;
            this.checkBoxSaida1IniciarHab.Location = new System.Drawing.Point(12, 22);
            this.checkBoxSaida1IniciarHab.Name = "checkBoxSaida1IniciarHab";
            this.checkBoxSaida1IniciarHab.Size = new System.Drawing.Size(152, 19);
            this.checkBoxSaida1IniciarHab.TabIndex = 0;
            this.checkBoxSaida1IniciarHab.Text = "Iniciar Habilitada";
            this.toolTipSaidas.SetToolTip(this.checkBoxSaida1IniciarHab, "Determina o estado da saída ao ligar o equipamento");
            this.checkBoxSaida1IniciarHab.UseVisualStyleBackColor = true;
            // 
            // labelSaida1DutyONUnit
            // 
            this.labelSaida1DutyONUnit.AutoSize = true;
            this.labelSaida1DutyONUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaida1DutyONUnit.Location = new System.Drawing.Point(163, 223);
            this.labelSaida1DutyONUnit.Name = "labelSaida1DutyONUnit";
            this.labelSaida1DutyONUnit.Size = new System.Drawing.Size(14, 15);
            this.labelSaida1DutyONUnit.TabIndex = 8;
            this.labelSaida1DutyONUnit.Text = "%";
            // 
            // labelSaida1DutyON
            // 
            this.labelSaida1DutyON.AutoSize = true;
            this.labelSaida1DutyON.Location = new System.Drawing.Point(9, 203);
            this.labelSaida1DutyON.Name = "labelSaida1DutyON";
            this.labelSaida1DutyON.Size = new System.Drawing.Size(98, 15);
            this.labelSaida1DutyON.TabIndex = 7;
            this.labelSaida1DutyON.Text = "Duty Cicle ON";
            // 
            // numericUpDownSaida1DutyON
            // 
            this.numericUpDownSaida1DutyON.Location = new System.Drawing.Point(12, 221);
            this.numericUpDownSaida1DutyON.Name = "numericUpDownSaida1DutyON";
            this.numericUpDownSaida1DutyON.Size = new System.Drawing.Size(145, 23);
            this.numericUpDownSaida1DutyON.TabIndex = 4;
            this.toolTipSaidas.SetToolTip(this.numericUpDownSaida1DutyON, "Porcentagem do período no qual a onda fica em nível lógico alto");
            this.numericUpDownSaida1DutyON.Click += new System.EventHandler(this.numericUpDownSaida1DutyON_Enter);
            this.numericUpDownSaida1DutyON.Enter += new System.EventHandler(this.numericUpDownSaida1DutyON_Enter);
            // 
            // labelSaida1PeriodPWMUnit
            // 
            this.labelSaida1PeriodPWMUnit.AutoSize = true;
            this.labelSaida1PeriodPWMUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaida1PeriodPWMUnit.Location = new System.Drawing.Point(163, 178);
            this.labelSaida1PeriodPWMUnit.Name = "labelSaida1PeriodPWMUnit";
            this.labelSaida1PeriodPWMUnit.Size = new System.Drawing.Size(98, 15);
            this.labelSaida1PeriodPWMUnit.TabIndex = 5;
            this.labelSaida1PeriodPWMUnit.Text = "milissegundos";
            // 
            // labelSaida1PeriodPWM
            // 
            this.labelSaida1PeriodPWM.AutoSize = true;
            this.labelSaida1PeriodPWM.Location = new System.Drawing.Point(9, 158);
            this.labelSaida1PeriodPWM.Name = "labelSaida1PeriodPWM";
            this.labelSaida1PeriodPWM.Size = new System.Drawing.Size(84, 15);
            this.labelSaida1PeriodPWM.TabIndex = 4;
            this.labelSaida1PeriodPWM.Text = "Período PWM";
            // 
            // numericUpDownSaida1PeriodPWM
            // 
            this.numericUpDownSaida1PeriodPWM.Location = new System.Drawing.Point(12, 176);
            this.numericUpDownSaida1PeriodPWM.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownSaida1PeriodPWM.Name = "numericUpDownSaida1PeriodPWM";
            this.numericUpDownSaida1PeriodPWM.Size = new System.Drawing.Size(145, 23);
            this.numericUpDownSaida1PeriodPWM.TabIndex = 3;
            this.toolTipSaidas.SetToolTip(this.numericUpDownSaida1PeriodPWM, "Período da onda de saída no modo PWM");
            this.numericUpDownSaida1PeriodPWM.Click += new System.EventHandler(this.numericUpDownSaida1PeriodPWM_Enter);
            this.numericUpDownSaida1PeriodPWM.Enter += new System.EventHandler(this.numericUpDownSaida1PeriodPWM_Enter);
            // 
            // labelSaida1PeriodBloqUnit
            // 
            this.labelSaida1PeriodBloqUnit.AutoSize = true;
            this.labelSaida1PeriodBloqUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaida1PeriodBloqUnit.Location = new System.Drawing.Point(163, 133);
            this.labelSaida1PeriodBloqUnit.Name = "labelSaida1PeriodBloqUnit";
            this.labelSaida1PeriodBloqUnit.Size = new System.Drawing.Size(63, 15);
            this.labelSaida1PeriodBloqUnit.TabIndex = 2;
            this.labelSaida1PeriodBloqUnit.Text = "segundos";
            // 
            // labelSaida1PeriodBloq
            // 
            this.labelSaida1PeriodBloq.AutoSize = true;
            this.labelSaida1PeriodBloq.Location = new System.Drawing.Point(9, 113);
            this.labelSaida1PeriodBloq.Name = "labelSaida1PeriodBloq";
            this.labelSaida1PeriodBloq.Size = new System.Drawing.Size(140, 15);
            this.labelSaida1PeriodBloq.TabIndex = 1;
            this.labelSaida1PeriodBloq.Text = "Período de Bloqueio";
            // 
            // numericUpDownSaida1PeriodBloq
            // 
            this.numericUpDownSaida1PeriodBloq.Location = new System.Drawing.Point(12, 131);
            this.numericUpDownSaida1PeriodBloq.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownSaida1PeriodBloq.Name = "numericUpDownSaida1PeriodBloq";
            this.numericUpDownSaida1PeriodBloq.Size = new System.Drawing.Size(145, 23);
            this.numericUpDownSaida1PeriodBloq.TabIndex = 2;
            this.toolTipSaidas.SetToolTip(this.numericUpDownSaida1PeriodBloq, "Tempo no qual a saída será ativada progressivamente\r\nno modo Bloqueador Progressivo\r\n");
            this.numericUpDownSaida1PeriodBloq.Click += new System.EventHandler(this.numericUpDownSaida1PeriodBloq_Enter);
            this.numericUpDownSaida1PeriodBloq.Enter += new System.EventHandler(this.numericUpDownSaida1PeriodBloq_Enter);
            // 
            // buttonSaidasClose
            // 
            this.buttonSaidasClose.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaidasClose.Location = new System.Drawing.Point(243, 324);
            this.buttonSaidasClose.Name = "buttonSaidasClose";
            this.buttonSaidasClose.Size = new System.Drawing.Size(112, 37);
            this.buttonSaidasClose.TabIndex = 10;
            this.buttonSaidasClose.Text = "Fechar";
            this.toolTipSaidas.SetToolTip(this.buttonSaidasClose, "Clique para fechar");
            this.buttonSaidasClose.UseVisualStyleBackColor = true;
            this.buttonSaidasClose.Click += new System.EventHandler(this.buttonSaidasClose_Click);
            // 
            // toolTipSaidas
            // 
            this.toolTipSaidas.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormSaidas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(602, 364);
            this.Controls.Add(this.buttonSaidasClose);
            this.Controls.Add(this.groupBoxSaidas);
            this.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSaidas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ICON PRO ST-I - Saídas";
            this.groupBoxSaidas.ResumeLayout(false);
            this.groupBoxSaida2.ResumeLayout(false);
            this.groupBoxSaida2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaida2DutyON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaida2PeriodPWM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaida2PeriodBloq)).EndInit();
            this.groupBoxSaida1.ResumeLayout(false);
            this.groupBoxSaida1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaida1DutyON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaida1PeriodPWM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSaida1PeriodBloq)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.GroupBox groupBoxSaidas;
        public System.Windows.Forms.GroupBox groupBoxSaida1;
        public System.Windows.Forms.Label labelSaida1DutyONUnit;
        public System.Windows.Forms.Label labelSaida1DutyON;
        public System.Windows.Forms.NumericUpDown numericUpDownSaida1DutyON;
        public System.Windows.Forms.Label labelSaida1PeriodPWMUnit;
        public System.Windows.Forms.Label labelSaida1PeriodPWM;
        public System.Windows.Forms.NumericUpDown numericUpDownSaida1PeriodPWM;
        public System.Windows.Forms.Label labelSaida1PeriodBloqUnit;
        public System.Windows.Forms.Label labelSaida1PeriodBloq;
        public System.Windows.Forms.NumericUpDown numericUpDownSaida1PeriodBloq;
        public System.Windows.Forms.Label labelSaida1Modo;
        public System.Windows.Forms.ComboBox comboBoxSaida1Modo;
        public System.Windows.Forms.CheckBox checkBoxSaida1IniciarHab;
        public System.Windows.Forms.GroupBox groupBoxSaida2;
        public System.Windows.Forms.Label labelSaida2Modo;
        public System.Windows.Forms.ComboBox comboBoxSaida2Modo;
        public System.Windows.Forms.CheckBox checkBoxSaida2IniciarHab;
        public System.Windows.Forms.Label labelSaida2DutyONUnit;
        public System.Windows.Forms.Label labelSaida2DutyON;
        public System.Windows.Forms.NumericUpDown numericUpDownSaida2DutyON;
        public System.Windows.Forms.Label labelSaida2PeriodPWMUnit;
        public System.Windows.Forms.Label labelSaida2PeriodPWM;
        public System.Windows.Forms.NumericUpDown numericUpDownSaida2PeriodPWM;
        public System.Windows.Forms.Label labelSaida2PeriodBloqUnit;
        public System.Windows.Forms.Label labelSaida2PeriodBloq;
        public System.Windows.Forms.NumericUpDown numericUpDownSaida2PeriodBloq;
        public System.Windows.Forms.Button buttonSaidasClose;
        public System.Windows.Forms.ToolTip toolTipSaidas;
    }
}
