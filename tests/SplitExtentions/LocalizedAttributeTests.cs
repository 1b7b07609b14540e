/*
 * For an unknown key, the description is the default text between the prefix and the postfix, and
 * null affixes add nothing.
 */
using LorreLia.SplitExtentions.HelperClasses;
using Xunit;

namespace LorreLia.Tests.SplitExtentions
{
    public class LocalizedAttributeTests
    {
        [Fact]
        public void Description_PrefixDefaultPostfix()
        {
            Assert.Equal("<Split>", new LocalizedAttributeSplitExtensions("NoSuchKey", "Split", "<", ">").Description);
            Assert.Equal("Split", new LocalizedAttributeSplitExtensions("NoSuchKey", "Split", null, null).Description);
        }
    }
}
