// Stands in for the Speech Platform's Microsoft.Speech.Synthesis (SpeechSynthesizer,
// SynthesizerState), speaking through espeak-ng (Debian package espeak-ng). The voice's language
// comes from the culture in the selected voice name ("... (ko-KR, ...)" speaks Korean). With no
// sound device (no /dev/snd and no PULSE_SERVER) each Speak writes a wav file under /tmp/tts
// (or TTS_WAV_DIR) instead.
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace Microsoft.Speech.Synthesis
{
    public enum SynthesizerState { Ready, Speaking, Paused }

    public class SpeechSynthesizer : IDisposable
    {
        readonly object sync = new object();
        string language = "en";
        int volume = 100;
        int rate;
        Process speaking;

        public SynthesizerState State { get; private set; } = SynthesizerState.Ready;

        /// <summary>0 to 100.</summary>
        public int Volume
        {
            get => volume;
            set { if (value < 0 || value > 100) throw new ArgumentOutOfRangeException(nameof(value)); volume = value; }
        }

        /// <summary>-10 (a third of normal speed) to 10 (three times normal speed).</summary>
        public int Rate
        {
            get => rate;
            set { if (value < -10 || value > 10) throw new ArgumentOutOfRangeException(nameof(value)); rate = value; }
        }

        /// <summary>Selects the voice by name; the culture in its name, e.g. "(ko-KR, Heami)", picks espeak-ng's language.</summary>
        public void SelectVoice(string name)
        {
            if (string.IsNullOrEmpty(name)) throw new ArgumentException("Voice name is empty.", nameof(name));
            Match m = Regex.Match(name, @"\(([a-z]{2,3})-[A-Za-z]{2,4}\b");
            language = m.Success ? m.Groups[1].Value : "en";
        }

        public void SetOutputToDefaultAudioDevice() { }

        /// <summary>Speaks the text and returns when it has been spoken (or written to a wav file when there is no sound device).</summary>
        public void Speak(string text)
        {
            if (string.IsNullOrEmpty(text)) return;
            int wordsPerMinute = (int)Math.Round(175 * Math.Pow(3, rate / 10.0));
            string args = string.Format("-v {0} -a {1} -s {2} -b 1 --stdin", language, volume, wordsPerMinute);
            if (!HasSoundDevice())
            {
                string dir = Environment.GetEnvironmentVariable("TTS_WAV_DIR") is string d && d.Length > 0 ? d : "/tmp/tts";
                Directory.CreateDirectory(dir);
                args += " -w \"" + Path.Combine(dir, string.Format("speech-{0:yyyyMMdd-HHmmss-fff}.wav", DateTime.Now)) + "\"";
            }
            ProcessStartInfo psi = new ProcessStartInfo("espeak-ng", args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardError = true,
                CreateNoWindow = true,
            };
            Process p;
            lock (sync)
            {
                p = Process.Start(psi);
                speaking = p;
                State = SynthesizerState.Speaking;
            }
            using (p)
            {
                p.StandardInput.Write(text);
                p.StandardInput.Close();
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                lock (sync)
                {
                    if (speaking == p)
                    {
                        speaking = null;
                        if (State == SynthesizerState.Speaking) State = SynthesizerState.Ready;
                    }
                }
            }
        }

        /// <summary>Pauses the synthesizer: what is being spoken stops and the state becomes Paused.</summary>
        public void Pause()
        {
            lock (sync)
            {
                State = SynthesizerState.Paused;
                try
                {
                    if (speaking != null && !speaking.HasExited) speaking.Kill();
                }
                catch (InvalidOperationException)
                {
                    // it ended meanwhile
                }
            }
        }

        static bool HasSoundDevice()
        {
            return Directory.Exists("/dev/snd") || !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PULSE_SERVER"));
        }

        public void Dispose()
        {
            Pause();
        }
    }
}
