namespace RenleVio.RenleVio_XamlTypeInfo{
    using global::System;
    using global::System.Collections.Generic;
    using global::Windows.UI.Xaml;
    using global::Windows.UI.Xaml.Controls;
    using global::Windows.UI.Xaml.Controls.Primitives;
    using global::Windows.UI.Xaml.Data;
    using global::Windows.UI.Xaml.Input;
    using global::Windows.UI.Xaml.Interop;
    using global::Windows.UI.Xaml.Markup;
    using global::Windows.UI.Xaml.Media;
    using global::Windows.UI.Xaml.Media.Animation;
    using global::Windows.UI.Xaml.Media.Imaging;
    using global::Windows.UI.Xaml.Navigation;
    using global::Windows.UI.Xaml.Shapes;
    internal partial class XamlTypeInfoProvider{
        private global::System.Collections.Generic.List<global::Windows.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        {
            get
            {
                if (_otherProviders is null)
                {
                    var newProviders = new global::System.Collections.Generic.List<global::Windows.UI.Xaml.Markup.IXamlMetadataProvider>();
                    global::Windows.UI.Xaml.Markup.IXamlMetadataProvider provider;
                    provider = new global::MahApps.Metro.IconPacks.Core.MahApps_Metro_IconPacks_UWP_Core_XamlTypeInfo.XamlMetaDataProvider();
                    newProviders.Add(provider);
                    provider = new global::MahApps.Metro.IconPacks.MahApps_Metro_IconPacks_UWP_XamlTypeInfo.XamlMetaDataProvider();
                    newProviders.Add(provider);
                    _otherProviders = newProviders;
                }
                return _otherProviders;
            }
        }

        private global::Windows.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            global::Windows.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Windows.UI.Xaml.Markup.IXamlType returnValue = null;
            foreach (global::Windows.UI.Xaml.Markup.IXamlMetadataProvider provider in OtherProviders)
            {
                xamlType = provider.GetXamlType(typeName);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    returnValue = xamlType;
                }
            }
#pragma warning disable 8603
            return returnValue;
#pragma warning restore 8603
        }

        private global::Windows.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        {
            global::Windows.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Windows.UI.Xaml.Markup.IXamlType returnValue = null;
            foreach (global::Windows.UI.Xaml.Markup.IXamlMetadataProvider provider in OtherProviders)
            {
                xamlType = provider.GetXamlType(type);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    returnValue = xamlType;
                }
            }
#pragma warning disable 8603
            return returnValue;
