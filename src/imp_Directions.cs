/*
 * Holds one imported imp_Directions row: guid, name, deletion flag, user1C and typeObject, with a
 * nullable importId and hst_datetime.
 */
namespace QuariDor
{
    using System;
    
    public class imp_Directions
    {
        public int id { get; set; }
        public System.Guid guid { get; set; }
        public string name { get; set; }
        public bool isDeleted { get; set; }
        public string user1C { get; set; }
        public string typeObject { get; set; }
        public Nullable<System.Guid> importId { get; set; }
        public Nullable<System.DateTime> hst_datetime { get; set; }
    }
}
