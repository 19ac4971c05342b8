using System;
using Avalonia.Controls;

namespace SukiUI.Controls
{
    /// <summary>
    /// A window drawn by the SukiWindow theme: the palette's background, a title bar showing its
    /// Title, and its content.
    /// </summary>
    public class SukiWindow : Window
    {
        /// <summary>Window themes itself under its own type; this one takes the SukiWindow theme.</summary>
        protected override Type StyleKeyOverride => typeof(SukiWindow);
    }
}
