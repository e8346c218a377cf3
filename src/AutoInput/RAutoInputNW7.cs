/*
 * Panel for a run of NW7 labels: a free-text prefix, a start number, a digit count, an increment,
 * a number of additions and a number of copies, with the end number and total shown in two
 * read-only boxes. Typing into a numeric box, or setting its DataValue, changes its text and
 * raises TextChanged, which runs SetCalcNum, so the end and total boxes follow the current inputs.
 * The end box is clamped to 999999. VerifyInputData checks the prefix against NW7's character
 * rules and recomputes the end number in long, rejecting the run when it differs from the clamped
 * value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DalraNor.SakuraBar.AutoInput
{
  public class RAutoInputNW7: UserControl, IAutoInputBarcode
  {
    public string Version
    {
      get
      {
        return version;
      }
    }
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
    /// CheckDigit, StartCode and StopCode read as -1 and ignore assignments; VerifyInputData
    /// supplies its own start/stop characters when it checks the prefix.
    /// </summary>
    public int CheckDigit
    {
      get
      {
        return - 1;
      }
      set
      {
      }
    }
    public int StartCode
    {
      get
      {
        return - 1;
      }
      set
      {
      }
    }
    public int StopCode
    {
      get
      {
        return - 1;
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
        return (int) txtStartNum.DataValue;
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
        return (int) txtFormat.DataValue;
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
        return (int) txtIncNum.DataValue;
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
        return (int) txtAddNum.DataValue;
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
        return (int) txtCopyNum.DataValue;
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
    private const string version = "1.00";
    private int barcodeOption = 1;
    public RAutoInputNW7()
    {
      //この呼び出しはデザイナーで必要です。
      InitializeComponent();
    }
    private void txtNum_TextChanged(object sender, EventArgs e)
    {

      this.SetCalcNum();

    }
    private void txtFormat_TextChanged(object sender, EventArgs e)
    {

      // A digit count of 4 gives "0000", so a start of 10 shows as 0010; txtFormat's range of 1 to
      // 6 keeps the padding within the six-digit boxes.
      string strFormat = new string('0', (int) this.txtFormat.DataValue);
      this.txtStartNum.NumberFormat = strFormat;
      this.txtEndNum.NumberFormat = strFormat;
    }
    public void SetCalcNum()
    {
      // Computed in double, so nothing overflows here; an end past 999999 is clamped by
      // txtEndNum's MaxValue, which VerifyInputData detects later. For example, start 10,
      // increment 5, 4 additions and 3 copies give an end of 10 + 5 × 3 = 25 and a total of 12.
      txtSumNum.DataValue = txtAddNum.DataValue * txtCopyNum.DataValue;
      if (((int) this.txtAddNum.DataValue) == 1)
      {
        this.txtEndNum.DataValue = this.txtStartNum.DataValue;
      }
      else
      {
        this.txtEndNum.DataValue = this.txtStartNum.DataValue + this.txtIncNum.DataValue * (this.txtAddNum.DataValue - 1);
      }

    }
    public void VerifyInputData()
    {

      //先頭に付ける文字
      if (txtHeadStr.Text.Length > 0)
      {
        // The prefix is wrapped in the start/stop character 'a', so SBarVerifyData checks only its
        // inner characters against digits and -$:/.+; "12-34" passes and "12X" fails. An empty
        // prefix is not checked.
        if (RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.NW7, 1, "a" + txtHeadStr.Text + "a") != 0)
        {
          txtHeadStr.Focus();
          throw new Exception("先頭に付ける文字が不正です");
        }
      }
      //終了番号 = 開始番号 + 増加値 * (追加数 - 1)
      int startNum = (int) this.txtStartNum.DataValue;
      int incNum = (int) this.txtIncNum.DataValue;
      int addNum = (int) this.txtAddNum.DataValue;
      // The product is taken in long because int would wrap. Start 997360, increment 999993 and
      // 4296 additions give 4,295,967,295, but in int arithmetic the sum wraps to exactly 999999,
      // which would match the clamped box.
      long endNum = startNum + ((long) incNum * (addNum - 1));

      // txtEndNum holds the clamped value, so a mismatch means the true end needs more than six
      // digits. Start 999999, increment 1 and 2 additions give 1000000 against a stored 999999.
      if ((long) this.txtEndNum.DataValue != endNum)
      {
        this.txtAddNum.Focus();
        throw new Exception("終了番号の桁数がオーバーしているため指定されたデータを作成できません。");
      }
    }
    /// <summary>
    /// 使用されているリソースに後処理を実行します。
    /// </summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose(bool disposing)
    {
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
      txtAddNum = new CustomComponent.RNumTextBox();
      txtStartNum = new CustomComponent.RNumTextBox();
      txtFormat = new CustomComponent.RNumTextBox();
      txtIncNum = new CustomComponent.RNumTextBox();
      label13 = new Label();
      txtEndNum = new CustomComponent.RNumTextBox();
      label12 = new Label();
      label4 = new Label();
      label3 = new Label();
      txtCopyNum = new CustomComponent.RNumTextBox();
      label6 = new Label();
      label8 = new Label();
      txtSumNum = new CustomComponent.RNumTextBox();
      label9 = new Label();
      groupBox4 = new GroupBox();
      label11 = new Label();
      label10 = new Label();
      txtHeadStr = new CustomComponent.RTextBox();
      groupBox4.SuspendLayout();
      SuspendLayout();
      // 
      // txtAddNum
      // 
      txtAddNum.DataValue = 1;
      txtAddNum.DataValueString = "1";
      txtAddNum.DefaultValue = 1;
      txtAddNum.ImeMode = ImeMode.Disable;
      txtAddNum.Location = new Point(62, 35);
      txtAddNum.Margin = new Padding(4, 4, 4, 4);
      txtAddNum.MaxLength = 4;
      txtAddNum.MaxValue = 9999;
      txtAddNum.MinValue = 1;
      txtAddNum.Name = "txtAddNum";
      txtAddNum.NumberFormat = "##0";
      txtAddNum.Size = new System.Drawing.Size(52, 23);
      txtAddNum.TabIndex = 3;
      txtAddNum.Text = "1";
      txtAddNum.TextAlign = HorizontalAlignment.Right;
      txtAddNum.TextChanged += new EventHandler(txtNum_TextChanged);
      // 
      // txtStartNum
      // 
      txtStartNum.DataValue = 0;
      txtStartNum.DataValueString = "0";
      txtStartNum.ImeMode = ImeMode.Disable;
      txtStartNum.Location = new Point(135, 30);
      txtStartNum.Margin = new Padding(4, 4, 4, 4);
      txtStartNum.MaxLength = 6;
      txtStartNum.MaxValue = 999999;
      txtStartNum.Name = "txtStartNum";
      txtStartNum.NumberFormat = "##0";
      txtStartNum.Size = new System.Drawing.Size(52, 23);
      txtStartNum.TabIndex = 33;
      txtStartNum.Text = "0";
      txtStartNum.TextAlign = HorizontalAlignment.Right;
      txtStartNum.TextChanged += new EventHandler(txtNum_TextChanged);
      // 
      // txtFormat
      // 
      txtFormat.DataValue = 1;
      txtFormat.DataValueString = "1";
      txtFormat.DefaultValue = 1;
      txtFormat.ImeMode = ImeMode.Disable;
      txtFormat.Location = new Point(270, 30);
      txtFormat.Margin = new Padding(4, 4, 4, 4);
      txtFormat.MaxLength = 1;
      txtFormat.MaxValue = 6;
      txtFormat.MinValue = 1;
      txtFormat.Name = "txtFormat";
      txtFormat.NumberFormat = "##0";
      txtFormat.Size = new System.Drawing.Size(52, 23);
      txtFormat.TabIndex = 38;
      txtFormat.Text = "1";
      txtFormat.TextAlign = HorizontalAlignment.Right;
      txtFormat.TextChanged += new EventHandler(txtFormat_TextChanged);
      // 
      // txtIncNum
      // 
      txtIncNum.DataValue = 1;
      txtIncNum.DataValueString = "1";
      txtIncNum.DefaultValue = 1;
      txtIncNum.ImeMode = ImeMode.Disable;
      txtIncNum.Location = new Point(6, 35);
      txtIncNum.Margin = new Padding(4, 4, 4, 4);
      txtIncNum.MaxLength = 6;
      txtIncNum.MaxValue = 999999;
      txtIncNum.Name = "txtIncNum";
      txtIncNum.NumberFormat = "##0";
      txtIncNum.Size = new System.Drawing.Size(52, 23);
      txtIncNum.TabIndex = 1;
      txtIncNum.Text = "1";
      txtIncNum.TextAlign = HorizontalAlignment.Right;
      txtIncNum.TextChanged += new EventHandler(txtNum_TextChanged);
      // 
      // label13
      // 
      label13.AutoSize = true;
      label13.Location = new Point(270, 11);
      label13.Margin = new Padding(4, 0, 4, 0);
      label13.Name = "label13";
      label13.Size = new System.Drawing.Size(55, 15);
      label13.TabIndex = 37;
      label13.Text = "連番桁数";
      // 
      // txtEndNum
      // 
      txtEndNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      txtEndNum.DataValue = 0;
      txtEndNum.DataValueString = "0";
      txtEndNum.ImeMode = ImeMode.Disable;
      txtEndNum.Location = new Point(214, 30);
      txtEndNum.Margin = new Padding(4, 4, 4, 4);
      txtEndNum.MaxLength = 6;
      txtEndNum.MaxValue = 999999;
      txtEndNum.Name = "txtEndNum";
      txtEndNum.NumberFormat = "##0";
      txtEndNum.ReadOnly = true;
      txtEndNum.Size = new System.Drawing.Size(52, 23);
      txtEndNum.TabIndex = 36;
      txtEndNum.TabStop = false;
      txtEndNum.Text = "0";
      txtEndNum.TextAlign = HorizontalAlignment.Right;
      // 
      // label12
      // 
      label12.AutoSize = true;
      label12.Location = new Point(174, 16);
      label12.Margin = new Padding(4, 0, 4, 0);
      label12.Name = "label12";
      label12.Size = new System.Drawing.Size(55, 15);
      label12.TabIndex = 6;
      label12.Text = "合計枚数";
      // 
      // label4
      // 
      label4.AutoSize = true;
      label4.Location = new Point(135, 11);
      label4.Margin = new Padding(4, 0, 4, 0);
      label4.Name = "label4";
      label4.Size = new System.Drawing.Size(55, 15);
      label4.TabIndex = 32;
      label4.Text = "開始番号";
      // 
      // label3
      // 
      label3.AutoSize = true;
      label3.Location = new Point(15, 11);
      label3.Margin = new Padding(4, 0, 4, 0);
      label3.Name = "label3";
      label3.Size = new System.Drawing.Size(94, 15);
      label3.TabIndex = 30;
      label3.Text = "先頭に付ける文字";
      // 
      // txtCopyNum
      // 
      txtCopyNum.DataValue = 1;
      txtCopyNum.DataValueString = "1";
      txtCopyNum.DefaultValue = 1;
      txtCopyNum.ImeMode = ImeMode.Disable;
      txtCopyNum.Location = new Point(118, 35);
      txtCopyNum.Margin = new Padding(4, 4, 4, 4);
      txtCopyNum.MaxLength = 2;
      txtCopyNum.MaxValue = 99;
      txtCopyNum.MinValue = 1;
      txtCopyNum.Name = "txtCopyNum";
      txtCopyNum.NumberFormat = "##0";
      txtCopyNum.Size = new System.Drawing.Size(52, 23);
      txtCopyNum.TabIndex = 5;
      txtCopyNum.Text = "1";
      txtCopyNum.TextAlign = HorizontalAlignment.Right;
      txtCopyNum.TextChanged += new EventHandler(txtNum_TextChanged);
      // 
      // label6
      // 
      label6.AutoSize = true;
      label6.Location = new Point(214, 11);
      label6.Margin = new Padding(4, 0, 4, 0);
      label6.Name = "label6";
      label6.Size = new System.Drawing.Size(55, 15);
      label6.TabIndex = 35;
      label6.Text = "終了番号";
      // 
      // label8
      // 
      label8.AutoSize = true;
      label8.Location = new Point(191, 33);
      label8.Margin = new Padding(4, 0, 4, 0);
      label8.Name = "label8";
      label8.Size = new System.Drawing.Size(19, 15);
      label8.TabIndex = 34;
      label8.Text = "～";
      // 
      // txtSumNum
      // 
      txtSumNum.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      txtSumNum.DataValue = 1;
      txtSumNum.DataValueString = "1";
      txtSumNum.DefaultValue = 1;
      txtSumNum.ImeMode = ImeMode.Disable;
      txtSumNum.Location = new Point(174, 35);
      txtSumNum.Margin = new Padding(4, 4, 4, 4);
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
      txtSumNum.TextAlign = HorizontalAlignment.Right;
      // 
      // label9
      // 
      label9.AutoSize = true;
      label9.Location = new Point(6, 16);
      label9.Margin = new Padding(4, 0, 4, 0);
      label9.Name = "label9";
      label9.Size = new System.Drawing.Size(43, 15);
      label9.TabIndex = 0;
      label9.Text = "増加値";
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
      groupBox4.Location = new Point(328, -5);
      groupBox4.Margin = new Padding(4, 4, 4, 4);
      groupBox4.Name = "groupBox4";
      groupBox4.Padding = new Padding(4, 4, 4, 4);
      groupBox4.Size = new System.Drawing.Size(266, 63);
      groupBox4.TabIndex = 39;
      groupBox4.TabStop = false;
      // 
      // label11
      // 
      label11.AutoSize = true;
      label11.Location = new Point(118, 16);
      label11.Margin = new Padding(4, 0, 4, 0);
      label11.Name = "label11";
      label11.Size = new System.Drawing.Size(44, 15);
      label11.TabIndex = 4;
      label11.Text = "コピー数";
      // 
      // label10
      // 
      label10.AutoSize = true;
      label10.Location = new Point(62, 16);
      label10.Margin = new Padding(4, 0, 4, 0);
      label10.Name = "label10";
      label10.Size = new System.Drawing.Size(43, 15);
      label10.TabIndex = 2;
      label10.Text = "追加数";
      // 
      // txtHeadStr
      // 
      txtHeadStr.ImeMode = ImeMode.Off;
      txtHeadStr.Location = new Point(15, 30);
      txtHeadStr.Margin = new Padding(4, 4, 4, 4);
      txtHeadStr.Name = "txtHeadStr";
      txtHeadStr.Size = new System.Drawing.Size(116, 23);
      txtHeadStr.TabIndex = 31;
      // 
      // RAutoInputNW7
      // 
      AutoScaleMode = AutoScaleMode.None;
      Controls.Add(txtStartNum);
      Controls.Add(txtFormat);
      Controls.Add(label13);
      Controls.Add(txtEndNum);
      Controls.Add(label4);
      Controls.Add(label3);
      Controls.Add(label6);
      Controls.Add(label8);
      Controls.Add(groupBox4);
      Controls.Add(txtHeadStr);
      Margin = new Padding(4, 4, 4, 4);
      Name = "RAutoInputNW7";
      Size = new System.Drawing.Size(601, 65);
      groupBox4.ResumeLayout(false);
      groupBox4.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }
    #endregion
    private System.ComponentModel.IContainer components;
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
  }
}
