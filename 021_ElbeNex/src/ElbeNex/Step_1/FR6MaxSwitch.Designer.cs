using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ElbeNex.Properties;
namespace ElbeNex.Step_1;

partial class FR6MaxSwitch
{
    private IContainer components;

    private PictureBox pntSw;

    private PictureBox btnSw;

    private Label label1;

    private Label label2;

    private Timer timer;
    private ToolTip toolTip1;

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        timer = new Timer(components);
        pntSw = new PictureBox();
        btnSw = new PictureBox();
        label1 = new Label();
        label2 = new Label();
        toolTip1 = new ToolTip(components);
        ((System.ComponentModel.ISupportInitialize)pntSw).BeginInit();
        pntSw.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)btnSw).BeginInit();
        SuspendLayout();
        // 
        // timer
        // 
        timer.Interval = 500;
        timer.Tick += timer_Tick;
        // 
        // pntSwitch
        // 
        pntSw.Controls.Add(btnSw);
        pntSw.Controls.Add(label1);
        pntSw.Controls.Add(label2);
        pntSw.Image = Resources.LoadBitmap095();
        pntSw.Location = new Point(0, 0);
        pntSw.Name = "pntSwitch";
        pntSw.Size = new Size(94, 27);
        pntSw.SizeMode = PictureBoxSizeMode.AutoSize;
        pntSw.TabIndex = 1;
        pntSw.TabStop = false;
        // 
        // btnSwitch
        // 
        btnSw.BackColor = Color.Transparent;
        btnSw.Image = Resources.LoadBitmap097();
        btnSw.Location = new Point(53, 0);
        btnSw.Name = "btnSwitch";
        btnSw.Size = new Size(41, 27);
        btnSw.SizeMode = PictureBoxSizeMode.AutoSize;
        btnSw.TabIndex = 15;
        btnSw.TabStop = false;
        btnSw.MouseLeave += btnSwitch_MouseLeave;
        btnSw.Click += btnSwitch_Click;
        btnSw.MouseEnter += btnSw_MouseEnter;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.BackColor = Color.Transparent;
        label1.Font = new Font("Arial", 6.5F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        label1.ForeColor = SystemColors.ControlLightLight;
        label1.Location = new Point(7, 8);
        label1.Name = "label1";
        label1.Size = new Size(37, 12);
        label1.TabIndex = 15;
        label1.Text = "Table";
        label1.MouseEnter += label_MouseEnter;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.BackColor = Color.Transparent;
        label2.Font = new Font("Arial", 6.5F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        label2.ForeColor = SystemColors.ControlLightLight;
        label2.Location = new Point(42, 8);
        label2.Name = "label2";
        label2.Size = new Size(50, 12);
        label2.TabIndex = 16;
        label2.Text = "Hero field";
        label2.Visible = false;
        label2.MouseEnter += label_MouseEnter;
        // 
        // FR6MaxSwitch
        // 
        AutoScaleMode = AutoScaleMode.None;

        Controls.Add(pntSw);
        Name = "FR6MaxSwitch";
        Size = new Size(94, 27);
        ((System.ComponentModel.ISupportInitialize)pntSw).EndInit();
        pntSw.ResumeLayout(false);
        pntSw.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)btnSw).EndInit();
        ResumeLayout(false);
        PerformLayout();

    }

	#endregion

}
