namespace DriverKey;

using global::System.Runtime.InteropServices;
using global::Microsoft.VisualBasic.CompilerServices;

[StandardModule]
internal sealed class Module32
{
    /// <summary>
    /// The 32-bit export receives 32-bit integers for the handle and switch and returns a 32-bit
    /// code; the string is passed as a writable ANSI buffer copied back after the call.
    /// </summary>
    [DllImport("InstDll_32.dll", EntryPoint = "InstRockey", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern int InstRockey(int hWnd, int lValue, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszValue);
}
