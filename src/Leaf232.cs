/*
 * Builds and decodes a serial framing protocol and routes decoded replies into the setup tool's
 * forms. Outgoing commands go through Format_Message. It lays out SOF, a 16-bit length, a message
 * type, a 16-bit command and the payload, appends a CRC-16 over everything after SOF, closes with
 * EOF and byte-stuffs the result. Incoming bytes collect in a shared list that RegexHandleData
 * scans for SOF…EOF spans, and each span goes to Parser. Parser unstuffs and checks the CRC
 * through Validar_Mensagem, splits the header, then switches on command and message type. It
 * decodes big-endian payload fields and pushes text or values to FormICON, FormTest or FormUpdate
 * through their static form instances, so a bad CRC or an unlisted command simply produces no
 * effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace ICON_ST_I_Setup_Tool
{
    /// <summary>
    /// Holds no instance state: Format_Message and RegexHandleData are instance methods, but they
    /// touch only their arguments and the static members, so any instance behaves the same.
    /// </summary>
    public class Leaf232
    {
        #region constants
        /// <summary>
        /// SOF, ESC and EOF are the three values Byte_Stuffing escapes inside a frame. In a frame
        /// stuffed by it, SOF and EOF therefore appear only as the first and last byte, which lets
        /// RegexHandleData find frame edges by byte value alone.
        /// </summary>
        public const byte SOF = 0x01;
        public const byte ESC = 0x10;
        /// <summary>
        /// An escaped byte is sent as ESC followed by the byte plus OFFSET, and unstuffing
        /// subtracts OFFSET again. For example, EOF 0x04 becomes 0x10 0x24, and ESC 0x10 becomes
        /// 0x10 0x30.
        /// </summary>
        public const byte OFFSET = 0x20;
        public const byte EOF = 0x04;
        #endregion

        #region data
        /// <summary>
        /// Command codes travel big-endian in bytes 4–5 of an unstuffed frame. Members without a
        /// value continue from the previous one, so ContinueUpdate is 0x0002, ReqVersFwHw 0x0005,
        /// MsgStatus 0x0024, ReqIMEI 0x0026, NivelSinal 0x0027, Posic 0x0037, ConfigParams 0x003A,
        /// Ignicao 0x003C, LimiteDados 0x0045 and SetarHorimetro 0x005C.
        /// </summary>
        public enum cmdList : ushort
        {
            ReqInfo = 0x1001,
            InitUpdate = 0x0001,
            ContinueUpdate,
            CmdFirmware,
            EvtFirmware,
            ReqVersFwHw,
            EnviarMsgSat = 0x0023,
            MsgStatus,
            ReceberMsgSat,
            ReqIMEI,
            NivelSinal,
            Saidas = 0x0036,
            Posic,
            Entradas = 0x0039,
            ConfigParams,
            ConfigTabEvtAct,
            Ignicao,
            CercaVirtual = 0x0043,
            DadosTxRx,
            LimiteDados,
            TensaoAlim = 0x0047,
            ConfRastreador = 0x0059,
            Horimetro = 0x005B,
            SetarHorimetro,
        }

        /// <summary>
        /// Message-type byte at offset 3 of a frame. Each value is a distinct single bit, but
        /// Parser compares the whole byte for equality, so a byte with two bits set matches none of
        /// its branches.
        /// </summary>
        public enum msgType : byte
        {
            REPORT = 0b_0000_0010,
            READ = 0b_0000_0100,
            WRITE = 0b_0000_1000,
            ACK = 0b_0100_0000,
            NACK = 0b_1000_0000,
        }

        /// <summary>
        /// A command without framing. Data_len, not Data.Length, decides how many Data bytes
        /// Format_Message sends, so Data may be longer than Data_len but not shorter. On receive,
        /// Parser sets Data_len to the length field minus 3 and sizes Data to exactly that.
        /// </summary>
        public struct Command
        {
            public ushort Data_len;
            public byte Msg_type;
            public ushort Cmd;
            public byte[] Data;

            public Command(ushort data_len, byte msg_type, ushort cmd, byte[] data)
            {
                this.Data_len = data_len;
                this.Msg_type = msg_type;
                this.Cmd = cmd;
                this.Data = data;
            }
        };

        /// <summary>
        /// A received frame after unstuffing. Msg is the whole array including SOF, CRC and EOF;
        /// Len is the length field from bytes 1–2, counting type, command and payload; Rx_cmd is
        /// the command split out of Msg.
        /// </summary>
        public struct Frame
        {
            public byte[] Msg;
            public ushort Len;
            public Command Rx_cmd;

            public Frame(byte[] msg, ushort len, Command rx_cmd)
            {
                this.Msg = msg;
                this.Len = len;
                this.Rx_cmd = rx_cmd;
            }
        };
        #endregion

        #region bytestuffing
        /// <summary>
        /// Direction for Byte_Stuffing: ADD escapes marker bytes before a frame is sent, CLEAR
        /// restores them after one is received.
        /// </summary>
        public enum bytestuffing
        {
            ADD,
            CLEAR,
        }
        #endregion

        #region methods
       
        /// <summary>
        /// Counts unixTimeStamp seconds forward from the Unix epoch in UTC, then converts the
        /// result to the machine's local time zone. Because Parser passes a signed 32-bit value, a
        /// raw value with the top bit set comes out before the epoch.
        /// </summary>
        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dtDateTime;
        }

        /// <summary>
        /// Builds an unstuffed frame in a scratch buffer, trims it, appends CRC and EOF and returns
        /// the stuffed bytes ready to write. Example: Cmd 0x0047 with Data_len 2 gives k = 8 before
        /// the trailer, a length field of 0x0005, and an 11-byte frame before stuffing.
        /// </summary>
        public byte[] Format_Message(Command Tx)
        {
            // The header takes 6 bytes, so a Data_len above 894 runs past this buffer and throws
            // IndexOutOfRangeException. A Data_len larger than Data.Length throws the same way
            // from the copy loop.
            byte[] tx_msg = new byte[900];
            int k = 0;
            byte[] fmsg;
            UInt16 crc;
            k = 0;
            tx_msg[k++] = Leaf232.SOF;
            // Skips the two length bytes; they are filled in below once the payload size is known.
            k += 2;
            tx_msg[k++] = Tx.Msg_type;
            tx_msg[k++] = (byte) (Tx.Cmd >> 8);
            tx_msg[k++] = (byte) (Tx.Cmd);

            for (int i = 0; i < Tx.Data_len; i++)
            {
                tx_msg[k++] = Tx.Data[i];
            }
            // The length counts type, command and payload, which is k minus SOF and the two length
            // bytes themselves. It is stored big-endian: 7 is written as 0x00 0x07.
            tx_msg[1] = (byte) ((k - 3) >> 8);
            tx_msg[2] = (byte) (k - 3);

            // The three extra bytes hold CRC high, CRC low and EOF. They are still zero when
            // Calc_CRC runs, but Calc_CRC leaves the last three bytes out, so they do not affect
            // the checksum.
            fmsg = new byte[k + 3];
            Array.Copy(tx_msg, 0, fmsg, 0, k);
            // The CRC covers length, type, command and payload but not SOF, and it is taken before
            // stuffing. The receiver must therefore unstuff before checking it, as
            // Validar_Mensagem does.
            crc = Leaf232.Calc_CRC(fmsg);
            fmsg[k++] = (byte) (crc>>8);
            fmsg[k++] = (byte) crc;
            fmsg[k] = Leaf232.EOF;
            // Stuffing can lengthen the array; fmsg is replaced through ref, so the array returned
            // is the stuffed one.
            Byte_Stuffing(ref fmsg, Leaf232.bytestuffing.ADD);
            return fmsg;
        }

        /// <summary>
        /// CRC-16 with polynomial 0x1021, initial value 0 and most-significant bit first, over
        /// frame[1] through frame[Length - 4]. That range skips SOF and the trailing CRC high, CRC
        /// low and EOF, so the same call serves a frame being built and a received unstuffed frame.
        /// An array shorter than 5 bytes covers nothing and yields 0.
        /// </summary>
        public static ushort Calc_CRC(byte[] frame)
        {
            ushort dado;
            ushort Crc_value = 0;
            for (int i = 1; i < frame.Length - 3; i++)
            {
                /* Compute the message CRC */
                dado = frame[i];
                for (int nCounter = 0; nCounter < 8; nCounter++)
                {
                    // Shifting the byte left by nCounter + 8 brings its bits to bit 15 one at a
                    // time, from highest to lowest. When that bit differs from the CRC's top bit,
                    // the shifted CRC is xored with the polynomial.
                    if (((((dado & 0xFF) << (nCounter + 8)) ^ Crc_value) & 0x8000) != 0)
                    {
                        // Bits shifted out past bit 15 are lost because the compound assignment
                        // keeps Crc_value a ushort.
                        Crc_value <<= 1;
                        Crc_value ^= 0x1021;
                    }
                    else
                    {
                        Crc_value <<= 1;
                    }
                }
            }

            return Crc_value;
        }

        /// <summary>
        /// Rewrites frame through ref. The first and last bytes are copied unchanged as the frame
        /// delimiters, and only the bytes between them are processed. The scratch array is twice
        /// the input length, which is enough even if every interior byte needs an escape.
        /// </summary>
        public static void Byte_Stuffing(ref byte[] frame, bytestuffing tipo)
        {
            byte[] tmp = new byte[frame.Length*2];
            int j = 1;
            switch (tipo)
            {
                case Leaf232.bytestuffing.ADD:
                        tmp[0] = frame[0];
                        for (int k = 1; k < frame.Length - 1; k++)
                        {
                            // Example: interior byte 0x01 goes out as 0x10 0x21, 0x10 as 0x10
                            // 0x30, and any other value as itself.
                            if (frame[k] == Leaf232.EOF || frame[k] == Leaf232.SOF || frame[k] == Leaf232.ESC)
                            {
                                tmp[j++] = Leaf232.ESC;
                                tmp[j++] = (byte) (frame[k] + Leaf232.OFFSET);
                            }
                            else
                            {
                                tmp[j++] = frame[k];
                            }
                        }

                        tmp[j++] = frame[frame.Length - 1];
                        // Trims the result to the j bytes actually written.
                        frame = new byte[j];
                        Array.Copy(tmp, frame, frame.Length);
                    break;
                case Leaf232.bytestuffing.CLEAR:
                        tmp[0] = frame[0];
                        for(int l = 1; l < frame.Length - 1; l++)
                        {
                            // In a frame stuffed by ADD, an interior marker value can only be an
                            // escape. The byte after it, minus OFFSET, is the original, and both
                            // are consumed; for example, 0x10 0x24 restores 0x04.
                            if(frame[l] == Leaf232.EOF || frame[l] == Leaf232.SOF || frame[l] == Leaf232.ESC)
                            {
                                // The pre-increment moves past the escaped byte here, so the
                                // loop's own increment then lands on the byte after it.
                                tmp[j++] = (byte)(frame[++l] - Leaf232.OFFSET);
                            }
                            else
                            {
                                tmp[j++] = frame[l];
                            }
                        }
                        // The last input byte is kept as the closing delimiter, whatever the loop
                        // left in j.
                        tmp[j++] = frame[frame.Length - 1];
                        frame = new byte[j];
                        Array.Copy(tmp, frame, frame.Length);
                    break;
            }
        }

        /// <summary>
        /// Unstuffs frame through ref, so the caller's variable holds the unstuffed bytes
        /// afterwards, whether or not the check passes. It then compares the big-endian CRC stored
        /// just before EOF with one recomputed by Calc_CRC over the same span Format_Message
        /// covered.
        /// </summary>
        public static bool Validar_Mensagem(ref byte[] frame)
        {
            ushort CRC = 0;
            Leaf232.Byte_Stuffing(ref frame, Leaf232.bytestuffing.CLEAR);
            ushort Crc_value = (ushort) (frame[frame.Length - 3] << 8 | frame[frame.Length - 2]);
            CRC = Leaf232.Calc_CRC(frame);
            return Crc_value == CRC;
        }

        /// <summary>
        /// Appends the text "ac" followed by actIndex and a comma to the field of eventos chosen by
        /// evtIndex 0–14; other indices change nothing. Example: evtIndex 2 with actIndex 5, called
        /// twice, adds "ac5,ac5," to evtEnt1Ativa.
        /// </summary>
        public static void getPair(ref FormICON.Eventos eventos, int evtIndex, int actIndex)
        {
            switch (evtIndex)
            {
                case 0:
                    eventos.evtIgnAtiva += "ac" + actIndex.ToString() + ",";
                    break;
                case 1:
                    eventos.evtIgnInativa += "ac" + actIndex.ToString() + ",";
                    break;
                case 2:
                    eventos.evtEnt1Ativa += "ac" + actIndex.ToString() + ",";
                    break;
                case 3:
                    eventos.evtEnt1Inativa += "ac" + actIndex.ToString() + ",";
                    break;
                case 4:
                    eventos.evtEnt2Ativa += "ac" + actIndex.ToString() + ",";
                    break;
                case 5:
                    eventos.evtEnt2Inativa += "ac" + actIndex.ToString() + ",";
                    break;
                case 6:
                    eventos.evtEnt3Ativa += "ac" + actIndex.ToString() + ",";
                    break;
                case 7:
                    eventos.evtEnt3Inativa += "ac" + actIndex.ToString() + ",";
                    break;
                case 8:
                    eventos.evtADChigh += "ac" + actIndex.ToString() + ",";
                    break;
                case 9:
                    eventos.evtADClow += "ac" + actIndex.ToString() + ",";
                    break;
                case 10:
                    eventos.evtCurtoSaida1 += "ac" + actIndex.ToString() + ",";
                    break;
                case 11:
                    eventos.evtCurtoSaida2 += "ac" + actIndex.ToString() + ",";
                    break;
                case 12:
                    eventos.evtSaidaCerca += "ac" + actIndex.ToString() + ",";
                    break;
                case 13:
                    eventos.evtEntradaCerca += "ac" + actIndex.ToString() + ",";
                    break;
                case 14:
                    eventos.evtLimiteDados += "ac" + actIndex.ToString() + ",";
                    break;
            }
        }

        /// <summary>
        /// Takes one raw stuffed frame, from SOF to EOF. After the CRC check it reads the length
        /// from bytes 1–2, the type from byte 3 and the command from bytes 4–5, copies Len - 3
        /// payload bytes from offset 6, and dispatches on the command. Handlers index Data
        /// directly, so a payload shorter than a handler expects throws IndexOutOfRangeException
        /// out to the caller.
        /// </summary>
        public static void Parser(byte[] data)
        {            
            // A frame that fails the CRC is dropped without notice. Either way, this call has
            // replaced data with its unstuffed form.
            if (Leaf232.Validar_Mensagem(ref data))
            {
                Frame rx_frame;
                rx_frame = default(Frame);

                rx_frame.Msg = data;

                int index = 1;

                rx_frame.Len = rx_frame.Msg[index++];
                rx_frame.Len <<= 8;
                rx_frame.Len += rx_frame.Msg[index++];

                rx_frame.Rx_cmd.Msg_type = rx_frame.Msg[index++];

                rx_frame.Rx_cmd.Cmd = rx_frame.Msg[index++];
                rx_frame.Rx_cmd.Cmd <<= 8;
                rx_frame.Rx_cmd.Cmd += rx_frame.Msg[index++];

                // Len also counts type and command, so three less is the payload size: Len 7 gives
                // 4 payload bytes at offsets 6–9. A Len below 3 wraps around in the ushort cast
                // and makes the copy throw.
                rx_frame.Rx_cmd.Data_len = (ushort)(rx_frame.Len - 3);
                rx_frame.Rx_cmd.Data = new byte[rx_frame.Rx_cmd.Data_len];
                Array.Copy(rx_frame.Msg, 6, rx_frame.Rx_cmd.Data, 0, rx_frame.Rx_cmd.Data_len);
                // Command codes not listed below leave the switch without any effect.
                switch ((cmdList)rx_frame.Rx_cmd.Cmd)
                {
                    #region info//

                    case Leaf232.cmdList.ReqInfo:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            // Counts open FormTest windows, so the test form is signalled only
                            // while one is open.
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                FormTest.form.manualReset_Set(FormICON.REPORT);
                            }
                            // The serial number is the 24-bit big-endian value in Data[1..3];
                            // Data[0] is not used here. Example: bytes 0x01 0x02 0x03 give 66051.
                            int serialNumber = rx_frame.Rx_cmd.Data[1] << 16;
                            serialNumber += rx_frame.Rx_cmd.Data[2] << 8;
                            serialNumber += rx_frame.Rx_cmd.Data[3];
                            FormICON.form.manualReset_Set(FormICON.REPORT);
                            if (FormICON.form != null)
                            {
                                FormICON.form.labelSetValue(FormICON.form.labelSerialNumberValue, serialNumber.ToString());
                            }
                        }
                        break;
                    #endregion
                    #region update//

                    case Leaf232.cmdList.InitUpdate:
                        if ((byte)msgType.ACK == rx_frame.Rx_cmd.Msg_type)
                        {
                            // The acknowledged command code is stored before manualReset_Set(0) is
                            // called, so it is already in place when that call runs.
                            FormUpdate.firmware.comando = rx_frame.Rx_cmd.Cmd;
                            FormUpdate.form.manualReset_Set(0);
                        }
                        else if ((byte)msgType.NACK == rx_frame.Rx_cmd.Msg_type)
                        {
                        }
                        else
                        {

                        }
                        break;
                    case Leaf232.cmdList.ContinueUpdate:
                        if ((byte)msgType.ACK == rx_frame.Rx_cmd.Msg_type)
                        {
                            FormUpdate.firmware.comando = rx_frame.Rx_cmd.Cmd;
                            FormUpdate.form.manualReset_Set(0);
                        }
                        else if ((byte)msgType.NACK == rx_frame.Rx_cmd.Msg_type)
                        {
                        }
                        else
                        {

                        }
                        break;
                    // While the test form is open, an ACK here is reported to it as a device
                    // reset. FormUpdate then receives neither the command code nor the signal.
                    case Leaf232.cmdList.CmdFirmware:
                        if ((byte)msgType.ACK == rx_frame.Rx_cmd.Msg_type)
                        {
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                FormTest.form.reportEventHandler("ACK, equipamento resetado");
                            }
                            else
                            {
                                FormUpdate.firmware.comando = rx_frame.Rx_cmd.Cmd;
                                FormUpdate.form.manualReset_Set(0);
                            }
                        }
                        else if ((byte)msgType.NACK == rx_frame.Rx_cmd.Msg_type)
                        {
                        }
                        else
                        {

                        }
                        break;
                    case Leaf232.cmdList.EvtFirmware:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            // Only a one-byte payload is acted on. Codes 1 and 2 pass 0 to
                            // FormUpdate's manualReset_Set, code 3 passes 2, and any other code or
                            // length does nothing.
                            if (rx_frame.Rx_cmd.Data.Length == 1)
                            {
                                switch (rx_frame.Rx_cmd.Data[0])
                                {
                                    case 1:
                                        FormUpdate.form.manualReset_Set(0);
                                        break;
                                    case 2:
                                        FormUpdate.form.manualReset_Set(0);
                                        break;
                                    case 3:
                                        FormUpdate.form.manualReset_Set(2);
                                        break;
                                }
                            }
                        }
                        else
                        {

                        }
                        break;
                    case Leaf232.cmdList.ReqVersFwHw:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                FormTest.form.manualReset_Set(FormICON.REPORT);
                            }
                            // Firmware and hardware versions are each a major byte and a minor
                            // byte, shown as major.minor. Example: Data 2, 5, 1, 0 yields v2.5 and
                            // v1.0.
                            string fwVersion = "v" + rx_frame.Rx_cmd.Data[0].ToString() + "." + rx_frame.Rx_cmd.Data[1].ToString();
                            string hwVersion = "v" + rx_frame.Rx_cmd.Data[2].ToString() + "." + rx_frame.Rx_cmd.Data[3].ToString();
                            FormICON.form.manualReset_Set(FormICON.REPORT);
                            if (FormICON.form != null)
                            {
                                FormICON.form.labelSetValue(FormICON.form.labelFwVersionValue, fwVersion);
                                FormICON.form.labelSetValue(FormICON.form.labelHwVersionValue, hwVersion);
                                // Only the firmware major byte is kept. Its value when a
                                // ConfigParams report arrives decides whether that report's two
                                // trailing fields are read.
                                FormICON.versaoFW = rx_frame.Rx_cmd.Data[0];
                            }
                        }
                        else
                        {

                        }
                        break;
                    #endregion
                    #region satelite//
                    case Leaf232.cmdList.EnviarMsgSat:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                // The queue id is a 16-bit big-endian value in Data[0..1]: bytes
                                // 0x01 0x02 give message 258.
                                UInt16 id = rx_frame.Rx_cmd.Data[0];
                                id <<= 8;
                                id += rx_frame.Rx_cmd.Data[1];
                                string strFeedback = "Mensagem #" + id.ToString() + " adicionada à fila de envio via satélite";
                                FormTest.form.reportEventHandler(strFeedback);
                            }
                        }
                        else
                        {

                        }
                        break;

                    case Leaf232.cmdList.MsgStatus:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                UInt16 id = rx_frame.Rx_cmd.Data[0];
                                id <<= 8;
                                id += rx_frame.Rx_cmd.Data[1];
                                byte status = rx_frame.Rx_cmd.Data[2];
                                string strFeedback = "Estado da mensagem satelital #" + id.ToString() + ": ";
                                // Unknown status values get the same text as status 0.
                                switch (status)
                                {
                                    case 0:
                                    default:
                                        strFeedback += "Adicionada à lista de envio";
                                        break;
                                    case 1:
                                        strFeedback += "Em transmissão";
                                        break;
                                    case 2:
                                        strFeedback += "Transmissão completa";
                                        break;
                                    case 3:
                                        strFeedback += "Muito antiga. Removida da fila";
                                        break;
                                }
                                FormTest.form.reportEventHandler(strFeedback);
                            }
                        }
                        else
                        {

                        }
                        break;

                    case Leaf232.cmdList.ReceberMsgSat:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                // The payload is a 16-bit big-endian size followed by that many
                                // bytes; a size larger than the bytes present throws in the copy
                                // loop.
                                UInt16 size = rx_frame.Rx_cmd.Data[0];
                                size <<= 8;
                                size += rx_frame.Rx_cmd.Data[1];
                                byte[] msg = new byte[size];
                                for (int i = 0; i < size; i++)
                                {
                                    msg[i] = rx_frame.Rx_cmd.Data[2 + i];
                                }
                                // The message is shown twice: as hex through
                                // FormICON.ByteArrayToString, and as ASCII, where bytes above 0x7F
                                // come out as question marks.
                                string strFeedback = "[HEX]: " + FormICON.ByteArrayToString(msg) + "\n[ASCII]: " + System.Text.Encoding.ASCII.GetString(msg);
                                FormTest.form.satelitalEventHandler(strFeedback);
                            }
                        }
                        else
                        {

                        }
                        break;

                    case Leaf232.cmdList.ReqIMEI:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            // Data[0] gives the IMEI length, and that many ASCII bytes follow it.
                            byte length = rx_frame.Rx_cmd.Data[0];
                            byte[] imei = new byte[length];
                            for (int i = 0; i < length; i++)
                            {
                                imei[i] = rx_frame.Rx_cmd.Data[i + 1];
                            }
                            FormICON.form.manualReset_Set(FormICON.REPORT);
                            if (FormICON.form != null)
                            {
                                FormICON.form.labelSetValue(FormICON.form.labelIMEIValue, System.Text.Encoding.ASCII.GetString(imei));
                            }

                        }
                        else
                        {

                        }
                        break;

                    case Leaf232.cmdList.NivelSinal:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                byte intensidade = rx_frame.Rx_cmd.Data[0];
                                string strFeedback = "Sinal de satélite: " + intensidade.ToString();
                                // Values 0 and 1 are labelled weak; 2 and above are labelled
                                // strong.
                                if (intensidade < 2) strFeedback += " (fraco)";
                                else strFeedback += " (forte)";
                                FormTest.form.reportEventHandler(strFeedback);
                            }
                        }
                        else
                        {

                        }
                        break;
                    #endregion
                    #region outros//
                    case Leaf232.cmdList.Saidas:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                byte saida, estado;
                                string strFeedback;
                                saida = rx_frame.Rx_cmd.Data[0];
                                estado = rx_frame.Rx_cmd.Data[1];
                                // Only outputs 1 and 2 with states 0–2 are reported. Anything else
                                // returns from Parser, which ends work on this frame since nothing
                                // follows the switch.
                                if (saida >= 3 || saida <= 0 || estado >= 3 || estado < 0)
                                    return;
                                // State 1 is shown as active, 2 as a short circuit, and 0 as
                                // inactive.
                                if (estado == 1)
                                    strFeedback = "Saída " + saida.ToString() + " ATIVA";
                                else if (estado == 2)
                                    strFeedback = "CURTO-CIRCUITO detectado na saída " + saida.ToString();
                                else
                                    strFeedback = "Saída " + saida.ToString() + " INATIVA";
                                FormTest.form.reportEventHandler(strFeedback);
                            }
                        }
                        else if ((byte)msgType.ACK == rx_frame.Rx_cmd.Msg_type)
                        {
                            string strFeedback = "ACK, saída ativada/desativada";
                            FormTest.form.reportEventHandler(strFeedback);
                        }
                        else if ((byte)msgType.NACK == rx_frame.Rx_cmd.Msg_type)
                        {
                            string strFeedback = "Falha no controle da saída";
                            FormTest.form.nackEventHandler(strFeedback);
                        }
                        else
                        {

                        }
                        break;

                    case Leaf232.cmdList.Posic:
                        {
                            if ((byte)msgType.NACK == rx_frame.Rx_cmd.Msg_type)
                            {
                                string strFeedback = "GPS não posicionado";
                                FormTest.form.nackEventHandler(strFeedback);
                            }
                            else if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                                {
                                    DateTime datetimeGPS;
                                    decimal latitude, longitude;

                                    // The timestamp and both coordinates are 32-bit big-endian
                                    // values built in an int. A top byte of 0x80 or more therefore
                                    // gives a negative two's-complement number.
                                    int timestamp = rx_frame.Rx_cmd.Data[0];
                                    timestamp <<= 8;
                                    timestamp += rx_frame.Rx_cmd.Data[1];
                                    timestamp <<= 8;
                                    timestamp += rx_frame.Rx_cmd.Data[2];
                                    timestamp <<= 8;
                                    timestamp += rx_frame.Rx_cmd.Data[3];
                                    datetimeGPS = UnixTimeStampToDateTime(timestamp);

                                    int cord = rx_frame.Rx_cmd.Data[4];
                                    cord <<= 8;
                                    cord += rx_frame.Rx_cmd.Data[5];
                                    cord <<= 8;
                                    cord += rx_frame.Rx_cmd.Data[6];
                                    cord <<= 8;
                                    cord += rx_frame.Rx_cmd.Data[7];
                                    // Coordinates are in millionths of a degree: a raw value of
                                    // -23550000 gives -23.55.
                                    latitude = (decimal)cord / 1000000;

                                    cord = rx_frame.Rx_cmd.Data[8];
                                    cord <<= 8;
                                    cord += rx_frame.Rx_cmd.Data[9];
                                    cord <<= 8;
                                    cord += rx_frame.Rx_cmd.Data[10];
                                    cord <<= 8;
                                    cord += rx_frame.Rx_cmd.Data[11];
                                    longitude = (decimal)cord / 1000000;

                                    string strFeedback = "Último posicionamento: ";
                                    strFeedback += "(" + datetimeGPS.ToString();
                                    strFeedback += ") " + latitude.ToString() + "°/" + longitude.ToString() + "°";
                                    FormTest.form.reportEventHandler(strFeedback);
                                }
                            }
                            else
                            {

                            }
                        }
                        break;

                    case Leaf232.cmdList.Entradas:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                byte entrada, estado;
                                entrada = rx_frame.Rx_cmd.Data[0];
                                estado = rx_frame.Rx_cmd.Data[1];
                                // Inputs 1–3 with state 0 or 1 are accepted; anything else returns
                                // from Parser.
                                if (entrada >= 4 || entrada <= 0 || estado >= 2 || estado < 0)
                                    return;
                                string strFeedback;
                                if (estado == 1)
                                    strFeedback = "Entrada " + entrada.ToString() + " ATIVA";
                                else
                                    strFeedback = "Entrada " + entrada.ToString() + " INATIVA";
                                FormTest.form.reportEventHandler(strFeedback);
                            }
                        }
                        else
                        {

                        }
                        break;
                    case Leaf232.cmdList.ConfigParams:
                        if ((byte)msgType.ACK == rx_frame.Rx_cmd.Msg_type)
                        {
                            // This ACK is signalled by calling Set on
                            // FormICON.manualReset[FormICON.ACK] directly, not through
                            // form.manualReset_Set as the ConfigTabEvtAct ACK is.
                            FormICON.manualReset[FormICON.ACK].Set();
                        }
                        else if ((byte)msgType.NACK == rx_frame.Rx_cmd.Msg_type)
                        {

                        }
                        else if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            // Decodes the parameter block in a fixed order. Each field reads one,
                            // two or four bytes big-endian and every read advances index, so
                            // inserting or reordering a line shifts every later field. The block
                            // is 77 bytes, or 79 when the firmware check below adds two, and a
                            // shorter payload throws.
                            FormICON.Parameters parameters;
                            parameters = default(FormICON.Parameters);
                            // index is reused from the header parse and restarted at the beginning
                            // of Data.
                            index = 0;

                            parameters.Ent4IgnDebON = rx_frame.Rx_cmd.Data[index++];
                            parameters.Ent4IgnDebON <<= 8;
                            parameters.Ent4IgnDebON += rx_frame.Rx_cmd.Data[index++];
                            parameters.Ent4IgnDebOFF = rx_frame.Rx_cmd.Data[index++];
                            parameters.Ent4IgnDebOFF <<= 8;
                            parameters.Ent4IgnDebOFF += rx_frame.Rx_cmd.Data[index++];
                            parameters.Ent1DebON = rx_frame.Rx_cmd.Data[index++];
                            parameters.Ent1DebON <<= 8;
                            parameters.Ent1DebON += rx_frame.Rx_cmd.Data[index++];
                            parameters.Ent1DebOFF = rx_frame.Rx_cmd.Data[index++];
                            parameters.Ent1DebOFF <<= 8;
                            parameters.Ent1DebOFF += rx_frame.Rx_cmd.Data[index++];
                            parameters.Ent2DebON = rx_frame.Rx_cmd.Data[index++];
                            parameters.Ent2DebON <<= 8;
                            parameters.Ent2DebON += rx_frame.Rx_cmd.Data[index++];
                            parameters.Ent2DebOFF = rx_frame.Rx_cmd.Data[index++];
                            parameters.Ent2DebOFF <<= 8;
                            parameters.Ent2DebOFF += rx_frame.Rx_cmd.Data[index++];
                            parameters.Ent3DebON = rx_frame.Rx_cmd.Data[index++];
                            parameters.Ent3DebON <<= 8;
                            parameters.Ent3DebON += rx_frame.Rx_cmd.Data[index++];
                            parameters.Ent3DebOFF = rx_frame.Rx_cmd.Data[index++];
                            parameters.Ent3DebOFF <<= 8;
                            parameters.Ent3DebOFF += rx_frame.Rx_cmd.Data[index++];
                            parameters.saidasSaida1Modo = rx_frame.Rx_cmd.Data[index++];
                            parameters.saidasSaida1IniciarHab = rx_frame.Rx_cmd.Data[index++];
                            parameters.saidasSaida1PeriodPWM = rx_frame.Rx_cmd.Data[index++];
                            parameters.saidasSaida1PeriodPWM <<= 8;
                            parameters.saidasSaida1PeriodPWM += rx_frame.Rx_cmd.Data[index++];
                            parameters.saidasSaida1DutyON = rx_frame.Rx_cmd.Data[index++];
                            parameters.saidasSaida1PeriodBloq = rx_frame.Rx_cmd.Data[index++];
                            parameters.saidasSaida1PeriodBloq <<= 8;
                            parameters.saidasSaida1PeriodBloq += rx_frame.Rx_cmd.Data[index++];
                            parameters.saidasSaida2Modo = rx_frame.Rx_cmd.Data[index++];
                            parameters.saidasSaida2IniciarHab = rx_frame.Rx_cmd.Data[index++];
                            parameters.saidasSaida2PeriodPWM = rx_frame.Rx_cmd.Data[index++];
                            parameters.saidasSaida2PeriodPWM <<= 8;
                            parameters.saidasSaida2PeriodPWM += rx_frame.Rx_cmd.Data[index++];
                            parameters.saidasSaida2DutyON = rx_frame.Rx_cmd.Data[index++];
                            parameters.saidasSaida2PeriodBloq = rx_frame.Rx_cmd.Data[index++];
                            parameters.saidasSaida2PeriodBloq <<= 8;
                            parameters.saidasSaida2PeriodBloq += rx_frame.Rx_cmd.Data[index++];
                            parameters.EntAlimMode = rx_frame.Rx_cmd.Data[index++];
                            parameters.EntAlimVhigh = rx_frame.Rx_cmd.Data[index++];
                            parameters.EntAlimVhigh <<= 8;
                            parameters.EntAlimVhigh += rx_frame.Rx_cmd.Data[index++];
                            parameters.EntAlimVlow = rx_frame.Rx_cmd.Data[index++];
                            parameters.EntAlimVlow <<= 8;
                            parameters.EntAlimVlow += rx_frame.Rx_cmd.Data[index++];
                            parameters.EntAlimDeb = rx_frame.Rx_cmd.Data[index++];
                            parameters.EntAlimDeb <<= 8;
                            parameters.EntAlimDeb += rx_frame.Rx_cmd.Data[index++];
                            // Fence centre coordinates use the same signed 32-bit,
                            // millionths-of-a-degree encoding as the Posic report.
                            int cord = rx_frame.Rx_cmd.Data[index++];
                            cord <<= 8;
                            cord += rx_frame.Rx_cmd.Data[index++];
                            cord <<= 8;
                            cord += rx_frame.Rx_cmd.Data[index++];
                            cord <<= 8;
                            cord += rx_frame.Rx_cmd.Data[index++];
                            parameters.cercaLatitude = (decimal)cord / 1000000;
                            cord = rx_frame.Rx_cmd.Data[index++];
                            cord <<= 8;
                            cord += rx_frame.Rx_cmd.Data[index++];
                            cord <<= 8;
                            cord += rx_frame.Rx_cmd.Data[index++];
                            cord <<= 8;
                            cord += rx_frame.Rx_cmd.Data[index++];
                            parameters.cercaLongitude = (decimal)cord / 1000000;
                            parameters.cercaRaio = rx_frame.Rx_cmd.Data[index++];
                            parameters.cercaRaio <<= 8;
                            parameters.cercaRaio += rx_frame.Rx_cmd.Data[index++];
                            parameters.cercaEnable = rx_frame.Rx_cmd.Data[index++];
                            parameters.cercaDebounce = rx_frame.Rx_cmd.Data[index++];
                            parameters.cercaDebounce <<= 8;
                            parameters.cercaDebounce += rx_frame.Rx_cmd.Data[index++];
                            parameters.posicPeriodPosic = rx_frame.Rx_cmd.Data[index++];
                            parameters.posicPeriodPosic <<= 8;
                            parameters.posicPeriodPosic += rx_frame.Rx_cmd.Data[index++];
                            parameters.posicEnable = rx_frame.Rx_cmd.Data[index++];
                            parameters.posicPeriodLogPosic = rx_frame.Rx_cmd.Data[index++];
                            parameters.posicPeriodLogPosic <<= 8;
                            parameters.posicPeriodLogPosic += rx_frame.Rx_cmd.Data[index++];
                            parameters.posicLogPosicEnable = rx_frame.Rx_cmd.Data[index++];
                            parameters.GPSmode = rx_frame.Rx_cmd.Data[index++];
                            parameters.filaSerialPeriod = rx_frame.Rx_cmd.Data[index++];
                            parameters.filaSerialPeriod <<= 8;
                            parameters.filaSerialPeriod += rx_frame.Rx_cmd.Data[index++];
                            parameters.filaSerialMode = rx_frame.Rx_cmd.Data[index++];
                            parameters.protocolo = rx_frame.Rx_cmd.Data[index++];
                            parameters.filaSatelitalPeriod = rx_frame.Rx_cmd.Data[index++];
                            parameters.filaSatelitalPeriod <<= 8;
                            parameters.filaSatelitalPeriod += rx_frame.Rx_cmd.Data[index++];
                            // The data limit spans four bytes, built big-endian like the other
                            // multi-byte fields.
                            parameters.comunicLimitDados = rx_frame.Rx_cmd.Data[index++];
                            parameters.comunicLimitDados <<= 8;
                            parameters.comunicLimitDados += rx_frame.Rx_cmd.Data[index++];
                            parameters.comunicLimitDados <<= 8;
                            parameters.comunicLimitDados += rx_frame.Rx_cmd.Data[index++];
                            parameters.comunicLimitDados <<= 8;
                            parameters.comunicLimitDados += rx_frame.Rx_cmd.Data[index++];
                            parameters.LogEvtQuant = rx_frame.Rx_cmd.Data[index++];
                            parameters.LogEvtQuant <<= 8;
                            parameters.LogEvtQuant += rx_frame.Rx_cmd.Data[index++];
                            parameters.posicQuantLogPosic = rx_frame.Rx_cmd.Data[index++];
                            parameters.posicQuantLogPosic <<= 8;
                            parameters.posicQuantLogPosic += rx_frame.Rx_cmd.Data[index++];
                            parameters.logEvtEnable = rx_frame.Rx_cmd.Data[index++];
                            parameters.comunicCanal = rx_frame.Rx_cmd.Data[index++];
                            parameters.comunicDadosPosic = rx_frame.Rx_cmd.Data[index++];
                            parameters.comunicDadosPrecisGPS = rx_frame.Rx_cmd.Data[index++];
                            parameters.comunicSerial = rx_frame.Rx_cmd.Data[index++];
                            parameters.comunicHeaderMsgTransp = rx_frame.Rx_cmd.Data[index++];
                            parameters.comunicBaud = rx_frame.Rx_cmd.Data[index++];
                            parameters.rastreadorTipo = rx_frame.Rx_cmd.Data[index++];
                            parameters.rastreadorModo = rx_frame.Rx_cmd.Data[index++];
                            parameters.rastreadorParamAux = rx_frame.Rx_cmd.Data[index++];
                            // These two fields are read only when versaoFW, taken from the last
                            // ReqVersFwHw report, is at least VERSION_MAJOR; otherwise they keep
                            // their default values.
                            if (FormICON.versaoFW >= FormICON.VERSION_MAJOR)
                            {
                                parameters.comunicAckMsgTransp = rx_frame.Rx_cmd.Data[index++];
                                parameters.comunicFlagMsgType = rx_frame.Rx_cmd.Data[index++];
                            }
                            
                            // manualReset_Set runs before Write_Parameters_To_UI, so the REPORT
                            // signal is raised before the fields reach the form.
                            FormICON.form.manualReset_Set(FormICON.REPORT);
                            FormICON.form.Write_Parameters_To_UI(ref parameters);
                        }
                        else
                        {

                        }
                        break;
                    case Leaf232.cmdList.ConfigTabEvtAct:
                        if ((byte)msgType.ACK == rx_frame.Rx_cmd.Msg_type)
                        {
                            FormICON.form.manualReset_Set(FormICON.ACK);
                        }
                        else if ((byte)msgType.NACK == rx_frame.Rx_cmd.Msg_type)
                        {

                        }
                        else if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            FormICON.Eventos evt;
                            evt = default(FormICON.Eventos);

                            // i ends up as the total number of event/action pairs that follow the
                            // count bytes.
                            int i = 0;
                            index = 0;
                            //loops para pegar o numero de pares que devem ser varridos
                            for (int updateEvtIndex = 0; updateEvtIndex < FormICON.Eventos.numberOfEvents; updateEvtIndex++)
                            {
                                // The first numberOfEvents bytes are per-event counts, and only
                                // their sum is used. Example: counts 2, 0 and 1, with zeros
                                // elsewhere, give 3 pairs in the 6 bytes right after the counts.
                                i += rx_frame.Rx_cmd.Data[index++];
                            }

                            for (int j = 0; j < i; j++)
                            {
                                // Each pair is an event index followed by an action index. The
                                // event byte, not the position of its count, picks the field
                                // getPair appends to.
                                getPair(ref evt, rx_frame.Rx_cmd.Data[index], rx_frame.Rx_cmd.Data[index + 1]);
                                index += 2;
                            }

                            FormICON.form.manualReset_Set(FormICON.REPORT);
                            FormICON.form.Write_Table_To_UI(evt);
                        }
                        else
                        {

                        }
                        break;
                    case Leaf232.cmdList.Ignicao:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                byte estado = rx_frame.Rx_cmd.Data[0];
                                // State 1 is shown as ignition on and 0 as off; other values
                                // return from Parser.
                                if (estado >= 2 || estado < 0)
                                    return;
                                string strFeedback;
                                if (estado == 1)
                                    strFeedback = "Ignição LIGADA";
                                else
                                    strFeedback = "Ignição DESLIGADA";
                                FormTest.form.reportEventHandler(strFeedback);
                            }
                        }
                        else
                        {

                        }
                        break;
                    case Leaf232.cmdList.CercaVirtual:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                byte estado = rx_frame.Rx_cmd.Data[0];
                                // State 1 is shown as entering the fence and 0 as leaving it;
                                // other values return from Parser.
                                if (estado >= 2 || estado < 0)
                                    return;
                                string strFeedback;
                                if (estado == 1)
                                    strFeedback = "Cerca virtual: ENTROU";
                                else
                                    strFeedback = "Cerca virtual: SAIU";
                                FormTest.form.reportEventHandler(strFeedback);
                            }
                        }
                        else
                        {

                        }
                        break;
                    case Leaf232.cmdList.DadosTxRx:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                UInt32[] comunicacao = new UInt32[3];
                                // Twelve bytes form three 32-bit big-endian counters, and i / 4
                                // selects which one is being built. Bytes 0–3 make the first
                                // counter, 4–7 the second and 8–11 the third.
                                for (int i = 0; i < 12; i++)
                                {
                                    comunicacao[i / 4] <<= 8;
                                    comunicacao[i / 4] += rx_frame.Rx_cmd.Data[i];
                                }
                                string strFeedback = "\nBytes enviados: " + comunicacao[0].ToString();
                                strFeedback += "\nBytes recebidos: " + comunicacao[1].ToString();
                                strFeedback += "\nMailbox check vazios: " + comunicacao[2].ToString();
                                FormTest.form.reportEventHandler(strFeedback);
                            }
                        }
                        else
                        {

                        }
                        break;
                    case Leaf232.cmdList.LimiteDados:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                string strFeedback = "Limite de envio de dados atingido";
                                FormTest.form.reportEventHandler(strFeedback);
                            }
                        }
                        else
                        {

                        }
                        break;
                    case Leaf232.cmdList.TensaoAlim:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                // The supply voltage arrives as 16-bit big-endian millivolts: 0x30
                                // 0x39 is 12345, shown as 12.345 V.
                                decimal tensao = (decimal)((UInt16)(rx_frame.Rx_cmd.Data[0] << 8) + rx_frame.Rx_cmd.Data[1]) / 1000;
                                string strFeedback = "Alimentação externa: " + tensao.ToString() + " V";
                                FormTest.form.reportEventHandler(strFeedback);
                            }
                        }
                        else
                        {

                        }
                        break;
                    case Leaf232.cmdList.ConfRastreador:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                byte tipo, modoOperacao;
                                tipo = rx_frame.Rx_cmd.Data[0];
                                modoOperacao = rx_frame.Rx_cmd.Data[1];
                                // Type and mode must each be 0 or 1. Mode only gates this check;
                                // the text after the type does not change with it.
                                if (tipo >= 2 || tipo < 0 || modoOperacao >= 2 || modoOperacao < 0)
                                    return;
                                string strFeedback;
                                if (tipo == 1)
                                    strFeedback = "Rastreador Suntech ST300HD - ";
                                else
                                    strFeedback = "Sem Rastreador - ";
                                strFeedback += "Operação Normal";
                                FormTest.form.reportEventHandler(strFeedback);
                            }
                        }
                        else
                        {

                        }
                        break;
                    case Leaf232.cmdList.Horimetro:
                        if ((byte)msgType.REPORT == rx_frame.Rx_cmd.Msg_type)
                        {
                            if (Application.OpenForms.OfType<FormTest>().Count() > 0)
                            {
                                UInt32 valueU32 = 0;
                                string strFeedback;
                                // Data[0] selects the counter kind, and Data[1..4] hold its 32-bit
                                // big-endian value.
                                for (int i = 1; i < 5; i++)
                                {
                                    valueU32 <<= 8;
                                    valueU32 += rx_frame.Rx_cmd.Data[i];
                                }
                                // Selector 0 shows the hour meter in seconds; any other selector
                                // shows the odometer in metres.
                                if (rx_frame.Rx_cmd.Data[0] == 0)
                                {
                                    strFeedback = "Horímetro: ";
                                    strFeedback += valueU32.ToString();
                                    strFeedback += " s";
                                }
                                else
                                {
                                    strFeedback = "Hodômetro: ";
                                    strFeedback += valueU32.ToString();
                                    strFeedback += " m";
                                }

                                FormTest.form.reportEventHandler(strFeedback);
                            }
                        }
                        else if ((byte)msgType.ACK == rx_frame.Rx_cmd.Msg_type)
                        {
                            // An ACK on Horimetro is reported as the value being cleared, while an
                            // ACK on SetarHorimetro is reported as it being set.
                            string strFeedback = "ACK, valor apagado.";
                            FormTest.form.reportEventHandler(strFeedback);
                        }
                        else
                        {

                        }
                        break;
                    case Leaf232.cmdList.SetarHorimetro:
                        if ((byte)msgType.ACK == rx_frame.Rx_cmd.Msg_type)
                        {
                            string strFeedback = "ACK, valor setado.";
                            FormTest.form.reportEventHandler(strFeedback);
                        }
                        else
                        {

                        }
                        break;

                        #endregion
                }
            }
        }

        /// <summary>
        /// Reads two hex digits per byte, starting at even offsets: "0A1F" gives 0x0A, 0x1F. An odd
        /// length makes the last Substring run past the end and throw, and a non-hex digit throws
        /// FormatException.
        /// </summary>
        public static byte[] StringToByteArray(string hex) {
            return Enumerable.Range(0, hex.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                             .ToArray();
        }

        /// <summary>
        /// Scans the shared receive list for complete frames and hands each to Parser. It works on
        /// an array snapshot taken at entry, so bytes appended during the pass wait for the next
        /// call. A second SOF before EOF restarts the candidate, abandoning the partial span before
        /// it.
        /// </summary>
        public void RegexHandleData(ref List<byte> data)
        {
            bool inSof = false;
            uint sof = 0;
            // consumed counts the snapshot bytes already removed from data, so each removal is
            // offset by it to stay aligned with the list.
            uint consumed = 0;
            byte[] datas = data.ToArray();
            for(uint i=0;i<datas.Length;i++)
            {
                // Stuffing escapes SOF inside frames, so a SOF byte is taken as a frame start, and
                // the most recent one seen wins.
                if(datas[i] == Leaf232.SOF)
                {
                    sof = i;
                    inSof = true;
                }
                else if(datas[i] == Leaf232.EOF && inSof)
                {
                    byte[] tmp = new byte[i - sof + 1];
                    Array.Copy(datas, sof, tmp, 0, tmp.Length);
                    // 9 bytes is the smallest complete frame: SOF, two length bytes, type, two
                    // command bytes, two CRC bytes and EOF, with no payload. Shorter spans are
                    // skipped here and stay in data until a later frame's removal takes them.
                    if(tmp.Length >= 9)
                    {
                        // The frame and the bytes before it leave the shared list before parsing
                        // (no more than it holds, should a concurrent pass have taken them); the
                        // bytes after it, such as the start of the next frame, stay for the next
                        // pass. The scan goes on over the local copy, so later frames in the same
                        // pass are still parsed.
                        data.RemoveRange(0, Math.Min(data.Count, (int)(i + 1 - consumed)));
                        consumed = i + 1;
                        Leaf232.Parser(tmp);
                    }
                    // EOF closes the candidate whether or not it was long enough, so the next
                    // frame needs a fresh SOF. An EOF seen with no open candidate is ignored.
                    inSof = false;
                }
                // Caps a pass at 4096 snapshot bytes, leaving anything beyond that index for a
                // later call.
                if(i >= 4095) //precaução
                {
                    break;
                }
            }
            return;
        }

        #endregion
    }
}
