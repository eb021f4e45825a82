/*
 * Holds one imported delivery day for a contact given by contactKey, tagged by importId.
 */
namespace QuariDor
{
    using System;
    
    public class imp_ContactsDeliveryDays
    {
        public int id { get; set; }
        public System.Guid importId { get; set; }
        public string contactKey { get; set; }
        public int DeliveryDay { get; set; }
    }
}
