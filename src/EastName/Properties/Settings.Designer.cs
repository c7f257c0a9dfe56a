using System.CodeDom.Compiler;

namespace EastName.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
	internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance;

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		static Settings()
		{
			InitializeStatic();
		}

		private static void InitializeStatic()
		{
			defaultInstance = (Settings)Synchronized(new Settings());
		}
	}
}
