/*
 * Holds one line of a correction: a sum for one agreement, a creditor flag and an optional
 * entity_guid, with references to the Agreement, the CorrectDebitore and a DocumentTypes record.
 */
namespace QuariDor
{
    using System;
    
    public class CorrectRecalculate
    {
        public int id { get; set; }
        public int correctDebitore_id { get; set; }
        /// <summary>
        /// sum is nullable, so a line can carry no amount at all, which is not the same as zero.
        /// </summary>
        public Nullable<decimal> sum { get; set; }
        public int agreement_id { get; set; }
        public bool isCreditore { get; set; }
        public Nullable<System.Guid> entity_guid { get; set; }
    
        public virtual Agreement Agreement { get; set; }
        public virtual CorrectDebitore CorrectDebitore { get; set; }
        public virtual DocumentTypes ent_DocumentTypes { get; set; }
    }
}
