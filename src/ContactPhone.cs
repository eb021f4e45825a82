/*
 * Links one contact to one phone number by their ids, with references to both records.
 */
namespace QuariDor
{
    public class ContactPhone
    {
        public int id { get; set; }
        public int contact_id { get; set; }
        public int phone_id { get; set; }
    
        public virtual Contact Contact { get; set; }
        public virtual PhoneNumber PhoneNumber { get; set; }
    }
}
