// Stand-ins for three behaviours of .NET Framework that Mono lacks (host stand-ins, not part of
// the program), patched into Mono's classes at run time with the Lib.Harmony package:
// - ListView.Items: .NET Framework enumerates a copy, so the program's
//   "foreach (item in Items) Items.Remove(item)" loops (Nova configuração, Limpar in the events
//   and actions dialog) empty the list; Mono enumerates the live list and skips every other row.
// - SerialPort.Read with a count of 0: .NET Framework returns 0 at once. A DataReceived handler
//   that runs after another one has read the waiting bytes reads the 0 bytes left; Mono blocks
//   in that read and throws TimeoutException from the serial thread when the port closes, which
//   ends the program.
// - NumericUpDown typed text: .NET Framework always parses it when Value is read. Mono's
//   UpdateEditText sets ChangingText and leaves it set when the text stays the same, so the next
//   keystroke counts as the control's own change and a one-character value is lost; the patch
//   clears ChangingText after UpdateEditText.
using System.Collections;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using HarmonyLib;

public static class FrameworkPatches
{
    public static void Apply()
    {
        Harmony harmony = new Harmony("FrameworkPatches");
        harmony.Patch(typeof(ListView.ListViewItemCollection).GetMethod("GetEnumerator"), prefix: Method("EnumerateCopy"));
        harmony.Patch(typeof(SerialPort).GetMethod("Read", new[] { typeof(byte[]), typeof(int), typeof(int) }), prefix: Method("ReadNothing"));
        harmony.Patch(typeof(NumericUpDown).GetMethod("UpdateEditText", BindingFlags.NonPublic | BindingFlags.Instance), postfix: Method("EndTextChange"));
    }

    private static HarmonyMethod Method(string name)
    {
        return new HarmonyMethod(typeof(FrameworkPatches).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static));
    }

    private static bool EnumerateCopy(ListView.ListViewItemCollection __instance, ref IEnumerator __result)
    {
        ListViewItem[] items = new ListViewItem[__instance.Count];
        __instance.CopyTo(items, 0);
        __result = items.GetEnumerator();
        return false;
    }

    private static bool ReadNothing(SerialPort __instance, int count, ref int __result)
    {
        __result = 0;
        return count != 0 || !__instance.IsOpen;
    }

    private static void EndTextChange(NumericUpDown __instance)
    {
        typeof(UpDownBase).GetProperty("ChangingText", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(__instance, false);
    }
}
