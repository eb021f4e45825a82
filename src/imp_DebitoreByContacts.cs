/*
 * Holds one imported closing debt dolgEnd for a contact by contactKey and period.
 */
namespace QuariDor
{
    using System;
    
    public class imp_DebitoreByContacts
    {
        public int id { get; set; }
        public System.DateTime period { get; set; }
        public string contactKey { get; set; }
        public decimal dolgEnd { get; set; }
        public System.Guid importId { get; set; }
    }
}
