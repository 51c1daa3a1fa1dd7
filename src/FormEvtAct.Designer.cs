#pragma warning disable IDE1006
namespace ICON_ST_I_Setup_Tool
{
    partial class FormEvtAct
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.GroupBox groupBoxSelecPar;
        public System.Windows.Forms.Label labelAct;
        public System.Windows.Forms.Label labelEvt;
        public System.Windows.Forms.Button buttonAddEvtAct;
        public System.Windows.Forms.GroupBox groupBoxListEvtAct;
        public System.Windows.Forms.ColumnHeader columnEvt;
        public System.Windows.Forms.ColumnHeader columnAct;
        public System.Windows.Forms.Button buttonClearEvtAct;
        public System.Windows.Forms.Button buttonRemoveEvtAct;
        public System.Windows.Forms.Button buttonEvtActClose;
        public System.Windows.Forms.ComboBox comboBoxAct;
        public System.Windows.Forms.ComboBox comboBoxEvt;
        public System.Windows.Forms.ListView listViewEvtAct;
        public System.Windows.Forms.ToolTip toolTipEvtAct;

        //Descarte de recursos
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }


        //Declaração dos componentes
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEvtAct));
            this.groupBoxSelecPar = new System.Windows.Forms.GroupBox();
            this.labelAct = new System.Windows.Forms.Label();
            this.labelEvt = new System.Windows.Forms.Label();
            this.buttonAddEvtAct = new System.Windows.Forms.Button();
            this.comboBoxAct = new System.Windows.Forms.ComboBox();
            this.comboBoxEvt = new System.Windows.Forms.ComboBox();
            this.groupBoxListEvtAct = new System.Windows.Forms.GroupBox();
            this.listViewEvtAct = new System.Windows.Forms.ListView();
            this.columnEvt = new System.Windows.Forms.ColumnHeader();
            this.columnAct = new System.Windows.Forms.ColumnHeader();
            this.buttonClearEvtAct = new System.Windows.Forms.Button();
            this.buttonRemoveEvtAct = new System.Windows.Forms.Button();
            this.buttonEvtActClose = new System.Windows.Forms.Button();
            this.toolTipEvtAct = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxSelecPar.SuspendLayout();
            this.groupBoxListEvtAct.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSelecPar
            // 
            this.groupBoxSelecPar.Controls.Add(this.labelAct);
            this.groupBoxSelecPar.Controls.Add(this.labelEvt);
            this.groupBoxSelecPar.Controls.Add(this.buttonAddEvtAct);
            this.groupBoxSelecPar.Controls.Add(this.comboBoxAct);
            this.groupBoxSelecPar.Controls.Add(this.comboBoxEvt);
            this.groupBoxSelecPar.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSelecPar.Location = new System.Drawing.Point(14, 14);
            this.groupBoxSelecPar.Name = "groupBoxSelecPar";
            this.groupBoxSelecPar.Size = new System.Drawing.Size(734, 115);
            this.groupBoxSelecPar.TabIndex = 0;
            this.groupBoxSelecPar.TabStop = false;
            this.groupBoxSelecPar.Text = "Selecionar Par de Evento e Ação";
            // 
            // labelAct
            // 
            this.labelAct.AutoSize = true;
            this.labelAct.Location = new System.Drawing.Point(342, 23);
            this.labelAct.Name = "labelAct";
            this.labelAct.Size = new System.Drawing.Size(35, 15);
            this.labelAct.TabIndex = 4;
            this.labelAct.Text = "Ação";
            // 
            // labelEvt
            // 
            this.labelEvt.AutoSize = true;
            this.labelEvt.Location = new System.Drawing.Point(3, 23);
            this.labelEvt.Name = "labelEvt";
            this.labelEvt.Size = new System.Drawing.Size(49, 15);
            this.labelEvt.TabIndex = 3;
            this.labelEvt.Text = "Evento";
            // 
            // buttonAddEvtAct
            // 
            this.buttonAddEvtAct.Location = new System.Drawing.Point(616, 79);
            this.buttonAddEvtAct.Name = "buttonAddEvtAct";
            this.buttonAddEvtAct.Size = new System.Drawing.Size(112, 30);
            this.buttonAddEvtAct.TabIndex = 1;
            this.buttonAddEvtAct.Text = "Adicionar";
            this.toolTipEvtAct.SetToolTip(this.buttonAddEvtAct, "Adicionar par de Evento e Ação à tabela");
            this.buttonAddEvtAct.UseVisualStyleBackColor = true;
            this.buttonAddEvtAct.Click += new System.EventHandler(this.buttonAddEvtAct_Click);
            // 
            // comboBoxAct
            // 
            this.comboBoxAct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAct.Font = new System.Drawing.Font("Consolas", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxAct.FormattingEnabled = true;
            this.comboBoxAct.Location = new System.Drawing.Point(345, 41);
            this.comboBoxAct.Name = "comboBoxAct";
            this.comboBoxAct.Size = new System.Drawing.Size(383, 22);
            this.comboBoxAct.TabIndex = 2;
            this.toolTipEvtAct.SetToolTip(this.comboBoxAct, "Selecione a Ação a ser atrelada ao Evento selecionado");
            // 
            // comboBoxEvt
            // 
            this.comboBoxEvt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEvt.Font = new System.Drawing.Font("Consolas", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEvt.FormattingEnabled = true;
            this.comboBoxEvt.Location = new System.Drawing.Point(6, 41);
            this.comboBoxEvt.Name = "comboBoxEvt";
            this.comboBoxEvt.Size = new System.Drawing.Size(328, 22);
            this.comboBoxEvt.TabIndex = 1;
            this.toolTipEvtAct.SetToolTip(this.comboBoxEvt, "Selecione um Evento\r\nCada Evento pode possuir várias Ações atreladas a si");
            // 
            // groupBoxListEvtAct
            // 
            this.groupBoxListEvtAct.Controls.Add(this.listViewEvtAct);
            this.groupBoxListEvtAct.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxListEvtAct.Location = new System.Drawing.Point(14, 135);
            this.groupBoxListEvtAct.Name = "groupBoxListEvtAct";
            this.groupBoxListEvtAct.Size = new System.Drawing.Size(734, 329);
            this.groupBoxListEvtAct.TabIndex = 5;
            this.groupBoxListEvtAct.TabStop = false;
            this.groupBoxListEvtAct.Text = "Tabela de pares selecionados";
            // 
            // listViewEvtAct
            // 
            this.listViewEvtAct.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnEvt,
            this.columnAct});
            this.listViewEvtAct.FullRowSelect = true;
            this.listViewEvtAct.GridLines = true;
            this.listViewEvtAct.HideSelection = false;
            this.listViewEvtAct.Location = new System.Drawing.Point(6, 22);
            this.listViewEvtAct.Name = "listViewEvtAct";
            this.listViewEvtAct.Size = new System.Drawing.Size(722, 301);
            this.listViewEvtAct.TabIndex = 8;
            this.toolTipEvtAct.SetToolTip(this.listViewEvtAct, "Tabela de pares de Evento e Ação");
            this.listViewEvtAct.UseCompatibleStateImageBehavior = false;
            this.listViewEvtAct.View = System.Windows.Forms.View.Details;
            // 
            // columnEvt
            // 
            this.columnEvt.Text = "Evento";
            this.columnEvt.Width = 332;
            // 
            // columnAct
            // 
            this.columnAct.Text = "Ação";
            this.columnAct.Width = 385;
            // 
            // buttonClearEvtAct
            // 
            this.buttonClearEvtAct.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClearEvtAct.Location = new System.Drawing.Point(20, 470);
            this.buttonClearEvtAct.Name = "buttonClearEvtAct";
            this.buttonClearEvtAct.Size = new System.Drawing.Size(112, 30);
            this.buttonClearEvtAct.TabIndex = 6;
            this.buttonClearEvtAct.Text = "Limpar tabela";
            this.toolTipEvtAct.SetToolTip(this.buttonClearEvtAct, "Limpar Tabela de Eventos e Ações");
            this.buttonClearEvtAct.UseVisualStyleBackColor = true;
            this.buttonClearEvtAct.Click += new System.EventHandler(this.buttonClearEvtAct_Click);
            // 
            // buttonRemoveEvtAct
            // 
            this.buttonRemoveEvtAct.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemoveEvtAct.Location = new System.Drawing.Point(630, 470);
            this.buttonRemoveEvtAct.Name = "buttonRemoveEvtAct";
            this.buttonRemoveEvtAct.Size = new System.Drawing.Size(112, 30);
            this.buttonRemoveEvtAct.TabIndex = 7;
            this.buttonRemoveEvtAct.Text = "Remover";
            this.toolTipEvtAct.SetToolTip(this.buttonRemoveEvtAct, "Remover pares selecionados");
            this.buttonRemoveEvtAct.UseVisualStyleBackColor = true;
            this.buttonRemoveEvtAct.Click += new System.EventHandler(this.buttonRemoveEvtAct_Click);
            // 
            // buttonEvtActClose
            // 
            this.buttonEvtActClose.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEvtActClose.Location = new System.Drawing.Point(326, 479);
            this.buttonEvtActClose.Name = "buttonEvtActClose";
            this.buttonEvtActClose.Size = new System.Drawing.Size(112, 37);
            this.buttonEvtActClose.TabIndex = 8;
            this.buttonEvtActClose.Text = "Fechar";
            this.toolTipEvtAct.SetToolTip(this.buttonEvtActClose, "Clique para fechar");
            this.buttonEvtActClose.UseVisualStyleBackColor = true;
            this.buttonEvtActClose.Click += new System.EventHandler(this.buttonEvtActClose_Click);
            // 
            // toolTipEvtAct
            // 
            this.toolTipEvtAct.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormEvtAct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.buttonEvtActClose);
            this.Controls.Add(this.buttonRemoveEvtAct);
            this.Controls.Add(this.buttonClearEvtAct);
            this.Controls.Add(this.groupBoxListEvtAct);
            this.Controls.Add(this.groupBoxSelecPar);
            this.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEvtAct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ICON PRO ST-I - Eventos e Ações";
            this.Load += new System.EventHandler(this.FormEvtAct_Load);
            this.groupBoxSelecPar.ResumeLayout(false);
            this.groupBoxSelecPar.PerformLayout();
            this.groupBoxListEvtAct.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
#pragma warning restore IDE1006
