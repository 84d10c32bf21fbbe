/*
 * Checks that RetryOnException, given two attempts and no delay, calls the action exactly twice
 * and then lets the last IOException escape.
 */
using IxvaTro.Common.Retry;
using Xunit;

namespace IxvaTro.Tests.Common;

public class RetryHelperTests
{
    [Fact]
    public void RetryOnException_rethrows_when_the_last_attempt_fails()
    {
        var attempts = 0;

        Assert.Throws<IOException>(() => RetryHelper.RetryOnException(2, TimeSpan.Zero, () =>
        {
            attempts++;
            throw new IOException();
        }));
        Assert.Equal(2, attempts);
    }
}
