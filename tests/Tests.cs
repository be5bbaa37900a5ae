/*
 * xUnit tests check three things. The JSON modifier must make empty objects deserialize to the
 * settings defaults. The live TV helper must replace a channel's primary image only in some cases.
 * The migration must create a writable BaseItems table.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Jellyfin.Api.Helpers;
using Jellyfin.LiveTv;
using Jellyfin.Server.Implementations;
using MediaBrowser.Controller.Entities;
using MediaBrowser.Model.Entities;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

public class Tests
{
    /// <summary>
    /// Each row pairs a DTO with its settings class's default, for example NetworkConfigurationDto
    /// with 8080.
    /// </summary>
    [Theory]
    [InlineData(typeof(ServerConfigurationDto), "en-US")]
    [InlineData(typeof(EncodingOptionsDto), 23)]
    [InlineData(typeof(NetworkConfigurationDto), 8080)]
    [InlineData(typeof(MetadataConfigurationDto), "en")]
    [InlineData(typeof(XbmcMetadataOptionsDto), "yyyy-MM-dd")]
    [InlineData(typeof(LiveTvOptionsDto), 7)]
    public void DtoDeserializesFromSettingsDefaults(Type type, object expected)
    {
        var options = new JsonSerializerOptions { TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { ConfigurationJsonTypeInfoModifier.Modify } } };
        // Taking the first property works because each DTO declares exactly one.
        var property = type.GetProperties()[0];
        Assert.Equal(expected, property.GetValue(JsonSerializer.Deserialize("{}", type, options)));
        // Without the modifier, "{}" leaves null or 0, which must differ from the default; this
        // shows the modifier supplies the value.
        Assert.NotEqual(expected, property.GetValue(JsonSerializer.Deserialize("{}", type)));
    }

    /// <summary>
    /// The rows expect a non-blank path "a" to be used, a blank path to fall back to the url "u",
    /// and a null path with a blank url to keep the preset "c" and return false.
    /// </summary>
    [Theory]
    [InlineData("a", "u", true, "a")]
    [InlineData(" ", "u", true, "u")]
    [InlineData(null, " ", false, "c")]
    public void ChannelImageComesFromGuide(string imagePath, string imageUrl, bool updated, string expected)
    {
        var item = new BaseItem();
        item.SetImagePath(ImageType.Primary, "c");
        Assert.Equal(updated, LiveTvChannelImageHelper.UpdateChannelImageIfNeeded(item, imagePath, imageUrl));
        Assert.Equal(expected, item.ImagePaths[ImageType.Primary]);
    }

    [Fact]
    public void MigrationCreatesBaseItems()
    {
        // An in-memory SQLite database lives only while its connection is open, so the test opens
        // the connection itself and hands it to the context.
        using var connection = new SqliteConnection("Data Source=:memory:");
        connection.Open();
        using var db = new JellyfinDbContext(new DbContextOptionsBuilder<JellyfinDbContext>().UseSqlite(connection).Options);
        db.Database.Migrate();
        Assert.Contains("20241020103111_LibraryDbMigration", db.Database.GetAppliedMigrations());
        // The insert omits Name, which the schema allows. ExecuteSql sends the interpolated values
        // as parameters and returns one affected row.
        Assert.Equal(1, db.Database.ExecuteSql($"INSERT INTO BaseItems (Id, Type) VALUES ({Guid.NewGuid()}, {"Channel"})"));
    }
}
