namespace ICON_ST_I_Setup_Tool
{
    partial class FormTest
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

    partial class FormTest
    {
        public System.Windows.Forms.Button buttonTestComunic;
        public System.Windows.Forms.Button buttonResetEquipamento;
        public System.Windows.Forms.GroupBox groupBoxComunic;
        public System.Windows.Forms.Button buttonSaida1On;
        public System.Windows.Forms.Button buttonSaida1Off;
        public System.Windows.Forms.Button buttonSaida2On;
        public System.Windows.Forms.Button buttonSaida2Off;
        public System.Windows.Forms.GroupBox groupBoxSaidas;
        public System.Windows.Forms.Button buttonPosicao;
        public System.Windows.Forms.Button buttonEntradas;
        public System.Windows.Forms.Button buttonIgnicao;
        public System.Windows.Forms.Button buttonCerca;
        public System.Windows.Forms.Button buttonSinal;
        public System.Windows.Forms.Button buttonDados;
        public System.Windows.Forms.Button buttonTensao;
        public System.Windows.Forms.Button buttonRastreador;
        public System.Windows.Forms.GroupBox groupBoxLeituras;
        public System.Windows.Forms.ComboBox comboBoxHorimetro;
        public System.Windows.Forms.NumericUpDown numericUpDownHorimetroValor;
        public System.Windows.Forms.Button buttonHorimetroLer;
        public System.Windows.Forms.Button buttonHorimetroApagar;
        public System.Windows.Forms.Button buttonHorimetroSetar;
        public System.Windows.Forms.GroupBox groupBoxHorimetro;
        public System.Windows.Forms.TextBox textBoxMsgSat;
        public System.Windows.Forms.Button buttonEnviarMsgSat;
        public System.Windows.Forms.GroupBox groupBoxMsgSat;
        public System.Windows.Forms.Label labelEventos;
        public System.Windows.Forms.RichTextBox richTextBoxEventos;
        public System.Windows.Forms.Label labelSatelital;
        public System.Windows.Forms.RichTextBox richTextBoxSatelital;
        public System.Windows.Forms.Button buttonTestClose;
        public System.Windows.Forms.ToolTip toolTipTest;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonTestComunic = new System.Windows.Forms.Button();
            this.buttonResetEquipamento = new System.Windows.Forms.Button();
            this.groupBoxComunic = new System.Windows.Forms.GroupBox();
            this.buttonSaida1On = new System.Windows.Forms.Button();
            this.buttonSaida1Off = new System.Windows.Forms.Button();
            this.buttonSaida2On = new System.Windows.Forms.Button();
            this.buttonSaida2Off = new System.Windows.Forms.Button();
            this.groupBoxSaidas = new System.Windows.Forms.GroupBox();
            this.buttonPosicao = new System.Windows.Forms.Button();
            this.buttonEntradas = new System.Windows.Forms.Button();
            this.buttonIgnicao = new System.Windows.Forms.Button();
            this.buttonCerca = new System.Windows.Forms.Button();
            this.buttonSinal = new System.Windows.Forms.Button();
            this.buttonDados = new System.Windows.Forms.Button();
            this.buttonTensao = new System.Windows.Forms.Button();
            this.buttonRastreador = new System.Windows.Forms.Button();
            this.groupBoxLeituras = new System.Windows.Forms.GroupBox();
            this.comboBoxHorimetro = new System.Windows.Forms.ComboBox();
            this.numericUpDownHorimetroValor = new System.Windows.Forms.NumericUpDown();
            this.buttonHorimetroLer = new System.Windows.Forms.Button();
            this.buttonHorimetroApagar = new System.Windows.Forms.Button();
            this.buttonHorimetroSetar = new System.Windows.Forms.Button();
            this.groupBoxHorimetro = new System.Windows.Forms.GroupBox();
            this.textBoxMsgSat = new System.Windows.Forms.TextBox();
            this.buttonEnviarMsgSat = new System.Windows.Forms.Button();
            this.groupBoxMsgSat = new System.Windows.Forms.GroupBox();
            this.labelEventos = new System.Windows.Forms.Label();
            this.richTextBoxEventos = new System.Windows.Forms.RichTextBox();
            this.labelSatelital = new System.Windows.Forms.Label();
            this.richTextBoxSatelital = new System.Windows.Forms.RichTextBox();
            this.buttonTestClose = new System.Windows.Forms.Button();
            this.toolTipTest = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxComunic.SuspendLayout();
            this.groupBoxSaidas.SuspendLayout();
            this.groupBoxLeituras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorimetroValor)).BeginInit();
            this.groupBoxHorimetro.SuspendLayout();
            this.groupBoxMsgSat.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonTestComunic
            // 
            this.buttonTestComunic.Location = new System.Drawing.Point(12, 22);
            this.buttonTestComunic.Name = "buttonTestComunic";
            this.buttonTestComunic.Size = new System.Drawing.Size(170, 27);
            this.buttonTestComunic.TabIndex = 0;
            this.buttonTestComunic.Text = "Verificar comunicação";
            this.toolTipTest.SetToolTip(this.buttonTestComunic, "Pede as versões ao equipamento e aguarda a resposta");
            this.buttonTestComunic.UseVisualStyleBackColor = true;
            this.buttonTestComunic.Click += new System.EventHandler(this.buttonTestComunic_Click);
            // 
            // buttonResetEquipamento
            // 
            this.buttonResetEquipamento.Location = new System.Drawing.Point(190, 22);
            this.buttonResetEquipamento.Name = "buttonResetEquipamento";
            this.buttonResetEquipamento.Size = new System.Drawing.Size(170, 27);
            this.buttonResetEquipamento.TabIndex = 1;
            this.buttonResetEquipamento.Text = "Reiniciar equipamento";
            this.toolTipTest.SetToolTip(this.buttonResetEquipamento, "Reinicia o equipamento");
            this.buttonResetEquipamento.UseVisualStyleBackColor = true;
            this.buttonResetEquipamento.Click += new System.EventHandler(this.buttonResetEquipamento_Click);
            // 
            // groupBoxComunic
            // 
            this.groupBoxComunic.Controls.Add(this.buttonTestComunic);
            this.groupBoxComunic.Controls.Add(this.buttonResetEquipamento);
            this.groupBoxComunic.Location = new System.Drawing.Point(12, 12);
            this.groupBoxComunic.Name = "groupBoxComunic";
            this.groupBoxComunic.Size = new System.Drawing.Size(372, 62);
            this.groupBoxComunic.TabIndex = 2;
            this.groupBoxComunic.TabStop = false;
            this.groupBoxComunic.Text = "Equipamento";
            // 
            // buttonSaida1On
            // 
            this.buttonSaida1On.Location = new System.Drawing.Point(12, 22);
            this.buttonSaida1On.Name = "buttonSaida1On";
            this.buttonSaida1On.Size = new System.Drawing.Size(170, 27);
            this.buttonSaida1On.TabIndex = 3;
            this.buttonSaida1On.Text = "Ativar saída 1";
            this.toolTipTest.SetToolTip(this.buttonSaida1On, "Ativa a saída 1");
            this.buttonSaida1On.UseVisualStyleBackColor = true;
            this.buttonSaida1On.Click += new System.EventHandler(this.buttonSaida1On_Click);
            // 
            // buttonSaida1Off
            // 
            this.buttonSaida1Off.Location = new System.Drawing.Point(190, 22);
            this.buttonSaida1Off.Name = "buttonSaida1Off";
            this.buttonSaida1Off.Size = new System.Drawing.Size(170, 27);
            this.buttonSaida1Off.TabIndex = 4;
            this.buttonSaida1Off.Text = "Desativar saída 1";
            this.toolTipTest.SetToolTip(this.buttonSaida1Off, "Desativa a saída 1");
            this.buttonSaida1Off.UseVisualStyleBackColor = true;
            this.buttonSaida1Off.Click += new System.EventHandler(this.buttonSaida1Off_Click);
            // 
            // buttonSaida2On
            // 
            this.buttonSaida2On.Location = new System.Drawing.Point(12, 55);
            this.buttonSaida2On.Name = "buttonSaida2On";
            this.buttonSaida2On.Size = new System.Drawing.Size(170, 27);
            this.buttonSaida2On.TabIndex = 5;
            this.buttonSaida2On.Text = "Ativar saída 2";
            this.toolTipTest.SetToolTip(this.buttonSaida2On, "Ativa a saída 2");
            this.buttonSaida2On.UseVisualStyleBackColor = true;
            this.buttonSaida2On.Click += new System.EventHandler(this.buttonSaida2On_Click);
            // 
            // buttonSaida2Off
            // 
            this.buttonSaida2Off.Location = new System.Drawing.Point(190, 55);
            this.buttonSaida2Off.Name = "buttonSaida2Off";
            this.buttonSaida2Off.Size = new System.Drawing.Size(170, 27);
            this.buttonSaida2Off.TabIndex = 6;
            this.buttonSaida2Off.Text = "Desativar saída 2";
            this.toolTipTest.SetToolTip(this.buttonSaida2Off, "Desativa a saída 2");
            this.buttonSaida2Off.UseVisualStyleBackColor = true;
            this.buttonSaida2Off.Click += new System.EventHandler(this.buttonSaida2Off_Click);
            // 
            // groupBoxSaidas
            // 
            this.groupBoxSaidas.Controls.Add(this.buttonSaida1On);
            this.groupBoxSaidas.Controls.Add(this.buttonSaida1Off);
            this.groupBoxSaidas.Controls.Add(this.buttonSaida2On);
            this.groupBoxSaidas.Controls.Add(this.buttonSaida2Off);
            this.groupBoxSaidas.Location = new System.Drawing.Point(12, 80);
            this.groupBoxSaidas.Name = "groupBoxSaidas";
            this.groupBoxSaidas.Size = new System.Drawing.Size(372, 95);
            this.groupBoxSaidas.TabIndex = 7;
            this.groupBoxSaidas.TabStop = false;
            this.groupBoxSaidas.Text = "Saídas";
            // 
            // buttonPosicao
            // 
            this.buttonPosicao.Location = new System.Drawing.Point(12, 22);
            this.buttonPosicao.Name = "buttonPosicao";
            this.buttonPosicao.Size = new System.Drawing.Size(170, 27);
            this.buttonPosicao.TabIndex = 8;
            this.buttonPosicao.Text = "Posicionamento";
            this.toolTipTest.SetToolTip(this.buttonPosicao, "Último posicionamento do GPS");
            this.buttonPosicao.UseVisualStyleBackColor = true;
            this.buttonPosicao.Click += new System.EventHandler(this.buttonPosicao_Click);
            // 
            // buttonEntradas
            // 
            this.buttonEntradas.Location = new System.Drawing.Point(190, 22);
            this.buttonEntradas.Name = "buttonEntradas";
            this.buttonEntradas.Size = new System.Drawing.Size(170, 27);
            this.buttonEntradas.TabIndex = 9;
            this.buttonEntradas.Text = "Entradas";
            this.toolTipTest.SetToolTip(this.buttonEntradas, "Estado das entradas 1, 2 e 3");
            this.buttonEntradas.UseVisualStyleBackColor = true;
            this.buttonEntradas.Click += new System.EventHandler(this.buttonEntradas_Click);
            // 
            // buttonIgnicao
            // 
            this.buttonIgnicao.Location = new System.Drawing.Point(12, 55);
            this.buttonIgnicao.Name = "buttonIgnicao";
            this.buttonIgnicao.Size = new System.Drawing.Size(170, 27);
            this.buttonIgnicao.TabIndex = 10;
            this.buttonIgnicao.Text = "Ignição";
            this.toolTipTest.SetToolTip(this.buttonIgnicao, "Estado da ignição");
            this.buttonIgnicao.UseVisualStyleBackColor = true;
            this.buttonIgnicao.Click += new System.EventHandler(this.buttonIgnicao_Click);
            // 
            // buttonCerca
            // 
            this.buttonCerca.Location = new System.Drawing.Point(190, 55);
            this.buttonCerca.Name = "buttonCerca";
            this.buttonCerca.Size = new System.Drawing.Size(170, 27);
            this.buttonCerca.TabIndex = 11;
            this.buttonCerca.Text = "Cerca virtual";
            this.toolTipTest.SetToolTip(this.buttonCerca, "Dentro ou fora da cerca virtual");
            this.buttonCerca.UseVisualStyleBackColor = true;
            this.buttonCerca.Click += new System.EventHandler(this.buttonCerca_Click);
            // 
            // buttonSinal
            // 
            this.buttonSinal.Location = new System.Drawing.Point(12, 88);
            this.buttonSinal.Name = "buttonSinal";
            this.buttonSinal.Size = new System.Drawing.Size(170, 27);
            this.buttonSinal.TabIndex = 12;
            this.buttonSinal.Text = "Sinal satelital";
            this.toolTipTest.SetToolTip(this.buttonSinal, "Intensidade do sinal de satélite");
            this.buttonSinal.UseVisualStyleBackColor = true;
            this.buttonSinal.Click += new System.EventHandler(this.buttonSinal_Click);
            // 
            // buttonDados
            // 
            this.buttonDados.Location = new System.Drawing.Point(190, 88);
            this.buttonDados.Name = "buttonDados";
            this.buttonDados.Size = new System.Drawing.Size(170, 27);
            this.buttonDados.TabIndex = 13;
            this.buttonDados.Text = "Dados Tx/Rx";
            this.toolTipTest.SetToolTip(this.buttonDados, "Bytes enviados e recebidos via satélite");
            this.buttonDados.UseVisualStyleBackColor = true;
            this.buttonDados.Click += new System.EventHandler(this.buttonDados_Click);
            // 
            // buttonTensao
            // 
            this.buttonTensao.Location = new System.Drawing.Point(12, 121);
            this.buttonTensao.Name = "buttonTensao";
            this.buttonTensao.Size = new System.Drawing.Size(170, 27);
            this.buttonTensao.TabIndex = 14;
            this.buttonTensao.Text = "Alimentação";
            this.toolTipTest.SetToolTip(this.buttonTensao, "Tensão da alimentação externa");
            this.buttonTensao.UseVisualStyleBackColor = true;
            this.buttonTensao.Click += new System.EventHandler(this.buttonTensao_Click);
            // 
            // buttonRastreador
            // 
            this.buttonRastreador.Location = new System.Drawing.Point(190, 121);
            this.buttonRastreador.Name = "buttonRastreador";
            this.buttonRastreador.Size = new System.Drawing.Size(170, 27);
            this.buttonRastreador.TabIndex = 15;
            this.buttonRastreador.Text = "Rastreador";
            this.toolTipTest.SetToolTip(this.buttonRastreador, "Configuração do rastreador");
            this.buttonRastreador.UseVisualStyleBackColor = true;
            this.buttonRastreador.Click += new System.EventHandler(this.buttonRastreador_Click);
            // 
            // groupBoxLeituras
            // 
            this.groupBoxLeituras.Controls.Add(this.buttonPosicao);
            this.groupBoxLeituras.Controls.Add(this.buttonEntradas);
            this.groupBoxLeituras.Controls.Add(this.buttonIgnicao);
            this.groupBoxLeituras.Controls.Add(this.buttonCerca);
            this.groupBoxLeituras.Controls.Add(this.buttonSinal);
            this.groupBoxLeituras.Controls.Add(this.buttonDados);
            this.groupBoxLeituras.Controls.Add(this.buttonTensao);
            this.groupBoxLeituras.Controls.Add(this.buttonRastreador);
            this.groupBoxLeituras.Location = new System.Drawing.Point(12, 181);
            this.groupBoxLeituras.Name = "groupBoxLeituras";
            this.groupBoxLeituras.Size = new System.Drawing.Size(372, 161);
            this.groupBoxLeituras.TabIndex = 16;
            this.groupBoxLeituras.TabStop = false;
            this.groupBoxLeituras.Text = "Leituras";
            // 
            // comboBoxHorimetro
            // 
            this.comboBoxHorimetro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHorimetro.FormattingEnabled = true;
            this.comboBoxHorimetro.Items.AddRange(new object[] {
            "Horímetro (s)",
            "Hodômetro (m)"});
            this.comboBoxHorimetro.Location = new System.Drawing.Point(12, 22);
            this.comboBoxHorimetro.Name = "comboBoxHorimetro";
            this.comboBoxHorimetro.Size = new System.Drawing.Size(170, 23);
            this.comboBoxHorimetro.TabIndex = 17;
            // 
            // numericUpDownHorimetroValor
            // 
            this.numericUpDownHorimetroValor.Location = new System.Drawing.Point(190, 22);
            this.numericUpDownHorimetroValor.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numericUpDownHorimetroValor.Name = "numericUpDownHorimetroValor";
            this.numericUpDownHorimetroValor.Size = new System.Drawing.Size(170, 23);
            this.numericUpDownHorimetroValor.TabIndex = 18;
            this.toolTipTest.SetToolTip(this.numericUpDownHorimetroValor, "Valor a setar");
            this.numericUpDownHorimetroValor.Click += new System.EventHandler(this.numericUpDownHorimetroValor_Enter);
            this.numericUpDownHorimetroValor.Enter += new System.EventHandler(this.numericUpDownHorimetroValor_Enter);
            // 
            // buttonHorimetroLer
            // 
            this.buttonHorimetroLer.Location = new System.Drawing.Point(12, 55);
            this.buttonHorimetroLer.Name = "buttonHorimetroLer";
            this.buttonHorimetroLer.Size = new System.Drawing.Size(108, 27);
            this.buttonHorimetroLer.TabIndex = 19;
            this.buttonHorimetroLer.Text = "Ler";
            this.toolTipTest.SetToolTip(this.buttonHorimetroLer, "Lê o valor atual");
            this.buttonHorimetroLer.UseVisualStyleBackColor = true;
            this.buttonHorimetroLer.Click += new System.EventHandler(this.buttonHorimetroLer_Click);
            // 
            // buttonHorimetroApagar
            // 
            this.buttonHorimetroApagar.Location = new System.Drawing.Point(132, 55);
            this.buttonHorimetroApagar.Name = "buttonHorimetroApagar";
            this.buttonHorimetroApagar.Size = new System.Drawing.Size(108, 27);
            this.buttonHorimetroApagar.TabIndex = 20;
            this.buttonHorimetroApagar.Text = "Apagar";
            this.toolTipTest.SetToolTip(this.buttonHorimetroApagar, "Zera o valor");
            this.buttonHorimetroApagar.UseVisualStyleBackColor = true;
            this.buttonHorimetroApagar.Click += new System.EventHandler(this.buttonHorimetroApagar_Click);
            // 
            // buttonHorimetroSetar
            // 
            this.buttonHorimetroSetar.Location = new System.Drawing.Point(252, 55);
            this.buttonHorimetroSetar.Name = "buttonHorimetroSetar";
            this.buttonHorimetroSetar.Size = new System.Drawing.Size(108, 27);
            this.buttonHorimetroSetar.TabIndex = 21;
            this.buttonHorimetroSetar.Text = "Setar";
            this.toolTipTest.SetToolTip(this.buttonHorimetroSetar, "Grava o valor ao lado");
            this.buttonHorimetroSetar.UseVisualStyleBackColor = true;
            this.buttonHorimetroSetar.Click += new System.EventHandler(this.buttonHorimetroSetar_Click);
            // 
            // groupBoxHorimetro
            // 
            this.groupBoxHorimetro.Controls.Add(this.comboBoxHorimetro);
            this.groupBoxHorimetro.Controls.Add(this.numericUpDownHorimetroValor);
            this.groupBoxHorimetro.Controls.Add(this.buttonHorimetroLer);
            this.groupBoxHorimetro.Controls.Add(this.buttonHorimetroApagar);
            this.groupBoxHorimetro.Controls.Add(this.buttonHorimetroSetar);
            this.groupBoxHorimetro.Location = new System.Drawing.Point(12, 348);
            this.groupBoxHorimetro.Name = "groupBoxHorimetro";
            this.groupBoxHorimetro.Size = new System.Drawing.Size(372, 92);
            this.groupBoxHorimetro.TabIndex = 22;
            this.groupBoxHorimetro.TabStop = false;
            this.groupBoxHorimetro.Text = "Horímetro / Hodômetro";
            // 
            // textBoxMsgSat
            // 
            this.textBoxMsgSat.Location = new System.Drawing.Point(12, 24);
            this.textBoxMsgSat.Name = "textBoxMsgSat";
            this.textBoxMsgSat.Size = new System.Drawing.Size(250, 23);
            this.textBoxMsgSat.TabIndex = 23;
            this.toolTipTest.SetToolTip(this.textBoxMsgSat, "Texto ASCII a enviar via satélite");
            // 
            // buttonEnviarMsgSat
            // 
            this.buttonEnviarMsgSat.Location = new System.Drawing.Point(270, 22);
            this.buttonEnviarMsgSat.Name = "buttonEnviarMsgSat";
            this.buttonEnviarMsgSat.Size = new System.Drawing.Size(90, 27);
            this.buttonEnviarMsgSat.TabIndex = 24;
            this.buttonEnviarMsgSat.Text = "Enviar";
            this.toolTipTest.SetToolTip(this.buttonEnviarMsgSat, "Adiciona a mensagem à fila de envio via satélite");
            this.buttonEnviarMsgSat.UseVisualStyleBackColor = true;
            this.buttonEnviarMsgSat.Click += new System.EventHandler(this.buttonEnviarMsgSat_Click);
            // 
            // groupBoxMsgSat
            // 
            this.groupBoxMsgSat.Controls.Add(this.textBoxMsgSat);
            this.groupBoxMsgSat.Controls.Add(this.buttonEnviarMsgSat);
            this.groupBoxMsgSat.Location = new System.Drawing.Point(12, 446);
            this.groupBoxMsgSat.Name = "groupBoxMsgSat";
            this.groupBoxMsgSat.Size = new System.Drawing.Size(372, 62);
            this.groupBoxMsgSat.TabIndex = 25;
            this.groupBoxMsgSat.TabStop = false;
            this.groupBoxMsgSat.Text = "Mensagem satelital";
            // 
            // labelEventos
            // 
            this.labelEventos.AutoSize = true;
            this.labelEventos.Location = new System.Drawing.Point(396, 12);
            this.labelEventos.Name = "labelEventos";
            this.labelEventos.TabIndex = 26;
            this.labelEventos.Text = "Eventos";
            // 
            // richTextBoxEventos
            // 
            this.richTextBoxEventos.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxEventos.Location = new System.Drawing.Point(399, 30);
            this.richTextBoxEventos.Name = "richTextBoxEventos";
            this.richTextBoxEventos.ReadOnly = true;
            this.richTextBoxEventos.Size = new System.Drawing.Size(420, 300);
            this.richTextBoxEventos.TabIndex = 27;
            this.richTextBoxEventos.Text = "";
            // 
            // labelSatelital
            // 
            this.labelSatelital.AutoSize = true;
            this.labelSatelital.Location = new System.Drawing.Point(396, 340);
            this.labelSatelital.Name = "labelSatelital";
            this.labelSatelital.TabIndex = 28;
            this.labelSatelital.Text = "Mensagens satelitais recebidas";
            // 
            // richTextBoxSatelital
            // 
            this.richTextBoxSatelital.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxSatelital.Location = new System.Drawing.Point(399, 358);
            this.richTextBoxSatelital.Name = "richTextBoxSatelital";
            this.richTextBoxSatelital.ReadOnly = true;
            this.richTextBoxSatelital.Size = new System.Drawing.Size(420, 150);
            this.richTextBoxSatelital.TabIndex = 29;
            this.richTextBoxSatelital.Text = "";
            // 
            // buttonTestClose
            // 
            this.buttonTestClose.Location = new System.Drawing.Point(360, 518);
            this.buttonTestClose.Name = "buttonTestClose";
            this.buttonTestClose.Size = new System.Drawing.Size(112, 37);
            this.buttonTestClose.TabIndex = 30;
            this.buttonTestClose.Text = "Fechar";
            this.toolTipTest.SetToolTip(this.buttonTestClose, "Clique para fechar");
            this.buttonTestClose.UseVisualStyleBackColor = true;
            this.buttonTestClose.Click += new System.EventHandler(this.buttonTestClose_Click);
            // 
            // toolTipTest
            // 
            this.toolTipTest.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 564);
            this.Controls.Add(this.buttonTestClose);
            this.Controls.Add(this.groupBoxComunic);
            this.Controls.Add(this.groupBoxSaidas);
            this.Controls.Add(this.groupBoxLeituras);
            this.Controls.Add(this.groupBoxHorimetro);
            this.Controls.Add(this.groupBoxMsgSat);
            this.Controls.Add(this.labelEventos);
            this.Controls.Add(this.richTextBoxEventos);
            this.Controls.Add(this.labelSatelital);
            this.Controls.Add(this.richTextBoxSatelital);
            this.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ferramenta de Testes";
            this.groupBoxComunic.ResumeLayout(false);
            this.groupBoxComunic.PerformLayout();
            this.groupBoxSaidas.ResumeLayout(false);
            this.groupBoxSaidas.PerformLayout();
            this.groupBoxLeituras.ResumeLayout(false);
            this.groupBoxLeituras.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorimetroValor)).EndInit();
            this.groupBoxHorimetro.ResumeLayout(false);
            this.groupBoxHorimetro.PerformLayout();
            this.groupBoxMsgSat.ResumeLayout(false);
            this.groupBoxMsgSat.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
