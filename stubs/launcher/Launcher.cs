// Launcher for running the program here with Mono (host stand-in, not part of the program): it
// applies the .NET Framework behaviour stand-ins (FrameworkPatches), starts the DataReceived
// stand-in, then calls the program's own Program.Main, so the program itself stays as it is on
// Windows.
using System;

static class Launcher
{
    [STAThread]
    static void Main()
    {
        FrameworkPatches.Apply();
        SerialEvents.Start();
        typeof(ICON_ST_I_Setup_Tool.FormICON).Assembly.EntryPoint.Invoke(null, null);
    }
}
