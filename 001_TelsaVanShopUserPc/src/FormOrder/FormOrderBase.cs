/*
 * Base for order screens. It is a white, borderless DevExpress form that applies the shared
 * control font and draws double-buffered. When it closes while embedded in a tab page, it removes
 * that page from its tab control.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Protocol;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using TelsaVan.ShopUserPc.Utility;
using Lanlabex.Utility;
using DevExpress.XtraTab;

namespace TelsaVan.ShopUserPc.FormOrder
{  
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FormOrderBase : XtraForm
    {
        public FormOrderBase()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the designer-created controls already exist when
            // the font is applied.
            SaetFont();

            DoubleBuffered = true;
        }

        private void SaetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        private void FormOrderBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This is an exact type match, so a form hosted in a subclass of XtraTabPage keeps its
            // page.
            if (Parent != null && Parent.GetType() == typeof(XtraTabPage))
            {
                var _tabPage = Parent as XtraTabPage;
                // The Contains check skips removal when the page has already been detached from
                // its tab control.
                if (_tabPage != null && _tabPage.TabControl != null && _tabPage.TabControl.TabPages != null && _tabPage.TabControl.TabPages.Contains(_tabPage))
                {
                    _tabPage.TabControl.TabPages.Remove(_tabPage);
                }
            }
        }
    }
}
