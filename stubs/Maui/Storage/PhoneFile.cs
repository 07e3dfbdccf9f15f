// Part of the phone stand-in: the phone's storage, a JSON file of key/value pairs in the folder named by
// PRIOTALKER_PHONE_DIR (default: a folder under the temp dir). Preferences and SecureStorage keep their values here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Microsoft.Maui.Storage;

class PhoneFile<TValue>
{
    readonly string _name;

    public PhoneFile(string name) => _name = name;

    public string FilePath
    {
        get
        {
            var dir = Environment.GetEnvironmentVariable("PRIOTALKER_PHONE_DIR");
            if (string.IsNullOrEmpty(dir))
                dir = Path.Combine(Path.GetTempPath(), "priotalker-phone");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, _name);
        }
    }

    public Dictionary<string, TValue> Read()
    {
        var path = FilePath;
        return File.Exists(path)
            ? JsonSerializer.Deserialize<Dictionary<string, TValue>>(File.ReadAllText(path)) ?? new()
            : new();
    }

    public void Write(Dictionary<string, TValue> values) => File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
}
