/*
 * Manages the address filter word slots of the setup form. Clicking a slot button loads its text
 * into the edit box and remembers its index. Add fills the first blank slot, update overwrites the
 * selected slot and delete blanks it. Each change is written through
 * ModelProgramSetup.SavePlaceFilterButtonSetup. The local list is then refreshed with
 * LoadAddressList, and the selection resets to -1 with the box cleared.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
	public partial class SubTabSubFormSetupProgram : SubTabSubFormBase
	{
		private void ListBoxShopRequestMemoList_DrawItem(object sender, ListBoxDrawItemEventArgs e)
		{
			// Only selected memo items are recolored; every other state keeps its default
			// appearance.
			if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
			{
				e.Appearance.BackColor = Color.FromArgb(253, 224, 220);
				e.Appearance.ForeColor = Color.Black;
			}
		}

		#region [주소]

		private void BtnAddressFilterWord_TextChanged(object sender, EventArgs e)
		{
			if (sender.GetType() == typeof(TextEdit))
			{
				var text = sender as TextEdit;
				// The slot index is the last underscore-separated part of the control name, so a
				// name ending in "_3" saves slot 3.
				var name = text.Name.Split('_');
				ModelProgramSetup.SavePlaceFilterButtonSetup(KnUtil.ParseInt32(name[name.Length - 1]), text.Text);
			}
		}

		private void BtnAddressWord_Click(object sender, EventArgs e)
		{
			// The index is whatever follows the prefix, so BtnAddressFilterWord5 selects slot 5.
			_selectedAddressIndex = KnUtil.ParseInt32(((ExButton)sender).Name.Replace("BtnAddressFilterWord", ""));
			TbxAddressWord.Text = ((ExButton)sender).Text;
		}

		/// <summary>
		/// 주소 추가
		/// </summary>
		private void BtnAddressAdd_Click(object sender, EventArgs e)
		{
			if (TbxAddressWord.Text.Trim().Length == 0)
			{
				KnDevexpressFunc.ShowMessage("추가할 주소를 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				AddressSave(true);
				ModelProgramSetup.LoadPlaceFilterButtonSetup();

				_selectedAddressIndex = -1;
				TbxAddressWord.Text = "";
			}
		}

		/// <summary>
		/// 주소 수정
		/// </summary>
		private void BtnAddressUpdate_Click(object sender, EventArgs e)
		{
			if (_selectedAddressIndex < 0)
			{
				KnDevexpressFunc.ShowMessage("수정할 주소를 선택해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				AddressSave(false);
				ModelProgramSetup.LoadPlaceFilterButtonSetup();

				_selectedAddressIndex = -1;
				TbxAddressWord.Text = "";
			}
		}

		private void AddressSave(bool isNew)
		{
			var isSave = false;
			var addressIndex = -1;

			if (isNew)
			{
				// Empty or whitespace-only entries count as free slots. If none is free,
				// addressIndex stays -1 and nothing is saved, without any message.
				for (var i = 0; i < _addressList.Count; i++)
				{
					if (_addressList[i].Trim().Length == 0)
					{
						addressIndex = i;
						isSave = true;
						break;
					}
				}
			}
			else
			{
				// The update caller has already rejected a negative selection.
				addressIndex = _selectedAddressIndex;
				isSave = true;
			}

			if (isSave && addressIndex != -1)
			{
				ModelProgramSetup.SavePlaceFilterButtonSetup(addressIndex, TbxAddressWord.Text.Trim());
				LoadAddressList();
			}
		}

		/// <summary>
		/// 주소 삭제
		/// </summary>
		private void BtnAddressDel_Click(object sender, EventArgs e)
		{
			if (_selectedAddressIndex < 0)
			{
				KnDevexpressFunc.ShowMessage("삭제할 주소를 선택해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				// Deleting stores an empty string, which frees the slot for a later add.
				ModelProgramSetup.SavePlaceFilterButtonSetup(_selectedAddressIndex, "");
				LoadAddressList();
				ModelProgramSetup.LoadPlaceFilterButtonSetup();

				_selectedAddressIndex = -1;
				TbxAddressWord.Text = "";
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
