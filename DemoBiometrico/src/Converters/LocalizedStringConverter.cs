namespace DemoBiometrico.Converters
{
    using System;
    using System.Resources;
    using Windows.UI.Xaml.Data;

    /// <summary>
    /// Shows the app's string whose resource key is the value; a key with no string shows as itself.
    /// </summary>
    public sealed class LocalizedStringConverter : IValueConverter
    {
        private static readonly ResourceManager Strings =
            new ResourceManager("DemoBiometrico.Strings.Resources", typeof(LocalizedStringConverter).Assembly);

        public object Convert(object value, Type targetType, object parameter, string language)
        {
            string key = value?.ToString();
            return string.IsNullOrEmpty(key) ? string.Empty : Strings.GetString(key) ?? key;
        }
    }
}
