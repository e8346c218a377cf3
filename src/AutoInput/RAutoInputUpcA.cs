/*
 * Collects a fixed code prefix and serial-number settings for a run of UPC-A labels. It keeps the
 * read-only end-number and total-count boxes current as the inputs change, and it checks the
 * assembled code before printing. Edits to the increment, add-count, copy and start boxes all pass
 * through txtNum_TextChanged into SetCalcNum. Edits to the digit-count box reset the zero padding
 * of the start and end boxes. The properties that have no backing box return fixed values and
 * discard assignments.
 */
using CustomComponent;
using DalraNor.SakuraBar.REnum;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.AutoInput;

public class RAutoInputUpcA : UserControl, IAutoInputBarcode
{
	private const string version = "2.00";

	private IContainer components;

	private Label label9;

	private RNumTextBox txtEndNum;

	private RNumTextBox txtIncNum;

	private Label label6;

	private Label label4;

	private Label label8;

	private Label label10;

	private RNumTextBox txtAddNum;

	private GroupBox groupBox4;

	private RNumTextBox txtSumNum;

	private Label label12;

	private RNumTextBox txtCopyNum;

	private Label label11;

	private RNumTextBox txtStartNum;

	private RNumTextBox txtData;

	private Label label3;

	private Label label13;

	private RNumTextBox txtFormat;

	/// <summary>
	/// 版数管理
	/// </summary>
	public string Version => version;

	/// <summary>
	/// バーコードオプション
	/// </summary>
	public int BarcodeOption
	{
		get
		{
			return -1;
		}
		set
		{
		}
	}

	/// <summary>
	/// チェックディジット
	/// </summary>
	/// <remarks>
	/// （０：なし　１：バーコード文字で処理　２：バーコード文字以外で計算）
	/// </remarks>
	private int checkDigit = 2;

	/// <summary>
	/// Passed unchanged to SBarVerifyData as its check-digit mode; the field defaults to 2.
	/// </summary>
	public int CheckDigit
	{
		get
		{
			return checkDigit;
		}
		set
		{
			checkDigit = value;
		}
	}

	/// <summary>
	/// スタートコード
	/// </summary>
	public int StartCode
	{
		get
		{
			return -1;
		}
		set
		{
		}
	}

	/// <summary>
	/// ストップコード
	/// </summary>
	public int StopCode
	{
		get
		{
			return -1;
		}
		set
		{
		}
	}

	/// <summary>
	/// NS/メーカー
	/// </summary>
	public string HeadStr
	{
		get
		{
			return txtData.Text;
		}
		set
		{
			txtData.Text = value;
		}
	}

	/// <summary>
	/// 開始番号
	/// </summary>
	public int StartNum
	{
		get
		{
			// DataValue is a double, and the cast drops any fraction.
			return (int)txtStartNum.DataValue;
		}
		set
		{
			txtStartNum.DataValue = value;
		}
	}

	/// <summary>
	/// 連番桁数
	/// </summary>
	public int Format
	{
		get
		{
			return (int)txtFormat.DataValue;
		}
		set
		{
			txtFormat.DataValue = value;
		}
	}

	/// <summary>
	/// 増加値
	/// </summary>
	public int IncNum
	{
		get
		{
			return (int)txtIncNum.DataValue;
		}
		set
		{
			txtIncNum.DataValue = value;
		}
	}

	/// <summary>
	/// 追加数
	/// </summary>
	public int AddNum
	{
		get
		{
			return (int)txtAddNum.DataValue;
		}
		set
		{
			txtAddNum.DataValue = value;
		}
	}

	/// <summary>
	/// コピー数
	/// </summary>
	public int CopyNum
	{
		get
		{
			return (int)txtCopyNum.DataValue;
		}
		set
		{
			txtCopyNum.DataValue = value;
		}
	}

	/// <summary>
	/// セグメント
	/// </summary>
	public virtual int Seguments
	{
		get
		{
			return 0;
		}
		set
		{
		}
	}

	/// <summary>
	/// 共通桁２データ
	/// </summary>
	public virtual string Data2
	{
		get
		{
			return "";
		}
		set
		{
		}
	}

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public RAutoInputUpcA()
	{
		InitializeComponent();
		txtData.TextAlign = HorizontalAlignment.Left;
		txtData.Text = "";
		txtFormat.DataValue = 5.0;
		txtStartNum.NumberFormat = "00000";
		txtEndNum.NumberFormat = "00000";
	}

