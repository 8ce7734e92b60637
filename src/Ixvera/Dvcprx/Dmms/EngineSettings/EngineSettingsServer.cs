using System.Collections.Generic;
using Ixvera.IFace.Dmmi;
using Ixvera.IFace.Dmmisettings;

namespace Ixvera.Dvcprx.Dmms.EngineSettings
{
    /// <summary>
    /// Serves settings requests for the module by handing itself to the shared connector; reads and
    /// allowed-value queries answer from the settings that writes have kept.
    /// </summary>
    class EngineSettingsServer : ISettings, IServer
    {
        Dictionary<string, SettingItem> mSettings = new Dictionary<string, SettingItem>();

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
            return keys.ConvertAll(key => mSettings[key]);
        }

        public void SetSetting(List<SettingItem> items)
        {
            foreach (SettingItem item in items)
            {
                mSettings[item.Key] = item;
            }
        }

        public PossibleValues GetPossibleValues(string key)
        {
            return mSettings[key].PossibleValues;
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
