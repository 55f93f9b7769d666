// Stands in for DevExpress.XtraEditors.Popup: the drop-down windows of the popup editors.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>A borderless window under its editor that closes when it loses activation or on Escape.</summary>
    public class PopupBaseForm : Form
    {
        bool closing;

        public PopupBaseForm(PopupBaseEdit ownerEdit)
        {
            OwnerEdit = ownerEdit;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ControlBox = false;
            KeyPreview = true;
            TopMost = true;
            BackColor = SystemColors.Window;
            Padding = new Padding(1);
            Font = ownerEdit?.Font ?? Control.DefaultFont;
        }

        public PopupBaseEdit OwnerEdit { get; }

        protected override bool ShowWithoutActivation => false;

        /// <summary>Moves the keyboard focus to the first control in the window.</summary>
        internal protected virtual void FocusContent()
        {
            if (Controls.Count > 0) Controls[0].Focus();
        }

        public void ClosePopup()
        {
            if (closing || IsDisposed) return;
            closing = true;
            Close();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (!closing && !IsDisposed) BeginInvoke(new MethodInvoker(ClosePopup));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape) { e.Handled = true; ClosePopup(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>The list of a combo box drop-down, drawn with the combo box's drop-down appearances.</summary>
    public class ComboBoxPopupListBox : ListBox
    {
        readonly RepositoryItemComboBox properties;
        int hotIndex = -1;

        public ComboBoxPopupListBox(RepositoryItemComboBox properties)
        {
            this.properties = properties;
            DrawMode = DrawMode.OwnerDrawFixed;
            BorderStyle = BorderStyle.None;
            IntegralHeight = false;
            Font = properties.AppearanceDropDown.GetFont(properties.Appearance.GetFont(Control.DefaultFont));
            ItemHeight = Font.Height + 4;
            foreach (object o in properties.Items) Items.Add(o);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count) return;
            bool selected = (e.State & DrawItemState.Selected) != 0;
            bool hot = e.Index == hotIndex;
            AppearanceObject a = selected ? properties.AppearanceItemSelected : hot ? properties.AppearanceItemHighlight : properties.AppearanceDropDown;
            Color back = a.GetBackColor(selected ? SystemColors.Highlight : hot ? SystemColors.ControlLight : properties.AppearanceDropDown.GetBackColor(SystemColors.Window));
            Color fore = a.GetForeColor(selected ? SystemColors.HighlightText : properties.AppearanceDropDown.GetForeColor(SystemColors.WindowText));
            using (Brush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, e.Bounds);
            Rectangle r = e.Bounds;
            r.Inflate(-3, 0);
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), a.GetFont(Font), r, fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int i = IndexFromPoint(e.Location);
            if (i != hotIndex) { hotIndex = i; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hotIndex = -1; Invalidate(); }
    }

    public class ComboBoxPopupListBoxForm : PopupBaseForm
    {
        readonly ComboBoxPopupListBox listBox;

        public ComboBoxPopupListBoxForm(ComboBoxEdit ownerEdit) : base(ownerEdit)
        {
            RepositoryItemComboBox p = ownerEdit.Properties;
            listBox = new ComboBoxPopupListBox(p) { Dock = DockStyle.Fill };
            Controls.Add(listBox);
            if (ownerEdit.SelectedIndex >= 0 && ownerEdit.SelectedIndex < listBox.Items.Count) listBox.SelectedIndex = ownerEdit.SelectedIndex;
            int rows = Math.Max(1, Math.Min(p.DropDownRows, listBox.Items.Count));
            ClientSize = new Size(Math.Max(ownerEdit.Width, 40), rows * listBox.ItemHeight + Padding.Vertical);
            listBox.MouseClick += (s, e) =>
            {
                int i = listBox.IndexFromPoint(e.Location);
                if (i >= 0) Choose(i);
            };
            listBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
                {
                    e.Handled = true;
                    if (listBox.SelectedIndex >= 0) Choose(listBox.SelectedIndex); else ClosePopup();
                }
            };
        }

        public new ComboBoxEdit OwnerEdit => (ComboBoxEdit)base.OwnerEdit;
        public ComboBoxPopupListBox ListBox => listBox;

        void Choose(int index)
        {
            ComboBoxEdit edit = OwnerEdit;
            ClosePopup();
            edit.SelectedIndex = index;
        }
    }
}
