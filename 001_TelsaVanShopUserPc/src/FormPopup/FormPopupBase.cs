/*
 * Base for borderless popups. A dark top panel holds the title label and a close button, the form
 * can be dragged by its body, panel or title, and a one-pixel black frame is painted around the
 * client area.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Properties;

namespace TelsaVan.ShopUserPc.FormPopup
{
    [ComVisible(true)]
    public partial class FormPopupBase : Form
    {
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                // Keeps the title-bar label in step with the form text.
                LbTitle.Text = value;
            }
        }
        
        public FormPopupBase()
        {
            InitializeComponent();
            Lanlabex.Utility.FormHelper.SetMovingForm(this, new Control[] { this, PnTop, LbTitle }, null);
        }

        protected virtual void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormPopupBase_Paint(object sender, PaintEventArgs e)
        {
            Graphics gfx = e.Graphics;

            // Width and height are reduced by one because DrawRectangle covers width+1 pixels,
            // which would otherwise push the right and bottom edges outside the client area.
            Rectangle rect = new Rectangle(0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);

            using (Pen pfore = new Pen(System.Drawing.Color.Black))
            {
                gfx.DrawRectangle(pfore, rect);
            }
        }
    }
}
