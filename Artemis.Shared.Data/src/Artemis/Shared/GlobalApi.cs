/*
 * Holds the login grant kinds and the fixed request field names for tokens, devices, user name,
 * password and grant type. Client and server code can build and read the same form fields from
 * these shared names.
 */
using Artemis.Shared.Data;
using System.Net.Http;

namespace Artemis.Shared;

public enum ApiLoginGrantTypes
{
  None,
  password,
  pin,
}

public static class GlobalApi
{
  public const string AccessTokenUrlName = "access_token";
  public const string AccessRefreshTokenUrlName = "refresh_token";
  public const string DeviceTokenUrlName = "device_token";
  public const string DeviceIdUrlName = "device_id";
  public const string DeviceNameUrlName = "device_name";
  public const string DeviceCodeUrlName = "device_code";

  public const string UserNameUrlName = "username";
  public const string PasswordUrlName = "password";
  public const string GrantTypeUrlName = "grant_type";
}
