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
        private const int PLACEHOLDER_SIZE = 16;

        private static Bitmap Placeholder()
        {
            Bitmap bitmap = new Bitmap(PLACEHOLDER_SIZE, PLACEHOLDER_SIZE);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.LightGray);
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

        internal static Bitmap icon_board_24 => Placeholder();
        internal static Bitmap icon_close => Placeholder();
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
        internal static Bitmap key_alt_off => Placeholder();
        internal static Bitmap key_alt_on => Placeholder();
        internal static Bitmap key_apostrophe => Placeholder();
        internal static Bitmap key_b => Placeholder();
        internal static Bitmap key_backslash => Placeholder();
        internal static Bitmap key_backspace => Placeholder();
        internal static Bitmap key_c => Placeholder();
        internal static Bitmap key_capslock_off => Placeholder();
        internal static Bitmap key_capslock_on => Placeholder();
        internal static Bitmap key_comma => Placeholder();
        internal static Bitmap key_ctrl_off => Placeholder();
        internal static Bitmap key_ctrl_on => Placeholder();
        internal static Bitmap key_d => Placeholder();
        internal static Bitmap key_delete => Placeholder();
        internal static Bitmap key_downarrow => Placeholder();
        internal static Bitmap key_e => Placeholder();
        internal static Bitmap key_end => Placeholder();
        internal static Bitmap key_enter => Placeholder();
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
        internal static Bitmap key_left_shift_off => Placeholder();
        internal static Bitmap key_left_shift_on => Placeholder();
        internal static Bitmap key_left_squarebracket => Placeholder();
        internal static Bitmap key_leftarrow => Placeholder();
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
        internal static Bitmap key_right_shift_off => Placeholder();
        internal static Bitmap key_right_shift_on => Placeholder();
        internal static Bitmap key_right_squarebracket => Placeholder();
        internal static Bitmap key_rightarrow => Placeholder();
        internal static Bitmap key_s => Placeholder();
        internal static Bitmap key_scrlk => Placeholder();
        internal static Bitmap key_semicolon => Placeholder();
        internal static Bitmap key_slash => Placeholder();
        internal static Bitmap key_space => Placeholder();
        internal static Bitmap key_t => Placeholder();
        internal static Bitmap key_tab => Placeholder();
        internal static Bitmap key_toggle_chi => Placeholder();
        internal static Bitmap key_toggle_eng => Placeholder();
        internal static Bitmap key_u => Placeholder();
        internal static Bitmap key_uparrow => Placeholder();
        internal static Bitmap key_v => Placeholder();
        internal static Bitmap key_w => Placeholder();
        internal static Bitmap key_window => Placeholder();
        internal static Bitmap key_x => Placeholder();
        internal static Bitmap key_y => Placeholder();
        internal static Bitmap key_z => Placeholder();

        internal static UnmanagedMemoryStream Beep => Silence();
    }
}
