using System.Globalization;
using System.Resources;
using System.Windows.Forms;

/// <summary>
/// Reads the strings of one named resource of the program and applies them to controls.
/// </summary>
internal sealed class ReflectionInvoker
{
    private readonly ResourceManager resourceManager;

    internal ReflectionInvoker(string resourceName)
    {
        this.resourceManager = new ResourceManager(resourceName, typeof(ReflectionInvoker).Assembly);
    }

    /// <summary>
    /// The named string formatted with args, in the current UI culture or, when not asked for,
    /// the invariant one; null when the resource has no such string.
    /// </summary>
    internal string GetString(string key, bool currentCulture, object[] args)
    {
        string text = this.resourceManager.GetString(key, currentCulture ? CultureInfo.CurrentUICulture : CultureInfo.InvariantCulture);
        return text is null || args is null ? text : string.Format(text, args);
    }

    /// <summary>
    /// Sets a control's Text from the string named "{control name}.Text" and, when asked, does
    /// the same for its children.
    /// </summary>
    internal void Localize(object target, bool currentCulture, bool localizeChildren, object[] args)
    {
        var control = target as Control;
        if (control is null)
        {
            return;
        }
        string text = this.GetString(control.Name + ".Text", currentCulture, args);
        if (!(text is null))
        {
            control.Text = text;
        }
        if (localizeChildren)
        {
            foreach (Control child in control.Controls)
            {
                this.Localize(child, currentCulture, true, args);
            }
        }
    }
}
