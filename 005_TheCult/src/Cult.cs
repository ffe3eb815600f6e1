using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections;
using GenericEnumerator;

namespace TheCult
{
    /// <summary>
    /// Represents a cult.
    /// </summary>
	public class Cult : ICollection<Person>, IEnumerable<Person>, IListSource
	{
		/// <summary>
		/// Members are stored as Cultist copies, and list order decides rank: index 0 holds the
		/// leader and index 1 the general.
		/// </summary>
		private List<Cultist> _innerList;
		/// <summary>
		/// Holds the last mark handed out; each later member gets one more than the previous one.
		/// </summary>
		private int _mark;
		
		/// <summary>
		/// Creates a new Cult instance.
		/// </summary>
		public Cult()
		{
			_innerList = new List<Cultist>();
		}
		
		/// <summary>
		/// Creates a new Cult instance and initializes it with the elements from the specified people collection.
		/// </summary>
		/// <param name="people">The people collection whose elements are copied to this cult.</param>
		public Cult(IEnumerable<Person> people) : 
			this()
		{
            this.AddRange(people);
		}
		
		/// <summary>
		/// Gets the inner list.
		/// </summary>
		protected List<Cultist> InnerList { get { return _innerList; } }
		
		/// <summary>
		/// Determines whether a new captain is needed in the cult.
		/// </summary>
		/// <remarks>A captain is needed in the cult after every ten soldiers. 
		/// If the bound of the ten soldiers is reached and a captain is not present,
		/// this method will return true adn a captaion will be needed.</remarks>
		/// <returns><c>true</c> if a new captain is needed; otherwise, <c>false</c>.</returns>
		protected bool NewCaptainNeeded()
		{
			int captainsAlreadyThere = 
                this._innerList.
				Where(c => c.Rank == CultRanks.Captain).
		    	Count();
			
			int allCultists = this._innerList.Count;
			
			int allCultistesBlocks = 0;
			
		    // Example: 20 members and 0 captains gives 20-10-0 = 10, so a captain is needed; 21
		    // members and 1 captain gives 1, which is not a multiple of ten, so none is needed.
		    if(allCultists - 10 - (captainsAlreadyThere*10) >= 10 || 
		       allCultists % 10 == 0)
		    {
		         while(allCultists > 0)
		         {
		           allCultists -= 10;
		           allCultistesBlocks += 1;
		         }
		         
		         // The loop rounds the count up to tens, so 30 members make 3 blocks. The first
		         // block has no captain, so 3 blocks call for 2 captains.
		         return ((allCultistesBlocks-1) > captainsAlreadyThere);
		    }
		    
		    return false;
		}
		
		/// <summary>
		/// Assigns the next captain if a captain is needed.
		/// </summary>
		protected void AssignNextCaptainIfNecessary()
		{
			if(this.NewCaptainNeeded())
			{
				this.AssignNextCaptain();
			}
		}
		
		/// <summary>
		/// Assigns the next captain.
		/// </summary>
		protected void AssignNextCaptain()
		{
			// Promotes the earliest soldier in list order. First throws InvalidOperationException
			// if no soldier exists.
			this._innerList.
				Where(c => c.Rank == CultRanks.Soldier).
				First().
				Rank = CultRanks.Captain;
		}
		
		/// <summary>
		/// Gets a mark for a new cultist in the cult. 
		/// </summary>
		protected virtual int GetMark()
		{
			// The mark restarts at a random value only when the list is empty. After Clear or
			// after removing everyone, the sequence starts over.
			if(this.InnerList.Count > 0)
			{
				this._mark += 1;
			}
			else
			{
				// Random.Next excludes its upper bound, so the first mark is from 500 to 999.
				Random rand = new Random();
				this._mark = rand.Next(500, 1000); // The first cultist has a random mark between 500 and 1000.
			}
			return this._mark;
		}
		
