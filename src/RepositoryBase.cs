namespace CaldeDor.Repositories
{
	/// <summary>
	/// Base class of repositories.
	/// </summary>
	public abstract class RepositoryBase
	{
	}
}
