/*
 * Turns clicks on picture-box keys into synthetic keystrokes sent through the user32 keybd_event
 * call, so the form works as an on-screen keyboard. Each plain key handler sends a key down and a
 * key up for one virtual-key code, then beeps and flashes an inverted rectangle over the key.
 * Shift, Ctrl and Alt latch instead: a click sends only the down event and keeps a flag and an
 * "on" image until the next click sends the up event. A keyboard hook is created in the
 * constructor and subscribed in the load handler; its key-release events re-read the CapsLock
 * toggle state to swap the CapsLock image. The borderless form is dragged through the caption
 * panel's mouse events, and the close icon ends the application.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace virtualKB
{
    public partial class FormVitualKeyboard : FormVitualKeyboardNoActive
    {
        #region Variables
        /// <summary>
        /// Keyboard hook object. Form1_Load fills its HookedKeys list and KeyUp event, and that
        /// handler runs only after the constructor has created it.
        /// </summary>
        private globalKeyboardHook ghk;
        /// <summary>
        /// Shared latch flag for both Shift buttons. It is true while a Shift down event has been
        /// sent and not yet released, and while both Shift images show the on state.
        /// </summary>
        private bool bVKShiftButtonState;
        /// <summary>
        /// Latch flag for the Ctrl button, flipped on each click. True means a left-Ctrl down event
        /// is still outstanding.
        /// </summary>
        private bool bVKCtrlButtonState;
        /// <summary>
        /// Latch flag for the Alt button. It follows the Ctrl pattern, using the left-Alt code.
        /// </summary>
        private bool bVKAltButtonState;
        /// <summary>
        /// True between a left-button press and its release on the caption panel. While it is set,
        /// mouse moves drag the form.
        /// </summary>
        private bool mouseClicked;
        /// <summary>
        /// Cursor position in screen coordinates at the previous drag step. Each mouse move is
        /// measured against it as an offset.
        /// </summary>
        private Point mouseCurrentPoint;
        /// <summary>
        /// Form location at the previous drag step, paired with mouseCurrentPoint.
        /// </summary>
        private Point formCurrentPoint;
        /// <summary>
        /// Scratch values for the current drag step. After each move they become the new reference
        /// points.
        /// </summary>
        private Point formNewPoint;
        private Point mouseNewPoint;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first because the panel has to exist before its Handle is
        /// read. Reading Handle creates the panel's window handle if it does not exist yet.
        /// </summary>
        public FormVitualKeyboard()
        {
            InitializeComponent();

            // The two VKB.dll calls run in a fixed order: InitHook receives the key panel's handle
            // before InstallHook is called.
            InitHook(this.PBVirtualKeyboard.Handle);
            InstallHook();

            // ghk must be assigned before the Load event fires, since Form1_Load adds keys and a
            // handler to it.
            ghk = new globalKeyboardHook();
        }
        #endregion

        #region Sound
        /// <summary>
        /// Builds a new SoundPlayer over the Beep resource stream on each call and plays it. Play
        /// returns without waiting for the sound to finish, so the key handler carries on at once.
        /// </summary>
        private void SoundPlay()
        {
            System.Media.SoundPlayer Sound = new System.Media.SoundPlayer(virtualKB.Properties.Resources.Beep);
            Sound.Play();
        }
        #endregion

        #region Button Update
        /// <summary>
        /// Syncs the CapsLock button image with the system toggle state. GetKeyState sets bit 0
        /// while the key is toggled on, so a masked value of 1 picks the on image and 0 picks the
        /// off image. For example, a return of 0x0001 gives on, and a return with only the high
        /// "held down" bit set gives off.
        /// </summary>
        private void UpdateKeys()
        {
            if ((GetKeyState((int)Keys.CapsLock) & 1) == 1)
                UpdateCAPSLock(true);

            // The two tests cover both values of bit 0, so one image is chosen for any settled
            // CapsLock state.
            if ((GetKeyState((int)Keys.CapsLock) & 1) == 0)
                UpdateCAPSLock(false);
        }
        #endregion

        #region Function Button Update

        /// <summary>
        /// Changes only the picture from switch_flag; no key event is sent here.
        /// </summary>
        private void UpdateCAPSLock(bool switch_flag)
        {
            if (switch_flag)
            {
                System.Drawing.Image btnimg = virtualKB.Properties.Resources.key_capslock_on;
                PBCapsLook.Image = btnimg;
            }

            else
            {
                System.Drawing.Image btnimg = virtualKB.Properties.Resources.key_capslock_off;
                PBCapsLook.Image = btnimg;
            }
        }
        #endregion

        #region Feature
        /// <summary>
        /// Registers keys with the hook and routes its KeyUp to gkh_KeyUp. It then calls UpdateKeys
        /// once so the image matches the CapsLock state the form starts with, before any key has
        /// been released.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            ghk.HookedKeys.Add(Keys.CapsLock);
            // Keys.KanaMode has the value 0x15, the same virtual-key code the Hangul button sends.
            ghk.HookedKeys.Add(Keys.KanaMode);
            ghk.KeyUp += new System.Windows.Forms.KeyEventHandler(gkh_KeyUp);
            UpdateKeys();
        }

        /// <summary>
        /// Click feedback: beeps, inverts a rectangle on screen for about 60 ms, then inverts it
        /// again to restore it. x and y are form client coordinates; PointToScreen turns them into
        /// screen coordinates because FillReversibleRectangle draws in screen space. The key panel
        /// sits at (0,1), so a key placed at panel (11,39) covers client (11,40) to (51,80).
        /// ClickedEffect(17, 46, 30, 30) for that key flashes (17,46) to (47,76), inside it. The
        /// rectangles are fixed numbers, so moving or resizing a key in the designer needs its call
        /// updated.
        /// </summary>
        private void ClickedEffect(int x, int y, int width, int height)
        {
            Beep();

            Point PanelLocation = new Point(x, y);
            Point ScreenLocation = this.PointToScreen(PanelLocation);
            Point ClickedWindow_Location = new Point(ScreenLocation.X, ScreenLocation.Y);
            Rectangle ClickedWindow_Rect = new Rectangle(ClickedWindow_Location, new Size(width, height));

            // FillReversibleRectangle inverts the pixels under the rectangle, so drawing the same
            // rectangle twice restores the screen. The second call must use the same rectangle and
            // color.
            ControlPaint.FillReversibleRectangle(ClickedWindow_Rect, Color.Black);
            // The string converts to 60, the flash length in milliseconds.
            Delay(Convert.ToInt32("60"));
            ControlPaint.FillReversibleRectangle(ClickedWindow_Rect, Color.Black);
        }

        private void Beep()
        {
            SoundPlay();
        }

        /// <summary>
        /// Waits ms milliseconds while keeping the UI responsive. It spins until DateTime.Now
        /// passes the start time plus ms, calling DoEvents on each pass so queued paints and clicks
        /// are handled. With ms 60 and a start time T, the loop exits on the first reading later
        /// than T + 60 ms. Because DoEvents runs handlers, a click arriving during the wait can
        /// start another key handler inside this one.
        /// </summary>
        private DateTime Delay(int ms)
        {
            DateTime thisMoment = DateTime.Now;
            TimeSpan duration = new System.TimeSpan(0, 0, 0, 0, ms);
            DateTime afterWards = thisMoment.Add(duration);

            // looping until time expires
            while (afterWards >= thisMoment)
            {
                System.Windows.Forms.Application.DoEvents();
                thisMoment = DateTime.Now;
            }
            return DateTime.Now;
        }
        #endregion

        #region 버튼 터치 이벤트
        /// <summary>
        /// The close icon on the caption bar ends the whole application, not just this form.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion

        #region Mouse Event
        /// <summary>
        /// Starts a drag on a left press by storing the cursor's screen position and the form's
        /// location as the reference pair for the moves that follow.
        /// </summary>
        private void panelCaptionBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseClicked = true;
                mouseCurrentPoint = System.Windows.Forms.Control.MousePosition;
                formCurrentPoint = this.Location;
            }
        }

        /// <summary>
        /// Ends the drag, so later mouse moves leave the form where it is.
        /// </summary>
        private void panelCaptionBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseClicked = false;
            }
        }

        /// <summary>
        /// Moves the form by how far the cursor has moved since the last step. With the press at
        /// screen (500,300) and the form at (100,50), a move to (510,305) puts the form at
        /// (110,55). Both reference points then advance, so the next move adds only its own change.
        /// The cursor comes from Control.MousePosition in screen coordinates rather than
        /// e.Location, which is relative to the panel and would shift as the form moves.
        /// </summary>
        private void panelCaptionBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseClicked == true)
            {
                mouseNewPoint = System.Windows.Forms.Control.MousePosition;
                formNewPoint.X = (mouseNewPoint.X - mouseCurrentPoint.X) + formCurrentPoint.X;
                formNewPoint.Y = (mouseNewPoint.Y - mouseCurrentPoint.Y) + formCurrentPoint.Y;

                this.Location = formNewPoint;
                formCurrentPoint = formNewPoint;
                mouseCurrentPoint = mouseNewPoint;
            }
        }
        #endregion

        #region 버튼 이벤트
        #region Keyboard Event
        /// <summary>
        /// Runs on each key release the hook reports and re-reads CapsLock. This lets the image
        /// follow CapsLock presses from the physical keyboard as well as from this form.
        /// </summary>
        void gkh_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateKeys();
        }

        /// <summary>
        /// keybd_event synthesizes one key transition for a virtual-key code: flags 0 sends a key
        /// down and 0x0002 (KEYEVENTF_KEYUP) sends a key up. The scan code argument is always
        /// passed as 0 here.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, int dwExtraInfo);

        /// <summary>
        /// GetKeyState returns a short whose low bit is the toggle state and whose high bit is set
        /// while the key is held down.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern short GetKeyState(int nVirtualKey);

        /// <summary>
        /// Sends a full CapsLock press and release, which flips the toggle. Only a beep follows
        /// here; the image changes later when UpdateKeys runs through the hook's KeyUp.
        /// </summary>
        private void PBCapsLook_Click(object sender, EventArgs e)
        {
            keybd_event(0x14, 0, 0x0000, 0); //Code CAPS_Lock
            keybd_event(0x14, 0, 0x0002, 0); //Code CAPS_Lock
            Beep();
        }
        #endregion
        /// <summary>
        /// Plain key handlers follow this pattern: key down, key up, then the flash over the key.
        /// Tab sits at panel (11,85) with size 63x40, so the 53x30 flash at (17,91) stays inside
        /// its wider box.
        /// </summary>
        private void PBTab_Click(object sender, EventArgs e)
        {
            keybd_event(0x09, 0, 0x0000, 0); //Code TAB
            keybd_event(0x09, 0, 0x0002, 0); //Code TAB
            ClickedEffect(17, 91, 53, 30);
        }
        /// <summary>
        /// Enter's flash is 63 pixels wide to fit inside its 73-pixel-wide image.
        /// </summary>
        private void PBEnter_Click(object sender, EventArgs e)
        {
            keybd_event(0x0D, 0, 0x0000000, 0); //Code Enter
            keybd_event(0x0D, 0, 0x0000002, 0); //Code Enter
            ClickedEffect(603, 138, 63, 30);
        }

        //Left Shift 터치 이벤트
        private void PBShiftL_Click(object sender, EventArgs e)
        {

            // The first click sends only the left-Shift down event and latches it, so keys clicked
            // afterwards are typed shifted until Shift is clicked again. Both Shift images change
            // because the two buttons share one flag.
            if (bVKShiftButtonState == false)
            {
                bVKShiftButtonState = true;
                System.Drawing.Image btnimg = virtualKB.Properties.Resources.key_left_shift_on;
                PBShiftL.Image = btnimg;

                System.Drawing.Image btnimg2 = virtualKB.Properties.Resources.key_right_shift_on;
                PBShiftR.Image = btnimg2;

                keybd_event(0xA0, 0, 0x0000, 0); //Code Left Shift_On
            }

            else
            {
                bVKShiftButtonState = false;
                System.Drawing.Image btnimg = virtualKB.Properties.Resources.key_left_shift_off;
                PBShiftL.Image = btnimg;

                System.Drawing.Image btnimg2 = virtualKB.Properties.Resources.key_right_shift_off;
                PBShiftR.Image = btnimg2;

                keybd_event(0xA0, 0, 0x0002, 0); //Code LEFT Shift OFF
                keybd_event(0xA1, 0, 0x0002, 0); //Code Right SHift Off, in case the right Shift set the latch
            }
            Beep(); ; //소리 재생
        }

        //Right Shift 터치 이벤트
        private void PBShiftR_Click(object sender, EventArgs e)
        {
            // Same latch as the left Shift, using the same flag, but it sends the right Shift code
            // 0xA1. Either button may end a latch the other started, so a release lets go of both.
            if (bVKShiftButtonState == false)
            {
                bVKShiftButtonState = true;
                System.Drawing.Image btnimg = virtualKB.Properties.Resources.key_left_shift_on;
                PBShiftL.Image = btnimg;

                System.Drawing.Image btnimg2 = virtualKB.Properties.Resources.key_right_shift_on;
                PBShiftR.Image = btnimg2;

                keybd_event(0xA1, 0, 0x0000, 0); //Code Right Shift On
            }

            else
            {
                bVKShiftButtonState = false;
                System.Drawing.Image btnimg = virtualKB.Properties.Resources.key_left_shift_off;
                PBShiftL.Image = btnimg;

                System.Drawing.Image btnimg2 = virtualKB.Properties.Resources.key_right_shift_off;
                PBShiftR.Image = btnimg2;

                keybd_event(0xA1, 0, 0x0002, 0); //Code Right SHift Off
                keybd_event(0xA0, 0, 0x0002, 0); //Code LEFT Shift OFF, in case the left Shift set the latch
            }
            Beep();
        }

        private void PBControlL_Click(object sender, EventArgs e)
        {
            keybd_event(0xA2, 0, 0x0000000, 0); //Code Left Control On
            keybd_event(0xA2, 0, 0x0000002, 0); //Code Left Control Off
            Beep();
        }

        private void PBControlR_Click(object sender, EventArgs e)
        {
            keybd_event(0xA3, 0, 0x0000000, 0); //Code Right Control On
            keybd_event(0xA3, 0, 0x0000002, 0); //Code right Control Off
            Beep();
        }

        private void PBAltL_Click(object sender, EventArgs e)
        {
            keybd_event(0xA4, 0, 0x0000000, 0); //Code Left Alt On
            keybd_event(0xA4, 0, 0x0000002, 0); //Code Left Alt Off
            Beep();
        }

        private void PBAltR_Click(object sender, EventArgs e)
        {
            keybd_event(0xA5, 0, 0x0000000, 0); //Right Alt On
            keybd_event(0xA5, 0, 0x0000002, 0); //Right Alt Off
            Beep();
        }

        private void PBBackSpace_Click(object sender, EventArgs e)
        {
            keybd_event(0x08, 0, 0x0000000, 0); //Code BackSpace
            keybd_event(0x08, 0, 0x0000002, 0); //Code BackSpace
            ClickedEffect(614, 46, 52, 30);
        }

        private void PBHanja_Click(object sender, EventArgs e)
        {
            keybd_event(0x19, 0, 0x0000000, 0); //Code Hanja
            keybd_event(0x19, 0, 0x0000002, 0); //Code Hanja
            Beep();
        }

        private void PBspace_Click(object sender, EventArgs e)
        {
            keybd_event(0x20, 0, 0x0000000, 0); //Code Space
            keybd_event(0x20, 0, 0x0000002, 0); //Code Space
            // The space bar flash covers (187,231) to (552,266), inside the 374x45 box placed at
            // panel (182,223).
            ClickedEffect(187, 231, 365, 35);
        }

        private void PBHangul_Click(object sender, EventArgs e)
        {
            keybd_event(0x15, 0, 0x0000000, 0); //Code Hangul
            keybd_event(0x15, 0, 0x0000002, 0); //Code Hangul
            ClickedEffect(626, 231, 40, 35);
        }

        /// <summary>
        /// Latching Ctrl: the first click sends only a left-Ctrl down, so a following click on C
        /// arrives as Ctrl+C. The second click sends the matching up and restores the off image.
        /// Typing keys does not release the latch; only another Ctrl click does.
        /// </summary>
        private void PBCtrl_Click(object sender, EventArgs e)
        {
            if (bVKCtrlButtonState == false)
            {
                bVKCtrlButtonState = true;
                System.Drawing.Image btnimg = virtualKB.Properties.Resources.key_ctrl_on;
                PBCtrl.Image = btnimg;

                keybd_event(0xA2, 0, 0x0000, 0); //Code Ctrl On
            }

            else
            {
                bVKCtrlButtonState = false;
                System.Drawing.Image btnimg = virtualKB.Properties.Resources.key_ctrl_off;
                PBCtrl.Image = btnimg;

                keybd_event(0xA2, 0, 0x0002, 0); //Code CTRL Off
            }
            Beep();
        }

        /// <summary>
        /// Sends a full Windows-key press and release, then flashes the key.
        /// </summary>
        private void PBWindow_Click(object sender, EventArgs e)
        {
            keybd_event(0x5B, 0, 0x0000000, 0); //Code Window
            keybd_event(0x5B, 0, 0x0000002, 0); //Code Window
            ClickedEffect(73, 229, 40, 35);
        }

        /// <summary>
        /// Alt latches like Ctrl, using its own flag, image and the left-Alt code.
        /// </summary>
        private void PBAlt_Click(object sender, EventArgs e)
        {
            if (bVKAltButtonState == false)
            {
                bVKAltButtonState = true;
                System.Drawing.Image btnimg = virtualKB.Properties.Resources.key_alt_on;
                PBAlt.Image = btnimg;

                keybd_event(0xA4, 0, 0x0000, 0); //Code Alt On
            }

            else
            {
                bVKAltButtonState = false;
                System.Drawing.Image btnimg = virtualKB.Properties.Resources.key_alt_off;
                PBAlt.Image = btnimg;

                keybd_event(0xA4, 0, 0x0002, 0); //Code Alt Off
            }
            Beep();
        }

        /// <summary>
        /// This is the handler the Hanja button's Click event is wired to. It sends the Hanja key
        /// press and release and flashes the box at (569,231).
        /// </summary>
        private void PBHanja_Click_1(object sender, EventArgs e)
        {
            keybd_event(0x19, 0, 0x0000000, 0); //Code Hanja
            keybd_event(0x19, 0, 0x0000002, 0); //Code Hanja
            ClickedEffect(569, 231, 40, 35);
        }

        /// <summary>
        /// The six system and navigation keys on the right use 30x30 flashes at x 685, 730 and 775.
        /// These are the key columns at 680, 725 and 770 plus 5, with rows at y 46, 92 and 140.
        /// </summary>
        private void PBPrtScn_Click(object sender, EventArgs e)
        {
            keybd_event(0x2C, 0, 0x0000000, 0); //Code Print Screen
            keybd_event(0x2C, 0, 0x0000002, 0); //Code Print Screen
            ClickedEffect(685, 46, 30, 30);
        }

        private void PBScrLk_Click(object sender, EventArgs e)
        {
            keybd_event(0x91, 0, 0x0000000, 0); //Code Scroll Lock
            keybd_event(0x91, 0, 0x0000002, 0); //Code Scroll Lock
            ClickedEffect(730, 46, 30, 30);
        }

        private void PBPause_Click(object sender, EventArgs e)
        {
            keybd_event(0x13, 0, 0x0000000, 0); //Code Pause
            keybd_event(0x13, 0, 0x0000002, 0); //Code Pause
            ClickedEffect(775, 46, 30, 30);
        }

        private void PBPrint_Click(object sender, EventArgs e)
        {
            keybd_event(0x5D, 0, 0x0000000, 0); //Code Apps
            keybd_event(0x5D, 0, 0x0000002, 0); //Code Apps
            Beep();
        }

        private void PBInsert_Click(object sender, EventArgs e)
        {
            keybd_event(0x2D, 0, 0x0000000, 0); //Code Insert
            keybd_event(0x2D, 0, 0x0000002, 0); //Code Insert
            ClickedEffect(685, 92, 30, 30);
        }

        private void PBHome_Click(object sender, EventArgs e)
        {
            keybd_event(0x24, 0, 0x0000000, 0); //Code Home
            keybd_event(0x24, 0, 0x0000002, 0); //Code Home
            ClickedEffect(730, 92, 30, 30);
        }

        private void PBPageUp_Click(object sender, EventArgs e)
        {
            keybd_event(0x21, 0, 0x0000000, 0); //Code Page Up
            keybd_event(0x21, 0, 0x0000002, 0); //Code Page Up
            ClickedEffect(775, 92, 30, 30);
        }

        private void PBDelete_Click(object sender, EventArgs e)
        {
            keybd_event(0x2E, 0, 0x0000000, 0); //Code Delete
            keybd_event(0x2E, 0, 0x0000002, 0); //Code Delete
            ClickedEffect(685, 140, 30, 30);
        }

        private void PBEnd_Click(object sender, EventArgs e)
        {
            keybd_event(0x23, 0, 0x0000000, 0); //Code End
            keybd_event(0x23, 0, 0x0000002, 0); //Code End
            ClickedEffect(730, 140, 30, 30);
        }

        private void PBPageDown_Click(object sender, EventArgs e)
        {
            keybd_event(0x22, 0, 0x0000000, 0); //Code Page Down
            keybd_event(0x22, 0, 0x0000002, 0); //Code Page Down
            ClickedEffect(775, 140, 30, 30);
        }
        /// <summary>
        /// The arrow images are only about 23 pixels tall, so their flashes are 15 pixels high. Up
        /// sits at (725,222) and its flash at (730,230).
        /// </summary>
        private void PBUp_Click(object sender, EventArgs e)
        {
            keybd_event(0x26, 0, 0x0000000, 0); //Code Up
            keybd_event(0x26, 0, 0x0000002, 0); //Code Up
            ClickedEffect(730, 230, 32, 15);
        }

        private void PBLeft_Click(object sender, EventArgs e)
        {
            keybd_event(0x25, 0, 0x0000000, 0); //Code Left
            keybd_event(0x25, 0, 0x0000002, 0); //Code Left
            ClickedEffect(683, 253, 32, 15);
        }

        private void PBDown_Click(object sender, EventArgs e)
        {
            keybd_event(0x28, 0, 0x0000000, 0); //Code Down
            keybd_event(0x28, 0, 0x0000002, 0); //Code Down
            ClickedEffect(730, 253, 31, 15);
        }

        private void PBRight_Click(object sender, EventArgs e)
        {
            keybd_event(0x27, 0, 0x0000000, 0); //Code Right
            keybd_event(0x27, 0, 0x0000002, 0); //Code Right
            ClickedEffect(776, 253, 31, 15);
        }
        /// <summary>
        /// Punctuation keys send the OEM virtual-key codes. The character they produce depends on
        /// the active keyboard layout and on whether Shift is latched.
        /// </summary>
        private void PBOem1_Click(object sender, EventArgs e)
        {
            keybd_event(0xC0, 0, 0x0000, 0); //Code `
            keybd_event(0xC0, 0, 0x0002, 0); //Code `
            ClickedEffect(17, 46, 30, 30);
        }

        /// <summary>
        /// Digit and letter keys use codes equal to the ASCII code of the digit or uppercase
        /// letter; for example, 0x31 is '1' and 0x51 is 'Q'. Case comes from CapsLock and the Shift
        /// latch, not from the code.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            keybd_event(0x31, 0, 0x0000000, 0); //Code 1
            keybd_event(0x31, 0, 0x0000002, 0); //Code 1
            ClickedEffect(63, 46, 30, 30);
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            keybd_event(0x32, 0, 0x0000000, 0); //Code 2
            keybd_event(0x32, 0, 0x0000002, 0); //Code 2
            ClickedEffect(109, 46, 30, 30);
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            keybd_event(0x33, 0, 0x0000000, 0); //Code 3
            keybd_event(0x33, 0, 0x0000002, 0); //Code 3
            ClickedEffect(155, 46, 30, 30);
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
            keybd_event(0x34, 0, 0x0000000, 0); //Code 4
            keybd_event(0x34, 0, 0x0000002, 0); //Code 4
            ClickedEffect(201, 46, 30, 30);
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            keybd_event(0x35, 0, 0x0000000, 0); //Code 5
            keybd_event(0x35, 0, 0x0000002, 0); //Code 5
            ClickedEffect(247, 46, 30, 30);
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
            keybd_event(0x36, 0, 0x0000000, 0); //Code 6
            keybd_event(0x36, 0, 0x0000002, 0); //Code 6
            ClickedEffect(293, 46, 30, 30);
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
            keybd_event(0x37, 0, 0x0000000, 0); //Code 7
            keybd_event(0x37, 0, 0x0000002, 0); //Code 7
            ClickedEffect(339, 46, 30, 30);
        }

        private void PB8_Click(object sender, EventArgs e)
        {
            keybd_event(0x38, 0, 0x0000000, 0); //Code 8
            keybd_event(0x38, 0, 0x0000002, 0); //Code 8
            ClickedEffect(385, 46, 30, 30);
        }

        private void pictureBox10_Click(object sender, EventArgs e)
        {
            keybd_event(0x39, 0, 0x0000000, 0); //Code 9
            keybd_event(0x39, 0, 0x0000002, 0); //Code 9
            ClickedEffect(431, 46, 30, 30);
        }

        /// <summary>
        /// The 0 key sits after 9 on screen, but its code 0x30 is the lowest of the digit codes.
        /// </summary>
        private void pictureBox14_Click(object sender, EventArgs e)
        {
            keybd_event(0x30, 0, 0x0000000, 0); //Code 0
            keybd_event(0x30, 0, 0x0000002, 0); //Code 0
            ClickedEffect(477, 46, 30, 30);
        }

        private void PBOem2_Click(object sender, EventArgs e)
        {
            keybd_event(0xBD, 0, 0x0000000, 0); //Code -
            keybd_event(0xBD, 0, 0x0000002, 0); //Code -
            ClickedEffect(523, 46, 30, 30);
        }

        private void PBOem3_Click(object sender, EventArgs e)
        {
            keybd_event(0xBB, 0, 0x0000000, 0); //Code =
            keybd_event(0xBB, 0, 0x0000002, 0); //Code =
            ClickedEffect(569, 46, 30, 30);
        }

        /// <summary>
        /// Top-row letter flashes step 46 pixels to the right per key, matching the key spacing: Q
        /// starts at x 85 and P at 85 + 9 × 46 = 499.
        /// </summary>
        private void PBQ_Click(object sender, EventArgs e)
        {
            keybd_event(0x51, 0, 0x0000000, 0); //Code Q
            keybd_event(0x51, 0, 0x0000002, 0); //Code Q
            ClickedEffect(85, 92, 30, 30);
        }

        private void PBW_Click(object sender, EventArgs e)
        {
            keybd_event(0x57, 0, 0x0000000, 0); //Code W
            keybd_event(0x57, 0, 0x0000002, 0); //Code W
            ClickedEffect(131, 92, 30, 30);
        }

        private void PBE_Click(object sender, EventArgs e)
        {
            keybd_event(0x45, 0, 0x0000000, 0); //Code E
            keybd_event(0x45, 0, 0x0000002, 0); //Code E
            ClickedEffect(177, 92, 30, 30);
        }

        private void PBR_Click(object sender, EventArgs e)
        {
            keybd_event(0x52, 0, 0x0000000, 0); //Code R
            keybd_event(0x52, 0, 0x0000002, 0); //Code R
            ClickedEffect(223, 92, 30, 30);
        }

        private void PBT_Click(object sender, EventArgs e)
        {
            keybd_event(0x54, 0, 0x0000000, 0); //Code T
            keybd_event(0x54, 0, 0x0000002, 0); //Code T
            ClickedEffect(269, 92, 30, 30);
        }

        private void PBY_Click(object sender, EventArgs e)
        {
            keybd_event(0x59, 0, 0x0000000, 0); //Code Y
            keybd_event(0x59, 0, 0x0000002, 0); //Code Y
            ClickedEffect(315, 92, 30, 30);
        }

        private void PBU_Click(object sender, EventArgs e)
        {
            keybd_event(0x55, 0, 0x0000000, 0); //Code U
            keybd_event(0x55, 0, 0x0000002, 0); //Code U
            ClickedEffect(361, 92, 30, 30);
        }

        private void PBI_Click(object sender, EventArgs e)
        {
            keybd_event(0x49, 0, 0x0000000, 0); //Code I
            keybd_event(0x49, 0, 0x0000002, 0); //Code I
            ClickedEffect(407, 92, 30, 30);
        }

        private void PBO_Click(object sender, EventArgs e)
        {
            keybd_event(0x4F, 0, 0x0000000, 0); //Code O
            keybd_event(0x4F, 0, 0x0000002, 0); //Code O
            ClickedEffect(453, 92, 30, 30);
        }

        private void PBP_Click(object sender, EventArgs e)
        {
            keybd_event(0x50, 0, 0x0000000, 0); //Code P
            keybd_event(0x50, 0, 0x0000002, 0); //Code P
            ClickedEffect(499, 92, 30, 30);
        }

        private void PBOem4_Click(object sender, EventArgs e)
        {
            keybd_event(0xDB, 0, 0x0000000, 0); //Code [
            keybd_event(0xDB, 0, 0x0000002, 0); //Code [
            ClickedEffect(545, 92, 30, 30);
        }

        private void PBOem5_Click(object sender, EventArgs e)
        {
            keybd_event(0xDD, 0, 0x0000000, 0); //Code ]
            keybd_event(0xDD, 0, 0x0000002, 0); //Code ]
            ClickedEffect(591, 92, 30, 30);
        }

        private void PBOem6_Click(object sender, EventArgs e)
        {
            keybd_event(0xDC, 0, 0x0000000, 0); //Code Backslash
            keybd_event(0xDC, 0, 0x0000002, 0); //Code Backslash
            ClickedEffect(636, 92, 30, 30);
        }

        /// <summary>
        /// The home row starts at (98,138), 6 pixels right of A's box at panel x 92, and steps 46
        /// pixels per key.
        /// </summary>
        private void PBA_Click(object sender, EventArgs e)
        {
            keybd_event(0x41, 0, 0x0000000, 0); //Code A
            keybd_event(0x41, 0, 0x0000002, 0); //Code A
            ClickedEffect(98, 138, 30, 30);
        }

        private void PBS_Click(object sender, EventArgs e)
        {
            keybd_event(0x53, 0, 0x0000000, 0); //Code S
            keybd_event(0x53, 0, 0x0000002, 0); //Code S
            ClickedEffect(144, 138, 30, 30);
        }

        private void PBD_Click(object sender, EventArgs e)
        {
            keybd_event(0x44, 0, 0x0000000, 0); //Code D
            keybd_event(0x44, 0, 0x0000002, 0); //Code D
            ClickedEffect(190, 138, 30, 30);
        }

        private void PBF_Click(object sender, EventArgs e)
        {
            keybd_event(0x46, 0, 0x0000000, 0); //Code F
            keybd_event(0x46, 0, 0x0000002, 0); //Code F
            ClickedEffect(236, 138, 30, 30);
        }

        private void PBG_Click(object sender, EventArgs e)
        {
            keybd_event(0x47, 0, 0x0000000, 0); //Code G
            keybd_event(0x47, 0, 0x0000002, 0); //Code G
            ClickedEffect(282, 138, 30, 30);
        }

        private void PBH_Click(object sender, EventArgs e)
        {
            keybd_event(0x48, 0, 0x0000000, 0); //Code H
            keybd_event(0x48, 0, 0x0000002, 0); //Code H
            ClickedEffect(328, 138, 30, 30);
        }

        private void PBJ_Click(object sender, EventArgs e)
        {
            keybd_event(0x4A, 0, 0x0000000, 0); //Code J
            keybd_event(0x4A, 0, 0x0000002, 0); //Code J
            ClickedEffect(374, 138, 30, 30);
        }

        private void PBK_Click(object sender, EventArgs e)
        {
            keybd_event(0x4B, 0, 0x0000000, 0); //Code K
            keybd_event(0x4B, 0, 0x0000002, 0); //Code K
            ClickedEffect(420, 138, 30, 30);
        }

        private void PBL_Click(object sender, EventArgs e)
        {
            keybd_event(0x4C, 0, 0x0000000, 0); //Code L
            keybd_event(0x4C, 0, 0x0000002, 0); //Code L
            ClickedEffect(466, 138, 30, 30);
        }

        private void PBOem7_Click(object sender, EventArgs e)
        {
            keybd_event(0xBA, 0, 0x0000000, 0); //Code ;
            keybd_event(0xBA, 0, 0x0000002, 0); //Code ;
            ClickedEffect(512, 138, 30, 30);
        }

        private void PBOem8_Click(object sender, EventArgs e)
        {
            keybd_event(0xDE, 0, 0x0000000, 0); //Code '
            keybd_event(0xDE, 0, 0x0000002, 0); //Code '
            ClickedEffect(558, 138, 30, 30);
        }

        /// <summary>
        /// The bottom row uses the same 46-pixel step, from Z at x 119 to the slash key at 533.
        /// </summary>
        private void PBZ_Click(object sender, EventArgs e)
        {
            keybd_event(0x5A, 0, 0x0000000, 0); //Code Z
            keybd_event(0x5A, 0, 0x0000002, 0); //Code Z
            ClickedEffect(119, 184, 30, 30);
        }

        private void PBX_Click(object sender, EventArgs e)
        {
            keybd_event(0x58, 0, 0x0000000, 0); //Code X
            keybd_event(0x58, 0, 0x0000002, 0); //Code X
            ClickedEffect(165, 184, 30, 30);
        }

        private void PBC_Click(object sender, EventArgs e)
        {
            keybd_event(0x43, 0, 0x0000000, 0); //Code C
            keybd_event(0x43, 0, 0x0000002, 0); //Code C
            ClickedEffect(211, 184, 30, 30);
        }

        private void PBV_Click(object sender, EventArgs e)
        {
            keybd_event(0x56, 0, 0x0000000, 0); //Code V
            keybd_event(0x56, 0, 0x0000002, 0); //Code V
            ClickedEffect(257, 184, 30, 30);
        }

        private void PBB_Click(object sender, EventArgs e)
        {
            keybd_event(0x42, 0, 0x0000000, 0); //Code B
            keybd_event(0x42, 0, 0x0000002, 0); //Code B
            ClickedEffect(303, 184, 30, 30);
        }

        private void PBN_Click(object sender, EventArgs e)
        {
            keybd_event(0x4E, 0, 0x0000000, 0); //Code N
            keybd_event(0x4E, 0, 0x0000002, 0); //Code N
            ClickedEffect(349, 184, 30, 30);
        }

        private void PBM_Click(object sender, EventArgs e)
        {
            keybd_event(0x4D, 0, 0x0000000, 0); //Code M
            keybd_event(0x4D, 0, 0x0000002, 0); //Code M
            ClickedEffect(395, 184, 30, 30);
        }

        private void PBOem9_Click(object sender, EventArgs e)
        {
            keybd_event(0xBC, 0, 0x0000000, 0); //Code ,
            keybd_event(0xBC, 0, 0x0000002, 0); //Code ,
            ClickedEffect(441, 184, 30, 30);
        }

        private void PBOem10_Click(object sender, EventArgs e)
        {
            keybd_event(0xBE, 0, 0x0000000, 0); //Code .
            keybd_event(0xBE, 0, 0x0000002, 0); //Code .
            ClickedEffect(487, 184, 30, 30);
        }
        private void PBOem11_Click(object sender, EventArgs e)
        {
            keybd_event(0xBF, 0, 0x0000000, 0); //Code /
            keybd_event(0xBF, 0, 0x0000002, 0); //Code /
            ClickedEffect(533, 184, 30, 30);
        }

        /// <summary>
        /// A quick second click on a PictureBox raises DoubleClick instead of a second Click.
        /// Without this forward, a fast double tap would type the key only once. EventArgs.Empty is
        /// enough because the Click handlers ignore their arguments.
        /// </summary>
        private void PBOem1_DoubleClick(object sender, EventArgs e)
        {
            PBOem1_Click(sender, System.EventArgs.Empty);
        }

        private void pictureBox2_DoubleClick(object sender, EventArgs e)
        {
            pictureBox2_Click(sender, System.EventArgs.Empty);
        }

        private void pictureBox3_DoubleClick(object sender, EventArgs e)
        {
            pictureBox3_Click(sender, System.EventArgs.Empty);
        }

        private void pictureBox4_DoubleClick(object sender, EventArgs e)
        {
            pictureBox4_Click(sender, System.EventArgs.Empty);
        }

        private void pictureBox5_DoubleClick(object sender, EventArgs e)
        {
            pictureBox5_Click(sender, System.EventArgs.Empty);
        }

        private void pictureBox6_DoubleClick(object sender, EventArgs e)
        {
            pictureBox6_Click(sender, System.EventArgs.Empty);
        }

        private void pictureBox7_DoubleClick(object sender, EventArgs e)
        {
            pictureBox7_Click(sender, System.EventArgs.Empty);
        }

        private void pictureBox8_DoubleClick(object sender, EventArgs e)
        {
            pictureBox8_Click(sender, System.EventArgs.Empty);
        }
        /// <summary>
        /// Same forward for the 8 key, so two fast taps type two characters.
        /// </summary>
        private void PB8_DoubleClick(object sender, EventArgs e)
        {
            PB8_Click(sender, System.EventArgs.Empty);
        }

        private void pictureBox10_DoubleClick(object sender, EventArgs e)
        {
            pictureBox10_Click(sender, System.EventArgs.Empty);
        }

        private void pictureBox14_DoubleClick(object sender, EventArgs e)
        {
            pictureBox14_Click(sender, System.EventArgs.Empty);
        }

        private void PBOem2_DoubleClick(object sender, EventArgs e)
        {
            PBOem2_Click(sender, System.EventArgs.Empty);
        }
        private void PBOem3_DoubleClick(object sender, EventArgs e)
        {
            PBOem3_Click(sender, System.EventArgs.Empty);
        }
        /// <summary>
        /// Same forward for BackSpace, so a quick double tap deletes two characters.
        /// </summary>
        private void PBBackSpace_DoubleClick(object sender, EventArgs e)
        {
            PBBackSpace_Click(sender, System.EventArgs.Empty);
        }

        private void PBOem4_DoubleClick(object sender, EventArgs e)
        {
            PBOem4_Click(sender, System.EventArgs.Empty);
        }

        private void PBOem5_DoubleClick(object sender, EventArgs e)
        {
            PBOem5_Click(sender, System.EventArgs.Empty);
        }

        private void PBOem6_DoubleClick(object sender, EventArgs e)
        {
            PBOem6_Click(sender, System.EventArgs.Empty);
        }

        private void PBOem7_DoubleClick(object sender, EventArgs e)
        {
            PBOem7_Click(sender, System.EventArgs.Empty);
        }

        private void PBOem8_DoubleClick(object sender, EventArgs e)
        {
            PBOem8_Click(sender, System.EventArgs.Empty);
        }

        /// <summary>
        /// Same forward for Enter, so a fast double tap sends two Enter presses.
        /// </summary>
        private void PBEnter_DoubleClick(object sender, EventArgs e)
        {
            PBEnter_Click(sender, System.EventArgs.Empty);
        }

        private void PBOem9_DoubleClick(object sender, EventArgs e)
        {
            PBOem9_Click(sender, System.EventArgs.Empty);
        }

        private void PBOem10_DoubleClick(object sender, EventArgs e)
        {
            PBOem10_Click(sender, System.EventArgs.Empty);
        }


        private void PBOem11_DoubleClick(object sender, EventArgs e)
        {
            PBOem11_Click(sender, System.EventArgs.Empty);
        }

        /// <summary>
        /// The arrow keys forward too, so rapid tapping moves the caret once per tap.
        /// </summary>
        private void PBUp_DoubleClick(object sender, EventArgs e)
        {
            PBUp_Click(sender, System.EventArgs.Empty);
        }

        private void PBLeft_DoubleClick(object sender, EventArgs e)
        {
            PBLeft_Click(sender, System.EventArgs.Empty);
        }

        private void PBDown_DoubleClick(object sender, EventArgs e)
        {
            PBDown_Click(sender, System.EventArgs.Empty);
        }

        private void PBRight_DoubleClick(object sender, EventArgs e)
        {
            PBRight_Click(sender, System.EventArgs.Empty);
        }
        #endregion
        #region Dll Import

        /// <summary>
        /// VKB.dll is located and loaded at the first call; if it cannot be found, the
        /// constructor's InitHook call throws DllNotFoundException.
        /// </summary>
        [DllImport("VKB.dll", CharSet = CharSet.Auto)]
        private static extern void InitHook(IntPtr hHandle);

        /// <summary>
        /// Called with no arguments right after InitHook in the constructor, which keeps that
        /// order.
        /// </summary>
        [DllImport("VKB.dll", CharSet = CharSet.Auto)]
        private static extern void InstallHook();

        #endregion
    }
}
