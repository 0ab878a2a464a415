namespace Administration.Controls
{
    partial class Title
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            panel3 = new System.Windows.Forms.Panel();
            TxtModel = new System.Windows.Forms.Label();
            TxtState = new System.Windows.Forms.Label();
            TxtVersion = new System.Windows.Forms.Label();
            TxtDescription = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.FromArgb(((int)((byte)151)), ((int)((byte)151)), ((int)((byte)151)));
            panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel3.Location = new System.Drawing.Point(0, 29);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(714, 1);
            panel3.TabIndex = 6;
            // 
            // TxtModel
            // 
            TxtModel.Font = new System.Drawing.Font("微软雅黑", 9F);
            TxtModel.Location = new System.Drawing.Point(10, 3);
            TxtModel.Name = "TxtModel";
            TxtModel.Size = new System.Drawing.Size(140, 23);
            TxtModel.TabIndex = 1;
            TxtModel.Text = "打印机型号";
            TxtModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtState
            // 
            TxtState.Font = new System.Drawing.Font("微软雅黑", 9F);
            TxtState.Location = new System.Drawing.Point(181, 3);
            TxtState.Name = "TxtState";
            TxtState.Size = new System.Drawing.Size(90, 23);
            TxtState.TabIndex = 13;
            TxtState.Text = "驱动";
            TxtState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtVersion
            // 
            TxtVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            TxtVersion.Location = new System.Drawing.Point(302, 3);
            TxtVersion.Name = "TxtVersion";
            TxtVersion.Size = new System.Drawing.Size(90, 23);
            TxtVersion.TabIndex = 14;
            TxtVersion.Text = "驱动版本";
            TxtVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtDescription
            // 
            TxtDescription.Font = new System.Drawing.Font("微软雅黑", 9F);
            TxtDescription.Location = new System.Drawing.Point(423, 3);
            TxtDescription.Name = "TxtDescription";
            TxtDescription.Size = new System.Drawing.Size(120, 23);
            TxtDescription.TabIndex = 15;
            TxtDescription.Text = "驱动器描述";
            TxtDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("微软雅黑", 9F);
            label1.Location = new System.Drawing.Point(574, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(120, 23);
            label1.TabIndex = 16;
            label1.Text = "操作";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Title
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            BackColor = System.Drawing.Color.FromArgb(((int)((byte)255)), ((int)((byte)222)), ((int)((byte)207)));
            Controls.Add(label1);
            Controls.Add(TxtDescription);
            Controls.Add(TxtVersion);
            Controls.Add(TxtState);
            Controls.Add(panel3);
            Controls.Add(TxtModel);
            Font = new System.Drawing.Font("微软雅黑", 9F);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "Title";
            Size = new System.Drawing.Size(714, 30);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label TxtModel;
        private System.Windows.Forms.Label TxtState;
        private System.Windows.Forms.Label TxtVersion;
        private System.Windows.Forms.Label TxtDescription;
        private System.Windows.Forms.Label label1;
    }
}
