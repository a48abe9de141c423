/*
 * Runs the driver-install main form under xUnit and checks the message boxes its buttons open.
 * Each test takes the shared Form1 from MyProject.Forms, shows it, clicks buttons and compares the
 * texts that Click collects. Clicks change state that later clicks see, so a repeated install or
 * uninstall reports an error code. Tests that install also uninstall in finally, and every test
 * clears MyProject.Forms.Form1 so the next one builds a new form.
 */
namespace DriverKey.Tests;

using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Reflection;
using global::System.Windows.Forms;
using global::DriverKey.My;
using global::Xunit;

// Run under a display (xvfb-run -a): the form is shown and its buttons clicked as the program
// joins them. The stand-in libraries stay loaded, so each test leaves them as it found them.
public class Form1Tests
{
    private const string Restart = "請重新開機後，插上電子鎖!";

    /// <summary>
    /// Exposes the protected OnCreateMainForm, so a test gets the form the application would start
    /// with without calling Run.
    /// </summary>
    private sealed class StartingApplication : MyApplication
    {
        internal Form CreateMainForm()
        {
            this.OnCreateMainForm();
            return this.MainForm;
        }
    }

    private static Form1 Shown()
    {
        Form1 form = MyProject.Forms.Form1;
        form.Show();
        // Handles pending messages so the form has finished showing before any button is clicked.
        Application.DoEvents();
        return form;
    }

    // Clicks the button and returns the text of every message box it opens, closing each one.
    private static List<string> Click(Button button)
    {
        var texts = new List<string>();
        using (var timer = new Timer { Interval = 50 })
        {
            // PerformClick blocks while a modal box is open, but the box's own message loop still
            // raises Tick on the UI thread, so each box is read and closed here.
            timer.Tick += (sender, e) =>
            {
                // ToList takes a copy first because Close changes OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Reads the private msgbox_text field; if the box type has no such field,
                    // GetField returns null and this line throws.
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            button.PerformClick();
        }
        return texts;
    }

    [Fact]
    public void StartOpensMainFormWithBothGroups()
    {
        Form form = new StartingApplication().CreateMainForm();
        try
        {
            form.Show();
            Application.DoEvents();
            var main = Assert.IsType<Form1>(form);
            Assert.Equal("電子鎖驅動安裝工具(64位元)", main.Text);
            Assert.Equal(new[] { "安裝", "解除安裝" }, main.GBox_64.Controls.Cast<Control>().Select(c => c.Text));
            Assert.Equal(new[] { "安裝", "解除安裝" }, main.GBox_32.Controls.Cast<Control>().Select(c => c.Text));
        }
        finally
        {
            // Clears the shared instance so the next access creates a fresh form.
            MyProject.Forms.Form1 = null;
        }
    }

    [Fact]
    public void Install64ReportsSuccessThenCode2AndAsksForRestart()
    {
        Form1 form = Shown();
        try
        {
            // The 64-bit install shows the restart prompt after both success and error code 2,
            // while the 32-bit test at 149 expects no prompt.
            Assert.Equal(new[] { "安裝成功", Restart }, Click(form.Btn_Install_64));
            Assert.Equal(new[] { "Error Code(錯誤碼): 2，資訊複製檔時發生錯誤，請先解除安裝", Restart }, Click(form.Btn_Install_64));
        }
        finally
        {
            // Runs even when an assertion fails, so the next test starts with nothing installed.
            Click(form.Btn_UnInstall_64);
            MyProject.Forms.Form1 = null;
        }
    }

    [Fact]
    public void UnInstall64ReportsSuccessThenCode3()
    {
        Form1 form = Shown();
        try
        {
            // Installs first so that the first uninstall succeeds and the second reports code 3.
            Click(form.Btn_Install_64);
            Assert.Equal(new[] { "解除成功" }, Click(form.Btn_UnInstall_64));
            Assert.Equal(new[] { "Error Code(錯誤碼): 3" }, Click(form.Btn_UnInstall_64));
        }
        finally
        {
            MyProject.Forms.Form1 = null;
        }
    }

    [Fact]
    public void Install32ReportsSuccessThenCode2WithoutRestart()
    {
        Form1 form = Shown();
        try
        {
            Assert.Equal(new[] { "安裝成功" }, Click(form.Btn_Install_32));
            Assert.Equal(new[] { "Error Code: 2" }, Click(form.Btn_Install_32));
        }
        finally
        {
            Click(form.Btn_UnInstall_32);
            MyProject.Forms.Form1 = null;
        }
    }

    [Fact]
    public void UnInstall32ReportsSuccessThenCode3()
    {
        Form1 form = Shown();
        try
        {
            Click(form.Btn_Install_32);
            Assert.Equal(new[] { "解除成功" }, Click(form.Btn_UnInstall_32));
            Assert.Equal(new[] { "Error Code: 3" }, Click(form.Btn_UnInstall_32));
        }
        finally
        {
            MyProject.Forms.Form1 = null;
        }
    }
}
