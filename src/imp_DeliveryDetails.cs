/*
 * Holds one imported delivery line that links a good to a delivery by guid, with amount, weight,
 * sumPrice and an optional recNum.
 */
namespace QuariDor
{
    using System;
    
    public class imp_DeliveryDetails
    {
        public System.Guid importId { get; set; }
        public int id { get; set; }
        public System.Guid goodGuid { get; set; }
        public System.Guid deliveryGuid { get; set; }
        public decimal amount { get; set; }
        public decimal weight { get; set; }
        public decimal sumPrice { get; set; }
        public Nullable<int> recNum { get; set; }
    }
}
