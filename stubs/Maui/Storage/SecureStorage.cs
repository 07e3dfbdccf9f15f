// Stands in for MAUI Essentials' SecureStorage (Microsoft.Maui.Storage), which needs the phone's key store:
// here the values are kept in a JSON file in the folder named by PRIOTALKER_PHONE_DIR (default: a folder
// under the temp dir). Only the members the app calls.
using System.IO;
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

    readonly PhoneFile<string> _file = new("securestorage.json");

    public Task<string> GetAsync(string key)
    {
        lock (_gate)
            return Task.FromResult(_file.Read().TryGetValue(key, out var value) ? value : null);
    }

    public Task SetAsync(string key, string value)
    {
        lock (_gate)
        {
            var values = _file.Read();
            values[key] = value;
            _file.Write(values);
        }
        return Task.CompletedTask;
    }

    public bool Remove(string key)
    {
        lock (_gate)
        {
            var values = _file.Read();
            if (!values.Remove(key))
                return false;
            _file.Write(values);
            return true;
        }
    }

    public void RemoveAll()
    {
        lock (_gate)
            File.Delete(_file.FilePath);
    }
}
