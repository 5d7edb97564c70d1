/*
 * Models a user with permissions and login data, builds person settings from the user's own
 * permissions on first read, and supplies a JSON converter that handles the permission map as a
 * flat object of strings. Settings is cached under a lock on the User until InvalidateSettings
 * clears it. Code that changes Permissions or PersonType must call InvalidateSettings to see the
 * change.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Artemis.Shared.Data;

public class User : IObjectGuidOwner
{
  private PersonSettings settings;

  public string Guid { get; set; }
  public int RecId { get; set; }
  public bool Active { get; set; }
  public string Name { get; set; }
  public string Surname { get; set; }
  public string Email { get; set; }
  public string CustomerCard { get; set; }
  public List<string> CustomerCards { get; set; }
  public string InternalCustomerNo { get; set; }
  public List<string> InternalCustomerNos { get; set; }
  public int PersonType { get; set; }
  public int PersonFlags { get; set; }
  public int CallPersonFlags { get; set; }
  public int ItemType { get; set; }
  public UserPermissions Permissions { get; set; }
  public string Hash { get; set; }
  public string PinHash { get; set; }

  /// <summary>
  /// Kept out of JSON because it is derived from Permissions and PersonType. The second null check
  /// inside the lock makes threads that race here build the settings only once.
  /// </summary>
  [JsonIgnore]
  public PersonSettings Settings
  {
    get
    {
      if (settings == null)
      {
        lock (this)
        {
          if (settings == null)
          {
            // Falls back to empty own permissions when Permissions or OwnPermissions is null, so
            // PersonSettings always gets a non-null argument.
            var personSettings = new PersonSettings(Permissions?.OwnPermissions ?? new UserOwnPermissions());
            // The user's PersonType is passed to SetMinPersonType only when the own permissions
            // carry no person type.
            if (!personSettings.PersonTypeInt.HasValue)
              personSettings.SetMinPersonType(PersonType);
            settings = personSettings;
          }
        }
      }
      return settings;
    }
  }

  /// <summary>
  /// The next Settings read rebuilds the settings from the current data.
  /// </summary>
  public void InvalidateSettings()
  {
    lock (this)
    {
      settings = null;
    }
  }
}

public class UserPermissions
{
  public UserPermissionsData AppPermissions { get; set; }
  public UserOwnPermissions OwnPermissions { get; set; }
}

public class UserOwnPermissions
{
  public int? PersonTypeInt { get; set; }
  public UserPermissionsData Permissions { get; set; }
}

[JsonConverter(typeof(UserPermissionsDataJsonConverter))]
public class UserPermissionsData : Dictionary<string, string>
{
  /// <summary>
  /// Keys match without regard to case, so "Sale" and "SALE" name one entry.
  /// </summary>
  public UserPermissionsData() : base(StringComparer.OrdinalIgnoreCase)
  {
  }

  /// <summary>
  /// A null source gives an empty map. Source keys that differ only in case collapse into one
  /// entry, and the last one copied wins.
  /// </summary>
  public UserPermissionsData(Dictionary<string, string> initData) : this()
  {
    if (initData != null)
    {
      foreach (var item in initData)
        this[item.Key] = item.Value;
    }
  }
}

public class AccessTokenValidation
{
  public string DeviceId { get; set; }
  public User User { get; set; }
  public long? ValidToTimestamp { get; set; }
  public string Ident { get; set; }
  public string AppIdent { get; set; }
}

public class LoginUserCredentials
{
  public User User { get; set; }
  public CredentialsTokenBase UserCredentials { get; set; }
  public bool IsOffline { get; set; }
}

public class UserPermissionsDataJsonConverter : JsonConverter<UserPermissionsData>
{
  public override UserPermissionsData Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
  {
    if (reader.TokenType == JsonTokenType.Null)
      return null;
    if (reader.TokenType != JsonTokenType.StartObject)
      throw new JsonException($"Ocakavany objekt pre {nameof(UserPermissionsData)}, prisiel {reader.TokenType}.");

    var result = new UserPermissionsData();
    // Reads key and value pairs until the closing brace. If the input ends before that brace, the
    // exception after the loop is thrown.
    while (reader.Read())
    {
      if (reader.TokenType == JsonTokenType.EndObject)
        return result;
      if (reader.TokenType != JsonTokenType.PropertyName)
        throw new JsonException($"Ocakavany nazov klucu pre {nameof(UserPermissionsData)}, prisiel {reader.TokenType}.");

      string key = reader.GetString();
      // Moves to the value. A null token stores a null value, and any other token goes to
      // GetString, which throws on numbers, booleans or nested objects.
      reader.Read();
      if (key != null)
        result[key] = reader.TokenType == JsonTokenType.Null ? null : reader.GetString();
    }
    throw new JsonException("Neukonceny objekt UserPermissionsData.");
  }

  /// <summary>
  /// Writes each pair as a string property. Null values come out as JSON null, which Read turns
  /// back into null.
  /// </summary>
  public override void Write(Utf8JsonWriter writer, UserPermissionsData value, JsonSerializerOptions options)
  {
    writer.WriteStartObject();
    foreach (var item in value)
    {
      writer.WritePropertyName(item.Key);
      writer.WriteStringValue(item.Value);
    }
    writer.WriteEndObject();
  }
}

public class VenueInformation
{
  public string VenueName { get; set; }
  public string CompanyName { get; set; }
  public string ICO { get; set; }
  public string DIC { get; set; }
  public string ICDPH { get; set; }
  public string Email { get; set; }
  public string Phone { get; set; }
  public bool? IsVatPayer { get; set; }
  public string Legislative { get; set; }
}
