namespace TelsaVan.ShopUserPc.FormDialog
{
    /// <summary>
    /// MMS 설정 화면. 이 화면의 리소스(axKTPCBizX1.OcxState)가 KT 통화매니저 컨트롤의 상태로 메인화면과 KT OpenAPI 설정
    /// 화면에서도 쓰인다.
    /// </summary>
    public partial class FormDlgMmsSetting : FormDlgBase
    {
        public FormDlgMmsSetting()
        {
            InitializeComponent();
        }
    }
}
