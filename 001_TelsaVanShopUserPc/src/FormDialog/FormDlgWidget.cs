/*
 * Shows an always-on-top, semi-transparent widget with three order counts and an opacity slider,
 * placed at the bottom-right of the working area of the parent's monitor. Double-clicking the body
 * panel, the brand image or the form itself calls SendCallback(true). Opacity and location are
 * written through ModelProgramSetup only while the form is visible, so values set during
 * construction are not saved. A close started by the user is cancelled, so the widget stays alive.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using System;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Utility;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.FormDialog
{
    public partial class FormDlgWidget : FormDlgBase
    {
        public FormDlgWidget(Form parent, MyCallbackFunc callback)
        {
            InitializeComponent();
            SetFont();
            SetBaseFormData(parent, callback, DLG_TYPE.WIDGET);
            
            // Cleared after SetBaseFormData so the widget has no owner, in line with the comment.
            this.Owner = null; // 신규 오더 등록, 오더 상세 표시 등의 대화상자를 하위로 갖지 않도록 수정.

            // 창 이동
            FormHelper.SetMovingForm(this, new Control[] { this, PnBody, PnBrandImage, LblRunningTitle, LblCompleteTitle, LblWaitTitle, LbCompleteCount, LbRunningCount, LbWaitCount}, null);

            // 항상 위 설정
            TopMost = true;

            this.Opacity = 0.7;

            // A minimum of 30 keeps opacity from dropping below 0.3.
            trackBarControl_opacity.Properties.Minimum = 30;
            trackBarControl_opacity.Properties.Maximum = 100;

            // Matches the 0.7 opacity set above. The form is not visible yet, so the change
            // handler does not save it.
            trackBarControl_opacity.Value = 70;
            

            // 창 위치 지정: 폼이 표시되는 기기의 오른쪽 아래에 출력되도록 한다.

            System.Drawing.Point p = parent.RectangleToScreen(this.ClientRectangle).Location;
            // Moves the lookup point down by the parent's non-client height (Height minus client
            // height) before finding the monitor.
            p.Y += parent.Height - parent.ClientRectangle.Height;
            Screen monitor = KnUtil.GetCurrentFormMonitor(p);
            // Uses the working area, so the widget sits above the taskbar on whichever monitor
            // contains the point.
            this.Location = new System.Drawing.Point(monitor.WorkingArea.Right - this.Width, monitor.WorkingArea.Bottom - this.Height);

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape is reported as handled and never reaches the base handling, so it cannot
            // dismiss the widget.
            if (keyData == Keys.Escape)
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        private void FormDlgWidget_Load(object sender, EventArgs e)
        {
            this.Icon = ObjAppBrandInfo.GetAppBrandIcon();
            this.PnBrandImage.BackgroundImage = ObjAppBrandInfo.GetAppBrandRibbonIconImage();
        }

        private void TrackBarControlOpacity_EditValueChanged(object sender, EventArgs e)
        {
            // Maps the slider percent to Form.Opacity; for example, 55 becomes 0.55.
            double opacityValue = (double)trackBarControl_opacity.Value / 100.00;
            this.Opacity = opacityValue;

            if (this.Visible)
                ModelProgramSetup.SaveWidgetSetupOpacity(trackBarControl_opacity.Value);
        }

        private void FormDlgWidget_Shown(object sender, EventArgs e)
        {
            // Re-syncs the track bar in case Opacity was changed before showing; the value
            // is rounded to the nearest percent.
            trackBarControl_opacity.Value = (int)Math.Round(this.Opacity * 100);
        }

        private void PanelBody_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SendCallback(true);
        }

        private void FormDlgWidget_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SendCallback(true);
        }

        private void PanelBrandImage_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SendCallback(true);
        }

        private void FormDlgWidget_Move(object sender, EventArgs e)
        {
            // 일반 상태하에서 이동하면 최소화 되었던 대화상자가 다시 나타나므로.
            if (WindowState == FormWindowState.Normal
                && this.Visible == true)
            {
                ModelProgramSetup.SaveWidgetSetupLocation(Location.X, Location.Y);
            }
        }

        private void FormDlgWidget_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // Resyncs the slider to the current opacity, rounded to a whole percent; for
                // example, 0.7 becomes 70.
                trackBarControl_opacity.Value = (int)Math.Round(this.Opacity * 100);
            }
            else
            {
                Owner = null;
            }
        }

        // 사용자가 닫으려 할 때는 닫지 않는다.
        private void FormDlgWidget_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user-initiated closes are cancelled. Other close reasons still close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                try
                {
                    if (this.IsHandleCreated)
                        e.Cancel = true;
                }
                catch (Exception)
                {

                }
            }
        }
    }
}
