// System.Speech stand-in for Mono, which has no System.Speech: the SpeechSynthesizer members the program calls.
// It has no installed voices and writes each text it is asked to speak to standard output.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace System.Speech.Synthesis
{
    public enum SynthesizerState { Ready, Speaking, Paused }

    public class VoiceInfo
    {
        public string Name { get; }
        public CultureInfo Culture { get; }
    }

    public class InstalledVoice
    {
        public VoiceInfo VoiceInfo { get; }
    }

    public class SpeechSynthesizer : IDisposable
    {
        public int Volume { get; set; } = 100;
        public SynthesizerState State { get; private set; } = SynthesizerState.Ready;

        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices() => new ReadOnlyCollection<InstalledVoice>(new List<InstalledVoice>());

        public void SelectVoice(string name) => throw new ArgumentException("No installed voice: " + name);

        public void SetOutputToDefaultAudioDevice() { }

        public void Dispose() { }

        public void Speak(string textToSpeak)
        {
            State = SynthesizerState.Speaking;
            Console.WriteLine("[speech] " + textToSpeak);
            State = SynthesizerState.Ready;
        }

        public void SpeakAsyncCancelAll() { }
    }
}
