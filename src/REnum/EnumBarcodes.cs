namespace DalraNor.SakuraBar.REnum;

/// <summary>
/// バーコードの種類
/// </summary>
public enum EnumBarcodes
{
    /// <summary>
    /// JAN-13
    /// </summary>
    JAN13,

    /// <summary>
    /// UPC-A
    /// </summary>
    UPC_A,

    /// <summary>
    /// ITF-14
    /// </summary>
    ITF14,

    /// <summary>
    /// NW-7
    /// </summary>
    NW7,

    /// <summary>
    /// 医療用 GS1-128
    /// </summary>
    MEDICAL128,
}
