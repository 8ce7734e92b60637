// Stand-in for outside code that can't be had here: the module framework,
// the shared server connector and the settings interface.
using System.Collections.Generic;

namespace Ixvera.IFace.Pri2
{
    public abstract class Module
    {
        protected abstract void Init();
        protected abstract void InfraRegister();
        protected abstract void Disconnect();

        protected void ConfirmInit() { }
        protected void ConfirmInfraRegister() { }
        protected void ConfirmDisconnect() { }

        public void Start()
        {
            Init();
            InfraRegister();
        }

        public void Stop() { Disconnect(); }
    }
}

namespace Ixvera.IFace.Dmmi
{
    public interface IServer
    {
        Dmmisettings.ISettings Get();
    }

    public static class ServerConnector
    {
        public static IServer Server;

        public static void RegisterServer(IServer server) { Server = server; }

        public static void UnregisterServer() { Server = null; }
    }
}

namespace Ixvera.IFace.Dmmisettings
{
    public interface ISettings
    {
        List<SettingItem> GetSetting(List<string> keys);
        void SetSetting(List<SettingItem> items);
        PossibleValues GetPossibleValues(string key);
    }

    public class SettingItem
    {
        public string Key;
        public string Value;
        public PossibleValues PossibleValues;
    }

    public class PossibleValues : List<string>
    {
    }
}
