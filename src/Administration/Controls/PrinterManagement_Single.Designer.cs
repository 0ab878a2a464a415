using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Administration.Controls
{
    partial class PrinterManagement_Single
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnViewDriverPreferences = new System.Windows.Forms.Button();
            this.BtnLookPrintJob = new System.Windows.Forms.Button();
            this.BtnPrintTestPage = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.TxtModel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // BtnViewDriverPreferences
            // 
            this.BtnViewDriverPreferences.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnViewDriverPreferences.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnViewDriverPreferences.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnViewDriverPreferences.Location = new System.Drawing.Point(497, 13);
            this.BtnViewDriverPreferences.Name = "BtnViewDriverPreferences";
            this.BtnViewDriverPreferences.Size = new System.Drawing.Size(100, 25);
            this.BtnViewDriverPreferences.TabIndex = 10;
            this.BtnViewDriverPreferences.Text = "驱动首选项";
            this.BtnViewDriverPreferences.UseVisualStyleBackColor = true;
            this.BtnViewDriverPreferences.Visible = false;
            this.BtnViewDriverPreferences.Click += new System.EventHandler(this.ViewDriverPreferences);
            // 
            // BtnLookPrintJob
            // 
            this.BtnLookPrintJob.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnLookPrintJob.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnLookPrintJob.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnLookPrintJob.Location = new System.Drawing.Point(488, 13);
            this.BtnLookPrintJob.Name = "BtnLookPrintJob";
            this.BtnLookPrintJob.Size = new System.Drawing.Size(100, 25);
            this.BtnLookPrintJob.TabIndex = 8;
            this.BtnLookPrintJob.Text = "查看打印任务";
            this.BtnLookPrintJob.UseVisualStyleBackColor = true;
            this.BtnLookPrintJob.Click += new System.EventHandler(this.BtnLookPrintJob_Click);
            // 
            // BtnPrintTestPage
            // 
            this.BtnPrintTestPage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnPrintTestPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPrintTestPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnPrintTestPage.Location = new System.Drawing.Point(299, 13);
            this.BtnPrintTestPage.Name = "BtnPrintTestPage";
            this.BtnPrintTestPage.Size = new System.Drawing.Size(100, 25);
            this.BtnPrintTestPage.TabIndex = 7;
            this.BtnPrintTestPage.Text = "打印测试页";
            this.BtnPrintTestPage.UseVisualStyleBackColor = true;
            this.BtnPrintTestPage.Click += new System.EventHandler(this.PrintTestPage);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(151)))), ((int)(((byte)(151)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 49);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(690, 1);
            this.panel3.TabIndex = 6;
            // 
            // TxtModel
            // 
            this.TxtModel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtModel.Location = new System.Drawing.Point(10, 0);
            this.TxtModel.Name = "TxtModel";
            this.TxtModel.Size = new System.Drawing.Size(200, 50);
            this.TxtModel.TabIndex = 1;
            this.TxtModel.Text = "打印机型号";
            this.TxtModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PrinterManagement_Single
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.BtnViewDriverPreferences);
            this.Controls.Add(this.BtnLookPrintJob);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.BtnPrintTestPage);
            this.Controls.Add(this.TxtModel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PrinterManagement_Single";
            this.Size = new System.Drawing.Size(690, 50);
            this.ResumeLayout(false);

        }

        #endregion


        private Button BtnViewDriverPreferences;
        private Button BtnLookPrintJob;
        private Button BtnPrintTestPage;
        private Panel panel3;

        private Label TxtModel;
    }
}
