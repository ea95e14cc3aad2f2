/*
 * Shows an attachment file in a topmost borderless-style window, chosen in the Load handler by
 * file extension: images in a zoomed picture box, PDF and text files in a web browser, WAV files
 * in a built-in player, and videos handed to the shell. The player uses a WPF MediaPlayer for
 * playback and the system's default playback device for volume and mute state. A timer moves the
 * position slider while playing, and the slider's change handler seeks the player. Dragging the
 * header label moves the window.
 */
using WELDEVIA.Properties;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace WELDEVIA
{
    public partial class FRM_Anhang : Form
    {
        System.Drawing.Size AktuelleGroesse = new System.Drawing.Size(0, 0);
        internal Point MausPosition;
        internal bool FensterBewegen = false;
        bool FullSize = false;
        /// <summary>
        /// One player instance serves the whole form; InitSound opens the file on it, and the close
        /// picture stops it.
        /// </summary>
        internal System.Windows.Media.MediaPlayer Play = new System.Windows.Media.MediaPlayer();
        internal string m_DateiAnhang;
        /// <summary>
        /// The Windows default output device; the volume slider writes to it directly, so the
        /// system-wide volume changes, not just this player's.
        /// </summary>
        private AudioSwitcher.AudioApi.CoreAudio.CoreAudioDevice defaultPlaybackDevice = new AudioSwitcher.AudioApi.CoreAudio.CoreAudioController().DefaultPlaybackDevice;

        public FRM_Anhang(string DateiAnhang)
        {
            InitializeComponent();
            m_DateiAnhang = DateiAnhang;
            AktuelleGroesse = this.Size;
            LBL_Kopf.Text = Maincontroller.Daten.Uebersetzung.UebersetzeText("TXT_Anhang");
        }

        #region Fenster 
        private void LBL_Kopf_MouseDown(object sender, MouseEventArgs e)
        {
            FensterBewegen = true;
            // The offset inside the header label where the drag started, subtracted from the
            // screen cursor on each move.
            MausPosition = new Point(e.X, e.Y);
        }

        private void LBL_Kopf_MouseUp(object sender, MouseEventArgs e)
        {
            FensterBewegen = false;
        }

        private void LBL_Kopf_MouseMove(object sender, MouseEventArgs e)
        {
            if (FensterBewegen)
            {
                // Control.MousePosition is in screen coordinates, so subtracting the grab offset
                // keeps the form following the cursor.
                this.Location = new Point(Control.MousePosition.X - MausPosition.X, Control.MousePosition.Y - MausPosition.Y);
            }
        }

        private void FRM_Anhang_Load(object sender, EventArgs e)
        {
            // The extension is compared in lower case. Any other extension leaves the display panel
            // empty.
            switch (Path.GetExtension(m_DateiAnhang).ToLowerInvariant())
            {
                case ".jpg":
                case ".png":
                case ".bmp":
                case ".jpeg":
                case ".gif":
                    PictureBox Pic = new PictureBox();
                    Pic.Dock = DockStyle.Fill;
                    Pic.BackgroundImage = Image.FromFile(m_DateiAnhang);
                    Pic.BackgroundImageLayout = ImageLayout.Zoom;
                    PNL_Anzeige.Controls.Add(Pic);
                    break;
                case ".pdf":
                case ".txt":
                case ".csv":
                    WebBrowser wb = new WebBrowser();
                    wb.Dock = DockStyle.Fill;
                    wb.Url = new Uri(m_DateiAnhang);

                    PNL_Anzeige.Controls.Add(wb);
                    break;
                case ".wav":
                    InitSound();
                    break;
                case ".avi":
                case ".mp4":
                case ".mpg":
                    // Videos are not shown in this form: it hides itself and the file opens in
                    // whatever application the shell associates with it.
                    Hide();
                    Process process = new Process();
                    process.StartInfo = new ProcessStartInfo
                    {
                        UseShellExecute = true,
                        FileName = m_DateiAnhang
                    };
                    process.EnableRaisingEvents = true;
                    process.Start();
                    break;
            }
        }

        private void PIC_CollapseExpand_Click(object sender, EventArgs e)
        {
            FullSize = !FullSize;
            // Swaps the icon to match the new state, then maximizes or restores the window.
            PIC_CollapseExpand.Image = FullSize ? Resources.Reduced_Size : Resources.Full_Size;
            WindowState = FullSize ? FormWindowState.Maximized : FormWindowState.Normal;
        }

        private void PIC_Kugel_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from stopping the player is swallowed so that the form still
                // closes.
                Play.Stop();
            }
            catch
            {
            }
            this.Close();
        }

        #endregion

        private void FRM_Anhang_Shown(object sender, EventArgs e)
        {
        }

        private void InitSound()
        {
            System.Windows.Threading.DispatcherFrame Geoeffnet = new System.Windows.Threading.DispatcherFrame();
            // Both success and failure end the nested message loop below, so PushFrame returns
            // either way.
            Play.MediaOpened += (s, e) => Geoeffnet.Continue = false;
            Play.MediaFailed += (s, e) => Geoeffnet.Continue = false;
            Play.Open(new Uri(m_DateiAnhang));
            Play.MediaEnded += Play_MediaEnded;
            // The player reports the open through this thread's dispatcher, so messages are pumped
            // until the file has opened (or failed to) instead of blocking for a fixed time.
            System.Windows.Threading.Dispatcher.PushFrame(Geoeffnet);
            PNL_Sound.Visible = true;
            // Device volume is read as a number from 0 to 100 and truncated to fit the slider.
            TRACK_Vol.Value = (int)defaultPlaybackDevice.Volume;
            // The slider works in whole seconds; NaturalDuration is only known after MediaOpened.
            TRACK_Skip.Maximum = (int)Play.NaturalDuration.TimeSpan.TotalSeconds;
            TRACK_Skip.Value = 0;
            TRACK_Skip.TickFrequency = TRACK_Skip.Maximum / 10;
            foreach (Label item in PNL_Skip.Controls)
            {
                // Each label's TabIndex (0 to 10) says which tenth of the track it marks; for a
                // 125-second file, TabIndex 3 gives 37.5 s and the text "00:37". Only the minute
                // and second parts are printed.
                TimeSpan Position = TimeSpan.FromSeconds((Play.NaturalDuration.TimeSpan.TotalSeconds / 10) * item.TabIndex);
                item.Text = string.Format("{0:00}:{1:00}", Position.Minutes, Position.Seconds);
            }
            SkipPos();
            PIC_CollapseExpand.Visible = false;
            BTN_Mute.BackgroundImage = defaultPlaybackDevice.IsMuted ? Resources.volume_mute : Resources.volume;
            // When the device is muted the volume controls are disabled and the mute icon is
            // shown.
            PNL_Volume.Enabled = !defaultPlaybackDevice.IsMuted;
        }

        private void Play_MediaEnded(object sender, EventArgs e)
        {
            // Setting the slider raises its change handler, which seeks the player back to the
            // start.
            TRACK_Skip.Value = 0;
            // Toggles the play/pause button back, which pauses the player and stops the timer.
            BTN_PlayPause.PerformClick();
            SkipPos();
        }

        private void BTN_PlayPause_Click(object sender, EventArgs e)
        {
            // Every button handler first passes the sender and this form's name to the protocol
            // log.
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
            BTN_PlayPause.BackgroundImage = BTN_PlayPause.Active ? Resources.player_play : Resources.player_pause;
            // Active true pauses playback, stops the position timer and disables Stop; otherwise
            // playback starts and Stop is enabled.
            if (BTN_PlayPause.Active)
            {
                TIM_Sound.Stop();
                Play.Pause();
                BTN_Stop.Enabled = false;
            }
            else
            {
                TIM_Sound.Start();
                BTN_Stop.Enabled = true;
                Play.Play();
            }
        }

        private void BTN_Stop_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
            TIM_Sound.Stop();
            Play.Stop();
            // Flips the toggle button back to its play state through its own click handler.
            BTN_PlayPause.PerformClick();
            TRACK_Skip.Value = 0;
            SkipPos();
        }

        private void BTN_VolUp_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
            // RoundTo steps to the next multiple of ten; the result is capped at 100 so the slider
            // accepts it. The new value reaches the device through TRACK_Vol_ValueChanged.
            TRACK_Vol.Value = Math.Min(RoundTo(TRACK_Vol.Value, true), TRACK_Vol.Maximum);
        }

        /// <summary>
        /// Steps to the next multiple of ten: 37 up gives ceiling of 3.8, so 40; 37 down gives
        /// floor of 3.6, so 30; 40 up gives 50; 40 down gives floor of 3.9, so 30.
        /// </summary>
        private int RoundTo(int Zahl, bool UP)
        {
            double _return = Zahl / 10d;
            if (UP)
            {
                _return = Math.Ceiling(_return + 0.1);
            }
            else
            {
                _return = Math.Floor(_return - 0.1);
            }
            // The cast truncates before multiplying, so the result is always a multiple of ten.
            return (int)_return * 10;
        }

        private void BTN_VolDown_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
            // Clamped at the slider minimum; from 5, RoundTo gives -10, so the value becomes 0.
            TRACK_Vol.Value = Math.Max(RoundTo(TRACK_Vol.Value, false), TRACK_Vol.Minimum);
        }

        private void TRACK_Vol_ValueChanged(object sender, EventArgs e)
        {
            defaultPlaybackDevice.Volume = TRACK_Vol.Value;
            foreach (Label item in PNL_Beschriftung.Controls)
            {
                // Each scale label's TabIndex equals its percent value, so only an exact multiple
                // of ten bolds a label; 37 bolds none.
                if (item.TabIndex == TRACK_Vol.Value)
                {
                    item.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
                }
                else
                {
                    item.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                }
            }
        }

        private void TIM_Sound_Tick(object sender, EventArgs e)
        {
            // The handler is detached while the timer writes the slider; otherwise each tick would
            // seek the player back to the whole second and stutter playback.
            TRACK_Skip.ValueChanged -= TRACK_Skip_ValueChanged;
            TRACK_Skip.Value = (int)Play.Position.TotalSeconds;
            TRACK_Skip.ValueChanged += TRACK_Skip_ValueChanged;
            SkipPos();
        }

        private void TRACK_Skip_ValueChanged(object sender, EventArgs e)
        {
            // Runs for user drags and for every programmatic slider change, including the resets
            // from Stop, MediaEnded and the skip buttons.
            Play.Position = TimeSpan.FromSeconds(TRACK_Skip.Value);
        }

        private void SkipPos()
        {
            foreach (Label item in PNL_Skip.Controls)
            {
                // A label is bold only while the current position falls within the same second as
                // its text; for "00:37", positions from 37.0 to 37.99 s.
                if (item.Text == string.Format("{0:00}:{1:00}", Play.Position.Minutes, Play.Position.Seconds))
                {
                    item.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
                }
                else
                {
                    item.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                }
            }
        }

        private void BTN_Forward_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
            // The step is a tenth of the length in whole seconds, rounded down: for 125 s it is
            // 12. The seek itself happens in TRACK_Skip_ValueChanged.
            TRACK_Skip.Value = Math.Min(TRACK_Skip.Value + TRACK_Skip.Maximum / 10, TRACK_Skip.Maximum);
            SkipPos();
        }

        private void BTN_Backward_Click(object sender, EventArgs e)
        {
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
            TRACK_Skip.Value = Math.Max(TRACK_Skip.Value - TRACK_Skip.Maximum / 10, TRACK_Skip.Minimum);
            SkipPos();
        }

        private void BTN_Mute_Click(object sender, EventArgs e)
        {
            // Only the log call runs here; the mute icon and the volume panel state are set in
            // InitSound.
            Maincontroller.Daten.Protokoll.Hinzufuegen(sender, this.Name);
        }
    }
}
