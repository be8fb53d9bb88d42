using System.Collections.Specialized;

namespace CaldeDor.Configuration
{
	/// <summary>
	/// Typed access to application settings.
	/// </summary>
	public class AppSettings
	{
		#region fields
		/// <summary>
		/// Settings source.
		/// </summary>
		private readonly NameValueCollection _settings;
		#endregion

		#region ctors
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="settings">Settings source, such as ConfigurationManager.AppSettings.</param>
		public AppSettings(NameValueCollection settings)
		{
			_settings = settings;
		}
		#endregion

		#region methods: public
		/// <summary>
		/// Reads boolean setting.
		/// </summary>
		/// <param name="key">Setting key.</param>
		/// <returns>Setting value. Default - false.</returns>
		public bool GetBoolSetting(string key)
		{
			bool result;
			return bool.TryParse(_settings[key], out result) && result;
		}
		#endregion
	}
}
