using System;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.FormDialog
{
    /// <summary>
    /// Base of the program's dialogs. It keeps the parent form, the dialog's type and the callback
    /// through which the dialog reports back to the form that opened it.
    /// </summary>
    public class FormDlgBase : DevExpress.XtraEditors.XtraForm
    {
        public enum DLG_TYPE
        {
            TYPE_NORMAL,

            WIDGET,

            OPTIMIZATION
        }

        public delegate void MyCallbackFunc(DLG_TYPE who, object obj);

        private Form _parentForm = null;
        private MyCallbackFunc _callback = null;
        private DLG_TYPE _dlgType = DLG_TYPE.TYPE_NORMAL;

        public FormDlgBase()
        {
        }

        /// <summary>
        /// The parent (when given) becomes the dialog's owner, so the dialog stays above it.
        /// </summary>
        protected void SetBaseFormData(Form parent, MyCallbackFunc callback, DLG_TYPE dlgType)
        {
            _parentForm = parent;
            _callback = callback;
            _dlgType = dlgType;

            if (parent != null)
            {
                Owner = parent;
            }
        }

        /// <summary>
        /// Same as SetBaseFormData, for a dialog drawn without a window frame.
        /// </summary>
        protected void SetBaseFormBorderNone(Form parent, MyCallbackFunc callback, DLG_TYPE dlgType)
        {
            FormBorderStyle = FormBorderStyle.None;
            SetBaseFormData(parent, callback, dlgType);
        }

        /// <summary>
        /// Calls the opener's callback with this dialog's type and the given value.
        /// </summary>
        protected void SendCallback(bool value)
        {
            if (_callback != null)
            {
                _callback(_dlgType, value);
            }
        }

        /// <summary>
        /// Escape closes the dialog.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
