// Does the XAML host's part for DemoBiometrico and no more: asks App for the types named on the command line,
// creates those it can, and adds a menu item for each to a MenuItemCollection, setting and reading its members.
using System;
using DemoBiometrico;
using Windows.UI.Xaml.Markup;

IXamlMetadataProvider app = new App();
var names = args.Length > 0 ? args : new[] { "DemoBiometrico.Views.HomePage", "Microsoft.Xaml.Interactivity.Interaction" };

var menuType = app.GetXamlType("DemoBiometrico.Models.MenuItemCollection");
var itemType = app.GetXamlType("DemoBiometrico.Models.MenuItem");
var text = itemType.GetMember("Text");
var menu = menuType.ActivateInstance();
foreach (var name in names)
{
    var type = app.GetXamlType(name);
    if (type == null)
    {
        Console.WriteLine($"{name}: unknown");
        continue;
    }
    var created = type.IsConstructible ? type.ActivateInstance().GetType().FullName : "not constructible";
    Console.WriteLine($"{name}: base {type.BaseType?.FullName ?? "none"}, created {created}");

    var item = itemType.ActivateInstance();
    text.SetValue(item, type.UnderlyingType.Name);
    itemType.GetMember("IsSelected").SetValue(item, type.IsConstructible);
    menuType.AddToVector(menu, item);
    Console.WriteLine($"  menu item: Text {text.GetValue(item)}, IsSelected {itemType.GetMember("IsSelected").GetValue(item)}");
}
var count = app.GetXamlType("System.Collections.ObjectModel.Collection`1<DemoBiometrico.Models.MenuItem>").GetMember("Count");
Console.WriteLine($"menu: {count.GetValue(menu)} items");
