/*
 * Holds one price document header: guid, key, dates, creator, deletion flag, binaryGuid and a
 * required priceType_id, with no references to other records.
 */
namespace QuariDor
{
    using System;
    
    public class ent_PriceGoods
    {
        public int id { get; set; }
        public System.Guid guid { get; set; }
        public string key { get; set; }
        public System.DateTime hst_datetime { get; set; }
        public System.DateTime date { get; set; }
        public string user1C { get; set; }
        public bool isDeleted { get; set; }
        public byte[] binaryGuid { get; set; }
        public int priceType_id { get; set; }
    }
}
