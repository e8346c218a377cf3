/*
 * Checks that data can be printed as a barcode before the panels print it. The data never
 * carries the check digit, which is worked out at print time, so the check-digit mode does not
 * change what passes. A result of 0 passes; anything else is an error number that GetErrorMessge
 * turns into a Japanese message, and the out message names the character or group at fault.
 */
using DalraNor.SakuraBar.REnum;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DalraNor.SakuraBar;

/// <summary>
/// バーコードデータのベリファイ
/// </summary>
public static class RSakuraBar
{
    private const int ErrInvalidChar = -1;
    private const int ErrLength = -2;
    private const int ErrStartStop = -3;
    private const int ErrAiFormat = -301;
    private const int ErrFirstAi = -304;
    private const int ErrMedicalAi = -305;

    private static readonly Dictionary<int, string> messages = new()
    {
        [ErrInvalidChar] = "使用できない文字が含まれています。",
        [ErrLength] = "データの桁数が不正です。",
        [ErrStartStop] = "スタート/ストップ文字が不正です。",
        [ErrAiFormat] = "アプリケーション識別子の書式が不正です。",
        [ErrFirstAi] = "先頭のアプリケーション識別子が(01)ではありません。",
        [ErrMedicalAi] = "医療用で使用しないアプリケーション識別子です。",
    };

    /// <summary>
    /// 医療用で使用するアプリケーション識別子
    /// </summary>
    private static readonly string[] medicalAis = { "01", "17", "10", "21" };

    /// <summary>
    /// バーコードデータのベリファイ（0:正常 負:エラー番号）
    /// </summary>
    public static int SBarVerifyData(EnumBarcodes barcode, int checkDigit, string data) =>
        SBarVerifyData(barcode, checkDigit, data, out _);

    /// <summary>
    /// バーコードデータのベリファイ（0:正常 負:エラー番号、message:エラー箇所）
    /// </summary>
    public static int SBarVerifyData(EnumBarcodes barcode, int checkDigit, string data, out string message)
    {
        switch (barcode)
        {
            case EnumBarcodes.JAN13: return VerifyDigits(data, 12, out message);
            case EnumBarcodes.UPC_A: return VerifyDigits(data, 11, out message);
            case EnumBarcodes.ITF14: return VerifyDigits(data, 13, out message);
            case EnumBarcodes.NW7: return VerifyNW7(data, out message);
            case EnumBarcodes.MEDICAL128: return VerifyMedical128(data, out message);
            default: throw new ArgumentOutOfRangeException(nameof(barcode));
        }
    }

    /// <summary>
    /// エラーメッセージの取得
    /// </summary>
    public static string GetErrorMessge(int errorNo) =>
        messages.TryGetValue(errorNo, out var text) ? text : $"エラーが発生しました。（エラー番号：{errorNo}）";

    /// <summary>
    /// エラーメッセージの取得（エラー箇所付き）
    /// </summary>
    public static string GetErrorMessge(int errorNo, string message) =>
        message.Length == 0 ? GetErrorMessge(errorNo) : $"{GetErrorMessge(errorNo)}（{message}）";

    /// <summary>
    /// 数字だけで決まった桁数のデータ（JAN-13, UPC-A, ITF-14）
    /// </summary>
    private static int VerifyDigits(string data, int length, out string message)
    {
        message = FindInvalid(data, IsDigit);
        if (message.Length > 0)
            return ErrInvalidChar;
        if (data.Length == length)
            return 0;
        message = data;
        return ErrLength;
    }

    /// <summary>
    /// NW-7：前後がスタート/ストップ文字（A～D）、間は 0～9 と -$:/.+
    /// </summary>
    private static int VerifyNW7(string data, out string message)
    {
        message = data;
        if (data.Length < 2 || !IsStartStop(data[0]) || !IsStartStop(data[data.Length - 1]))
            return ErrStartStop;
        message = FindInvalid(data.Substring(1, data.Length - 2), c => IsDigit(c) || "-$:/.+".IndexOf(c) >= 0);
        return message.Length > 0 ? ErrInvalidChar : 0;
    }

    /// <summary>
    /// 医療用 GS1-128：「(AI)値」の並び。(00)(01)(17) は数字 17・13・6 桁、他は英数字 1～20 桁。
    /// 先頭は (01)、以降は医療用の AI のみ。
    /// </summary>
    private static int VerifyMedical128(string data, out string message)
    {
        var groups = data.Split('(');
        message = data;
        if (groups.Length < 2 || groups[0].Length > 0)
            return ErrAiFormat;

        var ais = new List<string>();
        foreach (var group in groups.Skip(1))
        {
            message = "(" + group;
            var match = Regex.Match(group, "^([0-9]{2,4})\\)([^)]*)$");
            if (!match.Success)
                return ErrAiFormat;

            var ai = match.Groups[1].Value;
            var value = match.Groups[2].Value;
            var fixedLength = ai switch { "00" => 17, "01" => 13, "17" => 6, _ => 0 };
            var invalid = FindInvalid(value, fixedLength > 0 ? IsDigit : c => c < 128 && char.IsLetterOrDigit(c));
            if (invalid.Length > 0)
            {
                message = invalid;
                return ErrInvalidChar;
            }
            if (fixedLength > 0 ? value.Length != fixedLength : value.Length > 20 || value.Length == 0)
                return ErrLength;
            ais.Add(ai);
        }

        message = $"({ais[0]})";
        if (ais[0] != "01")
            return ErrFirstAi;
        var other = ais.Skip(1).FirstOrDefault(ai => !medicalAis.Contains(ai));
        if (other != null)
        {
            message = $"({other})";
            return ErrMedicalAi;
        }
        message = "";
        return 0;
    }

    private static bool IsDigit(char c) => c >= '0' && c <= '9';

    private static bool IsStartStop(char c) => "ABCDabcd".IndexOf(c) >= 0;

    /// <summary>
    /// 最初の使用できない文字（なければ空文字）
    /// </summary>
    private static string FindInvalid(string data, Func<char, bool> isValid) =>
        data.Where(c => !isValid(c)).Select(c => c.ToString()).FirstOrDefault() ?? "";
}
