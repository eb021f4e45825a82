/*
 * Holds one agreement record: its key, dates, flags, overdue day count and balance, a reference to
 * a Contact and a TypesCalculate, and seven collections of related documents. Members with a
 * Nullable type can hold no value at all. The plain bool and DateTime members always hold one,
 * starting at false and DateTime.MinValue on a new object.
 */
namespace QuariDor
{
    using System;
    using System.Collections.Generic;
    
    public class Agreement
    {
        /// <summary>
        /// The constructor sets all seven collections to empty HashSets, so a new agreement can
        /// take related items without a null check. HashSet compares with the element type's own
        /// equality, so adding one object twice keeps a single entry. The public setters can still
        /// replace a collection or set it to null later.
        /// </summary>
        public Agreement()
        {
            this.ent_CorrectRecalculate = new HashSet<CorrectRecalculate>();
            this.ent_Delivery = new HashSet<Delivery>();
            this.ent_Payment = new HashSet<Payment>();
            this.ent_PaymentDetails = new HashSet<PaymentDetail>();
            this.ent_PaymentOrder = new HashSet<PaymentOrder>();
            this.ent_PaymentOrderDetails = new HashSet<PaymentOrderDetail>();
            this.ent_ReturnGoods = new HashSet<ReturnGood>();
        }
    
        public int id { get; set; }
        /// <summary>
        /// contactId and the Contact reference are separate auto-properties, and nothing here keeps
        /// them in step, so changing one leaves the other as it was; typeCalculate_id and
        /// ent_TypesCalculate work the same way.
        /// </summary>
        public Nullable<int> contactId { get; set; }
        public string key { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public string name { get; set; }
        public Nullable<int> overdueDay { get; set; }
        public string agetnName { get; set; }
        public Nullable<System.DateTime> hst_datetime { get; set; }
        public Nullable<bool> isDeleted { get; set; }
        public Nullable<int> typeCalculate_id { get; set; }
        public Nullable<decimal> balance { get; set; }
        public bool isDocumentAccounting { get; set; }
        public Nullable<System.DateTime> balanceDate { get; set; }
        public bool isBase { get; set; }
        public bool isDebitoreAccounting { get; set; }
        public System.DateTime changeDate { get; set; }
        public Nullable<System.DateTime> recalculateDate { get; set; }
        public bool errorRecalculate { get; set; }
        public Nullable<System.DateTime> recalculateFromDate { get; set; }
        public Nullable<bool> isRealDocAccounting { get; set; }
        /// <summary>
        /// guid and binaryGuid are independent, and no code in this class converts one into the
        /// other.
        /// </summary>
        public Nullable<System.Guid> guid { get; set; }
        public byte[] binaryGuid { get; set; }
    
        public virtual Contact Contact { get; set; }
        public virtual TypesCalculate ent_TypesCalculate { get; set; }
        public virtual ICollection<CorrectRecalculate> ent_CorrectRecalculate { get; set; }
        public virtual ICollection<Delivery> ent_Delivery { get; set; }
        public virtual ICollection<Payment> ent_Payment { get; set; }
        public virtual ICollection<PaymentDetail> ent_PaymentDetails { get; set; }
        public virtual ICollection<PaymentOrder> ent_PaymentOrder { get; set; }
        public virtual ICollection<PaymentOrderDetail> ent_PaymentOrderDetails { get; set; }
        public virtual ICollection<ReturnGood> ent_ReturnGoods { get; set; }
    }
}
