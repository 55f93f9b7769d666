/*
 * Shows program and shop settings on checkboxes, radio buttons, track bars and combo boxes, and
 * saves each change as soon as its control changes. RefreshSub first reloads ModelProgramSetup
 * from local setup and copies its fields and the logged-in shop's values onto the controls, then
 * loads the memo and address lists. Most handlers call a static ModelProgramSetup save method, but
 * the order-list hour and the virtual-account box write through the shop object's DB methods.
 * Several stored flags are negatives shown as positive boxes, so both load and save invert them.
 * Clicking an address filter word button puts that word, with its kind, into the edit box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using static TelsaVan.ShopUserPc.AppMain.AppCore;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
	public partial class SubTabSubFormSetupProgram : SubTabSubFormBase
    {
        private readonly IEventAggregator _eventAggregator;

        private System.ComponentModel.IContainer components;
        private ExLabel labelControl4;
        private GridColumn Columns_name;
        private GridColumn Columns_FieldName;
        private GridColumn Columns_check;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private ExButton BtnState3SoundPlay;
        private SeparatorControl separatorControl1;
        private ExCheckBox ChkIsUseExternVirtualKeyboard;
        private ExLabel labelControl2;
        private ExLabel labelControl3;
        private ExCheckBox ChkIsUseWidget;
        private ExLabel labelControl13;
        private TrackBarControl track_sound_volume_alarm_effect;
        private ExButton BtnOrderChangeSoundPlay;
        private ExButton BtnStateChangeSoundPlay;
        private ExButton BtnMessageSoundPlay;
        private ExButton BtnNoticeSoundPlay;
        private ExCheckBox ChkIsUseMessageSound;
        private ExCheckBox ChkIsUseNoticeSound;
        private ExCheckBox ChkIsUseOrderChangeSound;
        private ExCheckBox ChkIsUseStateChangeSound;
        private ExCheckBox ChkIsUseState3Sound;
        private ExLabel labelControl16;
        private ExLabel labelControl19;
        private ExLabel labelControl15;
        private ExLabel labelControl14;
        private ExLabel labelControl12;
        private TrackBarControl track_sound_volume_state_voice;
        private SeparatorControl separatorControl3;
        private ExButton BtnStateSoundPlay;
        private ExLabel labelControl20;
        private ExButton BtnState5SoundPlay;
        private ExButton BtnState0SoundPlay;
        private ExCheckBox ChkIsUseState5NotifySound;
        private ExCheckBox ChkIsUseState0NotifySound;
        private RadioButton RbUseStateNotifySoundType2;
        private ExLabel labelControl22;
        private ExLabel labelControl24;
        private ExLabel labelControl23;
        private RadioButton RbUseStateNotifySoundType1;
        private TrackBarControl track_tts_speed;
        private TrackBarControl track_tts_volume;
        private ExLabel labelControl26;
        private ExLabel labelControl11;
        private ExButton BtnTtsSoundPlay;
        private ExCheckBox ChkIsUseCallOrderCloseTimerTrue;
        private ExLabel labelControl5;
        private ExLabel labelControl27;
        private RadioButton RbMaptype0Kakao;
        private RadioButton RbMaptype1Naver;
        private ExLabel labelControl6;
        private ExLabel labelControl7;
        private ExCheckBox ChkIsUseState2SelectRequestTime;
        private ExButton BtnTtsInstall;
        private ExButton BtnWidgetReset;
        private ExLabel labelControl17;
        private ExLabel labelControl28;
        private ExCheckBox ChkIsEnableDoubleClickDetail;
        /// <summary>
        /// Used as a one-shot delay: TimerRefresh_Tick stops and disables it before reloading, so
        /// each start gives exactly one LoadProgramSetup.
        /// </summary>
        private Timer timer_refresh;
        private ExLabel labelControl34;
        private ExCheckBox ChkIsVisibleDeliverySummaryPanel;
        private ExLabel labelControl35;
        private Panel xtraScrollableControl;
        private ExLabel labelControl36;
        private ExLabel labelControl37;
        private ExCheckBox ChkIsEnableKeypad;
        private RadioButton ChkCustomerPayType1;
        private RadioButton ChkCustomerPayType2;
        private RadioButton ChkCustomerPayType0;
        private ExLabel labelControl38;
        private ExLabel labelControl39;
        private ExCheckBox ChkVisibleVaccount;
        private ExLabel labelControl40;
        private ExLabel labelControl42;
        private ExCheckBox ChkProgramMultiUse;
        private ExLabel labelControl41;
        private ExButton BtnWidgetOrderReset;
        private ExCheckBox ChkIsUseWidgetOrder;
        private ExLabel labelControl44;
        private ExLabel ExLabel1;
        private ExLabel exLabel2;
        private SeparatorControl separatorControl6;
        private ExLabel exLabel3;
        private Panel panel1;
        private ExLabel exLabel4;
        private Panel panel2;
        /// <summary>
        /// Keys "0" to "8" with hour texts; the selected key is compared against and saved as the
        /// shop's order_list_open_time.
        /// </summary>
        private ComboBoxEdit CbOrderStandardTime;
        /// <summary>
        /// Keys and texts are the same minute strings "10" to "60", so the saved minute count's
        /// ToString can select an item and the key parses back to the minutes.
        /// </summary>
        private ComboBoxEdit combo_state_0_auto_cancel_time_min;
        private ExLabel labelControl1;
        private ExCheckBox ChkIsUseState0AutoCancel;
        private ExLabel labelControl10;
        private ExLabel exLabel5;
        private Panel panel4;
        private Panel PnAddressFilter;
        private ExButton BtnAddressFilterWord11;
        private ExButton BtnAddressFilterWord10;
        private ExButton BtnAddressFilterWord9;
        private ExButton BtnAddressFilterWord8;
        private ExButton BtnAddressFilterWord7;
        private ExButton BtnAddressFilterWord6;
        private ExButton BtnAddressFilterWord5;
        private ExButton BtnAddressFilterWord4;
        private ExButton BtnAddressFilterWord3;
        private ExButton BtnAddressFilterWord14;
        private ExButton BtnAddressFilterWord13;
        private ExButton BtnAddressFilterWord12;
        private ExButton BtnAddressFilterWord2;
        private ExButton BtnAddressFilterWord1;
        private ExButton BtnAddressFilterWord0;
        private Panel panel6;
        private RadioButton RbCustomer;
        private RadioButton RbDriver;
        private RadioButton RbCommon;
        private ExButton BtnAddressUpdate;
        private ExButton BtnAddressDel;
        private ExButton BtnAddressAdd;
        private ExTextBox TbxAddressWord;
        private ExLabel exLabel6;
        private ExButton BtnListShopReqMemoUpdate;
        private ListBoxControl ListBoxShopRequestMemoList;
        private ExTextBox TbxShopRequestMemo;
        private ExButton BtnListShopReqMemoDel;
        private ExButton BtnListShopReqMemoDown;
        private ExButton BtnListShopReqMemoUp;
        private ExButton BtnListShopReqMemoAdd;
        private ExLabel exLabel7;
        private Panel panel5;
        private ExLabel exLabel8;
        private RadioButton RbUseStateNotifySoundType0;
        private ExCheckBox ChkIsUseAddressSelectBookmark;
        private ExLabel exLabel9;
        private ExLabel exLabel10;
        private ExCheckBox ChkIsUseWidgetAlways;
        private ExLabel exLabel11;
        private ExLabel exLabel12;
        private ExButton BtnMessageColor2;
        private ExButton BtnMessageColor1;
        private ColorDialog colorDialog;
        private ExButton BtnPickupTimeChangeSoundPlay;
        private ExCheckBox ChkIsUsePickupTimeChangeNotifySound;
        private ExLabel exLabel13;
        private ExCheckBox ChkIsUsePickupTimeChangeNotify;
        private ExLabel exLabel14;

        /// <summary>
        /// Builds the controls, applies fonts, then fills both combo boxes before any setup is
        /// loaded into them, so RefreshSub can select saved keys that already exist.
        /// </summary>
        public SubTabSubFormSetupProgram(IEventAggregator eventAggregator)
        {
            InitializeComponent();

            //폰트세팅
            SetFont();

            // i runs 1 to 6, so the items are "10", "20", ... "60"; a saved value off this
            // 10-minute grid has no matching key.
            for (int i = 1; i < 7; i++)
            {
                var time_value = string.Format("{0}", (i * 10));
                KnDevexpressFunc.ComboBoxAddItem(combo_state_0_auto_cancel_time_min, time_value, time_value);
            }

            // Only hours 0 through 8 are offered, in order, so the item index equals the hour key.
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "0", "00시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "1", "01시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "2", "02시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "3", "03시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "4", "04시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "5", "05시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "6", "06시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "7", "07시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "8", "08시");

            // The 20 in this label is the same limit the add button checks.
            exLabel7.Text = "상용구 설정 (최대 " + 20.ToString() + "개)";

            // Kept from the caller; no other shown member reads it.
            _eventAggregator = eventAggregator;
        }

        /// <summary>
        /// Applies the font manager to the whole form, then separately to the two map radio buttons
        /// and the memo list box.
        /// </summary>
        private void SetFont()
        {
            //폰트세팅
            KnFontManager.SetControlFont(this);
            KnFontManager.SetControlFont(RbMaptype0Kakao);
            KnFontManager.SetControlFont(RbMaptype1Naver);
            KnFontManager.SetControlFont(ListBoxShopRequestMemoList);
        }

        /// <summary>
        /// Program setup is loaded before the memo and address lists; each loader fills its own
        /// controls and fields.
        /// </summary>
        public override void RefreshSub()
        {
            LoadProgramSetup();
            LoadShopRequestMemoList();
            LoadAddressList();
        }

        /// <summary>
        /// Reloads the model from local setup before reading it, so every control reflects what is
        /// stored. The wait cursor is restored only at the end, so an exception part way leaves it
        /// set.
        /// </summary>
        private void LoadProgramSetup()
        {
            Cursor = Cursors.WaitCursor;

            ModelProgramSetup.LoadFromLocalSetup_AfterLogin();

            ChkIsUseExternVirtualKeyboard.Checked = ModelProgramSetup.Instance._isUseExternVirtualKeyboard;
            ChkIsUseWidget.Checked = ModelProgramSetup.Instance._isUseWidget;
            ChkIsUseWidgetOrder.Checked = ModelProgramSetup.Instance._isUseWidgetOrder;

            // The "always" box takes its stored value only when at least one widget is on;
            // otherwise it is disabled and keeps whatever Checked it had. Re-enabling happens only
            // in CheckIsUseAnyWidget.
            if (ChkIsUseWidget.Checked || ChkIsUseWidgetOrder.Checked)
            {
                ChkIsUseWidgetAlways.Checked = ModelProgramSetup.Instance._isUseWidgetAlways;
            }
            else
            {
                ChkIsUseWidgetAlways.Enabled = false;
            }

            // Stored as a disable flag and shown as an enable box: _isDisalbeDoubleClickDetail
            // false gives a checked box, and the handler saves the inverse back.
            ChkIsEnableDoubleClickDetail.Checked = !ModelProgramSetup.Instance._isDisalbeDoubleClickDetail;

            ChkIsVisibleDeliverySummaryPanel.Checked = !ModelProgramSetup.Instance._isHideDeliverySummaryPanel;

            ChkIsEnableKeypad.Checked = !ModelProgramSetup.Instance._isDisableKeypad;

            track_sound_volume_alarm_effect.Value = ModelProgramSetup.Instance._soundVolumeAlarmEffect;

            ChkIsUseState3Sound.Checked = ModelProgramSetup.Instance._isUseState3Sound;

            ChkIsUseStateChangeSound.Checked = ModelProgramSetup.Instance._isUseStateChangeSound;

            ChkIsUseOrderChangeSound.Checked = ModelProgramSetup.Instance._isUseOrderChangeSound;

            ChkIsUseNoticeSound.Checked = ModelProgramSetup.Instance._isUseNoticeSound;

            ChkIsUseMessageSound.Checked = ModelProgramSetup.Instance._isUseMessageSound;

            // The stored int is cast to the enum; any value outside the three cases selects the
            // same box as CARD.
            switch ((ObjOrder.CUSTOMER_PAY_TYPE)ModelProgramSetup.Instance._customerPayType)
            {
                case ObjOrder.CUSTOMER_PAY_TYPE.CASH:
                    ChkCustomerPayType0.Checked = true;
                    break;
                case ObjOrder.CUSTOMER_PAY_TYPE.CARD:
                    ChkCustomerPayType1.Checked = true;
                    break;
                case ObjOrder.CUSTOMER_PAY_TYPE.PRE_PAYMENT:
                    ChkCustomerPayType2.Checked = true;
                    break;
                default:
                    ChkCustomerPayType1.Checked = true;
                    break;
            }

            // Visibility comes from the logged-in shop's config flags, not from local setup; a set
            // hide flag gives an unchecked box.
            ChkVisibleVaccount.Checked = !(ObjShop.GetShopConfigFlag( AppCore.Instance.GetLoginShopObj().shop_config_flag, ObjShop.SHOP_CONFIG_FLAG.IS_VACCOUNT_HIDE));
            ChkProgramMultiUse.Checked = ModelProgramSetup.Instance._isProgramMultiUse;

            ChkIsUseState2SelectRequestTime.Checked = !ModelProgramSetup.Instance._isNotUseState2SelectRequestTime;

            ChkIsUseAddressSelectBookmark.Checked = ModelProgramSetup.Instance._isUseAddressSelectBookmark;

            ChkIsUseCallOrderCloseTimerTrue.Checked = ModelProgramSetup.Instance._isUseCallOrderCloseTimer;

            // An unknown map type selects Kakao, the same result the map handler saves when
            // neither box is checked.
            switch (ModelProgramSetup.Instance._mapType)
            {
                case AppCore.MAP_TYPE.KAKAO:
                    RbMaptype0Kakao.Checked = true;
                    break;
                case AppCore.MAP_TYPE.NAVER:
                    RbMaptype1Naver.Checked = true;
                    break;
                default:
                    RbMaptype0Kakao.Checked = true;
                    break;
            }

            // The hour comes from the shop object, so it follows the shop's stored value rather
            // than the local setup.
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbOrderStandardTime, AppCore.Instance.GetLoginShopObj().order_list_open_time);

            ChkIsUseState0AutoCancel.Checked = ModelProgramSetup.Instance._isUseState0AutoCancel;

            // Matched by string key: a stored 30 becomes "30", the third item after "10" and "20".
            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_state_0_auto_cancel_time_min, ModelProgramSetup.Instance._state0AutoCancelTimeMin.ToString());

            //프로그램 메세지 색상
            BtnMessageColor1.ForeColor = ModelProgramSetup.Instance._messageColor1;
            BtnMessageColor2.ForeColor = ModelProgramSetup.Instance._messageColor2;

            //픽업시간 변경시 알림 옵션
            ChkIsUsePickupTimeChangeNotify.Checked = ModelProgramSetup.Instance._isUsePickupTimeChangeNotify;
            //상태 변경시 알림 옵션
            switch (ModelProgramSetup.Instance._useStateNotifySoundType)
            {
                // Any other stored sound type falls back to the NONE button, the same as the first
                // case.
                case ModelProgramSetup.SOUND_VOICE_TYPE.NONE:
                    RbUseStateNotifySoundType0.Checked = true;
                    break;
                case ModelProgramSetup.SOUND_VOICE_TYPE.STATE_SOUND:
                    RbUseStateNotifySoundType1.Checked = true;
                    break;
                case ModelProgramSetup.SOUND_VOICE_TYPE.TTS_SOUND:
                    RbUseStateNotifySoundType2.Checked = true;
                    break;
                default:
                    RbUseStateNotifySoundType0.Checked = true;
                    break;
            }

            //상태 변경시 알림소리 볼륨
            track_sound_volume_state_voice.Value = ModelProgramSetup.Instance._soundVolumeStateVoice;

            //주문 상태 완료 스피커
            ChkIsUseState0NotifySound.Checked = ModelProgramSetup.Instance._isUseState0NotifySound;

            //배달 상태 완료 스피커
            ChkIsUseState5NotifySound.Checked = ModelProgramSetup.Instance._isUseState5NotifySound;

            //픽업 시간 변경 스피커 사용
            ChkIsUsePickupTimeChangeNotifySound.Checked = ModelProgramSetup.Instance._isUsePickupTimeChangeSound;

            // Both track bars take the stored values directly.
            track_tts_volume.Value = ModelProgramSetup.Instance._ttsVolume;
            track_tts_speed.Value = ModelProgramSetup.Instance._ttsSpeed;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Stopping first keeps the timer from ticking again while the reload runs.
        /// </summary>
        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            timer_refresh.Stop();
            timer_refresh.Enabled = false;

            LoadProgramSetup();
        }

        /// <summary>
        /// Each CheckedChanged handler below saves the control's current state immediately; there
        /// is no separate apply step.
        /// </summary>
        private void CheckIsUseExternVirtualKeyboard_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveVirtualKeyboardSetup(ChkIsUseExternVirtualKeyboard.Checked);
        }

        private void CheckIsDisableKeypad_CheckedChanged(object sender, EventArgs e)
        {
            // The box shows "enabled", the model stores "disabled", so the saved value is the
            // negation: checked saves false.
            ModelProgramSetup.SaveIsDisableKeypad(!ChkIsEnableKeypad.Checked);
        }

        private void ChkProgramMultiUse_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveIsProgramMultiUse(ChkProgramMultiUse.Checked);
        }

        /// <summary>
        /// After saving, the "always" box is re-evaluated, since it only makes sense while some
        /// widget is on.
        /// </summary>
        private void ChkIsUseWidget_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveWidgetSetupIsUseWidget(ChkIsUseWidget.Checked);
            CheckIsUseAnyWidget();
        }

        private void ButtonWidgetReset_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless the user answers Yes.
            if (DialogResult.Yes == KnDevexpressFunc.ShowMessage("위젯의 위치 및 투명도를 초기화 하시겠습니까?", "위젯 초기화", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Location and opacity are written together with the fixed values shown here.
                ModelProgramSetup.SaveWidgetSetupLocation(-999999, -999999);
                ModelProgramSetup.SaveWidgetSetupOpacity(70);
            }
        }

        private void ChkIsUseWidgetOrder_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveWidgetSetupIsUseWidgetOrder(ChkIsUseWidgetOrder.Checked);
            CheckIsUseAnyWidget();
        }

        private void BtnWidgetOrderReset_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == KnDevexpressFunc.ShowMessage("보류 위젯의 투명도를 초기화 하시겠습니까?", "보류 위젯 초기화", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Only the hold widget's opacity is reset here, to 90; its location is not
                // touched.
                ModelProgramSetup.SaveWidgetOrderSetupOpacity(90);
            }
        }

        private void ChkIsUseWidgetAlways_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveWidgetSetupIsUseWidgetAlways(ChkIsUseWidgetAlways.Checked);
        }

        /// <summary>
        /// Shared by both widget handlers: with either widget on, the "always" box is enabled; with
        /// both off, it is disabled and cleared. Example: turning off the last widget while
        /// "always" is checked leaves it unchecked and greyed.
        /// </summary>
        private void CheckIsUseAnyWidget()
        {
            if (ChkIsUseWidget.Checked || ChkIsUseWidgetOrder.Checked)
            {
                ChkIsUseWidgetAlways.Enabled = true;
            }
            else
            {
                ChkIsUseWidgetAlways.Enabled = false;
                // Clearing Checked raises CheckedChanged when the value changes, which lets
                // ChkIsUseWidgetAlways_CheckedChanged save false if it is attached to this box.
                ChkIsUseWidgetAlways.Checked = false;
            }
        }

        /// <summary>
        /// One handler serves both map buttons; it reads which box is checked rather than the
        /// sender, and falls back to Kakao when neither is.
        /// </summary>
        private void CheckMaptype_CheckedChanged(object sender, EventArgs e)
        {
            if (RbMaptype0Kakao.Checked)
            {
                ModelProgramSetup.SaveMapTypeSetup(AppCore.MAP_TYPE.KAKAO);
            }
            else if (RbMaptype1Naver.Checked)
            {
                ModelProgramSetup.SaveMapTypeSetup(AppCore.MAP_TYPE.NAVER);
            }
            else
            {
                ModelProgramSetup.SaveMapTypeSetup(AppCore.MAP_TYPE.KAKAO);
            }
        }

        private void ChkIsVisibleDeliverySummaryPanel_CheckedChanged(object sender, EventArgs e)
        {
            // The argument is the negation of the box, matching LoadProgramSetup, which reads the
            // hide flag and inverts it.
            ModelProgramSetup.SaveIsVisibleDeliverySummaryPanel(!ChkIsVisibleDeliverySummaryPanel.Checked);
        }

        private void ChkVisibleVaccount_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the inverse of the box through the shop object's DB method with bit argument
            // 32768, so the change is stored per shop rather than in local setup.
            AppCore.Instance.GetLoginShopObj().SaveConfigFlagItemSetToDB(32768, !ChkVisibleVaccount.Checked);
        }

        /// <summary>
        /// A radio group raises CheckedChanged on the box turned off as well as the one turned on;
        /// the Checked test makes only the newly selected box save its value.
        /// </summary>
        private void CheckCustomerPayType1_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkCustomerPayType1.Checked)
            {
                ModelProgramSetup.SaveCustomerPayType(1);
            }
        }

        private void CheckCustomerPayType0_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkCustomerPayType0.Checked)
            {
                ModelProgramSetup.SaveCustomerPayType(0);
            }
        }

        private void CheckCustomerPayType2_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkCustomerPayType2.Checked)
            {
                ModelProgramSetup.SaveCustomerPayType(2);
            }
        }

        private void ChkIsEnableDoubleClickDetail_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveIsDisalbeDoubleClickDetail(!ChkIsEnableDoubleClickDetail.Checked);
        }

        private void ChkIsUseState2SelectRequestTime_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveIsNotUseState2SelectRequestTimeSetup(!ChkIsUseState2SelectRequestTime.Checked);
        }

        private void ChkIsUseAddressSelectBookmark_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveIsUseAddressSelectBookmark(ChkIsUseAddressSelectBookmark.Checked);
        }

        private void CheckIsUseCallOrderCloseTimer_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveIsUseCallOrderCloseTimerSetup(ChkIsUseCallOrderCloseTimerTrue.Checked);
        }

        /// <summary>
        /// The selected key is parsed to an int and sent to the DB only if it differs from the
        /// shop's current hour, so selecting the already stored hour during load writes nothing.
        /// </summary>
        private void CbOrderStandardTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            int sel_value = KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbOrderStandardTime));

            try
            {
                Cursor = Cursors.WaitCursor;
                // Comparing first avoids a DB write for an unchanged hour.
                if (AppCore.Instance.GetLoginShopObj().order_list_open_time != sel_value)
                {
                    AppCore.Instance.GetLoginShopObj().SaveShopOrderListOpenTimeToDB(sel_value);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // Runs on success and after a dropped exception alike, so the cursor always
                // returns to default here.
                Cursor = Cursors.Default;
            }
        }

        private void CheckIsUseState0AutoCancel_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveState0AutoCancelSetupIsUseState0AutoCancel(ChkIsUseState0AutoCancel.Checked);
        }

        private void ComboState0AutoCancelTimeMin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; that case saves nothing.
            if (0 <= combo_state_0_auto_cancel_time_min.SelectedIndex)
            {
                ModelProgramSetup.SaveState0AutoCancelSetupState0AutoCancelTimeMin(KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_state_0_auto_cancel_time_min)));
            }
        }

        /// <summary>
        /// Three groups of shown memo texts in a fixed order: 0 common, 1 customer, 2 rider (see
        /// LoadShopRequestMemoList).
        /// </summary>
        private readonly List<List<string>> _requestMemoList = new List<List<string>>();

        /// <summary>
        /// Slot 0 holds the selected memo's group, slot 1 its index in the group and slot 2 its
        /// shown text. All are set by ListBoxShopRequestMemoList_SelectedIndexChanged.
        /// </summary>
        private object[] _selectedRequestMemo = new object[3];

        private void ChkIsUseCallOrderCloseTimerTrue_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts only with a bound data source, at least one item and a real selection.
        /// </summary>
        private void ListBoxShopRequestMemoList_Click(object sender, EventArgs e)
        {
            if (null != ListBoxShopRequestMemoList.DataSource)
            {
                if (ListBoxShopRequestMemoList.Items.Count > 0 &&
                    0 <= ListBoxShopRequestMemoList.SelectedIndex)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        
                        // Slot 0 receives the display text of the selected value and slot 1 the
                        // selected index.
                        _selectedRequestMemo.SetValue(ListBoxShopRequestMemoList.GetItemText(ListBoxShopRequestMemoList.SelectedValue), 0);
                        _selectedRequestMemo.SetValue(ListBoxShopRequestMemoList.SelectedIndex, 1);
                        // Reads the first string of the _requestMemoList entry at the list box's
                        // selected index; an index past the list's end throws and the catch drops
                        // it.
                        TbxShopRequestMemo.Text = (string)_requestMemoList[ListBoxShopRequestMemoList.SelectedIndex][0];
                    }
                    catch (Exception)
                    {

                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Filter words in button order, as saved in the local setup (see LoadAddressList).
        /// </summary>
        private readonly List<string> _addressList = new List<string>();

        /// <summary>
        /// -1 while no word button is selected, so Update and Delete ask for a selection first.
        /// </summary>
        private int _selectedAddressIndex = -1;

        /// <summary>
        /// Copies _addressList onto the 15 word buttons by position, so button k shows word k and
        /// GetWord can look the word up by the same index. The cursor is set to wait here and not
        /// reset in this method.
        /// </summary>
        public void LoadAddressWord()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                var buttons = new[]
                {
                    BtnAddressFilterWord0,
                    BtnAddressFilterWord1,
                    BtnAddressFilterWord2,
                    BtnAddressFilterWord3,
                    BtnAddressFilterWord4,
                    BtnAddressFilterWord5,
                    BtnAddressFilterWord6,
                    BtnAddressFilterWord7,
                    BtnAddressFilterWord8,
                    BtnAddressFilterWord9,
                    BtnAddressFilterWord10,
                    BtnAddressFilterWord11,
                    BtnAddressFilterWord12,
                    BtnAddressFilterWord13,
                    BtnAddressFilterWord14
                };

                // Buttons beyond the list are hidden after the loop, so a deleted word does not stay
                // on one. With more than 15 words, buttons[k] throws, and the catch below reports it
                // as a DB error.
                for (var k = 0; k < _addressList.Count; k++)
                {
                    buttons[k].Text = _addressList[k];

                    // A blank word hides its button but keeps its slot, so the indices of later
                    // words do not shift.
                    if (buttons[k].Text.Trim() == "")
                    {
                        buttons[k].Visible = false;
                    }
                    else
                    {
                        // Words equal to the names of the three eAddressFilter values shown here
                        // are drawn in red; every other word is black.
                        if (Common.eAddressFilter.ENTIRE.ToString() == _addressList[k])
                        {
                            buttons[k].ForeColor = AppConst.mCRed;
                        }
                        else if (Common.eAddressFilter.ROAD.ToString() == _addressList[k])
                        {
                            buttons[k].ForeColor = AppConst.mCRed;
                        }
                        else if (Common.eAddressFilter.PLAITING.ToString() == _addressList[k])
                        {
                            buttons[k].ForeColor = AppConst.mCRed;
                        }
                        else
                        {
                            buttons[k].ForeColor = Color.Black;
                        }

                        buttons[k].Visible = true;
                    }

                    // Each button's text is logged as it is filled.
                    KnLog.Debug(buttons[k].Text);
                }
                // Starts at the list count, so with 4 words, buttons 4 to 14 are hidden.
                for (var k = _addressList.Count; k < buttons.Length; k++)
                {
                    buttons[k].Visible = false;
                }
            }
            catch (Exception e)
            {
                KnLog.Error(e.ToString());
                // Any failure while filling the buttons is logged and reported with the same
                // message box.
                KnDevexpressFunc.ShowMessage("서버 DB 오류", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Hides all 15 word buttons; they reappear only when LoadAddressWord shows the non-blank
        /// ones again.
        /// </summary>
        private void GscPersonnel_GotFocus(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            BtnAddressFilterWord0.Visible = false;
            BtnAddressFilterWord1.Visible = false;
            BtnAddressFilterWord2.Visible = false;
            BtnAddressFilterWord3.Visible = false;
            BtnAddressFilterWord4.Visible = false;
            BtnAddressFilterWord5.Visible = false;
            BtnAddressFilterWord6.Visible = false;
            BtnAddressFilterWord7.Visible = false;
            BtnAddressFilterWord8.Visible = false;
            BtnAddressFilterWord9.Visible = false;
            BtnAddressFilterWord10.Visible = false;
            BtnAddressFilterWord11.Visible = false;
            BtnAddressFilterWord12.Visible = false;
            BtnAddressFilterWord13.Visible = false;
            BtnAddressFilterWord14.Visible = false;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Selects word num for editing: records the index, shows the word and picks its kind. A
        /// negative num is ignored; a num at or past the list count throws from the indexer.
        /// </summary>
        private void GetWord(int num)
        {
            if (0 <= num)
            {
                _selectedAddressIndex = num;
                TbxAddressWord.Text = _addressList[num];

                // The first three slots are always treated as common, whatever their text
                // contains.
                if (num == 0 || num == 1 || num == 2)
                {
                    RbCommon.Checked = true;
                }
                else if (_addressList[num].IndexOf(AppMain.AppCore.Instance.GetLoginShopObj().GetDriverPrefix()) > -1)
                {
                    // The driver prefix is tested before the customer prefix, so a word containing
                    // both counts as a driver word. Replace removes every occurrence of the
                    // prefix, not just a leading one, and only in the text box; _addressList keeps
                    // the full word.
                    RbDriver.Checked = true;
                    TbxAddressWord.Text = TbxAddressWord.Text.Replace(AppMain.AppCore.Instance.GetLoginShopObj().GetDriverPrefix(), "");
                }
                else if (_addressList[num].IndexOf(AppMain.AppCore.Instance.GetLoginShopObj().GetCustomerPrefix()) > -1)
                {
                    RbCustomer.Checked = true;
                    TbxAddressWord.Text = TbxAddressWord.Text.Replace(AppMain.AppCore.Instance.GetLoginShopObj().GetCustomerPrefix(), "");
                }
                else
                {
                    RbCommon.Checked = true;
                }
            }
        }

        /// <summary>
        /// Shared by all word buttons; the index comes from the value each button holds under
        /// "INDEX", not from the sender's name.
        /// </summary>
        private void BtnAddressFilterWord_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (sender is ExButton btn)
                {
                    // A sender that is not an ExButton does nothing; an index out of range throws
                    // inside GetWord and is logged by the catch below.
                    GetWord(KnUtil.ParseInt32(btn.Get("INDEX")));
                }
            }
            catch (Exception ex)
            {
                KnLog.Error(ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
