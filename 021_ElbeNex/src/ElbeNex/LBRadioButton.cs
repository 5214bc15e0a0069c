using System;
using System.Windows.Forms;
using System.Drawing;

namespace ElbeNex
{
/// <summary>
/// A picture-box radio button: checking one unchecks every other LBRadioButton in the same parent
/// container, which gives group behavior without a GroupBox.
/// </summary>
public class LBRadioButton : UserControl
{
  private System.ComponentModel.IContainer components;
  private System.Windows.Forms.PictureBox pbRadioButton;
  private EventHandler checkedChanged;
  private bool isChecked;

  protected override void Dispose(bool isDisposing)
  {
    if (isDisposing && components != null)
      components.Dispose();
    base.Dispose(isDisposing);
  }

  private void InitializeComponent()
  {
    this.pbRadioButton = new System.Windows.Forms.PictureBox();
    ((System.ComponentModel.ISupportInitialize)(this.pbRadioButton)).BeginInit();
    this.SuspendLayout();
    // 
    // pbRadioButton
    // 
    this.pbRadioButton.Image = ElbeNex.Properties.Resources.LoadBitmap001();
    this.pbRadioButton.Location = new System.Drawing.Point(0, 0);
    this.pbRadioButton.Name = "pbRadioButton";
    this.pbRadioButton.Size = new System.Drawing.Size(12, 12);
    this.pbRadioButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
    this.pbRadioButton.TabIndex = 0;
    this.pbRadioButton.TabStop = false;
    this.pbRadioButton.MouseLeave += new System.EventHandler(this.pbRadioButton_MouseLeave);
    this.pbRadioButton.Click += new System.EventHandler(this.pbRadioButton_Click);
    this.pbRadioButton.MouseEnter += new System.EventHandler(this.pbRadioButton_MouseEnter);
    // 
    // LBRadioButton
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    this.Controls.Add(this.pbRadioButton);
    this.Name = "LBRadioButton";
    this.Size = new System.Drawing.Size(12, 12);
    ((System.ComponentModel.ISupportInitialize)(this.pbRadioButton)).EndInit();

    this.ResumeLayout(false);
    this.PerformLayout();

  }

  public LBRadioButton() : base()
  {
    InitializeComponent();
  }

  public event EventHandler CheckedChanged {
    add
    {
      EventHandler a1;
      EventHandler a2 = checkedChanged;

      // Lock-free add: the loop retries whenever another thread replaced the delegate between the
      // read and the swap, so no subscription is lost.
      do 
      {
        a1 = a2;
        a2 = System.Threading.Interlocked.CompareExchange(ref checkedChanged, a1 + value, a1);
      }
      while (a2 != a1);
    }
    remove
    {
      EventHandler a1;
      EventHandler a2 = checkedChanged;

      do 
      {
        a1 = a2;
        a2 = System.Threading.Interlocked.CompareExchange(ref checkedChanged, a1 - value, a1);
      }
      while (a2 != a1);
    }
  }

  public bool Checked {
    get { return isChecked; }
    set
    {
      isChecked = value;

      UpdateRadioButton();

      // Setting false only swaps the image, with no sibling sweep and no event. Setting true
      // raises the event each time, even if already checked.
      if (!isChecked) return;

      // The sweep does not cascade, because the siblings are set to false and return early above.
      UncheckParentsChildren();

      // Raise the event, if non-empty.
      if (checkedChanged != null)
        checkedChanged(this, null);
    }
  }
 
  private void UncheckParentsChildren()
  {
    // In the designer, or before the control is added to a parent, there are no siblings to clear.
    if (DesignMode || Parent == null) return;

    foreach (Control c in Parent.Controls)
      if (c is LBRadioButton && c != this)
        (c as LBRadioButton).Checked = false;
  }

  private void pbRadioButton_Click(object sender, EventArgs e)
  {
    // Clicking an already-checked button does nothing, so a click can only check, never uncheck.
    if (isChecked) return;

    isChecked = !isChecked;

    UpdateRadioButton();
    UncheckParentsChildren();

    // Raise the event, if non-empty.
    if (checkedChanged != null)
      checkedChanged(this, e);
  }

  private void UpdateRadioButton()
  {
    // The second bitmap shows the checked state and the first shows the unchecked state.
    pbRadioButton.Image = (System.Drawing.Image)(isChecked ? ElbeNex.Properties.Resources.LoadBitmap002() : ElbeNex.Properties.Resources.LoadBitmap001());
  }

  private void pbRadioButton_MouseEnter(object sender, EventArgs e)
  {
    this.Cursor = System.Windows.Forms.Cursors.Hand;
  }

  private void pbRadioButton_MouseLeave(object sender, EventArgs e)
  {
    this.Cursor = System.Windows.Forms.Cursors.Default;
  }
}
}
