/*
 * Xunit facts fixing how the string extension helpers match, take and cut at either end, including
 * null, empty, negative and out-of-range arguments.
 */
using Xunit;

namespace ELVETEC.Update.Tests
{
    public class StringExtensionTests
    {
        [Fact]
        public void MatchesAtEitherEnd()
        {
            Assert.True("setup.exe".LeftContains("setup"));
            Assert.True("setup.exe".RightContains(".exe"));
            // "up" occurs inside the string, yet matching counts only at the very start or end.
            Assert.False("setup.exe".LeftContains("up"));
            Assert.False("setup.exe".RightContains("up"));
        }

        [Fact]
        public void TakesFromEitherEnd()
        {
            Assert.Equal("upd", "update".Left(3));
            Assert.Equal("ate", "update".Right(3));
            Assert.Equal("ate", "update".GetRightChar(3));
        }

        [Fact]
        public void CutsFromEitherEnd()
        {
            Assert.Equal("date", "update".CutLeft(2));
            Assert.Equal("upda", "update".CutRight(2));
        }

        [Fact]
        public void MatchingOnNullAndEmpty()
        {
            Assert.False(((string)null).LeftContains("a"));
            Assert.False(((string)null).RightContains("a"));
            Assert.False("abc".LeftContains(null));
            Assert.False("abc".RightContains(null));
            // An empty needle matches either end, but a null needle or null source never does.
            Assert.True("abc".LeftContains(""));
            Assert.True("abc".RightContains(""));
        }

        [Fact]
        public void TakingOnShortNegativeAndNull()
        {
            Assert.Equal("abc", "abc".Left(5));
            Assert.Equal("abc", "abc".Right(5));
            // Negative or over-long counts return the whole string; a null source stays null.
            Assert.Equal("abc", "abc".Left(-1));
            Assert.Equal("abc", "abc".Right(-1));
            Assert.Null(((string)null).Left(2));
            Assert.Null(((string)null).Right(2));
            // Unlike Right, GetRightChar gives an empty string for an over-long count or a null
            // source.
            Assert.Equal("", "abc".GetRightChar(5));
            Assert.Equal("", ((string)null).GetRightChar(2));
        }

        [Fact]
        public void CuttingLongerAndEqualLength()
        {
            // Cutting more than the length leaves the string unchanged, while cutting exactly its
            // length empties it.
            Assert.Equal("abc", "abc".CutLeft(5));
            Assert.Equal("abc", "abc".CutRight(5));
            Assert.Equal("", "abc".CutLeft(3));
            Assert.Equal("", "abc".CutRight(3));
        }
    }
}
