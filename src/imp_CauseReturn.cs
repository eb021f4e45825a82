/*
 * Holds one imported return cause text with a price for a period, tagged by importId.
 */
namespace QuariDor
{
    using System;
    
    public class imp_CauseReturn
    {
        public int id { get; set; }
        public System.DateTime period { get; set; }
        public System.Guid importId { get; set; }
        public string cause { get; set; }
        public decimal price { get; set; }
    }
}
