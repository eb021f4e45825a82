/*
 * Holds one counterparty record: identifiers, registration codes, addresses, bank details, flags,
 * plan figures and many optional ids that point at related records. Ten collections hold its
 * agreements, phones, child contacts, delivery days, corrections, deliveries, payments, payment
 * orders and returns, and the constructor sets each one to an empty HashSet. Single references
 * link the contact to a ContactType, an Employe, a Supervizer and other Contact objects. Ids and
 * references are plain auto-properties, so setting one never updates its partner.
 */
namespace QuariDor
{
    using System;
    using System.Collections.Generic;
    
    public class Contact
    {
        /// <summary>
        /// Only the collection properties are set here. The single references Contact2,
        /// ContactType, Employe, Supervizer, ent_Contacts11 and ent_Contacts3 stay null until
        /// something assigns them.
        /// </summary>
        public Contact()
        {
            this.Agreements = new HashSet<Agreement>();
            this.ContactPhones = new HashSet<ContactPhone>();
            // Contact1 and Contact2 are the two ends of a self-reference. Contact1 holds the
            // children and Contact2 the single parent, matched by parentHolding_id.
            this.Contact1 = new HashSet<Contact>();
            this.ContactsDeliveryDays = new HashSet<ContactsDeliveryDay>();
            this.CorrectDebitores = new HashSet<CorrectDebitore>();
            this.Delivery = new HashSet<Delivery>();
            this.Delivery1 = new HashSet<Delivery>();
            this.Payment = new HashSet<Payment>();
            this.PaymentOrders = new HashSet<PaymentOrder>();
            this.ReturnGoods = new HashSet<ReturnGood>();
        }
    
        /// <summary>
        /// The identifier here is named id_contact, not id as in most other classes of this
        /// namespace, so code written against id will not find it.
        /// </summary>
        public int id_contact { get; set; }
        public string sales { get; set; }
        public string contactKey { get; set; }
        public string name { get; set; }
        public string fullName { get; set; }
        public string INN { get; set; }
        public string KPP { get; set; }
        /// <summary>
        /// hst_datetime is a non-nullable DateTime here, unlike Agreement's nullable one, so a new
        /// contact starts at DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime hst_datetime { get; set; }
        public bool goldPartner { get; set; }
        public bool isActiv { get; set; }
        public string comment { get; set; }
        public string OKPO { get; set; }
        public string OKOPF { get; set; }
        public int contactType_id { get; set; }
        public bool Customer { get; set; }
        public bool Provider { get; set; }
        public bool Resident { get; set; }
        public string CompanyAddress { get; set; }
        public string factAddress { get; set; }
        public string shippingAddress { get; set; }
        public string fax { get; set; }
        public string email { get; set; }
        public string CurrentAccount { get; set; }
        public string CorrespondentAccount { get; set; }
        public string BIK { get; set; }
        public string Bank { get; set; }
        public string OGRN { get; set; }
        /// <summary>
        /// isDeleted is a plain bool here, while Agreement and Delivery use a nullable one, so a
        /// new contact is always not deleted until the flag is set.
        /// </summary>
        public bool isDeleted { get; set; }
        public string folderCode { get; set; }
        /// <summary>
        /// latitude and longitude are nullable decimals with no range check in this class, so any
        /// value, including none, is accepted.
        /// </summary>
        public Nullable<decimal> latitude { get; set; }
        public Nullable<decimal> longitude { get; set; }
        public Nullable<decimal> planWeight { get; set; }
        public string User1C { get; set; }
        /// <summary>
        /// employe_id and supervizer_id sit beside the Employe and Supervizer references. A change
        /// to an id does not move the reference.
        /// </summary>
        public Nullable<int> employe_id { get; set; }
        public Nullable<int> supervizer_id { get; set; }
        public Nullable<int> parentHolding_id { get; set; }
        public bool milkProvider { get; set; }
        /// <summary>
        /// planSum is a required decimal and starts at 0, while planWeight is nullable and starts
        /// with no value.
        /// </summary>
        public decimal planSum { get; set; }
        /// <summary>
        /// parent_id is a separate member from parentHolding_id, and the class does not relate the
        /// two.
        /// </summary>
        public Nullable<int> parent_id { get; set; }
        public Nullable<bool> isReport { get; set; }
        public Nullable<int> firstLevel_id { get; set; }
        public Nullable<int> region_id { get; set; }
        public Nullable<int> mainManager_id { get; set; }
        public Nullable<System.Guid> guid { get; set; }
        public byte[] binaryGuid { get; set; }
        public Nullable<int> category_id { get; set; }
        public Nullable<int> PlanDeliveryCount { get; set; }
        public Nullable<int> folder_id { get; set; }
        public Nullable<int> geography_id { get; set; }
        public Nullable<int> secondLevel_id { get; set; }
        public Nullable<int> thirdLevel_id { get; set; }
    
        public virtual ICollection<Agreement> Agreements { get; set; }
        public virtual ICollection<ContactPhone> ContactPhones { get; set; }
        public virtual ICollection<Contact> Contact1 { get; set; }
        public virtual Contact Contact2 { get; set; }
        public virtual ContactType ContactType { get; set; }
        public virtual Employe Employe { get; set; }
        public virtual Supervizer Supervizer { get; set; }
        public virtual ICollection<ContactsDeliveryDay> ContactsDeliveryDays { get; set; }
        public virtual ICollection<CorrectDebitore> CorrectDebitores { get; set; }
        /// <summary>
        /// Delivery carries two contact ids (contact_id and payContact_id) and two Contact
        /// references. This is why a contact has two delivery collections of the same type. The
        /// class itself does not tie either collection to either id.
        /// </summary>
        public virtual ICollection<Delivery> Delivery { get; set; }
        public virtual ICollection<Delivery> Delivery1 { get; set; }
        public virtual ICollection<Payment> Payment { get; set; }
        public virtual ICollection<PaymentOrder> PaymentOrders { get; set; }
        public virtual ICollection<ReturnGood> ReturnGoods { get; set; }
        /// <summary>
        /// These are two more single references to Contact besides Contact2. They are null on a new
        /// object.
        /// </summary>
        public virtual Contact ent_Contacts11 { get; set; }
        public virtual Contact ent_Contacts3 { get; set; }
    }
}
