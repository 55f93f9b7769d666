namespace TelsaVan.ShopUserPc.FormDialog
{
    partial class FormDlgMmsSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgMmsSetting));
            this.axKTPCBizX1 = new AxKTPCBizLib.AxKTPCBizX();
            this.SuspendLayout();
            // 
            // axKTPCBizX1
            // 
            this.axKTPCBizX1.Enabled = true;
            this.axKTPCBizX1.Location = new System.Drawing.Point(479, 0);
            this.axKTPCBizX1.Name = "axKTPCBizX1";
            this.axKTPCBizX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axKTPCBizX1.OcxState")));
            this.axKTPCBizX1.Size = new System.Drawing.Size(192, 192);
            this.axKTPCBizX1.TabIndex = 0;
            // 
            // FormDlgMmsSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(671, 192);
            this.Controls.Add(this.axKTPCBizX1);
            this.Name = "FormDlgMmsSetting";
            this.Text = "MMS 설정";
            this.ResumeLayout(false);

        }

        #endregion

        private AxKTPCBizLib.AxKTPCBizX axKTPCBizX1;
    }
}
