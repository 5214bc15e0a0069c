/*
 * Implements a picture-based toggle that acts like a radio button among the other ImageToggle
 * controls that share its parent. A click on the picture, or SetChecked(true), marks this toggle
 * checked and shows the checked bitmap. It then clears every other ImageToggle in the same parent
 * through SetChecked(false) and raises Toggled. The isChecked field is the shared state that both
 * the click handler and SetChecked update and that UpdateImage reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices; 
using System.Diagnostics.CodeAnalysis;

namespace Controls
{
	
	class ImageToggle : UserControl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImageToggle()
		{   
           
                InitializeComponent();
            
		}

        /// <summary>
        /// Subscribing uses a compare-and-swap loop. The combined delegate is stored only if the
        /// field still holds the value that was read; otherwise the loop retries with the newer
        /// value, so concurrent subscriptions are not lost.
        /// </summary>
        public event EventHandler Toggled { 
           
             [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {

                EventHandler eventHandler = this.toggled;
                EventHandler savedHandler;
                 
                do
                {

                   savedHandler = eventHandler; 
                    EventHandler combinedHandler =
                        (EventHandler)Delegate.Combine(savedHandler, value);
                    eventHandler =
                        System.Threading.Interlocked.CompareExchange<EventHandler>(
                            ref this.toggled, combinedHandler, savedHandler);

                } while (eventHandler != savedHandler);

            }
             // This uses the same retry loop as add, but with Delegate.Remove. Removing a handler
             // that was never subscribed leaves the list unchanged.
             [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {

                EventHandler eventHandler = this.toggled;
                EventHandler savedHandler;

                do
                {
                    savedHandler = eventHandler;
                    EventHandler combinedHandler =
                        (EventHandler)Delegate.Remove(savedHandler, value);
                    eventHandler =
                        System.Threading.Interlocked.CompareExchange<EventHandler>(
                            ref this.toggled, combinedHandler, savedHandler);


                } while (eventHandler != savedHandler);
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
		public bool GetChecked()
		{
			return this.isChecked;
		}
		 [MethodImpl(MethodImplOptions.NoInlining)]
         [SpecialName]
		public void SetChecked(bool value)
		{
			this.isChecked = value;
			this.UpdateImage();
            if (this.isChecked)
            {
                this.UncheckSiblings();
                if (this.toggled != null)
                {
                    this.toggled(this, null);
                }
            } 
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UncheckSiblings()
        {
            // Siblings are cleared only when IsRuntimeMode returns true, and then Parent must be
            // set. Each sibling gets SetChecked(false), which does not come back here, so the
            // calls do not recurse.
            if (Components.Design.ComponentDesignState.IsRuntimeMode(this))
            {
                Control control;
                foreach (object obj in this.Parent.Controls)
                {
                    control = (Control)obj;
                    if ((control is ImageToggle) && control != this)
                    {
                        ((ImageToggle)control).SetChecked(false);
                    }
                }
            }
        }
        /// <summary>
        /// A click on a checked toggle is ignored, so the user cannot uncheck it directly; only
        /// choosing a sibling clears it. The click's EventArgs are passed on to Toggled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPictureClick(object sender, EventArgs e)
        {
            if (this.isChecked)
            {
                return;
            }
            this.isChecked = !this.isChecked;
            this.UpdateImage();
            this.UncheckSiblings();
            if (this.toggled != null)
            {
                this.toggled(this, e);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateImage()
        {
            // The unchecked bitmap here is also the initial image that InitializeComponent sets,
            // so a new toggle starts out looking unchecked.
            this.pictureBox.Image = this.isChecked ? CalleDor._5.Properties.Resources.BitmapResource003() : CalleDor._5.Properties.Resources.BitmapResource002();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPictureMouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPictureMouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
       

        /// <summary>
        /// Builds a 12x12 control holding one auto-sized picture box. Its mouse enter and leave
        /// events switch the cursor, and its click drives the checking.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        { 
            this.pictureBox = new PictureBox();
            ((ISupportInitialize)this.pictureBox).BeginInit();
            base.SuspendLayout();
            this.pictureBox.Image = CalleDor._5.Properties.Resources.BitmapResource002();
            this.pictureBox.Location = new Point(0, 0);
            this.pictureBox.Name = "pictureBox1";
            this.pictureBox.Size = new Size(12, 12);
            this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            this.pictureBox.MouseLeave += new EventHandler(this.OnPictureMouseLeave);
            this.pictureBox.Click += new EventHandler(this.OnPictureClick);
            this.pictureBox.MouseEnter += new EventHandler(this.OnPictureMouseEnter); 
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.pictureBox);
            base.Name = "Class59Z";
            base.Size = new Size(12, 12);
            ((ISupportInitialize)this.pictureBox).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private EventHandler toggled;
        
        private bool isChecked;
        
        private IContainer components;
        
        private PictureBox pictureBox;
	}
}
