/*
 * Lets the user build a table of event and action pairs picked from two fixed lists of labels. The
 * static eventos and acoes instances hold those lists and are shared by every open form. On load
 * both combo boxes are filled straight from the arrays, so the selected items are the same string
 * objects the arrays hold. Adding a pair first checks it with Verificar_Par_Evento_Acao, which
 * refuses actions that drive an output reported as short-circuited. Only then does it append a row
 * to the list view. Other buttons remove selected rows, empty the table or close the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ICON_ST_I_Setup_Tool
{
    public partial class FormEvtAct : Form
    {
        /// <summary>
        /// Created once, when the class is first used. Because construction appends to a static
        /// list, every further new Eventos() or new Acoes() appends the whole array again.
        /// </summary>
        public static Eventos eventos = new Eventos();
        public static Acoes acoes = new Acoes();

        /// <summary>
        /// Both the instance array and the static EventList hold the event labels. The checks below
        /// address labels by their position in the array, so inserting or reordering entries
        /// changes which pairs are rejected.
        /// </summary>
        public class Eventos
        {
            public string[] ICON_ST_I =
            {
                "Ignição ligada",
                "Ignição desligada",
                "Entrada 1 ativa",
                "Entrada 1 inativa",
                "Entrada 2 ativa",
                "Entrada 2 inativa",
                "Entrada 3 ativa",
                "Entrada 3 inativa",
                "ADC acima da tensão máxima",
                "ADC abaixo da tensão mínima",
                "Curto-circuito na saída 1",
                "Curto-circuito na saída 2",
                "Saída da Cerca Virtual",
                "Entrada na Cerca Virtual",
                "Limite de dados transmitidos atingido"
            };
            public static List<object> EventList = new List<object>();
            public Eventos() { EventList.AddRange(ICON_ST_I); }
        }

        /// <summary>
        /// Same layout as Eventos. Entries 0, 4 and 5 turn on output 1, and entries 2, 6 and 7 turn
        /// on output 2. Verificar_Par_Evento_Acao depends on those indices.
        /// </summary>
        public class Acoes
        {
            public string[] ICON_ST_I =
            {
                "Habilitar saída 1",
                "Desabilitar saída 1",
                "Habilitar saída 2",
                "Desabilitar saída 2",
                "Habilitar saída 1 no modo PWM",
                "Habilitar saída 1 no modo bloqueador progressivo",
                "Habilitar saída 2 no modo PWM",
                "Habilitar saída 2 no modo bloqueador progressivo",
                "Ativar LED",
                "Desativar LED",
                "Piscar LED - 1Hz",
                "Piscar LED - 2Hz",
                "Piscar LED - 5Hz",
                "Enviar mensagem de evento",
                "Ativar modo Low-Power geral",
                "Desativar modo Low-Power geral",
                "Ativar Low-Power MCU",
                "Desativar Low-Power MCU",
                "Desligar módulo Iridium",
                "Ligar módulo Iridium",
                "Ligar GPS",
                "Desligar GPS",
                "Ativar modo Low-Power GPS",
                "Desativar Low-Power GPS,",
                "Enviar mensagem de posicionamento",
                "Ativar Cerca Virtual",
                "Desativar Cerca Virtual",
                "Reset MCU",
                "Descarregar Log de posições",
                "Descarregar Log de eventos",
                "Ativar Log de posicionamento",
                "Desativar Log de posicionamento",
                "Ativar envio de posicionamento periódico",
                "Desativar envio de posicionamento periódico",
                "Ativar modo serial transparente",
                "Desativar modo serial transparente",
                "Canal de comunicação: Serial",
                "Canal de comunicação: Satelital",
                "Canal de comunicação: Híbrido (Serial/Satelital)",
                "Ativar modo rastreador",
                "Desativar modo rastreador",
                "Ativar posicionamento periódico em 5 min",
                "Ativar posicionamento periódico em 15 min",
                "Ativar posicionamento periódico em 30 min",
                "Ativar posicionamento periódico em 1 h",
                "Ativar posicionamento periódico em 6 h",
                "Ativar posicionamento periódico em 24 h",
                "Ativar contagem de horímetro",
                "Desativar contagem de horímetro",
                "Ativar contagem de hodômetro",
                "Desativar contagem de hodômetro"
            };
            public static List<object> ActionList = new List<object>();
            public Acoes() { ActionList.AddRange(ICON_ST_I); }
        }

        public FormEvtAct() { InitializeComponent(); }

        /// <summary>
        /// Clearing before each AddRange keeps the items from doubling if Load runs again.
        /// </summary>
        private void FormEvtAct_Load(object sender, EventArgs e)
        {
            comboBoxEvt.Items.Clear();
            comboBoxEvt.Items.AddRange(eventos.ICON_ST_I);
            comboBoxAct.Items.Clear();
            comboBoxAct.Items.AddRange(acoes.ICON_ST_I);
        }

        /// <summary>
        /// Returns false only for two cases: event 10 (short circuit on output 1) with an action
        /// that enables output 1, and event 11 with an action that enables output 2. For example,
        /// "Curto-circuito na saída 1" with "Habilitar saída 1 no modo PWM" matches index 4 and
        /// returns false. A null argument matches nothing, so it returns true.
        /// </summary>
        public bool Verificar_Par_Evento_Acao(object evento, object acao)
        {
            // evento is object, so == compares references; this matches because the combo
            // items are the same string instances as the array entries.
            if(evento == eventos.ICON_ST_I[10])
            {
                if(acao == acoes.ICON_ST_I[0] || 
                    acao == acoes.ICON_ST_I[4] || 
                    acao == acoes.ICON_ST_I[5])
                {
                    return false; 
                }
            }
            if(evento == eventos.ICON_ST_I[11])
            {
                if(acao == acoes.ICON_ST_I[2] || 
                    acao == acoes.ICON_ST_I[6] || 
                    acao == acoes.ICON_ST_I[7]) 
                {
                    return false; 
                }
            }
            return true;
        }

        private void buttonAddEvtAct_Click(object sender, EventArgs e)
        {
            // This runs before the empty check. With nothing selected, SelectedItem is null, so
            // the pair passes here and the Text test below then stops it.
            if (!Verificar_Par_Evento_Acao(comboBoxEvt.SelectedItem, comboBoxAct.SelectedItem))
            {
                MessageBox.Show("Ação incompatível com o evento", "Configuração não permitida!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The list view does not check for duplicates, so adding the same pair twice gives two
            // rows.
            if (comboBoxEvt.Text != "" && comboBoxAct.Text != "")
            {
                // The first string fills the Evento column and the second fills the Ação subitem,
                // matching the column order set in the designer.
                ListViewItem EvtAct = new ListViewItem(new string[] { comboBoxEvt.Text, comboBoxAct.Text });
                listViewEvtAct.Items.Add(EvtAct);
            }
        }

        private void buttonRemoveEvtAct_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem remove in listViewEvtAct.SelectedItems)
            {
                listViewEvtAct.Items.Remove(remove);
            }
        }

        private void buttonClearEvtAct_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem clear in listViewEvtAct.Items)
            {
                listViewEvtAct.Items.Remove(clear);
            }
        }

        /// <summary>
        /// Close only closes the form. The pairs stay in the list view, and no code here copies
        /// them elsewhere.
        /// </summary>
        private void buttonEvtActClose_Click(object sender, EventArgs e) { Close(); }
    }
}