	/// <summary>
	/// 連番桁数変更後イベントの提供
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void txtFormat_TextChanged(object sender, EventArgs e)
	{
		// Builds a mask of Format zeros, which the designer limits to 1–6; for example, Format 3
		// gives "000", which pads the start and end boxes to three digits.
		string format = new string('0', (int)txtFormat.DataValue);
		txtStartNum.NumberFormat = format;
		txtEndNum.NumberFormat = format;
	}

	/// <summary>
	/// 連番設定最大２桁後フォーカス遷移
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void txtNum_TextChanged(object sender, EventArgs e)
	{
		// Totals are recomputed before focus can leave the box.
		SetCalcNum();
		TextBox textBox = (TextBox)sender;
		// A full box advances focus: typing "12" into the two-character increment box tabs to the
		// next control.
		if (textBox.Text.Length == textBox.MaxLength)
		{
			ProcessTabKey(true);
		}
	}

	/// <summary>
	/// 計算数
	/// </summary>
	public void SetCalcNum()
	{
		// Example: start 100, increment 5, add 4, copies 3 gives a total of 4×3=12 labels and an
		// end of 100+5×(4−1)=115.
		txtSumNum.DataValue = txtAddNum.DataValue * txtCopyNum.DataValue;
		if ((int)txtAddNum.DataValue == 1)
		{
			txtEndNum.DataValue = txtStartNum.DataValue;
		}
		else
		{
			txtEndNum.DataValue = txtStartNum.DataValue + txtIncNum.DataValue * (txtAddNum.DataValue - 1.0);
		}
	}

