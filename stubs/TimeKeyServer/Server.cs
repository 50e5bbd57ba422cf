// Stand-in for the time-key web server that org.telvalio.time_key.web_service.TimeKeyWebService
// (001_OrgTelvalio) calls: HTTP on 127.0.0.1, state in memory, written from the client's calls.
//   POST activate   {"application","mobileQr","phoneToken"}  -> 204; the key is pending
//   POST confirm    same body                                 -> 204; the key is active (404 if unknown)
//   POST deactivate same body                                 -> 204; the key is gone (404 if unknown)
//   GET  synchronize?token=T                                  -> 200 {"keys":["mobileQr",…]}: T's active keys
// A malformed body or a missing token answers 400, an unknown path 404, a wrong method 405.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;

namespace TimeKeyServer;

public sealed class Server : IDisposable
{
	sealed record KeyBody (string? Application, string? MobileQr, string? PhoneToken);
	sealed class Entry (string phoneToken, string mobileQr, string application)
	{
		public string PhoneToken { get; } = phoneToken;
		public string MobileQr { get; } = mobileQr;
		public string Application { get; set; } = application;
		public bool Active { get; set; }
	}

	static readonly JsonSerializerOptions Json = new (JsonSerializerDefaults.Web);
	readonly HttpListener listener = new ();
	readonly List<Entry> keys = new ();   // in activation order; guarded by lock (keys)
	readonly Task loop;

	/// <summary>The base URL the client is created with, e.g. <c>http://127.0.0.1:5123/</c>.</summary>
	public string BaseUrl { get; }

	Server (int port)
	{
		BaseUrl = $"http://127.0.0.1:{(port == 0 ? FreePort () : port)}/";
		listener.Prefixes.Add (BaseUrl);
		listener.Start ();
		loop = Task.Run (Serve);
	}

	/// <summary>Starts serving on 127.0.0.1 at <paramref name="port"/>, or at a free port when it is 0.</summary>
	public static Server Start (int port = 0) => new Server (port);

	static int FreePort ()
	{
		var probe = new TcpListener (IPAddress.Loopback, 0);
		probe.Start ();
		try {
			return ((IPEndPoint) probe.LocalEndpoint).Port;
		} finally {
			probe.Stop ();
		}
	}

	async Task Serve ()
	{
		while (listener.IsListening) {
			HttpListenerContext context;
			try {
				context = await listener.GetContextAsync ();
			} catch (Exception) when (!listener.IsListening) {
				return;   // Stop/Dispose ends the loop
			} catch (HttpListenerException) {
				continue;
			}
			_ = Task.Run (() => Answer (context));
		}
	}

	void Answer (HttpListenerContext context)
	{
		var request = context.Request;
		var response = context.Response;
		int status;
		string? json = null;
		try {
			string path = request.Url!.AbsolutePath.Trim ('/');
			bool post = request.HttpMethod == "POST";
			if (path == "synchronize") {
				string? token = request.QueryString ["token"];
				if (request.HttpMethod != "GET")
					status = 405;
				else if (string.IsNullOrEmpty (token))
					status = 400;
				else {
					lock (keys)
						json = JsonSerializer.Serialize (new { keys = keys.Where (k => k.Active && k.PhoneToken == token).Select (k => k.MobileQr).ToList () }, Json);
					status = 200;
				}
			} else if (path is "activate" or "confirm" or "deactivate") {
				status = !post ? 405 : ReadBody (request) is KeyBody body ? Act (path, body) : 400;
			} else {
				status = 404;
			}
		} catch (Exception) {
			status = 500;
		}
		try {
			response.StatusCode = status;
			if (json != null) {
				byte [] bytes = Encoding.UTF8.GetBytes (json);
				response.ContentType = "application/json; charset=utf-8";
				response.ContentLength64 = bytes.Length;
				response.OutputStream.Write (bytes);
			}
			response.Close ();
		} catch (Exception) {
			// the client went away; nothing to answer
		}
	}

	/// <summary>The body as a key, or null when it is not JSON of three non-empty strings.</summary>
	static KeyBody? ReadBody (HttpListenerRequest request)
	{
		try {
			var body = JsonSerializer.Deserialize<KeyBody> (request.InputStream, Json);
			return body is { Application.Length: > 0, MobileQr.Length: > 0, PhoneToken.Length: > 0 } ? body : null;
		} catch (JsonException) {
			return null;
		}
	}

	int Act (string action, KeyBody body)
	{
		lock (keys) {
			var entry = keys.Find (k => k.PhoneToken == body.PhoneToken && k.MobileQr == body.MobileQr);
			switch (action) {
			case "activate":
				if (entry == null)
					keys.Add (new Entry (body.PhoneToken!, body.MobileQr!, body.Application!));
				else {
					entry.Application = body.Application!;
					entry.Active = false;
				}
				return 204;
			case "confirm":
				if (entry == null)
					return 404;
				entry.Active = true;
				return 204;
			default:   // deactivate
				return entry != null && keys.Remove (entry) ? 204 : 404;
			}
		}
	}

	/// <summary>Stops listening; requests in flight may still be answered.</summary>
	public void Stop ()
	{
		if (!listener.IsListening)
			return;
		listener.Stop ();
		listener.Close ();
		try {
			loop.Wait (TimeSpan.FromSeconds (5));
		} catch (AggregateException) {
		}
	}

	public void Dispose () => Stop ();
}
