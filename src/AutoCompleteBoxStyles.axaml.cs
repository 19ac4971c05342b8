/*
 * Builds the keyed AutoCompleteBox theme. Its template is a text box with a drop-down popup. The
 * text box takes the box's watermark, brushes, border thickness and padding by template binding,
 * so the setters below show up on it. The popup opens under the text box's left edge and closes on
 * an outside click. It holds a transparent, borderless ListBox inside the palette card from
 * CreatePopupCard.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class CompiledXamlTypes
    {
        private class AutoCompleteBoxStyleClosure
        {
            public static object Build_1(IServiceProvider serviceProvider)
            {
                // CreateKeyedTheme wraps the lambda in a FuncControlTemplate and adds the trailing
                // setters after the Template setter.
                return CreateKeyedTheme<AutoCompleteBox>((box, nameScope) =>
                {
                    // PART_TextBox, PART_Popup and PART_SelectingItemsControl are registered in
                    // the template's name scope, where the control finds its parts when the
                    // template is applied.
                    TextBox textBox = new TextBox
                    {
                        Name = "PART_TextBox",
                        [!TextBox.WatermarkProperty] = box[!AutoCompleteBox.WatermarkProperty],
                        [!TemplatedControl.BackgroundProperty] = box[!TemplatedControl.BackgroundProperty],
                        [!TemplatedControl.BorderBrushProperty] = box[!TemplatedControl.BorderBrushProperty],
                        [!TemplatedControl.BorderThicknessProperty] = box[!TemplatedControl.BorderThicknessProperty],
                        [!TemplatedControl.PaddingProperty] = box[!TemplatedControl.PaddingProperty],
                    }.RegisterInNameScope(nameScope);
                    // The list's MinWidth is bound to the box's Bounds.Width, so a box 240 wide
                    // gets a list at least 240 wide. The popup's MaxHeight follows
                    // MaxDropDownHeight. The window manager adds no shadow, because the card draws
                    // its own border.
                    return new Panel
                    {
                        Children =
                        {
                            textBox,
                            new Popup
                            {
                                Name = "PART_Popup",
                                PlacementTarget = textBox,
                                Placement = PlacementMode.BottomEdgeAlignedLeft,
                                IsLightDismissEnabled = true,
                                WindowManagerAddShadowHint = false,
                                [!Layoutable.MaxHeightProperty] = box[!AutoCompleteBox.MaxDropDownHeightProperty],
                                Child = CreatePopupCard(new ListBox
                                {
                                    Name = "PART_SelectingItemsControl",
                                    Background = Brushes.Transparent,
                                    BorderThickness = new Thickness(0),
                                    [!Layoutable.MinWidthProperty] = new Binding("Bounds.Width") { Source = box },
                                    [!ItemsControl.ItemTemplateProperty] = box[!AutoCompleteBox.ItemTemplateProperty],
                                }.RegisterInNameScope(nameScope)),
                            }.RegisterInNameScope(nameScope),
                        },
                    };
                },
                    Dynamic(TemplatedControl.BackgroundProperty, "ThemeCardBrush"),
                    Dynamic(TemplatedControl.BorderBrushProperty, "ThemeBorderLowBrush"),
                    Dynamic(TemplatedControl.BorderThicknessProperty, "ThemeBorderThickness"),
                    Dynamic(TemplatedControl.ForegroundProperty, "ThemeForegroundBrush"),
                    Dynamic(TemplatedControl.FontSizeProperty, "FontSizeNormal"),
                    new Setter(TemplatedControl.PaddingProperty, new Thickness(8, 4)));
            }
        }
    }
}
