// Stand-in for AudioSwitcher.AudioApi.CoreAudio: one in-process playback device that holds its volume and mute state.
using System;

namespace AudioSwitcher.AudioApi.CoreAudio
{
    /// <summary>Zugang zu den Wiedergabegeräten; hier gibt es genau eines.</summary>
    public class CoreAudioController
    {
        private static readonly CoreAudioDevice m_Standard = new CoreAudioDevice();

        /// <summary>Das Standard-Wiedergabegerät</summary>
        public CoreAudioDevice DefaultPlaybackDevice => m_Standard;
    }

    /// <summary>Wiedergabegerät mit Lautstärke 0–100 (Start: 100) und Stummschaltung</summary>
    public class CoreAudioDevice
    {
        private double m_Volume = 100;

        internal CoreAudioDevice()
        {
        }

        public double Volume { get => m_Volume; set => m_Volume = Math.Max(0, Math.Min(100, value)); }
        public bool IsMuted { get; }
    }
}
