// Stand-in for the XAML Behaviors library (Microsoft.Xaml.Interactivity, Microsoft.Xaml.Interactions.Core) and
// the UWP Community Toolkit (its controls, animations and XamlMetaDataProvider): plain types with the members the
// app's XAML type information calls. Attached members keep a value per object; nothing is animated or drawn.
using System;
using System.Runtime.CompilerServices;
using Windows.UI;
using Windows.UI.Composition;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Markup;

namespace Microsoft.Xaml.Interactivity
{
    public sealed class BehaviorCollection : DependencyObjectCollection { }

    public sealed class ActionCollection : DependencyObjectCollection { }

    public sealed class Interaction
    {
        private static readonly ConditionalWeakTable<DependencyObject, BehaviorCollection> _behaviors = new ConditionalWeakTable<DependencyObject, BehaviorCollection>();

        private Interaction() { }

        /// <summary>Each object gets its own collection on first read.</summary>
        public static BehaviorCollection GetBehaviors(DependencyObject obj) => _behaviors.GetValue(obj, _ => new BehaviorCollection());

        public static void SetBehaviors(DependencyObject obj, BehaviorCollection value) => _behaviors.AddOrUpdate(obj, value);
    }

    public abstract class Behavior : DependencyObject
    {
        public DependencyObject AssociatedObject { get; protected set; }
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        public new T AssociatedObject => (T)base.AssociatedObject;
    }

    public abstract class Trigger : Behavior
    {
        public ActionCollection Actions { get; } = new ActionCollection();
    }
}

namespace Microsoft.Xaml.Interactions.Core
{
    public sealed class EventTriggerBehavior : Microsoft.Xaml.Interactivity.Trigger
    {
        /// <summary>
        /// EventName starts as null in this stub, unlike the XAML Behaviors library, where an
        /// EventTriggerBehavior with no name set listens for Loaded.
        /// </summary>
        public string EventName { get; set; }
        public object SourceObject { get; set; }
    }

    public sealed class CallMethodAction : DependencyObject
    {
        public string MethodName { get; set; }
        public object TargetObject { get; set; }
    }
}

namespace Microsoft.Toolkit.Uwp.UI.Animations.Behaviors
{
    public abstract class BehaviorBase<T> : Microsoft.Xaml.Interactivity.Behavior<T> where T : FrameworkElement { }

    public abstract class CompositionBehaviorBase<T> : BehaviorBase<T> where T : FrameworkElement
    {
        public double Duration { get; set; }
        public double Delay { get; set; }
        public bool AutomaticallyStart { get; set; }
    }

    public class Blur : CompositionBehaviorBase<FrameworkElement>
    {
        public double Value { get; set; }
    }
}

namespace Microsoft.Toolkit.Uwp.UI.Controls
{
    public class DropShadowPanel : ContentControl
    {
        public DropShadow DropShadow { get; } = new DropShadow();
        public CompositionBrush Mask { get; set; }
        /// <summary>
        /// BlurRadius, Color, the offsets and ShadowOpacity here are plain properties that never
        /// reach DropShadow, unlike the toolkit, where setting them updates the panel's shadow.
        /// </summary>
        public double BlurRadius { get; set; }
        public Color Color { get; set; }
        public double OffsetX { get; set; }
        public double OffsetY { get; set; }
        public double OffsetZ { get; set; }
        public double ShadowOpacity { get; set; }
    }
}

namespace Microsoft.Toolkit.Uwp.UI.Controls.Microsoft_Toolkit_Uwp_UI_Controls_XamlTypeInfo
{
    /// <summary>Describes no type: the toolkit's own type information is not part of this stand-in.</summary>
    public sealed class XamlMetaDataProvider : IXamlMetadataProvider
    {
        public IXamlType GetXamlType(Type type) => null;

        public IXamlType GetXamlType(string fullName) => null;
    }
}
