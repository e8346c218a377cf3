using CustomComponent;
namespace DalraNor.SakuraBar.SelectAlign
{
    partial class RSelectAlignButtons
    {
        
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            grpAlign = new System.Windows.Forms.GroupBox();
            btnAlignRightBottom = new RGradientButton();
            btnAlignRightMiddle = new RGradientButton();
            btnAlignCenterBottom = new RGradientButton();
            btnAlignCenterMiddle = new RGradientButton();
            btnAlignLeftBottom = new RGradientButton();
            btnAlignLeftMiddle = new RGradientButton();
            btnAlignRightTop = new RGradientButton();
            btnAlignCenterTop = new RGradientButton();
            btnAlignLeftTop = new RGradientButton();
            grpAlign.SuspendLayout();
            SuspendLayout();
            // 
            // grpAlign
            // 
            grpAlign.Controls.Add(btnAlignRightBottom);
            grpAlign.Controls.Add(btnAlignRightMiddle);
            grpAlign.Controls.Add(btnAlignCenterBottom);
            grpAlign.Controls.Add(btnAlignCenterMiddle);
            grpAlign.Controls.Add(btnAlignLeftBottom);
            grpAlign.Controls.Add(btnAlignLeftMiddle);
            grpAlign.Controls.Add(btnAlignRightTop);
            grpAlign.Controls.Add(btnAlignCenterTop);
            grpAlign.Controls.Add(btnAlignLeftTop);
            grpAlign.Location = new System.Drawing.Point(4, 4);
            grpAlign.Margin = new System.Windows.Forms.Padding(4);
            grpAlign.Name = "grpAlign";
            grpAlign.Padding = new System.Windows.Forms.Padding(4);
            grpAlign.Size = new System.Drawing.Size(155, 109);
            grpAlign.TabIndex = 4;
            grpAlign.TabStop = false;
            grpAlign.Text = "文字配置";
            // 
            // btnAlignRightBottom
            // 
            btnAlignRightBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAlignRightBottom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            btnAlignRightBottom.Location = new System.Drawing.Point(103, 78);
            btnAlignRightBottom.Margin = new System.Windows.Forms.Padding(4);
            btnAlignRightBottom.Name = "btnAlignRightBottom";
            btnAlignRightBottom.Size = new System.Drawing.Size(45, 25);
            btnAlignRightBottom.StartColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnAlignRightBottom.TabIndex = 8;
            btnAlignRightBottom.Text = "右下";
            btnAlignRightBottom.UseVisualStyleBackColor = true;
            btnAlignRightBottom.Click += btnAlign_Click;
            // 
            // btnAlignRightMiddle
            // 
            btnAlignRightMiddle.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAlignRightMiddle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            btnAlignRightMiddle.Location = new System.Drawing.Point(103, 50);
            btnAlignRightMiddle.Margin = new System.Windows.Forms.Padding(4);
            btnAlignRightMiddle.Name = "btnAlignRightMiddle";
            btnAlignRightMiddle.Size = new System.Drawing.Size(45, 25);
            btnAlignRightMiddle.StartColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnAlignRightMiddle.TabIndex = 5;
            btnAlignRightMiddle.Text = "右中";
            btnAlignRightMiddle.UseVisualStyleBackColor = true;
            btnAlignRightMiddle.Click += btnAlign_Click;
            // 
            // btnAlignCenterBottom
            // 
            btnAlignCenterBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAlignCenterBottom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            btnAlignCenterBottom.Location = new System.Drawing.Point(55, 78);
            btnAlignCenterBottom.Margin = new System.Windows.Forms.Padding(4);
            btnAlignCenterBottom.Name = "btnAlignCenterBottom";
            btnAlignCenterBottom.Size = new System.Drawing.Size(45, 25);
            btnAlignCenterBottom.StartColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnAlignCenterBottom.TabIndex = 7;
            btnAlignCenterBottom.Text = "中下";
            btnAlignCenterBottom.UseVisualStyleBackColor = true;
            btnAlignCenterBottom.Click += btnAlign_Click;
            // 
            // btnAlignCenterMiddle
            // 
            btnAlignCenterMiddle.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAlignCenterMiddle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            btnAlignCenterMiddle.Location = new System.Drawing.Point(55, 50);
            btnAlignCenterMiddle.Margin = new System.Windows.Forms.Padding(4);
            btnAlignCenterMiddle.Name = "btnAlignCenterMiddle";
            btnAlignCenterMiddle.Size = new System.Drawing.Size(45, 25);
            btnAlignCenterMiddle.StartColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnAlignCenterMiddle.TabIndex = 4;
            btnAlignCenterMiddle.Text = "中央";
            btnAlignCenterMiddle.UseVisualStyleBackColor = true;
            btnAlignCenterMiddle.Click += btnAlign_Click;
            // 
            // btnAlignLeftBottom
            // 
            btnAlignLeftBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAlignLeftBottom.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            btnAlignLeftBottom.Location = new System.Drawing.Point(7, 78);
            btnAlignLeftBottom.Margin = new System.Windows.Forms.Padding(4);
            btnAlignLeftBottom.Name = "btnAlignLeftBottom";
            btnAlignLeftBottom.Size = new System.Drawing.Size(45, 25);
            btnAlignLeftBottom.StartColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnAlignLeftBottom.TabIndex = 6;
            btnAlignLeftBottom.Text = "左下";
            btnAlignLeftBottom.UseVisualStyleBackColor = true;
            btnAlignLeftBottom.Click += btnAlign_Click;
            // 
            // btnAlignLeftMiddle
            // 
            btnAlignLeftMiddle.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAlignLeftMiddle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            btnAlignLeftMiddle.Location = new System.Drawing.Point(7, 50);
            btnAlignLeftMiddle.Margin = new System.Windows.Forms.Padding(4);
            btnAlignLeftMiddle.Name = "btnAlignLeftMiddle";
            btnAlignLeftMiddle.Size = new System.Drawing.Size(45, 25);
            btnAlignLeftMiddle.StartColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnAlignLeftMiddle.TabIndex = 3;
            btnAlignLeftMiddle.Text = "左中";
            btnAlignLeftMiddle.UseVisualStyleBackColor = true;
            btnAlignLeftMiddle.Click += btnAlign_Click;
            // 
            // btnAlignRightTop
            // 
            btnAlignRightTop.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAlignRightTop.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            btnAlignRightTop.Location = new System.Drawing.Point(103, 22);
            btnAlignRightTop.Margin = new System.Windows.Forms.Padding(4);
            btnAlignRightTop.Name = "btnAlignRightTop";
            btnAlignRightTop.Size = new System.Drawing.Size(45, 25);
            btnAlignRightTop.StartColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnAlignRightTop.TabIndex = 2;
            btnAlignRightTop.Text = "右上";
            btnAlignRightTop.UseVisualStyleBackColor = true;
            btnAlignRightTop.Click += btnAlign_Click;
            // 
            // btnAlignCenterTop
            // 
            btnAlignCenterTop.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAlignCenterTop.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            btnAlignCenterTop.Location = new System.Drawing.Point(55, 22);
            btnAlignCenterTop.Margin = new System.Windows.Forms.Padding(4);
            btnAlignCenterTop.Name = "btnAlignCenterTop";
            btnAlignCenterTop.Size = new System.Drawing.Size(45, 25);
            btnAlignCenterTop.StartColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnAlignCenterTop.TabIndex = 1;
            btnAlignCenterTop.Text = "中上";
            btnAlignCenterTop.UseVisualStyleBackColor = true;
            btnAlignCenterTop.Click += btnAlign_Click;
            // 
            // btnAlignLeftTop
            // 
            btnAlignLeftTop.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAlignLeftTop.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            btnAlignLeftTop.Location = new System.Drawing.Point(7, 22);
            btnAlignLeftTop.Margin = new System.Windows.Forms.Padding(4);
            btnAlignLeftTop.Name = "btnAlignLeftTop";
            btnAlignLeftTop.Size = new System.Drawing.Size(45, 25);
            btnAlignLeftTop.StartColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btnAlignLeftTop.TabIndex = 0;
            btnAlignLeftTop.Text = "左上";
            btnAlignLeftTop.UseVisualStyleBackColor = true;
            btnAlignLeftTop.Click += btnAlign_Click;
            // 
            // RSelectAlignButtons
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            Controls.Add(grpAlign);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "RSelectAlignButtons";
            Size = new System.Drawing.Size(162, 123);
            grpAlign.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion


        private System.Windows.Forms.GroupBox grpAlign;
        private CustomComponent.RGradientButton btnAlignRightBottom;
        private CustomComponent.RGradientButton btnAlignRightMiddle;
        private CustomComponent.RGradientButton btnAlignCenterBottom;
        private CustomComponent.RGradientButton btnAlignCenterMiddle;
        private CustomComponent.RGradientButton btnAlignLeftBottom;
        private CustomComponent.RGradientButton btnAlignLeftMiddle;
        private CustomComponent.RGradientButton btnAlignRightTop;
        private CustomComponent.RGradientButton btnAlignCenterTop;
        private CustomComponent.RGradientButton btnAlignLeftTop;
    }
}
