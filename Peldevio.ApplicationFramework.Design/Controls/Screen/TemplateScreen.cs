using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Screen
{
    /// <summary>The screen a screen is based on (its template), by name, and how the template is drawn under it.
    /// Two template settings are equal when name and render mode are.</summary>
    public class TemplateScreen : ITemplateScreen
    {
        public TemplateScreen(string name, RenderModes renderMode)
        {
            Name = name;
            RenderMode = renderMode;
        }

        public string Name { get; private set; }

        public RenderModes RenderMode { get; private set; }

        public object Clone()
        {
            return new TemplateScreen(Name, RenderMode);
        }

        public override bool Equals(object obj)
        {
            var other = obj as ITemplateScreen;
            return other != null && other.Name == Name && other.RenderMode == RenderMode;
        }

        public override int GetHashCode()
        {
            return (Name ?? string.Empty).GetHashCode() ^ (int)RenderMode;
        }
    }
}
