#pragma warning disable 1591

namespace DemoBiometrico.DemoBiometrico_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal sealed partial class XamlTypeInfoProvider
    {
        private global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByName = new global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlType>();
        private global::System.Collections.Generic.Dictionary<global::System.Type, global::Windows.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByType = new global::System.Collections.Generic.Dictionary<global::System.Type, global::Windows.UI.Xaml.Markup.IXamlType>();
        private global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlMember> _xamlMembers = new global::System.Collections.Generic.Dictionary<string, global::Windows.UI.Xaml.Markup.IXamlMember>();
        private global::System.Collections.Generic.List<global::Windows.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders = null;

        public global::Windows.UI.Xaml.Markup.IXamlType GetXamlTypeByType(global::System.Type type)
        {
            global::Windows.UI.Xaml.Markup.IXamlType xamlType;
            if (_xamlTypeCacheByType.TryGetValue(type, out xamlType))
            {
                return xamlType;
            }
            
            int typeIndex = LookupTypeIndexByType(type);
            if(typeIndex != -1)
            {
                xamlType = CreateXamlType(typeIndex);
            }

            var utXamlType = xamlType as global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType;
            if ((xamlType == null) || ((utXamlType != null) &&(utXamlType.IsReturnTypeStub)&&(!utXamlType.IsLocalType)))
            {
                global::Windows.UI.Xaml.Markup.IXamlType foundXamlType = CheckOtherMetadataProvidersForType(type);
                if (foundXamlType != null)
                {
                    if(foundXamlType.IsConstructible || (xamlType == null))
                    {
                        xamlType = foundXamlType;
                    }
                }
            }

            if (xamlType != null)
            {
                _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
            }

            return xamlType;
        }

        public global::Windows.UI.Xaml.Markup.IXamlType GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }


            global::Windows.UI.Xaml.Markup.IXamlType xamlType;
            if (_xamlTypeCacheByName.TryGetValue(typeName, out xamlType))
            {
                return xamlType;
            }
            
            int typeIndex = LookupTypeIndexByName(typeName);
            if(typeIndex != -1)
            {
                xamlType = CreateXamlType(typeIndex);
            }

            var utXamlType = xamlType as global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType;
            if ((xamlType == null) || ((utXamlType!= null) &&(utXamlType.IsReturnTypeStub)&&(!utXamlType.IsLocalType)))
            {
                global::Windows.UI.Xaml.Markup.IXamlType foundXamlType = CheckOtherMetadataProvidersForName(typeName);
                if (foundXamlType != null)
                {
                    if(foundXamlType.IsConstructible || (xamlType == null))
                    {
                        xamlType = foundXamlType;
                    }
                }
            }

            if (xamlType != null)
            {
                _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
            }

            return xamlType;

        }

        public global::Windows.UI.Xaml.Markup.IXamlMember GetMemberByLongName(string longMemberName)
        {
            if (string.IsNullOrEmpty(longMemberName))
            {
                return null;
            }

            global::Windows.UI.Xaml.Markup.IXamlMember xamlMember;
            if (_xamlMembers.TryGetValue(longMemberName, out xamlMember))
            {
                return xamlMember;
            }
            
            xamlMember = CreateXamlMember(longMemberName);
            if(xamlMember != null)
            {
              _xamlMembers.Add(longMemberName, xamlMember);
            }
            return xamlMember;
        }

        string[] _typeNameTable = null;
        global::System.Type[] _typeTable = null;

        
        private void InitTypeTables()
        {
            _typeNameTable = new string[50];

            _typeNameTable[0] = @"Prism.Unity.Windows.PrismUnityApplication";
            _typeNameTable[1] = @"Prism.Windows.PrismApplication";
            _typeNameTable[2] = @"Windows.UI.Xaml.Application";
            _typeNameTable[3] = @"Microsoft.Practices.Unity.IUnityContainer";
            _typeNameTable[4] = @"Boolean";
            _typeNameTable[5] = @"DemoBiometrico.Converters.LocalizedStringConverter";
            _typeNameTable[6] = @"Object";
            _typeNameTable[7] = @"DemoBiometrico.Converters.DisplayLabelConverter";
            _typeNameTable[8] = @"DemoBiometrico.Converters.DisplayEnumConverter";
            _typeNameTable[9] = @"DemoBiometrico.Converters.BooleanToVisibilityConverter";
            _typeNameTable[10] = @"DemoBiometrico.Controls.CustomTitleBarUserControl";
            _typeNameTable[11] = @"Windows.UI.Xaml.Controls.UserControl";
            _typeNameTable[12] = @"String";
            _typeNameTable[13] = @"Microsoft.Xaml.Interactivity.Interaction";
            _typeNameTable[14] = @"Microsoft.Xaml.Interactivity.BehaviorCollection";
            _typeNameTable[15] = @"Windows.UI.Xaml.DependencyObjectCollection";
            _typeNameTable[16] = @"Windows.UI.Xaml.DependencyObject";
            _typeNameTable[17] = @"Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel";
            _typeNameTable[18] = @"Windows.UI.Xaml.Controls.ContentControl";
            _typeNameTable[19] = @"Windows.UI.Composition.DropShadow";
            _typeNameTable[20] = @"Windows.UI.Composition.CompositionShadow";
            _typeNameTable[21] = @"Windows.UI.Composition.CompositionObject";
            _typeNameTable[22] = @"Windows.UI.Composition.CompositionBrush";
            _typeNameTable[23] = @"Double";
            _typeNameTable[24] = @"Windows.UI.Color";
            _typeNameTable[25] = @"System.ValueType";
            _typeNameTable[26] = @"Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.Blur";
            _typeNameTable[27] = @"Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.CompositionBehaviorBase`1<Windows.UI.Xaml.FrameworkElement>";
            _typeNameTable[28] = @"Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.BehaviorBase`1<Windows.UI.Xaml.FrameworkElement>";
            _typeNameTable[29] = @"Microsoft.Xaml.Interactivity.Behavior`1<Windows.UI.Xaml.FrameworkElement>";
            _typeNameTable[30] = @"Microsoft.Xaml.Interactivity.Behavior";
            _typeNameTable[31] = @"Windows.UI.Xaml.FrameworkElement";
            _typeNameTable[32] = @"DemoBiometrico.Controls.EnrolarUserControl";
            _typeNameTable[33] = @"DemoBiometrico.MainPage";
            _typeNameTable[34] = @"Windows.UI.Xaml.Controls.Page";
            _typeNameTable[35] = @"DemoBiometrico.Models.MenuItemCollection";
            _typeNameTable[36] = @"System.Collections.ObjectModel.ObservableCollection`1<DemoBiometrico.Models.MenuItem>";
            _typeNameTable[37] = @"System.Collections.ObjectModel.Collection`1<DemoBiometrico.Models.MenuItem>";
            _typeNameTable[38] = @"DemoBiometrico.Models.MenuItem";
            _typeNameTable[39] = @"Prism.Mvvm.BindableBase";
            _typeNameTable[40] = @"Int32";
            _typeNameTable[41] = @"Prism.Windows.Mvvm.SessionStateAwarePage";
            _typeNameTable[42] = @"Prism.Windows.Mvvm.ViewModelLocator";
            _typeNameTable[43] = @"DemoBiometrico.Views.AboutPage";
            _typeNameTable[44] = @"DemoBiometrico.Views.HomePage";
            _typeNameTable[45] = @"Microsoft.Xaml.Interactions.Core.EventTriggerBehavior";
            _typeNameTable[46] = @"Microsoft.Xaml.Interactivity.Trigger";
            _typeNameTable[47] = @"Microsoft.Xaml.Interactivity.ActionCollection";
            _typeNameTable[48] = @"Microsoft.Xaml.Interactions.Core.CallMethodAction";
            _typeNameTable[49] = @"DemoBiometrico.Views.ShellPage";

            _typeTable = new global::System.Type[50];

            _typeTable[0] = typeof(global::Prism.Unity.Windows.PrismUnityApplication);
            _typeTable[1] = typeof(global::Prism.Windows.PrismApplication);
            _typeTable[2] = typeof(global::Windows.UI.Xaml.Application);
            _typeTable[3] = typeof(global::Microsoft.Practices.Unity.IUnityContainer);
            _typeTable[4] = typeof(global::System.Boolean);
            _typeTable[5] = typeof(global::DemoBiometrico.Converters.LocalizedStringConverter);
            _typeTable[6] = typeof(global::System.Object);
            _typeTable[7] = typeof(global::DemoBiometrico.Converters.DisplayLabelConverter);
            _typeTable[8] = typeof(global::DemoBiometrico.Converters.DisplayEnumConverter);
            _typeTable[9] = typeof(global::DemoBiometrico.Converters.BooleanToVisibilityConverter);
            _typeTable[10] = typeof(global::DemoBiometrico.Controls.CustomTitleBarUserControl);
            _typeTable[11] = typeof(global::Windows.UI.Xaml.Controls.UserControl);
            _typeTable[12] = typeof(global::System.String);
            _typeTable[13] = typeof(global::Microsoft.Xaml.Interactivity.Interaction);
            _typeTable[14] = typeof(global::Microsoft.Xaml.Interactivity.BehaviorCollection);
            _typeTable[15] = typeof(global::Windows.UI.Xaml.DependencyObjectCollection);
            _typeTable[16] = typeof(global::Windows.UI.Xaml.DependencyObject);
            _typeTable[17] = typeof(global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel);
            _typeTable[18] = typeof(global::Windows.UI.Xaml.Controls.ContentControl);
            _typeTable[19] = typeof(global::Windows.UI.Composition.DropShadow);
            _typeTable[20] = typeof(global::Windows.UI.Composition.CompositionShadow);
            _typeTable[21] = typeof(global::Windows.UI.Composition.CompositionObject);
            _typeTable[22] = typeof(global::Windows.UI.Composition.CompositionBrush);
            _typeTable[23] = typeof(global::System.Double);
            _typeTable[24] = typeof(global::Windows.UI.Color);
            _typeTable[25] = typeof(global::System.ValueType);
            _typeTable[26] = typeof(global::Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.Blur);
            _typeTable[27] = typeof(global::Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.CompositionBehaviorBase<global::Windows.UI.Xaml.FrameworkElement>);
            _typeTable[28] = typeof(global::Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.BehaviorBase<global::Windows.UI.Xaml.FrameworkElement>);
            _typeTable[29] = typeof(global::Microsoft.Xaml.Interactivity.Behavior<global::Windows.UI.Xaml.FrameworkElement>);
            _typeTable[30] = typeof(global::Microsoft.Xaml.Interactivity.Behavior);
            _typeTable[31] = typeof(global::Windows.UI.Xaml.FrameworkElement);
            _typeTable[32] = typeof(global::DemoBiometrico.Controls.EnrolarUserControl);
            _typeTable[33] = typeof(global::DemoBiometrico.MainPage);
            _typeTable[34] = typeof(global::Windows.UI.Xaml.Controls.Page);
            _typeTable[35] = typeof(global::DemoBiometrico.Models.MenuItemCollection);
            _typeTable[36] = typeof(global::System.Collections.ObjectModel.ObservableCollection<DemoBiometrico.Models.MenuItem>);
            _typeTable[37] = typeof(global::System.Collections.ObjectModel.Collection<DemoBiometrico.Models.MenuItem>);
            _typeTable[38] = typeof(global::DemoBiometrico.Models.MenuItem);
            _typeTable[39] = typeof(global::Prism.Mvvm.BindableBase);
            _typeTable[40] = typeof(global::System.Int32);
            _typeTable[41] = typeof(global::Prism.Windows.Mvvm.SessionStateAwarePage);
            _typeTable[42] = typeof(global::Prism.Windows.Mvvm.ViewModelLocator);
            _typeTable[43] = typeof(global::DemoBiometrico.Views.AboutPage);
            _typeTable[44] = typeof(global::DemoBiometrico.Views.HomePage);
            _typeTable[45] = typeof(global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior);
            _typeTable[46] = typeof(global::Microsoft.Xaml.Interactivity.Trigger);
            _typeTable[47] = typeof(global::Microsoft.Xaml.Interactivity.ActionCollection);
            _typeTable[48] = typeof(global::Microsoft.Xaml.Interactions.Core.CallMethodAction);
            _typeTable[49] = typeof(global::DemoBiometrico.Views.ShellPage);
        }

        private int LookupTypeIndexByName(string typeName)
        {
            if (_typeNameTable == null)
            {
                InitTypeTables();
            }

            for (int i=0; i<_typeNameTable.Length; i++)
            {
                if (string.CompareOrdinal(_typeNameTable[i], typeName)==0)
                {
                    return i; 
                }
            }
            return -1;
        }

        private int LookupTypeIndexByType(global::System.Type type)
        {
            if (_typeTable == null)
            {
                InitTypeTables();
            }

            for (int i=0; i<_typeTable.Length; i++)
            {
                if (type == _typeTable[i])
                {
                    return i;
                }
            }
            return -1;
        }
        
        private object Activate_5_LocalizedStringConverter() { return new global::DemoBiometrico.Converters.LocalizedStringConverter(); }

        private object Activate_7_DisplayLabelConverter() { return new global::DemoBiometrico.Converters.DisplayLabelConverter(); }

        private object Activate_8_DisplayEnumConverter() { return new global::DemoBiometrico.Converters.DisplayEnumConverter(); }

        private object Activate_9_BooleanToVisibilityConverter() { return new global::DemoBiometrico.Converters.BooleanToVisibilityConverter(); }

        private object Activate_10_CustomTitleBarUserControl() { return new global::DemoBiometrico.Controls.CustomTitleBarUserControl(); }

        private object Activate_14_BehaviorCollection() { return new global::Microsoft.Xaml.Interactivity.BehaviorCollection(); }

        private object Activate_17_DropShadowPanel() { return new global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel(); }

        private object Activate_26_Blur() { return new global::Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.Blur(); }

        private object Activate_32_EnrolarUserControl() { return new global::DemoBiometrico.Controls.EnrolarUserControl(); }

        private object Activate_33_MainPage() { return new global::DemoBiometrico.MainPage(); }

        private object Activate_35_MenuItemCollection() { return new global::DemoBiometrico.Models.MenuItemCollection(); }

        private object Activate_36_ObservableCollection() { return new global::System.Collections.ObjectModel.ObservableCollection<global::DemoBiometrico.Models.MenuItem>(); }

        private object Activate_37_Collection() { return new global::System.Collections.ObjectModel.Collection<global::DemoBiometrico.Models.MenuItem>(); }

        private object Activate_38_MenuItem() { return new global::DemoBiometrico.Models.MenuItem(); }

        private object Activate_41_SessionStateAwarePage() { return new global::Prism.Windows.Mvvm.SessionStateAwarePage(); }

        private object Activate_42_ViewModelLocator() { return new global::Prism.Windows.Mvvm.ViewModelLocator(); }

        private object Activate_43_AboutPage() { return new global::DemoBiometrico.Views.AboutPage(); }

        private object Activate_44_HomePage() { return new global::DemoBiometrico.Views.HomePage(); }

        private object Activate_45_EventTriggerBehavior() { return new global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior(); }

        private object Activate_47_ActionCollection() { return new global::Microsoft.Xaml.Interactivity.ActionCollection(); }

        private object Activate_48_CallMethodAction() { return new global::Microsoft.Xaml.Interactions.Core.CallMethodAction(); }

        private object Activate_49_ShellPage() { return new global::DemoBiometrico.Views.ShellPage(); }

        private void VectorAdd_14_BehaviorCollection(object instance,object item)
        {
            global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.DependencyObject> that = (global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.DependencyObject>)instance;
            global::Windows.UI.Xaml.DependencyObject item0 = (global::Windows.UI.Xaml.DependencyObject)item;
            that.Add(item0);
        }

        private void VectorAdd_35_MenuItemCollection(object instance,object item)
        {
            global::System.Collections.Generic.ICollection<global::DemoBiometrico.Models.MenuItem> that = (global::System.Collections.Generic.ICollection<global::DemoBiometrico.Models.MenuItem>)instance;
            global::DemoBiometrico.Models.MenuItem item0 = (global::DemoBiometrico.Models.MenuItem)item;
            that.Add(item0);
        }

        private void VectorAdd_36_ObservableCollection(object instance,object item)
        {
            global::System.Collections.Generic.ICollection<global::DemoBiometrico.Models.MenuItem> that = (global::System.Collections.Generic.ICollection<global::DemoBiometrico.Models.MenuItem>)instance;
            global::DemoBiometrico.Models.MenuItem item0 = (global::DemoBiometrico.Models.MenuItem)item;
            that.Add(item0);
        }

        private void VectorAdd_37_Collection(object instance,object item)
        {
            global::System.Collections.Generic.ICollection<global::DemoBiometrico.Models.MenuItem> that = (global::System.Collections.Generic.ICollection<global::DemoBiometrico.Models.MenuItem>)instance;
            global::DemoBiometrico.Models.MenuItem item0 = (global::DemoBiometrico.Models.MenuItem)item;
            that.Add(item0);
        }

        private void VectorAdd_47_ActionCollection(object instance,object item)
        {
            global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.DependencyObject> that = (global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.DependencyObject>)instance;
            global::Windows.UI.Xaml.DependencyObject item0 = (global::Windows.UI.Xaml.DependencyObject)item;
            that.Add(item0);
        }

        private global::System.Collections.Generic.List<global::Windows.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        {
            get
            {
                if (_otherProviders == null)
                {
                    global::System.Collections.Generic.List<global::Windows.UI.Xaml.Markup.IXamlMetadataProvider> otherProviders = new global::System.Collections.Generic.List<global::Windows.UI.Xaml.Markup.IXamlMetadataProvider>();
                    global::Windows.UI.Xaml.Markup.IXamlMetadataProvider provider0 = new global::Microsoft.Toolkit.Uwp.UI.Controls.Microsoft_Toolkit_Uwp_UI_Controls_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(provider0);
                    
                    _otherProviders = otherProviders;
                }
                return _otherProviders;
            }
        }

        private global::Windows.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            global::Windows.UI.Xaml.Markup.IXamlType foundXamlType = null;
            global::Windows.UI.Xaml.Markup.IXamlType lastNotConstructibleFoundType = null;

            foreach(var provider in OtherProviders)
            {
                foundXamlType = provider.GetXamlType(typeName);
                if (foundXamlType != null)
                {
                    if(foundXamlType.IsConstructible)
                    {
                        return foundXamlType;
                    }
                    lastNotConstructibleFoundType = foundXamlType;
                }
            }
            
            return lastNotConstructibleFoundType;
        }

        private global::Windows.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        {
            global::Windows.UI.Xaml.Markup.IXamlType foundXamlType = null;
            global::Windows.UI.Xaml.Markup.IXamlType lastNotConstructibleFoundType = null;

            foreach(var provider in OtherProviders)
            {
                foundXamlType = provider.GetXamlType(type);
                if (foundXamlType != null)
                {
                    if(foundXamlType.IsConstructible)
                    {
                        return foundXamlType;
                    }
                    lastNotConstructibleFoundType = foundXamlType;
                }
            }
            
            return lastNotConstructibleFoundType;
        }

        private object get_0_PrismUnityApplication_Container(object instance)
        {
            return ((global::Prism.Unity.Windows.PrismUnityApplication)instance).Container;
        }

        private object get_1_PrismApplication_IsSuspending(object instance)
        {
            return ((global::Prism.Windows.PrismApplication)instance).IsSuspending;
        }

        private object get_2_CustomTitleBarUserControl_Title(object instance)
        {
            return ((global::DemoBiometrico.Controls.CustomTitleBarUserControl)instance).Title;
        }
        private void set_2_CustomTitleBarUserControl_Title(object instance, object Value)
        {
            ((global::DemoBiometrico.Controls.CustomTitleBarUserControl)instance).Title = (global::System.String)Value;
        }

        private object get_3_Interaction_Behaviors(object instance)
        {
            return (global::Microsoft.Xaml.Interactivity.Interaction.GetBehaviors((global::Windows.UI.Xaml.DependencyObject)instance));
        }
        private void set_3_Interaction_Behaviors(object instance, object Value)
        {
            global::Microsoft.Xaml.Interactivity.Interaction.SetBehaviors((global::Windows.UI.Xaml.DependencyObject)instance, (global::Microsoft.Xaml.Interactivity.BehaviorCollection)Value);
        }

        private object get_4_DropShadowPanel_DropShadow(object instance)
        {
            return ((global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel)instance).DropShadow;
        }

        private object get_5_DropShadowPanel_Mask(object instance)
        {
            return ((global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel)instance).Mask;
        }
        private void set_5_DropShadowPanel_Mask(object instance, object Value)
        {
            ((global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel)instance).Mask = (global::Windows.UI.Composition.CompositionBrush)Value;
        }

        private object get_6_DropShadowPanel_BlurRadius(object instance)
        {
            return ((global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel)instance).BlurRadius;
        }
        private void set_6_DropShadowPanel_BlurRadius(object instance, object Value)
        {
            ((global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel)instance).BlurRadius = (global::System.Double)Value;
        }

        private object get_7_DropShadowPanel_Color(object instance)
        {
            return ((global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel)instance).Color;
        }
        private void set_7_DropShadowPanel_Color(object instance, object Value)
        {
            ((global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel)instance).Color = (global::Windows.UI.Color)Value;
        }

        private object get_8_DropShadowPanel_OffsetX(object instance)
        {
            return ((global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel)instance).OffsetX;
        }
        private void set_8_DropShadowPanel_OffsetX(object instance, object Value)
        {
            ((global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel)instance).OffsetX = (global::System.Double)Value;
        }

        private object get_9_DropShadowPanel_OffsetY(object instance)
        {
            return ((global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel)instance).OffsetY;
        }
        private void set_9_DropShadowPanel_OffsetY(object instance, object Value)
        {
            ((global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel)instance).OffsetY = (global::System.Double)Value;
        }

        private object get_10_DropShadowPanel_OffsetZ(object instance)
        {
            return ((global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel)instance).OffsetZ;
        }
        private void set_10_DropShadowPanel_OffsetZ(object instance, object Value)
        {
            ((global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel)instance).OffsetZ = (global::System.Double)Value;
        }

        private object get_11_DropShadowPanel_ShadowOpacity(object instance)
        {
            return ((global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel)instance).ShadowOpacity;
        }
        private void set_11_DropShadowPanel_ShadowOpacity(object instance, object Value)
        {
            ((global::Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel)instance).ShadowOpacity = (global::System.Double)Value;
        }

        private object get_12_Blur_Value(object instance)
        {
            return ((global::Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.Blur)instance).Value;
        }
        private void set_12_Blur_Value(object instance, object Value)
        {
            ((global::Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.Blur)instance).Value = (global::System.Double)Value;
        }

        private object get_13_CompositionBehaviorBase_Duration(object instance)
        {
            return ((global::Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.CompositionBehaviorBase<global::Windows.UI.Xaml.FrameworkElement>)instance).Duration;
        }
        private void set_13_CompositionBehaviorBase_Duration(object instance, object Value)
        {
            ((global::Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.CompositionBehaviorBase<global::Windows.UI.Xaml.FrameworkElement>)instance).Duration = (global::System.Double)Value;
        }

        private object get_14_CompositionBehaviorBase_Delay(object instance)
        {
            return ((global::Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.CompositionBehaviorBase<global::Windows.UI.Xaml.FrameworkElement>)instance).Delay;
        }
        private void set_14_CompositionBehaviorBase_Delay(object instance, object Value)
        {
            ((global::Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.CompositionBehaviorBase<global::Windows.UI.Xaml.FrameworkElement>)instance).Delay = (global::System.Double)Value;
        }

        private object get_15_CompositionBehaviorBase_AutomaticallyStart(object instance)
        {
            return ((global::Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.CompositionBehaviorBase<global::Windows.UI.Xaml.FrameworkElement>)instance).AutomaticallyStart;
        }
        private void set_15_CompositionBehaviorBase_AutomaticallyStart(object instance, object Value)
        {
            ((global::Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.CompositionBehaviorBase<global::Windows.UI.Xaml.FrameworkElement>)instance).AutomaticallyStart = (global::System.Boolean)Value;
        }

        private object get_16_Behavior_AssociatedObject(object instance)
        {
            return ((global::Microsoft.Xaml.Interactivity.Behavior<global::Windows.UI.Xaml.FrameworkElement>)instance).AssociatedObject;
        }

        private object get_17_MenuItem_Icon(object instance)
        {
            return ((global::DemoBiometrico.Models.MenuItem)instance).Icon;
        }
        private void set_17_MenuItem_Icon(object instance, object Value)
        {
            ((global::DemoBiometrico.Models.MenuItem)instance).Icon = (global::System.String)Value;
        }

        private object get_18_MenuItem_Parameter(object instance)
        {
            return ((global::DemoBiometrico.Models.MenuItem)instance).Parameter;
        }
        private void set_18_MenuItem_Parameter(object instance, object Value)
        {
            ((global::DemoBiometrico.Models.MenuItem)instance).Parameter = Value;
        }

        private object get_19_MenuItem_Path(object instance)
        {
            return ((global::DemoBiometrico.Models.MenuItem)instance).Path;
        }
        private void set_19_MenuItem_Path(object instance, object Value)
        {
            ((global::DemoBiometrico.Models.MenuItem)instance).Path = (global::System.String)Value;
        }

        private object get_20_MenuItem_Text(object instance)
        {
            return ((global::DemoBiometrico.Models.MenuItem)instance).Text;
        }
        private void set_20_MenuItem_Text(object instance, object Value)
        {
            ((global::DemoBiometrico.Models.MenuItem)instance).Text = (global::System.String)Value;
        }

        private object get_21_MenuItem_IsSelected(object instance)
        {
            return ((global::DemoBiometrico.Models.MenuItem)instance).IsSelected;
        }
        private void set_21_MenuItem_IsSelected(object instance, object Value)
        {
            ((global::DemoBiometrico.Models.MenuItem)instance).IsSelected = (global::System.Boolean)Value;
        }

        private object get_22_Collection_Count(object instance)
        {
            return ((global::System.Collections.ObjectModel.Collection<global::DemoBiometrico.Models.MenuItem>)instance).Count;
        }

        private object get_23_ViewModelLocator_AutoWireViewModel(object instance)
        {
            return (global::Prism.Windows.Mvvm.ViewModelLocator.GetAutoWireViewModel((global::Windows.UI.Xaml.DependencyObject)instance));
        }
        private void set_23_ViewModelLocator_AutoWireViewModel(object instance, object Value)
        {
            global::Prism.Windows.Mvvm.ViewModelLocator.SetAutoWireViewModel((global::Windows.UI.Xaml.DependencyObject)instance, (global::System.Boolean)Value);
        }

        private object get_24_Trigger_Actions(object instance)
        {
            return ((global::Microsoft.Xaml.Interactivity.Trigger)instance).Actions;
        }

        private object get_25_EventTriggerBehavior_EventName(object instance)
        {
            return ((global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior)instance).EventName;
        }
        private void set_25_EventTriggerBehavior_EventName(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior)instance).EventName = (global::System.String)Value;
        }

        private object get_26_EventTriggerBehavior_SourceObject(object instance)
        {
            return ((global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior)instance).SourceObject;
        }
        private void set_26_EventTriggerBehavior_SourceObject(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.EventTriggerBehavior)instance).SourceObject = Value;
        }

        private object get_27_Behavior_AssociatedObject(object instance)
        {
            return ((global::Microsoft.Xaml.Interactivity.Behavior)instance).AssociatedObject;
        }

        private object get_28_CallMethodAction_MethodName(object instance)
        {
            return ((global::Microsoft.Xaml.Interactions.Core.CallMethodAction)instance).MethodName;
        }
        private void set_28_CallMethodAction_MethodName(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.CallMethodAction)instance).MethodName = (global::System.String)Value;
        }

        private object get_29_CallMethodAction_TargetObject(object instance)
        {
            return ((global::Microsoft.Xaml.Interactions.Core.CallMethodAction)instance).TargetObject;
        }
        private void set_29_CallMethodAction_TargetObject(object instance, object Value)
        {
            ((global::Microsoft.Xaml.Interactions.Core.CallMethodAction)instance).TargetObject = Value;
        }


    }
}

#pragma warning restore 1591
