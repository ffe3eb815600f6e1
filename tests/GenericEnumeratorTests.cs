/*
 * Checks that GenericEnumerator yields a list's items in order, returns false once it is past the
 * end, starts over after Reset, and yields nothing for an empty source.
 */
using System.Collections.Generic;
using GenericEnumerator;
using Xunit;

namespace ProofsAndAlgorithms.Tests
{
    public class GenericEnumeratorTests
    {
        [Fact]
        public void WalksInOrderStopsAtTheEndAndStartsOverOnReset()
        {
            var enumerator = new GenericEnumerator<string>(new List<string> { "a", "b", "c" });
            var seen = new List<string>();
            while (enumerator.MoveNext())
            {
                seen.Add(enumerator.Current);
            }
            Assert.Equal(new[] { "a", "b", "c" }, seen);
            Assert.False(enumerator.MoveNext());

            enumerator.Reset();
            Assert.True(enumerator.MoveNext());
            Assert.Equal("a", enumerator.Current);

            // An empty array makes the very first MoveNext return false.
            Assert.False(new GenericEnumerator<int>(new int[0]).MoveNext());
        }
    }
}
