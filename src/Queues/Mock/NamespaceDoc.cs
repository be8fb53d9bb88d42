/*
 * Declares an empty internal class in the queue mock namespace, carrying only attributes.
 */
using System.Runtime.CompilerServices;
using CaldeDor.Annotations;

namespace CaldeDor.Repositories.Queues.Mock
{
	#region Namespace documentation
	[UsedImplicitly]
	[CompilerGenerated]
	class NamespaceDoc
	{

	}
	#endregion
}
