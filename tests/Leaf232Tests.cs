/*
 * Tests Leaf232's framing rules through the shared FormICON.leaf232 instance. Frame builds a wire
 * frame with Format_Message. One test checks stuffing and Validar_Mensagem's CRC check on that
 * frame. A third test feeds RegexHandleData a received buffer with noise and a partial frame, and
 * reads the main window's serial label to see what it parsed.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ICON_ST_I_Setup_Tool.Tests
{
    /// <summary>The protocol rules every serial job rests on.</summary>
    public class Leaf232Tests : UiTests
    {
        /// <summary>
        /// Command gets only the data length; the length field in the built frame is that plus
        /// three, as the first test's expected bytes show (4 data bytes give 7).
        /// </summary>
        private static byte[] Frame(Leaf232.cmdList cmd, Leaf232.msgType type, params byte[] data)
        {
            return FormICON.leaf232.Format_Message(new Leaf232.Command((ushort)data.Length, (byte)type, (ushort)cmd, data));
        }

        [Fact]
        public void FormatMessage_StuffsMarkersAndTheFramePassesValidation()
        {
            byte[] data = { 0x01, 0x04, 0x10, 0x7F };
            byte[] frame = Frame(Leaf232.cmdList.EnviarMsgSat, Leaf232.msgType.WRITE, data);
            Assert.Equal(Leaf232.SOF, frame[0]);
            Assert.Equal(Leaf232.EOF, frame[frame.Length - 1]);
            // Only the bytes between the two ends are checked, because a marker may appear only as
            // the first or last byte.
            Assert.DoesNotContain(frame.Skip(1).Take(frame.Length - 2), b => b == Leaf232.SOF || b == Leaf232.EOF);
            // The frame is passed by ref. The next assertion reads the raw 0x01, 0x04, 0x10 back
            // from it, so on success the frame is left unstuffed.
            Assert.True(Leaf232.Validar_Mensagem(ref frame));
            // Length 7 = type, two command bytes and four data bytes.
            Assert.Equal(new byte[] { 0x01, 0x00, 0x07, 0x08, 0x00, 0x23, 0x01, 0x04, 0x10, 0x7F }, frame.Take(10));
        }

        [Fact]
        public void ValidarMensagem_FailsWhenAByteChanged()
        {
            byte[] frame = Frame(Leaf232.cmdList.ReqInfo, Leaf232.msgType.READ, 0x20, 0x30);
            // Index 6 is the first data byte, after SOF, two length bytes, the type and two
            // command bytes. 0x20 becomes 0x60, which is no marker, so the length still fits and
            // only the CRC can catch the change.
            frame[6] ^= 0x40;
            Assert.False(Leaf232.Validar_Mensagem(ref frame));
        }

        [Fact]
        public void RegexHandleData_ParsesAFrameOutOfSurroundingNoise_AndKeepsTheNextFramesStart()
        {
            // The noise includes 0x04, the end-marker value, before any start marker; it must not
            // end or start a frame.
            List<byte> received = new List<byte> { 0x55, 0x04, 0xAA };
            // A serial number whose bytes need stuffing: 0x010410 = 66576.
            received.AddRange(Frame(Leaf232.cmdList.ReqInfo, Leaf232.msgType.REPORT, 0x00, 0x01, 0x04, 0x10));
            // Only its first five bytes (start, length, type, first command byte) arrive at first:
            // an incomplete frame that must stay in the buffer for the next call.
            byte[] next = Frame(Leaf232.cmdList.ReqInfo, Leaf232.msgType.REPORT, 0x00, 0x00, 0x01, 0x02);
            received.Add(0x99);
            received.AddRange(next.Take(5));
            FormICON.leaf232.RegexHandleData(ref received);
            Assert.Equal("66576", Ui.OnUi(() => Ui.Main.labelSerialNumberValue.Text));
            // Everything up to the end of the parsed frame is removed. The 0x99 after it stays,
            // ahead of the partial frame.
            Assert.Equal(new byte[] { 0x99 }.Concat(next.Take(5)), received);
            // The rest of the next frame arrives with the next read.
            received.AddRange(next.Skip(5));
            FormICON.leaf232.RegexHandleData(ref received);
            // 0x00 0x00 0x01 0x02 gives 258. The call also drops the leading 0x99, which leaves
            // the buffer empty.
            Assert.Equal("258", Ui.OnUi(() => Ui.Main.labelSerialNumberValue.Text));
            Assert.Empty(received);
            Ui.Run(() => Ui.Main.deviceConnectionUI(false));
        }
    }
}
