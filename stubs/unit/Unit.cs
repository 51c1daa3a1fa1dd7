// Stand-in for the tracker unit (host stand-in, not part of the program; the unit is hardware
// this machine lacks). It sits on the far end of the pty pair that stands in for the serial
// cable and answers the framed protocol the setup tool speaks. It frames, unstuffs and checks
// the CRC on its own, not with the program's Leaf232, so that a framing fault shows.
//
// Usage: Unit <pty> [--store DIR] [--lat DEG] [--lon DEG] [--ignition 0|1]
//             [--inputs A,B,C] [--voltage MV] [--signal 0-5]
// --store names a folder where it keeps what it holds, for a person or a test to compare:
// parameters.bin (the 83-byte block) and table.bin (the event table) as last written, and
// firmware.bin, the last complete update image.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

static class Unit
{
    const byte SOF = 0x01, EOF = 0x04, ESC = 0x10, OFFSET = 0x20;
    const byte REPORT = 2, READ = 4, WRITE = 8, ACK = 64, NACK = 128;
    const ushort InitUpdate = 0x0001, ContinueUpdate = 0x0002, CmdFirmware = 0x0003, EvtFirmware = 0x0004,
        ReqVersFwHw = 0x0005, EnviarMsgSat = 0x0023, MsgStatus = 0x0024, ReceberMsgSat = 0x0025,
        ReqIMEI = 0x0026, NivelSinal = 0x0027, Saidas = 0x0036, Posic = 0x0037, Entradas = 0x0039,
        ConfigParams = 0x003A, ConfigTabEvtAct = 0x003B, Ignicao = 0x003C, CercaVirtual = 0x0043,
        DadosTxRx = 0x0044, LimiteDados = 0x0045, TensaoAlim = 0x0047, ConfRastreador = 0x0059,
        Horimetro = 0x005B, SetarHorimetro = 0x005C, ReqInfo = 0x1001;
    // Offsets in the 83-byte parameter block.
    const int GpsMode = 56, FenceLat = 37, FenceLon = 41, FenceRadius = 45, DataLimit = 63, TrackerType = 78;

    static Stream port;
    static readonly uint serialNumber = 0x01E240;
    static readonly byte[] versions = { 4, 2, 1, 0 };
    static readonly string imei = "359876543210987";
    static byte[] parameters = new byte[83];
    static byte[] table = new byte[15];
    static readonly byte[] outputs = new byte[3];
    static readonly DateTime[] counterSince = { DateTime.UtcNow, DateTime.UtcNow };
    static readonly uint[] counterBase = new uint[2];
    static uint bytesSent, bytesReceived, emptyMailboxChecks;
    static ushort messageId;
    static double latitude = -23.550520, longitude = -46.633308;
    static byte ignition, signal = 3;
    static byte[] inputs = new byte[3];
    static ushort voltage = 12000;
    static List<byte> image;
    static int imageSize;
    static string store;

