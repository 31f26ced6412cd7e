using System.Collections;

/// <summary>
/// Base of the program's configuration tables: keeps the context and the values that a table is
/// made with.
/// </summary>
internal class ComponentBase {
    internal ComponentBase(ContextInfo context, Hashtable values) {
        this.Context = context;
        this.Values = values;
    }

    internal ContextInfo Context { get; }

    internal Hashtable Values { get; }
}
