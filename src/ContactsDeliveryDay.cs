/*
 * Pairs a contact id with an int DeliveryDay, beside references to the Contact and a DaysOfWeek
 * record.
 */
namespace QuariDor
{
    public class ContactsDeliveryDay
    {
        public int id { get; set; }
        public int Contact_id { get; set; }
        public int DeliveryDay { get; set; }
    
        public virtual Contact Contact { get; set; }
        public virtual DaysOfWeek DaysOfWeek { get; set; }
    }
}
