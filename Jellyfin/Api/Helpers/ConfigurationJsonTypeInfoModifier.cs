using System;
using System.Text.Json.Serialization.Metadata;
using MediaBrowser.Common.Net;
using MediaBrowser.Model.Configuration;
using MediaBrowser.Model.LiveTv;

#pragma warning disable IL2026, IL3050, IL2035 // Design-time Dto types are constructed via reflection

namespace Jellyfin.Api.Helpers;

/// <summary>
/// Modifies the JSON type info for configuration classes to prevent OpenAPI generation
/// from instantiating classes with PathSubstitution properties.
/// </summary>
public static class ConfigurationJsonTypeInfoModifier
{
    /// <summary>
    /// Modifies the JSON type info to prevent PathSubstitution instantiation during OpenAPI generation.
    /// </summary>
    /// <param name="typeInfo">The JSON type info to modify.</param>
    public static void Modify(JsonTypeInfo typeInfo)
    {
        // Each branch replaces the serializer's object factory, so deserializing one of these DTO
        // types starts from the mapped defaults of a newly constructed settings object rather than
        // a bare DTO. Types not listed keep their default factory.
        if (typeInfo.Type == typeof(ServerConfigurationDto))
        {
            // A new ServerConfiguration is built on every call, so one deserialized object never
            // shares state with another.
            typeInfo.CreateObject = () => ConfigurationMapper.MapToDto(new ServerConfiguration());
        }
        else if (typeInfo.Type == typeof(EncodingOptionsDto))
        {
            typeInfo.CreateObject = () => ConfigurationMapper.MapToDto(new EncodingOptions());
        }
        else if (typeInfo.Type == typeof(NetworkConfigurationDto))
        {
            typeInfo.CreateObject = () => ConfigurationMapper.MapToDto(new NetworkConfiguration());
        }
        else if (typeInfo.Type == typeof(MetadataConfigurationDto))
        {
            typeInfo.CreateObject = () => ConfigurationMapper.MapToDto(new MetadataConfiguration());
        }
        else if (typeInfo.Type == typeof(XbmcMetadataOptionsDto))
        {
            typeInfo.CreateObject = () => ConfigurationMapper.MapToDto(new XbmcMetadataOptions());
        }
        else if (typeInfo.Type == typeof(LiveTvOptionsDto))
        {
            // Exact type comparison means derived DTO types fall through and are left unchanged.
            typeInfo.CreateObject = () => ConfigurationMapper.MapToDto(new LiveTvOptions());
        }
    }
}
