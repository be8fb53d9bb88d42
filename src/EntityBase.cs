using System;

namespace CaldeDor.Repositories
{
	/// <summary>
	/// Base class of stored entities.
	/// </summary>
	public abstract class EntityBase
	{
		/// <summary>
		/// Entity ID.
		/// </summary>
		public Guid ID { get; set; }

		/// <summary>
		/// ID of the user who created the entity.
		/// </summary>
		public Guid CreatedBy { get; set; }

		/// <summary>
		/// ID of the user who last modified the entity.
		/// </summary>
		public Guid ModifiedBy { get; set; }
	}
}
