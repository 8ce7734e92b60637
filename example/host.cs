#:project ../src/EngineSettings.csproj
// Does the framework's part: starts the EngineSettings module, uses its server, then stops it.
// Arguments, in order: key=v1,v2,... sets key to v1 with possible values v1, v2, ...; a bare key prints it.
using Ixvera.Dvcprx.Dmms.EngineSettings;
using Ixvera.IFace.Dmmi;
using Ixvera.IFace.Dmmisettings;

Module module = new Module();
module.Start();
ISettings settings = ServerConnector.Server.Get();
foreach (string arg in args)
{
    string[] parts = arg.Split('=');
    if (parts.Length > 1)
    {
        PossibleValues values = new PossibleValues();
        values.AddRange(parts[1].Split(','));
        settings.SetSetting(new List<SettingItem> { new SettingItem { Key = parts[0], Value = values[0], PossibleValues = values } });
    }
    else
    {
        try
        {
            Console.WriteLine(arg + " = " + settings.GetSetting(new List<string> { arg })[0].Value + ", possible values: " + string.Join(", ", settings.GetPossibleValues(arg)));
        }
        catch (KeyNotFoundException e)
        {
            Console.WriteLine(arg + ": " + e.Message);
        }
    }
}
module.Stop();
Console.WriteLine("Server registered after Stop: " + (ServerConnector.Server != null));
