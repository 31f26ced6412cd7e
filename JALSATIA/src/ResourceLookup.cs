using System;

/// <summary>
/// Stands for the program's hidden strings. They are not decoded in this build, so every lookup
/// is refused.
/// </summary>
internal static class ResourceLookup
{
    internal static string GetString(int id)
    {
        throw new NotSupportedException("Hidden string " + id + " is not decoded in this build.");
    }
}
