/*
 * Names a booking and keeps its payments in a collection that the constructor starts as an empty
 * HashSet.
 */
namespace QuariDor
{
    using System.Collections.Generic;
    
    public class Booking
    {
        public Booking()
        {
            this.ent_Payment = new HashSet<Payment>();
        }
    
        public int id { get; set; }
        public string name { get; set; }
    
        public virtual ICollection<Payment> ent_Payment { get; set; }
    }
}
