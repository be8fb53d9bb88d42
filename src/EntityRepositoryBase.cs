using System;
using System.Collections.Generic;

namespace CaldeDor.Repositories
{
	/// <summary>
	/// Base class of EntityBase repositories.
	/// </summary>
	/// <typeparam name="T">Particular entity class.</typeparam>
	public abstract class EntityRepositoryBase<T> : RepositoryBase where T : EntityBase
	{
		#region methods: public
		/// <summary>
		/// Adds entity: gives it a new ID when it has none and sets its creator.
		/// </summary>
		/// <param name="entity">Entity</param>
		/// <param name="currentUserID">Current UserID.</param>
		public virtual void Create(T entity, Guid currentUserID)
		{
			if (entity.ID == Guid.Empty)
				entity.ID = Guid.NewGuid();
			entity.CreatedBy = currentUserID;
		}

		/// <summary>
		/// Replaces current entity with new instance and sets its modifier.
		/// </summary>
		/// <param name="entity">Entity.</param>
		/// <param name="currentUserID">Current UserID.</param>
		public virtual void Update(T entity, Guid currentUserID)
		{
			entity.ModifiedBy = currentUserID;
		}

		/// <summary>
		/// Retrieves entity using ID.
		/// </summary>
		/// <param name="id">Entity ID.</param>
		/// <returns>Retrieved entity.</returns>
		public abstract T GetByID(Guid id);

		/// <summary>
		/// Retrieves all entities.
		/// </summary>
		/// <returns>All repository entities.</returns>
		public abstract List<T> GetAll();

		/// <summary>
		/// Deletes entity from repository.
		/// </summary>
		/// <param name="id">Entity ID to delete.</param>
		/// <param name="currentUserID">Current UserID.</param>
		public abstract void DeleteByID(Guid id, Guid currentUserID);
		#endregion
	}
}
