namespace TelsaVan.ShopUserPc.SubTabSubForm
{
  partial class SubTabSubFormSetupProgram
  {
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      Columns_name = new DevExpress.XtraGrid.Columns.GridColumn();
      Columns_FieldName = new DevExpress.XtraGrid.Columns.GridColumn();
      Columns_check = new DevExpress.XtraGrid.Columns.GridColumn();
      repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      track_tts_speed = new DevExpress.XtraEditors.TrackBarControl();
      track_tts_volume = new DevExpress.XtraEditors.TrackBarControl();
      track_sound_volume_state_voice = new DevExpress.XtraEditors.TrackBarControl();
      track_sound_volume_alarm_effect = new DevExpress.XtraEditors.TrackBarControl();
      labelControl3 = new Controls.ExLabel();
      labelControl2 = new Controls.ExLabel();
      separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
      separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
      BtnOrderChangeSoundPlay = new Controls.ExButton();
      BtnStateChangeSoundPlay = new Controls.ExButton();
      BtnMessageSoundPlay = new Controls.ExButton();
      BtnNoticeSoundPlay = new Controls.ExButton();
      BtnState5SoundPlay = new Controls.ExButton();
      BtnWidgetReset = new Controls.ExButton();
      BtnTtsInstall = new Controls.ExButton();
      BtnTtsSoundPlay = new Controls.ExButton();
      BtnState0SoundPlay = new Controls.ExButton();
      BtnStateSoundPlay = new Controls.ExButton();
      BtnState3SoundPlay = new Controls.ExButton();
      ChkIsUseMessageSound = new Controls.ExCheckBox();
      ChkIsUseNoticeSound = new Controls.ExCheckBox();
      ChkIsUseState5NotifySound = new Controls.ExCheckBox();
      ChkIsUseState0NotifySound = new Controls.ExCheckBox();
      RbMaptype0Kakao = new System.Windows.Forms.RadioButton();
      RbMaptype1Naver = new System.Windows.Forms.RadioButton();
      ChkIsUseCallOrderCloseTimerTrue = new Controls.ExCheckBox();
      ChkIsUseState2SelectRequestTime = new Controls.ExCheckBox();
      RbUseStateNotifySoundType2 = new System.Windows.Forms.RadioButton();
      RbUseStateNotifySoundType1 = new System.Windows.Forms.RadioButton();
      ChkIsUseOrderChangeSound = new Controls.ExCheckBox();
      ChkIsUseStateChangeSound = new Controls.ExCheckBox();
      ChkIsUseState3Sound = new Controls.ExCheckBox();
      ChkIsUseWidget = new Controls.ExCheckBox();
      ChkIsUseExternVirtualKeyboard = new Controls.ExCheckBox();
      labelControl7 = new Controls.ExLabel();
      labelControl6 = new Controls.ExLabel();
      labelControl5 = new Controls.ExLabel();
      labelControl27 = new Controls.ExLabel();
      labelControl26 = new Controls.ExLabel();
      labelControl11 = new Controls.ExLabel();
      labelControl22 = new Controls.ExLabel();
      labelControl20 = new Controls.ExLabel();
      labelControl24 = new Controls.ExLabel();
      labelControl23 = new Controls.ExLabel();
      labelControl16 = new Controls.ExLabel();
      labelControl19 = new Controls.ExLabel();
      labelControl15 = new Controls.ExLabel();
      labelControl14 = new Controls.ExLabel();
      labelControl12 = new Controls.ExLabel();
      labelControl13 = new Controls.ExLabel();
      labelControl4 = new Controls.ExLabel();
      labelControl34 = new Controls.ExLabel();
      labelControl17 = new Controls.ExLabel();
      labelControl35 = new Controls.ExLabel();
      labelControl28 = new Controls.ExLabel();
      ChkIsVisibleDeliverySummaryPanel = new Controls.ExCheckBox();
      ChkIsEnableDoubleClickDetail = new Controls.ExCheckBox();
      timer_refresh = new System.Windows.Forms.Timer(components);
      xtraScrollableControl = new System.Windows.Forms.Panel();
      BtnMessageColor2 = new Controls.ExButton();
      BtnMessageColor1 = new Controls.ExButton();
      exLabel12 = new Controls.ExLabel();
      exLabel11 = new Controls.ExLabel();
      ChkIsUseWidgetAlways = new Controls.ExCheckBox();
      exLabel10 = new Controls.ExLabel();
      ChkIsUseAddressSelectBookmark = new Controls.ExCheckBox();
      exLabel9 = new Controls.ExLabel();
      panel5 = new System.Windows.Forms.Panel();
      exLabel8 = new Controls.ExLabel();
      PnAddressFilter = new System.Windows.Forms.Panel();
      BtnAddressFilterWord11 = new Controls.ExButton();
      BtnAddressFilterWord10 = new Controls.ExButton();
      BtnAddressFilterWord9 = new Controls.ExButton();
      BtnAddressFilterWord8 = new Controls.ExButton();
      BtnAddressFilterWord7 = new Controls.ExButton();
      BtnAddressFilterWord6 = new Controls.ExButton();
      BtnAddressFilterWord5 = new Controls.ExButton();
      BtnAddressFilterWord4 = new Controls.ExButton();
      BtnAddressFilterWord3 = new Controls.ExButton();
      BtnAddressFilterWord14 = new Controls.ExButton();
      BtnAddressFilterWord13 = new Controls.ExButton();
      BtnAddressFilterWord12 = new Controls.ExButton();
      BtnAddressFilterWord2 = new Controls.ExButton();
      BtnAddressFilterWord1 = new Controls.ExButton();
      BtnAddressFilterWord0 = new Controls.ExButton();
      panel6 = new System.Windows.Forms.Panel();
      RbCustomer = new System.Windows.Forms.RadioButton();
      RbDriver = new System.Windows.Forms.RadioButton();
      RbCommon = new System.Windows.Forms.RadioButton();
      BtnAddressUpdate = new Controls.ExButton();
      BtnAddressDel = new Controls.ExButton();
      BtnAddressAdd = new Controls.ExButton();
      TbxAddressWord = new Controls.ExTextBox();
      exLabel6 = new Controls.ExLabel();
      BtnListShopReqMemoUpdate = new Controls.ExButton();
      ListBoxShopRequestMemoList = new DevExpress.XtraEditors.ListBoxControl();
      TbxShopRequestMemo = new Controls.ExTextBox();
      BtnListShopReqMemoDel = new Controls.ExButton();
      BtnListShopReqMemoDown = new Controls.ExButton();
      BtnListShopReqMemoUp = new Controls.ExButton();
      BtnListShopReqMemoAdd = new Controls.ExButton();
      exLabel7 = new Controls.ExLabel();
      panel4 = new System.Windows.Forms.Panel();
      BtnPickupTimeChangeSoundPlay = new Controls.ExButton();
      ChkIsUsePickupTimeChangeNotifySound = new Controls.ExCheckBox();
      exLabel13 = new Controls.ExLabel();
      RbUseStateNotifySoundType0 = new System.Windows.Forms.RadioButton();
      exLabel5 = new Controls.ExLabel();
      combo_state_0_auto_cancel_time_min = new DevExpress.XtraEditors.ComboBoxEdit();
      labelControl1 = new Controls.ExLabel();
      ChkIsUseState0AutoCancel = new Controls.ExCheckBox();
      labelControl10 = new Controls.ExLabel();
      CbOrderStandardTime = new DevExpress.XtraEditors.ComboBoxEdit();
      panel2 = new System.Windows.Forms.Panel();
      labelControl38 = new Controls.ExLabel();
      labelControl39 = new Controls.ExLabel();
      ChkCustomerPayType0 = new System.Windows.Forms.RadioButton();
      ChkCustomerPayType2 = new System.Windows.Forms.RadioButton();
      ChkCustomerPayType1 = new System.Windows.Forms.RadioButton();
      exLabel4 = new Controls.ExLabel();
      panel1 = new System.Windows.Forms.Panel();
      exLabel3 = new Controls.ExLabel();
      exLabel2 = new Controls.ExLabel();
      ExLabel1 = new Controls.ExLabel();
      BtnWidgetOrderReset = new Controls.ExButton();
      ChkIsUseWidgetOrder = new Controls.ExCheckBox();
      labelControl44 = new Controls.ExLabel();
      labelControl42 = new Controls.ExLabel();
      ChkProgramMultiUse = new Controls.ExCheckBox();
      labelControl41 = new Controls.ExLabel();
      ChkVisibleVaccount = new Controls.ExCheckBox();
      labelControl40 = new Controls.ExLabel();
      labelControl36 = new Controls.ExLabel();
      labelControl37 = new Controls.ExLabel();
      ChkIsEnableKeypad = new Controls.ExCheckBox();
      separatorControl6 = new DevExpress.XtraEditors.SeparatorControl();
      colorDialog = new System.Windows.Forms.ColorDialog();
      exLabel14 = new Controls.ExLabel();
      ChkIsUsePickupTimeChangeNotify = new Controls.ExCheckBox();
      ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(track_tts_speed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(track_tts_speed.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(track_tts_volume)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(track_tts_volume.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(track_sound_volume_state_voice)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(track_sound_volume_state_voice.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(track_sound_volume_alarm_effect)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(track_sound_volume_alarm_effect.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(separatorControl3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(separatorControl1)).BeginInit();
      xtraScrollableControl.SuspendLayout();
      panel5.SuspendLayout();
      PnAddressFilter.SuspendLayout();
      panel6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(ListBoxShopRequestMemoList)).BeginInit();
      panel4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(combo_state_0_auto_cancel_time_min.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(CbOrderStandardTime.Properties)).BeginInit();
      panel2.SuspendLayout();
      panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(separatorControl6)).BeginInit();
      SuspendLayout();
      // 
      // Columns_name
      // 
      Columns_name.Caption = "컬럼";
      Columns_name.Name = "Columns_name";
      Columns_name.Visible = true;
      Columns_name.VisibleIndex = 0;
      // 
      // Columns_FieldName
      // 
      Columns_FieldName.Caption = "컬럼명";
      Columns_FieldName.Name = "Columns_FieldName";
      Columns_FieldName.Visible = true;
      Columns_FieldName.VisibleIndex = 1;
      // 
      // Columns_check
      // 
      Columns_check.Caption = "표시유무";
      Columns_check.ColumnEdit = repositoryItemCheckEdit2;
      Columns_check.Name = "Columns_check";
      Columns_check.Visible = true;
      Columns_check.VisibleIndex = 2;
      // 
      // repositoryItemCheckEdit2
      // 
      repositoryItemCheckEdit2.AutoHeight = false;
      repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
      // 
      // repositoryItemCheckEdit1
      // 
      repositoryItemCheckEdit1.AutoHeight = false;
      repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
      // 
      // track_tts_speed
      // 
      track_tts_speed.Location = new System.Drawing.Point(108, 284);
      track_tts_speed.Name = "track_tts_speed";
      track_tts_speed.Properties.AutoSize = false;
      track_tts_speed.Properties.LabelAppearance.Options.UseTextOptions = true;
      track_tts_speed.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      track_tts_speed.Properties.Minimum = -10;
      track_tts_speed.Properties.ShowValueToolTip = true;
      track_tts_speed.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
      track_tts_speed.Size = new System.Drawing.Size(223, 29);
      track_tts_speed.TabIndex = 32;
      track_tts_speed.Value = 0;
      track_tts_speed.EditValueChanged += TrackTtsSpeed_EditValueChanged;
      // 
      // track_tts_volume
      // 
      track_tts_volume.EditValue = null;
      track_tts_volume.Location = new System.Drawing.Point(108, 242);
      track_tts_volume.Name = "track_tts_volume";
      track_tts_volume.Properties.AutoSize = false;
      track_tts_volume.Properties.LabelAppearance.Options.UseTextOptions = true;
      track_tts_volume.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      track_tts_volume.Properties.Maximum = 100;
      track_tts_volume.Properties.ShowValueToolTip = true;
      track_tts_volume.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
      track_tts_volume.Size = new System.Drawing.Size(223, 29);
      track_tts_volume.TabIndex = 31;
      track_tts_volume.EditValueChanged += TrackTtsVolume_EditValueChanged;
      // 
      // track_sound_volume_state_voice
      // 
      track_sound_volume_state_voice.EditValue = null;
      track_sound_volume_state_voice.Location = new System.Drawing.Point(94, 25);
      track_sound_volume_state_voice.Name = "track_sound_volume_state_voice";
      track_sound_volume_state_voice.Properties.AutoSize = false;
      track_sound_volume_state_voice.Properties.LabelAppearance.Options.UseTextOptions = true;
      track_sound_volume_state_voice.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      track_sound_volume_state_voice.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
      track_sound_volume_state_voice.Size = new System.Drawing.Size(229, 29);
      track_sound_volume_state_voice.TabIndex = 22;
      track_sound_volume_state_voice.EditValueChanged += TrackSoundVolumeStateVoice_EditValueChanged;
      // 
      // track_sound_volume_alarm_effect
      // 
      track_sound_volume_alarm_effect.EditValue = null;
      track_sound_volume_alarm_effect.Location = new System.Drawing.Point(21, 638);
      track_sound_volume_alarm_effect.Name = "track_sound_volume_alarm_effect";
      track_sound_volume_alarm_effect.Properties.AutoSize = false;
      track_sound_volume_alarm_effect.Properties.LabelAppearance.Options.UseTextOptions = true;
      track_sound_volume_alarm_effect.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      track_sound_volume_alarm_effect.Properties.ShowValueToolTip = true;
      track_sound_volume_alarm_effect.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
      track_sound_volume_alarm_effect.Size = new System.Drawing.Size(219, 29);
      track_sound_volume_alarm_effect.TabIndex = 8;
      track_sound_volume_alarm_effect.EditValueChanged += TrackSoundVolumeAlarmEffect_EditValueChanged;
      // 
      // labelControl3
      // 
      labelControl3.Font = new System.Drawing.Font("돋움", 9F);
      labelControl3.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
      labelControl3.IsAutoFontSize = false;
      labelControl3.Location = new System.Drawing.Point(44, 274);
      labelControl3.Name = "labelControl3";
      labelControl3.Size = new System.Drawing.Size(289, 15);
      labelControl3.TabIndex = 205;
      labelControl3.Text = "(프로그램 창을 최소화한 경우, 나타나는 위젯 설정)";
      labelControl3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl2
      // 
      labelControl2.Font = new System.Drawing.Font("돋움", 9F);
      labelControl2.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
      labelControl2.IsAutoFontSize = false;
      labelControl2.Location = new System.Drawing.Point(109, 59);
      labelControl2.Name = "labelControl2";
      labelControl2.Size = new System.Drawing.Size(268, 15);
      labelControl2.TabIndex = 205;
      labelControl2.Text = "(설정 해제시 윈도우 기본 화상 키보드를 적용)";
      labelControl2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // separatorControl3
      // 
      separatorControl3.Location = new System.Drawing.Point(3, 587);
      separatorControl3.Name = "separatorControl3";
      separatorControl3.Size = new System.Drawing.Size(850, 23);
      separatorControl3.TabIndex = 204;
      // 
      // separatorControl1
      // 
      separatorControl1.Location = new System.Drawing.Point(3, 31);
      separatorControl1.Name = "separatorControl1";
      separatorControl1.Size = new System.Drawing.Size(841, 23);
      separatorControl1.TabIndex = 204;
      // 
      // BtnOrderChangeSoundPlay
      // 
      BtnOrderChangeSoundPlay.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnOrderChangeSoundPlay.DisableBackColor = System.Drawing.Color.Empty;
      BtnOrderChangeSoundPlay.DisableForeColor = System.Drawing.Color.Empty;
      BtnOrderChangeSoundPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnOrderChangeSoundPlay.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnOrderChangeSoundPlay.Image = Properties.Resources.sound_white_22x22;
      BtnOrderChangeSoundPlay.Location = new System.Drawing.Point(255, 748);
      BtnOrderChangeSoundPlay.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnOrderChangeSoundPlay.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnOrderChangeSoundPlay.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnOrderChangeSoundPlay.Name = "BtnOrderChangeSoundPlay";
      BtnOrderChangeSoundPlay.Size = new System.Drawing.Size(56, 25);
      BtnOrderChangeSoundPlay.TabIndex = 14;
      BtnOrderChangeSoundPlay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnOrderChangeSoundPlay.UseVisualStyleBackColor = false;
      BtnOrderChangeSoundPlay.Click += ButtonOrderChangeSoundPlay_Click;
      // 
      // BtnStateChangeSoundPlay
      // 
      BtnStateChangeSoundPlay.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnStateChangeSoundPlay.DisableBackColor = System.Drawing.Color.Empty;
      BtnStateChangeSoundPlay.DisableForeColor = System.Drawing.Color.Empty;
      BtnStateChangeSoundPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnStateChangeSoundPlay.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnStateChangeSoundPlay.Image = Properties.Resources.sound_white_22x22;
      BtnStateChangeSoundPlay.Location = new System.Drawing.Point(255, 713);
      BtnStateChangeSoundPlay.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnStateChangeSoundPlay.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnStateChangeSoundPlay.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnStateChangeSoundPlay.Name = "BtnStateChangeSoundPlay";
      BtnStateChangeSoundPlay.Size = new System.Drawing.Size(56, 25);
      BtnStateChangeSoundPlay.TabIndex = 12;
      BtnStateChangeSoundPlay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnStateChangeSoundPlay.UseVisualStyleBackColor = false;
      BtnStateChangeSoundPlay.Click += ButtonStateChangeSoundPlay_Click;
      // 
      // BtnMessageSoundPlay
      // 
      BtnMessageSoundPlay.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnMessageSoundPlay.DisableBackColor = System.Drawing.Color.Empty;
      BtnMessageSoundPlay.DisableForeColor = System.Drawing.Color.Empty;
      BtnMessageSoundPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnMessageSoundPlay.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnMessageSoundPlay.Image = Properties.Resources.sound_white_22x22;
      BtnMessageSoundPlay.Location = new System.Drawing.Point(255, 817);
      BtnMessageSoundPlay.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnMessageSoundPlay.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnMessageSoundPlay.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnMessageSoundPlay.Name = "BtnMessageSoundPlay";
      BtnMessageSoundPlay.Size = new System.Drawing.Size(56, 25);
      BtnMessageSoundPlay.TabIndex = 18;
      BtnMessageSoundPlay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnMessageSoundPlay.UseVisualStyleBackColor = false;
      BtnMessageSoundPlay.Click += ButtonMessageSoundPlay_Click;
      // 
      // BtnNoticeSoundPlay
      // 
      BtnNoticeSoundPlay.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnNoticeSoundPlay.DisableBackColor = System.Drawing.Color.Empty;
      BtnNoticeSoundPlay.DisableForeColor = System.Drawing.Color.Empty;
      BtnNoticeSoundPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnNoticeSoundPlay.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnNoticeSoundPlay.Image = Properties.Resources.sound_white_22x22;
      BtnNoticeSoundPlay.Location = new System.Drawing.Point(255, 782);
      BtnNoticeSoundPlay.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnNoticeSoundPlay.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnNoticeSoundPlay.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnNoticeSoundPlay.Name = "BtnNoticeSoundPlay";
      BtnNoticeSoundPlay.Size = new System.Drawing.Size(56, 25);
      BtnNoticeSoundPlay.TabIndex = 16;
      BtnNoticeSoundPlay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnNoticeSoundPlay.UseVisualStyleBackColor = false;
      BtnNoticeSoundPlay.Click += ButtonNoticeSoundPlay_Click;
      // 
      // BtnState5SoundPlay
      // 
      BtnState5SoundPlay.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnState5SoundPlay.DisableBackColor = System.Drawing.Color.Empty;
      BtnState5SoundPlay.DisableForeColor = System.Drawing.Color.Empty;
      BtnState5SoundPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnState5SoundPlay.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnState5SoundPlay.Image = Properties.Resources.sound_white_22x22;
      BtnState5SoundPlay.Location = new System.Drawing.Point(329, 100);
      BtnState5SoundPlay.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnState5SoundPlay.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnState5SoundPlay.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnState5SoundPlay.Name = "BtnState5SoundPlay";
      BtnState5SoundPlay.Size = new System.Drawing.Size(56, 25);
      BtnState5SoundPlay.TabIndex = 27;
      BtnState5SoundPlay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnState5SoundPlay.UseVisualStyleBackColor = false;
      BtnState5SoundPlay.Click += ButtonState5SoundPlay_Click;
      // 
      // BtnWidgetReset
      // 
      BtnWidgetReset.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnWidgetReset.DisableBackColor = System.Drawing.Color.Empty;
      BtnWidgetReset.DisableForeColor = System.Drawing.Color.Empty;
      BtnWidgetReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnWidgetReset.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnWidgetReset.ForeColor = System.Drawing.Color.White;
      BtnWidgetReset.Location = new System.Drawing.Point(169, 246);
      BtnWidgetReset.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnWidgetReset.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnWidgetReset.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnWidgetReset.Name = "BtnWidgetReset";
      BtnWidgetReset.Size = new System.Drawing.Size(75, 25);
      BtnWidgetReset.TabIndex = 2;
      BtnWidgetReset.Text = "초기화";
      BtnWidgetReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnWidgetReset.UseVisualStyleBackColor = false;
      BtnWidgetReset.Click += ButtonWidgetReset_Click;
      // 
      // BtnTtsInstall
      // 
      BtnTtsInstall.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnTtsInstall.DisableBackColor = System.Drawing.Color.Empty;
      BtnTtsInstall.DisableForeColor = System.Drawing.Color.Empty;
      BtnTtsInstall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnTtsInstall.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnTtsInstall.ForeColor = System.Drawing.Color.White;
      BtnTtsInstall.Location = new System.Drawing.Point(98, 211);
      BtnTtsInstall.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnTtsInstall.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnTtsInstall.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnTtsInstall.Name = "BtnTtsInstall";
      BtnTtsInstall.Size = new System.Drawing.Size(86, 25);
      BtnTtsInstall.TabIndex = 30;
      BtnTtsInstall.Text = "TTS 설치";
      BtnTtsInstall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnTtsInstall.UseVisualStyleBackColor = false;
      BtnTtsInstall.Click += ButtonTtsInstall_Click;
      // 
      // BtnTtsSoundPlay
      // 
      BtnTtsSoundPlay.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnTtsSoundPlay.DisableBackColor = System.Drawing.Color.Empty;
      BtnTtsSoundPlay.DisableForeColor = System.Drawing.Color.Empty;
      BtnTtsSoundPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnTtsSoundPlay.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnTtsSoundPlay.Image = Properties.Resources.sound_white_22x22;
      BtnTtsSoundPlay.Location = new System.Drawing.Point(256, 210);
      BtnTtsSoundPlay.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnTtsSoundPlay.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnTtsSoundPlay.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnTtsSoundPlay.Name = "BtnTtsSoundPlay";
      BtnTtsSoundPlay.Size = new System.Drawing.Size(56, 25);
      BtnTtsSoundPlay.TabIndex = 29;
      BtnTtsSoundPlay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnTtsSoundPlay.UseVisualStyleBackColor = false;
      BtnTtsSoundPlay.Click += ButtonTtsSoundPlay_Click;
      // 
      // BtnState0SoundPlay
      // 
      BtnState0SoundPlay.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnState0SoundPlay.DisableBackColor = System.Drawing.Color.Empty;
      BtnState0SoundPlay.DisableForeColor = System.Drawing.Color.Empty;
      BtnState0SoundPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnState0SoundPlay.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnState0SoundPlay.Image = Properties.Resources.sound_white_22x22;
      BtnState0SoundPlay.Location = new System.Drawing.Point(329, 65);
      BtnState0SoundPlay.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnState0SoundPlay.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnState0SoundPlay.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnState0SoundPlay.Name = "BtnState0SoundPlay";
      BtnState0SoundPlay.Size = new System.Drawing.Size(56, 25);
      BtnState0SoundPlay.TabIndex = 25;
      BtnState0SoundPlay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnState0SoundPlay.UseVisualStyleBackColor = false;
      BtnState0SoundPlay.Click += ButtonState0SoundPlay_Click;
      // 
      // BtnStateSoundPlay
      // 
      BtnStateSoundPlay.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnStateSoundPlay.DisableBackColor = System.Drawing.Color.Empty;
      BtnStateSoundPlay.DisableForeColor = System.Drawing.Color.Empty;
      BtnStateSoundPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnStateSoundPlay.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnStateSoundPlay.Image = Properties.Resources.sound_white_22x22;
      BtnStateSoundPlay.Location = new System.Drawing.Point(329, 28);
      BtnStateSoundPlay.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnStateSoundPlay.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnStateSoundPlay.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnStateSoundPlay.Name = "BtnStateSoundPlay";
      BtnStateSoundPlay.Size = new System.Drawing.Size(56, 25);
      BtnStateSoundPlay.TabIndex = 23;
      BtnStateSoundPlay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnStateSoundPlay.UseVisualStyleBackColor = false;
      BtnStateSoundPlay.Click += ButtonStateSoundPlay_Click;
      // 
      // BtnState3SoundPlay
      // 
      BtnState3SoundPlay.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnState3SoundPlay.DisableBackColor = System.Drawing.Color.Empty;
      BtnState3SoundPlay.DisableForeColor = System.Drawing.Color.Empty;
      BtnState3SoundPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnState3SoundPlay.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnState3SoundPlay.Image = Properties.Resources.sound_white_22x22;
      BtnState3SoundPlay.Location = new System.Drawing.Point(255, 678);
      BtnState3SoundPlay.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnState3SoundPlay.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnState3SoundPlay.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnState3SoundPlay.Name = "BtnState3SoundPlay";
      BtnState3SoundPlay.Size = new System.Drawing.Size(56, 25);
      BtnState3SoundPlay.TabIndex = 10;
      BtnState3SoundPlay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnState3SoundPlay.UseVisualStyleBackColor = false;
      BtnState3SoundPlay.Click += ButtonState3SoundPlay_Click;
      // 
      // ChkIsUseMessageSound
      // 
      ChkIsUseMessageSound.BackColor = System.Drawing.Color.White;
      ChkIsUseMessageSound.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUseMessageSound.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUseMessageSound.Location = new System.Drawing.Point(165, 817);
      ChkIsUseMessageSound.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUseMessageSound.Name = "ChkIsUseMessageSound";
      ChkIsUseMessageSound.Size = new System.Drawing.Size(75, 25);
      ChkIsUseMessageSound.TabIndex = 17;
      ChkIsUseMessageSound.TabStop = false;
      ChkIsUseMessageSound.Text = "사용";
      ChkIsUseMessageSound.UseVisualStyleBackColor = false;
      ChkIsUseMessageSound.CheckedChanged += CheckIsUseMessageSound_CheckedChanged;
      // 
      // ChkIsUseNoticeSound
      // 
      ChkIsUseNoticeSound.BackColor = System.Drawing.Color.White;
      ChkIsUseNoticeSound.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUseNoticeSound.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUseNoticeSound.Location = new System.Drawing.Point(165, 782);
      ChkIsUseNoticeSound.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUseNoticeSound.Name = "ChkIsUseNoticeSound";
      ChkIsUseNoticeSound.Size = new System.Drawing.Size(75, 25);
      ChkIsUseNoticeSound.TabIndex = 15;
      ChkIsUseNoticeSound.TabStop = false;
      ChkIsUseNoticeSound.Text = "사용";
      ChkIsUseNoticeSound.UseVisualStyleBackColor = false;
      ChkIsUseNoticeSound.CheckedChanged += CheckIsUseNoticeSound_CheckedChanged;
      // 
      // ChkIsUseState5NotifySound
      // 
      ChkIsUseState5NotifySound.BackColor = System.Drawing.Color.White;
      ChkIsUseState5NotifySound.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUseState5NotifySound.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUseState5NotifySound.Location = new System.Drawing.Point(256, 104);
      ChkIsUseState5NotifySound.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUseState5NotifySound.Name = "ChkIsUseState5NotifySound";
      ChkIsUseState5NotifySound.Size = new System.Drawing.Size(62, 20);
      ChkIsUseState5NotifySound.TabIndex = 26;
      ChkIsUseState5NotifySound.TabStop = false;
      ChkIsUseState5NotifySound.Text = "사용";
      ChkIsUseState5NotifySound.UseVisualStyleBackColor = false;
      ChkIsUseState5NotifySound.CheckedChanged += CheckIsUseState5NotifySound_CheckedChanged;
      // 
      // ChkIsUseState0NotifySound
      // 
      ChkIsUseState0NotifySound.BackColor = System.Drawing.Color.White;
      ChkIsUseState0NotifySound.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUseState0NotifySound.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUseState0NotifySound.Location = new System.Drawing.Point(256, 67);
      ChkIsUseState0NotifySound.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUseState0NotifySound.Name = "ChkIsUseState0NotifySound";
      ChkIsUseState0NotifySound.Size = new System.Drawing.Size(62, 25);
      ChkIsUseState0NotifySound.TabIndex = 24;
      ChkIsUseState0NotifySound.TabStop = false;
      ChkIsUseState0NotifySound.Text = "사용";
      ChkIsUseState0NotifySound.UseVisualStyleBackColor = false;
      ChkIsUseState0NotifySound.CheckedChanged += CheckIsUseState0NotifySound_CheckedChanged;
      // 
      // RbMaptype0Kakao
      // 
      RbMaptype0Kakao.BackColor = System.Drawing.Color.White;
      RbMaptype0Kakao.Checked = true;
      RbMaptype0Kakao.Font = new System.Drawing.Font("돋움", 11F);
      RbMaptype0Kakao.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      RbMaptype0Kakao.Location = new System.Drawing.Point(29, 30);
      RbMaptype0Kakao.Margin = new System.Windows.Forms.Padding(0);
      RbMaptype0Kakao.Name = "RbMaptype0Kakao";
      RbMaptype0Kakao.Size = new System.Drawing.Size(71, 25);
      RbMaptype0Kakao.TabIndex = 37;
      RbMaptype0Kakao.TabStop = true;
      RbMaptype0Kakao.Text = "카카오";
      RbMaptype0Kakao.UseVisualStyleBackColor = false;
      RbMaptype0Kakao.CheckedChanged += CheckMaptype_CheckedChanged;
      // 
      // RbMaptype1Naver
      // 
      RbMaptype1Naver.BackColor = System.Drawing.Color.White;
      RbMaptype1Naver.Font = new System.Drawing.Font("돋움", 11F);
      RbMaptype1Naver.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      RbMaptype1Naver.Location = new System.Drawing.Point(113, 30);
      RbMaptype1Naver.Margin = new System.Windows.Forms.Padding(0);
      RbMaptype1Naver.Name = "RbMaptype1Naver";
      RbMaptype1Naver.Size = new System.Drawing.Size(75, 25);
      RbMaptype1Naver.TabIndex = 38;
      RbMaptype1Naver.Text = "네이버";
      RbMaptype1Naver.UseVisualStyleBackColor = false;
      RbMaptype1Naver.CheckedChanged += CheckMaptype_CheckedChanged;
      // 
      // ChkIsUseCallOrderCloseTimerTrue
      // 
      ChkIsUseCallOrderCloseTimerTrue.BackColor = System.Drawing.Color.White;
      ChkIsUseCallOrderCloseTimerTrue.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUseCallOrderCloseTimerTrue.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUseCallOrderCloseTimerTrue.Location = new System.Drawing.Point(473, 363);
      ChkIsUseCallOrderCloseTimerTrue.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUseCallOrderCloseTimerTrue.Name = "ChkIsUseCallOrderCloseTimerTrue";
      ChkIsUseCallOrderCloseTimerTrue.Size = new System.Drawing.Size(60, 25);
      ChkIsUseCallOrderCloseTimerTrue.TabIndex = 36;
      ChkIsUseCallOrderCloseTimerTrue.TabStop = false;
      ChkIsUseCallOrderCloseTimerTrue.Text = "10분";
      ChkIsUseCallOrderCloseTimerTrue.UseVisualStyleBackColor = false;
      ChkIsUseCallOrderCloseTimerTrue.CheckedChanged += CheckIsUseCallOrderCloseTimer_CheckedChanged;
      // 
      // ChkIsUseState2SelectRequestTime
      // 
      ChkIsUseState2SelectRequestTime.BackColor = System.Drawing.Color.White;
      ChkIsUseState2SelectRequestTime.Checked = true;
      ChkIsUseState2SelectRequestTime.CheckState = System.Windows.Forms.CheckState.Checked;
      ChkIsUseState2SelectRequestTime.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUseState2SelectRequestTime.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUseState2SelectRequestTime.Location = new System.Drawing.Point(473, 276);
      ChkIsUseState2SelectRequestTime.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUseState2SelectRequestTime.Name = "ChkIsUseState2SelectRequestTime";
      ChkIsUseState2SelectRequestTime.Size = new System.Drawing.Size(60, 25);
      ChkIsUseState2SelectRequestTime.TabIndex = 34;
      ChkIsUseState2SelectRequestTime.Text = "사용";
      ChkIsUseState2SelectRequestTime.UseVisualStyleBackColor = false;
      ChkIsUseState2SelectRequestTime.CheckedChanged += ChkIsUseState2SelectRequestTime_CheckedChanged;
      // 
      // RbUseStateNotifySoundType2
      // 
      RbUseStateNotifySoundType2.BackColor = System.Drawing.Color.White;
      RbUseStateNotifySoundType2.Font = new System.Drawing.Font("돋움", 11F);
      RbUseStateNotifySoundType2.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      RbUseStateNotifySoundType2.Location = new System.Drawing.Point(17, 212);
      RbUseStateNotifySoundType2.Margin = new System.Windows.Forms.Padding(0);
      RbUseStateNotifySoundType2.Name = "RbUseStateNotifySoundType2";
      RbUseStateNotifySoundType2.Size = new System.Drawing.Size(61, 25);
      RbUseStateNotifySoundType2.TabIndex = 28;
      RbUseStateNotifySoundType2.Text = "사용";
      RbUseStateNotifySoundType2.UseVisualStyleBackColor = false;
      RbUseStateNotifySoundType2.CheckedChanged += CheckUseStateNotifySoundTypeTTS_CheckedChanged;
      // 
      // RbUseStateNotifySoundType1
      // 
      RbUseStateNotifySoundType1.BackColor = System.Drawing.Color.White;
      RbUseStateNotifySoundType1.Font = new System.Drawing.Font("돋움", 11F);
      RbUseStateNotifySoundType1.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      RbUseStateNotifySoundType1.Location = new System.Drawing.Point(17, 29);
      RbUseStateNotifySoundType1.Margin = new System.Windows.Forms.Padding(0);
      RbUseStateNotifySoundType1.Name = "RbUseStateNotifySoundType1";
      RbUseStateNotifySoundType1.Size = new System.Drawing.Size(75, 25);
      RbUseStateNotifySoundType1.TabIndex = 21;
      RbUseStateNotifySoundType1.Text = "사용";
      RbUseStateNotifySoundType1.UseVisualStyleBackColor = false;
      RbUseStateNotifySoundType1.CheckedChanged += CheckUseStateNotifySoundTypeState_CheckedChanged;
      // 
      // ChkIsUseOrderChangeSound
      // 
      ChkIsUseOrderChangeSound.BackColor = System.Drawing.Color.White;
      ChkIsUseOrderChangeSound.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUseOrderChangeSound.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUseOrderChangeSound.Location = new System.Drawing.Point(165, 748);
      ChkIsUseOrderChangeSound.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUseOrderChangeSound.Name = "ChkIsUseOrderChangeSound";
      ChkIsUseOrderChangeSound.Size = new System.Drawing.Size(75, 25);
      ChkIsUseOrderChangeSound.TabIndex = 13;
      ChkIsUseOrderChangeSound.TabStop = false;
      ChkIsUseOrderChangeSound.Text = "사용";
      ChkIsUseOrderChangeSound.UseVisualStyleBackColor = false;
      ChkIsUseOrderChangeSound.CheckedChanged += CheckIsUseOrderChangeSound_CheckedChanged;
      // 
      // ChkIsUseStateChangeSound
      // 
      ChkIsUseStateChangeSound.BackColor = System.Drawing.Color.White;
      ChkIsUseStateChangeSound.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUseStateChangeSound.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUseStateChangeSound.Location = new System.Drawing.Point(165, 713);
      ChkIsUseStateChangeSound.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUseStateChangeSound.Name = "ChkIsUseStateChangeSound";
      ChkIsUseStateChangeSound.Size = new System.Drawing.Size(75, 25);
      ChkIsUseStateChangeSound.TabIndex = 11;
      ChkIsUseStateChangeSound.TabStop = false;
      ChkIsUseStateChangeSound.Text = "사용";
      ChkIsUseStateChangeSound.UseVisualStyleBackColor = false;
      ChkIsUseStateChangeSound.CheckedChanged += CheckIsUseStateChangeSound_CheckedChanged;
      // 
      // ChkIsUseState3Sound
      // 
      ChkIsUseState3Sound.BackColor = System.Drawing.Color.White;
      ChkIsUseState3Sound.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUseState3Sound.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUseState3Sound.Location = new System.Drawing.Point(165, 678);
      ChkIsUseState3Sound.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUseState3Sound.Name = "ChkIsUseState3Sound";
      ChkIsUseState3Sound.Size = new System.Drawing.Size(75, 25);
      ChkIsUseState3Sound.TabIndex = 9;
      ChkIsUseState3Sound.TabStop = false;
      ChkIsUseState3Sound.Text = "사용";
      ChkIsUseState3Sound.UseVisualStyleBackColor = false;
      ChkIsUseState3Sound.CheckedChanged += CheckIsUseState3Sound_CheckedChanged;
      // 
      // ChkIsUseWidget
      // 
      ChkIsUseWidget.BackColor = System.Drawing.Color.White;
      ChkIsUseWidget.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUseWidget.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUseWidget.Location = new System.Drawing.Point(34, 246);
      ChkIsUseWidget.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUseWidget.Name = "ChkIsUseWidget";
      ChkIsUseWidget.Size = new System.Drawing.Size(131, 25);
      ChkIsUseWidget.TabIndex = 1;
      ChkIsUseWidget.TabStop = false;
      ChkIsUseWidget.Text = "상태 위젯 표시";
      ChkIsUseWidget.UseVisualStyleBackColor = false;
      ChkIsUseWidget.CheckedChanged += ChkIsUseWidget_CheckedChanged;
      // 
      // ChkIsUseExternVirtualKeyboard
      // 
      ChkIsUseExternVirtualKeyboard.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUseExternVirtualKeyboard.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUseExternVirtualKeyboard.Location = new System.Drawing.Point(34, 82);
      ChkIsUseExternVirtualKeyboard.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUseExternVirtualKeyboard.Name = "ChkIsUseExternVirtualKeyboard";
      ChkIsUseExternVirtualKeyboard.Size = new System.Drawing.Size(156, 25);
      ChkIsUseExternVirtualKeyboard.TabIndex = 0;
      ChkIsUseExternVirtualKeyboard.TabStop = false;
      ChkIsUseExternVirtualKeyboard.Text = "외부 프로그램 사용";
      ChkIsUseExternVirtualKeyboard.UseVisualStyleBackColor = false;
      ChkIsUseExternVirtualKeyboard.CheckedChanged += CheckIsUseExternVirtualKeyboard_CheckedChanged;
      // 
      // labelControl7
      // 
      labelControl7.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      labelControl7.IsAutoFontSize = false;
      labelControl7.Location = new System.Drawing.Point(460, 390);
      labelControl7.Name = "labelControl7";
      labelControl7.Size = new System.Drawing.Size(153, 17);
      labelControl7.TabIndex = 119;
      labelControl7.Text = "주문조회 기준 시각";
      labelControl7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl6
      // 
      labelControl6.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      labelControl6.IsAutoFontSize = false;
      labelControl6.Location = new System.Drawing.Point(15, 7);
      labelControl6.Name = "labelControl6";
      labelControl6.Size = new System.Drawing.Size(147, 17);
      labelControl6.TabIndex = 119;
      labelControl6.Text = "기본지도 지도 선택";
      labelControl6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl5
      // 
      labelControl5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      labelControl5.IsAutoFontSize = false;
      labelControl5.Location = new System.Drawing.Point(460, 346);
      labelControl5.Name = "labelControl5";
      labelControl5.Size = new System.Drawing.Size(163, 17);
      labelControl5.TabIndex = 119;
      labelControl5.Text = "전화주문창 자동 닫기";
      labelControl5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl27
      // 
      labelControl27.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      labelControl27.IsAutoFontSize = false;
      labelControl27.Location = new System.Drawing.Point(460, 256);
      labelControl27.Name = "labelControl27";
      labelControl27.Size = new System.Drawing.Size(169, 17);
      labelControl27.TabIndex = 119;
      labelControl27.Text = "보류 ▶ 접수 시간선택";
      labelControl27.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl26
      // 
      labelControl26.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      labelControl26.IsAutoFontSize = false;
      labelControl26.Location = new System.Drawing.Point(3, 289);
      labelControl26.Name = "labelControl26";
      labelControl26.Size = new System.Drawing.Size(68, 17);
      labelControl26.TabIndex = 119;
      labelControl26.Text = "TTS 속도";
      labelControl26.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl11
      // 
      labelControl11.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      labelControl11.IsAutoFontSize = false;
      labelControl11.Location = new System.Drawing.Point(3, 247);
      labelControl11.Name = "labelControl11";
      labelControl11.Size = new System.Drawing.Size(68, 17);
      labelControl11.TabIndex = 119;
      labelControl11.Text = "TTS 볼륨";
      labelControl11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl22
      // 
      labelControl22.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      labelControl22.IsAutoFontSize = false;
      labelControl22.Location = new System.Drawing.Point(4, 180);
      labelControl22.Name = "labelControl22";
      labelControl22.Size = new System.Drawing.Size(74, 17);
      labelControl22.TabIndex = 119;
      labelControl22.Text = "TTS 사용";
      labelControl22.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl20
      // 
      labelControl20.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      labelControl20.IsAutoFontSize = false;
      labelControl20.Location = new System.Drawing.Point(4, 2);
      labelControl20.Name = "labelControl20";
      labelControl20.Size = new System.Drawing.Size(93, 17);
      labelControl20.TabIndex = 119;
      labelControl20.Text = "상태별 알림";
      labelControl20.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl24
      // 
      labelControl24.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      labelControl24.IsAutoFontSize = false;
      labelControl24.Location = new System.Drawing.Point(23, 107);
      labelControl24.Name = "labelControl24";
      labelControl24.Size = new System.Drawing.Size(150, 17);
      labelControl24.TabIndex = 24;
      labelControl24.Text = "라이더 픽업 시 안내음";
      labelControl24.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl23
      // 
      labelControl23.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      labelControl23.IsAutoFontSize = false;
      labelControl23.Location = new System.Drawing.Point(23, 73);
      labelControl23.Name = "labelControl23";
      labelControl23.Size = new System.Drawing.Size(146, 17);
      labelControl23.TabIndex = 21;
      labelControl23.Text = "보류등록 시 안내음";
      labelControl23.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl16
      // 
      labelControl16.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      labelControl16.IsAutoFontSize = false;
      labelControl16.Location = new System.Drawing.Point(18, 750);
      labelControl16.Name = "labelControl16";
      labelControl16.Size = new System.Drawing.Size(72, 17);
      labelControl16.TabIndex = 119;
      labelControl16.Text = "내용 변경";
      labelControl16.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl19
      // 
      labelControl19.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      labelControl19.IsAutoFontSize = false;
      labelControl19.Location = new System.Drawing.Point(18, 819);
      labelControl19.Name = "labelControl19";
      labelControl19.Size = new System.Drawing.Size(87, 17);
      labelControl19.TabIndex = 119;
      labelControl19.Text = "메시지 수신";
      labelControl19.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl15
      // 
      labelControl15.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      labelControl15.IsAutoFontSize = false;
      labelControl15.Location = new System.Drawing.Point(18, 715);
      labelControl15.Name = "labelControl15";
      labelControl15.Size = new System.Drawing.Size(72, 17);
      labelControl15.TabIndex = 119;
      labelControl15.Text = "상태 변경";
      labelControl15.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl14
      // 
      labelControl14.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      labelControl14.IsAutoFontSize = false;
      labelControl14.Location = new System.Drawing.Point(18, 784);
      labelControl14.Name = "labelControl14";
      labelControl14.Size = new System.Drawing.Size(72, 17);
      labelControl14.TabIndex = 119;
      labelControl14.Text = "공지 수신";
      labelControl14.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl12
      // 
      labelControl12.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      labelControl12.IsAutoFontSize = false;
      labelControl12.Location = new System.Drawing.Point(18, 680);
      labelControl12.Name = "labelControl12";
      labelControl12.Size = new System.Drawing.Size(72, 17);
      labelControl12.TabIndex = 119;
      labelControl12.Text = "배차 진행";
      labelControl12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl13
      // 
      labelControl13.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      labelControl13.IsAutoFontSize = false;
      labelControl13.Location = new System.Drawing.Point(18, 611);
      labelControl13.Name = "labelControl13";
      labelControl13.Size = new System.Drawing.Size(87, 17);
      labelControl13.TabIndex = 119;
      labelControl13.Text = "알림음 볼륨";
      labelControl13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl4
      // 
      labelControl4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      labelControl4.IsAutoFontSize = false;
      labelControl4.Location = new System.Drawing.Point(18, 57);
      labelControl4.Name = "labelControl4";
      labelControl4.Size = new System.Drawing.Size(93, 17);
      labelControl4.TabIndex = 119;
      labelControl4.Text = "화상 키보드";
      labelControl4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl34
      // 
      labelControl34.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      labelControl34.IsAutoFontSize = false;
      labelControl34.Location = new System.Drawing.Point(460, 57);
      labelControl34.Name = "labelControl34";
      labelControl34.Size = new System.Drawing.Size(99, 17);
      labelControl34.TabIndex = 119;
      labelControl34.Text = "총 매출 보기";
      labelControl34.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl17
      // 
      labelControl17.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      labelControl17.IsAutoFontSize = false;
      labelControl17.Location = new System.Drawing.Point(460, 208);
      labelControl17.Name = "labelControl17";
      labelControl17.Size = new System.Drawing.Size(71, 17);
      labelControl17.TabIndex = 119;
      labelControl17.Text = "상세보기";
      labelControl17.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl35
      // 
      labelControl35.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      labelControl35.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
      labelControl35.IsAutoFontSize = false;
      labelControl35.Location = new System.Drawing.Point(560, 60);
      labelControl35.Name = "labelControl35";
      labelControl35.Size = new System.Drawing.Size(182, 15);
      labelControl35.TabIndex = 205;
      labelControl35.Text = "(총 매출 정보 표시 여부를 설정)";
      labelControl35.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl28
      // 
      labelControl28.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      labelControl28.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
      labelControl28.IsAutoFontSize = false;
      labelControl28.Location = new System.Drawing.Point(531, 211);
      labelControl28.Name = "labelControl28";
      labelControl28.Size = new System.Drawing.Size(256, 15);
      labelControl28.TabIndex = 205;
      labelControl28.Text = "(더블클릭으로 주문/배달 상세보기 사용 설정)";
      labelControl28.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // ChkIsVisibleDeliverySummaryPanel
      // 
      ChkIsVisibleDeliverySummaryPanel.BackColor = System.Drawing.Color.White;
      ChkIsVisibleDeliverySummaryPanel.Checked = true;
      ChkIsVisibleDeliverySummaryPanel.CheckState = System.Windows.Forms.CheckState.Checked;
      ChkIsVisibleDeliverySummaryPanel.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsVisibleDeliverySummaryPanel.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsVisibleDeliverySummaryPanel.Location = new System.Drawing.Point(473, 75);
      ChkIsVisibleDeliverySummaryPanel.Margin = new System.Windows.Forms.Padding(0);
      ChkIsVisibleDeliverySummaryPanel.Name = "ChkIsVisibleDeliverySummaryPanel";
      ChkIsVisibleDeliverySummaryPanel.Size = new System.Drawing.Size(60, 25);
      ChkIsVisibleDeliverySummaryPanel.TabIndex = 3;
      ChkIsVisibleDeliverySummaryPanel.TabStop = false;
      ChkIsVisibleDeliverySummaryPanel.Text = "사용";
      ChkIsVisibleDeliverySummaryPanel.UseVisualStyleBackColor = false;
      ChkIsVisibleDeliverySummaryPanel.CheckedChanged += ChkIsVisibleDeliverySummaryPanel_CheckedChanged;
      // 
      // ChkIsEnableDoubleClickDetail
      // 
      ChkIsEnableDoubleClickDetail.BackColor = System.Drawing.Color.White;
      ChkIsEnableDoubleClickDetail.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsEnableDoubleClickDetail.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsEnableDoubleClickDetail.Location = new System.Drawing.Point(473, 228);
      ChkIsEnableDoubleClickDetail.Margin = new System.Windows.Forms.Padding(0);
      ChkIsEnableDoubleClickDetail.Name = "ChkIsEnableDoubleClickDetail";
      ChkIsEnableDoubleClickDetail.Size = new System.Drawing.Size(131, 25);
      ChkIsEnableDoubleClickDetail.TabIndex = 3;
      ChkIsEnableDoubleClickDetail.TabStop = false;
      ChkIsEnableDoubleClickDetail.Text = "더블 클릭 사용";
      ChkIsEnableDoubleClickDetail.UseVisualStyleBackColor = false;
      ChkIsEnableDoubleClickDetail.CheckedChanged += ChkIsEnableDoubleClickDetail_CheckedChanged;
      // 
      // timer_refresh
      // 
      timer_refresh.Tick += TimerRefresh_Tick;
      // 
      // xtraScrollableControl
      // 
      xtraScrollableControl.AutoScroll = true;
      xtraScrollableControl.Controls.Add(ChkIsUsePickupTimeChangeNotify);
      xtraScrollableControl.Controls.Add(exLabel14);
      xtraScrollableControl.Controls.Add(BtnMessageColor2);
      xtraScrollableControl.Controls.Add(BtnMessageColor1);
      xtraScrollableControl.Controls.Add(exLabel12);
      xtraScrollableControl.Controls.Add(exLabel11);
      xtraScrollableControl.Controls.Add(ChkIsUseWidgetAlways);
      xtraScrollableControl.Controls.Add(exLabel10);
      xtraScrollableControl.Controls.Add(ChkIsUseAddressSelectBookmark);
      xtraScrollableControl.Controls.Add(exLabel9);
      xtraScrollableControl.Controls.Add(panel5);
      xtraScrollableControl.Controls.Add(PnAddressFilter);
      xtraScrollableControl.Controls.Add(panel6);
      xtraScrollableControl.Controls.Add(BtnAddressUpdate);
      xtraScrollableControl.Controls.Add(BtnAddressDel);
      xtraScrollableControl.Controls.Add(BtnAddressAdd);
      xtraScrollableControl.Controls.Add(TbxAddressWord);
      xtraScrollableControl.Controls.Add(exLabel6);
      xtraScrollableControl.Controls.Add(BtnListShopReqMemoUpdate);
      xtraScrollableControl.Controls.Add(ListBoxShopRequestMemoList);
      xtraScrollableControl.Controls.Add(TbxShopRequestMemo);
      xtraScrollableControl.Controls.Add(BtnListShopReqMemoDel);
      xtraScrollableControl.Controls.Add(BtnListShopReqMemoDown);
      xtraScrollableControl.Controls.Add(BtnListShopReqMemoUp);
      xtraScrollableControl.Controls.Add(BtnListShopReqMemoAdd);
      xtraScrollableControl.Controls.Add(exLabel7);
      xtraScrollableControl.Controls.Add(panel4);
      xtraScrollableControl.Controls.Add(exLabel5);
      xtraScrollableControl.Controls.Add(combo_state_0_auto_cancel_time_min);
      xtraScrollableControl.Controls.Add(labelControl1);
      xtraScrollableControl.Controls.Add(ChkIsUseState0AutoCancel);
      xtraScrollableControl.Controls.Add(labelControl10);
      xtraScrollableControl.Controls.Add(CbOrderStandardTime);
      xtraScrollableControl.Controls.Add(panel2);
      xtraScrollableControl.Controls.Add(exLabel4);
      xtraScrollableControl.Controls.Add(panel1);
      xtraScrollableControl.Controls.Add(exLabel3);
      xtraScrollableControl.Controls.Add(separatorControl1);
      xtraScrollableControl.Controls.Add(exLabel2);
      xtraScrollableControl.Controls.Add(ExLabel1);
      xtraScrollableControl.Controls.Add(BtnWidgetOrderReset);
      xtraScrollableControl.Controls.Add(ChkIsUseWidgetOrder);
      xtraScrollableControl.Controls.Add(labelControl44);
      xtraScrollableControl.Controls.Add(labelControl42);
      xtraScrollableControl.Controls.Add(ChkProgramMultiUse);
      xtraScrollableControl.Controls.Add(labelControl41);
      xtraScrollableControl.Controls.Add(ChkVisibleVaccount);
      xtraScrollableControl.Controls.Add(labelControl40);
      xtraScrollableControl.Controls.Add(labelControl4);
      xtraScrollableControl.Controls.Add(ChkIsUseMessageSound);
      xtraScrollableControl.Controls.Add(ChkIsUseNoticeSound);
      xtraScrollableControl.Controls.Add(BtnState3SoundPlay);
      xtraScrollableControl.Controls.Add(BtnWidgetReset);
      xtraScrollableControl.Controls.Add(BtnNoticeSoundPlay);
      xtraScrollableControl.Controls.Add(BtnMessageSoundPlay);
      xtraScrollableControl.Controls.Add(BtnStateChangeSoundPlay);
      xtraScrollableControl.Controls.Add(BtnOrderChangeSoundPlay);
      xtraScrollableControl.Controls.Add(labelControl36);
      xtraScrollableControl.Controls.Add(labelControl34);
      xtraScrollableControl.Controls.Add(ChkIsUseCallOrderCloseTimerTrue);
      xtraScrollableControl.Controls.Add(labelControl17);
      xtraScrollableControl.Controls.Add(ChkIsUseState2SelectRequestTime);
      xtraScrollableControl.Controls.Add(labelControl13);
      xtraScrollableControl.Controls.Add(labelControl12);
      xtraScrollableControl.Controls.Add(ChkIsUseOrderChangeSound);
      xtraScrollableControl.Controls.Add(labelControl14);
      xtraScrollableControl.Controls.Add(ChkIsUseStateChangeSound);
      xtraScrollableControl.Controls.Add(track_sound_volume_alarm_effect);
      xtraScrollableControl.Controls.Add(ChkIsUseState3Sound);
      xtraScrollableControl.Controls.Add(labelControl15);
      xtraScrollableControl.Controls.Add(ChkIsUseWidget);
      xtraScrollableControl.Controls.Add(ChkIsUseExternVirtualKeyboard);
      xtraScrollableControl.Controls.Add(labelControl19);
      xtraScrollableControl.Controls.Add(ChkIsEnableDoubleClickDetail);
      xtraScrollableControl.Controls.Add(labelControl37);
      xtraScrollableControl.Controls.Add(labelControl35);
      xtraScrollableControl.Controls.Add(ChkIsEnableKeypad);
      xtraScrollableControl.Controls.Add(ChkIsVisibleDeliverySummaryPanel);
      xtraScrollableControl.Controls.Add(labelControl7);
      xtraScrollableControl.Controls.Add(labelControl28);
      xtraScrollableControl.Controls.Add(labelControl5);
      xtraScrollableControl.Controls.Add(labelControl3);
      xtraScrollableControl.Controls.Add(labelControl27);
      xtraScrollableControl.Controls.Add(labelControl2);
      xtraScrollableControl.Controls.Add(labelControl16);
      xtraScrollableControl.Controls.Add(separatorControl3);
      xtraScrollableControl.Controls.Add(separatorControl6);
      xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
      xtraScrollableControl.Location = new System.Drawing.Point(0, 0);
      xtraScrollableControl.Name = "xtraScrollableControl";
      xtraScrollableControl.Size = new System.Drawing.Size(856, 1220);
      xtraScrollableControl.TabIndex = 307;
      // 
      // BtnMessageColor2
      // 
      BtnMessageColor2.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnMessageColor2.DisableBackColor = System.Drawing.Color.Empty;
      BtnMessageColor2.DisableForeColor = System.Drawing.Color.Empty;
      BtnMessageColor2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnMessageColor2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnMessageColor2.ForeColor = System.Drawing.Color.White;
      BtnMessageColor2.Location = new System.Drawing.Point(105, 463);
      BtnMessageColor2.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnMessageColor2.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnMessageColor2.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnMessageColor2.Name = "BtnMessageColor2";
      BtnMessageColor2.Size = new System.Drawing.Size(66, 25);
      BtnMessageColor2.TabIndex = 375;
      BtnMessageColor2.Text = "색상2";
      BtnMessageColor2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnMessageColor2.UseVisualStyleBackColor = false;
      BtnMessageColor2.Click += BtnMessageColor2_Click;
      // 
      // BtnMessageColor1
      // 
      BtnMessageColor1.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnMessageColor1.DisableBackColor = System.Drawing.Color.Empty;
      BtnMessageColor1.DisableForeColor = System.Drawing.Color.Empty;
      BtnMessageColor1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnMessageColor1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnMessageColor1.ForeColor = System.Drawing.Color.White;
      BtnMessageColor1.Location = new System.Drawing.Point(31, 463);
      BtnMessageColor1.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnMessageColor1.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnMessageColor1.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnMessageColor1.Name = "BtnMessageColor1";
      BtnMessageColor1.Size = new System.Drawing.Size(66, 25);
      BtnMessageColor1.TabIndex = 302;
      BtnMessageColor1.Text = "색상1";
      BtnMessageColor1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnMessageColor1.UseVisualStyleBackColor = false;
      BtnMessageColor1.Click += BtnMessageColor1_Click;
      // 
      // exLabel12
      // 
      exLabel12.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      exLabel12.IsAutoFontSize = false;
      exLabel12.Location = new System.Drawing.Point(18, 443);
      exLabel12.Name = "exLabel12";
      exLabel12.Size = new System.Drawing.Size(113, 17);
      exLabel12.TabIndex = 374;
      exLabel12.Text = "공지사항 색상";
      exLabel12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // exLabel11
      // 
      exLabel11.Font = new System.Drawing.Font("돋움", 9F);
      exLabel11.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
      exLabel11.IsAutoFontSize = false;
      exLabel11.Location = new System.Drawing.Point(58, 224);
      exLabel11.Name = "exLabel11";
      exLabel11.Size = new System.Drawing.Size(253, 15);
      exLabel11.TabIndex = 373;
      exLabel11.Text = "(설정 후, 프로그램 창 최소화 시 정상 적용)";
      exLabel11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // ChkIsUseWidgetAlways
      // 
      ChkIsUseWidgetAlways.BackColor = System.Drawing.Color.White;
      ChkIsUseWidgetAlways.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUseWidgetAlways.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUseWidgetAlways.Location = new System.Drawing.Point(34, 340);
      ChkIsUseWidgetAlways.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUseWidgetAlways.Name = "ChkIsUseWidgetAlways";
      ChkIsUseWidgetAlways.Size = new System.Drawing.Size(135, 25);
      ChkIsUseWidgetAlways.TabIndex = 372;
      ChkIsUseWidgetAlways.TabStop = false;
      ChkIsUseWidgetAlways.Text = "위젯 상시 표시";
      ChkIsUseWidgetAlways.UseVisualStyleBackColor = false;
      ChkIsUseWidgetAlways.CheckedChanged += ChkIsUseWidgetAlways_CheckedChanged;
      // 
      // exLabel10
      // 
      exLabel10.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      exLabel10.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
      exLabel10.IsAutoFontSize = false;
      exLabel10.Location = new System.Drawing.Point(618, 305);
      exLabel10.Name = "exLabel10";
      exLabel10.Size = new System.Drawing.Size(179, 15);
      exLabel10.TabIndex = 371;
      exLabel10.Text = "(프로그램 재시작 시 정상 적용)";
      exLabel10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // ChkIsUseAddressSelectBookmark
      // 
      ChkIsUseAddressSelectBookmark.BackColor = System.Drawing.Color.White;
      ChkIsUseAddressSelectBookmark.Checked = true;
      ChkIsUseAddressSelectBookmark.CheckState = System.Windows.Forms.CheckState.Checked;
      ChkIsUseAddressSelectBookmark.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUseAddressSelectBookmark.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUseAddressSelectBookmark.Location = new System.Drawing.Point(473, 319);
      ChkIsUseAddressSelectBookmark.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUseAddressSelectBookmark.Name = "ChkIsUseAddressSelectBookmark";
      ChkIsUseAddressSelectBookmark.Size = new System.Drawing.Size(63, 25);
      ChkIsUseAddressSelectBookmark.TabIndex = 370;
      ChkIsUseAddressSelectBookmark.TabStop = false;
      ChkIsUseAddressSelectBookmark.Text = "사용";
      ChkIsUseAddressSelectBookmark.UseVisualStyleBackColor = false;
      ChkIsUseAddressSelectBookmark.CheckedChanged += ChkIsUseAddressSelectBookmark_CheckedChanged;
      // 
      // exLabel9
      // 
      exLabel9.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      exLabel9.IsAutoFontSize = false;
      exLabel9.Location = new System.Drawing.Point(460, 302);
      exLabel9.Name = "exLabel9";
      exLabel9.Size = new System.Drawing.Size(158, 17);
      exLabel9.TabIndex = 369;
      exLabel9.Text = "주문접수창 즐겨찾기";
      exLabel9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // panel5
      // 
      panel5.Controls.Add(exLabel8);
      panel5.Location = new System.Drawing.Point(68, 1455);
      panel5.Name = "panel5";
      panel5.Size = new System.Drawing.Size(765, 51);
      panel5.TabIndex = 366;
      // 
      // exLabel8
      // 
      exLabel8.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      exLabel8.IsAutoFontSize = false;
      exLabel8.Location = new System.Drawing.Point(287, 33);
      exLabel8.Name = "exLabel8";
      exLabel8.Size = new System.Drawing.Size(168, 15);
      exLabel8.TabIndex = 367;
      exLabel8.Text = "하단 공간 확보용";
      exLabel8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      exLabel8.Visible = false;
      // 
      // PnAddressFilter
      // 
      PnAddressFilter.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
      PnAddressFilter.Controls.Add(BtnAddressFilterWord11);
      PnAddressFilter.Controls.Add(BtnAddressFilterWord10);
      PnAddressFilter.Controls.Add(BtnAddressFilterWord9);
      PnAddressFilter.Controls.Add(BtnAddressFilterWord8);
      PnAddressFilter.Controls.Add(BtnAddressFilterWord7);
      PnAddressFilter.Controls.Add(BtnAddressFilterWord6);
      PnAddressFilter.Controls.Add(BtnAddressFilterWord5);
      PnAddressFilter.Controls.Add(BtnAddressFilterWord4);
      PnAddressFilter.Controls.Add(BtnAddressFilterWord3);
      PnAddressFilter.Controls.Add(BtnAddressFilterWord14);
      PnAddressFilter.Controls.Add(BtnAddressFilterWord13);
      PnAddressFilter.Controls.Add(BtnAddressFilterWord12);
      PnAddressFilter.Controls.Add(BtnAddressFilterWord2);
      PnAddressFilter.Controls.Add(BtnAddressFilterWord1);
      PnAddressFilter.Controls.Add(BtnAddressFilterWord0);
      PnAddressFilter.Location = new System.Drawing.Point(68, 1322);
      PnAddressFilter.Name = "PnAddressFilter";
      PnAddressFilter.Size = new System.Drawing.Size(765, 127);
      PnAddressFilter.TabIndex = 365;
      // 
      // BtnAddressFilterWord11
      // 
      BtnAddressFilterWord11.BackColor = System.Drawing.Color.White;
      BtnAddressFilterWord11.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord11.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressFilterWord11.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressFilterWord11.ForeColor = System.Drawing.Color.Black;
      BtnAddressFilterWord11.Location = new System.Drawing.Point(179, 85);
      BtnAddressFilterWord11.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord11.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord11.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord11.Name = "BtnAddressFilterWord11";
      BtnAddressFilterWord11.Size = new System.Drawing.Size(130, 32);
      BtnAddressFilterWord11.TabIndex = 336;
      BtnAddressFilterWord11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressFilterWord11.UseVisualStyleBackColor = false;
      BtnAddressFilterWord11.TextChanged += BtnAddressFilterWord_TextChanged;
      BtnAddressFilterWord11.Click += BtnAddressWord_Click;
      // 
      // BtnAddressFilterWord10
      // 
      BtnAddressFilterWord10.BackColor = System.Drawing.Color.White;
      BtnAddressFilterWord10.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord10.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressFilterWord10.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressFilterWord10.ForeColor = System.Drawing.Color.Black;
      BtnAddressFilterWord10.Location = new System.Drawing.Point(43, 85);
      BtnAddressFilterWord10.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord10.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord10.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord10.Name = "BtnAddressFilterWord10";
      BtnAddressFilterWord10.Size = new System.Drawing.Size(130, 32);
      BtnAddressFilterWord10.TabIndex = 335;
      BtnAddressFilterWord10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressFilterWord10.UseVisualStyleBackColor = false;
      BtnAddressFilterWord10.TextChanged += BtnAddressFilterWord_TextChanged;
      BtnAddressFilterWord10.Click += BtnAddressWord_Click;
      // 
      // BtnAddressFilterWord9
      // 
      BtnAddressFilterWord9.BackColor = System.Drawing.Color.White;
      BtnAddressFilterWord9.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord9.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressFilterWord9.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressFilterWord9.ForeColor = System.Drawing.Color.Black;
      BtnAddressFilterWord9.Location = new System.Drawing.Point(587, 47);
      BtnAddressFilterWord9.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord9.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord9.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord9.Name = "BtnAddressFilterWord9";
      BtnAddressFilterWord9.Size = new System.Drawing.Size(130, 32);
      BtnAddressFilterWord9.TabIndex = 334;
      BtnAddressFilterWord9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressFilterWord9.UseVisualStyleBackColor = false;
      BtnAddressFilterWord9.TextChanged += BtnAddressFilterWord_TextChanged;
      BtnAddressFilterWord9.Click += BtnAddressWord_Click;
      // 
      // BtnAddressFilterWord8
      // 
      BtnAddressFilterWord8.BackColor = System.Drawing.Color.White;
      BtnAddressFilterWord8.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord8.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressFilterWord8.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressFilterWord8.ForeColor = System.Drawing.Color.Black;
      BtnAddressFilterWord8.Location = new System.Drawing.Point(451, 47);
      BtnAddressFilterWord8.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord8.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord8.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord8.Name = "BtnAddressFilterWord8";
      BtnAddressFilterWord8.Size = new System.Drawing.Size(130, 32);
      BtnAddressFilterWord8.TabIndex = 333;
      BtnAddressFilterWord8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressFilterWord8.UseVisualStyleBackColor = false;
      BtnAddressFilterWord8.TextChanged += BtnAddressFilterWord_TextChanged;
      BtnAddressFilterWord8.Click += BtnAddressWord_Click;
      // 
      // BtnAddressFilterWord7
      // 
      BtnAddressFilterWord7.BackColor = System.Drawing.Color.White;
      BtnAddressFilterWord7.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord7.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressFilterWord7.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressFilterWord7.ForeColor = System.Drawing.Color.Black;
      BtnAddressFilterWord7.Location = new System.Drawing.Point(315, 47);
      BtnAddressFilterWord7.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord7.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord7.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord7.Name = "BtnAddressFilterWord7";
      BtnAddressFilterWord7.Size = new System.Drawing.Size(130, 32);
      BtnAddressFilterWord7.TabIndex = 332;
      BtnAddressFilterWord7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressFilterWord7.UseVisualStyleBackColor = false;
      BtnAddressFilterWord7.TextChanged += BtnAddressFilterWord_TextChanged;
      BtnAddressFilterWord7.Click += BtnAddressWord_Click;
      // 
      // BtnAddressFilterWord6
      // 
      BtnAddressFilterWord6.BackColor = System.Drawing.Color.White;
      BtnAddressFilterWord6.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord6.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressFilterWord6.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressFilterWord6.ForeColor = System.Drawing.Color.Black;
      BtnAddressFilterWord6.Location = new System.Drawing.Point(179, 47);
      BtnAddressFilterWord6.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord6.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord6.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord6.Name = "BtnAddressFilterWord6";
      BtnAddressFilterWord6.Size = new System.Drawing.Size(130, 32);
      BtnAddressFilterWord6.TabIndex = 331;
      BtnAddressFilterWord6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressFilterWord6.UseVisualStyleBackColor = false;
      BtnAddressFilterWord6.TextChanged += BtnAddressFilterWord_TextChanged;
      BtnAddressFilterWord6.Click += BtnAddressWord_Click;
      // 
      // BtnAddressFilterWord5
      // 
      BtnAddressFilterWord5.BackColor = System.Drawing.Color.White;
      BtnAddressFilterWord5.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord5.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressFilterWord5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressFilterWord5.ForeColor = System.Drawing.Color.Black;
      BtnAddressFilterWord5.Location = new System.Drawing.Point(43, 47);
      BtnAddressFilterWord5.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord5.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord5.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord5.Name = "BtnAddressFilterWord5";
      BtnAddressFilterWord5.Size = new System.Drawing.Size(130, 32);
      BtnAddressFilterWord5.TabIndex = 330;
      BtnAddressFilterWord5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressFilterWord5.UseVisualStyleBackColor = false;
      BtnAddressFilterWord5.TextChanged += BtnAddressFilterWord_TextChanged;
      BtnAddressFilterWord5.Click += BtnAddressWord_Click;
      // 
      // BtnAddressFilterWord4
      // 
      BtnAddressFilterWord4.BackColor = System.Drawing.Color.White;
      BtnAddressFilterWord4.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord4.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressFilterWord4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressFilterWord4.ForeColor = System.Drawing.Color.Black;
      BtnAddressFilterWord4.Location = new System.Drawing.Point(587, 9);
      BtnAddressFilterWord4.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord4.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord4.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord4.Name = "BtnAddressFilterWord4";
      BtnAddressFilterWord4.Size = new System.Drawing.Size(130, 32);
      BtnAddressFilterWord4.TabIndex = 329;
      BtnAddressFilterWord4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressFilterWord4.UseVisualStyleBackColor = false;
      BtnAddressFilterWord4.TextChanged += BtnAddressFilterWord_TextChanged;
      BtnAddressFilterWord4.Click += BtnAddressWord_Click;
      // 
      // BtnAddressFilterWord3
      // 
      BtnAddressFilterWord3.BackColor = System.Drawing.Color.White;
      BtnAddressFilterWord3.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord3.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressFilterWord3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressFilterWord3.ForeColor = System.Drawing.Color.Black;
      BtnAddressFilterWord3.Location = new System.Drawing.Point(451, 9);
      BtnAddressFilterWord3.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord3.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord3.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord3.Name = "BtnAddressFilterWord3";
      BtnAddressFilterWord3.Size = new System.Drawing.Size(130, 32);
      BtnAddressFilterWord3.TabIndex = 328;
      BtnAddressFilterWord3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressFilterWord3.UseVisualStyleBackColor = false;
      BtnAddressFilterWord3.TextChanged += BtnAddressFilterWord_TextChanged;
      BtnAddressFilterWord3.Click += BtnAddressWord_Click;
      // 
      // BtnAddressFilterWord14
      // 
      BtnAddressFilterWord14.BackColor = System.Drawing.Color.White;
      BtnAddressFilterWord14.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord14.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressFilterWord14.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressFilterWord14.ForeColor = System.Drawing.Color.Black;
      BtnAddressFilterWord14.Location = new System.Drawing.Point(587, 85);
      BtnAddressFilterWord14.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord14.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord14.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord14.Name = "BtnAddressFilterWord14";
      BtnAddressFilterWord14.Size = new System.Drawing.Size(130, 32);
      BtnAddressFilterWord14.TabIndex = 339;
      BtnAddressFilterWord14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressFilterWord14.UseVisualStyleBackColor = false;
      BtnAddressFilterWord14.TextChanged += BtnAddressFilterWord_TextChanged;
      BtnAddressFilterWord14.Click += BtnAddressWord_Click;
      // 
      // BtnAddressFilterWord13
      // 
      BtnAddressFilterWord13.BackColor = System.Drawing.Color.White;
      BtnAddressFilterWord13.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord13.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressFilterWord13.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressFilterWord13.ForeColor = System.Drawing.Color.Black;
      BtnAddressFilterWord13.Location = new System.Drawing.Point(451, 85);
      BtnAddressFilterWord13.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord13.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord13.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord13.Name = "BtnAddressFilterWord13";
      BtnAddressFilterWord13.Size = new System.Drawing.Size(130, 32);
      BtnAddressFilterWord13.TabIndex = 338;
      BtnAddressFilterWord13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressFilterWord13.UseVisualStyleBackColor = false;
      BtnAddressFilterWord13.TextChanged += BtnAddressFilterWord_TextChanged;
      BtnAddressFilterWord13.Click += BtnAddressWord_Click;
      // 
      // BtnAddressFilterWord12
      // 
      BtnAddressFilterWord12.BackColor = System.Drawing.Color.White;
      BtnAddressFilterWord12.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord12.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressFilterWord12.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressFilterWord12.ForeColor = System.Drawing.Color.Black;
      BtnAddressFilterWord12.Location = new System.Drawing.Point(315, 85);
      BtnAddressFilterWord12.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord12.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord12.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord12.Name = "BtnAddressFilterWord12";
      BtnAddressFilterWord12.Size = new System.Drawing.Size(130, 32);
      BtnAddressFilterWord12.TabIndex = 337;
      BtnAddressFilterWord12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressFilterWord12.UseVisualStyleBackColor = false;
      BtnAddressFilterWord12.TextChanged += BtnAddressFilterWord_TextChanged;
      BtnAddressFilterWord12.Click += BtnAddressWord_Click;
      // 
      // BtnAddressFilterWord2
      // 
      BtnAddressFilterWord2.BackColor = System.Drawing.Color.White;
      BtnAddressFilterWord2.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord2.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressFilterWord2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressFilterWord2.ForeColor = System.Drawing.Color.Black;
      BtnAddressFilterWord2.Location = new System.Drawing.Point(315, 9);
      BtnAddressFilterWord2.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord2.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord2.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord2.Name = "BtnAddressFilterWord2";
      BtnAddressFilterWord2.Size = new System.Drawing.Size(130, 32);
      BtnAddressFilterWord2.TabIndex = 327;
      BtnAddressFilterWord2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressFilterWord2.UseVisualStyleBackColor = false;
      BtnAddressFilterWord2.TextChanged += BtnAddressFilterWord_TextChanged;
      BtnAddressFilterWord2.Click += BtnAddressWord_Click;
      // 
      // BtnAddressFilterWord1
      // 
      BtnAddressFilterWord1.BackColor = System.Drawing.Color.White;
      BtnAddressFilterWord1.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord1.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressFilterWord1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressFilterWord1.ForeColor = System.Drawing.Color.Black;
      BtnAddressFilterWord1.Location = new System.Drawing.Point(179, 9);
      BtnAddressFilterWord1.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord1.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord1.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord1.Name = "BtnAddressFilterWord1";
      BtnAddressFilterWord1.Size = new System.Drawing.Size(130, 32);
      BtnAddressFilterWord1.TabIndex = 326;
      BtnAddressFilterWord1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressFilterWord1.UseVisualStyleBackColor = false;
      BtnAddressFilterWord1.TextChanged += BtnAddressFilterWord_TextChanged;
      BtnAddressFilterWord1.Click += BtnAddressWord_Click;
      // 
      // BtnAddressFilterWord0
      // 
      BtnAddressFilterWord0.BackColor = System.Drawing.Color.White;
      BtnAddressFilterWord0.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord0.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressFilterWord0.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressFilterWord0.ForeColor = System.Drawing.Color.Black;
      BtnAddressFilterWord0.Location = new System.Drawing.Point(43, 9);
      BtnAddressFilterWord0.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord0.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord0.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressFilterWord0.Name = "BtnAddressFilterWord0";
      BtnAddressFilterWord0.Size = new System.Drawing.Size(130, 32);
      BtnAddressFilterWord0.TabIndex = 325;
      BtnAddressFilterWord0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressFilterWord0.UseVisualStyleBackColor = false;
      BtnAddressFilterWord0.TextChanged += BtnAddressFilterWord_TextChanged;
      BtnAddressFilterWord0.Click += BtnAddressWord_Click;
      // 
      // panel6
      // 
      panel6.Controls.Add(RbCustomer);
      panel6.Controls.Add(RbDriver);
      panel6.Controls.Add(RbCommon);
      panel6.Location = new System.Drawing.Point(46, 1007);
      panel6.Name = "panel6";
      panel6.Size = new System.Drawing.Size(190, 30);
      panel6.TabIndex = 364;
      // 
      // RbCustomer
      // 
      RbCustomer.BackColor = System.Drawing.Color.White;
      RbCustomer.Font = new System.Drawing.Font("돋움", 11F);
      RbCustomer.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      RbCustomer.Location = new System.Drawing.Point(61, 2);
      RbCustomer.Margin = new System.Windows.Forms.Padding(0);
      RbCustomer.Name = "RbCustomer";
      RbCustomer.Size = new System.Drawing.Size(58, 25);
      RbCustomer.TabIndex = 301;
      RbCustomer.Text = "고객";
      RbCustomer.UseVisualStyleBackColor = false;
      // 
      // RbDriver
      // 
      RbDriver.BackColor = System.Drawing.Color.White;
      RbDriver.Font = new System.Drawing.Font("돋움", 11F);
      RbDriver.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      RbDriver.Location = new System.Drawing.Point(119, 2);
      RbDriver.Margin = new System.Windows.Forms.Padding(0);
      RbDriver.Name = "RbDriver";
      RbDriver.Size = new System.Drawing.Size(70, 25);
      RbDriver.TabIndex = 302;
      RbDriver.Text = "라이더";
      RbDriver.UseVisualStyleBackColor = false;
      // 
      // RbCommon
      // 
      RbCommon.BackColor = System.Drawing.Color.White;
      RbCommon.Checked = true;
      RbCommon.Font = new System.Drawing.Font("돋움", 11F);
      RbCommon.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      RbCommon.Location = new System.Drawing.Point(3, 2);
      RbCommon.Margin = new System.Windows.Forms.Padding(0);
      RbCommon.Name = "RbCommon";
      RbCommon.Size = new System.Drawing.Size(58, 25);
      RbCommon.TabIndex = 300;
      RbCommon.TabStop = true;
      RbCommon.Text = "공통";
      RbCommon.UseVisualStyleBackColor = false;
      // 
      // BtnAddressUpdate
      // 
      BtnAddressUpdate.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnAddressUpdate.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressUpdate.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressUpdate.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressUpdate.ForeColor = System.Drawing.Color.White;
      BtnAddressUpdate.Location = new System.Drawing.Point(677, 1291);
      BtnAddressUpdate.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressUpdate.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressUpdate.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressUpdate.Name = "BtnAddressUpdate";
      BtnAddressUpdate.Size = new System.Drawing.Size(75, 25);
      BtnAddressUpdate.TabIndex = 363;
      BtnAddressUpdate.Text = "수정";
      BtnAddressUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressUpdate.UseVisualStyleBackColor = false;
      BtnAddressUpdate.Click += BtnAddressUpdate_Click;
      // 
      // BtnAddressDel
      // 
      BtnAddressDel.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnAddressDel.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressDel.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressDel.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressDel.ForeColor = System.Drawing.Color.White;
      BtnAddressDel.Location = new System.Drawing.Point(758, 1291);
      BtnAddressDel.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressDel.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressDel.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressDel.Name = "BtnAddressDel";
      BtnAddressDel.Size = new System.Drawing.Size(75, 25);
      BtnAddressDel.TabIndex = 362;
      BtnAddressDel.Text = "삭제";
      BtnAddressDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressDel.UseVisualStyleBackColor = false;
      BtnAddressDel.Click += BtnAddressDel_Click;
      // 
      // BtnAddressAdd
      // 
      BtnAddressAdd.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnAddressAdd.DisableBackColor = System.Drawing.Color.Empty;
      BtnAddressAdd.DisableForeColor = System.Drawing.Color.Empty;
      BtnAddressAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnAddressAdd.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnAddressAdd.ForeColor = System.Drawing.Color.White;
      BtnAddressAdd.Location = new System.Drawing.Point(596, 1291);
      BtnAddressAdd.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnAddressAdd.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnAddressAdd.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnAddressAdd.Name = "BtnAddressAdd";
      BtnAddressAdd.Size = new System.Drawing.Size(75, 25);
      BtnAddressAdd.TabIndex = 361;
      BtnAddressAdd.Text = "추가";
      BtnAddressAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnAddressAdd.UseVisualStyleBackColor = false;
      BtnAddressAdd.Click += BtnAddressAdd_Click;
      // 
      // TbxAddressWord
      // 
      TbxAddressWord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      TbxAddressWord.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      TbxAddressWord.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
      TbxAddressWord.Location = new System.Drawing.Point(68, 1291);
      TbxAddressWord.Name = "TbxAddressWord";
      TbxAddressWord.PlaceHolderText = "";
      TbxAddressWord.Size = new System.Drawing.Size(522, 25);
      TbxAddressWord.TabIndex = 360;
      // 
      // exLabel6
      // 
      exLabel6.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
      exLabel6.Image = Properties.Resources.star_24x24;
      exLabel6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      exLabel6.IsAutoFontSize = false;
      exLabel6.Location = new System.Drawing.Point(12, 1257);
      exLabel6.Name = "exLabel6";
      exLabel6.Size = new System.Drawing.Size(189, 20);
      exLabel6.TabIndex = 359;
      exLabel6.Text = "건물명 즐겨찾기";
      exLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // BtnListShopReqMemoUpdate
      // 
      BtnListShopReqMemoUpdate.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnListShopReqMemoUpdate.DisableBackColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoUpdate.DisableForeColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnListShopReqMemoUpdate.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnListShopReqMemoUpdate.ForeColor = System.Drawing.Color.White;
      BtnListShopReqMemoUpdate.Location = new System.Drawing.Point(677, 1009);
      BtnListShopReqMemoUpdate.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoUpdate.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoUpdate.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoUpdate.Name = "BtnListShopReqMemoUpdate";
      BtnListShopReqMemoUpdate.Size = new System.Drawing.Size(75, 25);
      BtnListShopReqMemoUpdate.TabIndex = 358;
      BtnListShopReqMemoUpdate.Text = "수정";
      BtnListShopReqMemoUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnListShopReqMemoUpdate.UseVisualStyleBackColor = false;
      BtnListShopReqMemoUpdate.Click += BtnListShopReqMemoUpdate_Click;
      // 
      // ListBoxShopRequestMemoList
      // 
      ListBoxShopRequestMemoList.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      ListBoxShopRequestMemoList.Appearance.Options.UseFont = true;
      ListBoxShopRequestMemoList.AppearanceDisabled.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      ListBoxShopRequestMemoList.AppearanceDisabled.Options.UseFont = true;
      ListBoxShopRequestMemoList.AppearanceHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      ListBoxShopRequestMemoList.AppearanceHighlight.ForeColor = System.Drawing.Color.White;
      ListBoxShopRequestMemoList.AppearanceHighlight.Options.UseFont = true;
      ListBoxShopRequestMemoList.AppearanceHighlight.Options.UseForeColor = true;
      ListBoxShopRequestMemoList.AppearanceSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      ListBoxShopRequestMemoList.AppearanceSelected.ForeColor = System.Drawing.Color.White;
      ListBoxShopRequestMemoList.AppearanceSelected.Options.UseFont = true;
      ListBoxShopRequestMemoList.AppearanceSelected.Options.UseForeColor = true;
      ListBoxShopRequestMemoList.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
      ListBoxShopRequestMemoList.Location = new System.Drawing.Point(242, 1040);
      ListBoxShopRequestMemoList.Name = "ListBoxShopRequestMemoList";
      ListBoxShopRequestMemoList.ShowFocusRect = false;
      ListBoxShopRequestMemoList.Size = new System.Drawing.Size(348, 210);
      ListBoxShopRequestMemoList.TabIndex = 355;
      ListBoxShopRequestMemoList.SelectedIndexChanged += ListBoxShopRequestMemoList_SelectedIndexChanged;
      ListBoxShopRequestMemoList.DrawItem += ListBoxShopRequestMemoList_DrawItem;
      // 
      // TbxShopRequestMemo
      // 
      TbxShopRequestMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      TbxShopRequestMemo.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      TbxShopRequestMemo.InputType = TelsaVan.ShopUserPc.Controls.ExTextBox.INPUT_TYPE.NONE;
      TbxShopRequestMemo.Location = new System.Drawing.Point(242, 1009);
      TbxShopRequestMemo.Name = "TbxShopRequestMemo";
      TbxShopRequestMemo.PlaceHolderText = "";
      TbxShopRequestMemo.Size = new System.Drawing.Size(348, 25);
      TbxShopRequestMemo.TabIndex = 352;
      // 
      // BtnListShopReqMemoDel
      // 
      BtnListShopReqMemoDel.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnListShopReqMemoDel.DisableBackColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoDel.DisableForeColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnListShopReqMemoDel.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnListShopReqMemoDel.ForeColor = System.Drawing.Color.White;
      BtnListShopReqMemoDel.Location = new System.Drawing.Point(758, 1009);
      BtnListShopReqMemoDel.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoDel.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoDel.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoDel.Name = "BtnListShopReqMemoDel";
      BtnListShopReqMemoDel.Size = new System.Drawing.Size(75, 25);
      BtnListShopReqMemoDel.TabIndex = 354;
      BtnListShopReqMemoDel.Text = "삭제";
      BtnListShopReqMemoDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnListShopReqMemoDel.UseVisualStyleBackColor = false;
      BtnListShopReqMemoDel.Click += BtnListShopReqMemoDel_Click;
      // 
      // BtnListShopReqMemoDown
      // 
      BtnListShopReqMemoDown.BackColor = System.Drawing.Color.FromArgb(182, 182, 182);
      BtnListShopReqMemoDown.DisableBackColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoDown.DisableForeColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnListShopReqMemoDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnListShopReqMemoDown.ForeColor = System.Drawing.Color.White;
      BtnListShopReqMemoDown.Location = new System.Drawing.Point(596, 1142);
      BtnListShopReqMemoDown.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoDown.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoDown.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoDown.Name = "BtnListShopReqMemoDown";
      BtnListShopReqMemoDown.Size = new System.Drawing.Size(33, 65);
      BtnListShopReqMemoDown.TabIndex = 357;
      BtnListShopReqMemoDown.Text = "▼";
      BtnListShopReqMemoDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnListShopReqMemoDown.UseVisualStyleBackColor = false;
      BtnListShopReqMemoDown.Click += BtnListShopReqMemoDown_Click;
      // 
      // BtnListShopReqMemoUp
      // 
      BtnListShopReqMemoUp.BackColor = System.Drawing.Color.FromArgb(182, 182, 182);
      BtnListShopReqMemoUp.DisableBackColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoUp.DisableForeColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnListShopReqMemoUp.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnListShopReqMemoUp.ForeColor = System.Drawing.Color.White;
      BtnListShopReqMemoUp.Location = new System.Drawing.Point(596, 1071);
      BtnListShopReqMemoUp.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoUp.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoUp.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoUp.Name = "BtnListShopReqMemoUp";
      BtnListShopReqMemoUp.Size = new System.Drawing.Size(33, 65);
      BtnListShopReqMemoUp.TabIndex = 356;
      BtnListShopReqMemoUp.Text = "▲\r\n";
      BtnListShopReqMemoUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnListShopReqMemoUp.UseVisualStyleBackColor = false;
      BtnListShopReqMemoUp.Click += BtnListShopReqMemoUp_Click;
      // 
      // BtnListShopReqMemoAdd
      // 
      BtnListShopReqMemoAdd.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnListShopReqMemoAdd.DisableBackColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoAdd.DisableForeColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnListShopReqMemoAdd.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnListShopReqMemoAdd.ForeColor = System.Drawing.Color.White;
      BtnListShopReqMemoAdd.Location = new System.Drawing.Point(596, 1009);
      BtnListShopReqMemoAdd.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoAdd.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoAdd.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnListShopReqMemoAdd.Name = "BtnListShopReqMemoAdd";
      BtnListShopReqMemoAdd.Size = new System.Drawing.Size(75, 25);
      BtnListShopReqMemoAdd.TabIndex = 353;
      BtnListShopReqMemoAdd.Text = "추가";
      BtnListShopReqMemoAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnListShopReqMemoAdd.UseVisualStyleBackColor = false;
      BtnListShopReqMemoAdd.Click += BtnListShopReqMemoAdd_Click;
      // 
      // exLabel7
      // 
      exLabel7.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
      exLabel7.Image = Properties.Resources.setting_24x24;
      exLabel7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      exLabel7.IsAutoFontSize = false;
      exLabel7.Location = new System.Drawing.Point(12, 969);
      exLabel7.Name = "exLabel7";
      exLabel7.Size = new System.Drawing.Size(240, 20);
      exLabel7.TabIndex = 351;
      exLabel7.Text = "상용구 설정";
      exLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // panel4
      // 
      panel4.Controls.Add(BtnPickupTimeChangeSoundPlay);
      panel4.Controls.Add(ChkIsUsePickupTimeChangeNotifySound);
      panel4.Controls.Add(exLabel13);
      panel4.Controls.Add(RbUseStateNotifySoundType0);
      panel4.Controls.Add(labelControl20);
      panel4.Controls.Add(labelControl24);
      panel4.Controls.Add(labelControl23);
      panel4.Controls.Add(labelControl22);
      panel4.Controls.Add(labelControl11);
      panel4.Controls.Add(labelControl26);
      panel4.Controls.Add(track_sound_volume_state_voice);
      panel4.Controls.Add(track_tts_volume);
      panel4.Controls.Add(RbUseStateNotifySoundType1);
      panel4.Controls.Add(track_tts_speed);
      panel4.Controls.Add(RbUseStateNotifySoundType2);
      panel4.Controls.Add(BtnState5SoundPlay);
      panel4.Controls.Add(BtnTtsInstall);
      panel4.Controls.Add(BtnTtsSoundPlay);
      panel4.Controls.Add(BtnState0SoundPlay);
      panel4.Controls.Add(ChkIsUseState0NotifySound);
      panel4.Controls.Add(BtnStateSoundPlay);
      panel4.Controls.Add(ChkIsUseState5NotifySound);
      panel4.Location = new System.Drawing.Point(445, 613);
      panel4.Name = "panel4";
      panel4.Size = new System.Drawing.Size(399, 353);
      panel4.TabIndex = 319;
      // 
      // BtnPickupTimeChangeSoundPlay
      // 
      BtnPickupTimeChangeSoundPlay.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnPickupTimeChangeSoundPlay.DisableBackColor = System.Drawing.Color.Empty;
      BtnPickupTimeChangeSoundPlay.DisableForeColor = System.Drawing.Color.Empty;
      BtnPickupTimeChangeSoundPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnPickupTimeChangeSoundPlay.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnPickupTimeChangeSoundPlay.Image = Properties.Resources.sound_white_22x22;
      BtnPickupTimeChangeSoundPlay.Location = new System.Drawing.Point(329, 134);
      BtnPickupTimeChangeSoundPlay.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnPickupTimeChangeSoundPlay.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnPickupTimeChangeSoundPlay.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnPickupTimeChangeSoundPlay.Name = "BtnPickupTimeChangeSoundPlay";
      BtnPickupTimeChangeSoundPlay.Size = new System.Drawing.Size(56, 25);
      BtnPickupTimeChangeSoundPlay.TabIndex = 123;
      BtnPickupTimeChangeSoundPlay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnPickupTimeChangeSoundPlay.UseVisualStyleBackColor = false;
      BtnPickupTimeChangeSoundPlay.Click += BtnPickupTimeChangeSoundPlay_Click;
      // 
      // ChkIsUsePickupTimeChangeNotifySound
      // 
      ChkIsUsePickupTimeChangeNotifySound.BackColor = System.Drawing.Color.White;
      ChkIsUsePickupTimeChangeNotifySound.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUsePickupTimeChangeNotifySound.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUsePickupTimeChangeNotifySound.Location = new System.Drawing.Point(256, 137);
      ChkIsUsePickupTimeChangeNotifySound.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUsePickupTimeChangeNotifySound.Name = "ChkIsUsePickupTimeChangeNotifySound";
      ChkIsUsePickupTimeChangeNotifySound.Size = new System.Drawing.Size(62, 20);
      ChkIsUsePickupTimeChangeNotifySound.TabIndex = 122;
      ChkIsUsePickupTimeChangeNotifySound.TabStop = false;
      ChkIsUsePickupTimeChangeNotifySound.Text = "사용";
      ChkIsUsePickupTimeChangeNotifySound.UseVisualStyleBackColor = false;
      ChkIsUsePickupTimeChangeNotifySound.CheckedChanged += ChkIsUsePickupTimeChangeNotifySound_CheckedChanged;
      // 
      // exLabel13
      // 
      exLabel13.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      exLabel13.IsAutoFontSize = false;
      exLabel13.Location = new System.Drawing.Point(23, 140);
      exLabel13.Name = "exLabel13";
      exLabel13.Size = new System.Drawing.Size(229, 23);
      exLabel13.TabIndex = 121;
      exLabel13.Text = "라이더 픽업 예정 시간 변경 안내";
      exLabel13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // RbUseStateNotifySoundType0
      // 
      RbUseStateNotifySoundType0.BackColor = System.Drawing.Color.White;
      RbUseStateNotifySoundType0.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold);
      RbUseStateNotifySoundType0.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      RbUseStateNotifySoundType0.Location = new System.Drawing.Point(4, 324);
      RbUseStateNotifySoundType0.Margin = new System.Windows.Forms.Padding(0);
      RbUseStateNotifySoundType0.Name = "RbUseStateNotifySoundType0";
      RbUseStateNotifySoundType0.Size = new System.Drawing.Size(155, 25);
      RbUseStateNotifySoundType0.TabIndex = 120;
      RbUseStateNotifySoundType0.Text = "상태별 알림 OFF";
      RbUseStateNotifySoundType0.UseVisualStyleBackColor = false;
      RbUseStateNotifySoundType0.CheckedChanged += CheckUseStateNotifySoundTypeState_CheckedChanged;
      // 
      // exLabel5
      // 
      exLabel5.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
      exLabel5.Image = Properties.Resources.sound_black_24x24;
      exLabel5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      exLabel5.IsAutoFontSize = false;
      exLabel5.Location = new System.Drawing.Point(12, 565);
      exLabel5.Name = "exLabel5";
      exLabel5.Size = new System.Drawing.Size(145, 21);
      exLabel5.TabIndex = 315;
      exLabel5.Text = "알림음 설정";
      exLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // combo_state_0_auto_cancel_time_min
      // 
      combo_state_0_auto_cancel_time_min.Location = new System.Drawing.Point(536, 459);
      combo_state_0_auto_cancel_time_min.Name = "combo_state_0_auto_cancel_time_min";
      combo_state_0_auto_cancel_time_min.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      combo_state_0_auto_cancel_time_min.Properties.Appearance.Options.UseFont = true;
      combo_state_0_auto_cancel_time_min.Properties.Appearance.Options.UseTextOptions = true;
      combo_state_0_auto_cancel_time_min.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      combo_state_0_auto_cancel_time_min.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      combo_state_0_auto_cancel_time_min.Properties.AppearanceDropDown.Options.UseFont = true;
      combo_state_0_auto_cancel_time_min.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
      combo_state_0_auto_cancel_time_min.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      combo_state_0_auto_cancel_time_min.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
      combo_state_0_auto_cancel_time_min.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
      combo_state_0_auto_cancel_time_min.Properties.AppearanceItemHighlight.Options.UseFont = true;
      combo_state_0_auto_cancel_time_min.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
      combo_state_0_auto_cancel_time_min.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
      combo_state_0_auto_cancel_time_min.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      combo_state_0_auto_cancel_time_min.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
      combo_state_0_auto_cancel_time_min.Properties.AppearanceItemSelected.Options.UseBackColor = true;
      combo_state_0_auto_cancel_time_min.Properties.AppearanceItemSelected.Options.UseFont = true;
      combo_state_0_auto_cancel_time_min.Properties.AppearanceItemSelected.Options.UseForeColor = true;
      combo_state_0_auto_cancel_time_min.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      combo_state_0_auto_cancel_time_min.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
      combo_state_0_auto_cancel_time_min.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      combo_state_0_auto_cancel_time_min.Size = new System.Drawing.Size(72, 22);
      combo_state_0_auto_cancel_time_min.TabIndex = 324;
      combo_state_0_auto_cancel_time_min.SelectedIndexChanged += ComboState0AutoCancelTimeMin_SelectedIndexChanged;
      // 
      // labelControl1
      // 
      labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      labelControl1.IsAutoFontSize = false;
      labelControl1.Location = new System.Drawing.Point(611, 458);
      labelControl1.Name = "labelControl1";
      labelControl1.Size = new System.Drawing.Size(157, 25);
      labelControl1.TabIndex = 323;
      labelControl1.Text = "분 후, 자동 취소처리";
      labelControl1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // ChkIsUseState0AutoCancel
      // 
      ChkIsUseState0AutoCancel.BackColor = System.Drawing.Color.White;
      ChkIsUseState0AutoCancel.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUseState0AutoCancel.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUseState0AutoCancel.Location = new System.Drawing.Point(473, 458);
      ChkIsUseState0AutoCancel.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUseState0AutoCancel.Name = "ChkIsUseState0AutoCancel";
      ChkIsUseState0AutoCancel.Size = new System.Drawing.Size(59, 25);
      ChkIsUseState0AutoCancel.TabIndex = 322;
      ChkIsUseState0AutoCancel.TabStop = false;
      ChkIsUseState0AutoCancel.Text = "사용";
      ChkIsUseState0AutoCancel.UseVisualStyleBackColor = false;
      ChkIsUseState0AutoCancel.CheckedChanged += CheckIsUseState0AutoCancel_CheckedChanged;
      // 
      // labelControl10
      // 
      labelControl10.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      labelControl10.IsAutoFontSize = false;
      labelControl10.Location = new System.Drawing.Point(460, 438);
      labelControl10.Name = "labelControl10";
      labelControl10.Size = new System.Drawing.Size(100, 17);
      labelControl10.TabIndex = 321;
      labelControl10.Text = "보류콜 처리";
      labelControl10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // CbOrderStandardTime
      // 
      CbOrderStandardTime.Location = new System.Drawing.Point(551, 411);
      CbOrderStandardTime.Name = "CbOrderStandardTime";
      CbOrderStandardTime.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      CbOrderStandardTime.Properties.Appearance.Options.UseFont = true;
      CbOrderStandardTime.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      CbOrderStandardTime.Properties.AppearanceDropDown.Options.UseFont = true;
      CbOrderStandardTime.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
      CbOrderStandardTime.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      CbOrderStandardTime.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
      CbOrderStandardTime.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
      CbOrderStandardTime.Properties.AppearanceItemHighlight.Options.UseFont = true;
      CbOrderStandardTime.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
      CbOrderStandardTime.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
      CbOrderStandardTime.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      CbOrderStandardTime.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
      CbOrderStandardTime.Properties.AppearanceItemSelected.Options.UseBackColor = true;
      CbOrderStandardTime.Properties.AppearanceItemSelected.Options.UseFont = true;
      CbOrderStandardTime.Properties.AppearanceItemSelected.Options.UseForeColor = true;
      CbOrderStandardTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      CbOrderStandardTime.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
      CbOrderStandardTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      CbOrderStandardTime.Size = new System.Drawing.Size(73, 22);
      CbOrderStandardTime.TabIndex = 320;
      CbOrderStandardTime.SelectedIndexChanged += CbOrderStandardTime_SelectedIndexChanged;
      // 
      // panel2
      // 
      panel2.Controls.Add(labelControl38);
      panel2.Controls.Add(labelControl39);
      panel2.Controls.Add(ChkCustomerPayType0);
      panel2.Controls.Add(ChkCustomerPayType2);
      panel2.Controls.Add(ChkCustomerPayType1);
      panel2.Location = new System.Drawing.Point(445, 145);
      panel2.Name = "panel2";
      panel2.Size = new System.Drawing.Size(399, 62);
      panel2.TabIndex = 319;
      // 
      // labelControl38
      // 
      labelControl38.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      labelControl38.IsAutoFontSize = false;
      labelControl38.Location = new System.Drawing.Point(14, 2);
      labelControl38.Name = "labelControl38";
      labelControl38.Size = new System.Drawing.Size(71, 17);
      labelControl38.TabIndex = 119;
      labelControl38.Text = "기본결제";
      labelControl38.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl39
      // 
      labelControl39.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      labelControl39.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
      labelControl39.IsAutoFontSize = false;
      labelControl39.Location = new System.Drawing.Point(85, 5);
      labelControl39.Name = "labelControl39";
      labelControl39.Size = new System.Drawing.Size(205, 15);
      labelControl39.TabIndex = 205;
      labelControl39.Text = "(신규 배달 및 주문 창에 자동 적용)";
      labelControl39.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // ChkCustomerPayType0
      // 
      ChkCustomerPayType0.BackColor = System.Drawing.Color.White;
      ChkCustomerPayType0.Font = new System.Drawing.Font("돋움", 11F);
      ChkCustomerPayType0.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkCustomerPayType0.Location = new System.Drawing.Point(85, 26);
      ChkCustomerPayType0.Margin = new System.Windows.Forms.Padding(0);
      ChkCustomerPayType0.Name = "ChkCustomerPayType0";
      ChkCustomerPayType0.Size = new System.Drawing.Size(58, 25);
      ChkCustomerPayType0.TabIndex = 301;
      ChkCustomerPayType0.Text = "현금";
      ChkCustomerPayType0.UseVisualStyleBackColor = false;
      ChkCustomerPayType0.CheckedChanged += CheckCustomerPayType0_CheckedChanged;
      // 
      // ChkCustomerPayType2
      // 
      ChkCustomerPayType2.BackColor = System.Drawing.Color.White;
      ChkCustomerPayType2.Font = new System.Drawing.Font("돋움", 11F);
      ChkCustomerPayType2.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkCustomerPayType2.Location = new System.Drawing.Point(143, 26);
      ChkCustomerPayType2.Margin = new System.Windows.Forms.Padding(0);
      ChkCustomerPayType2.Name = "ChkCustomerPayType2";
      ChkCustomerPayType2.Size = new System.Drawing.Size(58, 25);
      ChkCustomerPayType2.TabIndex = 302;
      ChkCustomerPayType2.Text = "선불";
      ChkCustomerPayType2.UseVisualStyleBackColor = false;
      ChkCustomerPayType2.CheckedChanged += CheckCustomerPayType2_CheckedChanged;
      // 
      // ChkCustomerPayType1
      // 
      ChkCustomerPayType1.BackColor = System.Drawing.Color.White;
      ChkCustomerPayType1.Checked = true;
      ChkCustomerPayType1.Font = new System.Drawing.Font("돋움", 11F);
      ChkCustomerPayType1.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkCustomerPayType1.Location = new System.Drawing.Point(27, 26);
      ChkCustomerPayType1.Margin = new System.Windows.Forms.Padding(0);
      ChkCustomerPayType1.Name = "ChkCustomerPayType1";
      ChkCustomerPayType1.Size = new System.Drawing.Size(58, 25);
      ChkCustomerPayType1.TabIndex = 300;
      ChkCustomerPayType1.TabStop = true;
      ChkCustomerPayType1.Text = "카드";
      ChkCustomerPayType1.UseVisualStyleBackColor = false;
      ChkCustomerPayType1.CheckedChanged += CheckCustomerPayType1_CheckedChanged;
      // 
      // exLabel4
      // 
      exLabel4.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      exLabel4.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
      exLabel4.IsAutoFontSize = false;
      exLabel4.Location = new System.Drawing.Point(564, 105);
      exLabel4.Name = "exLabel4";
      exLabel4.Size = new System.Drawing.Size(192, 15);
      exLabel4.TabIndex = 319;
      exLabel4.Text = "(가상계좌 정보 표시 여부를 설정)";
      exLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // panel1
      // 
      panel1.Controls.Add(RbMaptype0Kakao);
      panel1.Controls.Add(RbMaptype1Naver);
      panel1.Controls.Add(labelControl6);
      panel1.Location = new System.Drawing.Point(3, 374);
      panel1.Name = "panel1";
      panel1.Size = new System.Drawing.Size(431, 62);
      panel1.TabIndex = 318;
      // 
      // exLabel3
      // 
      exLabel3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      exLabel3.IsAutoFontSize = false;
      exLabel3.Location = new System.Drawing.Point(473, 414);
      exLabel3.Name = "exLabel3";
      exLabel3.Size = new System.Drawing.Size(72, 17);
      exLabel3.TabIndex = 317;
      exLabel3.Text = "시각 선택";
      exLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // exLabel2
      // 
      exLabel2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      exLabel2.IsAutoFontSize = false;
      exLabel2.Location = new System.Drawing.Point(18, 221);
      exLabel2.Name = "exLabel2";
      exLabel2.Size = new System.Drawing.Size(71, 17);
      exLabel2.TabIndex = 315;
      exLabel2.Text = "위젯";
      exLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // ExLabel1
      // 
      ExLabel1.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
      ExLabel1.Image = Properties.Resources.setting_24x24;
      ExLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      ExLabel1.IsAutoFontSize = false;
      ExLabel1.Location = new System.Drawing.Point(12, 9);
      ExLabel1.Name = "ExLabel1";
      ExLabel1.Size = new System.Drawing.Size(164, 20);
      ExLabel1.TabIndex = 314;
      ExLabel1.Text = "프로그램 설정";
      ExLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // BtnWidgetOrderReset
      // 
      BtnWidgetOrderReset.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
      BtnWidgetOrderReset.DisableBackColor = System.Drawing.Color.Empty;
      BtnWidgetOrderReset.DisableForeColor = System.Drawing.Color.Empty;
      BtnWidgetOrderReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      BtnWidgetOrderReset.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
      BtnWidgetOrderReset.ForeColor = System.Drawing.Color.White;
      BtnWidgetOrderReset.Location = new System.Drawing.Point(169, 294);
      BtnWidgetOrderReset.MouseHoveredBackColor = System.Drawing.Color.Empty;
      BtnWidgetOrderReset.MouseHoveredForeColor = System.Drawing.Color.Empty;
      BtnWidgetOrderReset.MousePressedBackColor = System.Drawing.Color.Empty;
      BtnWidgetOrderReset.Name = "BtnWidgetOrderReset";
      BtnWidgetOrderReset.Size = new System.Drawing.Size(75, 25);
      BtnWidgetOrderReset.TabIndex = 311;
      BtnWidgetOrderReset.Text = "초기화";
      BtnWidgetOrderReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      BtnWidgetOrderReset.UseVisualStyleBackColor = false;
      BtnWidgetOrderReset.Click += BtnWidgetOrderReset_Click;
      // 
      // ChkIsUseWidgetOrder
      // 
      ChkIsUseWidgetOrder.BackColor = System.Drawing.Color.White;
      ChkIsUseWidgetOrder.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUseWidgetOrder.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUseWidgetOrder.Location = new System.Drawing.Point(34, 294);
      ChkIsUseWidgetOrder.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUseWidgetOrder.Name = "ChkIsUseWidgetOrder";
      ChkIsUseWidgetOrder.Size = new System.Drawing.Size(131, 25);
      ChkIsUseWidgetOrder.TabIndex = 310;
      ChkIsUseWidgetOrder.TabStop = false;
      ChkIsUseWidgetOrder.Text = "보류 위젯 표시";
      ChkIsUseWidgetOrder.UseVisualStyleBackColor = false;
      ChkIsUseWidgetOrder.CheckedChanged += ChkIsUseWidgetOrder_CheckedChanged;
      // 
      // labelControl44
      // 
      labelControl44.Font = new System.Drawing.Font("돋움", 9F);
      labelControl44.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
      labelControl44.IsAutoFontSize = false;
      labelControl44.Location = new System.Drawing.Point(44, 322);
      labelControl44.Name = "labelControl44";
      labelControl44.Size = new System.Drawing.Size(313, 15);
      labelControl44.TabIndex = 313;
      labelControl44.Text = "(프로그램 창을 최소화한 경우, 나타나는 보류 위젯 설정)";
      labelControl44.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl42
      // 
      labelControl42.Font = new System.Drawing.Font("돋움", 9F);
      labelControl42.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
      labelControl42.IsAutoFontSize = false;
      labelControl42.Location = new System.Drawing.Point(90, 166);
      labelControl42.Name = "labelControl42";
      labelControl42.Size = new System.Drawing.Size(150, 15);
      labelControl42.TabIndex = 309;
      labelControl42.Text = "(프로그램 중복 실행 허용)";
      labelControl42.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // ChkProgramMultiUse
      // 
      ChkProgramMultiUse.BackColor = System.Drawing.Color.White;
      ChkProgramMultiUse.Font = new System.Drawing.Font("돋움", 11F);
      ChkProgramMultiUse.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkProgramMultiUse.Location = new System.Drawing.Point(34, 186);
      ChkProgramMultiUse.Margin = new System.Windows.Forms.Padding(0);
      ChkProgramMultiUse.Name = "ChkProgramMultiUse";
      ChkProgramMultiUse.Size = new System.Drawing.Size(63, 25);
      ChkProgramMultiUse.TabIndex = 308;
      ChkProgramMultiUse.TabStop = false;
      ChkProgramMultiUse.Text = "사용";
      ChkProgramMultiUse.UseVisualStyleBackColor = false;
      ChkProgramMultiUse.CheckedChanged += ChkProgramMultiUse_CheckedChanged;
      // 
      // labelControl41
      // 
      labelControl41.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      labelControl41.IsAutoFontSize = false;
      labelControl41.Location = new System.Drawing.Point(18, 163);
      labelControl41.Name = "labelControl41";
      labelControl41.Size = new System.Drawing.Size(71, 17);
      labelControl41.TabIndex = 306;
      labelControl41.Text = "중복실행";
      labelControl41.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // ChkVisibleVaccount
      // 
      ChkVisibleVaccount.BackColor = System.Drawing.Color.White;
      ChkVisibleVaccount.Checked = true;
      ChkVisibleVaccount.CheckState = System.Windows.Forms.CheckState.Checked;
      ChkVisibleVaccount.Font = new System.Drawing.Font("돋움", 11F);
      ChkVisibleVaccount.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkVisibleVaccount.Location = new System.Drawing.Point(473, 120);
      ChkVisibleVaccount.Margin = new System.Windows.Forms.Padding(0);
      ChkVisibleVaccount.Name = "ChkVisibleVaccount";
      ChkVisibleVaccount.Size = new System.Drawing.Size(60, 25);
      ChkVisibleVaccount.TabIndex = 304;
      ChkVisibleVaccount.Text = "사용";
      ChkVisibleVaccount.UseVisualStyleBackColor = false;
      ChkVisibleVaccount.CheckedChanged += ChkVisibleVaccount_CheckedChanged;
      // 
      // labelControl40
      // 
      labelControl40.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      labelControl40.IsAutoFontSize = false;
      labelControl40.Location = new System.Drawing.Point(460, 102);
      labelControl40.Name = "labelControl40";
      labelControl40.Size = new System.Drawing.Size(103, 17);
      labelControl40.TabIndex = 303;
      labelControl40.Text = "가상계좌표시";
      labelControl40.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl36
      // 
      labelControl36.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      labelControl36.IsAutoFontSize = false;
      labelControl36.Location = new System.Drawing.Point(18, 109);
      labelControl36.Name = "labelControl36";
      labelControl36.Size = new System.Drawing.Size(61, 17);
      labelControl36.TabIndex = 119;
      labelControl36.Text = "키 패드";
      labelControl36.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // labelControl37
      // 
      labelControl37.Font = new System.Drawing.Font("돋움", 9F);
      labelControl37.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
      labelControl37.IsAutoFontSize = false;
      labelControl37.Location = new System.Drawing.Point(79, 112);
      labelControl37.Name = "labelControl37";
      labelControl37.Size = new System.Drawing.Size(232, 15);
      labelControl37.TabIndex = 205;
      labelControl37.Text = "(입력창에서 키 패드를 자동으로 활성화)";
      labelControl37.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // ChkIsEnableKeypad
      // 
      ChkIsEnableKeypad.BackColor = System.Drawing.Color.White;
      ChkIsEnableKeypad.Checked = true;
      ChkIsEnableKeypad.CheckState = System.Windows.Forms.CheckState.Checked;
      ChkIsEnableKeypad.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsEnableKeypad.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsEnableKeypad.Location = new System.Drawing.Point(34, 132);
      ChkIsEnableKeypad.Margin = new System.Windows.Forms.Padding(0);
      ChkIsEnableKeypad.Name = "ChkIsEnableKeypad";
      ChkIsEnableKeypad.Size = new System.Drawing.Size(123, 25);
      ChkIsEnableKeypad.TabIndex = 3;
      ChkIsEnableKeypad.TabStop = false;
      ChkIsEnableKeypad.Text = "자동활성 사용";
      ChkIsEnableKeypad.UseVisualStyleBackColor = false;
      ChkIsEnableKeypad.CheckedChanged += CheckIsDisableKeypad_CheckedChanged;
      // 
      // separatorControl6
      // 
      separatorControl6.LineOrientation = System.Windows.Forms.Orientation.Vertical;
      separatorControl6.Location = new System.Drawing.Point(430, 45);
      separatorControl6.Name = "separatorControl6";
      separatorControl6.Size = new System.Drawing.Size(22, 506);
      separatorControl6.TabIndex = 316;
      // 
      // exLabel14
      // 
      exLabel14.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
      exLabel14.IsAutoFontSize = false;
      exLabel14.Location = new System.Drawing.Point(460, 489);
      exLabel14.Name = "exLabel14";
      exLabel14.Size = new System.Drawing.Size(292, 17);
      exLabel14.TabIndex = 376;
      exLabel14.Text = "라이더 픽업 예정 시간 변경 오더 강조";
      exLabel14.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      // 
      // ChkIsUsePickupTimeChangeNotify
      // 
      ChkIsUsePickupTimeChangeNotify.BackColor = System.Drawing.Color.White;
      ChkIsUsePickupTimeChangeNotify.Font = new System.Drawing.Font("돋움", 11F);
      ChkIsUsePickupTimeChangeNotify.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
      ChkIsUsePickupTimeChangeNotify.Location = new System.Drawing.Point(473, 506);
      ChkIsUsePickupTimeChangeNotify.Margin = new System.Windows.Forms.Padding(0);
      ChkIsUsePickupTimeChangeNotify.Name = "ChkIsUsePickupTimeChangeNotify";
      ChkIsUsePickupTimeChangeNotify.Size = new System.Drawing.Size(59, 25);
      ChkIsUsePickupTimeChangeNotify.TabIndex = 377;
      ChkIsUsePickupTimeChangeNotify.TabStop = false;
      ChkIsUsePickupTimeChangeNotify.Text = "사용";
      ChkIsUsePickupTimeChangeNotify.UseVisualStyleBackColor = false;
      ChkIsUsePickupTimeChangeNotify.CheckedChanged += ChkIsUsePickupTimeChangeOrderBlink_CheckedChanged;
      // 
      // SubTabSubFormSetupProgram
      // 
      Appearance.BackColor = System.Drawing.Color.White;
      Appearance.Options.UseBackColor = true;
      Appearance.Options.UseFont = true;
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      ClientSize = new System.Drawing.Size(856, 1220);
      Controls.Add(xtraScrollableControl);
      LookAndFeel.TouchScaleFactor = 10F;
      Name = "SubTabSubFormSetupProgram";
      ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(track_tts_speed.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(track_tts_speed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(track_tts_volume.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(track_tts_volume)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(track_sound_volume_state_voice.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(track_sound_volume_state_voice)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(track_sound_volume_alarm_effect.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(track_sound_volume_alarm_effect)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(separatorControl3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(separatorControl1)).EndInit();
      xtraScrollableControl.ResumeLayout(false);
      xtraScrollableControl.PerformLayout();
      panel5.ResumeLayout(false);
      PnAddressFilter.ResumeLayout(false);
      panel6.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(ListBoxShopRequestMemoList)).EndInit();
      panel4.ResumeLayout(false);
      panel4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(combo_state_0_auto_cancel_time_min.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(CbOrderStandardTime.Properties)).EndInit();
      panel2.ResumeLayout(false);
      panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(separatorControl6)).EndInit();
      ResumeLayout(false);
    }
  }
}
