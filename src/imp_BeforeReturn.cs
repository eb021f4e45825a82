/*
 * Holds one imported beforeReturnSum for a period, with a required importId.
 */
namespace QuariDor
{
    using System;
    
    public class imp_BeforeReturn
    {
        public int id { get; set; }
        public System.DateTime period { get; set; }
        public decimal beforeReturnSum { get; set; }
        public System.Guid importId { get; set; }
    }
}
