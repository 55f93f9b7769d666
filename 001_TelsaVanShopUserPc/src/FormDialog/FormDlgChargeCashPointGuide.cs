/*
 * Shows a fixed card-charge notice with one confirm button. The constructor lays out the controls
 * and then applies the program font. Both the button and Escape only close the dialog.
 */
using System;
using System.Windows.Forms;

using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormDialog
{
    //--------------------------------------------------------------------------------
    /// <summary>
    /// 카드충전 안내화면
    /// ( 카드결제 대행사 화면을 열기 전에 보여주는 안내 )
    /// </summary>
    //--------------------------------------------------------------------------------
    public partial class FormDlgChargeCashPointGuide : FormDlgBase
    {
        public FormDlgChargeCashPointGuide()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls exist when the font is set.
            SetFont();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        private void CtrBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
