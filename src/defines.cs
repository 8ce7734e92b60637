/// <summary>
/// Holds constant identifiers; here, only the module name string.
/// </summary>
struct Defines
{
    public const string ModuleName = "DMMS";
}
