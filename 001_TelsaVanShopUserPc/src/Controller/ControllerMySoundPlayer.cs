/*
 * Plays the app's notification sounds and voice prompts, which are embedded resources, on a
 * background task, at one of two user-set volume levels. PlaySound returns at once; the queued
 * task maps the sound type to a resource and to either the effect or the voice volume. DoPlaySound
 * then sets the wave-out volume, plays the sound to its end, and puts the earlier volume back. A
 * shared lock makes overlapping requests play one after another, so each save and restore of the
 * volume stays paired.
 */
using TelsaVan.ShopUserPc.Properties;
using System;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace TelsaVan.ShopUserPc.Controller
{
	public class ControllerMySoundPlayer
	{
		public enum PLAY_SOUND_TYPE
		{
			NONE,
			EFFECT_MESSAGE_RECEIVE,
			EFFECT_ORDER_INFO_CHANGE,
			EFFECT_ORDER_RUN,
			EFFECT_ORDER_STATE_CHANGE,
			VOICE_ORDER_UPDATE,
			VOICE_ORDER_STATE_0,
			VOICE_ORDER_STATE_2,
			VOICE_ORDER_STATE_4,
			VOICE_ORDER_STATE_5,
			VOICE_ORDER_STATE_6,
			VOICE_ORDER_STATE_7,
			VOICE_CHANGE_PICKUP_TIME,
			VOICE_CHANGE_REQ_TIME,
			VOICE_CHANGE_DELAY_SETUP,
			VOICE_CHANGE_ADDITIONAL_TYPE
		}

		/// <summary>
		/// Held for the whole save, set, play and restore sequence so that concurrent tasks cannot
		/// interleave their volume changes.
		/// </summary>
		private object _playLock = new object();

		/// <summary>
		/// Level from 0 to 10, fixed by SetVolumeLevel; it starts at 0, so effects are silent until
		/// that method is called.
		/// </summary>
		private int _soundVolumeAlarmEffect;

		private int _soundVolumeStateVoice;

		[DllImport("winmm.dll", EntryPoint = "waveOutGetVolume", SetLastError = true)]
		private static extern int waveOutGetVolume(IntPtr device, out uint dwVolume);

		[DllImport("winmm.dll", EntryPoint = "waveOutSetVolume", SetLastError = true)]
		private static extern int waveOutSetVolume(IntPtr device, uint dwVolume);

		public ControllerMySoundPlayer(string soundFileHomePath)
		{
		}

		/// <summary>
		/// Clamps each level into 0..10, so DoPlaySound's scaling stays within the 16-bit channel
		/// range; for example, 15 becomes 10 and -3 becomes 0.
		/// </summary>
		public void SetVolumeLevel(int soundVolumeAlarmEffectLevel, int soundVolumeStateVoiceLevel)
		{
			if (10 < soundVolumeAlarmEffectLevel)
			{
				soundVolumeAlarmEffectLevel = 10;
			}
			else if (0 > soundVolumeAlarmEffectLevel)
			{
				soundVolumeAlarmEffectLevel = 0;
			}
			if (10 < soundVolumeStateVoiceLevel)
			{
				soundVolumeStateVoiceLevel = 10;
			}
			else if (0 > soundVolumeStateVoiceLevel)
			{
				soundVolumeStateVoiceLevel = 0;
			}
			_soundVolumeAlarmEffect = soundVolumeAlarmEffectLevel;
			_soundVolumeStateVoice = soundVolumeStateVoiceLevel;
		}

		public void PlaySound(PLAY_SOUND_TYPE soundType)
		{
			// The caller does not wait for the sound or for its errors; each call queues its own
			// task, and the lock in DoPlaySound orders them.
			Task.Factory.StartNew(delegate
			{
				StartSoundPlayer(soundType);
			});
		}

		private void StartSoundPlayer(PLAY_SOUND_TYPE soundType)
		{
			// NONE and any value without a case play nothing.
			switch (soundType)
			{
			case PLAY_SOUND_TYPE.EFFECT_MESSAGE_RECEIVE:
				DoPlaySound(Resources.effect_message_receive, _soundVolumeAlarmEffect);
				break;
			case PLAY_SOUND_TYPE.EFFECT_ORDER_INFO_CHANGE:
				DoPlaySound(Resources.effect_order_info_chage, _soundVolumeAlarmEffect);
				break;
			case PLAY_SOUND_TYPE.EFFECT_ORDER_RUN:
				DoPlaySound(Resources.effect_order_run, _soundVolumeAlarmEffect);
				break;
			case PLAY_SOUND_TYPE.EFFECT_ORDER_STATE_CHANGE:
				DoPlaySound(Resources.effect_order_state_change, _soundVolumeAlarmEffect);
				break;
			case PLAY_SOUND_TYPE.VOICE_ORDER_UPDATE:
				DoPlaySound(Resources.voice_order_update, _soundVolumeStateVoice);
				break;
			case PLAY_SOUND_TYPE.VOICE_ORDER_STATE_0:
				DoPlaySound(Resources.voice_state_0, _soundVolumeStateVoice);
				break;
			case PLAY_SOUND_TYPE.VOICE_ORDER_STATE_2:
				DoPlaySound(Resources.voice_state_2, _soundVolumeStateVoice);
				break;
			case PLAY_SOUND_TYPE.VOICE_ORDER_STATE_4:
				DoPlaySound(Resources.voice_state_4, _soundVolumeStateVoice);
				break;
			case PLAY_SOUND_TYPE.VOICE_ORDER_STATE_5:
				DoPlaySound(Resources.voice_state_5, _soundVolumeStateVoice);
				break;
			case PLAY_SOUND_TYPE.VOICE_ORDER_STATE_6:
				DoPlaySound(Resources.voice_state_6, _soundVolumeStateVoice);
				break;
			case PLAY_SOUND_TYPE.VOICE_ORDER_STATE_7:
				DoPlaySound(Resources.voice_state_7, _soundVolumeStateVoice);
				break;
			case PLAY_SOUND_TYPE.VOICE_CHANGE_PICKUP_TIME:
				DoPlaySound(Resources.voice_change_pickup_time, _soundVolumeStateVoice);
				break;
			case PLAY_SOUND_TYPE.VOICE_CHANGE_REQ_TIME:
				DoPlaySound(Resources.voice_change_req_time, _soundVolumeStateVoice);
				break;
			case PLAY_SOUND_TYPE.VOICE_CHANGE_DELAY_SETUP:
				DoPlaySound(Resources.voice_change_delay_setup, _soundVolumeStateVoice);
				break;
			// This type reuses the message-receive effect at the effect volume, not a voice clip.
			case PLAY_SOUND_TYPE.VOICE_CHANGE_ADDITIONAL_TYPE:
				DoPlaySound(Resources.effect_message_receive, _soundVolumeAlarmEffect);
				break;
			}
		}

		private void DoPlaySound(UnmanagedMemoryStream soundResource, int voluem)
		{
			try
			{
				lock (_playLock)
				{
					uint dwVolume = 0u;
					waveOutGetVolume(IntPtr.Zero, out dwVolume);
					// The level is scaled by 6553, so 10 gives 65530, just under the 16-bit
					// maximum; for example, level 5 gives 32765 (0x7FFD).
					int num = 6553 * voluem;
					// The same value goes into the low and high words, the left and right channels
					// for waveOutSetVolume; level 5 yields 0x7FFD7FFD.
					uint dwVolume2 = (uint)((num & 0xFFFF) | (num << 16));
					waveOutSetVolume(IntPtr.Zero, dwVolume2);
					// PlaySync blocks this task until the clip ends, so the lock is held and the
					// volume stays raised for the whole clip.
					new SoundPlayer(soundResource).PlaySync();
					waveOutSetVolume(IntPtr.Zero, dwVolume);
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
