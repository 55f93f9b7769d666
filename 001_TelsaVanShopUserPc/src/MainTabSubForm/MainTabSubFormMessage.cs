/*
 * Hosts a message screen whose left-side check buttons choose which sub-form fills the body panel.
 * The constructor sizes an array with one slot per page-type enum value, and Load creates each
 * sub-form once. ChangeSubForm then embeds the cached instance for the chosen type into PnBody and
 * refreshes it. Button handlers and RefreshSub both go through ChangeSubForm, so the same sub-form
 * objects are reused on every switch.
 */
using System;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.SubTabSubForm;
using TelsaVan.ShopUserPc.Utility;
 
namespace TelsaVan.ShopUserPc.MainTabSubForm
{
	/// <summary>
	/// 메시지 화면
	/// </summary>
	public partial class MainTabSubFormMessage : MainTabSubFormBase
	{
		/// <summary>
		/// 서브폼 배열
		/// </summary>
		private SubTabSubFormBase[] _subForms;

		/// <summary>
		/// 생성자
		/// </summary>
		public MainTabSubFormMessage()
		{
			InitializeComponent();

			SetFont();

			// Slots are indexed by each enum value's integer, so the values must run from zero up
			// to this count minus one; every slot stays null until Load runs InitSubForm.
			int _formCount = Enum.GetValues(typeof(SubTabSubFormBase.MESSAGEPAGETYPE)).Length;
			_subForms = new SubTabSubFormBase[_formCount]; 
		}
 
		/// <summary>
		/// 폰트 설정
		/// </summary>
		private void SetFont()
		{
			KnFontManager.SetControlFont(this); 
		}

        /// <summary>
        /// 화면 새로고침
        /// </summary>
        public override void RefreshSub()
        {
            // Each checked button re-shows and refreshes its page, so with one button checked
            // exactly one sub-form ends up embedded.
            if(ChkMessageNotice.Checked)
            {
                ChangeSubForm(SubTabSubFormBase.MESSAGEPAGETYPE.NOTICE);
            }
            if(ChkMessageCompany.Checked)
            {
                ChangeSubForm(SubTabSubFormBase.MESSAGEPAGETYPE.COMPANY);
            }
            if(ChkMessageDriver.Checked)
            {
                ChangeSubForm(SubTabSubFormBase.MESSAGEPAGETYPE.DRIVER);
            }
        }

		/// <summary>
		/// 화면 초기화
		/// </summary>
		private void MainTabSubFormMessage_Load(object sender, EventArgs e)
		{ 
			// 서브폼 초기화
			InitSubForm();

			// 기본 화면 : 시스템 메시지
			ChangeSubForm(SubTabSubFormBase.MESSAGEPAGETYPE.NOTICE);
		}

		#region 버튼 관련 이벤트

		private void CheckMessageNotice_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged also fires when a button is unchecked, so only the newly checked
			// button switches the page.
			if (ChkMessageNotice.Checked == true)
			{ 
				ChangeSubForm(SubTabSubFormBase.MESSAGEPAGETYPE.NOTICE);
			}
		}

		private void CheckMessageCompany_CheckedChanged(object sender, EventArgs e)
		{
			if (ChkMessageCompany.Checked == true)
			{
				ChangeSubForm(SubTabSubFormBase.MESSAGEPAGETYPE.COMPANY);
			}
		}

		private void CheckMessageDriver_CheckedChanged(object sender, EventArgs e)
		{
			if (ChkMessageDriver.Checked == true)
			{
				ChangeSubForm(SubTabSubFormBase.MESSAGEPAGETYPE.DRIVER);
			}
		}

		#endregion

		#region SubFrom 초기화 및 변경 처리

		/// <summary>
		/// 서브폼 Enum 형태로 선언
		/// </summary>
		private void InitSubForm()
		{
			foreach (int _type in Enum.GetValues(typeof(SubTabSubFormBase.MESSAGEPAGETYPE)))
			{
				SubTabSubFormBase _form = null;

				switch (_type)
				{
					case (int)SubTabSubFormBase.MESSAGEPAGETYPE.NOTICE:
						_form = new SubTabSubFormMessageNotice();
						break;
                    case (int)SubTabSubFormBase.MESSAGEPAGETYPE.COMPANY:
                        _form = new SubTabSubFormMessageCompany();
                        break;
                    case (int)SubTabSubFormBase.MESSAGEPAGETYPE.DRIVER:
                        _form = new SubTabSubFormMessageDriver();
                        break;
				}

				if (_form != null)
				{
					// A value with no case leaves its slot null, and ChangeSubForm then shows an
					// empty body for it.
					_subForms[_type] = _form;
				}
			}
		}

		/// <summary>
		/// 서브Pg 변경
		/// </summary>
		/// <param name="_type"></param> 
		private void ChangeSubForm(SubTabSubFormBase.MESSAGEPAGETYPE _type)
		{
			try
			{
				// Clearing detaches the previous sub-form without disposing it, so the cached
				// instance can be added again later.
				PnBody.Controls.Clear();

				SubTabSubFormBase _from = _subForms[(int)_type];

				if (_from != null)
				{
					// A Form must stop being top-level before it can be added as a child control.
					_from.TopLevel = false;
					_from.Dock = DockStyle.Fill;
					PnBody.Controls.Add(_from);
					_from.Show();
					_from.RefreshSub();
				}
			}
			catch (Exception)
			{ 
			}
		}

		#endregion
	}
}
