/*
 * Round-trips an Item through an XML file at the first argument's path, printing the file and the
 * reloaded fields.
 */
#:project ../src/XmlUtility.csproj
#:property PublishAot=false
using net.norleria.Utilities;

XmlUtility.XmlSerializeTo(args[0], new Item { Name = "pen", Count = 3 });
Console.WriteLine(File.ReadAllText(args[0]));
Item item = XmlUtility.XmlDeserializeFrom<Item>(args[0]);
Console.WriteLine(item.Name + " " + item.Count);

public class Item
{
    public string Name = "";
    public int Count;
}
