/*
 * Exercises the custom WinForms controls on a shown form: the numeric text box's range clamping,
 * default fill and formatting, its key filter, and the gradient button's painted colors. Hosting
 * through FormTest means Type and Leave move real focus, which is what makes the box rewrite its
 * text.
 */
using CustomComponent;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Xunit;

namespace DalraNor.SakuraBar.Tests;

public class CustomComponentTests : FormTest
{
    [Fact]
    public void NumTextBoxKeepsRangeAndRewritesOnLeave()
    {
        // With range 1 to 99, default 5 and format "000", text in range reads back as-is (42),
        // empty reads as the default, and values outside are clamped, so 0 shows "001" and 123
        // shows "099".
        var box = Host(new RNumTextBox { Name = "box", MinValue = 1, MaxValue = 99, DefaultValue = 5, NumberFormat = "000" });
        double seen = 0;
        box.TextChanged += (s, e) => seen = box.DataValue;

        Type(box.Parent, "box", "42");
        Assert.Equal(42, seen);
        Type(box.Parent, "box", "");
        Assert.Equal(5, seen);
        // Focus moves to the host box, and only then is the empty text replaced by the formatted
        // default.
        Leave();
        Assert.Equal("005", box.Text);

        box.DataValue = 0;
        Assert.Equal("001", box.Text);
        box.DataValueString = "123";
        Assert.Equal("099", box.Text);
        // A new format reformats the current value at once, dropping the leading zero.
        box.NumberFormat = "##0";
        Assert.Equal("99", box.Text);

        // Once empty is permitted, empty text survives leaving instead of becoming "005".
        box.IsEmptyPermit = true;
        Type(box.Parent, "box", "");
        Leave();
        Assert.Equal("", box.Text);
    }

    /// <summary>
    /// Exposes the protected OnKeyPress so keys can be fed without a form; Handled true means the
    /// key was rejected.
    /// </summary>
    private class KeyBox : RNumTextBox
    {
        public bool Refuses(char key)
        {
            var e = new KeyPressEventArgs(key);
            OnKeyPress(e);
            return e.Handled;
        }
    }

    [Fact]
    public void NumberBoxesTakeDigitsAndEditingKeysOnly()
    {
        var box = new KeyBox();
        Assert.False(box.Refuses('7'));
        Assert.False(box.Refuses('\b'));
        Assert.True(box.Refuses('a'));
        box.IsNumber = false;
        Assert.False(box.Refuses('a'));
    }

    [Fact]
    public void GradientButtonPaintsFromStartColorToWhite()
    {
        // Red fading vertically to white: a low green at the top means red, near 255 at the bottom
        // means white.
        var button = Host(new RGradientButton { Size = new Size(40, 40), StartColor = Color.Red, GradientMode = LinearGradientMode.Vertical });
        using var bitmap = new Bitmap(40, 40);
        button.DrawToBitmap(bitmap, new Rectangle(0, 0, 40, 40));
        Assert.True(bitmap.GetPixel(20, 2).G < 40);
        Assert.True(bitmap.GetPixel(20, 37).G > 200);

        button.Enabled = false;
        button.DrawToBitmap(bitmap, new Rectangle(0, 0, 40, 40));
        // Disabled, the top turns pale rather than red.
        Assert.InRange(bitmap.GetPixel(20, 2).G, 215, 235);
    }
}
