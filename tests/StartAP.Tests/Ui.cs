using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// Drives the forms as a user would: calls their handlers, and answers the modal dialogs that the handlers
// open (message boxes, file dialogs, the program's own dialogs) from a WinForms timer, in order.
static class Ui
{
    public static string Data(string name)
    {
        return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
    }

    public static T Get<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    public static void Set(object owner, string name, object value)
    {
        owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(owner, value);
    }

    public static object Call(object owner, string name, params object[] args)
    {
        try
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }
        catch (TargetInvocationException ex)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            throw;
        }
    }

    // Clicks a handler (name, with sender and EventArgs) and answers each dialog that opens: a message box
    // is read and closed; a file dialog gets the next string answer (null cancels it); any other dialog is
    // handed to the next Action<Form> answer. Returns the texts of the message boxes, in order.
    public static List<string> Click(object form, string handler, params object[] answers)
    {
        return Run(() => Call(form, handler, form, EventArgs.Empty), answers);
    }

    // the same for any action that opens dialogs, such as showing a form whose Load asks for the login
    public static List<string> Run(Action action, params object[] answers)
    {
        List<string> messages = new List<string>();
        Queue<object> queue = new Queue<object>(answers);
        HashSet<Form> seen = new HashSet<Form>();
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
            {
                seen.Add(dialog);
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    messages.Add(Get<string>(dialog, "msgbox_text"));
                    dialog.DialogResult = DialogResult.OK;
                }
                else if (All<ComboBox>(dialog).Any(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown))
                {
                    string file = (string)queue.Dequeue();
                    if (file == null)
                    {
                        dialog.DialogResult = DialogResult.Cancel;
                        continue;
                    }
                    All<ComboBox>(dialog).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    dialog.BeginInvoke((Action)((Button)dialog.AcceptButton).PerformClick);
                }
                else
                {
                    Action<Form> answer = (Action<Form>)queue.Dequeue();
                    dialog.BeginInvoke((Action)(() => answer(dialog)));
                }
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Stop();
            timer.Dispose();
        }
        return messages;
    }

    public static IEnumerable<T> All<T>(Control parent) where T : Control
    {
        foreach (Control child in parent.Controls)
        {
            if (child is T)
            {
                yield return (T)child;
            }
            foreach (T inner in All<T>(child))
            {
                yield return inner;
            }
        }
    }
}
