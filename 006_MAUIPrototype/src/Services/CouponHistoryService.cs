/*
 * Fetches the player's coupons from the PlayerCoupons endpoint and maps each one to a display
 * model for a history list. A failed request returns an empty list instead of throwing. Nothing is
 * cached, so each call goes to the server.
 */
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MAUIPrototype.Helpers;

namespace MAUIPrototype.Services
{
    public class CouponHistoryService : ICouponHistoryService
    {
        private const string PlayerCouponsApi = "api/v2/DigitalFreeplay/PlayerCoupons";


        private readonly IApiService _apiService;
        private readonly ILogger _logger;
        public CouponHistoryService(IApiService apiService, ILogger logger)
        {
            _apiService = apiService;
            _logger = logger;
        }

        public async Task<List<CouponDisplayModel>> UpdateHistoryFromServerAsync(bool force = false)
        {
            var returnVal = new List<CouponDisplayModel>();
            var result = await _apiService.GetPartialUriWithAkamaiAuthAsync(PlayerCouponsApi, false);
            if (result.Succeeded)
            {
                var couponResult =
                    JsonHelpers.SafeDeserializeDefaultReturn<List<DigitalFreeplayResponseModel>>(result.Data, _logger);
                foreach (var coupon in couponResult)
                {
                    // Both dates become culture-dependent short date strings, and a coupon with no
                    // EmailedTo address is labelled as sent by mail.
                    returnVal.Add(new CouponDisplayModel()
                    {
                        PromotionName = coupon.PromotionName,
                        ExpirationDate = coupon.ExpirationDate.ToShortDateString(),
                        DeliveryDate = coupon.DeliveryDate.ToShortDateString(),
                        EmailedTo = coupon.EmailedTo ?? "Sent by mail"
                    });
                }
            }

            return returnVal;
        }
    }
}
