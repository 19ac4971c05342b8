/*
 * Supplies the runtime services that built documents use while loading. Context<TTarget> answers
 * root-object, parent-stack, provide-value-target and URI requests itself. Other requests go first
 * to its static providers, then to its parent provider. It tracks the objects under construction
 * through PushParent and PopParent, which must be called in matching pairs. XmlNamespaceInfo gives
 * each document type one shared instance. That instance lazily maps the default XML namespace to
 * the CLR namespaces declared for Avalonia's XML namespace in the loaded assemblies. The empty
 * subclasses at the end are those per-document types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Metadata;

namespace CompiledAvaloniaXaml
{
    internal class XamlIlContext
    {
        /// <summary>
        /// The service provider that a compiled document hands its markup extensions and deferred
        /// builders: its own services first, then the static providers, then the parent provider.
        /// </summary>
        public class Context<TTarget> : IServiceProvider, IRootObjectProvider, IAvaloniaXamlIlParentStackProvider, IProvideValueTarget, IUriContext
        {
            /// <summary>
            /// The constructor reads the name scope from this provider directly, so it must be
            /// non-null when a context is created.
            /// </summary>
            private readonly IServiceProvider _parentProvider;
            /// <summary>
            /// Searched in array order, and the first entry that is an instance of the requested
            /// type wins. If the array is null, lookups go straight to the parent provider.
            /// </summary>
            private readonly object[] _staticProviders;
            /// <summary>
            /// Holds the objects being built, innermost last. PushParent appends and PopParent
            /// removes from the end.
            /// </summary>
            private readonly List<object> _parents = new List<object>();

            /// <summary>
            /// While this is null, IRootObjectProvider.RootObject falls back to the parent
            /// provider's root object.
            /// </summary>
            public TTarget RootObject;
            public object IntermediateRoot;
            public object ProvideTargetProperty;
            public INameScope AvaloniaNameScope;

            public Context(IServiceProvider parentProvider, object[] staticProviders, string baseUri)
            {
                _parentProvider = parentProvider;
                _staticProviders = staticProviders;
                // A null base URI stays null. Any other string must be an absolute URI, because
                // new Uri(string) throws on relative or malformed text.
                BaseUri = baseUri == null ? null : new Uri(baseUri);
                // The name scope is taken from the parent provider once, at construction. A parent
                // without an INameScope service leaves it null.
                AvaloniaNameScope = (INameScope)parentProvider.GetService(typeof(INameScope));
            }

            public Uri BaseUri { get; set; }

            /// <summary>
            /// Example: a nested context whose RootObject is unset returns the outer document's
            /// root. It returns null only if no provider up the chain has one.
            /// </summary>
            object IRootObjectProvider.RootObject => RootObject
                ?? ((IRootObjectProvider)_parentProvider?.GetService(typeof(IRootObjectProvider)))?.RootObject;

            object IRootObjectProvider.IntermediateRootObject => IntermediateRoot;

            /// <summary>The pushed parents, innermost first, then those of the parent provider.</summary>
            IEnumerable<object> IAvaloniaXamlIlParentStackProvider.Parents
            {
                get
                {
                    // Walks the list from the end so the most recently pushed parent comes first.
                    // Example: pushing A then B yields B, then A, then the outer provider's
                    // parents.
                    for (int i = _parents.Count - 1; i >= 0; i--)
                    {
                        yield return _parents[i];
                    }
                    // The outer provider is looked up only when enumeration gets past this
                    // context's own parents. If there is none, nothing more is yielded.
                    var outer = (IAvaloniaXamlIlParentStackProvider)_parentProvider?.GetService(typeof(IAvaloniaXamlIlParentStackProvider));
                    foreach (object parent in outer?.Parents ?? Enumerable.Empty<object>())
                    {
                        yield return parent;
                    }
                }
            }

            /// <summary>
            /// The target object is the most recently pushed parent, or null when none is pushed.
            /// </summary>
            object IProvideValueTarget.TargetObject => _parents.Count == 0 ? null : _parents[_parents.Count - 1];

            object IProvideValueTarget.TargetProperty => ProvideTargetProperty;

            public void PushParent(object parent) => _parents.Add(parent);

            /// <summary>
            /// Must follow a matching PushParent. On an empty list RemoveAt(-1) throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            public void PopParent() => _parents.RemoveAt(_parents.Count - 1);

            public object GetService(Type serviceType)
            {
                // This class implements these four interfaces, so it returns itself for them. A
                // static or parent provider of the same type is never consulted for these.
                if (serviceType == typeof(IRootObjectProvider) || serviceType == typeof(IAvaloniaXamlIlParentStackProvider)
                    || serviceType == typeof(IProvideValueTarget) || serviceType == typeof(IUriContext))
                {
                    return this;
                }
                // Example: asking for an interface returns the first static provider implementing
                // it, even if a later one is a closer match.
                object provider = _staticProviders?.FirstOrDefault(serviceType.IsInstanceOfType);
                // Returns null when neither the static providers nor the parent provider supply
                // the service.
                return provider ?? _parentProvider?.GetService(serviceType);
            }
        }
    }

    /// <summary>
    /// The XML namespaces of one document: its default namespace maps to the CLR namespaces that
    /// the loaded assemblies declare for Avalonia's XML namespace.
    /// </summary>
    internal class XmlNamespaceInfo<TDocument> : IAvaloniaXamlIlXmlNamespaceInfoProvider where TDocument : new()
    {
        /// <summary>
        /// Only XmlnsDefinition attributes whose XML namespace equals this string exactly are
        /// collected.
        /// </summary>
        private const string AvaloniaXmlNamespace = "https://github.com/avaloniaui";

        /// <summary>
        /// One instance per document type, created through the new() constraint when that closed
        /// generic type is first used.
        /// </summary>
        public static readonly TDocument Singleton = new TDocument();

        private IReadOnlyDictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>> _xmlNamespaces;

        /// <summary>
        /// Built on first read and cached. Only assemblies loaded by then are scanned, and one
        /// loaded later is not picked up. The single key is the empty string, the default
        /// namespace. Each entry pairs a CLR namespace with the short name of the assembly
        /// declaring it. An assembly with several matching attributes adds several entries.
        /// </summary>
        public IReadOnlyDictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>> XmlNamespaces =>
            _xmlNamespaces ??= new Dictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>>
            {
                [""] = AppDomain.CurrentDomain.GetAssemblies()
                    .SelectMany(assembly => assembly.GetCustomAttributes(typeof(XmlnsDefinitionAttribute), false)
                        .Cast<XmlnsDefinitionAttribute>()
                        .Where(definition => definition.XmlNamespace == AvaloniaXmlNamespace)
                        .Select(definition => new AvaloniaXamlIlXmlNamespaceInfo { ClrNamespace = definition.ClrNamespace, ClrAssemblyName = assembly.GetName().Name }))
                    .ToList()
            };
    }

    /// <summary>
    /// Each empty subclass is a distinct document type, so each gets its own Singleton and its own
    /// cached namespace map.
    /// </summary>
    internal class ColorsTheme : XmlNamespaceInfo<ColorsTheme> { }
    internal class TabItemTheme : XmlNamespaceInfo<TabItemTheme> { }
    internal class SeparatorTheme : XmlNamespaceInfo<SeparatorTheme> { }
    internal class DropDownButtonTheme : XmlNamespaceInfo<DropDownButtonTheme> { }
    internal class MenuTheme : XmlNamespaceInfo<MenuTheme> { }
    internal class ContextMenuTheme : XmlNamespaceInfo<ContextMenuTheme> { }
    internal class MenuItemTheme : XmlNamespaceInfo<MenuItemTheme> { }
    internal class FlyoutPresenterTheme : XmlNamespaceInfo<FlyoutPresenterTheme> { }
    internal class MenuFlyoutPresenterTheme : XmlNamespaceInfo<MenuFlyoutPresenterTheme> { }
    internal class AutoCompleteBoxTheme : XmlNamespaceInfo<AutoCompleteBoxTheme> { }
    internal class ManagedFileChooserTheme : XmlNamespaceInfo<ManagedFileChooserTheme> { }
    internal class TimePickerTheme : XmlNamespaceInfo<TimePickerTheme> { }
    internal class CalendarTheme : XmlNamespaceInfo<CalendarTheme> { }
    internal class CalendarButtonTheme : XmlNamespaceInfo<CalendarButtonTheme> { }
    internal class CalendarDayButtonTheme : XmlNamespaceInfo<CalendarDayButtonTheme> { }
    internal class CalendarItemTheme : XmlNamespaceInfo<CalendarItemTheme> { }
    internal class SukiWindowTheme : XmlNamespaceInfo<SukiWindowTheme> { }
}
