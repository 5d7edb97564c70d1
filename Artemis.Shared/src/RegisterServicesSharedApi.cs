/*
 * Builds the HTTP layer the app uses to reach its cloud backend, a chat service and Google Drive
 * backups. One extension method first resolves base addresses from configuration. It then
 * registers the services, cookie containers and delegating handlers, configures seven named
 * HttpClient pipelines and registers Refit proxies over them. Each proxy is registered scoped and,
 * when resolved, asks IHttpClientFactory for its named client and wraps it with the shared
 * System.Text.Json options. Every primary handler comes from CreatePrimaryHandler with a singleton
 * cookie container, and the outage-simulation handler is appended last to the clients listed in
 * CloudHttpClientNames.
 */
using Artemis.Shared.Api;
using Artemis.Shared.Handlers;
using Artemis.Shared.Proxy;
using Artemis.Shared.Services;
using Artemis.Wrap.Maui.Services;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Http.Resilience;
using Polly;
using Refit;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;

namespace Artemis.Shared
{
    /// <summary>
    /// Provides extension methods for registering Artemis shared API services into an IServiceCollection.
    /// </summary>
    public static class RegisterServicesSharedApi
    {
        /// <summary>
        /// Default host for the sync, orders and backup clients and the fallback for auth. It is
        /// static and mutable, so AddArtemisSharedApi overwrites it for the whole process. The
        /// client-configuration lambdas read it each time a client is created, not at registration,
        /// so they use whatever value it holds then.
        /// </summary>
        private static Uri _baseAddressSync = new Uri("https://app-api.pos-backend.example");
        /// <summary>
        /// Replaced on every call to AddArtemisSharedApi, either by the resolved BackendUrlAuth
        /// value or by the sync address.
        /// </summary>
        private static Uri _baseAddressAuth = new Uri("https://app-api.pos-backend.example");
        /// <summary>
        /// Readonly because no configuration key overrides the Drive host.
        /// </summary>
        private static readonly Uri _baseAddressGoogleDrive = new Uri("https://www.googleapis.com");
        /// <summary>
        /// Token host for the Google auth client, also never overridden by configuration.
        /// </summary>
        private static readonly Uri _baseAddressGoogleAuth = new Uri("https://oauth2.googleapis.com");
        /// <summary>
        /// The trailing slash keeps the subfolder when relative paths are combined. With a base
        /// ending in /chatai/, a relative "x" resolves to /chatai/x. Without the slash the chatai
        /// segment would be replaced and "x" would resolve to /x.
        /// </summary>
        private static Uri _baseAddressChatAi = new Uri("https://chat.pos-backend.example/chatai/");

        /// <summary>
        /// Logical names of the cloud <see cref="HttpClient"/> instances that receive the
        /// outage-simulation handler in <see cref="AddArtemisSharedApi"/>. Keep in sync with the
        /// <c>AddHttpClient("…")</c> calls below.
        /// </summary>
        public static readonly IReadOnlyList<string> CloudHttpClientNames =
        [
            "ApiSyncHttpClient",
            "ApiOrdersHttpClient",
            "ApiAuthHttpClient",
            "ApiBackupHttpClient",
            "ApiChatAiHttpClient",
        ];

