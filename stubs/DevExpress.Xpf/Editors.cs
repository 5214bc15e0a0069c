// Stand-in for DevExpress WPF Editors (outside code, not served): combo items, progress bar and track bar on plain WPF controls.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    public class ComboBoxEditItem : ListBoxItem { }
    public class ComboBoxEdit : ComboBox { }

    public class EditValueChangedEventArgs : RoutedEventArgs
    {
        public EditValueChangedEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; }
    }
    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    public class ProgressBarStyleSettings { }
    public class ProgressBarMarqueeStyleSettings : ProgressBarStyleSettings { }
    public class ProgressBarEdit : ProgressBar
    {
        ProgressBarStyleSettings styleSettings;
        public ProgressBarStyleSettings StyleSettings
        {
            get => styleSettings;
            set { styleSettings = value; IsIndeterminate = value is ProgressBarMarqueeStyleSettings; }
        }
    }

    public class TrackBarStyleSettings { }
    public class TrackBarZoomStyleSettings : TrackBarStyleSettings { }
    public class TrackBarZoomRangeStyleSettings : TrackBarZoomStyleSettings { }
    // A range style edits SelectionStart..SelectionEnd; every change of value or range raises EditValueChanged.
    public class TrackBarEdit : Slider
    {
        TrackBarStyleSettings styleSettings;
        public event EditValueChangedEventHandler EditValueChanged;
        public TrackBarStyleSettings StyleSettings
        {
            get => styleSettings;
            set { styleSettings = value; IsSelectionRangeEnabled = value is TrackBarZoomRangeStyleSettings; }
        }
        protected override void OnValueChanged(double oldValue, double newValue)
        {
            base.OnValueChanged(oldValue, newValue);
            EditValueChanged?.Invoke(this, new EditValueChangedEventArgs(oldValue, newValue));
        }
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == SelectionStartProperty || e.Property == SelectionEndProperty)
                EditValueChanged?.Invoke(this, new EditValueChangedEventArgs(e.OldValue, e.NewValue));
        }
    }
}

namespace DevExpress.Xpf.Editors.Validation { internal class Marker { } }
