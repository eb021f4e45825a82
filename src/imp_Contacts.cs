/*
 * Holds one contact row in import form. Where Contact keeps integer ids for related records, this
 * class carries keys, names and guids instead, such as managerKey, supervizerKey, holdingKey,
 * regionGuid and categoryGuid. Those values do not copy straight into Contact's id fields. It also
 * has members that Contact lacks, such as parentFolder, geographyValue and the systemHandle and
 * systemNalog pairs.
 */
namespace QuariDor
{
    using System;
    
    public class imp_Contacts
    {
        public System.Guid importId { get; set; }
        public int id { get; set; }
        public string contactKey { get; set; }
        public string name { get; set; }
        public string fullName { get; set; }
        /// <summary>
        /// isActiv and isDeleted are nullable here but plain bools in Contact, so a null value has
        /// no direct counterpart there and needs a default when copied.
        /// </summary>
        public Nullable<bool> isActiv { get; set; }
        public string parentFolder { get; set; }
        public string INN { get; set; }
        public string KPP { get; set; }
        public string OKPO { get; set; }
        public string OKOPF { get; set; }
        public string contactType { get; set; }
        public bool Customer { get; set; }
        public bool Provider { get; set; }
        /// <summary>
        /// Contact has Resident where this class has NotResident, so copying members by name does
        /// not pair them.
        /// </summary>
        public bool NotResident { get; set; }
        public string comment { get; set; }
        public Nullable<decimal> planWeight { get; set; }
        /// <summary>
        /// The manager comes as name and key text, while Contact stores it as employe_id.
        /// mainManagerName and mainManagerGuid relate to Contact.mainManager_id in the same way.
        /// </summary>
        public string managerName { get; set; }
        public string managerKey { get; set; }
        public bool milkProvider { get; set; }
        public decimal planSum { get; set; }
        public string User1C { get; set; }
        public string holdingKey { get; set; }
        public Nullable<bool> isDeleted { get; set; }
        public string supervizerKey { get; set; }
        public string supervizerName { get; set; }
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
        public Nullable<decimal> latitude { get; set; }
        public Nullable<decimal> longitude { get; set; }
        public Nullable<System.Guid> parentGuid { get; set; }
        public Nullable<System.Guid> firstLevelGuid { get; set; }
        public Nullable<System.Guid> regionGuid { get; set; }
        public string mainManagerName { get; set; }
        public Nullable<System.Guid> mainManagerGuid { get; set; }
        public Nullable<System.Guid> guid { get; set; }
        public byte[] binaryGuid { get; set; }
        public Nullable<System.Guid> categoryGuid { get; set; }
        public Nullable<int> PlanDeliveryCount { get; set; }
        public Nullable<System.Guid> geographyGuid { get; set; }
        public string geographyValue { get; set; }
        public Nullable<System.Guid> secondLevelGuid { get; set; }
        public Nullable<System.Guid> thirdLevelGuid { get; set; }
        public Nullable<System.Guid> systemHandleGuid { get; set; }
        public string systemHandleName { get; set; }
        public Nullable<System.Guid> systemNalogGuid { get; set; }
        public string systemNalogName { get; set; }
    }
}
