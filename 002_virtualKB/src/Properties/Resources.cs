using System.Drawing;
using System.IO;

namespace virtualKB.Properties
{
    /// <summary>
    /// Stands in for the generated resource class of this project: the art and sounds it names are
    /// not in the files, so every image is a blank placeholder, every icon a blank icon and every
    /// sound the one short silent wav embedded beside this file. Like the generated class, each get
    /// returns a new object, so callers may keep, change or dispose what they get.
    /// </summary>
    internal static class Resources
    {
        private const int KEY_SIZE = 40;

        /// <summary>
        /// The keys are AutoSize boxes, so each placeholder has the size the designer gives its box;
        /// a latched (_on) key is darker than its _off image.
        /// </summary>
        private static Bitmap Placeholder(int width = KEY_SIZE, int height = KEY_SIZE, bool on = false)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(on ? Color.DimGray : Color.LightGray);
            }
            return bitmap;
        }

        /// <summary>
        /// Every sound name reads the same embedded wav; each call gets its own stream at position 0.
        /// </summary>
        private static UnmanagedMemoryStream Silence()
        {
            return (UnmanagedMemoryStream)typeof(Resources).Assembly.GetManifestResourceStream("virtualKB.Properties.silence.wav");
        }

        internal static Bitmap icon_board_24 => Placeholder(24, 24);
        internal static Bitmap icon_close => Placeholder(24, 24);
        internal static Bitmap key_0 => Placeholder();
        internal static Bitmap key_1 => Placeholder();
        internal static Bitmap key_2 => Placeholder();
        internal static Bitmap key_3 => Placeholder();
        internal static Bitmap key_4 => Placeholder();
        internal static Bitmap key_5 => Placeholder();
        internal static Bitmap key_6 => Placeholder();
        internal static Bitmap key_7 => Placeholder();
        internal static Bitmap key_8 => Placeholder();
        internal static Bitmap key_9 => Placeholder();
        internal static Bitmap key_a => Placeholder();
        internal static Bitmap key_accent => Placeholder();
        internal static Bitmap key_alt_off => Placeholder(50, 45);
        internal static Bitmap key_alt_on => Placeholder(50, 45, true);
        internal static Bitmap key_apostrophe => Placeholder();
        internal static Bitmap key_b => Placeholder();
        internal static Bitmap key_backslash => Placeholder();
        internal static Bitmap key_backspace => Placeholder(62, 39);
        internal static Bitmap key_c => Placeholder();
        internal static Bitmap key_capslock_off => Placeholder(74, 40);
        internal static Bitmap key_capslock_on => Placeholder(74, 40, true);
        internal static Bitmap key_comma => Placeholder();
        internal static Bitmap key_ctrl_off => Placeholder(50, 45);
        internal static Bitmap key_ctrl_on => Placeholder(50, 45, true);
        internal static Bitmap key_d => Placeholder();
        internal static Bitmap key_delete => Placeholder();
        internal static Bitmap key_downarrow => Placeholder(40, 22);
        internal static Bitmap key_e => Placeholder();
        internal static Bitmap key_end => Placeholder();
        internal static Bitmap key_enter => Placeholder(73, 39);
        internal static Bitmap key_equal => Placeholder();
        internal static Bitmap key_f => Placeholder();
        internal static Bitmap key_g => Placeholder();
        internal static Bitmap key_h => Placeholder();
        internal static Bitmap key_home => Placeholder();
        internal static Bitmap key_i => Placeholder();
        internal static Bitmap key_insert => Placeholder();
        internal static Bitmap key_j => Placeholder();
        internal static Bitmap key_k => Placeholder();
        internal static Bitmap key_l => Placeholder();
        internal static Bitmap key_left_shift_off => Placeholder(96, 39);
        internal static Bitmap key_left_shift_on => Placeholder(96, 39, true);
        internal static Bitmap key_left_squarebracket => Placeholder();
        internal static Bitmap key_leftarrow => Placeholder(41, 23);
        internal static Bitmap key_m => Placeholder();
        internal static Bitmap key_minus => Placeholder();
        internal static Bitmap key_n => Placeholder();
        internal static Bitmap key_o => Placeholder();
        internal static Bitmap key_p => Placeholder();
        internal static Bitmap key_pause => Placeholder();
        internal static Bitmap key_period => Placeholder();
        internal static Bitmap key_pgdn => Placeholder();
        internal static Bitmap key_pgup => Placeholder();
        internal static Bitmap key_prtscn => Placeholder();
        internal static Bitmap key_q => Placeholder();
        internal static Bitmap key_r => Placeholder();
        internal static Bitmap key_right_shift_off => Placeholder(95, 39);
        internal static Bitmap key_right_shift_on => Placeholder(95, 39, true);
        internal static Bitmap key_right_squarebracket => Placeholder();
        internal static Bitmap key_rightarrow => Placeholder(40, 23);
        internal static Bitmap key_s => Placeholder();
        internal static Bitmap key_scrlk => Placeholder();
        internal static Bitmap key_semicolon => Placeholder();
        internal static Bitmap key_slash => Placeholder();
        internal static Bitmap key_space => Placeholder(374, 45);
        internal static Bitmap key_t => Placeholder();
        internal static Bitmap key_tab => Placeholder(63, 40);
        internal static Bitmap key_toggle_chi => Placeholder(50, 45);
        internal static Bitmap key_toggle_eng => Placeholder(51, 45);
        internal static Bitmap key_u => Placeholder();
        internal static Bitmap key_uparrow => Placeholder(40, 23);
        internal static Bitmap key_v => Placeholder();
        internal static Bitmap key_w => Placeholder();
        internal static Bitmap key_window => Placeholder(50, 45);
        internal static Bitmap key_x => Placeholder();
        internal static Bitmap key_y => Placeholder();
        internal static Bitmap key_z => Placeholder();

        internal static UnmanagedMemoryStream Beep => Silence();
    }
}
