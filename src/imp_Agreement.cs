/*
 * Holds one agreement row in import form. The contact and calculation type arrive as text
 * (contactName, typeCalculate) where Agreement keeps integer ids, and each row carries a nullable
 * importId.
 */
namespace QuariDor
{
    using System;
    
    public class imp_Agreement
    {
        public int id { get; set; }
        public string key { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public string name { get; set; }
        public bool isDocumentAccounting { get; set; }
        public Nullable<bool> isDeleted { get; set; }
        /// <summary>
        /// This member is spelled agentName, while Agreement spells it agetnName, so copying
        /// members by matching names would not pair them.
        /// </summary>
        public string agentName { get; set; }
        public Nullable<int> overdueDay { get; set; }
        public bool isDebitoreAccounting { get; set; }
        public bool isBase { get; set; }
        public Nullable<System.Guid> importId { get; set; }
        public string contactName { get; set; }
        public string typeCalculate { get; set; }
        public Nullable<System.Guid> guid { get; set; }
        public byte[] binaryGuid { get; set; }
    }
}
