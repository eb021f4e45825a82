/*
 * Exposes one entity set per table of a single database-first model, covering entity tables and
 * sets named with imp_, rep_, dsh_ and ent_ prefixes. The context can be opened in two ways: from
 * a named connection string in the config, or from a plain SQL Server connection string that the
 * second constructor wraps with the model's metadata resources. Either way the model comes from
 * those compiled csdl, ssdl and msl resources and never from Code First conventions, which
 * OnModelCreating refuses.
 */
namespace QuariDor
{
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Infrastructure;
    using System.Data.SqlClient;
    
    public partial class QuariDorContext : DbContext, IDbImportContext
    {
        /// <summary>
        /// Requires a connection string named QuariDorContext in the application config;
        /// creating the context fails without it.
        /// </summary>
        public QuariDorContext()
            : base("name=QuariDorContext")
        {
        }
    
        /// <summary>
        /// Entity Framework calls this only when it has to build the model from code. That happens
        /// when the connection carries no model metadata, for example when the named config entry
        /// is a plain provider string rather than an EntityClient one.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing stops a convention-built model that could differ from the mapped tables. It
            // surfaces a misconfigured connection at first use instead of letting the context
            // query the wrong schema.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext assigns every public settable DbSet property when the context is constructed,
        /// so these sets are not null on a new context. Declaring them virtual lets a derived type
        /// replace them.
        /// </summary>
        public virtual DbSet<Agreement> Agreements { get; set; }
        public virtual DbSet<Booking> Bookings { get; set; }
        public virtual DbSet<ContactPhone> ContactPhones { get; set; }
        public virtual DbSet<Contact> Contacts { get; set; }
        public virtual DbSet<ContactsDeliveryDay> ContactsDeliveryDays { get; set; }
        public virtual DbSet<ContactType> ContactTypes { get; set; }
        public virtual DbSet<CorrectDebitore> CorrectDebitores { get; set; }
        public virtual DbSet<CorrectDebitoreType> CorrectDebitoreTypes { get; set; }
        public virtual DbSet<CorrectRecalculate> CorrectRecalculates { get; set; }
        public virtual DbSet<DaysOfWeek> DaysOfWeek { get; set; }
        public virtual DbSet<Delivery> Deliveries { get; set; }
        public virtual DbSet<Employe> Employes { get; set; }
        public virtual DbSet<Payment> Payments { get; set; }
        public virtual DbSet<PaymentDetail> PaymentDetails { get; set; }
        public virtual DbSet<PaymentOrder> PaymentOrders { get; set; }
        public virtual DbSet<PaymentOrderDetail> PaymentOrderDetails { get; set; }
        public virtual DbSet<PhoneCode> PhoneCodes { get; set; }
        public virtual DbSet<PhoneNumber> PhoneNumbers { get; set; }
        public virtual DbSet<ReturnGood> ReturnGoods { get; set; }
        public virtual DbSet<ReturnGoodsDeilivery> ReturnGoodsDeiliveries { get; set; }
        public virtual DbSet<Stock> Stocks { get; set; }
        public virtual DbSet<Supervizer> Supervizers { get; set; }
        public virtual DbSet<TypesCalculate> TypesCalculates { get; set; }
        /// <summary>
        /// Unlike the entity sets above, which use plural property names, each imp_ set uses the
        /// entity type name unchanged as its property name.
        /// </summary>
        public virtual DbSet<imp_Debitore> imp_Debitore { get; set; }
        public virtual DbSet<imp_CauseReturn> imp_CauseReturn { get; set; }
        public virtual DbSet<imp_BeforeReturn> imp_BeforeReturn { get; set; }
        public virtual DbSet<imp_PastDueAccounts> imp_PastDueAccounts { get; set; }
        public virtual DbSet<imp_Profit> imp_Profit { get; set; }
        public virtual DbSet<imp_ContactsDeliveryDays> imp_ContactsDeliveryDays { get; set; }
        public virtual DbSet<imp_Delivery> imp_Delivery { get; set; }
        public virtual DbSet<imp_Agreement> imp_Agreement { get; set; }
        public virtual DbSet<imp_ReturnDetails> imp_ReturnDetails { get; set; }
        public virtual DbSet<imp_PriceGoods> imp_PriceGoods { get; set; }
        public virtual DbSet<imp_PriceGoodsDetails> imp_PriceGoodsDetails { get; set; }
        public virtual DbSet<imp_ContactGroups> imp_ContactGroups { get; set; }
        public virtual DbSet<imp_Brends> imp_Brends { get; set; }
        public virtual DbSet<imp_Regions> imp_Regions { get; set; }
        public virtual DbSet<imp_Persones> imp_Persones { get; set; }
        /// <summary>
        /// dsh_reportDaysData, rep_SumWeightByDay and dsh_ImportLog share this context and its
        /// connection with the entity and imp_ sets.
        /// </summary>
        public virtual DbSet<dsh_reportDaysData> dsh_reportDaysData { get; set; }
        /// <summary>
        /// An imp_SumWeightByDay row identifies its contact by the contactKey string and carries a
        /// required importId. The rep_SumWeightByDay row on the next line has neither and uses a
        /// nullable contact_id instead. Also, delCount is required here but nullable there.
        /// </summary>
        public virtual DbSet<imp_SumWeightByDay> imp_SumWeightByDay { get; set; }
        public virtual DbSet<rep_SumWeightByDay> rep_SumWeightByDay { get; set; }
        public virtual DbSet<imp_DebitoreByContacts> imp_DebitoreByContacts { get; set; }
        public virtual DbSet<imp_PastDueAccountsByContacts> imp_PastDueAccountsByContacts { get; set; }
        public virtual DbSet<imp_Goods> imp_Goods { get; set; }
        public virtual DbSet<imp_DeliveryDetails> imp_DeliveryDetails { get; set; }
        public virtual DbSet<ent_PriceGoods> ent_PriceGoods { get; set; }
        public virtual DbSet<imp_StartChangeBalance> imp_StartChangeBalance { get; set; }
        public virtual DbSet<imp_StartChangeBalanceDetails> imp_StartChangeBalanceDetails { get; set; }
        /// <summary>
        /// The property name differs from its type name: DocumentTypes rows are reached through
        /// ent_DocumentTypes. That is the same name as the navigation property on PaymentDetail,
        /// PaymentOrderDetail and ReturnGoodsDeilivery.
        /// </summary>
        public virtual DbSet<DocumentTypes> ent_DocumentTypes { get; set; }
        public virtual DbSet<imp_PaymentDetails> imp_PaymentDetails { get; set; }
        public virtual DbSet<imp_Payment> imp_Payment { get; set; }
        public virtual DbSet<imp_PaymentOrder> imp_PaymentOrder { get; set; }
        public virtual DbSet<imp_PaymentOrderDetails> imp_PaymentOrderDetails { get; set; }
        public virtual DbSet<imp_CalculationDocument> imp_CalculationDocument { get; set; }
        public virtual DbSet<imp_ContactCategory> imp_ContactCategory { get; set; }
        public virtual DbSet<imp_PaymentOrderOutcome> imp_PaymentOrderOutcome { get; set; }
        public virtual DbSet<imp_PaymentOrderOutcomeDetails> imp_PaymentOrderOutcomeDetails { get; set; }
        public virtual DbSet<imp_Directions> imp_Directions { get; set; }
        /// <summary>
        /// importId is nullable on imp_ProductsDeliveryDetails, imp_RoutesForwarders and
        /// imp_ProductsDelivery. It is a required Guid on imp_Payment, imp_PriceGoods,
        /// imp_SumWeightByDay and the other imp_ types shown, so queries filtering by importId must
        /// allow for null on these three.
        /// </summary>
        public virtual DbSet<imp_ProductsDeliveryDetails> imp_ProductsDeliveryDetails { get; set; }
        public virtual DbSet<imp_RoutesForwarders> imp_RoutesForwarders { get; set; }
        public virtual DbSet<imp_ProductsDelivery> imp_ProductsDelivery { get; set; }
        public virtual DbSet<dsh_ImportLog> dsh_ImportLog { get; set; }
        public virtual DbSet<imp_Contacts> imp_Contacts { get; set; }
    
        /// <summary>
        /// Builds an Entity Framework connection string around a plain SQL Server one, so the
        /// model's csdl, ssdl and msl resources are found without a named entry in the config file.
        /// The builder quotes the argument, so a connection string that itself contains a double
        /// quote stays whole.
        /// </summary>
        public QuariDorContext(string connection) 
            : base(new EntityConnectionStringBuilder
            {
                Metadata = "res://*/RallerioImport.csdl|res://*/RallerioImport.ssdl|res://*/RallerioImport.msl",
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = connection
            }.ConnectionString)
        {
            
        }
    }
}
