/*
 * Collects the data for serial shipping container labels: a ten-digit extension and company code,
 * a seven-digit start number, and the increment, label count and copy count. Every edit to an
 * input box runs SetCalcNum, which refreshes the read-only end number and total boxes. When a box
 * is filled, focus moves on to the next one. Before printing, the caller runs VerifyInputData,
 * which throws with a message and puts focus on the faulty box. The barcode settings exposed
 * through IAutoInputBarcode are fixed values, except the header text and the number fields, which
 * read from and write to the text boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.AutoInput
{
    /// <summary>
    /// The text boxes are the only state, so every property reads them live and nothing has to be
    /// kept in step separately.
    /// </summary>
    public class RAutoInputSSCC : UserControl, IAutoInputBarcode
    {
        private const string version = "1.00";

        private System.ComponentModel.IContainer components;
        private CustomComponent.RNumTextBox txtSumNum;
        private CustomComponent.RNumTextBox txtData;
        private CustomComponent.RNumTextBox txtCopyNum;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private CustomComponent.RNumTextBox txtEndNum;
        private CustomComponent.RNumTextBox txtStartNum;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox4;
        private CustomComponent.RNumTextBox txtAddNum;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private CustomComponent.RNumTextBox txtIncNum;
        private CustomComponent.RNumTextBox txtFormat;
        private System.Windows.Forms.Label label2;

        public string Version { get { return version; } }

        /// <summary>バーコードタイプ</summary>
        public int BarcodeOption
        {
            // Fixed answer for this label type; the setter drops whatever value it is given.
            get { return -1; }
            set { }
        }
        /// <summary>チェックデジットタイプ</summary>
        public int CheckDigit
        {
            // Always reports 2 and ignores assignments, like the other fixed settings here.
            get { return 2; }
            set { }
        }
        /// <summary>スタートコードタイプ</summary>
        public int StartCode
        {
            get { return -1; }
            set { }
        }
        /// <summary>停止文字設定</summary>
        public int StopCode
        {
            get { return -1; }
            set { }
        }
        /// <summary>ヘッダ文字列</summary>
        public string HeadStr
        {
            get { return txtData.Text; }
            set { txtData.Text = value; }
        }
        /// <summary>開始番号</summary>
        public int StartNum
        {
            // DataValue is cast to int, so any fractional part is cut off.
            get { return (int)txtStartNum.DataValue; }
            set { txtStartNum.DataValue = value; }
        }
        /// <summary>書式</summary>
        public int Format
        {
            get { return (int)txtFormat.DataValue; }
            set { txtFormat.DataValue = value; }
        }
        /// <summary>増加値</summary>
        public int IncNum
        {
            get { return (int)txtIncNum.DataValue; }
            set { txtIncNum.DataValue = value; }
        }
        /// <summary>追加数</summary>
        public int AddNum
        {
            get { return (int)txtAddNum.DataValue; }
            set { txtAddNum.DataValue = value; }
        }
        /// <summary>コピー数</summary>
        public int CopyNum
        {
            get { return (int)txtCopyNum.DataValue; }
            set { txtCopyNum.DataValue = value; }
        }
        /// <summary>シーケンスデータの桁数</summary>
        public virtual int Seguments
        {
            // Always 0; assigning it has no effect.
            get { return 0; }
            set { }
        }
        #region 全てのコンストラクタ
        public RAutoInputSSCC()
        {
            InitializeComponent();
            txtData.TextAlign = HorizontalAlignment.Left;
            txtData.Text = "";
            // The digit count shows 7 and cannot change, because the box is read-only and its
            // MinValue and MaxValue are both 7.
            txtFormat.DataValue = 7;
            // The zero-padded format shows seven digits, so start 42 appears as 0000042.
            txtStartNum.NumberFormat = "0000000";
            txtEndNum.NumberFormat = "0000000";

        }

        /// <summary>
        /// テキスト値変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            // Recalculating before the focus check keeps the totals current even when this change
            // also moves focus.
            SetCalcNum();
            TextBox txt = (TextBox)sender;
            // A full box, such as ten digits in txtData, advances focus as Tab would.
            if (txt.Text.Length == txt.MaxLength)
            {
                ProcessTabKey(true);
            }
        }

        public virtual string Data2
        {
            get { return ""; }
            set { }
        }
        /// <summary>
        /// 計算値埋込
        /// </summary>
        public void SetCalcNum()
        {
            // For example, 5 labels with 2 copies gives a total of 10.
            txtSumNum.DataValue = txtAddNum.DataValue * txtCopyNum.DataValue;

            if ((int)txtAddNum.DataValue == 1)
            {
                txtEndNum.DataValue = txtStartNum.DataValue;
            }
            else
            {
                // For example, start 100, increment 3 and 5 labels give 100 + 3 × 4 = 112, the
                // number on the last label.
                txtEndNum.DataValue = txtStartNum.DataValue + (txtIncNum.DataValue * (txtAddNum.DataValue - 1));
            }
        }
        #endregion

        /// <summary>
        /// 入力データの検証
        /// </summary>
        public void VerifyInputData()
        {
            // Checking the text length makes leading zeros count, so the user must type all ten
            // digits.
            if (txtData.Text.Length != txtData.MaxLength)
            {
                txtData.Focus();
                throw new Exception("拡張子/事業者CDは10桁で入力してください。");
            }

            if (txtStartNum.Text.Length != txtStartNum.MaxLength)
            {
                txtStartNum.Focus();
                throw new Exception("開始番号は7桁で入力してください。");
            }

            //実際にデータチェックを行う
            string bcData = "(00)" + txtData.Text + txtStartNum.Text;
            // The verified string is "(00)" followed by the ten-digit code and the seven-digit
            // start number.
            int errorNo = RSakuraBar.SBarVerifyData(REnum.EnumBarcodes.MEDICAL128, 1, bcData, out string message);
            // -304 と -305 はアプリケーション識別子が違うだけなのでOK
            if (errorNo != 0 && (errorNo != -304 && errorNo != -305))
            {
                // Any other error code puts focus back on the code box, and the library's message
                // is passed on in the exception.
                txtData.Focus();
                throw new Exception(RSakuraBar.GetErrorMessge(errorNo, message));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// Only the editable boxes are wired to txt_TextChanged; the read-only end, total and digit
        /// boxes are written by code.
        /// </summary>
        private void InitializeComponent()
        {
            label13 = new Label();
            label1 = new Label();
            label12 = new Label();
            label6 = new Label();
            label11 = new Label();
            label4 = new Label();
            label8 = new Label();
            groupBox4 = new GroupBox();
            txtSumNum = new CustomComponent.RNumTextBox();
            txtCopyNum = new CustomComponent.RNumTextBox();
            txtAddNum = new CustomComponent.RNumTextBox();
            label10 = new Label();
            label9 = new Label();
            txtIncNum = new CustomComponent.RNumTextBox();
            label2 = new Label();
            txtData = new CustomComponent.RNumTextBox();
            txtEndNum = new CustomComponent.RNumTextBox();
            txtStartNum = new CustomComponent.RNumTextBox();
            txtFormat = new CustomComponent.RNumTextBox();
            groupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(262, 10);
            label13.Margin = new Padding(4, 0, 4, 0);
            label13.Name = "label13";
            label13.Size = new Size(55, 15);
            label13.TabIndex = 47;
            label13.Text = "連番桁数";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(23, 9);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(99, 15);
            label1.TabIndex = 46;
            label1.Text = "拡張子/事業者CD";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(174, 16);
            label12.Margin = new Padding(4, 0, 4, 0);
            label12.Name = "label12";
            label12.Size = new Size(55, 15);
            label12.TabIndex = 6;
            label12.Text = "合計枚数";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(206, 9);
            label6.Margin = new Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new Size(55, 15);
            label6.TabIndex = 45;
            label6.Text = "終了番号";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(118, 16);
            label11.Margin = new Padding(4, 0, 4, 0);
            label11.Name = "label11";
            label11.Size = new Size(44, 15);
            label11.TabIndex = 4;
            label11.Text = "コピー数";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(127, 10);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(55, 15);
            label4.TabIndex = 44;
            label4.Text = "開始番号";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(183, 32);
            label8.Margin = new Padding(2, 2, 2, 2);
            label8.Name = "label8";
            label8.Size = new Size(19, 15);
            label8.TabIndex = 40;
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
            groupBox4.Location = new Point(320, -5);
            groupBox4.Margin = new Padding(4, 4, 4, 4);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new Padding(4, 4, 4, 4);
            groupBox4.Size = new Size(266, 63);
            groupBox4.TabIndex = 43;
            groupBox4.TabStop = false;
            // 
            // txtSumNum
            // 
            txtSumNum.BackColor = Color.FromArgb(255, 255, 192);
            txtSumNum.DataValue = 1;
            txtSumNum.DataValueString = "1";
            txtSumNum.DefaultValue = 1D;
            txtSumNum.ImeMode = ImeMode.Disable;
            txtSumNum.Location = new Point(174, 34);
            txtSumNum.Margin = new Padding(2, 2, 2, 2);
            txtSumNum.MaxLength = 6;
            txtSumNum.MaxValue = 999999;
            txtSumNum.MinValue = 1D;
            txtSumNum.Name = "txtSumNum";
            txtSumNum.NumberFormat = "##0";
            txtSumNum.ReadOnly = true;
            txtSumNum.Size = new Size(86, 23);
            txtSumNum.TabIndex = 7;
            txtSumNum.TabStop = false;
            txtSumNum.Text = "1";
            txtSumNum.TextAlign = HorizontalAlignment.Right;
            // 
            // txtCopyNum
            // 
            txtCopyNum.DataValue = 1;
            txtCopyNum.DataValueString = "1";
            txtCopyNum.DefaultValue = 1D;
            txtCopyNum.ImeMode = ImeMode.Disable;
            txtCopyNum.Location = new Point(118, 34);
            txtCopyNum.Margin = new Padding(2, 2, 2, 2);
            txtCopyNum.MaxLength = 2;
            txtCopyNum.MaxValue = 99;
            txtCopyNum.MinValue = 1D;
            txtCopyNum.Name = "txtCopyNum";
            txtCopyNum.NumberFormat = "##0";
            txtCopyNum.Size = new Size(52, 23);
            txtCopyNum.TabIndex = 5;
            txtCopyNum.Text = "1";
            txtCopyNum.TextAlign = HorizontalAlignment.Right;
            txtCopyNum.TextChanged += txt_TextChanged;
            // 
            // txtAddNum
            // 
            txtAddNum.DataValue = 1;
            txtAddNum.DataValueString = "1";
            txtAddNum.DefaultValue = 1D;
            txtAddNum.ImeMode = ImeMode.Disable;
            txtAddNum.Location = new Point(62, 34);
            txtAddNum.Margin = new Padding(2, 2, 2, 2);
            txtAddNum.MaxLength = 4;
            txtAddNum.MaxValue = 9999;
            txtAddNum.MinValue = 1D;
            txtAddNum.Name = "txtAddNum";
            txtAddNum.NumberFormat = "##0";
            txtAddNum.Size = new Size(52, 23);
            txtAddNum.TabIndex = 3;
            txtAddNum.Text = "1";
            txtAddNum.TextAlign = HorizontalAlignment.Right;
            txtAddNum.TextChanged += txt_TextChanged;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(62, 16);
            label10.Margin = new Padding(4, 0, 4, 0);
            label10.Name = "label10";
            label10.Size = new Size(43, 15);
            label10.TabIndex = 2;
            label10.Text = "追加数";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(6, 16);
            label9.Margin = new Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new Size(43, 15);
            label9.TabIndex = 0;
            label9.Text = "増加値";
            // 
            // txtIncNum
            // 
            txtIncNum.DataValue = 1;
            txtIncNum.DataValueString = "1";
            txtIncNum.DefaultValue = 1D;
            txtIncNum.ImeMode = ImeMode.Disable;
            txtIncNum.Location = new Point(6, 34);
            txtIncNum.Margin = new Padding(2, 2, 2, 2);
            txtIncNum.MaxLength = 6;
            txtIncNum.MaxValue = 999999;
            txtIncNum.Name = "txtIncNum";
            txtIncNum.NumberFormat = "##0";
            txtIncNum.Size = new Size(52, 23);
            txtIncNum.TabIndex = 1;
            txtIncNum.Text = "1";
            txtIncNum.TextAlign = HorizontalAlignment.Right;
            txtIncNum.TextChanged += txt_TextChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(15, 32);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(27, 15);
            label2.TabIndex = 48;
            label2.Text = "(00)";
            // 
            // txtData
            // 
            txtData.DataValue = 123456789D;
            txtData.DataValueString = "123456789";
            txtData.ImeMode = ImeMode.Disable;
            txtData.IsEmptyPermit = true;
            txtData.IsValueVerify = false;
            txtData.Location = new Point(50, 29);
            txtData.Margin = new Padding(2, 2, 2, 2);
            txtData.MaxLength = 10;
            txtData.MaxValue = 9999999999D;
            txtData.Name = "txtData";
            txtData.NumberFormat = "0000000000";
            txtData.Size = new Size(63, 23);
            txtData.TabIndex = 38;
            txtData.Text = "123456789";
            txtData.TextAlign = HorizontalAlignment.Right;
            txtData.TextChanged += txt_TextChanged;
            // 
            // txtEndNum
            // 
            txtEndNum.BackColor = Color.FromArgb(255, 255, 192);
            txtEndNum.DataValue = 0D;
            txtEndNum.DataValueString = "0";
            txtEndNum.ImeMode = ImeMode.Disable;
            txtEndNum.Location = new Point(206, 29);
            txtEndNum.Margin = new Padding(2, 2, 2, 2);
            txtEndNum.MaxLength = 7;
            txtEndNum.MaxValue = 9999999D;
            txtEndNum.Name = "txtEndNum";
            txtEndNum.NumberFormat = "0000000";
            txtEndNum.ReadOnly = true;
            txtEndNum.Size = new Size(52, 23);
            txtEndNum.TabIndex = 41;
            txtEndNum.TabStop = false;
            txtEndNum.Text = "0000000";
            txtEndNum.TextAlign = HorizontalAlignment.Right;
            // 
            // txtStartNum
            // 
            txtStartNum.DataValue = 0D;
            txtStartNum.DataValueString = "0";
            txtStartNum.ImeMode = ImeMode.Disable;
            txtStartNum.Location = new Point(127, 29);
            txtStartNum.Margin = new Padding(2, 2, 2, 2);
            txtStartNum.MaxLength = 7;
            txtStartNum.MaxValue = 9999999D;
            txtStartNum.Name = "txtStartNum";
            txtStartNum.NumberFormat = "0000000";
            txtStartNum.Size = new Size(52, 23);
            txtStartNum.TabIndex = 39;
            txtStartNum.Text = "0000000";
            txtStartNum.TextAlign = HorizontalAlignment.Right;
            txtStartNum.TextChanged += txt_TextChanged;
            // 
            // txtFormat
            // 
            txtFormat.BackColor = Color.FromArgb(255, 255, 192);
            txtFormat.DataValue = 7D;
            txtFormat.DataValueString = "7";
            txtFormat.DefaultValue = 1D;
            txtFormat.ImeMode = ImeMode.Disable;
            txtFormat.Location = new Point(262, 29);
            txtFormat.Margin = new Padding(2, 2, 2, 2);
            txtFormat.MaxLength = 1;
            txtFormat.MaxValue = 7D;
            txtFormat.MinValue = 7D;
            txtFormat.Name = "txtFormat";
            txtFormat.NumberFormat = "##0";
            txtFormat.ReadOnly = true;
            txtFormat.Size = new Size(52, 23);
            txtFormat.TabIndex = 42;
            txtFormat.TabStop = false;
            txtFormat.Text = "7";
            txtFormat.TextAlign = HorizontalAlignment.Right;
            // 
            // RAutoInputSSCC
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(label2);
            Controls.Add(txtData);
            Controls.Add(label13);
            Controls.Add(label1);
            Controls.Add(txtEndNum);
            Controls.Add(txtStartNum);
            Controls.Add(label6);
            Controls.Add(label4);
            Controls.Add(label8);
            Controls.Add(groupBox4);
            Controls.Add(txtFormat);
            Margin = new Padding(4);
            Name = "RAutoInputSSCC";
            Size = new Size(601, 66);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion  

    }
}
