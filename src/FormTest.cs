/*
 * Test window for a unit on the serial link. Each button frames one Leaf232 command in
 * enviarComando and writes it to the port that FormICON owns. The unit's replies reach the three
 * handlers on the serial thread, and logAppend writes them to the event or satellite log with a
 * timestamp. Only buttonTestComunic_Click waits for a reply: it blocks on the report event in
 * manualReset while still pumping window messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ICON_ST_I_Setup_Tool
{
    public partial class FormTest : Form
    {
        /// <summary>
        /// Has the same signature as logAppend, so a call from another thread can be passed through
        /// Control.Invoke.
        /// </summary>
        public delegate void Delegate_logAppend(RichTextBox richTextBox, string text, Color color);

        /// <summary>
        /// Set by each constructor to the newest instance; Leaf232.Parser hands the unit's reports
        /// to it.
        /// </summary>
        public static FormTest form;

        /// <summary>
        /// As in FormICON, index 0 is the acknowledgement event and index 1 the report event.
        /// </summary>
        public List<ManualResetEvent> manualReset = new List<ManualResetEvent>
        {
            new ManualResetEvent(initialState: false),
            new ManualResetEvent(initialState: false)
        };

        public FormTest()
        {
            InitializeComponent();
            // Starts the counter combo at index 0, because its index is sent as the first data
            // byte of the counter commands.
            comboBoxHorimetro.SelectedIndex = 0;
            // A newer window replaces the older one here, so the older window no longer gets
            // replies.
            form = this;
        }

        public void manualReset_Set(int manualType)
        {
            // manualType indexes the list, so only 0 and 1 are valid; any other value throws
            // ArgumentOutOfRangeException.
            manualReset[manualType].Set();
        }

        /// <summary>
        /// The three handlers below are called from the serial receive thread; logAppend
        /// re-invokes itself on the UI thread, like the helpers of FormICON.
        /// </summary>
        public void reportEventHandler(string text)
        {
            logAppend(richTextBoxEventos, text, Color.Black);
        }

        public void satelitalEventHandler(string text)
        {
            logAppend(richTextBoxSatelital, text, Color.Black);
        }

        public void nackEventHandler(string text)
        {
            logAppend(richTextBoxEventos, "FALHA: " + text, Color.Red);
        }

        private void logAppend(RichTextBox richTextBox, string text, Color color)
        {
            if (richTextBox.InvokeRequired)
            {
                // Invoke is synchronous, so the serial thread waits until the UI thread has
                // appended the line.
                Invoke(new Delegate_logAppend(logAppend), richTextBox, text, color);
            }
            else
            {
                // Moving the caret to the end first makes SelectionColor apply to the appended
                // text and not to earlier lines.
                richTextBox.SelectionStart = richTextBox.TextLength;
                richTextBox.SelectionColor = color;
                // For example, a failure adds "14:05:09 - FALHA: <message>" in red.
                richTextBox.AppendText(DateTime.Now.ToString("HH:mm:ss") + " - " + text + "\n");
                richTextBox.ScrollToCaret();
            }
        }

        /// <summary>
        /// Frames one command with Leaf232 and writes it to the main window's port.
        /// </summary>
        private void enviarComando(Leaf232.cmdList comando, Leaf232.msgType tipo, params byte[] dados)
        {
            try
            {
                // Because of params, buttons without data pass an empty array, so the length field
                // is 0.
                Leaf232.Command cmd = new Leaf232.Command((ushort)dados.Length, (byte)tipo, (ushort)comando, dados);
                byte[] array = FormICON.leaf232.Format_Message(cmd);
                FormICON.serial.Write(array, 0, array.Length);
            }
            catch (Exception ex)
            {
                // An exception from framing or writing is logged in red instead of escaping the
                // click handler, for example a write on a closed port.
                nackEventHandler(ex.Message);
            }
        }

        /// <summary>
        /// Asks for the versions and waits up to 10 × 100 ms for the report event, as the
        /// handshake of FormICON does.
        /// </summary>
        private void buttonTestComunic_Click(object sender, EventArgs e)
        {
            // Clears any report left from an earlier reply, so only an answer to this request
            // counts.
            manualReset[FormICON.REPORT].Reset();
            enviarComando(Leaf232.cmdList.ReqVersFwHw, Leaf232.msgType.READ);
            bool answered = false;
            for (int i = 0; i < 10; i++)
            {
                // Each wait lasts at most 100 ms, so with 10 passes the unit has about one second
                // to answer.
                answered = manualReset[FormICON.REPORT].WaitOne(100);
                if (answered)
                {
                    break;
                }
                // Lets the form repaint and handle input between waits, since this loop runs on
                // the UI thread.
                Application.DoEvents();
            }
            if (answered)
            {
                reportEventHandler("Comunicação OK");
            }
            else
            {
                nackEventHandler("Equipamento não respondeu");
            }
        }

        private void buttonSaida1On_Click(object sender, EventArgs e)
        {
            // The two data bytes are the output number and then its state, 1 for on and 0 for off.
            enviarComando(Leaf232.cmdList.Saidas, Leaf232.msgType.WRITE, 1, 1);
        }

        private void buttonSaida1Off_Click(object sender, EventArgs e)
        {
            enviarComando(Leaf232.cmdList.Saidas, Leaf232.msgType.WRITE, 1, 0);
        }

        private void buttonSaida2On_Click(object sender, EventArgs e)
        {
            enviarComando(Leaf232.cmdList.Saidas, Leaf232.msgType.WRITE, 2, 1);
        }

        private void buttonSaida2Off_Click(object sender, EventArgs e)
        {
            enviarComando(Leaf232.cmdList.Saidas, Leaf232.msgType.WRITE, 2, 0);
        }

        private void buttonPosicao_Click(object sender, EventArgs e)
        {
            enviarComando(Leaf232.cmdList.Posic, Leaf232.msgType.READ);
        }

        private void buttonEntradas_Click(object sender, EventArgs e)
        {
            enviarComando(Leaf232.cmdList.Entradas, Leaf232.msgType.READ);
        }

        private void buttonIgnicao_Click(object sender, EventArgs e)
        {
            enviarComando(Leaf232.cmdList.Ignicao, Leaf232.msgType.READ);
        }

        private void buttonCerca_Click(object sender, EventArgs e)
        {
            enviarComando(Leaf232.cmdList.CercaVirtual, Leaf232.msgType.READ);
        }

        private void buttonSinal_Click(object sender, EventArgs e)
        {
            enviarComando(Leaf232.cmdList.NivelSinal, Leaf232.msgType.READ);
        }

        private void buttonDados_Click(object sender, EventArgs e)
        {
            enviarComando(Leaf232.cmdList.DadosTxRx, Leaf232.msgType.READ);
        }

        private void buttonTensao_Click(object sender, EventArgs e)
        {
            enviarComando(Leaf232.cmdList.TensaoAlim, Leaf232.msgType.READ);
        }

        private void buttonRastreador_Click(object sender, EventArgs e)
        {
            enviarComando(Leaf232.cmdList.ConfRastreador, Leaf232.msgType.READ);
        }

        /// <summary>
        /// The first data byte picks the counter: index 0 of the combo (0) is the hour meter and
        /// index 1 (1) the odometer.
        /// </summary>
        private void buttonHorimetroLer_Click(object sender, EventArgs e)
        {
            enviarComando(Leaf232.cmdList.Horimetro, Leaf232.msgType.READ, (byte)comboBoxHorimetro.SelectedIndex);
        }

        private void buttonHorimetroApagar_Click(object sender, EventArgs e)
        {
            // Uses the same command and data byte as reading; only the WRITE message type differs.
            enviarComando(Leaf232.cmdList.Horimetro, Leaf232.msgType.WRITE, (byte)comboBoxHorimetro.SelectedIndex);
        }

        /// <summary>
        /// The value goes out as four bytes, high byte first, after the counter byte.
        /// </summary>
        private void buttonHorimetroSetar_Click(object sender, EventArgs e)
        {
            uint valor = (uint)numericUpDownHorimetroValor.Value;
            // Casting the decimal to uint drops any fraction. For example, 1000 (0x000003E8) is
            // sent after the counter byte as 0x00, 0x00, 0x03, 0xE8.
            enviarComando(Leaf232.cmdList.SetarHorimetro, Leaf232.msgType.WRITE, (byte)comboBoxHorimetro.SelectedIndex, (byte)(valor >> 24), (byte)(valor >> 16), (byte)(valor >> 8), (byte)valor);
        }

        private void buttonEnviarMsgSat_Click(object sender, EventArgs e)
        {
            // An empty box sends nothing. ASCII encoding turns each non-ASCII character into '?'.
            if (textBoxMsgSat.Text != "")
            {
                enviarComando(Leaf232.cmdList.EnviarMsgSat, Leaf232.msgType.WRITE, Encoding.ASCII.GetBytes(textBoxMsgSat.Text));
            }
        }

        private void buttonResetEquipamento_Click(object sender, EventArgs e)
        {
            enviarComando(Leaf232.cmdList.CmdFirmware, Leaf232.msgType.WRITE);
        }

        private void numericUpDownHorimetroValor_Enter(object sender, EventArgs e)
        {
            // Selects the whole value on entry, so typing replaces it instead of inserting into
            // it.
            numericUpDownHorimetroValor.Select(0, numericUpDownHorimetroValor.Text.Length);
        }

        private void buttonTestClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
