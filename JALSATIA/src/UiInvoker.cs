/// <summary>
/// Exposes one shared ReflectionInvoker, built once during type initialization, and forwards string
/// lookups and localization calls to it, always passing true as the second argument.
/// </summary>
internal sealed class UiInvoker
{
    private UiInvoker()
    {
        // do nothing, just disable creation of class instances
    }

    private static readonly ReflectionInvoker resManager = new ReflectionInvoker(ResourceLookup.GetString(1043602984));

    public static ReflectionInvoker GetInstance()
    {
        return resManager;
    }

    public static string Invoke(string hashCode, object[] args)
    {
        return resManager.GetString(hashCode, true, args);
    }

    public static void Invoke(object sender, bool localizeChildren, object[] args)
    {
        resManager.Localize(sender, true, localizeChildren, args);
    }

    /// <summary>
    /// Overload resolution picks this overload for Control arguments; it makes the same call as the
    /// object overload.
    /// </summary>
    public static void Invoke(System.Windows.Forms.Control sender, bool localizeChildren, object[] args)
    {
        resManager.Localize(sender, true, localizeChildren, args);
    }
}
