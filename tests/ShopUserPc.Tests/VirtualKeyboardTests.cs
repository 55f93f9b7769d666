using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using virtualKB;
using Xunit;

namespace ShopUserPc.Tests
{
    /// <summary>
    /// The on-screen keyboard (002_virtualKB) beside a text window that has the input focus. Its keys
    /// are clicked with the X server's test pointer, as a user clicks them, and what they type is read
    /// back from the text window.
    /// </summary>
    public class VirtualKeyboardTests : IDisposable
    {
        [DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [DllImport("libX11")] private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport("libX11")] private static extern int XSync(IntPtr display, bool discard);
        [DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);
        [DllImport("libXtst.so.6")] private static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, IntPtr delay);
        [DllImport("libXtst.so.6")] private static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool isPress, IntPtr delay);

        private readonly IntPtr display = XOpenDisplay(IntPtr.Zero);
        private readonly Form textForm = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), Size = new Size(400, 100) };
        private readonly TextBox textBox = new TextBox { Multiline = true, Dock = DockStyle.Fill };
        private readonly FormVitualKeyboard keyboard;

        public VirtualKeyboardTests()
        {
            textForm.Controls.Add(textBox);
            textForm.Show();
            keyboard = new FormVitualKeyboard();
            keyboard.Show();
            Pump(300, () => false);
            // Mono's Windows Forms focuses a form it shows within its own process, whatever the X
            // focus; here the keyboard shares the process with the text window, which takes it back.
            textBox.Focus();
            // The focus goes to the text window's top-level X window (the parent of its client area),
            // where Mono's Windows Forms takes the key events.
            IntPtr root, parent, children;
            int count;
            XQueryTree(display, textForm.Handle, out root, out parent, out children, out count);
            XSetInputFocus(display, parent == root ? textForm.Handle : parent, 2, IntPtr.Zero);
            XSync(display, false);
            Pump(200, () => false);
        }

        public void Dispose()
        {
            keyboard.Dispose();
            textForm.Dispose();
            // The focus follows the pointer again, as the X server starts.
            XSetInputFocus(display, (IntPtr)1, 0, IntPtr.Zero);
            XCloseDisplay(display);
        }

        private static void Pump(int ms, Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private T Field<T>(string name)
        {
            return (T)typeof(FormVitualKeyboard).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(keyboard);
        }

        private static short GetKeyState(Keys key)
        {
            return (short)typeof(FormVitualKeyboard).GetMethod("GetKeyState", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { (int)key });
        }

        private void MovePointer(Point p)
        {
            XTestFakeMotionEvent(display, -1, p.X, p.Y, IntPtr.Zero);
            XSync(display, false);
            Pump(50, () => false);
        }

        private void Button(bool press)
        {
            XTestFakeButtonEvent(display, 1, press, IntPtr.Zero);
            XSync(display, false);
            Pump(50, () => false);
        }

        /// <summary>
        /// Clicks the named key of the keyboard, then waits until <paramref name="done"/> holds. The
        /// clicks are a double-click time apart, since Mono takes two quick clicks at the same spot of
        /// two keys for a double click.
        /// </summary>
        private void Click(string key, Func<bool> done = null)
        {
            Pump(SystemInformation.DoubleClickTime, () => false);
            MovePointer(Field<Control>(key).PointToScreen(new Point(4, 4)));
            Button(true);
            Button(false);
            Pump(2000, done ?? (() => false));
        }

        [Fact]
        public void KeyClickTypesIntoTheFocusedWindow()
        {
            Click("PBQ", () => textBox.Text == "q");
            Click("pictureBox2", () => textBox.Text == "q1");

            Assert.Equal("q1", textBox.Text);
        }

        [Fact]
        public void ShiftLatchesForTheNextKeysUntilTappedAgain()
        {
            Click("PBShiftL");
            Assert.True(Field<bool>("bVKShiftButtonState"));
            Click("PBQ", () => textBox.Text == "Q");
            Click("PBW", () => textBox.Text == "QW");
            Click("PBShiftR");
            Assert.False(Field<bool>("bVKShiftButtonState"));
            Click("PBQ", () => textBox.Text == "QWq");

            Assert.Equal("QWq", textBox.Text);
        }

        [Fact]
        public void CapsLockTogglesTheCaseAndItsImageFollowsTheKeyRelease()
        {
            PictureBox caps = Field<PictureBox>("PBCapsLook");
            Image before = caps.Image;
            try
            {
                Click("PBCapsLook", () => caps.Image != before);
                Assert.NotSame(before, caps.Image);
                Assert.Equal(1, GetKeyState(Keys.CapsLock) & 1);
                Click("PBA", () => textBox.Text == "A");
                Assert.Equal("A", textBox.Text);
            }
            finally
            {
                before = caps.Image;
                Click("PBCapsLook", () => caps.Image != before);
            }
            Assert.NotSame(before, caps.Image);
            Assert.Equal(0, GetKeyState(Keys.CapsLock) & 1);
        }

        [Fact]
        public void CtrlAndAltStayDownUntilTappedAgain()
        {
            Click("PBCtrl");
            Assert.True(Field<bool>("bVKCtrlButtonState"));
            Assert.True(GetKeyState(Keys.LControlKey) < 0);
            Click("PBCtrl");
            Assert.False(Field<bool>("bVKCtrlButtonState"));
            Assert.False(GetKeyState(Keys.LControlKey) < 0);

            Click("PBAlt");
            Assert.True(Field<bool>("bVKAltButtonState"));
            Assert.True(GetKeyState(Keys.LMenu) < 0);
            Click("PBAlt");
            Assert.False(Field<bool>("bVKAltButtonState"));
            Assert.False(GetKeyState(Keys.LMenu) < 0);
        }

        [Fact]
        public void HangulKeyGoesOutAndItsReleaseRefreshesTheCapsImage()
        {
            PictureBox caps = Field<PictureBox>("PBCapsLook");
            Image before = caps.Image;
            // No window takes this key: the text window shares the process with the keyboard here,
            // and Mono's Windows Forms may crash looking up the Hangul key's text in that case (a
            // text window of another process takes it well).
            XSetInputFocus(display, IntPtr.Zero, 0, IntPtr.Zero);
            XSync(display, false);

            Click("PBHangul", () => caps.Image != before);

            Assert.NotSame(before, caps.Image);
        }

        [Fact]
        public void CaptionBarDragsTheWindow()
        {
            Point start = keyboard.Location;
            Point grip = Field<Control>("panelCaptionBar").PointToScreen(new Point(300, 10));

            MovePointer(grip);
            Button(true);
            MovePointer(new Point(grip.X + 30, grip.Y + 15));
            MovePointer(new Point(grip.X + 60, grip.Y + 30));
            Button(false);

            Assert.Equal(new Point(start.X + 60, start.Y + 30), keyboard.Location);
        }

        [Fact]
        public void CloseButtonEndsTheKeyboardProgram()
        {
            // The program itself, started as the shop program starts it: its close button ends the
            // whole application, which here would be the test run. It opens where this keyboard is.
            Point close = keyboard.Location + new Size(792, 5);
            keyboard.Hide();
            Process program = Process.Start(Path.Combine(Path.GetDirectoryName(typeof(FormVitualKeyboard).Assembly.Location), "virtualKB.exe"));
            try
            {
                Stopwatch watch = Stopwatch.StartNew();
                while (!program.WaitForExit(1000) && watch.ElapsedMilliseconds < 30000)
                {
                    MovePointer(close);
                    Button(true);
                    Button(false);
                }
                Assert.True(program.HasExited);
                Assert.Equal(0, program.ExitCode);
            }
            finally
            {
                if (!program.HasExited)
                    program.Kill();
            }
        }
    }
}
