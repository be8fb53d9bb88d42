using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using CaldeDor.Configuration;
using CaldeDor.Repositories.Mock;
using CaldeDor.Repositories.Queues;
using CaldeDor.Repositories.Queues.Mock;
using Xunit;

namespace CaldeDor.Repositories.Tests
{
	/// <summary>
	/// Tests of the mock repositories and the settings flag.
	/// </summary>
	public class RepositoryTests
	{
		/// <summary>
		/// Test entity.
		/// </summary>
		public class Item : EntityBase
		{
		}

		/// <summary>
		/// Test queue object.
		/// </summary>
		public class Message : QueueObjectBase
		{
		}

		/// <summary>
		/// Two repositories over one dictionary share create, update and delete.
		/// </summary>
		[Fact]
		public void EntityStoreIsSharedByDictionary()
		{
			var collection = new Dictionary<Guid, Item>();
			var first = new MockEntityRepositoryBase<Item>(collection);
			var second = new MockEntityRepositoryBase<Item>(collection);
			var user = Guid.NewGuid();
			var a = new Item();
			var b = new Item();

			first.Create(a, user);
			first.Create(b, user);
			Assert.NotEqual(Guid.Empty, a.ID);
			Assert.NotEqual(a.ID, b.ID);
			Assert.Equal(user, a.CreatedBy);
			Assert.Equal(2, second.GetAll().Count);
			Assert.Throws<ArgumentException>(() => first.Create(a, user));

			var changed = new Item { ID = a.ID };
			second.Update(changed, user);
			Assert.Same(changed, first.GetByID(a.ID));
			Assert.Equal(user, changed.ModifiedBy);

			second.DeleteByID(b.ID, user);
			Assert.Null(first.GetByID(b.ID));
			Assert.Single(first.GetAll());
		}

		/// <summary>
		/// UseDbRepository is true only for a boolean "true".
		/// </summary>
		[Theory]
		[InlineData("true", true)]
		[InlineData(null, false)]
		[InlineData("yes", false)]
		public void UseDbRepositoryReadsSetting(string value, bool expected)
		{
			var source = new NameValueCollection();
			if (value != null)
				source["UseDbRepository"] = value;

			Assert.Equal(expected, new AppSettings(source).UseDbRepository());
		}

		/// <summary>
		/// The queue object mock supports nothing until overridden.
		/// </summary>
		[Fact]
		public void QueueObjectRepositoryThrowsNotSupported()
		{
			var repository = new MockQueueObjectRepository<Message>();

			Assert.Throws<NotSupportedException>(() => repository.Get());
			Assert.Throws<NotSupportedException>(() => repository.Create(new Message()));
		}
	}
}
