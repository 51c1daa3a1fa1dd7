/*
 * Opens the test tool from the main window's menu after connecting, leaves it open, and clicks its
 * buttons while watching its event log for the unit's replies. Open connects, optionally sends the
 * sample configuration with some changes, then opens the tool without waiting on it and clears its
 * logs. Expect clicks buttons and polls the log. Close closes the tool, lets the dialog timer
 * close modal dialogs again, and disconnects. Open and Close must be paired, because CloseDialogs
 * is a shared flag and the tool is one instance kept across tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ICON_ST_I_Setup_Tool.Tests
{
    /// <summary>
    /// Ferramentas > Ferramenta de Testes, opened from the menu and driven while it is open,
    /// against the unit stand-in; the unit's reports reach it through Leaf232.Parser.
    /// </summary>
    public class TestToolTests : UiTests
    {
        /// <summary>
        /// One form instance serves every test, so Open clears its logs each time.
        /// </summary>
        private static readonly FormTest tool = FormICON.formTest;

        /// <summary>Sends the sample configuration with the changes given, then opens the tool.</summary>
        private static void Open(Action changes = null)
        {
            SerialTests.Connect();
            // With no changes the unit keeps what it held. Any changes, even empty ones, send the
            // whole sample configuration first.
            if (changes != null)
            {
                Sample.Apply();
                Ui.Run(changes);
                Assert.Contains("ICON PRO ST-I configurado com sucesso!", Ui.Click(Ui.Main, "buttonEnviarCFG_Click"));
            }
            // Cleared before opening so the dialog timer leaves the tool open.
            Ui.CloseDialogs = false;
            // Queued with BeginInvoke rather than Ui.Run, whose Invoke would wait for the handler
            // to return while the tool is open. The test thread polls for the form instead.
            Ui.Main.BeginInvoke(new Action(() => Ui.Call(Ui.Main, "toolStripMenuItemTest_Click", null, EventArgs.Empty)));
            Assert.True(Ui.WaitFor(() => Application.OpenForms.OfType<FormTest>().Any()));
            Ui.Run(() =>
            {
                // Clearing both logs keeps later searches and counts to this test's output.
                tool.richTextBoxEventos.Clear();
                tool.richTextBoxSatelital.Clear();
            });
        }

        private static void Close()
        {
            // The tool is closed before CloseDialogs is set back, and the connection is ended
            // last.
            Ui.Run(() => tool.Close());
            Ui.CloseDialogs = true;
            Ui.Run(() => Ui.Main.deviceConnectionUI(false));
        }

        /// <summary>Clicks the buttons in turn and waits until the event log holds each text.</summary>
        private static void Expect(string[] buttons, params string[] texts)
        {
            // All buttons are clicked before any waiting, so the texts may arrive in any order.
            foreach (string button in buttons)
            {
                Ui.Click(tool, button + "_Click");
            }
            foreach (string text in texts)
            {
                // Each text gets up to five seconds; on failure the message carries the whole log.
                Assert.True(Ui.WaitFor(() => tool.richTextBoxEventos.Text.Contains(text)), "missing: " + text + "\n" + Log());
            }
        }

        private static string Log()
        {
            return Ui.OnUi(() => tool.richTextBoxEventos.Text);
        }

        [Fact]
        public void VerificarComunicacaoEReiniciar_AndAUnitThatDoesNotAnswer()
        {
            Open();
            Expect(new[] { "buttonTestComunic", "buttonResetEquipamento" }, "Comunicação OK", "ACK, equipamento resetado");
            using (DeadPort dead = new DeadPort())
            {
                Ui.Run(() =>
                {
                    // Reopens the program's own port on a pseudo-terminal that nothing answers, so
                    // the next check gets no reply.
                    FormICON.serial.Close();
                    FormICON.serial.PortName = dead.Name;
                    FormICON.serial.Open();
                });
                Expect(new[] { "buttonTestComunic" }, "FALHA: Equipamento não respondeu");
                // Called inside the using, so the connection ends before DeadPort kills its
                // process and deletes the port.
                Close();
            }
        }

        [Fact]
        public void Saidas_SwitchOnAndOff()
        {
            Open();
            Expect(new[] { "buttonSaida1On", "buttonSaida1Off", "buttonSaida2On", "buttonSaida2Off" },
                "ACK, saída ativada/desativada", "Saída 1 ATIVA", "Saída 1 INATIVA", "Saída 2 ATIVA", "Saída 2 INATIVA");
            // One ACK line is expected per click: four clicks, four lines.
            Assert.Equal(4, Log().Split('\n').Count(line => line.EndsWith("ACK, saída ativada/desativada")));
            Close();
        }

        [Fact]
        public void Leituras_ReportTheUnitAndTheSentConfiguration()
        {
            // The sample fence is centred on the unit's own position; the tracker is type 1.
            Open(() => { });
            // The expected coordinates are whole micro-degrees divided back by 1000000, as they
            // travel in the block, and turned to text with default formatting.
            string latitude = (-23550520m / 1000000).ToString(), longitude = (-46633308m / 1000000).ToString();
            Expect(new[] { "buttonPosicao", "buttonEntradas", "buttonIgnicao", "buttonCerca", "buttonSinal", "buttonDados", "buttonTensao", "buttonRastreador" },
                ") " + latitude + "°/" + longitude + "°", "Entrada 1 INATIVA", "Entrada 2 INATIVA", "Entrada 3 INATIVA", "Ignição DESLIGADA", "Cerca virtual: ENTROU",
                "Sinal de satélite: 3 (forte)", "Bytes enviados: ", "Mailbox check vazios: ", "Alimentação externa: 12 V", "Rastreador Suntech ST300HD - Operação Normal");
            Close();
            // GPS mode 0 and a latitude moved to -22.0 take the fence off the unit's position, so
            // the same reads now fail and report leaving.
            Open(() =>
            {
                Ui.Get<ComboBox>(Ui.Main, "comboBoxGPSMode").SelectedIndex = 0;
                FormICON.formCercaVirtual.numericUpDownLatitude.Value = -22.0m;
            });
            Expect(new[] { "buttonPosicao", "buttonCerca" }, "FALHA: GPS não posicionado", "Cerca virtual: SAIU");
            Close();
        }

        [Fact]
        public void HorimetroEHodometro_SetReadClear()
        {
            Open();
            Ui.Run(() =>
            {
                // Index 1 selects the odometer, reported in metres; index 0 below selects the hour
                // meter, whose value is not checked.
                tool.comboBoxHorimetro.SelectedIndex = 1;
                tool.numericUpDownHorimetroValor.Value = 1234;
            });
            Expect(new[] { "buttonHorimetroSetar" }, "ACK, valor setado.");
            Expect(new[] { "buttonHorimetroLer" }, "Hodômetro: 1234 m");
            Expect(new[] { "buttonHorimetroApagar" }, "ACK, valor apagado.");
            Expect(new[] { "buttonHorimetroLer" }, "Hodômetro: 0 m");
            Ui.Run(() => tool.comboBoxHorimetro.SelectedIndex = 0);
            Expect(new[] { "buttonHorimetroLer" }, "Horímetro: ");
            Close();
        }

        [Fact]
        public void MensagemSatelital_IsSentEchoedAndCountedAgainstTheDataLimit()
        {
            Open(() => FormICON.formComunicacao.numericUpDownLimitDados.Value = 3);
            Ui.Click(tool, "buttonEnviarMsgSat_Click");
            // An absence can't be waited for, so the test sleeps half a second and then expects
            // the log to be empty: an empty message sends nothing.
            System.Threading.Thread.Sleep(500);
            Assert.Equal("", Log());
            Ui.Run(() => tool.textBoxMsgSat.Text = "Ola");
            Expect(new[] { "buttonEnviarMsgSat" }, " adicionada à fila de envio via satélite", ": Em transmissão", ": Transmissão completa");
            // The echo shows the 3 bytes of "Ola" as hex and as ASCII.
            Assert.True(Ui.WaitFor(() => tool.richTextBoxSatelital.Text.Contains("[HEX]: 4F6C61\n[ASCII]: Ola")));
            // With a limit of 3, these 3 bytes reach the limit but do not pass it; the next single
            // byte does.
            Assert.DoesNotContain("Limite de envio de dados atingido", Log());
            Ui.Run(() => tool.textBoxMsgSat.Text = "A");
            Expect(new[] { "buttonEnviarMsgSat" }, "Limite de envio de dados atingido");
            Close();
        }

        [Fact]
        public void Parser_ReportsOutputFailuresAndDropsStatesOutOfRange()
        {
            Open();
            Action<Leaf232.cmdList, Leaf232.msgType, byte[]> report = (cmd, type, data) =>
                Leaf232.Parser(FormICON.leaf232.Format_Message(new Leaf232.Command((ushort)data.Length, (byte)type, (ushort)cmd, data)));
            report(Leaf232.cmdList.Saidas, Leaf232.msgType.NACK, new byte[0]);
            report(Leaf232.cmdList.Saidas, Leaf232.msgType.REPORT, new byte[] { 3, 1 });
            report(Leaf232.cmdList.Saidas, Leaf232.msgType.REPORT, new byte[] { 1, 2 });
            report(Leaf232.cmdList.Entradas, Leaf232.msgType.REPORT, new byte[] { 1, 2 });
            report(Leaf232.cmdList.Entradas, Leaf232.msgType.REPORT, new byte[] { 4, 1 });
            report(Leaf232.cmdList.Ignicao, Leaf232.msgType.REPORT, new byte[] { 2 });
            report(Leaf232.cmdList.CercaVirtual, Leaf232.msgType.REPORT, new byte[] { 2 });
            report(Leaf232.cmdList.ConfRastreador, Leaf232.msgType.REPORT, new byte[] { 2, 0 });
            report(Leaf232.cmdList.NivelSinal, Leaf232.msgType.REPORT, new byte[] { 1 });
            // Of the nine reports only three log a line, in this order; the rest carry values the
            // parser drops. Each line's timestamp prefix is cut by the length of its pattern, 11
            // characters.
            Assert.Equal(new[] { "FALHA: Falha no controle da saída", "CURTO-CIRCUITO detectado na saída 1", "Sinal de satélite: 1 (fraco)" },
                Log().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(line => line.Substring("HH:mm:ss - ".Length)));
            Close();
        }
    }
}
