using System;
using System.Collections.Generic;

namespace TheCult
{
	/// <summary>
	/// Represents an equality comparer by person name.
	/// </summary>
	internal class PersonNameEqualityComparer : EqualityComparer<Person>
	{
		/// <summary>
		/// When overridden in a derived class, determines whether two objects of type T are equal.
		/// </summary>
		/// <param name="x">The first object to compare.</param>
		/// <param name="y">The second object to compare.</param>
		/// <returns><c>true</c> if the specified objects are equal; otherwise, <c>false</c>.</returns>
		public override bool Equals(Person x, Person y)
		{
			// The non-short-circuit | evaluates both checks. A null is never equal to anything,
			// including another null.
			if(x == null | y == null)
			{
				return false;
			}
			
			// Compares by full name, matching how the cult tests membership.
			return x.FullName == y.FullName;
		}
		
		/// <summary>
		/// When overridden in a derived class, returns a hash code for the specified object.
		/// </summary>
		/// <param name="obj">The System.Object for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		public override int GetHashCode(Person obj)
		{
			// Hashes the full name that Equals compares, so names that compare equal get equal
			// hashes.
			return (obj.FullName.GetHashCode());
		}
	}
}
