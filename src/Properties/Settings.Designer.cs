using System.CodeDom.Compiler;
using System.Configuration;
using System.Resources;
using System.Runtime.CompilerServices;
namespace Kies.Plugin.ReadersHub.View.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0"), CompilerGenerated]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public Settings()
        {
        }

        private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
    }
}
