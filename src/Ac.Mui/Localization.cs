using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Texts come from each assembly's embedded resources named "&lt;AssemblyName&gt;.Mui", in
    /// the language of Language.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// Two-letter language code; starts as the current UI culture's.
        /// </summary>
        public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        private static readonly ConcurrentDictionary<Assembly, ResourceManager> ResourceManagers = new ConcurrentDictionary<Assembly, ResourceManager>();

        public static string GetString(Assembly assembly, string code, string defaultValue)
        {
            try
            {
                var resources = ResourceManagers.GetOrAdd(assembly, a => new ResourceManager(a.GetName().Name + ".Mui", a));
                return resources.GetString(code, CultureInfo.GetCultureInfo(Language)) ?? defaultValue;
            }
            catch (Exception e) when (e is MissingManifestResourceException || e is CultureNotFoundException)
            {
                return defaultValue;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), code, defaultValue);
        }

        /// <summary>
        /// The text, or the code itself when there is none, formatted with the arguments.
        /// </summary>
        public static string GetString(Assembly assembly, string code, object[] arguments)
        {
            return string.Format(GetString(assembly, code, code), arguments);
        }

        /// <summary>
        /// The container and every control inside it whose Name has a text in the resources of
        /// the assembly that defines the container's form (the container's own without a form)
        /// get that text.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, ((Control)container.FindForm() ?? container).GetType().Assembly);
        }

        private static void SetControlsText(Control control, Assembly assembly)
        {
            var text = string.IsNullOrEmpty(control.Name) ? null : GetString(assembly, control.Name, (string)null);
            if (text != null)
            {
                control.Text = text;
            }
            foreach (Control child in control.Controls)
            {
                SetControlsText(child, assembly);
            }
        }
    }
}
