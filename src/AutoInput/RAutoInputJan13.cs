/*
 * Collects the inputs for a run of 13-digit barcodes: a prefix, a zero-padded start number, a
 * step, a label count and a copy count. Edits to the count boxes go through txtNum_TextChanged,
 * which recomputes the total and end number in SetCalcNum and moves focus on when a box is full.
 * Changing the digit count reformats the start and end boxes. VerifyInputData checks the lengths
 * and the barcode data, throwing with focus on the box at fault. Several interface properties are
 * fixed at -1, 0 or empty and ignore what is assigned to them.
 */
namespace DalraNor.SakuraBar.AutoInput;

/// <summary>
/// JAN-13 自動入力コントロールクラス
/// </summary>
public class RAutoInputJan13 : UserControl, IAutoInputBarcode
{
    /// <summary>
    /// バージョン
    /// </summary>
    private const string version = "2.00";

    private System.ComponentModel.IContainer? components;
    private CustomComponent.RNumTextBox txtEndNum;
    private CustomComponent.RNumTextBox txtSumNum;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label12;
    private CustomComponent.RNumTextBox txtCopyNum;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.GroupBox groupBox4;
    private CustomComponent.RNumTextBox txtAddNum;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label9;
    private CustomComponent.RNumTextBox txtIncNum;
    private CustomComponent.RNumTextBox txtStartNum;
    private System.Windows.Forms.Label label1;
    private CustomComponent.RNumTextBox txtData;
    private System.Windows.Forms.Label label13;
    private CustomComponent.RNumTextBox txtFormat;

    // プロパティの実装
    /// <summary>
    /// バージョン
    /// </summary>
    public string Version => version;
    
    /// <summary>
    /// バーコードオプション
    /// </summary>
    public int BarcodeOption { get => -1; set { } }

    /// <summary>
    /// チェックデジット
    /// </summary>
    public int CheckDigit { get => checkDigit; set { checkDigit = value; } }

    /// <summary>
    /// スタートコード
    /// </summary>
    public int StartCode { get => -1; set { } }
    
    /// <summary>
    /// ストップコード
    /// </summary>
    public int StopCode { get => -1; set { } }
    
    /// <summary>
    /// ヘッダ文字列
    /// </summary>
    public string HeadStr { get => txtData.Text; set => txtData.Text = value; }

    /// <summary>
    /// 開始連番
    /// </summary>
    public int StartNum { get => (int)txtStartNum.DataValue; set => txtStartNum.DataValue = value; }
    
    /// <summary>
    /// 連番桁数
    /// </summary>
    public int Format { get => (int)txtFormat.DataValue; set => txtFormat.DataValue = value; }
    
    /// <summary>
    /// 増加値
    /// </summary>
    public int IncNum { get => (int)txtIncNum.DataValue; set => txtIncNum.DataValue = value; }
    
    /// <summary>
    /// 追加数
    /// </summary>
    public int AddNum { get => (int)txtAddNum.DataValue; set => txtAddNum.DataValue = value; }
    
    /// <summary>
    /// コピー数
    /// </summary>
    public int CopyNum { get => (int)txtCopyNum.DataValue; set => txtCopyNum.DataValue = value; }

    /// <summary>
    /// 数量
    /// </summary>
    public virtual int Seguments { get => 0; set { } }
    
    /// <summary>
    /// ヘッダ文字列2
    /// </summary>
    public virtual string Data2 { get => ""; set { } }

    /// <summary>
    /// チェックデジット
    /// </summary>
    private int checkDigit = 2;

    /// <summary>
    /// コンストラクタ 
    /// </summary>
    public RAutoInputJan13()
    {
        // Must run first, because the lines below touch controls that InitializeComponent creates.
        InitializeComponent();

        txtData.TextAlign = HorizontalAlignment.Left;
        // Replaces the designer's sample prefix so the panel opens empty; txtData allows an empty
        // value.
        txtData.Text  = "";       // 国/メーカー
        txtFormat.DataValue    = 5;        // 連番桁数

        // Five zeros match the digit count set just above, so 42 shows as 00042.
        txtStartNum.NumberFormat =  "00000";
        txtEndNum.NumberFormat   =  "00000";
    }

    /// <summary>
    /// 連番桁数のイベント
    /// </summary>
    private void txtFormat_TextChanged(object sender, EventArgs e)
    {
        // A digit count of 3 gives "000", so a start of 7 shows as "007". That padded text length
        // is what VerifyInputData counts.
        var fmt = new string('0', (int)txtFormat.DataValue);
        txtStartNum.NumberFormat = fmt;
        txtEndNum.NumberFormat   = fmt;
   }

