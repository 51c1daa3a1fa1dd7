/*
 * Fills every dialog of the main window with one fixed configuration on the UI thread, and checks
 * the Config that Read_Config_From_UI returns for it. Apply writes the controls directly, or by
 * field name through Ui.Get. Check compares each Parameters field and event string with what Apply
 * wrote, after the program's own mapping. Both take the same baudIndex and tracker arguments, so a
 * test that changes either passes the same values to each. Pairs also sets the event table that
 * SerialTests expects the unit to store.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ICON_ST_I_Setup_Tool.Tests
{
    /// <summary>
    /// A configuration with a distinct value in every field, set through the dialogs as a
    /// person would, and the checks of what Read_Config_From_UI gives for it.
    /// </summary>
    public static class Sample
    {
        /// <summary>
        /// Each pair is an event index and an action index into the ICON_ST_I name lists. Check
        /// expects event 0 to give evtIgnAtiva "ac13,", event 2 to give evtEnt1Ativa "ac0," and
        /// event 14 to give evtLimiteDados "ac20,".
        /// </summary>
        public static readonly int[][] Pairs = { new[] { 0, 13 }, new[] { 2, 0 }, new[] { 14, 20 } };
        /// <summary>Tracker type, mode and auxiliary parameter when none are given.</summary>
        public static readonly int[] Tracker = { 1, 0, 0 };

        /// <param name="tracker">Tracker type, mode and auxiliary parameter; Tracker if null.</param>
        public static void Apply(int baudIndex = 2, int[] tracker = null)
        {
            // Null falls back to the shared default, the same one Check uses, so Apply() and
            // Check(config) agree without arguments.
            tracker = tracker ?? Tracker;
            // All writes go through Ui.Run, which invokes on the window's UI thread, where these
            // controls were created.
            Ui.Run(() =>
            {
                FormEntradas e = FormICON.formEntradas;
                e.numericUpDownEnt1DebON.Value = 11; e.numericUpDownEnt1DebOFF.Value = 12;
                e.numericUpDownEnt2DebON.Value = 21; e.numericUpDownEnt2DebOFF.Value = 22;
                e.numericUpDownEnt3DebON.Value = 31; e.numericUpDownEnt3DebOFF.Value = 32;
                e.numericUpDownEnt4IgnDebON.Value = 41; e.numericUpDownEnt4IgnDebOFF.Value = 42;
                e.numericUpDownEntAlimDeb.Value = 500; e.numericUpDownEntAlimVhigh.Value = 30; e.numericUpDownEntAlimVlow.Value = 9;
                e.comboBoxEntAlimMode.SelectedIndex = 1;
                FormSaidas s = FormICON.formSaidas;
                s.checkBoxSaida1IniciarHab.Checked = true; s.comboBoxSaida1Modo.SelectedIndex = 1;
                s.numericUpDownSaida1PeriodPWM.Value = 1000; s.numericUpDownSaida1DutyON.Value = 50; s.numericUpDownSaida1PeriodBloq.Value = 300;
                s.checkBoxSaida2IniciarHab.Checked = false; s.comboBoxSaida2Modo.SelectedIndex = 2;
                s.numericUpDownSaida2PeriodPWM.Value = 2000; s.numericUpDownSaida2DutyON.Value = 25; s.numericUpDownSaida2PeriodBloq.Value = 600;
                FormFila f = FormICON.formFila;
                f.comboBoxFilaSerialMode.SelectedIndex = 2; f.numericUpDownFilaSerialPeriod.Value = 1500; f.numericUpDownFilaSatelitalPeriod.Value = 60000;
                FormComunicacao c = FormICON.formComunicacao;
                c.comboBoxCanalComunic.SelectedIndex = 1; c.comboBoxComunSerial.SelectedIndex = 1; c.comboBoxDadosPosic.SelectedIndex = 3;
                c.checkBoxDadosPrecisGPS.Checked = true; c.checkBoxHeaderMsgTransp.Checked = true; c.checkBoxAckMsgTransp.Checked = true;
                c.checkBoxFlagMsgType.Checked = false; c.numericUpDownLimitDados.Value = 123456; c.comboBoxBaudRate.SelectedIndex = baudIndex;
                FormPosicionamento p = FormICON.formPosicionamento;
                p.numericUpDownPeriodPosicionamento.Value = 300; p.checkBoxLogPosic.Checked = true;
                p.numericUpDownPeriodLogPosic.Value = 600; p.numericUpDownQuantLogPosic.Value = 100;
                FormCercaVirtual v = FormICON.formCercaVirtual;
                v.numericUpDownLatitude.Value = -23.550520m; v.numericUpDownLongitude.Value = -46.633308m;
                v.numericUpDownRaio.Value = 90; v.numericUpDownDebCerca.Value = 30;
                // These controls are taken by field name through reflection, which Ui.Get does
                // with non-public flags as well.
                Ui.Get<CheckBox>(Ui.Main, "checkBoxCercaEnable").Checked = true;
                Ui.Get<ComboBox>(Ui.Main, "comboBoxGPSMode").SelectedIndex = 2;
                Ui.Get<CheckBox>(Ui.Main, "checkBoxPosicEnable").Checked = true;
                Ui.Main.checkBoxLogEventEnable.Checked = true;
                Ui.Get<NumericUpDown>(Ui.Main, "numericUpDownLogEventQuant").Value = 80;
                FormICON.formRastreador.comboBoxTipoRastreador.SelectedIndex = tracker[0];
                FormICON.formRastreador.comboBoxModoOperacao.SelectedIndex = tracker[1];
                FormICON.formRastreador.numericUpDownParamAux.Value = tracker[2];
                ListView list = FormICON.formEvtAct.listViewEvtAct;
                // Cleared first so the table holds exactly the three rows of Pairs, whatever an
                // earlier test or a read from the unit left in it.
                list.Items.Clear();
                foreach (int[] pair in Pairs)
                {
                    // A row holds the event's text and the action's text, looked up by index, not
                    // the indexes themselves.
                    list.Items.Add(new ListViewItem(new[] { FormEvtAct.eventos.ICON_ST_I[pair[0]], FormEvtAct.acoes.ICON_ST_I[pair[1]] }));
                }
            });
        }

        /// <summary>Checks a configuration against what Apply set.</summary>
        public static void Check(FormICON.Config config, int baudIndex = 2, int[] tracker = null)
        {
            FormICON.Parameters p = config.parameters;
            // Each field is cast to int so fields of different types compare as one sequence.
            Assert.Equal(new[] { 11, 12, 21, 22, 31, 32, 41, 42 }, new[] { p.Ent1DebON, p.Ent1DebOFF, p.Ent2DebON, p.Ent2DebOFF, p.Ent3DebON, p.Ent3DebOFF, p.Ent4IgnDebON, p.Ent4IgnDebOFF }.Select(x => (int)x));
            // The supply mode combo was set to index 1 and the expected mode is 4, so the Config
            // carries the program's mapping of that index, not the index itself.
            Assert.Equal(new[] { 500, 30, 9, 4 }, new[] { p.EntAlimDeb, p.EntAlimVhigh, p.EntAlimVlow, p.EntAlimMode }.Select(x => (int)x));
            // The start-enabled checkboxes come out as 1 and 0, and the output modes as index plus
            // one: index 1 gives 2, index 2 gives 3.
            Assert.Equal(new[] { 1, 2, 1000, 50, 300, 0, 3, 2000, 25, 600 }, new[] { p.saidasSaida1IniciarHab, p.saidasSaida1Modo, p.saidasSaida1PeriodPWM, p.saidasSaida1DutyON, p.saidasSaida1PeriodBloq,
                p.saidasSaida2IniciarHab, p.saidasSaida2Modo, p.saidasSaida2PeriodPWM, p.saidasSaida2DutyON, p.saidasSaida2PeriodBloq }.Select(x => (int)x));
            Assert.Equal(new[] { 2, 1500, 60000 }, new[] { p.filaSerialMode, p.filaSerialPeriod, p.filaSatelitalPeriod }.Select(x => (int)x));
            // These fields keep the dialog indexes as they are, baudIndex included, with
            // checkboxes as 1 or 0.
            Assert.Equal(new[] { 1, 1, 3, 1, 1, 1, 0, baudIndex }, new[] { p.comunicCanal, p.comunicSerial, p.comunicDadosPosic, p.comunicDadosPrecisGPS, p.comunicHeaderMsgTransp, p.comunicAckMsgTransp, p.comunicFlagMsgType, p.comunicBaud }.Select(x => (int)x));
            Assert.Equal(123456u, p.comunicLimitDados);
            Assert.Equal(new[] { 300, 1, 600, 100, 1, 2 }, new[] { p.posicPeriodPosic, p.posicLogPosicEnable, p.posicPeriodLogPosic, p.posicQuantLogPosic, p.posicEnable, p.GPSmode }.Select(x => (int)x));
            // All five compare as decimals, so the coordinates must come back exactly as Apply set
            // them, with no rounding.
            Assert.Equal(new[] { -23.550520m, -46.633308m, 90, 30, 1 }, new[] { p.cercaLatitude, p.cercaLongitude, p.cercaRaio, p.cercaDebounce, p.cercaEnable });
            // The two log-event values are followed by the tracker type, mode and parameter, taken
            // from the same default as Apply when none is given.
            Assert.Equal(new[] { 1, 80 }.Concat(tracker ?? Tracker), new[] { p.logEvtEnable, p.LogEvtQuant, p.rastreadorTipo, p.rastreadorModo, p.rastreadorParamAux }.Select(x => (int)x));
            // An event with no action is null and compares as empty; an event with action n reads
            // "acn,", so action 13 gives "ac13,".
            Assert.Equal(new[] { "ac13,", "", "ac0,", "", "ac20," }, new[] { config.eventos.evtIgnAtiva ?? "", config.eventos.evtIgnInativa ?? "", config.eventos.evtEnt1Ativa ?? "", config.eventos.evtADChigh ?? "", config.eventos.evtLimiteDados ?? "" });
        }
    }
}
