/*
 * Checks the alignment picker: it starts at top-left, clicking a button makes that alignment
 * active, and SetAllAlignButtonColor selects one directly.
 */
using CustomComponent;
using DalraNor.SakuraBar.SelectAlign;
using System.Drawing;
using Xunit;

namespace DalraNor.SakuraBar.Tests;

public class SelectAlignTests : FormTest
{
    [Fact]
    public void ClickSelectsAlignmentAndSavedOneIsRestored()
    {
        var picker = Host(new RSelectAlignButtons());
        Assert.Equal(ContentAlignment.TopLeft, picker.GetActiveAlign());

        ((RGradientButton)picker.Controls.Find("btnAlignCenterMiddle", true)[0]).PerformClick();
        Assert.Equal(ContentAlignment.MiddleCenter, picker.GetActiveAlign());
        var topLeft = (RGradientButton)picker.Controls.Find("btnAlignLeftTop", true)[0];
        // The no-longer-active button is painted with its disabled start color.
        Assert.Equal(topLeft.StartDisabledColor, topLeft.StartColor);

        picker.SetAllAlignButtonColor(ContentAlignment.BottomRight);
        Assert.Equal(ContentAlignment.BottomRight, picker.GetActiveAlign());
    }
}
