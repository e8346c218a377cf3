/*
 * Holds the settings for sequential ITF numbering and keeps two read-only results up to date.
 * Edits to the start, increment, additions and copies boxes all run SetCalcNum, which fills the
 * end-number and total-count boxes. The digit-count box only resets the zero-padding of the start
 * and end boxes. VerifyInputData must run before the settings are used, because it rejects an end
 * number that does not match the exact one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.AutoInput;

public class RAutoInputITF : UserControl, IAutoInputBarcode
{
	private int barcodeOption = 1;

	private const string version = "1.00";

	private IContainer components;

	private CustomComponent.RNumTextBox txtAddNum;

	private CustomComponent.RNumTextBox txtStartNum;

	private CustomComponent.RNumTextBox txtFormat;

	private CustomComponent.RNumTextBox txtIncNum;

	private Label label13;

	private CustomComponent.RNumTextBox txtEndNum;

	private Label label12;

	private Label label4;

	private Label label3;

	private CustomComponent.RNumTextBox txtCopyNum;

	private Label label6;

	private Label label8;

	private CustomComponent.RNumTextBox txtSumNum;

	private Label label9;

	private GroupBox groupBox4;

	private Label label11;

	private Label label10;

	private CustomComponent.RTextBox txtHeadStr;

	public string Version => version;

	public int BarcodeOption
	{
		get
		{
			return barcodeOption;
		}
		set
		{
			barcodeOption = value;
		}
	}

	/// <summary>
	/// CheckDigit, StartCode and StopCode always report -1 and discard any value assigned to them.
	/// </summary>
	public int CheckDigit
	{
		get
		{
			return -1;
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
			return txtHeadStr.Text;
		}
		set
		{
			txtHeadStr.Text = value;
		}
	}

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

	public virtual string Data
	{
		get
		{
			return "";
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

	public RAutoInputITF()
	{
		InitializeComponent();
	}

	private void txtNum_TextChanged(object sender, EventArgs e)
	{
		SetCalcNum();
	}

	private void txtFormat_TextChanged(object sender, EventArgs e)
	{
		// The format has one zero per digit, so 4 gives "0000" and start 7 shows as 0007. This
		// handler does not rerun SetCalcNum.
		string format = new string('0', (int)txtFormat.DataValue);
		txtStartNum.NumberFormat = format;
		txtEndNum.NumberFormat = format;
	}

	public void SetCalcNum()
	{
		// Total is additions times copies, so 4 additions and 3 copies give 12. End is start plus
		// increment times (additions - 1), so 10 + 5 × 3 = 25.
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

	public void VerifyInputData()
	{
		int startNum = (int)txtStartNum.DataValue;
		int incNum = (int)txtIncNum.DataValue;
		int addNum = (int)txtAddNum.DataValue;
		// This is computed in long so that increment times additions cannot wrap an int. If the
		// shown end number differs from it, focus moves to the additions box and an exception is
		// thrown.
		long endNum = startNum + (long)incNum * (addNum - 1);
		if ((long)txtEndNum.DataValue != endNum)
		{
			txtAddNum.Focus();
			throw new Exception("終了番号の桁数がオーバーしているため指定されたデータを作成できません。");
		}
	}

	protected override void Dispose(bool disposing)
	{
		// InitializeComponent never assigns components, so it can be null here.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Start, increment, additions and copies are wired to txtNum_TextChanged, and the digit count
	/// to txtFormat_TextChanged.
	/// </summary>
	private void InitializeComponent()
	{
		label13 = new Label();
		label12 = new Label();
		label4 = new Label();
		label3 = new Label();
		label6 = new Label();
		label8 = new Label();
		label9 = new Label();
		groupBox4 = new GroupBox();
		txtSumNum = new CustomComponent.RNumTextBox();
		txtCopyNum = new CustomComponent.RNumTextBox();
		label11 = new Label();
		txtAddNum = new CustomComponent.RNumTextBox();
		label10 = new Label();
		txtIncNum = new CustomComponent.RNumTextBox();
		txtHeadStr = new CustomComponent.RTextBox();
		txtStartNum = new CustomComponent.RNumTextBox();
		txtFormat = new CustomComponent.RNumTextBox();
		txtEndNum = new CustomComponent.RNumTextBox();
		groupBox4.SuspendLayout();
		SuspendLayout();
		// label13
		label13.AutoSize = true;
		label13.Location = new Point(270, 11);
		label13.Margin = new Padding(4, 0, 4, 0);
		label13.Name = "label13";
		label13.Size = new Size(55, 15);
		label13.TabIndex = 7;
		label13.Text = "連番桁数";
		// label12
		label12.AutoSize = true;
		label12.Location = new Point(174, 16);
		label12.Margin = new Padding(4, 0, 4, 0);
		label12.Name = "label12";
		label12.Size = new Size(55, 15);
		label12.TabIndex = 6;
		label12.Text = "合計枚数";
		// label4
		label4.AutoSize = true;
		label4.Location = new Point(135, 11);
		label4.Margin = new Padding(4, 0, 4, 0);
		label4.Name = "label4";
		label4.Size = new Size(55, 15);
		label4.TabIndex = 2;
		label4.Text = "開始番号";
		// label3
		label3.AutoSize = true;
		label3.Location = new Point(15, 11);
		label3.Margin = new Padding(4, 0, 4, 0);
		label3.Name = "label3";
		label3.Size = new Size(94, 15);
		label3.TabIndex = 0;
		label3.Text = "先頭に付ける文字";
		// label6
		label6.AutoSize = true;
		label6.Location = new Point(214, 11);
		label6.Margin = new Padding(4, 0, 4, 0);
		label6.Name = "label6";
		label6.Size = new Size(55, 15);
		label6.TabIndex = 5;
		label6.Text = "終了番号";
		// label8
		label8.AutoSize = true;
		label8.Location = new Point(191, 33);
		label8.Margin = new Padding(2);
		label8.Name = "label8";
		label8.Size = new Size(19, 15);
		label8.TabIndex = 4;
		label8.Text = "～";
		// label9
		label9.AutoSize = true;
		label9.Location = new Point(6, 16);
		label9.Margin = new Padding(4, 0, 4, 0);
		label9.Name = "label9";
		label9.Size = new Size(43, 15);
		label9.TabIndex = 0;
		label9.Text = "増加値";
		// groupBox4
		groupBox4.Controls.Add(txtSumNum);
		groupBox4.Controls.Add(label12);
		groupBox4.Controls.Add(txtCopyNum);
		groupBox4.Controls.Add(label11);
		groupBox4.Controls.Add(txtAddNum);
		groupBox4.Controls.Add(label10);
		groupBox4.Controls.Add(label9);
		groupBox4.Controls.Add(txtIncNum);
		groupBox4.Location = new Point(328, -5);
		groupBox4.Margin = new Padding(4);
		groupBox4.Name = "groupBox4";
		groupBox4.Padding = new Padding(4);
		groupBox4.Size = new Size(266, 63);
		groupBox4.TabIndex = 9;
		groupBox4.TabStop = false;
		// txtSumNum
		txtSumNum.BackColor = Color.FromArgb(255, 255, 192);
		txtSumNum.DataValue = 1.0;
		txtSumNum.DataValueString = "1";
		txtSumNum.DefaultValue = 1.0;
		txtSumNum.ImeMode = ImeMode.Disable;
		txtSumNum.Location = new Point(174, 35);
		txtSumNum.Margin = new Padding(2);
		txtSumNum.MaxLength = 6;
		txtSumNum.MaxValue = 999999.0;
		txtSumNum.MinValue = 1.0;
		txtSumNum.Name = "txtSumNum";
		txtSumNum.NumberFormat = "##0";
		txtSumNum.ReadOnly = true;
		txtSumNum.Size = new Size(86, 23);
		txtSumNum.TabIndex = 7;
		txtSumNum.TabStop = false;
		txtSumNum.Text = "1";
		txtSumNum.TextAlign = HorizontalAlignment.Right;
		// txtCopyNum
		txtCopyNum.DataValue = 1.0;
		txtCopyNum.DataValueString = "1";
		txtCopyNum.DefaultValue = 1.0;
		txtCopyNum.ImeMode = ImeMode.Disable;
		txtCopyNum.Location = new Point(118, 35);
		txtCopyNum.Margin = new Padding(2);
		txtCopyNum.MaxLength = 2;
		txtCopyNum.MaxValue = 99.0;
		txtCopyNum.MinValue = 1.0;
		txtCopyNum.Name = "txtCopyNum";
		txtCopyNum.NumberFormat = "##0";
		txtCopyNum.Size = new Size(52, 23);
		txtCopyNum.TabIndex = 5;
		txtCopyNum.Text = "1";
		txtCopyNum.TextAlign = HorizontalAlignment.Right;
		txtCopyNum.TextChanged += txtNum_TextChanged;
		// label11
		label11.AutoSize = true;
		label11.Location = new Point(118, 16);
		label11.Margin = new Padding(4, 0, 4, 0);
		label11.Name = "label11";
		label11.Size = new Size(44, 15);
		label11.TabIndex = 4;
		label11.Text = "コピー数";
		// txtAddNum
		txtAddNum.DataValue = 1.0;
		txtAddNum.DataValueString = "1";
		txtAddNum.DefaultValue = 1.0;
		txtAddNum.ImeMode = ImeMode.Disable;
		txtAddNum.Location = new Point(62, 35);
		txtAddNum.Margin = new Padding(2);
		txtAddNum.MaxLength = 4;
		txtAddNum.MaxValue = 9999.0;
		txtAddNum.MinValue = 1.0;
		txtAddNum.Name = "txtAddNum";
		txtAddNum.NumberFormat = "##0";
		txtAddNum.Size = new Size(52, 23);
		txtAddNum.TabIndex = 3;
		txtAddNum.Text = "1";
		txtAddNum.TextAlign = HorizontalAlignment.Right;
		txtAddNum.TextChanged += txtNum_TextChanged;
		// label10
		label10.AutoSize = true;
		label10.Location = new Point(62, 16);
		label10.Margin = new Padding(4, 0, 4, 0);
		label10.Name = "label10";
		label10.Size = new Size(43, 15);
		label10.TabIndex = 2;
		label10.Text = "追加数";
		// txtIncNum
		txtIncNum.DataValue = 1.0;
		txtIncNum.DataValueString = "1";
		txtIncNum.DefaultValue = 1.0;
		txtIncNum.ImeMode = ImeMode.Disable;
		txtIncNum.Location = new Point(6, 35);
		txtIncNum.Margin = new Padding(2);
		txtIncNum.MaxLength = 6;
		txtIncNum.MaxValue = 999999.0;
		txtIncNum.Name = "txtIncNum";
		txtIncNum.NumberFormat = "##0";
		txtIncNum.Size = new Size(52, 23);
		txtIncNum.TabIndex = 1;
		txtIncNum.Text = "1";
		txtIncNum.TextAlign = HorizontalAlignment.Right;
		txtIncNum.TextChanged += txtNum_TextChanged;
		// txtHeadStr
		txtHeadStr.ImeMode = ImeMode.Off;
		txtHeadStr.IsNumber = true;
		txtHeadStr.Location = new Point(15, 30);
		txtHeadStr.Margin = new Padding(2);
		txtHeadStr.Name = "txtHeadStr";
		txtHeadStr.Size = new Size(116, 23);
		txtHeadStr.TabIndex = 1;
		// txtStartNum
		txtStartNum.DataValue = 0.0;
		txtStartNum.DataValueString = "0";
		txtStartNum.ImeMode = ImeMode.Disable;
		txtStartNum.Location = new Point(135, 30);
		txtStartNum.Margin = new Padding(2);
		txtStartNum.MaxLength = 6;
		txtStartNum.MaxValue = 999999.0;
		txtStartNum.Name = "txtStartNum";
		txtStartNum.NumberFormat = "##0";
		txtStartNum.Size = new Size(52, 23);
		txtStartNum.TabIndex = 3;
		txtStartNum.Text = "0";
		txtStartNum.TextAlign = HorizontalAlignment.Right;
		txtStartNum.TextChanged += txtNum_TextChanged;
		// txtFormat
		txtFormat.DataValue = 1.0;
		txtFormat.DataValueString = "1";
		txtFormat.DefaultValue = 1.0;
		txtFormat.ImeMode = ImeMode.Disable;
		txtFormat.Location = new Point(270, 30);
		txtFormat.Margin = new Padding(2);
		txtFormat.MaxLength = 1;
		txtFormat.MaxValue = 6.0;
		txtFormat.MinValue = 1.0;
		txtFormat.Name = "txtFormat";
		txtFormat.NumberFormat = "##0";
		txtFormat.Size = new Size(52, 23);
		txtFormat.TabIndex = 8;
		txtFormat.Text = "1";
		txtFormat.TextAlign = HorizontalAlignment.Right;
		txtFormat.TextChanged += txtFormat_TextChanged;
		// txtEndNum
		txtEndNum.BackColor = Color.FromArgb(255, 255, 192);
		txtEndNum.DataValue = 0.0;
		txtEndNum.DataValueString = "0";
		txtEndNum.ImeMode = ImeMode.Disable;
		txtEndNum.Location = new Point(214, 30);
		txtEndNum.Margin = new Padding(2);
		txtEndNum.MaxLength = 6;
		txtEndNum.MaxValue = 999999.0;
		txtEndNum.Name = "txtEndNum";
		txtEndNum.NumberFormat = "##0";
		txtEndNum.ReadOnly = true;
		txtEndNum.Size = new Size(52, 23);
		txtEndNum.TabIndex = 6;
		txtEndNum.TabStop = false;
		txtEndNum.Text = "0";
		txtEndNum.TextAlign = HorizontalAlignment.Right;
		// RAutoInputITF
		AutoScaleMode = AutoScaleMode.None;
		Controls.Add(txtHeadStr);
		Controls.Add(txtStartNum);
		Controls.Add(txtFormat);
		Controls.Add(label13);
		Controls.Add(txtEndNum);
		Controls.Add(label4);
		Controls.Add(label3);
		Controls.Add(label6);
		Controls.Add(label8);
		Controls.Add(groupBox4);
		Margin = new Padding(4);
		Name = "RAutoInputITF";
		Size = new Size(601, 65);
		groupBox4.ResumeLayout(false);
		groupBox4.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