    /// <summary>
    /// 枚数テキストボックスの変更イベント
    /// </summary>
    private void txtNum_TextChanged(object sender, EventArgs e)
    {
        // The totals are recomputed before focus may leave the box.
        SetCalcNum(); // 計算の合計枚数を出す

        var txtBox = (TextBox)sender;
        // A full box advances focus as if Tab were pressed; the copy box holds 2 characters, so
        // typing "12" jumps to the next control.
        if (txtBox.Text.Length == txtBox.MaxLength)
            ProcessTabKey(true); // テキストボックスの桁数が同じならばタブキーを押したことにする。
    }

    /// <summary>
    /// [枚数情報]の計算して、[合計枚数]と[終了番号]を設定する
    /// </summary>
    public void SetCalcNum()
    {
        // 5 labels with 3 copies each gives a total of 15.
        txtSumNum.DataValue = txtAddNum.DataValue * txtCopyNum.DataValue;

        // Start 100, step 2 and 5 labels gives 100 + 2 × 4 = 108; a single label ends on its start
        // number.
        if ((int)txtAddNum.DataValue == 1)
            txtEndNum.DataValue = txtStartNum.DataValue;
        else
            txtEndNum.DataValue = txtStartNum.DataValue + txtIncNum.DataValue * (txtAddNum.DataValue - 1);
    }

