/*
 * Unit tests of the agreement extension methods on plain objects, with no database. ChangeBalance
 * gets a null context and a list wrapped by AsQueryable, and navigation properties are filled in
 * by hand. The worked numbers show how a balance change is split between the balance and the
 * deliveries' paymentSum.
 */
namespace QuariDor.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using QuariDor.ModelExt;
    using Xunit;

    public class AgreementExtTests
    {
        [Fact]
        public void SetRecalculateFromDate_KeepsTheEarliestDate()
        {
            // A later date leaves recalculateFromDate at 10 March, while an earlier one, 1 March,
            // replaces it.
            var agreement = new Agreement();
            agreement.SetRecalculateFromDate(new DateTime(2026, 3, 10));
            Assert.Equal(new DateTime(2026, 3, 10), agreement.recalculateFromDate);
            agreement.SetRecalculateFromDate(new DateTime(2026, 3, 20));
            Assert.Equal(new DateTime(2026, 3, 10), agreement.recalculateFromDate);
            agreement.SetRecalculateFromDate(new DateTime(2026, 3, 1));
            Assert.Equal(new DateTime(2026, 3, 1), agreement.recalculateFromDate);
        }

        [Fact]
        public void ChangeBalance_NonNegativeBalanceTakesBackOnlyThePartBelowZero()
        {
            var agreement = new Agreement { balance = 100 };
            var deliveries = new List<Delivery>
            {
                new Delivery { sumAll = 100, paymentSum = 30 },
                new Delivery { sumAll = 100, paymentSum = 40 },
                new Delivery { sumAll = 100, paymentSum = 50 },
            };

            // A balance of 100 minus 150 gives -50. Only the 50 below zero is taken from the
            // deliveries, in list order: 30 from the first (30 to 0), then 20 from the second (40
            // to 20), and the third is left alone.
            agreement.ChangeBalance(null, -150, deliveries.AsQueryable());

            Assert.Equal(-50, agreement.balance);
            Assert.Equal(new decimal?[] { 0, 20, 50 }, deliveries.Select(d => d.paymentSum));
        }

        [Fact]
        public void ChangeBalance_NegativeBalanceSendsTheWholeChangeToDeliveries()
        {
            var agreement = new Agreement { balance = -10 };
            var deliveries = new List<Delivery>
            {
                new Delivery { sumAll = 100, paymentSum = 80 },
                new Delivery { sumAll = 100, paymentSum = 50 },
                new Delivery { sumAll = 100, paymentSum = 0 },
            };

            // From -10 the balance rises by 50 to 40, and all 50 goes to the deliveries in list
            // order. First, 20 fills the first delivery up to its sumAll of 100, then the
            // remaining 30 takes the second from 50 to 80.
            agreement.ChangeBalance(null, 50, deliveries.AsQueryable());

            Assert.Equal(40, agreement.balance);
            Assert.Equal(new decimal?[] { 100, 80, 0 }, deliveries.Select(d => d.paymentSum));
        }

        [Fact]
        public void ChangeBalance_PositiveSumPaysADeliveryWithNoPaymentYet()
        {
            var agreement = new Agreement { balance = -10 };
            var deliveries = new List<Delivery>
            {
                new Delivery { sumAll = 30, paymentSum = null },
                new Delivery { sumAll = 100, paymentSum = null },
            };

            // A null paymentSum counts as nothing paid. The first delivery is filled to its sumAll
            // of 30, and the other 20 of the 50 lands on the second.
            agreement.ChangeBalance(null, 50, deliveries.AsQueryable());

            Assert.Equal(new decimal?[] { 30, 20 }, deliveries.Select(d => d.paymentSum));
        }

        [Fact]
        public void IsDocumentAccountingWithHolding_HoldingsBaseAgreementDecides()
        {
            Assert.True(new Agreement { isDocumentAccounting = true, Contact = null }.IsDocumentAccountingWithHolding());

            var own = new Agreement { isDocumentAccounting = true, Contact = new Contact() };
            Assert.True(own.IsDocumentAccountingWithHolding());

            // The held contact's own agreement says false, but its parentHolding_id points at the
            // holding, whose base agreement says true, so the result is true.
            var holding = new Contact { id_contact = 7 };
            holding.Agreements.Add(new Agreement { isBase = false, isDocumentAccounting = false });
            holding.Agreements.Add(new Agreement { isBase = true, isDocumentAccounting = true });
            var held = new Agreement
            {
                isDocumentAccounting = false,
                Contact = new Contact { parentHolding_id = 7, Contact2 = holding },
            };
            Assert.True(held.IsDocumentAccountingWithHolding());

            // With no base agreement left in the holding, the lookup throws instead of falling
            // back to the agreement's own flag.
            holding.Agreements.Clear();
            holding.Agreements.Add(new Agreement { isBase = false, isDocumentAccounting = true });
            Assert.Throws<InvalidOperationException>(() => held.IsDocumentAccountingWithHolding());
        }

        [Fact]
        public void ByDate_KeepsThatDatesAgreementsOnly()
        {
            var agreements = new[]
            {
                new Agreement { id = 1, date = new DateTime(2026, 5, 1) },
                new Agreement { id = 2, date = new DateTime(2026, 5, 2) },
                new Agreement { id = 3, date = null },
                new Agreement { id = 4, date = new DateTime(2026, 5, 1) },
            };

            // Only agreements dated exactly that day remain, in source order, and a null date
            // never matches.
            Assert.Equal(new[] { 1, 4 }, agreements.ByDate(new DateTime(2026, 5, 1)).Select(a => a.id));
        }
    }
}
