// Stand-in for Prism's Windows and Unity parts (Prism.Windows, Prism.Unity.Windows, Prism.Mvvm) and for
// Microsoft.Practices.Unity: plain types with the members the app's XAML type information calls.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Windows.UI.Xaml;

namespace Microsoft.Practices.Unity
{
    public interface IUnityContainer { }
}

namespace Prism.Mvvm
{
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(storage, value)) return false;
            storage = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }
}

namespace Prism.Windows
{
    public abstract class PrismApplication : Application
    {
        public bool IsSuspending { get; protected set; }
    }
}

namespace Prism.Unity.Windows
{
    /// <summary>The container is made when the host launches the app, which no stand-in does.</summary>
    public abstract class PrismUnityApplication : Prism.Windows.PrismApplication
    {
        public Microsoft.Practices.Unity.IUnityContainer Container { get; protected set; }
    }
}

namespace Prism.Windows.Mvvm
{
    public class SessionStateAwarePage : global::Windows.UI.Xaml.Controls.Page { }

    public class ViewModelLocator
    {
        private static readonly ConditionalWeakTable<DependencyObject, object> _autoWire = new ConditionalWeakTable<DependencyObject, object>();

        public static bool GetAutoWireViewModel(DependencyObject obj) => _autoWire.TryGetValue(obj, out var value) && (bool)value;

        public static void SetAutoWireViewModel(DependencyObject obj, bool value) => _autoWire.AddOrUpdate(obj, value);
    }
}
