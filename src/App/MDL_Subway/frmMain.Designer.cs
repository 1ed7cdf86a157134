namespace MDL_Subway
{
    partial class frmMain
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cwPower = new AxCWUIControlsLib.AxCWGraph();
            this.cwDist = new AxCWUIControlsLib.AxCWGraph();
            this.txtPow = new System.Windows.Forms.TextBox();
            this.txtDist = new System.Windows.Forms.TextBox();
            this.btnPowerChartSet = new System.Windows.Forms.Button();
            this.txtPowerMax = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPowerMin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnDistChartSet = new System.Windows.Forms.Button();
            this.txtDistMax = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDistMin = new System.Windows.Forms.TextBox();
            this.lblYAxis = new System.Windows.Forms.Label();
            this.lblPower = new System.Windows.Forms.Label();
            this.lblDist = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.spr1 = new AxFPSpread.AxvaSpread();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.engineerModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cwPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cwDist)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spr1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Ivory;
            this.groupBox2.Controls.Add(this.cwPower);
            this.groupBox2.Controls.Add(this.cwDist);
            this.groupBox2.Controls.Add(this.txtPow);
            this.groupBox2.Controls.Add(this.txtDist);
            this.groupBox2.Controls.Add(this.btnPowerChartSet);
            this.groupBox2.Controls.Add(this.txtPowerMax);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtPowerMin);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.btnDistChartSet);
            this.groupBox2.Controls.Add(this.txtDistMax);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtDistMin);
            this.groupBox2.Controls.Add(this.lblYAxis);
            this.groupBox2.Controls.Add(this.lblPower);
            this.groupBox2.Controls.Add(this.lblDist);
            this.groupBox2.Location = new System.Drawing.Point(12, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(378, 580);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Chart";
            // 
            // cwPower
            // 
            this.cwPower.Location = new System.Drawing.Point(6, 339);
            this.cwPower.Name = "cwPower";
            this.cwPower.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("cwPower.OcxState")));
            this.cwPower.Size = new System.Drawing.Size(361, 200);
            this.cwPower.TabIndex = 22;
            // 
            // cwDist
            // 
            this.cwDist.Location = new System.Drawing.Point(6, 48);
            this.cwDist.Name = "cwDist";
            this.cwDist.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("cwDist.OcxState")));
            this.cwDist.Size = new System.Drawing.Size(361, 196);
            this.cwDist.TabIndex = 21;
            // 
            // txtPow
            // 
            this.txtPow.BackColor = System.Drawing.Color.Silver;
            this.txtPow.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPow.Location = new System.Drawing.Point(291, 307);
            this.txtPow.Name = "txtPow";
            this.txtPow.ReadOnly = true;
            this.txtPow.Size = new System.Drawing.Size(76, 26);
            this.txtPow.TabIndex = 20;
            this.txtPow.Text = "0";
            this.txtPow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDist
            // 
            this.txtDist.BackColor = System.Drawing.Color.Silver;
            this.txtDist.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDist.Location = new System.Drawing.Point(291, 16);
            this.txtDist.Name = "txtDist";
            this.txtDist.ReadOnly = true;
            this.txtDist.Size = new System.Drawing.Size(76, 26);
            this.txtDist.TabIndex = 19;
            this.txtDist.Text = "0";
            this.txtDist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnPowerChartSet
            // 
            this.btnPowerChartSet.Location = new System.Drawing.Point(296, 545);
            this.btnPowerChartSet.Name = "btnPowerChartSet";
            this.btnPowerChartSet.Size = new System.Drawing.Size(76, 21);
            this.btnPowerChartSet.TabIndex = 18;
            this.btnPowerChartSet.Text = "Set";
            this.btnPowerChartSet.UseVisualStyleBackColor = true;
            this.btnPowerChartSet.Click += new System.EventHandler(this.btnPowerChartSet_Click);
            // 
            // txtPowerMax
            // 
            this.txtPowerMax.Location = new System.Drawing.Point(184, 545);
            this.txtPowerMax.Name = "txtPowerMax";
            this.txtPowerMax.Size = new System.Drawing.Size(68, 21);
            this.txtPowerMax.TabIndex = 17;
            this.txtPowerMax.Text = "1000";
            this.txtPowerMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(122, 548);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "~  Y max";
            // 
            // txtPowerMin
            // 
            this.txtPowerMin.Location = new System.Drawing.Point(48, 545);
            this.txtPowerMin.Name = "txtPowerMin";
            this.txtPowerMin.Size = new System.Drawing.Size(68, 21);
            this.txtPowerMin.TabIndex = 15;
            this.txtPowerMin.Text = "0";
            this.txtPowerMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 548);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "Y min";
            // 
            // btnDistChartSet
            // 
            this.btnDistChartSet.Location = new System.Drawing.Point(296, 250);
            this.btnDistChartSet.Name = "btnDistChartSet";
            this.btnDistChartSet.Size = new System.Drawing.Size(76, 21);
            this.btnDistChartSet.TabIndex = 8;
            this.btnDistChartSet.Text = "Set";
            this.btnDistChartSet.UseVisualStyleBackColor = true;
            this.btnDistChartSet.Click += new System.EventHandler(this.btnDistChartSet_Click);
            // 
            // txtDistMax
            // 
            this.txtDistMax.Location = new System.Drawing.Point(184, 250);
            this.txtDistMax.Name = "txtDistMax";
            this.txtDistMax.Size = new System.Drawing.Size(68, 21);
            this.txtDistMax.TabIndex = 7;
            this.txtDistMax.Text = "5";
            this.txtDistMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(122, 253);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "~  Y max";
            // 
            // txtDistMin
            // 
            this.txtDistMin.Location = new System.Drawing.Point(48, 250);
            this.txtDistMin.Name = "txtDistMin";
            this.txtDistMin.Size = new System.Drawing.Size(68, 21);
            this.txtDistMin.TabIndex = 5;
            this.txtDistMin.Text = "0";
            this.txtDistMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblYAxis
            // 
            this.lblYAxis.AutoSize = true;
            this.lblYAxis.Location = new System.Drawing.Point(4, 253);
            this.lblYAxis.Name = "lblYAxis";
            this.lblYAxis.Size = new System.Drawing.Size(38, 12);
            this.lblYAxis.TabIndex = 4;
            this.lblYAxis.Text = "Y min";
            // 
            // lblPower
            // 
            this.lblPower.AutoSize = true;
            this.lblPower.Location = new System.Drawing.Point(200, 314);
            this.lblPower.Name = "lblPower";
            this.lblPower.Size = new System.Drawing.Size(80, 12);
            this.lblPower.TabIndex = 3;
            this.lblPower.Text = "Signal Power";
            // 
            // lblDist
            // 
            this.lblDist.AutoSize = true;
            this.lblDist.Location = new System.Drawing.Point(205, 23);
            this.lblDist.Name = "lblDist";
            this.lblDist.Size = new System.Drawing.Size(75, 12);
            this.lblDist.TabIndex = 1;
            this.lblDist.Text = "Distance(m)";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Ivory;
            this.groupBox3.Controls.Add(this.spr1);
            this.groupBox3.Controls.Add(this.button3);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Location = new System.Drawing.Point(396, 49);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(358, 580);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "데이터 저장";
            // 
            // spr1
            // 
            this.spr1.Location = new System.Drawing.Point(6, 48);
            this.spr1.Name = "spr1";
            this.spr1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("spr1.OcxState")));
            this.spr1.Size = new System.Drawing.Size(346, 532);
            this.spr1.TabIndex = 3;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(244, 18);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(106, 23);
            this.button3.TabIndex = 2;
            this.button3.Text = "Clear";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 18);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(106, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Excel로저장";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(760, 24);
            this.menuStrip1.TabIndex = 10;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userModeToolStripMenuItem,
            this.engineerModeToolStripMenuItem});
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.settingToolStripMenuItem.Text = "Setting";
            // 
            // userModeToolStripMenuItem
            // 
            this.userModeToolStripMenuItem.Name = "userModeToolStripMenuItem";
            this.userModeToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.userModeToolStripMenuItem.Text = "UserMode";
            this.userModeToolStripMenuItem.Click += new System.EventHandler(this.userModeToolStripMenuItem_Click);
            // 
            // engineerModeToolStripMenuItem
            // 
            this.engineerModeToolStripMenuItem.Name = "engineerModeToolStripMenuItem";
            this.engineerModeToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.engineerModeToolStripMenuItem.Text = "EngineerMode";
            this.engineerModeToolStripMenuItem.Click += new System.EventHandler(this.engineerModeToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 638);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(760, 22);
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(40, 17);
            this.lblStatus.Text = "Status";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 660);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "TELDENIA MDL_SUBWAY";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cwPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cwDist)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spr1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private AxCWUIControlsLib.AxCWGraph cwDist;
        private System.Windows.Forms.TextBox txtDist;
        private System.Windows.Forms.Button btnDistChartSet;
        private System.Windows.Forms.TextBox txtDistMax;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDistMin;
        private System.Windows.Forms.Label lblYAxis;
        private System.Windows.Forms.Label lblDist;
        private System.Windows.Forms.GroupBox groupBox3;
        private AxFPSpread.AxvaSpread spr1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem engineerModeToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private AxCWUIControlsLib.AxCWGraph cwPower;
        private System.Windows.Forms.TextBox txtPow;
        private System.Windows.Forms.Button btnPowerChartSet;
        private System.Windows.Forms.TextBox txtPowerMax;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPowerMin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPower;
    }
}
