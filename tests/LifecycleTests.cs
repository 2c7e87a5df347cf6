using Obsalin;
using Xunit;

namespace Obsalin.Tests
{
    public class LifecycleTests
    {
        [Fact]
        public void NameJoinsTheAccountCodeAndIdAroundOneSeparator()
        {
            using (var host = new Host(code: "acc9", id: "42"))
            {
                string name = host.Plugin.Name();
                Assert.StartsWith("acc9", name);
                Assert.EndsWith("42", name);
                Assert.Equal("acc9".Length + "42".Length + 1, name.Length);
            }
        }
    }
}
