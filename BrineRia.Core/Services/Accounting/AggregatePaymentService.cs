/*
 * Manages payment aggregates, each tied to a sport book and a calendar day, with no two aggregates
 * sharing both. The lookup by day and sport book drives the duplicate checks in add and update.
 * Deleting an aggregate also deletes its payment details. Each write saves once through the shared
 * ILottoEntities.
 */
using System;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public class AggregatePaymentService : IAggregatePaymentService
    {
        private readonly ILottoEntities entities;

        public AggregatePaymentService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<AggregatePayment> GetAggregatePayments()
        {
            return entities.CreateObjectSet<AggregatePayment>();
        }

        public AggregatePayment GetAggregatePayment(int id)
        {
            return entities.CreateObjectSet<AggregatePayment>().FirstOrDefault(a => a.Id == id);
        }

        public AggregatePayment GetAggregatePayment(DateTime date, int sportBookId)
        {
            // The query runs from 00:00 of the given day to just before 00:00 of the following
            // day. For example, 09:10 and 23:59 on one day find the same aggregate. No match gives
            // null.
            var day = date.Date;
            return entities.CreateObjectSet<AggregatePayment>()
                .FirstOrDefault(a => a.Date >= day && a.Date < day.AddDays(1) && a.SportBook.Id == sportBookId);
        }

        public bool VerifyAggregatePayment(DateTime date, int sportBookId)
        {
            return GetAggregatePayment(date, sportBookId) != null;
        }

        public bool AddAggregatePayment(AggregatePayment paymentToAdd)
        {
            // Gives false and saves nothing when that day and sport book already have an
            // aggregate.
            if (VerifyAggregatePayment(paymentToAdd.Date, paymentToAdd.SportBook.Id)) return false;
            entities.CreateObjectSet<AggregatePayment>().AddObject(paymentToAdd);
            entities.SaveChanges();
            return true;
        }

        public bool UpdateAggregatePayment(AggregatePayment paymentToEdit)
        {
            var aggregate = GetAggregatePayment(paymentToEdit.Id);
            var holder = GetAggregatePayment(paymentToEdit.Date, paymentToEdit.SportBook.Id);
            // Fails for an unknown id, or when another aggregate already owns the new day and
            // sport book pair. Only Date and SportBook are copied onto the stored row.
            if (aggregate == null || holder != null && holder.Id != paymentToEdit.Id) return false;
            aggregate.Date = paymentToEdit.Date;
            aggregate.SportBook = paymentToEdit.SportBook;
            entities.SaveChanges();
            return true;
        }

        public bool DeleteAggregatePayment(int id)
        {
            var aggregate = GetAggregatePayment(id);
            if (aggregate == null) return false;
            var details = entities.CreateObjectSet<PaymentDetail>();
            // The payment details are materialized with ToList and each is marked deleted. The
            // aggregate follows, and one SaveChanges commits every removal.
            foreach (var detail in details.Where(d => d.AggregatePayment.Id == id).ToList())
            {
                details.DeleteObject(detail);
            }
            entities.CreateObjectSet<AggregatePayment>().DeleteObject(aggregate);
            entities.SaveChanges();
            return true;
        }
    }
}
