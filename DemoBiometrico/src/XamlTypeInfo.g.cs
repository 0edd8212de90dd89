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

        private global::Windows.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex)
        {
            global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlSystemBaseType xamlType = null;
            global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType userType;
            string typeName = _typeNameTable[typeIndex];
            global::System.Type type = _typeTable[typeIndex];

            switch (typeIndex)
            {

            case 0:   //  Prism.Unity.Windows.PrismUnityApplication
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Windows.PrismApplication"));
                userType.AddMemberName("Container");
                xamlType = userType;
                break;

            case 1:   //  Prism.Windows.PrismApplication
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Application"));
                userType.AddMemberName("IsSuspending");
                xamlType = userType;
                break;

            case 2:   //  Windows.UI.Xaml.Application
                xamlType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 3:   //  Microsoft.Practices.Unity.IUnityContainer
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, null);
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 4:   //  Boolean
                xamlType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 5:   //  DemoBiometrico.Converters.LocalizedStringConverter
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_5_LocalizedStringConverter;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 6:   //  Object
                xamlType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 7:   //  DemoBiometrico.Converters.DisplayLabelConverter
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_7_DisplayLabelConverter;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 8:   //  DemoBiometrico.Converters.DisplayEnumConverter
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_8_DisplayEnumConverter;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 9:   //  DemoBiometrico.Converters.BooleanToVisibilityConverter
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_9_BooleanToVisibilityConverter;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 10:   //  DemoBiometrico.Controls.CustomTitleBarUserControl
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_10_CustomTitleBarUserControl;
                userType.AddMemberName("Title");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 11:   //  Windows.UI.Xaml.Controls.UserControl
                xamlType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 12:   //  String
                xamlType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 13:   //  Microsoft.Xaml.Interactivity.Interaction
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.AddMemberName("Behaviors");
                xamlType = userType;
                break;

            case 14:   //  Microsoft.Xaml.Interactivity.BehaviorCollection
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.DependencyObjectCollection"));
                userType.Activator = Activate_14_BehaviorCollection;
                userType.CollectionAdd = VectorAdd_14_BehaviorCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 15:   //  Windows.UI.Xaml.DependencyObjectCollection
                xamlType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 16:   //  Windows.UI.Xaml.DependencyObject
                xamlType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 17:   //  Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.ContentControl"));
                userType.Activator = Activate_17_DropShadowPanel;
                userType.AddMemberName("DropShadow");
                userType.AddMemberName("Mask");
                userType.AddMemberName("BlurRadius");
                userType.AddMemberName("Color");
                userType.AddMemberName("OffsetX");
                userType.AddMemberName("OffsetY");
                userType.AddMemberName("OffsetZ");
                userType.AddMemberName("ShadowOpacity");
                xamlType = userType;
                break;

            case 18:   //  Windows.UI.Xaml.Controls.ContentControl
                xamlType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 19:   //  Windows.UI.Composition.DropShadow
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Composition.CompositionShadow"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 20:   //  Windows.UI.Composition.CompositionShadow
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Composition.CompositionObject"));
                xamlType = userType;
                break;

            case 21:   //  Windows.UI.Composition.CompositionObject
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlType = userType;
                break;

            case 22:   //  Windows.UI.Composition.CompositionBrush
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Composition.CompositionObject"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 23:   //  Double
                xamlType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 24:   //  Windows.UI.Color
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 25:   //  System.ValueType
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlType = userType;
                break;

            case 26:   //  Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.Blur
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.CompositionBehaviorBase`1<Windows.UI.Xaml.FrameworkElement>"));
                userType.Activator = Activate_26_Blur;
                userType.AddMemberName("Value");
                xamlType = userType;
                break;

            case 27:   //  Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.CompositionBehaviorBase`1<Windows.UI.Xaml.FrameworkElement>
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.BehaviorBase`1<Windows.UI.Xaml.FrameworkElement>"));
                userType.AddMemberName("Duration");
                userType.AddMemberName("Delay");
                userType.AddMemberName("AutomaticallyStart");
                xamlType = userType;
                break;

            case 28:   //  Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.BehaviorBase`1<Windows.UI.Xaml.FrameworkElement>
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior`1<Windows.UI.Xaml.FrameworkElement>"));
                xamlType = userType;
                break;

            case 29:   //  Microsoft.Xaml.Interactivity.Behavior`1<Windows.UI.Xaml.FrameworkElement>
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior"));
                userType.AddMemberName("AssociatedObject");
                xamlType = userType;
                break;

            case 30:   //  Microsoft.Xaml.Interactivity.Behavior
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.DependencyObject"));
                userType.AddMemberName("AssociatedObject");
                xamlType = userType;
                break;

            case 31:   //  Windows.UI.Xaml.FrameworkElement
                xamlType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 32:   //  DemoBiometrico.Controls.EnrolarUserControl
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.UserControl"));
                userType.Activator = Activate_32_EnrolarUserControl;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 33:   //  DemoBiometrico.MainPage
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_33_MainPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 34:   //  Windows.UI.Xaml.Controls.Page
                xamlType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 35:   //  DemoBiometrico.Models.MenuItemCollection
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.ObservableCollection`1<DemoBiometrico.Models.MenuItem>"));
                userType.Activator = Activate_35_MenuItemCollection;
                userType.CollectionAdd = VectorAdd_35_MenuItemCollection;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 36:   //  System.Collections.ObjectModel.ObservableCollection`1<DemoBiometrico.Models.MenuItem>
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Collections.ObjectModel.Collection`1<DemoBiometrico.Models.MenuItem>"));
                userType.Activator = Activate_36_ObservableCollection;
                userType.CollectionAdd = VectorAdd_36_ObservableCollection;
                xamlType = userType;
                break;

            case 37:   //  System.Collections.ObjectModel.Collection`1<DemoBiometrico.Models.MenuItem>
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_37_Collection;
                userType.CollectionAdd = VectorAdd_37_Collection;
                userType.AddMemberName("Count");
                xamlType = userType;
                break;

            case 38:   //  DemoBiometrico.Models.MenuItem
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Mvvm.BindableBase"));
                userType.Activator = Activate_38_MenuItem;
                userType.AddMemberName("Icon");
                userType.AddMemberName("Parameter");
                userType.AddMemberName("Path");
                userType.AddMemberName("Text");
                userType.AddMemberName("IsSelected");
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 39:   //  Prism.Mvvm.BindableBase
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlType = userType;
                break;

            case 40:   //  Int32
                xamlType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 41:   //  Prism.Windows.Mvvm.SessionStateAwarePage
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                userType.Activator = Activate_41_SessionStateAwarePage;
                xamlType = userType;
                break;

            case 42:   //  Prism.Windows.Mvvm.ViewModelLocator
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                userType.Activator = Activate_42_ViewModelLocator;
                userType.AddMemberName("AutoWireViewModel");
                xamlType = userType;
                break;

            case 43:   //  DemoBiometrico.Views.AboutPage
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Windows.Mvvm.SessionStateAwarePage"));
                userType.Activator = Activate_43_AboutPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 44:   //  DemoBiometrico.Views.HomePage
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Windows.Mvvm.SessionStateAwarePage"));
                userType.Activator = Activate_44_HomePage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;

            case 45:   //  Microsoft.Xaml.Interactions.Core.EventTriggerBehavior
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Trigger"));
                userType.Activator = Activate_45_EventTriggerBehavior;
                userType.AddMemberName("EventName");
                userType.AddMemberName("SourceObject");
                xamlType = userType;
                break;

            case 46:   //  Microsoft.Xaml.Interactivity.Trigger
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.Xaml.Interactivity.Behavior"));
                userType.AddMemberName("Actions");
                xamlType = userType;
                break;

            case 47:   //  Microsoft.Xaml.Interactivity.ActionCollection
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.DependencyObjectCollection"));
                userType.Activator = Activate_47_ActionCollection;
                userType.CollectionAdd = VectorAdd_47_ActionCollection;
                userType.SetIsReturnTypeStub();
                xamlType = userType;
                break;

            case 48:   //  Microsoft.Xaml.Interactions.Core.CallMethodAction
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.DependencyObject"));
                userType.Activator = Activate_48_CallMethodAction;
                userType.AddMemberName("MethodName");
                userType.AddMemberName("TargetObject");
                xamlType = userType;
                break;

            case 49:   //  DemoBiometrico.Views.ShellPage
                userType = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Prism.Windows.Mvvm.SessionStateAwarePage"));
                userType.Activator = Activate_49_ShellPage;
                userType.SetIsLocalType();
                xamlType = userType;
                break;
            }
            return xamlType;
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

        private global::Windows.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember xamlMember = null;

            switch (longMemberName)
            {
            case "Prism.Unity.Windows.PrismUnityApplication.Container":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "Container", "Microsoft.Practices.Unity.IUnityContainer");
                xamlMember.Getter = get_0_PrismUnityApplication_Container;
                xamlMember.SetIsReadOnly();
                break;
            case "Prism.Windows.PrismApplication.IsSuspending":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "IsSuspending", "Boolean");
                xamlMember.Getter = get_1_PrismApplication_IsSuspending;
                xamlMember.SetIsReadOnly();
                break;
            case "DemoBiometrico.Controls.CustomTitleBarUserControl.Title":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "Title", "String");
                xamlMember.Getter = get_2_CustomTitleBarUserControl_Title;
                xamlMember.Setter = set_2_CustomTitleBarUserControl_Title;
                break;
            case "Microsoft.Xaml.Interactivity.Interaction.Behaviors":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "Behaviors", "Microsoft.Xaml.Interactivity.BehaviorCollection");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_3_Interaction_Behaviors;
                xamlMember.Setter = set_3_Interaction_Behaviors;
                break;
            case "Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel.DropShadow":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "DropShadow", "Windows.UI.Composition.DropShadow");
                xamlMember.Getter = get_4_DropShadowPanel_DropShadow;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel.Mask":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "Mask", "Windows.UI.Composition.CompositionBrush");
                xamlMember.Getter = get_5_DropShadowPanel_Mask;
                xamlMember.Setter = set_5_DropShadowPanel_Mask;
                break;
            case "Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel.BlurRadius":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "BlurRadius", "Double");
                xamlMember.Getter = get_6_DropShadowPanel_BlurRadius;
                xamlMember.Setter = set_6_DropShadowPanel_BlurRadius;
                break;
            case "Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel.Color":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "Color", "Windows.UI.Color");
                xamlMember.Getter = get_7_DropShadowPanel_Color;
                xamlMember.Setter = set_7_DropShadowPanel_Color;
                break;
            case "Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel.OffsetX":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "OffsetX", "Double");
                xamlMember.Getter = get_8_DropShadowPanel_OffsetX;
                xamlMember.Setter = set_8_DropShadowPanel_OffsetX;
                break;
            case "Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel.OffsetY":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "OffsetY", "Double");
                xamlMember.Getter = get_9_DropShadowPanel_OffsetY;
                xamlMember.Setter = set_9_DropShadowPanel_OffsetY;
                break;
            case "Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel.OffsetZ":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "OffsetZ", "Double");
                xamlMember.Getter = get_10_DropShadowPanel_OffsetZ;
                xamlMember.Setter = set_10_DropShadowPanel_OffsetZ;
                break;
            case "Microsoft.Toolkit.Uwp.UI.Controls.DropShadowPanel.ShadowOpacity":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "ShadowOpacity", "Double");
                xamlMember.Getter = get_11_DropShadowPanel_ShadowOpacity;
                xamlMember.Setter = set_11_DropShadowPanel_ShadowOpacity;
                break;
            case "Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.Blur.Value":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "Value", "Double");
                xamlMember.Getter = get_12_Blur_Value;
                xamlMember.Setter = set_12_Blur_Value;
                break;
            case "Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.CompositionBehaviorBase`1<Windows.UI.Xaml.FrameworkElement>.Duration":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "Duration", "Double");
                xamlMember.Getter = get_13_CompositionBehaviorBase_Duration;
                xamlMember.Setter = set_13_CompositionBehaviorBase_Duration;
                break;
            case "Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.CompositionBehaviorBase`1<Windows.UI.Xaml.FrameworkElement>.Delay":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "Delay", "Double");
                xamlMember.Getter = get_14_CompositionBehaviorBase_Delay;
                xamlMember.Setter = set_14_CompositionBehaviorBase_Delay;
                break;
            case "Microsoft.Toolkit.Uwp.UI.Animations.Behaviors.CompositionBehaviorBase`1<Windows.UI.Xaml.FrameworkElement>.AutomaticallyStart":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "AutomaticallyStart", "Boolean");
                xamlMember.Getter = get_15_CompositionBehaviorBase_AutomaticallyStart;
                xamlMember.Setter = set_15_CompositionBehaviorBase_AutomaticallyStart;
                break;
            case "Microsoft.Xaml.Interactivity.Behavior`1<Windows.UI.Xaml.FrameworkElement>.AssociatedObject":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "AssociatedObject", "Windows.UI.Xaml.FrameworkElement");
                xamlMember.Getter = get_16_Behavior_AssociatedObject;
                xamlMember.SetIsReadOnly();
                break;
            case "DemoBiometrico.Models.MenuItem.Icon":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "Icon", "String");
                xamlMember.Getter = get_17_MenuItem_Icon;
                xamlMember.Setter = set_17_MenuItem_Icon;
                break;
            case "DemoBiometrico.Models.MenuItem.Parameter":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "Parameter", "Object");
                xamlMember.Getter = get_18_MenuItem_Parameter;
                xamlMember.Setter = set_18_MenuItem_Parameter;
                break;
            case "DemoBiometrico.Models.MenuItem.Path":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "Path", "String");
                xamlMember.Getter = get_19_MenuItem_Path;
                xamlMember.Setter = set_19_MenuItem_Path;
                break;
            case "DemoBiometrico.Models.MenuItem.Text":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "Text", "String");
                xamlMember.Getter = get_20_MenuItem_Text;
                xamlMember.Setter = set_20_MenuItem_Text;
                break;
            case "DemoBiometrico.Models.MenuItem.IsSelected":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "IsSelected", "Boolean");
                xamlMember.Getter = get_21_MenuItem_IsSelected;
                xamlMember.Setter = set_21_MenuItem_IsSelected;
                break;
            case "System.Collections.ObjectModel.Collection`1<DemoBiometrico.Models.MenuItem>.Count":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "Count", "Int32");
                xamlMember.Getter = get_22_Collection_Count;
                xamlMember.SetIsReadOnly();
                break;
            case "Prism.Windows.Mvvm.ViewModelLocator.AutoWireViewModel":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "AutoWireViewModel", "Boolean");
                xamlMember.SetIsAttachable();
                xamlMember.Getter = get_23_ViewModelLocator_AutoWireViewModel;
                xamlMember.Setter = set_23_ViewModelLocator_AutoWireViewModel;
                break;
            case "Microsoft.Xaml.Interactivity.Trigger.Actions":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "Actions", "Microsoft.Xaml.Interactivity.ActionCollection");
                xamlMember.Getter = get_24_Trigger_Actions;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.Xaml.Interactions.Core.EventTriggerBehavior.EventName":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "EventName", "String");
                xamlMember.Getter = get_25_EventTriggerBehavior_EventName;
                xamlMember.Setter = set_25_EventTriggerBehavior_EventName;
                break;
            case "Microsoft.Xaml.Interactions.Core.EventTriggerBehavior.SourceObject":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "SourceObject", "Object");
                xamlMember.Getter = get_26_EventTriggerBehavior_SourceObject;
                xamlMember.Setter = set_26_EventTriggerBehavior_SourceObject;
                break;
            case "Microsoft.Xaml.Interactivity.Behavior.AssociatedObject":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "AssociatedObject", "Windows.UI.Xaml.DependencyObject");
                xamlMember.Getter = get_27_Behavior_AssociatedObject;
                xamlMember.SetIsReadOnly();
                break;
            case "Microsoft.Xaml.Interactions.Core.CallMethodAction.MethodName":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "MethodName", "String");
                xamlMember.Getter = get_28_CallMethodAction_MethodName;
                xamlMember.Setter = set_28_CallMethodAction_MethodName;
                break;
            case "Microsoft.Xaml.Interactions.Core.CallMethodAction.TargetObject":
                xamlMember = new global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlMember(this, "TargetObject", "Object");
                xamlMember.Getter = get_29_CallMethodAction_TargetObject;
                xamlMember.Setter = set_29_CallMethodAction_TargetObject;
                break;
            }
            return xamlMember;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlSystemBaseType : global::Windows.UI.Xaml.Markup.IXamlType
    {
        string _fullName;
        global::System.Type _underlyingType;

        public XamlSystemBaseType(string fullName, global::System.Type underlyingType)
        {
            _fullName = fullName;
            _underlyingType = underlyingType;
        }

        public string FullName { get { return _fullName; } }

        public global::System.Type UnderlyingType { get { return _underlyingType; } }

        // The framework's own types: the host knows their bases and members and makes them itself.
        virtual public global::Windows.UI.Xaml.Markup.IXamlType BaseType { get { return null; } }
        virtual public bool IsConstructible { get { return false; } }
        virtual public object ActivateInstance() { throw new global::System.NotImplementedException(); }
        virtual public void AddToVector(object instance, object value) { throw new global::System.NotImplementedException(); }
        virtual public global::Windows.UI.Xaml.Markup.IXamlMember GetMember(string name) { return null; }
    }

    internal delegate object Activator();
    internal delegate void AddToCollection(object instance, object item);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlUserType : global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlSystemBaseType
    {
        global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlTypeInfoProvider _provider;
        global::Windows.UI.Xaml.Markup.IXamlType _baseType;
        bool _isReturnTypeStub;
        bool _isLocalType;
        global::System.Collections.Generic.Dictionary<string, string> _memberNames;

        public XamlUserType(global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlTypeInfoProvider provider, string fullName, global::System.Type fullType, global::Windows.UI.Xaml.Markup.IXamlType baseType)
            :base(fullName, fullType)
        {
            _provider = provider;
            _baseType = baseType;
        }

        override public global::Windows.UI.Xaml.Markup.IXamlType BaseType { get { return _baseType; } }
        override public bool IsConstructible { get { return (Activator != null); } }

        override public global::Windows.UI.Xaml.Markup.IXamlMember GetMember(string name)
        {
            string longName;
            if (_memberNames != null && _memberNames.TryGetValue(name, out longName))
            {
                return _provider.GetMemberByLongName(longName);
            }
            return null;
        }

        override public object ActivateInstance()
        {
            return Activator(); 
        }

        override public void AddToVector(object instance, object value)
        {
            CollectionAdd(instance, value);
        }

        public Activator Activator { get; set; }
        public AddToCollection CollectionAdd { get; set; }
        public bool IsReturnTypeStub { get { return _isReturnTypeStub; } }
        public bool IsLocalType { get { return _isLocalType; } }

        public void SetIsReturnTypeStub()
        {
            _isReturnTypeStub = true;
        }

        public void SetIsLocalType()
        {
            _isLocalType = true;
        }

        public void AddMemberName(string shortName)
        {
            if(_memberNames == null)
            {
                _memberNames =  new global::System.Collections.Generic.Dictionary<string,string>();
            }
            _memberNames.Add(shortName, FullName + "." + shortName);
        }
    }

    internal delegate object Getter(object instance);
    internal delegate void Setter(object instance, object value);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlMember : global::Windows.UI.Xaml.Markup.IXamlMember
    {
        global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlTypeInfoProvider _provider;
        string _name;
        bool _isAttachable;
        bool _isReadOnly;
        string _typeName;

        public XamlMember(global::DemoBiometrico.DemoBiometrico_XamlTypeInfo.XamlTypeInfoProvider provider, string name, string typeName)
        {
            _name = name;
            _typeName = typeName;
            _provider = provider;
        }

        public string Name { get { return _name; } }

        public global::Windows.UI.Xaml.Markup.IXamlType Type
        {
            get { return _provider.GetXamlTypeByName(_typeName); }
        }

        public bool IsAttachable { get { return _isAttachable; } }
        public bool IsReadOnly { get { return _isReadOnly; } }

        public void SetIsAttachable()
        {
            _isAttachable = true;
        }

        public void SetIsReadOnly()
        {
            _isReadOnly = true;
        }

        public Getter Getter { get; set; }
        public object GetValue(object instance)
        {
            if (Getter != null)
                return Getter(instance);
            else
                throw new global::System.InvalidOperationException("GetValue");
        }

        public Setter Setter { get; set; }
        public void SetValue(object instance, object value)
        {
            if (Setter != null)
                Setter(instance, value);
            else
                throw new global::System.InvalidOperationException("SetValue");
        }
    }
}

#pragma warning restore 1591
