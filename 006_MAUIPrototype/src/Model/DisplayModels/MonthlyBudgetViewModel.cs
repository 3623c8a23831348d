/*
 * Pairs a budget amount with a time period; new instances start at the current local time and
 * zero.
 */
using System;

namespace MAUIPrototype.Model.DisplayModels
{
    public class MonthlyBudgetViewModel
    {
        public MonthlyBudgetViewModel()
        {
            TimePeriod = DateTime.Now;
            BudgetAmount = 0.0M;
        }

        public DateTime TimePeriod { get; set; }
        public decimal BudgetAmount { get; set; }
    }
}
