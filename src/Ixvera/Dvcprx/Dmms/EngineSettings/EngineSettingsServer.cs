using System;
using System.Collections.Generic;
using Ixvera.IFace.Dmmi;
using Ixvera.IFace.Dmmisettings;

namespace Ixvera.Dvcprx.Dmms.EngineSettings
{
    /// <summary>
    /// Serves settings requests for the module by handing itself to the shared connector; reads and
    /// allowed-value queries trace and then throw NotImplementedException.
    /// </summary>
    class EngineSettingsServer : ISettings, IServer
    {
        public EngineSettingsServer()
        {
        }

        public void Register()
        {
            ServerConnector.RegisterServer(this);
        }

        public void Unregister()
        {
            ServerConnector.UnregisterServer();
        }

        public List<SettingItem> GetSetting(List<string> keys)
        {
            Proglibs.Dus.Dus.Trace2("Not yet implemented");
            throw new NotImplementedException();
        }

        public void SetSetting(List<SettingItem> items)
        {
            // Changes are traced and dropped, so callers get no error and no stored value.
            Proglibs.Dus.Dus.Trace2("Not yet implemented");
        }

        public PossibleValues GetPossibleValues(string key)
        {
            Proglibs.Dus.Dus.Trace2("Not yet implemented");
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns this same instance, so callers talk to the server object itself.
        /// </summary>
        public ISettings Get()
        {
            return this;
        }
    }
}
