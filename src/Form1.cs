/*
 * Shows a fixed dialog with an install and an uninstall button for each of two native
 * declarations, one taking 32-bit and one taking 64-bit integers. Each click calls that
 * declaration's InstRockey with the window handle, the value 1 and a switch string ("/i" to
 * install, "/r" to remove). It stores the numeric result in retCode and reports success or the
 * code in a message box. Only the 64-bit install path turns known codes into a detail text and
 * then asks the library whether a restart is needed. The button properties attach the click
 * handlers when InitializeComponent assigns each control, which the constructor does before the
 * form can be shown.
 */
namespace DriverKey;

using global::System;
using global::System.Collections;
using global::System.ComponentModel;
using global::System.Configuration;
using global::System.Diagnostics;
using global::System.Drawing;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Windows.Forms;
using global::Microsoft.VisualBasic;
using global::Microsoft.VisualBasic.CompilerServices;

[DesignerGenerated]
public class Form1 : Form
{
    /// <summary>
    /// Used for the form caption and as the title of every message box; the constructor assigns the
    /// same text again.
    /// </summary>
    private string str_Title = "電子鎖驅動安裝工具(64位元)";

    /// <summary>
    /// These are the result codes compared against retCode. Zero means success, and the 64-bit
    /// install handler maps 1, 2 and 3 to detail messages; any other code is shown as a bare
    /// number.
    /// </summary>
    private const int INST_ERROR_SUCCESS = 0;
    private const int INST_ERROR_PARAMETER = 1;
    private const int INST_ERROR_COPYFILE = 2;
    private const int INST_ERROR_NTREGISTRY = 3;
    private const int INST_ERROR_NTSTART = 4;
    private const int INST_ERROR_OPENINF = 5;

    /// <summary>
    /// Shared by all four handlers. A long holds both the widened 32-bit int result and the 64-bit
    /// result.
    /// </summary>
    private long retCode;

    private IContainer components;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [AccessedThroughProperty("GBox_64")]
    private GroupBox _GBox_64;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [AccessedThroughProperty("Btn_Install_64")]
    private Button _Btn_Install_64;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [AccessedThroughProperty("Btn_UnInstall_64")]
    private Button _Btn_UnInstall_64;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [AccessedThroughProperty("GBox_32")]
    private GroupBox _GBox_32;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [AccessedThroughProperty("Btn_Install_32")]
    private Button _Btn_Install_32;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [AccessedThroughProperty("Btn_UnInstall_32")]
    private Button _Btn_UnInstall_32;

    public Form1()
    {
        // Load is subscribed before InitializeComponent, so Form1_Load copies str_Title into the
        // caption when the form first loads, replacing the designer's Text.
        this.Load += this.Form1_Load;
        this.str_Title = "電子鎖驅動安裝工具(64位元)";
        this.InitializeComponent();
    }

    private void Btn_Install_32_Click(object sender, EventArgs e)
    {
        try
        {
            string lpszValue = "/i";
            // The 32-bit handlers pass the window handle as a 32-bit value (ToInt32); the 64-bit
            // ones cast the IntPtr to long. The second argument is always 1 and the switch text
            // selects the action.
            // The result goes into the shared field so the message boxes below read the latest call;
            // each click overwrites it.
            this.retCode = Module32.InstRockey(this.Handle.ToInt32(), 1, ref lpszValue);
            if (this.retCode == INST_ERROR_SUCCESS)
            {
                Interaction.MsgBox("安裝成功", MsgBoxStyle.Information, this.str_Title);
            }
            else
            {
                // Conversion.Str pads non-negative numbers with a leading space, so code 3
                // produces "Error Code: 3".
                Interaction.MsgBox("Error Code:" + Conversion.Str(this.retCode), MsgBoxStyle.Information, this.str_Title);
            }
        }
        catch (Exception failure)
        {
            // SetProjectError records the exception in the VB Err object, the box shows the full
            // exception text including the stack, and ClearProjectError resets Err. A native
            // library that can't be loaded, or that lacks the entry point, throws here instead of
            // returning a code.
            ProjectData.SetProjectError(failure);
            Interaction.MsgBox(failure.ToString(), MsgBoxStyle.Information, this.str_Title);
            ProjectData.ClearProjectError();
        }
    }

    private void Btn_UnInstall_32_Click(object sender, EventArgs e)
    {
        try
        {
            // Uninstall(/r)
            string lpszValue = "/r";
            this.retCode = Module32.InstRockey(this.Handle.ToInt32(), 1, ref lpszValue);
            if (this.retCode == INST_ERROR_SUCCESS)
            {
                Interaction.MsgBox("解除成功", MsgBoxStyle.Information, this.str_Title);
            }
            else
            {
                Interaction.MsgBox("Error Code:" + Conversion.Str(this.retCode), MsgBoxStyle.Information, this.str_Title);
            }
        }
        catch (Exception failure)
        {
            ProjectData.SetProjectError(failure);
            Interaction.MsgBox(failure.ToString(), MsgBoxStyle.Information, this.str_Title);
            ProjectData.ClearProjectError();
        }
    }

