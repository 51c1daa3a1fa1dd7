/*
 * Drives the shared main window (Ui.Main) and the static dialogs held by FormICON on the UI
 * thread. It calls their private handlers and methods by name through Ui.Call and Ui.Click, which
 * return the texts shown so tests can search them. These forms persist from test to test, so each
 * test first sets what it checks with Sample.Apply or a handler. Save and open repeat what the
 * menu handlers do around their file dialogs, using temporary ini files that each test deletes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IniParser.Model;
using Xunit;

namespace ICON_ST_I_Setup_Tool.Tests
{
    /// <summary>The main window's offline jobs: start, new, default, save and open, the dialogs.</summary>
    public class MainWindowTests : UiTests
    {
        [Fact]
        public void Start_SelectsBaudRateGpsModeAndTheDialogsCombos()
        {
            // Ui.AtStart holds values captured when the window opened: the baud rate text, the GPS
            // mode index, eight combo indexes and the listed ports.
            Assert.Equal("38400", Ui.AtStart["baud"]);
            Assert.Equal(0, Ui.AtStart["gps"]);
            // Power input, outputs 1 and 2, channel, serial mode, position data, queue: index 0;
            // the unit's baud rate: index 2.
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 0, 2 }, (int[])Ui.AtStart["combos"]);
            Assert.Contains(SerialTests.UnitPort, (object[])Ui.AtStart["ports"]);
        }

        [Fact]
        public void NovaConfiguracao_ClearsEveryFieldAndTheEventTable()
        {
            // Sample.Apply with baud index 4 fills the fields with non-default values, so the
            // clearing below is visible.
            Sample.Apply(baudIndex: 4);
            Assert.Contains("Configuração reiniciada!", Ui.Click(Ui.Main, "novoToolStripMenuItem_Click"));
            FormICON.Config config = Ui.ReadConfigFromUi();
            FormICON.Parameters p = config.parameters;
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 0 }, new[] { p.Ent1DebON, p.EntAlimVhigh, p.saidasSaida2PeriodPWM, p.filaSatelitalPeriod, p.posicPeriodPosic, p.LogEvtQuant, p.cercaRaio }.Select(x => (int)x));
            // After clearing, not everything is zero: power mode and both output modes read 1 and
            // the baud value reads 2.
            Assert.Equal(new[] { 1, 1, 1, 0, 2, 0, 0 }, new[] { p.EntAlimMode, p.saidasSaida1Modo, p.saidasSaida2Modo, p.GPSmode, p.comunicBaud, p.cercaEnable, p.rastreadorTipo }.Select(x => (int)x));
            Assert.Equal(0m, p.cercaLatitude);
            Assert.Equal(0u, p.comunicLimitDados);
            Assert.Empty(Ui.Rows());
        }

        [Fact]
        public void ConfiguracaoDefault_LoadsTheDefaultSetAndEventMessagesForEveryEvent()
        {
            Sample.Apply();
            Assert.Contains("Configuração default carregada!", Ui.Click(Ui.Main, "abrirDefaultToolStripMenuItem_Click"));
            FormICON.Parameters p = Ui.ReadConfigFromUi().parameters;
            // The default set as read back from the window, in the order of the fields listed.
            Assert.Equal(new[] { 2, 2, 2, 1, 1, 1, 10, 25, 10, 1, 300, 1, 1, 1 }, new[] { p.comunicBaud, p.comunicCanal, p.comunicDadosPosic, p.comunicHeaderMsgTransp, p.comunicFlagMsgType,
                p.Ent1DebON, p.EntAlimDeb, p.EntAlimVhigh, p.EntAlimVlow, p.GPSmode, p.posicPeriodPosic, p.posicEnable, p.saidasSaida1Modo, p.EntAlimMode }.Select(x => (int)x));
            Assert.Equal(10000u, p.comunicLimitDados);
            string[][] rows = Ui.Rows();
            // There is one row per event of FormEvtAct.eventos.ICON_ST_I, in that order.
            Assert.Equal(FormEvtAct.eventos.ICON_ST_I, rows.Select(row => row[0]));
            Assert.All(rows, row => Assert.Equal("Enviar mensagem de evento", row[1]));
        }

        /// <summary>
        /// Builds the ini file the way saveCFG does, then clears the window with Nova configuração,
        /// so a later Open has to restore every field itself. The caller deletes the returned file.
        /// </summary>
        private static string SaveSample(int[] tracker = null)
        {
            Sample.Apply(tracker: tracker);
            // A random name in the temp folder keeps one run's file apart from another's.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");
            Ui.Run(() =>
            {
                // What saveCFG does before and after its file dialog.
                IniData inidata = new IniData();
                inidata.Sections.AddSection("PARAMETROS");
                inidata.Sections.AddSection("EVENTOSEACOES");
                FormICON.Config config = (FormICON.Config)Ui.Call(Ui.Main, "Read_Config_From_UI");
                Ui.Call(Ui.Main, "Write_Parameters_To_File", inidata, config.parameters);
                Ui.Call(Ui.Main, "Write_Table_To_File", inidata, config.eventos);
                FormICON.iniParser.WriteFile(path, inidata);
            });
            Ui.Click(Ui.Main, "novoToolStripMenuItem_Click");
            return path;
        }

        /// <summary>What abrirToolStripMenuItem_Click does after its file dialog.</summary>
        private static void Open(string path)
        {
            // The config is read from the file before anything is written to the window.
            // Parameters go in by ref, then the event table is written.
            Ui.Run(() =>
            {
                IniData iniData = FormICON.iniParser.ReadFile(path);
                FormICON.Config config = (FormICON.Config)Ui.Call(Ui.Main, "Read_Config_From_File", iniData);
                Ui.Main.Write_Parameters_To_UI(ref config.parameters);
                Ui.Main.Write_Table_To_UI(config.eventos);
            });
        }

        [Fact]
        public void SalvarEAbrir_GiveBackTheSameFieldsAndEventTable()
        {
            // "Outro rastreador", "Modo 1", parameter 20.
            int[] tracker = { 2, 1, 20 };
            string path = SaveSample(tracker);
            Open(path);
            Sample.Check(Ui.ReadConfigFromUi(), tracker: tracker);
            // Each action cell must be the action named by the second index of the matching sample
            // pair.
            Assert.Equal(Sample.Pairs.Select(pair => FormEvtAct.acoes.ICON_ST_I[pair[1]]), Ui.Rows().Select(row => row[1]));
            File.Delete(path);
        }

        [Fact]
        public void Abrir_FailsOnAMissingRequiredKeyAndUnchecksMissingOptionalFlags()
        {
            string path = SaveSample();
            // AckMsgTransp is an optional flag: the file still opens, with that flag unchecked.
            File.WriteAllLines(path, File.ReadAllLines(path).Where(line => !line.StartsWith("AckMsgTransp")));
            Open(path);
            Assert.False(Ui.ReadConfigFromUi().parameters.comunicAckMsgTransp == 1);
            // DebADC is removed from the file that already lacks AckMsgTransp. It is a required
            // key, so opening fails.
            File.WriteAllLines(path, File.ReadAllLines(path).Where(line => !line.StartsWith("DebADC")));
            Assert.ThrowsAny<Exception>(() => Open(path));
            File.Delete(path);
        }

        [Fact]
        public void Dialogs_OpenFromTheMainWindow_AndSobreShowsTheVersion()
        {
            string[] handlers = { "buttonConfigEvtAct_Click", "buttonOpEntradas_Click", "buttonOpSaidas_Click", "buttonOpFila_Click", "buttonOpComunicacao_Click",
                "buttonOpPosicionamento_Click", "buttonOpCerca_Click", "buttonOpRastreador_Click", "sobreToolStripMenuItem_Click" };
            // Each handler opens one dialog and yields its window title. The Entradas and
            // Rastreador titles lack the product prefix.
            string[] titles = handlers.SelectMany(handler => Ui.Click(Ui.Main, handler)).ToArray();
            Assert.Equal(new[] { "ICON PRO ST-I - Eventos e Ações", "Entradas", "ICON PRO ST-I - Saídas", "ICON PRO ST-I - Filas de Mensagens", "ICON PRO ST-I - Comunicação",
                "ICON PRO ST-I - Posicionamento", "ICON PRO ST-I - Cerca Virtual", "Rastreador", "Sobre" }, titles);
            Assert.Equal("Versão 4", FormICON.formSobre.labelVersion.Text);
        }

        [Fact]
        public void ReadConfigFromUi_MapsPowerModeOutputModesAndTrackerRules()
        {
            Sample.Apply();
            FormICON.Config config = Ui.ReadConfigFromUi();
            Sample.Check(config);
            Ui.Run(() =>
            {
                FormICON.formEntradas.comboBoxEntAlimMode.SelectedIndex = 0;
                FormICON.formSaidas.comboBoxSaida1Modo.SelectedIndex = 0;
                FormICON.formRastreador.comboBoxTipoRastreador.SelectedIndex = 2;
                // The mode has no selection here, yet the read-back below gives mode 2 for type
                // index 2. Power mode index 0 and output 1 mode index 0 both read as 1.
                FormICON.formRastreador.comboBoxModoOperacao.SelectedIndex = -1;
                FormICON.formRastreador.numericUpDownParamAux.Value = 7;
            });
            FormICON.Parameters p = Ui.ReadConfigFromUi().parameters;
            Assert.Equal(new[] { 1, 1, 2, 2, 7 }, new[] { p.EntAlimMode, p.saidasSaida1Modo, p.rastreadorTipo, p.rastreadorModo, p.rastreadorParamAux }.Select(x => (int)x));
            // Only type 2 keeps a mode and an auxiliary value; the form is corrected too.
            Ui.Run(() =>
            {
                FormICON.formRastreador.comboBoxTipoRastreador.SelectedIndex = 1;
                FormICON.formRastreador.comboBoxModoOperacao.SelectedIndex = 1;
            });
            p = Ui.ReadConfigFromUi().parameters;
            // With type 1, mode and auxiliary value read 0 however the form was set.
            Assert.Equal(new[] { 1, 0, 0 }, new[] { p.rastreadorTipo, p.rastreadorModo, p.rastreadorParamAux }.Select(x => (int)x));
            Assert.Equal(0m, FormICON.formRastreador.numericUpDownParamAux.Value);
            // The reverse mapping: wire value 4 shows index 1, stored output mode 3 shows index 2.
            config.parameters.EntAlimMode = 4;
            config.parameters.saidasSaida2Modo = 3;
            Ui.Run(() => Ui.Main.Write_Parameters_To_UI(ref config.parameters));
            Assert.Equal(1, FormICON.formEntradas.comboBoxEntAlimMode.SelectedIndex);
            Assert.Equal(2, FormICON.formSaidas.comboBoxSaida2Modo.SelectedIndex);
        }

        [Fact]
        public void EventosEAcoes_AddsRefusesRemovesClearsAndBuildsTheActionLists()
        {
            // The dialog is shared, so it is loaded by hand and its list emptied before rows are
            // counted.
            FormEvtAct dialog = FormICON.formEvtAct;
            Ui.Run(() =>
            {
                Ui.Call(dialog, "FormEvtAct_Load", null, EventArgs.Empty);
                dialog.listViewEvtAct.Items.Clear();
            });
            // Selects an event and an action by index, clicks Adicionar on the UI thread and
            // returns the messages shown.
            Func<int, int, System.Collections.Generic.List<string>> add = (evento, acao) => Ui.Run(() =>
            {
                dialog.comboBoxEvt.SelectedIndex = evento;
                dialog.comboBoxAct.SelectedIndex = acao;
                Ui.Call(dialog, "buttonAddEvtAct_Click", null, EventArgs.Empty);
            });
            // Short circuit on output 1 with "Habilitar saída 1" is refused.
            Assert.Contains("Ação incompatível com o evento", add(10, 0));
            Assert.Empty(Ui.Rows());
            // Event 0 with action 13 is accepted without any message.
            Assert.Empty(add(0, 13));
            add(0, 1);
            add(10, 1);
            Assert.Equal(new[] { "Ignição ligada", "Ignição ligada", "Curto-circuito na saída 1" }, Ui.Rows().Select(row => row[0]));
            FormICON.Eventos eventos = Ui.ReadConfigFromUi().eventos;
            // An event's actions are joined as "ac" plus the action index with a trailing comma,
            // in row order; an event with no row gives an empty string.
            Assert.Equal(new[] { "ac13,ac1,", "ac1,", "" }, new[] { eventos.evtIgnAtiva, eventos.evtCurtoSaida1, eventos.evtCurtoSaida2 });
            Ui.Run(() =>
            {
                // Row 1 is the second "Ignição ligada" row (action 1). Removing it leaves action
                // 13 on row 0 and the short circuit's action 1.
                dialog.listViewEvtAct.Items[1].Selected = true;
                Ui.Call(dialog, "buttonRemoveEvtAct_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "Enviar mensagem de evento", "Desabilitar saída 1" }, Ui.Rows().Select(row => row[1]));
            Ui.Click(dialog, "buttonClearEvtAct_Click");
            Assert.Empty(Ui.Rows());
        }
    }
}
