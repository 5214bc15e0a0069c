// Stand-in for TalriNia.Wpf.Attachments (outside WPF helper library, not served): a resource dictionary loaded once
// from a pack URI, a markup extension that builds a value converter by type, and the theme background converter.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace TalriNia.Wpf.Attachments
{
    public class GlobalResourceDictionary : ResourceDictionary
    {
        string url;

        public string Url
        {
            get { return url; }
            set
            {
                url = value;
                try { MergedDictionaries.Add(new ResourceDictionary { Source = new Uri(value, UriKind.RelativeOrAbsolute) }); }
                catch (Exception) { }
            }
        }

        public Brush ThemeBackgroundBrush { get { return this["ThemeBackgroundBrush"] as Brush; } }
    }

    public class ValueConverter : MarkupExtension
    {
        public Type VCType { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider) { return Activator.CreateInstance(VCType); }
    }

    // No brush in the theme: the system window colour.
    public class ThemeBackgroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) { return value as Brush ?? SystemColors.WindowBrush; }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) { return value; }
    }
}