		/// <summary>
		/// Determines whether this cult can recruit a certain person.
		/// The recruitment rules for a normal, non-organised cult.
		/// </summary>
		/// <param name="person">The person to check if he can join the cult.</param>
		/// <returns><c>true</c> if this person can join the cult; otherwise, <c>false</c>.</returns>
		protected virtual bool CanJoin(Person person)
		{
			// Duplicates are judged by full name, not by reference, so two Person objects with the
			// same names count as one member.
			return !this.Contains(person, new PersonNameEqualityComparer());
		}
		#region Additional functionality
		/// <summary>
		/// Adds the range of people to the cult
		/// </summary>
		/// <param name="people">The people to add.</param>
		public void AddRange(IEnumerable<Person> people)
		{
			foreach (var person in people)
			{
				this.Add(person);
			}
		}
		#endregion
		#region ICollection implementation
		/// <summary>
		/// Adds a person to the cult.
		/// </summary>
		/// <param name="item">The item to add.</param>
		public void Add(Person item)
		{
			if(item == null)throw new ArgumentNullException("Item cannot be nothing.");
			if(this.CanJoin(item))
			{
				// GetMark runs before the new member is added, so the first member sees an empty
				// list and gets the random mark.
				Cultist cultist = Cultist.CreateCultist(item, this.GetMark());
				this._innerList.Add(cultist);
				
				// Ranks follow the count after adding. The first member leads, and when the tenth
				// joins, the member at index 1 is raised to general.
				switch(this._innerList.Count)
				{
					case 1:
						cultist.Rank = CultRanks.Leader;
						break;
					case 10:
						this._innerList[1].Rank = CultRanks.General;
						cultist.Rank = CultRanks.Soldier;
						break;
					default:
						cultist.Rank = CultRanks.Soldier;
						break;
				}
				
				// This runs after every add, so captains appear as the count reaches 20, 30 and so
				// on.
				this.AssignNextCaptainIfNecessary();				
			}
		}
		
		/// <summary>
		/// Clears the cult.
		/// </summary>
		public void Clear()
		{
			this._innerList.Clear();
		}
		
		/// <summary>
		/// Determines whether a certain person is in the cult.
		/// </summary>
		/// <param name="item">The item to check whether it is in the cult.</param>
		/// <returns><c>true</c> if the cult contains this person; otherwise <c>false</c>.</returns>
		public bool Contains(Person item)
		{
			return this._innerList.
				Where(cultist => cultist.FullName == item.FullName).
				FirstOrDefault() 
				!= null;
		}
		
		/// <summary>
		/// Copies the cult's people to an array.
		/// </summary>
		/// <param name="array">The array to copy to.</param>
		/// <param name="arrayIndex">Index of the array.</param>
		public void CopyTo(Person[] array, int arrayIndex)
		{
			var copyList = new List<Person>();
			// Cultist derives from Person, so the copied elements are the stored Cultist objects
			// themselves.
			copyList.AddRange(this._innerList);
			copyList.CopyTo(array, arrayIndex);
		}
		
		/// <summary>
		/// Gets the number of people.
		/// </summary>
		/// <value>The count.</value>
		public int Count { get { return this._innerList.Count; } }
		bool ICollection<Person>.IsReadOnly { get { return false; } }
		
		/// <summary>
		/// Removes the specified item from the cult.
		/// </summary>
		/// <param name="item">The item to remove.</param>
		/// <returns><c>true</c> if the item is in the cult and successfully removed; otherwise, <c>false</c>.</returns>
		public bool Remove(Person item)
		{
			Cultist removeCultist = 
				this._innerList.
				Where(c => c.FullName == item.FullName).
				FirstOrDefault();
			if(removeCultist != null)
			{
				if(this._innerList.Remove(removeCultist))
				{
					// Re-ranking reads the removed member's old rank, so it must run before that
					// rank is reset to None.
					this.RecalculateRanksOnRemove(removeCultist);
					removeCultist.Rank = CultRanks.None;
					
					return true;
				}
			}
			return false;
		}
		
		private void RecalculateRanksOnRemove(Cultist cultist)
		{
			if(this._innerList.Count > 0)
			{
				switch(cultist.Rank)
				{
					case CultRanks.Leader:
						// After the leader is removed, whoever now sits at index 0 leads and index
						// 1 becomes general.
						this._innerList[0].Rank = CultRanks.Leader;
						if(this._innerList.Count > 1)
						{
							this._innerList[1].Rank = CultRanks.General;
							this.AssignNextCaptainIfNecessary();
						}
						break;
					case CultRanks.General:						
						if(this._innerList.Count > 1)
						{
							this._innerList[1].Rank = CultRanks.General;
							this.AssignNextCaptainIfNecessary();
						}
						break;
					case CultRanks.Captain:
						this.AssignNextCaptainIfNecessary();
						break;
				}
			}
		}
		
		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		/// <returns>A System.Collections.Generic.IEnumerator<T> that can be used to iterate through the collection.</returns>
		public IEnumerator<Person> GetEnumerator()
		{
			// Yields the stored Cultists typed as Person.
			return new GenericEnumerator<Cultist>(this._innerList);
		}
		
		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		#endregion
		#region IListSource implementation
		/// <summary>
		/// Gets the cultists from the cult.
		/// </summary>
		/// <returns>The cultists from the cult.</returns>
		public List<Cultist> GetCultists()
		{
			// This is a new list, so changing it does not change the cult.
			return new List<Cultist>(this._innerList);
		}
		bool IListSource.ContainsListCollection { get { return false; } }
		/// <summary>
		/// Returns the live inner list, so edits made through it skip Add's checks and rank
		/// assignment.
		/// </summary>
		IList IListSource.GetList() { return this._innerList; }
		#endregion
	}
}
