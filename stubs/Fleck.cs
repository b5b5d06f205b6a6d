// Stand-in for the Fleck WebSocket server, which the package registry here does not serve. It holds
// only the members the service calls. The opening handshake is RFC 6455's, written here; the frames
// are read and written by the framework's own System.Net.WebSockets.
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;

namespace Fleck
{
    public interface IWebSocketConnection
    {
        Action OnOpen { get; set; }
        Action OnClose { get; set; }
        Action<string> OnMessage { get; set; }
        Task Send(string message);
    }

    /// <summary>
    /// Listens on the address and port of its location (ws://host:port) and hands each connection
    /// that completes the handshake to the configuration action given to Start.
    /// </summary>
    public class WebSocketServer
    {
        readonly Uri _location;

        public WebSocketServer(string location)
        {
            _location = new Uri(location);
        }

        public void Start(Action<IWebSocketConnection> config)
        {
            var listener = new TcpListener(IPAddress.Parse(_location.Host), _location.Port);
            listener.Start();
            _ = Task.Run(async () =>
            {
                while (true)
                {
                    var client = await listener.AcceptTcpClientAsync();
                    _ = Task.Run(() => new WebSocketConnection(client).Run(config));
                }
            });
        }
    }

    class WebSocketConnection : IWebSocketConnection
    {
        const string HandshakeGuid = "258EAFA5-E914-47DA-95CA-C5AB0DC85B11";

        readonly TcpClient _client;
        readonly SemaphoreSlim _sending = new SemaphoreSlim(1, 1);
        WebSocket? _socket;

        public Action OnOpen { get; set; } = () => { };
        public Action OnClose { get; set; } = () => { };
        public Action<string> OnMessage { get; set; } = _ => { };

        public WebSocketConnection(TcpClient client)
        {
            _client = client;
        }

        public async Task Send(string message)
        {
            await _sending.WaitAsync();
            try
            {
                await _socket!.SendAsync(Encoding.UTF8.GetBytes(message), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            finally
            {
                _sending.Release();
            }
        }

        public async Task Run(Action<IWebSocketConnection> config)
        {
            using (_client)
            {
                var stream = _client.GetStream();
                string? key = ReadRequestKey(stream);
                if (key is null)
                {
                    await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 400 Bad Request\r\nConnection: close\r\n\r\n"));
                    return;
                }

                string accept = Convert.ToBase64String(SHA1.HashData(Encoding.ASCII.GetBytes(key + HandshakeGuid)));
                await stream.WriteAsync(Encoding.ASCII.GetBytes(
                    "HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\n" +
                    $"Sec-WebSocket-Accept: {accept}\r\n\r\n"));

                _socket = WebSocket.CreateFromStream(stream, true, null, TimeSpan.FromSeconds(30));
                config(this);
                OnOpen();
                try
                {
                    await Receive();
                }
                catch (WebSocketException) { }
                catch (IOException) { }
                OnClose();
            }
        }

        async Task Receive()
        {
            var buffer = new byte[8192];
            var message = new MemoryStream();
            while (_socket!.State == WebSocketState.Open)
            {
                var result = await _socket.ReceiveAsync(buffer, CancellationToken.None);
                if (result.MessageType == WebSocketMessageType.Close)
                {
                    await _socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
                    return;
                }

                message.Write(buffer, 0, result.Count);
                if (result.EndOfMessage)
                {
                    if (result.MessageType == WebSocketMessageType.Text)
                    {
                        OnMessage(Encoding.UTF8.GetString(message.ToArray()));
                    }
                    message.SetLength(0);
                }
            }
        }

        /// <summary>
        /// Reads the HTTP upgrade request up to its blank line and returns its Sec-WebSocket-Key, or
        /// null when the request is not a WebSocket upgrade.
        /// </summary>
        static string? ReadRequestKey(Stream stream)
        {
            var request = new StringBuilder();
            while (request.Length < 4 || request.ToString(request.Length - 4, 4) != "\r\n\r\n")
            {
                int next = stream.ReadByte();
                if (next < 0) { return null; }
                request.Append((char)next);
            }

            foreach (string line in request.ToString().Split("\r\n"))
            {
                int colon = line.IndexOf(':');
                if (colon > 0 && line[..colon].Trim().Equals("Sec-WebSocket-Key", StringComparison.OrdinalIgnoreCase))
                {
                    return line[(colon + 1)..].Trim();
                }
            }
            return null;
        }
    }
}
