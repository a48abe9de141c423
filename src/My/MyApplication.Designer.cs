namespace DriverKey.My;

using global::System;
using global::System.CodeDom.Compiler;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Windows.Forms;
using global::Microsoft.VisualBasic.ApplicationServices;

[GeneratedCode("MyTemplate", "11.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Never)]
internal class MyApplication : WindowsFormsApplicationBase
{
    [STAThread]
    [DebuggerHidden]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static void Main(string[] Args)
    {
        Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
        MyProject.Application.Run(Args);
    }

    [DebuggerStepThrough]
    public MyApplication() : base(AuthenticationMode.Windows)
    {
        this.IsSingleInstance = false;
        this.EnableVisualStyles = true;
        this.SaveMySettingsOnExit = true;
        this.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
    }

    [DebuggerStepThrough]
    protected override void OnCreateMainForm()
    {
        this.MainForm = MyProject.Forms.Form1;
    }
}
