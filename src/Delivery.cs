/*
 * Holds one delivery document: its key, date and separate Time, weight and several sums. It names
 * the delivering contact, an optional paying contact and agreement, and an optional stock. Only
 * grossWeight and sumAll are required decimals; the other sums are nullable and may be absent.
 */
namespace QuariDor
{
    using System;
    
    public class Delivery
    {
        public int id { get; set; }
        public string key { get; set; }
        public System.DateTime hst_datetime { get; set; }
        public System.DateTime date { get; set; }
        public string user1C { get; set; }
        public int contact_id { get; set; }
        public Nullable<int> stock_id { get; set; }
        public Nullable<int> order_id { get; set; }
        /// <summary>
        /// Time is kept apart from date, so ordering deliveries within a day needs both values.
        /// </summary>
        public System.TimeSpan Time { get; set; }
        public Nullable<bool> isDeleted { get; set; }
        public decimal grossWeight { get; set; }
        public string orderDoc { get; set; }
        public Nullable<decimal> sumByAgreement { get; set; }
        public Nullable<decimal> sumByContragent { get; set; }
        public Nullable<int> agreement_id { get; set; }
        public Nullable<decimal> paymentSum { get; set; }
        /// <summary>
        /// There are two agreement ids (agreement_id, payAgreement_id) but only one Agreement
        /// reference, and two contact ids for Contact and Contact1. The class does not state which
        /// reference follows which id.
        /// </summary>
        public Nullable<int> payContact_id { get; set; }
        public Nullable<int> payAgreement_id { get; set; }
        public System.Guid guid { get; set; }
        public decimal sumAll { get; set; }
        public byte[] binaryGuid { get; set; }
    
        public virtual Agreement Agreement { get; set; }
        public virtual Contact Contact { get; set; }
        public virtual Contact Contact1 { get; set; }
        public virtual Stock Stock { get; set; }
    }
}
