using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TestCSKin.Tests
{
    public class TaskRunnerTests
    {
        /// <summary>Waits on a thread of the forms, where the tasks' end cannot be handed back to it;
        /// the first task ends before the second is added.</summary>
        [Fact]
        public void WaitOnTheFormsThreadReturnsOnceEveryTaskHasRun()
        {
            int done = 0, seen = -1;
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                var runner = new TaskRunner();
                runner.AddTask(() => Interlocked.Increment(ref done));
                Thread.Sleep(300);
                runner.AddTask(() => { Thread.Sleep(500); Interlocked.Increment(ref done); });
                runner.Wait();
                seen = done;
            }) { IsBackground = true };
            thread.Start();
            Assert.True(thread.Join(10000));
            Assert.Equal(2, seen);
        }
    }
}
