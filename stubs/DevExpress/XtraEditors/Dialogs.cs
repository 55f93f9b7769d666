// Stands in for DevExpress.XtraEditors XtraInputBox: a small modal dialog with a prompt, an editor
// and OK/Cancel buttons that returns the editor's value (null when cancelled).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(XtraForm form, Dictionary<DialogResult, SimpleButton> buttons) { Form = form; Buttons = buttons; }
        public XtraForm Form { get; }
        public Dictionary<DialogResult, SimpleButton> Buttons { get; }
    }

    public class XtraInputBoxArgs
    {
        public string Caption { get; set; } = "";
        public string Prompt { get; set; } = "";
        public object DefaultResponse { get; set; }
        public BaseEdit Editor { get; set; }
        public int DefaultButtonIndex { get; set; }
        public IWin32Window Owner { get; set; }
        public DialogResult[] Buttons { get; set; } = { DialogResult.OK, DialogResult.Cancel };
        public event EventHandler<XtraMessageShowingArgs> Showing;

        internal void RaiseShowing(XtraMessageShowingArgs e) { Showing?.Invoke(this, e); }
    }

    public static class XtraInputBox
    {
        /// <summary>Shows the dialog; returns the editor's value on OK, else null.</summary>
        public static object Show(XtraInputBoxArgs args)
        {
            BaseEdit editor = args.Editor ?? new TextEdit();
            using (XtraForm form = new XtraForm())
            {
                form.Text = args.Caption ?? "";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = args.Owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                form.Font = editor.Font;

                Label prompt = new Label { Text = args.Prompt ?? "", AutoSize = true, MaximumSize = new Size(380, 0), Location = new Point(12, 12) };
                form.Controls.Add(prompt);
                Size ps = prompt.GetPreferredSize(new Size(380, 0));

                editor.Location = new Point(12, 12 + ps.Height + 10);
                editor.Width = 380;
                editor.EditValue = args.DefaultResponse;
                form.Controls.Add(editor);

                var buttons = new Dictionary<DialogResult, SimpleButton>();
                int x = 12 + 380;
                int y = editor.Bottom + 14;
                DialogResult[] results = args.Buttons ?? new[] { DialogResult.OK, DialogResult.Cancel };
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    // Every button except OK takes the DialogResult name as its caption, such as
                    // "Cancel"; DevExpress shows its localized button texts instead.
                    SimpleButton b = new SimpleButton { Text = results[i] == DialogResult.OK ? "OK" : results[i].ToString(), DialogResult = results[i], Size = new Size(90, 30) };
                    x -= b.Width;
                    b.Location = new Point(x, y);
                    x -= 8;
                    buttons[results[i]] = b;
                    form.Controls.Add(b);
                }
                for (int i = 0; i < results.Length; i++)
                {
                    if (i == args.DefaultButtonIndex) form.AcceptButton = buttons[results[i]];
                    if (results[i] == DialogResult.Cancel) form.CancelButton = buttons[results[i]];
                }
                form.ClientSize = new Size(404, y + 30 + 12);

                args.RaiseShowing(new XtraMessageShowingArgs(form, buttons));
                form.Shown += (s, e) =>
                {
                    editor.Focus();
                    if (editor is TextEdit te) te.SelectAll();
                };

                DialogResult result = form.ShowDialog(args.Owner);
                if (editor is TextEdit t && !(editor is ComboBoxEdit)) t.DoValidate();
                object value = result == DialogResult.OK || result == DialogResult.Yes ? editor.EditValue : null;
                form.Controls.Remove(editor);
                return value;
            }
        }
    }
}
