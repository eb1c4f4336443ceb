// Written for Mono: the settings are Synchronized, and on .NET a synchronized Save takes its lock;
// Mono's ApplicationSettingsBase.Save does not, so two threads saving at once (the main window's
// load and the head-office upload) collide on user.config. Here Save takes the lock as .NET's does.
namespace 洗衣收银软件普及版.Properties {

    internal sealed partial class Settings {

        public override void Save() {
            lock (this) {
                base.Save();
            }
        }
    }
}