        /// <summary>
        /// Registers all shared API services needed to communicate with the central cloud backend.
        /// </summary>
        /// <param name="services">The <see cref="IServiceCollection"/> to add services to.</param>
        /// <param name="configuration">The application <see cref="IConfiguration"/> used to read the backend URL.</param>
        /// <param name="customPrimaryHandlerFactory">
        /// Optional factory used to create a custom primary HTTP message handler.
        /// </param>
        /// <param name="httpRetryStrategyOptions">
        /// Optional custom retry strategy options (not applied; the clients use their default options).
        /// </param>
        /// <param name="httpCircuitBreakerStrategyOptions">
        /// Optional custom circuit breaker strategy options (not applied; the clients use their default options).
        /// </param>
        /// <param name="httpTimeoutStrategyOptions">
        /// Optional custom timeout strategy options (not applied; the clients use their default options).
        /// </param>
        public static void AddArtemisSharedApi(
            this IServiceCollection services,
            IConfiguration configuration,
            Func<CookieContainer, HttpMessageHandler>? customPrimaryHandlerFactory = null,
            HttpRetryStrategyOptions? httpRetryStrategyOptions = null,
            HttpCircuitBreakerStrategyOptions? httpCircuitBreakerStrategyOptions = null,
            HttpTimeoutStrategyOptions? httpTimeoutStrategyOptions = null)
        {
            // Resolve the backend base address from configuration.
            if (!string.IsNullOrEmpty(configuration["BackendUrl"]))
            {
                // Only a non-empty BackendUrl reaches the resolver, with the current sync address
                // as its fallback. With a missing or empty key the field keeps the value it
                // already holds, including one set by an earlier call.
                _baseAddressSync = ApiBaseUrl.ResolveOrFallback(configuration["BackendUrl"], _baseAddressSync);
            }

            // Must run after the sync address is resolved, because both branches read
            // _baseAddressSync. It is the fallback for a configured auth URL and the whole value
            // when none is configured.
            if (!string.IsNullOrEmpty(configuration["BackendUrlAuth"]))
            {
                _baseAddressAuth = ApiBaseUrl.ResolveOrFallback(configuration["BackendUrlAuth"], _baseAddressSync);
            }
            else
            {
                // Without BackendUrlAuth, auth requests go to the same host as sync requests.
                _baseAddressAuth = _baseAddressSync;
            }

            // Resolve ChatAI URL from configuration, or keep the default ChatAI URL.
            // ChatAI needs a base address with a subfolder.
            if (!string.IsNullOrEmpty(configuration["ChatAiUrl"]))
            {
                // requireSubfolder is passed only here, because the chat client's relative paths
                // depend on the base keeping its path segment (see _baseAddressChatAi).
                _baseAddressChatAi = ApiBaseUrl.ResolveOrFallback(configuration["ChatAiUrl"], _baseAddressChatAi, requireSubfolder: true);
            }

            // Delegating handlers are transient because IHttpClientFactory resolves a fresh set
            // each time it builds a handler chain. A DelegatingHandler whose InnerHandler is
            // already set cannot be placed into a second chain.
            services.AddTransient<ApiAuthRefreshTokenHandler>();
            services.AddTransient<Api.Handlers.ApiLoggingHandler>();

            services.AddScoped<IApiSyncService, ApiSyncService>();

            services.AddScoped<IApiAuthService, ApiAuthService>();
            // The cookie containers are singletons, so cookies outlive handler rotation and
            // scopes. The sync and orders clients share ApiSyncCookieContainer, while auth,
            // backup, chat and each Google client resolve their own type.
            services.AddSingleton<ApiAuthCookieContainer>();
            services.AddSingleton<ApiSyncCookieContainer>();
            services.AddTransient<Api.Handlers.ApiPosHeaderHandler>();
            services.AddTransient<ApiPosApplicationHeaderHandler>();

            // Delegating handlers run outermost first in the order added. Token refresh therefore
            // wraps the two header handlers and logging, and the resilience handler added
            // afterwards sits inside logging.
            services.AddHttpClient("ApiSyncHttpClient", client =>
            {
                client.BaseAddress = _baseAddressSync;
            })
            .AddHttpMessageHandler<ApiAuthRefreshTokenHandler>()
            .AddHttpMessageHandler<Api.Handlers.ApiPosHeaderHandler>()
            .AddHttpMessageHandler<ApiPosApplicationHeaderHandler>()
            .AddHttpMessageHandler<Api.Handlers.ApiLoggingHandler>()
            .ConfigurePrimaryHttpMessageHandler(sp =>
            {
                // Returning the singleton container ties every rebuilt primary handler to the same
                // cookie store.
                var cookieContainer = sp.GetRequiredService<ApiSyncCookieContainer>();
                return CreatePrimaryHandler(cookieContainer, customPrimaryHandlerFactory);
            })
            .AddStandardResilienceHandler(retryOptions =>
            {
                // Replacing the whole Retry, CircuitBreaker and AttemptTimeout objects swaps in
                // the app's default strategy types. TotalRequestTimeout keeps the library default.
                retryOptions.Retry = new DefaultCustomHttpRetryStrategyOptions();
                retryOptions.CircuitBreaker = new DefaultCustomHttpCircuitBreakerStrategyOptions();
                retryOptions.AttemptTimeout = new DefaultCustomHttpTimeoutStrategyOptions();
            });

            // Each scope gets a new Refit proxy over a client created on demand, while the factory
            // reuses its pooled handler chains underneath.
            services.AddScoped<IApiSyncProxyService>(sp =>
            {
                var httpClient = sp.GetRequiredService<IHttpClientFactory>().CreateClient("ApiSyncHttpClient");
                // Every proxy uses ApiJsonExtensions.JsonOptions, so bodies are serialised the
                // same way for all clients.
                return RestService.For<IApiSyncProxyService>(httpClient, new RefitSettings
                {
                    ContentSerializer = new SystemTextJsonContentSerializer(ApiJsonExtensions.JsonOptions)
                });
            });

            // ApiOrdersHttpClient: 1 retry, 8s timeout.
            services.AddHttpClient("ApiOrdersHttpClient", client =>
            {
                // Same host and same cookie container as the sync client, so a cookie set through
                // either client is sent by the other.
                client.BaseAddress = _baseAddressSync;
            })
            .AddHttpMessageHandler<ApiAuthRefreshTokenHandler>()
            .AddHttpMessageHandler<Api.Handlers.ApiPosHeaderHandler>()
            .AddHttpMessageHandler<ApiPosApplicationHeaderHandler>()
            .AddHttpMessageHandler<Api.Handlers.ApiLoggingHandler>()
            .ConfigurePrimaryHttpMessageHandler(sp =>
            {
                var cookieContainer = sp.GetRequiredService<ApiSyncCookieContainer>();
                return CreatePrimaryHandler(cookieContainer, customPrimaryHandlerFactory);
            })
            .AddStandardResilienceHandler(retryOptions =>
            {
                // The object initialisers override only these two fields on top of the default
                // strategy types. One retry means at most two attempts, each cut off after 8
                // seconds.
                retryOptions.Retry = new DefaultCustomHttpRetryStrategyOptions { MaxRetryAttempts = 1 };
                retryOptions.CircuitBreaker = new DefaultCustomHttpCircuitBreakerStrategyOptions();
                retryOptions.AttemptTimeout = new DefaultCustomHttpTimeoutStrategyOptions { Timeout = TimeSpan.FromSeconds(8) };
            });

            services.AddScoped<IApiOrdersProxyService>(sp =>
            {
                var httpClient = sp.GetRequiredService<IHttpClientFactory>().CreateClient("ApiOrdersHttpClient");
                return RestService.For<IApiOrdersProxyService>(httpClient, new RefitSettings
                {
                    ContentSerializer = new SystemTextJsonContentSerializer(ApiJsonExtensions.JsonOptions)
                });
            });

            services.AddScoped<IApiOrdersService, ApiOrdersService>();
            // A single simulator instance serves the whole process, while the handler below is
            // rebuilt with each chain.
            services.AddSingleton<ICloudOutageSimulator, CloudOutageSimulator>();
            services.AddTransient<Api.Handlers.CloudOutageSimulationHandler>();

            // The notifications, delivery, prepares and menu proxies all reuse the orders client.
            // They inherit its single retry, its 8-second attempt timeout and its one circuit
            // breaker, so failures on one of these endpoints can open the breaker for all of them.
            services.AddScoped<IApiNotificationsProxyService>(sp =>
            {
                var httpClient = sp.GetRequiredService<IHttpClientFactory>().CreateClient("ApiOrdersHttpClient");
                return RestService.For<IApiNotificationsProxyService>(httpClient, new RefitSettings
                {
                    ContentSerializer = new SystemTextJsonContentSerializer(ApiJsonExtensions.JsonOptions)
                });
            });

            services.AddScoped<IApiNotificationsService, ApiNotificationsService>();

            services.AddScoped<IApiDeliveryProxyService>(sp =>
            {
                var httpClient = sp.GetRequiredService<IHttpClientFactory>().CreateClient("ApiOrdersHttpClient");
                return RestService.For<IApiDeliveryProxyService>(httpClient, new RefitSettings
                {
                    ContentSerializer = new SystemTextJsonContentSerializer(ApiJsonExtensions.JsonOptions)
                });
            });

            services.AddScoped<IApiDeliveryService, ApiDeliveryService>();

            services.AddScoped<IApiPreparesProxyService>(sp =>
            {
                var httpClient = sp.GetRequiredService<IHttpClientFactory>().CreateClient("ApiOrdersHttpClient");
                return RestService.For<IApiPreparesProxyService>(httpClient, new RefitSettings
                {
                    ContentSerializer = new SystemTextJsonContentSerializer(ApiJsonExtensions.JsonOptions)
                });
            });

            services.AddScoped<IApiPreparesService, ApiPreparesService>();

            services.AddScoped<IApiMenuProxyService>(sp =>
            {
                var httpClient = sp.GetRequiredService<IHttpClientFactory>().CreateClient("ApiOrdersHttpClient");
                return RestService.For<IApiMenuProxyService>(httpClient, new RefitSettings
                {
                    ContentSerializer = new SystemTextJsonContentSerializer(ApiJsonExtensions.JsonOptions)
                });
            });

            services.AddScoped<IApiMenuService, ApiMenuService>();

            // The auth client omits the token-refresh and POS header handlers and has its own
            // cookie container. Its calls therefore never pass through the refresh handler that
            // the other backend clients use.
            services.AddHttpClient("ApiAuthHttpClient", client =>
            {
                client.BaseAddress = _baseAddressAuth;
            })
            .AddHttpMessageHandler<ApiPosApplicationHeaderHandler>()
            .AddHttpMessageHandler<Api.Handlers.ApiLoggingHandler>()
            .ConfigurePrimaryHttpMessageHandler(sp =>
            {
                var cookieContainer = sp.GetRequiredService<ApiAuthCookieContainer>();
                return CreatePrimaryHandler(cookieContainer, customPrimaryHandlerFactory);
            })
            .AddStandardResilienceHandler(retryOptions =>
            {
                retryOptions.Retry = new DefaultCustomHttpRetryStrategyOptions();
                retryOptions.CircuitBreaker = new DefaultCustomHttpCircuitBreakerStrategyOptions();
                retryOptions.AttemptTimeout = new DefaultCustomHttpTimeoutStrategyOptions();
            });

            services.AddScoped<IApiAuthProxyService>(sp =>
            {
                var httpClient = sp.GetRequiredService<IHttpClientFactory>().CreateClient("ApiAuthHttpClient");
                return RestService.For<IApiAuthProxyService>(httpClient, new RefitSettings
                {
                    ContentSerializer = new SystemTextJsonContentSerializer(ApiJsonExtensions.JsonOptions)
                });
            });

            // ApiBackupHttpClient: longer timeout and retries for large transfers.
            services.AddScoped<IApiBackupService, ApiBackupService>();
            // Backup targets the sync host but has its own cookie container, which keeps its
            // cookies apart from the sync and orders clients.
            services.AddSingleton<ApiBackupCookieContainer>();

            // Same delegating handlers as the sync client, but with long-transfer resilience
            // settings.
            services.AddHttpClient("ApiBackupHttpClient", client =>
            {
                client.BaseAddress = _baseAddressSync;
            })
            .AddHttpMessageHandler<ApiAuthRefreshTokenHandler>()
            .AddHttpMessageHandler<Api.Handlers.ApiPosHeaderHandler>()
            .AddHttpMessageHandler<ApiPosApplicationHeaderHandler>()
            .AddHttpMessageHandler<Api.Handlers.ApiLoggingHandler>()
            .ConfigurePrimaryHttpMessageHandler(sp =>
            {
                var cookieContainer = sp.GetRequiredService<ApiBackupCookieContainer>();
                return CreatePrimaryHandler(cookieContainer, customPrimaryHandlerFactory);
            })
            .AddStandardResilienceHandler(retryOptions =>
            {
                // Edits the library's default option objects in place instead of replacing them.
                // Three retries allow up to four attempts of at most 5 minutes each, but the
                // 6-minute total cap ends the sequence early. For example, a first attempt that
                // times out at 5 minutes leaves one minute for any retry.
                retryOptions.Retry.MaxRetryAttempts = 3;
                retryOptions.AttemptTimeout.Timeout = TimeSpan.FromMinutes(5);
                retryOptions.TotalRequestTimeout.Timeout = TimeSpan.FromMinutes(6);
                // The 11-minute window meets the library's validation that the sampling duration
                // be at least twice the attempt timeout (2 × 5 = 10 minutes). The 6-minute total
                // also stays above the 5-minute attempt timeout, which validation requires.
                retryOptions.CircuitBreaker.SamplingDuration = TimeSpan.FromMinutes(11);
                retryOptions.CircuitBreaker.BreakDuration = TimeSpan.FromSeconds(30);
                // The circuit only considers opening once at least 3 requests fall in the window.
                // For example, two failures out of three give a ratio of 0.67, which reaches 0.5
                // and opens the circuit, and calls are then rejected for 30 seconds.
                retryOptions.CircuitBreaker.FailureRatio = 0.5;
                retryOptions.CircuitBreaker.MinimumThroughput = 3;
            });

            services.AddScoped<IApiBackupProxyService>(sp =>
            {
                var httpClient = sp.GetRequiredService<IHttpClientFactory>().CreateClient("ApiBackupHttpClient");
                return RestService.For<IApiBackupProxyService>(httpClient, new RefitSettings
                {
                    ContentSerializer = new SystemTextJsonContentSerializer(ApiJsonExtensions.JsonOptions)
                });
            });

            // Chat AI service (raw HttpClient).
            services.AddSingleton<IApiChatAiService, ApiChatAiService>();
            // The chat service and its container are singletons. Its client gets no resilience or
            // logging handler, so each request is sent exactly once.
            services.AddSingleton<ApiChatAiCookieContainer>();
            // TryAddSingleton keeps any IChatAiTokenProvider registered before this call. The
            // unavailable provider is used only when none was registered.
            services.TryAddSingleton<IChatAiTokenProvider, UnavailableChatAiTokenProvider>();

            // With an infinite client timeout and no resilience handler, a chat request ends only
            // when the response completes or the caller cancels.
            services.AddHttpClient("ApiChatAiHttpClient", client =>
            {
                client.BaseAddress = _baseAddressChatAi;
                // ChatAI responses can stream for a long time, so the client itself never times out.
                client.Timeout = System.Threading.Timeout.InfiniteTimeSpan;
            })
            .AddHttpMessageHandler<Api.Handlers.ApiPosHeaderHandler>()
            .AddHttpMessageHandler<ApiPosApplicationHeaderHandler>()
            .ConfigurePrimaryHttpMessageHandler(sp =>
            {
                var cookieContainer = sp.GetRequiredService<ApiChatAiCookieContainer>();
                return CreatePrimaryHandler(cookieContainer, customPrimaryHandlerFactory);
            });

            // Google Drive backup transport (HttpClient for googleapis.com).
            services.AddTransient<ApiGoogleDriveAuthHandler>();

            services.AddScoped<IApiGoogleDriveService, ApiGoogleDriveService>();
            services.AddScoped<IApiGoogleAuthService, ApiGoogleAuthService>();
            services.AddSingleton<ApiGoogleDriveCookieContainer>();
            services.AddSingleton<ApiGoogleAuthCookieContainer>();

            // The Drive client carries the Drive auth handler and logging but no POS headers. It
            // uses the same long-transfer settings as backup, which pass the same validation
            // rules.
            services.AddHttpClient("ApiGoogleDriveHttpClient", client =>
            {
                client.BaseAddress = _baseAddressGoogleDrive;
            })
            .AddHttpMessageHandler<ApiGoogleDriveAuthHandler>()
            .AddHttpMessageHandler<Api.Handlers.ApiLoggingHandler>()
            .ConfigurePrimaryHttpMessageHandler(sp =>
            {
                var cookieContainer = sp.GetRequiredService<ApiGoogleDriveCookieContainer>();
                return CreatePrimaryHandler(cookieContainer, customPrimaryHandlerFactory);
            })
            .AddStandardResilienceHandler(retryOptions =>
            {
                retryOptions.Retry.MaxRetryAttempts = 3;
                retryOptions.AttemptTimeout.Timeout = TimeSpan.FromMinutes(5);
                retryOptions.TotalRequestTimeout.Timeout = TimeSpan.FromMinutes(6);
                retryOptions.CircuitBreaker.SamplingDuration = TimeSpan.FromMinutes(11);
                retryOptions.CircuitBreaker.BreakDuration = TimeSpan.FromSeconds(30);
                retryOptions.CircuitBreaker.FailureRatio = 0.5;
                retryOptions.CircuitBreaker.MinimumThroughput = 3;
            });

            services.AddScoped<IApiGoogleDriveProxyService>(sp =>
            {
                var httpClient = sp.GetRequiredService<IHttpClientFactory>().CreateClient("ApiGoogleDriveHttpClient");
                return RestService.For<IApiGoogleDriveProxyService>(httpClient, new RefitSettings
                {
                    ContentSerializer = new SystemTextJsonContentSerializer(ApiJsonExtensions.JsonOptions)
                });
            });

            // OAuth-token transport: dedicated CookieContainer, custom primary handler
            // and the default resilience options.
            services.AddHttpClient("ApiGoogleAuthHttpClient", client =>
            {
                // The token client has only logging in front of its primary handler and no auth
                // handler.
                client.BaseAddress = _baseAddressGoogleAuth;
            })
            .AddHttpMessageHandler<Api.Handlers.ApiLoggingHandler>()
            .ConfigurePrimaryHttpMessageHandler(sp =>
            {
                var cookieContainer = sp.GetRequiredService<ApiGoogleAuthCookieContainer>();
                return CreatePrimaryHandler(cookieContainer, customPrimaryHandlerFactory);
            })
            .AddStandardResilienceHandler(retryOptions =>
            {
                retryOptions.Retry = new DefaultCustomHttpRetryStrategyOptions();
                retryOptions.CircuitBreaker = new DefaultCustomHttpCircuitBreakerStrategyOptions();
                retryOptions.AttemptTimeout = new DefaultCustomHttpTimeoutStrategyOptions();
            });

            services.AddScoped<IApiGoogleAuthProxyService>(sp =>
            {
                var httpClient = sp.GetRequiredService<IHttpClientFactory>().CreateClient("ApiGoogleAuthHttpClient");
                return RestService.For<IApiGoogleAuthProxyService>(httpClient, new RefitSettings
                {
                    ContentSerializer = new SystemTextJsonContentSerializer(ApiJsonExtensions.JsonOptions)
                });
            });

            // Calling AddHttpClient again with an existing name configures that same client, so
            // each outage handler is appended after every handler added above, the resilience
            // handler included. Every attempt, retries included, therefore passes through it. The
            // two Google clients are not in the list and never get it.
            foreach (var httpClientName in CloudHttpClientNames)
            {
                services.AddHttpClient(httpClientName)
                    .AddHttpMessageHandler<Api.Handlers.CloudOutageSimulationHandler>();
            }
        }

        /// <summary>
        /// Builds the innermost handler for each named client. A custom factory, when given,
        /// replaces the default entirely, so it must attach the supplied container itself if
        /// cookies are to persist.
        /// </summary>
        private static HttpMessageHandler CreatePrimaryHandler(CookieContainer cookieContainer, Func<CookieContainer, HttpMessageHandler>? customFactory)
        {
            if (customFactory is not null)
            {
                return customFactory(cookieContainer);
            }

            // Auto-redirect is off, so 3xx responses reach the delegating handlers and callers
            // unchanged. Cookies are stored in and sent from the container passed in.
            return new HttpClientHandler
            {
                AllowAutoRedirect = false,
                UseCookies = true,
                CookieContainer = cookieContainer
            };
        }
    }
}
