/*
 * Holds the collect-sign service addresses and builds an HttpClient whose requests all carry an
 * Authorization header made by hashing the API key setting. The service URL must be assigned
 * before CreateClient runs, because it becomes the client's base address and a null string makes
 * the Uri constructor throw.
 */
using System;
using System.Net.Http;
using SignPad.DataAccess;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace SignPad.DataAccess
{
  public partial class SiteFactory
  {
    public const string CmNo = "No";
    /// <summary>
    /// The Authorization header: the SHA-256 of the API key setting, hex encoded (a header token).
    /// </summary>
    public static string GetHashEncrypt()
    {
        // The hex output is uppercase with the dashes stripped, 64 characters. A missing setting
        // is hashed as the empty string.
        using (var sha = System.Security.Cryptography.SHA256.Create())
            return BitConverter.ToString(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(AppSettingManager.Get("API_KEY") ?? ""))).Replace("-", "");
    }
    public String _CollectSignServiceUrl;
    public String CollectSignRegisterUrl;
    public String CollectSignServiceUrl { set { _CollectSignServiceUrl = value; } }
    private HttpClient client;
    private HttpClientHandler handler;
    private void CreateClient() {
        handler = new HttpClientHandler();
        handler.AllowAutoRedirect = false;
        client = new HttpClient(handler);
        client.Timeout = TimeSpan.FromMinutes(2);
        client.BaseAddress = new Uri(_CollectSignServiceUrl);
        client.DefaultRequestHeaders.Add("Authorization", GetHashEncrypt());
    }
  }
}
