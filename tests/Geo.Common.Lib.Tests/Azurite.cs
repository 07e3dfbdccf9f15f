using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Microsoft.WindowsAzure.Storage;

namespace Geo.Common.Lib.Tests;

/// <summary>
/// The Azure blob storage server (Azurite, from the repository's node_modules: run `npm ci` first) on
/// 127.0.0.1 at a free port, over a fresh folder, for the tests of one class.
/// </summary>
public sealed class Azurite : IDisposable
{
	// Azurite's well-known development account.
	private const string AccountKey = "Eby8vdM02xNOcqFlqUwJPLlmEtlCDXJ1OUzFT50uSRZ6IFsuFq2UVErCz4I6tq/K1SZFPTOtr/KBHBeksoGMGw==";
	/// <summary>
	/// One folder per instance, deleted again in Dispose.
	/// </summary>
	private readonly string folder = Directory.CreateTempSubdirectory("azurite").FullName;
	private readonly Process server;

	public string ConnectionString { get; }

	public Azurite()
	{
		// Walks up from the output folder to the folder holding package.json. If none is found
		// before the root, Parent is null and this throws.
		var root = new DirectoryInfo(AppContext.BaseDirectory);
		while (!File.Exists(Path.Combine(root.FullName, "package.json"))) root = root.Parent;
		// Port 0 makes the OS pick a free port. The listener is stopped so that Azurite can bind
		// to it.
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		var port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();

		server = Process.Start(new ProcessStartInfo(Path.Combine(root.FullName, "node_modules", ".bin", "azurite-blob"),
			$"--blobHost 127.0.0.1 --blobPort {port} --location \"{folder}\" --silent --disableTelemetry")
		{ RedirectStandardOutput = true });
		// Reading the redirected output keeps the pipe drained.
		server.BeginOutputReadLine();
		ConnectionString = "DefaultEndpointsProtocol=http;AccountName=devstoreaccount1;" +
						   $"AccountKey={AccountKey};BlobEndpoint=http://127.0.0.1:{port}/devstoreaccount1;";

		// Polls for up to about 10 s (100 tries of 100 ms). After that, or once the server has
		// exited, the SocketException leaves the constructor.
		for (var tries = 0; ; tries++)
		{
			try
			{
				using var client = new TcpClient("127.0.0.1", port);
				break;
			}
			catch (SocketException) when (tries < 100 && !server.HasExited)
			{
				Thread.Sleep(100);
			}
		}
	}

	public void Upload(string container, string fileName, string content)
	{
		var blobs = CloudStorageAccount.Parse(ConnectionString).CreateCloudBlobClient().GetContainerReference(container);
		blobs.CreateIfNotExistsAsync().Wait();
		blobs.GetBlockBlobReference(fileName).UploadTextAsync(content).Wait();
	}

	public void Dispose()
	{
		// The whole process tree, so processes started by the launcher stop too before their
		// folder is deleted.
		server.Kill(entireProcessTree: true);
		server.WaitForExit();
		Directory.Delete(folder, true);
	}
}
