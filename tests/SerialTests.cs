/*
 * Drives the main window's connect, read and send buttons against a serial port whose far end
 * answers as the unit, and compares what the program shows or stores with the unit's files in
 * UNIT_DIR. Connect selects a port and clicks Conectar on the UI thread, returning the message box
 * texts. Held reads what the unit holds. Block rebuilds the 83-byte parameter block from a Config,
 * so a read can be checked against parameters.bin and a send byte for byte. All tests share one
 * window, so tests that leave a connection open end with deviceConnectionUI(false).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ICON_ST_I_Setup_Tool.Tests
{
    /// <summary>
    /// Connect, read and send the configuration, through the unit stand-in on /dev/ttyUSB0, the
    /// preload library and the DataReceived stand-in (stubs/with-unit).
    /// </summary>
    public class SerialTests : UiTests
    {
        /// <summary>
        /// The port the unit answers on; other tests use a pseudo-terminal with nothing behind it,
        /// or a path with no port.
        /// </summary>
        public const string UnitPort = "/dev/ttyUSB0";

        /// <summary>What the unit stand-in holds (UNIT_DIR is set by stubs/with-unit).</summary>
        public static byte[] Held(string name)
        {
            // Reads the named file on each call, so after a send it returns what the unit stored.
            return File.ReadAllBytes(Path.Combine(Environment.GetEnvironmentVariable("UNIT_DIR"), name));
        }

        /// <summary>Picks the port and 38400 and clicks Conectar, as a person does.</summary>
        public static List<string> Connect(string port = UnitPort)
        {
            return Ui.Run(() =>
            {
                Ui.Main.deviceConnectionUI(false);
                ComboBox ports = Ui.Get<ComboBox>(Ui.Main, "comboBoxSerialPort");
                // A port missing from the list, such as a DeadPort path, is added first so that
                // SelectedItem can select it.
                if (!ports.Items.Contains(port))
                {
                    ports.Items.Add(port);
                }
                ports.SelectedItem = port;
                Ui.Main.comboBoxBaudRate.SelectedIndex = 2;
                // The handler is called directly rather than through a click event. Ui.Run returns
                // the texts of any message boxes it showed, so an empty list means the connection
                // went through without one.
                Ui.Main.buttonSerialConnect_Click(null, EventArgs.Empty);
            });
        }

        /// <summary>The 83-byte parameter block, laid out field by field as the unit reads it.</summary>
        public static byte[] Block(FormICON.Parameters p)
        {
            List<byte> b = new List<byte>();
            // Multi-byte fields are written big-endian, high byte first: 1000 becomes 03 E8 and
            // 60000 becomes EA 60. Each (byte) cast keeps only the low eight bits of its shift.
            Action<long> u16 = v => b.AddRange(new[] { (byte)(v >> 8), (byte)v });
            Action<long> u32 = v => b.AddRange(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v });
            // The foreach's ushort type converts each value. The ignition input's two values come
            // first, ahead of inputs 1 to 3, unlike the dialog's order.
            foreach (ushort v in new[] { p.Ent4IgnDebON, p.Ent4IgnDebOFF, p.Ent1DebON, p.Ent1DebOFF, p.Ent2DebON, p.Ent2DebOFF, p.Ent3DebON, p.Ent3DebOFF })
            {
                u16(v);
            }
            // Each output takes 7 bytes: its mode, then the start-enabled flag, a 16-bit PWM
            // period, a one-byte duty cycle and a 16-bit blocking period.
            b.AddRange(new[] { p.saidasSaida1Modo, p.saidasSaida1IniciarHab }); u16(p.saidasSaida1PeriodPWM); b.Add(p.saidasSaida1DutyON); u16(p.saidasSaida1PeriodBloq);
            b.AddRange(new[] { p.saidasSaida2Modo, p.saidasSaida2IniciarHab }); u16(p.saidasSaida2PeriodPWM); b.Add(p.saidasSaida2DutyON); u16(p.saidasSaida2PeriodBloq);
            b.Add(p.EntAlimMode); u16(p.EntAlimVhigh); u16(p.EntAlimVlow); u16(p.EntAlimDeb);
            // Coordinates become micro-degrees truncated to int and are written as 32-bit two's
            // complement, so a negative value starts with FE. The latitude begins at byte 37,
            // after 16 + 7 + 7 + 7.
            u32((int)(p.cercaLatitude * 1000000)); u32((int)(p.cercaLongitude * 1000000)); u16(p.cercaRaio); b.Add(p.cercaEnable); u16(p.cercaDebounce);
            u16(p.posicPeriodPosic); b.Add(p.posicEnable); u16(p.posicPeriodLogPosic); b.Add(p.posicLogPosicEnable); b.Add(p.GPSmode);
            // The 1 between the serial mode and the satellite period is written whatever the
            // parameters hold.
            u16(p.filaSerialPeriod); b.Add(p.filaSerialMode); b.Add(1); u16(p.filaSatelitalPeriod);
            u32(p.comunicLimitDados); u16(p.LogEvtQuant); u16(p.posicQuantLogPosic);
            // These twelve single bytes end the block at 83; counting from 71, the baud index
            // falls at 77.
            b.AddRange(new[] { p.logEvtEnable, p.comunicCanal, p.comunicDadosPosic, p.comunicDadosPrecisGPS, p.comunicSerial, p.comunicHeaderMsgTransp, p.comunicBaud,
                p.rastreadorTipo, p.rastreadorModo, p.rastreadorParamAux, p.comunicAckMsgTransp, p.comunicFlagMsgType });
            return b.ToArray();
        }

        [Fact]
        public void Conectar_FillsTheDeviceInfo_AndDesconectarClearsIt()
        {
            // A good connection shows no message box; the labels then hold what the unit reports,
            // and the button switches to Desconectar.
            Assert.Empty(Connect());
            Assert.Equal(new[] { "123456", "v4.2", "v1.0", "359876543210987", "Desconectar" }, Ui.OnUi(() => new[] { Ui.Main.labelSerialNumberValue.Text,
                Ui.Main.labelFwVersionValue.Text, Ui.Main.labelHwVersionValue.Text, Ui.Main.labelIMEIValue.Text, Ui.Main.buttonSerialConnect.Text }));
            Assert.True(Ui.OnUi(() => Ui.Get<GroupBox>(Ui.Main, "groupBoxEnviarConfig").Enabled && Ui.Get<ToolStripMenuItem>(Ui.Main, "toolStripMenuItemTest").Enabled));
            // The same button disconnects once its text is Desconectar, and the labels return to
            // their placeholders.
            Ui.Run(() => Ui.Main.buttonSerialConnect_Click(null, EventArgs.Empty));
            Assert.Equal(new[] { "________", "v_._", "Conectar" }, Ui.OnUi(() => new[] { Ui.Main.labelSerialNumberValue.Text, Ui.Main.labelFwVersionValue.Text, Ui.Main.buttonSerialConnect.Text }));
            Assert.False(FormICON.serial.IsOpen);
        }

        [Fact]
        public void Desconectar_WhileTheSerialThreadReads_LeavesTheProgramRunning()
        {
            Connect();
            // Closing the stream under the open port stands for a disconnect between the
            // handler's IsOpen check and its read, which then throws on the serial thread.
            FormICON.serial.BaseStream.Close();
            // Called on the test thread, not the UI thread, as the serial thread would call it.
            // Ui.Call rethrows the handler's own exception, so the test passes only if the handler
            // deals with the failed read itself.
            Ui.Call(Ui.Main, "DataReceivedHandler", FormICON.serial, null);
            Ui.Run(() => Ui.Main.deviceConnectionUI(false));
            Assert.False(FormICON.serial.IsOpen);
        }

        [Fact]
        public void Conectar_ReportsAUnitThatDoesNotAnswer_AndAPortThatDoesNotOpen()
        {
            using (DeadPort dead = new DeadPort())
            {
                // The pseudo-terminal opens but nothing answers, so the connection is dropped with
                // a message and the button goes back to Conectar.
                Assert.Equal(new[] { "Erro na comunicação com o equipamento" }, Connect(dead.Name));
            }
            Assert.Equal("Conectar", Ui.OnUi(() => Ui.Main.buttonSerialConnect.Text));
            Assert.False(FormICON.serial.IsOpen);
            // A path with no device behind it fails at open, and sending stays disabled.
            Assert.Equal(new[] { "Falha na abertura da porta" }, Connect("/dev/ttyUSB9"));
            Assert.False(Ui.OnUi(() => Ui.Get<GroupBox>(Ui.Main, "groupBoxEnviarConfig").Enabled));
        }

        [Fact]
        public void LerConfig_ShowsTheBlockAndTheTableTheUnitHolds()
        {
            Connect();
            Ui.Click(Ui.Main, "novoToolStripMenuItem_Click");
            Assert.Equal(new[] { "Parâmetros recebidos.\nTabela de eventos e ações recebida." }, Ui.Click(Ui.Main, "buttonLerCFG_Click"));
            // A round trip: the dialogs filled by the read are turned back into the block and must
            // match the file byte for byte.
            Assert.Equal(Held("parameters.bin"), Block(Ui.ReadConfigFromUi().parameters));
            byte[] table = Held("table.bin");
            // The table is 15 leading bytes followed by pairs of event and action indexes. A
            // 21-byte table gives (21 - 15) / 2 = 3 rows, each turned into names as in the list.
            string[][] pairs = Enumerable.Range(0, (table.Length - 15) / 2).Select(i => new[] {
                FormEvtAct.eventos.ICON_ST_I[table[15 + 2 * i]], FormEvtAct.acoes.ICON_ST_I[table[16 + 2 * i]] }).ToArray();
            Assert.Equal(pairs, Ui.Rows());
            Ui.Run(() => Ui.Main.deviceConnectionUI(false));
        }

        [Fact]
        public void EnviarConfig_StoresTheDialogsBlockAndTable_SwitchingTheBaudRate()
        {
            Connect();
            Sample.Apply(baudIndex: 3);
            Assert.Equal(new[] { "Baud rate alterado!", "ICON PRO ST-I configurado com sucesso!" }, Ui.Click(Ui.Main, "buttonEnviarCFG_Click"));
            // Baud index 3 is 57600, and both the program's port and its combo follow the change.
            Assert.Equal(57600, FormICON.serial.BaudRate);
            Assert.Equal("57600", Ui.OnUi(() => Ui.Main.comboBoxBaudRate.Text));
            FormICON.Config config = Ui.ReadConfigFromUi();
            Sample.Check(config, baudIndex: 3);
            byte[] block = Held("parameters.bin");
            Assert.Equal(Block(config.parameters), block);
            // Latitude -23.550520 goes out as FE 98 A5 C8; the unit's baud index sits at 77.
            Assert.Equal(new byte[] { 0xFE, 0x98, 0xA5, 0xC8 }, block.Skip(37).Take(4));
            Assert.Equal(3, block[77]);
            // The table's first 15 bytes hold one count per event index. Sample.Pairs uses events
            // 0, 2 and 14 once each, and its index pairs follow the counts.
            byte[] counts = new byte[15];
            counts[0] = counts[2] = counts[14] = 1;
            Assert.Equal(counts.Concat(new byte[] { 0, 13, 2, 0, 14, 20 }), Held("table.bin"));
            Ui.Run(() => Ui.Main.deviceConnectionUI(false));
        }
    }
}
