// Stand-in for Telerik UI for WinForms (Telerik.WinControls), which no package registry serves:
// only the members MetaInstaller uses. Themes are registered by name and kept, not rendered.
using System.Collections.Generic;
using System.ComponentModel;

namespace Telerik.WinControls
{
    public enum ElementVisibility
    {
        Visible,
        Hidden,
        Collapsed
    }

    /// <summary>
    /// The names of the theme components created so far.
    /// </summary>
    public static class ThemeRepository
    {
        static readonly List<string> _names = new List<string>();

        public static IEnumerable<string> AvailableThemeNames
        {
            get { return _names.ToArray(); }
        }

        internal static void Register(string name)
        {
            if (!_names.Contains(name))
                _names.Add(name);
        }
    }

    /// <summary>
    /// A theme component: creating one makes its theme available by name.
    /// </summary>
    public class ThemeComponent : Component
    {
        public string ThemeName { get; private set; }

        public ThemeComponent(string themeName)
        {
            ThemeName = themeName;
            ThemeRepository.Register(themeName);
        }
    }

    public class RootRadElement
    {
        public bool ApplyShapeToControl { get; set; }
    }
}
