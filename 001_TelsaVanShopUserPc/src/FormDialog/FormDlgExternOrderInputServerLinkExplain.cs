/*
 * Explains how to request delivery-order server linking. The constructor loads the API usage
 * record from the database and then fills the controls from it. The notice label joins a head text
 * and a body text. Two read-only boxes show the comma-separated lists of linkable programs and
 * already-linked programs, one item per line.
 */
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;
using System;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.FormDialog
{
    public partial class FormDlgExternOrderInputServerLinkExplain : FormDlgBase
    {
        private ObjExternApiUseInfo _externApiUseInfo = new ObjExternApiUseInfo();

        public FormDlgExternOrderInputServerLinkExplain(Form parent)
        {
            InitializeComponent();
            SetFont();
            SetBaseFormData(null, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL);

            // Must complete before InitControl, which reads every displayed value from
            // _externApiUseInfo.
            _externApiUseInfo.LoadFromDB();

            InitControl();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        public void InitControl()
        {
            LbApiNotice.Text = _externApiUseInfo.api_notice_head + "\n" + _externApiUseInfo.api_notice_body;

            // Splits on commas and joins the items with newlines, trimming each as it goes. For
            // example, "A , B,C" becomes A, B and C on separate lines, but a single-item list
            // comes back untrimmed because Aggregate never calls the lambda.
            TbxPossibleOpenApiList.Text = _externApiUseInfo.possible_open_api_list.Split(',').Aggregate((a, b) => a.Trim() + Environment.NewLine + b.Trim());
            TbxRegOpenApiList.Text = _externApiUseInfo.my_reg_open_api_list.Split(',').Aggregate((a, b) => a.Trim() + Environment.NewLine + b.Trim());

        }
    }
}
