/*
 * Keeps a semi-transparent, always-on-top strip of order widgets pinned to the bottom-right of the
 * parent's monitor. Callers fill _state0OrderList and then call RefreshForm, which rebuilds the
 * child controls from the list and resizes the window to fit at most _maxWidgetCount of them. A
 * double-click on the form, or a call to SendCallBack, reports through the base callback. User
 * attempts to close the window are refused.
 */
using TelsaVan.ShopUserPc.UserControls;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.FormDialog
{
    public class FormDlgWidgetOrderManage : FormDlgBase
    {
        public List<UCWidgetOrder> _state0OrderList;
        private int _maxWidgetCount;

        private System.ComponentModel.IContainer components = null;

        public FormDlgWidgetOrderManage(Form parent, MyCallbackFunc callback) : base()
        {
            _state0OrderList = new List<UCWidgetOrder>();
            _maxWidgetCount = 7;
            
            InitializeComponent();

            SetBaseFormData(parent, callback, DLG_TYPE.WIDGET);
            Owner = null;

            /* Moving이 가능하게 한다. */
            FormHelper.SetMovingForm(this, new Control[]{this});

            TopMost = true;
            Opacity = 0.7;

            // The monitor is chosen from the parent's client origin on screen, moved down by the
            // height of the parent's border and caption.
            Point p = parent.RectangleToScreen(parent.ClientRectangle).Location; // 위젯 주문 목록창 위치를 지정한다.
            p.Y += (parent.Height - parent.ClientRectangle.Height);
            Screen screen = KnUtil.GetCurrentFormMonitor(p);

            Location = new Point(screen.WorkingArea.Right - Width, screen.WorkingArea.Bottom - Height);
        }

        private void Control_DoubleClick(object sender, EventArgs e)
        {
            SendCallback(true);
        }

        private void FormDlgWidgetOrderManage_Load(object sender, EventArgs e)
        {

        }

        private void FormDlgWidgetOrderManage_VisibleChanged(object sender, EventArgs e)
        {
            // 창이 컨트롤 되지 않을 때, 창 컨트롤박스를 활성화 하기 위해 Owner를 초기화 한다.
            if (Visible == false)
                Owner = null;
        }

        public void SendCallBack(object _obj)
        {
            SendCallback(true);
        }

        private void FormDlgWidgetOrderManage_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only closes started by the user are cancelled. Closes for any other reason go
                // through.
                if (CloseReason.UserClosing == e.CloseReason)
                {
                    // 사용자가 창을 닫지 못하게 한다.
                    if (IsHandleCreated)
                        e.Cancel = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 위젯 폼 그리기
        /// </summary>
        public void RefreshForm()
        {
            try
            {
                // Handlers are detached before Controls.Clear. This keeps a refresh from adding a
                // second subscription on the form's DoubleClick for widgets that are added back.
                foreach (UCWidgetOrder w in Controls.OfType<UCWidgetOrder>())
                    DoubleClick -= w.Control_DoubleClick;

                Controls.Clear();// 폼 컨트롤 초기화

                UCWidgetOrder dummy = new UCWidgetOrder();
                // The height is 4 plus one widget height and a 2 px gap per visible row. With 10
                // orders, the cap of 7 and a 20 px widget, that is 4 + 7 * 22 = 158. An empty list
                // gives 4.
                if (_maxWidgetCount < _state0OrderList.Count)
                    Size = new Size(Width, 4 + (_maxWidgetCount * (dummy.Height + 2)));
                else
                    Size = new Size(Width, 4 + (_state0OrderList.Count * (dummy.Height + 2)));

                int cnt = 0;
                // The loop runs from the last visible entry down to index 0. With 3 orders, index
                // 2 sits at y = 2 and index 0 ends at the bottom. Entries past the cap are not
                // shown, and an empty list starts at -1 and adds nothing.
                for (int i = _state0OrderList.Count > _maxWidgetCount ? _maxWidgetCount - 1 : _state0OrderList.Count - 1; i >= 0; i--)
                {
                    Controls.Add(_state0OrderList[i]);
                    _state0OrderList[i].Location = new Point(2, 2 + (cnt * (_state0OrderList[i].Height + 2)));
                    DoubleClick += _state0OrderList[i].Control_DoubleClick;
                    cnt++;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeException(ex, "");
            }
        }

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
            // 
            // FormDlgWidgetOrderManage
            // 
            this.Appearance.BackColor = System.Drawing.Color.Black;
            this.Appearance.ForeColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            this.Appearance.Options.UseImage = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(623, 22);
            this.Name = "FormDlgWidgetOrderManage";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgWidgetOrderManage_FormClosing);
            this.Load += new System.EventHandler(this.FormDlgWidgetOrderManage_Load);
            this.VisibleChanged += new System.EventHandler(this.FormDlgWidgetOrderManage_VisibleChanged);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Control_DoubleClick);
            this.ResumeLayout(false);
        }
    }
}
