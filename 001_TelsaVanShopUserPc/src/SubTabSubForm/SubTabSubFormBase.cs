/*
 * Shared base for the pages inside the message, program setup and statistics tabs: a white,
 * borderless form with no control box whose font the font manager sets, plus page-kind enums and
 * an empty RefreshSub hook that each page can override to reload its data.
 */
using System.Windows.Forms;

using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    /// <summary>
    /// Borderless base form with no control box, used for the pages inside the message, program
    /// setup and statistics tabs.
    /// </summary>
    public class SubTabSubFormBase : DevExpress.XtraEditors.XtraForm
    {
        public enum MESSAGEPAGETYPE
        {
            NOTICE,

            COMPANY,

            DRIVER
        }

        public enum PROGRAMSETUPPAGETYPE
        {
            PROGRAM,

            DISPLAY,

            DEVICE,

            EXTERN,

            PRODUCT,

            ETC
        }

        public enum STATISTICSPAGETYPE
        {
            DELIVERY,

            CALL,

            TAX,

            CUSTOMER,

            CASH,

            MISU,

            CASHREQUEST
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The font is applied after InitializeComponent, so the font manager works on the form the
        /// designer has already built.
        /// </summary>
        public SubTabSubFormBase()
        {
            InitializeComponent();
            SetFont();

            this.DoubleBuffered = false;
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        /// <summary>
        /// Does nothing here. Derived pages override it to reload their data.
        /// </summary>
        public virtual void RefreshSub()
        {

        }

        /// <summary>
        /// InitializeComponent here never assigns components, so the null check skips it and only
        /// the base Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SubTabSubFormBase";
            this.ResumeLayout(false);
        }
    }
}
