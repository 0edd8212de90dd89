namespace DemoBiometrico.Converters
{
    using System;
    using Windows.UI.Xaml.Data;

    /// <summary>
    /// Shows the value after the label given as the parameter, as in "Templates: 3".
    /// </summary>
    public sealed class DisplayLabelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language) =>
            parameter == null ? $"{value}" : $"{parameter}: {value}";
    }
}
