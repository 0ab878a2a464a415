/*
 * A small borderless menu form with a single button. Clicking it closes the form with
 * DialogResult.OK, the only result the form sets itself.
 */
using System;
using System.Windows.Forms;
using Administration.Properties;

namespace Administration.Forms.Popup;

public class FormOptionList : Form
{
    public string ReturnValue;

    private System.ComponentModel.IContainer components;

    private Button btnLogOut;

    public FormOptionList()
    {
        ReturnValue = "";
        InitializeComponent();
        base.ShowInTaskbar = false;
    }

    private void FormOptionList_Load(object sender, EventArgs e)
    {
    }

    private void btnLogOut_Click(object sender, EventArgs e)
    {
        // Closing any other way leaves a modal caller with DialogResult.Cancel.
        base.DialogResult = DialogResult.OK;
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Administration.Forms.Popup.FormOptionList));
        btnLogOut = new System.Windows.Forms.Button();
        SuspendLayout();
        btnLogOut.FlatAppearance.BorderSize = 0;
        btnLogOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        btnLogOut.Font = new System.Drawing.Font("黑体", 9f);
        btnLogOut.Location = new System.Drawing.Point(4, 8);
        btnLogOut.Name = "btnLogOut";
        btnLogOut.Size = new System.Drawing.Size(104, 29);
        btnLogOut.TabIndex = 0;
        btnLogOut.Text = "退出";
        btnLogOut.UseVisualStyleBackColor = true;
        btnLogOut.Click += new System.EventHandler(btnLogOut_Click);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(112, 43);
        base.Controls.Add(btnLogOut);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
        base.Name = "FormOptionList";
        Text = "退出";
        Load += new System.EventHandler(FormOptionList_Load);
        ResumeLayout(false);
    }
}
