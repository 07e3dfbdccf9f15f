// Stands in for MAUI Essentials' Preferences (Microsoft.Maui.Storage), the phone's app settings: here the
// values are kept in preferences.json in the folder named by PRIOTALKER_PHONE_DIR (default: a folder under
// the temp dir), so whoever runs the app sets them by editing that file. Only the members the app calls.
using System;
using System.Collections.Generic;
using System.IO;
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

    static string FilePath
    {
        get
        {
            var dir = Environment.GetEnvironmentVariable("PRIOTALKER_PHONE_DIR");
            if (string.IsNullOrEmpty(dir))
                dir = Path.Combine(Path.GetTempPath(), "priotalker-phone");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, "preferences.json");
        }
    }

    Dictionary<string, JsonElement> Read()
    {
        var path = FilePath;
        return File.Exists(path)
            ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)) ?? new()
            : new();
    }

    public T Get<T>(string key, T defaultValue)
    {
        lock (_gate)
            return Read().TryGetValue(key, out var value) ? value.Deserialize<T>() : defaultValue;
    }

    public void Set<T>(string key, T value)
    {
        lock (_gate)
        {
            var values = Read();
            values[key] = JsonSerializer.SerializeToElement(value);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
        }
    }
}
