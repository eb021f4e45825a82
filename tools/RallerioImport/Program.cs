/*
 * Builds a model for SQL Server from the element types of the context's DbSet properties, adjusted
 * by Configure, without connecting to any database. The whole EDMX is written into memory and
 * stripped of custom annotation attributes. Save then cuts its conceptual, storage and mapping
 * sections out into separate files. Only the context's property types are read, and the context
 * itself is never created.
 */
namespace RallerioImport
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using QuariDor;

    /// <summary>
    /// Builds the model of QuariDorContext's entity classes for SQL Server and writes its
    /// conceptual model, store schema and mapping as RallerioImport.csdl, .ssdl and .msl into the
    /// folder given on the command line.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exactly one argument, the output folder, is required; otherwise the exit code is 2.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: RallerioImport OUTPUT_FOLDER");
                return 2;
            }
            var builder = new DbModelBuilder();
            foreach (var set in typeof(QuariDorContext).GetProperties()
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
                builder.RegisterEntityType(set.PropertyType.GetGenericArguments()[0]);
            // Configure must run before Build, because the model is built from the conventions and
            // settings present at that point.
            Configure(builder);

            // A fixed provider name and manifest token give SQL Server 2008 store types without
            // opening any connection.
            var model = builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008"));
            var edmx = new XDocument();
            using (var writer = edmx.CreateWriter())
                EdmxWriter.WriteEdmx(model, writer);
            // Removes every attribute in a namespace containing customannotation, and every
            // declaration of such a namespace, so the saved files carry no annotation attributes.
            edmx.Descendants().Attributes().Where(a => a.Name.NamespaceName.Contains("customannotation")
                || a.IsNamespaceDeclaration && a.Value.Contains("customannotation")).Remove();

            Directory.CreateDirectory(args[0]);
            Save(edmx, "ConceptualModels", "Schema", Path.Combine(args[0], "RallerioImport.csdl"));
            Save(edmx, "StorageModels", "Schema", Path.Combine(args[0], "RallerioImport.ssdl"));
            Save(edmx, "Mappings", "Mapping", Path.Combine(args[0], "RallerioImport.msl"));
            return 0;
        }

        private static void Save(XDocument edmx, string section, string element, string path)
        {
            // Sections are matched by local name only, so the EDMX namespace doesn't matter.
            // Single throws if there is no such section or more than one, or if the section lacks
            // exactly one such child.
            var part = edmx.Descendants().Single(e => e.Name.LocalName == section).Elements()
                .Single(e => e.Name.LocalName == element);
            // The child becomes the root of a new document, which overwrites any file at that
            // path.
            new XDocument(part).Save(path);
        }

        private static void Configure(DbModelBuilder b)
        {
            // Tables take the class names unchanged, for example Agreement rather than Agreements.
            b.Conventions.Remove<PluralizingTableNameConvention>();
            // Deleting a principal row does not delete the dependents of its required
            // relationships.
            b.Conventions.Remove<OneToManyCascadeDeleteConvention>();
            b.HasDefaultSchema("dbo");

            // id_contact is not a key name the conventions recognise (Id or ContactId), so the key
            // is set explicitly.
            b.Entity<Contact>().HasKey(e => e.id_contact);
            // day_id values come from the application. With DatabaseGeneratedOption.None the
            // column is not an identity, which a single integer key would be by convention.
            b.Entity<DaysOfWeek>().HasKey(e => e.day_id).Property(e => e.day_id)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            // Each relationship names its foreign key property, so EF maps that property rather
            // than adding a column of its own. HasOptional lets the key be null, while HasRequired
            // demands a value.
            b.Entity<Agreement>().HasOptional(e => e.Contact).WithMany(e => e.Agreements).HasForeignKey(e => e.contactId);
            b.Entity<Agreement>().HasOptional(e => e.ent_TypesCalculate).WithMany(e => e.ent_Agreement).HasForeignKey(e => e.typeCalculate_id);
            // Contact2 is a contact's parent holding, reached through parentHolding_id, and
            // Contact1 holds the holding's members. This is the path
            // IsDocumentAccountingWithHolding follows in the tests.
            b.Entity<Contact>().HasOptional(e => e.Contact2).WithMany(e => e.Contact1).HasForeignKey(e => e.parentHolding_id);
            // WithMany() takes no argument because these references to another Contact have no
            // collection on the other side.
            b.Entity<Contact>().HasOptional(e => e.ent_Contacts11).WithMany().HasForeignKey(e => e.parent_id);
            b.Entity<Contact>().HasOptional(e => e.ent_Contacts3).WithMany().HasForeignKey(e => e.firstLevel_id);
            b.Entity<Contact>().HasRequired(e => e.ContactType).WithMany(e => e.ent_Contacts).HasForeignKey(e => e.contactType_id);
            b.Entity<Contact>().HasOptional(e => e.Employe).WithMany(e => e.Contacts).HasForeignKey(e => e.employe_id);
            b.Entity<Contact>().HasOptional(e => e.Supervizer).WithMany(e => e.ent_Contacts).HasForeignKey(e => e.supervizer_id);
            b.Entity<ContactPhone>().HasRequired(e => e.Contact).WithMany(e => e.ContactPhones).HasForeignKey(e => e.contact_id);
            b.Entity<ContactPhone>().HasRequired(e => e.PhoneNumber).WithMany(e => e.ent_ContactPhone).HasForeignKey(e => e.phone_id);
            b.Entity<ContactsDeliveryDay>().HasRequired(e => e.Contact).WithMany(e => e.ContactsDeliveryDays).HasForeignKey(e => e.Contact_id);
            b.Entity<ContactsDeliveryDay>().HasRequired(e => e.DaysOfWeek).WithMany(e => e.ContactsDeliveryDays).HasForeignKey(e => e.DeliveryDay);
            b.Entity<CorrectDebitore>().HasRequired(e => e.Contact).WithMany(e => e.CorrectDebitores).HasForeignKey(e => e.contactDebitore_id);
            b.Entity<CorrectDebitore>().HasOptional(e => e.Contact1).WithMany().HasForeignKey(e => e.contactCreditore_id);
            b.Entity<CorrectDebitore>().HasRequired(e => e.CorrectDebitoreType).WithMany(e => e.ent_CorrectDebitore).HasForeignKey(e => e.correctDebitoreType_id);
            b.Entity<CorrectRecalculate>().HasRequired(e => e.Agreement).WithMany(e => e.ent_CorrectRecalculate).HasForeignKey(e => e.agreement_id);
            b.Entity<CorrectRecalculate>().HasRequired(e => e.CorrectDebitore).WithMany(e => e.CorrectRecalculates).HasForeignKey(e => e.correctDebitore_id);
            b.Entity<Delivery>().HasOptional(e => e.Agreement).WithMany(e => e.ent_Delivery).HasForeignKey(e => e.agreement_id);
            // Delivery has two relationships to Contact. Its own contact is required, through
            // contact_id with the collection Delivery. The paying contact is optional, through
            // payContact_id with the collection Delivery1.
            b.Entity<Delivery>().HasRequired(e => e.Contact).WithMany(e => e.Delivery).HasForeignKey(e => e.contact_id);
            b.Entity<Delivery>().HasOptional(e => e.Contact1).WithMany(e => e.Delivery1).HasForeignKey(e => e.payContact_id);
            b.Entity<Delivery>().HasOptional(e => e.Stock).WithMany(e => e.Delivery).HasForeignKey(e => e.stock_id);
            b.Entity<Payment>().HasOptional(e => e.Agreement).WithMany(e => e.ent_Payment).HasForeignKey(e => e.agreement_id);
            b.Entity<Payment>().HasOptional(e => e.Booking).WithMany(e => e.ent_Payment).HasForeignKey(e => e.booking_id);
            b.Entity<Payment>().HasOptional(e => e.Contact).WithMany(e => e.Payment).HasForeignKey(e => e.contact_id);
            b.Entity<PaymentDetail>().HasRequired(e => e.Agreement).WithMany(e => e.ent_PaymentDetails).HasForeignKey(e => e.agreement_id);
            b.Entity<PaymentDetail>().HasRequired(e => e.Payment).WithMany(e => e.PaymentDetails).HasForeignKey(e => e.payment_id);
            b.Entity<PaymentOrder>().HasOptional(e => e.Agreement).WithMany(e => e.ent_PaymentOrder).HasForeignKey(e => e.agreement_id);
            b.Entity<PaymentOrder>().HasRequired(e => e.Contact).WithMany(e => e.PaymentOrders).HasForeignKey(e => e.contact_id);
            b.Entity<PaymentOrderDetail>().HasRequired(e => e.Agreement).WithMany(e => e.ent_PaymentOrderDetails).HasForeignKey(e => e.agreement_id);
            b.Entity<PaymentOrderDetail>().HasRequired(e => e.PaymentOrder).WithMany(e => e.PaymentOrderDetails).HasForeignKey(e => e.paymentOrder_id);
            b.Entity<PhoneNumber>().HasRequired(e => e.ent_PhoneCode).WithMany(e => e.ent_PhoneNumber).HasForeignKey(e => e.phoneCode_id);
            b.Entity<ReturnGood>().HasOptional(e => e.Agreement).WithMany(e => e.ent_ReturnGoods).HasForeignKey(e => e.agreement_id);
            b.Entity<ReturnGood>().HasRequired(e => e.Contact).WithMany(e => e.ReturnGoods).HasForeignKey(e => e.contact_id);
            b.Entity<ReturnGood>().HasOptional(e => e.Contact1).WithMany().HasForeignKey(e => e.mainContact_id);
            b.Entity<ReturnGoodsDeilivery>().HasRequired(e => e.ReturnGood).WithMany(e => e.ReturnGoodsDeiliveries).HasForeignKey(e => e.returnGood_id);
            // These four relationships have no foreign key property, so EF adds a foreign key
            // column for ent_DocumentTypes under its own naming convention.
            b.Entity<CorrectRecalculate>().HasOptional(e => e.ent_DocumentTypes).WithMany(e => e.ent_CorrectRecalculate);
            b.Entity<PaymentDetail>().HasOptional(e => e.ent_DocumentTypes).WithMany(e => e.ent_PaymentDetails);
            b.Entity<PaymentOrderDetail>().HasOptional(e => e.ent_DocumentTypes).WithMany(e => e.ent_PaymentOrderDetails);
            b.Entity<ReturnGoodsDeilivery>().HasOptional(e => e.ent_DocumentTypes).WithMany(e => e.ent_ReturnGoodsDeiliveries);
        }
    }
}
