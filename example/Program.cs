/*
 * Example host: the six auto input panels on tabs and the alignment picker. 検証 runs the
 * selected panel's VerifyInputData and shows the settings a host would print from, or the error.
 */
using DalraNor.SakuraBar.AutoInput;
using DalraNor.SakuraBar.SelectAlign;
using System;
using System.Drawing;
using System.Windows.Forms;

internal static class Program
{
    /// <summary>
    /// WinForms needs a single-threaded apartment on the UI thread, and [STAThread] on Main
    /// provides it.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        var tabs = new TabControl { Location = new Point(8, 8), Size = new Size(600, 100) };
        // Each panel goes on its own tab as that page's only control, which the click handler
        // relies on when it takes Controls[0].
        var panels = new (string, UserControl)[]
        {
            ("JAN-13", new RAutoInputJan13()), ("UPC-A", new RAutoInputUpcA()), ("ITF-14", new RAutoInputITF14()),
            ("SSCC", new RAutoInputSSCC()), ("ITF", new RAutoInputITF()), ("NW7", new RAutoInputNW7()),
        };
        foreach (var (name, panel) in panels)
        {
            var page = new TabPage(name);
            page.Controls.Add(panel);
            tabs.TabPages.Add(page);
        }

        var align = new RSelectAlignButtons { Location = new Point(8, 116) };
        var verify = new Button { Text = "検証", Location = new Point(180, 124) };
        var result = new Label { Location = new Point(180, 156), Size = new Size(420, 120) };
        verify.Click += (sender, e) =>
        {
            // The selected tab's first control is the panel added in the loop above. Each of the
            // six panel types converts to IAutoInputBarcode, so the cast holds.
            var barcode = (IAutoInputBarcode)tabs.SelectedTab.Controls[0];
            try
            {
                // The settings are read only after VerifyInputData returns, so an invalid panel
                // shows its error message instead of unchecked values.
                barcode.VerifyInputData();
                result.Text = $"ヘッダ文字列：{barcode.HeadStr}\n開始番号：{barcode.StartNum}　増加値：{barcode.IncNum}\n"
                    + $"追加数：{barcode.AddNum}　コピー数：{barcode.CopyNum}　連番桁数：{barcode.Format}\n文字配置：{align.GetActiveAlign()}";
            }
            catch (Exception ex)
            {
                result.Text = ex.Message;
            }
        };

        var form = new Form { Text = "SakuraBar サンプル", ClientSize = new Size(616, 284) };
        form.Controls.AddRange(new Control[] { tabs, align, verify, result });
        // Run blocks until the form is closed.
        Application.Run(form);
    }
}
