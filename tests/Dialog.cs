using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VFormCS;
using Xunit;

// The dialogs share one WinForms message loop per thread: run the tests one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One dialog opened as the start opens it, from Name=Value pairs, but shown modelessly so that a
/// test can act on it.
/// </summary>
internal sealed unsafe class Dialog : IDisposable
{
    internal readonly Form Form;
    internal readonly void* Logic;
    private readonly Func<IEnumerable<string>> report;

    internal Dialog(string name, params string[] pairs)
    {
        report = Simulator.Open(name, pairs, out Form, out Logic);
    }

    /// <summary>
    /// The value that the start prints for name, read from the native data now.
    /// </summary>
    internal string this[string name] => report().Single(line => line.StartsWith(name + "=")).Substring(name.Length + 1);

    internal bool ClickOk()
    {
        Click(((frmBaseDlg2Btn)Form).btnOK);
        return Form.DialogResult == DialogResult.OK;
    }

    /// <summary>
    /// Clicks as the user would, without the control having to be on screen.
    /// </summary>
    internal static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    public void Dispose()
    {
        Form.Dispose();
    }
}
