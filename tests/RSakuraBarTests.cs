/*
 * Table-driven checks of barcode data validation: each row gives the barcode type, the data, the
 * expected error number and the part of the data the out message must name, empty on success. The
 * same row is checked again without the out message, so both overloads must agree. Error texts for
 * known numbers must not carry the number itself, while unknown numbers are named in the text and
 * a detail string is appended after the message.
 */
using DalraNor.SakuraBar.REnum;
using Xunit;

namespace DalraNor.SakuraBar.Tests;

public class RSakuraBarTests
{
    /// <summary>
    /// Error numbers returned by the validator; the two (00) rows instead expect -304 when (00)
    /// comes first and -305 when it follows (01).
    /// </summary>
    private const int BadChar = -1, BadLength = -2, BadStartStop = -3, BadAi = -301;

    /// <summary>
    /// Length limits show in pairs: 13 digits after (01) pass while 12 fail, and 20 characters
    /// after (21) pass while 21 after (10) fail, with only that AI segment named.
    /// </summary>
    [Theory]
    [InlineData(EnumBarcodes.JAN13, "491234500042", 0, "")]
    [InlineData(EnumBarcodes.JAN13, "49123450004A", BadChar, "A")]
    [InlineData(EnumBarcodes.JAN13, "4912345000421", BadLength, "4912345000421")]
    [InlineData(EnumBarcodes.UPC_A, "01234500007", 0, "")]
    [InlineData(EnumBarcodes.ITF14, "4912345600001", 0, "")]
    [InlineData(EnumBarcodes.NW7, "D0123456789-$:/.+B", 0, "")]
    [InlineData(EnumBarcodes.NW7, "a12X4a", BadChar, "X")]
    [InlineData(EnumBarcodes.NW7, "a1234e", BadStartStop, "a1234e")]
    [InlineData(EnumBarcodes.NW7, "a", BadStartStop, "a")]
    [InlineData(EnumBarcodes.MEDICAL128, "(01)4912345678901(17)261231(10)AB12", 0, "")]
    [InlineData(EnumBarcodes.MEDICAL128, "(01)4912345678901(21)ABCDEFGHIJ0123456789", 0, "")]
    [InlineData(EnumBarcodes.MEDICAL128, "(00)01234567890000042", -304, "(00)")]
    [InlineData(EnumBarcodes.MEDICAL128, "(01)4912345678901(00)01234567890000042", -305, "(00)")]
    [InlineData(EnumBarcodes.MEDICAL128, "(00)0123456789000004X", BadChar, "X")]
    [InlineData(EnumBarcodes.MEDICAL128, "(01)4912345678901(10)AB-12", BadChar, "-")]
    [InlineData(EnumBarcodes.MEDICAL128, "(01)491234567890", BadLength, "(01)491234567890")]
    [InlineData(EnumBarcodes.MEDICAL128, "(01)4912345678901(10)ABCDEFGHIJ01234567890", BadLength, "(10)ABCDEFGHIJ01234567890")]
    [InlineData(EnumBarcodes.MEDICAL128, "(01)4912345678901(10)", BadLength, "(10)")]
    [InlineData(EnumBarcodes.MEDICAL128, "(1)4912345678901", BadAi, "(1)4912345678901")]
    [InlineData(EnumBarcodes.MEDICAL128, "(01)4912345678901)", BadAi, "(01)4912345678901)")]
    [InlineData(EnumBarcodes.MEDICAL128, "014912345678901", BadAi, "014912345678901")]
    public void VerifiesDataAndNamesThePartAtFault(EnumBarcodes barcode, string data, int errorNo, string part)
    {
        Assert.Equal(errorNo, RSakuraBar.SBarVerifyData(barcode, 1, data, out var message));
        Assert.Equal(part, message);
        Assert.Equal(errorNo, RSakuraBar.SBarVerifyData(barcode, 0, data));
        // Only messages for known numbers are checked here; unknown ones are tested below.
        if (errorNo != 0)
            Assert.DoesNotContain(errorNo.ToString(), RSakuraBar.GetErrorMessge(errorNo));
    }

    [Fact]
    public void MessagesNameUnknownNumbersAndAddTheDetail()
    {
        Assert.Contains("-999", RSakuraBar.GetErrorMessge(-999));
        // The detail is appended inside full-width parentheses right after the message.
        Assert.Equal("データの桁数が不正です。（(01)123）", RSakuraBar.GetErrorMessge(BadLength, "(01)123"));
    }
}
