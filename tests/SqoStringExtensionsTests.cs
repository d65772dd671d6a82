/*
 * Unit tests pin down how SqoStringExtensions.Contains applies its StringComparison argument and
 * which exception type each null argument raises.
 */
namespace Sqo.Tests
{
    using System;
    using Xunit;

    public class SqoStringExtensionsTests
    {
        [Fact]
        public void ContainsFollowsTheComparison()
        {
            Assert.True(SqoStringExtensions.Contains("Hello World", "world", StringComparison.OrdinalIgnoreCase));
            // Ordinal fails here because "world" differs from "World" only in the case of its
            // first letter.
            Assert.False(SqoStringExtensions.Contains("Hello World", "world", StringComparison.Ordinal));
        }

        [Fact]
        public void ContainsThrowsOnNullArguments()
        {
            // A null source and a null search string raise different exception types.
            Assert.Throws<NullReferenceException>(() => SqoStringExtensions.Contains(null, "world", StringComparison.Ordinal));
            Assert.Throws<ArgumentNullException>(() => SqoStringExtensions.Contains("Hello World", null, StringComparison.Ordinal));
        }
    }
}
