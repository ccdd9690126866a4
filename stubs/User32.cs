// Stand-in for the one Windows API function that 001's own code imports (user32.dll SetWindowText,
// used by Views/Common/DebugWindowCaption to name child windows for UI inspection). user32.dll does
// not exist under Mono on Linux; there the windowing layer of System.Windows.Forms names the native
// (X11) window instead, without changing the control's Text, as SetWindowText does on Windows.
using System;
using System.Reflection;
using System.Windows.Forms;

internal static class User32
{
    private static readonly MethodInfo WindowText =
        typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI")?.GetMethod(
            "Text", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null,
            new[] { typeof(IntPtr), typeof(string) }, null);

    /// <summary>Sets the text of the native window; false when the windowing layer has no such call.</summary>
    public static bool SetWindowText(IntPtr hwnd, string str)
    {
        return WindowText != null && (bool)WindowText.Invoke(null, new object[] { hwnd, str });
    }
}
