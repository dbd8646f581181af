// Stand-in for the voucher web server the mystery box asks (voucher.example, dev.studio.example):
// answers every GET with 200 and a new code as plain text. Requests come through http_proxy
// ("GET http://voucher.example/... HTTP/1.1") or in normal form; both are answered the same.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public static class VoucherServer
{
	const string Letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

	public static void Main (string[] args)
	{
		int port = args.Length > 0 ? int.Parse (args [0]) : 8765;
		Start (port);
		Console.WriteLine ("voucher server on 127.0.0.1:" + port);
		Thread.Sleep (Timeout.Infinite);
	}

	// Serves on a background thread; Stop() the returned listener to end it.
	public static TcpListener Start (int port)
	{
		TcpListener listener = new TcpListener (IPAddress.Loopback, port);
		listener.Start ();
		Thread thread = new Thread (() => Serve (listener));
		thread.IsBackground = true;
		thread.Start ();
		return listener;
	}

	static void Serve (TcpListener listener)
	{
		while (true) {
			TcpClient client;
			try {
				client = listener.AcceptTcpClient ();
			} catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException) {
				return;
			}
			try {
				using (client) {
					Answer (client.GetStream ());
				}
			} catch (IOException) {
			}
		}
	}

	static void Answer (NetworkStream stream)
	{
		StreamReader reader = new StreamReader (stream, Encoding.ASCII);
		string requestLine = reader.ReadLine ();
		while (!string.IsNullOrEmpty (reader.ReadLine ())) {
		}
		char[] code = new char[8];
		for (int i = 0; i < code.Length; i++)
			code [i] = Letters [Random.Shared.Next (Letters.Length)];
		byte[] body = Encoding.ASCII.GetBytes (new string (code));
		string head = "HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
		byte[] headBytes = Encoding.ASCII.GetBytes (head);
		stream.Write (headBytes, 0, headBytes.Length);
		stream.Write (body, 0, body.Length);
		Console.WriteLine ("voucher: " + requestLine + " -> " + new string (code));
	}
}
