namespace Administration
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnAccount = new System.Windows.Forms.Button();
            this.BtnDriverPage = new System.Windows.Forms.Button();
            this.BtnPrinterPage = new System.Windows.Forms.Button();
            this.BtnAfterSalesPage = new System.Windows.Forms.Button();
            this.tabControl1 = new Administration.Controls.TabControlExt();
            this.tabDriver = new System.Windows.Forms.TabPage();
            this.flowDriver = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPrinter = new System.Windows.Forms.TabPage();
            this.flowPrinter = new System.Windows.Forms.FlowLayoutPanel();
            this.tabAfterSales = new System.Windows.Forms.TabPage();
            this.flowAfterSales = new System.Windows.Forms.FlowLayoutPanel();
            this.tabControl1.SuspendLayout();
            this.tabDriver.SuspendLayout();
            this.tabPrinter.SuspendLayout();
            this.tabAfterSales.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnAccount
            // 
            this.BtnAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAccount.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnAccount.Location = new System.Drawing.Point(624, 8);
            this.BtnAccount.Name = "BtnAccount";
            this.BtnAccount.Size = new System.Drawing.Size(112, 28);
            this.BtnAccount.TabIndex = 1;
            this.BtnAccount.Text = "登录";
            this.BtnAccount.UseVisualStyleBackColor = true;
            this.BtnAccount.Click += new System.EventHandler(this.BtnAccount_Click);
            // 
            // BtnDriverPage
            // 
            this.BtnDriverPage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnDriverPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnDriverPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnDriverPage.Location = new System.Drawing.Point(8, 8);
            this.BtnDriverPage.Name = "BtnDriverPage";
            this.BtnDriverPage.Size = new System.Drawing.Size(112, 28);
            this.BtnDriverPage.TabIndex = 2;
            this.BtnDriverPage.Tag = "0";
            this.BtnDriverPage.Text = "驱动安装";
            this.BtnDriverPage.UseVisualStyleBackColor = true;
            this.BtnDriverPage.Click += new System.EventHandler(this.BtnPage_Click);
            // 
            // BtnPrinterPage
            // 
            this.BtnPrinterPage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnPrinterPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPrinterPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnPrinterPage.Location = new System.Drawing.Point(126, 8);
            this.BtnPrinterPage.Name = "BtnPrinterPage";
            this.BtnPrinterPage.Size = new System.Drawing.Size(112, 28);
            this.BtnPrinterPage.TabIndex = 3;
            this.BtnPrinterPage.Tag = "1";
            this.BtnPrinterPage.Text = "打印机管理";
            this.BtnPrinterPage.UseVisualStyleBackColor = true;
            this.BtnPrinterPage.Click += new System.EventHandler(this.BtnPage_Click);
            // 
            // BtnAfterSalesPage
            // 
            this.BtnAfterSalesPage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnAfterSalesPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAfterSalesPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnAfterSalesPage.Location = new System.Drawing.Point(244, 8);
            this.BtnAfterSalesPage.Name = "BtnAfterSalesPage";
            this.BtnAfterSalesPage.Size = new System.Drawing.Size(112, 28);
            this.BtnAfterSalesPage.TabIndex = 4;
            this.BtnAfterSalesPage.Tag = "2";
            this.BtnAfterSalesPage.Text = "售后服务";
            this.BtnAfterSalesPage.UseVisualStyleBackColor = true;
            this.BtnAfterSalesPage.Click += new System.EventHandler(this.BtnPage_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabDriver);
            this.tabControl1.Controls.Add(this.tabPrinter);
            this.tabControl1.Controls.Add(this.tabAfterSales);
            this.tabControl1.Location = new System.Drawing.Point(0, 44);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(744, 500);
            this.tabControl1.TabIndex = 0;
            // 
            // tabDriver
            // 
            this.tabDriver.Controls.Add(this.flowDriver);
            this.tabDriver.Location = new System.Drawing.Point(4, 54);
            this.tabDriver.Name = "tabDriver";
            this.tabDriver.Size = new System.Drawing.Size(736, 442);
            this.tabDriver.TabIndex = 0;
            this.tabDriver.Text = "驱动安装";
            this.tabDriver.UseVisualStyleBackColor = true;
            // 
            // flowDriver
            // 
            this.flowDriver.AutoScroll = true;
            this.flowDriver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowDriver.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowDriver.Location = new System.Drawing.Point(0, 0);
            this.flowDriver.Name = "flowDriver";
            this.flowDriver.Size = new System.Drawing.Size(736, 442);
            this.flowDriver.TabIndex = 0;
            this.flowDriver.WrapContents = false;
            // 
            // tabPrinter
            // 
            this.tabPrinter.Controls.Add(this.flowPrinter);
            this.tabPrinter.Location = new System.Drawing.Point(4, 54);
            this.tabPrinter.Name = "tabPrinter";
            this.tabPrinter.Size = new System.Drawing.Size(736, 442);
            this.tabPrinter.TabIndex = 1;
            this.tabPrinter.Text = "打印机管理";
            this.tabPrinter.UseVisualStyleBackColor = true;
            // 
            // flowPrinter
            // 
            this.flowPrinter.AutoScroll = true;
            this.flowPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPrinter.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowPrinter.Location = new System.Drawing.Point(0, 0);
            this.flowPrinter.Name = "flowPrinter";
            this.flowPrinter.Size = new System.Drawing.Size(736, 442);
            this.flowPrinter.TabIndex = 0;
            this.flowPrinter.WrapContents = false;
            // 
            // tabAfterSales
            // 
            this.tabAfterSales.Controls.Add(this.flowAfterSales);
            this.tabAfterSales.Location = new System.Drawing.Point(4, 54);
            this.tabAfterSales.Name = "tabAfterSales";
            this.tabAfterSales.Size = new System.Drawing.Size(736, 442);
            this.tabAfterSales.TabIndex = 2;
            this.tabAfterSales.Text = "售后服务";
            this.tabAfterSales.UseVisualStyleBackColor = true;
            // 
            // flowAfterSales
            // 
            this.flowAfterSales.AutoScroll = true;
            this.flowAfterSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowAfterSales.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowAfterSales.Location = new System.Drawing.Point(0, 0);
            this.flowAfterSales.Name = "flowAfterSales";
            this.flowAfterSales.Size = new System.Drawing.Size(736, 442);
            this.flowAfterSales.TabIndex = 0;
            this.flowAfterSales.WrapContents = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(744, 544);
            this.Controls.Add(this.BtnAccount);
            this.Controls.Add(this.BtnDriverPage);
            this.Controls.Add(this.BtnPrinterPage);
            this.Controls.Add(this.BtnAfterSalesPage);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印机管理";
            this.tabControl1.ResumeLayout(false);
            this.tabDriver.ResumeLayout(false);
            this.tabPrinter.ResumeLayout(false);
            this.tabAfterSales.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button BtnAccount;
        private System.Windows.Forms.Button BtnDriverPage;
        private System.Windows.Forms.Button BtnPrinterPage;
        private System.Windows.Forms.Button BtnAfterSalesPage;
        private Administration.Controls.TabControlExt tabControl1;
        private System.Windows.Forms.TabPage tabDriver;
        private System.Windows.Forms.FlowLayoutPanel flowDriver;
        private System.Windows.Forms.TabPage tabPrinter;
        private System.Windows.Forms.FlowLayoutPanel flowPrinter;
        private System.Windows.Forms.TabPage tabAfterSales;
        private System.Windows.Forms.FlowLayoutPanel flowAfterSales;
    }
}
