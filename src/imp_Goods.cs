/*
 * Holds one imported goods row. The row may be a group (isGroup) and may refer to a parent row by
 * parentguid. Several classifiers come as name and guid pairs (BKG, groupNMK, subgroupNMK,
 * KindPacking), while brend_guid has a guid only.
 */
namespace QuariDor
{
    using System;
    
    public class imp_Goods
    {
        public int id { get; set; }
        public System.Guid guid { get; set; }
        public string goodKey { get; set; }
        public Nullable<System.Guid> parentguid { get; set; }
        public string name { get; set; }
        public string fullName { get; set; }
        public bool isDeleted { get; set; }
        public string comment { get; set; }
        public bool isGroup { get; set; }
        public string user1c { get; set; }
        /// <summary>
        /// importId is nullable here, while most other imp_ classes require one, so a row can exist
        /// without being tied to any import.
        /// </summary>
        public Nullable<System.Guid> importId { get; set; }
        public string BKG { get; set; }
        public Nullable<System.Guid> BKG_guid { get; set; }
        public string groupNMK { get; set; }
        public Nullable<System.Guid> groupNMK_guid { get; set; }
        public string subgroupNMK { get; set; }
        public Nullable<System.Guid> subgroupNMK_guid { get; set; }
        public Nullable<System.Guid> brend_guid { get; set; }
        public string KindPacking { get; set; }
        public Nullable<System.Guid> KindPacking_guid { get; set; }
        public byte[] binaryGuid { get; set; }
    }
}
