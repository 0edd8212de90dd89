namespace DemoBiometrico.Converters
{
    using System;
    using System.Text.RegularExpressions;
    using Windows.UI.Xaml.Data;

    /// <summary>
    /// Shows an enum value's name as words, as in "No Match DB" for NoMatchDB.
    /// </summary>
    public sealed class DisplayEnumConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language) =>
            value is Enum ? Regex.Replace(value.ToString(), "(?<=[a-z])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ") : value?.ToString();
    }
}
