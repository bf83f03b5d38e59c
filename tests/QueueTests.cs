/*
 * Checks that TDSQueue.pop blocks until an item is pushed and returns items in first-in, first-out
 * order. A second test checks that Stop wakes one waiting pop with null and leaves the queue
 * usable.
 */
using System.Threading;
using System.Threading.Tasks;
using Cyladex.SmartLogic;
using Xunit;

public class QueueTests
{
    [Fact]
    public void PopWaitsForPushesInOrder()
    {
        TDSQueue queue = new TDSQueue();
        Task<object[]> popper = Task.Run(() => new object[] { queue.pop(), queue.pop() });
        // The pause gives the task time to block inside pop before the check that it has not
        // finished.
        Thread.Sleep(200);
        Assert.False(popper.IsCompleted);
        queue.push("first");
        queue.push("second");
        // The five-second bound makes a pop that never wakes fail the test instead of hanging it.
        Assert.True(popper.Wait(5000));
        Assert.Equal(new object[] { "first", "second" }, popper.Result);
    }

    [Fact]
    public void StopReleasesOneWaitingPopWithNull()
    {
        TDSQueue queue = new TDSQueue();
        Task<object> popper = Task.Run(() => queue.pop());
        Thread.Sleep(200);
        queue.Stop();
        Assert.True(popper.Wait(5000));
        Assert.Null(popper.Result);
        // After Stop, push and pop still work normally.
        queue.push("after");
        Assert.Equal("after", queue.pop());
    }
}
