using System.Reflection;

namespace BraneLia.Wpf.Styles.Util
{
    /// <summary>
    /// The product name and version this assembly was built with.
    /// </summary>
    public static class CurrentPackage
    {
        public static Package Component { get; } = new Package(typeof(CurrentPackage).Assembly);

        public class Package(Assembly assembly)
        {
            public string DisplayName { get; } = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
            public string DisplayVersion { get; } = assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
        }
    }
}
