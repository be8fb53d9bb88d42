namespace CaldeDor.Repositories.Queues
{
	/// <summary>
	/// Base class of queue repositories.
	/// </summary>
	public abstract class QueueRepositoryBase<T> where T : class, new()
	{
	}
}
