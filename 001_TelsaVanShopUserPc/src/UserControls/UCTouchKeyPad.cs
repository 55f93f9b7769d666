/*
 * Shows a touch keypad as a DevExpress tile grid bound to an in-memory DataTable of 36 keys, each
 * row holding a caption and a SPECIALKEY code. The constructor builds the view first, then fonts,
 * then the table. When a tile is drawn, TileView_ItemCustomize colors it from its key_special
 * value. When a tile is pressed, TileView_ItemPress passes that tile's DataRow to
 * _eventHandlerValueChanged subscribers, which decide what the key does.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Lanlabex.Utility;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.UserControls
{
    public partial class UCTouchKeyPad : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Kept as an int in the key_special column. In this control the values only pick tile
        /// colors: CLOSE and the three BACKCOLOR values recolor a tile, while NONE, SPCAE and BACK
        /// leave it as it is. Acting on a key is left to subscribers.
        /// </summary>
        public enum SPECIALKEY
        {
            NONE = 0,
            CLOSE = 1,
            SPCAE = 2,
            BACK = 3,
            BACKCOLORBLUE = 4,
            BACKCOLORCREAM = 5,
            BACKCOLORGRAY = 6,
        }
        //=========================================================================
        public delegate void ValueChangedEventHandler(object sender, object args);
        /// <summary>
        /// The args passed here are the pressed key's DataRow, not its caption, so a subscriber
        /// reads key_caption and key_special from that row.
        /// </summary>
        public event ValueChangedEventHandler _eventHandlerValueChanged;
        //=========================================================================
        public UCTouchKeyPad()
        {
            // This must run first, because SetFont touches tileView and InitControl sets
            // gridControl.DataSource, and both are created here.
            InitializeComponent();
            SetFont();

            this.DoubleBuffered = true;

            InitControl();
        }


        private void InitControl()
        {
            DataTable dt = new DataTable();
            if (null != dt)
            {
                // These columns are added without a type, so they default to string; the int code
                // stored in key_special is read back as Int32 in the tile handlers.
                dt.Columns.Add("key_caption");
                dt.Columns.Add("key_special");

                // The order rows are added in is the order tiles appear in the grid. The CRLF in
                // this caption puts the text on two lines.
                AddKey(ref dt, "패드\r\n숨김", SPECIALKEY.CLOSE); //=============================================
                AddKey(ref dt, "초기화");
                AddKey(ref dt, "전화");
                AddKey(ref dt, "문자");
                AddKey(ref dt, "비번");                
                AddKey(ref dt, "공백", SPECIALKEY.SPCAE);
                //=============================================
                AddKey(ref dt, "7");
                AddKey(ref dt, "8");
                AddKey(ref dt, "9");
                AddKey(ref dt, "좌측", SPECIALKEY.BACKCOLORCREAM);
                AddKey(ref dt, "첫집", SPECIALKEY.BACKCOLORGRAY);
                AddKey(ref dt, "주택", SPECIALKEY.BACKCOLORGRAY);
                AddKey(ref dt, "첫번째", SPECIALKEY.BACKCOLORBLUE);
                AddKey(ref dt, "동", SPECIALKEY.BACKCOLORBLUE);
                //=============================================
                AddKey(ref dt, "A");
                AddKey(ref dt, "4");
                AddKey(ref dt, "5");
                AddKey(ref dt, "6");
                AddKey(ref dt, "가운데", SPECIALKEY.BACKCOLORCREAM);
                AddKey(ref dt, "단독", SPECIALKEY.BACKCOLORGRAY);
                AddKey(ref dt, "빌라", SPECIALKEY.BACKCOLORGRAY);
                AddKey(ref dt, "두번째", SPECIALKEY.BACKCOLORBLUE);
                AddKey(ref dt, "호", SPECIALKEY.BACKCOLORBLUE);
                //=============================================
                AddKey(ref dt, "B");
                AddKey(ref dt, "1");
                AddKey(ref dt, "2");
                AddKey(ref dt, "3");
                AddKey(ref dt, "우측", SPECIALKEY.BACKCOLORCREAM);
                AddKey(ref dt, "끝집", SPECIALKEY.BACKCOLORGRAY);
                AddKey(ref dt, "APT", SPECIALKEY.BACKCOLORGRAY);
                AddKey(ref dt, "지하", SPECIALKEY.BACKCOLORBLUE);
                AddKey(ref dt, "층", SPECIALKEY.BACKCOLORBLUE);
                //=============================================
                AddKey(ref dt, "C");
                AddKey(ref dt, "0");
                AddKey(ref dt, "-");
                AddKey(ref dt, "◀", SPECIALKEY.BACK);
                //=============================================

                this.gridControl.DataSource = dt;

                // Run after binding, so each column can be written and set to null through the
                // bound table.
                foreach (DataColumn c in dt.Columns)
                {
                    c.ReadOnly = false;
                    c.AllowDBNull = true;
                }
            }
        }

        /// <summary>
        /// A key added without a code gets NONE, which keeps the default look set in the designer.
        /// </summary>
        private void AddKey(ref DataTable dt, string key, SPECIALKEY special = SPECIALKEY.NONE)
        {
            if (null != dt)
            {
                DataRow dr = dt.NewRow();
                if (null != dr)
                {
                    KnUtil.SetDataRowData(dr, "key_caption", key);
                    KnUtil.SetDataRowData(dr, "key_special", (int)special);

                    dt.Rows.Add(dr);
                }
            }
        }

        private void SetFont()
        {
            // The font is applied to tileView as well as to the control, because the view is set
            // apart from the control's child controls.
            KnFontManager.SetControlFont(this);

            KnFontManager.SetControlFont(this.tileView);
        }


        private void TileView_ItemPress(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            // Negative row handles are not data rows, so a press on one raises nothing.
            if (0 <= e.Item.RowHandle)
            {
                DataRow dr = tileView.GetDataRow(e.Item.RowHandle);
                if (null != dr)
                {
                    SPECIALKEY specialKey = (SPECIALKEY)dr.GetDataRowInt32("key_special");
                    string key = dr.GetDataRowString("key_caption");
                    // Every data tile raises the event, function keys included, so the subscriber
                    // must branch on key_special (for example 1 for CLOSE, 3 for BACK).
                    if (null != _eventHandlerValueChanged)
                    {
                        _eventHandlerValueChanged(this, dr);
                    }                   
                }
            }
        }

        /// <summary>
        /// Called for each tile as it is laid out, so its color follows that row's key_special
        /// value, not the row's position.
        /// </summary>
        private void TileView_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            if (0 <= e.RowHandle)
            {
                Color blueBack = Color.White;
                Color blueBackLine = Color.Black;


                DataRow dr = tileView.GetDataRow(e.Item.RowHandle);
                SPECIALKEY SPECIALKEY = (SPECIALKEY)dr.GetDataRowInt32("key_special");
                string key = dr.GetDataRowString("key_caption");
                switch (SPECIALKEY)
                {
                    // These keys keep the view's designer appearance: white when focused, pink
                    // when hovered or pressed.
                    case SPECIALKEY.NONE:
                    case SPECIALKEY.SPCAE:
                    case SPECIALKEY.BACK:
                        break;

                    // The red is set for all five states, so this tile stays red even while
                    // hovered or pressed, where other tiles turn pink.
                    case SPECIALKEY.CLOSE:
                        e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(229, 43, 44);
                        e.Item.AppearanceItem.Hovered.BackColor = Color.FromArgb(229, 43, 44);
                        e.Item.AppearanceItem.Pressed.BackColor = Color.FromArgb(229, 43, 44);
                        e.Item.AppearanceItem.Selected.BackColor = Color.FromArgb(229, 43, 44);
                        e.Item.AppearanceItem.Focused.BackColor = Color.FromArgb(229, 43, 44);

                        e.Item.AppearanceItem.Normal.ForeColor = Color.White;
                        e.Item.AppearanceItem.Hovered.ForeColor = Color.White;
                        e.Item.AppearanceItem.Pressed.ForeColor = Color.White;
                        e.Item.AppearanceItem.Selected.ForeColor = Color.White;
                        e.Item.AppearanceItem.Focused.ForeColor = Color.White;
                        break;

                    // Only the Normal state is recolored here, unlike CLOSE, so hover, press and
                    // focus keep the view's appearance settings.
                    case SPECIALKEY.BACKCOLORBLUE:
                        e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(233, 247, 255);
                        e.Item.AppearanceItem.Normal.ForeColor = Color.Black;
                        break;

                    case SPECIALKEY.BACKCOLORCREAM:
                        e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(255, 247, 233);
                        e.Item.AppearanceItem.Normal.ForeColor = Color.Black;
                        break;


                    // Same handling as the blue and cream cases, with only the background shade
                    // differing.
                    case SPECIALKEY.BACKCOLORGRAY:
                        e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(235, 235, 235);
                        e.Item.AppearanceItem.Normal.ForeColor = Color.Black;
                        break;
                }

            }
        }
    }
}
