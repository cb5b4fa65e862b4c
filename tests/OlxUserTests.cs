/*
 * Deserializes a sample profile into OlxUser and checks the fields its data exposes.
 */
using System.Text.Json;
using Xunit;

namespace Obsalin.Tests
{
    public class OlxUserTests
    {
        [Fact]
        public void ProfileJsonFillsTheUserData()
        {
            // Keys match the snake_case property names, since JsonSerializer matches names
            // case-sensitively by default.
            const string body = @"{""data"":{""id"":4321,""name"":""Budi"",""phone"":""0812345"",""has_phone"":true,
                ""is_business"":true,""about"":""Jual mobil"",""lang"":""id"",""verification_status"":""verified"",
                ""locations"":[{""city"":""Bandung""}],""images"":[{""url"":""a.jpg""},{""url"":""b.jpg""}],
                ""showroom_address"":{""street"":""Jl. Merdeka 1""}}}";

            var data = JsonSerializer.Deserialize<OlxUser>(body).data;

            Assert.Equal(4321, data.id);
            Assert.Equal("Budi", data.name);
            Assert.Equal("0812345", data.phone);
            Assert.True(data.has_phone);
            Assert.True(data.is_business);
            Assert.Equal("Jual mobil", data.about);
            Assert.Equal("id", data.lang);
            Assert.Equal("verified", data.verification_status);
            // Locations is read as a JsonElement, so the city is fetched by property name, not
            // through a typed field.
            Assert.Equal("Bandung", ((JsonElement)data.locations)[0].GetProperty("city").GetString());
            Assert.Equal(2, data.images.Length);
            // The images only need to exist; their url values are not checked.
            Assert.All(data.images, Assert.NotNull);
            Assert.NotNull(data.showroom_address);
        }
    }
}
