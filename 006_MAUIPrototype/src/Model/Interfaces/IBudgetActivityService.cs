/*
 * Contract for recording budget activities, reading them for a start–end range, removing one,
 * clearing an old cache file, and getting or setting a monthly budget as a decimal.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MAUIPrototype.Model.Interfaces;

public interface IBudgetActivityService
{
    void AddBudgetActivity(BudgetActivity activity);
    Task<IList<BudgetActivity>> GetBudgetActivityAsync(DateTime start, DateTime end);

    void RemoveOldCacheFile();

    Task RemoveItemAsync(BudgetActivity activity);
    Task<decimal> GetMonthlyBudgetAmountAsync();
    void UpdateMonthlyBudgetAmount(decimal amount);
}
