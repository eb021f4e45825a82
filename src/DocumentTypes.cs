/*
 * Names a document type and keeps four collections of records that refer to it: recalculation
 * lines, return-delivery links, payment details and payment order details. The constructor starts
 * all four as empty HashSets.
 */
namespace QuariDor
{
    using System.Collections.Generic;
    
    public class DocumentTypes
    {
        public DocumentTypes()
        {
            this.ent_CorrectRecalculate = new HashSet<CorrectRecalculate>();
            this.ent_ReturnGoodsDeiliveries = new HashSet<ReturnGoodsDeilivery>();
            this.ent_PaymentDetails = new HashSet<PaymentDetail>();
            this.ent_PaymentOrderDetails = new HashSet<PaymentOrderDetail>();
        }
    
        public int id { get; set; }
        public string name { get; set; }
    
        public virtual ICollection<CorrectRecalculate> ent_CorrectRecalculate { get; set; }
        public virtual ICollection<ReturnGoodsDeilivery> ent_ReturnGoodsDeiliveries { get; set; }
        public virtual ICollection<PaymentDetail> ent_PaymentDetails { get; set; }
        public virtual ICollection<PaymentOrderDetail> ent_PaymentOrderDetails { get; set; }
    }
}
