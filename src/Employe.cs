/*
 * Holds an Employe name and key, with the contacts linked to that Employe in a collection started
 * empty by the constructor.
 */
namespace QuariDor
{
    using System.Collections.Generic;
    
    public class Employe
    {
        public Employe()
        {
            this.Contacts = new HashSet<Contact>();
        }
    
        public int id { get; set; }
        public string Name { get; set; }
        public string key { get; set; }
    
        public virtual ICollection<Contact> Contacts { get; set; }
    }
}
