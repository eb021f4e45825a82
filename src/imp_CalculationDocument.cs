/*
 * Holds one imported calculation document header with Key, optional date and deletion flag,
 * creator, guid and binaryGuid, tagged by importId.
 */
namespace QuariDor
{
    using System;
    
    public class imp_CalculationDocument
    {
        public System.Guid importId { get; set; }
        public int id { get; set; }
        public string Key { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public Nullable<bool> isDeleted { get; set; }
        public string user1C { get; set; }
        public System.Guid guid { get; set; }
        public byte[] binaryGuid { get; set; }
    }
}
