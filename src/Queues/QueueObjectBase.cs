namespace CaldeDor.Repositories.Queues
{
	/// <summary>
	/// Base class of queue objects.
	/// </summary>
	public abstract class QueueObjectBase
	{
	}
}
