/*
 * Integration tests that run the extension methods and the entity mapping against the shared
 * database of the "database" collection. Each test writes its rows through one context and reads
 * them through a fresh one, so the results come from the database and not from tracked objects.
 * Keys are new Guids, and Save builds a separate holding, contact and agreement on every call, so
 * the tests don't pick up each other's rows.
 */
namespace QuariDor.Tests
{
    using System;
    using System.Linq;
    using QuariDor.ModelExt;
    using Xunit;

    [Collection("database")]
    public class DatabaseTests
    {
        private readonly string connection;

        public DatabaseTests(DatabaseFixture database)
        {
            connection = database.Connection;
        }

        private static Contact NewContact(ContactType type, string name)
        {
            return new Contact { name = name, contactKey = Guid.NewGuid().ToString(), ContactType = type, hst_datetime = new DateTime(2026, 1, 1) };
        }

        private static Agreement NewAgreement(Contact contact, string key, DateTime date)
        {
            // Adding the agreement to contact.Agreements as well lets the whole graph be saved by
            // adding only the top contact to the context.
            var agreement = new Agreement { key = key, date = date, changeDate = date, Contact = contact };
            contact.Agreements.Add(agreement);
            return agreement;
        }

        private static Delivery NewDelivery(Agreement agreement, Contact payer, DateTime date, decimal sumAll, decimal? paymentSum)
        {
            // The delivery belongs to the agreement's contact and is paid by the given payer,
            // which Save always sets to the holding. It joins the graph through
            // agreement.ent_Delivery.
            var delivery = new Delivery
            {
                key = Guid.NewGuid().ToString(), date = date, hst_datetime = date, Time = new TimeSpan(10, 30, 0),
                guid = Guid.NewGuid(), sumAll = sumAll, paymentSum = paymentSum, Contact = agreement.Contact, Contact1 = payer,
            };
            agreement.ent_Delivery.Add(delivery);
            return delivery;
        }

        // A holding with a base agreement and a contact of it with one agreement and its deliveries.
        private Agreement Save(bool holdingAccounting, params decimal?[] paymentSums)
        {
            using (var context = new QuariDorContext(connection))
            {
                var type = new ContactType { name = "customer" };
                var holding = NewContact(type, "holding");
                // The holding gets exactly one agreement, marked as base, so Single on the next
                // line finds it. holdingAccounting then decides what
                // IsDocumentAccountingWithHolding sees through the holding.
                NewAgreement(holding, Guid.NewGuid().ToString(), new DateTime(2026, 1, 1)).isBase = true;
                holding.Agreements.Single().isDocumentAccounting = holdingAccounting;
                var contact = NewContact(type, "shop");
                contact.Contact2 = holding;
                var agreement = NewAgreement(contact, Guid.NewGuid().ToString(), new DateTime(2026, 2, 1));
                // Creates one delivery per paymentSum, each with sumAll 100 and dated 1, 2, 3
                // February and so on, so the last one passed is the newest.
                for (int i = 0; i < paymentSums.Length; i++)
                    NewDelivery(agreement, holding, new DateTime(2026, 2, 1 + i), 100, paymentSums[i]);
                context.Contacts.Add(contact);
                context.SaveChanges();
                // The context is disposed on return. Callers only use the id and key that
                // SaveChanges filled in.
                return agreement;
            }
        }

        [Fact]
        public void SavedRowsReadBackThroughTheMapping()
        {
            var saved = Save(false, 10m);
            var importId = Guid.NewGuid();
            using (var context = new QuariDorContext(connection))
            {
                context.imp_PastDueAccounts.Add(new imp_PastDueAccounts { period = new DateTime(2026, 3, 1), overallDebt = 12.5m, import_id = importId });
                context.SaveChanges();
            }

            using (var context = new QuariDorContext(connection))
            {
                // The delivery is read back in a new context, and each navigation is followed
                // while that context is still open. This checks both Contact relationships, the
                // agreement's contact and its holding, and the TimeSpan column.
                var delivery = context.Deliveries.Single(d => d.agreement_id == saved.id);
                Assert.Equal("shop", delivery.Contact.name);
                Assert.Equal("holding", delivery.Contact1.name);
                Assert.Equal(new TimeSpan(10, 30, 0), delivery.Time);
                Assert.Equal(saved.key, delivery.Agreement.key);
                Assert.Equal("shop", delivery.Agreement.Contact.name);
                Assert.Equal("holding", delivery.Agreement.Contact.Contact2.name);
                Assert.Equal("customer", delivery.Contact.ContactType.name);
                Assert.Equal(12.5m, context.imp_PastDueAccounts.Single(r => r.import_id == importId).overallDebt);
            }
        }

