/*
 * Checks the XAML type metadata that App exposes through IXamlMetadataProvider: lookup by name or
 * Type, base-type chains, instance creation, member reads and writes, read-only and attached
 * members, collection adds and value converters. xunit builds a new test class instance, and with
 * it a new App, for each test. The tests work only through IXamlType and IXamlMember, so they
 * cover the metadata paths rather than the classes' own APIs.
 */
using System;
using DemoBiometrico;
using DemoBiometrico.Controls;
using DemoBiometrico.Models;
using DemoBiometrico.Views;
using Microsoft.Xaml.Interactions.Core;
using WeltaTo.Biometrico;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Markup;
using Xunit;

public sealed class XamlTypeInfoTests
{
    private readonly IXamlMetadataProvider _app = new App();

    [Fact]
    public void AppDescribesItsPagesToTheHost()
    {
        var page = _app.GetXamlType("DemoBiometrico.Views.HomePage");
        Assert.Equal(typeof(HomePage), page.UnderlyingType);
        Assert.IsType<HomePage>(page.ActivateInstance());
        // The base chain goes two levels up, through the Prism page to the platform Page.
        Assert.Equal("Prism.Windows.Mvvm.SessionStateAwarePage", page.BaseType.FullName);
        Assert.Equal("Windows.UI.Xaml.Controls.Page", page.BaseType.BaseType.FullName);
    }

    [Fact]
    public void TypesAreFoundByTypeThenByNameFromTheCache()
    {
        var byType = _app.GetXamlType(typeof(MenuItemCollection));
        Assert.Equal("DemoBiometrico.Models.MenuItemCollection", byType.FullName);
        // A name lookup after a Type lookup returns the very same object, so entries are cached
        // and shared by both lookup paths.
        Assert.Same(byType, _app.GetXamlType("DemoBiometrico.Models.MenuItemCollection"));
        Assert.Equal("System.Collections.ObjectModel.ObservableCollection`1<DemoBiometrico.Models.MenuItem>", byType.BaseType.FullName);
    }

    [Fact]
    public void UnknownTypesFallThroughToNothing()
    {
        // Unknown names, types missing from the metadata and the empty name all yield null rather
        // than throwing.
        Assert.Null(_app.GetXamlType("DemoBiometrico.Views.NoPage"));
        Assert.Null(_app.GetXamlType(typeof(Uri)));
        Assert.Null(_app.GetXamlType(""));
        // Interaction is known to the metadata but reports that it cannot be constructed.
        Assert.False(_app.GetXamlType("Microsoft.Xaml.Interactivity.Interaction").IsConstructible);
    }

    [Fact]
    public void MembersAreWrittenAndReadByName()
    {
        var titleBar = _app.GetXamlType("DemoBiometrico.Controls.CustomTitleBarUserControl");
        var control = (CustomTitleBarUserControl)titleBar.ActivateInstance();
        var title = titleBar.GetMember("Title");
        title.SetValue(control, "Enrolar");
        Assert.Equal("Enrolar", title.GetValue(control));
        Assert.Equal("String", title.Type.FullName);
        // Asking for a member the type does not have gives null.
        Assert.Null(titleBar.GetMember("Subtitle"));
    }

    [Fact]
    public void ReadOnlyMembersRefuseWrites()
    {
        var container = _app.GetXamlType("Prism.Unity.Windows.PrismUnityApplication").GetMember("Container");
        Assert.True(container.IsReadOnly);
        // Writing a read-only member throws InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => container.SetValue(new App(), null));
    }

    [Fact]
    public void AttachedMembersKeepAValuePerObject()
    {
        var behaviors = _app.GetXamlType("Microsoft.Xaml.Interactivity.Interaction").GetMember("Behaviors");
        var autoWire = _app.GetXamlType("Prism.Windows.Mvvm.ViewModelLocator").GetMember("AutoWireViewModel");
        DependencyObject shell = new ShellPage(), about = new AboutPage();
        Assert.True(behaviors.IsAttachable);

        // The behavior is added to the collection read for shell; about's collection stays empty,
        // so each object holds its own value.
        _app.GetXamlType("Microsoft.Xaml.Interactivity.BehaviorCollection").AddToVector(behaviors.GetValue(shell), new EventTriggerBehavior());
        autoWire.SetValue(shell, true);
        Assert.Single((Microsoft.Xaml.Interactivity.BehaviorCollection)behaviors.GetValue(shell));
        Assert.Empty((Microsoft.Xaml.Interactivity.BehaviorCollection)behaviors.GetValue(about));
        Assert.Equal((true, false), ((bool)autoWire.GetValue(shell), (bool)autoWire.GetValue(about)));
    }

    [Fact]
    public void MenuItemsAreAddedToTheMenu()
    {
        var menuType = _app.GetXamlType("DemoBiometrico.Models.MenuItemCollection");
        var itemType = _app.GetXamlType("DemoBiometrico.Models.MenuItem");
        var menu = menuType.ActivateInstance();
        var item = itemType.ActivateInstance();
        itemType.GetMember("Text").SetValue(item, "Home");
        menuType.AddToVector(menu, item);
        // Count comes from the Collection`1 entry; read on the menu instance, it reports the one
        // added item.
        var count = _app.GetXamlType("System.Collections.ObjectModel.Collection`1<DemoBiometrico.Models.MenuItem>").GetMember("Count");
        Assert.Equal(1, count.GetValue(menu));
        Assert.Equal("Home", ((MenuItemCollection)menu)[0].Text);
    }

    [Fact]
    public void ConvertersConvertAsTheirNamesSay()
    {
        // Creates the converter through its metadata entry and converts with target type object
        // and culture "es".
        object Convert(string converter, object value, object parameter = null) =>
            ((IValueConverter)_app.GetXamlType("DemoBiometrico.Converters." + converter).ActivateInstance()).Convert(value, typeof(object), parameter, "es");

        Assert.Equal(Visibility.Visible, Convert("BooleanToVisibilityConverter", true));
        Assert.Equal(Visibility.Collapsed, Convert("BooleanToVisibilityConverter", false));
        Assert.Equal("No Match DB", Convert("DisplayEnumConverter", AuthenticationResultType.NoMatchDB));
        // The parameter and value are joined as "parameter: value", so 3 with "Templates" gives
        // "Templates: 3".
        Assert.Equal("Templates: 3", Convert("DisplayLabelConverter", 3, "Templates"));
        Assert.Equal("Inicio", Convert("LocalizedStringConverter", "Home"));
        // A known key is mapped to its Spanish text; an unknown key comes back unchanged.
        Assert.Equal("Missing", Convert("LocalizedStringConverter", "Missing"));
    }
}
