/*
 * Checks XmlUtility's file handling with xUnit: saving over a longer file, null saves and
 * missing-file loads, and a failed save keeping the old content.
 */
using System;
using System.IO;
using net.norleria.Utilities;
using Xunit;

public class Item
{
    public string Name;
    public int Count;
}

public class XmlUtilityTests
{
    [Fact]
    public void SavesOverOldFileAndLoadsBack()
    {
        string path = Path.GetTempFileName();
        // The 999-character filler is longer than the XML written next, so the load shows whether
        // any old tail was left behind.
        File.WriteAllText(path, new string('x', 999));
        XmlUtility.XmlSerializeTo(path, new Item { Name = "a", Count = 2 });
        Item item = XmlUtility.XmlDeserializeFrom<Item>(path);
        Assert.Equal("a", item.Name);
        Assert.Equal(2, item.Count);
    }

    [Fact]
    public void NullTargetWritesNothingAndMissingFileLoadsNull()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        XmlUtility.XmlSerializeTo(path, null);
        Assert.False(File.Exists(path));
        Assert.Null(XmlUtility.XmlDeserializeFrom<Item>(path));
    }

    [Fact]
    public void RejectedTypeKeepsOldContent()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "old");
        // An anonymous type has no parameterless constructor, so XmlSerializer rejects it before
        // the file changes.
        Assert.Throws<InvalidOperationException>(() => XmlUtility.XmlSerializeTo(path, new { Name = "b" }));
        Assert.Equal("old", File.ReadAllText(path));
    }
}
