// Stands in for DevExpress.XtraEditors editors (BaseEdit and the text, button, popup, combo, memo, date, time, colour editors).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : BaseControl
    {
        public BaseEdit() { }
        public virtual string EditorTypeName => "BaseEdit";
        public RepositoryItem Properties { get; } = new RepositoryItem();
        public virtual object EditValue { get; set; }
        public event EventHandler EditValueChanged;
        protected virtual void OnEditorKeyDown(KeyEventArgs e) { }
    }
}