    static int Main(string[] args)
    {
        for (int i = 1; i + 1 < args.Length; i += 2)
        {
            string value = args[i + 1];
            switch (args[i])
            {
                case "--store": store = value; break;
                case "--lat": latitude = double.Parse(value, CultureInfo.InvariantCulture); break;
                case "--lon": longitude = double.Parse(value, CultureInfo.InvariantCulture); break;
                case "--ignition": ignition = byte.Parse(value); break;
                case "--inputs": inputs = value.Split(',').Select(byte.Parse).ToArray(); break;
                case "--voltage": voltage = ushort.Parse(value); break;
                case "--signal": signal = byte.Parse(value); break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }
        // Factory block: outputs in mode 1, power input mode 1, GPS on, protocol 1, 38400 baud.
        parameters[16] = 1;
        parameters[23] = 1;
        parameters[30] = 1;
        parameters[GpsMode] = 1;
        parameters[60] = 1;
        parameters[77] = 2;
        Keep("parameters.bin", parameters);
        Keep("table.bin", table);
        port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        List<byte> frame = null;
        byte[] buffer = new byte[1024];
        int count;
        while ((count = port.Read(buffer, 0, buffer.Length)) > 0)
        {
            for (int i = 0; i < count; i++)
            {
                if (buffer[i] == SOF)
                {
                    frame = new List<byte> { SOF };
                }
                else if (frame != null)
                {
                    frame.Add(buffer[i]);
                    if (buffer[i] == EOF)
                    {
                        Receive(frame);
                        frame = null;
                    }
                }
            }
        }
        return 0;
    }

    static ushort Crc(IList<byte> bytes, int start, int end)
    {
        ushort crc = 0;
        for (int i = start; i < end; i++)
        {
            crc ^= (ushort)(bytes[i] << 8);
            for (int bit = 0; bit < 8; bit++)
            {
                crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
        }
        return crc;
    }

    static void Receive(List<byte> stuffed)
    {
        List<byte> frame = new List<byte>();
        for (int i = 0; i < stuffed.Count; i++)
        {
            frame.Add(stuffed[i] == ESC && i + 1 < stuffed.Count - 1 ? (byte)(stuffed[++i] - OFFSET) : stuffed[i]);
        }
        if (frame.Count < 9 || Crc(frame, 1, frame.Count - 3) != (frame[frame.Count - 3] << 8 | frame[frame.Count - 2]))
        {
            Console.Error.WriteLine("unit: frame dropped (CRC or length)");
            return;
        }
        int length = frame[1] << 8 | frame[2];
        byte type = frame[3];
        ushort command = (ushort)(frame[4] << 8 | frame[5]);
        byte[] data = frame.Skip(6).Take(length - 3).ToArray();
        if (data.Length != length - 3 || frame.Count != length + 6)
        {
            Console.Error.WriteLine("unit: frame dropped (length field)");
            return;
        }
        Answer(type, command, data);
    }

    static void Send(byte type, ushort command, params byte[] data)
    {
        List<byte> frame = new List<byte> { SOF, (byte)((data.Length + 3) >> 8), (byte)(data.Length + 3), type, (byte)(command >> 8), (byte)command };
        frame.AddRange(data);
        ushort crc = Crc(frame, 1, frame.Count);
        frame.Add((byte)(crc >> 8));
        frame.Add((byte)crc);
        List<byte> stuffed = new List<byte> { SOF };
        foreach (byte b in frame.Skip(1))
        {
            if (b == SOF || b == EOF || b == ESC)
            {
                stuffed.Add(ESC);
                stuffed.Add((byte)(b + OFFSET));
            }
            else
            {
                stuffed.Add(b);
            }
        }
        stuffed.Add(EOF);
        port.Write(stuffed.ToArray(), 0, stuffed.Count);
        port.Flush();
        // A real unit's answers are apart in time; the pause keeps one frame per read.
        Thread.Sleep(30);
    }

    static void Keep(string name, byte[] bytes)
    {
        if (store != null)
        {
            File.WriteAllBytes(Path.Combine(store, name), bytes);
        }
    }

    static byte[] U32(uint value)
    {
        return new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
    }

    static int I32At(byte[] bytes, int index)
    {
        return bytes[index] << 24 | bytes[index + 1] << 16 | bytes[index + 2] << 8 | bytes[index + 3];
    }

    static uint Counter(int kind)
    {
        return kind == 0 ? counterBase[0] + (uint)(DateTime.UtcNow - counterSince[0]).TotalSeconds : counterBase[1];
    }

    static void SetCounter(int kind, uint value)
    {
        counterBase[kind] = value;
        counterSince[kind] = DateTime.UtcNow;
    }

    /// <summary>
    /// Great-circle distance in kilometres between the unit's position and the fence centre: the
    /// unit the fence radius is given in (the Cerca Virtual dialog's quilômetros).
    /// </summary>
    static double DistanceToFence()
    {
        double lat2 = I32At(parameters, FenceLat) / 1e6, lon2 = I32At(parameters, FenceLon) / 1e6;
        double dLat = (lat2 - latitude) * Math.PI / 180, dLon = (lon2 - longitude) * Math.PI / 180;
        double a = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(latitude * Math.PI / 180) * Math.Cos(lat2 * Math.PI / 180) * Math.Pow(Math.Sin(dLon / 2), 2);
        return 2 * 6371 * Math.Asin(Math.Sqrt(a));
    }

    static void Answer(byte type, ushort command, byte[] data)
    {
        switch (command)
        {
            case ReqInfo:
                Send(REPORT, command, 0, (byte)(serialNumber >> 16), (byte)(serialNumber >> 8), (byte)serialNumber);
                break;
            case ReqVersFwHw:
                Send(REPORT, command, versions);
                break;
            case ReqIMEI:
                Send(REPORT, command, new[] { (byte)imei.Length }.Concat(Encoding.ASCII.GetBytes(imei)).ToArray());
                break;
            case ConfigParams:
                if (type == READ)
                {
                    Send(REPORT, command, parameters);
                }
                else if (data.Length == parameters.Length)
                {
                    parameters = data;
                    Keep("parameters.bin", parameters);
                    Send(ACK, command);
                }
                else
                {
                    Send(NACK, command);
                }
                break;
            case ConfigTabEvtAct:
                if (type == READ)
                {
                    Send(REPORT, command, table);
                }
                else if (data.Length >= 15 && data.Length == 15 + 2 * data.Take(15).Sum(b => b))
                {
                    table = data;
                    Keep("table.bin", table);
                    Send(ACK, command);
                }
                else
                {
                    Send(NACK, command);
                }
                break;
            case Saidas:
                if (data.Length == 2 && (data[0] == 1 || data[0] == 2))
                {
                    outputs[data[0]] = data[1];
                    Send(ACK, command);
                    Send(REPORT, command, data[0], outputs[data[0]]);
                }
                else
                {
                    Send(NACK, command);
                }
                break;
            case Posic:
                if (parameters[GpsMode] == 0)
                {
                    Send(NACK, command);
                }
                else
                {
                    Send(REPORT, command, U32((uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds())
                        .Concat(U32((uint)(int)Math.Round(latitude * 1e6)))
                        .Concat(U32((uint)(int)Math.Round(longitude * 1e6))).ToArray());
                }
                break;
            case Entradas:
                for (byte n = 1; n <= 3; n++)
                {
                    Send(REPORT, command, n, inputs[n - 1]);
                }
                break;
            case Ignicao:
                Send(REPORT, command, ignition);
                break;
            case CercaVirtual:
                Send(REPORT, command, (byte)(DistanceToFence() <= (parameters[FenceRadius] << 8 | parameters[FenceRadius + 1]) ? 1 : 0));
                break;
            case NivelSinal:
                Send(REPORT, command, signal);
                break;
            case DadosTxRx:
                emptyMailboxChecks++;
                Send(REPORT, command, U32(bytesSent).Concat(U32(bytesReceived)).Concat(U32(emptyMailboxChecks)).ToArray());
                break;
            case TensaoAlim:
                Send(REPORT, command, (byte)(voltage >> 8), (byte)voltage);
                break;
            case ConfRastreador:
                Send(REPORT, command, parameters[TrackerType], parameters[TrackerType + 1]);
                break;
            case Horimetro:
                if (type == READ)
                {
                    Send(REPORT, command, new[] { data[0] }.Concat(U32(Counter(data[0] == 0 ? 0 : 1))).ToArray());
                }
                else
                {
                    SetCounter(data[0] == 0 ? 0 : 1, 0);
                    Send(ACK, command);
                }
                break;
            case SetarHorimetro:
                SetCounter(data[0] == 0 ? 0 : 1, (uint)I32At(data, 1));
                Send(ACK, command);
                break;
            case EnviarMsgSat:
                messageId++;
                byte[] id = { (byte)(messageId >> 8), (byte)messageId };
                Send(REPORT, command, id);
                Send(REPORT, MsgStatus, id[0], id[1], 1);
                bytesSent += (uint)data.Length;
                Send(REPORT, MsgStatus, id[0], id[1], 2);
                // The satellite network's loopback: the message comes back as a received one.
                bytesReceived += (uint)data.Length;
                Send(REPORT, ReceberMsgSat, new[] { (byte)(data.Length >> 8), (byte)data.Length }.Concat(data).ToArray());
                uint limit = (uint)I32At(parameters, DataLimit);
                if (limit != 0 && bytesSent > limit)
                {
                    Send(REPORT, LimiteDados);
                }
                break;
            case InitUpdate:
                imageSize = I32At(data, 0);
                image = new List<byte>();
                Send(ACK, command);
                break;
            case ContinueUpdate:
                image?.AddRange(data);
                Send(image == null ? NACK : ACK, command);
                break;
            case CmdFirmware:
                if (image == null)
                {
                    Send(ACK, command);
                }
                else if (image.Count == imageSize)
                {
                    Keep("firmware.bin", image.ToArray());
                    image = null;
                    Send(ACK, command);
                    Thread.Sleep(500);
                    Send(REPORT, EvtFirmware, 3);
                }
                else
                {
                    image = null;
                    Send(NACK, command);
                }
                break;
            default:
                Console.Error.WriteLine("unit: command 0x" + command.ToString("X4") + " not answered");
                break;
        }
    }
}
