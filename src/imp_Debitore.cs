/*
 * Holds one imported set of debt figures for a period: dolgBegin, sumDelivery, sumPay, dolgEnd and
 * deliveryLeft. All five are required decimals, while the report row keeps them nullable.
 */
namespace QuariDor
{
    using System;
    
    public class imp_Debitore
    {
        public int id { get; set; }
        public System.DateTime period { get; set; }
        public decimal dolgBegin { get; set; }
        public decimal sumDelivery { get; set; }
        public decimal sumPay { get; set; }
        public decimal dolgEnd { get; set; }
        public decimal deliveryLeft { get; set; }
        public System.Guid importId { get; set; }
    }
}
