/*
 * xUnit facts check each Generator method by output length and allowed characters, and pin exact
 * results where the inputs leave only one possible answer.
 */
using System;
using System.Collections.Generic;
using Xunit;
namespace DALRARA.Util.Tests
{
    public class GeneratorTests
    {
        [Fact]
        public void RandomCode()
        {
            var result = Generator.RandomCode("xyz".ToCharArray(), 10);
            Assert.Equal(10, result.Length);
            Assert.All(result, c => Assert.Contains(c, "xyz"));
        }
        [Fact]
        public void RandomNumber()
        {
            // Bounds (3, 4) must yield 3, so the upper bound is exclusive; reversed bounds must
            // throw.
            Assert.Equal(3, Generator.RandomNumber(3, 4));
            Assert.Throws<ArgumentOutOfRangeException>(() => Generator.RandomNumber(4, 3));
        }
        [Fact]
        public void RandomString()
        {
            // false asks for uppercase and true for lowercase; omitting the flag allows both
            // cases.
            Assert.Matches("^[A-Z]{20}$", Generator.RandomString(20, false));
            Assert.Matches("^[a-z]{20}$", Generator.RandomString(20, true));
            Assert.Matches("^[A-Za-z]{20}$", Generator.RandomString(20));
        }
        [Fact]
        public void RandomSymbol()
        {
            Assert.Matches("^[#@&!$]$", Generator.RandomSymbol());
        }
        [Fact]
        public void UniqueCode()
        {
            var ListToCheck = new List<string> { "a" };
            // Only "b" is outside the list, and twenty repeats make a lucky pass unlikely.
            for (int i = 0; i < 20; i++)
            Assert.Equal("b", Generator.UniqueCode("ab".ToCharArray(), 1, ListToCheck));
        }
        [Fact]
        public void GUID()
        {
            Assert.Matches("^[0-9a-f]{8}$", Generator.GUID(8));
            // Hyphens are admitted only at length 80, while length 8 must be plain lowercase hex.
            Assert.Matches("^[0-9a-f-]{80}$", Generator.GUID(80));
        }
    }
}
