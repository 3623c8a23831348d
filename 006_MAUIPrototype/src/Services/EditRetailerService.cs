/*
 * Lets permitted users view and edit lottery retailer records through a back-office API. The
 * detailed retailer list is fetched without authentication and cached for an hour. Edits are sent
 * with a PUT through the Akamai-authenticated call, and the returned retailer is merged back into
 * the cached list so the edit screen shows the change. Edit permission is decided locally from the
 * account email.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MAUIPrototype.Extensions;
using MAUIPrototype.Model;
using MAUIPrototype.Model.ApiService;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.RetailerModels;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;

namespace MAUIPrototype.Services
{
    public class EditRetailerService : IEditRetailerService
    {
        private const string RetailerApiBaseEndpoint = "/api/v1/Retailers";
        private const string UpdateRetailerApiBaseEndpoint = "api/v2/UserRetailer";
        private const string DetailedListEndpoint = "DetailedList";
        private readonly IApiService _apiService;
        private readonly ILogger _logger;
        private readonly IConfigService _configService;
        private readonly IAccountService _accountService;

        private const string DefaultAdminApi = "https://backoffice.lottery.example/";

        /// <summary>
        /// Uses the configured edit-retailer URL when it is set and not blank, otherwise the
        /// default admin host, then appends the v1 retailers path.
        /// </summary>
        private string GetRetailerFullEndPoint => !string.IsNullOrWhiteSpace(_configService.EditRetailerUrl) ? 
            $"{_configService.EditRetailerUrl}{RetailerApiBaseEndpoint}" : $"{DefaultAdminApi}{RetailerApiBaseEndpoint}";

        List<EditRetailerModel> _editRetailerModels = new();
        private readonly string[] allowedEmailDomains = {"lottery.state.example", "state.example", "lottery.gov.example"};

        private readonly string[] allowedEmails = {
            "tester1@appmaker.example", "tester2@appmaker.example", "tester3@appmaker.example",
            "tester4@appmaker.example", "tester5@appmaker.example", "tester6@appmaker.example", "tester7@appmaker.example", "tester8@mail.example"
        };
        private DateTime _lastUpdateTime;

        public EditRetailerService(ILogger logger, IApiService apiService, IConfigService configService, 
            IAccountService accountService)
        {
            _logger = logger;
            _apiService = apiService;
            _configService = configService;
            _accountService = accountService;
        }

        public bool IsUserAllowedToEditRetailer()
        {
            var userEmail = _accountService.UserEmail != null
                ? _accountService.UserEmail
                : null;
            if (userEmail.IsEmpty()) return false;

            var domain = userEmail.Split('@');
            return domain is {Length : 2} && (allowedEmailDomains.Any(a => a.EqualsIgnoreCase(domain[1])) ||
                                              allowedEmails.Any(a => a.EqualsIgnoreCase(userEmail)));
        }


        /// <summary>
        /// Uses exact equality, so two doubles that differ only by rounding compare unequal.
        /// </summary>
        public static bool AreDoublesEqual(double a, double b)
        {
            return a == b;
        }


        /// <summary>
        /// Updates current model data with local model data and then send it to the back end to persist the data
        /// If response is successful, update the current list of models with the FormattedValue of each item so the edit retailer
        /// list is updated on return
        /// </summary>
        /// <param name="fsrUpdateRetailerModel">Local model data created from current data in model specified by RetailerNumber</param>
        /// <returns>Returns FsrRetailerResponse if both operations succeed else returns null</returns>
        public async Task<FsrRetailerResponse> UpdateRetailerDataAsync(
            FsrUpdateRetailerModel fsrUpdateRetailerModel)
        {
            var result = await _apiService.PutFullUriWithAkamaiAuthAsync(
                _apiService.ApiBase + UpdateRetailerApiBaseEndpoint,
                JsonConvert.SerializeObject(fsrUpdateRetailerModel));
            // Any failure, a null result or a blank body returns null without touching the cache.
            if (result is not {Succeeded: true} || string.IsNullOrWhiteSpace(result.Data)) return null;
            
            var updatedRetailer = JsonConvert.DeserializeObject<FsrRetailerResponse>(result.Data);
            // SingleOrDefault throws if the cache holds more than one model with the returned
            // retailer number; if none matches, the error is only logged and the response is still
            // returned.
            var retailerModel = _editRetailerModels.SingleOrDefault(a =>
                a.RetailerNumber == updatedRetailer?.RetailerNumber);
                
            if (retailerModel == null)
            {
                _logger.LogError("Null currentretailer edit WTF");
            }
            else
            {
                retailerModel.UpdateWithFsrResponse(updatedRetailer);
            }

            return updatedRetailer;
        }
        

        /// <summary>
        /// True when the cache is null or empty, or was last filled more than an hour ago by local
        /// time; for example, a list loaded at 10:00 counts as stale from just after 11:00.
        /// </summary>
        public bool NeedToLoadRetailerList =>
            (_editRetailerModels == null || !_editRetailerModels.Any() || 
             DateTime.Now.Subtract(_lastUpdateTime) > TimeSpan.FromHours(1)) ? true : false;

        public async Task<List<EditRetailerModel>> GetDetailedRetailersAsync()
        {
            try
            {
                if (!NeedToLoadRetailerList) return _editRetailerModels;
                var result =
                    await _apiService.GetFullUrlNoAuthAsync($"{GetRetailerFullEndPoint}/{DetailedListEndpoint}");
                if (result.Succeeded && !string.IsNullOrWhiteSpace(result.Data))
                {
                    var editRetailerResponseModels =
                        JsonConvert.DeserializeObject<List<EditRetailerModel>>(result.Data);
                    // A null deserialization caches an empty list without setting the update time,
                    // so the next call loads again.
                    if (editRetailerResponseModels == null)
                    {
                        _editRetailerModels = new List<EditRetailerModel>();
                        return _editRetailerModels;
                    }

                    _editRetailerModels = editRetailerResponseModels;
                    _lastUpdateTime = DateTime.Now;
                    return _editRetailerModels;
                }
            }
            catch (Exception exc)
            {
                _logger.LogException(exc);
            }

            // Failures and blank responses return a fresh empty list and leave the cached list and
            // its update time unchanged.
            return new List<EditRetailerModel>();
        }
    }
}