    /// <summary>
    /// 入力データのベリファイを呼び出す
    /// </summary>
    public void VerifyInputData()
    {
        // Uses text lengths, so the padding counts. A 7-digit prefix with 5-digit numbers makes
        // 12, leaving one of the 13 places for the check digit.
        if ((txtData.Text.Length + txtStartNum.Text.Length) != 12)
        {
            txtStartNum.Focus();
            throw new Exception("開始番号の桁数が不正です。");
        }

        // The end number can outgrow its format. For example, start 99999, step 1 and 2 labels
        // gives 100000, six characters, so this check fails.
        if ((txtData.Text.Length + txtEndNum.Text.Length) != 12)
        {
            txtEndNum.Focus();
            throw new Exception("終了番号の桁数が不正です。");
        }

        // バーコードの内容をベリファイする
        var bcData = txtData.Text + txtStartNum.Text;
        // Only the prefix plus the start number is verified here. A result of 0 passes; any other
        // value is an error number that is turned into the exception message.
        var errorNo = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.JAN13, CheckDigit, bcData);
        if (errorNo != 0)
        {
            txtData.Focus();
            throw new Exception(RSakuraBar.GetErrorMessge(errorNo));    // ベリファイデータ呼出
        }
    }

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Child components are released only on an explicit Dispose, not from a finalizer.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region コンポーネント デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        label6 = new System.Windows.Forms.Label();
        label4 = new System.Windows.Forms.Label();
        label12 = new System.Windows.Forms.Label();
        label11 = new System.Windows.Forms.Label();
        label8 = new System.Windows.Forms.Label();
        groupBox4 = new System.Windows.Forms.GroupBox();
        txtSumNum = new CustomComponent.RNumTextBox();
        txtCopyNum = new CustomComponent.RNumTextBox();
        txtAddNum = new CustomComponent.RNumTextBox();
        label10 = new System.Windows.Forms.Label();
        label9 = new System.Windows.Forms.Label();
        txtIncNum = new CustomComponent.RNumTextBox();
        txtEndNum = new CustomComponent.RNumTextBox();
        txtStartNum = new CustomComponent.RNumTextBox();
        label1 = new System.Windows.Forms.Label();
        txtData = new CustomComponent.RNumTextBox();
        label13 = new System.Windows.Forms.Label();
        txtFormat = new CustomComponent.RNumTextBox();
        groupBox4.SuspendLayout();
        SuspendLayout();
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.Location = new System.Drawing.Point(179, 11);
        label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(55, 15);
        label6.TabIndex = 19;
        label6.Text = "終了番号";
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(96, 11);
        label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(55, 15);
        label4.TabIndex = 16;
        label4.Text = "開始番号";
        // 
        // label12
        // 
        label12.AutoSize = true;
        label12.Location = new System.Drawing.Point(174, 15);
        label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label12.Name = "label12";
        label12.Size = new System.Drawing.Size(55, 15);
        label12.TabIndex = 6;
        label12.Text = "合計枚数";
        // 
        // label11
        // 
        label11.AutoSize = true;
        label11.Location = new System.Drawing.Point(120, 15);
        label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label11.Name = "label11";
        label11.Size = new System.Drawing.Size(44, 15);
        label11.TabIndex = 4;
        label11.Text = "コピー数";
        // 
        // label8
        // 
        label8.AutoSize = true;
        label8.Location = new System.Drawing.Point(154, 33);
        label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label8.Name = "label8";
        label8.Size = new System.Drawing.Size(19, 15);
        label8.TabIndex = 2;
        label8.Text = "～";
        // 
        // groupBox4
        // 
        groupBox4.Controls.Add(txtSumNum);
        groupBox4.Controls.Add(label12);
        groupBox4.Controls.Add(txtCopyNum);
        groupBox4.Controls.Add(label11);
        groupBox4.Controls.Add(txtAddNum);
        groupBox4.Controls.Add(label10);
        groupBox4.Controls.Add(label9);
        groupBox4.Controls.Add(txtIncNum);
        groupBox4.Location = new System.Drawing.Point(297, -4);
        groupBox4.Margin = new System.Windows.Forms.Padding(4);
        groupBox4.Name = "groupBox4";
        groupBox4.Padding = new System.Windows.Forms.Padding(4);
        groupBox4.Size = new System.Drawing.Size(266, 63);
        groupBox4.TabIndex = 5;
        groupBox4.TabStop = false;
        // 
        // txtSumNum
        // 
        txtSumNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
        txtSumNum.DataValue = 1;
        txtSumNum.DataValueString = "1";
        txtSumNum.DefaultValue = 1;
        txtSumNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtSumNum.Location = new System.Drawing.Point(174, 34);
        txtSumNum.Margin = new System.Windows.Forms.Padding(2);
        txtSumNum.MaxLength = 6;
        txtSumNum.MaxValue = 999999;
        txtSumNum.MinValue = 1;
        txtSumNum.Name = "txtSumNum";
        txtSumNum.NumberFormat = "##0";
        txtSumNum.ReadOnly = true;
        txtSumNum.Size = new System.Drawing.Size(86, 23);
        txtSumNum.TabIndex = 7;
        txtSumNum.TabStop = false;
        txtSumNum.Text = "1";
        txtSumNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtCopyNum
        // 
        txtCopyNum.DataValue = 1;
        txtCopyNum.DataValueString = "1";
        txtCopyNum.DefaultValue = 1;
        txtCopyNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtCopyNum.Location = new System.Drawing.Point(120, 34);
        txtCopyNum.Margin = new System.Windows.Forms.Padding(2);
        txtCopyNum.MaxLength = 2;
        txtCopyNum.MaxValue = 99;
        txtCopyNum.MinValue = 1;
        txtCopyNum.Name = "txtCopyNum";
        txtCopyNum.NumberFormat = "##0";
        txtCopyNum.Size = new System.Drawing.Size(52, 23);
        txtCopyNum.TabIndex = 5;
        txtCopyNum.Text = "1";
        txtCopyNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        txtCopyNum.TextChanged += txtNum_TextChanged;
        // 
        // txtAddNum
        // 
        txtAddNum.DataValue = 1;
        txtAddNum.DataValueString = "1";
        txtAddNum.DefaultValue = 1;
        txtAddNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtAddNum.Location = new System.Drawing.Point(64, 34);
        txtAddNum.Margin = new System.Windows.Forms.Padding(2);
        txtAddNum.MaxLength = 4;
        txtAddNum.MaxValue = 9999;
        txtAddNum.MinValue = 1;
        txtAddNum.Name = "txtAddNum";
        txtAddNum.NumberFormat = "##0";
        txtAddNum.Size = new System.Drawing.Size(52, 23);
        txtAddNum.TabIndex = 3;
        txtAddNum.Text = "1";
        txtAddNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        txtAddNum.TextChanged += txtNum_TextChanged;
        // 
        // label10
        // 
        label10.AutoSize = true;
        label10.Location = new System.Drawing.Point(64, 15);
        label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label10.Name = "label10";
        label10.Size = new System.Drawing.Size(43, 15);
        label10.TabIndex = 2;
        label10.Text = "追加数";
        // 
        // label9
        // 
        label9.AutoSize = true;
        label9.Location = new System.Drawing.Point(8, 15);
        label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label9.Name = "label9";
        label9.Size = new System.Drawing.Size(43, 15);
        label9.TabIndex = 0;
        label9.Text = "増加値";
        // 
        // txtIncNum
        // 
        txtIncNum.DataValue = 1;
        txtIncNum.DataValueString = "1";
        txtIncNum.DefaultValue = 1;
        txtIncNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtIncNum.Location = new System.Drawing.Point(8, 34);
        txtIncNum.Margin = new System.Windows.Forms.Padding(2);
        txtIncNum.MaxLength = 6;
        txtIncNum.MaxValue = 999999;
        txtIncNum.Name = "txtIncNum";
        txtIncNum.NumberFormat = "##0";
        txtIncNum.Size = new System.Drawing.Size(52, 23);
        txtIncNum.TabIndex = 1;
        txtIncNum.Text = "1";
        txtIncNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        txtIncNum.TextChanged += txtNum_TextChanged;
        // 
        // txtEndNum
        // 
        txtEndNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
        txtEndNum.DataValue = 0;
        txtEndNum.DataValueString = "0";
        txtEndNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtEndNum.Location = new System.Drawing.Point(179, 30);
        txtEndNum.Margin = new System.Windows.Forms.Padding(4);
        txtEndNum.MaxLength = 6;
        txtEndNum.MaxValue = 999999;
        txtEndNum.Name = "txtEndNum";
        txtEndNum.NumberFormat = "00000";
        txtEndNum.ReadOnly = true;
        txtEndNum.Size = new System.Drawing.Size(52, 23);
        txtEndNum.TabIndex = 3;
        txtEndNum.TabStop = false;
        txtEndNum.Text = "00000";
        txtEndNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // txtStartNum
        // 
        txtStartNum.DataValue = 0;
        txtStartNum.DataValueString = "0";
        txtStartNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtStartNum.Location = new System.Drawing.Point(96, 30);
        txtStartNum.Margin = new System.Windows.Forms.Padding(4);
        txtStartNum.MaxLength = 6;
        txtStartNum.MaxValue = 999999;
        txtStartNum.Name = "txtStartNum";
        txtStartNum.NumberFormat = "00000";
        txtStartNum.Size = new System.Drawing.Size(52, 23);
        txtStartNum.TabIndex = 1;
        txtStartNum.Text = "00000";
        txtStartNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        txtStartNum.TextChanged += txtNum_TextChanged;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(15, 11);
        label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(57, 15);
        label1.TabIndex = 35;
        label1.Text = "国/メーカー";
        // 
        // txtData
        // 
        txtData.DataValue = 12345678901;
        txtData.DataValueString = "12345678901";
        txtData.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtData.IsEmptyPermit = true;
        txtData.IsValueVerify = false;
        txtData.Location = new System.Drawing.Point(15, 30);
        txtData.Margin = new System.Windows.Forms.Padding(4);
        txtData.MaxLength = 11;
        txtData.MaxValue = 99999999999;
        txtData.Name = "txtData";
        txtData.NumberFormat = "0";
        txtData.Size = new System.Drawing.Size(75, 23);
        txtData.TabIndex = 0;
        txtData.Text = "12345678901";
        txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label13
        // 
        label13.AutoSize = true;
        label13.Location = new System.Drawing.Point(237, 11);
        label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        label13.Name = "label13";
        label13.Size = new System.Drawing.Size(55, 15);
        label13.TabIndex = 37;
        label13.Text = "連番桁数";
        // 
        // txtFormat
        // 
        txtFormat.DataValue = 5;
        txtFormat.DataValueString = "5";
        txtFormat.DefaultValue = 1;
        txtFormat.ImeMode = System.Windows.Forms.ImeMode.Disable;
        txtFormat.Location = new System.Drawing.Point(237, 30);
        txtFormat.Margin = new System.Windows.Forms.Padding(4);
        txtFormat.MaxLength = 1;
        txtFormat.MaxValue = 6;
        txtFormat.MinValue = 1;
        txtFormat.Name = "txtFormat";
        txtFormat.NumberFormat = "##0";
        txtFormat.Size = new System.Drawing.Size(52, 23);
        txtFormat.TabIndex = 4;
        txtFormat.Text = "5";
        txtFormat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        txtFormat.TextChanged += txtFormat_TextChanged;
        // 
        // RAutoInputJan13
        // 
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        Controls.Add(label13);
        Controls.Add(txtFormat);
        Controls.Add(label1);
        Controls.Add(txtData);
        Controls.Add(txtEndNum);
        Controls.Add(label6);
        Controls.Add(label4);
        Controls.Add(label8);
        Controls.Add(groupBox4);
        Controls.Add(txtStartNum);
        Margin = new System.Windows.Forms.Padding(4);
        Name = "RAutoInputJan13";
        Size = new System.Drawing.Size(572, 65);
        groupBox4.ResumeLayout(false);
        groupBox4.PerformLayout();
        ResumeLayout(false);
        PerformLayout();

    }

    #endregion
}
