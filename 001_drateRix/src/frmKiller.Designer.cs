namespace drateRix
{
    partial class frmKiller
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
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmKiller));
            this.listProcs = new global::System.Windows.Forms.ListView();
            this.colProcName = new global::System.Windows.Forms.ColumnHeader();
            this.colPID = new global::System.Windows.Forms.ColumnHeader();
            this.menuStrip1 = new global::System.Windows.Forms.MenuStrip();
            this.killerToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.killSelectedToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new global::System.Windows.Forms.ToolStrip();
            this.statusStrip1 = new global::System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.tmrRefreshProcList = new global::System.Windows.Forms.Timer(this.components);
            this.tmrStatusLabel = new global::System.Windows.Forms.Timer(this.components);
            this.tsbutKillSel = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new global::System.Windows.Forms.ToolStripDropDownButton();
            this.refreshNowToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.halfSecToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.oneSecToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.twoSecToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.fiveSecToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.tenSecToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.twentySecToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.specifyRefreshRateToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripRefreshTextBox = new global::System.Windows.Forms.ToolStripTextBox();
            this.setRefreshRateToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.autoRefreshToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listProcs
            // 
            this.listProcs.AllowColumnReorder = true;
            this.listProcs.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] { this.colProcName, this.colPID });
            this.listProcs.FullRowSelect = true;
            this.listProcs.GridLines = true;
            this.listProcs.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listProcs.HideSelection = false;
            this.listProcs.Location = new global::System.Drawing.Point(1, 50);
            this.listProcs.Name = "listProcs";
            this.listProcs.Size = new global::System.Drawing.Size(240, 299);
            this.listProcs.Sorting = global::System.Windows.Forms.SortOrder.Ascending;
            this.listProcs.TabIndex = 0;
            this.listProcs.UseCompatibleStateImageBehavior = false;
            this.listProcs.View = global::System.Windows.Forms.View.Details;
            this.listProcs.ColumnWidthChanged += new global::System.Windows.Forms.ColumnWidthChangedEventHandler(this.listProcs_ColumnWidthChanged);
            // 
            // colProcName
            // 
            this.colProcName.Text = "Processes";
            this.colProcName.Width = 188;
            // 
            // colPID
            // 
            this.colPID.Text = "PID";
            this.colPID.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.colPID.Width = 40;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.killerToolStripMenuItem, this.helpToolStripMenuItem });
            this.menuStrip1.Location = new global::System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new global::System.Drawing.Size(243, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // killerToolStripMenuItem
            // 
            this.killerToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.killSelectedToolStripMenuItem, this.toolStripSeparator4, this.exitToolStripMenuItem });
            this.killerToolStripMenuItem.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.killerToolStripMenuItem.Name = "killerToolStripMenuItem";
            this.killerToolStripMenuItem.Size = new global::System.Drawing.Size(47, 20);
            this.killerToolStripMenuItem.Text = "Killer";
            // 
            // killSelectedToolStripMenuItem
            // 
            this.killSelectedToolStripMenuItem.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.killSelectedToolStripMenuItem.Name = "killSelectedToolStripMenuItem";
            this.killSelectedToolStripMenuItem.ShortcutKeys = ((global::System.Windows.Forms.Keys) (global::System.Windows.Forms.Keys.F4));
            this.killSelectedToolStripMenuItem.Size = new global::System.Drawing.Size(211, 22);
            this.killSelectedToolStripMenuItem.Text = "&Kill Selected Processes";
            this.killSelectedToolStripMenuItem.Click += new global::System.EventHandler(this.killSelectedToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new global::System.Drawing.Size(208, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new global::System.Drawing.Size(211, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new global::System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.contentsToolStripMenuItem, this.toolStripSeparator1, this.aboutToolStripMenuItem });
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new global::System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.ShortcutKeys = ((global::System.Windows.Forms.Keys) (global::System.Windows.Forms.Keys.F1));
            this.contentsToolStripMenuItem.Size = new global::System.Drawing.Size(154, 22);
            this.contentsToolStripMenuItem.Text = "Quick &Help";
            this.contentsToolStripMenuItem.Click += new global::System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new global::System.Drawing.Size(151, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new global::System.Drawing.Size(154, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new global::System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.tsbutKillSel, this.toolStripDropDownButton1 });
            this.toolStrip1.Location = new global::System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new global::System.Drawing.Size(243, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.toolStripStatusLabel1 });
            this.statusStrip1.Location = new global::System.Drawing.Point(0, 352);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new global::System.Drawing.Size(243, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new global::System.Drawing.Size(42, 17);
            this.toolStripStatusLabel1.Text = "Ready.";
            // 
            // tmrRefreshProcList
            // 
            this.tmrRefreshProcList.Enabled = true;
            this.tmrRefreshProcList.Interval = 500;
            this.tmrRefreshProcList.Tick += new global::System.EventHandler(this.tmrRefreshProcList_Tick);
            // 
            // tmrStatusLabel
            // 
            this.tmrStatusLabel.Interval = 1000;
            this.tmrStatusLabel.Tick += new global::System.EventHandler(this.tmrStatusLabel_Tick);
            // 
            // tsbutKillSel
            // 
            this.tsbutKillSel.Image = global::drateRix.Properties.Resources.DeleteHS;
            this.tsbutKillSel.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.tsbutKillSel.Name = "tsbutKillSel";
            this.tsbutKillSel.Size = new global::System.Drawing.Size(106, 22);
            this.tsbutKillSel.Text = "Kill Selected (F4)";
            this.tsbutKillSel.Click += new global::System.EventHandler(this.tsbutKillSel_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.refreshNowToolStripMenuItem, this.toolStripSeparator2, this.halfSecToolStripMenuItem, this.oneSecToolStripMenuItem, this.twoSecToolStripMenuItem, this.fiveSecToolStripMenuItem, this.tenSecToolStripMenuItem, this.twentySecToolStripMenuItem, this.specifyRefreshRateToolStripMenuItem, this.toolStripSeparator3, this.autoRefreshToolStripMenuItem });
            this.toolStripDropDownButton1.Image = global::drateRix.Properties.Resources.ExpirationHS;
            this.toolStripDropDownButton1.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new global::System.Drawing.Size(97, 22);
            this.toolStripDropDownButton1.Text = "Refresh rate";
            // 
            // refreshNowToolStripMenuItem
            // 
            this.refreshNowToolStripMenuItem.Name = "refreshNowToolStripMenuItem";
            this.refreshNowToolStripMenuItem.ShortcutKeys = ((global::System.Windows.Forms.Keys) (global::System.Windows.Forms.Keys.F5));
            this.refreshNowToolStripMenuItem.Size = new global::System.Drawing.Size(177, 22);
            this.refreshNowToolStripMenuItem.Text = "&Refresh Now";
            this.refreshNowToolStripMenuItem.Click += new global::System.EventHandler(this.refreshNowToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new global::System.Drawing.Size(174, 6);
            // 
            // halfSecToolStripMenuItem
            // 
            this.halfSecToolStripMenuItem.Checked = true;
            this.halfSecToolStripMenuItem.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.halfSecToolStripMenuItem.Name = "halfSecToolStripMenuItem";
            this.halfSecToolStripMenuItem.Size = new global::System.Drawing.Size(177, 22);
            this.halfSecToolStripMenuItem.Text = "0.5s";
            this.halfSecToolStripMenuItem.Click += new global::System.EventHandler(this.halfSecToolStripMenuItem_Click);
            // 
            // oneSecToolStripMenuItem
            // 
            this.oneSecToolStripMenuItem.Name = "oneSecToolStripMenuItem";
            this.oneSecToolStripMenuItem.Size = new global::System.Drawing.Size(177, 22);
            this.oneSecToolStripMenuItem.Text = "1s";
            this.oneSecToolStripMenuItem.Click += new global::System.EventHandler(this.oneSecToolStripMenuItem_Click);
            // 
            // twoSecToolStripMenuItem
            // 
            this.twoSecToolStripMenuItem.Name = "twoSecToolStripMenuItem";
            this.twoSecToolStripMenuItem.Size = new global::System.Drawing.Size(177, 22);
            this.twoSecToolStripMenuItem.Text = "2s";
            this.twoSecToolStripMenuItem.Click += new global::System.EventHandler(this.twoSecToolStripMenuItem_Click);
            // 
            // fiveSecToolStripMenuItem
            // 
            this.fiveSecToolStripMenuItem.Name = "fiveSecToolStripMenuItem";
            this.fiveSecToolStripMenuItem.Size = new global::System.Drawing.Size(177, 22);
            this.fiveSecToolStripMenuItem.Text = "5s";
            this.fiveSecToolStripMenuItem.Click += new global::System.EventHandler(this.fiveSecToolStripMenuItem_Click);
            // 
            // tenSecToolStripMenuItem
            // 
            this.tenSecToolStripMenuItem.Name = "tenSecToolStripMenuItem";
            this.tenSecToolStripMenuItem.Size = new global::System.Drawing.Size(177, 22);
            this.tenSecToolStripMenuItem.Text = "10s";
            this.tenSecToolStripMenuItem.Click += new global::System.EventHandler(this.tenSecToolStripMenuItem_Click);
            // 
            // twentySecToolStripMenuItem
            // 
            this.twentySecToolStripMenuItem.Name = "twentySecToolStripMenuItem";
            this.twentySecToolStripMenuItem.Size = new global::System.Drawing.Size(177, 22);
            this.twentySecToolStripMenuItem.Text = "20s";
            this.twentySecToolStripMenuItem.Click += new global::System.EventHandler(this.twentySecToolStripMenuItem_Click);
            // 
            // specifyRefreshRateToolStripMenuItem
            // 
            this.specifyRefreshRateToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.toolStripRefreshTextBox, this.setRefreshRateToolStripMenuItem });
            this.specifyRefreshRateToolStripMenuItem.Name = "specifyRefreshRateToolStripMenuItem";
            this.specifyRefreshRateToolStripMenuItem.Size = new global::System.Drawing.Size(177, 22);
            this.specifyRefreshRateToolStripMenuItem.Text = "Specify in seconds:";
            // 
            // toolStripRefreshTextBox
            // 
            this.toolStripRefreshTextBox.Name = "toolStripRefreshTextBox";
            this.toolStripRefreshTextBox.Size = new global::System.Drawing.Size(100, 21);
            this.toolStripRefreshTextBox.Text = "5";
            // 
            // setRefreshRateToolStripMenuItem
            // 
            this.setRefreshRateToolStripMenuItem.Name = "setRefreshRateToolStripMenuItem";
            this.setRefreshRateToolStripMenuItem.Size = new global::System.Drawing.Size(160, 22);
            this.setRefreshRateToolStripMenuItem.Text = "&Set it";
            this.setRefreshRateToolStripMenuItem.Click += new global::System.EventHandler(this.setRefreshRateToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new global::System.Drawing.Size(174, 6);
            // 
            // autoRefreshToolStripMenuItem
            // 
            this.autoRefreshToolStripMenuItem.Checked = true;
            this.autoRefreshToolStripMenuItem.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.autoRefreshToolStripMenuItem.Name = "autoRefreshToolStripMenuItem";
            this.autoRefreshToolStripMenuItem.ShortcutKeys = ((global::System.Windows.Forms.Keys) (global::System.Windows.Forms.Keys.F10));
            this.autoRefreshToolStripMenuItem.Size = new global::System.Drawing.Size(177, 22);
            this.autoRefreshToolStripMenuItem.Text = "&Auto Refresh";
            this.autoRefreshToolStripMenuItem.Click += new global::System.EventHandler(this.autoRefreshToolStripMenuItem_Click);
            // 
            // frmKiller
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(243, 374);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.listProcs);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((global::System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmKiller";
            this.Text = "ralvero Killer";
            this.Resize += new global::System.EventHandler(this.frmKiller_Resize);
            this.Load += new global::System.EventHandler(this.frmKiller_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private global::System.Windows.Forms.ListView listProcs;
        private global::System.Windows.Forms.ColumnHeader colProcName;
        private global::System.Windows.Forms.MenuStrip menuStrip1;
        private global::System.Windows.Forms.ToolStrip toolStrip1;
        private global::System.Windows.Forms.ToolStripMenuItem killerToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripButton tsbutKillSel;
        private global::System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private global::System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private global::System.Windows.Forms.StatusStrip statusStrip1;
        private global::System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private global::System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private global::System.Windows.Forms.ToolStripMenuItem twoSecToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem fiveSecToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem tenSecToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem twentySecToolStripMenuItem;
        private global::System.Windows.Forms.Timer tmrRefreshProcList;
        private global::System.Windows.Forms.ToolStripMenuItem autoRefreshToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem refreshNowToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private global::System.Windows.Forms.ToolStripMenuItem specifyRefreshRateToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripTextBox toolStripRefreshTextBox;
        private global::System.Windows.Forms.ToolStripMenuItem setRefreshRateToolStripMenuItem;
        private global::System.Windows.Forms.ColumnHeader colPID;
        private global::System.Windows.Forms.ToolStripMenuItem halfSecToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem oneSecToolStripMenuItem;
        private global::System.Windows.Forms.Timer tmrStatusLabel;
        private global::System.Windows.Forms.ToolStripMenuItem killSelectedToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    }
}
