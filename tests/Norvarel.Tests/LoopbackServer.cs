using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Norvarel.Tests;

/// <summary>
/// A listener on 127.0.0.1 that records every request the app sends. A test may answer its own
/// requests through Handler (null lets one pass); every other request goes on to the API server
/// replacement, which this class starts from its build output. NORVAREL_API_HOST points the app
/// here before ApiSettings is read.
/// </summary>
public sealed class LoopbackServer
{
    public static readonly LoopbackServer Instance = new();

    private readonly HttpListener _listener = new();
    private readonly HttpClient _server = new();

    public string Host { get; }

    public ConcurrentQueue<(string Method, string Url, string Body)> Requests { get; } = new();

    public Func<string, string, (int Status, string Body)?>? Handler { get; set; }

    /// <summary>
    /// What the API server replacement printed: its SMS codes and e-mails.
    /// </summary>
    public static ConcurrentQueue<string> ServerOutput { get; } = new();

    private LoopbackServer()
    {
        Host = $"http://127.0.0.1:{FreePort()}/json/";
        Environment.SetEnvironmentVariable("NORVAREL_API_HOST", Host);
        var serverPort = StartServer();
        _server.BaseAddress = new Uri($"http://127.0.0.1:{serverPort}/");
        // The light-show hub's stand-in runs in the server, spoken to directly (SignalR).
        Environment.SetEnvironmentVariable("NORVAREL_LIGHTSHOW_HOST", $"http://127.0.0.1:{serverPort}/");
        _listener.Prefixes.Add(Host);
        _listener.Start();
        Task.Run(Serve);
    }

    private static int FreePort()
    {
        var socket = new TcpListener(IPAddress.Loopback, 0);
        socket.Start();
        var port = ((IPEndPoint)socket.LocalEndpoint).Port;
        socket.Stop();
        return port;
    }

    /// <summary>
    /// Runs stubs/NorvarelServer as its own process, built with the same configuration as the
    /// tests, and waits until it answers.
    /// </summary>
    private static int StartServer()
    {
        var port = FreePort();
        var root = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(root.FullName, "Norvarel.sln")))
            root = root.Parent!;
        var configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent!.Name;
        var server = Path.Combine(root.FullName, "stubs", "NorvarelServer", "bin", configuration, "net10.0", "NorvarelServer.dll");
        var process = Process.Start(new ProcessStartInfo("dotnet", $"\"{server}\" --port {port}") { RedirectStandardOutput = true })!;
        AppDomain.CurrentDomain.ProcessExit += (_, _) => process.Kill();
        process.OutputDataReceived += (_, e) => { if (e.Data != null) ServerOutput.Enqueue(e.Data); };
        process.BeginOutputReadLine();
        using var client = new HttpClient();
        for (var i = 0; i < 100; i++)
        {
            try
            {
                client.GetAsync($"http://127.0.0.1:{port}/json/").Wait();
                break;
            }
            catch (AggregateException)
            {
                Thread.Sleep(100);
            }
        }
        return port;
    }

    private async Task Serve()
    {
        while (_listener.IsListening)
        {
            var context = await _listener.GetContextAsync();
            var request = context.Request;
            using var bytes = new MemoryStream();
            await request.InputStream.CopyToAsync(bytes);
            var body = Encoding.UTF8.GetString(bytes.ToArray());
            var url = request.Url!.PathAndQuery;
            Requests.Enqueue((request.HttpMethod, url, body));

            var content = bytes.ToArray();
            // Each request is answered on its own, so a slow answer holds back no other.
            _ = Task.Run(async () =>
            {
                var (status, answer) = Handler?.Invoke(url, body) ?? await Forward(request, url, content);
                context.Response.StatusCode = status;
                await context.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(answer));
                context.Response.Close();
            });
        }
    }

    private async Task<(int, string)> Forward(HttpListenerRequest request, string url, byte[] body)
    {
        var message = new HttpRequestMessage(new HttpMethod(request.HttpMethod), url.TrimStart('/'));
        foreach (var header in new[] { "Team", "Language" })
            if (request.Headers[header] is { } value)
                message.Headers.Add(header, value);
        if (request.HttpMethod == "POST")
        {
            message.Content = new ByteArrayContent(body);
            message.Content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(request.ContentType ?? "text/plain");
        }
        try
        {
            var response = await _server.SendAsync(message);
            return ((int)response.StatusCode, await response.Content.ReadAsStringAsync());
        }
        catch (HttpRequestException e)
        {
            return (502, e.Message);
        }
    }
}
