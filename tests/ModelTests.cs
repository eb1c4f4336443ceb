using Xunit;

namespace Tests
{
    public class ModelTests
    {
        [Fact]
        public void Placeholder() { Assert.True(true); }
    }
}
