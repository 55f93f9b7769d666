// Stands in for DevExpress.XtraGrid.Views.Base.BaseView: a view that a GridControl shows and that
// paints the control's client area and takes its mouse and keyboard input.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        int updateCount;

        public string Name { get; set; } = "";

        public object Tag { get; set; }

        public GridControl GridControl
        {
            get => gridControl;
            set => gridControl = value;
        }

        /// <summary>True while the grid control showing this view has the input focus.</summary>
        public bool IsFocusedView => gridControl != null && gridControl.MainView == this && gridControl.ContainsFocus;

        public bool IsLoading { get; private set; }

        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;

        public void BeginInit() { IsLoading = true; }

        public void EndInit()
        {
            IsLoading = false;
            LayoutChanged();
        }

        public virtual void BeginUpdate() { updateCount++; }

        public virtual void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) LayoutChanged();
        }

        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() { if (updateCount > 0) updateCount--; if (updateCount == 0) RefreshData(); }

        protected bool IsLockUpdate => updateCount > 0;

        public virtual void RefreshData() => LayoutChanged();

        /// <summary>Recomputes the layout and repaints the control.</summary>
        public virtual void LayoutChanged()
        {
            if (updateCount > 0 || IsLoading || gridControl == null || gridControl.MainView != this) return;
            gridControl.UpdateScrollBars();
            gridControl.Invalidate();
        }

        public void Invalidate() => gridControl?.Invalidate();

        public void Focus() => gridControl?.Focus();

        // The control forwards its painting and input here.
        internal abstract void SetDataSource(object dataSource);
        internal abstract void Draw(Graphics g, Rectangle bounds);
        internal abstract void CalcScroll(Rectangle bounds, out int vMax, out int vLarge, out int hMax, out int hLarge);
        internal virtual void OnScroll() => gridControl?.Invalidate();
        internal virtual void OnMouseDown(MouseEventArgs e) { }
        internal virtual void OnMouseUp(MouseEventArgs e) { }
        internal virtual void OnMouseMove(MouseEventArgs e) { }
        internal virtual void OnMouseLeave() { }
        internal virtual void OnMouseWheel(MouseEventArgs e) { }
        internal virtual void OnKeyDown(KeyEventArgs e) { }

        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
        internal void RaiseGotFocus() => GotFocus?.Invoke(this, EventArgs.Empty);
        internal void RaiseLostFocus() => LostFocus?.Invoke(this, EventArgs.Empty);

        protected static void DrawText(Graphics g, string text, Font font, Color color, Rectangle bounds, DevExpress.Utils.HorzAlignment align)
        {
            if (string.IsNullOrEmpty(text) || bounds.Width <= 0 || bounds.Height <= 0) return;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
            // Text wider than the cell starts at its left edge and ends in an ellipsis, whatever its alignment.
            if (align != DevExpress.Utils.HorzAlignment.Near && align != DevExpress.Utils.HorzAlignment.Default
                && TextRenderer.MeasureText(g, text, font, new Size(int.MaxValue, bounds.Height), TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine).Width > bounds.Width)
                align = DevExpress.Utils.HorzAlignment.Near;
            flags |= align == DevExpress.Utils.HorzAlignment.Center ? TextFormatFlags.HorizontalCenter
                : align == DevExpress.Utils.HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            TextRenderer.DrawText(g, text, font, bounds, color, flags);
        }
    }
}
