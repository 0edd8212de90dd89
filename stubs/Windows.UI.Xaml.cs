// Stand-in for the UWP XAML framework (Windows.UI, Windows.UI.Composition, Windows.UI.Xaml*): plain types with
// the members the app's XAML type information calls and the base types its table gives. No XAML is parsed and
// nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Windows.UI
{
    /// <summary>
    /// Empty here, while a Windows Color holds A, R, G and B bytes.
    /// </summary>
    public struct Color { }
}

namespace Windows.UI.Composition
{
    public class CompositionObject { }

    public class CompositionShadow : CompositionObject { }

    public sealed class DropShadow : CompositionShadow { }

    public class CompositionBrush : CompositionObject { }
}

namespace Windows.UI.Xaml
{
    public class DependencyObject { }

    public class FrameworkElement : DependencyObject { }

    public class Application { }

    public enum Visibility { Visible, Collapsed }

    /// <summary>
    /// A plain list raising no change events, unlike the Windows collection, which raises
    /// VectorChanged.
    /// </summary>
    public class DependencyObjectCollection : DependencyObject, ICollection<DependencyObject>
    {
        private readonly List<DependencyObject> _items = new List<DependencyObject>();

        public int Count => _items.Count;
        public bool IsReadOnly => false;
        public void Add(DependencyObject item) => _items.Add(item);
        public void Clear() => _items.Clear();
        public bool Contains(DependencyObject item) => _items.Contains(item);
        public void CopyTo(DependencyObject[] array, int arrayIndex) => _items.CopyTo(array, arrayIndex);
        public bool Remove(DependencyObject item) => _items.Remove(item);
        public IEnumerator<DependencyObject> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
    }
}

namespace Windows.UI.Xaml.Controls
{
    /// <summary>
    /// Derives straight from FrameworkElement, while in Windows UserControl and ContentControl
    /// derive from Control.
    /// </summary>
    public class UserControl : FrameworkElement { }

    public class ContentControl : FrameworkElement { }

    public class Page : UserControl { }
}

namespace Windows.UI.Xaml.Data
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, string language);
    }
}

namespace Windows.UI.Xaml.Markup
{
    public interface IXamlType
    {
        IXamlType BaseType { get; }
        string FullName { get; }
        bool IsConstructible { get; }
        Type UnderlyingType { get; }
        object ActivateInstance();
        void AddToVector(object instance, object value);
        IXamlMember GetMember(string name);
    }

    public interface IXamlMember
    {
        string Name { get; }
        IXamlType Type { get; }
        bool IsAttachable { get; }
        bool IsReadOnly { get; }
        object GetValue(object instance);
        void SetValue(object instance, object value);
    }

    public interface IXamlMetadataProvider
    {
        IXamlType GetXamlType(Type type);
        IXamlType GetXamlType(string fullName);
    }
}
