/*
 * Extension helpers for agreements: find an agreement version by key and date, filter by exact
 * date, keep the earliest recalculation date, and apply balance changes to delivery payment sums.
 * ChangeBalance passes amounts to ChangePaymentSumDeliveries, which walks deliveries in the order
 * given. LastDeliveries supplies an agreement's deliveries newest first.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using LinqExtIn;

namespace QuariDor.ModelExt
{
	public static class AgreementExt 
	{
		public static Agreement ByDate(this IQueryable<Agreement> agreements, DateTime date, string agreementKey) {

			// SingleOrDefault returns null when nothing matches and throws if more than one row
			// remains after LastOfGroup.
			return ByKey(agreements, agreementKey).Where(el => el.date <= date).
				LastOfGroup(agreement =>agreement.key, agr=>agr.id).SingleOrDefault();
		}
		public static IQueryable<Agreement> ByDate(this IQueryable<Agreement> agreements, DateTime date)
		{
			return agreements.Where(el => el.date == date);
		}

		public static void SetRecalculateFromDate(this Agreement agreement, DateTime date)
		{
			// Keeps the earliest requested date, so a later date never moves it forward.
			if (agreement.recalculateFromDate == null || date < agreement.recalculateFromDate)
				agreement.recalculateFromDate = date;
		}
		public static IEnumerable<Agreement> ByDate(this IEnumerable<Agreement> agreements, DateTime date)
		{
			return agreements.Where(el => el.date == date);
		}
     
        private static IQueryable<Agreement> ByKey(this IQueryable<Agreement> agreements, string agreementKey)
        {
            return agreements.Where(el => el.key == agreementKey);
        }

        public static void ChangeBalance(this Agreement agreement, QuariDorContext dataContext, decimal sumDiff,
            IQueryable<Delivery> deliveries)
        {
            // Only the part of the balance below zero reaches deliveries: a balance of 50 with
            // sumDiff -80 becomes -30, and 30 is taken back from payment sums.
            if (agreement.balance >= 0)
            {
                agreement.balance += sumDiff;
                if (agreement.balance < 0)
                    ChangePaymentSumDeliveries((decimal) agreement.balance, deliveries);
            }
            else
            {
                // When the balance is already negative, the whole diff goes to deliveries before
                // the balance changes.
                ChangePaymentSumDeliveries(sumDiff, deliveries);
                agreement.balance += sumDiff;
            }
        }

        private static void ChangePaymentSumDeliveries(decimal currentBalance, IQueryable<Delivery> deliveries)
        {
            if (currentBalance == 0) return;
            bool isPositive = currentBalance > 0;
            int sign = isPositive ? 1 : -1;
            foreach (var delivery in deliveries)
            {
                // A positive amount fills each delivery's unpaid remainder, and a negative one
                // takes back at most what was paid. For 100 over unpaid amounts of 60 then 70, the
                // deltas are 60 and 40.
                decimal delta = Math.Min(isPositive ? delivery.sumAll - (delivery.paymentSum??0) : delivery.paymentSum??0, sign * currentBalance);
                currentBalance -= sign*delta;
                delivery.paymentSum = (delivery.paymentSum??0) + sign * delta;
                if(sign * currentBalance <=0)return;
            }
        }

        public static IOrderedQueryable<Delivery>  LastDeliveries(QuariDorContext dataContext, Agreement agreement)
        {
            return dataContext.Deliveries.Where(el => el.agreement_id == agreement.id).OrderByDescending(delivery => delivery.date);
        }
        public static bool IsDocumentAccountingWithHolding(this Agreement agreement)
        {
            // With a parent holding, the holding's base agreement decides, and First throws if
            // there is none.
            if(agreement.Contact?.parentHolding_id != null)
                return  agreement.Contact.Contact2.Agreements.First(el=>el.isBase).isDocumentAccounting;
            return agreement.isDocumentAccounting;
        }
	}

}
