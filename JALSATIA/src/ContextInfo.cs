/// <summary>
/// The context a configuration table belongs to; it holds no members.
/// </summary>
internal sealed class ContextInfo {
}
