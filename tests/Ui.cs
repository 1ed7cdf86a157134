/*
 * Runs each test on its own STA thread with a shown frmMain and rethrows any failure on the
 * calling thread. It also helps find controls by name, click buttons and menu items, call private
 * methods by reflection and wait while pumping messages. Modal dialogs are handled by a Windows
 * Forms timer started before the opening call. Its ticks run inside the dialog's own message loop,
 * pass each newly visible form to the next handler and close it. Tests run one at a time because
 * they share Application.OpenForms and the current directory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using MDL_Subway;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// 테스트가 사람처럼 frmMain을 다루도록 돕는다: 한 STA 스레드에서 창을 띄우고, 이름으로 컨트롤을 찾고,
// 모달 창(frmPassword, frmSetting, 메시지 박스)은 Windows Forms 타이머로 다룬 뒤 닫는다.
static class Ui
{
    public static void Run(Action<frmMain> body)
    {
        Exception error = null;
        Thread thread = new Thread(() =>
        {
            frmMain main = new frmMain();
            try
            {
                main.Show();
                body(main);
            }
            catch (Exception e) { error = e; }
            finally
            {
                // The port is closed before Dispose even when the body throws, so a failed test
                // does not leave its port open.
                main.serialPort1.Close();
                main.Dispose();
            }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        // Capture keeps the original stack trace when the failure is rethrown on the xUnit thread.
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
    }

    public static T Find<T>(Control root, string name) where T : Control
    {
        // Searches all nested controls. Single fails when the name matches no control or more than
        // one.
        return (T)root.Controls.Find(name, true).Single();
    }

    public static void Click(Control root, string name)
    {
        Find<Button>(root, name).PerformClick();
    }

    public static void Menu(frmMain main, string name)
    {
        ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems[name].PerformClick();     // Setting ▸ name
    }

    // frmPassword에 엔지니어 비밀번호를 넣고 OK를 누른다.
    public static void Password(Form pw)
    {
        Find<TextBox>(pw, "txtPassword").Text = "teldenia";
        Click(pw, "btnOK");
    }

    public static object Call(frmMain main, string method, params object[] args)
    {
        // The overload is chosen by the exact runtime types of args, so null cannot be passed.
        return typeof(frmMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic,
            null, args.Select(a => a.GetType()).ToArray(), null).Invoke(main, args);
    }

    // 새로 뜬 보이는 창들을 차례로 handlers에 넘기고 닫는다. 다룬 창의 수를 돌려준다.
    public static int Modal(Action open, params Action<Form>[] handlers)
    {
        List<Form> before = Visible();
        int handled = 0;
        Exception error = null;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Forms that were visible before open are ignored. Only the dialog opened by this
            // call, or one opened from it, is handled.
            Form form = Visible().FirstOrDefault(f => !before.Contains(f));
            if (form == null) return;
            // The timer stops while a handler runs, because the handler can open a nested modal
            // loop in which this tick must not run again.
            timer.Stop();
            try
            {
                if (handled < handlers.Length) handlers[handled](form);
            }
            catch (Exception ex) { error = error ?? ex; }
            // Forms beyond the number of handlers are still counted and closed, so the returned
            // count shows extra or missing dialogs.
            handled++;
            if (form.Visible) form.Close();
            timer.Start();
        };
        timer.Start();
        open();
        timer.Dispose();
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        return handled;
    }

    // 모달 창 하나를 띄우는 open의 메시지를 돌려준다.
    public static string Message(Action open)
    {
        string text = null;
        Assert.Equal(1, Modal(open, box => text = MessageOf(box)));
        return text;
    }

    public static string MessageOf(Form box)
    {
        // Reads the text from a private field of the message box form.
        FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);  // Mono의 MessageBoxForm
        return (string)field.GetValue(box);
    }

    public static List<Form> Visible()
    {
        return Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
    }

    // 메시지를 처리하면서 cond가 참이 되기를 기다린다.
    public static bool WaitFor(Func<bool> cond, int milliseconds = 5000)
    {
        DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
        while (!cond())
        {
            if (DateTime.Now > until) return false;
            // DoEvents lets invokes and timers queued to this thread run while the condition is
            // polled.
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return true;
    }
}
