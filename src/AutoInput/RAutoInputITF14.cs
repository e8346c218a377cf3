/*
 * Holds the input fields for a run of ITF-14 labels whose data is a fixed prefix followed by a
 * zero-padded serial number. Edits to start, step, count or copies go through txt_TextChanged into
 * SetCalcNum, which fills the read-only end and total fields. A width edit only resets the zero
 * padding of the start and end fields. Callers read the values through the public properties and
 * should call VerifyInputData before printing, because it throws on bad input.
 */
using CustomComponent;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.AutoInput;

public class RAutoInputITF14 : UserControl, IAutoInputBarcode
{
	private const string version = "2.00";

	private IContainer components;

	private RNumTextBox txtEndNum;

	private GroupBox groupBox4;

	private RNumTextBox txtSumNum;

	private Label label12;

	private RNumTextBox txtCopyNum;

	private Label label11;

	private RNumTextBox txtAddNum;

	private Label label10;

	private Label label9;

	private RNumTextBox txtIncNum;

	private Label label8;

	private Label label6;

	private Label label4;

	private RNumTextBox txtStartNum;

	private RNumTextBox txtData1;

	private Label label1;

	private RNumTextBox txtFormat;

	private Label label13;

	public string Version => version;

	/// <summary>
	/// These option properties return fixed values and ignore any value that is set.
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

	public int CheckDigit
	{
		get
		{
			return 2;
		}
		set
		{
		}
	}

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

	public string HeadStr
	{
		get
		{
			return txtData1.Text;
		}
		set
		{
			txtData1.Text = value;
		}
	}

	/// <summary>
	/// DataValue is a double, and the cast drops any fraction.
	/// </summary>
	public int StartNum
	{
		get
		{
			return (int)txtStartNum.DataValue;
		}
		set
		{
			txtStartNum.DataValue = value;
		}
	}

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
	/// Clears the designer's sample prefix and sets the serial width to 5, which matches the
	/// "00000" padding.
	/// </summary>
	public RAutoInputITF14()
	{
		InitializeComponent();
		txtData1.TextAlign = HorizontalAlignment.Left;
		txtData1.Text = "";
		txtFormat.DataValue = 5.0;
		txtStartNum.NumberFormat = "00000";
		txtEndNum.NumberFormat = "00000";
	}

	/// <summary>
	/// For a width of n, the format is n zeros, so with a width of 5 a start of 42 shows as
	/// "00042".
	/// </summary>
	private void txtFormat_TextChanged(object sender, EventArgs e)
	{
		string format = new string('0', (int)txtFormat.DataValue);
		txtStartNum.NumberFormat = format;
		txtEndNum.NumberFormat = format;
	}

	/// <summary>
	/// Recalculates first, then moves focus on once the field reaches its MaxLength.
	/// </summary>
	private void txt_TextChanged(object sender, EventArgs e)
	{
		SetCalcNum();
		TextBox textBox = (TextBox)sender;
		if (textBox.Text.Length == textBox.MaxLength)
		{
			ProcessTabKey(forward: true);
		}
	}

	public void SetCalcNum()
	{
		txtSumNum.DataValue = txtAddNum.DataValue * txtCopyNum.DataValue;
		if ((int)txtAddNum.DataValue == 1)
		{
			txtEndNum.DataValue = txtStartNum.DataValue;
		}
		else
		{
			// For example, start 100, step 2 and count 5 give an end of 108. The count 1 branch
			// above returns the same value as this formula.
			txtEndNum.DataValue = txtStartNum.DataValue + txtIncNum.DataValue * (txtAddNum.DataValue - 1.0);
		}
	}

