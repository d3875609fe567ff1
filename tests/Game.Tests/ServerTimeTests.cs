// ServerTimeManager reads the time from the local time server (stubs/TimeServer) through the HTTP proxy setting.
// The time server must be running and http_proxy point at it (.ci/run does both), e.g.
//   dotnet run --project stubs/TimeServer -- 8765 &   export http_proxy=http://127.0.0.1:8765
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class ServerTimeTests
{
    [Fact]
    public void ReadsTheTimeServersTimeThroughTheProxySetting()
    {
        Assert.False(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("http_proxy")),
            "http_proxy is not set: start stubs/TimeServer and set http_proxy=http://127.0.0.1:PORT (as .ci/run does)");
        EngineLoop.Reset();

        ServerTimeManager manager = SupportManagers.Create<ServerTimeManager>();

        Assert.True(RunFramesUntil(() => manager.HaveServerConection, TimeSpan.FromSeconds(10)));
        EngineLoop.RunFrames(1);
        Assert.InRange((manager.FinalServerDateTime - DateTime.Now).TotalSeconds, -5.0, 5.0);
    }

    [Fact]
    public void StaysUnconnectedWhenNothingListensAtTheProxy()
    {
        EngineLoop.Reset();
        IWebProxy savedProxy = WebRequest.DefaultWebProxy;
        TextWriter savedOut = Console.Out;
        StringWriter log = new StringWriter();
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", UnusedLoopbackPort());
        Console.SetOut(TextWriter.Synchronized(log));
        try
        {
            ServerTimeManager manager = SupportManagers.Create<ServerTimeManager>();

            // The refused request ends in FinishGetTimeRequest's catch, which logs the exception.
            Assert.True(RunFramesUntil(() => log.ToString().Contains("WebException"), TimeSpan.FromSeconds(10)));
            EngineLoop.RunFrames(1);
            Assert.False(manager.HaveServerConection);
        }
        finally
        {
            Console.SetOut(savedOut);
            WebRequest.DefaultWebProxy = savedProxy;
        }
    }

    /// <summary>The answer arrives on another thread in real time, so frames run until it is seen or the time is up.</summary>
    internal static bool RunFramesUntil(Func<bool> condition, TimeSpan limit)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!condition())
        {
            if (clock.Elapsed > limit) return false;
            EngineLoop.RunFrames(1);
            Thread.Sleep(5);
        }
        return true;
    }

    static int UnusedLoopbackPort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}
