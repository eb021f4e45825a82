/*
 * Holds one delivery row in import form. It names the contact, the payer, their agreements and the
 * stock by text, where Delivery keeps integer ids.
 */
namespace QuariDor
{
    using System;
    
    public class imp_Delivery
    {
        public System.Guid importId { get; set; }
        public int id { get; set; }
        public string deliveryKey { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public Nullable<bool> isDeleted { get; set; }
        public string contactKey { get; set; }
        public string contactAgreement { get; set; }
        public string payerKey { get; set; }
        public string payerAgreement { get; set; }
        public string orderDoc { get; set; }
        public string stock { get; set; }
        /// <summary>
        /// sum and totalWeight are nullable here, while Delivery's sumAll and grossWeight are
        /// required, so a null value has no direct counterpart when copied.
        /// </summary>
        public Nullable<decimal> sum { get; set; }
        public Nullable<decimal> totalWeight { get; set; }
        public string user1C { get; set; }
        public System.Guid guid { get; set; }
        public System.TimeSpan Time { get; set; }
        public Nullable<decimal> sumByAgreement { get; set; }
        public byte[] binaryGuid { get; set; }
    }
}
