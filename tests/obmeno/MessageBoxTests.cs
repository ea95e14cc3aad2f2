/*
 * Shows ObmenoMessageBox modally and checks which DialogResult its buttons, closing and Escape
 * produce for each layout. Zeigen subscribes to Shown and posts the test action with BeginInvoke,
 * so the action runs from ShowDialog's loop once the box is on screen. It disposes the box when
 * ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using OBMENOMessageBoxen;
using Xunit;

namespace PALManager.Tests
{
    [Collection("UI")]
    public class MessageBoxTests
    {
        // Shows the box modally and runs the action once it is on screen.
        private static DialogResult Zeigen(Form box, Action<Form> aktion)
        {
            box.Shown += (s, e) => box.BeginInvoke(aktion, box);
            using (box)
                return box.ShowDialog();
        }

        private static Action<Form> Klick(string name) => f => ((Button)f.Controls.Find(name, true)[0]).PerformClick();

        private static readonly Action<Form> Esc = f =>
        {
            Message m = Message.Create(f.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero);
            // ProcessCmdKey is protected, so it is called through reflection with the Escape key,
            // as the form would call it on a key press.
            typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { m, Keys.Escape });
        };

        private static ObmenoMessageBox Box(ButLayout layout) => new ObmenoMessageBox(MsgTitle.Info, layout, "Text", Point.Empty, Size.Empty, "DE");

        [Theory]
        [InlineData(ButLayout.OK, "BTN_3", DialogResult.OK)]
        [InlineData(ButLayout.OKAbbrechen, "BTN_2", DialogResult.OK)]
        [InlineData(ButLayout.OKAbbruch, "BTN_3", DialogResult.Cancel)]
        [InlineData(ButLayout.Ok_Abbrechen, "BTN_3", DialogResult.Cancel)]
        public void Layout_Buttons_GiveResult(ButLayout layout, string button, DialogResult erwartet)
        {
            Assert.Equal(erwartet, Zeigen(Box(layout), Klick(button)));
        }

        [Theory]
        [InlineData(ButLayout.OK)]
        [InlineData(ButLayout.OKAbbrechen)]
        public void CloseOrEsc_GivesCancel(ButLayout layout)
        {
            // Each call builds a fresh box because Zeigen disposes the one it shows.
            Assert.Equal(DialogResult.Cancel, Zeigen(Box(layout), f => f.Close()));
            Assert.Equal(DialogResult.Cancel, Zeigen(Box(layout), Esc));
        }

        [Fact]
        public void ThreeButtons_GiveYesNoCancel_EmptyCaptionHidden()
        {
            Func<ObmenoMessageBox> box = () => new ObmenoMessageBox(MsgTitle.Error, "Titel", "Text", "Info", "", "OK", true);
            Assert.Equal(DialogResult.Yes, Zeigen(box(), Klick("BTN_1")));
            Assert.Equal(DialogResult.Cancel, Zeigen(box(), Klick("BTN_3")));
            bool sichtbar = true, schliessfeld = true;
            // The empty second caption hides BTN_2, and the box then has no control box.
            Zeigen(box(), f => { sichtbar = f.Controls.Find("BTN_2", true)[0].Visible; schliessfeld = f.ControlBox; Klick("BTN_1")(f); });
            Assert.False(sichtbar);
            Assert.False(schliessfeld);
            Func<ObmenoMessageBox> plan = () => new ObmenoMessageBox(MsgTitle.Hinweis, "T", "Text", "Abbruch", "dazu", "neu", "DE");
            // The constructor that ends in a language code gives No for BTN_2.
            Assert.Equal(DialogResult.No, Zeigen(plan(), Klick("BTN_2")));
        }
    }
}
