using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Answers the modal dialogs that open while a test runs (on the test thread's message loop):
/// records each one's text (message boxes and 007's three-answer form), lets the innermost Dialogs act on it, else answers No / Cancel.
/// </summary>
sealed class Dialogs : IDisposable
{
    [ThreadStatic] static Dialogs _outer;
    public readonly List<string> Seen = new List<string>();
    readonly List<Func<Form, bool>> _acts = new List<Func<Form, bool>>();
    readonly HashSet<Form> _done = new HashSet<Form>();
    readonly Timer _timer;
    readonly Dialogs _owner;

    public Dialogs(Func<Form, bool> act = null)
    {
        _owner = _outer ?? this;
        _owner._acts.Insert(0, act ?? (f => false));
        if (_outer != null) return;
        _outer = this;
        _timer = new Timer { Interval = 100 };
        _timer.Tick += (s, e) =>
        {
            foreach (var f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || _done.Contains(f)) continue;
                _done.Add(f);
                var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string
                    ?? (f is MemoLibrary_OBLELOR.Util.frmAnsMessage ? Field<Label>(f, "lblMessage").Text : null);
                // acted on later from the loop, so that a dialog it opens is answered too;
                // a form with another modal one over it waits for the next tick
                f.BeginInvoke((Action)(() =>
                {
                    if (Application.OpenForms.Cast<Form>().Last(o => o.Modal && o.Visible) != f) { _done.Remove(f); return; }
                    Seen.Add(f.Text + ":" + text);
                    if (!_acts.Any(a => a(f))) f.DialogResult = text == null ? DialogResult.Cancel : DialogResult.No;
                }));
            }
        };
        _timer.Start();
    }

    public void Dispose()
    {
        _owner._acts.RemoveAt(0);
        if (_owner != this) return;
        _timer.Dispose();
        _outer = null;
    }

    public static T Field<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);

    public static object Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
}
