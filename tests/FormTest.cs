/*
 * Test helper: a shown form that hosts one control, as the label-printing program does, and types
 * into its named boxes. WinForms is single-threaded, so the tests run one at a time.
 */
using System;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalraNor.SakuraBar.Tests;

public abstract class FormTest : IDisposable
{
    private readonly Form form = new Form();
    private readonly TextBox hostBox = new TextBox();

    protected T Host<T>(T control) where T : Control
    {
        form.Controls.Add(hostBox);
        form.Controls.Add(control);
        form.Show();
        return control;
    }

    protected static TextBox Box(Control panel, string name) => (TextBox)panel.Controls.Find(name, true)[0];

    /// <summary>Focuses the box and types the text; the focus leaves it on the next Type or Leave.</summary>
    protected static void Type(Control panel, string name, string text)
    {
        var box = Box(panel, name);
        box.Focus();
        box.Text = text;
    }

    protected void Leave() => hostBox.Focus();

    public void Dispose() => form.Dispose();
}
