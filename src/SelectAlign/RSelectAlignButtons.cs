/*
 * Keeps the chosen text placement only as button colour. Each of nine gradient buttons carries a
 * ContentAlignment in its Tag. A click passes that value to SetAllAlignButtonColor, which paints
 * the matching button with ALIGN_ACTIVE_COLOR and greys the rest. GetActiveAlign reads the choice
 * back by finding the button whose StartColor equals that colour. Callers can restore a saved
 * placement by calling SetAllAlignButtonColor with it.
 */
using CustomComponent;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.SelectAlign
{
    public partial class RSelectAlignButtons : UserControl
    {

        /// <summary>
        /// GetActiveAlign finds the selection by exact equality with this value. The designer gives
        /// the top-left button the same ARGB value, so top-left starts out selected.
        /// </summary>
        private static Color ALIGN_ACTIVE_COLOR = Color.FromArgb(255, 255, 192);
        public RSelectAlignButtons()
        {
            // The Tags below must be set after InitializeComponent has created the buttons.
            // Otherwise these assignments would hit null fields.
            InitializeComponent();

            // Every Tag must hold a ContentAlignment, because the click handler and both public
            // methods unbox Tag into that type.
            btnAlignLeftTop.Tag = ContentAlignment.TopLeft;
            btnAlignLeftMiddle.Tag = ContentAlignment.MiddleLeft;
            btnAlignLeftBottom.Tag = ContentAlignment.BottomLeft;

            btnAlignCenterTop.Tag = ContentAlignment.TopCenter;
            btnAlignCenterMiddle.Tag = ContentAlignment.MiddleCenter;
            btnAlignCenterBottom.Tag = ContentAlignment.BottomCenter;

            btnAlignRightTop.Tag = ContentAlignment.TopRight;
            btnAlignRightMiddle.Tag = ContentAlignment.MiddleRight;
            btnAlignRightBottom.Tag = ContentAlignment.BottomRight;
        }

        /// <summary>
        ///     ボタンをクリックしたらそのボタンのContentAlignmentの値
        ///     をSetAllAlignButtonColorメソッドに渡して各ボタンの色を
        ///     変更する
        /// </summary>
        private void btnAlign_Click(object sender, EventArgs e)
        {
            // Only the nine grid buttons are wired to this handler, so sender can be cast to
            // RGradientButton and its Tag unboxed.
            SetAllAlignButtonColor((ContentAlignment)((RGradientButton)sender).Tag);
        }

        /// <summary>
        ///     RGradientButtonの色を変更するメソッド
        ///     ボタン（b）内のContentAlignment（ca2）と選択した
        ///     ボタンのContentAlignment（ca1）を比較(==)して一致
        ///     選択ボタンだけ（ca1,ca2）黄色(表現色:ALIGN_ACTIVE_COLOR)
        /// </summary>
        private void SetAlignButtonColor(RGradientButton b, ContentAlignment ca1, ContentAlignment ca2)
        {
            // For example, clicking the centre button gives ca1 = MiddleCenter. Only
            // btnAlignCenterMiddle, whose Tag is also MiddleCenter, takes this branch.
            if (ca1 == ca2)
            {
                b.StartColor = ALIGN_ACTIVE_COLOR;
                b.ForeColor = Color.Black;
            }
            else
            {
                // Unselected buttons use their own disabled colours. Enabled is not changed, so
                // they can still be clicked.
                b.StartColor = b.StartDisabledColor;
                b.ForeColor = b.DisabledForeColor;
            }
        }

        /// <summary>
        ///     指定したContentAlignmentをtag値に持つボタンの色を変更する
        ///     true : 黄色(表現色:ALIGN_ACTIVE_COLOR)
        ///     false: 薄い灰色
        /// </summary>
        public void SetAllAlignButtonColor(ContentAlignment ca)
        {
            // Every button is repainted on each call, so exactly one ends up highlighted for any
            // of the nine values. A value that matches no Tag leaves all nine grey.
            SetAlignButtonColor(btnAlignLeftTop, ca, (ContentAlignment)btnAlignLeftTop.Tag);
            SetAlignButtonColor(btnAlignLeftMiddle, ca, (ContentAlignment)btnAlignLeftMiddle.Tag);
            SetAlignButtonColor(btnAlignLeftBottom, ca, (ContentAlignment)btnAlignLeftBottom.Tag);
            SetAlignButtonColor(btnAlignCenterTop, ca, (ContentAlignment)btnAlignCenterTop.Tag);
            SetAlignButtonColor(btnAlignCenterMiddle, ca, (ContentAlignment)btnAlignCenterMiddle.Tag);
            SetAlignButtonColor(btnAlignCenterBottom, ca, (ContentAlignment)btnAlignCenterBottom.Tag);
            SetAlignButtonColor(btnAlignRightTop, ca, (ContentAlignment)btnAlignRightTop.Tag);
            SetAlignButtonColor(btnAlignRightMiddle, ca, (ContentAlignment)btnAlignRightMiddle.Tag);
            SetAlignButtonColor(btnAlignRightBottom, ca, (ContentAlignment)btnAlignRightBottom.Tag);
        }

        /// <summary>
        ///     黄色(表現色:ALIGN_ACTIVE_COLOR)になっているボタンの
        ///     ContentAlignment値を返す
        ///     → リソースファイルに書き込む際に使用する
        /// </summary>
        public ContentAlignment GetActiveAlign()
        {
            // The first active button in this fixed order wins. If none is active, TopLeft is
            // returned. For example, after SetAllAlignButtonColor(BottomRight), the first eight
            // checks fail and BottomRight is returned.
            if (btnAlignLeftTop.StartColor == ALIGN_ACTIVE_COLOR)
                return (ContentAlignment)btnAlignLeftTop.Tag;
            else if (btnAlignLeftMiddle.StartColor == ALIGN_ACTIVE_COLOR)
                return (ContentAlignment)btnAlignLeftMiddle.Tag;
            else if (btnAlignLeftBottom.StartColor == ALIGN_ACTIVE_COLOR)
                return (ContentAlignment)btnAlignLeftBottom.Tag;
            else if (btnAlignCenterTop.StartColor == ALIGN_ACTIVE_COLOR)
                return (ContentAlignment)btnAlignCenterTop.Tag;
            else if (btnAlignCenterMiddle.StartColor == ALIGN_ACTIVE_COLOR)
                return (ContentAlignment)btnAlignCenterMiddle.Tag;
            else if (btnAlignCenterBottom.StartColor == ALIGN_ACTIVE_COLOR)
                return (ContentAlignment)btnAlignCenterBottom.Tag;
            else if (btnAlignRightTop.StartColor == ALIGN_ACTIVE_COLOR)
                return (ContentAlignment)btnAlignRightTop.Tag;
            else if (btnAlignRightMiddle.StartColor == ALIGN_ACTIVE_COLOR)
                return (ContentAlignment)btnAlignRightMiddle.Tag;
            else if (btnAlignRightBottom.StartColor == ALIGN_ACTIVE_COLOR)
                return (ContentAlignment)btnAlignRightBottom.Tag;
            else
                return ContentAlignment.TopLeft;
        }
    }

}
