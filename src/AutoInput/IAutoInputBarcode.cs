namespace DalraNor.SakuraBar.AutoInput;

/// <summary>
/// 自動入力コントロールのインターフェース
/// </summary>
public interface IAutoInputBarcode
{
    /// <summary>
    /// バージョン
    /// </summary>
    string Version { get; }

    /// <summary>
    /// バーコードオプション
    /// </summary>
    int BarcodeOption { get; set; }

    /// <summary>
    /// チェックデジット
    /// </summary>
    int CheckDigit { get; set; }

    /// <summary>
    /// スタートコード
    /// </summary>
    int StartCode { get; set; }

    /// <summary>
    /// ストップコード
    /// </summary>
    int StopCode { get; set; }

    /// <summary>
    /// ヘッダ文字列
    /// </summary>
    string HeadStr { get; set; }

    /// <summary>
    /// 開始連番
    /// </summary>
    int StartNum { get; set; }

    /// <summary>
    /// 連番桁数
    /// </summary>
    int Format { get; set; }

    /// <summary>
    /// 増加値
    /// </summary>
    int IncNum { get; set; }

    /// <summary>
    /// 追加数
    /// </summary>
    int AddNum { get; set; }

    /// <summary>
    /// コピー数
    /// </summary>
    int CopyNum { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    int Seguments { get; set; }

    /// <summary>
    /// ヘッダ文字列2
    /// </summary>
    string Data2 { get; set; }

    /// <summary>
    /// [枚数情報]の計算して、[合計枚数]と[終了番号]を設定する
    /// </summary>
    void SetCalcNum();

    /// <summary>
    /// 入力データのベリファイを呼び出す
    /// </summary>
    void VerifyInputData();
}
