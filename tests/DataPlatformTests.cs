/*
 * Runs DataPlatformAccessLayer.SendIds twice: once against an EventListener on a free loopback
 * port, checking the 204 answer and the single stored event's type, fields and timestamp; once
 * against a port where nothing listens, checking the network-error report. The SendIds helper
 * turns the callback into a TaskCompletionSource so each test can wait on it.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using DataPlatform;
using UnityEngine.GameGrowth;
using Xunit;

public class DataPlatformTests
{
    /// <summary>
    /// Each value is passed as the argument it names, in SendIds' parameter order, so the test can
    /// check that msg[name] equals name.
    /// </summary>
    private static readonly string[] k_Names = { "idfa", "googleadid", "adjustid", "ddnauserid", "ddnaenvkey", "deviceid", "platform", "unityanalyticsuserid", "unityprojectid" };

    private static string FreePrefix()
    {
        // Port 0 lets the system pick a free port; the socket is stopped again so the port is open
        // for the listener, or left with nothing listening in the network-error test.
        var socket = new TcpListener(IPAddress.Loopback, 0);
        socket.Start();
        var port = ((IPEndPoint)socket.LocalEndpoint).Port;
        socket.Stop();
        return "http://127.0.0.1:" + port + "/";
    }

    // Each argument is sent as its own lowercase name.
    private static IRequestCompletedData SendIds(string prefix)
    {
        var answer = new TaskCompletionSource<IRequestCompletedData>();
        new DataPlatformAccessLayer(prefix + "v1/events").SendIds(k_Names[0], k_Names[1], k_Names[2], k_Names[3], k_Names[4], k_Names[5], k_Names[6], k_Names[7], k_Names[8], answer.SetResult);
        // Fails after 30 seconds if the callback never runs, so Result below does not block.
        Assert.True(answer.Task.Wait(TimeSpan.FromSeconds(30)));
        return answer.Task.Result;
    }

    [Fact]
    public void SendIdsPostsOneEvent()
    {
        var prefix = FreePrefix();
        var listener = new EventListener(prefix);
        listener.Start();
        try
        {
            var before = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            var data = SendIds(prefix);
            Assert.Equal(204, data.responseCode);
            Assert.False(data.isHttpError);
            Assert.False(data.isNetworkError);
            var sent = Assert.Single(listener.events);
            Assert.Equal("monetization.accelerateIds.ids.v0", sent.GetProperty("type").GetString());
            var msg = sent.GetProperty("msg");
            foreach (var name in k_Names)
                Assert.Equal(name, msg.GetProperty(name).GetString());
            // ts is in Unix milliseconds and must fall between the time taken before the send and
            // the time after the answer.
            Assert.InRange(msg.GetProperty("ts").GetInt64(), before, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
        }
        finally
        {
            listener.Stop();
        }
    }

    [Fact]
    public void SendIdsReportsANetworkErrorWhenNothingListens()
    {
        var data = SendIds(FreePrefix());
        Assert.True(data.isNetworkError);
        // No response arrived, so responseCode stays at its default of 0.
        Assert.Equal(0, data.responseCode);
        Assert.False(string.IsNullOrEmpty(data.error));
    }
}
