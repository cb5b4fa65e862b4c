/*
 * Mutable record holding one listing's name, web address and location as strings.
 */
namespace Obsalin;

public class DataList
{
   public string Name { get; set; }

   public string Url { get; set; }

   public string Location { get; set; }
}