	public void VerifyInputData()
	{
		// The prefix plus the padded serial must be exactly 13 digits. An 8-digit prefix with a
		// width of 5 passes, while the 12-digit designer sample with 5 would give 17 and fail.
		if (txtData1.Text.Length + txtStartNum.Text.Length != 13)
		{
			txtStartNum.Focus();
			throw new Exception("開始番号の桁数が不正です。");
		}
		if (txtData1.Text.Length + txtEndNum.Text.Length != 13)
		{
			txtEndNum.Focus();
			throw new Exception("終了番号の桁数が不正です。");
		}
		// Only the first code goes to the library check; the end code is checked for length alone.
		string bcData = txtData1.Text + txtStartNum.Text;
		int errorNo = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.ITF14, 0, bcData);
		if (errorNo != 0)
		{
			txtData1.Focus();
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

	private void InitializeComponent()
	{
		this.groupBox4 = new System.Windows.Forms.GroupBox();
		this.txtSumNum = new CustomComponent.RNumTextBox();
		this.label12 = new System.Windows.Forms.Label();
		this.txtCopyNum = new CustomComponent.RNumTextBox();
		this.label11 = new System.Windows.Forms.Label();
		this.txtAddNum = new CustomComponent.RNumTextBox();
		this.label10 = new System.Windows.Forms.Label();
		this.label9 = new System.Windows.Forms.Label();
		this.txtIncNum = new CustomComponent.RNumTextBox();
		this.label8 = new System.Windows.Forms.Label();
		this.label6 = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.label1 = new System.Windows.Forms.Label();
		this.label13 = new System.Windows.Forms.Label();
		this.txtFormat = new CustomComponent.RNumTextBox();
		this.txtData1 = new CustomComponent.RNumTextBox();
		this.txtEndNum = new CustomComponent.RNumTextBox();
		this.txtStartNum = new CustomComponent.RNumTextBox();
		this.groupBox4.SuspendLayout();
		base.SuspendLayout();
		this.groupBox4.Controls.Add(this.txtSumNum);
		this.groupBox4.Controls.Add(this.label12);
		this.groupBox4.Controls.Add(this.txtCopyNum);
		this.groupBox4.Controls.Add(this.label11);
		this.groupBox4.Controls.Add(this.txtAddNum);
		this.groupBox4.Controls.Add(this.label10);
		this.groupBox4.Controls.Add(this.label9);
		this.groupBox4.Controls.Add(this.txtIncNum);
		this.groupBox4.Location = new System.Drawing.Point(270, -5);
		this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
		this.groupBox4.Name = "groupBox4";
		this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
		this.groupBox4.Size = new System.Drawing.Size(263, 63);
		this.groupBox4.TabIndex = 5;
		this.groupBox4.TabStop = false;
		this.txtSumNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		this.txtSumNum.DataValue = 1.0;
		this.txtSumNum.DataValueString = "1";
		this.txtSumNum.DefaultValue = 1.0;
		this.txtSumNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtSumNum.Location = new System.Drawing.Point(171, 34);
		this.txtSumNum.Margin = new System.Windows.Forms.Padding(2);
		this.txtSumNum.MaxLength = 6;
		this.txtSumNum.MaxValue = 999999.0;
		this.txtSumNum.MinValue = 1.0;
		this.txtSumNum.Name = "txtSumNum";
		this.txtSumNum.NumberFormat = "##0";
		this.txtSumNum.ReadOnly = true;
		this.txtSumNum.Size = new System.Drawing.Size(86, 23);
		this.txtSumNum.TabIndex = 7;
		this.txtSumNum.TabStop = false;
		this.txtSumNum.Text = "1";
		this.txtSumNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.label12.AutoSize = true;
		this.label12.Location = new System.Drawing.Point(171, 15);
		this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label12.Name = "label12";
		this.label12.Size = new System.Drawing.Size(55, 15);
		this.label12.TabIndex = 6;
		this.label12.Text = "合計枚数";
		this.txtCopyNum.DataValue = 1.0;
		this.txtCopyNum.DataValueString = "1";
		this.txtCopyNum.DefaultValue = 1.0;
		this.txtCopyNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtCopyNum.Location = new System.Drawing.Point(115, 34);
		this.txtCopyNum.Margin = new System.Windows.Forms.Padding(2);
		this.txtCopyNum.MaxLength = 2;
		this.txtCopyNum.MaxValue = 99.0;
		this.txtCopyNum.MinValue = 1.0;
		this.txtCopyNum.Name = "txtCopyNum";
		this.txtCopyNum.NumberFormat = "##0";
		this.txtCopyNum.Size = new System.Drawing.Size(52, 23);
		this.txtCopyNum.TabIndex = 5;
		this.txtCopyNum.Text = "1";
		this.txtCopyNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txtCopyNum.TextChanged += new System.EventHandler(txt_TextChanged);
		this.label11.AutoSize = true;
		this.label11.Location = new System.Drawing.Point(115, 15);
		this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label11.Name = "label11";
		this.label11.Size = new System.Drawing.Size(44, 15);
		this.label11.TabIndex = 4;
		this.label11.Text = "コピー数";
		this.txtAddNum.DataValue = 1.0;
		this.txtAddNum.DataValueString = "1";
		this.txtAddNum.DefaultValue = 1.0;
		this.txtAddNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtAddNum.Location = new System.Drawing.Point(59, 34);
		this.txtAddNum.Margin = new System.Windows.Forms.Padding(2);
		this.txtAddNum.MaxLength = 4;
		this.txtAddNum.MaxValue = 9999.0;
		this.txtAddNum.MinValue = 1.0;
		this.txtAddNum.Name = "txtAddNum";
		this.txtAddNum.NumberFormat = "##0";
		this.txtAddNum.Size = new System.Drawing.Size(52, 23);
		this.txtAddNum.TabIndex = 3;
		this.txtAddNum.Text = "1";
		this.txtAddNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txtAddNum.TextChanged += new System.EventHandler(txt_TextChanged);
		this.label10.AutoSize = true;
		this.label10.Location = new System.Drawing.Point(59, 15);
		this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(43, 15);
		this.label10.TabIndex = 2;
		this.label10.Text = "追加数";
		this.label9.AutoSize = true;
		this.label9.Location = new System.Drawing.Point(3, 15);
		this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label9.Name = "label9";
		this.label9.Size = new System.Drawing.Size(43, 15);
		this.label9.TabIndex = 0;
		this.label9.Text = "増加値";
		this.txtIncNum.DataValue = 1.0;
		this.txtIncNum.DataValueString = "1";
		this.txtIncNum.DefaultValue = 1.0;
		this.txtIncNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtIncNum.Location = new System.Drawing.Point(3, 34);
		this.txtIncNum.Margin = new System.Windows.Forms.Padding(2);
		this.txtIncNum.MaxLength = 6;
		this.txtIncNum.MaxValue = 999999.0;
		this.txtIncNum.Name = "txtIncNum";
		this.txtIncNum.NumberFormat = "##0";
		this.txtIncNum.Size = new System.Drawing.Size(52, 23);
		this.txtIncNum.TabIndex = 1;
		this.txtIncNum.Text = "1";
		this.txtIncNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txtIncNum.TextChanged += new System.EventHandler(txt_TextChanged);
		this.label8.AutoSize = true;
		this.label8.Location = new System.Drawing.Point(190, 32);
		this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(19, 15);
		this.label8.TabIndex = 2;
		this.label8.Text = "～";
		this.label6.AutoSize = true;
		this.label6.Location = new System.Drawing.Point(156, 10);
		this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(55, 15);
		this.label6.TabIndex = 29;
		this.label6.Text = "終了番号";
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(100, 11);
		this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(55, 15);
		this.label4.TabIndex = 26;
		this.label4.Text = "開始番号";
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(13, 10);
		this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(72, 15);
		this.label1.TabIndex = 33;
		this.label1.Text = "PI/国/メーカー";
		this.label13.AutoSize = true;
		this.label13.Location = new System.Drawing.Point(212, 10);
		this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(55, 15);
		this.label13.TabIndex = 35;
		this.label13.Text = "連番桁数";
		this.txtFormat.DataValue = 5.0;
		this.txtFormat.DataValueString = "5";
		this.txtFormat.DefaultValue = 1.0;
		this.txtFormat.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtFormat.Location = new System.Drawing.Point(212, 29);
		this.txtFormat.Margin = new System.Windows.Forms.Padding(2);
		this.txtFormat.MaxLength = 1;
		this.txtFormat.MaxValue = 6.0;
		this.txtFormat.MinValue = 1.0;
		this.txtFormat.Name = "txtFormat";
		this.txtFormat.NumberFormat = "##0";
		this.txtFormat.Size = new System.Drawing.Size(52, 23);
		this.txtFormat.TabIndex = 4;
		this.txtFormat.Text = "5";
		this.txtFormat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txtFormat.TextChanged += new System.EventHandler(txtFormat_TextChanged);
		this.txtData1.DataValue = 1.23456789012E+11;
		this.txtData1.DataValueString = "123456789012";
		this.txtData1.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtData1.IsEmptyPermit = true;
		this.txtData1.IsValueVerify = false;
		this.txtData1.Location = new System.Drawing.Point(15, 29);
		this.txtData1.Margin = new System.Windows.Forms.Padding(2);
		this.txtData1.MaxLength = 12;
		this.txtData1.MaxValue = 999999999999.0;
		this.txtData1.Name = "txtData1";
		this.txtData1.NumberFormat = "0";
		this.txtData1.Size = new System.Drawing.Size(81, 23);
		this.txtData1.TabIndex = 0;
		this.txtData1.Text = "123456789012";
		this.txtData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txtEndNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		this.txtEndNum.DataValue = 0.0;
		this.txtEndNum.DataValueString = "0";
		this.txtEndNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtEndNum.Location = new System.Drawing.Point(156, 29);
		this.txtEndNum.Margin = new System.Windows.Forms.Padding(2);
		this.txtEndNum.MaxLength = 6;
		this.txtEndNum.MaxValue = 999999.0;
		this.txtEndNum.Name = "txtEndNum";
		this.txtEndNum.NumberFormat = "00000";
		this.txtEndNum.ReadOnly = true;
		this.txtEndNum.Size = new System.Drawing.Size(52, 23);
		this.txtEndNum.TabIndex = 3;
		this.txtEndNum.TabStop = false;
		this.txtEndNum.Text = "00000";
		this.txtEndNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txtStartNum.DataValue = 0.0;
		this.txtStartNum.DataValueString = "0";
		this.txtStartNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtStartNum.Location = new System.Drawing.Point(100, 29);
		this.txtStartNum.Margin = new System.Windows.Forms.Padding(2);
		this.txtStartNum.MaxLength = 6;
		this.txtStartNum.MaxValue = 999999.0;
		this.txtStartNum.Name = "txtStartNum";
		this.txtStartNum.NumberFormat = "00000";
		this.txtStartNum.Size = new System.Drawing.Size(52, 23);
		this.txtStartNum.TabIndex = 1;
		this.txtStartNum.Text = "00000";
		this.txtStartNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.txtStartNum.TextChanged += new System.EventHandler(txt_TextChanged);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.Controls.Add(this.label13);
		base.Controls.Add(this.txtFormat);
		base.Controls.Add(this.label1);
		base.Controls.Add(this.txtData1);
		base.Controls.Add(this.txtEndNum);
		base.Controls.Add(this.groupBox4);
		base.Controls.Add(this.label8);
		base.Controls.Add(this.label6);
		base.Controls.Add(this.label4);
		base.Controls.Add(this.txtStartNum);
		base.Margin = new System.Windows.Forms.Padding(4);
		base.Name = "RAutoInputITF14";
		base.Size = new System.Drawing.Size(561, 65);
		this.groupBox4.ResumeLayout(false);
		this.groupBox4.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
