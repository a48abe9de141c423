namespace DriverKey.My;

using global::System;
using global::System.CodeDom.Compiler;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Configuration;
using global::System.Diagnostics;
using global::System.Runtime.CompilerServices;
using global::System.Threading;
using global::Microsoft.VisualBasic;
using global::Microsoft.VisualBasic.CompilerServices;


[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Advanced)]
internal sealed class MySettings : ApplicationSettingsBase
{
    private static bool addedHandler;

    private static object addedHandlerLockObject = new object();

    public MySettings()
    {
    }

    public static MySettings Default
    {
        get
        {
            if (!addedHandler)
            {
                lock (addedHandlerLockObject)
                {
                    if (!addedHandler)
                    {
                        MyProject.Application.Shutdown += AutoSaveSettings;
                        addedHandler = true;
                    }
                }
            }
            return defaultInstance;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerNonUserCode]
    private static void AutoSaveSettings(object sender, EventArgs e)
    {
        if (MyProject.Application.SaveMySettingsOnExit)
        {
            MySettingsProperty.Settings.Save();
        }
    }

    private static MySettings defaultInstance = SettingsBase.Synchronized(new MySettings()) as MySettings;
}
