using Ardalis.GuardClauses;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Serialization;
using IxvaTro.Framework.Api.Configuration;

namespace IxvaTro.Framework.Kernel.Configuration;

/// <summary>
/// IConfigStore over one JSON file that the application configuration also reads (see
/// ApplicationConfigStoreBootstrapper). Keys are configuration paths ("Section:Sub:Key"). The file
/// is written to a temporary file beside it and moved into place, so readers and file watchers
/// only ever see a whole file.
/// </summary>
public sealed class JsonFileConfigStore : IConfigStore
{
    private readonly object fileLock = new();

    public JsonFileConfigStore(string filePath)
    {
        FilePath = Path.GetFullPath(Guard.Against.NullOrWhiteSpace(filePath));
    }

    public string FilePath { get; }

    public void WriteConfig(IComponentConfig serviceConfig, bool merge = true)
    {
        Guard.Against.Null(serviceConfig);
        var section = JObject.FromObject(serviceConfig, JsonSerializer.Create(JsonSerialization.SerializerSettings));
        // The section name is the key, not a setting of the section.
        section.Remove(nameof(IComponentConfig.SectionName));
        WriteConfigValue(serviceConfig.SectionName, section, merge);
    }

    /// <summary>
    /// With merge, an object value is merged into the object already stored under the key (arrays
    /// are replaced); otherwise the stored value is replaced. A null value removes the key.
    /// </summary>
    public void WriteConfigValue(string key, object value, bool merge = true)
    {
        Guard.Against.NullOrWhiteSpace(key);
        var path = key.Split(':');

        lock (fileLock)
        {
            var root = Read();
            var parent = root;
            foreach (var segment in path[..^1])
            {
                if (parent[segment] is not JObject child)
                {
                    if (value is null)
                    {
                        return;
                    }

                    child = new JObject();
                    parent[segment] = child;
                }

                parent = child;
            }

            var name = path[^1];
            if (value is null)
            {
                parent.Remove(name);
            }
            else
            {
                var token = JToken.FromObject(value, JsonSerializer.Create(JsonSerialization.SerializerSettings));
                if (merge && parent[name] is JObject existing && token is JObject update)
                {
                    existing.Merge(update, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace, MergeNullValueHandling = MergeNullValueHandling.Merge });
                }
                else
                {
                    parent[name] = token;
                }
            }

            Write(root);
        }

        this.Logger().Debug("Config store {File}: wrote {Key}", FilePath, key);
    }

    private JObject Read()
    {
        if (!File.Exists(FilePath))
        {
            return new JObject();
        }

        var text = File.ReadAllText(FilePath);
        return string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
    }

    private void Write(JObject root)
    {
        var directory = Path.GetDirectoryName(FilePath)!;
        Directory.CreateDirectory(directory);
        var tempFile = Path.Combine(directory, Path.GetFileName(FilePath) + "." + Guid.NewGuid().ToString("N") + ".new");
        File.WriteAllText(tempFile, root.ToString(Formatting.Indented));
        File.Move(tempFile, FilePath, overwrite: true);
    }
}
