using System.Net.WebSockets;
using System.Text;
using MySqlConnector;
using Newtonsoft.Json.Linq;
using Xunit;

namespace laboratorieService.Tests;

/// <summary>
/// Starts the service through its own entry point against the MariaDB of db/mariadb.sh, after
/// dropping the labsystem database so that the start has to create it again, and talks to it as the
/// front end does: one JSON request over ws://127.0.0.1:8159 and its answer.
/// </summary>
public sealed class ServiceFixture : IAsyncLifetime
{
    /// <summary>Where the registry stand-in (stubs/Registry.cs) keeps the demo's start date.</summary>
    public static readonly string DemoStartFile = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
        ".registry", "HKEY_CURRENT_USER", "Software", "WebSocket", "cUserFecha.value");

    public async Task InitializeAsync()
    {
        using (var connection = new MySqlConnection("server=localhost;port=3306;uid=root;pwd=YOUR_PASSWORD;"))
        {
            await connection.OpenAsync();
            using var command = connection.CreateCommand();
            command.CommandText = "DROP DATABASE IF EXISTS labsystem";
            await command.ExecuteNonQueryAsync();
        }

        var entryPoint = typeof(Worker).Assembly.EntryPoint!;
        var service = Task.Factory.StartNew(() => entryPoint.Invoke(null, new object[] { Array.Empty<string>() }),
            TaskCreationOptions.LongRunning);

        for (int tries = 0; ; tries++)
        {
            if (service.IsCompleted) { await service; throw new InvalidOperationException("The service stopped."); }
            try
            {
                using var socket = new ClientWebSocket();
                await socket.ConnectAsync(new Uri("ws://127.0.0.1:8159"), CancellationToken.None);
                return;
            }
            catch (WebSocketException) when (tries < 120)
            {
                await Task.Delay(500);
            }
        }
    }

    public Task DisposeAsync() => Task.CompletedTask;

    /// <summary>Sends one request and returns the first object of the answer.</summary>
    public async Task<JObject> Send(string request)
    {
        using var socket = new ClientWebSocket();
        await socket.ConnectAsync(new Uri("ws://127.0.0.1:8159"), CancellationToken.None);
        await socket.SendAsync(Encoding.UTF8.GetBytes(request), WebSocketMessageType.Text, true, CancellationToken.None);

        var answer = new MemoryStream();
        var buffer = new byte[8192];
        WebSocketReceiveResult result;
        do
        {
            result = await socket.ReceiveAsync(buffer, CancellationToken.None);
            answer.Write(buffer, 0, result.Count);
        } while (!result.EndOfMessage);
        await socket.CloseAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);

        return (JObject)JArray.Parse(Encoding.UTF8.GetString(answer.ToArray()))[0];
    }

    /// <summary>Sends one request that must succeed and returns the rows of its answer.</summary>
    public async Task<JArray> Rows(string request)
    {
        var answer = await Send(request);
        Assert.Equal((string)JArray.Parse(request)[0]["ruta"]!, (string)answer["ruta"]!);
        return JArray.Parse((string)answer["info"]!);
    }
}
