using System;
using System.Collections.Generic;
using System.Linq;

namespace CaldeDor.Repositories.Mock
{
	/// <summary>
	/// Basic memory persistence implementation of EntityBase repository.
	/// </summary>
	/// <typeparam name="T">Particular enitity class.</typeparam>
	public class MockEntityRepositoryBase<T> : EntityRepositoryBase<T> where T : EntityBase
	{
		#region fields
		/// <summary>
		/// Storage adapter.
		/// </summary>
		protected readonly Dictionary<Guid, T> _collection;
		#endregion

		#region ctors
		/// <summary>
		/// Baisc constructor.
		/// </summary>
		public MockEntityRepositoryBase(Dictionary<Guid, T> collection)
		{
			// The dictionary is stored by reference, so repositories given the same dictionary see
			// each other's changes.
			_collection = collection;
		}
		#endregion

		#region methods: public
		/// <summary>
		/// Adds entity.
		/// </summary>
		/// <param name="entity">Entity</param>
		/// <param name="currentUserID">Current UserID.</param>
		public override void Create(T entity, Guid currentUserID)
		{
			base.Create(entity, currentUserID);
			// Dictionary.Add throws ArgumentException on a duplicate ID, so creating the same
			// entity twice fails rather than overwriting.
			_collection.Add(entity.ID, entity);
		}

		/// <summary>
		/// Replaces current entity with new instance.
		/// </summary>
		/// <param name="entity">Entity.</param>
		/// <param name="currentUserID">Current UserID.</param>
		public override void Update(T entity, Guid currentUserID)
		{
			base.Update(entity, currentUserID);
			// Remove before Add, so an entity not yet stored is inserted instead of throwing; the
			// stored instance is replaced.
			_collection.Remove(entity.ID);
			_collection.Add(entity.ID, entity);
		}
		
		/// <summary>
		/// Retrieves entity using ID.
		/// </summary>
		/// <param name="id">Entity ID.</param>
		/// <returns>Retrieved entity.</returns>
		public override T GetByID(Guid id)
		{
			T result;
			// An unknown ID gives null rather than an exception.
			if (_collection.TryGetValue(id, out result))
				return result;

			return null;
		}

		/// <summary>
		/// Retrieves all entities.
		/// </summary>
		/// <returns>All repository entities.</returns>
		public override List<T> GetAll()
		{
			// The list is a new copy, so changing it leaves the dictionary alone, but its entities
			// are the stored instances.
			return _collection.Values.ToList();
		}

		/// <summary>
		/// Deletes entity from repository.
		/// </summary>
		/// <param name="id">Entity ID to delete.</param>
		/// <param name="currentUserID">Current UserID.</param>
		public override void DeleteByID(Guid id, Guid currentUserID)
		{
			// Removing an ID that is not stored does nothing.
			_collection.Remove(id);
		}
		#endregion
	}
}
