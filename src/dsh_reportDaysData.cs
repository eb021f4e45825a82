/*
 * Holds one row of daily report figures for a period. The figures cover opening and closing debt,
 * delivery and payment sums, debt split into ranges, averages, accumulated totals, returns, profit
 * and a plan sum. Every figure besides id and period is nullable, so a missing value stays null
 * rather than zero. Under C#'s lifted operators, a sum that includes a null value gives null.
 */
namespace QuariDor
{
    using System;
    
    public class dsh_reportDaysData
    {
        public int id { get; set; }
        /// <summary>
        /// period is the only required date, so a new row starts at DateTime.MinValue until it is
        /// set.
        /// </summary>
        public System.DateTime period { get; set; }
        /// <summary>
        /// Nothing here derives one figure from another: dolgBegin, sumDelivery, sumPay and dolgEnd
        /// are independent values, so changing one does not recompute the others.
        /// </summary>
        public Nullable<decimal> dolgBegin { get; set; }
        public Nullable<decimal> sumDelivery { get; set; }
        public Nullable<decimal> sumPay { get; set; }
        public Nullable<decimal> dolgEnd { get; set; }
        public Nullable<decimal> debitCoef { get; set; }
        public Nullable<decimal> returnRub { get; set; }
        public Nullable<decimal> beforeReturnSum { get; set; }
        public Nullable<decimal> profitPercent { get; set; }
        public Nullable<decimal> debitOverall { get; set; }
        public Nullable<decimal> debitLimit { get; set; }
        public Nullable<decimal> debitOverdue { get; set; }
        /// <summary>
        /// The five range columns are named debitLess7, debitFrom8to14, debitFrom15to21,
        /// debitFrom22to28 and debitFrom29. The class does not check that they add up to
        /// debitOverdue or debitOverall.
        /// </summary>
        public Nullable<decimal> debitLess7 { get; set; }
        public Nullable<decimal> debitFrom8to14 { get; set; }
        public Nullable<decimal> debitFrom15to21 { get; set; }
        public Nullable<decimal> debitFrom22to28 { get; set; }
        public Nullable<decimal> debitFrom29 { get; set; }
        public Nullable<decimal> profitAverPercent { get; set; }
        public Nullable<decimal> delAverKg { get; set; }
        public Nullable<decimal> delAverRub { get; set; }
        public Nullable<int> delCount { get; set; }
        public Nullable<decimal> delKg { get; set; }
        public Nullable<decimal> delRub { get; set; }
        public Nullable<decimal> debitPercentOverdueToOverall { get; set; }
        public Nullable<decimal> debitAverOverdue { get; set; }
        public Nullable<decimal> debitAverOverall { get; set; }
        public Nullable<decimal> debitAverPercentOverdueToOverall { get; set; }
        public Nullable<decimal> debitAverCoef { get; set; }
        public Nullable<decimal> returnAccumKRub { get; set; }
        public Nullable<decimal> delAccumKRub { get; set; }
        public Nullable<decimal> percentReturnFromDelivery { get; set; }
        public Nullable<decimal> returnKg { get; set; }
        public Nullable<decimal> delRubSumPrev30 { get; set; }
        public Nullable<decimal> delAccumFactRub { get; set; }
        public Nullable<decimal> delAccumFactKg { get; set; }
        public Nullable<decimal> grossProfitSum { get; set; }
        public Nullable<decimal> grossProfitSumAver { get; set; }
        public Nullable<decimal> grossProfitSumAccum { get; set; }
        public Nullable<decimal> planSum { get; set; }
    }
}
