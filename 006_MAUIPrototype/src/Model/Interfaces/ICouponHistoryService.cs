/*
 * Internal contract that refreshes coupon history from the server and returns display models;
 * force defaults to false.
 */
using MAUIPrototype.Model.DisplayModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MAUIPrototype.Model.Interfaces;

internal interface ICouponHistoryService
{
    Task<List<CouponDisplayModel>> UpdateHistoryFromServerAsync(bool force = false);
}
