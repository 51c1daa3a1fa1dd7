using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace ICON_ST_I_Setup_Tool
{
    partial class FormFila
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

    partial class FormFila
    {
        public System.Windows.Forms.GroupBox groupBoxFilaSerial;
        public System.Windows.Forms.GroupBox groupBoxFilaSatelital;
        public System.Windows.Forms.ComboBox comboBoxFilaSerialMode;
        public System.Windows.Forms.Label labelFilaSerialMode;
        public System.Windows.Forms.Label labelFilaSerialPeriod;
        public System.Windows.Forms.NumericUpDown numericUpDownFilaSerialPeriod;
        public System.Windows.Forms.Label labelFilaSatelitalPeriod;
        public System.Windows.Forms.NumericUpDown numericUpDownFilaSatelitalPeriod;
        public System.Windows.Forms.Button buttonFilasClose;
        public System.Windows.Forms.ToolTip toolTipFilas;
        public System.Windows.Forms.Label labelFilaSerialPeriodUnit;
        public System.Windows.Forms.Label labelFilaSatelitalPeriodUnit;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFila));
            this.groupBoxFilaSerial = new System.Windows.Forms.GroupBox();
            this.labelFilaSerialPeriodUnit = new System.Windows.Forms.Label();
            this.labelFilaSerialPeriod = new System.Windows.Forms.Label();
            this.numericUpDownFilaSerialPeriod = new System.Windows.Forms.NumericUpDown();
            this.comboBoxFilaSerialMode = new System.Windows.Forms.ComboBox();
            this.labelFilaSerialMode = new System.Windows.Forms.Label();
            this.groupBoxFilaSatelital = new System.Windows.Forms.GroupBox();
            this.labelFilaSatelitalPeriodUnit = new System.Windows.Forms.Label();
            this.labelFilaSatelitalPeriod = new System.Windows.Forms.Label();
            this.numericUpDownFilaSatelitalPeriod = new System.Windows.Forms.NumericUpDown();
            this.buttonFilasClose = new System.Windows.Forms.Button();
            this.toolTipFilas = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxFilaSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFilaSerialPeriod)).BeginInit();
            this.groupBoxFilaSatelital.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFilaSatelitalPeriod)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxFilaSerial
            // 
            this.groupBoxFilaSerial.Controls.Add(this.labelFilaSerialPeriodUnit);
            this.groupBoxFilaSerial.Controls.Add(this.labelFilaSerialPeriod);
            this.groupBoxFilaSerial.Controls.Add(this.numericUpDownFilaSerialPeriod);
            this.groupBoxFilaSerial.Controls.Add(this.comboBoxFilaSerialMode);
            this.groupBoxFilaSerial.Controls.Add(this.labelFilaSerialMode);
            this.groupBoxFilaSerial.Location = new System.Drawing.Point(12, 12);
            this.groupBoxFilaSerial.Name = "groupBoxFilaSerial";
            this.groupBoxFilaSerial.Size = new System.Drawing.Size(241, 138);
            this.groupBoxFilaSerial.TabIndex = 0;
            this.groupBoxFilaSerial.TabStop = false;
            this.groupBoxFilaSerial.Text = "Fila Serial";
            // 
            // labelFilaSerialPeriodUnit
            // 
            this.labelFilaSerialPeriodUnit.AutoSize = true;
            this.labelFilaSerialPeriodUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFilaSerialPeriodUnit.Location = new System.Drawing.Point(141, 95);
            this.labelFilaSerialPeriodUnit.Name = "labelFilaSerialPeriodUnit";
            this.labelFilaSerialPeriodUnit.Size = new System.Drawing.Size(98, 15);
            this.labelFilaSerialPeriodUnit.TabIndex = 16;
            this.labelFilaSerialPeriodUnit.Text = "milissegundos";
            // 
            // labelFilaSerialPeriod
            // 
            this.labelFilaSerialPeriod.AutoSize = true;
            this.labelFilaSerialPeriod.Location = new System.Drawing.Point(12, 75);
            this.labelFilaSerialPeriod.Name = "labelFilaSerialPeriod";
            this.labelFilaSerialPeriod.Size = new System.Drawing.Size(119, 15);
            this.labelFilaSerialPeriod.TabIndex = 15;
            this.labelFilaSerialPeriod.Text = "Período de busca";
            // 
            // numericUpDownFilaSerialPeriod
            // 
            this.numericUpDownFilaSerialPeriod.Location = new System.Drawing.Point(15, 93);
            this.numericUpDownFilaSerialPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownFilaSerialPeriod.Name = "numericUpDownFilaSerialPeriod";
            this.numericUpDownFilaSerialPeriod.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownFilaSerialPeriod.TabIndex = 1;
            this.toolTipFilas.SetToolTip(this.numericUpDownFilaSerialPeriod, "Período para busca de eventos pendentes na Fila em Modo Temporizado");
            this.numericUpDownFilaSerialPeriod.Click += new System.EventHandler(this.numericUpDownFilaSerialPeriod_Enter);
            this.numericUpDownFilaSerialPeriod.Enter += new System.EventHandler(this.numericUpDownFilaSerialPeriod_Enter);
            // 
            // comboBoxFilaSerialMode
            // 
            this.comboBoxFilaSerialMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFilaSerialMode.FormattingEnabled = true;
            this.comboBoxFilaSerialMode.Items.AddRange(new object[] {
            "Desabilitada",
            "Habilitada",
            "Temporizada"});
            this.comboBoxFilaSerialMode.Location = new System.Drawing.Point(15, 40);
            this.comboBoxFilaSerialMode.Name = "comboBoxFilaSerialMode";
            this.comboBoxFilaSerialMode.Size = new System.Drawing.Size(179, 23);
            this.comboBoxFilaSerialMode.TabIndex = 0;
            this.toolTipFilas.SetToolTip(this.comboBoxFilaSerialMode, "Desabilitada: Envia o evento no momento que ocorrer\r\nHabilitada: Aguarda um polli" +
        "ng para enviar o próximo evento pendente (RS485)\r\nTemporizada: Busca eventos pen" +
        "dentes conforme o Período de Busca\r\n");
            // 
            // labelFilaSerialMode
            // 
            this.labelFilaSerialMode.AutoSize = true;
            this.labelFilaSerialMode.Location = new System.Drawing.Point(12, 22);
            this.labelFilaSerialMode.Name = "labelFilaSerialMode";
            this.labelFilaSerialMode.Size = new System.Drawing.Size(154, 15);
            this.labelFilaSerialMode.TabIndex = 14;
            this.labelFilaSerialMode.Text = "Modo de funcionamento";
            // 
            // groupBoxFilaSatelital
            // 
            this.groupBoxFilaSatelital.Controls.Add(this.labelFilaSatelitalPeriodUnit);
            this.groupBoxFilaSatelital.Controls.Add(this.labelFilaSatelitalPeriod);
            this.groupBoxFilaSatelital.Controls.Add(this.numericUpDownFilaSatelitalPeriod);
            this.groupBoxFilaSatelital.Location = new System.Drawing.Point(12, 168);
            this.groupBoxFilaSatelital.Name = "groupBoxFilaSatelital";
            this.groupBoxFilaSatelital.Size = new System.Drawing.Size(241, 89);
            this.groupBoxFilaSatelital.TabIndex = 1;
            this.groupBoxFilaSatelital.TabStop = false;
            this.groupBoxFilaSatelital.Text = "Fila Satelital";
            // 
            // labelFilaSatelitalPeriodUnit
            // 
            this.labelFilaSatelitalPeriodUnit.AutoSize = true;
            this.labelFilaSatelitalPeriodUnit.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFilaSatelitalPeriodUnit.Location = new System.Drawing.Point(141, 45);
            this.labelFilaSatelitalPeriodUnit.Name = "labelFilaSatelitalPeriodUnit";
            this.labelFilaSatelitalPeriodUnit.Size = new System.Drawing.Size(98, 15);
            this.labelFilaSatelitalPeriodUnit.TabIndex = 17;
            this.labelFilaSatelitalPeriodUnit.Text = "milissegundos";
            // 
            // labelFilaSatelitalPeriod
            // 
            this.labelFilaSatelitalPeriod.AutoSize = true;
            this.labelFilaSatelitalPeriod.Location = new System.Drawing.Point(12, 25);
            this.labelFilaSatelitalPeriod.Name = "labelFilaSatelitalPeriod";
            this.labelFilaSatelitalPeriod.Size = new System.Drawing.Size(119, 15);
            this.labelFilaSatelitalPeriod.TabIndex = 17;
            this.labelFilaSatelitalPeriod.Text = "Período de busca";
            // 
            // numericUpDownFilaSatelitalPeriod
            // 
            this.numericUpDownFilaSatelitalPeriod.Location = new System.Drawing.Point(15, 43);
            this.numericUpDownFilaSatelitalPeriod.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownFilaSatelitalPeriod.Name = "numericUpDownFilaSatelitalPeriod";
            this.numericUpDownFilaSatelitalPeriod.Size = new System.Drawing.Size(120, 23);
            this.numericUpDownFilaSatelitalPeriod.TabIndex = 2;
            this.toolTipFilas.SetToolTip(this.numericUpDownFilaSatelitalPeriod, "Período de busca de mensagens pendentes para envio Satelital");
            this.numericUpDownFilaSatelitalPeriod.Click += new System.EventHandler(this.numericUpDownFilaSatelitalPeriod_Enter);
            this.numericUpDownFilaSatelitalPeriod.Enter += new System.EventHandler(this.numericUpDownFilaSatelitalPeriod_Enter);
            // 
            // buttonFilasClose
            // 
            this.buttonFilasClose.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFilasClose.Location = new System.Drawing.Point(78, 265);
            this.buttonFilasClose.Name = "buttonFilasClose";
            this.buttonFilasClose.Size = new System.Drawing.Size(112, 37);
            this.buttonFilasClose.TabIndex = 3;
            this.buttonFilasClose.Text = "Fechar";
            this.toolTipFilas.SetToolTip(this.buttonFilasClose, "Clique para fechar");
            this.buttonFilasClose.UseVisualStyleBackColor = true;
            this.buttonFilasClose.Click += new System.EventHandler(this.buttonFilasClose_Click);
            // 
            // toolTipFilas
            // 
            this.toolTipFilas.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormFila
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(264, 306);
            this.Controls.Add(this.buttonFilasClose);
            this.Controls.Add(this.groupBoxFilaSatelital);
            this.Controls.Add(this.groupBoxFilaSerial);
            this.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFila";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ICON PRO ST-I - Filas de Mensagens";
            this.groupBoxFilaSerial.ResumeLayout(false);
            this.groupBoxFilaSerial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFilaSerialPeriod)).EndInit();
            this.groupBoxFilaSatelital.ResumeLayout(false);
            this.groupBoxFilaSatelital.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFilaSatelitalPeriod)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
