// Stands in for MAUI Essentials' SecureStorage (Microsoft.Maui.Storage), which needs the phone's key store:
// here the values are kept in a JSON file in the folder named by PRIOTALKER_PHONE_DIR (default: a folder
// under the temp dir). Only the members the app calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Microsoft.Maui.Storage;

public interface ISecureStorage
{
    Task<string> GetAsync(string key);
    Task SetAsync(string key, string value);
    bool Remove(string key);
    void RemoveAll();
}

public static class SecureStorage
{
    public static ISecureStorage Default { get; } = new FileSecureStorage();
}

class FileSecureStorage : ISecureStorage
{
    readonly object _gate = new();

    static string FilePath
    {
        get
        {
            var dir = Environment.GetEnvironmentVariable("PRIOTALKER_PHONE_DIR");
            if (string.IsNullOrEmpty(dir))
                dir = Path.Combine(Path.GetTempPath(), "priotalker-phone");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, "securestorage.json");
        }
    }

    Dictionary<string, string> Read()
    {
        var path = FilePath;
        return File.Exists(path)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) ?? new()
            : new();
    }

    void Write(Dictionary<string, string> values) => File.WriteAllText(FilePath, JsonSerializer.Serialize(values));

    public Task<string> GetAsync(string key)
    {
        lock (_gate)
            return Task.FromResult(Read().TryGetValue(key, out var value) ? value : null);
    }

    public Task SetAsync(string key, string value)
    {
        ArgumentNullException.ThrowIfNull(value);
        lock (_gate)
        {
            var values = Read();
            values[key] = value;
            Write(values);
        }
        return Task.CompletedTask;
    }

    public bool Remove(string key)
    {
        lock (_gate)
        {
            var values = Read();
            if (!values.Remove(key))
                return false;
            Write(values);
            return true;
        }
    }

    public void RemoveAll()
    {
        lock (_gate)
            File.Delete(FilePath);
    }
}
