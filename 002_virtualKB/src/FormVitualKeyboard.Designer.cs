namespace virtualKB
{
    partial class FormVitualKeyboard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVitualKeyboard));
            this.PBVirtualKeyboard = new System.Windows.Forms.Panel();
            this.PBHanja = new System.Windows.Forms.PictureBox();
            this.PBWindow = new System.Windows.Forms.PictureBox();
            this.PBPageDown = new System.Windows.Forms.PictureBox();
            this.PBPageUp = new System.Windows.Forms.PictureBox();
            this.PBPause = new System.Windows.Forms.PictureBox();
            this.PBScrLk = new System.Windows.Forms.PictureBox();
            this.PBPrtScn = new System.Windows.Forms.PictureBox();
            this.PBAlt = new System.Windows.Forms.PictureBox();
            this.PBCtrl = new System.Windows.Forms.PictureBox();
            this.panelCaptionBar = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox_Icon = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PBM = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.PBInsert = new System.Windows.Forms.PictureBox();
            this.PBJ = new System.Windows.Forms.PictureBox();
            this.PBX = new System.Windows.Forms.PictureBox();
            this.PBOem1 = new System.Windows.Forms.PictureBox();
            this.PBS = new System.Windows.Forms.PictureBox();
            this.PBU = new System.Windows.Forms.PictureBox();
            this.PBT = new System.Windows.Forms.PictureBox();
            this.PBTab = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.PBDelete = new System.Windows.Forms.PictureBox();
            this.PBCapsLook = new System.Windows.Forms.PictureBox();
            this.PBOem10 = new System.Windows.Forms.PictureBox();
            this.PBRight = new System.Windows.Forms.PictureBox();
            this.PBG = new System.Windows.Forms.PictureBox();
            this.PBHangul = new System.Windows.Forms.PictureBox();
            this.PBW = new System.Windows.Forms.PictureBox();
            this.PBBackSpace = new System.Windows.Forms.PictureBox();
            this.PBLeft = new System.Windows.Forms.PictureBox();
            this.PBOem6 = new System.Windows.Forms.PictureBox();
            this.PBL = new System.Windows.Forms.PictureBox();
            this.PBOem5 = new System.Windows.Forms.PictureBox();
            this.PBB = new System.Windows.Forms.PictureBox();
            this.PBEnter = new System.Windows.Forms.PictureBox();
            this.PBOem2 = new System.Windows.Forms.PictureBox();
            this.PBOem8 = new System.Windows.Forms.PictureBox();
            this.PBV = new System.Windows.Forms.PictureBox();
            this.PBShiftL = new System.Windows.Forms.PictureBox();
            this.PBP = new System.Windows.Forms.PictureBox();
            this.PBN = new System.Windows.Forms.PictureBox();
            this.PBO = new System.Windows.Forms.PictureBox();
            this.PBShiftR = new System.Windows.Forms.PictureBox();
            this.PBOem3 = new System.Windows.Forms.PictureBox();
            this.PBH = new System.Windows.Forms.PictureBox();
            this.PBF = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.PBOem7 = new System.Windows.Forms.PictureBox();
            this.PBOem4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.PB8 = new System.Windows.Forms.PictureBox();
            this.PBOem11 = new System.Windows.Forms.PictureBox();
            this.PBY = new System.Windows.Forms.PictureBox();
            this.PBOem9 = new System.Windows.Forms.PictureBox();
            this.PBQ = new System.Windows.Forms.PictureBox();
            this.PBE = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.PBR = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.PBHome = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.PBK = new System.Windows.Forms.PictureBox();
            this.PBA = new System.Windows.Forms.PictureBox();
            this.PBUp = new System.Windows.Forms.PictureBox();
            this.PBDown = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.PBI = new System.Windows.Forms.PictureBox();
            this.PBD = new System.Windows.Forms.PictureBox();
            this.PBEnd = new System.Windows.Forms.PictureBox();
            this.PBspace = new System.Windows.Forms.PictureBox();
            this.PBZ = new System.Windows.Forms.PictureBox();
            this.PBC = new System.Windows.Forms.PictureBox();
            this.PBVirtualKeyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBHanja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBPageDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBPageUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBScrLk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBPrtScn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBAlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBCtrl)).BeginInit();
            this.panelCaptionBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBInsert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBCapsLook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBHangul)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBBackSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBEnter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBShiftL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBShiftR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBspace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBC)).BeginInit();
            this.SuspendLayout();
            // 
            // PBVirtualKeyboard
            // 
            this.PBVirtualKeyboard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PBVirtualKeyboard.Controls.Add(this.PBHanja);
            this.PBVirtualKeyboard.Controls.Add(this.PBWindow);
            this.PBVirtualKeyboard.Controls.Add(this.PBPageDown);
            this.PBVirtualKeyboard.Controls.Add(this.PBPageUp);
            this.PBVirtualKeyboard.Controls.Add(this.PBPause);
            this.PBVirtualKeyboard.Controls.Add(this.PBScrLk);
            this.PBVirtualKeyboard.Controls.Add(this.PBPrtScn);
            this.PBVirtualKeyboard.Controls.Add(this.PBAlt);
            this.PBVirtualKeyboard.Controls.Add(this.PBCtrl);
            this.PBVirtualKeyboard.Controls.Add(this.panelCaptionBar);
            this.PBVirtualKeyboard.Controls.Add(this.PBM);
            this.PBVirtualKeyboard.Controls.Add(this.pictureBox4);
            this.PBVirtualKeyboard.Controls.Add(this.PBInsert);
            this.PBVirtualKeyboard.Controls.Add(this.PBJ);
            this.PBVirtualKeyboard.Controls.Add(this.PBX);
            this.PBVirtualKeyboard.Controls.Add(this.PBOem1);
            this.PBVirtualKeyboard.Controls.Add(this.PBS);
            this.PBVirtualKeyboard.Controls.Add(this.PBU);
            this.PBVirtualKeyboard.Controls.Add(this.PBT);
            this.PBVirtualKeyboard.Controls.Add(this.PBTab);
            this.PBVirtualKeyboard.Controls.Add(this.pictureBox6);
            this.PBVirtualKeyboard.Controls.Add(this.pictureBox8);
            this.PBVirtualKeyboard.Controls.Add(this.PBDelete);
            this.PBVirtualKeyboard.Controls.Add(this.PBCapsLook);
            this.PBVirtualKeyboard.Controls.Add(this.PBOem10);
            this.PBVirtualKeyboard.Controls.Add(this.PBRight);
            this.PBVirtualKeyboard.Controls.Add(this.PBG);
            this.PBVirtualKeyboard.Controls.Add(this.PBHangul);
            this.PBVirtualKeyboard.Controls.Add(this.PBW);
            this.PBVirtualKeyboard.Controls.Add(this.PBBackSpace);
            this.PBVirtualKeyboard.Controls.Add(this.PBLeft);
            this.PBVirtualKeyboard.Controls.Add(this.PBOem6);
            this.PBVirtualKeyboard.Controls.Add(this.PBL);
            this.PBVirtualKeyboard.Controls.Add(this.PBOem5);
            this.PBVirtualKeyboard.Controls.Add(this.PBB);
            this.PBVirtualKeyboard.Controls.Add(this.PBEnter);
            this.PBVirtualKeyboard.Controls.Add(this.PBOem2);
            this.PBVirtualKeyboard.Controls.Add(this.PBOem8);
            this.PBVirtualKeyboard.Controls.Add(this.PBV);
            this.PBVirtualKeyboard.Controls.Add(this.PBShiftL);
            this.PBVirtualKeyboard.Controls.Add(this.PBP);
            this.PBVirtualKeyboard.Controls.Add(this.PBN);
            this.PBVirtualKeyboard.Controls.Add(this.PBO);
            this.PBVirtualKeyboard.Controls.Add(this.PBShiftR);
            this.PBVirtualKeyboard.Controls.Add(this.PBOem3);
            this.PBVirtualKeyboard.Controls.Add(this.PBH);
            this.PBVirtualKeyboard.Controls.Add(this.PBF);
            this.PBVirtualKeyboard.Controls.Add(this.pictureBox2);
            this.PBVirtualKeyboard.Controls.Add(this.PBOem7);
            this.PBVirtualKeyboard.Controls.Add(this.PBOem4);
            this.PBVirtualKeyboard.Controls.Add(this.pictureBox3);
            this.PBVirtualKeyboard.Controls.Add(this.PB8);
            this.PBVirtualKeyboard.Controls.Add(this.PBOem11);
            this.PBVirtualKeyboard.Controls.Add(this.PBY);
            this.PBVirtualKeyboard.Controls.Add(this.PBOem9);
            this.PBVirtualKeyboard.Controls.Add(this.PBQ);
            this.PBVirtualKeyboard.Controls.Add(this.PBE);
            this.PBVirtualKeyboard.Controls.Add(this.pictureBox14);
            this.PBVirtualKeyboard.Controls.Add(this.PBR);
            this.PBVirtualKeyboard.Controls.Add(this.pictureBox5);
            this.PBVirtualKeyboard.Controls.Add(this.PBHome);
            this.PBVirtualKeyboard.Controls.Add(this.pictureBox7);
            this.PBVirtualKeyboard.Controls.Add(this.PBK);
            this.PBVirtualKeyboard.Controls.Add(this.PBA);
            this.PBVirtualKeyboard.Controls.Add(this.PBUp);
            this.PBVirtualKeyboard.Controls.Add(this.PBDown);
            this.PBVirtualKeyboard.Controls.Add(this.pictureBox10);
            this.PBVirtualKeyboard.Controls.Add(this.PBI);
            this.PBVirtualKeyboard.Controls.Add(this.PBD);
            this.PBVirtualKeyboard.Controls.Add(this.PBEnd);
            this.PBVirtualKeyboard.Controls.Add(this.PBspace);
            this.PBVirtualKeyboard.Controls.Add(this.PBZ);
            this.PBVirtualKeyboard.Controls.Add(this.PBC);
            this.PBVirtualKeyboard.Location = new System.Drawing.Point(0, 1);
            this.PBVirtualKeyboard.Name = "PBVirtualKeyboard";
            this.PBVirtualKeyboard.Size = new System.Drawing.Size(820, 280);
            this.PBVirtualKeyboard.TabIndex = 4;
            // 
            // PBHanja
            // 
            this.PBHanja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBHanja.Image = global::virtualKB.Properties.Resources.key_toggle_chi;
            this.PBHanja.Location = new System.Drawing.Point(563, 223);
            this.PBHanja.Name = "PBHanja";
            this.PBHanja.Size = new System.Drawing.Size(50, 45);
            this.PBHanja.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBHanja.TabIndex = 10;
            this.PBHanja.TabStop = false;
            this.PBHanja.Click += new System.EventHandler(this.PBHanja_Click_1);
            // 
            // PBWindow
            // 
            this.PBWindow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBWindow.Image = global::virtualKB.Properties.Resources.key_window;
            this.PBWindow.Location = new System.Drawing.Point(68, 223);
            this.PBWindow.Name = "PBWindow";
            this.PBWindow.Size = new System.Drawing.Size(50, 45);
            this.PBWindow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBWindow.TabIndex = 9;
            this.PBWindow.TabStop = false;
            this.PBWindow.Click += new System.EventHandler(this.PBWindow_Click);
            // 
            // PBPageDown
            // 
            this.PBPageDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBPageDown.Image = global::virtualKB.Properties.Resources.key_pgdn;
            this.PBPageDown.Location = new System.Drawing.Point(770, 132);
            this.PBPageDown.Name = "PBPageDown";
            this.PBPageDown.Size = new System.Drawing.Size(40, 40);
            this.PBPageDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBPageDown.TabIndex = 8;
            this.PBPageDown.TabStop = false;
            this.PBPageDown.Click += new System.EventHandler(this.PBPageDown_Click);
            // 
            // PBPageUp
            // 
            this.PBPageUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBPageUp.Image = global::virtualKB.Properties.Resources.key_pgup;
            this.PBPageUp.Location = new System.Drawing.Point(770, 84);
            this.PBPageUp.Name = "PBPageUp";
            this.PBPageUp.Size = new System.Drawing.Size(40, 40);
            this.PBPageUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBPageUp.TabIndex = 7;
            this.PBPageUp.TabStop = false;
            this.PBPageUp.Click += new System.EventHandler(this.PBPageUp_Click);
            // 
            // PBPause
            // 
            this.PBPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBPause.Image = global::virtualKB.Properties.Resources.key_pause;
            this.PBPause.Location = new System.Drawing.Point(770, 38);
            this.PBPause.Name = "PBPause";
            this.PBPause.Size = new System.Drawing.Size(40, 40);
            this.PBPause.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBPause.TabIndex = 6;
            this.PBPause.TabStop = false;
            this.PBPause.Click += new System.EventHandler(this.PBPause_Click);
            // 
            // PBScrLk
            // 
            this.PBScrLk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBScrLk.Image = global::virtualKB.Properties.Resources.key_scrlk;
            this.PBScrLk.Location = new System.Drawing.Point(725, 38);
            this.PBScrLk.Name = "PBScrLk";
            this.PBScrLk.Size = new System.Drawing.Size(40, 40);
            this.PBScrLk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBScrLk.TabIndex = 5;
            this.PBScrLk.TabStop = false;
            this.PBScrLk.Click += new System.EventHandler(this.PBScrLk_Click);
            // 
            // PBPrtScn
            // 
            this.PBPrtScn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBPrtScn.Image = global::virtualKB.Properties.Resources.key_prtscn;
            this.PBPrtScn.Location = new System.Drawing.Point(680, 38);
            this.PBPrtScn.Name = "PBPrtScn";
            this.PBPrtScn.Size = new System.Drawing.Size(40, 40);
            this.PBPrtScn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBPrtScn.TabIndex = 4;
            this.PBPrtScn.TabStop = false;
            this.PBPrtScn.Click += new System.EventHandler(this.PBPrtScn_Click);
            // 
            // PBAlt
            // 
            this.PBAlt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBAlt.Image = global::virtualKB.Properties.Resources.key_alt_off;
            this.PBAlt.Location = new System.Drawing.Point(124, 223);
            this.PBAlt.Name = "PBAlt";
            this.PBAlt.Size = new System.Drawing.Size(50, 45);
            this.PBAlt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBAlt.TabIndex = 3;
            this.PBAlt.TabStop = false;
            this.PBAlt.Click += new System.EventHandler(this.PBAlt_Click);
            // 
            // PBCtrl
            // 
            this.PBCtrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBCtrl.Image = global::virtualKB.Properties.Resources.key_ctrl_off;
            this.PBCtrl.Location = new System.Drawing.Point(11, 223);
            this.PBCtrl.Name = "PBCtrl";
            this.PBCtrl.Size = new System.Drawing.Size(50, 45);
            this.PBCtrl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBCtrl.TabIndex = 2;
            this.PBCtrl.TabStop = false;
            this.PBCtrl.Click += new System.EventHandler(this.PBCtrl_Click);
            // 
            // panelCaptionBar
            // 
            this.panelCaptionBar.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.panelCaptionBar.Controls.Add(this.label1);
            this.panelCaptionBar.Controls.Add(this.pictureBox_Icon);
            this.panelCaptionBar.Controls.Add(this.pictureBox1);
            this.panelCaptionBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCaptionBar.Location = new System.Drawing.Point(0, 0);
            this.panelCaptionBar.Name = "panelCaptionBar";
            this.panelCaptionBar.Size = new System.Drawing.Size(818, 28);
            this.panelCaptionBar.TabIndex = 1;
            this.panelCaptionBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelCaptionBar_MouseDown);
            this.panelCaptionBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelCaptionBar_MouseMove);
            this.panelCaptionBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelCaptionBar_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label1.Location = new System.Drawing.Point(29, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "가상키보드";
            // 
            // pictureBox_Icon
            // 
            this.pictureBox_Icon.Image = global::virtualKB.Properties.Resources.icon_board_24;
            this.pictureBox_Icon.Location = new System.Drawing.Point(1, 2);
            this.pictureBox_Icon.Name = "pictureBox_Icon";
            this.pictureBox_Icon.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_Icon.TabIndex = 1;
            this.pictureBox_Icon.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::virtualKB.Properties.Resources.icon_close;
            this.pictureBox1.Location = new System.Drawing.Point(788, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // PBM
            // 
            this.PBM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBM.Image = global::virtualKB.Properties.Resources.key_m;
            this.PBM.Location = new System.Drawing.Point(389, 177);
            this.PBM.Name = "PBM";
            this.PBM.Size = new System.Drawing.Size(40, 40);
            this.PBM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBM.TabIndex = 0;
            this.PBM.TabStop = false;
            this.PBM.Click += new System.EventHandler(this.PBM_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = global::virtualKB.Properties.Resources.key_3;
            this.pictureBox4.Location = new System.Drawing.Point(149, 39);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            this.pictureBox4.DoubleClick += new System.EventHandler(this.pictureBox4_DoubleClick);
            // 
            // PBInsert
            // 
            this.PBInsert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBInsert.Image = global::virtualKB.Properties.Resources.key_insert;
            this.PBInsert.Location = new System.Drawing.Point(680, 84);
            this.PBInsert.Name = "PBInsert";
            this.PBInsert.Size = new System.Drawing.Size(40, 40);
            this.PBInsert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBInsert.TabIndex = 0;
            this.PBInsert.TabStop = false;
            this.PBInsert.Click += new System.EventHandler(this.PBInsert_Click);
            // 
            // PBJ
            // 
            this.PBJ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBJ.Image = global::virtualKB.Properties.Resources.key_j;
            this.PBJ.Location = new System.Drawing.Point(368, 131);
            this.PBJ.Name = "PBJ";
            this.PBJ.Size = new System.Drawing.Size(40, 40);
            this.PBJ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBJ.TabIndex = 0;
            this.PBJ.TabStop = false;
            this.PBJ.Click += new System.EventHandler(this.PBJ_Click);
            // 
            // PBX
            // 
            this.PBX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBX.Image = global::virtualKB.Properties.Resources.key_x;
            this.PBX.Location = new System.Drawing.Point(159, 177);
            this.PBX.Name = "PBX";
            this.PBX.Size = new System.Drawing.Size(40, 40);
            this.PBX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBX.TabIndex = 0;
            this.PBX.TabStop = false;
            this.PBX.Click += new System.EventHandler(this.PBX_Click);
            // 
            // PBOem1
            // 
            this.PBOem1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBOem1.Image = global::virtualKB.Properties.Resources.key_accent;
            this.PBOem1.Location = new System.Drawing.Point(11, 39);
            this.PBOem1.Name = "PBOem1";
            this.PBOem1.Size = new System.Drawing.Size(40, 40);
            this.PBOem1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBOem1.TabIndex = 0;
            this.PBOem1.TabStop = false;
            this.PBOem1.Click += new System.EventHandler(this.PBOem1_Click);
            this.PBOem1.DoubleClick += new System.EventHandler(this.PBOem1_DoubleClick);
            // 
            // PBS
            // 
            this.PBS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBS.Image = global::virtualKB.Properties.Resources.key_s;
            this.PBS.Location = new System.Drawing.Point(138, 131);
            this.PBS.Name = "PBS";
            this.PBS.Size = new System.Drawing.Size(40, 40);
            this.PBS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBS.TabIndex = 0;
            this.PBS.TabStop = false;
            this.PBS.Click += new System.EventHandler(this.PBS_Click);
            // 
            // PBU
            // 
            this.PBU.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBU.Image = global::virtualKB.Properties.Resources.key_u;
            this.PBU.Location = new System.Drawing.Point(355, 85);
            this.PBU.Name = "PBU";
            this.PBU.Size = new System.Drawing.Size(40, 40);
            this.PBU.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBU.TabIndex = 0;
            this.PBU.TabStop = false;
            this.PBU.Click += new System.EventHandler(this.PBU_Click);
            // 
            // PBT
            // 
            this.PBT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBT.Image = global::virtualKB.Properties.Resources.key_t;
            this.PBT.Location = new System.Drawing.Point(263, 85);
            this.PBT.Name = "PBT";
            this.PBT.Size = new System.Drawing.Size(40, 40);
            this.PBT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBT.TabIndex = 0;
            this.PBT.TabStop = false;
            this.PBT.Click += new System.EventHandler(this.PBT_Click);
            // 
            // PBTab
            // 
            this.PBTab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBTab.Image = global::virtualKB.Properties.Resources.key_tab;
            this.PBTab.Location = new System.Drawing.Point(11, 85);
            this.PBTab.Name = "PBTab";
            this.PBTab.Size = new System.Drawing.Size(63, 40);
            this.PBTab.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBTab.TabIndex = 0;
            this.PBTab.TabStop = false;
            this.PBTab.Click += new System.EventHandler(this.PBTab_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Image = global::virtualKB.Properties.Resources.key_5;
            this.pictureBox6.Location = new System.Drawing.Point(241, 39);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            this.pictureBox6.DoubleClick += new System.EventHandler(this.pictureBox6_DoubleClick);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Image = global::virtualKB.Properties.Resources.key_7;
            this.pictureBox8.Location = new System.Drawing.Point(333, 39);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox8.TabIndex = 0;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            this.pictureBox8.DoubleClick += new System.EventHandler(this.pictureBox8_DoubleClick);
            // 
            // PBDelete
            // 
            this.PBDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBDelete.Image = global::virtualKB.Properties.Resources.key_delete;
            this.PBDelete.InitialImage = null;
            this.PBDelete.Location = new System.Drawing.Point(680, 132);
            this.PBDelete.Name = "PBDelete";
            this.PBDelete.Size = new System.Drawing.Size(40, 40);
            this.PBDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBDelete.TabIndex = 0;
            this.PBDelete.TabStop = false;
            this.PBDelete.Click += new System.EventHandler(this.PBDelete_Click);
            // 
            // PBCapsLook
            // 
            this.PBCapsLook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBCapsLook.Image = global::virtualKB.Properties.Resources.key_capslock_off;
            this.PBCapsLook.Location = new System.Drawing.Point(11, 130);
            this.PBCapsLook.Name = "PBCapsLook";
            this.PBCapsLook.Size = new System.Drawing.Size(74, 40);
            this.PBCapsLook.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PBCapsLook.TabIndex = 0;
            this.PBCapsLook.TabStop = false;
            this.PBCapsLook.Click += new System.EventHandler(this.PBCapsLook_Click);
            // 
            // PBOem10
            // 
            this.PBOem10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBOem10.Image = global::virtualKB.Properties.Resources.key_period;
            this.PBOem10.Location = new System.Drawing.Point(481, 177);
            this.PBOem10.Name = "PBOem10";
            this.PBOem10.Size = new System.Drawing.Size(40, 40);
            this.PBOem10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBOem10.TabIndex = 0;
            this.PBOem10.TabStop = false;
            this.PBOem10.Click += new System.EventHandler(this.PBOem10_Click);
            this.PBOem10.DoubleClick += new System.EventHandler(this.PBOem10_DoubleClick);
            // 
            // PBRight
            // 
            this.PBRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBRight.Image = global::virtualKB.Properties.Resources.key_rightarrow;
            this.PBRight.Location = new System.Drawing.Point(771, 244);
            this.PBRight.Name = "PBRight";
            this.PBRight.Size = new System.Drawing.Size(40, 23);
            this.PBRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBRight.TabIndex = 0;
            this.PBRight.TabStop = false;
            this.PBRight.Click += new System.EventHandler(this.PBRight_Click);
            this.PBRight.DoubleClick += new System.EventHandler(this.PBRight_DoubleClick);
            // 
            // PBG
            // 
            this.PBG.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBG.Image = global::virtualKB.Properties.Resources.key_g;
            this.PBG.Location = new System.Drawing.Point(276, 131);
            this.PBG.Name = "PBG";
            this.PBG.Size = new System.Drawing.Size(40, 40);
            this.PBG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBG.TabIndex = 0;
            this.PBG.TabStop = false;
            this.PBG.Click += new System.EventHandler(this.PBG_Click);
            // 
            // PBHangul
            // 
            this.PBHangul.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBHangul.Image = global::virtualKB.Properties.Resources.key_toggle_eng;
            this.PBHangul.Location = new System.Drawing.Point(621, 223);
            this.PBHangul.Name = "PBHangul";
            this.PBHangul.Size = new System.Drawing.Size(51, 45);
            this.PBHangul.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBHangul.TabIndex = 0;
            this.PBHangul.TabStop = false;
            this.PBHangul.Click += new System.EventHandler(this.PBHangul_Click);
            // 
            // PBW
            // 
            this.PBW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBW.Image = global::virtualKB.Properties.Resources.key_w;
            this.PBW.Location = new System.Drawing.Point(125, 85);
            this.PBW.Name = "PBW";
            this.PBW.Size = new System.Drawing.Size(40, 40);
            this.PBW.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBW.TabIndex = 0;
            this.PBW.TabStop = false;
            this.PBW.Click += new System.EventHandler(this.PBW_Click);
            // 
            // PBBackSpace
            // 
            this.PBBackSpace.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBBackSpace.Image = global::virtualKB.Properties.Resources.key_backspace;
            this.PBBackSpace.Location = new System.Drawing.Point(608, 38);
            this.PBBackSpace.Name = "PBBackSpace";
            this.PBBackSpace.Size = new System.Drawing.Size(62, 39);
            this.PBBackSpace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBBackSpace.TabIndex = 0;
            this.PBBackSpace.TabStop = false;
            this.PBBackSpace.Click += new System.EventHandler(this.PBBackSpace_Click);
            this.PBBackSpace.DoubleClick += new System.EventHandler(this.PBBackSpace_DoubleClick);
            // 
            // PBLeft
            // 
            this.PBLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBLeft.Image = global::virtualKB.Properties.Resources.key_leftarrow;
            this.PBLeft.Location = new System.Drawing.Point(678, 245);
            this.PBLeft.Name = "PBLeft";
            this.PBLeft.Size = new System.Drawing.Size(41, 23);
            this.PBLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBLeft.TabIndex = 0;
            this.PBLeft.TabStop = false;
            this.PBLeft.Click += new System.EventHandler(this.PBLeft_Click);
            this.PBLeft.DoubleClick += new System.EventHandler(this.PBLeft_DoubleClick);
            // 
            // PBOem6
            // 
            this.PBOem6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBOem6.Image = global::virtualKB.Properties.Resources.key_backslash;
            this.PBOem6.Location = new System.Drawing.Point(630, 84);
            this.PBOem6.Name = "PBOem6";
            this.PBOem6.Size = new System.Drawing.Size(40, 40);
            this.PBOem6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBOem6.TabIndex = 0;
            this.PBOem6.TabStop = false;
            this.PBOem6.Click += new System.EventHandler(this.PBOem6_Click);
            this.PBOem6.DoubleClick += new System.EventHandler(this.PBOem6_DoubleClick);
            // 
            // PBL
            // 
            this.PBL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBL.Image = global::virtualKB.Properties.Resources.key_l;
            this.PBL.Location = new System.Drawing.Point(460, 131);
            this.PBL.Name = "PBL";
            this.PBL.Size = new System.Drawing.Size(40, 40);
            this.PBL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBL.TabIndex = 0;
            this.PBL.TabStop = false;
            this.PBL.Click += new System.EventHandler(this.PBL_Click);
            // 
            // PBOem5
            // 
            this.PBOem5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBOem5.Image = global::virtualKB.Properties.Resources.key_right_squarebracket;
            this.PBOem5.Location = new System.Drawing.Point(585, 85);
            this.PBOem5.Name = "PBOem5";
            this.PBOem5.Size = new System.Drawing.Size(40, 40);
            this.PBOem5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBOem5.TabIndex = 0;
            this.PBOem5.TabStop = false;
            this.PBOem5.Click += new System.EventHandler(this.PBOem5_Click);
            this.PBOem5.DoubleClick += new System.EventHandler(this.PBOem5_DoubleClick);
            // 
            // PBB
            // 
            this.PBB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBB.Image = global::virtualKB.Properties.Resources.key_b;
            this.PBB.Location = new System.Drawing.Point(297, 177);
            this.PBB.Name = "PBB";
            this.PBB.Size = new System.Drawing.Size(40, 40);
            this.PBB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBB.TabIndex = 0;
            this.PBB.TabStop = false;
            this.PBB.Click += new System.EventHandler(this.PBB_Click);
            // 
            // PBEnter
            // 
            this.PBEnter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBEnter.Image = global::virtualKB.Properties.Resources.key_enter;
            this.PBEnter.Location = new System.Drawing.Point(597, 132);
            this.PBEnter.Name = "PBEnter";
            this.PBEnter.Size = new System.Drawing.Size(73, 39);
            this.PBEnter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBEnter.TabIndex = 0;
            this.PBEnter.TabStop = false;
            this.PBEnter.Click += new System.EventHandler(this.PBEnter_Click);
            this.PBEnter.DoubleClick += new System.EventHandler(this.PBEnter_DoubleClick);
            // 
            // PBOem2
            // 
            this.PBOem2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBOem2.Image = global::virtualKB.Properties.Resources.key_minus;
            this.PBOem2.Location = new System.Drawing.Point(517, 38);
            this.PBOem2.Name = "PBOem2";
            this.PBOem2.Size = new System.Drawing.Size(40, 40);
            this.PBOem2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBOem2.TabIndex = 0;
            this.PBOem2.TabStop = false;
            this.PBOem2.Click += new System.EventHandler(this.PBOem2_Click);
            this.PBOem2.DoubleClick += new System.EventHandler(this.PBOem2_DoubleClick);
            // 
            // PBOem8
            // 
            this.PBOem8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBOem8.Image = global::virtualKB.Properties.Resources.key_apostrophe;
            this.PBOem8.Location = new System.Drawing.Point(552, 131);
            this.PBOem8.Name = "PBOem8";
            this.PBOem8.Size = new System.Drawing.Size(40, 40);
            this.PBOem8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBOem8.TabIndex = 0;
            this.PBOem8.TabStop = false;
            this.PBOem8.Click += new System.EventHandler(this.PBOem8_Click);
            this.PBOem8.DoubleClick += new System.EventHandler(this.PBOem8_DoubleClick);
            // 
            // PBV
            // 
            this.PBV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBV.Image = global::virtualKB.Properties.Resources.key_v;
            this.PBV.Location = new System.Drawing.Point(251, 177);
            this.PBV.Name = "PBV";
            this.PBV.Size = new System.Drawing.Size(40, 40);
            this.PBV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBV.TabIndex = 0;
            this.PBV.TabStop = false;
            this.PBV.Click += new System.EventHandler(this.PBV_Click);
            // 
            // PBShiftL
            // 
            this.PBShiftL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBShiftL.Image = global::virtualKB.Properties.Resources.key_left_shift_off;
            this.PBShiftL.Location = new System.Drawing.Point(11, 177);
            this.PBShiftL.Name = "PBShiftL";
            this.PBShiftL.Size = new System.Drawing.Size(96, 39);
            this.PBShiftL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBShiftL.TabIndex = 0;
            this.PBShiftL.TabStop = false;
            this.PBShiftL.Click += new System.EventHandler(this.PBShiftL_Click);
            // 
            // PBP
            // 
            this.PBP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBP.Image = global::virtualKB.Properties.Resources.key_p;
            this.PBP.Location = new System.Drawing.Point(493, 85);
            this.PBP.Name = "PBP";
            this.PBP.Size = new System.Drawing.Size(40, 40);
            this.PBP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBP.TabIndex = 0;
            this.PBP.TabStop = false;
            this.PBP.Click += new System.EventHandler(this.PBP_Click);
            // 
            // PBN
            // 
            this.PBN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBN.Image = global::virtualKB.Properties.Resources.key_n;
            this.PBN.Location = new System.Drawing.Point(343, 177);
            this.PBN.Name = "PBN";
            this.PBN.Size = new System.Drawing.Size(40, 40);
            this.PBN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBN.TabIndex = 0;
            this.PBN.TabStop = false;
            this.PBN.Click += new System.EventHandler(this.PBN_Click);
            // 
            // PBO
            // 
            this.PBO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBO.Image = global::virtualKB.Properties.Resources.key_o;
            this.PBO.Location = new System.Drawing.Point(447, 85);
            this.PBO.Name = "PBO";
            this.PBO.Size = new System.Drawing.Size(40, 40);
            this.PBO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBO.TabIndex = 0;
            this.PBO.TabStop = false;
            this.PBO.Click += new System.EventHandler(this.PBO_Click);
            // 
            // PBShiftR
            // 
            this.PBShiftR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBShiftR.Image = global::virtualKB.Properties.Resources.key_right_shift_off;
            this.PBShiftR.Location = new System.Drawing.Point(575, 176);
            this.PBShiftR.Name = "PBShiftR";
            this.PBShiftR.Size = new System.Drawing.Size(95, 39);
            this.PBShiftR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBShiftR.TabIndex = 0;
            this.PBShiftR.TabStop = false;
            this.PBShiftR.Click += new System.EventHandler(this.PBShiftR_Click);
            // 
            // PBOem3
            // 
            this.PBOem3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBOem3.Image = global::virtualKB.Properties.Resources.key_equal;
            this.PBOem3.Location = new System.Drawing.Point(563, 38);
            this.PBOem3.Name = "PBOem3";
            this.PBOem3.Size = new System.Drawing.Size(40, 40);
            this.PBOem3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBOem3.TabIndex = 0;
            this.PBOem3.TabStop = false;
            this.PBOem3.Click += new System.EventHandler(this.PBOem3_Click);
            this.PBOem3.DoubleClick += new System.EventHandler(this.PBOem3_DoubleClick);
            // 
            // PBH
            // 
            this.PBH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBH.Image = global::virtualKB.Properties.Resources.key_h;
            this.PBH.Location = new System.Drawing.Point(322, 131);
            this.PBH.Name = "PBH";
            this.PBH.Size = new System.Drawing.Size(40, 40);
            this.PBH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBH.TabIndex = 0;
            this.PBH.TabStop = false;
            this.PBH.Click += new System.EventHandler(this.PBH_Click);
            // 
            // PBF
            // 
            this.PBF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBF.Image = global::virtualKB.Properties.Resources.key_f;
            this.PBF.Location = new System.Drawing.Point(230, 131);
            this.PBF.Name = "PBF";
            this.PBF.Size = new System.Drawing.Size(40, 40);
            this.PBF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBF.TabIndex = 0;
            this.PBF.TabStop = false;
            this.PBF.Click += new System.EventHandler(this.PBF_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = global::virtualKB.Properties.Resources.key_1;
            this.pictureBox2.Location = new System.Drawing.Point(57, 39);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.DoubleClick += new System.EventHandler(this.pictureBox2_DoubleClick);
            // 
            // PBOem7
            // 
            this.PBOem7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBOem7.Image = global::virtualKB.Properties.Resources.key_semicolon;
            this.PBOem7.Location = new System.Drawing.Point(506, 131);
            this.PBOem7.Name = "PBOem7";
            this.PBOem7.Size = new System.Drawing.Size(40, 40);
            this.PBOem7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBOem7.TabIndex = 0;
            this.PBOem7.TabStop = false;
            this.PBOem7.Click += new System.EventHandler(this.PBOem7_Click);
            this.PBOem7.DoubleClick += new System.EventHandler(this.PBOem7_DoubleClick);
            // 
            // PBOem4
            // 
            this.PBOem4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBOem4.Image = global::virtualKB.Properties.Resources.key_left_squarebracket;
            this.PBOem4.Location = new System.Drawing.Point(539, 85);
            this.PBOem4.Name = "PBOem4";
            this.PBOem4.Size = new System.Drawing.Size(40, 40);
            this.PBOem4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBOem4.TabIndex = 0;
            this.PBOem4.TabStop = false;
            this.PBOem4.Click += new System.EventHandler(this.PBOem4_Click);
            this.PBOem4.DoubleClick += new System.EventHandler(this.PBOem4_DoubleClick);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = global::virtualKB.Properties.Resources.key_2;
            this.pictureBox3.Location = new System.Drawing.Point(103, 39);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox3.DoubleClick += new System.EventHandler(this.pictureBox3_DoubleClick);
            // 
            // PB8
            // 
            this.PB8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB8.Image = global::virtualKB.Properties.Resources.key_8;
            this.PB8.Location = new System.Drawing.Point(379, 39);
            this.PB8.Name = "PB8";
            this.PB8.Size = new System.Drawing.Size(40, 40);
            this.PB8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PB8.TabIndex = 0;
            this.PB8.TabStop = false;
            this.PB8.Click += new System.EventHandler(this.PB8_Click);
            this.PB8.DoubleClick += new System.EventHandler(this.PB8_DoubleClick);
            // 
            // PBOem11
            // 
            this.PBOem11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBOem11.Image = global::virtualKB.Properties.Resources.key_slash;
            this.PBOem11.Location = new System.Drawing.Point(527, 177);
            this.PBOem11.Name = "PBOem11";
            this.PBOem11.Size = new System.Drawing.Size(40, 40);
            this.PBOem11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBOem11.TabIndex = 0;
            this.PBOem11.TabStop = false;
            this.PBOem11.Click += new System.EventHandler(this.PBOem11_Click);
            this.PBOem11.DoubleClick += new System.EventHandler(this.PBOem11_DoubleClick);
            // 
            // PBY
            // 
            this.PBY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBY.Image = global::virtualKB.Properties.Resources.key_y;
            this.PBY.Location = new System.Drawing.Point(309, 85);
            this.PBY.Name = "PBY";
            this.PBY.Size = new System.Drawing.Size(40, 40);
            this.PBY.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBY.TabIndex = 0;
            this.PBY.TabStop = false;
            this.PBY.Click += new System.EventHandler(this.PBY_Click);
            // 
            // PBOem9
            // 
            this.PBOem9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBOem9.Image = global::virtualKB.Properties.Resources.key_comma;
            this.PBOem9.Location = new System.Drawing.Point(435, 177);
            this.PBOem9.Name = "PBOem9";
            this.PBOem9.Size = new System.Drawing.Size(40, 40);
            this.PBOem9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBOem9.TabIndex = 0;
            this.PBOem9.TabStop = false;
            this.PBOem9.Click += new System.EventHandler(this.PBOem9_Click);
            this.PBOem9.DoubleClick += new System.EventHandler(this.PBOem9_DoubleClick);
            // 
            // PBQ
            // 
            this.PBQ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBQ.Image = global::virtualKB.Properties.Resources.key_q;
            this.PBQ.Location = new System.Drawing.Point(79, 85);
            this.PBQ.Name = "PBQ";
            this.PBQ.Size = new System.Drawing.Size(40, 40);
            this.PBQ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBQ.TabIndex = 0;
            this.PBQ.TabStop = false;
            this.PBQ.Click += new System.EventHandler(this.PBQ_Click);
            // 
            // PBE
            // 
            this.PBE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBE.Image = global::virtualKB.Properties.Resources.key_e;
            this.PBE.Location = new System.Drawing.Point(171, 85);
            this.PBE.Name = "PBE";
            this.PBE.Size = new System.Drawing.Size(40, 40);
            this.PBE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBE.TabIndex = 0;
            this.PBE.TabStop = false;
            this.PBE.Click += new System.EventHandler(this.PBE_Click);
            // 
            // pictureBox14
            // 
            this.pictureBox14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox14.Image = global::virtualKB.Properties.Resources.key_0;
            this.pictureBox14.Location = new System.Drawing.Point(471, 38);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox14.TabIndex = 0;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Click += new System.EventHandler(this.pictureBox14_Click);
            this.pictureBox14.DoubleClick += new System.EventHandler(this.pictureBox14_DoubleClick);
            // 
            // PBR
            // 
            this.PBR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBR.Image = global::virtualKB.Properties.Resources.key_r;
            this.PBR.Location = new System.Drawing.Point(217, 85);
            this.PBR.Name = "PBR";
            this.PBR.Size = new System.Drawing.Size(40, 40);
            this.PBR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBR.TabIndex = 0;
            this.PBR.TabStop = false;
            this.PBR.Click += new System.EventHandler(this.PBR_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Image = global::virtualKB.Properties.Resources.key_4;
            this.pictureBox5.Location = new System.Drawing.Point(195, 39);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            this.pictureBox5.DoubleClick += new System.EventHandler(this.pictureBox5_DoubleClick);
            // 
            // PBHome
            // 
            this.PBHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBHome.Image = global::virtualKB.Properties.Resources.key_home;
            this.PBHome.Location = new System.Drawing.Point(725, 84);
            this.PBHome.Name = "PBHome";
            this.PBHome.Size = new System.Drawing.Size(40, 40);
            this.PBHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBHome.TabIndex = 0;
            this.PBHome.TabStop = false;
            this.PBHome.Click += new System.EventHandler(this.PBHome_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Image = global::virtualKB.Properties.Resources.key_6;
            this.pictureBox7.Location = new System.Drawing.Point(287, 39);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox7.TabIndex = 0;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            this.pictureBox7.DoubleClick += new System.EventHandler(this.pictureBox7_DoubleClick);
            // 
            // PBK
            // 
            this.PBK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBK.Image = global::virtualKB.Properties.Resources.key_k;
            this.PBK.Location = new System.Drawing.Point(414, 131);
            this.PBK.Name = "PBK";
            this.PBK.Size = new System.Drawing.Size(40, 40);
            this.PBK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBK.TabIndex = 0;
            this.PBK.TabStop = false;
            this.PBK.Click += new System.EventHandler(this.PBK_Click);
            // 
            // PBA
            // 
            this.PBA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBA.Image = global::virtualKB.Properties.Resources.key_a;
            this.PBA.Location = new System.Drawing.Point(92, 131);
            this.PBA.Name = "PBA";
            this.PBA.Size = new System.Drawing.Size(40, 40);
            this.PBA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBA.TabIndex = 0;
            this.PBA.TabStop = false;
            this.PBA.Click += new System.EventHandler(this.PBA_Click);
            // 
            // PBUp
            // 
            this.PBUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBUp.Image = global::virtualKB.Properties.Resources.key_uparrow;
            this.PBUp.Location = new System.Drawing.Point(725, 222);
            this.PBUp.Name = "PBUp";
            this.PBUp.Size = new System.Drawing.Size(40, 23);
            this.PBUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBUp.TabIndex = 0;
            this.PBUp.TabStop = false;
            this.PBUp.Click += new System.EventHandler(this.PBUp_Click);
            this.PBUp.DoubleClick += new System.EventHandler(this.PBUp_DoubleClick);
            // 
            // PBDown
            // 
            this.PBDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBDown.Image = global::virtualKB.Properties.Resources.key_downarrow;
            this.PBDown.Location = new System.Drawing.Point(725, 245);
            this.PBDown.Name = "PBDown";
            this.PBDown.Size = new System.Drawing.Size(40, 22);
            this.PBDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBDown.TabIndex = 0;
            this.PBDown.TabStop = false;
            this.PBDown.Click += new System.EventHandler(this.PBDown_Click);
            this.PBDown.DoubleClick += new System.EventHandler(this.PBDown_DoubleClick);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Image = global::virtualKB.Properties.Resources.key_9;
            this.pictureBox10.Location = new System.Drawing.Point(425, 39);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(40, 40);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox10.TabIndex = 0;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.pictureBox10_Click);
            this.pictureBox10.DoubleClick += new System.EventHandler(this.pictureBox10_DoubleClick);
            // 
            // PBI
            // 
            this.PBI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBI.Image = global::virtualKB.Properties.Resources.key_i;
            this.PBI.Location = new System.Drawing.Point(401, 85);
            this.PBI.Name = "PBI";
            this.PBI.Size = new System.Drawing.Size(40, 40);
            this.PBI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBI.TabIndex = 0;
            this.PBI.TabStop = false;
            this.PBI.Click += new System.EventHandler(this.PBI_Click);
            // 
            // PBD
            // 
            this.PBD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBD.Image = global::virtualKB.Properties.Resources.key_d;
            this.PBD.Location = new System.Drawing.Point(184, 131);
            this.PBD.Name = "PBD";
            this.PBD.Size = new System.Drawing.Size(40, 40);
            this.PBD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBD.TabIndex = 0;
            this.PBD.TabStop = false;
            this.PBD.Click += new System.EventHandler(this.PBD_Click);
            // 
            // PBEnd
            // 
            this.PBEnd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBEnd.Image = global::virtualKB.Properties.Resources.key_end;
            this.PBEnd.Location = new System.Drawing.Point(725, 132);
            this.PBEnd.Name = "PBEnd";
            this.PBEnd.Size = new System.Drawing.Size(40, 40);
            this.PBEnd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBEnd.TabIndex = 0;
            this.PBEnd.TabStop = false;
            this.PBEnd.Click += new System.EventHandler(this.PBEnd_Click);
            // 
            // PBspace
            // 
            this.PBspace.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBspace.Image = global::virtualKB.Properties.Resources.key_space;
            this.PBspace.Location = new System.Drawing.Point(182, 223);
            this.PBspace.Name = "PBspace";
            this.PBspace.Size = new System.Drawing.Size(374, 45);
            this.PBspace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBspace.TabIndex = 0;
            this.PBspace.TabStop = false;
            this.PBspace.Click += new System.EventHandler(this.PBspace_Click);
            // 
            // PBZ
            // 
            this.PBZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBZ.Image = global::virtualKB.Properties.Resources.key_z;
            this.PBZ.Location = new System.Drawing.Point(113, 177);
            this.PBZ.Name = "PBZ";
            this.PBZ.Size = new System.Drawing.Size(40, 40);
            this.PBZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBZ.TabIndex = 0;
            this.PBZ.TabStop = false;
            this.PBZ.Click += new System.EventHandler(this.PBZ_Click);
            // 
            // PBC
            // 
            this.PBC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBC.Image = global::virtualKB.Properties.Resources.key_c;
            this.PBC.Location = new System.Drawing.Point(205, 177);
            this.PBC.Name = "PBC";
            this.PBC.Size = new System.Drawing.Size(40, 40);
            this.PBC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PBC.TabIndex = 0;
            this.PBC.TabStop = false;
            this.PBC.Click += new System.EventHandler(this.PBC_Click);
            // 
            // FormVitualKeyboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(820, 280);
            this.Controls.Add(this.PBVirtualKeyboard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormVitualKeyboard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "화상 키보드";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.PBVirtualKeyboard.ResumeLayout(false);
            this.PBVirtualKeyboard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBHanja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBPageDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBPageUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBScrLk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBPrtScn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBAlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBCtrl)).EndInit();
            this.panelCaptionBar.ResumeLayout(false);
            this.panelCaptionBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBInsert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBCapsLook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBHangul)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBBackSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBEnter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBShiftL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBShiftR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBOem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBspace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBC)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PBVirtualKeyboard;
        private System.Windows.Forms.PictureBox PBM;
        private System.Windows.Forms.PictureBox PBJ;
        private System.Windows.Forms.PictureBox PBU;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox PBRight;
        private System.Windows.Forms.PictureBox PBBackSpace;
        private System.Windows.Forms.PictureBox PBOem5;
        private System.Windows.Forms.PictureBox PBOem8;
        private System.Windows.Forms.PictureBox PBN;
        private System.Windows.Forms.PictureBox PBH;
        private System.Windows.Forms.PictureBox PBOem4;
        private System.Windows.Forms.PictureBox PBY;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox PBDown;
        private System.Windows.Forms.PictureBox PBEnd;
        private System.Windows.Forms.PictureBox PBC;
        private System.Windows.Forms.PictureBox PBD;
        private System.Windows.Forms.PictureBox PBUp;
        private System.Windows.Forms.PictureBox PBHome;
        private System.Windows.Forms.PictureBox PBE;
        private System.Windows.Forms.PictureBox PBOem11;
        private System.Windows.Forms.PictureBox PBOem7;
        private System.Windows.Forms.PictureBox PBOem3;
        private System.Windows.Forms.PictureBox PBP;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox PBB;
        private System.Windows.Forms.PictureBox PBLeft;
        private System.Windows.Forms.PictureBox PBG;
        private System.Windows.Forms.PictureBox PBDelete;
        private System.Windows.Forms.PictureBox PBT;
        private System.Windows.Forms.PictureBox PBX;
        private System.Windows.Forms.PictureBox PBInsert;
        private System.Windows.Forms.PictureBox PBS;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox PBOem10;
        private System.Windows.Forms.PictureBox PBW;
        private System.Windows.Forms.PictureBox PBL;
        private System.Windows.Forms.PictureBox PBOem2;
        private System.Windows.Forms.PictureBox PBV;
        private System.Windows.Forms.PictureBox PBO;
        private System.Windows.Forms.PictureBox PBF;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox PBOem9;
        private System.Windows.Forms.PictureBox PBR;
        private System.Windows.Forms.PictureBox PBK;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox PBspace;
        private System.Windows.Forms.PictureBox PBZ;
        private System.Windows.Forms.PictureBox PBI;
        private System.Windows.Forms.PictureBox PBA;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox PBQ;
        private System.Windows.Forms.PictureBox PB8;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox PBShiftR;
        private System.Windows.Forms.PictureBox PBShiftL;
        private System.Windows.Forms.PictureBox PBEnter;
        private System.Windows.Forms.PictureBox PBOem6;
        private System.Windows.Forms.PictureBox PBHangul;
        private System.Windows.Forms.PictureBox PBCapsLook;
        private System.Windows.Forms.PictureBox PBTab;
        private System.Windows.Forms.PictureBox PBOem1;
        private System.Windows.Forms.Panel panelCaptionBar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox_Icon;
        private System.Windows.Forms.PictureBox PBPageDown;
        private System.Windows.Forms.PictureBox PBPageUp;
        private System.Windows.Forms.PictureBox PBPause;
        private System.Windows.Forms.PictureBox PBScrLk;
        private System.Windows.Forms.PictureBox PBPrtScn;
        private System.Windows.Forms.PictureBox PBAlt;
        private System.Windows.Forms.PictureBox PBCtrl;
        private System.Windows.Forms.PictureBox PBHanja;
        private System.Windows.Forms.PictureBox PBWindow;
        private System.Windows.Forms.Label label1;
    }
}
