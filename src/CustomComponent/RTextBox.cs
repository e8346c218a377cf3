/*
 * A text box that can be limited to digits from the keyboard. The ITF and NW7 panels use it for
 * the prefix: digits only for ITF, any text for NW7.
 */
namespace CustomComponent;

/// <summary>
/// 入力文字を制限できるテキストボックス
/// </summary>
public class RTextBox : TextBox
{
    /// <summary>
    /// 数字のみ入力可能
    /// </summary>
    public bool IsNumber { get; set; }

    /// <summary>
    /// キー入力の制限（数字と編集キーのみ）
    /// </summary>
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        // Control characters such as Backspace stay allowed so the box can still be edited.
        if (IsNumber && (e.KeyChar < '0' || e.KeyChar > '9') && !char.IsControl(e.KeyChar))
            e.Handled = true;
        base.OnKeyPress(e);
    }
}
