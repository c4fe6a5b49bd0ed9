using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Answers the modal dialogs that the program opens, in the order they open: a DialogResult for
/// a message box or a form, a path (or null for Cancel) for a file or folder dialog, an
/// Action&lt;Form&gt; for a form of the program's own (run from the dialog's own message loop, so it
/// may open further dialogs). Each dialog is recorded as "caption: text".
/// </summary>
sealed class Dialogs : IDisposable
{
    public readonly List<string> Seen = new List<string>();
    public event Action<string> Answered;
    readonly Queue<object> answers;
    readonly HashSet<Form> handled = new HashSet<Form>();
    readonly List<Form> programDialogs = new List<Form>();
    readonly Dictionary<Form, Stopwatch> opened = new Dictionary<Form, Stopwatch>();
    readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

    public Dialogs(params object[] answers)
    {
        this.answers = new Queue<object>(answers);
        // Dialogs already open belong to whoever opened them.
        handled.UnionWith(Application.OpenForms.Cast<Form>());
        timer.Tick += (s, e) => AnswerOpenDialogs();
        timer.Start();
    }

    /// <summary>Runs the action and returns the dialogs it opened.</summary>
    public static List<string> Answer(Action action, params object[] answers)
    {
        using (var d = new Dialogs(answers))
        {
            action();
            UI.Pump(300);
            return d.Seen;
        }
    }

    void AnswerOpenDialogs()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            if (!form.Modal || !form.Visible || handled.Contains(form))
                continue;
            object owner = UI.Field(form, "owner");
            if (!opened.ContainsKey(form))
                opened[form] = Stopwatch.StartNew();
            // Mono's file dialog fills its view from a thread of its own, which fails if the dialog is already gone.
            if (owner is FileDialog && opened[form].ElapsedMilliseconds < 1000)
                continue;
            handled.Add(form);
            object answer = answers.Count > 0 ? answers.Dequeue() : null;
            if (owner is FileDialog file)
            {
                Record(file.Title);
                if (answer is string path)
                {
                    ((ComboBox)UI.Field(file, "fileNameComboBox")).Text = path;
                    ((Button)UI.Field(file, "openSaveButton")).PerformClick();
                }
                else
                    form.DialogResult = DialogResult.Cancel;
            }
            else if (owner is FolderBrowserDialog folder)
            {
                Record(folder.Description);
                if (answer is string path)
                    UI.SetField(folder, "selectedPath", path);
                form.DialogResult = answer is string ? DialogResult.OK : DialogResult.Cancel;
            }
            else if (form.GetType().Name == "MessageBoxForm")
            {
                Record(form.Text + ": " + UI.Field(form, "msgbox_text"));
                form.DialogResult = answer as DialogResult? ?? DialogResult.OK;
            }
            else
            {
                Record(form.Text);
                programDialogs.Add(form);
                if (answer is Action<Form> act)
                    form.BeginInvoke(act, form);
                else
                    form.DialogResult = answer as DialogResult? ?? DialogResult.Cancel;
            }
        }
    }

    void Record(string dialog)
    {
        Seen.Add(dialog);
        Answered?.Invoke(dialog);
    }

    public void Dispose()
    {
        timer.Stop();
        timer.Dispose();
        // The program leaves its closed dialogs to finalizers, which must not run after X is gone.
        foreach (Form form in programDialogs)
            if (!form.Visible)
                form.Dispose();
    }
}

static class UI
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    static FieldInfo FindField(Type type, string name)
    {
        for (; type != null; type = type.BaseType)
        {
            var field = type.GetField(name, Any);
            if (field != null)
                return field;
        }
        return null;
    }

    public static object Field(object target, string name)
    {
        return FindField(target.GetType(), name)?.GetValue(target);
    }

    public static T Get<T>(object target, string name)
    {
        return (T)Field(target, name);
    }

    public static void SetField(object target, string name, object value)
    {
        FindField(target.GetType(), name).SetValue(target, value);
    }

    public static object Static(Type type, string name)
    {
        return type.GetField(name, Any).GetValue(null);
    }

    public static void SetStatic(Type type, string name, object value)
    {
        type.GetField(name, Any).SetValue(null, value);
    }

    public static object Call(object target, string name, params object[] args)
    {
        for (Type type = target.GetType(); type != null; type = type.BaseType)
        {
            var method = type.GetMethods(Any).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
            if (method != null)
                return method.Invoke(target, args);
        }
        throw new MissingMethodException(target.GetType().Name, name);
    }

    /// <summary>Clicks a control or menu item as a user does.</summary>
    public static void Click(object target)
    {
        if (target is ToolStripItem item)
            item.PerformClick();
        else if (target is Button button)
            button.PerformClick();
        else
            Call(target, "OnClick", EventArgs.Empty);
    }

    /// <summary>Presses a key in a control or tool strip text box (KeyUp).</summary>
    public static void KeyUp(object target, Keys key)
    {
        Call(target, "OnKeyUp", new KeyEventArgs(key));
    }

    /// <summary>Runs the message loop for the given time.</summary>
    public static void Pump(int milliseconds)
    {
        var watch = Stopwatch.StartNew();
        while (watch.ElapsedMilliseconds < milliseconds)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    /// <summary>Runs the message loop until the condition holds, for 30 seconds at most.</summary>
    public static bool PumpUntil(Func<bool> condition)
    {
        var watch = Stopwatch.StartNew();
        while (!condition())
        {
            if (watch.ElapsedMilliseconds > 30000)
                return false;
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return true;
    }

    /// <summary>A fresh folder under the test run's temporary folder.</summary>
    public static string TempFolder()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(path);
        return path;
    }

    /// <summary>The folder the stand-in servers serve (a fresh copy made by stubs/servers.sh).</summary>
    public static string StandIns
    {
        get { return Environment.GetEnvironmentVariable("STANDINS") ?? "/tmp/stand-ins"; }
    }
}
