/*
 * Base for the borderless forms shown inside the main window's tabs. The constructor builds a
 * white 1029x785 layout with no control box, then applies the shared control font. RefreshSub is
 * an empty virtual hook that each subclass can override with its own refresh.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Utility;
using TelsaVan.ShopUserPc.MainTabSubForm;

namespace TelsaVan.ShopUserPc.MainTabSubForm
{
    public class MainTabSubFormBase : DevExpress.XtraEditors.XtraForm
    {
        public enum MAIN_TAB_SUB_TYPE
        {
            DELIVERY_LIST,

            CALL_LIST,

            STATISTICS,

            MESSAGE,

            PROGRAM_SETUP
        }
        
        private System.ComponentModel.IContainer components = null;

        public MainTabSubFormBase()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the font applied here is not replaced by the
            // designer font set there.
            SetFont();

            this.DoubleBuffered = false;            
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont( this );        
        }

        /// <summary>
        /// Does nothing in the base, so callers can invoke it on any sub form without knowing its
        /// type.
        /// </summary>
        public virtual void RefreshSub()
        {
        
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1029, 785);
            this.ControlBox = false;
            this.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MainTabSubFormBase";
            this.ResumeLayout(false);
        }
    }
}
