/*
 * Checks with xUnit facts that RemoveNulls drops nulls from nullable-value and reference arrays,
 * keeps the rest in order and gives an empty result when every entry is null, and that
 * SequenceEquals is true only for equal lengths with equal items at each position.
 */
using Xunit;

namespace Arrayzer.Tests
{
    public class ArrayExtensionsTests
    {
        [Fact]
        public void RemoveNulls_NullableValues_KeepsValuesInOrder()
        {
            int?[] From = { 1, null, 3, null, 2 };
            // The expected order 1, 3, 2 is not sorted, so this also catches a result that
            // reorders or sorts the kept values.
            Assert.Equal(new[] { 1, 3, 2 }, From.RemoveNulls());
        }

        [Fact]
        public void RemoveNulls_References_KeepsValuesInOrder()
        {
            string[] From = { "b", null, "a", null };
            Assert.Equal(new[] { "b", "a" }, From.RemoveNulls());
        }

        [Fact]
        public void RemoveNulls_AllNull_GivesEmptyArray()
        {
            Assert.Empty(new int?[] { null, null }.RemoveNulls());
            Assert.Empty(new string[] { null, null }.RemoveNulls());
        }

        [Fact]
        public void SequenceEquals_SameItems_IsTrue()
        {
            Assert.True(new[] { 1, 2, 3 }.SequenceEquals(new[] { 1, 2, 3 }));
        }

        [Fact]
        public void SequenceEquals_DifferentLengthOrItem_IsFalse()
        {
            Assert.False(new[] { 1, 2 }.SequenceEquals(new[] { 1, 2, 3 }));
            Assert.False(new[] { 1, 2, 3 }.SequenceEquals(new[] { 1, 4, 3 }));
        }

        [Fact]
        public void SequenceEquals_NullItems_CompareWithoutThrowing()
        {
            Assert.True(new[] { "a", null }.SequenceEquals(new[] { "a", null }));
            // A null in either array, against a non-null item, must give false rather than throw.
            Assert.False(new[] { null, "b" }.SequenceEquals(new[] { "a", "b" }));
            Assert.False(new[] { "a", "b" }.SequenceEquals(new[] { "a", null }));
        }
    }
}
