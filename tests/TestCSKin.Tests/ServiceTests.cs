/*
 * Tests the event queue and the memory upload against the service that ServiceFixture runs, by
 * matching the record lines it stores, and checks that a refused upload is reported as an empty
 * number.
 */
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
            // The event is queued before Start so the first send already carries it.
            EventInfoHelper.Instance.AddQueue("1001");
            EventInfoHelper.Instance.Start();
            string line = service.WaitFor("id=1001|");
            EventInfoHelper.Instance.AddQueue("");
            // The record must hold exactly the id, a '|' and a 13-digit number, such as the
            // 1700000000000 shown in ServiceFixture.
            Assert.Matches(@"^event \d+ id=1001\|\d{13}$", line);
        }

        [Fact]
        public void MemoryUploadIsStoredAndReturnsTheNumber()
        {
            // On success the call returns the stored number, which the record must end with; on
            // failure it returns an empty string.
            string number = Bench.BenchMemory.InfocMemoryBench(1234, 5000.5, 4000.25, "Samsung", "16.0", "3200", "2");
            Assert.NotEqual("", number);
            // The fields must arrive in this order, with the given values passed through
            // unchanged.
            Assert.Matches(@"^upload/memory \d+ score=1234&t1=5000.5&t2=4000.25&t3=3200&totalRAM=16.0&OEM=Samsung&raminfo=3200&channel=2&.*&number=" + number,
                           service.WaitFor("score=1234&"));
        }

        [Fact]
        public void RefusedUploadMakesTheCallerReportFailure()
        {
            Assert.Equal("", Bench.BenchMemory.InfocMemoryBench(0, 1, 1, "", "", "", ""));   // score 0 -> the stand-in answers 0
        }
    }
}
