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
		((System.Windows.Forms.Control)this).SuspendLayout();
		((System.Windows.Forms.Control)label9).AutoSize = true;
		((System.Windows.Forms.Control)label9).Location = new System.Drawing.Point(6, 16);
		((System.Windows.Forms.Control)label9).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		((System.Windows.Forms.Control)label9).Name = "label9";
		((System.Windows.Forms.Control)label9).Size = new System.Drawing.Size(43, 15);
		((System.Windows.Forms.Control)label9).TabIndex = 0;
		((System.Windows.Forms.Control)label9).Text = "増加値";
		((System.Windows.Forms.Control)txtEndNum).BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		txtEndNum.DataValue = 0.0;
		txtEndNum.DataValueString = "0";
		((System.Windows.Forms.Control)txtEndNum).ImeMode = System.Windows.Forms.ImeMode.Disable;
		((System.Windows.Forms.Control)txtEndNum).Location = new System.Drawing.Point(172, 30);
		((System.Windows.Forms.Control)txtEndNum).Margin = new System.Windows.Forms.Padding(2);
		((System.Windows.Forms.TextBoxBase)txtEndNum).MaxLength = 6;
		txtEndNum.MaxValue = 999999.0;
		((System.Windows.Forms.Control)txtEndNum).Name = "txtEndNum";
		txtEndNum.NumberFormat = "00000";
		((System.Windows.Forms.TextBoxBase)txtEndNum).ReadOnly = true;
		((System.Windows.Forms.Control)txtEndNum).Size = new System.Drawing.Size(52, 23);
		((System.Windows.Forms.Control)txtEndNum).TabIndex = 3;
		((System.Windows.Forms.Control)txtEndNum).TabStop = false;
		((System.Windows.Forms.Control)txtEndNum).Text = "00000";
		txtEndNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		txtIncNum.DataValue = 1.0;
		txtIncNum.DataValueString = "1";
		txtIncNum.DefaultValue = 1.0;
		((System.Windows.Forms.Control)txtIncNum).ImeMode = System.Windows.Forms.ImeMode.Disable;
		((System.Windows.Forms.Control)txtIncNum).Location = new System.Drawing.Point(6, 34);
		((System.Windows.Forms.Control)txtIncNum).Margin = new System.Windows.Forms.Padding(2);
		((System.Windows.Forms.TextBoxBase)txtIncNum).MaxLength = 2;
		txtIncNum.MaxValue = 99.0;
		((System.Windows.Forms.Control)txtIncNum).Name = "txtIncNum";
		txtIncNum.NumberFormat = "##0";
		((System.Windows.Forms.Control)txtIncNum).Size = new System.Drawing.Size(52, 23);
		((System.Windows.Forms.Control)txtIncNum).TabIndex = 1;
		((System.Windows.Forms.Control)txtIncNum).Text = "1";
		txtIncNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		((System.Windows.Forms.Control)txtIncNum).TextChanged += new System.EventHandler(txtNum_TextChanged);
		((System.Windows.Forms.Control)label6).AutoSize = true;
		((System.Windows.Forms.Control)label6).Location = new System.Drawing.Point(172, 11);
		((System.Windows.Forms.Control)label6).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		((System.Windows.Forms.Control)label6).Name = "label6";
		((System.Windows.Forms.Control)label6).Size = new System.Drawing.Size(55, 15);
		((System.Windows.Forms.Control)label6).TabIndex = 29;
		((System.Windows.Forms.Control)label6).Text = "終了番号";
		((System.Windows.Forms.Control)label4).AutoSize = true;
		((System.Windows.Forms.Control)label4).Location = new System.Drawing.Point(89, 11);
		((System.Windows.Forms.Control)label4).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		((System.Windows.Forms.Control)label4).Name = "label4";
		((System.Windows.Forms.Control)label4).Size = new System.Drawing.Size(55, 15);
		((System.Windows.Forms.Control)label4).TabIndex = 26;
		((System.Windows.Forms.Control)label4).Text = "開始番号";
		((System.Windows.Forms.Control)label8).AutoSize = true;
		((System.Windows.Forms.Control)label8).Location = new System.Drawing.Point(147, 33);
		((System.Windows.Forms.Control)label8).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		((System.Windows.Forms.Control)label8).Name = "label8";
		((System.Windows.Forms.Control)label8).Size = new System.Drawing.Size(19, 15);
		((System.Windows.Forms.Control)label8).TabIndex = 2;
		((System.Windows.Forms.Control)label8).Text = "～";
		((System.Windows.Forms.Control)label10).AutoSize = true;
		((System.Windows.Forms.Control)label10).Location = new System.Drawing.Point(62, 16);
		((System.Windows.Forms.Control)label10).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		((System.Windows.Forms.Control)label10).Name = "label10";
		((System.Windows.Forms.Control)label10).Size = new System.Drawing.Size(43, 15);
		((System.Windows.Forms.Control)label10).TabIndex = 2;
		((System.Windows.Forms.Control)label10).Text = "追加数";
		txtAddNum.DataValue = 1.0;
		txtAddNum.DataValueString = "1";
		txtAddNum.DefaultValue = 1.0;
		((System.Windows.Forms.Control)txtAddNum).ImeMode = System.Windows.Forms.ImeMode.Disable;
		((System.Windows.Forms.Control)txtAddNum).Location = new System.Drawing.Point(62, 34);
		((System.Windows.Forms.Control)txtAddNum).Margin = new System.Windows.Forms.Padding(2);
		((System.Windows.Forms.TextBoxBase)txtAddNum).MaxLength = 4;
		txtAddNum.MaxValue = 9999.0;
		txtAddNum.MinValue = 1.0;
		((System.Windows.Forms.Control)txtAddNum).Name = "txtAddNum";
		txtAddNum.NumberFormat = "##0";
		((System.Windows.Forms.Control)txtAddNum).Size = new System.Drawing.Size(52, 23);
		((System.Windows.Forms.Control)txtAddNum).TabIndex = 3;
		((System.Windows.Forms.Control)txtAddNum).Text = "1";
		txtAddNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		((System.Windows.Forms.Control)txtAddNum).TextChanged += new System.EventHandler(txtNum_TextChanged);
		((System.Windows.Forms.Control)groupBox4).Controls.Add(txtSumNum);
		((System.Windows.Forms.Control)groupBox4).Controls.Add(label12);
		((System.Windows.Forms.Control)groupBox4).Controls.Add(txtCopyNum);
		((System.Windows.Forms.Control)groupBox4).Controls.Add(label11);
		((System.Windows.Forms.Control)groupBox4).Controls.Add(txtAddNum);
		((System.Windows.Forms.Control)groupBox4).Controls.Add(label10);
		((System.Windows.Forms.Control)groupBox4).Controls.Add(label9);
		((System.Windows.Forms.Control)groupBox4).Controls.Add(txtIncNum);
		((System.Windows.Forms.Control)groupBox4).Location = new System.Drawing.Point(286, -4);
		((System.Windows.Forms.Control)groupBox4).Margin = new System.Windows.Forms.Padding(4);
		((System.Windows.Forms.Control)groupBox4).Name = "groupBox4";
		((System.Windows.Forms.Control)groupBox4).Padding = new System.Windows.Forms.Padding(4);
		((System.Windows.Forms.Control)groupBox4).Size = new System.Drawing.Size(266, 63);
		((System.Windows.Forms.Control)groupBox4).TabIndex = 5;
		groupBox4.TabStop = false;
		((System.Windows.Forms.Control)txtSumNum).BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		txtSumNum.DataValue = 1.0;
		txtSumNum.DataValueString = "1";
		txtSumNum.DefaultValue = 1.0;
		((System.Windows.Forms.Control)txtSumNum).ImeMode = System.Windows.Forms.ImeMode.Disable;
		((System.Windows.Forms.Control)txtSumNum).Location = new System.Drawing.Point(174, 34);
		((System.Windows.Forms.Control)txtSumNum).Margin = new System.Windows.Forms.Padding(2);
		((System.Windows.Forms.TextBoxBase)txtSumNum).MaxLength = 6;
		txtSumNum.MaxValue = 999999.0;
		txtSumNum.MinValue = 1.0;
		((System.Windows.Forms.Control)txtSumNum).Name = "txtSumNum";
		txtSumNum.NumberFormat = "##0";
		((System.Windows.Forms.TextBoxBase)txtSumNum).ReadOnly = true;
		((System.Windows.Forms.Control)txtSumNum).Size = new System.Drawing.Size(86, 23);
		((System.Windows.Forms.Control)txtSumNum).TabIndex = 7;
		((System.Windows.Forms.Control)txtSumNum).TabStop = false;
		((System.Windows.Forms.Control)txtSumNum).Text = "1";
		txtSumNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		((System.Windows.Forms.Control)label12).AutoSize = true;
		((System.Windows.Forms.Control)label12).Location = new System.Drawing.Point(174, 16);
		((System.Windows.Forms.Control)label12).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		((System.Windows.Forms.Control)label12).Name = "label12";
		((System.Windows.Forms.Control)label12).Size = new System.Drawing.Size(55, 15);
		((System.Windows.Forms.Control)label12).TabIndex = 6;
		((System.Windows.Forms.Control)label12).Text = "合計枚数";
		txtCopyNum.DataValue = 1.0;
		txtCopyNum.DataValueString = "1";
		txtCopyNum.DefaultValue = 1.0;
		((System.Windows.Forms.Control)txtCopyNum).ImeMode = System.Windows.Forms.ImeMode.Disable;
		((System.Windows.Forms.Control)txtCopyNum).Location = new System.Drawing.Point(118, 34);
		((System.Windows.Forms.Control)txtCopyNum).Margin = new System.Windows.Forms.Padding(2);
		((System.Windows.Forms.TextBoxBase)txtCopyNum).MaxLength = 2;
		txtCopyNum.MaxValue = 99.0;
		txtCopyNum.MinValue = 1.0;
		((System.Windows.Forms.Control)txtCopyNum).Name = "txtCopyNum";
		txtCopyNum.NumberFormat = "##0";
		((System.Windows.Forms.Control)txtCopyNum).Size = new System.Drawing.Size(52, 23);
		((System.Windows.Forms.Control)txtCopyNum).TabIndex = 5;
		((System.Windows.Forms.Control)txtCopyNum).Text = "1";
		txtCopyNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		((System.Windows.Forms.Control)txtCopyNum).TextChanged += new System.EventHandler(txtNum_TextChanged);
		((System.Windows.Forms.Control)label11).AutoSize = true;
		((System.Windows.Forms.Control)label11).Location = new System.Drawing.Point(118, 16);
		((System.Windows.Forms.Control)label11).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		((System.Windows.Forms.Control)label11).Name = "label11";
		((System.Windows.Forms.Control)label11).Size = new System.Drawing.Size(44, 15);
		((System.Windows.Forms.Control)label11).TabIndex = 4;
		((System.Windows.Forms.Control)label11).Text = "コピー数";
		txtStartNum.DataValue = 0.0;
		txtStartNum.DataValueString = "0";
		((System.Windows.Forms.Control)txtStartNum).ImeMode = System.Windows.Forms.ImeMode.Disable;
		((System.Windows.Forms.Control)txtStartNum).Location = new System.Drawing.Point(89, 30);
		((System.Windows.Forms.Control)txtStartNum).Margin = new System.Windows.Forms.Padding(2);
		((System.Windows.Forms.TextBoxBase)txtStartNum).MaxLength = 6;
		txtStartNum.MaxValue = 999999.0;
		((System.Windows.Forms.Control)txtStartNum).Name = "txtStartNum";
		txtStartNum.NumberFormat = "00000";
		((System.Windows.Forms.Control)txtStartNum).Size = new System.Drawing.Size(52, 23);
		((System.Windows.Forms.Control)txtStartNum).TabIndex = 1;
		((System.Windows.Forms.Control)txtStartNum).Text = "00000";
		txtStartNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		((System.Windows.Forms.Control)txtStartNum).TextChanged += new System.EventHandler(txtNum_TextChanged);
		txtData.DataValue = 1234567890.0;
		txtData.DataValueString = "1234567890";
		((System.Windows.Forms.Control)txtData).ImeMode = System.Windows.Forms.ImeMode.Disable;
		txtData.IsEmptyPermit = true;
		txtData.IsValueVerify = false;
		((System.Windows.Forms.Control)txtData).Location = new System.Drawing.Point(15, 30);
		((System.Windows.Forms.Control)txtData).Margin = new System.Windows.Forms.Padding(2);
		((System.Windows.Forms.TextBoxBase)txtData).MaxLength = 10;
		txtData.MaxValue = 9999999999.0;
		((System.Windows.Forms.Control)txtData).Name = "txtData";
		txtData.NumberFormat = "0";
		((System.Windows.Forms.Control)txtData).Size = new System.Drawing.Size(70, 23);
		((System.Windows.Forms.Control)txtData).TabIndex = 0;
		((System.Windows.Forms.Control)txtData).Text = "1234567890";
		txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		((System.Windows.Forms.Control)label3).AutoSize = true;
		((System.Windows.Forms.Control)label3).Location = new System.Drawing.Point(15, 11);
		((System.Windows.Forms.Control)label3).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		((System.Windows.Forms.Control)label3).Name = "label3";
		((System.Windows.Forms.Control)label3).Size = new System.Drawing.Size(60, 15);
		((System.Windows.Forms.Control)label3).TabIndex = 22;
		((System.Windows.Forms.Control)label3).Text = "NS/メーカー";
		((System.Windows.Forms.Control)label13).AutoSize = true;
		((System.Windows.Forms.Control)label13).Location = new System.Drawing.Point(228, 11);
		((System.Windows.Forms.Control)label13).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		((System.Windows.Forms.Control)label13).Name = "label13";
		((System.Windows.Forms.Control)label13).Size = new System.Drawing.Size(55, 15);
		((System.Windows.Forms.Control)label13).TabIndex = 39;
		((System.Windows.Forms.Control)label13).Text = "連番桁数";
		txtFormat.DataValue = 5.0;
		txtFormat.DataValueString = "5";
		txtFormat.DefaultValue = 1.0;
		((System.Windows.Forms.Control)txtFormat).ImeMode = System.Windows.Forms.ImeMode.Disable;
		((System.Windows.Forms.Control)txtFormat).Location = new System.Drawing.Point(228, 30);
		((System.Windows.Forms.Control)txtFormat).Margin = new System.Windows.Forms.Padding(2);
		((System.Windows.Forms.TextBoxBase)txtFormat).MaxLength = 1;
		txtFormat.MaxValue = 6.0;
		txtFormat.MinValue = 1.0;
		((System.Windows.Forms.Control)txtFormat).Name = "txtFormat";
		txtFormat.NumberFormat = "##0";
		((System.Windows.Forms.Control)txtFormat).Size = new System.Drawing.Size(52, 23);
		((System.Windows.Forms.Control)txtFormat).TabIndex = 4;
		((System.Windows.Forms.Control)txtFormat).Text = "5";
		txtFormat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		((System.Windows.Forms.Control)txtFormat).TextChanged += new System.EventHandler(txtFormat_TextChanged);
		((System.Windows.Forms.ContainerControl)(object)this).AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		((System.Windows.Forms.Control)this).Controls.Add(label13);
		((System.Windows.Forms.Control)this).Controls.Add(txtFormat);
		((System.Windows.Forms.Control)this).Controls.Add(txtData);
		((System.Windows.Forms.Control)this).Controls.Add(txtEndNum);
		((System.Windows.Forms.Control)this).Controls.Add(label6);
		((System.Windows.Forms.Control)this).Controls.Add(label4);
		((System.Windows.Forms.Control)this).Controls.Add(label3);
		((System.Windows.Forms.Control)this).Controls.Add(label8);
		((System.Windows.Forms.Control)this).Controls.Add(groupBox4);
		((System.Windows.Forms.Control)this).Controls.Add(txtStartNum);
		((System.Windows.Forms.Control)this).Margin = new System.Windows.Forms.Padding(4);
		((System.Windows.Forms.Control)this).Name = "RAutoInputUpcA";
		((System.Windows.Forms.Control)this).Size = new System.Drawing.Size(565, 65);
		groupBox4.ResumeLayout(false);
		groupBox4.PerformLayout();
		((System.Windows.Forms.Control)this).ResumeLayout(false);
		((System.Windows.Forms.Control)this).PerformLayout();
	}
}
