using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Configuration;

namespace IxvoTor.Properties
{
    /// <summary>
    ///  Class: Settings
    /// </summary>
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
	{
        #region Fields

        private static Settings defaultInstance = (Settings) SettingsBase.Synchronized(new Settings());

        #endregion

        #region Constructors

		/// <summary>
		/// Constructor: Settings
		/// </summary>
		public Settings()
		{
		}

        #endregion

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [DebuggerNonUserCode, ApplicationScopedSetting, DefaultSettingValue("http://localhost/wsaqjd/blws.asmx"), SpecialSetting(SpecialSetting.WebServiceUrl)]
        public string IxvoTor_BLWS_BLWS
        {
            get
            {
                return (string) this["IxvoTor_BLWS_BLWS"];
            }
        }
    }
}
