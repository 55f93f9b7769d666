/*
 * Takes pasted printer output and shows which order fields the chosen parser extracts from it. The
 * constructor fills the combo box with every parser type, keyed by the enum's integer value. A
 * click maps the selected key back to a type, gets a parser from the controller and feeds it the
 * text as bytes. A missing parser or a null order each stop with a message in the result box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Parser;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormDialog
{
    /// <summary>
    /// 프린터 출력 연동 테스트: 붙여넣은 출력물을 선택한 포스 종류의 파서로 읽어 주문 항목을 보여준다.
    /// </summary>
    public partial class FormDlgTestOrderInput : FormDlgBase
    {
        public FormDlgTestOrderInput()
        {
            InitializeComponent();
            KnFontManager.SetControlFont(this);
            SetBaseFormData(null, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL);

            foreach (ParserOrderInputBase.PARSER_TYPE parserType in ParserOrderInputBase.PARSER_TYPE_LIST)
            {
                // The key is the enum's integer as text, so a type whose value is 2 is stored as
                // "2", which the click handler parses back into 2.
                KnDevexpressFunc.ComboBoxAddItem(CbParserType, ((int)parserType).ToString(), ParserOrderInputBase.ObtainParserName(parserType));
            }
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbParserType, "", true);
        }

        private void BtnParsing_Click(object sender, EventArgs e)
        {
            ParserOrderInputBase.PARSER_TYPE parserType = ParserOrderInputBase.ObtainParserType(
                KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbParserType)));
            // A null parser means the type has no parser, so only the message is shown.
            ParserOrderInputBase parser = ControllerOrderInput.ObtainParser(parserType);
            if (parser == null)
            {
                TbxResult.Text = "파서 없음 (출력만 사용)";
                return;
            }

            // 포트로 받은 데이터와 같이 기본 코드페이지 바이트로 파서에 넘긴다.
            byte[] rawData = Encoding.Default.GetBytes(TbxRawData.Text);
            // The length passed is that of the whole byte array, so all of the pasted text is
            // parsed at once.
            ObjOrder order = parser.ParsingInputOrderRawData(rawData, rawData.Length);
            if (order == null)
            {
                TbxResult.Text = "파싱 결과 없음";
                return;
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("주문번호 : " + order.extern_data_string);
            sb.AppendLine("전화번호 : " + order.arv_person_tel_num);
            sb.AppendLine("주소 : " + order.arv_locate_address);
            sb.AppendLine("도로명주소 : " + order.arv_locate_alternative_address);
            sb.AppendLine("상세주소 : " + order.arv_locate_memo);
            sb.AppendLine("요청사항 : " + order.shop_request_memo);
            sb.AppendLine("결제 : " + ObjOrder.GetCustPayTypeString(order.customer_pay_type_cd));
            sb.AppendLine("금액 : " + KnUtil.FormatMoney(order.customer_cost));
            // Both phone and address must be non-empty to count as a target; an order with a phone
            // number but an empty address is reported as not a target.
            sb.AppendLine((0 < order.arv_person_tel_num.Length && 0 < order.arv_locate_address.Length) ? "=> 연동 대상" : "=> 연동 대상 아님 (전화번호, 주소 필요)");
            TbxResult.Text = sb.ToString();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
