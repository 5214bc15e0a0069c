/*
 * Provides a clickable on/off switch that draws its state as an "On" or "Off" text image in a
 * picture box filling the control, and highlights while the pointer is over it. A click or a call
 * to SetChecked changes the state. StateChanged is raised only when the value actually changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using RangeModels;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace UiControls
{
  internal class ToggleImageControl : UserControl
  {
    private IContainer components;
    private PictureBox pictureBox;
    /// <summary>
    /// Holds the StateChanged handlers; the event's add and remove change only this field.
    /// </summary>
    private EventHandler stateChanged;
    private bool isChecked;

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      this.components = new Container();
      this.pictureBox = new PictureBox() { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage, Cursor = Cursors.Hand };
      this.pictureBox.Click += new EventHandler(this.HandleClick);
      this.pictureBox.MouseEnter += new EventHandler(this.HandleMouseEnter);
      this.pictureBox.MouseLeave += new EventHandler(this.HandleMouseLeave);
      this.Controls.Add(this.pictureBox);
      this.Size = new Size(34, 30);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ToggleImageControl()
    {
      this.InitializeComponent();
      // Draws "Off" for the starting state without raising StateChanged.
      this.UpdateImage();
    }

    public event EventHandler StateChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)] add
      {
        this.stateChanged += value;
      }
      [MethodImpl(MethodImplOptions.NoInlining)] remove
      {
        this.stateChanged -= value;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public bool GetChecked() => this.isChecked;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public void SetChecked(bool value)
    {
      // Setting the current value again does nothing, so repeated SetChecked(true) calls fire the
      // event once.
      if (this.isChecked == value)
        return;
      this.isChecked = value;
      this.UpdateImage();
      // The state and the image change before handlers run, so handlers that call GetChecked see
      // the new value.
      this.stateChanged?.Invoke(this, EventArgs.Empty);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleClick(object sender, EventArgs e)
    {
      // Each click flips the state and goes through SetChecked, so clicks also raise StateChanged.
      this.SetChecked(!this.isChecked);
    }

    /// <summary>
    /// The check-box art is missing, so the state is drawn as text.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateImage()
    {
      this.pictureBox.Image = HandRange2.CreateTextImage(this.isChecked ? "On" : "Off");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleMouseEnter(object sender, EventArgs e)
    {
      // Entering the picture box turns the control the system highlight colour, and leaving
      // restores the normal control colour.
      this.BackColor = SystemColors.Highlight;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleMouseLeave(object sender, EventArgs e)
    {
      this.BackColor = SystemColors.Control;
    }
  }
}
