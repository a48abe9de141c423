namespace DriverKey;

using global::System.Runtime.InteropServices;
using global::Microsoft.VisualBasic.CompilerServices;

[StandardModule]
internal sealed class Module32
{
    /// <summary>
    /// The unmanaged export receives 64-bit integers for the handle and switch; the string is
    /// passed as a writable ANSI buffer copied back after the call.
    /// </summary>
    [DllImport("InstDll_32.dll", EntryPoint = "InstRockey", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern long InstRockey(long hWnd, long lValue, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszValue);
}
