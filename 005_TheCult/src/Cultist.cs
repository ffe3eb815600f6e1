using System;

namespace TheCult
{
	/// <summary>
	/// Enum of the cultists' ranks.
	/// </summary>
	public enum CultRanks
	{
		/// <summary>
		/// None marks a cultist that has not been placed or has left the cult.
		/// </summary>
		None = 0,
		Leader = 1,
		General = 2,
		Captain = 3,
		Soldier = 4,
	}
	
	/// <summary>
	/// Represents a cultist.
	/// </summary>
    public class Cultist : Person
    {
		private int _mark;
		/// <summary>
		/// The constructor is private, so cultists are created only through CreateCultist.
		/// </summary>
		Cultist(string firstName, string lastName, int age, int mark) : 
			base(firstName, lastName, age)
		{
			this._mark = mark;
			// The rank stays None until the cult assigns one.
			this.Rank = CultRanks.None;
		}
		
		#region Additional Functionality
		/// <summary>
		/// Gets the mark.
		/// </summary>
		public int Mark { get { return this._mark; } }
		
		/// <summary>
		/// Gets the rank.
		/// </summary>
		public CultRanks Rank { get; internal set; }
		
		internal static Cultist CreateCultist(Person person, int mark)
		{
			// Copies the fields, so later changes to the original person do not reach the cultist.
			return new Cultist(person.FirstName, person.LastName, person.Age, mark);
		}
		#endregion
    }
}
