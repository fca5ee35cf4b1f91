using System;
using System.Windows;
using System.Windows.Data;

namespace MFScanUtility.Views.Converters
{
    /// <summary>
    /// Two-state mapping: anything that is not true, including null or a non-bool value, gives
    /// Collapsed, never Hidden.
    /// </summary>
    public sealed class BooleanToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Convert the Boolean value to a visibility value.
        /// </summary>
        /// <param name="value">Bool value</param>
        /// <param name="targetType">Conversion type</param>
        /// <param name="parameter">Converter parameter</param>
        /// <param name="culture">Culture info</param>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Boxed true gives Visible. false, null or any other type gives Collapsed.
            return value is bool && (bool)value ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Convert the visibility value back to a Boolean value.
        /// </summary>
        /// <param name="value">Visibility value</param>
        /// <param name="targetType">Conversion type</param>
        /// <param name="parameter">Converter parameter</param>
        /// <param name="culture">Culture info</param>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only Visible gives true. Hidden, Collapsed and non-Visibility values give false.
            return value is Visibility && (Visibility)value == Visibility.Visible;
        }
    }
}