	/// <summary>
	/// 印字データ検証
	/// </summary>
	public void VerifyInputData()
	{
		// UPC-A takes 11 data digits, and the check uses the padded display text: a 6-digit prefix
		// plus Format 5 passes.
		if (txtData.Text.Length + txtStartNum.Text.Length != 11)
		{
			txtStartNum.Focus();
			throw new Exception("開始番号の桁数が不正です。");
		}
		// The end number is checked separately because it can gain a digit, as 99999 plus 1
		// becomes 100000.
		if (txtData.Text.Length + txtEndNum.Text.Length != 11)
		{
			txtEndNum.Focus();
			throw new Exception("終了番号の桁数が不正です。");
		}
		string code = txtData.Text + txtStartNum.Text;
		// Only the starting code goes to the library check, and a nonzero result becomes the
		// exception message.
		int errorNo = RSakuraBar.SBarVerifyData(EnumBarcodes.UPC_A, CheckDigit, code);
		if (errorNo != 0)
		{
			txtData.Focus();
			throw new Exception(RSakuraBar.GetErrorMessge(errorNo));
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Also wires the TextChanged handlers and makes the end and total boxes read-only with no tab
	/// stop.
	/// </summary>
	private void InitializeComponent()
	{
		label9 = new System.Windows.Forms.Label();
		txtEndNum = new CustomComponent.RNumTextBox();
		txtIncNum = new CustomComponent.RNumTextBox();
		label6 = new System.Windows.Forms.Label();
		label4 = new System.Windows.Forms.Label();
		label8 = new System.Windows.Forms.Label();
		label10 = new System.Windows.Forms.Label();
		txtAddNum = new CustomComponent.RNumTextBox();
		groupBox4 = new System.Windows.Forms.GroupBox();
		txtSumNum = new CustomComponent.RNumTextBox();
		label12 = new System.Windows.Forms.Label();
		txtCopyNum = new CustomComponent.RNumTextBox();
		label11 = new System.Windows.Forms.Label();
		txtStartNum = new CustomComponent.RNumTextBox();
		txtData = new CustomComponent.RNumTextBox();
		label3 = new System.Windows.Forms.Label();
		label13 = new System.Windows.Forms.Label();
		txtFormat = new CustomComponent.RNumTextBox();
		groupBox4.SuspendLayout();
		SuspendLayout();
		label9.AutoSize = true;
		label9.Location = new System.Drawing.Point(6, 16);
		label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label9.Name = "label9";
		label9.Size = new System.Drawing.Size(43, 15);
		label9.TabIndex = 0;
		label9.Text = "増加値";
		txtEndNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		txtEndNum.DataValue = 0.0;
		txtEndNum.DataValueString = "0";
		txtEndNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtEndNum.Location = new System.Drawing.Point(172, 30);
		txtEndNum.Margin = new System.Windows.Forms.Padding(2);
		txtEndNum.MaxLength = 6;
		txtEndNum.MaxValue = 999999.0;
		txtEndNum.Name = "txtEndNum";
		txtEndNum.NumberFormat = "00000";
		txtEndNum.ReadOnly = true;
		txtEndNum.Size = new System.Drawing.Size(52, 23);
		txtEndNum.TabIndex = 3;
		txtEndNum.TabStop = false;
		txtEndNum.Text = "00000";
		txtEndNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		txtIncNum.DataValue = 1.0;
		txtIncNum.DataValueString = "1";
		txtIncNum.DefaultValue = 1.0;
		txtIncNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtIncNum.Location = new System.Drawing.Point(6, 34);
		txtIncNum.Margin = new System.Windows.Forms.Padding(2);
		txtIncNum.MaxLength = 2;
		txtIncNum.MaxValue = 99.0;
		txtIncNum.Name = "txtIncNum";
		txtIncNum.NumberFormat = "##0";
		txtIncNum.Size = new System.Drawing.Size(52, 23);
		txtIncNum.TabIndex = 1;
		txtIncNum.Text = "1";
		txtIncNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		txtIncNum.TextChanged += new System.EventHandler(txtNum_TextChanged);
		label6.AutoSize = true;
		label6.Location = new System.Drawing.Point(172, 11);
		label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label6.Name = "label6";
		label6.Size = new System.Drawing.Size(55, 15);
		label6.TabIndex = 29;
		label6.Text = "終了番号";
		label4.AutoSize = true;
		label4.Location = new System.Drawing.Point(89, 11);
		label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label4.Name = "label4";
		label4.Size = new System.Drawing.Size(55, 15);
		label4.TabIndex = 26;
		label4.Text = "開始番号";
		label8.AutoSize = true;
		label8.Location = new System.Drawing.Point(147, 33);
		label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label8.Name = "label8";
		label8.Size = new System.Drawing.Size(19, 15);
		label8.TabIndex = 2;
		label8.Text = "～";
		label10.AutoSize = true;
		label10.Location = new System.Drawing.Point(62, 16);
		label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label10.Name = "label10";
		label10.Size = new System.Drawing.Size(43, 15);
		label10.TabIndex = 2;
		label10.Text = "追加数";
		txtAddNum.DataValue = 1.0;
		txtAddNum.DataValueString = "1";
		txtAddNum.DefaultValue = 1.0;
		txtAddNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtAddNum.Location = new System.Drawing.Point(62, 34);
		txtAddNum.Margin = new System.Windows.Forms.Padding(2);
		txtAddNum.MaxLength = 4;
		txtAddNum.MaxValue = 9999.0;
		txtAddNum.MinValue = 1.0;
		txtAddNum.Name = "txtAddNum";
		txtAddNum.NumberFormat = "##0";
		txtAddNum.Size = new System.Drawing.Size(52, 23);
		txtAddNum.TabIndex = 3;
		txtAddNum.Text = "1";
		txtAddNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		txtAddNum.TextChanged += new System.EventHandler(txtNum_TextChanged);
		groupBox4.Controls.Add(txtSumNum);
		groupBox4.Controls.Add(label12);
		groupBox4.Controls.Add(txtCopyNum);
		groupBox4.Controls.Add(label11);
		groupBox4.Controls.Add(txtAddNum);
		groupBox4.Controls.Add(label10);
		groupBox4.Controls.Add(label9);
		groupBox4.Controls.Add(txtIncNum);
		groupBox4.Location = new System.Drawing.Point(286, -4);
		groupBox4.Margin = new System.Windows.Forms.Padding(4);
		groupBox4.Name = "groupBox4";
		groupBox4.Padding = new System.Windows.Forms.Padding(4);
		groupBox4.Size = new System.Drawing.Size(266, 63);
		groupBox4.TabIndex = 5;
		groupBox4.TabStop = false;
		txtSumNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		txtSumNum.DataValue = 1.0;
		txtSumNum.DataValueString = "1";
		txtSumNum.DefaultValue = 1.0;
		txtSumNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtSumNum.Location = new System.Drawing.Point(174, 34);
		txtSumNum.Margin = new System.Windows.Forms.Padding(2);
		txtSumNum.MaxLength = 6;
		txtSumNum.MaxValue = 999999.0;
		txtSumNum.MinValue = 1.0;
		txtSumNum.Name = "txtSumNum";
		txtSumNum.NumberFormat = "##0";
		txtSumNum.ReadOnly = true;
		txtSumNum.Size = new System.Drawing.Size(86, 23);
		txtSumNum.TabIndex = 7;
		txtSumNum.TabStop = false;
		txtSumNum.Text = "1";
		txtSumNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		label12.AutoSize = true;
		label12.Location = new System.Drawing.Point(174, 16);
		label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label12.Name = "label12";
		label12.Size = new System.Drawing.Size(55, 15);
		label12.TabIndex = 6;
		label12.Text = "合計枚数";
		txtCopyNum.DataValue = 1.0;
		txtCopyNum.DataValueString = "1";
		txtCopyNum.DefaultValue = 1.0;
		txtCopyNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtCopyNum.Location = new System.Drawing.Point(118, 34);
		txtCopyNum.Margin = new System.Windows.Forms.Padding(2);
		txtCopyNum.MaxLength = 2;
		txtCopyNum.MaxValue = 99.0;
		txtCopyNum.MinValue = 1.0;
		txtCopyNum.Name = "txtCopyNum";
		txtCopyNum.NumberFormat = "##0";
		txtCopyNum.Size = new System.Drawing.Size(52, 23);
		txtCopyNum.TabIndex = 5;
		txtCopyNum.Text = "1";
		txtCopyNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		txtCopyNum.TextChanged += new System.EventHandler(txtNum_TextChanged);
		label11.AutoSize = true;
		label11.Location = new System.Drawing.Point(118, 16);
		label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label11.Name = "label11";
		label11.Size = new System.Drawing.Size(44, 15);
		label11.TabIndex = 4;
		label11.Text = "コピー数";
		txtStartNum.DataValue = 0.0;
		txtStartNum.DataValueString = "0";
		txtStartNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtStartNum.Location = new System.Drawing.Point(89, 30);
		txtStartNum.Margin = new System.Windows.Forms.Padding(2);
		txtStartNum.MaxLength = 6;
		txtStartNum.MaxValue = 999999.0;
		txtStartNum.Name = "txtStartNum";
		txtStartNum.NumberFormat = "00000";
		txtStartNum.Size = new System.Drawing.Size(52, 23);
		txtStartNum.TabIndex = 1;
		txtStartNum.Text = "00000";
		txtStartNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		txtStartNum.TextChanged += new System.EventHandler(txtNum_TextChanged);
		txtData.DataValue = 1234567890.0;
		txtData.DataValueString = "1234567890";
		txtData.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtData.IsEmptyPermit = true;
		txtData.IsValueVerify = false;
		txtData.Location = new System.Drawing.Point(15, 30);
		txtData.Margin = new System.Windows.Forms.Padding(2);
		txtData.MaxLength = 10;
		txtData.MaxValue = 9999999999.0;
		txtData.Name = "txtData";
		txtData.NumberFormat = "0";
		txtData.Size = new System.Drawing.Size(70, 23);
		txtData.TabIndex = 0;
		txtData.Text = "1234567890";
		txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		label3.AutoSize = true;
		label3.Location = new System.Drawing.Point(15, 11);
		label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label3.Name = "label3";
		label3.Size = new System.Drawing.Size(60, 15);
		label3.TabIndex = 22;
		label3.Text = "NS/メーカー";
		label13.AutoSize = true;
		label13.Location = new System.Drawing.Point(228, 11);
		label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label13.Name = "label13";
		label13.Size = new System.Drawing.Size(55, 15);
		label13.TabIndex = 39;
		label13.Text = "連番桁数";
		txtFormat.DataValue = 5.0;
		txtFormat.DataValueString = "5";
		txtFormat.DefaultValue = 1.0;
		txtFormat.ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtFormat.Location = new System.Drawing.Point(228, 30);
		txtFormat.Margin = new System.Windows.Forms.Padding(2);
		txtFormat.MaxLength = 1;
		txtFormat.MaxValue = 6.0;
		txtFormat.MinValue = 1.0;
		txtFormat.Name = "txtFormat";
		txtFormat.NumberFormat = "##0";
		txtFormat.Size = new System.Drawing.Size(52, 23);
		txtFormat.TabIndex = 4;
		txtFormat.Text = "5";
		txtFormat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		txtFormat.TextChanged += new System.EventHandler(txtFormat_TextChanged);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		Controls.Add(label13);
		Controls.Add(txtFormat);
		Controls.Add(txtData);
		Controls.Add(txtEndNum);
		Controls.Add(label6);
		Controls.Add(label4);
		Controls.Add(label3);
		Controls.Add(label8);
		Controls.Add(groupBox4);
		Controls.Add(txtStartNum);
		Margin = new System.Windows.Forms.Padding(4);
		Name = "RAutoInputUpcA";
		Size = new System.Drawing.Size(565, 65);
		groupBox4.ResumeLayout(false);
		groupBox4.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
