/*
 * Record of a name, web address and city, filled by the constructor and changeable afterwards.
 */
namespace Obsalin;

internal class addCity
{
    public string name { get; set; }

    public string url { get; set; }

    public string city { get; set; }

    public addCity(string name, string url, string city)
    {
        this.name = name;
        this.url = url;
        this.city = city;
    }
}
