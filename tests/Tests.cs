/*
 * Checks with xUnit that the iOS platform interface answers its queries empty and reads free disk
 * space from the native call's reply, and that the two waits end when expected.
 */
using Soldevio.Core;
using Soldevio.Resource;
using Soldevio.SDK;
using UnityEngine;
using Xunit;

public class Tests
{
    /// <summary>
    /// Subclasses to reach the protected GetFreeDiskSpace and to fake the native call's reply; a
    /// null reply falls back to the real call.
    /// </summary>
    class DiskProbe : NNhhiOSPlatformInterface
    {
        public string reply;

        public override string FFeeSDKCallWithReturn(string method, string strJson = null)
        {
            return reply ?? base.FFeeSDKCallWithReturn(method, strJson);
        }

        public long Free()
        {
            return GetFreeDiskSpace();
        }
    }

    [Fact]
    public void IOSQueriesAnswerEmpty()
    {
        NNhhiOSPlatformInterface ios = new NNhhiOSPlatformInterface();
        Assert.Equal(string.Empty, ios.FFeeGetUUID());
        Assert.Equal(string.Empty, ios.FFeeGetAppConfig());
        Assert.Equal(string.Empty, ios.FFeeGetChannelInfo());
    }

    [Fact]
    public void FreeDiskSpaceReadsEmptyAsUnlimited()
    {
        DiskProbe probe = new DiskProbe();
        Assert.Equal(long.MaxValue, probe.Free());
        probe.reply = "1024";
        Assert.Equal(1024L, probe.Free());
    }

    [Fact]
    public void StoragePermissionWaitsForAnswerOnce()
    {
        WaitforStoragePermisson first = new WaitforStoragePermisson();
        // Relies on static state that the singleton's answer clears, so it expects a fresh
        // process; the later new wait must end at once.
        Assert.True(first.MoveNext());
        Assert.Equal(1, PlayerPrefs.GetInt("hasRequestStorge", 0));
        NNhhSDKInterface.Instance.OnRequestStoragePermission("granted");
        Assert.False(first.MoveNext());
        Assert.False(new WaitforStoragePermisson().MoveNext());
    }

    [Fact]
    public void UpdateViewEndsAtOnce()
    {
        Assert.False(new WaitForUpdateView().keepWaiting);
    }
}