    private void Btn_Install_64_Click(object sender, EventArgs e)
    {
        try
        {
            // Install
            string lpszValue = "/i";
            // Casting the IntPtr to long matches the 64-bit declaration's long parameters, and the
            // result arrives as a long with no widening.
            this.retCode = Module64.InstRockey((long)this.Handle, 1L, ref lpszValue);
            if (this.retCode == INST_ERROR_SUCCESS)
            {
                Interaction.MsgBox("安裝成功", MsgBoxStyle.Information, this.str_Title);
            }
            else
            {
                // The variable text stays empty unless the code is 1, 2 or 3. For example, code 2
                // selects the copy-file message, while code 4 or 5 leaves text empty and only the
                // number follows the label.
                string text = "";
                if (this.retCode != INST_ERROR_PARAMETER)
                {
                    if (this.retCode != INST_ERROR_COPYFILE)
                    {
                        if (this.retCode == INST_ERROR_NTREGISTRY)
                            text = "請以管理員權限執行";
                    }
                    else
                    {
                        text = "複製檔時發生錯誤，請先解除安裝";
                    }
                }
                else
                {
                    text = "參數錯誤";
                }
                Interaction.MsgBox("Error Code(錯誤碼):" + Conversion.Str(this.retCode) + "，資訊" + text, MsgBoxStyle.Information, this.str_Title);
            }
            // This check runs after every install call that returns, whether it succeeded or not,
            // and only in the 64-bit install path. A true result shows a second message box after
            // the first.
            if (Module64.IsNeedRestart())
            {
                Interaction.MsgBox("請重新開機後，插上電子鎖!", MsgBoxStyle.Information, this.str_Title);
            }
        }
        catch (Exception failure)
        {
            ProjectData.SetProjectError(failure);
            Interaction.MsgBox(failure.ToString(), MsgBoxStyle.Information, this.str_Title);
            ProjectData.ClearProjectError();
        }
    }

