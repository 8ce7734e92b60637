/*
 * Checks that starting the EngineSettings Module puts a server into the static ServerConnector and
 * stopping removes it, and that the server's settings keep values and possible values per key.
 */
using System.Collections.Generic;
using Ixvera.Dvcprx.Dmms.EngineSettings;
using Ixvera.IFace.Dmmi;
using Ixvera.IFace.Dmmisettings;
using Xunit;

public class ModuleTests
{
    [Fact]
    public void StartRegistersTheServerAndStopUnregistersIt()
    {
        Module module = new Module();
        module.Start();
        Assert.NotNull(ServerConnector.Server);
        module.Stop();
        Assert.Null(ServerConnector.Server);
    }

    [Fact]
    public void RegisteredServerKeepsSettings()
    {
        new Module().Start();
        ISettings settings = ServerConnector.Server.Get();
        PossibleValues modes = new PossibleValues { "eco", "sport" };
        settings.SetSetting(new List<SettingItem> { new SettingItem { Key = "mode", Value = "eco", PossibleValues = modes }, new SettingItem { Key = "gear", Value = "auto" } });
        // Values come back in the order the keys are asked for, so "gear" then "mode" gives "auto"
        // then "eco", although "mode" was set first.
        Assert.Equal(new[] { "auto", "eco" }, settings.GetSetting(new List<string> { "gear", "mode" }).ConvertAll(item => item.Value));
        // Checks that the same list instance that was stored is returned.
        Assert.Same(modes, settings.GetPossibleValues("mode"));
        // An unset key throws here.
        Assert.Throws<KeyNotFoundException>(() => settings.GetPossibleValues("brake"));
    }
}
