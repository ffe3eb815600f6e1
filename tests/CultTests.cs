/*
 * Exercises two member collections: Cult, which ranks and numbers people as they join or leave,
 * and OrganisedCult, which also supports Insert, RemoveAt, an indexer and IndexOf. Each test
 * builds a collection from Person objects, changes it, and then reads back Cultist views to check
 * names, ranks and marks. Together they show that identity goes by first and last name, and that
 * every change re-ranks the members by their position.
 */
using System.Linq;
using TheCult;
using Xunit;

namespace ProofsAndAlgorithms.Tests
{
    public class CultTests
    {
        /// <summary>
        /// Every helper person is an adult aged 30 with names built from the number, so different
        /// numbers give different people.
        /// </summary>
        private static Person Adult(int number)
        {
            return new Person("First" + number, "Last" + number, 30);
        }

        /// <summary>
        /// Casting each enumerated member to Cultist exposes Rank and Mark, and the array keeps the
        /// enumeration order that the index checks rely on.
        /// </summary>
        private static Cultist[] Members(Cult cult)
        {
            return cult.Cast<Cultist>().ToArray();
        }

        [Fact]
        public void RecruitsPeopleWithRanksAndMarks()
        {
            var cult = new Cult();
            cult.Add(Adult(0));
            // Same names with a different age are still refused, which shows a duplicate is
            // detected by name and not by age.
            cult.Add(new Person("First0", "Last0", 50));
            Assert.Single(cult);

            // With nine members the second one is a Soldier, and the tenth arrival promotes that
            // member to General.
            for (int i = 1; i < 9; i++) cult.Add(Adult(i));
            Assert.Equal(CultRanks.Soldier, Members(cult)[1].Rank);
            cult.Add(Adult(9));
            Assert.Equal(CultRanks.General, Members(cult)[1].Rank);

            // Nineteen members still have no Captain, but the twentieth gives exactly one, at
            // index 2.
            for (int i = 10; i < 19; i++) cult.Add(Adult(i));
            Assert.DoesNotContain(Members(cult), c => c.Rank == CultRanks.Captain);
            cult.Add(Adult(19));

            var members = Members(cult);
            Assert.Equal(CultRanks.Leader, members[0].Rank);
            Assert.Equal(CultRanks.Captain, members[2].Rank);
            Assert.Single(members, c => c.Rank == CultRanks.Captain);
            Assert.InRange(members[0].Mark, 500, 999);
            // Marks run one after another from the leader's mark; for example, a leader marked 700
            // means the members hold 700 to 719 in order.
            Assert.Equal(Enumerable.Range(members[0].Mark, 20), members.Select(c => c.Mark));
        }

        [Fact]
        public void RemovingTheLeaderReRanks()
        {
            var cult = new Cult(new[] { Adult(0), Adult(1), Adult(2) });

            // A new Person with equal names finds the member; once it is gone, a second removal
            // returns false.
            Assert.True(cult.Remove(Adult(0)));
            Assert.False(cult.Remove(Adult(0)));

            var members = Members(cult);
            Assert.Equal(new[] { "First1 Last1", "First2 Last2" }, members.Select(c => c.FullName));
            Assert.Equal(new[] { CultRanks.Leader, CultRanks.General }, members.Select(c => c.Rank).ToArray());
        }
    }

    public class OrganisedCultTests
    {
        private static OrganisedCult TwoAdults()
        {
            return new OrganisedCult(new[] { new Person("Ann", "Lee", 40), new Person("Bob", "Ray", 30) });
        }

        [Fact]
        public void AddAndInsertRefuseMinorsAndKnownNames()
        {
            var cult = TwoAdults();
            var child = new Person("Tim", "Small", 5);

            cult.Add(child);
            // A minor and an already known name are turned away by both Add and Insert without an
            // exception, so the count stays at two.
            cult.Insert(0, child);
            cult.Add(new Person("Bob", "Ray", 50));
            cult.Insert(0, new Person("Bob", "Ray", 50));

            Assert.Equal(2, cult.Count);
            Assert.Equal(-1, cult.IndexOf(child));
        }

        [Fact]
        public void InsertAndRemoveAtReRank()
        {
            var cult = TwoAdults();

            cult.Insert(0, new Person("Cy", "New", 20));
            // The lookup finds a match with age 0, which shows that IndexOf compares names only.
            Assert.Equal(0, cult.IndexOf(new Person("Cy", "New", 0)));
            Assert.Equal(CultRanks.Leader, ((Cultist)cult[0]).Rank);
            Assert.Equal(CultRanks.General, ((Cultist)cult[1]).Rank);
            Assert.Equal("Ann Lee", cult[1].FullName);

            cult.RemoveAt(0);
            Assert.Equal(CultRanks.Leader, ((Cultist)cult[0]).Rank);
            Assert.Equal("Ann Lee", cult[0].FullName);
        }

        [Fact]
        public void IndexerReplacesAMemberWhoKeepsNoRank()
        {
            var cult = TwoAdults();
            var leader = (Cultist)cult[0];

            // The replaced Cultist loses its rank and drops out of the list, while the newcomer
            // takes index 0 as Leader.
            cult[0] = new Person("Dee", "Dot", 25);

            Assert.Equal(CultRanks.None, leader.Rank);
            Assert.Equal(CultRanks.Leader, ((Cultist)cult[0]).Rank);
            Assert.Equal(-1, cult.IndexOf(leader));
            Assert.Equal(0, cult.IndexOf(new Person("Dee", "Dot", 0)));
        }
    }
}
