/*
 * A button whose face is a gradient from StartColor to white, with its text centred. While
 * disabled it paints with StartDisabledColor and DisabledForeColor instead.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CustomComponent;

/// <summary>
/// グラデーションボタン
/// </summary>
public class RGradientButton : Button
{
    private Color startColor = SystemColors.Control;

    /// <summary>
    /// グラデーションの開始色
    /// </summary>
    public Color StartColor
    {
        get => startColor;
        set
        {
            startColor = value;
            Invalidate();
        }
    }

    /// <summary>
    /// 無効時の開始色
    /// </summary>
    public Color StartDisabledColor { get; set; } = Color.FromArgb(224, 224, 224);

    /// <summary>
    /// 無効時の文字色
    /// </summary>
    public Color DisabledForeColor { get; set; } = Color.Gray;

    /// <summary>
    /// グラデーションの方向
    /// </summary>
    public LinearGradientMode GradientMode { get; set; } = LinearGradientMode.Vertical;

    /// <summary>
    /// ボタンの描画
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
        var rect = ClientRectangle;
        using (var brush = new LinearGradientBrush(rect, Enabled ? StartColor : StartDisabledColor, Color.White, GradientMode))
            e.Graphics.FillRectangle(brush, rect);
        ControlPaint.DrawBorder(e.Graphics, rect, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        TextRenderer.DrawText(e.Graphics, Text, Font, rect, Enabled ? ForeColor : DisabledForeColor,
            TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
    }
}
