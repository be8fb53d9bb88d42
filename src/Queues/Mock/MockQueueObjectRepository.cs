using System;

namespace CaldeDor.Repositories.Queues.Mock
{
	/// <summary>
	/// Queue object repository mock.
	/// </summary>
	/// <typeparam name="T">Concrete type of queue object.</typeparam>
	/// <remarks>
	/// This class only formally implements original class functionality.
	/// It does nothing becase queues supposes to have some client behavior
	/// implemented in parallel with server.
	/// For example in parallel thread.
	/// So, this class should be derived and its must be overriden to work.
	/// </remarks>
	public class MockQueueObjectRepository<T> : QueueObjectRepositoryBase<T> where T : QueueObjectBase
	{
		/// <summary>
		/// Gets the first object from queue but no deletes it from queue.
		/// </summary>
		public override string Get()
		{
			// Both members always throw NotSupportedException, so a derived class must override
			// Get and Create to get any queue behaviour.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Adds object to queue.
		/// </summary>
		/// <param name="entity">Entity to add to queue.</param>
		public override void Create(T entity)
		{
			throw new NotSupportedException();
		}
	}
}
