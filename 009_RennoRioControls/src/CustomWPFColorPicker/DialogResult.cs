/*
 * Flags enum of dialog outcomes in which Ok and Cancel occupy separate bits.
 */
using System;

namespace CustomWPFColorPicker
{
    [Flags]
    public enum DialogResult
    {
        Ok = 1,
        Cancel = 2
    }
}
