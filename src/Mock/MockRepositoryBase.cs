namespace CaldeDor.Repositories.Mock
{
	/// <summary>
	/// Basic memory persistence implementation of repository.
	/// </summary>
	public abstract class MockRepositoryBase : RepositoryBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		protected MockRepositoryBase()
			: base()
		{

		}
	}
}
