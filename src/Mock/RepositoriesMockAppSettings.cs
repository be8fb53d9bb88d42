using CaldeDor.Configuration;

namespace CaldeDor.Repositories.Mock
{
	/// <summary>
	/// Repositories settings access extension methods
	/// </summary>
	public static class RepositoriesMockAppSettings
	{
		/// <summary>
		/// Use DBRepository
		/// </summary>
		/// <param name="settings">Source settings.</param>
		/// <returns>Setting value. Default - false.</returns>
		/// <remarks>
		/// This flag fully defines repository configuration.
		/// </remarks>
		public static bool UseDbRepository(this AppSettings settings)
		{
			// Reads the "UseDbRepository" key. Per the remarks above, this one value decides
			// between the database store and these in-memory repositories.
			return settings.GetBoolSetting("UseDbRepository");
		}
	}
}
