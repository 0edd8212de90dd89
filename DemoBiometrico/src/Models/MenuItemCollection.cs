/*
 * An observable list of MenuItem entries that reports adds and removals.
 */
namespace DemoBiometrico.Models
{
    using System.Collections.ObjectModel;

    public sealed class MenuItemCollection : ObservableCollection<MenuItem>
    {
    }
}
