using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using CaldeDor.Configuration;
using CaldeDor.Repositories.Mock;

namespace CaldeDor.Repositories.Example
{
	/// <summary>
	/// Example entity.
	/// </summary>
	public class Customer : EntityBase
	{
		/// <summary>
		/// Customer name.
		/// </summary>
		public string Name { get; set; }
	}

	/// <summary>
	/// Stores the given names as customers in a mock repository and prints what is left.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Entry point.
		/// </summary>
		/// <param name="args">Customer names.</param>
		public static void Main(string[] args)
		{
			var source = new NameValueCollection { { "UseDbRepository", Environment.GetEnvironmentVariable("UseDbRepository") } };
			Console.WriteLine("UseDbRepository: " + new AppSettings(source).UseDbRepository());
			if (args.Length == 0)
				return;

			var repository = new MockEntityRepositoryBase<Customer>(new Dictionary<Guid, Customer>());
			var user = Guid.NewGuid();
			var customers = new List<Customer>();
			foreach (var name in args)
			{
				var customer = new Customer { Name = name };
				repository.Create(customer, user);
				customers.Add(customer);
			}

			repository.Update(new Customer { ID = customers[0].ID, Name = args[0].ToUpperInvariant() }, user);
			repository.DeleteByID(customers[customers.Count - 1].ID, user);
			foreach (var customer in repository.GetAll())
				Console.WriteLine(customer.ID + " " + customer.Name);
			Console.WriteLine("Random ID found: " + (repository.GetByID(Guid.NewGuid()) != null));
		}
	}
}
