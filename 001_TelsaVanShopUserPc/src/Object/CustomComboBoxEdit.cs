/*
 * Defines a DevExpress combo box editor that lets Enter and Tab reach the editor as input, ignores
 * plain Up and Down keystrokes, and draws popup list rows 30 pixels high. The repository item, the
 * view info and the edit class are tied together by RegisterCustomEdit, which adds one
 * EditorClassInfo under the name CustomComboBoxEdit. Both the repository item's and the edit's
 * static constructors call it, so the editor is registered before either type is first used. Key
 * handling is split between the repository item's needed-key checks and the edit's input-key and
 * key-down overrides.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;

using TelsaVan.ShopUserPc.AppMain;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Object
{
	public class CustomComboBoxViewInfo : ComboBoxViewInfo
	{
		public CustomComboBoxViewInfo(RepositoryItem item) : base(item)
		{
		
		}

		/// <summary>
		/// The mask box rectangle is set to the whole content rectangle that the base class
		/// computed, so the text area fills the editor's content area.
		/// </summary>
		protected override void CalcContentRect(Rectangle bounds)
		{
			base.CalcContentRect(bounds);
			this.fMaskBoxRect = ContentRect;
		}
	}

	[UserRepositoryItem("RegisterCustomEdit")]
	public class RepositoryItemCustomComboBoxEdit : RepositoryItemComboBox
	{
		public const string CustomEditName = "CustomComboBoxEdit";
		static RepositoryItemCustomComboBoxEdit()
		{
			RegisterCustomEdit();
		}

		public RepositoryItemCustomComboBoxEdit()
			: base()
		{
		}

		public override string EditorTypeName
		{
			get { return CustomEditName; }
		}

		public static void RegisterCustomEdit()
		{
			EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(CustomComboBoxEdit), typeof(RepositoryItemCustomComboBoxEdit), typeof(CustomComboBoxViewInfo), new DevExpress.XtraEditors.Drawing.ButtonEditPainter(), true, null, typeof(DevExpress.Accessibility.PopupEditAccessible)));
		}

		/// <summary>
		/// BeginUpdate and EndUpdate bracket the copy so property changes are batched, and the
		/// finally block closes the update even if base.Assign throws.
		/// </summary>
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
			}
			finally
			{
				EndUpdate();
			}
		}

		/// <summary>
		/// Enter, Tab, Up and Down are claimed here before the base list is consulted.
		/// </summary>
		protected override bool NeededKeysContains(System.Windows.Forms.Keys key)
		{
			if(key == Keys.Enter)
				return true;
			if(key == Keys.Tab)
				return true;
			if(key == Keys.Up)
				return true;
			if(key == Keys.Down)
				return true;
			return base.NeededKeysContains(key);
		}

		/// <summary>
		/// Ctrl+Enter is rejected before the base check, so only plain Enter can count as needed.
		/// PageUp and PageDown are then accepted on top of what the base accepts.
		/// </summary>
		public override bool IsNeededKey(Keys keyData)
		{
			if(keyData == (Keys.Enter | Keys.Control))
				return false;
			if(base.IsNeededKey(keyData))
				return true;
			if(keyData == Keys.PageUp || keyData == Keys.PageDown)
				return true;
			return false;
		}

		protected override bool UseMaskBox
		{
			get { return false; }
		}
	}

	public class CustomComboBoxEdit : ComboBoxEdit
	{
		static CustomComboBoxEdit()
		{
			RepositoryItemCustomComboBoxEdit.RegisterCustomEdit();
		}

		public CustomComboBoxEdit() : base()
		{

		}

		protected override bool AcceptsReturn
		{
			get
			{
				return true;
			}
		}

		protected override bool AcceptsTab
		{
			get
			{
				return true;
			}
		}

		public override string EditorTypeName { get { return RepositoryItemCustomComboBoxEdit.CustomEditName; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemCustomComboBoxEdit Properties { get { return base.Properties as RepositoryItemCustomComboBoxEdit; } }

		/// <summary>
		/// The settings are applied after the base update because the base call may reset them, and
		/// they are skipped while no mask box exists.
		/// </summary>
		protected override void UpdateMaskBoxProperties(bool always)
		{
			base.UpdateMaskBoxProperties(always);
			if(MaskBox == null)
				return;
			MaskBox.Multiline = true;
			MaskBox.WordWrap = true;
			MaskBox.ScrollBars = ScrollBars.None;
		}

		protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
		{
			return base.ProcessDialogKey(keyData);
		}

		/// <summary>
		/// Enter and Tab are reported as input keys so the editor receives them instead of the form
		/// using them for dialog navigation.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			bool res = base.IsInputKey(keyData);
			if(res)
				return true;
			if(keyData == Keys.Enter)
				return true;
			if(keyData == Keys.Tab)
				return true;
			return res;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
		}

		protected override void OnEditorKeyDown(KeyEventArgs e)
		{
			// Only exact Up or Down key data matches, so a modified key such as Shift+Up still
			// goes to the base handler.
			if(e.KeyData == Keys.Up || e.KeyData == Keys.Down)
			{
				// ComboBox에서 허용하지 않는 키는 바로 리턴 처리한다.
				return;
			}
			base.OnEditorKeyDown(e);
		}

		protected override DevExpress.XtraEditors.Popup.PopupBaseForm CreatePopupForm()
		{
			// 리스트의 라인별 높이/높이계산 처리
			ComboBoxPopupListBoxForm form = (ComboBoxPopupListBoxForm)base.CreatePopupForm();
			// Each popup row is set to 30 pixels and the form grows by 30 per item, so a list with
			// 5 items makes the form 150 pixels taller.
			ComboBoxPopupListBox lbox = ((form.Controls[0]) as ComboBoxPopupListBox);
			lbox.ItemHeight = 30;
			for(int i = 0; i < lbox.Items.Count; i++)
				form.Height += lbox.ItemHeight;

			return form;
		}
	}
}
