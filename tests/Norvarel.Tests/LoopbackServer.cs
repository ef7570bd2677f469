using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Norvarel.Tests;

/// <summary>
/// A listener on 127.0.0.1 that answers each request with the handler's status and body and
/// records what it was sent. NORVAREL_API_HOST points the app at it before ApiSettings is read.
/// </summary>
public sealed class LoopbackServer : IDisposable
{
    public static readonly LoopbackServer Instance = new();

    private readonly HttpListener _listener = new();

    public string Host { get; }

    public ConcurrentQueue<(string Method, string Url, string Body)> Requests { get; } = new();

    public Func<string, string, (int Status, string Body)> Handler { get; set; } = (_, _) => (200, "[]");

    private LoopbackServer()
    {
        var socket = new TcpListener(IPAddress.Loopback, 0);
        socket.Start();
        var port = ((IPEndPoint)socket.LocalEndpoint).Port;
        socket.Stop();
        Host = $"http://127.0.0.1:{port}/json/";
        Environment.SetEnvironmentVariable("NORVAREL_API_HOST", Host);
        _listener.Prefixes.Add(Host);
        _listener.Start();
        Task.Run(Serve);
    }

    private async Task Serve()
    {
        while (_listener.IsListening)
        {
            var context = await _listener.GetContextAsync();
            var body = await new StreamReader(context.Request.InputStream).ReadToEndAsync();
            var url = context.Request.Url!.PathAndQuery;
            Requests.Enqueue((context.Request.HttpMethod, url, body));
            var (status, answer) = Handler(url, body);
            var bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
        }
    }

    public void Dispose() => _listener.Stop();
}
