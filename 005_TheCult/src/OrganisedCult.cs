using System;
using System.Collections.Generic;
using System.Linq;

namespace TheCult
{
    /// <summary>
    /// Represents another definition of a cult.
    /// </summary>
    public class OrganisedCult : Cult, IList<Person>
    {
        /// <summary>
        /// Creates a new OrganisedCult instance.
        /// </summary>
        public OrganisedCult()
        {
        }

        /// <summary>
        /// Creates a new OrganisedCult instance and initializes it with the elements 
        /// from the specified people collection.
        /// </summary>
        /// <param name="people">The people collection whose elements are copied to this cult.</param>
        public OrganisedCult(IEnumerable<Person> people) :
            base(people)
        {
        }

        #region IList Implementation
        /// <summary>
        /// Gets the index of the specified person.
        /// </summary>
        /// <param name="item">The person to get the index of.</param>
        /// <returns>The index of the specified person.</returns>
        public int IndexOf(Person item)
        {
            Cultist cultist =
                this.InnerList.
                                Where(c => c.FullName == item.FullName).
                                FirstOrDefault();

            // If no name matches, cultist is null and IndexOf returns -1.
            return this.InnerList.IndexOf(cultist);
        }

        /// <summary>
        /// Determines whether a certain person can join the organised cult.
        /// Same as non-organised with additional rule for the age.
        /// </summary>
        /// <param name="person">The person to check.</param>
        /// <returns><c>true</c> if this person can join the cult; otherwise, <c>false</c>.</returns>
        protected override bool CanJoin(Person person)
        {
            // Adds a minimum age of 18 on top of the name rule.
            return (base.CanJoin(person) && person.Age >= 18);
        }

        /// <summary>
        /// Inserts the specified person at the specified index.
        /// </summary>
        /// <param name="index">The index where to insert the person.</param>
        /// <param name="item">The person to insert.</param>
        public void Insert(int index, Person item)
        {
            if (item == null) throw new ArgumentNullException("Item cannot be nothing.");

            if (this.CanJoin(item))
            {
                // The mark is taken before inserting, so inserting into an empty list starts the
                // random sequence.
                Cultist cultist = Cultist.CreateCultist(item, this.GetMark());
                this.InnerList.Insert(index, cultist);

                // Inserting at 0 or 1 shifts the top positions, so the first three members are
                // re-ranked.
                if (index < 2)
                {
                    this.InnerList[0].Rank = CultRanks.Leader;
                    if (this.InnerList.Count > 1)
                        this.InnerList[1].Rank = CultRanks.General;
                    if (this.InnerList.Count > 2)
                        this.InnerList[2].Rank = CultRanks.Captain;
                }

                else if (index + 1 < this.InnerList.Count && this.InnerList[index + 1] != null && this.InnerList[index + 1].Rank == CultRanks.Captain)
                {
                    cultist.Rank = CultRanks.Captain;
                }
                else
                {
                    cultist.Rank = CultRanks.Soldier;
                }

                this.AssignNextCaptainIfNecessary();
            }
        }

        /// <summary>
        /// Gets or sets the person at the specified index.
        /// </summary>
        /// <value>The person at the specified index.</value>
        public Person this[int index]
        {
            get
            {
                return this.InnerList[index];
            }
            set
            {
                // The replacement must be new by name and allowed by the age and name rules.
                if (!this.Contains(value) && this.CanJoin(value))
                {
                    Cultist cultist = Cultist.CreateCultist(value, base.GetMark());
                    // The newcomer takes over the slot's rank and gets a fresh mark. The replaced
                    // member is left with None.
                    cultist.Rank = this.InnerList[index].Rank;
                    this.InnerList[index].Rank = CultRanks.None;
                    this.InnerList[index] = cultist;
                }
            }
        }

        /// <summary>
        /// Removes the a person at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        public void RemoveAt(int index)
        {
            // Removal goes by full name through Remove, so ranks are recalculated.
            this.Remove(this.InnerList[index]);
        }
        #endregion
    }
}
