/*
 * Holds one imported imp_Brends row: guid, key, name, deletion flag, user1c and a required
 * importId.
 */
namespace QuariDor
{
    using System;
    
    public class imp_Brends
    {
        public int id { get; set; }
        public System.Guid guid { get; set; }
        public string key { get; set; }
        public string name { get; set; }
        public bool isDeleted { get; set; }
        public string user1c { get; set; }
        public System.Guid importId { get; set; }
    }
}
