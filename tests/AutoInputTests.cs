/*
 * Drives each auto input panel inside a hosted form, typing into its named boxes and checking the
 * padded numbers, the computed end and total, and the exact messages VerifyInputData throws. Each
 * Fact covers one panel's prefix, length or overflow rules. The Theory sets the same values on all
 * six panels through IAutoInputBarcode and checks that they agree on the end number and total.
 */
using DalraNor.SakuraBar.AutoInput;
using System;
using Xunit;

namespace DalraNor.SakuraBar.Tests;

public class AutoInputTests : FormTest
{
    private const string BadChar = "使用できない文字が含まれています。";

    /// <summary>
    /// Assert.Throws matches the exact type, so these checks also require the panels to throw plain
    /// Exception and not a subclass.
    /// </summary>
    private static void Throws(string message, Action verify) => Assert.Equal(message, Assert.Throws<Exception>(verify).Message);

    [Fact]
    public void Jan13_RunOfLabels()
    {
        var panel = Host(new RAutoInputJan13());
        Type(panel, "txtData", "4912345");
        Type(panel, "txtStartNum", "42");
        Type(panel, "txtIncNum", "2");
        Assert.Equal("00042", Box(panel, "txtStartNum").Text);
        Type(panel, "txtAddNum", "5");
        Type(panel, "txtCopyNum", "3");
        Leave();
        // The end is 42 + 2 × (5 − 1) = 50, shown in five digits, and the total is 5 additions × 3
        // copies = 15.
        Assert.Equal("00050", Box(panel, "txtEndNum").Text);
        Assert.Equal("15", Box(panel, "txtSumNum").Text);
        panel.VerifyInputData();

        panel.HeadStr = "49A2345";
        Throws(BadChar, panel.VerifyInputData);
        Type(panel, "txtData", "491234");
        Throws("開始番号の桁数が不正です。", panel.VerifyInputData);
        Type(panel, "txtData", "4912345");
        Type(panel, "txtStartNum", "99999");
        // Start 99999 with one more label gives 100000, one digit too many for the end number.
        Type(panel, "txtAddNum", "2");
        Throws("終了番号の桁数が不正です。", panel.VerifyInputData);
    }

    [Fact]
    public void UpcA_KeepsLeadingZeroOfPrefix()
    {
        var panel = Host(new RAutoInputUpcA());
        Type(panel, "txtData", "012345");
        Type(panel, "txtStartNum", "7");
        Leave();
        Assert.Equal("012345", panel.HeadStr);
        Assert.Equal("00007", Box(panel, "txtStartNum").Text);
        panel.VerifyInputData();

        panel.HeadStr = "01234X";
        Throws(BadChar, panel.VerifyInputData);
        Type(panel, "txtData", "01234");
        Throws("開始番号の桁数が不正です。", panel.VerifyInputData);
    }

    [Fact]
    public void Itf14_PrefixAndStartMakeThirteenDigits()
    {
        var panel = Host(new RAutoInputITF14());
        Type(panel, "txtData1", "49123456");
        Type(panel, "txtStartNum", "1");
        Leave();
        panel.VerifyInputData();

        panel.HeadStr = "4912345X";
        Throws(BadChar, panel.VerifyInputData);
        Type(panel, "txtData1", "4912345");
        Throws("開始番号の桁数が不正です。", panel.VerifyInputData);
    }

    [Fact]
    public void Sscc_TenDigitCodeAndSevenDigitStart()
    {
        var panel = Host(new RAutoInputSSCC());
        Type(panel, "txtData", "0123456789");
        Type(panel, "txtStartNum", "42");
        Leave();
        Assert.Equal("0000042", Box(panel, "txtStartNum").Text);
        panel.VerifyInputData();

        panel.HeadStr = "012345678X";
        // Unlike the other panels' checks, SSCC's message carries the offending character in
        // full-width parentheses, as GetErrorMessge's two-argument form appends it.
        Throws(BadChar + "（X）", panel.VerifyInputData);
        Type(panel, "txtData", "012345678");
        Throws("拡張子/事業者CDは10桁で入力してください。", panel.VerifyInputData);
    }

    [Fact]
    public void Itf_RefusesEndNumberOverflow()
    {
        var panel = Host(new RAutoInputITF());
        Type(panel, "txtStartNum", "10");
        Type(panel, "txtFormat", "4");
        Assert.Equal("0010", Box(panel, "txtStartNum").Text);
        Type(panel, "txtIncNum", "5");
        Type(panel, "txtAddNum", "4");
        Type(panel, "txtCopyNum", "3");
        Leave();
        // 10 + 5 × (4 − 1) = 25, padded to the 4-digit count; 4 additions × 3 copies = 12 labels.
        Assert.Equal("0025", Box(panel, "txtEndNum").Text);
        Assert.Equal("12", Box(panel, "txtSumNum").Text);
        panel.VerifyInputData();

        // 999999 + 1 = 1000000, which needs seven digits.
        Type(panel, "txtStartNum", "999999");
        Type(panel, "txtIncNum", "1");
        Type(panel, "txtAddNum", "2");
        Throws("終了番号の桁数がオーバーしているため指定されたデータを作成できません。", panel.VerifyInputData);
    }

    [Fact]
    public void Nw7_ChecksPrefixAndOverflow()
    {
        var panel = Host(new RAutoInputNW7());
        // '-' is one of NW7's allowed data characters, so this prefix passes; the 'X' below is
        // not.
        Type(panel, "txtHeadStr", "12-34");
        Type(panel, "txtStartNum", "1");
        Leave();
        panel.VerifyInputData();

        Type(panel, "txtHeadStr", "12X");
        Throws("先頭に付ける文字が不正です", panel.VerifyInputData);

        // The increment times the additions is past int's range.
        Type(panel, "txtHeadStr", "");
        // 999993 × 4295 = 4,294,969,935, plus 997360 is 4,295,967,295. Wrapped to int this would
        // be 999999, the same as the clamped end box, so only the long arithmetic catches it.
        Type(panel, "txtStartNum", "997360");
        Type(panel, "txtIncNum", "999993");
        Type(panel, "txtAddNum", "4296");
        Throws("終了番号の桁数がオーバーしているため指定されたデータを作成できません。", panel.VerifyInputData);
    }

    public static TheoryData<IAutoInputBarcode> Panels() => new TheoryData<IAutoInputBarcode>
    {
        new RAutoInputJan13(), new RAutoInputUpcA(), new RAutoInputITF14(),
        new RAutoInputSSCC(), new RAutoInputITF(), new RAutoInputNW7(),
    };

    [Theory]
    [MemberData(nameof(Panels))]
    public void HostSettingsGiveEndNumberAndTotal(IAutoInputBarcode barcode)
    {
        var panel = Host((System.Windows.Forms.Control)barcode);
        barcode.Format = 6;
        barcode.StartNum = 100;
        barcode.IncNum = 3;
        barcode.AddNum = 5;
        barcode.CopyNum = 2;
        // Expected values: an end of 100 + 3 × (5 − 1) = 112, zero-padded to the digit count
        // Format reads back, and a total of 5 × 2 = 10.
        barcode.SetCalcNum();
        // SSCC's digit count is fixed at 7.
        Assert.Equal(112.ToString(new string('0', barcode.Format)), Box(panel, "txtEndNum").Text);
        Assert.Equal("10", Box(panel, "txtSumNum").Text);
    }
}
