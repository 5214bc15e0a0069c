using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace UiControls
{
  internal class ToggleImageControl : UserControl
  {
    private IContainer components;
    private PictureBox pictureBox;
    /// <summary>
    /// Backing delegate for the StateChanged event; it is null while no handler is attached.
    /// </summary>
    private EventHandler stateChanged;
    /// <summary>
    /// Backing field for GetChecked and SetChecked.
    /// </summary>
    private bool isChecked;

    /// <summary>
    /// Called with true from Dispose() and with false from the finalizer; owned members such as
    /// components may only be released when it is true.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ToggleImageControl()
    {
    }

    public event EventHandler StateChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)] add
      {
      }
      [MethodImpl(MethodImplOptions.NoInlining)] remove
      {
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public bool GetChecked() => true;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [SpecialName]
    public void SetChecked(bool value)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleClick(object sender, EventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateImage()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleMouseEnter(object sender, EventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleMouseLeave(object sender, EventArgs e)
    {
    }
  }
}
