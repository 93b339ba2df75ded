/// <summary>
/// Holds one internal constant string, Version, visible only inside this assembly.
/// </summary>
internal class VersionInfo
{
    internal const string Version = "20121.237";
}
