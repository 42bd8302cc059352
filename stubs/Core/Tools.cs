// Stand-in for the host framework (Soneta.Core.Tools, Soneta.Tools.CoreTools): property paths and texts.
using System.Globalization;
using System.Reflection;

namespace Soneta.Core
{
    public static class Tools
    {
        /// <summary>Reads a property path such as "Definicja.Symbol" from an object; null when a step is null or missing.</summary>
        public static object Execute(object obj, string path)
        {
            foreach (var name in path.Split('.'))
            {
                if (obj == null) return null;
                var prop = obj.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
                if (prop == null || prop.GetIndexParameters().Length > 0) return null;
                obj = prop.GetValue(obj);
            }
            return obj;
        }
    }
}

namespace Soneta.Tools
{
    public static class CoreTools
    {
        public static readonly CultureInfo CulturePL = new CultureInfo("pl-PL");

        /// <summary>The host's translation of a text; the stand-in keeps the Polish text.</summary>
        public static string Translate(string text) => text;
    }
}
