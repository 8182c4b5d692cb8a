/*
 * Named zip entries, split into directory and file subtypes that differ only by type.
 */
namespace LorlaNor.Core.Extensions;

public class ZipEntryInfo(string name)
{
    public string Name { get; } = name;
}

public class ZipDirectoryInfo(string name) : ZipEntryInfo(name);

public class ZipFileInfo(string name) : ZipEntryInfo(name);
