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
        private ComboBoxEdit CbOrderStandardTime;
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

        public SubTabSubFormSetupProgram(IEventAggregator eventAggregator)
        {
            InitializeComponent();

            //폰트세팅
            SetFont();

            // Fills the auto-cancel combo with 10, 20, 30, 40, 50 and 60 minutes. The key and the
            // shown text are the same string, so the saved minute value must be one of these six
            // for ComboBoxSetSelectByKey to find it on load.
            for (int i = 1; i < 7; i++)
            {
                var time_value = string.Format("{0}", (i * 10));
                KnDevexpressFunc.ComboBoxAddItem(combo_state_0_auto_cancel_time_min, time_value, time_value);
            }

            // The order list start hour can only be 0 to 8. The key is the bare hour as a string
            // (for example "3"), and it is matched against order_list_open_time when the tab
            // loads.
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "0", "00시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "1", "01시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "2", "02시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "3", "03시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "4", "04시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "5", "05시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "6", "06시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "7", "07시");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderStandardTime, "8", "08시");

            // The 20 in this label is separate from Common.eRequestMemoMaxCount and
            // Common.eRequestMemoMaxCountFree, which the add button actually checks against.
            exLabel7.Text = "상용구 설정 (최대 " + 20.ToString() + "개)";

            _eventAggregator = eventAggregator;
        }

        private void SetFont()
        {
            //폰트세팅
            KnFontManager.SetControlFont(this);
            KnFontManager.SetControlFont(RbMaptype0Kakao);
            KnFontManager.SetControlFont(RbMaptype1Naver);
            KnFontManager.SetControlFont(ListBoxShopRequestMemoList);
        }

        /// <summary>
        /// Loads the local program settings first, then the shop's saved memos, then the address
        /// filter words. Each loader sets the wait cursor itself.
        /// </summary>
        public override void RefreshSub()
        {
            LoadProgramSetup();
            LoadShopRequestMemoList();
            LoadAddressList();
        }

        /// <summary>
        /// Copies every stored setting into its control. Setting Checked or Value here can raise
        /// the same change handlers a user click does, so those handlers must accept being called
        /// with the value that is already stored.
        /// </summary>
        private void LoadProgramSetup()
        {
            Cursor = Cursors.WaitCursor;

            ModelProgramSetup.LoadFromLocalSetup_AfterLogin();

            ChkIsUseExternVirtualKeyboard.Checked = ModelProgramSetup.Instance._isUseExternVirtualKeyboard;
            ChkIsUseWidget.Checked = ModelProgramSetup.Instance._isUseWidget;
            ChkIsUseWidgetOrder.Checked = ModelProgramSetup.Instance._isUseWidgetOrder;

            // The always-on option only means something while at least one widget is in use. When
            // both widgets are off, the box is only disabled and its stored value is not loaded
            // into it.
            if (ChkIsUseWidget.Checked || ChkIsUseWidgetOrder.Checked)
            {
                ChkIsUseWidgetAlways.Checked = ModelProgramSetup.Instance._isUseWidgetAlways;
            }
            else
            {
                ChkIsUseWidgetAlways.Enabled = false;
            }

            // The stored flag is the negative "disable" form, so the box shows its inverse. The
            // save handler inverts it back.
            ChkIsEnableDoubleClickDetail.Checked = !ModelProgramSetup.Instance._isDisalbeDoubleClickDetail;

            // Same inversion: the stored value means hidden, the box means visible.
            ChkIsVisibleDeliverySummaryPanel.Checked = !ModelProgramSetup.Instance._isHideDeliverySummaryPanel;

            // Same inversion: the stored value means keypad disabled.
            ChkIsEnableKeypad.Checked = !ModelProgramSetup.Instance._isDisableKeypad;

            track_sound_volume_alarm_effect.Value = ModelProgramSetup.Instance._soundVolumeAlarmEffect;

            ChkIsUseState3Sound.Checked = ModelProgramSetup.Instance._isUseState3Sound;

            ChkIsUseStateChangeSound.Checked = ModelProgramSetup.Instance._isUseStateChangeSound;

            ChkIsUseOrderChangeSound.Checked = ModelProgramSetup.Instance._isUseOrderChangeSound;

            ChkIsUseNoticeSound.Checked = ModelProgramSetup.Instance._isUseNoticeSound;

            ChkIsUseMessageSound.Checked = ModelProgramSetup.Instance._isUseMessageSound;

            // Any unknown stored pay type is shown as card, which also matches what
            // CheckCustomerPayType1 saves (1).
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

            // This flag lives in the shop object's shop_config_flag, not in the local setup. It is
            // stored as "hide", so the box shows its inverse.
            ChkVisibleVaccount.Checked = !(ObjShop.GetShopConfigFlag( AppCore.Instance.GetLoginShopObj().shop_config_flag, ObjShop.SHOP_CONFIG_FLAG.IS_VACCOUNT_HIDE));
            ChkProgramMultiUse.Checked = ModelProgramSetup.Instance._isProgramMultiUse;

            // The stored flag is the negative "not use" form, so the box shows its inverse.
            ChkIsUseState2SelectRequestTime.Checked = !ModelProgramSetup.Instance._isNotUseState2SelectRequestTime;

            ChkIsUseAddressSelectBookmark.Checked = ModelProgramSetup.Instance._isUseAddressSelectBookmark;

            ChkIsUseCallOrderCloseTimerTrue.Checked = ModelProgramSetup.Instance._isUseCallOrderCloseTimer;

            // Any unknown map type is shown as KAKAO, the same fallback that
            // CheckMaptype_CheckedChanged saves.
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

            // The start hour comes from the logged-in shop object rather than the local setup,
            // because it is saved to the DB in CbOrderStandardTime_SelectedIndexChanged.
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbOrderStandardTime, AppCore.Instance.GetLoginShopObj().order_list_open_time);

            ChkIsUseState0AutoCancel.Checked = ModelProgramSetup.Instance._isUseState0AutoCancel;

            // If the stored minute value is not one of 10 to 60, no item matches the key and the
            // combo keeps its previous selection.
            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_state_0_auto_cancel_time_min, ModelProgramSetup.Instance._state0AutoCancelTimeMin.ToString());

            //프로그램 메세지 색상
            BtnMessageColor1.ForeColor = ModelProgramSetup.Instance._messageColor1;
            BtnMessageColor2.ForeColor = ModelProgramSetup.Instance._messageColor2;

            //픽업시간 변경시 알림 옵션
            ChkIsUsePickupTimeChangeNotify.Checked = ModelProgramSetup.Instance._isUsePickupTimeChangeNotify;
            //상태 변경시 알림 옵션
            switch (ModelProgramSetup.Instance._useStateNotifySoundType)
            {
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

            track_tts_volume.Value = ModelProgramSetup.Instance._ttsVolume;
            track_tts_speed.Value = ModelProgramSetup.Instance._ttsSpeed;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// A one-shot refresh: the timer is stopped before reloading, so LoadProgramSetup runs once
        /// per start.
        /// </summary>
        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            timer_refresh.Stop();
            timer_refresh.Enabled = false;

            LoadProgramSetup();
        }

        private void CheckIsUseExternVirtualKeyboard_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveVirtualKeyboardSetup(ChkIsUseExternVirtualKeyboard.Checked);
        }

        private void CheckIsDisableKeypad_CheckedChanged(object sender, EventArgs e)
        {
            // The box means enabled, but the setting is stored as "disable", so the value is
            // inverted before saving.
            ModelProgramSetup.SaveIsDisableKeypad(!ChkIsEnableKeypad.Checked);
        }

        private void ChkProgramMultiUse_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveIsProgramMultiUse(ChkProgramMultiUse.Checked);
        }

        private void ChkIsUseWidget_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveWidgetSetupIsUseWidget(ChkIsUseWidget.Checked);
            // Keeps the always-on box in step after either widget box changes.
            CheckIsUseAnyWidget();
        }

        private void ButtonWidgetReset_Click(object sender, EventArgs e)
        {
            // Only resets the stored widget location and opacity after the user confirms. The two
            // location values and the 70 opacity are the values written back on reset.
            if (DialogResult.Yes == KnDevexpressFunc.ShowMessage("위젯의 위치 및 투명도를 초기화 하시겠습니까?", "위젯 초기화", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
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
                // Only the order widget's opacity is reset, here to 90. Its location is left
                // alone.
                ModelProgramSetup.SaveWidgetOrderSetupOpacity(90);
            }
        }

        private void ChkIsUseWidgetAlways_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveWidgetSetupIsUseWidgetAlways(ChkIsUseWidgetAlways.Checked);
        }

        /// <summary>
        /// Shared by both widget boxes. While neither widget is used, always-on is disabled and
        /// also unchecked, so it is not left on while it has no effect.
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
                ChkIsUseWidgetAlways.Checked = false;
            }
        }

        /// <summary>
        /// Shared by both map radio buttons. It fires for the button being cleared as well as the
        /// one being set. The Checked tests therefore save the map of whichever button is on, and
        /// the final else saves KAKAO when neither is.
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
            // The box means visible, but the save method takes the hidden sense, so the value is
            // inverted.
            ModelProgramSetup.SaveIsVisibleDeliverySummaryPanel(!ChkIsVisibleDeliverySummaryPanel.Checked);
        }

        private void ChkVisibleVaccount_CheckedChanged(object sender, EventArgs e)
        {
            // Writes straight to the shop's DB config flag, inverted because the stored flag means
            // hide.
            AppCore.Instance.GetLoginShopObj().SaveConfigFlagItemSetToDB(32768, !ChkVisibleVaccount.Checked);
        }

        /// <summary>
        /// Radio buttons also raise CheckedChanged when they are cleared, so each pay type handler
        /// saves only when its own button became checked. The codes are 0 for cash, 1 for card and
        /// 2 for pre-payment, in the same order as the load switch.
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
            // The box means enabled, but the setting is stored as "disable", so the value is
            // inverted.
            ModelProgramSetup.SaveIsDisalbeDoubleClickDetail(!ChkIsEnableDoubleClickDetail.Checked);
        }

        private void ChkIsUseState2SelectRequestTime_CheckedChanged(object sender, EventArgs e)
        {
            // Stored in the "not use" sense, so the value is inverted.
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

        private void CbOrderStandardTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty or non-numeric key goes through KnUtil.ParseInt32 before the comparison
            // below.
            int sel_value = KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbOrderStandardTime));

            try
            {
                Cursor = Cursors.WaitCursor;
                // Skips the DB write when the selection equals the shop's current hour. This
                // happens when the tab load selects the stored hour.
                if (AppCore.Instance.GetLoginShopObj().order_list_open_time != sel_value)
                {
                    // Any exception from the DB save is swallowed, and the cursor is still
                    // restored.
                    AppCore.Instance.GetLoginShopObj().SaveShopOrderListOpenTimeToDB(sel_value);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void CheckIsUseState0AutoCancel_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveState0AutoCancelSetupIsUseState0AutoCancel(ChkIsUseState0AutoCancel.Checked);
        }

        private void ComboState0AutoCancelTimeMin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so no minute value is saved in that
            // case.
            if (0 <= combo_state_0_auto_cancel_time_min.SelectedIndex)
            {
                ModelProgramSetup.SaveState0AutoCancelSetupState0AutoCancelTimeMin(KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_state_0_auto_cancel_time_min)));
            }
        }

        /// <summary>
        /// Each memo entry is a list of three strings: [0] is the text, [1] is the text again when
        /// added here, and [2] is its order number as a string. The list is kept sorted by [2] (see
        /// LoadShopRequestMemoList).
        /// </summary>
        private readonly List<List<string>> _requestMemoList = new List<List<string>>();

        /// <summary>
        /// Slot 0 holds the clicked item's text and slot 1 holds its index in _requestMemoList.
        /// Both are set by ListBoxShopRequestMemoList_Click.
        /// </summary>
        private object[] _selectedRequestMemo = new object[3];

        private void BtnListShopReqMemoUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // A memo must be selected before it can be updated.
                if (ListBoxShopRequestMemoList.Items.Count > 0 &&
                    0 <= ListBoxShopRequestMemoList.SelectedIndex)
                {
                    Cursor = Cursors.WaitCursor;
                    string tbx_shop_memo_upd = TbxShopRequestMemo.Text.Trim();
                    // The row edited is the one last clicked, taken from _selectedRequestMemo[1],
                    // not necessarily the current SelectedIndex.
                    int index = KnUtil.ParseInt32(_selectedRequestMemo.GetValue(1));
                    // Only the text in [0] is replaced. The order number in [2] is kept, so the
                    // memo keeps its place.
                    _requestMemoList[index][0] = tbx_shop_memo_upd;
                    // The whole list is sent on every change, not just the changed entry.
                    var proc_result = AppCore.Instance.GetLoginShopObj().SaveShopCustomRequestMemoToDB(_requestMemoList);
                    // Result codes below 1 are failures: 0 is a server DB error, -200 is a
                    // duplicate memo and -201 means the count limit was reached. Other negative
                    // codes return without a message.
                    if (proc_result.ResultCode < 1)
                    {
                        if (0 == proc_result.ResultCode)
                            KnDevexpressFunc.ShowMessage("서버 DB 오류", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else if (-200 == proc_result.ResultCode)
                            KnDevexpressFunc.ShowMessage("이미 추가된 상용구 메모입니다.", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else if (-201 == proc_result.ResultCode)
                            KnDevexpressFunc.ShowMessage("상용구는 최대 " + Common.eRequestMemoMaxCount + "개 까지 추가할 수 있습니다.", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Rebinds the changed local list directly instead of reloading from the shop
                    // object.
                    KnDevexpressFunc.ControlDataBind(ListBoxShopRequestMemoList, _requestMemoList, "keyMember", "valueMember");
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void BtnListShopReqMemoDel_Click(object sender, EventArgs e)
        {
            if (null != ListBoxShopRequestMemoList.DataSource)
            {
                if (ListBoxShopRequestMemoList.Items.Count > 0 &&
                    0 <= ListBoxShopRequestMemoList.SelectedIndex)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        // The same index is used for both the list box and _requestMemoList, which
                        // holds while the box is bound to that list in the same order.
                        int selecet_idx = ListBoxShopRequestMemoList.SelectedIndex;
                        if (0 <= selecet_idx)
                        {
                            if (DialogResult.No == KnDevexpressFunc.ShowMessage("상용구에서 선택한 항목을 삭제하시겠습니까?", "상용구", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                                return;

                            // The entry is removed locally before saving. The order numbers of the
                            // remaining entries are not renumbered here.
                            _requestMemoList.RemoveAt(selecet_idx);
                            var proc_result = AppCore.Instance.GetLoginShopObj().SaveShopCustomRequestMemoToDB(_requestMemoList);
                            if (proc_result.ResultCode < 1)
                            {
                                if (0 == proc_result.ResultCode)
                                    KnDevexpressFunc.ShowMessage("서버 DB 오류", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else if (-200 == proc_result.ResultCode)
                                    KnDevexpressFunc.ShowMessage("이미 추가된 상용구 메모입니다.", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else if (-201 == proc_result.ResultCode)
                                    KnDevexpressFunc.ShowMessage("상용구는 최대 " + Common.eRequestMemoMaxCount + "개 까지 추가할 수 있습니다.", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            LoadShopRequestMemoList();
                        }
                        else
                        {
                            KnDevexpressFunc.ShowMessage("상용구 항목을 먼저 선택하세요.");
                        }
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

        private void BtnListShopReqMemoDown_Click(object sender, EventArgs e)
        {
            int temp = 0;
            if (null != ListBoxShopRequestMemoList.DataSource)
            {
                // With a single memo there is nothing to move.
                if (_requestMemoList.Count == 1)
                {
                    return;
                }

                // The selection must be before the last entry so that selecet_idx + 1 below is a
                // valid index.
                if (ListBoxShopRequestMemoList.Items.Count > 0 &&
                    _requestMemoList.Count-1 > ListBoxShopRequestMemoList.SelectedIndex)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        int selecet_idx = ListBoxShopRequestMemoList.SelectedIndex;
                        if (0 <= selecet_idx)
                        {
                            // Moving swaps only the order numbers in [2] of the two neighbours.
                            // The reload that follows re-sorts by [2], which is what makes the
                            // move visible. Example: entries at orders 2 and 3 swap to 3 and 2.
                            temp = KnUtil.ParseInt32(_requestMemoList[selecet_idx][2]);
                            _requestMemoList[selecet_idx][2] = _requestMemoList[selecet_idx + 1][2];
                            _requestMemoList[selecet_idx+1][2] = temp.ToString();
                            var proc_result = AppCore.Instance.GetLoginShopObj().SaveShopCustomRequestMemoToDB(_requestMemoList);
                            if (proc_result.ResultCode < 1)
                            {
                                if (0 == proc_result.ResultCode)
                                    KnDevexpressFunc.ShowMessage("서버 DB 오류", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else if (-200 == proc_result.ResultCode)
                                    KnDevexpressFunc.ShowMessage("이미 추가된 상용구 메모입니다.", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else if (-201 == proc_result.ResultCode)
                                    KnDevexpressFunc.ShowMessage("상용구는 최대 " + Common.eRequestMemoMaxCount + "개 까지 추가할 수 있습니다.", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            LoadShopRequestMemoList();
                        }
                        else
                        {
                            KnDevexpressFunc.ShowMessage("상용구 항목을 먼저 선택하세요.");
                        }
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

        private void BtnListShopReqMemoUp_Click(object sender, EventArgs e)
        {
            int temp = 0;
            if (null != ListBoxShopRequestMemoList.DataSource)
            {
                // With a single memo there is nothing to move.
                if (_requestMemoList.Count == 1)
                {
                    return;
                }

                // The selection must be after the first entry so that selecet_idx - 1 is valid.
                if (ListBoxShopRequestMemoList.Items.Count > 0 &&
                    0 < ListBoxShopRequestMemoList.SelectedIndex)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        int selecet_idx = ListBoxShopRequestMemoList.SelectedIndex;
                        if (0 < selecet_idx)
                        {
                            // Swaps the order numbers in [2] with the previous entry. The reload
                            // re-sorts the list.
                            temp = KnUtil.ParseInt32(_requestMemoList[selecet_idx][2]);
                            _requestMemoList[selecet_idx][2] = _requestMemoList[selecet_idx - 1][2];
                            _requestMemoList[selecet_idx - 1][2] = temp.ToString();
                            var proc_result = AppCore.Instance.GetLoginShopObj().SaveShopCustomRequestMemoToDB(_requestMemoList);
                            if (proc_result.ResultCode < 1)
                            {
                                if (0 == proc_result.ResultCode)
                                    KnDevexpressFunc.ShowMessage("서버 DB 오류", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else if (-200 == proc_result.ResultCode)
                                    KnDevexpressFunc.ShowMessage("이미 추가된 상용구 메모입니다.", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else if (-201 == proc_result.ResultCode)
                                    KnDevexpressFunc.ShowMessage("상용구는 최대 " + Common.eRequestMemoMaxCount + "개 까지 추가할 수 있습니다.", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            LoadShopRequestMemoList();
                        }
                        else
                        {
                            KnDevexpressFunc.ShowMessage("상용구 항목을 먼저 선택하세요.");
                        }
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
        /// Adds the text box contents as a new memo at the end of the list, within the per-shop
        /// limit.
        /// </summary>
        private void BtnListShopReqMemoAdd_Click(object sender, EventArgs e)
        {
            int max_memo_cnt = 0;
            // A shop with et_ins_cnt of 50 or more gets Common.eRequestMemoMaxCount. Any other
            // shop gets Common.eRequestMemoMaxCountFree.
            if (AppCore.Instance.GetLoginShopObj().et_ins_cnt >= 50)
            {
                max_memo_cnt = Common.eRequestMemoMaxCount;
            }
            else
            {
                max_memo_cnt = Common.eRequestMemoMaxCountFree;
            }

            // The limit is checked before the text, so a full list is reported even when the text
            // box is empty.
            if (_requestMemoList.Count >= max_memo_cnt)
            {
                KnDevexpressFunc.ShowMessage("상용구는 최대 " + max_memo_cnt + "개 까지 추가할 수 있습니다.", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<string> new_memo = new List<string>();
            string memo = TbxShopRequestMemo.Text.Trim();
            // The text is trimmed first, so input made only of spaces counts as empty.
            if (0 == memo.Length)
            {
                KnDevexpressFunc.ShowMessage("등록할 항목명을 입력하세요.");
                return;
            }
            int tmp_size = memo.Length;
            // Length counts UTF-16 characters, so 200 Hangul syllables count as 200.
            if (tmp_size > 200)
            {
                KnDevexpressFunc.ShowMessage("등록할 항목명 요청사항 글자수가 한글 최대 200자 이내여야 합니다.");
                return;
            }
            else
            {
                if (0 == tmp_size)
                {
                    KnDevexpressFunc.ShowMessage("등록할 항목명을 입력하세요.");
                    return;
                }
            }
            new_memo.Add(memo);
            new_memo.Add(memo);
            // The new order number is the current count + 1. Example: with 3 memos the new one
            // gets "4". If earlier deletes left gaps, the number can equal an existing one.
            new_memo.Add((_requestMemoList.Count+1).ToString());
            _requestMemoList.Add(new_memo);
            var proc_result = AppCore.Instance.GetLoginShopObj().SaveShopCustomRequestMemoToDB(_requestMemoList);
            if (proc_result.ResultCode < 1)
            {
                if (0 == proc_result.ResultCode)
                    KnDevexpressFunc.ShowMessage("서버 DB 오류", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (-200 == proc_result.ResultCode)
                    KnDevexpressFunc.ShowMessage("이미 추가된 상용구 메모입니다.", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (-201 == proc_result.ResultCode)
                    KnDevexpressFunc.ShowMessage("상용구는 최대 " + max_memo_cnt + "개 까지 추가할 수 있습니다.", "상용구", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            LoadShopRequestMemoList();
        }

        private void ChkIsUseCallOrderCloseTimerTrue_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Remembers the clicked memo so that BtnListShopReqMemoUpdate_Click knows which entry to
        /// edit, and puts its text in the box for editing.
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
                        
                        _selectedRequestMemo.SetValue(ListBoxShopRequestMemoList.GetItemText(ListBoxShopRequestMemoList.SelectedValue), 0);
                        _selectedRequestMemo.SetValue(ListBoxShopRequestMemoList.SelectedIndex, 1);
                        // Shows [0], the memo text, which is what the update handler overwrites.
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
        /// Reloads the memos from the shop object and binds them sorted by the order number in [2].
        /// </summary>
        private void LoadShopRequestMemoList()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The list and the binding are cleared first, so a failure during the fetch leaves
                // an empty list rather than stale rows.
                _requestMemoList.Clear();
                ListBoxShopRequestMemoList.DataSource = null;

                List<List<string>> tmp_req_list = AppCore.Instance.GetLoginShopObj().GetShopCustomRequestMemoList();
                // Sorts numerically, so "10" comes after "9". This sort runs before the null check
                // below.
                tmp_req_list.Sort((a, b) => KnUtil.ParseInt32(a[2]).CompareTo(KnUtil.ParseInt32(b[2])));

                if (null != tmp_req_list)
                {
                    if (tmp_req_list.Count >= 0)
                    {
                        // The list box keeps binding to this same _requestMemoList instance, and
                        // the handlers index into it.
                        _requestMemoList.AddRange(tmp_req_list);
                    }
                }

                KnDevexpressFunc.ControlDataBind(ListBoxShopRequestMemoList, _requestMemoList, "keyMember", "valueMember");
            }
            catch (Exception)
            {

            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Filter words in button order. Index 0 to 2 hold the fixed entries that cannot be renamed
        /// or deleted.
        /// </summary>
        private readonly List<string> _addressList = new List<string>();

        /// <summary>
        /// Starts at 0, one of the fixed entries, so Delete does nothing until a word button has
        /// been clicked.
        /// </summary>
        private int _selectedAddressIndex = 0;

        private void LoadAddressList()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                _addressList.Clear();

                // Replaces the local copy with the shop object's list, then repaints the buttons.
                List<string> tmpAddressList = AppCore.Instance.GetLoginShopObj().GetShopSearchFilterWordList();

                if (null != tmpAddressList)
                {
                    if (tmpAddressList.Count >= 0)
                    {
                        _addressList.AddRange(tmpAddressList);
                    }
                }

                LoadAddressWord();
            }
            catch (Exception)
            {

            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Shows the filter words on the 15 buttons in order. Button k shows _addressList[k].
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

                // Only the first Count buttons are touched, so buttons beyond the list keep their
                // earlier text and visibility. With more than 15 words, buttons[k] throws, and the
                // catch below reports it as a DB error.
                for (var k = 0; k < _addressList.Count; k++)
                {
                    buttons[k].Text = _addressList[k];

                    // A blank word hides its button instead of showing an empty one.
                    if (buttons[k].Text.Trim() == "")
                    {
                        buttons[k].Visible = false;
                    }
                    else
                    {
                        // The reserved words ENTIRE, ROAD and PLAITING are drawn in red, and all
                        // other words in black.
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

                    KnLog.Debug(buttons[k].Text);
                }
            }
            catch (Exception e)
            {
                KnLog.Error(e.ToString());
                KnDevexpressFunc.ShowMessage("서버 DB 오류", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Hides all 15 filter word buttons. LoadAddressWord shows them again.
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

        private void BtnAddressAdd_Click(object sender, EventArgs e)
        {
            // 15 is also the number of word buttons, so the list cannot grow past what
            // LoadAddressWord can show. The server may still answer -201 with its own limit.
            if (_addressList.Count >= 15)
            {
                KnDevexpressFunc.ShowMessage("주소 항목은 최대 15개 까지 추가할 수 있습니다.", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Added as typed after trimming. An empty string is not rejected here, and an empty
            // word hides its button.
            var inputAddress = TbxAddressWord.Text.Trim();

            _addressList.Add(inputAddress);
            var procResult = AppCore.Instance.GetLoginShopObj().SaveShopSearchFilterWordListToDB(_addressList);

            if (procResult.ResultCode < 1)
            {
                if (0 == procResult.ResultCode)
                {
                    KnDevexpressFunc.ShowMessage("서버 DB 오류", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (-200 == procResult.ResultCode)
                {
                    KnDevexpressFunc.ShowMessage("이미 추가된 주소 항목입니다.", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (-201 == procResult.ResultCode)
                {
                    KnDevexpressFunc.ShowMessage("주소는 최대 " + Common.eAddressMaxCount + "개 까지 추가할 수 있습니다.", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }

            LoadAddressList();
        }

        private void BtnAddressDel_Click(object sender, EventArgs e)
        {
            // Index 0, 1 and 2 are fixed function entries, so deleting them is silently ignored.
            if (_selectedAddressIndex == 0 || _selectedAddressIndex == 1 || _selectedAddressIndex == 2)
            {
                return;
            }

            if (0 != _addressList.Count)
            {
                if (0 <= _selectedAddressIndex)
                {
                    if (DialogResult.No == KnDevexpressFunc.ShowMessage("내비게이션 단어 목록에서 선택한 항목을 삭제하시겠습니까?", "내비게이션 단어", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                    {
                        return;
                    }

                    // Removing shifts every later word down by one. _selectedAddressIndex is not
                    // reset, so it points at the next word after the reload.
                    _addressList.RemoveAt(_selectedAddressIndex);
                    var procResult = AppCore.Instance.GetLoginShopObj().SaveShopSearchFilterWordListToDB(_addressList);

                    if (procResult.ResultCode < 1)
                    {
                        if (0 == procResult.ResultCode)
                        {
                            KnDevexpressFunc.ShowMessage("서버 DB 오류", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (-200 == procResult.ResultCode)
                        {
                            KnDevexpressFunc.ShowMessage("이미 추가된 주소 항목입니다.", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (-201 == procResult.ResultCode)
                        {
                            KnDevexpressFunc.ShowMessage("주소는 최대 " + Common.eAddressMaxCount + "개 까지 추가할 수 있습니다.", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        return;
                    }

                    LoadAddressList();
                }
                else
                {
                    KnDevexpressFunc.ShowMessage("내비게이션 단어 항목을 먼저 선택하세요.", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void BtnAddressUpdate_Click(object sender, EventArgs e)
        {
            if (0 != _addressList.Count)
            {
                if (0 <= _selectedAddressIndex)
                {
                    // Index 0 to 2 are tied to fixed functions, so their names may not be changed
                    // (see the messages).
                    if (_selectedAddressIndex == 0)
                    {
                        //완료로 표시되지 않은 주문들 처리 기능으로 사용하기때문에 항목명 변경 금지.
                        KnDevexpressFunc.ShowMessage("완료로 표시되지 않은 주문들 처리 기능에 고정되어 있어 항목명 변경이 금지 되어 있습니다.", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (_selectedAddressIndex == 1)
                    {
                        //전체 기능으로 사용하기때문에 항목명 변경 금지.
                        KnDevexpressFunc.ShowMessage("전체 기능에 고정되어 있어 항목명 변경이 금지 되어 있습니다.", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (_selectedAddressIndex == 2)
                    {
                        //도로명 기능으로 사용하기때문에 항목명 변경 금지.
                        KnDevexpressFunc.ShowMessage("도로명 기능에 고정되어 있어 항목명 변경이 금지 되어 있습니다.", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The text box holds the word without its driver or customer prefix (GetWord
                    // strips it), and it is saved back exactly as typed.
                    var inputAddress = TbxAddressWord.Text.Trim();
                    _addressList[_selectedAddressIndex] = inputAddress;
                    var procResult = AppCore.Instance.GetLoginShopObj().SaveShopSearchFilterWordListToDB(_addressList);

                    if (procResult.ResultCode < 1)
                    {
                        if (0 == procResult.ResultCode)
                        {
                            KnDevexpressFunc.ShowMessage("서버 DB 오류", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (-200 == procResult.ResultCode)
                        {
                            KnDevexpressFunc.ShowMessage("이미 추가된 주소 항목입니다.", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (-201 == procResult.ResultCode)
                        {
                            KnDevexpressFunc.ShowMessage("주소는 최대 " + Common.eAddressMaxCount + "개 까지 추가할 수 있습니다.", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        return;
                    }

                    LoadAddressList();
                }
                else
                {
                    KnDevexpressFunc.ShowMessage("내비게이션 단어 항목을 먼저 선택하세요.", "내비게이션 단어", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Selects filter word num. It fills the text box and sets the Common, Driver or Customer
        /// radio button from the word's prefix.
        /// </summary>
        private void GetWord(int num)
        {
            if (0 <= num)
            {
                _selectedAddressIndex = num;
                // num must be below _addressList.Count. A button past the end of the list throws
                // here, and the click handler logs it.
                TbxAddressWord.Text = _addressList[num];

                // The fixed entries always count as Common, whatever they contain.
                if (num == 0 || num == 1 || num == 2)
                {
                    RbCommon.Checked = true;
                }
                else if (_addressList[num].IndexOf(AppMain.AppCore.Instance.GetLoginShopObj().GetDriverPrefix()) > -1)
                {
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

        private void BtnAddressFilterWord_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (sender is ExButton btn)
                {
                    // Each word button carries its list index under the key "INDEX". A missing or
                    // non-numeric value goes through KnUtil.ParseInt32.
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

        private void BtnMessageColor1_Click(object sender, EventArgs e)
        {
            // Saves first and then recolours the button. A cancelled dialog changes nothing.
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                ModelProgramSetup.SaveMessageColor1(colorDialog.Color);
                BtnMessageColor1.ForeColor = colorDialog.Color;
            }
        }

        private void BtnMessageColor2_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                ModelProgramSetup.SaveMessageColor2(colorDialog.Color);
                BtnMessageColor2.ForeColor = colorDialog.Color;
            }
        }
    }
}
