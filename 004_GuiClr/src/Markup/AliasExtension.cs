using System;
using System.Collections;
using System.Windows;
using System.Windows.Markup;
using System.Xaml;
using Microsoft.Extensions.DependencyInjection;

namespace GuiClr.Markup
{
    /// <summary>
    /// Provide a quick way to get short names in XAML for common resources.
    /// </summary>
    public class AliasExtension : MarkupExtension
    {
        public string ResourceKey { get; set; }

        /// <summary>
        /// The root object, when it is a ResourceDictionary, is searched first. This lets aliases
        /// resolve within the same dictionary while it is still loading, before it is merged into
        /// the application.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // First look in self for the resource
            var rootObjectProvider = serviceProvider?.GetService<IRootObjectProvider>();
            if (rootObjectProvider?.RootObject is IDictionary localResourceRoot &&
                localResourceRoot.Contains(ResourceKey)) return localResourceRoot[ResourceKey];

            // Returns null when the key is not found, and throws if there is no current
            // Application, as at design time with no running app.
            return Application.Current.TryFindResource(ResourceKey);
        }
    }
}
