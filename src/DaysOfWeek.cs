/*
 * Names one weekday under day_id and keeps the delivery-day rows that refer to it, starting with
 * an empty collection.
 */
namespace QuariDor
{
    using System.Collections.Generic;
    
    public class DaysOfWeek
    {
        public DaysOfWeek()
        {
            this.ContactsDeliveryDays = new HashSet<ContactsDeliveryDay>();
        }
    
        public int day_id { get; set; }
        public string weekDay { get; set; }
    
        public virtual ICollection<ContactsDeliveryDay> ContactsDeliveryDays { get; set; }
    }
}
