/*
 * Handles the sound, message colour, shop request memo and address filter parts of the program
 * setup screen. Each control event writes its value at once through a static ModelProgramSetup
 * save method, and volume, speed and colour changes are then pushed to AppCore or reloaded from
 * ModelProgramSetup.Instance. The chosen state notify type decides which voice and TTS controls
 * are enabled. Request memos are kept as three groups in
 * ModelProgramSetup.Instance._listShopReqMemo. LoadShopRequestMemoList builds a tagged display
 * copy in _requestMemoList and the list box, and a list box selection is mapped back to a group
 * and index in _selectedRequestMemo. The add, update, delete and move handlers edit the model list
 * by that pair, save it and reload the display.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.SubTabSubForm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
  public partial class SubTabSubFormSetupProgram : SubTabSubFormBase
  {
    /// <summary>
    /// A cancelled dialog returns before anything changes. On OK the button's fore colour previews
    /// the new colour, the colour is saved, and LoadMessageColor reads the stored colours back into
    /// the model.
    /// </summary>
    private void BtnMessageColor1_Click(object sender, EventArgs e)
    {
      if (this.colorDialog.ShowDialog() != DialogResult.OK)
        return;
      this.BtnMessageColor1.ForeColor = this.colorDialog.Color;
      ModelProgramSetup.SaveMessageColor1(this.colorDialog.Color);
      ModelProgramSetup.LoadMessageColor();
    }

    /// <summary>
    /// Same flow as the first message colour button, but saves the second message colour.
    /// </summary>
    private void BtnMessageColor2_Click(object sender, EventArgs e)
    {
      if (this.colorDialog.ShowDialog() != DialogResult.OK)
        return;
      this.BtnMessageColor2.ForeColor = this.colorDialog.Color;
      ModelProgramSetup.SaveMessageColor2(this.colorDialog.Color);
      ModelProgramSetup.LoadMessageColor();
    }

    /// <summary>
    /// The saved value comes from ChkIsUsePickupTimeChangeNotify, not from the sender, so the
    /// result is the same whichever control raised the event.
    /// </summary>
    private void ChkIsUsePickupTimeChangeOrderBlink_CheckedChanged(object sender, EventArgs e)
    {
      ModelProgramSetup.SavePickupTimeChangeNotify(this.ChkIsUsePickupTimeChangeNotify.Checked);
    }

    /// <summary>
    /// The volume is saved first and then both volumes are read back from
    /// ModelProgramSetup.Instance, so the sound player always gets the stored pair and not only the
    /// value that just changed.
    /// </summary>
    private void TrackSoundVolumeAlarmEffect_EditValueChanged(object sender, EventArgs e)
    {
      ModelProgramSetup.SaveSoundSetupSoundVolumeAlarmEffect(this.track_sound_volume_alarm_effect.Value);
      AppCore.Instance.SoundPlayer.SetVolumeLevel(ModelProgramSetup.Instance._soundVolumeAlarmEffect, ModelProgramSetup.Instance._soundVolumeStateVoice);
    }

    private void CheckIsUseState3Sound_CheckedChanged(object sender, EventArgs e)
    {
      ModelProgramSetup.SaveSoundSetupIsUseState3Sound(this.ChkIsUseState3Sound.Checked);
    }

    /// <summary>
    /// Plays the effect tied to this option so the user can hear it. It does not check whether the
    /// option is switched on.
    /// </summary>
    private void ButtonState3SoundPlay_Click(object sender, EventArgs e)
    {
      AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_ORDER_RUN);
    }

    private void CheckIsUseStateChangeSound_CheckedChanged(object sender, EventArgs e)
    {
      ModelProgramSetup.SaveSoundSetupIsUseStateChangeSound(this.ChkIsUseStateChangeSound.Checked);
    }

    private void ButtonStateChangeSoundPlay_Click(object sender, EventArgs e)
    {
      AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_ORDER_STATE_CHANGE);
    }

    private void CheckIsUseOrderChangeSound_CheckedChanged(object sender, EventArgs e)
    {
      ModelProgramSetup.SaveSoundSetupIsUseOrderChangeSound(this.ChkIsUseOrderChangeSound.Checked);
    }

    private void ButtonOrderChangeSoundPlay_Click(object sender, EventArgs e)
    {
      AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_ORDER_INFO_CHANGE);
    }

    private void CheckIsUseNoticeSound_CheckedChanged(object sender, EventArgs e)
    {
      ModelProgramSetup.SaveSoundSetupIsUseNoticeSound(this.ChkIsUseNoticeSound.Checked);
    }

    private void ButtonNoticeSoundPlay_Click(object sender, EventArgs e)
    {
      AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_MESSAGE_RECEIVE);
    }

    private void CheckIsUseMessageSound_CheckedChanged(object sender, EventArgs e)
    {
      ModelProgramSetup.SaveSoundSetupIsUseMessageSound(this.ChkIsUseMessageSound.Checked);
    }

    /// <summary>
    /// Plays the same effect type, EFFECT_MESSAGE_RECEIVE, as the notice sound test button.
    /// </summary>
    private void ButtonMessageSoundPlay_Click(object sender, EventArgs e)
    {
      AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.EFFECT_MESSAGE_RECEIVE);
    }

    /// <summary>
    /// Maps the three radio buttons to a notify type: option 1 gives STATE_SOUND, option 2 gives
    /// TTS_SOUND and anything else gives NONE. The choice is saved and the dependent controls are
    /// enabled or disabled to match.
    /// </summary>
    private void CheckUseStateNotifySoundTypeState_CheckedChanged(object sender, EventArgs e)
    {
      if (this.RbUseStateNotifySoundType1.Checked)
        this.SaveStateNotifySoundType(ModelProgramSetup.SOUND_VOICE_TYPE.STATE_SOUND);
      else if (this.RbUseStateNotifySoundType2.Checked)
        this.SaveStateNotifySoundType(ModelProgramSetup.SOUND_VOICE_TYPE.TTS_SOUND);
      else
        this.SaveStateNotifySoundType(ModelProgramSetup.SOUND_VOICE_TYPE.NONE);
    }

    /// <summary>
    /// Same order as the alarm effect slider: save, then pass both stored volumes to the player
    /// together.
    /// </summary>
    private void TrackSoundVolumeStateVoice_EditValueChanged(object sender, EventArgs e)
    {
      ModelProgramSetup.SaveSoundSetupSoundVolumeStateVoice(this.track_sound_volume_state_voice.Value);
      AppCore.Instance.SoundPlayer.SetVolumeLevel(ModelProgramSetup.Instance._soundVolumeAlarmEffect, ModelProgramSetup.Instance._soundVolumeStateVoice);
    }

    /// <summary>
    /// Calls PlaySound once for each of seven voice types, in this order, as a test of the state
    /// voice set. How the calls overlap or follow each other is up to the sound player.
    /// </summary>
    private void ButtonStateSoundPlay_Click(object sender, EventArgs e)
    {
      AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_CHANGE_PICKUP_TIME);
      AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_CHANGE_REQ_TIME);
      AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_CHANGE_DELAY_SETUP);
      AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_2);
      AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_4);
      AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_6);
      AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_7);
    }

    private void CheckIsUseState0NotifySound_CheckedChanged(object sender, EventArgs e)
    {
      ModelProgramSetup.SaveSoundSetupIsUseState0NotifySound(this.ChkIsUseState0NotifySound.Checked);
    }

    private void ButtonState0SoundPlay_Click(object sender, EventArgs e)
    {
      AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_0);
    }

    private void CheckIsUseState5NotifySound_CheckedChanged(object sender, EventArgs e)
    {
      ModelProgramSetup.SaveSoundSetupIsUseState5NotifySound(this.ChkIsUseState5NotifySound.Checked);
    }

    private void ButtonState5SoundPlay_Click(object sender, EventArgs e)
    {
      AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_ORDER_STATE_5);
    }

    private void ChkIsUsePickupTimeChangeNotifySound_CheckedChanged(object sender, EventArgs e)
    {
      ModelProgramSetup.SaveSoundSetupIsUsePickupTimeChangeSound(this.ChkIsUsePickupTimeChangeNotifySound.Checked);
    }

    private void BtnPickupTimeChangeSoundPlay_Click(object sender, EventArgs e)
    {
      AppCore.Instance.SoundPlayer.PlaySound(ControllerMySoundPlayer.PLAY_SOUND_TYPE.VOICE_CHANGE_PICKUP_TIME);
    }

    /// <summary>
    /// A radio button's CheckedChanged event also fires when it is cleared. Returning unless the
    /// TTS option is the checked one means clearing it saves nothing.
    /// </summary>
    private void CheckUseStateNotifySoundTypeTTS_CheckedChanged(object sender, EventArgs e)
    {
      if (!this.RbUseStateNotifySoundType2.Checked)
        return;
      this.SaveStateNotifySoundType(ModelProgramSetup.SOUND_VOICE_TYPE.TTS_SOUND);
    }

    /// <summary>
    /// Starts TTSSetup.cmd by a relative name, so it is looked up from the process's working
    /// directory. Any failure to start it, such as a missing file, is swallowed and nothing is
    /// shown.
    /// </summary>
    private void ButtonTtsInstall_Click(object sender, EventArgs e)
    {
      try
      {
        Process.Start("TTSSetup.cmd");
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Speaks a fixed sample sentence through AppCore so the current TTS volume and speed can be
    /// heard.
    /// </summary>
    private void ButtonTtsSoundPlay_Click(object sender, EventArgs e)
    {
      AppCore.Instance.PlayTTS("동해물과 백두산이 마르고 닳도록 하느님이 보우하사 우리나라만세!");
    }

    /// <summary>
    /// Saves the slider value, then hands the stored value from the model to the TTS engine. The
    /// speed handler below follows the same pattern.
    /// </summary>
    private void TrackTtsVolume_EditValueChanged(object sender, EventArgs e)
    {
      ModelProgramSetup.SaveSoundSetupTtsVolume(this.track_tts_volume.Value);
      AppCore.Instance.SetTTSVolume(ModelProgramSetup.Instance._ttsVolume);
    }

    private void TrackTtsSpeed_EditValueChanged(object sender, EventArgs e)
    {
      ModelProgramSetup.SaveSoundSetupTtsSpeed(this.track_tts_speed.Value);
      AppCore.Instance.SetTTSRate(ModelProgramSetup.Instance._ttsSpeed);
    }

    /// <summary>
    /// Sets which controls are enabled for a notify type, then saves the type. NONE disables both
    /// the state voice controls and the TTS controls. STATE_SOUND enables only the state voice
    /// controls, and TTS_SOUND enables only the TTS controls. A value outside these three changes
    /// no control but is still saved.
    /// </summary>
    private void SaveStateNotifySoundType(ModelProgramSetup.SOUND_VOICE_TYPE soundType)
    {
      switch (soundType)
      {
        case ModelProgramSetup.SOUND_VOICE_TYPE.NONE:
          this.BtnStateSoundPlay.Enabled = false;
          this.track_sound_volume_state_voice.Enabled = false;
          this.ChkIsUseState0NotifySound.Enabled = false;
          this.BtnState0SoundPlay.Enabled = false;
          this.ChkIsUseState5NotifySound.Enabled = false;
          this.BtnState5SoundPlay.Enabled = false;
          this.ChkIsUsePickupTimeChangeNotifySound.Enabled = false;
          this.BtnPickupTimeChangeSoundPlay.Enabled = false;
          this.BtnTtsSoundPlay.Enabled = false;
          this.track_tts_volume.Enabled = false;
          this.track_tts_speed.Enabled = false;
          break;
        case ModelProgramSetup.SOUND_VOICE_TYPE.STATE_SOUND:
          this.BtnStateSoundPlay.Enabled = true;
          this.track_sound_volume_state_voice.Enabled = true;
          this.ChkIsUseState0NotifySound.Enabled = true;
          this.BtnState0SoundPlay.Enabled = true;
          this.ChkIsUseState5NotifySound.Enabled = true;
          this.BtnState5SoundPlay.Enabled = true;
          this.ChkIsUsePickupTimeChangeNotifySound.Enabled = true;
          this.BtnPickupTimeChangeSoundPlay.Enabled = true;
          this.BtnTtsSoundPlay.Enabled = false;
          this.track_tts_volume.Enabled = false;
          this.track_tts_speed.Enabled = false;
          break;
        case ModelProgramSetup.SOUND_VOICE_TYPE.TTS_SOUND:
          this.BtnStateSoundPlay.Enabled = false;
          this.track_sound_volume_state_voice.Enabled = false;
          this.ChkIsUseState0NotifySound.Enabled = false;
          this.BtnState0SoundPlay.Enabled = false;
          this.ChkIsUseState5NotifySound.Enabled = false;
          this.BtnState5SoundPlay.Enabled = false;
          this.ChkIsUsePickupTimeChangeNotifySound.Enabled = false;
          this.BtnPickupTimeChangeSoundPlay.Enabled = false;
          this.BtnTtsSoundPlay.Enabled = true;
          this.track_tts_volume.Enabled = true;
          this.track_tts_speed.Enabled = true;
          break;
      }
      ModelProgramSetup.SaveSoundSetupUseStateNotifySoundType(soundType);
    }

    /// <summary>
    /// Rebuilds the list box from the model's memo groups. Each entry is shown as a group tag plus
    /// its text, and the tagged strings are also kept in _requestMemoList so a selection can be
    /// traced back to its group and index.
    /// </summary>
    private void LoadShopRequestMemoList()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        // The stored selection is cleared because every group and index may shift after a reload.
        // The list box's selected text is kept so the same entry can be selected again if it still
        // exists.
        this._selectedRequestMemo = new object[3];
        object selectedItem = this.ListBoxShopRequestMemoList.SelectedItem;
        this.ListBoxShopRequestMemoList.Items.Clear();
        this._requestMemoList.Clear();
        // The display copy always has exactly three groups, with indexes 0, 1 and 2 matching the
        // switch tags below.
        this._requestMemoList.Add(new List<string>());
        this._requestMemoList.Add(new List<string>());
        this._requestMemoList.Add(new List<string>());
        for (int index1 = 0; index1 < ModelProgramSetup.Instance._listShopReqMemo.Count; ++index1)
        {
          for (int index2 = 0; index2 < ModelProgramSetup.Instance._listShopReqMemo[index1].Count; ++index2)
          {
            switch (index1)
            {
              case 0:
                this._requestMemoList[index1].Add("[공통] " + ModelProgramSetup.Instance._listShopReqMemo[index1][index2]);
                break;
              case 1:
                this._requestMemoList[index1].Add("[고객] " + ModelProgramSetup.Instance._listShopReqMemo[index1][index2]);
                break;
              case 2:
                this._requestMemoList[index1].Add("[라이더] " + ModelProgramSetup.Instance._listShopReqMemo[index1][index2]);
                break;
            }
            // List box order is group 0 entries, then group 1, then group 2, each in model order.
            // For example, two common memos and one customer memo appear as list box items 0, 1
            // and 2.
            this.ListBoxShopRequestMemoList.Items.Add(this._requestMemoList[index1][index2]);
          }
        }
        // The selection is restored only when the same tagged text is still present. An edited or
        // deleted entry therefore leaves nothing selected.
        if (selectedItem != null)
        {
          if (this.ListBoxShopRequestMemoList.Items.Contains(selectedItem))
            this.ListBoxShopRequestMemoList.SelectedItem = selectedItem;
        }
        else
          this.ListBoxShopRequestMemoList.SelectedIndex = -1;
      }
      catch
      {
        // Any exception is swallowed and the cursor is reset. The cursor is also reset after the
        // try block on the normal path.
        this.Cursor = Cursors.Default;
      }
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Copies the stored place filter words onto the numbered BtnAddressFilterWord buttons and
    /// mirrors them in _addressList.
    /// </summary>
    private void LoadAddressList()
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;
        // The loop bound is the number of controls in PnAddressFilter whose name contains
        // BtnAddressFilterWord, and it is counted again on each pass. Button names are assumed to
        // be numbered from 0 upward.
        for (int index = 0; index < this.PnAddressFilter.Controls.Cast<Control>().Count<Control>((Func<Control, bool>) (c => c.Name.Contains("BtnAddressFilterWord"))); ++index)
        {
          // Searches the whole form, including nested controls, for the button with this exact
          // number.
          Control[] controlArray = this.Controls.Find("BtnAddressFilterWord" + index.ToString(), true);
          string str = "";
          // Buttons with no matching stored word get an empty string. For example, five buttons
          // and three stored words give words on buttons 0 to 2 and blanks on 3 and 4.
          if (ModelProgramSetup.Instance._arrayPlaceFilter.Length > index)
            str = ModelProgramSetup.Instance._arrayPlaceFilter[index];
          // A button is updated only when exactly one control has that name. A missing or
          // duplicated name is skipped.
          if (controlArray != null && 1 == controlArray.Length)
          {
            // _addressList grows by one entry when it is too short for this index.
            if (this._addressList.Count <= index)
              this._addressList.Add("");
            this._addressList[index] = str;
            controlArray[0].Text = str;
          }
        }
      }
      catch
      {
        this.Cursor = Cursors.Default;
      }
      this.Cursor = Cursors.Default;
    }

    private void BtnListShopReqMemoAdd_Click(object sender, EventArgs e)
    {
      // The limit of 20 counts the entries across all three groups together, not per group.
      if (20 <= this.ListBoxShopRequestMemoList.Items.Count)
      {
        KnDevexpressFunc.ShowMessage(string.Format("상용구는 최대 {0}개 까지만 등록이 가능합니다.", (object) 20), "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
      {
        // Surrounding whitespace is trimmed, so input made only of whitespace counts as empty and
        // is rejected.
        string str = this.TbxShopRequestMemo.Text.Trim();
        if (0 >= str.Length)
        {
          KnDevexpressFunc.ShowMessage("추가하실 문구를 입력 하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          // The group comes from the radio buttons: customer goes to group 1, driver to group 2,
          // and anything else to group 0. New memos are appended to the end of their group.
          if (this.RbCustomer.Checked)
            ModelProgramSetup.Instance._listShopReqMemo[1].Add(str);
          else if (this.RbDriver.Checked)
            ModelProgramSetup.Instance._listShopReqMemo[2].Add(str);
          else
            ModelProgramSetup.Instance._listShopReqMemo[0].Add(str);
          ModelProgramSetup.SaveListShopReqMemoSetup();
          this.LoadShopRequestMemoList();
          // The stored selection is cleared again after the reload so a following update or delete
          // cannot act on an old pair.
          this._selectedRequestMemo = new object[3];
          this.TbxShopRequestMemo.Text = "";
        }
      }
    }

    /// <summary>
    /// Replaces the selected memo with the text box contents. The target group comes from the radio
    /// buttons, as in add.
    /// </summary>
    private void BtnListShopReqMemoUpdate_Click(object sender, EventArgs e)
    {
      string str = this.TbxShopRequestMemo.Text.Trim();
      if (0 >= str.Length)
        KnDevexpressFunc.ShowMessage("수정하실 문구를 입력 하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      else if (this._selectedRequestMemo[0] == null || this._selectedRequestMemo[1] == null)
        KnDevexpressFunc.ShowMessage("수정하실 문구를 선택하지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      else if (this.RbCustomer.Checked)
      {
        // The old entry is always removed from its original group first. If the target group is
        // the same, the new text is inserted at the old index so its position stays the same.
        // Otherwise it is appended to the target group. For example, a selection of group 1, index
        // 2 with Driver checked is removed from group 1 and added at the end of group 2.
        ModelProgramSetup.Instance._listShopReqMemo[KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString())].RemoveAt(KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString()));
        if (KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString()) == 1)
          ModelProgramSetup.Instance._listShopReqMemo[1].Insert(KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString()), str);
        else
          ModelProgramSetup.Instance._listShopReqMemo[1].Add(str);
        ModelProgramSetup.SaveListShopReqMemoSetup();
        this.LoadShopRequestMemoList();
      }
      else if (this.RbDriver.Checked)
      {
        // Same steps as the customer branch, with group 2 as the target.
        ModelProgramSetup.Instance._listShopReqMemo[KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString())].RemoveAt(KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString()));
        if (KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString()) == 2)
          ModelProgramSetup.Instance._listShopReqMemo[2].Insert(KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString()), str);
        else
          ModelProgramSetup.Instance._listShopReqMemo[2].Add(str);
        ModelProgramSetup.SaveListShopReqMemoSetup();
        this.LoadShopRequestMemoList();
      }
      else
      {
        // Same steps, with group 0 as the target when neither the customer nor the driver option
        // is checked.
        ModelProgramSetup.Instance._listShopReqMemo[KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString())].RemoveAt(KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString()));
        if (KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString()) == 0)
          ModelProgramSetup.Instance._listShopReqMemo[0].Insert(KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString()), str);
        else
          ModelProgramSetup.Instance._listShopReqMemo[0].Add(str);
        ModelProgramSetup.SaveListShopReqMemoSetup();
        this.LoadShopRequestMemoList();
      }
    }

    private void BtnListShopReqMemoDel_Click(object sender, EventArgs e)
    {
      if (0 >= this.ListBoxShopRequestMemoList.Items.Count)
      {
        KnDevexpressFunc.ShowMessage("삭제하실 문구가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
      {
        // A delete needs both a visible list box selection and a stored group and index pair.
        if (0 > this.ListBoxShopRequestMemoList.SelectedIndex || this._selectedRequestMemo[0] == null || this._selectedRequestMemo[1] == null)
        {
          KnDevexpressFunc.ShowMessage("삭제하실 문구를 선택하지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          // The entry is set to an empty string and then removed at the same group and index. The
          // model list is then saved and the display rebuilt.
          ModelProgramSetup.Instance._listShopReqMemo[KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString())][KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString())] = "";
          ModelProgramSetup.Instance._listShopReqMemo[KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString())].RemoveAt(KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString()));
          ModelProgramSetup.SaveListShopReqMemoSetup();
          this.LoadShopRequestMemoList();
        }
      }
    }

    /// <summary>
    /// Moves the selected memo up one place within its own group by swapping it with the entry
    /// above. Memos never move across groups.
    /// </summary>
    private void BtnListShopReqMemoUp_Click(object sender, EventArgs e)
    {
      if (0 < this.ListBoxShopRequestMemoList.Items.Count)
      {
        if (this._selectedRequestMemo[0] == null || this._selectedRequestMemo[1] == null)
          KnDevexpressFunc.ShowMessage("이동하실 문구를 선택하지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else if (0 < KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString()))
        {
          string str = ModelProgramSetup.Instance._listShopReqMemo[KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString())][KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString())];
          ModelProgramSetup.Instance._listShopReqMemo[KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString())][KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString())] = ModelProgramSetup.Instance._listShopReqMemo[KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString())][KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString()) - 1];
          ModelProgramSetup.Instance._listShopReqMemo[KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString())][KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString()) - 1] = str;
          ModelProgramSetup.SaveListShopReqMemoSetup();
          this.LoadShopRequestMemoList();
        }
        else
          KnDevexpressFunc.ShowMessage("더이상 이동할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
        KnDevexpressFunc.ShowMessage("이동하실 문구가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }

    private void BtnListShopReqMemoDown_Click(object sender, EventArgs e)
    {
      if (0 >= this.ListBoxShopRequestMemoList.Items.Count)
      {
        KnDevexpressFunc.ShowMessage("이동하실 문구가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
      {
        // Both the list box index and the stored group and index are checked here, because the
        // stored pair can be cleared while a selection is still shown.
        if (0 > this.ListBoxShopRequestMemoList.SelectedIndex || this._selectedRequestMemo[0] == null || this._selectedRequestMemo[1] == null)
        {
          KnDevexpressFunc.ShowMessage("이동하실 문구를 선택하지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          // The upper limit comes from the display copy _requestMemoList, which has the same
          // counts as the model groups after each reload. For a group of 3 entries, index 2 fails
          // 2 < 2 and cannot move down.
          if (KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString()) < this._requestMemoList[KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString())].Count - 1)
          {
            // The swap with the entry below mirrors the swap in the move-up handler.
            string str = ModelProgramSetup.Instance._listShopReqMemo[KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString())][KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString())];
            ModelProgramSetup.Instance._listShopReqMemo[KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString())][KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString())] = ModelProgramSetup.Instance._listShopReqMemo[KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString())][KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString()) + 1];
            ModelProgramSetup.Instance._listShopReqMemo[KnUtil.ParseInt32(this._selectedRequestMemo[0].ToString())][KnUtil.ParseInt32(this._selectedRequestMemo[1].ToString()) + 1] = str;
            ModelProgramSetup.SaveListShopReqMemoSetup();
            this.LoadShopRequestMemoList();
          }
          else
            KnDevexpressFunc.ShowMessage("더이상 이동할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
      }
    }

    /// <summary>
    /// Turns a list box selection into a group and index pair by comparing the selected tagged text
    /// with each entry in _requestMemoList.
    /// </summary>
    private void ListBoxShopRequestMemoList_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (0 <= this.ListBoxShopRequestMemoList.SelectedIndex)
      {
        bool flag = false;
        for (int index1 = 0; index1 < ModelProgramSetup.Instance._listShopReqMemo.Count; ++index1)
        {
          for (int index2 = 0; index2 < this._requestMemoList[index1].Count; ++index2)
          {
            // The first match wins. If a group holds two identical memos, selecting either one
            // maps to the earlier index.
            if (this._requestMemoList[index1][index2] == this.ListBoxShopRequestMemoList.Items[this.ListBoxShopRequestMemoList.SelectedIndex].ToString())
            {
              // Slot 0 holds the group, slot 1 the index within that group, and slot 2 the tagged
              // display text.
              this._selectedRequestMemo[0] = (object) index1;
              this._selectedRequestMemo[1] = (object) index2;
              this._selectedRequestMemo[2] = (object) this._requestMemoList[index1][index2];
              // The text box gets the untagged model text, so editing it and then updating does
              // not add the tag again.
              this.TbxShopRequestMemo.Text = ModelProgramSetup.Instance._listShopReqMemo[index1][index2];
              flag = true;
              break;
            }
          }
          if (flag)
            break;
        }
        if (flag)
          return;
        // If no match is found, or nothing is selected, the stored pair and the text box are
        // cleared, so the edit, delete and move handlers report that nothing is selected.
        this._selectedRequestMemo = new object[3];
        this.TbxShopRequestMemo.Text = "";
      }
      else
      {
        this._selectedRequestMemo = new object[3];
        this.TbxShopRequestMemo.Text = "";
      }
    }
  }
}
