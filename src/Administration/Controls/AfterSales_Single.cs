/*
 * Shows a white, fixed-width card of up to four text lines. Txt1 is a heading placed straight on
 * the control, and Txt2 to Txt4 stack in a flow panel below it. All four labels start hidden. Each
 * Text setter shows its own label and resizes the card, so callers fill in only the lines they
 * need.
 */
using System.Windows.Forms;

namespace Administration.Controls;

public class AfterSales_Single : UserControl
{
    private System.ComponentModel.IContainer components = null;

    private Label Txt4;

    private Label Txt3;

    private Label Txt2;

    private Label Txt1;

    private FlowLayoutPanel flowLayoutPanel1;

    /// <summary>
    /// Each setter shows its line and sets the height for that many lines. The last setter called
    /// decides the height, so set lines in order. Example: Txt4 sits at 42 + 2 × 25 (17 px label
    /// plus 8 px margin) = 92 and ends at 109, inside 115.
    /// </summary>
    public string Text1
    {
        set
        {
            Txt1.Text = value;
            Txt1.Visible = true;
            base.Size = new System.Drawing.Size(545, 50);
        }
    }

    public string Text2
    {
        set
        {
            Txt2.Text = value;
            Txt2.Visible = true;
            base.Size = new System.Drawing.Size(545, 75);
        }
    }

    public string Text3
    {
        set
        {
            Txt3.Text = value;
            Txt3.Visible = true;
            base.Size = new System.Drawing.Size(545, 95);
        }
    }

    public string Text4
    {
        set
        {
            Txt4.Text = value;
            Txt4.Visible = true;
            base.Size = new System.Drawing.Size(545, 115);
        }
    }

    public AfterSales_Single()
    {
        InitializeComponent();
        // The designer height of 115 stays until a setter runs, so a card with no text set is 115
        // px of blank white.
        Txt1.Visible = false;
        Txt2.Visible = false;
        Txt3.Visible = false;
        Txt4.Visible = false;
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
        this.Txt4 = new System.Windows.Forms.Label();
        Txt3 = new System.Windows.Forms.Label();
        Txt2 = new System.Windows.Forms.Label();
        Txt1 = new System.Windows.Forms.Label();
        flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
        flowLayoutPanel1.SuspendLayout();
        SuspendLayout();
        this.Txt4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        this.Txt4.Location = new System.Drawing.Point(0, 50);
        this.Txt4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
        this.Txt4.Name = "Txt4";
        this.Txt4.Size = new System.Drawing.Size(520, 17);
        this.Txt4.TabIndex = 15;
        this.Txt4.Text = "1111";
        Txt3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        Txt3.Location = new System.Drawing.Point(0, 25);
        Txt3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
        Txt3.Name = "Txt3";
        Txt3.Size = new System.Drawing.Size(520, 17);
        Txt3.TabIndex = 14;
        Txt3.Text = "1111";
        Txt2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
        Txt2.Location = new System.Drawing.Point(0, 0);
        Txt2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
        Txt2.Name = "Txt2";
        Txt2.Size = new System.Drawing.Size(520, 17);
        Txt2.TabIndex = 13;
        Txt2.Text = "1111";
        Txt1.AutoSize = true;
        Txt1.Font = new System.Drawing.Font("黑体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        Txt1.ForeColor = System.Drawing.Color.FromArgb(18, 37, 79);
        Txt1.Location = new System.Drawing.Point(25, 16);
        Txt1.Name = "Txt1";
        Txt1.Size = new System.Drawing.Size(92, 16);
        Txt1.TabIndex = 12;
        Txt1.Text = "1111";
        flowLayoutPanel1.Controls.Add(Txt2);
        flowLayoutPanel1.Controls.Add(Txt3);
        flowLayoutPanel1.Controls.Add(this.Txt4);
        flowLayoutPanel1.Location = new System.Drawing.Point(25, 42);
        flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
        flowLayoutPanel1.Name = "flowLayoutPanel1";
        flowLayoutPanel1.Size = new System.Drawing.Size(520, 67);
        flowLayoutPanel1.TabIndex = 16;
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
        BackColor = System.Drawing.Color.White;
        Controls.Add(flowLayoutPanel1);
        Controls.Add(Txt1);
        Font = new System.Drawing.Font("黑体", 9f);
        Margin = new System.Windows.Forms.Padding(0);
        Name = "AfterSales_Single";
        base.Size = new System.Drawing.Size(545, 115);
        flowLayoutPanel1.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