        [Fact]
        public void ByDateAndKey_GivesTheLastVersionOfThatKeyUpToTheDate()
        {
            var key = Guid.NewGuid().ToString();
            int last;
            using (var context = new QuariDorContext(connection))
            {
                var contact = NewContact(new ContactType { name = "customer" }, "versions");
                for (int i = 0; i < 3; i++)
                    NewAgreement(contact, key, new DateTime(2026, 4, 1 + i)).name = "v" + i;
                NewAgreement(contact, key + "-other", new DateTime(2026, 4, 9));
                context.Contacts.Add(contact);
                context.SaveChanges();
                last = contact.Agreements.Where(a => a.key == key).Max(a => a.id);
            }

            using (var context = new QuariDorContext(connection))
            {
                var agreement = context.Agreements.ByDate(new DateTime(2026, 4, 5), key);
                Assert.Equal(last, agreement.id);
                Assert.Equal("v2", agreement.name);
                // On 2 April the version from that same day, v1, counts, so the date bound is
                // inclusive. A key that was never saved gives null.
                Assert.Equal("v1", context.Agreements.ByDate(new DateTime(2026, 4, 2), key).name);
                Assert.Null(context.Agreements.ByDate(new DateTime(2026, 4, 1), Guid.NewGuid().ToString()));
            }
        }

        [Fact]
        public void ByDate_KeepsThatDatesAgreementsOnly()
        {
            // This date is used by no other test, so the shared schema holds no other agreement on
            // that day.
            var date = new DateTime(2031, 7, 7);
            using (var context = new QuariDorContext(connection))
            {
                var contact = NewContact(new ContactType { name = "customer" }, "dates");
                NewAgreement(contact, "on the day", date);
                NewAgreement(contact, "the day after", date.AddDays(1));
                context.Contacts.Add(contact);
                context.SaveChanges();
            }

            using (var context = new QuariDorContext(connection))
                Assert.Equal(new[] { "on the day" }, context.Agreements.ByDate(date).Select(a => a.key).ToArray());
        }

        [Fact]
        public void LastDeliveries_GivesThatAgreementsDeliveriesNewestFirst()
        {
            // Payments 1, 2 and 3 fall on 1, 2 and 3 February, and a second agreement with payment
            // 4 must not show up.
            var saved = Save(false, 1m, 2m, 3m);
            Save(false, 4m);
            using (var context = new QuariDorContext(connection))
            {
                var deliveries = AgreementExt.LastDeliveries(context, saved).ToList();
                Assert.Equal(new decimal?[] { 3, 2, 1 }, deliveries.Select(d => d.paymentSum));
            }
        }

        [Fact]
        public void ChangeBalance_OverLastDeliveries_IsSaved()
        {
            var saved = Save(false, 100m, 100m, 100m);
            using (var context = new QuariDorContext(connection))
            {
                var agreement = context.Agreements.Find(saved.id);
                agreement.balance = 100;
                // 100 - 250 leaves -150. The 150 below zero comes off the newest deliveries first:
                // 100 to 0, then 100 to 50, and the oldest keeps 100.
                agreement.ChangeBalance(context, -250, AgreementExt.LastDeliveries(context, agreement));
                context.SaveChanges();
            }

            using (var context = new QuariDorContext(connection))
            {
                var agreement = context.Agreements.Find(saved.id);
                Assert.Equal(-150, agreement.balance);
                Assert.Equal(new decimal?[] { 0, 50, 100 }, AgreementExt.LastDeliveries(context, agreement).Select(d => d.paymentSum).ToArray());
            }
        }

        [Fact]
        public void IsDocumentAccountingWithHolding_LoadsTheHoldingLazily()
        {
            // The holding's base agreement has document accounting, but the contact's own
            // agreement does not.
            var saved = Save(true);
            using (var context = new QuariDorContext(connection))
            {
                var agreement = context.Agreements.Find(saved.id);
                Assert.False(agreement.isDocumentAccounting);
                // Find returns the agreement without loading its contact, so true is reached only
                // if the contact and its holding are loaded on access.
                Assert.True(agreement.IsDocumentAccountingWithHolding());
            }
        }

        [Fact]
        public void DefaultConstructor_ReadsTheNamedConnectionString()
        {
            var saved = Save(false);
            // The parameterless constructor must reach the same database as the fixture, so a row
            // saved through the fixture's connection is found.
            using (var context = new QuariDorContext())
                Assert.Equal(saved.key, context.Agreements.Find(saved.id).key);
        }
    }
}
