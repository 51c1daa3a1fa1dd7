// Stand-in for SerialPort.DataReceived under Mono (host stand-in, not part of the program).
// Mono never raises DataReceived: received bytes wait in BytesToRead and no event comes. This
// raises it the way .NET Framework does, on a thread-pool thread whenever unread bytes wait, and
// again for newer bytes once the bytes it saw have been read, so a handler blocked in
// Control.Invoke does not hold back the next frame. It reaches Mono's internal
// SerialPort.OnDataReceived and SerialDataReceivedEventArgs(SerialData) through reflection.
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

public static class SerialEvents
{
    private static readonly MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
        BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);

    private static readonly object[] chars = { typeof(SerialDataReceivedEventArgs).GetConstructor(
        BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialData) }, null).Invoke(new object[] { SerialData.Chars }) };

    /// <summary>
    /// Starts watching FormICON.serial on a background thread once the main window is open.
    /// </summary>
    public static void Start()
    {
        new Thread(Watch) { IsBackground = true, Name = "DataReceived stand-in" }.Start();
    }

    private static void Watch()
    {
        // FormICON's static fields create forms, which belongs to the UI thread: they are not
        // touched before Program.Main has opened the main window.
        while (Application.OpenForms.Count == 0)
        {
            Thread.Sleep(50);
        }
        SerialPort port = ICON_ST_I_Setup_Tool.FormICON.serial;
        int seen = 0;
        int raisedAt = 0;
        while (true)
        {
            Thread.Sleep(1);
            int waiting = 0;
            try
            {
                waiting = port.IsOpen ? port.BytesToRead : 0;
            }
            catch (InvalidOperationException)
            {
            }
            catch (IOException)
            {
            }
            // Fewer bytes than at the last event: what it saw has been read.
            if (waiting < seen)
            {
                seen = 0;
            }
            // Bytes left unread for 100 ms (a handler that read before they came) raise it again.
            if (waiting > 0 && (seen == 0 || Environment.TickCount - raisedAt > 100))
            {
                seen = waiting;
                raisedAt = Environment.TickCount;
                ThreadPool.QueueUserWorkItem(state => onDataReceived.Invoke(port, chars));
            }
        }
    }
}
