/*
 * Ties the settings server's lifetime to the module's lifecycle hooks: it is created in Init,
 * registered in InfraRegister and unregistered in Disconnect, and each step is confirmed
 * afterwards.
 */
namespace Ixvera.Dvcprx.Dmms.EngineSettings
{
    public class Module : Ixvera.IFace.Pri2.Module
    {
        EngineSettingsServer mEngineSettingsServer;

        public Module()
        {
        }

        protected override void Init()
        {
            mEngineSettingsServer = new EngineSettingsServer();

            ConfirmInit();
        }

        protected override void InfraRegister()
        {
            // Needs Init to have run first, or the field is still null and this throws.
            mEngineSettingsServer.Register();

            ConfirmInfraRegister();
        }

        protected override void Disconnect()
        {
            mEngineSettingsServer.Unregister();

            ConfirmDisconnect();
        }
    }
}
