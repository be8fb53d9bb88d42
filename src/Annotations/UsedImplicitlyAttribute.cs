using System;

namespace CaldeDor.Annotations
{
	/// <summary>
	/// Marks a symbol that is used implicitly, so it is not reported as unused.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class UsedImplicitlyAttribute : Attribute
	{
	}
}
