using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace ICON_ST_I_Setup_Tool
{
    public partial class FormUpdate : Form
    {
        /// <summary>
        /// Size of each ContinueUpdate block.
        /// </summary>
        public const int BLOCK_SIZE = 128;

        /// <summary>
        /// Set by each constructor to the newest instance; Leaf232.Parser releases its events.
        /// </summary>
        public static FormUpdate form;

        /// <summary>
        /// Leaf232.Parser stores here the command that the last acknowledgement answers.
        /// </summary>
        public static Firmware firmware;

        /// <summary>
        /// Index 0 is released by each acknowledgement (and EvtFirmware 1 and 2), index 2 by
        /// EvtFirmware 3, when the unit is back with the new firmware. Index 1 is not used.
        /// </summary>
        public List<ManualResetEvent> manualReset = new List<ManualResetEvent>
        {
            new ManualResetEvent(initialState: false),
            new ManualResetEvent(initialState: false),
            new ManualResetEvent(initialState: false)
        };

        /// <summary>
        /// The firmware file chosen with buttonArquivo; null until one is chosen.
        /// </summary>
        public string arquivo;

        public struct Firmware
        {
            public ushort comando;
        }

        public FormUpdate()
        {
            InitializeComponent();
            form = this;
        }

        public void manualReset_Set(int manualType)
        {
            manualReset[manualType].Set();
        }

        private void buttonArquivo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = "Selecionar Firmware";
                openFileDialog.Filter = "bin files (*.bin)|*.bin|All files (*.*)|*.*";
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    arquivo = openFileDialog.FileName;
                    labelArquivo.Text = Path.GetFileName(arquivo);
                }
            }
        }

        /// <summary>
        /// Sends one step of the update and waits up to tentativas × 100 ms for its
        /// acknowledgement. It counts only if the acknowledgement names this step's command.
        /// </summary>
        private bool enviarEtapa(Leaf232.cmdList comando, byte[] dados, int tentativas)
        {
            Leaf232.Command cmd = new Leaf232.Command((ushort)dados.Length, (byte)Leaf232.msgType.WRITE, (ushort)comando, dados);
            byte[] array = FormICON.leaf232.Format_Message(cmd);
            firmware.comando = 0;
            manualReset[0].Reset();
            FormICON.serial.Write(array, 0, array.Length);
            for (int i = 0; i < tentativas; i++)
            {
                if (manualReset[0].WaitOne(100))
                {
                    return firmware.comando == (ushort)comando;
                }
                Application.DoEvents();
            }
            return false;
        }

        /// <summary>
        /// Reopens the main window's port at its last settings, sends InitUpdate with the image
        /// size, the image in BLOCK_SIZE blocks and CmdFirmware, then waits for EvtFirmware 3.
        /// Returns null on success or the name of the step that failed. The port is closed at
        /// the end either way.
        /// </summary>
        public string Atualizar(byte[] imagem)
        {
            try
            {
                FormICON.serial.Open();
            }
            catch
            {
                return "Falha na abertura da porta";
            }
            try
            {
                progressBarUpdate.Maximum = imagem.Length + 2 * BLOCK_SIZE;
                progressBarUpdate.Value = 0;
                byte[] tamanho = { (byte)(imagem.Length >> 24), (byte)(imagem.Length >> 16), (byte)(imagem.Length >> 8), (byte)imagem.Length };
                if (!enviarEtapa(Leaf232.cmdList.InitUpdate, tamanho, 30))
                {
                    return "Erro ao iniciar a atualização";
                }
                progressBarUpdate.Value = BLOCK_SIZE;
                for (int offset = 0; offset < imagem.Length; offset += BLOCK_SIZE)
                {
                    byte[] bloco = new byte[Math.Min(BLOCK_SIZE, imagem.Length - offset)];
                    Array.Copy(imagem, offset, bloco, 0, bloco.Length);
                    if (!enviarEtapa(Leaf232.cmdList.ContinueUpdate, bloco, 30))
                    {
                        return "Erro ao enviar o bloco " + (offset / BLOCK_SIZE + 1) + " de " + ((imagem.Length + BLOCK_SIZE - 1) / BLOCK_SIZE);
                    }
                    progressBarUpdate.Value += bloco.Length;
                }
                manualReset[2].Reset();
                if (!enviarEtapa(Leaf232.cmdList.CmdFirmware, new byte[0], 30))
                {
                    return "Erro no comando de atualização";
                }
                // The unit restarts with the new firmware and then reports EvtFirmware 3; this is
                // awaited for at most 100 × 100 ms, about 10 s.
                bool confirmed = false;
                for (int i = 0; i < 100 && !confirmed; i++)
                {
                    confirmed = manualReset[2].WaitOne(100);
                    Application.DoEvents();
                }
                if (!confirmed)
                {
                    return "O equipamento não confirmou o novo firmware";
                }
                progressBarUpdate.Value = progressBarUpdate.Maximum;
                return null;
            }
            catch (Exception ex)
            {
                return "Erro de comunicação: " + ex.Message;
            }
            finally
            {
                FormICON.serial.Close();
            }
        }

        private void buttonAtualizar_Click(object sender, EventArgs e)
        {
            if (arquivo == null)
            {
                MessageBox.Show("Selecione o arquivo de firmware", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            buttonAtualizar.Enabled = false;
            buttonArquivo.Enabled = false;
            string falha = Atualizar(File.ReadAllBytes(arquivo));
            if (falha == null)
            {
                MessageBox.Show("Firmware atualizado com sucesso!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(falha, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            buttonAtualizar.Enabled = true;
            buttonArquivo.Enabled = true;
        }

        private void buttonUpdateClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
