/*
 * Stand-in for System.Speech, which Mono does not have. It holds only what LoginController
 * calls and hands each text to Debian's espeak-ng, waiting for it to finish.
 */
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer
    {
        /// <summary>
        /// -10 (slowest) to 10 (fastest); 0 is espeak-ng's default of 175 words a minute.
        /// </summary>
        public int Rate { get; set; }

        /// <summary>
        /// 0 to 100, handed on as espeak-ng's amplitude.
        /// </summary>
        public int Volume { get; set; } = 100;

        /// <summary>
        /// espeak-ng plays on the default audio device already.
        /// </summary>
        public void SetOutputToDefaultAudioDevice()
        {
        }

        public void Speak(string textToSpeak)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo("espeak-ng");
            startInfo.UseShellExecute = false;
            startInfo.Arguments = "-s " + (175 + Rate * 9) + " -a " + Volume + " -- \"" + textToSpeak.Replace("\"", "\\\"") + "\"";

            using (Process espeak = Process.Start(startInfo))
            {
                espeak.WaitForExit();
            }
        }
    }
}
