using NUnit.Framework;

namespace BuildICO.Tests
{
    [TestFixture, RequiresSTA]
    public class PreviewTests : FormTest
    {
    }
}
