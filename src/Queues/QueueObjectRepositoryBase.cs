namespace CaldeDor.Repositories.Queues
{
	/// <summary>
	/// Base class of queue object repositories.
	/// </summary>
	/// <typeparam name="T">Concrete type of queue object.</typeparam>
	public abstract class QueueObjectRepositoryBase<T> where T : QueueObjectBase
	{
		/// <summary>
		/// Gets the first object from queue but no deletes it from queue.
		/// </summary>
		public abstract string Get();

		/// <summary>
		/// Adds object to queue.
		/// </summary>
		/// <param name="entity">Entity to add to queue.</param>
		public abstract void Create(T entity);
	}
}
