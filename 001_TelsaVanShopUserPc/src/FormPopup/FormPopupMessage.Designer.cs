using TelsaVan.ShopUserPc.Controls;
namespace TelsaVan.ShopUserPc.FormPopup
{
    partial class FormPopupMessage
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.memoedit_recv_message = new DevExpress.XtraEditors.MemoEdit();
            this.TbxRegUserName = new TelsaVan.ShopUserPc.Controls.ExTextBox();
            this.LbRecvMessage = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnClose2 = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.LbSendMessage = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.memoedit_send_message = new DevExpress.XtraEditors.MemoEdit();
            this.BtnSendMessage = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.exLabel2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CbMessage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_recv_message.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_send_message.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbMessage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.Size = new System.Drawing.Size(594, 26);
            // 
            // LbTitle
            // 
            this.LbTitle.Size = new System.Drawing.Size(69, 12);
            this.LbTitle.Text = "수신 메시지";
            // 
            // memoedit_recv_message
            // 
            this.memoedit_recv_message.Location = new System.Drawing.Point(12, 86);
            this.memoedit_recv_message.Name = "memoedit_recv_message";
            this.memoedit_recv_message.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.memoedit_recv_message.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoedit_recv_message.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoedit_recv_message.Properties.Appearance.Options.UseBackColor = true;
            this.memoedit_recv_message.Properties.Appearance.Options.UseFont = true;
            this.memoedit_recv_message.Properties.Appearance.Options.UseForeColor = true;
            this.memoedit_recv_message.Properties.MaxLength = 200;
            this.memoedit_recv_message.Properties.ReadOnly = true;
            this.memoedit_recv_message.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoedit_recv_message.Properties.UseReadOnlyAppearance = false;
            this.memoedit_recv_message.Size = new System.Drawing.Size(250, 141);
            this.memoedit_recv_message.TabIndex = 4;
            this.memoedit_recv_message.EditValueChanged += new System.EventHandler(this.MemoeditRecvMessage_EditValueChanged);
            // 
            // TbxRegUserName
            // 
            this.TbxRegUserName.BackColor = System.Drawing.Color.White;
            this.TbxRegUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbxRegUserName.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TbxRegUserName.ForeColor = System.Drawing.Color.Black;
            this.TbxRegUserName.Location = new System.Drawing.Point(74, 32);
            this.TbxRegUserName.Name = "TbxRegUserName";
            this.TbxRegUserName.PlaceHolderText = "";
            this.TbxRegUserName.ReadOnly = true;
            this.TbxRegUserName.Size = new System.Drawing.Size(175, 25);
            this.TbxRegUserName.TabIndex = 3;
            // 
            // LbRecvMessage
            // 
            this.LbRecvMessage.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.LbRecvMessage.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbRecvMessage.ForeColor = System.Drawing.Color.Black;
            this.LbRecvMessage.Location = new System.Drawing.Point(12, 63);
            this.LbRecvMessage.Name = "LbRecvMessage";
            this.LbRecvMessage.Size = new System.Drawing.Size(250, 22);
            this.LbRecvMessage.TabIndex = 245;
            this.LbRecvMessage.Text = "수신 내용(0/200)";
            this.LbRecvMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Location = new System.Drawing.Point(16, 35);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 19);
            this.labelControl6.TabIndex = 246;
            this.labelControl6.Text = "발신자";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnClose2
            // 
            this.BtnClose2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose2.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.BtnClose2.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnClose2.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnClose2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose2.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnClose2.ForeColor = System.Drawing.Color.White;
            this.BtnClose2.Location = new System.Drawing.Point(268, 421);
            this.BtnClose2.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnClose2.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnClose2.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnClose2.Name = "BtnClose2";
            this.BtnClose2.Size = new System.Drawing.Size(154, 24);
            this.BtnClose2.TabIndex = 2;
            this.BtnClose2.Text = "닫기";
            this.BtnClose2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClose2.UseVisualStyleBackColor = false;
            this.BtnClose2.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // LbSendMessage
            // 
            this.LbSendMessage.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.LbSendMessage.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbSendMessage.ForeColor = System.Drawing.Color.Black;
            this.LbSendMessage.Location = new System.Drawing.Point(12, 281);
            this.LbSendMessage.Name = "LbSendMessage";
            this.LbSendMessage.Size = new System.Drawing.Size(250, 22);
            this.LbSendMessage.TabIndex = 245;
            this.LbSendMessage.Text = "답신 메시지(0/200)";
            this.LbSendMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // memoedit_send_message
            // 
            this.memoedit_send_message.Location = new System.Drawing.Point(12, 304);
            this.memoedit_send_message.Name = "memoedit_send_message";
            this.memoedit_send_message.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.memoedit_send_message.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoedit_send_message.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.memoedit_send_message.Properties.Appearance.Options.UseBackColor = true;
            this.memoedit_send_message.Properties.Appearance.Options.UseFont = true;
            this.memoedit_send_message.Properties.Appearance.Options.UseForeColor = true;
            this.memoedit_send_message.Properties.MaxLength = 200;
            this.memoedit_send_message.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoedit_send_message.Properties.UseReadOnlyAppearance = false;
            this.memoedit_send_message.Size = new System.Drawing.Size(250, 141);
            this.memoedit_send_message.TabIndex = 0;
            this.memoedit_send_message.EditValueChanged += new System.EventHandler(this.MemoeditSendMessage_EditValueChanged);
            // 
            // BtnSendMessage
            // 
            this.BtnSendMessage.BackColor = System.Drawing.Color.FromArgb(221, 25, 29);
            this.BtnSendMessage.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnSendMessage.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnSendMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSendMessage.Font = new System.Drawing.Font("돋움", 11F);
            this.BtnSendMessage.ForeColor = System.Drawing.Color.White;
            this.BtnSendMessage.Location = new System.Drawing.Point(428, 421);
            this.BtnSendMessage.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnSendMessage.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnSendMessage.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnSendMessage.Name = "BtnSendMessage";
            this.BtnSendMessage.Size = new System.Drawing.Size(154, 24);
            this.BtnSendMessage.TabIndex = 1;
            this.BtnSendMessage.Text = "메시지 발송";
            this.BtnSendMessage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSendMessage.UseVisualStyleBackColor = false;
            this.BtnSendMessage.Click += new System.EventHandler(this.BtnSendMessage_Click);
            // 
            // exLabel2
            // 
            this.exLabel2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel2.ForeColor = System.Drawing.Color.Black;
            this.exLabel2.Location = new System.Drawing.Point(273, 35);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Size = new System.Drawing.Size(89, 19);
            this.exLabel2.TabIndex = 252;
            this.exLabel2.Text = "메시지 내역";
            this.exLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridControl
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(268, 63);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(314, 352);
            this.gridControl.TabIndex = 253;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 379;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // CbMessage
            // 
            this.CbMessage.EnterMoveNextControl = true;
            this.CbMessage.Location = new System.Drawing.Point(193, 237);
            this.CbMessage.Name = "CbMessage";
            this.CbMessage.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.CbMessage.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbMessage.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.CbMessage.Properties.Appearance.Options.UseBackColor = true;
            this.CbMessage.Properties.Appearance.Options.UseFont = true;
            this.CbMessage.Properties.Appearance.Options.UseForeColor = true;
            this.CbMessage.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbMessage.Properties.AppearanceDropDown.Options.UseFont = true;
            this.CbMessage.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
            this.CbMessage.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbMessage.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.CbMessage.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.CbMessage.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.CbMessage.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.CbMessage.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
            this.CbMessage.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbMessage.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.CbMessage.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.CbMessage.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.CbMessage.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.CbMessage.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = global::TelsaVan.ShopUserPc.Properties.Resources.search_22x22;
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            serializableAppearanceObject1.Font = new System.Drawing.Font("돋움", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.White;
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.CbMessage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "상용구", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.CbMessage.Properties.DropDownRows = 20;
            this.CbMessage.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.CbMessage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbMessage.Size = new System.Drawing.Size(69, 34);
            this.CbMessage.TabIndex = 254;
            this.CbMessage.SelectedIndexChanged += new System.EventHandler(this.CbMessage_SelectedIndexChanged);
            // 
            // FormPopupRecvMessage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(594, 457);
            this.Controls.Add(this.CbMessage);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.exLabel2);
            this.Controls.Add(this.BtnClose2);
            this.Controls.Add(this.BtnSendMessage);
            this.Controls.Add(this.memoedit_send_message);
            this.Controls.Add(this.memoedit_recv_message);
            this.Controls.Add(this.LbSendMessage);
            this.Controls.Add(this.TbxRegUserName);
            this.Controls.Add(this.LbRecvMessage);
            this.Controls.Add(this.labelControl6);
            this.Name = "FormPopupRecvMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "수신 메시지";
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.LbRecvMessage, 0);
            this.Controls.SetChildIndex(this.TbxRegUserName, 0);
            this.Controls.SetChildIndex(this.LbSendMessage, 0);
            this.Controls.SetChildIndex(this.memoedit_recv_message, 0);
            this.Controls.SetChildIndex(this.memoedit_send_message, 0);
            this.Controls.SetChildIndex(this.BtnSendMessage, 0);
            this.Controls.SetChildIndex(this.BtnClose2, 0);
            this.Controls.SetChildIndex(this.PnTop, 0);
            this.Controls.SetChildIndex(this.exLabel2, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            this.Controls.SetChildIndex(this.CbMessage, 0);
            this.PnTop.ResumeLayout(false);
            this.PnTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_recv_message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoedit_send_message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbMessage.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private DevExpress.XtraEditors.MemoEdit memoedit_recv_message;
        private ExTextBox TbxRegUserName;
        private ExLabel LbRecvMessage;
        private ExLabel labelControl6;
        private ExButton BtnClose2;
        private ExLabel LbSendMessage;
        private DevExpress.XtraEditors.MemoEdit memoedit_send_message;
        private ExButton BtnSendMessage;
        private ExLabel exLabel2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.ComboBoxEdit CbMessage;
    }
}
