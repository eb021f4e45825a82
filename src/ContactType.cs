namespace QuariDor
{
    using System.Collections.Generic;
    
    /// <summary>
    /// Names a contact type and keeps the contacts of that type in a collection the constructor
    /// starts empty.
    /// </summary>
    public class ContactType
    {
        public ContactType()
        {
            this.ent_Contacts = new HashSet<Contact>();
        }
    
        public int id { get; set; }
        public string name { get; set; }
    
        public virtual ICollection<Contact> ent_Contacts { get; set; }
    }
}
