namespace lanroVio;

/// <summary>
/// Reads and writes the plug-in's settings file: [section] lines followed by key=value lines,
/// names compared without regard to case.
/// </summary>
public static class INIFile
{
    /// <summary>
    /// An empty string for a missing file, section or key.
    /// </summary>
    public static string ReadValue(string section, string key, string path)
    {
        if (!File.Exists(path))
        {
            return string.Empty;
        }

        string[] lines = File.ReadAllLines(path);
        int keyLine = Find(lines, section, key).KeyLine;

        return keyLine < 0 ? string.Empty : lines[keyLine].Substring(lines[keyLine].IndexOf('=') + 1).Trim();
    }

    /// <summary>
    /// Creates the file or the section when needed; the other entries stay as they are.
    /// </summary>
    public static void WriteValue(string section, string key, string value, string path)
    {
        List<string> lines = File.Exists(path) ? [.. File.ReadAllLines(path)] : [];
        (int sectionEnd, int keyLine) = Find(lines, section, key);

        if (keyLine >= 0)
        {
            lines[keyLine] = $"{key}={value}";
        }
        else if (sectionEnd >= 0)
        {
            lines.Insert(sectionEnd, $"{key}={value}");
        }
        else
        {
            lines.AddRange([$"[{section}]", $"{key}={value}"]);
        }

        File.WriteAllLines(path, lines);
    }

    /// <summary>
    /// The line after the section's last entry (-1 without the section) and the key's line (-1
    /// without the key).
    /// </summary>
    private static (int SectionEnd, int KeyLine) Find(IReadOnlyList<string> lines, string section, string key)
    {
        int sectionEnd = -1;
        bool inSection = false;

        for (int i = 0; i < lines.Count; i++)
        {
            string line = lines[i].Trim();

            if (line.StartsWith("[") && line.EndsWith("]"))
            {
                inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                sectionEnd = inSection ? i + 1 : sectionEnd;
            }
            else if (inSection && line.Length > 0)
            {
                int separator = line.IndexOf('=');

                if (separator > 0 && string.Equals(line.Substring(0, separator).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return (sectionEnd, i);
                }

                sectionEnd = i + 1;
            }
        }

        return (sectionEnd, -1);
    }
}
