/*
 * Loads a read-only lookup, sorted by key, from one storage blob during construction and then
 * answers reads under a lock on the dictionary. The constructor downloads the whole blob
 * synchronously, splits it into lines of the form key;json and deserializes each value into T. A
 * blob that cannot be read leaves the cache empty instead of failing construction. Every mutating
 * member throws NotSupportedException, so the contents stay fixed after the constructor returns.
 */
using System.Diagnostics;
using ASNCoderDecoder._JsonConverters;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Geo.Common.Lib.Caching;

public class StaticBlobCache<T>
{
	private readonly JsonSerializerSettings defaultJsonSettings = new JsonSerializerSettings
	{
		NullValueHandling = NullValueHandling.Ignore,
		FloatParseHandling = FloatParseHandling.Double
	};

	private readonly SortedDictionary<string, T> cacheItems;
	private readonly string connectionString;
	private readonly string container;
	private readonly string fileName;

	public int Count
	{
		get
		{
			lock (cacheItems)
			{
				return cacheItems.Count;
			}
		}
	}

	public event EventHandler CacheInitialized;

	public StaticBlobCache(string connectionString, string container, string fileName)
	{
		// The initializer only sets the null and float options, so the enum and bit-string
		// converters are added here, before ProcessFileContent uses the settings.
		defaultJsonSettings.Converters.Add(new StringEnumConverter());
		defaultJsonSettings.Converters.Add(new BitStringConverter());
		cacheItems = new SortedDictionary<string, T>();
		this.connectionString = connectionString;
		this.container = container;
		this.fileName = fileName;

		string fileContent = ReadFileContent();
		ProcessFileContent(fileContent);
		if (CacheInitialized == null)
			return;

		foreach (var d in CacheInitialized.GetInvocationList())
		{
			var subscriber = (EventHandler)d;
			subscriber.BeginInvoke(this, EventArgs.Empty, ar => { subscriber.EndInvoke(ar); }, null);
		}
	}

	private string ReadFileContent()
	{
		try
		{
			var storageAccount = CloudStorageAccount.Parse(connectionString);
			var blobClient = storageAccount.CreateCloudBlobClient();
			var geoBlobContainer = blobClient.GetContainerReference(container);
			var geoBlob = geoBlobContainer.GetBlockBlobReference(fileName);
			// Waits on the asynchronous open, so construction blocks until the blob is read.
			using var stream = geoBlob.OpenReadAsync().Result;
			using var sr = new StreamReader(stream);
			return sr.ReadToEnd();
		}
		catch (Exception ex)
		{
			Trace.TraceError($"Failed to read blob storage file {container}/{fileName}: {ex.Message}\n{ex.StackTrace}");
			return string.Empty;
		}
	}

	private void ProcessFileContent(string fileContent)
	{
		if (string.IsNullOrEmpty(fileContent))
			return;
		// CRLF endings yield empty entries between the two characters. Those entries, and lines
		// whose JSON itself holds a semicolon, fail the two-part check and are skipped.
		string[] lines = fileContent.Split(new[] { '\r', '\n' });
		int exceptionCount = 0;
		foreach (string line in lines)
		{
			// Only deserialization failures count. After five of them the remaining lines are
			// ignored.
			if (exceptionCount >= 5)
			{
				Trace.TraceWarning("Too many exceptions in blob file, stopping processing.");
				break;
			}

			string[] values = line.Split(';');
			if (values.Length != 2)
				continue;

			try
			{
				lock (cacheItems)
				{
					var value = JsonConvert.DeserializeObject<T>(values[1], defaultJsonSettings);
					// Later lines win: key a on lines one and three keeps the third line's value.
					if (cacheItems.ContainsKey(values[0]))
					{
						Trace.TraceWarning("Duplicate key " + values[0] + " present, removing previous");
						cacheItems.Remove(values[0]);
					}
					cacheItems.Add(values[0], value);
				}
			}
			catch (Exception ex)
			{
				Trace.TraceError($"Failed to process {line} as <string>;<{typeof(T)}>: {ex.Message}\n{ex.StackTrace}");
				exceptionCount++;
			}
		}
	}

	public bool ContainsKey(string key)
	{
		lock (cacheItems)
		{
			return cacheItems.ContainsKey(key);
		}
	}

	public T GetItem(string key)
	{
		lock (cacheItems)
		{
			// An absent key throws KeyNotFoundException, so callers check ContainsKey first.
			return cacheItems[key];
		}
	}

	public bool SetItem(string key, T item)
	{
		throw new NotSupportedException("Cannot update static cache");
	}

	public void SetAll(SortedDictionary<string, T> itemList)
	{
		throw new NotSupportedException("Cannot update static cache");
	}

	public bool RemoveItem(string key)
	{
		throw new NotSupportedException("Cannot update static cache");
	}

	public void Clear()
	{
		throw new NotSupportedException("Cannot update static cache");
	}

	public SortedDictionary<string, T> GetAll()
	{
		lock (cacheItems)
		{
			// Hands out the internal dictionary itself, not a copy.
			return cacheItems;
		}
	}
}
