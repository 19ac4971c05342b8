using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Controls.Templates;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        /// <summary>
        /// The context of a document for one of its deferred builders, rooted at the object that the
        /// builder's provider names as the document's root.
        /// </summary>
        private static XamlIlContext.Context<TRoot> CreateDocumentContext<TRoot>(IServiceProvider serviceProvider, object namespaceInfo, string baseUri)
        {
            var context = new XamlIlContext.Context<TRoot>(serviceProvider, new[] { namespaceInfo }, baseUri);
            context.RootObject = (TRoot)((IRootObjectProvider)serviceProvider.GetService(typeof(IRootObjectProvider))).RootObject;
            context.IntermediateRoot = context.RootObject;
            return context;
        }

        private static XamlIlContext.Context<ResourceDictionary> CreateThemeContext(IServiceProvider serviceProvider, object namespaceInfo, string baseUri)
        {
            return CreateDocumentContext<ResourceDictionary>(serviceProvider, namespaceInfo, baseUri);
        }

        private static object StaticResource(IServiceProvider context, string key)
        {
            return new StaticResourceExtension(key).ProvideValue(context);
        }

        /// <summary>A setter whose value follows the palette's resource named by key.</summary>
        private static Setter Dynamic(AvaloniaProperty property, string key)
        {
            return new Setter(property, new DynamicResourceExtension(key));
        }

        private static ControlTheme CreateKeyedTheme<TControl>(Func<TControl, INameScope, Control> template, params SetterBase[] setters)
            where TControl : TemplatedControl
        {
            var theme = new ControlTheme(typeof(TControl));
            theme.Setters.Add(new Setter(TemplatedControl.TemplateProperty, new FuncControlTemplate<TControl>(template)));
            foreach (SetterBase setter in setters)
            {
                theme.Setters.Add(setter);
            }
            return theme;
        }

        /// <summary>
        /// The theme under the control's type, based on the keyed theme of the same document.
        /// </summary>
        private static ControlTheme CreateTypedTheme<TControl>(IServiceProvider context, string basedOnKey)
        {
            return new ControlTheme(typeof(TControl)) { BasedOn = (ControlTheme)StaticResource(context, basedOnKey) };
        }

        /// <summary>The setters of a control drawn as a card of the palette.</summary>
        private static SetterBase[] CardSetters()
        {
            return new SetterBase[]
            {
                Dynamic(TemplatedControl.BackgroundProperty, "ThemeCardBrush"),
                Dynamic(TemplatedControl.BorderBrushProperty, "ThemeBorderMidBrush"),
                Dynamic(TemplatedControl.BorderThicknessProperty, "ThemeBorderThickness"),
                Dynamic(TemplatedControl.ForegroundProperty, "ThemeForegroundBrush"),
                new Setter(TemplatedControl.CornerRadiusProperty, new CornerRadius(6)),
                new Setter(TemplatedControl.PaddingProperty, new Thickness(4)),
            };
        }

        /// <summary>A template's outer border, drawn with the control's own brushes and sizes.</summary>
        private static Border CreateTemplateBorder(TemplatedControl control, Control child)
        {
            return new Border
            {
                [!Border.BackgroundProperty] = control[!TemplatedControl.BackgroundProperty],
                [!Border.BorderBrushProperty] = control[!TemplatedControl.BorderBrushProperty],
                [!Border.BorderThicknessProperty] = control[!TemplatedControl.BorderThicknessProperty],
                [!Border.CornerRadiusProperty] = control[!TemplatedControl.CornerRadiusProperty],
                [!Decorator.PaddingProperty] = control[!TemplatedControl.PaddingProperty],
                Child = child,
            };
        }

        /// <summary>The presenter of a content control's content.</summary>
        private static ContentPresenter CreateContentPresenter(ContentControl control)
        {
            return new ContentPresenter
            {
                Name = "PART_ContentPresenter",
                [!ContentPresenter.ContentProperty] = control[!ContentControl.ContentProperty],
                [!ContentPresenter.ContentTemplateProperty] = control[!ContentControl.ContentTemplateProperty],
                [!ContentPresenter.HorizontalContentAlignmentProperty] = control[!ContentControl.HorizontalContentAlignmentProperty],
                [!ContentPresenter.VerticalContentAlignmentProperty] = control[!ContentControl.VerticalContentAlignmentProperty],
            };
        }

        /// <summary>The presenter of an items control's items, in its items panel.</summary>
        private static ItemsPresenter CreateItemsPresenter(ItemsControl control)
        {
            return new ItemsPresenter
            {
                Name = "PART_ItemsPresenter",
                [!ItemsPresenter.ItemsPanelProperty] = control[!ItemsControl.ItemsPanelProperty],
            };
        }

        /// <summary>A menu's card listing its items.</summary>
        private static Control CreateMenuCard(ItemsControl menu)
        {
            return CreateTemplateBorder(menu, new ScrollViewer { Content = CreateItemsPresenter(menu) });
        }

        /// <summary>The card of a popup that a control opens, drawn in the palette's card brushes.</summary>
        private static Border CreatePopupCard(Control child)
        {
            return new Border
            {
                [!Border.BackgroundProperty] = new DynamicResourceExtension("ThemeCardBrush"),
                [!Border.BorderBrushProperty] = new DynamicResourceExtension("ThemeBorderMidBrush"),
                [!Border.BorderThicknessProperty] = new DynamicResourceExtension("ThemeBorderThickness"),
                CornerRadius = new CornerRadius(6),
                Padding = new Thickness(4),
                Child = child,
            };
        }

        /// <summary>An arrow stroked in the control's foreground, set off from what stands before it.</summary>
        private static Path CreateArrow(TemplatedControl control, string geometry)
        {
            return new Path
            {
                Data = StreamGeometry.Parse(geometry),
                [!Shape.StrokeProperty] = control[!TemplatedControl.ForegroundProperty],
                StrokeThickness = 1.5,
                Margin = new Thickness(8, 0, 0, 0),
                VerticalAlignment = VerticalAlignment.Center,
            };
        }

        /// <summary>A style nested in a theme; the selector starts at the themed control.</summary>
        private static Style CreateNestedStyle(Func<Selector, Selector> selector, params SetterBase[] setters)
        {
            var style = new Style(x => selector(x.Nesting()));
            foreach (SetterBase setter in setters)
            {
                style.Setters.Add(setter);
            }
            return style;
        }
    }
}
