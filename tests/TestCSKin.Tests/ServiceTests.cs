using Xunit;

namespace TestCSKin.Tests
{
    [Collection("Service")]
    public class ServiceTests
    {
        readonly ServiceFixture service;

        public ServiceTests(ServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void QueuedEventReachesTheService()
        {
            EventInfoHelper.Instance.AddQueue("1001");
            EventInfoHelper.Instance.Start();
            string line = service.WaitFor("id=1001|");
            EventInfoHelper.Instance.AddQueue("");
            Assert.Matches(@"^event \d+ id=1001\|\d{13}$", line);
        }
    }
}
