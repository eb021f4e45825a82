/*
 * Holds one imported contact group row. A nullable parentguid lets the row refer to another row's
 * guid, and null means it names no parent.
 */
namespace QuariDor
{
    using System;
    
    public class imp_ContactGroups
    {
        public int id { get; set; }
        public System.Guid importId { get; set; }
        public string key { get; set; }
        public System.Guid guid { get; set; }
        public string name { get; set; }
        public bool isDeleted { get; set; }
        public string user1c { get; set; }
        public Nullable<System.Guid> parentguid { get; set; }
    }
}
