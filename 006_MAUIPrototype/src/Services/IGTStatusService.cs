/*
 * Fetches a status document from the URL the config service builds for the status resource name
 * and turns it into an IGTStatusModel. A failed response, a blank body or a null deserialization
 * yields a model with IsDown false. Missing title or message text is filled from the defaults.
 */
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Services
{
    public class IGTStatusService : IIGTStatusService
    {
        public static string StatusResourceName => "igt_status.json";

        protected MAUIPrototype.Model.Interfaces.IApiService ApiService { get; }

        private const string DefaultTitle = "Sorry, we can't scan your ticket right now.";
        private const string DefaultMessage = "We're working on it. Please try again soon.";

        private readonly ILogger _logger;
        private readonly IConfigService _configService;

        public IGTStatusService(IApiService apiService, ILogger logger, IConfigService configService)
        {
            ApiService = apiService;
            _logger = logger;
            _configService = configService;
        }

        public async Task<IGTStatusModel> GetIGTStatusAsync()
        {
            // This model is returned on every failure path, so trouble reaching the status file is
            // reported as not down.
            var defaultStatusModel = new IGTStatusModel { IsDown = false };

            var apiResponse = await ApiService.GetFullUrlNoAuthAsync(_configService.ConfigFileUrl(StatusResourceName));

            if (!apiResponse.Succeeded || string.IsNullOrWhiteSpace(apiResponse.Data))
            {
                return defaultStatusModel;
            }

            var igtStatusModel = Helpers.JsonHelpers.SafeDeserializeDefaultReturn<IGTStatusModel>(apiResponse.Data, _logger);

            if (igtStatusModel != null)
            {
                // Only null is replaced, so an empty string from the document is kept as is.
                igtStatusModel.Title = igtStatusModel.Title ?? DefaultTitle;
                igtStatusModel.Message = igtStatusModel.Message ?? DefaultMessage;

                return igtStatusModel;
            }

            return defaultStatusModel;
        }
    }
}
