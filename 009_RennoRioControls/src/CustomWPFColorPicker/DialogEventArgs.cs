/*
 * Carries the outcome of a color picker dialog to event handlers: the dialog result and the chosen
 * SolidColorBrush, each kept in a plain field behind a get/set pair.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace CustomWPFColorPicker
{
    public class DialogEventArgs : EventArgs
    {
        #region Properties
        /// <summary>
        /// Backing field for DialogResult, which holds the enum's default value until it is set.
        /// </summary>
        private DialogResult mself;
        /// <summary>
        /// Stays null until whoever raises the event assigns a brush.
        /// </summary>
        private SolidColorBrush mSelectedColor;
        #endregion

        #region Getters & Setters
        /// <summary>
        /// Gets or sets the DialogResult
        /// </summary>
        public DialogResult DialogResult
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mself; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mself = value; }
        }
        /// <summary>
        /// Gets or sets the SelectedColor
        /// </summary>
        public SolidColorBrush SelectedColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mSelectedColor; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mSelectedColor = value; }
        }
        #endregion
    }
}
