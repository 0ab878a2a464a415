using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Administration.Controls
{
    partial class PrinterManagement_Download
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
            this.BtnInstall = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.TxtModel = new System.Windows.Forms.Label();
            this.TxtSN = new System.Windows.Forms.Label();
            this.TxtState = new System.Windows.Forms.Label();
            this.TxtVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // BtnInstall
            // 
            this.BtnInstall.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnInstall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnInstall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(98)))), ((int)(((byte)(254)))));
            this.BtnInstall.Location = new System.Drawing.Point(594, 13);
            this.BtnInstall.Name = "BtnInstall";
            this.BtnInstall.Size = new System.Drawing.Size(80, 25);
            this.BtnInstall.TabIndex = 10;
            this.BtnInstall.Tag = "True";
            this.BtnInstall.Text = "下载";
            this.BtnInstall.UseVisualStyleBackColor = true;
            this.BtnInstall.Click += new System.EventHandler(this.BtnInstall_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(151)))), ((int)(((byte)(151)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 49);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(714, 1);
            this.panel3.TabIndex = 6;
            // 
            // TxtModel
            // 
            this.TxtModel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtModel.Location = new System.Drawing.Point(10, 0);
            this.TxtModel.Name = "TxtModel";
            this.TxtModel.Size = new System.Drawing.Size(150, 50);
            this.TxtModel.TabIndex = 1;
            this.TxtModel.Text = "打印机型号";
            this.TxtModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtSN
            // 
            this.TxtSN.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtSN.Location = new System.Drawing.Point(417, 0);
            this.TxtSN.Name = "TxtSN";
            this.TxtSN.Size = new System.Drawing.Size(160, 48);
            this.TxtSN.TabIndex = 11;
            this.TxtSN.Text = "打印机型号";
            this.TxtSN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtState
            // 
            this.TxtState.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtState.Location = new System.Drawing.Point(181, 14);
            this.TxtState.Name = "TxtState";
            this.TxtState.Size = new System.Drawing.Size(90, 23);
            this.TxtState.TabIndex = 14;
            this.TxtState.Text = "无驱动";
            this.TxtState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtVersion
            // 
            this.TxtVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.TxtVersion.Location = new System.Drawing.Point(275, 7);
            this.TxtVersion.Name = "TxtVersion";
            this.TxtVersion.Size = new System.Drawing.Size(140, 37);
            this.TxtVersion.TabIndex = 15;
            this.TxtVersion.Text = "打印机型号";
            this.TxtVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PrinterManagement_Download
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.TxtVersion);
            this.Controls.Add(this.TxtState);
            this.Controls.Add(this.TxtSN);
            this.Controls.Add(this.BtnInstall);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.TxtModel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PrinterManagement_Download";
            this.Size = new System.Drawing.Size(714, 50);
            this.ResumeLayout(false);

        }

        #endregion


        private Button BtnInstall;
        private Panel panel3;

        private Label TxtModel;
        private Label TxtSN;
        private Label TxtState;
        private Label TxtVersion;
    }
}
