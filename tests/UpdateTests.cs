/*
 * Tests the firmware update dialog end to end. The helper opens it through the main window's menu
 * handler, sets the file, clicks Atualizar and returns the messages shown. The first test sends a
 * random 3000-byte image and checks that the unit holds exactly those bytes, that the progress bar
 * is full, that the port is closed and that a fresh connect works again. The second test uses a
 * port that never answers to check the missing-file and failed-start messages.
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
    /// Ferramentas > Atualização de Firmware, opened from the menu after connecting, against the
    /// unit stand-in, which keeps the image it received.
    /// </summary>
    public class UpdateTests : UiTests
    {
        /// <summary>Opens the dialog from the menu and clicks Atualizar with the file given.</summary>
        private static List<string> Update(string arquivo)
        {
            // Dialogs must stay open here, or the update dialog could be closed before the test
            // drives it.
            Ui.CloseDialogs = false;
            // Posted asynchronously, so the test thread goes on to poll for the dialog instead of
            // waiting inside the handler.
            Ui.Main.BeginInvoke(new Action(() => Ui.Call(Ui.Main, "toolStripMenuItemUpdate_Click", null, EventArgs.Empty)));
            Assert.True(Ui.WaitFor(() => Application.OpenForms.OfType<FormUpdate>().Any()));
            List<string> shown = Ui.Run(() =>
            {
                FormUpdate.form.arquivo = arquivo;
                Ui.Call(FormUpdate.form, "buttonAtualizar_Click", null, EventArgs.Empty);
            });
            Ui.Run(() => FormUpdate.form.Close());
            Ui.CloseDialogs = true;
            return shown;
        }

        [Fact]
        public void Atualizacao_SendsTheWholeImage_AndTheMainWindowConnectsAgain()
        {
            byte[] image = new byte[3000];
            // The fixed seed makes the image the same on every run.
            new Random(7).NextBytes(image);
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, image);
            Assert.Empty(SerialTests.Connect());
            Assert.Equal(new[] { "Firmware atualizado com sucesso!" }, Update(path));
            Assert.Equal(image, SerialTests.Held("firmware.bin"));
            Assert.Equal(FormUpdate.form.progressBarUpdate.Maximum, FormUpdate.form.progressBarUpdate.Value);
            // The update leaves the port closed, so the next Connect must reopen it and refill the
            // serial number label.
            Assert.False(FormICON.serial.IsOpen);
            Assert.Empty(SerialTests.Connect());
            Assert.Equal("123456", Ui.OnUi(() => Ui.Main.labelSerialNumberValue.Text));
            // Disconnects so later tests start from a disconnected main window.
            Ui.Run(() => Ui.Main.deviceConnectionUI(false));
            File.Delete(path);
        }

        [Fact]
        public void Atualizacao_WithoutAFileSaysSo_AndNamesTheStepTheUnitDidNotAnswer()
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, new byte[200]);
            using (DeadPort dead = new DeadPort())
            {
                SerialTests.Connect(dead.Name);
                Assert.Equal(new[] { "Selecione o arquivo de firmware" }, Update(null));
                // With a file chosen, the silent port makes the first step fail, and the port is
                // left closed.
                Assert.Equal(new[] { "Erro ao iniciar a atualização" }, Update(path));
                Assert.False(FormICON.serial.IsOpen);
            }
            File.Delete(path);
        }
    }
}
