namespace DriverKey.My;

using global::System;
using global::System.Diagnostics;
using global::System.Runtime.CompilerServices;
using global::Microsoft.VisualBasic;
using global::Microsoft.VisualBasic.CompilerServices;

[StandardModule]
[Microsoft.VisualBasic.HideModuleName]
[DebuggerNonUserCode]
internal sealed class MySettingsProperty
{
    [System.ComponentModel.Design.HelpKeyword("My.Settings")]
    internal static MySettings Settings
    {
        get
        {
            return MySettings.Default;
        }
    }
}
