/*
 * Checks CustomButton's toggle and long-press handling on a shown form. TestButton feeds
 * mouse-down and mouse-up messages straight into WndProc with a sleep in between, so the hold time
 * passes through the button's own message handling. Anlegen shows the form first so the button has
 * a handle for those messages.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using OBMENO_Controls;
using Xunit;

namespace PALManager.Tests
{
    /// <summary>
    /// xUnit runs the classes in the UI collection one after another rather than in parallel.
    /// </summary>
    [Collection("UI")]
    public class CustomButtonTests
    {
        private class TestButton : CustomButton
        {
            // Mouse down, hold, mouse up as window messages, so the platform's click logic runs.
            public void Druecken(int ms)
            {
                // The low 16 bits carry x and the high bits y, so (5 << 16) | 5 = 327685 is the
                // point (5, 5).
                Message ab = Message.Create(Handle, 0x201, (IntPtr)1, (IntPtr)((5 << 16) | 5));
                WndProc(ref ab);
                Thread.Sleep(ms);
                Message auf = Message.Create(Handle, 0x202, IntPtr.Zero, (IntPtr)((5 << 16) | 5));
                WndProc(ref auf);
            }
        }

        private static (TestButton, Form) Anlegen(bool toggle, bool langDruck)
        {
            Form f = new Form();
            TestButton b = new TestButton { IsToggle = toggle, LongPressedEnabled = langDruck };
            f.Controls.Add(b);
            f.Show();
            return (b, f);
        }

        [Fact]
        public void Toggle_FlipsBeforeClickHandlers_SettingActiveRaisesNoClick()
        {
            (TestButton b, Form f) = Anlegen(true, false);
            bool imHandler = false;
            int klicks = 0;
            b.Click += (s, e) => { imHandler = b.Active; klicks++; };
            b.Active = false;
            Assert.Equal(0, klicks);
            b.PerformClick();
            // Active was false before the click, so true inside the handler shows that the flip
            // happens before Click is raised.
            Assert.True(imHandler);
            b.PerformClick();
            Assert.False(b.Active);
            Assert.Equal(2, klicks);
            f.Close();
        }

        [Fact]
        public void LongPress_SeenInClick_DoesNotToggle_ShortPressDoes()
        {
            (TestButton b, Form f) = Anlegen(true, true);
            bool? lang = null;
            b.Click += (s, e) => lang = b.IsLongPressed;
            b.Druecken(800);
            Assert.True(lang);
            // A long press reaches Click with IsLongPressed set, leaves Active unchanged, and
            // clears the flag afterwards.
            Assert.False(b.Active);
            Assert.False(b.IsLongPressed);
            lang = null;
            b.Druecken(10);
            Assert.False(lang);
            Assert.True(b.Active);
            f.Close();
        }

        [Fact]
        public void LongPress_IgnoredWhenNotEnabled()
        {
            (TestButton b, Form f) = Anlegen(false, false);
            bool? lang = null;
            b.Click += (s, e) => lang = b.IsLongPressed;
            b.Druecken(800);
            // Without LongPressedEnabled, an 800 ms hold is reported as a normal click.
            Assert.False(lang);
            f.Close();
        }
    }
}
