namespace DemoBiometrico
{
    using Prism.Unity.Windows;
    using Windows.UI.Xaml.Markup;

    /// <summary>
    /// The app: the XAML host starts it and asks it for the type information of its XAML.
    /// </summary>
    public sealed partial class App : PrismUnityApplication, IXamlMetadataProvider
    {
        private DemoBiometrico_XamlTypeInfo.XamlTypeInfoProvider _provider;

        private DemoBiometrico_XamlTypeInfo.XamlTypeInfoProvider Provider =>
            _provider ?? (_provider = new DemoBiometrico_XamlTypeInfo.XamlTypeInfoProvider());

        public IXamlType GetXamlType(System.Type type) => Provider.GetXamlTypeByType(type);

        public IXamlType GetXamlType(string fullName) => Provider.GetXamlTypeByName(fullName);
    }
}
