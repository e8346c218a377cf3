/*
 * A numeric text box. DataValue is the number, kept within MinValue..MaxValue while IsValueVerify
 * is on, and shown in NumberFormat. Typing updates DataValue before TextChanged reaches the
 * panels' handlers, so their SetCalcNum sees the new number at once. Leaving the box rewrites the
 * text from DataValue, except in the prefix boxes (IsValueVerify off), whose text stays as typed.
 */
using System.ComponentModel;

namespace CustomComponent;

/// <summary>
/// 数値入力テキストボックス
/// </summary>
public class RNumTextBox : RTextBox
{
    private double dataValue;
    private string numberFormat = "0";

    /// <summary>
    /// DataValue から表示を書き換えている間は、入力の解析をしない
    /// </summary>
    private bool isShowing;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public RNumTextBox()
    {
        IsNumber = true;
    }

    /// <summary>
    /// 空欄・数値以外のときの値
    /// </summary>
    public double DefaultValue { get; set; }

    /// <summary>
    /// 最小値
    /// </summary>
    public double MinValue { get; set; }

    /// <summary>
    /// 最大値
    /// </summary>
    public double MaxValue { get; set; } = double.MaxValue;

    /// <summary>
    /// 空欄を許可する
    /// </summary>
    public bool IsEmptyPermit { get; set; }

    /// <summary>
    /// 値を範囲内に収め、フォーカス移動時に書式で表示し直す
    /// </summary>
    public bool IsValueVerify { get; set; } = true;

    /// <summary>
    /// 値
    /// </summary>
    public double DataValue
    {
        get => dataValue;
        set
        {
            dataValue = Verify(value);
            ShowValue();
        }
    }

    /// <summary>
    /// 値（文字列）
    /// </summary>
    public string DataValueString
    {
        get => dataValue.ToString();
        set => DataValue = ToValue(value);
    }

    /// <summary>
    /// 表示書式（"00000" なら 42 は 00042）
    /// </summary>
    public string NumberFormat
    {
        get => numberFormat;
        set
        {
            numberFormat = value;
            ShowValue();
        }
    }

    /// <summary>
    /// 入力された文字列を値にする
    /// </summary>
    protected override void OnTextChanged(EventArgs e)
    {
        if (!isShowing)
            dataValue = Verify(ToValue(Text));
        base.OnTextChanged(e);
    }

    /// <summary>
    /// フォーカス移動時に書式で表示し直す
    /// </summary>
    protected override void OnValidating(CancelEventArgs e)
    {
        if (IsValueVerify && !(IsEmptyPermit && Text.Length == 0))
            ShowValue();
        base.OnValidating(e);
    }

    /// <summary>
    /// 範囲外の値は近い方の境界値にする
    /// </summary>
    private double Verify(double value) =>
        IsValueVerify ? Math.Min(Math.Max(value, MinValue), MaxValue) : value;

    /// <summary>
    /// 文字列を値にする（空欄・数値以外は DefaultValue）
    /// </summary>
    private double ToValue(string text) => double.TryParse(text, out var number) ? number : DefaultValue;

    private void ShowValue()
    {
        isShowing = true;
        Text = dataValue.ToString(numberFormat);
        isShowing = false;
    }
}