#pragma warning restore 8603
        }

        // Get property value implementations
        private global::System.Object get_0_PackIconBase_Kind(global::System.Object instance) {
            var that = (global::ControlzEx.PackIconBase<global::MahApps.Metro.IconPacks.PackIconMaterialKind>)instance;
            return that.Kind;
        }
        private global::System.Object get_1_PackIcon_Flip(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconMaterialKind>)instance;
            return that.Flip;
        }
        private global::System.Object get_2_PackIcon_Rotation(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconMaterialKind>)instance;
            return that.Rotation;
        }
        private global::System.Object get_3_PackIcon_Spin(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconMaterialKind>)instance;
            return that.Spin;
        }
        private global::System.Object get_4_PackIcon_SpinDuration(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconMaterialKind>)instance;
            return that.SpinDuration;
        }
        private global::System.Object get_5_PackIcon_SpinEasingFunction(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconMaterialKind>)instance;
            return that.SpinEasingFunction;
        }
        private global::System.Object get_6_PackIcon_SpinAutoReverse(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconMaterialKind>)instance;
            return that.SpinAutoReverse;
        }
        private global::System.Object get_7_PackIconBase_Data(global::System.Object instance) {
            var that = (global::ControlzEx.PackIconBase<global::MahApps.Metro.IconPacks.PackIconMaterialKind>)instance;
            return that.Data;
        }
        private global::System.Object get_8_PackIconBase_Kind(global::System.Object instance) {
            var that = (global::ControlzEx.PackIconBase<global::MahApps.Metro.IconPacks.PackIconModernKind>)instance;
            return that.Kind;
        }
        private global::System.Object get_9_PackIcon_Flip(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconModernKind>)instance;
            return that.Flip;
        }
        private global::System.Object get_10_PackIcon_Rotation(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconModernKind>)instance;
            return that.Rotation;
        }
        private global::System.Object get_11_PackIcon_Spin(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconModernKind>)instance;
            return that.Spin;
        }
        private global::System.Object get_12_PackIcon_SpinDuration(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconModernKind>)instance;
            return that.SpinDuration;
        }
        private global::System.Object get_13_PackIcon_SpinEasingFunction(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconModernKind>)instance;
            return that.SpinEasingFunction;
        }
        private global::System.Object get_14_PackIcon_SpinAutoReverse(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconModernKind>)instance;
            return that.SpinAutoReverse;
        }
        private global::System.Object get_15_PackIconBase_Data(global::System.Object instance) {
            var that = (global::ControlzEx.PackIconBase<global::MahApps.Metro.IconPacks.PackIconModernKind>)instance;
            return that.Data;
        }
        private global::System.Object get_16_PackIconBase_Kind(global::System.Object instance) {
            var that = (global::ControlzEx.PackIconBase<global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind>)instance;
            return that.Kind;
        }
        private global::System.Object get_17_PackIcon_Flip(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind>)instance;
            return that.Flip;
        }
        private global::System.Object get_18_PackIcon_Rotation(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind>)instance;
            return that.Rotation;
        }
        private global::System.Object get_19_PackIcon_Spin(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind>)instance;
            return that.Spin;
        }
        private global::System.Object get_20_PackIcon_SpinDuration(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind>)instance;
            return that.SpinDuration;
        }
        private global::System.Object get_21_PackIcon_SpinEasingFunction(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind>)instance;
            return that.SpinEasingFunction;
        }
        private global::System.Object get_22_PackIcon_SpinAutoReverse(global::System.Object instance) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind>)instance;
            return that.SpinAutoReverse;
        }
        private global::System.Object get_23_PackIconBase_Data(global::System.Object instance) {
            var that = (global::ControlzEx.PackIconBase<global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind>)instance;
            return that.Data;
        }
        // Set property value implementations
        private void set_0_PackIconBase_Kind(global::System.Object instance, global::System.Object Value) {
            var that = (global::ControlzEx.PackIconBase<global::MahApps.Metro.IconPacks.PackIconMaterialKind>)instance;
            that.Kind = (global::MahApps.Metro.IconPacks.PackIconMaterialKind)Value;
        }
        private void set_1_PackIcon_Flip(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconMaterialKind>)instance;
            that.Flip = (global::MahApps.Metro.IconPacks.PackIconFlipOrientation)Value;
        }
        private void set_2_PackIcon_Rotation(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconMaterialKind>)instance;
            that.Rotation = (global::System.Double)Value;
        }
        private void set_3_PackIcon_Spin(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconMaterialKind>)instance;
            that.Spin = (global::System.Boolean)Value;
        }
        private void set_4_PackIcon_SpinDuration(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconMaterialKind>)instance;
            that.SpinDuration = (global::System.Double)Value;
        }
        private void set_5_PackIcon_SpinEasingFunction(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconMaterialKind>)instance;
            that.SpinEasingFunction = (global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase)Value;
        }
        private void set_6_PackIcon_SpinAutoReverse(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconMaterialKind>)instance;
            that.SpinAutoReverse = (global::System.Boolean)Value;
        }
        private void set_8_PackIconBase_Kind(global::System.Object instance, global::System.Object Value) {
            var that = (global::ControlzEx.PackIconBase<global::MahApps.Metro.IconPacks.PackIconModernKind>)instance;
            that.Kind = (global::MahApps.Metro.IconPacks.PackIconModernKind)Value;
        }
        private void set_9_PackIcon_Flip(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconModernKind>)instance;
            that.Flip = (global::MahApps.Metro.IconPacks.PackIconFlipOrientation)Value;
        }
        private void set_10_PackIcon_Rotation(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconModernKind>)instance;
            that.Rotation = (global::System.Double)Value;
        }
        private void set_11_PackIcon_Spin(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconModernKind>)instance;
            that.Spin = (global::System.Boolean)Value;
        }
        private void set_12_PackIcon_SpinDuration(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconModernKind>)instance;
            that.SpinDuration = (global::System.Double)Value;
        }
        private void set_13_PackIcon_SpinEasingFunction(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconModernKind>)instance;
            that.SpinEasingFunction = (global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase)Value;
        }
        private void set_14_PackIcon_SpinAutoReverse(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconModernKind>)instance;
            that.SpinAutoReverse = (global::System.Boolean)Value;
        }
        private void set_16_PackIconBase_Kind(global::System.Object instance, global::System.Object Value) {
            var that = (global::ControlzEx.PackIconBase<global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind>)instance;
            that.Kind = (global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind)Value;
        }
        private void set_17_PackIcon_Flip(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind>)instance;
            that.Flip = (global::MahApps.Metro.IconPacks.PackIconFlipOrientation)Value;
        }
        private void set_18_PackIcon_Rotation(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind>)instance;
            that.Rotation = (global::System.Double)Value;
        }
        private void set_19_PackIcon_Spin(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind>)instance;
            that.Spin = (global::System.Boolean)Value;
        }
        private void set_20_PackIcon_SpinDuration(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind>)instance;
            that.SpinDuration = (global::System.Double)Value;
        }
        private void set_21_PackIcon_SpinEasingFunction(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind>)instance;
            that.SpinEasingFunction = (global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase)Value;
        }
        private void set_22_PackIcon_SpinAutoReverse(global::System.Object instance, global::System.Object Value) {
            var that = (global::MahApps.Metro.IconPacks.PackIcon<global::MahApps.Metro.IconPacks.PackIconFontAwesomeKind>)instance;
            that.SpinAutoReverse = (global::System.Boolean)Value;
        }
    }
}
