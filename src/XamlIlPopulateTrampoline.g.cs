namespace CompiledAvaloniaXaml {
    public partial class CompiledXamlTypes {
        public static unsafe void PopulateTabItemTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { TabItemTheme.Singleton }, "avares://SukiUI/Theme/TabItem.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var parent_0 = instance;
            context.PushParent(parent_0);
            var parent_1 = parent_0;
            parent_0 = parent_1 as global::Avalonia.Controls.ResourceDictionary;
            if(parent_0 != null) parent_0.EnsureCapacity(parent_0.Count + 2);
            parent_1.AddDeferred("SukiTabItemStyle", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TabItemStyleClosure.Build_1, context));
            parent_1.AddDeferred(typeof(global::Avalonia.Controls.TabItem), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TabItemStyleClosure.Build_3, context));
            context.PopParent();
            var target1 = (object)instance as global::Avalonia.StyledElement;
            if(target1 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target1, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateTabItemTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateTabItemTheme(p, rootInstance);
            return rootInstance;
        }
        public static unsafe void PopulateSeparatorTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { SeparatorTheme.Singleton }, "avares://SukiUI/Theme/Separator.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var parent_0 = instance;
            context.PushParent(parent_0);
            var parent_1 = parent_0;
            parent_0 = parent_1 as global::Avalonia.Controls.ResourceDictionary;
            if(parent_0 != null) parent_0.EnsureCapacity(parent_0.Count + 2);
            parent_1.AddDeferred("SukiSeparatorStyle", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&SeparatorStyleClosure.Build_1, context));
            parent_1.AddDeferred(typeof(global::Avalonia.Controls.Separator), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&SeparatorStyleClosure.Build_3, context));
            context.PopParent();
            var target2 = (object)instance as global::Avalonia.StyledElement;
            if(target2 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target2, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateSeparatorTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateSeparatorTheme(p, rootInstance);
            return rootInstance;
        }
        public static unsafe void PopulateDropDownButtonTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { DropDownButtonTheme.Singleton }, "avares://SukiUI/Theme/DropDownButton.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var parent_0 = instance;
            context.PushParent(parent_0);
            var parent_1 = parent_0;
            parent_0 = parent_1 as global::Avalonia.Controls.ResourceDictionary;
            if(parent_0 != null) parent_0.EnsureCapacity(parent_0.Count + 2);
            parent_1.AddDeferred("SukiDropDownButtonStyle", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&DropDownButtonStyleClosure.Build_1, context));
            parent_1.AddDeferred(typeof(global::Avalonia.Controls.DropDownButton), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&DropDownButtonStyleClosure.Build_3, context));
            context.PopParent();
            var target3 = (object)instance as global::Avalonia.StyledElement;
            if(target3 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target3, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateDropDownButtonTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateDropDownButtonTheme(p, rootInstance);
            return rootInstance;
        }
        public static unsafe void PopulateMenuTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { MenuTheme.Singleton }, "avares://SukiUI/Theme/Menu.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var parent_0 = instance;
            context.PushParent(parent_0);
            var parent_1 = parent_0;
            parent_0 = parent_1 as global::Avalonia.Controls.ResourceDictionary;
            if(parent_0 != null) parent_0.EnsureCapacity(parent_0.Count + 3);
            parent_1.AddDeferred("SukiTopLevelMenuItem", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&MenuStyleClosure.Build_1, context));
            parent_1.AddDeferred("SukiMenuStyle", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&MenuStyleClosure.Build_4, context));
            parent_1.AddDeferred(typeof(global::Avalonia.Controls.Menu), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&MenuStyleClosure.Build_6, context));
            context.PopParent();
            var target4 = (object)instance as global::Avalonia.StyledElement;
            if(target4 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target4, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateMenuTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateMenuTheme(p, rootInstance);
            return rootInstance;
        }
        public static unsafe void PopulateContextMenuTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { ContextMenuTheme.Singleton }, "avares://SukiUI/Theme/ContextMenu.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var parent_0 = instance;
            context.PushParent(parent_0);
            var parent_1 = parent_0;
            parent_0 = parent_1 as global::Avalonia.Controls.ResourceDictionary;
            if(parent_0 != null) parent_0.EnsureCapacity(parent_0.Count + 2);
            parent_1.AddDeferred("SukiContextMenuStyle", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&ContextMenuStyleClosure.Build_1, context));
            parent_1.AddDeferred(typeof(global::Avalonia.Controls.ContextMenu), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&ContextMenuStyleClosure.Build_3, context));
            context.PopParent();
            var target5 = (object)instance as global::Avalonia.StyledElement;
            if(target5 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target5, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateContextMenuTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateContextMenuTheme(p, rootInstance);
            return rootInstance;
        }
        public static unsafe void PopulateMenuItemTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { MenuItemTheme.Singleton }, "avares://SukiUI/Theme/MenuItem.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var parent_0 = instance;
            context.PushParent(parent_0);
            var parent_1 = parent_0;
            parent_0 = parent_1 as global::Avalonia.Controls.ResourceDictionary;
            if(parent_0 != null) parent_0.EnsureCapacity(parent_0.Count + 3);
            parent_1.AddDeferred("KeyGestureConverter", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&MenuItemStyleClosure.Build_1, context));
            parent_1.AddDeferred("SukiMenuItemStyle", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&MenuItemStyleClosure.Build_2, context));
            parent_1.AddDeferred(typeof(global::Avalonia.Controls.MenuItem), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&MenuItemStyleClosure.Build_6, context));
            context.PopParent();
            var target6 = (object)instance as global::Avalonia.StyledElement;
            if(target6 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target6, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateMenuItemTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateMenuItemTheme(p, rootInstance);
            return rootInstance;
        }
        public static unsafe void PopulateFlyoutPresenterTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { FlyoutPresenterTheme.Singleton }, "avares://SukiUI/Theme/FlyoutPresenter.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var parent_0 = instance;
            context.PushParent(parent_0);
            var parent_1 = parent_0;
            parent_0 = parent_1 as global::Avalonia.Controls.ResourceDictionary;
            if(parent_0 != null) parent_0.EnsureCapacity(parent_0.Count + 2);
            parent_1.AddDeferred("SukiFlyoutPresenterStyle", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&FlyoutPresenterStyleClosure.Build_1, context));
            parent_1.AddDeferred(typeof(global::Avalonia.Controls.FlyoutPresenter), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&FlyoutPresenterStyleClosure.Build_3, context));
            context.PopParent();
            var target7 = (object)instance as global::Avalonia.StyledElement;
            if(target7 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target7, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateFlyoutPresenterTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateFlyoutPresenterTheme(p, rootInstance);
            return rootInstance;
        }
        public static unsafe void PopulateMenuFlyoutPresenterTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { MenuFlyoutPresenterTheme.Singleton }, "avares://SukiUI/Theme/MenuFlyoutPresenter.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var parent_0 = instance;
            context.PushParent(parent_0);
            var parent_1 = parent_0;
            parent_0 = parent_1 as global::Avalonia.Controls.ResourceDictionary;
            if(parent_0 != null) parent_0.EnsureCapacity(parent_0.Count + 2);
            parent_1.AddDeferred("SukiMenuFlyoutPresenterStyle", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&MenuFlyoutPresenterStyleClosure.Build_1, context));
            parent_1.AddDeferred(typeof(global::Avalonia.Controls.MenuFlyoutPresenter), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&MenuFlyoutPresenterStyleClosure.Build_3, context));
            context.PopParent();
            var target8 = (object)instance as global::Avalonia.StyledElement;
            if(target8 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target8, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateMenuFlyoutPresenterTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateMenuFlyoutPresenterTheme(p, rootInstance);
            return rootInstance;
        }
        public static unsafe void PopulateAutoCompleteBoxTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { AutoCompleteBoxTheme.Singleton }, "avares://SukiUI/Theme/AutoCompleteBoxStyles.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var parent_0 = instance;
            context.PushParent(parent_0);
            parent_0.AddDeferred(typeof(global::Avalonia.Controls.AutoCompleteBox), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&AutoCompleteBoxStyleClosure.Build_1, context));
            context.PopParent();
            var target9 = (object)instance as global::Avalonia.StyledElement;
            if(target9 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target9, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateAutoCompleteBoxTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateAutoCompleteBoxTheme(p, rootInstance);
            return rootInstance;
        }
        public static unsafe void PopulateManagedFileChooserTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { ManagedFileChooserTheme.Singleton }, "avares://SukiUI/Theme/ManagedFileChooser.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var parent_0 = instance;
            context.PushParent(parent_0);
            var parent_1 = parent_0;
            parent_0 = parent_1 as global::Avalonia.Controls.ResourceDictionary;
            if(parent_0 != null) parent_0.EnsureCapacity(parent_0.Count + 4);
            parent_1.AddDeferred("LevelUp", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&ManagedFileChooserStyleClosure.Build_1, context));
            parent_1.AddDeferred("Refresh", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&ManagedFileChooserStyleClosure.Build_2, context));
            parent_1.AddDeferred("Icons", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&ManagedFileChooserStyleClosure.Build_3, context));
            parent_1.AddDeferred(typeof(global::Avalonia.Dialogs.ManagedFileChooser), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&ManagedFileChooserStyleClosure.Build_4, context));
            context.PopParent();
            var target10 = (object)instance as global::Avalonia.StyledElement;
            if(target10 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target10, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateManagedFileChooserTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateManagedFileChooserTheme(p, rootInstance);
            return rootInstance;
        }
        public static void PopulateTimePickerTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { TimePickerTheme.Singleton }, "avares://SukiUI/Theme/TimePickerStyle.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var target11 = (object)instance as global::Avalonia.StyledElement;
            if(target11 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target11, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateTimePickerTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateTimePickerTheme(p, rootInstance);
            return rootInstance;
        }
        public static unsafe void PopulateCalendarTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { CalendarTheme.Singleton }, "avares://SukiUI/Theme/Calendar/Calendar.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var parent_0 = instance;
            context.PushParent(parent_0);
            var parent_1 = parent_0;
            parent_0 = parent_1 as global::Avalonia.Controls.ResourceDictionary;
            if(parent_0 != null) parent_0.EnsureCapacity(parent_0.Count + 2);
            parent_1.AddDeferred("SukiCalendarStyle", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&CalendarStyleClosure.Build_1, context));
            parent_1.AddDeferred(typeof(global::Avalonia.Controls.Calendar), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&CalendarStyleClosure.Build_3, context));
            context.PopParent();
            var target12 = (object)instance as global::Avalonia.StyledElement;
            if(target12 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target12, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateCalendarTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateCalendarTheme(p, rootInstance);
            return rootInstance;
        }
        public static unsafe void PopulateCalendarButtonTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { CalendarButtonTheme.Singleton }, "avares://SukiUI/Theme/Calendar/CalendarButton.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var parent_0 = instance;
            context.PushParent(parent_0);
            var parent_1 = parent_0;
            parent_0 = parent_1 as global::Avalonia.Controls.ResourceDictionary;
            if(parent_0 != null) parent_0.EnsureCapacity(parent_0.Count + 2);
            parent_1.AddDeferred("SukiCalendarButtonStyle", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&CalendarButtonStyleClosure.Build_1, context));
            parent_1.AddDeferred(typeof(global::Avalonia.Controls.Primitives.CalendarButton), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&CalendarButtonStyleClosure.Build_3, context));
            context.PopParent();
            var target13 = (object)instance as global::Avalonia.StyledElement;
            if(target13 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target13, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateCalendarButtonTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateCalendarButtonTheme(p, rootInstance);
            return rootInstance;
        }
        public static unsafe void PopulateCalendarDayButtonTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { CalendarDayButtonTheme.Singleton }, "avares://SukiUI/Theme/Calendar/CalendarDayButton.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var parent_0 = instance;
            context.PushParent(parent_0);
            var parent_1 = parent_0;
            parent_0 = parent_1 as global::Avalonia.Controls.ResourceDictionary;
            if(parent_0 != null) parent_0.EnsureCapacity(parent_0.Count + 2);
            parent_1.AddDeferred("SukiCalendarDayButtonStyle", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&CalendarDayButtonStyleClosure.Build_1, context));
            parent_1.AddDeferred(typeof(global::Avalonia.Controls.Primitives.CalendarDayButton), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&CalendarDayButtonStyleClosure.Build_3, context));
            context.PopParent();
            var target14 = (object)instance as global::Avalonia.StyledElement;
            if(target14 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target14, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateCalendarDayButtonTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateCalendarDayButtonTheme(p, rootInstance);
            return rootInstance;
        }
        public static unsafe void PopulateCalendarItemTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { CalendarItemTheme.Singleton }, "avares://SukiUI/Theme/Calendar/CalendarItem.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var parent_0 = instance;
            context.PushParent(parent_0);
            var parent_1 = parent_0;
            parent_0 = parent_1 as global::Avalonia.Controls.ResourceDictionary;
            if(parent_0 != null) parent_0.EnsureCapacity(parent_0.Count + 2);
            parent_1.AddDeferred("SukiCalendarItemStyle", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&CalendarItemStyleClosure.Build_1, context));
            parent_1.AddDeferred(typeof(global::Avalonia.Controls.Primitives.CalendarItem), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&CalendarItemStyleClosure.Build_4, context));
            context.PopParent();
            var target15 = (object)instance as global::Avalonia.StyledElement;
            if(target15 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target15, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateCalendarItemTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateCalendarItemTheme(p, rootInstance);
            return rootInstance;
        }
        public static unsafe void PopulateSukiWindowTheme(global::System.IServiceProvider p, global::Avalonia.Controls.ResourceDictionary rootInstance)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(p, new object[] { SukiWindowTheme.Singleton }, "avares://SukiUI/Controls/SukiWindow.axaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            var instance = (global::Avalonia.Controls.ResourceDictionary)rootInstance;
            var parent_0 = instance;
            context.PushParent(parent_0);
            var parent_1 = parent_0;
            parent_0 = parent_1 as global::Avalonia.Controls.ResourceDictionary;
            if(parent_0 != null) parent_0.EnsureCapacity(parent_0.Count + 2);
            parent_1.AddDeferred("SukiWindowTheme", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&SukiWindowStyleClosure.Build_1, context));
            parent_1.AddDeferred(typeof(global::SukiUI.Controls.SukiWindow), global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&SukiWindowStyleClosure.Build_5, context));
            context.PopParent();
            var target16 = (object)instance as global::Avalonia.StyledElement;
            if(target16 != null) {
                global::Avalonia.Controls.NameScope.SetNameScope(target16, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }
        public static global::Avalonia.Controls.ResourceDictionary CreateSukiWindowTheme(global::System.IServiceProvider p)
        {
            var rootInstance = new global::Avalonia.Controls.ResourceDictionary();
            PopulateSukiWindowTheme(p, rootInstance);
            return rootInstance;
        }
    }
}
