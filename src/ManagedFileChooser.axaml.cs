/*
 * Builds the resources of the managed file chooser's document. It makes icons as drawings filled
 * with the palette foreground, and a converter that maps icon keys to those drawings. It also
 * makes the keyed chooser theme: a toolbar with up, refresh and a location box; a bottom bar with
 * file name, filter list, OK and Cancel; a quick-links list; and a files list. Every part binds by
 * property name to the chooser's view model. Build_4 reads "LevelUp", "Refresh" and "Icons" as
 * static resources, so those must resolve from this document's dictionary before it runs.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Dialogs;
using Avalonia.Dialogs.Internal;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        /// <summary>
        /// Each context created here uses this base URI, so lookups resolve against this document.
        /// </summary>
        private const string ManagedFileChooserDocument = "avares://SukiUI/Theme/ManagedFileChooser.axaml";

        /// <summary>
        /// One geometry filled with the palette's foreground, resolved from the drawing's place in
        /// the document as the palette's brushes are.
        /// </summary>
        private static DrawingImage CreateFileChooserDrawing(IServiceProvider serviceProvider, string geometry)
        {
            // A fresh context is created on each call, rooted at the provider's root dictionary.
            var context = CreateThemeContext(serviceProvider, ManagedFileChooserTheme.Singleton, ManagedFileChooserDocument);
            var drawing = new GeometryDrawing { Geometry = StreamGeometry.Parse(geometry) };
            // While the brush is resolved, the drawing is pushed as the parent and the Brush
            // property is set as the target. This gives the dynamic resource extension its place
            // in the tree. Afterwards both are reset.
            context.PushParent(drawing);
            context.ProvideTargetProperty = GeometryDrawing.BrushProperty;
            // The extension yields a binding, so the drawing's brush follows later changes to
            // ThemeForegroundBrush, not just its current value.
            drawing.Bind(GeometryDrawing.BrushProperty, new DynamicResourceExtension("ThemeForegroundBrush").ProvideValue(context));
            context.ProvideTargetProperty = null;
            context.PopParent();
            return new DrawingImage(drawing);
        }

        private static Button CreateFileChooserButton(object content, string command)
        {
            // The command is bound by name to the data context, so each button runs the view
            // model's command of that name. The left margin of 4 spaces adjacent buttons apart.
            return new Button { Content = content, [!Button.CommandProperty] = new Binding(command), Margin = new Thickness(4, 0, 0, 0) };
        }

        private class ManagedFileChooserStyleClosure
        {
            public static object Build_1(IServiceProvider serviceProvider)
            {
                return CreateFileChooserDrawing(serviceProvider, "M8,2 L14,8 L10,8 L10,14 L6,14 L6,8 L2,8 Z");
            }

            public static object Build_2(IServiceProvider serviceProvider)
            {
                return CreateFileChooserDrawing(serviceProvider, "M8,2 A6,6 0 1 0 14,8 L12,8 A4,4 0 1 1 8,4 L8,6 L11,3 L8,0 Z");
            }

            public static object Build_3(IServiceProvider serviceProvider)
            {
                // The converter turns an item's IconKey into a drawing. Only the three keys listed
                // here map to an icon, so a view model key must match one of them exactly.
                return new ResourceSelectorConverter
                {
                    ["Icon_Folder"] = CreateFileChooserDrawing(serviceProvider, "M1,3 L6,3 L8,5 L15,5 L15,13 L1,13 Z"),
                    ["Icon_File"] = CreateFileChooserDrawing(serviceProvider, "M3,1 L10,1 L13,4 L13,15 L3,15 Z"),
                    ["Icon_Volume"] = CreateFileChooserDrawing(serviceProvider, "M1,5 L15,5 L15,11 L1,11 Z"),
                };
            }

            public static object Build_4(IServiceProvider serviceProvider)
            {
                // The static lookups below need a context rooted at the same document as the
                // icons.
                var context = CreateThemeContext(serviceProvider, ManagedFileChooserTheme.Singleton, ManagedFileChooserDocument);
                var levelUp = (IImage)StaticResource(context, "LevelUp");
                var refresh = (IImage)StaticResource(context, "Refresh");
                var icons = (IValueConverter)StaticResource(context, "Icons");
                // One template serves both lists. Each item is a 16 by 16 icon, converted from
                // IconKey by the Icons converter, next to its DisplayName. Recycling lets the list
                // reuse built item controls.
                var itemTemplate = new FuncDataTemplate<ManagedFileChooserItemViewModel>((item, nameScope) => new StackPanel
                {
                    Orientation = Orientation.Horizontal,
                    Spacing = 6,
                    Children =
                    {
                        new Image { Width = 16, Height = 16, [!Image.SourceProperty] = new Binding(nameof(ManagedFileChooserItemViewModel.IconKey)) { Converter = icons } },
                        new TextBlock { [!TextBlock.TextProperty] = new Binding(nameof(ManagedFileChooserItemViewModel.DisplayName)) },
                    },
                }, supportsRecycling: true);
                // Docked in order: toolbar at the top, buttons at the bottom, quick links on the
                // left. The files list comes last and takes the remaining centre.
                return CreateKeyedTheme<ManagedFileChooser>((chooser, nameScope) => CreateTemplateBorder(chooser, new DockPanel
                {
                    Children =
                    {
                        new DockPanel
                        {
                            // Its children set no dock, so they default to Left. The location
                            // TextBox, as the last child, stretches across the rest of the
                            // toolbar.
                            [DockPanel.DockProperty] = Dock.Top,
                            Margin = new Thickness(0, 0, 0, 8),
                            Children =
                            {
                                CreateFileChooserButton(new Image { Source = levelUp, Width = 16, Height = 16 }, nameof(ManagedFileChooserViewModel.GoUp)),
                                CreateFileChooserButton(new Image { Source = refresh, Width = 16, Height = 16 }, nameof(ManagedFileChooserViewModel.Refresh)),
                                new TextBox { [!TextBox.TextProperty] = new Binding(nameof(ManagedFileChooserViewModel.Location)), Margin = new Thickness(4, 0, 0, 0) },
                            },
                        },
                        new StackPanel
                        {
                            [DockPanel.DockProperty] = Dock.Bottom,
                            Orientation = Orientation.Horizontal,
                            HorizontalAlignment = HorizontalAlignment.Right,
                            Margin = new Thickness(0, 8, 0, 0),
                            Children =
                            {
                                new TextBox
                                {
                                    // The file-name box is hidden while SelectingFolder is true,
                                    // through BoolConverters.Not. The filter list shows only when
                                    // ShowFilters is true. The files list takes its selection mode
                                    // from the view model, so it can allow several items.
                                    MinWidth = 200,
                                    [!TextBox.TextProperty] = new Binding(nameof(ManagedFileChooserViewModel.FileName)),
                                    [!Visual.IsVisibleProperty] = new Binding(nameof(ManagedFileChooserViewModel.SelectingFolder)) { Converter = BoolConverters.Not },
                                },
                                new ComboBox
                                {
                                    Margin = new Thickness(4, 0, 0, 0),
                                    [!ItemsControl.ItemsSourceProperty] = new Binding(nameof(ManagedFileChooserViewModel.Filters)),
                                    [!SelectingItemsControl.SelectedItemProperty] = new Binding(nameof(ManagedFileChooserViewModel.SelectedFilter)),
                                    [!Visual.IsVisibleProperty] = new Binding(nameof(ManagedFileChooserViewModel.ShowFilters)),
                                },
                                CreateFileChooserButton("OK", nameof(ManagedFileChooserViewModel.Ok)),
                                CreateFileChooserButton("Cancel", nameof(ManagedFileChooserViewModel.Cancel)),
                            },
                        },
                        new ListBox
                        {
                            Name = "PART_QuickLinks",
                            [DockPanel.DockProperty] = Dock.Left,
                            MinWidth = 160,
                            Margin = new Thickness(0, 0, 8, 0),
                            ItemTemplate = itemTemplate,
                            [!ItemsControl.ItemsSourceProperty] = new Binding(nameof(ManagedFileChooserViewModel.QuickLinks)),
                            [!SelectingItemsControl.SelectedIndexProperty] = new Binding(nameof(ManagedFileChooserViewModel.QuickLinksSelectedIndex)),
                        }.RegisterInNameScope(nameScope),
                        new ListBox
                        {
                            Name = "PART_Files",
                            ItemTemplate = itemTemplate,
                            [!ItemsControl.ItemsSourceProperty] = new Binding(nameof(ManagedFileChooserViewModel.Items)),
                            [!ListBox.SelectedItemsProperty] = new Binding(nameof(ManagedFileChooserViewModel.SelectedItems)),
                            [!ListBox.SelectionModeProperty] = new Binding(nameof(ManagedFileChooserViewModel.SelectionMode)),
                        }.RegisterInNameScope(nameScope),
                    },
                }),
                    Dynamic(TemplatedControl.BackgroundProperty, "ThemeBackgroundBrush"),
                    Dynamic(TemplatedControl.ForegroundProperty, "ThemeForegroundBrush"),
                    Dynamic(TemplatedControl.FontSizeProperty, "FontSizeNormal"),
                    new Setter(TemplatedControl.PaddingProperty, new Thickness(8)));
            }
        }
    }
}
