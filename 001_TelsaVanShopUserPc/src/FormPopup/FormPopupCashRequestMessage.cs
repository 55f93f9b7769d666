/*
 * Modal popup that shows a message and offers a button to copy a separate string to the clipboard.
 * The static Show builds it over its owner, fills it through SetData, and blocks until it closes.
 */
using System;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.Object;
using System.Security.Permissions;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormPopup
{
	public class FormPopupCashRequestMessage : FormPopupBase
	{
		private System.ComponentModel.IContainer components = null;
		private TelsaVan.ShopUserPc.Controls.ExButton BtnOk;
		private TelsaVan.ShopUserPc.Controls.ExLabel LbNotify;
		private TelsaVan.ShopUserPc.Controls.ExButton BtnCopy;

		/// <summary>
		/// Starts empty, so copying before SetData shows the error box instead of using null.
		/// </summary>
		private string _copyData = string.Empty;


		/// <summary>
		/// Skips the font, owner, icon and centering that the other constructor applies.
		/// </summary>
		public FormPopupCashRequestMessage()
		{
			InitializeComponent();
		}

		public FormPopupCashRequestMessage(Form parent)
		{
			InitializeComponent();
            SetFont();
			Owner = parent;
			Icon = ObjAppBrandInfo.GetAppBrandIcon();
            		// 부모함수에 중앙
			KnUtil.SetDlgLocationParentCenter(parent, this);
		}

		public static void Show(Form owner, string message, string copyData)
		{
			FormPopupCashRequestMessage form = new FormPopupCashRequestMessage(owner);
			form.SetData(message, copyData);
			form.ShowDialog();
		}

		public void SetData(string message, string copyData)
		{
			LbNotify.Text = message;
			_copyData = copyData;
		}

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

		private void BtnCopy_Click(object sender, EventArgs e)
		{
   			var copyText = _copyData;
			// Null, empty or blank copy data shows an error box and leaves the clipboard
			// unchanged.
			if (string.IsNullOrWhiteSpace(copyText))
			{
                KnDevexpressFunc.ShowMessage("복사할 예금주명이 없습니다.", "예금주명 복사", MessageBoxButtons.OK, MessageBoxIcon.Error);
			    return;
			}
			Clipboard.SetDataObject(copyText);
			KnDevexpressFunc.ShowMessage("예금주명 [" + _copyData + "] 을(를) 복사 하였습니다.", "예금주명 복사", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void BtnOk_Click(object sender, EventArgs e)
		{
			// Returns OK, while the inherited close button carries Cancel, so a caller of
			// ShowDialog can tell the two apart.
			DialogResult = DialogResult.OK;
			Close();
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
			this.BtnOk = new TelsaVan.ShopUserPc.Controls.ExButton();
			this.LbNotify = new TelsaVan.ShopUserPc.Controls.ExLabel();
			this.BtnCopy = new TelsaVan.ShopUserPc.Controls.ExButton();
			this.PnTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// PnTop
			// 
			this.PnTop.Size = new System.Drawing.Size(425, 26);
			// 
			// LbTitle
			// 
			this.LbTitle.Size = new System.Drawing.Size(191, 14);
			this.LbTitle.Text = "FormPopupCashRequestMessage";
			// 
			// BtnOk
			// 
			this.BtnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.BtnOk.BackColor = System.Drawing.Color.FromArgb(221, 25, 29);
			this.BtnOk.DisableBackColor = System.Drawing.Color.Empty;
			this.BtnOk.DisableForeColor = System.Drawing.Color.Empty;
			this.BtnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtnOk.ForeColor = System.Drawing.Color.White;
			this.BtnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtnOk.Location = new System.Drawing.Point(215, 154);
			this.BtnOk.MouseHoveredBackColor = System.Drawing.Color.Empty;
			this.BtnOk.MouseHoveredForeColor = System.Drawing.Color.Empty;
			this.BtnOk.MousePressedBackColor = System.Drawing.Color.Empty;
			this.BtnOk.Name = "BtnOk";
			this.BtnOk.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.BtnOk.Size = new System.Drawing.Size(115, 24);
			this.BtnOk.TabIndex = 2;
			this.BtnOk.Text = "닫기";
			this.BtnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtnOk.UseVisualStyleBackColor = false;
			this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
			// 
			// LbNotify
			// 
			this.LbNotify.BackColor = System.Drawing.Color.White;
			this.LbNotify.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.LbNotify.ForeColor = System.Drawing.Color.Black;
			this.LbNotify.IsAutoFontSize = false;
			this.LbNotify.Location = new System.Drawing.Point(1, 32);
			this.LbNotify.Name = "LbNotify";
			this.LbNotify.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
			this.LbNotify.Size = new System.Drawing.Size(423, 119);
			this.LbNotify.TabIndex = 3;
			this.LbNotify.Text = "알림";
			this.LbNotify.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// BtnCopy
			// 
			this.BtnCopy.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.BtnCopy.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
			this.BtnCopy.DisableBackColor = System.Drawing.Color.Empty;
			this.BtnCopy.DisableForeColor = System.Drawing.Color.Empty;
			this.BtnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtnCopy.ForeColor = System.Drawing.Color.White;
			this.BtnCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtnCopy.Location = new System.Drawing.Point(94, 154);
			this.BtnCopy.MouseHoveredBackColor = System.Drawing.Color.Empty;
			this.BtnCopy.MouseHoveredForeColor = System.Drawing.Color.Empty;
			this.BtnCopy.MousePressedBackColor = System.Drawing.Color.Empty;
			this.BtnCopy.Name = "BtnCopy";
			this.BtnCopy.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.BtnCopy.Size = new System.Drawing.Size(115, 24);
			this.BtnCopy.TabIndex = 4;
			this.BtnCopy.Text = "예금주 복사하기";
			this.BtnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtnCopy.UseVisualStyleBackColor = false;
			this.BtnCopy.Click += new System.EventHandler(this.BtnCopy_Click);
			// 
			// FormPopupCashRequestMessage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(425, 190);
			this.Controls.Add(this.BtnCopy);
			this.Controls.Add(this.BtnOk);
			this.Controls.Add(this.LbNotify);
			this.Name = "FormPopupCashRequestMessage";
			this.Text = "FormPopupCashRequestMessage";
			this.Controls.SetChildIndex(this.PnTop, 0);
			this.Controls.SetChildIndex(this.LbNotify, 0);
			this.Controls.SetChildIndex(this.BtnOk, 0);
			this.Controls.SetChildIndex(this.BtnCopy, 0);
			this.PnTop.ResumeLayout(false);
			this.PnTop.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
