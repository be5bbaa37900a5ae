/*
 * Deserializes the JSON in the second argument as ServerConfigurationDto, using a resolver that
 * applies the configuration modifier, and prints it again. Then it migrates the SQLite file named
 * by the first argument and prints each applied migration id on its own line.
 */
#:project ../Backend.csproj
#:property PublishAot=false
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Jellyfin.Api.Helpers;
using Jellyfin.Server.Implementations;
using Microsoft.EntityFrameworkCore;

var options = new JsonSerializerOptions { TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { ConfigurationJsonTypeInfoModifier.Modify } } };
Console.WriteLine(JsonSerializer.Serialize(JsonSerializer.Deserialize<ServerConfigurationDto>(args[1], options)));
var db = new JellyfinDbContext(new DbContextOptionsBuilder<JellyfinDbContext>().UseSqlite($"Data Source={args[0]}").Options);
db.Database.Migrate();
Console.WriteLine(string.Join("\n", db.Database.GetAppliedMigrations()));
