/*
 * A borderless confirmation dialog with a grey title strip that moves the window, a message, and
 * two buttons. Determine closes with DialogResult.OK and Cancel closes with DialogResult.No. The
 * close icon only calls Close, which leaves a modal ShowDialog with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Administration.Properties;

namespace Administration.Forms;

public class FormPopup : Form
{
	public const int WM_SYSCOMMAND = 274;

	public const int SC_MOVE = 61456;

	public const int HTCAPTION = 2;

	private System.ComponentModel.IContainer components;

	private TableLayoutPanel tableLayoutPanel1;

	private TableLayoutPanel DragZone;

	private Label label1;

	private Panel panel1;

	private Button Cancel;

	private Label text;

	private Button Determine;

	private Panel CloseWindow;

	private Panel panel8;

	[DllImport("user32.dll")]
	public static extern bool ReleaseCapture();

	[DllImport("user32.dll")]
	public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

	public FormPopup()
	{
		InitializeComponent();
		base.ShowInTaskbar = false;
	}

	/// <summary>
	/// Unlike the parameterless constructor, this one leaves ShowInTaskbar at its default.
	/// </summary>
	public FormPopup(string PromptInformation)
	{
		InitializeComponent();
		text.Text = PromptInformation;
	}

	private void CloseWindow_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void DragZone_MouseDown(object sender, MouseEventArgs e)
	{
		ReleaseCapture();
		// SC_MOVE plus HTCAPTION, sent as WM_SYSCOMMAND, starts the system move loop as if the
		// caption of this borderless form were dragged. DragZone's mouse capture is released first
		// so the loop gets the mouse.
		SendMessage(base.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
	}

	private void Determine_Click(object sender, EventArgs e)
	{
		base.DialogResult = DialogResult.OK;
		Close();
	}

	private void Cancel_Click(object sender, EventArgs e)
	{
		base.DialogResult = DialogResult.No;
		Close();
	}

	/// <summary>
	/// Both buttons share these handlers through sender. MouseHover fires only after the pointer
	/// rests, so the highlight image appears with a short delay, and MouseLeave puts back the
	/// normal image.
	/// </summary>
	private void Button_MouseHover(object sender, EventArgs e)
	{
		((Button)sender).BackgroundImage = Resources.RounBack_s;
	}

	private void Button_MouseLeave(object sender, EventArgs e)
	{
		((Button)sender).BackgroundImage = Resources.RounBack;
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
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Administration.Forms.FormPopup));
		tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		DragZone = new System.Windows.Forms.TableLayoutPanel();
		panel8 = new System.Windows.Forms.Panel();
		label1 = new System.Windows.Forms.Label();
		CloseWindow = new System.Windows.Forms.Panel();
		panel1 = new System.Windows.Forms.Panel();
		Cancel = new System.Windows.Forms.Button();
		text = new System.Windows.Forms.Label();
		Determine = new System.Windows.Forms.Button();
		tableLayoutPanel1.SuspendLayout();
		DragZone.SuspendLayout();
		panel1.SuspendLayout();
		SuspendLayout();
		tableLayoutPanel1.ColumnCount = 1;
		tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		tableLayoutPanel1.Controls.Add(DragZone, 0, 0);
		tableLayoutPanel1.Controls.Add(panel1, 0, 1);
		tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		tableLayoutPanel1.Location = new System.Drawing.Point(1, 1);
		tableLayoutPanel1.Name = "tableLayoutPanel1";
		tableLayoutPanel1.RowCount = 2;
		tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
		tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
		tableLayoutPanel1.Size = new System.Drawing.Size(335, 198);
		tableLayoutPanel1.TabIndex = 0;
		DragZone.BackColor = System.Drawing.Color.FromArgb(205, 207, 212);
		DragZone.ColumnCount = 7;
		DragZone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55f));
		DragZone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70f));
		DragZone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		DragZone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30f));
		DragZone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30f));
		DragZone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30f));
		DragZone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30f));
		DragZone.Controls.Add(panel8, 0, 0);
		DragZone.Controls.Add(label1, 1, 0);
		DragZone.Controls.Add(CloseWindow, 6, 0);
		DragZone.Dock = System.Windows.Forms.DockStyle.Fill;
		DragZone.Location = new System.Drawing.Point(0, 0);
		DragZone.Margin = new System.Windows.Forms.Padding(0);
		DragZone.Name = "DragZone";
		DragZone.RowCount = 1;
		DragZone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
		DragZone.Size = new System.Drawing.Size(335, 40);
		DragZone.TabIndex = 1;
		DragZone.MouseDown += new System.Windows.Forms.MouseEventHandler(DragZone_MouseDown);
		panel8.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("panel8.BackgroundImage");
		panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
		panel8.Location = new System.Drawing.Point(3, 3);
		panel8.Name = "panel8";
		panel8.Size = new System.Drawing.Size(49, 34);
		panel8.TabIndex = 7;
		label1.AutoSize = true;
		label1.Dock = System.Windows.Forms.DockStyle.Fill;
		label1.Font = new System.Drawing.Font("黑体", 9f);
		label1.ForeColor = System.Drawing.Color.White;
		label1.Location = new System.Drawing.Point(58, 0);
		label1.Name = "label1";
		label1.Size = new System.Drawing.Size(64, 40);
		label1.TabIndex = 5;
		label1.Text = "DRALAVIO";
		label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		CloseWindow.BackgroundImage = Administration.Properties.Resources.home_off_btn_n;
		CloseWindow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		CloseWindow.Location = new System.Drawing.Point(308, 3);
		CloseWindow.Name = "CloseWindow";
		CloseWindow.Size = new System.Drawing.Size(24, 34);
		CloseWindow.TabIndex = 6;
		CloseWindow.Click += new System.EventHandler(CloseWindow_Click);
		panel1.BackColor = System.Drawing.Color.White;
		panel1.Controls.Add(Cancel);
		panel1.Controls.Add(text);
		panel1.Controls.Add(Determine);
		panel1.Dock = System.Windows.Forms.DockStyle.Fill;
		panel1.Location = new System.Drawing.Point(0, 40);
		panel1.Margin = new System.Windows.Forms.Padding(0);
		panel1.Name = "panel1";
		panel1.Size = new System.Drawing.Size(335, 158);
		panel1.TabIndex = 2;
		Cancel.BackColor = System.Drawing.Color.White;
		Cancel.BackgroundImage = Administration.Properties.Resources.RounBack;
		Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
		Cancel.FlatAppearance.BorderSize = 0;
		Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
		Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
		Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		Cancel.Font = new System.Drawing.Font("黑体", 9f);
		Cancel.ForeColor = System.Drawing.Color.White;
		Cancel.Location = new System.Drawing.Point(211, 113);
		Cancel.Name = "Cancel";
		Cancel.Size = new System.Drawing.Size(62, 28);
		Cancel.TabIndex = 2;
		Cancel.Text = "取消";
		Cancel.UseVisualStyleBackColor = false;
		Cancel.Click += new System.EventHandler(Cancel_Click);
		Cancel.MouseLeave += new System.EventHandler(Button_MouseLeave);
		Cancel.MouseHover += new System.EventHandler(Button_MouseHover);
		text.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		text.Font = new System.Drawing.Font("黑体", 9f);
		text.Location = new System.Drawing.Point(37, 34);
		text.Name = "text";
		text.Size = new System.Drawing.Size(274, 58);
		text.TabIndex = 1;
		text.Text = "确定要删除产品？";
		Determine.BackColor = System.Drawing.Color.White;
		Determine.BackgroundImage = Administration.Properties.Resources.RounBack;
		Determine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
		Determine.FlatAppearance.BorderSize = 0;
		Determine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
		Determine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
		Determine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		Determine.Font = new System.Drawing.Font("黑体", 9f);
		Determine.ForeColor = System.Drawing.Color.White;
		Determine.Location = new System.Drawing.Point(69, 113);
		Determine.Name = "Determine";
		Determine.Size = new System.Drawing.Size(62, 28);
		Determine.TabIndex = 0;
		Determine.Text = "确定";
		Determine.UseVisualStyleBackColor = false;
		Determine.Click += new System.EventHandler(Determine_Click);
		Determine.MouseLeave += new System.EventHandler(Button_MouseLeave);
		Determine.MouseHover += new System.EventHandler(Button_MouseHover);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
		base.ClientSize = new System.Drawing.Size(337, 200);
		base.Controls.Add(tableLayoutPanel1);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
		base.Name = "FormPopup";
		base.Padding = new System.Windows.Forms.Padding(1);
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = "DRALAVIO";
		tableLayoutPanel1.ResumeLayout(false);
		DragZone.ResumeLayout(false);
		DragZone.PerformLayout();
		panel1.ResumeLayout(false);
		ResumeLayout(false);
	}
}
