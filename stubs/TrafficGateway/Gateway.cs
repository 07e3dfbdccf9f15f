// Stands in for the traffic gateway that the app's WebSocket session talks to (path /priotalker/otm/ws).
// It takes a connection only with an "Authorization: bearer <token>" header (the token given by the
// Token setting, when set), asks the app for a timestamp, then sends the FmsItsMessages of the scenario
// file given by the Scenario setting (protobuf JSON, one message a line; blank lines and lines starting
// with # are skipped), Interval milliseconds apart. Everything the app sends is logged, with the
// connection's UdapEnvironment header, to the console and to the file given by the Log setting.
using System;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using BelbeTra.Proto3;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace TrafficGateway;

public static class Gateway
{
    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        var app = builder.Build();
        var config = app.Configuration;
        var logger = app.Services.GetRequiredService<ILoggerFactory>().CreateLogger(typeof(Gateway).FullName);
        var logLock = new object();
        void Log(string line)
        {
            logger.LogInformation("{Line}", line);
            var file = config["Log"];
            if (!string.IsNullOrEmpty(file))
                lock (logLock)
                    File.AppendAllText(file, line + Environment.NewLine);
        }

        app.UseWebSockets();
        app.Map("/priotalker/otm/ws", async context =>
        {
            if (!context.WebSockets.IsWebSocketRequest)
            {
                context.Response.StatusCode = StatusCodes.Status400BadRequest;
                return;
            }
            string authorization = context.Request.Headers.Authorization;
            var token = authorization?.StartsWith("bearer ", StringComparison.OrdinalIgnoreCase) == true ? authorization[7..].Trim() : "";
            var expected = config["Token"];
            if (token.Length == 0 || (!string.IsNullOrEmpty(expected) && token != expected))
            {
                Log("refused: no valid bearer token");
                context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                return;
            }
            using var socket = await context.WebSockets.AcceptWebSocketAsync();
            Log($"connected UdapEnvironment={context.Request.Headers["UdapEnvironment"]}");
            var receiving = Receive(socket, Log);
            await Send(socket, config);
            await receiving;
        });
        return app;
    }

    static async Task Send(WebSocket socket, IConfiguration config)
    {
        var interval = TimeSpan.FromMilliseconds(config.GetValue("Interval", 1000));
        var request = new FmsItsMessage
        {
            MessageType = MessageType.TimestampMessage,
            Container = new FmsItsContainer { TimestampMessage = new TimestampMessage { RequestTransmission = Timestamp.FromDateTime(DateTime.UtcNow) } }
        };
        await socket.SendAsync(request.ToByteArray(), WebSocketMessageType.Binary, true, CancellationToken.None);
        var scenario = config["Scenario"];
        if (string.IsNullOrEmpty(scenario))
            return;
        var lines = File.ReadLines(scenario).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith('#'));
        foreach (var line in lines)
        {
            await Task.Delay(interval);
            if (socket.State != WebSocketState.Open)
                return;
            var message = JsonParser.Default.Parse<FmsItsMessage>(line);
            await socket.SendAsync(message.ToByteArray(), WebSocketMessageType.Binary, true, CancellationToken.None);
        }
    }

    static async Task Receive(WebSocket socket, Action<string> log)
    {
        var buffer = new byte[4096];
        var stream = new MemoryStream();
        try
        {
            while (true)
            {
                var result = await socket.ReceiveAsync(buffer, CancellationToken.None);
                if (result.MessageType == WebSocketMessageType.Close)
                {
                    await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
                    log("closed");
                    return;
                }
                stream.Write(buffer, 0, result.Count);
                if (!result.EndOfMessage)
                    continue;
                log("received " + JsonFormatter.Default.Format(FmsItsMessage.Parser.ParseFrom(stream.ToArray())));
                stream.SetLength(0);
            }
        }
        catch (WebSocketException)
        {
            log("closed");
        }
    }
}
