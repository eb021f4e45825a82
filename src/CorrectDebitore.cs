/*
 * Holds one correction document: its key, date and separate time, creator, a correction type and
 * the contacts it concerns. Its CorrectRecalculate lines sit in a collection that the constructor
 * starts as an empty HashSet.
 */
namespace QuariDor
{
    using System;
    using System.Collections.Generic;
    
    public class CorrectDebitore
    {
        public CorrectDebitore()
        {
            this.CorrectRecalculates = new HashSet<CorrectRecalculate>();
        }
    
        public int id { get; set; }
        public string key { get; set; }
        public System.DateTime hst_datetime { get; set; }
        public System.DateTime date { get; set; }
        /// <summary>
        /// time is a TimeSpan kept apart from date, so the full moment of the document needs both
        /// values.
        /// </summary>
        public System.TimeSpan time { get; set; }
        public bool isDeleted { get; set; }
        /// <summary>
        /// contactDebitore_id is required while contactCreditore_id is nullable, so a correction
        /// may name no second contact. Contact and Contact1 are the matching references, but
        /// nothing here says which follows which id.
        /// </summary>
        public int contactDebitore_id { get; set; }
        public string user1C { get; set; }
        public int correctDebitoreType_id { get; set; }
        public Nullable<int> contactCreditore_id { get; set; }
        public System.Guid guid { get; set; }
        public byte[] binaryGuid { get; set; }
    
        public virtual Contact Contact { get; set; }
        public virtual Contact Contact1 { get; set; }
        public virtual CorrectDebitoreType CorrectDebitoreType { get; set; }
        public virtual ICollection<CorrectRecalculate> CorrectRecalculates { get; set; }
    }
}
