/* Stands in for winmm.dll's waveOutGetVolume and waveOutSetVolume on Linux: they read and set
   the playback volume of the ALSA mixer's "PCM" control (or "Master" when there is none). The
   volume word holds the left channel in its low and the right channel in its high 16 bits. */
#include <alsa/asoundlib.h>
#include "tvnative.h"

#define MMSYSERR_NOERROR 0
#define MMSYSERR_NODRIVER 6

static void quiet(const char *file, int line, const char *function, int err, const char *fmt, ...) { }

/* Opens the default mixer and finds its wave control; the caller closes *mixer. */
static snd_mixer_elem_t *wave_control(snd_mixer_t **mixer)
{
    static const char *names[] = { "PCM", "Master" };
    snd_mixer_selem_id_t *id;
    snd_mixer_elem_t *elem = NULL;
    snd_lib_error_set_handler(quiet);
    if (snd_mixer_open(mixer, 0) < 0) return NULL;
    if (snd_mixer_attach(*mixer, "default") < 0 || snd_mixer_selem_register(*mixer, NULL, NULL) < 0
        || snd_mixer_load(*mixer) < 0) {
        snd_mixer_close(*mixer);
        return NULL;
    }
    snd_mixer_selem_id_alloca(&id);
    for (int i = 0; i < 2 && !elem; i++) {
        snd_mixer_selem_id_set_name(id, names[i]);
        elem = snd_mixer_find_selem(*mixer, id);
        if (elem && !snd_mixer_selem_has_playback_volume(elem)) elem = NULL;
    }
    if (!elem) snd_mixer_close(*mixer);
    return elem;
}

int waveOutGetVolume(intptr_t hwo, DWORD *pdwVolume)
{
    snd_mixer_t *mixer;
    snd_mixer_elem_t *elem = wave_control(&mixer);
    long min, max, left, right;
    if (!elem) return MMSYSERR_NODRIVER;
    snd_mixer_selem_get_playback_volume_range(elem, &min, &max);
    snd_mixer_selem_get_playback_volume(elem, SND_MIXER_SCHN_FRONT_LEFT, &left);
    if (snd_mixer_selem_get_playback_volume(elem, SND_MIXER_SCHN_FRONT_RIGHT, &right) < 0) right = left;
    if (max > min) {
        left = (left - min) * 0xFFFF / (max - min);
        right = (right - min) * 0xFFFF / (max - min);
    }
    *pdwVolume = (DWORD)(left | (right << 16));
    snd_mixer_close(mixer);
    return MMSYSERR_NOERROR;
}

int waveOutSetVolume(intptr_t hwo, DWORD dwVolume)
{
    snd_mixer_t *mixer;
    snd_mixer_elem_t *elem = wave_control(&mixer);
    long min, max;
    if (!elem) return MMSYSERR_NODRIVER;
    snd_mixer_selem_get_playback_volume_range(elem, &min, &max);
    snd_mixer_selem_set_playback_volume(elem, SND_MIXER_SCHN_FRONT_LEFT, min + (long)(dwVolume & 0xFFFF) * (max - min) / 0xFFFF);
    snd_mixer_selem_set_playback_volume(elem, SND_MIXER_SCHN_FRONT_RIGHT, min + (long)(dwVolume >> 16) * (max - min) / 0xFFFF);
    snd_mixer_close(mixer);
    return MMSYSERR_NOERROR;
}