    private void Btn_UnInstall_64_Click(object sender, EventArgs e)
    {
        try
        {
            // Uninstall(/r)
            string lpszValue = "/r";
            // Unlike the 64-bit install, a failure here shows only the number, and no restart
            // query is made.
            this.retCode = Module64.InstRockey((long)this.Handle, 1L, ref lpszValue);
            if (this.retCode == INST_ERROR_SUCCESS)
            {
                Interaction.MsgBox("解除成功", MsgBoxStyle.Information, this.str_Title);
            }
            else
            {
                Interaction.MsgBox("Error Code(錯誤碼):" + Conversion.Str(this.retCode), MsgBoxStyle.Information, this.str_Title);
            }
        }
        catch (Exception failure)
        {
            ProjectData.SetProjectError(failure);
            Interaction.MsgBox(failure.ToString(), MsgBoxStyle.Information, this.str_Title);
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Any exception while setting the caption is recorded and cleared without a message, so the
    /// form still opens.
    /// </summary>
    private void Form1_Load(object sender, EventArgs e)
    {
        try
        {
            this.Text = this.str_Title;
        }
        catch (Exception failure)
        {
            ProjectData.SetProjectError(failure);
            ProjectData.ClearProjectError();
        }
    }

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        try
        {
            // The components container is disposed only on an explicit Dispose call and only when
            // it is non-null. base.Dispose runs in finally, so the form's own resources are
            // released even if that call throws.
            if (disposing && components != null)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Builds both group boxes with their buttons and sets the form's fixed border, size and
    /// centered start position. Assigning each button through its property, rather than its field,
    /// is what connects that button's click handler.
    /// </summary>
    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
        GBox_64 = new GroupBox();
        Btn_Install_64 = new Button();
        Btn_UnInstall_64 = new Button();
        GBox_32 = new GroupBox();
        Btn_Install_32 = new Button();
        Btn_UnInstall_32 = new Button();
        GBox_64.SuspendLayout();
        GBox_32.SuspendLayout();
        SuspendLayout();
        GBox_64.Controls.Add(Btn_Install_64);
        GBox_64.Controls.Add(Btn_UnInstall_64);
        GBox_64.Location = new System.Drawing.Point(10, 8);
        GBox_64.Name = "GBox_64";
        GBox_64.Size = new System.Drawing.Size(420, 85);
        GBox_64.TabIndex = 5;
        GBox_64.TabStop = false;
        Btn_Install_64.Location = new System.Drawing.Point(13, 20);
        Btn_Install_64.Name = "Btn_Install_64";
        Btn_Install_64.Size = new System.Drawing.Size(180, 50);
        Btn_Install_64.TabIndex = 0;
        Btn_Install_64.Text = "安裝";
        Btn_Install_64.UseVisualStyleBackColor = true;
        Btn_UnInstall_64.Location = new System.Drawing.Point(217, 22);
        Btn_UnInstall_64.Name = "Btn_UnInstall_64";
        Btn_UnInstall_64.Size = new System.Drawing.Size(180, 50);
        Btn_UnInstall_64.TabIndex = 1;
        Btn_UnInstall_64.Text = "解除安裝";
        Btn_UnInstall_64.UseVisualStyleBackColor = true;
        GBox_32.Controls.Add(Btn_Install_32);
        GBox_32.Controls.Add(Btn_UnInstall_32);
        GBox_32.Location = new System.Drawing.Point(13, 150);
        GBox_32.Name = "GBox_32";
        GBox_32.Size = new System.Drawing.Size(459, 100);
        GBox_32.TabIndex = 4;
        GBox_32.TabStop = false;
        GBox_32.Text = "32 位元";
        Btn_Install_32.Location = new System.Drawing.Point(20, 24);
        Btn_Install_32.Name = "Btn_Install_32";
        Btn_Install_32.Size = new System.Drawing.Size(180, 50);
        Btn_Install_32.TabIndex = 2;
        Btn_Install_32.Text = "安裝";
        Btn_Install_32.UseVisualStyleBackColor = true;
        Btn_UnInstall_32.Location = new System.Drawing.Point(237, 24);
        Btn_UnInstall_32.Name = "Btn_UnInstall_32";
        Btn_UnInstall_32.Size = new System.Drawing.Size(180, 50);
        Btn_UnInstall_32.TabIndex = 3;
        Btn_UnInstall_32.Text = "解除安裝";
        Btn_UnInstall_32.UseVisualStyleBackColor = true;
        AutoScaleDimensions = new System.Drawing.SizeF(8f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(438, 109);
        Controls.Add(GBox_64);
        Controls.Add(GBox_32);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Form1";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "電子鎖驅動安裝工具(64位元)";
        GBox_64.ResumeLayout(false);
        GBox_32.ResumeLayout(false);
        ResumeLayout(false);
    }

    internal virtual GroupBox GBox_64
    {
        get
        {
            return this._GBox_64;
        }
        // Synchronized makes concurrent setter calls on this form instance run one at a time.
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._GBox_64 = value;
        }
    }

    internal virtual Button Btn_Install_64
    {
        get
        {
            return this._Btn_Install_64;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // The handler is removed from the previous button and added to the new one, so
            // replacing or clearing a button never leaves a stale subscription. Removal succeeds
            // because delegates to the same method on the same form compare equal.
            EventHandler handler = new EventHandler(this.Btn_Install_64_Click);
            Button btn_Install_ = this._Btn_Install_64;
            if (btn_Install_ != null)
            {
                btn_Install_.Click -= handler;
            }
            this._Btn_Install_64 = value;
            btn_Install_ = this._Btn_Install_64;
            if (btn_Install_ != null)
            {
                btn_Install_.Click += handler;
            }
        }
    }

    internal virtual Button Btn_UnInstall_64
    {
        get
        {
            return this._Btn_UnInstall_64;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = new EventHandler(this.Btn_UnInstall_64_Click);
            Button btn_UnInstall_ = this._Btn_UnInstall_64;
            if (btn_UnInstall_ != null)
            {
                btn_UnInstall_.Click -= handler;
            }
            this._Btn_UnInstall_64 = value;
            btn_UnInstall_ = this._Btn_UnInstall_64;
            if (btn_UnInstall_ != null)
            {
                btn_UnInstall_.Click += handler;
            }
        }
    }

    internal virtual GroupBox GBox_32
    {
        get
        {
            return this._GBox_32;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            this._GBox_32 = value;
        }
    }

    internal virtual Button Btn_Install_32
    {
        get
        {
            return this._Btn_Install_32;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = new EventHandler(this.Btn_Install_32_Click);
            Button btn_Install_ = this._Btn_Install_32;
            if (btn_Install_ != null)
            {
                btn_Install_.Click -= handler;
            }
            this._Btn_Install_32 = value;
            btn_Install_ = this._Btn_Install_32;
            if (btn_Install_ != null)
            {
                btn_Install_.Click += handler;
            }
        }
    }

    internal virtual Button Btn_UnInstall_32
    {
        get
        {
            return this._Btn_UnInstall_32;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = new EventHandler(this.Btn_UnInstall_32_Click);
            Button btn_UnInstall_ = this._Btn_UnInstall_32;
            if (btn_UnInstall_ != null)
            {
                btn_UnInstall_.Click -= handler;
            }
            this._Btn_UnInstall_32 = value;
            btn_UnInstall_ = this._Btn_UnInstall_32;
            if (btn_UnInstall_ != null)
            {
                btn_UnInstall_.Click += handler;
            }
        }
    }
}
