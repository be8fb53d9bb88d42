namespace CaldeDor.Repositories.Queues.Mock
{
	/// <summary>
	/// Mock rpository of queues.
	/// </summary>
	public abstract class MockQueueRepositoryBase<T> : QueueRepositoryBase<T> where T: class, new()
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		protected MockQueueRepositoryBase()
			: base()
		{

		}
	}
}
