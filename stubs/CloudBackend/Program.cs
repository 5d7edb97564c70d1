// Stand-in for the cloud backend: the host (settings, reply envelope, token check) and the route areas it serves.
using System.Text.Json.Serialization;
using CloudBackend;

var app = CloudBackendApp.Create(args);
app.Run();

namespace CloudBackend
{
    /// <summary>
    /// Builds the backend host with its routes (and the SMTP sink when a port is given), so a
    /// test can start it in its own process as well.
    /// </summary>
    public static class CloudBackendApp
    {
        // Settings: --urls http://127.0.0.1:PORT (ASP.NET's own), --data DIR or ARTEMIS_CLOUD_DATA (default
        // ArtemisCloudBackend in the user's local application data), --smtp-port N or ARTEMIS_CLOUD_SMTP_PORT
        // (no SMTP listener without it).
        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            string dataFolder = builder.Configuration["data"] ?? Environment.GetEnvironmentVariable("ARTEMIS_CLOUD_DATA")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ArtemisCloudBackend");
            string? smtpPort = builder.Configuration["smtp-port"] ?? Environment.GetEnvironmentVariable("ARTEMIS_CLOUD_SMTP_PORT");

            builder.Services.ConfigureHttpJsonOptions(o =>
            {
                o.SerializerOptions.DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull;
            });
            var store = new CloudStore(dataFolder);
            builder.Services.AddSingleton(store);

            var app = builder.Build();
            app.Logger.LogInformation("Cloud backend stand-in: data folder {Folder}, tenant {AppIdent}", store.DataFolder, store.State.Tenant.AppIdent);

            AuthRoutes.Map(app, store);
            SyncRoutes.Map(app, store);
            OrderRoutes.Map(app, store);
            BackupRoutes.Map(app, store);

            if (int.TryParse(smtpPort, out int port))
                _ = new SmtpSink(store, port, app.Logger).RunAsync(app.Lifetime.ApplicationStopping);
            return app;
        }
    }

    /// <summary>
    /// The reply envelope the app reads ({"response": ...} or {"error": {"code", "message"}}) and
    /// the check of the caller's bearer token.
    /// </summary>
    public static class Reply
    {
        public static IResult Ok<T>(T value) => Results.Json(new { response = value }, CloudStore.Json);

        public static IResult Error(int code, string message)
            => Results.Json(new { error = new { code, message } }, CloudStore.Json, statusCode: code);

        /// <summary>
        /// The caller's token from "Authorization: Bearer" (or the access_token query value):
        /// null when it is missing, unknown, expired or for another tenant than POS.AppIdent names.
        /// </summary>
        public static TokenInfo? Caller(HttpContext context, CloudStore store)
        {
            string? header = context.Request.Headers.Authorization;
            string? token = header is not null && header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)
                ? header[7..].Trim()
                : context.Request.Query["access_token"];
            lock (store.Lock)
            {
                TokenInfo? info = store.ValidToken(token);
                string? appIdent = context.Request.Headers["POS.AppIdent"];
                return info is not null && (string.IsNullOrEmpty(appIdent) || appIdent == info.AppIdent) ? info : null;
            }
        }

        public static IResult Unauthorized() => Error(401, "Missing, unknown or expired access token.");

        /// <summary>
        /// Runs <paramref name="action"/> for an authorised caller under the store's lock and saves
        /// the state afterwards; answers 401 otherwise.
        /// </summary>
        public static IResult Authorized(HttpContext context, CloudStore store, Func<TokenInfo, IResult> action, bool save = false)
        {
            TokenInfo? caller = Caller(context, store);
            if (caller is null)
                return Unauthorized();
            IResult result;
            lock (store.Lock)
                result = action(caller);
            if (save)
                store.Save();
            return result;
        }
    }
}
