/*
 * Loads TrueType fonts from a Resource\Fonts folder beside the executable into a private font
 * collection, hands them out as Font objects, and restyles WinForms and DevExpress controls with
 * them. A single static instance is created when the type is first used. Its constructor makes
 * sure the folder exists, downloads two fixed font files when they are missing and a web base URL
 * is configured, and then adds every .ttf file it finds. GetFont looks up a family by exact name
 * in that collection, and GetDefaultFont picks the regular or bold default family from the
 * requested style. Each SetControlFont overload reads the size and style of every appearance slot
 * of one control type and swaps in the matching default font at the same size. Loading, lookups
 * and the overloads catch their own exceptions, so a missing font leaves a control's existing font
 * in place instead of failing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Net;
using System.Windows.Forms;

// 폰트 매니저
namespace TelsaVan.ShopUserPc.Utility
{
    /// <summary>
    /// Static entry points share one lazily built instance, _instance, which owns the font
    /// collection. The constructor is public, but any other instance keeps its own collection that
    /// no static member ever reads.
    /// </summary>
    internal class KnFontManager
    {
        //KN 기본 폰트
        public const string DEFAULT_FONT_NAME = "나눔고딕";
        /// <summary>
        /// Family name used by GetDefaultFont for the Bold style, next to DEFAULT_FONT_NAME for
        /// everything else. Each name must equal the family name stored inside one of the loaded
        /// .ttf files, otherwise lookups with that name return null and controls keep their old
        /// fonts.
        /// </summary>
        public const string DEFAULT_BOLD_FONT_NAME = "나눔고딕 ExtraBold";
        /// <summary>
        /// Size used when GetFont or GetDefaultFont is called without one; GetFont builds fonts
        /// with GraphicsUnit.Point, so this is 11.25 pt.
        /// </summary>
        public const float DEFAULTFONTSIZE = 11.25f;
        /// <summary>
        /// Families of the shared instance's collection, whichever instance the caller holds; every
        /// static lookup goes through here. It is empty when loading was skipped or failed, which
        /// makes every font lookup return null.
        /// </summary>
        private static FontFamily[] FontFamilies
        {
            get
            {
                return _instance._privateFonts.Families;
            }
        }
        
        // private 변수.
        private PrivateFontCollection _privateFonts = new PrivateFontCollection();

        /// <summary>
        /// Folder used both as the download target and as the directory scanned for .ttf files;
        /// built from Application.StartupPath when the field initializer runs, before the
        /// constructor body.
        /// </summary>
        private readonly string _fontDirectoryPath = string.Format("{0}\\Resource\\Fonts", Application.StartupPath);

        // 생성자.
        public KnFontManager()
        {
            // Loading is skipped entirely when the current process is named devenv, leaving the
            // collection empty so lookups return null and controls keep their own fonts. Any
            // exception from the process check or from loading is discarded here, so construction
            // itself does not throw from this block.
            try
            {
                if (System.Diagnostics.Process.GetCurrentProcess().ProcessName != "devenv")
                {
                    FontFileLoad();
                }
            }
            catch (Exception Ex)
            {
                Ex = null;
            }

        }

        /// <summary>
        /// Prepares the folder, fetches missing files and fills _privateFonts; called once from the
        /// constructor, so fonts added to the folder later are not seen by this run of the program.
        /// </summary>
        private void FontFileLoad()
        {
            // Order matters: the folder must exist before DonwloadFontFile writes into it, and
            // downloads finish before the directory scan below, so files fetched now are loaded in
            // the same run.
            MakeSureFontDirectory(_fontDirectoryPath);
            DonwloadFontFile(_fontDirectoryPath);

            try
            {
                // Every .ttf in the folder is added, not only the two downloaded ones, so other
                // font files placed there become available by their family name. The try wraps the
                // whole loop, so an exception on one file ends the loop and files after it are not
                // added.
                foreach (var fontFile in System.IO.Directory.GetFiles(_fontDirectoryPath, "*.ttf"))
                {
                    _privateFonts.AddFontFile(fontFile);
                }
            }
            catch (Exception Ex)
            {
                Ex = null;
            }
        }

        //나눔고딕 폰트 웹에서 다운로드
        private void DonwloadFontFile(string path)
        {
            // A null or empty path leaves nowhere to save, so nothing is fetched.
            if (path == null || path.Length == 0) return;

            try
            {
                // Each file is fetched only when it is absent locally and AppCore's web base URL
                // is non-empty; the source is that base followed by /support/ and the same file
                // name that is used locally.
                if (!System.IO.File.Exists(path + "\\NanumGothic.ttf") && 0 < AppMain.AppCore.Instance.GetWebFilesBaseUrl().Length)
                {
                    // DownloadFile blocks until the file is written, so the constructor, and with
                    // it the first static use of this class, waits for the transfer.
                    new WebClient().DownloadFile(AppMain.AppCore.Instance.GetWebFilesBaseUrl() + "/support/NanumGothic.ttf", path + "\\NanumGothic.ttf");
                }
                // Checked independently of the first file, but both calls share one try, so a
                // failed first download also skips this one; both are attempted again on the next
                // start because only presence on disk is tested.
                if (!System.IO.File.Exists(path + "\\NanumGothicExtraBold.ttf") && 0 < AppMain.AppCore.Instance.GetWebFilesBaseUrl().Length)
                {
                    new WebClient().DownloadFile(AppMain.AppCore.Instance.GetWebFilesBaseUrl() + "/support/NanumGothicExtraBold.ttf", path + "\\NanumGothicExtraBold.ttf");
                }
            }
            catch (Exception Ex)
            {
                Ex = null;
            }
        }

        /// <summary>
        /// Creates the font folder if absent. Null or empty paths are ignored and creation errors
        /// are swallowed; in that case the later download and scan fail inside their own catches
        /// and the collection stays empty.
        /// </summary>
        protected void MakeSureFontDirectory(string path)
        {
            if (path == null || path.Length == 0) return;

            try
            {
                var dir = new System.IO.DirectoryInfo(path);

                if (!dir.Exists) dir.Create();
            }
            catch (Exception Ex)
            {
                Ex = null;
            }
        }

        /// <summary>
        /// 폰트 적용
        /// </summary>
        /// <param name="fontName">적용하고자 하는 폰트 이름</param>
        /// <param name="size">폰트 크기 기본값 11.25f</param>
        /// <param name="style">폰트 스타일 기본 일반</param>
        /// <returns></returns>
        public static Font GetFont(string fontName, float size = DEFAULTFONTSIZE, FontStyle style = new FontStyle())
        {
            // Linear scan over the loaded families with an exact, case-sensitive name comparison;
            // the first match wins. Returns null when the name is unknown, when the collection is
            // empty, or when Font construction throws, so every caller has to handle null.
            // Example: GetFont(DEFAULT_FONT_NAME) in a devenv process returns null because nothing
            // was loaded.
            try
            {
                Font defaultFont = null;

                foreach (var family in FontFamilies)
                {
                    if (family.Name == fontName)
                    {
                        // A new Font is built per call from the family, size and style in points,
                        // so each caller gets its own instance. If the family has no face for the
                        // requested style, the Font constructor throws, the catch below runs and
                        // null is returned.
                        defaultFont = new Font(family, size, style, GraphicsUnit.Point, 129);
                        break;
                    }
                }

                return defaultFont;
            }
            catch (Exception Ex)
            {
                Ex = null;
            }
            return null;
        }

        /// <summary>
        /// KN 폰트들 리턴
        /// </summary>
        /// <returns></returns>
        public static List<string> GetUseFontNameList()
        {
            // Names come from the family data inside the loaded files, not from file names, and
            // the list is empty when nothing loaded. Unlike the other members this has no catch,
            // so an exception here reaches the caller.
            return FontFamilies.Select(s => s.Name).ToList();
        }

        /// <summary>
        /// 디폴트 폰트
        /// </summary>
        /// <param name="size">폰트 크기 기본값 11.25f</param>
        /// <param name="style">폰트 스타일 기본 일반</param>
        /// <returns></returns>
        public static Font GetDefaultFont(float size = DEFAULTFONTSIZE, FontStyle style = new FontStyle())
        {
            // Chooses the family from the style. The default parameter new FontStyle() is 0, which
            // is Regular, so GetDefaultFont() with no arguments asks for the regular family at
            // 11.25 pt.
            switch (style)
            {
                case FontStyle.Regular: return GetFont(DEFAULT_FONT_NAME, size, style);
                // Bold switches to the bold family and requests Regular style from it, rather than
                // asking for Bold on the regular family. For example, (9f, Bold) becomes
                // GetFont(DEFAULT_BOLD_FONT_NAME, 9f, Regular).
                case FontStyle.Bold: return GetFont(DEFAULT_BOLD_FONT_NAME, size, FontStyle.Regular);
                // Any other combination, including Bold|Italic or Underline, stays on the regular
                // family and passes the full style through. For example, (10f, Bold|Italic)
                // becomes GetFont(DEFAULT_FONT_NAME, 10f, Bold|Italic), which yields null if that
                // family lacks the face.
                default: return GetFont(DEFAULT_FONT_NAME, size, style);
            }
        }

        #region 각 컨트롤별 폰트 변경

        /// <summary>
        /// 기본 폼의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        public static bool SetControlFont(Control ctrl)
        {
            // The control's current Font picks the replacement, so the size is kept and a Bold
            // font moves to the bold family. The method returns true even when no font was found
            // and nothing changed; it returns false only when something threw, for example when
            // ctrl is null.
            try
            {

                var font = GetDefaultFont(ctrl.Font.Size, ctrl.Font.Style);

                if (font != null) ctrl.Font = font;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// DX 기본 폼의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        public static bool SetControlFont(XtraForm ctrl)
        {
            // The WinForms Font and the DevExpress Appearance.Font are converted separately, each
            // from its own current size and style, so they can end up in different families if
            // their styles differ.
            try
            {

                Font font = GetDefaultFont(ctrl.Font.Size, ctrl.Font.Style);

                if (font != null) ctrl.Font = font;

                font = GetDefaultFont(ctrl.Appearance.Font.Size, ctrl.Appearance.Font.Style);

                if (font != null) ctrl.Appearance.Font = font;

                // This flag follows the second lookup only. It is set so the Appearance font is
                // the one drawn, instead of the inherited default.
                if (font != null) ctrl.Appearance.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// ListBoxControl 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(ListBoxControl ctrl)
        {
            // Four appearance slots follow the same pattern, each derived from its own current
            // font. A Selected slot in Bold therefore gets the bold family while Normal stays
            // regular. An exception partway through leaves the slots already processed changed and
            // returns false.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.Appearance.Font.Size, ctrl.Appearance.Font.Style);

                if (font != null) ctrl.Appearance.Font = font;

                if (font != null) ctrl.Appearance.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceDisabled.Font.Size, ctrl.AppearanceDisabled.Font.Style);

                if (font != null) ctrl.AppearanceDisabled.Font = font;

                if (font != null) ctrl.AppearanceDisabled.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceHighlight.Font.Size, ctrl.AppearanceHighlight.Font.Style);

                if (font != null) ctrl.AppearanceHighlight.Font = font;

                if (font != null) ctrl.AppearanceHighlight.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceSelected.Font.Size, ctrl.AppearanceSelected.Font.Style);

                if (font != null) ctrl.AppearanceSelected.Font = font;

                if (font != null) ctrl.AppearanceSelected.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// XtraScrollableControl의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(XtraScrollableControl ctrl)
        {
            // The replacement goes to the control's Font property, and the Appearance UseFont flag
            // is switched on whenever a font was found.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.Font.Size, ctrl.Font.Style);

                if (font != null) ctrl.Font = font;

                if (font != null) ctrl.Appearance.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// BarManager의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraBars.BarManager ctrl)
        {
            // Converts the dock-tab font, the stub-glyph font and each bar's own Appearance, in
            // that order. The order matters because the bar loop reads DockWindowTabFont after it
            // has been replaced.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.DockWindowTabFont.Size, ctrl.DockWindowTabFont.Style);

                if (font != null) ctrl.DockWindowTabFont = font;

                // From here on, font holds the stub-glyph result. That value, not each bar's own
                // lookup, decides whether the bars below are touched, so a null here skips every
                // bar.
                font = GetDefaultFont(ctrl.OptionsStubGlyphs.Font.Size, ctrl.OptionsStubGlyphs.Font.Style);

                if (font != null) ctrl.OptionsStubGlyphs.Font = font;

                foreach (DevExpress.XtraBars.Bar bar in ctrl.Bars)
                {
                    // Each bar keeps its own size but takes its style from DockWindowTabFont as
                    // replaced above. For example, a 9 pt bar with a Bold tab font gets the bold
                    // family at 9 pt.
                    if (font != null) bar.Appearance.Font = KnFontManager.GetDefaultFont(bar.Appearance.Font.Size, ctrl.DockWindowTabFont.Style);

                    if (font != null) bar.Appearance.Options.UseFont = true;
                }

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// Bar의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraBars.Bar ctrl)
        {
            // Disabled, Hovered, Normal and Pressed states of the bar's BarAppearance are
            // converted one by one, each from its own current font, so a state styled differently
            // can map to a different family.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.BarAppearance.Disabled.Font.Size, ctrl.BarAppearance.Disabled.Font.Style);

                if (font != null) ctrl.BarAppearance.Disabled.Font = font;

                if (font != null) ctrl.BarAppearance.Disabled.Options.UseFont = true;

                font = GetDefaultFont(ctrl.BarAppearance.Hovered.Font.Size, ctrl.BarAppearance.Hovered.Font.Style);

                if (font != null) ctrl.BarAppearance.Hovered.Font = font;

                if (font != null) ctrl.BarAppearance.Hovered.Options.UseFont = true;

                font = GetDefaultFont(ctrl.BarAppearance.Normal.Font.Size, ctrl.BarAppearance.Normal.Font.Style);

                if (font != null) ctrl.BarAppearance.Normal.Font = font;

                if (font != null) ctrl.BarAppearance.Normal.Options.UseFont = true;

                font = GetDefaultFont(ctrl.BarAppearance.Pressed.Font.Size, ctrl.BarAppearance.Pressed.Font.Style);

                if (font != null) ctrl.BarAppearance.Pressed.Font = font;

                if (font != null) ctrl.BarAppearance.Pressed.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// BarStaticItem의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraBars.BarStaticItem ctrl)
        {
            // The four ItemAppearance states of the static item are handled exactly as for a Bar;
            // a state whose lookup fails keeps its old font and UseFont setting.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.ItemAppearance.Disabled.Font.Size, ctrl.ItemAppearance.Disabled.Font.Style);

                if (font != null) ctrl.ItemAppearance.Disabled.Font = font;

                if (font != null) ctrl.ItemAppearance.Disabled.Options.UseFont = true;

                font = GetDefaultFont(ctrl.ItemAppearance.Hovered.Font.Size, ctrl.ItemAppearance.Hovered.Font.Style);

                if (font != null) ctrl.ItemAppearance.Hovered.Font = font;

                if (font != null) ctrl.ItemAppearance.Hovered.Options.UseFont = true;

                font = GetDefaultFont(ctrl.ItemAppearance.Normal.Font.Size, ctrl.ItemAppearance.Normal.Font.Style);

                if (font != null) ctrl.ItemAppearance.Normal.Font = font;

                if (font != null) ctrl.ItemAppearance.Normal.Options.UseFont = true;

                font = GetDefaultFont(ctrl.ItemAppearance.Pressed.Font.Size, ctrl.ItemAppearance.Pressed.Font.Style);

                if (font != null) ctrl.ItemAppearance.Pressed.Font = font;

                if (font != null) ctrl.ItemAppearance.Pressed.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// BarButtonItem의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraBars.BarButtonItem ctrl)
        {
            // Eight slots in all: the four item states used on a bar, then the same four states
            // used when the item is shown inside a menu.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.ItemAppearance.Disabled.Font.Size, ctrl.ItemAppearance.Disabled.Font.Style);

                if (font != null) ctrl.ItemAppearance.Disabled.Font = font;

                if (font != null) ctrl.ItemAppearance.Disabled.Options.UseFont = true;

                font = GetDefaultFont(ctrl.ItemAppearance.Hovered.Font.Size, ctrl.ItemAppearance.Hovered.Font.Style);

                if (font != null) ctrl.ItemAppearance.Hovered.Font = font;

                if (font != null) ctrl.ItemAppearance.Hovered.Options.UseFont = true;

                font = GetDefaultFont(ctrl.ItemAppearance.Normal.Font.Size, ctrl.ItemAppearance.Normal.Font.Style);

                if (font != null) ctrl.ItemAppearance.Normal.Font = font;

                if (font != null) ctrl.ItemAppearance.Normal.Options.UseFont = true;

                font = GetDefaultFont(ctrl.ItemAppearance.Pressed.Font.Size, ctrl.ItemAppearance.Pressed.Font.Style);

                if (font != null) ctrl.ItemAppearance.Pressed.Font = font;

                if (font != null) ctrl.ItemAppearance.Pressed.Options.UseFont = true;

                // Menu appearances are separate objects from ItemAppearance, so they are converted
                // from their own current fonts rather than copied from the bar states above.
                font = GetDefaultFont(ctrl.ItemInMenuAppearance.Disabled.Font.Size, ctrl.ItemInMenuAppearance.Disabled.Font.Style);

                if (font != null) ctrl.ItemInMenuAppearance.Disabled.Font = font;

                if (font != null) ctrl.ItemInMenuAppearance.Disabled.Options.UseFont = true;

                font = GetDefaultFont(ctrl.ItemInMenuAppearance.Hovered.Font.Size, ctrl.ItemInMenuAppearance.Hovered.Font.Style);

                if (font != null) ctrl.ItemInMenuAppearance.Hovered.Font = font;

                if (font != null) ctrl.ItemInMenuAppearance.Hovered.Options.UseFont = true;

                font = GetDefaultFont(ctrl.ItemInMenuAppearance.Normal.Font.Size, ctrl.ItemInMenuAppearance.Normal.Font.Style);

                if (font != null) ctrl.ItemInMenuAppearance.Normal.Font = font;

                if (font != null) ctrl.ItemInMenuAppearance.Normal.Options.UseFont = true;

                font = GetDefaultFont(ctrl.ItemInMenuAppearance.Pressed.Font.Size, ctrl.ItemInMenuAppearance.Pressed.Font.Style);

                if (font != null) ctrl.ItemInMenuAppearance.Pressed.Font = font;

                if (font != null) ctrl.ItemInMenuAppearance.Pressed.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// XtraTabControl의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraTab.XtraTabControl ctrl)
        {
            // Converts the control-wide Appearance plus five page states: normal, active, disabled
            // and hot-tracked headers, and the page client area. An active header in Bold, for
            // example, maps to the bold family while the others stay regular.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.Appearance.Font.Size, ctrl.Appearance.Font.Style);

                if (font != null) ctrl.Appearance.Font = font;

                if (font != null) ctrl.Appearance.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearancePage.Header.Font.Size, ctrl.AppearancePage.Header.Font.Style);

                if (font != null) ctrl.AppearancePage.Header.Font = font;

                if (font != null) ctrl.AppearancePage.Header.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearancePage.HeaderActive.Font.Size, ctrl.AppearancePage.HeaderActive.Font.Style);

                if (font != null) ctrl.AppearancePage.HeaderActive.Font = font;

                if (font != null) ctrl.AppearancePage.HeaderActive.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearancePage.HeaderDisabled.Font.Size, ctrl.AppearancePage.HeaderDisabled.Font.Style);

                if (font != null) ctrl.AppearancePage.HeaderDisabled.Font = font;

                if (font != null) ctrl.AppearancePage.HeaderDisabled.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearancePage.HeaderHotTracked.Font.Size, ctrl.AppearancePage.HeaderHotTracked.Font.Style);

                if (font != null) ctrl.AppearancePage.HeaderHotTracked.Font = font;

                if (font != null) ctrl.AppearancePage.HeaderHotTracked.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearancePage.PageClient.Font.Size, ctrl.AppearancePage.PageClient.Font.Style);

                if (font != null) ctrl.AppearancePage.PageClient.Font = font;

                if (font != null) ctrl.AppearancePage.PageClient.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// AlertControl의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraBars.Alerter.AlertControl ctrl)
        {
            // Caption, hot-tracked text and plain text appearances are converted; each keeps its
            // own size, so a larger caption stays larger than the text.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.AppearanceCaption.Font.Size, ctrl.AppearanceCaption.Font.Style);

                if (font != null) ctrl.AppearanceCaption.Font = font;

                if (font != null) ctrl.AppearanceCaption.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceHotTrackedText.Font.Size, ctrl.AppearanceHotTrackedText.Font.Style);

                if (font != null) ctrl.AppearanceHotTrackedText.Font = font;

                if (font != null) ctrl.AppearanceHotTrackedText.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceText.Font.Size, ctrl.AppearanceText.Font.Style);

                if (font != null) ctrl.AppearanceText.Font = font;

                if (font != null) ctrl.AppearanceText.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// LabelControl의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraEditors.LabelControl ctrl)
        {
            // Only the label's Appearance slot is converted; UseFont is set so the new font is
            // drawn instead of the inherited one.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.Appearance.Font.Size, ctrl.Appearance.Font.Style);

                if (font != null) ctrl.Appearance.Font = font;

                if (font != null) ctrl.Appearance.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// SimpleButton의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraEditors.SimpleButton ctrl)
        {
            // Normal, disabled, hovered and pressed appearances of the button are converted
            // independently, each from its current size and style.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.Appearance.Font.Size, ctrl.Appearance.Font.Style);

                if (font != null) ctrl.Appearance.Font = font;

                if (font != null) ctrl.Appearance.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceDisabled.Font.Size, ctrl.AppearanceDisabled.Font.Style);

                if (font != null) ctrl.AppearanceDisabled.Font = font;

                if (font != null) ctrl.AppearanceDisabled.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceHovered.Font.Size, ctrl.AppearanceHovered.Font.Style);

                if (font != null) ctrl.AppearanceHovered.Font = font;

                if (font != null) ctrl.AppearanceHovered.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearancePressed.Font.Size, ctrl.AppearancePressed.Font.Style);

                if (font != null) ctrl.AppearancePressed.Font = font;

                if (font != null) ctrl.AppearancePressed.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// CheckEdit의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraEditors.CheckEdit ctrl)
        {
            // Only Properties.Appearance is converted; the editor's other appearance slots keep
            // their fonts.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.Properties.Appearance.Font.Size, ctrl.Properties.Appearance.Font.Style);

                if (font != null) ctrl.Properties.Appearance.Font = font;

                if (font != null) ctrl.Properties.Appearance.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// MemoEdit의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraEditors.MemoEdit ctrl)
        {
            // Same single-slot conversion as CheckEdit, applied to Properties.Appearance of the
            // memo editor.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.Properties.Appearance.Font.Size, ctrl.Properties.Appearance.Font.Style);

                if (font != null) ctrl.Properties.Appearance.Font = font;

                if (font != null) ctrl.Properties.Appearance.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// DateEdit의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraEditors.DateEdit ctrl)
        {
            // Only the edit box's Properties.Appearance is converted here; no drop-down appearance
            // of the date editor is touched.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.Properties.Appearance.Font.Size, ctrl.Properties.Appearance.Font.Style);

                if (font != null) ctrl.Properties.Appearance.Font = font;

                if (font != null) ctrl.Properties.Appearance.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// TextEdit의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraEditors.TextEdit ctrl)
        {
            // Same single-slot conversion on Properties.Appearance; the return value reports only
            // whether an exception occurred, not whether a font was applied.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.Properties.Appearance.Font.Size, ctrl.Properties.Appearance.Font.Style);

                if (font != null) ctrl.Properties.Appearance.Font = font;

                if (font != null) ctrl.Properties.Appearance.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// ComboBoxEdit의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraEditors.ComboBoxEdit ctrl)
        {
            // Converts the edit box, the drop-down list, and the highlighted and selected item
            // appearances, then every editor button.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.Properties.Appearance.Font.Size, ctrl.Properties.Appearance.Font.Style);

                if (font != null) ctrl.Properties.Appearance.Font = font;

                if (font != null) ctrl.Properties.Appearance.Options.UseFont = true;

                font = GetDefaultFont(ctrl.Properties.AppearanceDropDown.Font.Size, ctrl.Properties.AppearanceDropDown.Font.Style);

                if (font != null) ctrl.Properties.AppearanceDropDown.Font = font;

                if (font != null) ctrl.Properties.AppearanceDropDown.Options.UseFont = true;

                font = GetDefaultFont(ctrl.Properties.AppearanceItemHighlight.Font.Size, ctrl.Properties.AppearanceItemHighlight.Font.Style);

                if (font != null) ctrl.Properties.AppearanceItemHighlight.Font = font;

                if (font != null) ctrl.Properties.AppearanceItemHighlight.Options.UseFont = true;

                font = GetDefaultFont(ctrl.Properties.AppearanceItemSelected.Font.Size, ctrl.Properties.AppearanceItemSelected.Font.Style);

                if (font != null) ctrl.Properties.AppearanceItemSelected.Font = font;

                if (font != null) ctrl.Properties.AppearanceItemSelected.Options.UseFont = true;

                // The buttons are walked only when the collection exists and is non-empty; each
                // button's four states are converted from their own fonts.
                if (ctrl.Properties.Buttons != null && 0 < ctrl.Properties.Buttons.Count)
                {
                    foreach (DevExpress.XtraEditors.Controls.EditorButton property in ctrl.Properties.Buttons)
                    {
                        font = GetDefaultFont(property.Appearance.Font.Size, property.Appearance.Font.Style);

                        if (font != null) property.Appearance.Font = font;

                        if (font != null) property.Appearance.Options.UseFont = true;

                        font = GetDefaultFont(property.AppearanceDisabled.Font.Size, property.AppearanceDisabled.Font.Style);

                        if (font != null) property.AppearanceDisabled.Font = font;

                        if (font != null) property.AppearanceDisabled.Options.UseFont = true;

                        font = GetDefaultFont(property.AppearanceHovered.Font.Size, property.AppearanceHovered.Font.Style);

                        if (font != null) property.AppearanceHovered.Font = font;

                        if (font != null) property.AppearanceHovered.Options.UseFont = true;

                        font = GetDefaultFont(property.AppearancePressed.Font.Size, property.AppearancePressed.Font.Style);

                        if (font != null) property.AppearancePressed.Font = font;

                        if (font != null) property.AppearancePressed.Options.UseFont = true;
                    }
                }


                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// GroupControl의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraEditors.GroupControl ctrl)
        {
            // Converts the body Appearance and the caption separately, so a Bold caption can move
            // to the bold family while the body stays regular.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.Appearance.Font.Size, ctrl.Appearance.Font.Style);

                if (font != null) ctrl.Appearance.Font = font;

                if (font != null) ctrl.Appearance.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceCaption.Font.Size, ctrl.AppearanceCaption.Font.Style);

                if (font != null) ctrl.AppearanceCaption.Font = font;

                if (font != null) ctrl.AppearanceCaption.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// TileView의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraGrid.Views.Tile.TileView ctrl)
        {
            // Five view-level item states are converted first, then every element of TileTemplate,
            // so tiles created from the template pick up the fonts of each state.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.Appearance.ItemHovered.Font.Size, ctrl.Appearance.ItemHovered.Font.Style);

                if (font != null) ctrl.Appearance.ItemHovered.Font = font;

                if (font != null) ctrl.Appearance.ItemHovered.Options.UseFont = true;

                font = GetDefaultFont(ctrl.Appearance.ItemNormal.Font.Size, ctrl.Appearance.ItemNormal.Font.Style);

                if (font != null) ctrl.Appearance.ItemNormal.Font = font;

                if (font != null) ctrl.Appearance.ItemNormal.Options.UseFont = true;

                font = GetDefaultFont(ctrl.Appearance.ItemPressed.Font.Size, ctrl.Appearance.ItemPressed.Font.Style);

                if (font != null) ctrl.Appearance.ItemPressed.Font = font;

                if (font != null) ctrl.Appearance.ItemPressed.Options.UseFont = true;

                font = GetDefaultFont(ctrl.Appearance.ItemFocused.Font.Size, ctrl.Appearance.ItemFocused.Font.Style);

                if (font != null) ctrl.Appearance.ItemFocused.Font = font;

                if (font != null) ctrl.Appearance.ItemFocused.Options.UseFont = true;

                font = GetDefaultFont(ctrl.Appearance.ItemSelected.Font.Size, ctrl.Appearance.ItemSelected.Font.Style);

                if (font != null) ctrl.Appearance.ItemSelected.Font = font;

                if (font != null) ctrl.Appearance.ItemSelected.Options.UseFont = true;

                // Each template element has its own Hovered, Normal, Pressed and Selected
                // appearances, converted independently; an empty template skips this loop.
                foreach (DevExpress.XtraGrid.Views.Tile.TileViewItemElement element in ctrl.TileTemplate)
                {
                    font = GetDefaultFont(element.Appearance.Hovered.Font.Size, element.Appearance.Hovered.Font.Style);

                    if (font != null) element.Appearance.Hovered.Font = font;

                    if (font != null) element.Appearance.Hovered.Options.UseFont = true;

                    font = GetDefaultFont(element.Appearance.Normal.Font.Size, element.Appearance.Normal.Font.Style);

                    if (font != null) element.Appearance.Normal.Font = font;

                    if (font != null) element.Appearance.Normal.Options.UseFont = true;

                    font = GetDefaultFont(element.Appearance.Pressed.Font.Size, element.Appearance.Pressed.Font.Style);

                    if (font != null) element.Appearance.Pressed.Font = font;

                    if (font != null) element.Appearance.Pressed.Options.UseFont = true;

                    font = GetDefaultFont(element.Appearance.Selected.Font.Size, element.Appearance.Selected.Font.Style);

                    if (font != null) element.Appearance.Selected.Font = font;

                    if (font != null) element.Appearance.Selected.Options.UseFont = true;
                }

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// TileViewColumn의 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraGrid.Columns.TileViewColumn ctrl)
        {
            // Converts the column's cell and header appearances, each from its own current font.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.AppearanceCell.Font.Size, ctrl.AppearanceCell.Font.Style);

                if (font != null) ctrl.AppearanceCell.Font = font;

                if (font != null) ctrl.AppearanceCell.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceHeader.Font.Size, ctrl.AppearanceHeader.Font.Style);

                if (font != null) ctrl.AppearanceHeader.Font = font;

                if (font != null) ctrl.AppearanceHeader.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// RepositoryItemButtonEdit 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ctrl)
        {
            // Converts the normal, disabled, focused and read-only appearances, then each editor
            // button's four states.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.Appearance.Font.Size, ctrl.Appearance.Font.Style);

                if (font != null) ctrl.Appearance.Font = font;

                if (font != null) ctrl.Appearance.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceDisabled.Font.Size, ctrl.AppearanceDisabled.Font.Style);

                if (font != null) ctrl.AppearanceDisabled.Font = font;

                if (font != null) ctrl.AppearanceDisabled.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceFocused.Font.Size, ctrl.AppearanceFocused.Font.Style);

                if (font != null) ctrl.AppearanceFocused.Font = font;

                if (font != null) ctrl.AppearanceFocused.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceReadOnly.Font.Size, ctrl.AppearanceReadOnly.Font.Style);

                if (font != null) ctrl.AppearanceReadOnly.Font = font;

                if (font != null) ctrl.AppearanceReadOnly.Options.UseFont = true;

                // Appearance is processed a second time, now starting from the font assigned at
                // the start of this method; size and style carry over, so the lookup resolves to
                // the same family.
                font = GetDefaultFont(ctrl.Appearance.Font.Size, ctrl.Appearance.Font.Style);

                if (font != null) ctrl.Appearance.Font = font;

                if (font != null) ctrl.Appearance.Options.UseFont = true;

                // Every button in Buttons gets its Normal, Disabled, Hovered and Pressed
                // appearances converted; an empty collection skips the loop.
                foreach (DevExpress.XtraEditors.Controls.EditorButton button in ctrl.Buttons)
                {
                    font = GetDefaultFont(button.Appearance.Font.Size, button.Appearance.Font.Style);

                    if (font != null) button.Appearance.Font = font;

                    if (font != null) button.Appearance.Options.UseFont = true;

                    font = GetDefaultFont(button.AppearanceDisabled.Font.Size, button.AppearanceDisabled.Font.Style);

                    if (font != null) button.AppearanceDisabled.Font = font;

                    if (font != null) button.AppearanceDisabled.Options.UseFont = true;

                    font = GetDefaultFont(button.AppearanceHovered.Font.Size, button.AppearanceHovered.Font.Style);

                    if (font != null) button.AppearanceHovered.Font = font;

                    if (font != null) button.AppearanceHovered.Options.UseFont = true;

                    font = GetDefaultFont(button.AppearancePressed.Font.Size, button.AppearancePressed.Font.Style);

                    if (font != null) button.AppearancePressed.Font = font;

                    if (font != null) button.AppearancePressed.Options.UseFont = true;
                }

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// RepositoryItemTextEdit 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ctrl)
        {
            // Converts the normal, disabled, focused and read-only appearances of the repository
            // item, each from its own current size and style.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.Appearance.Font.Size, ctrl.Appearance.Font.Style);

                if (font != null) ctrl.Appearance.Font = font;

                if (font != null) ctrl.Appearance.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceDisabled.Font.Size, ctrl.AppearanceDisabled.Font.Style);

                if (font != null) ctrl.AppearanceDisabled.Font = font;

                if (font != null) ctrl.AppearanceDisabled.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceFocused.Font.Size, ctrl.AppearanceFocused.Font.Style);

                if (font != null) ctrl.AppearanceFocused.Font = font;

                if (font != null) ctrl.AppearanceFocused.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceReadOnly.Font.Size, ctrl.AppearanceReadOnly.Font.Style);

                if (font != null) ctrl.AppearanceReadOnly.Font = font;

                if (font != null) ctrl.AppearanceReadOnly.Options.UseFont = true;

                // Appearance is converted again from the font set at the start of this method;
                // with size and style unchanged, the same family is chosen.
                font = GetDefaultFont(ctrl.Appearance.Font.Size, ctrl.Appearance.Font.Style);

                if (font != null) ctrl.Appearance.Font = font;

                if (font != null) ctrl.Appearance.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }

        /// <summary>
        /// RepositoryItemMemoEdit 폰트 변경
        /// </summary>
        /// <param name="ctrl">컨트롤</param>
        /// <returns></returns>
        public static bool SetControlFont(DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit ctrl)
        {
            // Converts the same four appearances as the text-edit repository item, each once, with
            // no buttons to walk.
            try
            {
                Font font = null;

                font = GetDefaultFont(ctrl.Appearance.Font.Size, ctrl.Appearance.Font.Style);

                if (font != null) ctrl.Appearance.Font = font;

                if (font != null) ctrl.Appearance.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceDisabled.Font.Size, ctrl.AppearanceDisabled.Font.Style);

                if (font != null) ctrl.AppearanceDisabled.Font = font;

                if (font != null) ctrl.AppearanceDisabled.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceFocused.Font.Size, ctrl.AppearanceFocused.Font.Style);

                if (font != null) ctrl.AppearanceFocused.Font = font;

                if (font != null) ctrl.AppearanceFocused.Options.UseFont = true;

                font = GetDefaultFont(ctrl.AppearanceReadOnly.Font.Size, ctrl.AppearanceReadOnly.Font.Style);

                if (font != null) ctrl.AppearanceReadOnly.Font = font;

                if (font != null) ctrl.AppearanceReadOnly.Options.UseFont = true;

                return true;
            }
            catch (Exception Ex)
            {
                Ex = null;
                return false;
            }
        }
        #endregion

        /// <summary>
        /// The only static field, created during type initialization before FontFamilies first
        /// reads it. Its construction performs the folder check, the downloads and the font
        /// loading, so the first static call may block on the network.
        /// </summary>
        private static KnFontManager _instance = new KnFontManager();
    }
}
