/*
 * Declares two exports of the 64-bit native library: InstRockey, which installs or removes
 * according to the switch string, and IsNeedRestart, which the form queries after installing.
 */
namespace DriverKey;

using global::System.Runtime.InteropServices;
using global::Microsoft.VisualBasic.CompilerServices;

[StandardModule]
internal sealed class Module64
{
    [DllImport("InstDll_64.dll", EntryPoint = "InstRockey", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern long InstRockey(long hWnd, long lValue, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszValue);

    [DllImport("InstDll_64.dll", EntryPoint = "IsNeedRestart", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool IsNeedRestart();
}
