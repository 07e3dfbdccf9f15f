// Stands in for MAUI Essentials' Preferences (Microsoft.Maui.Storage), the phone's app settings: here the
// values are kept in preferences.json in the folder named by PRIOTALKER_PHONE_DIR (default: a folder under
// the temp dir), so whoever runs the app sets them by editing that file. Only the members the app calls.
using System;
using System.Text.Json;

namespace Microsoft.Maui.Storage;

public interface IPreferences
{
    T Get<T>(string key, T defaultValue);
    void Set<T>(string key, T value);
}

public static class Preferences
{
    public static IPreferences Default { get; } = new FilePreferences();

    public static T Get<T>(string key, T defaultValue) => Default.Get(key, defaultValue);
}

class FilePreferences : IPreferences
{
    readonly object _gate = new();

    readonly PhoneFile<JsonElement> _file = new("preferences.json");

    public T Get<T>(string key, T defaultValue)
    {
        lock (_gate)
            return _file.Read().TryGetValue(key, out var value) ? value.Deserialize<T>() : defaultValue;
    }

    public void Set<T>(string key, T value)
    {
        lock (_gate)
        {
            var values = _file.Read();
            values[key] = JsonSerializer.SerializeToElement(value);
            _file.Write(values);
        }
    }
}
