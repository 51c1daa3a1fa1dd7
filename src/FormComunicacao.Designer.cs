using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace ICON_ST_I_Setup_Tool
{
    partial class FormComunicacao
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

    partial class FormComunicacao
    {
        public System.Windows.Forms.GroupBox groupBoxCanaisComun;
        public System.Windows.Forms.Label labelBaudRate;
        public System.Windows.Forms.ComboBox comboBoxBaudRate;
        public System.Windows.Forms.Label labelComunicSerial;
        public System.Windows.Forms.ComboBox comboBoxComunSerial;
        public System.Windows.Forms.Label labelCanal;
        public System.Windows.Forms.ComboBox comboBoxCanalComunic;
        public System.Windows.Forms.GroupBox groupBoxProtSatelital;
        public System.Windows.Forms.CheckBox checkBoxDadosPrecisGPS;
        public System.Windows.Forms.Label labelDadosFramePosic;
        public System.Windows.Forms.ComboBox comboBoxDadosPosic;
        public System.Windows.Forms.CheckBox checkBoxHeaderMsgTransp;
        public System.Windows.Forms.Button buttonComunicacaoClose;
        public System.Windows.Forms.ToolTip toolTipComunicacao;
        private System.Windows.Forms.GroupBox groupBoxLimiteDados;
        public System.Windows.Forms.Label labelLimiteDadosUnit;
        public System.Windows.Forms.Label labelLimiteDados;
        public System.Windows.Forms.NumericUpDown numericUpDownLimitDados;
        public System.Windows.Forms.CheckBox checkBoxAckMsgTransp;
        public System.Windows.Forms.CheckBox checkBoxFlagMsgType;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormComunicacao));
            this.groupBoxCanaisComun = new System.Windows.Forms.GroupBox();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.labelComunicSerial = new System.Windows.Forms.Label();
            this.comboBoxComunSerial = new System.Windows.Forms.ComboBox();
            this.labelCanal = new System.Windows.Forms.Label();
            this.comboBoxCanalComunic = new System.Windows.Forms.ComboBox();
            this.groupBoxProtSatelital = new System.Windows.Forms.GroupBox();
            this.checkBoxFlagMsgType = new System.Windows.Forms.CheckBox();
            this.checkBoxAckMsgTransp = new System.Windows.Forms.CheckBox();
            this.checkBoxDadosPrecisGPS = new System.Windows.Forms.CheckBox();
            this.labelDadosFramePosic = new System.Windows.Forms.Label();
            this.checkBoxHeaderMsgTransp = new System.Windows.Forms.CheckBox();
            this.comboBoxDadosPosic = new System.Windows.Forms.ComboBox();
            this.buttonComunicacaoClose = new System.Windows.Forms.Button();
            this.toolTipComunicacao = new System.Windows.Forms.ToolTip(this.components);
            this.numericUpDownLimitDados = new System.Windows.Forms.NumericUpDown();
            this.groupBoxLimiteDados = new System.Windows.Forms.GroupBox();
            this.labelLimiteDadosUnit = new System.Windows.Forms.Label();
            this.labelLimiteDados = new System.Windows.Forms.Label();
            this.groupBoxCanaisComun.SuspendLayout();
            this.groupBoxProtSatelital.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitDados)).BeginInit();
            this.groupBoxLimiteDados.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCanaisComun
            // 
            this.groupBoxCanaisComun.Controls.Add(this.labelBaudRate);
            this.groupBoxCanaisComun.Controls.Add(this.comboBoxBaudRate);
            this.groupBoxCanaisComun.Controls.Add(this.labelComunicSerial);
            this.groupBoxCanaisComun.Controls.Add(this.comboBoxComunSerial);
            this.groupBoxCanaisComun.Controls.Add(this.labelCanal);
            this.groupBoxCanaisComun.Controls.Add(this.comboBoxCanalComunic);
            this.groupBoxCanaisComun.Location = new System.Drawing.Point(12, 198);
            this.groupBoxCanaisComun.Name = "groupBoxCanaisComun";
            this.groupBoxCanaisComun.Size = new System.Drawing.Size(197, 177);
            this.groupBoxCanaisComun.TabIndex = 0;
            this.groupBoxCanaisComun.TabStop = false;
            this.groupBoxCanaisComun.Text = "Canais de Comunicação";
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.AutoSize = true;
            this.labelBaudRate.Location = new System.Drawing.Point(6, 114);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Size = new System.Drawing.Size(70, 15);
            this.labelBaudRate.TabIndex = 7;
            this.labelBaudRate.Text = "Baud Rate";
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudRate.FormattingEnabled = true;
            this.comboBoxBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxBaudRate.Location = new System.Drawing.Point(6, 132);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(174, 23);
            this.comboBoxBaudRate.TabIndex = 5;
            this.toolTipComunicacao.SetToolTip(this.comboBoxBaudRate, "Valores disponíveis de Baud Rate da comunicação serial");
            // 
            // labelComunicSerial
            // 
            this.labelComunicSerial.AutoSize = true;
            this.labelComunicSerial.Location = new System.Drawing.Point(6, 68);
            this.labelComunicSerial.Name = "labelComunicSerial";
            this.labelComunicSerial.Size = new System.Drawing.Size(133, 15);
            this.labelComunicSerial.TabIndex = 5;
            this.labelComunicSerial.Text = "Comunicação Serial";
            // 
            // comboBoxComunSerial
            // 
            this.comboBoxComunSerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxComunSerial.FormattingEnabled = true;
            this.comboBoxComunSerial.Items.AddRange(new object[] {
            "Normal",
            "Bypass Satelital"});
            this.comboBoxComunSerial.Location = new System.Drawing.Point(6, 86);
            this.comboBoxComunSerial.Name = "comboBoxComunSerial";
            this.comboBoxComunSerial.Size = new System.Drawing.Size(174, 23);
            this.comboBoxComunSerial.TabIndex = 4;
            this.toolTipComunicacao.SetToolTip(this.comboBoxComunSerial, "No modo Bypass Satelital, o equipamento repassa as mensagens provenientes da seri" +
        "al ao servidor, via satélite");
            // 
            // labelCanal
            // 
            this.labelCanal.AutoSize = true;
            this.labelCanal.Location = new System.Drawing.Point(6, 19);
            this.labelCanal.Name = "labelCanal";
            this.labelCanal.Size = new System.Drawing.Size(42, 15);
            this.labelCanal.TabIndex = 3;
            this.labelCanal.Text = "Canal";
            // 
            // comboBoxCanalComunic
            // 
            this.comboBoxCanalComunic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCanalComunic.FormattingEnabled = true;
            this.comboBoxCanalComunic.Items.AddRange(new object[] {
            "Serial",
            "Satelital",
            "Ambos"});
            this.comboBoxCanalComunic.Location = new System.Drawing.Point(6, 42);
            this.comboBoxCanalComunic.Name = "comboBoxCanalComunic";
            this.comboBoxCanalComunic.Size = new System.Drawing.Size(174, 23);
            this.comboBoxCanalComunic.TabIndex = 3;
            this.toolTipComunicacao.SetToolTip(this.comboBoxCanalComunic, "Canal de comunicação com o servidor");
            // 
            // groupBoxProtSatelital
            // 
            this.groupBoxProtSatelital.Controls.Add(this.checkBoxFlagMsgType);
            this.groupBoxProtSatelital.Controls.Add(this.checkBoxAckMsgTransp);
            this.groupBoxProtSatelital.Controls.Add(this.checkBoxDadosPrecisGPS);
            this.groupBoxProtSatelital.Controls.Add(this.labelDadosFramePosic);
            this.groupBoxProtSatelital.Controls.Add(this.checkBoxHeaderMsgTransp);
            this.groupBoxProtSatelital.Controls.Add(this.comboBoxDadosPosic);
            this.groupBoxProtSatelital.Location = new System.Drawing.Point(12, 12);
            this.groupBoxProtSatelital.Name = "groupBoxProtSatelital";
            this.groupBoxProtSatelital.Size = new System.Drawing.Size(400, 177);
            this.groupBoxProtSatelital.TabIndex = 1;
            this.groupBoxProtSatelital.TabStop = false;
            this.groupBoxProtSatelital.Text = "Formatação do Protocolo Satelital";
            // 
            // checkBoxFlagMsgType
            // 
            this.checkBoxFlagMsgType.AutoSize = true;
            this.checkBoxFlagMsgType.Location = new System.Drawing.Point(6, 97);
            this.checkBoxFlagMsgType.Name = "checkBoxFlagMsgType";
            this.checkBoxFlagMsgType.Size = new System.Drawing.Size(243, 19);
            this.checkBoxFlagMsgType.TabIndex = 9;
            this.checkBoxFlagMsgType.Text = "Enviar byte de tipo de mensagem";
            this.checkBoxFlagMsgType.UseVisualStyleBackColor = true;
            // 
            // checkBoxAckMsgTransp
            // 
            this.checkBoxAckMsgTransp.AutoSize = true;
            this.checkBoxAckMsgTransp.Location = new System.Drawing.Point(6, 72);
            this.checkBoxAckMsgTransp.Name = "checkBoxAckMsgTransp";
            this.checkBoxAckMsgTransp.Size = new System.Drawing.Size(201, 19);
            this.checkBoxAckMsgTransp.TabIndex = 8;
            this.checkBoxAckMsgTransp.Text = "ACK mensagem transparente";
            this.checkBoxAckMsgTransp.UseVisualStyleBackColor = true;
            // 
            // checkBoxDadosPrecisGPS
            // 
            this.checkBoxDadosPrecisGPS.AutoSize = true;
            this.checkBoxDadosPrecisGPS.Location = new System.Drawing.Point(6, 47);
            this.checkBoxDadosPrecisGPS.Name = "checkBoxDadosPrecisGPS";
            this.checkBoxDadosPrecisGPS.Size = new System.Drawing.Size(194, 19);
            this.checkBoxDadosPrecisGPS.TabIndex = 1;
            this.checkBoxDadosPrecisGPS.Text = "Dados de precisão do GPS";
            this.toolTipComunicacao.SetToolTip(this.checkBoxDadosPrecisGPS, "Adiciona ao frame dados de HDOP e número de satélites disponíveis");
            this.checkBoxDadosPrecisGPS.UseVisualStyleBackColor = true;
            // 
            // labelDadosFramePosic
            // 
            this.labelDadosFramePosic.AutoSize = true;
            this.labelDadosFramePosic.Location = new System.Drawing.Point(6, 130);
            this.labelDadosFramePosic.Name = "labelDadosFramePosic";
            this.labelDadosFramePosic.Size = new System.Drawing.Size(231, 15);
            this.labelDadosFramePosic.TabIndex = 7;
            this.labelDadosFramePosic.Text = "Dados do frame de posicionamento";
            // 
            // checkBoxHeaderMsgTransp
            // 
            this.checkBoxHeaderMsgTransp.AutoSize = true;
            this.checkBoxHeaderMsgTransp.Location = new System.Drawing.Point(6, 22);
            this.checkBoxHeaderMsgTransp.Name = "checkBoxHeaderMsgTransp";
            this.checkBoxHeaderMsgTransp.Size = new System.Drawing.Size(271, 19);
            this.checkBoxHeaderMsgTransp.TabIndex = 0;
            this.checkBoxHeaderMsgTransp.Text = "Headers nas Mensagens Transparentes";
            this.toolTipComunicacao.SetToolTip(this.checkBoxHeaderMsgTransp, "Adiciona os dados do protocolo satelital nas mensagens transparentes");
            this.checkBoxHeaderMsgTransp.UseVisualStyleBackColor = true;
            // 
            // comboBoxDadosPosic
            // 
            this.comboBoxDadosPosic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDadosPosic.FormattingEnabled = true;
            this.comboBoxDadosPosic.Items.AddRange(new object[] {
            "GPS Valid + Lat/Long + Speed",
            "GPS Valid + Lat/Long + Speed + Altitude",
            "GPS Valid + Lat/Long + Speed + Altitude + Bitmap",
            "GPS Valid + Lat/Long + Hour/Odometer",
            "GPS Valid + Lat/Long + IGN ",
            "GPS Valid + Lat/Long + IGN + Hour/Odometer",
            "GPS Valid + Lat/Long + IGN + Hour/Odometer + Speed",
            "GPS Valid + Lat/Long + IGN + Speed + LLS4 Data"});
            this.comboBoxDadosPosic.Location = new System.Drawing.Point(6, 148);
            this.comboBoxDadosPosic.Name = "comboBoxDadosPosic";
            this.comboBoxDadosPosic.Size = new System.Drawing.Size(388, 23);
            this.comboBoxDadosPosic.TabIndex = 2;
            this.toolTipComunicacao.SetToolTip(this.comboBoxDadosPosic, "Seleção dos dados que compõem o frame de posicionamento\r\n*Bitmap = Mapa de entra" +
        "das do equipamento descrito no manual do usuário\r\n");
            // 
            // buttonComunicacaoClose
            // 
            this.buttonComunicacaoClose.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonComunicacaoClose.Location = new System.Drawing.Point(300, 338);
            this.buttonComunicacaoClose.Name = "buttonComunicacaoClose";
            this.buttonComunicacaoClose.Size = new System.Drawing.Size(112, 37);
            this.buttonComunicacaoClose.TabIndex = 6;
            this.buttonComunicacaoClose.Text = "Fechar";
            this.toolTipComunicacao.SetToolTip(this.buttonComunicacaoClose, "Clique para fechar");
            this.buttonComunicacaoClose.UseVisualStyleBackColor = true;
            this.buttonComunicacaoClose.Click += new System.EventHandler(this.buttonComunicacaoClose_Click);
            // 
            // toolTipComunicacao
            // 
            this.toolTipComunicacao.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // numericUpDownLimitDados
            // 
            this.numericUpDownLimitDados.Location = new System.Drawing.Point(6, 43);
            this.numericUpDownLimitDados.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numericUpDownLimitDados.Name = "numericUpDownLimitDados";
            this.numericUpDownLimitDados.Size = new System.Drawing.Size(123, 23);
            this.numericUpDownLimitDados.TabIndex = 9;
            this.toolTipComunicacao.SetToolTip(this.numericUpDownLimitDados, "Quantidade máxima de bytes a serem enviados via Satélite\r\nAo atingir esta quanti" +
        "dade, um evento é gerado\r\n");
            // 
            // groupBoxLimiteDados
            // 
            this.groupBoxLimiteDados.Controls.Add(this.labelLimiteDadosUnit);
            this.groupBoxLimiteDados.Controls.Add(this.numericUpDownLimitDados);
            this.groupBoxLimiteDados.Controls.Add(this.labelLimiteDados);
            this.groupBoxLimiteDados.Location = new System.Drawing.Point(237, 198);
            this.groupBoxLimiteDados.Name = "groupBoxLimiteDados";
            this.groupBoxLimiteDados.Size = new System.Drawing.Size(175, 83);
            this.groupBoxLimiteDados.TabIndex = 7;
            this.groupBoxLimiteDados.TabStop = false;
            this.groupBoxLimiteDados.Text = "Limite de dados ";
            // 
            // labelLimiteDadosUnit
            // 
            this.labelLimiteDadosUnit.AutoSize = true;
            this.labelLimiteDadosUnit.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLimiteDadosUnit.Location = new System.Drawing.Point(135, 47);
            this.labelLimiteDadosUnit.Name = "labelLimiteDadosUnit";
            this.labelLimiteDadosUnit.Size = new System.Drawing.Size(37, 13);
            this.labelLimiteDadosUnit.TabIndex = 10;
            this.labelLimiteDadosUnit.Text = "Bytes";
            // 
            // labelLimiteDados
            // 
            this.labelLimiteDados.AutoSize = true;
            this.labelLimiteDados.Location = new System.Drawing.Point(6, 25);
            this.labelLimiteDados.Name = "labelLimiteDados";
            this.labelLimiteDados.Size = new System.Drawing.Size(119, 15);
            this.labelLimiteDados.TabIndex = 8;
            this.labelLimiteDados.Text = "Limite Satelital";
            // 
            // FormComunicacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 383);
            this.Controls.Add(this.groupBoxLimiteDados);
            this.Controls.Add(this.buttonComunicacaoClose);
            this.Controls.Add(this.groupBoxProtSatelital);
            this.Controls.Add(this.groupBoxCanaisComun);
            this.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormComunicacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ICON PRO ST-I - Comunicação";
            this.groupBoxCanaisComun.ResumeLayout(false);
            this.groupBoxCanaisComun.PerformLayout();
            this.groupBoxProtSatelital.ResumeLayout(false);
            this.groupBoxProtSatelital.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimitDados)).EndInit();
            this.groupBoxLimiteDados.ResumeLayout(false);
            this.groupBoxLimiteDados.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
