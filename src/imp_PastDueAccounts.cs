/*
 * Holds one imported set of overdue debt figures for a period: overallDebt, limitSum,
 * pastDueAccountsSum and five range buckets from less7 to from29, all required decimals.
 */
namespace QuariDor
{
    using System;
    
    public class imp_PastDueAccounts
    {
        public int id { get; set; }
        public System.DateTime period { get; set; }
        public decimal overallDebt { get; set; }
        public decimal limitSum { get; set; }
        public decimal pastDueAccountsSum { get; set; }
        public decimal less7 { get; set; }
        public decimal from8to14 { get; set; }
        public decimal from15to21 { get; set; }
        public decimal from22to28 { get; set; }
        public decimal from29 { get; set; }
        /// <summary>
        /// The import tag here is named import_id rather than importId as in the other imp_
        /// classes.
        /// </summary>
        public System.Guid import_id { get; set; }
    }
}
