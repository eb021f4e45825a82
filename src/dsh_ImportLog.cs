/*
 * Records one import log message with a nullable time, importGuid and guid.
 */
namespace QuariDor
{
    using System;
    
    public class dsh_ImportLog
    {
        public int id { get; set; }
        public Nullable<System.Guid> importGuid { get; set; }
        public Nullable<System.Guid> guid { get; set; }
        public string message { get; set; }
        public Nullable<System.DateTime> hst_datetime { get; set; }
    }
}
