/*
 * Wraps a context and value Hashtable, passing both to ComponentBase unchanged.
 */
using System.Collections;

internal sealed class ConfigurationTable : ComponentBase {
    internal ConfigurationTable(ContextInfo context, Hashtable values) : base(context, values) {}
}
