/*
 * Holds one imported overdue figure per contact: a nullable overallDebt and from8 for a contactKey
 * and period.
 */
namespace QuariDor
{
    using System;
    
    public class imp_PastDueAccountsByContacts
    {
        public int id { get; set; }
        public System.DateTime period { get; set; }
        public string contactKey { get; set; }
        public Nullable<decimal> overallDebt { get; set; }
        public Nullable<decimal> from8 { get; set; }
        public System.Guid importId { get; set; }
    }
}
